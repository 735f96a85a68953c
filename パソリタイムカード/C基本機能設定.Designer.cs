namespace パソリタイムカード
{
	partial class C基本機能設定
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

		#region コンポーネント デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.B_OK = new System.Windows.Forms.Button();
			this.CB_システムメニュー = new System.Windows.Forms.CheckBox();
			this.TB_タイトル = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CB_チャイム = new System.Windows.Forms.CheckBox();
			this.L_WAVEファイル名 = new System.Windows.Forms.Label();
			this.TB_Sound = new System.Windows.Forms.TextBox();
			this.B_File = new System.Windows.Forms.Button();
			this.B_Confirm = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// B_OK
			// 
			this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.B_OK.Location = new System.Drawing.Point(277, 20);
			this.B_OK.Name = "B_OK";
			this.B_OK.Size = new System.Drawing.Size(64, 23);
			this.B_OK.TabIndex = 1;
			this.B_OK.Text = "閉じる";
			this.B_OK.UseVisualStyleBackColor = true;
			this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
			// 
			// CB_システムメニュー
			// 
			this.CB_システムメニュー.AutoSize = true;
			this.CB_システムメニュー.Location = new System.Drawing.Point(14, 64);
			this.CB_システムメニュー.Name = "CB_システムメニュー";
			this.CB_システムメニュー.Size = new System.Drawing.Size(167, 16);
			this.CB_システムメニュー.TabIndex = 2;
			this.CB_システムメニュー.Text = "システムメニューを表示する";
			this.CB_システムメニュー.UseVisualStyleBackColor = true;
			// 
			// TB_タイトル
			// 
			this.TB_タイトル.Location = new System.Drawing.Point(14, 24);
			this.TB_タイトル.Name = "TB_タイトル";
			this.TB_タイトル.Size = new System.Drawing.Size(232, 19);
			this.TB_タイトル.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(127, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "アプリケーションタイトル";
			// 
			// CB_チャイム
			// 
			this.CB_チャイム.AutoSize = true;
			this.CB_チャイム.Location = new System.Drawing.Point(14, 104);
			this.CB_チャイム.Name = "CB_チャイム";
			this.CB_チャイム.Size = new System.Drawing.Size(67, 16);
			this.CB_チャイム.TabIndex = 10;
			this.CB_チャイム.Text = "チャイム";
			this.CB_チャイム.UseVisualStyleBackColor = true;
			// 
			// L_WAVEファイル名
			// 
			this.L_WAVEファイル名.AutoSize = true;
			this.L_WAVEファイル名.Location = new System.Drawing.Point(24, 123);
			this.L_WAVEファイル名.Name = "L_WAVEファイル名";
			this.L_WAVEファイル名.Size = new System.Drawing.Size(90, 12);
			this.L_WAVEファイル名.TabIndex = 11;
			this.L_WAVEファイル名.Text = "WAVEファイル名";
			// 
			// TB_Sound
			// 
			this.TB_Sound.Location = new System.Drawing.Point(26, 138);
			this.TB_Sound.Name = "TB_Sound";
			this.TB_Sound.Size = new System.Drawing.Size(215, 19);
			this.TB_Sound.TabIndex = 12;
			// 
			// B_File
			// 
			this.B_File.Location = new System.Drawing.Point(247, 138);
			this.B_File.Name = "B_File";
			this.B_File.Size = new System.Drawing.Size(24, 20);
			this.B_File.TabIndex = 14;
			this.B_File.Text = "…";
			this.B_File.UseVisualStyleBackColor = true;
			this.B_File.Click += new System.EventHandler(this.B_File_Click);
			// 
			// B_Confirm
			// 
			this.B_Confirm.Location = new System.Drawing.Point(277, 138);
			this.B_Confirm.Name = "B_Confirm";
			this.B_Confirm.Size = new System.Drawing.Size(40, 20);
			this.B_Confirm.TabIndex = 15;
			this.B_Confirm.Text = "確認";
			this.B_Confirm.UseVisualStyleBackColor = true;
			this.B_Confirm.Click += new System.EventHandler(this.B_Confirm_Click);
			// 
			// C基本機能設定
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(353, 168);
			this.ControlBox = false;
			this.Controls.Add(this.B_Confirm);
			this.Controls.Add(this.B_File);
			this.Controls.Add(this.TB_Sound);
			this.Controls.Add(this.L_WAVEファイル名);
			this.Controls.Add(this.CB_チャイム);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TB_タイトル);
			this.Controls.Add(this.B_OK);
			this.Controls.Add(this.CB_システムメニュー);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "C基本機能設定";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "基本機能設定";
			this.Load += new System.EventHandler(this.C基本機能設定_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button B_OK;
		private System.Windows.Forms.CheckBox CB_システムメニュー;
		private System.Windows.Forms.TextBox TB_タイトル;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox CB_チャイム;
		private System.Windows.Forms.Label L_WAVEファイル名;
		private System.Windows.Forms.TextBox TB_Sound;
		private System.Windows.Forms.Button B_File;
		private System.Windows.Forms.Button B_Confirm;
	}
}
