/*
 * Version dialog built on CVersionDlg: the constructor sets up the designer controls, then passes
 * a CShareData to the base InitSet. GetShareData returns this program's fixed values for other
 * code.
 */
using System.Windows.Forms;
using System.CodeDom.Compiler;
using DllShare;

namespace パソリタイムカード
{
	/// <summary>
	/// バージョン情報を作成します
	/// CVersionDlgの派生専用クラス
	/// </summary>
	public partial class Cバージョン情報 : CVersionDlg
	{
		/// <summary>
		/// ////////////////////////////////////////////////////////////////////////////////
		/// </summary>
		public Cバージョン情報(CShareData _ShareData)
		{
			InitializeComponent();
			// InitSet runs after InitializeComponent, so the controls already exist when it runs.
			InitSet(_ShareData);
		}

		/// <summary>
		/// ////////////////////////////////////////////////////////////////////////////////
		/// バージョン情報の各種設定値（他のソースからの参照用）
		/// </summary>
		internal static CShareData GetShareData()
		{
			return new CShareData("パソリタイムカード", 
																		"2.1.1", 
																		"2021/07/31",
																		2013,
																		"PT4943921", 
																		"<LICENSE_PASSWORD>",
																		30,
																		4100,
																		4000);
		}
	}
}
