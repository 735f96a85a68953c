/*
 * A dialog of five check boxes that chooses which columns of the user list are shown. The choice
 * lives in static flags, so it outlasts the dialog. Each new dialog starts from the flags, OK
 * copies the boxes back, and Cancel leaves the flags as they were.
 */
using System;
using System.Windows.Forms;

namespace パソリタイムカード
{
    /// <summary>
    /// ユーザデータ一覧の表示項目。OKで選んだ列と検索欄を表示する。
    /// </summary>
    public class Cユーザデータ一覧表示項目 : Form
    {
        /// <summary>
        /// Static, so one setting serves the whole process, and all five columns start out shown.
        /// </summary>
        internal static bool View_UserNo = true;
        internal static bool View_UserType = true;
        internal static bool View_Division = true;
        internal static bool View_TimeLimit = true;
        internal static bool View_TimeRange = true;

        /// <summary>
        /// Field initializers read the flags when the dialog is created, not when it is shown.
        /// </summary>
        internal readonly CheckBox CB_ユーザ番号 = new CheckBox { Text = "ユーザ番号", Left = 12, Top = 12, Checked = View_UserNo };
        internal readonly CheckBox CB_ユーザタイプ = new CheckBox { Text = "ユーザタイプ", Left = 12, Top = 36, Checked = View_UserType };
        internal readonly CheckBox CB_所属 = new CheckBox { Text = "所属", Left = 12, Top = 60, Checked = View_Division };
        internal readonly CheckBox CB_有効期限 = new CheckBox { Text = "有効期限", Left = 12, Top = 84, Checked = View_TimeLimit };
        internal readonly CheckBox CB_許可時間 = new CheckBox { Text = "許可時間", Left = 12, Top = 108, Checked = View_TimeRange };
        /// <summary>
        /// OK both closes the dialog through its DialogResult and runs B_OK_Click to store the
        /// boxes.
        /// </summary>
        internal readonly Button B_OK = new Button { Text = "OK", Left = 130, Top = 12, DialogResult = DialogResult.OK };
        internal readonly Button B_Cancel = new Button { Text = "キャンセル", Left = 130, Top = 42, DialogResult = DialogResult.Cancel };

        public Cユーザデータ一覧表示項目()
        {
            Text = "表示項目";
            ClientSize = new System.Drawing.Size(220, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { CB_ユーザ番号, CB_ユーザタイプ, CB_所属, CB_有効期限, CB_許可時間, B_OK, B_Cancel });
            AcceptButton = B_OK;
            CancelButton = B_Cancel;
            B_OK.Click += B_OK_Click;
        }

        internal void B_OK_Click(object sender, EventArgs e)
        {
            View_UserNo = CB_ユーザ番号.Checked;
            View_UserType = CB_ユーザタイプ.Checked;
            View_Division = CB_所属.Checked;
            View_TimeLimit = CB_有効期限.Checked;
            View_TimeRange = CB_許可時間.Checked;
        }
    }
}
