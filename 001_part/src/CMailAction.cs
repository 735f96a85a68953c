namespace パソリタイムカード
{
    // TODO(issue 8): the mail server settings and the test mail.
    public class CMailAction
    {
        internal void SendTestMail(string Address)
        {
        }
    }
}
