/*
 * Main window of a card-reader time clock. A named mutex allows only one running instance, and
 * Load then sets up the configuration, data folders and database. Shown creates the reader and
 * starts a 100 ms timer. Each tick refreshes the clock labels, polls the reader, and counts down
 * to clear the card display. OnReadTag, CardOn and CardOff update the shown card data and buttons,
 * while TSBSet enables the menus according to the system password state that the login checkbox
 * toggles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Diagnostics ;
using System.IO;
using DllShare ;
using System.Data ;
using DllPicture ;
using System.Threading;

namespace パソリタイムカード {
	#region CMainForm 
	/// <summary>
	/// CMainForm の概要の説明です。
	/// </summary>
	public partial class CMainForm : Form {
		#region property and field

		/// <summary>
		/// Set in Load only after the mutex is acquired, so a second instance that closes itself
		/// never assigns it.
		/// </summary>
		internal static CMainForm MainForm;
		/// <summary>
		/// Held for the life of the form and released in Dispose(bool) in the designer part.
		/// </summary>
		Mutex mutex ;
		/// <summary>
		/// Created in Shown rather than in the constructor; the timer tick calls it, so the timer
		/// is started only after it exists.
		/// </summary>
		internal CReader	Reader;
		internal CTestReader	TestReader;
		internal bool				TestEnable;
		internal CAction			Action = new CAction();

		/// <summary>
		/// Starts at MinValue so that on the first tick both the second and the date differ from
		/// the real time, which fills the time and date labels at once.
		/// </summary>
		DateTime NowTime = DateTime.MinValue;

		/// <summary>
		/// Stays false until Shown has set the login checkbox, so that assignment does not open the
		/// password dialog.
		/// </summary>
		bool	ViewInit = false ;
		/// <summary>
		/// Counts 100 ms ticks until the card display is cleared; 0 means no clear is pending.
		/// </summary>
		int		MarkViewtimer ;
		/// <summary>
		/// Last tag passed to OnReadTag, used by the register and timesheet buttons; null until the
		/// first read.
		/// </summary>
		CReadTagData	ViewReadTagData ;

		internal CShareData ShareData ;
		#endregion
		#region Menu
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ファイル;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ユーザ;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ユーザ一覧;
		private System.Windows.Forms.ToolStripMenuItem TSMI_設定;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ヘルプ;
		private System.Windows.Forms.ToolStripMenuItem TSMI_サポートページ;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem TSMI_バージョン情報;
		private System.Windows.Forms.ToolStripMenuItem TSMI_取扱説明書;
		private System.Windows.Forms.Timer T_MainTimer100ms;
		private System.Windows.Forms.ToolStripMenuItem TSMI_基本機能設定;
		private System.Windows.Forms.ToolStripMenuItem TSMI_パスワード追加;
		#endregion
		#region Main Frame
		private DllPicture.CPictureBoxEx PB_UserPicture;
		private System.Windows.Forms.Label L_Date;
		private System.Windows.Forms.Label L_Division;
		private System.Windows.Forms.Label L_Name;
		private System.Windows.Forms.Label L_NowTime;
		private System.Windows.Forms.ToolStripMenuItem TSMI_詳細リスト;
		private System.Windows.Forms.ToolStripMenuItem TSMI_アプリケーションの終了;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ユーザタイプ一覧;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ファイル入力;
		private System.Windows.Forms.ToolStripMenuItem TSMI_ファイル出力バックアップ;
		private System.Windows.Forms.Label L_CheckTime;
		private CTodayLogView TLV_List;
		private System.Windows.Forms.ToolStripMenuItem TSMI_カード履歴;
		private System.Windows.Forms.PictureBox PB_検出;
		private System.Windows.Forms.CheckBox CB_登録可;
		private System.Windows.Forms.Button B_登録;
		private System.Windows.Forms.CheckBox CB_ログイン;
		private System.Windows.Forms.Button B_勤務表;
		private System.Windows.Forms.Button B_取説;
		private System.Windows.Forms.ToolStripMenuItem TSMI_Test;
		private System.Windows.Forms.ToolStripMenuItem TSMI_不具合報告;
        private System.Windows.Forms.ToolStripMenuItem メールサーバー設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョンアップチェックToolStripMenuItem;
        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        public void Dispose() {
			// This method hides Component.Dispose, so it runs only when called through a CMainForm
			// reference. base.Dispose then reaches Dispose(bool), which releases mutex and Reader.
			if (TestReader != null) {
				TestReader.Dispose();
			}
			base.Dispose();
		}

		/// <summary>
		/// CMainForm.
		/// </summary>
		public CMainForm() {
			InitializeComponent();

			// Clears the designer placeholder texts such as "Date" and "Time" until the first tick
			// or card read fills them.
			L_Date.Text = null ;
			L_NowTime.Text = null ;
			L_CheckTime.Text = null ;
			L_Division.Text = null ;
			L_Name.Text = null ;

			B_勤務表.Visible = false ;
			B_登録.Visible = false ;
		}

		#region Main

		private void CMainForm_Load(object sender, EventArgs e) {
			// The mutex is named, so it is seen across processes, and WaitOne(0) tests it without
			// blocking. If another instance holds it, this form closes without any further setup.
			mutex = new Mutex(false, "パソリタイムカード");
			if (!mutex.WaitOne(0, false)) {
				MessageBox.Show("パソリタイムカード は既に起動しています。");
				Close();
			} else {

				MainForm = this;

				ShareData = Cバージョン情報.GetShareData() ;

				ShareData.OpenCheck();
				// A missing "Test" registry value reads as false, which keeps the TEST menu hidden
				// in TSBSet.
				this.TestEnable = CFunction.ObjectToBool(CApp.GetRegistryKey_Init().GetValue("Test", false));

				// コンフィグＤＢの作成
				this.Action.SetUp(0);
				// 各ディレクトリの確認
				Directory.CreateDirectory(CApp.GetUserAppDataPath() + "\\DATA");
				Directory.CreateDirectory(CApp.GetUserAppDataPath() + "\\WORK");
				Directory.CreateDirectory(CApp.GetUserAppDataPath() + "\\LOG");
				// DublicationFile読み込み
				CDataBackup.LoadFile();
				// 出勤データDBの作成
				this.Action.SetupDB();

				// ユーザタイトル
				if (!string.IsNullOrEmpty(CAction.MainViewData.ViewTitle)) {
					// When no title is configured, the designer title stays; TitleSet applies the
					// same rule later with an explicit fallback.
					this.Text = CAction.MainViewData.ViewTitle;
				}

				this.Action.SetUp2();	//初期化終了後に何かある場合
			}
		}

		private void CMainForm_Shown(object sender, EventArgs e) {
			// The login checkbox below is set before ViewInit becomes true, so its CheckedChanged
			// handler skips the dialog and the save.
			this.Reader = new CReader();

			// システムパスワードチェック
			CB_ログイン.Checked = CAction.MainViewData.SystemPassword.ChkPassword();

			this.ViewInit = true;
			this.TSBSet();

			// Started only here, after Reader exists, because every tick calls
			// Reader.MainTimer100ms.
			CFunction.TimerReStart(T_MainTimer100ms, 100);

			//バージョンアップチェック
			CAutoVersionCheck.Check(this.ShareData) ;
		}

		private void MainTimer100ms_Tick(object sender, EventArgs e) {
			// This local shadows the field; the field keeps the time of the last label refresh.
			DateTime NowTime = DateTime.Now;

			// The time label is rewritten once per second, not every 100 ms, and the date label
			// only when the day changes, for example at midnight.
			if (this.NowTime.Second != NowTime.Second) {
				L_NowTime.Text = NowTime.ToString("T");
				if (this.NowTime.Date != NowTime.Date) {
					L_Date.Text = NowTime.ToString("M月 d日");
				}
				this.NowTime = NowTime;
			}
			this.Reader.MainTimer100ms();

			// After CardOff sets 50, the display clears about 5 seconds later (50 × 100 ms).
			// OnReadTag and CardOn reset the count to 0, which cancels a pending clear.
			if (MarkViewtimer > 0) {
				MarkViewtimer--;
				if (MarkViewtimer == 0) {
					B_登録.Visible = false;
					PB_検出.Image = null;
					PB_UserPicture.Image = null;
					L_CheckTime.Text = null;		
					L_Division.Text = null;
					L_Name.Text = null;			
				}
			}
		}

		internal void OnReadTag(CReadTagData ReadTagData) {
			if (CAction.MainViewData.CardDetectChime) {	//オプションの状況次第でチャイムを鳴らす
				// Chime failures such as a missing or unreadable sound file are swallowed so that
				// a card read is still displayed; Load reads the file here, inside the try.
				try {
					using (SoundPlayer Player = new SoundPlayer()) {
						Player.SoundLocation = CAction.MainViewData.CardDetectChimeFile;
						Player.Load();
						Player.Play();
					}
				} catch {
				}
			}
			// Form上にデータ表示
			this.ViewReadTagData = ReadTagData;
			// A null UserData marks an unregistered card, which shows the NG mark and "未登録カード"
			// instead of a name.
			CUserData UserData = ReadTagData.UserData;

			PB_UserPicture.Image = null;
			bool ViewDataChk = false;

			if(UserData != null) {
				ViewDataChk = true;
			}

			L_CheckTime.Text = ReadTagData.ReadTime.ToString("H : mm");
			if (ViewDataChk) {
				L_Division.Text = UserData.UserName.Division;
				L_Name.Text = UserData.UserName.Name;
				PB_検出.Image = Properties.Resources.OK;
				// If loading the picture fails, the error is swallowed and the image stays null
				// from the reset above.
				try {
					this.PB_UserPicture.SetImage(CAction.Action.UserAction.GetUserPictureName(UserData));
				} catch {
				}

				B_勤務表.Visible = true;
			}else {
				L_Division.Text = null;		
				L_Name.Text = "未登録カード";
				PB_検出.Image = Properties.Resources.NG;
			}
			// The register button follows the checkbox for both registered and unregistered cards.
			B_登録.Visible = CB_登録可.Checked ;
			// Cancels any countdown left by an earlier CardOff, so this new read is not cleared.
			this.MarkViewtimer = 0;
			this.TLV_List.UpdateView(ReadTagData);
		}

		/// <summary>
		/// Restores the buttons when a card is present again, without redisplaying its data.
		/// </summary>
		internal void CardOn(CReadTagData ReadTagData) {

			this.MarkViewtimer = 0;
			CUserData UserData = ReadTagData.UserData;
			bool ViewDataChk = false;

			if(UserData != null) {
				ViewDataChk = true;
			}

			if (ViewDataChk) {
				B_勤務表.Visible = true;
			}
			B_登録.Visible = CB_登録可.Checked ;
		}

		internal void CardOff() {
			this.MarkViewtimer = 50;
			B_勤務表.Visible = false;
			B_登録.Visible = false ;
		}

		private void CB_登録可_CheckedChanged(object sender, EventArgs e) {
			// Both conditions are required, so the button appears only while a card is active and
			// registration is allowed.
			B_登録.Visible = CB_登録可.Checked & this.Reader.CardActive ;
		}


		private void CB_ログイン_CheckedChanged(object sender, System.EventArgs e) {
			if (this.ViewInit) {
				if (CB_ログイン.Checked) {

					// On cancel, unchecking the box re-enters this handler through its else
					// branch, which calls OffPassword, TSBSet and SaveFile before control returns
					// here.
					using (CSystemPasswordDlg dlg = new CSystemPasswordDlg(CAction.MainViewData.SystemPassword)) {
						if (dlg.ShowDialog() == DialogResult.OK) {
							CDataBackup.SaveFile();
							TSBSet();
						}else{
							CB_ログイン.Checked = false;
						}
					}
				}else{
					CAction.MainViewData.SystemPassword.OffPassword();
					TSBSet();
				}

				// Runs on every branch, so a successful login saves twice.
				CDataBackup.SaveFile();
			}
		}

		private void B_登録_Click(object sender, System.EventArgs e) {
			// Works on the last read tag: an unregistered tag opens registration by TagID, and a
			// known user opens editing.
			if (this.ViewReadTagData.UserData == null) {
				using (Cユーザデータ登録 dlg = new Cユーザデータ登録(this.ViewReadTagData.TagID)) {
					if (dlg.ShowDialog() == DialogResult.OK) {

					}
				}
			}else{
				using (Cユーザデータ登録 dlg = new Cユーザデータ登録(this.ViewReadTagData.UserData)) {
					if (dlg.ShowDialog() == DialogResult.OK) {

					}
				}
			}
		}

		/// <summary>
		/// Called after login changes and after the basic settings dialog, which can change
		/// fSystemMenu. Menus that change data are enabled only while the password check passes.
		/// </summary>
		internal void TSBSet() {

			ControlBox = CAction.MainViewData.fSystemMenu;	//右上のバツボタン該当部分

			bool PassBool = CAction.MainViewData.SystemPassword.ChkPassword();

			TSMI_ユーザ.Enabled = PassBool;
			TSMI_設定.Enabled = PassBool;

			CB_登録可.Visible = PassBool ;
			TSMI_パスワード追加.Enabled = PassBool;

			TSMI_Test.Visible = this.TestEnable ;
		}
		#endregion

		#region Menu
		#region マスター

		private void TSMI_ユーザ一覧_Click(object sender, EventArgs e) {
			Cユーザデータ一覧.Openユーザーデータ一覧(this, null);
		}
		#endregion
		#region ヘルプ
		private void TSMI_サポートページ_Click(object sender, EventArgs e) {
			CVersionDlg.ShellOpen(CShareData.SupportWebAddress);
		}

		private void TSMI_バージョン情報_Click(object sender, System.EventArgs e) {
			using(Cバージョン情報 dlg = new Cバージョン情報(ShareData)) {
				dlg.ShowDialog();
			}
		}

		private void TSMI_取扱説明書_Click(object sender, EventArgs e) {
			CVersionDlg.ViewManual();
		}
        private void B_取説_Click(object sender, EventArgs e) {
            CVersionDlg.ViewManual();
        }
		#endregion 


		private void TSMI_基本機能設定_Click(object sender, System.EventArgs e) {
			using (C基本機能設定 dlg = new C基本機能設定()) {
				if (dlg.ShowDialog() == DialogResult.OK) {
				}
			}
			// Runs whatever the dialog result, so the menus and ControlBox always reflect the
			// current settings.
			TSBSet();
		}
        private void TSMI_メールサーバー設定_Click(object sender, System.EventArgs e) {
            using (Cメールサーバ設定 dlg = new Cメールサーバ設定(this.Action.UserAction.MailAction)) {
                if (dlg.ShowDialog() == DialogResult.OK) {
                }
            }
        }

		private void TSMI_パスワード追加_Click(object sender, EventArgs e) {
			using (CPasswordAdd dlg = new CPasswordAdd()) {
				if (dlg.ShowDialog() == DialogResult.OK) {
					CDataBackup.SaveFile();
				}
			}
		}

		private void TSMI_ユーザタイプ一覧_Click(object sender, System.EventArgs e) {
			using (Cユーザタイプ一覧 dlg = new Cユーザタイプ一覧()) {
				if (dlg.ShowDialog() == DialogResult.OK) {
				}
			}
		}
		#endregion

		private void TSMI_ファイル入力_Click(object sender, System.EventArgs e) {
			CUserDataInput.StartUserDataInput();
		}

		private void TSMI_ファイル出力バックアップ_Click(object sender, EventArgs e) {
			CUserDataOutput.StartUserDataOutput();
		}

		private void TSMI_カード履歴_Click(object sender, System.EventArgs e) {
			// The history is opened only after a login; otherwise a message is shown.
			if (CAction.MainViewData.SystemPassword.ChkPassword()) {
				Action.LogAction.UserLogView(CAction.MainViewData.SystemPassword.ChkPassword());
			}else{
				MessageBox.Show("カード履歴を表示するにはログインが必要です。");
			}
		}

		internal void TitleSet() {
			if (!string.IsNullOrEmpty(CAction.MainViewData.ViewTitle)) {
				this.Text = CAction.MainViewData.ViewTitle;
			} else {
				this.Text = "パソリタイムカード ";
			}
		}

		private void B_勤務表_Click(object sender, System.EventArgs e) {
			// The button is made visible only when UserData is non-null, so this passes a
			// registered user.
			using (C勤務表 dlg = new C勤務表(this.ViewReadTagData.UserData)) {
				if (dlg.ShowDialog() == DialogResult.OK) {

				}
			}

		}

		private void TSMI_アプリケーションの終了_Click(object sender, EventArgs e) {
			Close() ;
		}

        private void TSMI_バージョンアップチェック_Click(object sender, EventArgs e) {
            CVersionCheckDlg.Check(this.ShareData);
        }

		private void TSMI_不具合報告_Click(object sender, EventArgs e) {
			CVersionDlg.ErrorReportReq(this.ShareData);
		}


		private void TSMI_Test_Click(object sender, EventArgs e) {
			// Each click creates a new window and stores it in TestReader, which Dispose releases.
			this.TestReader = new CTestReader() ;
			this.TestReader.Show(this) ;
		}
	}
	#endregion
}
