using System;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace パソリタイムカード
{
    /// <summary>
    /// The SMTP server settings, kept with the settings file by CDataBackup, and the test mail.
    /// </summary>
    public class CMailAction
    {
        public string Server = "";
        public int Port = 25;
        public string Sender = "";
        public string UserName = "";
        public string Password = "";

        internal void SendTestMail(string Address)
        {
            MessageBox.Show(TestMail(Address));
        }

        /// <summary>
        /// Sends the test message and returns the text telling the user how it went.
        /// </summary>
        internal string TestMail(string Address)
        {
            if (string.IsNullOrEmpty(Address))
            {
                return "メールアドレスを入力して下さい。";
            }
            if (string.IsNullOrEmpty(Server))
            {
                return "メールサーバーが設定されていません。";
            }
            try
            {
                using (var Client = new SmtpClient(Server, Port))
                using (var Message = new MailMessage(Sender, Address, "テストメール", "パソリタイムカードからのテストメールです。"))
                {
                    if (!string.IsNullOrEmpty(UserName))
                    {
                        Client.Credentials = new NetworkCredential(UserName, Password);
                    }
                    Client.Send(Message);
                }
                return "テストメールを送信しました。";
            }
            catch (Exception ex)
            {
                return "テストメールの送信に失敗しました。\n" + ex.Message;
            }
        }
    }
}
