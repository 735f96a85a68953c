/*
 * Holds main-window settings: title, system-menu flag, card chime and its sound file, and
 * passwords.
 */
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
	public class CMainViewData
	{
		public string ViewTitle;
		public string CardDetectChimeFile;
		public bool fSystemMenu = true;
		public CPassword SystemPassword = new CPassword();
		public bool CardDetectChime = false;
	}
}
