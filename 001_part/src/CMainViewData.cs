using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
	/// <summary>
	/// Settings shown and edited by the basic-settings dialog; the system menu starts enabled and
	/// the chime starts off.
	/// </summary>
	public class CMainViewData
	{
		internal string ViewTitle;
		internal string CardDetectChimeFile;
		internal bool fSystemMenu = true;
		internal CPassword SystemPassword = new CPassword();
		internal bool CardDetectChime = false;
	}
}
