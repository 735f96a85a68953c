namespace パソリタイムカード
{
    partial class CTimeModify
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.L_CardStartTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.L_CardEndTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.CB_StartTimeOff = new System.Windows.Forms.CheckBox();
            this.CB_EndTimeOff = new System.Windows.Forms.CheckBox();
            this.B_定時勤務 = new System.Windows.Forms.Button();
            this.CB_休憩手動入力 = new System.Windows.Forms.CheckBox();
            this.DTP_RestTime = new DllShare.CDateTimePicker(this.components);
            this.NUD_StartTime_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_StartTime_H = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_EndTime_M = new System.Windows.Forms.NumericUpDown();
            this.NUD_EndTime_H = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_StartTime_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_StartTime_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EndTime_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EndTime_H)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "カード出社時刻";
            // 
            // L_CardStartTime
            // 
            this.L_CardStartTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_CardStartTime.Location = new System.Drawing.Point(14, 24);
            this.L_CardStartTime.Name = "L_CardStartTime";
            this.L_CardStartTime.Size = new System.Drawing.Size(79, 19);
            this.L_CardStartTime.TabIndex = 0;
            this.L_CardStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "カード退社時刻";
            // 
            // L_CardEndTime
            // 
            this.L_CardEndTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.L_CardEndTime.Location = new System.Drawing.Point(14, 67);
            this.L_CardEndTime.Name = "L_CardEndTime";
            this.L_CardEndTime.Size = new System.Drawing.Size(79, 19);
            this.L_CardEndTime.TabIndex = 0;
            this.L_CardEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(114, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "出社時刻";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "退社時刻";
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(290, 12);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(75, 23);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(290, 41);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(75, 23);
            this.B_Cancel.TabIndex = 1;
            this.B_Cancel.Text = "キャンセル";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // CB_StartTimeOff
            // 
            this.CB_StartTimeOff.AutoSize = true;
            this.CB_StartTimeOff.Location = new System.Drawing.Point(227, 26);
            this.CB_StartTimeOff.Name = "CB_StartTimeOff";
            this.CB_StartTimeOff.Size = new System.Drawing.Size(48, 16);
            this.CB_StartTimeOff.TabIndex = 5;
            this.CB_StartTimeOff.Text = "削除";
            this.CB_StartTimeOff.UseVisualStyleBackColor = true;
            // 
            // CB_EndTimeOff
            // 
            this.CB_EndTimeOff.AutoSize = true;
            this.CB_EndTimeOff.Location = new System.Drawing.Point(227, 69);
            this.CB_EndTimeOff.Name = "CB_EndTimeOff";
            this.CB_EndTimeOff.Size = new System.Drawing.Size(48, 16);
            this.CB_EndTimeOff.TabIndex = 5;
            this.CB_EndTimeOff.Text = "削除";
            this.CB_EndTimeOff.UseVisualStyleBackColor = true;
            // 
            // B_定時勤務
            // 
            this.B_定時勤務.Location = new System.Drawing.Point(114, 105);
            this.B_定時勤務.Name = "B_定時勤務";
            this.B_定時勤務.Size = new System.Drawing.Size(75, 23);
            this.B_定時勤務.TabIndex = 6;
            this.B_定時勤務.Text = "定時勤務";
            this.B_定時勤務.UseVisualStyleBackColor = true;
            this.B_定時勤務.Click += new System.EventHandler(this.B_定時勤務_Click);
            // 
            // CB_休憩手動入力
            // 
            this.CB_休憩手動入力.AutoSize = true;
            this.CB_休憩手動入力.Location = new System.Drawing.Point(12, 146);
            this.CB_休憩手動入力.Name = "CB_休憩手動入力";
            this.CB_休憩手動入力.Size = new System.Drawing.Size(96, 16);
            this.CB_休憩手動入力.TabIndex = 7;
            this.CB_休憩手動入力.Text = "休憩手動入力";
            this.CB_休憩手動入力.UseVisualStyleBackColor = true;
            this.CB_休憩手動入力.CheckedChanged += new System.EventHandler(this.CB_休憩手動入力_CheckedChanged);
            // 
            // DTP_RestTime
            // 
            this.DTP_RestTime.CustomFormat = "HH:mm";
            this.DTP_RestTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_RestTime.Location = new System.Drawing.Point(114, 143);
            this.DTP_RestTime.Name = "DTP_RestTime";
            this.DTP_RestTime.ShowUpDown = true;
            this.DTP_RestTime.Size = new System.Drawing.Size(59, 19);
            this.DTP_RestTime.TabIndex = 4;
            // 
            // NUD_StartTime_M
            // 
            this.NUD_StartTime_M.Location = new System.Drawing.Point(172, 25);
            this.NUD_StartTime_M.Name = "NUD_StartTime_M";
            this.NUD_StartTime_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_StartTime_M.TabIndex = 29;
            // 
            // NUD_StartTime_H
            // 
            this.NUD_StartTime_H.Location = new System.Drawing.Point(116, 25);
            this.NUD_StartTime_H.Name = "NUD_StartTime_H";
            this.NUD_StartTime_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_StartTime_H.TabIndex = 30;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(155, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "：";
            // 
            // NUD_EndTime_M
            // 
            this.NUD_EndTime_M.Location = new System.Drawing.Point(170, 68);
            this.NUD_EndTime_M.Name = "NUD_EndTime_M";
            this.NUD_EndTime_M.Size = new System.Drawing.Size(36, 19);
            this.NUD_EndTime_M.TabIndex = 32;
            // 
            // NUD_EndTime_H
            // 
            this.NUD_EndTime_H.Location = new System.Drawing.Point(114, 68);
            this.NUD_EndTime_H.Name = "NUD_EndTime_H";
            this.NUD_EndTime_H.Size = new System.Drawing.Size(36, 19);
            this.NUD_EndTime_H.TabIndex = 33;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(153, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "：";
            // 
            // CTimeModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 176);
            this.ControlBox = false;
            this.Controls.Add(this.NUD_EndTime_M);
            this.Controls.Add(this.NUD_EndTime_H);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.NUD_StartTime_M);
            this.Controls.Add(this.NUD_StartTime_H);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.CB_休憩手動入力);
            this.Controls.Add(this.B_定時勤務);
            this.Controls.Add(this.CB_EndTimeOff);
            this.Controls.Add(this.CB_StartTimeOff);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.DTP_RestTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.L_CardEndTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.L_CardStartTime);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CTimeModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出退社時刻編集";
            ((System.ComponentModel.ISupportInitialize)(this.NUD_StartTime_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_StartTime_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EndTime_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EndTime_H)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label L_CardStartTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label L_CardEndTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.CheckBox CB_StartTimeOff;
        private System.Windows.Forms.CheckBox CB_EndTimeOff;
        private System.Windows.Forms.Button B_定時勤務;
        private System.Windows.Forms.CheckBox CB_休憩手動入力;
        private DllShare.CDateTimePicker DTP_RestTime;
        private System.Windows.Forms.NumericUpDown NUD_StartTime_M;
        private System.Windows.Forms.NumericUpDown NUD_StartTime_H;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown NUD_EndTime_M;
        private System.Windows.Forms.NumericUpDown NUD_EndTime_H;
        private System.Windows.Forms.Label label14;
    }
}
