/*
 * Dialog that edits the password list in CAction.MainViewData.SystemPassword directly, so every
 * add or delete takes effect as soon as it is made. The grid is refilled from that list when the
 * dialog is shown and after each change, keeping the two in step. Adding takes its value from
 * CAddPasswordInputDlg, and deleting refuses to empty the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
	public partial class CPasswordAdd : Form
	{
		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		public CPasswordAdd()
		{
			InitializeComponent();
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void CPasswordAdd_Shown(object sender, EventArgs e)
		{
			List<string> Ps = CAction.MainViewData.SystemPassword.PasswordList;
			DGV_Password.Rows.Clear();
			foreach(string S1 in Ps) {
				DGV_Password.Rows.Add(new object[] { S1 });
			}
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void ListView()
		{
			List<string> Ps = CAction.MainViewData.SystemPassword.PasswordList;
			DGV_Password.Rows.Clear();
			foreach(string S1 in Ps) {
				DGV_Password.Rows.Add(new object[] { S1 });
			}
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void B_追加_Click(object sender, EventArgs e)
		{
			using(CAddPasswordInputDlg f = new CAddPasswordInputDlg()) {
				if(f.ShowDialog() == DialogResult.OK) {
					// The list is changed before the grid is rebuilt, so ListView shows the new
					// entry.
					CAction.MainViewData.SystemPassword.PasswordList.Add(f.AddPassword);
					ListView();
				}
			}
		}

		/// <summary>
		/// //////////////////////////////////////////////////
		/// </summary>
		private void B_削除_Click(object sender, EventArgs e)
		{
			if(DGV_Password.SelectedRows.Count > 0) {
				// Deletion is refused when every row is selected, so at least one password always
				// stays; with MultiSelect off, this refuses only when a single entry is left.
				if(DGV_Password.Rows.Count > DGV_Password.SelectedRows.Count) {
					foreach(DataGridViewRow R1 in DGV_Password.SelectedRows) {
						string S1 = R1.Cells["C_Password"].Value.ToString();
						// List.Remove drops only the first matching entry, so a password stored
						// twice loses one copy per delete.
						CAction.MainViewData.SystemPassword.PasswordList.Remove(S1);
					}
					ListView();
				} else {
					MessageBox.Show("パスワードを全て削除することは出来ません");
				}
			} else {
				MessageBox.Show("削除するパスワードを選択して下さい");
			}
		}
	}
}
