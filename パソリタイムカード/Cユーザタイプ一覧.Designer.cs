namespace パソリタイムカード
{
    partial class Cユーザタイプ一覧
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGV_ユーザタイプ = new System.Windows.Forms.DataGridView();
            this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.B_追加 = new System.Windows.Forms.Button();
            this.B_変更 = new System.Windows.Forms.Button();
            this.B_削除 = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.L_昼休み = new System.Windows.Forms.Label();
            this.L_勤務時間 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_休憩4 = new System.Windows.Forms.CheckBox();
            this.CB_休憩3 = new System.Windows.Forms.CheckBox();
            this.CB_休憩2 = new System.Windows.Forms.CheckBox();
            this.CB_休憩1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.L_WorkTimeS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.L_WorkTimeE = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.L_LunchTimeS = new System.Windows.Forms.Label();
            this.L_LunchTimeE = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.L_休憩1S = new System.Windows.Forms.Label();
            this.L_休憩1E = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.L_休憩2S = new System.Windows.Forms.Label();
            this.L_休憩2E = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.L_休憩3S = new System.Windows.Forms.Label();
            this.L_休憩3E = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.L_休憩4S = new System.Windows.Forms.Label();
            this.L_休憩4E = new System.Windows.Forms.Label();
            this.L_分割時間 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ユーザタイプ)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGV_ユーザタイプ
            // 
            this.DGV_ユーザタイプ.AllowUserToAddRows = false;
            this.DGV_ユーザタイプ.AllowUserToDeleteRows = false;
            this.DGV_ユーザタイプ.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_ユーザタイプ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_ユーザタイプ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_ユーザタイプ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Object});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_ユーザタイプ.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_ユーザタイプ.Location = new System.Drawing.Point(10, 28);
            this.DGV_ユーザタイプ.MultiSelect = false;
            this.DGV_ユーザタイプ.Name = "DGV_ユーザタイプ";
            this.DGV_ユーザタイプ.ReadOnly = true;
            this.DGV_ユーザタイプ.RowHeadersVisible = false;
            this.DGV_ユーザタイプ.RowTemplate.Height = 21;
            this.DGV_ユーザタイプ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_ユーザタイプ.Size = new System.Drawing.Size(214, 111);
            this.DGV_ユーザタイプ.TabIndex = 0;
            this.DGV_ユーザタイプ.SelectionChanged += new System.EventHandler(this.DGV_ユーザタイプ_SelectionChanged);
            // 
            // C_Object
            // 
            this.C_Object.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.C_Object.HeaderText = "名称";
            this.C_Object.Name = "C_Object";
            this.C_Object.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "ユーザタイプ";
            // 
            // B_追加
            // 
            this.B_追加.Location = new System.Drawing.Point(258, 44);
            this.B_追加.Name = "B_追加";
            this.B_追加.Size = new System.Drawing.Size(64, 23);
            this.B_追加.TabIndex = 2;
            this.B_追加.Text = "追加";
            this.B_追加.UseVisualStyleBackColor = true;
            this.B_追加.Click += new System.EventHandler(this.B_追加_Click);
            // 
            // B_変更
            // 
            this.B_変更.Location = new System.Drawing.Point(248, 22);
            this.B_変更.Name = "B_変更";
            this.B_変更.Size = new System.Drawing.Size(64, 23);
            this.B_変更.TabIndex = 2;
            this.B_変更.Text = "変更";
            this.B_変更.UseVisualStyleBackColor = true;
            this.B_変更.Click += new System.EventHandler(this.B_変更_Click);
            // 
            // B_削除
            // 
            this.B_削除.Location = new System.Drawing.Point(282, 73);
            this.B_削除.Name = "B_削除";
            this.B_削除.Size = new System.Drawing.Size(40, 23);
            this.B_削除.TabIndex = 2;
            this.B_削除.Text = "削除";
            this.B_削除.UseVisualStyleBackColor = true;
            this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(258, 3);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(64, 23);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "閉じる";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // L_昼休み
            // 
            this.L_昼休み.AutoSize = true;
            this.L_昼休み.Location = new System.Drawing.Point(6, 52);
            this.L_昼休み.Name = "L_昼休み";
            this.L_昼休み.Size = new System.Drawing.Size(41, 12);
            this.L_昼休み.TabIndex = 48;
            this.L_昼休み.Text = "昼休み";
            // 
            // L_勤務時間
            // 
            this.L_勤務時間.AutoSize = true;
            this.L_勤務時間.Location = new System.Drawing.Point(6, 27);
            this.L_勤務時間.Name = "L_勤務時間";
            this.L_勤務時間.Size = new System.Drawing.Size(53, 12);
            this.L_勤務時間.TabIndex = 47;
            this.L_勤務時間.Text = "勤務時間";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "－";
            // 
            // CB_休憩4
            // 
            this.CB_休憩4.AutoSize = true;
            this.CB_休憩4.Enabled = false;
            this.CB_休憩4.Location = new System.Drawing.Point(8, 151);
            this.CB_休憩4.Name = "CB_休憩4";
            this.CB_休憩4.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩4.TabIndex = 41;
            this.CB_休憩4.Text = "休憩４";
            this.CB_休憩4.UseVisualStyleBackColor = true;
            // 
            // CB_休憩3
            // 
            this.CB_休憩3.AutoSize = true;
            this.CB_休憩3.Enabled = false;
            this.CB_休憩3.Location = new System.Drawing.Point(8, 126);
            this.CB_休憩3.Name = "CB_休憩3";
            this.CB_休憩3.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩3.TabIndex = 40;
            this.CB_休憩3.Text = "休憩３";
            this.CB_休憩3.UseVisualStyleBackColor = true;
            // 
            // CB_休憩2
            // 
            this.CB_休憩2.AutoSize = true;
            this.CB_休憩2.Enabled = false;
            this.CB_休憩2.Location = new System.Drawing.Point(8, 101);
            this.CB_休憩2.Name = "CB_休憩2";
            this.CB_休憩2.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩2.TabIndex = 43;
            this.CB_休憩2.Text = "休憩２";
            this.CB_休憩2.UseVisualStyleBackColor = true;
            // 
            // CB_休憩1
            // 
            this.CB_休憩1.AutoSize = true;
            this.CB_休憩1.Enabled = false;
            this.CB_休憩1.Location = new System.Drawing.Point(8, 76);
            this.CB_休憩1.Name = "CB_休憩1";
            this.CB_休憩1.Size = new System.Drawing.Size(56, 16);
            this.CB_休憩1.TabIndex = 42;
            this.CB_休憩1.Text = "休憩１";
            this.CB_休憩1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.L_休憩4E);
            this.groupBox1.Controls.Add(this.L_休憩3E);
            this.groupBox1.Controls.Add(this.L_休憩2E);
            this.groupBox1.Controls.Add(this.L_休憩1E);
            this.groupBox1.Controls.Add(this.L_LunchTimeE);
            this.groupBox1.Controls.Add(this.L_WorkTimeE);
            this.groupBox1.Controls.Add(this.L_分割時間);
            this.groupBox1.Controls.Add(this.L_休憩4S);
            this.groupBox1.Controls.Add(this.L_休憩3S);
            this.groupBox1.Controls.Add(this.L_休憩2S);
            this.groupBox1.Controls.Add(this.L_休憩1S);
            this.groupBox1.Controls.Add(this.L_LunchTimeS);
            this.groupBox1.Controls.Add(this.L_WorkTimeS);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.L_勤務時間);
            this.groupBox1.Controls.Add(this.B_変更);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.L_昼休み);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.CB_休憩4);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.CB_休憩3);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.CB_休憩2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.CB_休憩1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 207);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "設定内容";
            // 
            // L_WorkTimeS
            // 
            this.L_WorkTimeS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_WorkTimeS.Location = new System.Drawing.Point(71, 22);
            this.L_WorkTimeS.Name = "L_WorkTimeS";
            this.L_WorkTimeS.Size = new System.Drawing.Size(43, 23);
            this.L_WorkTimeS.TabIndex = 54;
            this.L_WorkTimeS.Text = "label3";
            this.L_WorkTimeS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(120, 185);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 53;
            this.label6.Text = "時";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 185);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "分割時刻";
            // 
            // L_WorkTimeE
            // 
            this.L_WorkTimeE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_WorkTimeE.Location = new System.Drawing.Point(138, 22);
            this.L_WorkTimeE.Name = "L_WorkTimeE";
            this.L_WorkTimeE.Size = new System.Drawing.Size(43, 23);
            this.L_WorkTimeE.TabIndex = 54;
            this.L_WorkTimeE.Text = "label3";
            this.L_WorkTimeE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(120, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 46;
            this.label12.Text = "－";
            // 
            // L_LunchTimeS
            // 
            this.L_LunchTimeS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_LunchTimeS.Location = new System.Drawing.Point(71, 47);
            this.L_LunchTimeS.Name = "L_LunchTimeS";
            this.L_LunchTimeS.Size = new System.Drawing.Size(43, 23);
            this.L_LunchTimeS.TabIndex = 54;
            this.L_LunchTimeS.Text = "label3";
            this.L_LunchTimeS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L_LunchTimeE
            // 
            this.L_LunchTimeE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_LunchTimeE.Location = new System.Drawing.Point(138, 47);
            this.L_LunchTimeE.Name = "L_LunchTimeE";
            this.L_LunchTimeE.Size = new System.Drawing.Size(43, 23);
            this.L_LunchTimeE.TabIndex = 54;
            this.L_LunchTimeE.Text = "label3";
            this.L_LunchTimeE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(120, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 46;
            this.label15.Text = "－";
            // 
            // L_休憩1S
            // 
            this.L_休憩1S.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩1S.Location = new System.Drawing.Point(71, 72);
            this.L_休憩1S.Name = "L_休憩1S";
            this.L_休憩1S.Size = new System.Drawing.Size(43, 23);
            this.L_休憩1S.TabIndex = 54;
            this.L_休憩1S.Text = "label3";
            this.L_休憩1S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L_休憩1E
            // 
            this.L_休憩1E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩1E.Location = new System.Drawing.Point(138, 72);
            this.L_休憩1E.Name = "L_休憩1E";
            this.L_休憩1E.Size = new System.Drawing.Size(43, 23);
            this.L_休憩1E.TabIndex = 54;
            this.L_休憩1E.Text = "label3";
            this.L_休憩1E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(120, 102);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 46;
            this.label18.Text = "－";
            // 
            // L_休憩2S
            // 
            this.L_休憩2S.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩2S.Location = new System.Drawing.Point(71, 97);
            this.L_休憩2S.Name = "L_休憩2S";
            this.L_休憩2S.Size = new System.Drawing.Size(43, 23);
            this.L_休憩2S.TabIndex = 54;
            this.L_休憩2S.Text = "label3";
            this.L_休憩2S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L_休憩2E
            // 
            this.L_休憩2E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩2E.Location = new System.Drawing.Point(138, 97);
            this.L_休憩2E.Name = "L_休憩2E";
            this.L_休憩2E.Size = new System.Drawing.Size(43, 23);
            this.L_休憩2E.TabIndex = 54;
            this.L_休憩2E.Text = "label3";
            this.L_休憩2E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(120, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 46;
            this.label21.Text = "－";
            // 
            // L_休憩3S
            // 
            this.L_休憩3S.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩3S.Location = new System.Drawing.Point(71, 122);
            this.L_休憩3S.Name = "L_休憩3S";
            this.L_休憩3S.Size = new System.Drawing.Size(43, 23);
            this.L_休憩3S.TabIndex = 54;
            this.L_休憩3S.Text = "label3";
            this.L_休憩3S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L_休憩3E
            // 
            this.L_休憩3E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩3E.Location = new System.Drawing.Point(138, 122);
            this.L_休憩3E.Name = "L_休憩3E";
            this.L_休憩3E.Size = new System.Drawing.Size(43, 23);
            this.L_休憩3E.TabIndex = 54;
            this.L_休憩3E.Text = "label3";
            this.L_休憩3E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(120, 152);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 46;
            this.label24.Text = "－";
            // 
            // L_休憩4S
            // 
            this.L_休憩4S.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩4S.Location = new System.Drawing.Point(71, 147);
            this.L_休憩4S.Name = "L_休憩4S";
            this.L_休憩4S.Size = new System.Drawing.Size(43, 23);
            this.L_休憩4S.TabIndex = 54;
            this.L_休憩4S.Text = "label3";
            this.L_休憩4S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L_休憩4E
            // 
            this.L_休憩4E.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_休憩4E.Location = new System.Drawing.Point(138, 147);
            this.L_休憩4E.Name = "L_休憩4E";
            this.L_休憩4E.Size = new System.Drawing.Size(43, 23);
            this.L_休憩4E.TabIndex = 54;
            this.L_休憩4E.Text = "label3";
            this.L_休憩4E.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L_分割時間
            // 
            this.L_分割時間.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_分割時間.Location = new System.Drawing.Point(71, 179);
            this.L_分割時間.Name = "L_分割時間";
            this.L_分割時間.Size = new System.Drawing.Size(43, 23);
            this.L_分割時間.TabIndex = 54;
            this.L_分割時間.Text = "label3";
            this.L_分割時間.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cユーザタイプ一覧
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 370);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.B_削除);
            this.Controls.Add(this.B_追加);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DGV_ユーザタイプ);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Cユーザタイプ一覧";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ユーザタイプ一覧";
            this.Load += new System.EventHandler(this.Cユーザータイプ一覧_Load);
            this.Shown += new System.EventHandler(this.Cユーザータイプ一覧_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ユーザタイプ)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV_ユーザタイプ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button B_追加;
        private System.Windows.Forms.Button B_変更;
        private System.Windows.Forms.Button B_削除;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Label L_昼休み;
        private System.Windows.Forms.Label L_勤務時間;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox CB_休憩4;
        private System.Windows.Forms.CheckBox CB_休憩3;
        private System.Windows.Forms.CheckBox CB_休憩2;
        private System.Windows.Forms.CheckBox CB_休憩1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label L_WorkTimeS;
        private System.Windows.Forms.Label L_休憩4E;
        private System.Windows.Forms.Label L_休憩3E;
        private System.Windows.Forms.Label L_休憩2E;
        private System.Windows.Forms.Label L_休憩1E;
        private System.Windows.Forms.Label L_LunchTimeE;
        private System.Windows.Forms.Label L_WorkTimeE;
        private System.Windows.Forms.Label L_分割時間;
        private System.Windows.Forms.Label L_休憩4S;
        private System.Windows.Forms.Label L_休憩3S;
        private System.Windows.Forms.Label L_休憩2S;
        private System.Windows.Forms.Label L_休憩1S;
        private System.Windows.Forms.Label L_LunchTimeS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
    }
}
