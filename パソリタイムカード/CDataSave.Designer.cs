namespace パソリタイムカード
{
    partial class CDataSave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TB_バックアップ先 = new System.Windows.Forms.TextBox();
            this.B_バックアップ先Select = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CB_履歴ファイル_B = new System.Windows.Forms.CheckBox();
            this.CB_在者データ_B = new System.Windows.Forms.CheckBox();
            this.CB_ユーザタイプ_B = new System.Windows.Forms.CheckBox();
            this.CB_ユーザデータ_B = new System.Windows.Forms.CheckBox();
            this.CB_設定データ_B = new System.Windows.Forms.CheckBox();
            this.B_バックアップ = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CB_履歴ファイル_R = new System.Windows.Forms.CheckBox();
            this.CB_在者データ_R = new System.Windows.Forms.CheckBox();
            this.CB_ユーザタイプ_R = new System.Windows.Forms.CheckBox();
            this.CB_ユーザデータ_R = new System.Windows.Forms.CheckBox();
            this.CB_設定データ_R = new System.Windows.Forms.CheckBox();
            this.B_復元 = new System.Windows.Forms.Button();
            this.CB_自動バックアップ = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.B_試行 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_履歴ファイル_A = new System.Windows.Forms.CheckBox();
            this.CB_在者データ_A = new System.Windows.Forms.CheckBox();
            this.CB_ユーザタイプ_A = new System.Windows.Forms.CheckBox();
            this.CB_ユーザデータ_A = new System.Windows.Forms.CheckBox();
            this.CB_設定データ_A = new System.Windows.Forms.CheckBox();
            this.TB_自動バックアップ先 = new System.Windows.Forms.TextBox();
            this.B_自動バックアップ先Select = new System.Windows.Forms.Button();
            this.B_復元元Select = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_復元元 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "バックアップ先";
            // 
            // TB_バックアップ先
            // 
            this.TB_バックアップ先.Location = new System.Drawing.Point(16, 208);
            this.TB_バックアップ先.Name = "TB_バックアップ先";
            this.TB_バックアップ先.Size = new System.Drawing.Size(288, 19);
            this.TB_バックアップ先.TabIndex = 1;
            // 
            // B_バックアップ先Select
            // 
            this.B_バックアップ先Select.Location = new System.Drawing.Point(304, 208);
            this.B_バックアップ先Select.Name = "B_バックアップ先Select";
            this.B_バックアップ先Select.Size = new System.Drawing.Size(24, 20);
            this.B_バックアップ先Select.TabIndex = 2;
            this.B_バックアップ先Select.Text = "…";
            this.B_バックアップ先Select.UseVisualStyleBackColor = true;
            this.B_バックアップ先Select.Click += new System.EventHandler(this.B_バックアップ先Select_Click);
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(256, 156);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(72, 23);
            this.B_OK.TabIndex = 1;
            this.B_OK.Text = "閉じる";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CB_履歴ファイル_B);
            this.groupBox1.Controls.Add(this.CB_在者データ_B);
            this.groupBox1.Controls.Add(this.CB_ユーザタイプ_B);
            this.groupBox1.Controls.Add(this.CB_ユーザデータ_B);
            this.groupBox1.Controls.Add(this.CB_設定データ_B);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(120, 136);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "バックアップ項目";
            // 
            // CB_履歴ファイル_B
            // 
            this.CB_履歴ファイル_B.AutoSize = true;
            this.CB_履歴ファイル_B.Location = new System.Drawing.Point(8, 116);
            this.CB_履歴ファイル_B.Name = "CB_履歴ファイル_B";
            this.CB_履歴ファイル_B.Size = new System.Drawing.Size(89, 16);
            this.CB_履歴ファイル_B.TabIndex = 0;
            this.CB_履歴ファイル_B.Text = "履歴ファイル";
            this.CB_履歴ファイル_B.UseVisualStyleBackColor = true;
            // 
            // CB_在者データ_B
            // 
            this.CB_在者データ_B.AutoSize = true;
            this.CB_在者データ_B.Location = new System.Drawing.Point(8, 44);
            this.CB_在者データ_B.Name = "CB_在者データ_B";
            this.CB_在者データ_B.Size = new System.Drawing.Size(111, 16);
            this.CB_在者データ_B.TabIndex = 0;
            this.CB_在者データ_B.Text = "在者/在車データ";
            this.CB_在者データ_B.UseVisualStyleBackColor = true;
            // 
            // CB_ユーザタイプ_B
            // 
            this.CB_ユーザタイプ_B.AutoSize = true;
            this.CB_ユーザタイプ_B.Location = new System.Drawing.Point(8, 68);
            this.CB_ユーザタイプ_B.Name = "CB_ユーザタイプ_B";
            this.CB_ユーザタイプ_B.Size = new System.Drawing.Size(90, 16);
            this.CB_ユーザタイプ_B.TabIndex = 0;
            this.CB_ユーザタイプ_B.Text = "ユーザタイプ";
            this.CB_ユーザタイプ_B.UseVisualStyleBackColor = true;
            // 
            // CB_ユーザデータ_B
            // 
            this.CB_ユーザデータ_B.AutoSize = true;
            this.CB_ユーザデータ_B.Location = new System.Drawing.Point(8, 92);
            this.CB_ユーザデータ_B.Name = "CB_ユーザデータ_B";
            this.CB_ユーザデータ_B.Size = new System.Drawing.Size(93, 16);
            this.CB_ユーザデータ_B.TabIndex = 0;
            this.CB_ユーザデータ_B.Text = "ユーザデータ";
            this.CB_ユーザデータ_B.UseVisualStyleBackColor = true;
            // 
            // CB_設定データ_B
            // 
            this.CB_設定データ_B.AutoSize = true;
            this.CB_設定データ_B.Location = new System.Drawing.Point(8, 20);
            this.CB_設定データ_B.Name = "CB_設定データ_B";
            this.CB_設定データ_B.Size = new System.Drawing.Size(81, 16);
            this.CB_設定データ_B.TabIndex = 0;
            this.CB_設定データ_B.Text = "設定データ";
            this.CB_設定データ_B.UseVisualStyleBackColor = true;
            // 
            // B_バックアップ
            // 
            this.B_バックアップ.Location = new System.Drawing.Point(16, 152);
            this.B_バックアップ.Name = "B_バックアップ";
            this.B_バックアップ.Size = new System.Drawing.Size(88, 32);
            this.B_バックアップ.TabIndex = 3;
            this.B_バックアップ.Text = "バックアップ";
            this.B_バックアップ.UseVisualStyleBackColor = true;
            this.B_バックアップ.Click += new System.EventHandler(this.B_バックアップ_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CB_履歴ファイル_R);
            this.groupBox2.Controls.Add(this.CB_在者データ_R);
            this.groupBox2.Controls.Add(this.CB_ユーザタイプ_R);
            this.groupBox2.Controls.Add(this.CB_ユーザデータ_R);
            this.groupBox2.Controls.Add(this.CB_設定データ_R);
            this.groupBox2.Location = new System.Drawing.Point(136, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 136);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "復元項目";
            // 
            // CB_履歴ファイル_R
            // 
            this.CB_履歴ファイル_R.AutoSize = true;
            this.CB_履歴ファイル_R.Location = new System.Drawing.Point(8, 116);
            this.CB_履歴ファイル_R.Name = "CB_履歴ファイル_R";
            this.CB_履歴ファイル_R.Size = new System.Drawing.Size(89, 16);
            this.CB_履歴ファイル_R.TabIndex = 0;
            this.CB_履歴ファイル_R.Text = "履歴ファイル";
            this.CB_履歴ファイル_R.UseVisualStyleBackColor = true;
            // 
            // CB_在者データ_R
            // 
            this.CB_在者データ_R.AutoSize = true;
            this.CB_在者データ_R.Location = new System.Drawing.Point(8, 44);
            this.CB_在者データ_R.Name = "CB_在者データ_R";
            this.CB_在者データ_R.Size = new System.Drawing.Size(111, 16);
            this.CB_在者データ_R.TabIndex = 0;
            this.CB_在者データ_R.Text = "在者/在車データ";
            this.CB_在者データ_R.UseVisualStyleBackColor = true;
            // 
            // CB_ユーザタイプ_R
            // 
            this.CB_ユーザタイプ_R.AutoSize = true;
            this.CB_ユーザタイプ_R.Location = new System.Drawing.Point(8, 68);
            this.CB_ユーザタイプ_R.Name = "CB_ユーザタイプ_R";
            this.CB_ユーザタイプ_R.Size = new System.Drawing.Size(90, 16);
            this.CB_ユーザタイプ_R.TabIndex = 0;
            this.CB_ユーザタイプ_R.Text = "ユーザタイプ";
            this.CB_ユーザタイプ_R.UseVisualStyleBackColor = true;
            // 
            // CB_ユーザデータ_R
            // 
            this.CB_ユーザデータ_R.AutoSize = true;
            this.CB_ユーザデータ_R.Location = new System.Drawing.Point(8, 92);
            this.CB_ユーザデータ_R.Name = "CB_ユーザデータ_R";
            this.CB_ユーザデータ_R.Size = new System.Drawing.Size(93, 16);
            this.CB_ユーザデータ_R.TabIndex = 0;
            this.CB_ユーザデータ_R.Text = "ユーザデータ";
            this.CB_ユーザデータ_R.UseVisualStyleBackColor = true;
            // 
            // CB_設定データ_R
            // 
            this.CB_設定データ_R.AutoSize = true;
            this.CB_設定データ_R.Location = new System.Drawing.Point(8, 20);
            this.CB_設定データ_R.Name = "CB_設定データ_R";
            this.CB_設定データ_R.Size = new System.Drawing.Size(81, 16);
            this.CB_設定データ_R.TabIndex = 0;
            this.CB_設定データ_R.Text = "設定データ";
            this.CB_設定データ_R.UseVisualStyleBackColor = true;
            // 
            // B_復元
            // 
            this.B_復元.Location = new System.Drawing.Point(144, 152);
            this.B_復元.Name = "B_復元";
            this.B_復元.Size = new System.Drawing.Size(88, 32);
            this.B_復元.TabIndex = 3;
            this.B_復元.Text = "復元";
            this.B_復元.UseVisualStyleBackColor = true;
            this.B_復元.Click += new System.EventHandler(this.B_復元_Click);
            // 
            // CB_自動バックアップ
            // 
            this.CB_自動バックアップ.AutoSize = true;
            this.CB_自動バックアップ.Location = new System.Drawing.Point(0, 0);
            this.CB_自動バックアップ.Name = "CB_自動バックアップ";
            this.CB_自動バックアップ.Size = new System.Drawing.Size(110, 16);
            this.CB_自動バックアップ.TabIndex = 5;
            this.CB_自動バックアップ.Text = "自動バックアップ";
            this.CB_自動バックアップ.UseVisualStyleBackColor = true;
            this.CB_自動バックアップ.CheckedChanged += new System.EventHandler(this.CB_自動バックアップ_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.B_試行);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.CB_履歴ファイル_A);
            this.groupBox3.Controls.Add(this.CB_在者データ_A);
            this.groupBox3.Controls.Add(this.CB_自動バックアップ);
            this.groupBox3.Controls.Add(this.CB_ユーザタイプ_A);
            this.groupBox3.Controls.Add(this.CB_ユーザデータ_A);
            this.groupBox3.Controls.Add(this.CB_設定データ_A);
            this.groupBox3.Controls.Add(this.TB_自動バックアップ先);
            this.groupBox3.Controls.Add(this.B_自動バックアップ先Select);
            this.groupBox3.Location = new System.Drawing.Point(8, 288);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 104);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // B_試行
            // 
            this.B_試行.Location = new System.Drawing.Point(264, 48);
            this.B_試行.Name = "B_試行";
            this.B_試行.Size = new System.Drawing.Size(48, 23);
            this.B_試行.TabIndex = 9;
            this.B_試行.Text = "試行";
            this.B_試行.UseVisualStyleBackColor = true;
            this.B_試行.Click += new System.EventHandler(this.B_試行_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "自動バックアップ先";
            // 
            // CB_履歴ファイル_A
            // 
            this.CB_履歴ファイル_A.AutoSize = true;
            this.CB_履歴ファイル_A.Location = new System.Drawing.Point(104, 40);
            this.CB_履歴ファイル_A.Name = "CB_履歴ファイル_A";
            this.CB_履歴ファイル_A.Size = new System.Drawing.Size(89, 16);
            this.CB_履歴ファイル_A.TabIndex = 0;
            this.CB_履歴ファイル_A.Text = "履歴ファイル";
            this.CB_履歴ファイル_A.UseVisualStyleBackColor = true;
            // 
            // CB_在者データ_A
            // 
            this.CB_在者データ_A.AutoSize = true;
            this.CB_在者データ_A.Location = new System.Drawing.Point(104, 20);
            this.CB_在者データ_A.Name = "CB_在者データ_A";
            this.CB_在者データ_A.Size = new System.Drawing.Size(111, 16);
            this.CB_在者データ_A.TabIndex = 0;
            this.CB_在者データ_A.Text = "在者/在車データ";
            this.CB_在者データ_A.UseVisualStyleBackColor = true;
            // 
            // CB_ユーザタイプ_A
            // 
            this.CB_ユーザタイプ_A.AutoSize = true;
            this.CB_ユーザタイプ_A.Location = new System.Drawing.Point(224, 20);
            this.CB_ユーザタイプ_A.Name = "CB_ユーザタイプ_A";
            this.CB_ユーザタイプ_A.Size = new System.Drawing.Size(90, 16);
            this.CB_ユーザタイプ_A.TabIndex = 0;
            this.CB_ユーザタイプ_A.Text = "ユーザタイプ";
            this.CB_ユーザタイプ_A.UseVisualStyleBackColor = true;
            // 
            // CB_ユーザデータ_A
            // 
            this.CB_ユーザデータ_A.AutoSize = true;
            this.CB_ユーザデータ_A.Location = new System.Drawing.Point(8, 40);
            this.CB_ユーザデータ_A.Name = "CB_ユーザデータ_A";
            this.CB_ユーザデータ_A.Size = new System.Drawing.Size(93, 16);
            this.CB_ユーザデータ_A.TabIndex = 0;
            this.CB_ユーザデータ_A.Text = "ユーザデータ";
            this.CB_ユーザデータ_A.UseVisualStyleBackColor = true;
            // 
            // CB_設定データ_A
            // 
            this.CB_設定データ_A.AutoSize = true;
            this.CB_設定データ_A.Location = new System.Drawing.Point(8, 20);
            this.CB_設定データ_A.Name = "CB_設定データ_A";
            this.CB_設定データ_A.Size = new System.Drawing.Size(81, 16);
            this.CB_設定データ_A.TabIndex = 0;
            this.CB_設定データ_A.Text = "設定データ";
            this.CB_設定データ_A.UseVisualStyleBackColor = true;
            // 
            // TB_自動バックアップ先
            // 
            this.TB_自動バックアップ先.Location = new System.Drawing.Point(8, 80);
            this.TB_自動バックアップ先.Name = "TB_自動バックアップ先";
            this.TB_自動バックアップ先.Size = new System.Drawing.Size(288, 19);
            this.TB_自動バックアップ先.TabIndex = 1;
            // 
            // B_自動バックアップ先Select
            // 
            this.B_自動バックアップ先Select.Location = new System.Drawing.Point(296, 80);
            this.B_自動バックアップ先Select.Name = "B_自動バックアップ先Select";
            this.B_自動バックアップ先Select.Size = new System.Drawing.Size(24, 20);
            this.B_自動バックアップ先Select.TabIndex = 2;
            this.B_自動バックアップ先Select.Text = "…";
            this.B_自動バックアップ先Select.UseVisualStyleBackColor = true;
            this.B_自動バックアップ先Select.Click += new System.EventHandler(this.B_自動バックアップ先Select_Click);
            // 
            // B_復元元Select
            // 
            this.B_復元元Select.Location = new System.Drawing.Point(304, 248);
            this.B_復元元Select.Name = "B_復元元Select";
            this.B_復元元Select.Size = new System.Drawing.Size(24, 21);
            this.B_復元元Select.TabIndex = 13;
            this.B_復元元Select.Text = "…";
            this.B_復元元Select.UseVisualStyleBackColor = true;
            this.B_復元元Select.Click += new System.EventHandler(this.B_復元元Select_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 232);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "復元元";
            // 
            // TB_復元元
            // 
            this.TB_復元元.Location = new System.Drawing.Point(16, 248);
            this.TB_復元元.Name = "TB_復元元";
            this.TB_復元元.Size = new System.Drawing.Size(288, 19);
            this.TB_復元元.TabIndex = 11;
            // 
            // CDataSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 398);
            this.ControlBox = false;
            this.Controls.Add(this.B_復元元Select);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_復元元);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.B_復元);
            this.Controls.Add(this.B_バックアップ);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.B_バックアップ先Select);
            this.Controls.Add(this.TB_バックアップ先);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CDataSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "データのバックアップと復元";
            this.Load += new System.EventHandler(this.CDataSave_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button B_バックアップ先Select;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button B_バックアップ;
        private System.Windows.Forms.CheckBox CB_履歴ファイル_B;
        private System.Windows.Forms.CheckBox CB_設定データ_B;
        private System.Windows.Forms.TextBox TB_バックアップ先;
        private System.Windows.Forms.CheckBox CB_ユーザデータ_B;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox CB_履歴ファイル_R;
        private System.Windows.Forms.CheckBox CB_ユーザデータ_R;
        private System.Windows.Forms.CheckBox CB_設定データ_R;
        private System.Windows.Forms.Button B_復元;
        private System.Windows.Forms.CheckBox CB_自動バックアップ;
        private System.Windows.Forms.CheckBox CB_在者データ_B;
        private System.Windows.Forms.CheckBox CB_ユーザタイプ_B;
        private System.Windows.Forms.CheckBox CB_在者データ_R;
        private System.Windows.Forms.CheckBox CB_ユーザタイプ_R;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox CB_履歴ファイル_A;
        private System.Windows.Forms.CheckBox CB_在者データ_A;
        private System.Windows.Forms.CheckBox CB_ユーザタイプ_A;
        private System.Windows.Forms.CheckBox CB_ユーザデータ_A;
        private System.Windows.Forms.CheckBox CB_設定データ_A;
        private System.Windows.Forms.TextBox TB_自動バックアップ先;
        private System.Windows.Forms.Button B_自動バックアップ先Select;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button B_試行;
        private System.Windows.Forms.Button B_復元元Select;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_復元元;
    }
}
