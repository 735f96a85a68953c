using System.Windows.Forms;

namespace パソリタイムカード
{
    // TODO(issue 8): the mail server settings dialog.
    public class Cメールサーバ設定 : Form
    {
        public Cメールサーバ設定(CMailAction MailAction)
        {
        }
    }
}
