/*
 * Starts the application: enables visual styles, runs DllShare setup with this program's settings
 * path, then runs CMainForm.
 */
using System;
using System.Windows.Forms;

namespace パソリタイムカード
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			DllShare.CApp.Setup("Software\\TaltaVia\\パソリタイムカード\\");
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new CMainForm());
		}
	}
}
