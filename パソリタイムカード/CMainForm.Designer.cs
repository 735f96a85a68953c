namespace パソリタイムカード {
	partial class CMainForm {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (mutex != null) {
				mutex.Dispose();
			}
			if (Reader != null) {
				Reader.Dispose();
			}
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コードはデザイナによって生成されました

		/// <summary>
		/// Windows フォーム デザイナでの表示を管理するメソッドです。 
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.TSMI_ファイル = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_アプリケーションの終了 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_詳細リスト = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_カード履歴 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ユーザ = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ユーザ一覧 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ユーザタイプ一覧 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ファイル入力 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ファイル出力バックアップ = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_設定 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_基本機能設定 = new System.Windows.Forms.ToolStripMenuItem();
            this.メールサーバー設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_パスワード追加 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ヘルプ = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_バージョン情報 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_取扱説明書 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_サポートページ = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョンアップチェックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_不具合報告 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Test = new System.Windows.Forms.ToolStripMenuItem();
            this.T_MainTimer100ms = new System.Windows.Forms.Timer();
            this.L_Date = new System.Windows.Forms.Label();
            this.L_Division = new System.Windows.Forms.Label();
            this.L_Name = new System.Windows.Forms.Label();
            this.L_NowTime = new System.Windows.Forms.Label();
            this.L_CheckTime = new System.Windows.Forms.Label();
            this.PB_検出 = new System.Windows.Forms.PictureBox();
            this.CB_登録可 = new System.Windows.Forms.CheckBox();
            this.B_登録 = new System.Windows.Forms.Button();
            this.CB_ログイン = new System.Windows.Forms.CheckBox();
            this.B_勤務表 = new System.Windows.Forms.Button();
            this.B_取説 = new System.Windows.Forms.Button();
            this.PB_UserPicture = new DllPicture.CPictureBoxEx();
            this.TLV_List = new パソリタイムカード.CTodayLogView();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_検出)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_UserPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ファイル,
            this.TSMI_詳細リスト,
            this.TSMI_ユーザ,
            this.TSMI_設定,
            this.TSMI_ヘルプ,
            this.TSMI_Test});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(583, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // TSMI_ファイル
            // 
            this.TSMI_ファイル.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_アプリケーションの終了});
            this.TSMI_ファイル.Name = "TSMI_ファイル";
            this.TSMI_ファイル.Size = new System.Drawing.Size(67, 20);
            this.TSMI_ファイル.Text = "ファイル(&E)";
            // 
            // TSMI_アプリケーションの終了
            // 
            this.TSMI_アプリケーションの終了.Name = "TSMI_アプリケーションの終了";
            this.TSMI_アプリケーションの終了.Size = new System.Drawing.Size(177, 22);
            this.TSMI_アプリケーションの終了.Text = "アプリケーションの終了";
            this.TSMI_アプリケーションの終了.Click += new System.EventHandler(this.TSMI_アプリケーションの終了_Click);
            // 
            // TSMI_詳細リスト
            // 
            this.TSMI_詳細リスト.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_カード履歴});
            this.TSMI_詳細リスト.Name = "TSMI_詳細リスト";
            this.TSMI_詳細リスト.Size = new System.Drawing.Size(84, 20);
            this.TSMI_詳細リスト.Text = "詳細リスト(&D)";
            // 
            // TSMI_カード履歴
            // 
            this.TSMI_カード履歴.Name = "TSMI_カード履歴";
            this.TSMI_カード履歴.Size = new System.Drawing.Size(152, 22);
            this.TSMI_カード履歴.Text = "カード履歴";
            this.TSMI_カード履歴.Click += new System.EventHandler(this.TSMI_カード履歴_Click);
            // 
            // TSMI_ユーザ
            // 
            this.TSMI_ユーザ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ユーザ一覧,
            this.TSMI_ユーザタイプ一覧,
            this.toolStripMenuItem3,
            this.TSMI_ファイル入力,
            this.TSMI_ファイル出力バックアップ});
            this.TSMI_ユーザ.Name = "TSMI_ユーザ";
            this.TSMI_ユーザ.Size = new System.Drawing.Size(63, 20);
            this.TSMI_ユーザ.Text = "ユーザ(&U)";
            // 
            // TSMI_ユーザ一覧
            // 
            this.TSMI_ユーザ一覧.Name = "TSMI_ユーザ一覧";
            this.TSMI_ユーザ一覧.Size = new System.Drawing.Size(209, 22);
            this.TSMI_ユーザ一覧.Text = "ユーザ一覧";
            this.TSMI_ユーザ一覧.Click += new System.EventHandler(this.TSMI_ユーザ一覧_Click);
            // 
            // TSMI_ユーザタイプ一覧
            // 
            this.TSMI_ユーザタイプ一覧.Name = "TSMI_ユーザタイプ一覧";
            this.TSMI_ユーザタイプ一覧.Size = new System.Drawing.Size(209, 22);
            this.TSMI_ユーザタイプ一覧.Text = "ユーザタイプ一覧";
            this.TSMI_ユーザタイプ一覧.Click += new System.EventHandler(this.TSMI_ユーザタイプ一覧_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(206, 6);
            // 
            // TSMI_ファイル入力
            // 
            this.TSMI_ファイル入力.Name = "TSMI_ファイル入力";
            this.TSMI_ファイル入力.Size = new System.Drawing.Size(209, 22);
            this.TSMI_ファイル入力.Text = "ファイル入力";
            this.TSMI_ファイル入力.Click += new System.EventHandler(this.TSMI_ファイル入力_Click);
            // 
            // TSMI_ファイル出力バックアップ
            // 
            this.TSMI_ファイル出力バックアップ.Name = "TSMI_ファイル出力バックアップ";
            this.TSMI_ファイル出力バックアップ.Size = new System.Drawing.Size(209, 22);
            this.TSMI_ファイル出力バックアップ.Text = "ファイル出力（バックアップ）";
            this.TSMI_ファイル出力バックアップ.Click += new System.EventHandler(this.TSMI_ファイル出力バックアップ_Click);
            // 
            // TSMI_設定
            // 
            this.TSMI_設定.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_基本機能設定,
            this.メールサーバー設定ToolStripMenuItem,
            this.TSMI_パスワード追加});
            this.TSMI_設定.Name = "TSMI_設定";
            this.TSMI_設定.Size = new System.Drawing.Size(57, 20);
            this.TSMI_設定.Text = "設定(&S)";
            // 
            // TSMI_基本機能設定
            // 
            this.TSMI_基本機能設定.Name = "TSMI_基本機能設定";
            this.TSMI_基本機能設定.Size = new System.Drawing.Size(171, 22);
            this.TSMI_基本機能設定.Text = "基本機能設定";
            this.TSMI_基本機能設定.Click += new System.EventHandler(this.TSMI_基本機能設定_Click);
            // 
            // メールサーバー設定ToolStripMenuItem
            // 
            this.メールサーバー設定ToolStripMenuItem.Name = "メールサーバー設定ToolStripMenuItem";
            this.メールサーバー設定ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.メールサーバー設定ToolStripMenuItem.Text = "メールサーバー設定";
            this.メールサーバー設定ToolStripMenuItem.Click += new System.EventHandler(this.TSMI_メールサーバー設定_Click);
            // 
            // TSMI_パスワード追加
            // 
            this.TSMI_パスワード追加.Name = "TSMI_パスワード追加";
            this.TSMI_パスワード追加.Size = new System.Drawing.Size(171, 22);
            this.TSMI_パスワード追加.Text = "パスワード追加/変更";
            this.TSMI_パスワード追加.Click += new System.EventHandler(this.TSMI_パスワード追加_Click);
            // 
            // TSMI_ヘルプ
            // 
            this.TSMI_ヘルプ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_バージョン情報,
            this.TSMI_取扱説明書,
            this.toolStripMenuItem2,
            this.TSMI_サポートページ,
            this.バージョンアップチェックToolStripMenuItem,
            this.TSMI_不具合報告});
            this.TSMI_ヘルプ.Name = "TSMI_ヘルプ";
            this.TSMI_ヘルプ.Size = new System.Drawing.Size(65, 20);
            this.TSMI_ヘルプ.Text = "ヘルプ(&H)";
            // 
            // TSMI_バージョン情報
            // 
            this.TSMI_バージョン情報.Name = "TSMI_バージョン情報";
            this.TSMI_バージョン情報.Size = new System.Drawing.Size(177, 22);
            this.TSMI_バージョン情報.Text = "バージョン情報";
            this.TSMI_バージョン情報.Click += new System.EventHandler(this.TSMI_バージョン情報_Click);
            // 
            // TSMI_取扱説明書
            // 
            this.TSMI_取扱説明書.Name = "TSMI_取扱説明書";
            this.TSMI_取扱説明書.Size = new System.Drawing.Size(177, 22);
            this.TSMI_取扱説明書.Text = "取扱説明書";
            this.TSMI_取扱説明書.Click += new System.EventHandler(this.TSMI_取扱説明書_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(174, 6);
            // 
            // TSMI_サポートページ
            // 
            this.TSMI_サポートページ.Name = "TSMI_サポートページ";
            this.TSMI_サポートページ.Size = new System.Drawing.Size(177, 22);
            this.TSMI_サポートページ.Text = "サポートページ";
            this.TSMI_サポートページ.Click += new System.EventHandler(this.TSMI_サポートページ_Click);
            // 
            // バージョンアップチェックToolStripMenuItem
            // 
            this.バージョンアップチェックToolStripMenuItem.Name = "バージョンアップチェックToolStripMenuItem";
            this.バージョンアップチェックToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.バージョンアップチェックToolStripMenuItem.Text = "バージョンアップチェック";
            this.バージョンアップチェックToolStripMenuItem.Click += new System.EventHandler(this.TSMI_バージョンアップチェック_Click);
            // 
            // TSMI_不具合報告
            // 
            this.TSMI_不具合報告.Name = "TSMI_不具合報告";
            this.TSMI_不具合報告.Size = new System.Drawing.Size(177, 22);
            this.TSMI_不具合報告.Text = "不具合報告";
            this.TSMI_不具合報告.Click += new System.EventHandler(this.TSMI_不具合報告_Click);
            // 
            // TSMI_Test
            // 
            this.TSMI_Test.Name = "TSMI_Test";
            this.TSMI_Test.Size = new System.Drawing.Size(43, 20);
            this.TSMI_Test.Text = "TEST";
            this.TSMI_Test.Click += new System.EventHandler(this.TSMI_Test_Click);
            // 
            // T_MainTimer100ms
            // 
            this.T_MainTimer100ms.Tick += new System.EventHandler(this.MainTimer100ms_Tick);
            // 
            // L_Date
            // 
            this.L_Date.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_Date.Location = new System.Drawing.Point(12, 62);
            this.L_Date.Name = "L_Date";
            this.L_Date.Size = new System.Drawing.Size(158, 33);
            this.L_Date.TabIndex = 14;
            this.L_Date.Text = "Date";
            this.L_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L_Division
            // 
            this.L_Division.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_Division.Location = new System.Drawing.Point(182, 187);
            this.L_Division.Name = "L_Division";
            this.L_Division.Size = new System.Drawing.Size(377, 33);
            this.L_Division.TabIndex = 14;
            this.L_Division.Text = "Division";
            this.L_Division.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L_Name
            // 
            this.L_Name.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_Name.Location = new System.Drawing.Point(180, 230);
            this.L_Name.Name = "L_Name";
            this.L_Name.Size = new System.Drawing.Size(377, 40);
            this.L_Name.TabIndex = 14;
            this.L_Name.Text = "Name";
            this.L_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L_NowTime
            // 
            this.L_NowTime.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_NowTime.Location = new System.Drawing.Point(176, 44);
            this.L_NowTime.Name = "L_NowTime";
            this.L_NowTime.Size = new System.Drawing.Size(273, 70);
            this.L_NowTime.TabIndex = 15;
            this.L_NowTime.Text = "Time";
            this.L_NowTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // L_CheckTime
            // 
            this.L_CheckTime.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.L_CheckTime.Location = new System.Drawing.Point(244, 133);
            this.L_CheckTime.Name = "L_CheckTime";
            this.L_CheckTime.Size = new System.Drawing.Size(159, 35);
            this.L_CheckTime.TabIndex = 16;
            this.L_CheckTime.Text = "Time";
            this.L_CheckTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PB_検出
            // 
            this.PB_検出.Location = new System.Drawing.Point(187, 133);
            this.PB_検出.Name = "PB_検出";
            this.PB_検出.Size = new System.Drawing.Size(32, 32);
            this.PB_検出.TabIndex = 18;
            this.PB_検出.TabStop = false;
            // 
            // CB_登録可
            // 
            this.CB_登録可.AutoSize = true;
            this.CB_登録可.Location = new System.Drawing.Point(483, 91);
            this.CB_登録可.Name = "CB_登録可";
            this.CB_登録可.Size = new System.Drawing.Size(88, 16);
            this.CB_登録可.TabIndex = 19;
            this.CB_登録可.Text = "カード登録可";
            this.CB_登録可.UseVisualStyleBackColor = true;
            this.CB_登録可.CheckedChanged += new System.EventHandler(this.CB_登録可_CheckedChanged);
            // 
            // B_登録
            // 
            this.B_登録.Location = new System.Drawing.Point(505, 145);
            this.B_登録.Name = "B_登録";
            this.B_登録.Size = new System.Drawing.Size(68, 23);
            this.B_登録.TabIndex = 20;
            this.B_登録.Text = "登録/変更";
            this.B_登録.UseVisualStyleBackColor = true;
            this.B_登録.Click += new System.EventHandler(this.B_登録_Click);
            // 
            // CB_ログイン
            // 
            this.CB_ログイン.AutoSize = true;
            this.CB_ログイン.Location = new System.Drawing.Point(483, 69);
            this.CB_ログイン.Name = "CB_ログイン";
            this.CB_ログイン.Size = new System.Drawing.Size(60, 16);
            this.CB_ログイン.TabIndex = 21;
            this.CB_ログイン.Text = "ログイン";
            this.CB_ログイン.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_ログイン.UseVisualStyleBackColor = true;
            this.CB_ログイン.CheckedChanged += new System.EventHandler(this.CB_ログイン_CheckedChanged);
            // 
            // B_勤務表
            // 
            this.B_勤務表.Location = new System.Drawing.Point(450, 145);
            this.B_勤務表.Name = "B_勤務表";
            this.B_勤務表.Size = new System.Drawing.Size(49, 23);
            this.B_勤務表.TabIndex = 22;
            this.B_勤務表.Text = "勤務表";
            this.B_勤務表.UseVisualStyleBackColor = true;
            this.B_勤務表.Click += new System.EventHandler(this.B_勤務表_Click);
            // 
            // B_取説
            // 
            this.B_取説.Location = new System.Drawing.Point(531, 27);
            this.B_取説.Name = "B_取説";
            this.B_取説.Size = new System.Drawing.Size(42, 23);
            this.B_取説.TabIndex = 23;
            this.B_取説.Text = "取説";
            this.B_取説.UseVisualStyleBackColor = true;
            this.B_取説.Click += new System.EventHandler(this.B_取説_Click);
            // 
            // PB_UserPicture
            // 
            this.PB_UserPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PB_UserPicture.FileName = null;
            this.PB_UserPicture.Location = new System.Drawing.Point(10, 125);
            this.PB_UserPicture.Name = "PB_UserPicture";
            this.PB_UserPicture.Size = new System.Drawing.Size(160, 160);
            this.PB_UserPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_UserPicture.TabIndex = 13;
            this.PB_UserPicture.TabStop = false;
            // 
            // TLV_List
            // 
            this.TLV_List.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.TLV_List.Location = new System.Drawing.Point(10, 300);
            this.TLV_List.Name = "TLV_List";
            this.TLV_List.Size = new System.Drawing.Size(563, 136);
            this.TLV_List.TabIndex = 17;
            // 
            // CMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 443);
            this.Controls.Add(this.B_取説);
            this.Controls.Add(this.B_勤務表);
            this.Controls.Add(this.CB_ログイン);
            this.Controls.Add(this.B_登録);
            this.Controls.Add(this.CB_登録可);
            this.Controls.Add(this.PB_検出);
            this.Controls.Add(this.TLV_List);
            this.Controls.Add(this.L_CheckTime);
            this.Controls.Add(this.L_NowTime);
            this.Controls.Add(this.L_Name);
            this.Controls.Add(this.L_Division);
            this.Controls.Add(this.L_Date);
            this.Controls.Add(this.PB_UserPicture);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "CMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パソリタイムカード";
            this.Load += new System.EventHandler(this.CMainForm_Load);
            this.Shown += new System.EventHandler(this.CMainForm_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_検出)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_UserPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
