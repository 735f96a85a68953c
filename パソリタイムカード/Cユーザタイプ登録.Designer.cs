namespace パソリタイムカード
{
    partial class Cユーザタイプ登録
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.TB_タイプ名称 = new System.Windows.Forms.TextBox();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.CB_休憩1 = new System.Windows.Forms.CheckBox();
            this.CB_休憩2 = new System.Windows.Forms.CheckBox();
            this.CB_休憩3 = new System.Windows.Forms.CheckBox();
            this.CB_休憩4 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_WorkTimeS_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_WorkTimeS_M = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_WorkTimeE_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_WorkTimeE_M = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.NUD_LunchTimeS_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_LunchTimeE_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_LunchTimeS_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_LunchTimeE_M = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.NUD_休憩1S_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩1E_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩1S_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩1E_M = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.NUD_休憩2S_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩2E_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩2S_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩2E_M = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.NUD_休憩3S_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩3E_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩3S_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩3E_M = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.NUD_休憩4S_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩4E_H = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩4S_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_休憩4E_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_分割時間 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeS_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeS_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeE_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeE_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeS_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeE_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeS_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeE_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1S_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1E_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1S_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1E_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2S_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2E_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2S_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2E_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3S_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3E_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3S_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3E_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4S_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4E_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4S_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4E_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_分割時間)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "タイプ名称";
            // 
            // TB_タイプ名称
            // 
            this.TB_タイプ名称.Location = new System.Drawing.Point(77, 6);
            this.TB_タイプ名称.Name = "TB_タイプ名称";
            this.TB_タイプ名称.Size = new System.Drawing.Size(147, 19);
            this.TB_タイプ名称.TabIndex = 1;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(306, 6);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(74, 23);
            this.B_OK.TabIndex = 31;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(306, 34);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(74, 23);
            this.B_Cancel.TabIndex = 32;
            this.B_Cancel.Text = "キャンセル";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // CB_休憩1
            // 
            this.CB_休憩1.AutoSize = true;
            this.CB_休憩1.Location = new System.Drawing.Point(14, 89);
            this.CB_休憩1.Name = "CB_休憩1";
            this.CB_休憩1.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩1.TabIndex = 10;
            this.CB_休憩1.Text = "休憩１";
            this.CB_休憩1.UseVisualStyleBackColor = true;
            this.CB_休憩1.CheckedChanged += new System.EventHandler(this.CB_休憩1_CheckedChanged);
            // 
            // CB_休憩2
            // 
            this.CB_休憩2.AutoSize = true;
            this.CB_休憩2.Location = new System.Drawing.Point(14, 114);
            this.CB_休憩2.Name = "CB_休憩2";
            this.CB_休憩2.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩2.TabIndex = 15;
            this.CB_休憩2.Text = "休憩２";
            this.CB_休憩2.UseVisualStyleBackColor = true;
            this.CB_休憩2.CheckedChanged += new System.EventHandler(this.CB_休憩2_CheckedChanged);
            // 
            // CB_休憩3
            // 
            this.CB_休憩3.AutoSize = true;
            this.CB_休憩3.Location = new System.Drawing.Point(14, 139);
            this.CB_休憩3.Name = "CB_休憩3";
            this.CB_休憩3.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩3.TabIndex = 20;
            this.CB_休憩3.Text = "休憩３";
            this.CB_休憩3.UseVisualStyleBackColor = true;
            this.CB_休憩3.CheckedChanged += new System.EventHandler(this.CB_休憩3_CheckedChanged);
            // 
            // CB_休憩4
            // 
            this.CB_休憩4.AutoSize = true;
            this.CB_休憩4.Location = new System.Drawing.Point(14, 164);
            this.CB_休憩4.Name = "CB_休憩4";
            this.CB_休憩4.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩4.TabIndex = 25;
            this.CB_休憩4.Text = "休憩４";
            this.CB_休憩4.UseVisualStyleBackColor = true;
            this.CB_休憩4.CheckedChanged += new System.EventHandler(this.CB_休憩4_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "勤務時間";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "昼休み";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "分割時間";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(118, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "時";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(116, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "：";
            // 
            // NUD_WorkTimeS_H
            // 
            this.NUD_WorkTimeS_H.Location = new System.Drawing.Point(77, 38);
            this.NUD_WorkTimeS_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_WorkTimeS_H.Name = "NUD_WorkTimeS_H";
            this.NUD_WorkTimeS_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_WorkTimeS_H.TabIndex = 2;
            // 
            // NUD_WorkTimeS_M
            // 
            this.NUD_WorkTimeS_M.Location = new System.Drawing.Point(133, 38);
            this.NUD_WorkTimeS_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_WorkTimeS_M.Name = "NUD_WorkTimeS_M";
            this.NUD_WorkTimeS_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_WorkTimeS_M.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(175, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "－";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(237, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 22;
            this.label14.Text = "：";
            // 
            // NUD_WorkTimeE_H
            // 
            this.NUD_WorkTimeE_H.Location = new System.Drawing.Point(198, 38);
            this.NUD_WorkTimeE_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_WorkTimeE_H.Name = "NUD_WorkTimeE_H";
            this.NUD_WorkTimeE_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_WorkTimeE_H.TabIndex = 4;
            // 
            // NUD_WorkTimeE_M
            // 
            this.NUD_WorkTimeE_M.Location = new System.Drawing.Point(254, 38);
            this.NUD_WorkTimeE_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_WorkTimeE_M.Name = "NUD_WorkTimeE_M";
            this.NUD_WorkTimeE_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_WorkTimeE_M.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(175, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 22;
            this.label15.Text = "－";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(116, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 22;
            this.label16.Text = "：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(237, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "：";
            // 
            // NUD_LunchTimeS_H
            // 
            this.NUD_LunchTimeS_H.Location = new System.Drawing.Point(77, 63);
            this.NUD_LunchTimeS_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_LunchTimeS_H.Name = "NUD_LunchTimeS_H";
            this.NUD_LunchTimeS_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_LunchTimeS_H.TabIndex = 6;
            // 
            // NUD_LunchTimeE_H
            // 
            this.NUD_LunchTimeE_H.Location = new System.Drawing.Point(198, 63);
            this.NUD_LunchTimeE_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_LunchTimeE_H.Name = "NUD_LunchTimeE_H";
            this.NUD_LunchTimeE_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_LunchTimeE_H.TabIndex = 8;
            // 
            // NUD_LunchTimeS_M
            // 
            this.NUD_LunchTimeS_M.Location = new System.Drawing.Point(133, 63);
            this.NUD_LunchTimeS_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_LunchTimeS_M.Name = "NUD_LunchTimeS_M";
            this.NUD_LunchTimeS_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_LunchTimeS_M.TabIndex = 7;
            // 
            // NUD_LunchTimeE_M
            // 
            this.NUD_LunchTimeE_M.Location = new System.Drawing.Point(254, 63);
            this.NUD_LunchTimeE_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_LunchTimeE_M.Name = "NUD_LunchTimeE_M";
            this.NUD_LunchTimeE_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_LunchTimeE_M.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(174, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "－";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(115, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 22;
            this.label19.Text = "：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(236, 90);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "：";
            // 
            // NUD_休憩1S_H
            // 
            this.NUD_休憩1S_H.Location = new System.Drawing.Point(76, 88);
            this.NUD_休憩1S_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩1S_H.Name = "NUD_休憩1S_H";
            this.NUD_休憩1S_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩1S_H.TabIndex = 11;
            // 
            // NUD_休憩1E_H
            // 
            this.NUD_休憩1E_H.Location = new System.Drawing.Point(197, 88);
            this.NUD_休憩1E_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩1E_H.Name = "NUD_休憩1E_H";
            this.NUD_休憩1E_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩1E_H.TabIndex = 13;
            // 
            // NUD_休憩1S_M
            // 
            this.NUD_休憩1S_M.Location = new System.Drawing.Point(132, 88);
            this.NUD_休憩1S_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩1S_M.Name = "NUD_休憩1S_M";
            this.NUD_休憩1S_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩1S_M.TabIndex = 12;
            // 
            // NUD_休憩1E_M
            // 
            this.NUD_休憩1E_M.Location = new System.Drawing.Point(253, 88);
            this.NUD_休憩1E_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩1E_M.Name = "NUD_休憩1E_M";
            this.NUD_休憩1E_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩1E_M.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(175, 115);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 22;
            this.label21.Text = "－";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(116, 115);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(11, 12);
            this.label22.TabIndex = 22;
            this.label22.Text = "：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(237, 115);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 12);
            this.label23.TabIndex = 22;
            this.label23.Text = "：";
            // 
            // NUD_休憩2S_H
            // 
            this.NUD_休憩2S_H.Location = new System.Drawing.Point(77, 113);
            this.NUD_休憩2S_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩2S_H.Name = "NUD_休憩2S_H";
            this.NUD_休憩2S_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩2S_H.TabIndex = 16;
            // 
            // NUD_休憩2E_H
            // 
            this.NUD_休憩2E_H.Location = new System.Drawing.Point(198, 113);
            this.NUD_休憩2E_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩2E_H.Name = "NUD_休憩2E_H";
            this.NUD_休憩2E_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩2E_H.TabIndex = 18;
            // 
            // NUD_休憩2S_M
            // 
            this.NUD_休憩2S_M.Location = new System.Drawing.Point(133, 113);
            this.NUD_休憩2S_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩2S_M.Name = "NUD_休憩2S_M";
            this.NUD_休憩2S_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩2S_M.TabIndex = 17;
            // 
            // NUD_休憩2E_M
            // 
            this.NUD_休憩2E_M.Location = new System.Drawing.Point(254, 113);
            this.NUD_休憩2E_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩2E_M.Name = "NUD_休憩2E_M";
            this.NUD_休憩2E_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩2E_M.TabIndex = 19;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(175, 140);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 22;
            this.label24.Text = "－";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(116, 140);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 22;
            this.label25.Text = "：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(237, 140);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 22;
            this.label26.Text = "：";
            // 
            // NUD_休憩3S_H
            // 
            this.NUD_休憩3S_H.Location = new System.Drawing.Point(77, 138);
            this.NUD_休憩3S_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩3S_H.Name = "NUD_休憩3S_H";
            this.NUD_休憩3S_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩3S_H.TabIndex = 21;
            // 
            // NUD_休憩3E_H
            // 
            this.NUD_休憩3E_H.Location = new System.Drawing.Point(198, 138);
            this.NUD_休憩3E_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩3E_H.Name = "NUD_休憩3E_H";
            this.NUD_休憩3E_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩3E_H.TabIndex = 23;
            // 
            // NUD_休憩3S_M
            // 
            this.NUD_休憩3S_M.Location = new System.Drawing.Point(133, 138);
            this.NUD_休憩3S_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩3S_M.Name = "NUD_休憩3S_M";
            this.NUD_休憩3S_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩3S_M.TabIndex = 22;
            // 
            // NUD_休憩3E_M
            // 
            this.NUD_休憩3E_M.Location = new System.Drawing.Point(254, 138);
            this.NUD_休憩3E_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩3E_M.Name = "NUD_休憩3E_M";
            this.NUD_休憩3E_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩3E_M.TabIndex = 24;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(175, 165);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 22;
            this.label27.Text = "－";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(116, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 22;
            this.label28.Text = "：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(237, 165);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 22;
            this.label29.Text = "：";
            // 
            // NUD_休憩4S_H
            // 
            this.NUD_休憩4S_H.Location = new System.Drawing.Point(77, 163);
            this.NUD_休憩4S_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩4S_H.Name = "NUD_休憩4S_H";
            this.NUD_休憩4S_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩4S_H.TabIndex = 26;
            // 
            // NUD_休憩4E_H
            // 
            this.NUD_休憩4E_H.Location = new System.Drawing.Point(198, 163);
            this.NUD_休憩4E_H.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_休憩4E_H.Name = "NUD_休憩4E_H";
            this.NUD_休憩4E_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩4E_H.TabIndex = 28;
            // 
            // NUD_休憩4S_M
            // 
            this.NUD_休憩4S_M.Location = new System.Drawing.Point(133, 163);
            this.NUD_休憩4S_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩4S_M.Name = "NUD_休憩4S_M";
            this.NUD_休憩4S_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩4S_M.TabIndex = 27;
            // 
            // NUD_休憩4E_M
            // 
            this.NUD_休憩4E_M.Location = new System.Drawing.Point(254, 163);
            this.NUD_休憩4E_M.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_休憩4E_M.Name = "NUD_休憩4E_M";
            this.NUD_休憩4E_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_休憩4E_M.TabIndex = 29;
            // 
            // NUD_分割時間
            // 
            this.NUD_分割時間.Location = new System.Drawing.Point(76, 204);
            this.NUD_分割時間.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_分割時間.Name = "NUD_分割時間";
            this.NUD_分割時間.Size = new System.Drawing.Size(36, 19);
            this.NUD_分割時間.TabIndex = 30;
            // 
            // Cユーザタイプ登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 234);
            this.ControlBox = false;
            this.Controls.Add(this.NUD_休憩4E_M);
            this.Controls.Add(this.NUD_休憩3E_M);
            this.Controls.Add(this.NUD_休憩2E_M);
            this.Controls.Add(this.NUD_休憩1E_M);
            this.Controls.Add(this.NUD_LunchTimeE_M);
            this.Controls.Add(this.NUD_WorkTimeE_M);
            this.Controls.Add(this.NUD_休憩4S_M);
            this.Controls.Add(this.NUD_休憩3S_M);
            this.Controls.Add(this.NUD_休憩2S_M);
            this.Controls.Add(this.NUD_休憩1S_M);
            this.Controls.Add(this.NUD_LunchTimeS_M);
            this.Controls.Add(this.NUD_WorkTimeS_M);
            this.Controls.Add(this.NUD_休憩4E_H);
            this.Controls.Add(this.NUD_休憩3E_H);
            this.Controls.Add(this.NUD_休憩2E_H);
            this.Controls.Add(this.NUD_休憩1E_H);
            this.Controls.Add(this.NUD_LunchTimeE_H);
            this.Controls.Add(this.NUD_WorkTimeE_H);
            this.Controls.Add(this.NUD_分割時間);
            this.Controls.Add(this.NUD_休憩4S_H);
            this.Controls.Add(this.NUD_休憩3S_H);
            this.Controls.Add(this.NUD_休憩2S_H);
            this.Controls.Add(this.NUD_休憩1S_H);
            this.Controls.Add(this.NUD_LunchTimeS_H);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.NUD_WorkTimeS_H);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.CB_休憩4);
            this.Controls.Add(this.CB_休憩3);
            this.Controls.Add(this.CB_休憩2);
            this.Controls.Add(this.CB_休憩1);
            this.Controls.Add(this.TB_タイプ名称);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Cユーザタイプ登録";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ユーザタイプ登録/変更";
            this.Load += new System.EventHandler(this.Cユーザータイプ登録_Load);
            this.Shown += new System.EventHandler(this.Cユーザータイプ登録_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeS_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeS_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeE_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkTimeE_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeS_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeE_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeS_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LunchTimeE_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1S_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1E_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1S_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩1E_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2S_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2E_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2S_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩2E_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3S_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3E_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3S_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩3E_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4S_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4E_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4S_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_休憩4E_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_分割時間)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_タイプ名称;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.CheckBox CB_休憩1;
        private System.Windows.Forms.CheckBox CB_休憩2;
        private System.Windows.Forms.CheckBox CB_休憩3;
        private System.Windows.Forms.CheckBox CB_休憩4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown NUD_WorkTimeS_H;
        private System.Windows.Forms.NumericUpDown NUD_WorkTimeS_M;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown NUD_WorkTimeE_H;
        private System.Windows.Forms.NumericUpDown NUD_WorkTimeE_M;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown NUD_LunchTimeS_H;
        private System.Windows.Forms.NumericUpDown NUD_LunchTimeE_H;
        private System.Windows.Forms.NumericUpDown NUD_LunchTimeS_M;
        private System.Windows.Forms.NumericUpDown NUD_LunchTimeE_M;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown NUD_休憩1S_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩1E_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩1S_M;
        private System.Windows.Forms.NumericUpDown NUD_休憩1E_M;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown NUD_休憩2S_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩2E_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩2S_M;
        private System.Windows.Forms.NumericUpDown NUD_休憩2E_M;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown NUD_休憩3S_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩3E_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩3S_M;
        private System.Windows.Forms.NumericUpDown NUD_休憩3E_M;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown NUD_休憩4S_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩4E_H;
        private System.Windows.Forms.NumericUpDown NUD_休憩4S_M;
        private System.Windows.Forms.NumericUpDown NUD_休憩4E_M;
        private System.Windows.Forms.NumericUpDown NUD_分割時間;
    }
}
