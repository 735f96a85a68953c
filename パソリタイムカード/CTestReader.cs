/*
 * A small tool window that treats a typed card ID as if a card had been read. Enter presses 読込,
 * which refuses an empty ID and otherwise passes the ID, stamped with the current time, to
 * CAction.OnReadTag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace パソリタイムカード
{
	/// <summary>
	/// TESTメニューのカードリーダー：入力したカードIDをカードを置いたときと同じ経路で読む
	/// </summary>
	public class CTestReader : Form
	{
		private Label L_カードID;
		private TextBox TB_カードID;
		private Button B_読込;

		public CTestReader()
		{
			L_カードID = new Label { Name = "L_カードID", Text = "カードID", Location = new Point(12, 15), AutoSize = true };
			TB_カードID = new TextBox { Name = "TB_カードID", Location = new Point(70, 12), Size = new Size(180, 19) };
			B_読込 = new Button { Name = "B_読込", Text = "読込", Location = new Point(260, 10), Size = new Size(60, 23) };
			B_読込.Click += new EventHandler(B_読込_Click);

			Controls.AddRange(new Control[] { L_カードID, TB_カードID, B_読込 });
			AcceptButton = B_読込;
			ClientSize = new Size(334, 45);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Text = "テストリーダー";
		}

		private void B_読込_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(TB_カードID.Text)) {
				MessageBox.Show("カードIDを入力して下さい。");
				return;
			}
			// Going through OnReadTag means a waiting card-ID dialog receives the ID rather than
			// it being logged as a tap.
			CAction.Action.OnReadTag(new CReadTagData(TB_カードID.Text, DateTime.Now));
		}
	}
}
