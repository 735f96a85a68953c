namespace パソリタイムカード
{
    partial class Cユーザデータ登録
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_タグID = new System.Windows.Forms.TextBox();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_名称 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_ユーザ番号 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_有効期限 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_ユーザータイプ = new System.Windows.Forms.ComboBox();
            this.B_ユーザータイプ編集 = new System.Windows.Forms.Button();
            this.CB_入退許可時間 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.B_写真設定 = new System.Windows.Forms.Button();
            this.PB_写真 = new DllPicture.CPictureBoxEx();
            this.DTP_許可終了時刻 = new DllShare.CDateTimePicker(this.components);
            this.DTP_許可開始時刻 = new DllShare.CDateTimePicker(this.components);
            this.DTP_有効期限 = new DllShare.CDateTimePicker(this.components);
            this.RB_入替 = new System.Windows.Forms.RadioButton();
            this.RB_追加 = new System.Windows.Forms.RadioButton();
            this.B_写真削除 = new System.Windows.Forms.Button();
            this.CB_無効 = new System.Windows.Forms.CheckBox();
            this.CB_削除 = new System.Windows.Forms.CheckBox();
            this.TB_よみがな = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TB_所属 = new System.Windows.Forms.TextBox();
            this.CB_メール通知 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TB_メールアドレス = new System.Windows.Forms.TextBox();
            this.B_テスト送信 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PB_写真)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "カードID";
            // 
            // TB_タグID
            // 
            this.TB_タグID.Location = new System.Drawing.Point(80, 34);
            this.TB_タグID.Name = "TB_タグID";
            this.TB_タグID.ReadOnly = true;
            this.TB_タグID.Size = new System.Drawing.Size(176, 19);
            this.TB_タグID.TabIndex = 1;
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(264, 4);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(72, 23);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(264, 32);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(72, 23);
            this.B_Cancel.TabIndex = 3;
            this.B_Cancel.Text = "キャンセル";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "名前";
            // 
            // TB_名称
            // 
            this.TB_名称.Location = new System.Drawing.Point(79, 127);
            this.TB_名称.Name = "TB_名称";
            this.TB_名称.Size = new System.Drawing.Size(256, 19);
            this.TB_名称.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "ユーザ番号";
            // 
            // TB_ユーザ番号
            // 
            this.TB_ユーザ番号.Location = new System.Drawing.Point(80, 59);
            this.TB_ユーザ番号.Name = "TB_ユーザ番号";
            this.TB_ユーザ番号.Size = new System.Drawing.Size(88, 19);
            this.TB_ユーザ番号.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(198, 373);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "まで";
            // 
            // CB_有効期限
            // 
            this.CB_有効期限.Location = new System.Drawing.Point(10, 370);
            this.CB_有効期限.Name = "CB_有効期限";
            this.CB_有効期限.Size = new System.Drawing.Size(72, 20);
            this.CB_有効期限.TabIndex = 9;
            this.CB_有効期限.Text = "有効期限";
            this.CB_有効期限.UseVisualStyleBackColor = true;
            this.CB_有効期限.CheckedChanged += new System.EventHandler(this.CB_有効期限_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "ユーザタイプ";
            // 
            // CB_ユーザータイプ
            // 
            this.CB_ユーザータイプ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ユーザータイプ.FormattingEnabled = true;
            this.CB_ユーザータイプ.Location = new System.Drawing.Point(79, 83);
            this.CB_ユーザータイプ.Name = "CB_ユーザータイプ";
            this.CB_ユーザータイプ.Size = new System.Drawing.Size(136, 20);
            this.CB_ユーザータイプ.TabIndex = 13;
            // 
            // B_ユーザータイプ編集
            // 
            this.B_ユーザータイプ編集.Location = new System.Drawing.Point(224, 83);
            this.B_ユーザータイプ編集.Name = "B_ユーザータイプ編集";
            this.B_ユーザータイプ編集.Size = new System.Drawing.Size(40, 19);
            this.B_ユーザータイプ編集.TabIndex = 14;
            this.B_ユーザータイプ編集.Text = "編集";
            this.B_ユーザータイプ編集.UseVisualStyleBackColor = true;
            this.B_ユーザータイプ編集.Click += new System.EventHandler(this.B_ユーザータイプ編集_Click);
            // 
            // CB_入退許可時間
            // 
            this.CB_入退許可時間.AutoSize = true;
            this.CB_入退許可時間.Location = new System.Drawing.Point(10, 405);
            this.CB_入退許可時間.Name = "CB_入退許可時間";
            this.CB_入退許可時間.Size = new System.Drawing.Size(72, 16);
            this.CB_入退許可時間.TabIndex = 0;
            this.CB_入退許可時間.Text = "許可時間";
            this.CB_入退許可時間.UseVisualStyleBackColor = true;
            this.CB_入退許可時間.CheckedChanged += new System.EventHandler(this.CB_入退許可時間_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(88, 406);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "開始";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(196, 406);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "終了";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "写真";
            // 
            // B_写真設定
            // 
            this.B_写真設定.Location = new System.Drawing.Point(224, 247);
            this.B_写真設定.Name = "B_写真設定";
            this.B_写真設定.Size = new System.Drawing.Size(64, 23);
            this.B_写真設定.TabIndex = 19;
            this.B_写真設定.Text = "写真登録";
            this.B_写真設定.UseVisualStyleBackColor = true;
            this.B_写真設定.Click += new System.EventHandler(this.B_写真設定_Click);
            // 
            // PB_写真
            // 
            this.PB_写真.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PB_写真.Location = new System.Drawing.Point(80, 172);
            this.PB_写真.Name = "PB_写真";
            this.PB_写真.Size = new System.Drawing.Size(136, 124);
            this.PB_写真.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_写真.TabIndex = 18;
            this.PB_写真.TabStop = false;
            // 
            // DTP_許可終了時刻
            // 
            this.DTP_許可終了時刻.CustomFormat = "HH:mm";
            this.DTP_許可終了時刻.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_許可終了時刻.Location = new System.Drawing.Point(231, 403);
            this.DTP_許可終了時刻.Name = "DTP_許可終了時刻";
            this.DTP_許可終了時刻.ShowUpDown = true;
            this.DTP_許可終了時刻.Size = new System.Drawing.Size(53, 19);
            this.DTP_許可終了時刻.TabIndex = 7;
            this.DTP_許可終了時刻.Value = new System.DateTime(2010, 3, 8, 0, 0, 0, 0);
            // 
            // DTP_許可開始時刻
            // 
            this.DTP_許可開始時刻.CustomFormat = "HH:mm";
            this.DTP_許可開始時刻.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_許可開始時刻.Location = new System.Drawing.Point(123, 403);
            this.DTP_許可開始時刻.Name = "DTP_許可開始時刻";
            this.DTP_許可開始時刻.ShowUpDown = true;
            this.DTP_許可開始時刻.Size = new System.Drawing.Size(53, 19);
            this.DTP_許可開始時刻.TabIndex = 7;
            this.DTP_許可開始時刻.Value = new System.DateTime(2010, 3, 8, 0, 0, 0, 0);
            // 
            // DTP_有効期限
            // 
            this.DTP_有効期限.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_有効期限.Location = new System.Drawing.Point(88, 370);
            this.DTP_有効期限.Name = "DTP_有効期限";
            this.DTP_有効期限.Size = new System.Drawing.Size(104, 19);
            this.DTP_有効期限.TabIndex = 7;
            // 
            // RB_入替
            // 
            this.RB_入替.AutoCheck = false;
            this.RB_入替.AutoSize = true;
            this.RB_入替.Location = new System.Drawing.Point(63, 7);
            this.RB_入替.Name = "RB_入替";
            this.RB_入替.Size = new System.Drawing.Size(47, 16);
            this.RB_入替.TabIndex = 0;
            this.RB_入替.TabStop = true;
            this.RB_入替.Text = "入替";
            this.RB_入替.UseVisualStyleBackColor = true;
            this.RB_入替.CheckedChanged += new System.EventHandler(this.RB_入替_CheckedChanged);
            // 
            // RB_追加
            // 
            this.RB_追加.AutoCheck = false;
            this.RB_追加.AutoSize = true;
            this.RB_追加.Location = new System.Drawing.Point(10, 7);
            this.RB_追加.Name = "RB_追加";
            this.RB_追加.Size = new System.Drawing.Size(47, 16);
            this.RB_追加.TabIndex = 0;
            this.RB_追加.TabStop = true;
            this.RB_追加.Text = "追加";
            this.RB_追加.UseVisualStyleBackColor = true;
            this.RB_追加.CheckedChanged += new System.EventHandler(this.RB_追加_CheckedChanged);
            // 
            // B_写真削除
            // 
            this.B_写真削除.Location = new System.Drawing.Point(224, 276);
            this.B_写真削除.Name = "B_写真削除";
            this.B_写真削除.Size = new System.Drawing.Size(64, 20);
            this.B_写真削除.TabIndex = 33;
            this.B_写真削除.Text = "写真削除";
            this.B_写真削除.UseVisualStyleBackColor = true;
            this.B_写真削除.Click += new System.EventHandler(this.B_写真削除_Click);
            // 
            // CB_無効
            // 
            this.CB_無効.AutoSize = true;
            this.CB_無効.Location = new System.Drawing.Point(120, 8);
            this.CB_無効.Name = "CB_無効";
            this.CB_無効.Size = new System.Drawing.Size(48, 16);
            this.CB_無効.TabIndex = 35;
            this.CB_無効.Text = "無効";
            this.CB_無効.UseVisualStyleBackColor = true;
            // 
            // CB_削除
            // 
            this.CB_削除.AutoSize = true;
            this.CB_削除.Location = new System.Drawing.Point(170, 8);
            this.CB_削除.Name = "CB_削除";
            this.CB_削除.Size = new System.Drawing.Size(48, 16);
            this.CB_削除.TabIndex = 36;
            this.CB_削除.Text = "削除";
            this.CB_削除.UseVisualStyleBackColor = true;
            // 
            // TB_よみがな
            // 
            this.TB_よみがな.Location = new System.Drawing.Point(79, 148);
            this.TB_よみがな.Name = "TB_よみがな";
            this.TB_よみがな.Size = new System.Drawing.Size(256, 19);
            this.TB_よみがな.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "よみがな";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 37;
            this.label12.Text = "所属";
            // 
            // TB_所属
            // 
            this.TB_所属.Location = new System.Drawing.Point(79, 106);
            this.TB_所属.Name = "TB_所属";
            this.TB_所属.Size = new System.Drawing.Size(256, 19);
            this.TB_所属.TabIndex = 38;
            // 
            // CB_メール通知
            // 
            this.CB_メール通知.AutoSize = true;
            this.CB_メール通知.Location = new System.Drawing.Point(10, 312);
            this.CB_メール通知.Name = "CB_メール通知";
            this.CB_メール通知.Size = new System.Drawing.Size(81, 16);
            this.CB_メール通知.TabIndex = 39;
            this.CB_メール通知.Text = "メール通知";
            this.CB_メール通知.UseVisualStyleBackColor = true;
            this.CB_メール通知.CheckedChanged += new System.EventHandler(this.CB_メール通知_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 337);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 12);
            this.label5.TabIndex = 40;
            this.label5.Text = "メールアドレス";
            // 
            // TB_メールアドレス
            // 
            this.TB_メールアドレス.Location = new System.Drawing.Point(90, 334);
            this.TB_メールアドレス.Name = "TB_メールアドレス";
            this.TB_メールアドレス.Size = new System.Drawing.Size(246, 19);
            this.TB_メールアドレス.TabIndex = 4;
            // 
            // B_テスト送信
            // 
            this.B_テスト送信.Location = new System.Drawing.Point(264, 308);
            this.B_テスト送信.Name = "B_テスト送信";
            this.B_テスト送信.Size = new System.Drawing.Size(72, 23);
            this.B_テスト送信.TabIndex = 41;
            this.B_テスト送信.Text = "テスト送信";
            this.B_テスト送信.UseVisualStyleBackColor = true;
            this.B_テスト送信.Click += new System.EventHandler(this.B_テスト送信_Click);
            // 
            // Cユーザデータ登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 433);
            this.ControlBox = false;
            this.Controls.Add(this.B_テスト送信);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CB_メール通知);
            this.Controls.Add(this.TB_所属);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.CB_削除);
            this.Controls.Add(this.CB_無効);
            this.Controls.Add(this.RB_入替);
            this.Controls.Add(this.RB_追加);
            this.Controls.Add(this.B_写真削除);
            this.Controls.Add(this.B_写真設定);
            this.Controls.Add(this.PB_写真);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CB_入退許可時間);
            this.Controls.Add(this.B_ユーザータイプ編集);
            this.Controls.Add(this.CB_ユーザータイプ);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CB_有効期限);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DTP_許可終了時刻);
            this.Controls.Add(this.DTP_許可開始時刻);
            this.Controls.Add(this.DTP_有効期限);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.TB_メールアドレス);
            this.Controls.Add(this.TB_よみがな);
            this.Controls.Add(this.TB_名称);
            this.Controls.Add(this.TB_ユーザ番号);
            this.Controls.Add(this.TB_タグID);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0x80)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Cユーザデータ登録";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ユーザデータ登録/変更";
            this.Load += new System.EventHandler(this.Cユーザデータ登録_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PB_写真)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_タグID;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_名称;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TB_ユーザ番号;
        private DllShare.CDateTimePicker DTP_有効期限;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox CB_有効期限;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_ユーザータイプ;
        private System.Windows.Forms.Button B_ユーザータイプ編集;
        private System.Windows.Forms.CheckBox CB_入退許可時間;
        private System.Windows.Forms.Label label6;
        private DllShare.CDateTimePicker DTP_許可開始時刻;
        private System.Windows.Forms.Label label8;
        private DllShare.CDateTimePicker DTP_許可終了時刻;
        private System.Windows.Forms.Label label9;
        private DllPicture.CPictureBoxEx PB_写真;
        private System.Windows.Forms.Button B_写真設定;
        private System.Windows.Forms.RadioButton RB_入替;
        private System.Windows.Forms.RadioButton RB_追加;
        private System.Windows.Forms.Button B_写真削除;
        private System.Windows.Forms.CheckBox CB_無効;
        private System.Windows.Forms.CheckBox CB_削除;
        private System.Windows.Forms.TextBox TB_よみがな;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TB_所属;
        private System.Windows.Forms.CheckBox CB_メール通知;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TB_メールアドレス;
        private System.Windows.Forms.Button B_テスト送信;
    }
}
