/*
 * Password dialogs built on one base form. CPasswordInputForm holds the text box and the OK and
 * Cancel buttons, and passes the text to the derived class's Accept. The form closes with OK only
 * when Accept returns true. CSystemPasswordDlg checks a login against the shared CPassword, and
 * CAddPasswordInputDlg only collects a non-empty new password.
 */
using System;
using System.Windows.Forms;

namespace DllShare
{
    /// <summary>
    /// The login dialog. While no password exists yet, the one typed becomes the first.
    /// </summary>
    public class CSystemPasswordDlg : CPasswordInputForm
    {
        private readonly CPassword Password;

        public CSystemPasswordDlg(CPassword _Password) : base("ログイン", "パスワードを入力して下さい")
        {
            Password = _Password;
        }

        protected override bool Accept(string Text)
        {
            // With an empty list, the first non-empty text is adopted as a password and then
            // passes the check below.
            if (Password.PasswordList.Count == 0 && Text.Length > 0)
            {
                Password.PasswordList.Add(Text);
            }
            // Empty text is always refused, even while the list is still empty.
            if (Text.Length == 0 || !Password.PasswordList.Contains(Text))
            {
                MessageBox.Show("パスワードが違います。");
                return false;
            }
            // Login is set on the shared CPassword object, so the caller sees it after the dialog
            // closes.
            Password.Login = true;
            return true;
        }
    }

    /// <summary>
    /// Asks for a new password; AddPassword holds it after OK.
    /// </summary>
    public class CAddPasswordInputDlg : CPasswordInputForm
    {
        public string AddPassword;

        public CAddPasswordInputDlg() : base("パスワード追加", "追加するパスワードを入力して下さい")
        {
        }

        protected override bool Accept(string Text)
        {
            if (Text.Length == 0)
            {
                MessageBox.Show("パスワードを入力して下さい。");
                return false;
            }
            // Read this only after the dialog returned OK; it stays null after Cancel.
            AddPassword = Text;
            return true;
        }
    }

    /// <summary>
    /// A password box with OK and Cancel; OK closes only when Accept takes the text.
    /// </summary>
    public abstract class CPasswordInputForm : Form
    {
        internal readonly TextBox TB_Password = new TextBox { Left = 12, Top = 32, Width = 260, UseSystemPasswordChar = true };
        internal readonly Button B_OK = new Button { Text = "OK", Left = 116, Top = 64 };
        /// <summary>
        /// Its DialogResult closes a modal dialog with Cancel without any handler.
        /// </summary>
        internal readonly Button B_Cancel = new Button { Text = "キャンセル", Left = 197, Top = 64, DialogResult = DialogResult.Cancel };

        protected CPasswordInputForm(string Title, string Prompt)
        {
            Text = Title;
            ClientSize = new System.Drawing.Size(284, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = Prompt, Left = 12, Top = 10, Width = 260 });
            Controls.AddRange(new Control[] { TB_Password, B_OK, B_Cancel });
            // Enter presses OK.
            AcceptButton = B_OK;
            CancelButton = B_Cancel;
            B_OK.Click += B_OK_Click;
        }

        protected abstract bool Accept(string Text);

        /// <summary>
        /// B_OK has no DialogResult of its own, so a refused password leaves the dialog open for
        /// another try.
        /// </summary>
        internal void B_OK_Click(object sender, EventArgs e)
        {
            if (Accept(TB_Password.Text))
            {
                // Setting DialogResult closes a modal dialog.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
