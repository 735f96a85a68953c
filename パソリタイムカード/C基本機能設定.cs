using System;
using System.Windows.Forms;
using System.Media;

namespace パソリタイムカード
{
	public partial class C基本機能設定 : Form
	{
		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		public C基本機能設定()
		{
			InitializeComponent();
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void C基本機能設定_Load(object sender, EventArgs e)
		{
			CMainViewData Mv = CAction.MainViewData;
			this.TB_タイトル.Text = Mv.ViewTitle;
			this.CB_システムメニュー.Checked = Mv.fSystemMenu;
			this.CB_チャイム.Checked = Mv.CardDetectChime;
			this.TB_Sound.Text = Mv.CardDetectChimeFile;
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void B_OK_Click(object sender, EventArgs e)
		{
			CMainViewData Mv = CAction.MainViewData;
			Mv.ViewTitle = this.TB_タイトル.Text;
			Mv.fSystemMenu = this.CB_システムメニュー.Checked;
			Mv.CardDetectChime = this.CB_チャイム.Checked;
			Mv.CardDetectChimeFile = this.TB_Sound.Text;
			// Settings are written to file before the title is refreshed, so the saved state
			// matches what the window shows.
			CDataBackup.SaveFile();
			CMainForm.MainForm.TitleSet();
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void B_File_Click(object sender, EventArgs e)
		{
			// Browsing starts in the WAV folder beside the executable and lists only .wav files.
			OpenFileDialog Ofd = new OpenFileDialog();
			Ofd.InitialDirectory = Application.StartupPath + "\\WAV\\";
			Ofd.Filter = "wav files (*.wav)|*.wav";
			using(Ofd)
			{
				if(Ofd.ShowDialog() == DialogResult.OK) {
					this.TB_Sound.Text = Ofd.FileName;
				}
			}
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void B_Confirm_Click(object sender, EventArgs e)
		{
			// Any failure to play, such as an empty or missing path, is ignored so the check
			// button never raises an error; Load reads the file here, inside the try.
			try {
				using(SoundPlayer Player = new SoundPlayer()) {
					Player.SoundLocation = this.TB_Sound.Text;
					Player.Load();
					Player.Play();
				}
			} catch {
			}
		}
	}
}
