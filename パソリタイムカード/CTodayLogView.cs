using System;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
	public partial class CTodayLogView : UserControl
	{
		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		public CTodayLogView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void CTodayLogView_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		internal void UpdateView(CReadTagData ReadTagData)
		{
			AddView(new CUserLogData(ReadTagData));
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void AddView(CUserLogData Data)
		{
			OldDataClr();
			SetRow(Data);
			if(DGB_履歴データ.Rows.Count > 0) {
				// Scrolls so the newest tap, always the last row, is in view.
				DGB_履歴データ.FirstDisplayedScrollingRowIndex = DGB_履歴データ.Rows.Count - 1;
			}
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void OldDataClr()
		{
			DateTime Now = DateTime.Now;
			// Rows older than one day from now are dropped; a tap at 9:00 yesterday goes once it
			// is after 9:00 today. The age comes from the row's log object, since the time column
			// shows only hour and minute.
			TimeSpan Span = new TimeSpan(1, 0, 0, 0);//1日
			// Rows are appended in tap order, so the oldest is always at index 0 and the loop
			// stops at the first recent row.
			while(true) {
				if(DGB_履歴データ.Rows.Count > 0) {
					if(Now - ((CUserLogData)DGB_履歴データ.Rows[0].Cells["C_Object"].Value).ReadTime > Span) {
						DGB_履歴データ.Rows.RemoveAt(0);
					} else {
						break;
					}
				} else {
					break;
				}
			}
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void SetRow(CUserLogData Data)
		{
			// The hidden first column holds the log object itself; only hour and minute are shown
			// for the time.
			DGB_履歴データ.Rows.Add(new object[] {Data,
													Data.ReadTime.ToString("H : mm"),
													CUserData.GetTagNumberSt(Data.StaffNumber),
													Data.UserName.Division,
													Data.UserName.Name});
		}
	}
}
