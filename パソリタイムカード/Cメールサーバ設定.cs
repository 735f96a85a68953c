/*
 * A dialog that edits the CMailAction it is given. The constructor lays out the labelled fields
 * and fills them from that object. OK writes every field back into the same object and saves the
 * settings file, while Cancel closes without touching it.
 */
using System;
using System.Windows.Forms;

namespace パソリタイムカード
{
    /// <summary>
    /// Shows the mail server settings; OK stores them and saves the settings file.
    /// </summary>
    public class Cメールサーバ設定 : Form
    {
        private readonly CMailAction MailAction;

        internal readonly TextBox TB_サーバー = new TextBox { Left = 110, Top = 12, Width = 220 };
        /// <summary>
        /// Port must be between 1 and 65535 when the dialog opens, since NumericUpDown.Value throws
        /// outside Minimum and Maximum.
        /// </summary>
        internal readonly NumericUpDown NUD_ポート = new NumericUpDown { Left = 110, Top = 40, Width = 80, Minimum = 1, Maximum = 65535 };
        internal readonly TextBox TB_送信元 = new TextBox { Left = 110, Top = 68, Width = 220 };
        internal readonly TextBox TB_ユーザー名 = new TextBox { Left = 110, Top = 96, Width = 220 };
        internal readonly TextBox TB_パスワード = new TextBox { Left = 110, Top = 124, Width = 220, UseSystemPasswordChar = true };
        internal readonly Button B_OK = new Button { Text = "OK", Left = 174, Top = 160 };
        /// <summary>
        /// Only Cancel closes through its DialogResult, while OK closes by setting DialogResult
        /// after SaveFile returns.
        /// </summary>
        internal readonly Button B_Cancel = new Button { Text = "キャンセル", Left = 255, Top = 160, DialogResult = DialogResult.Cancel };

        public Cメールサーバ設定(CMailAction _MailAction)
        {
            MailAction = _MailAction;

            Text = "メールサーバー設定";
            ClientSize = new System.Drawing.Size(342, 196);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            string[] Names = { "SMTPサーバー", "ポート", "送信元アドレス", "ユーザー名", "パスワード" };
            for (int i = 0; i < Names.Length; i++)
            {
                // Labels sit 3 units below their field in each 28-unit row, e.g. the fifth label
                // at 127 beside the password box at 124.
                Controls.Add(new Label { Text = Names[i], Left = 12, Top = 15 + i * 28, Width = 96 });
            }
            Controls.AddRange(new Control[] { TB_サーバー, NUD_ポート, TB_送信元, TB_ユーザー名, TB_パスワード, B_OK, B_Cancel });
            AcceptButton = B_OK;
            CancelButton = B_Cancel;
            B_OK.Click += B_OK_Click;

            TB_サーバー.Text = MailAction.Server;
            NUD_ポート.Value = MailAction.Port;
            TB_送信元.Text = MailAction.Sender;
            TB_ユーザー名.Text = MailAction.UserName;
            TB_パスワード.Text = MailAction.Password;
        }

        internal void B_OK_Click(object sender, EventArgs e)
        {
            MailAction.Server = TB_サーバー.Text;
            // The NumericUpDown keeps this within 1 to 65535, so the cast cannot overflow.
            MailAction.Port = (int)NUD_ポート.Value;
            MailAction.Sender = TB_送信元.Text;
            MailAction.UserName = TB_ユーザー名.Text;
            MailAction.Password = TB_パスワード.Text;
            // SaveFile reads CAction.Action.UserAction.MailAction, so these edits are saved only
            // when that is the object this dialog was given.
            CDataBackup.SaveFile();
            DialogResult = DialogResult.OK;
        }
    }
}
