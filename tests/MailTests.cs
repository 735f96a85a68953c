/*
 * Tests the sending of the test mail against a scripted SMTP server on loopback, the refusals for
 * missing input, and the round trip of the mail server settings. OneSession begins accepting
 * before TestMail connects. The synchronous send runs on a pool thread, and both tasks are raced
 * against delays so that a hang fails the test rather than blocking it.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    [Collection("program")]
    public class MailTests
    {
        public MailTests() { TestEnv.Init(); }

        /// <summary>
        /// Answers one SMTP session on a loopback port and returns what the client sent.
        /// </summary>
        private static async Task<string> OneSession(TcpListener Listener)
        {
            // Collects every received line, commands and message body alike, for the asserts on
            // the envelope.
            var Got = new StringBuilder();
            using (var Client = await Listener.AcceptTcpClientAsync())
            using (var Stream = Client.GetStream())
            using (var Reader = new StreamReader(Stream, Encoding.ASCII))
            using (var Writer = new StreamWriter(Stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                // The greeting is sent first because an SMTP client waits for a 220 before sending
                // any command.
                Writer.WriteLine("220 test");
                // True from the DATA command until the lone "." line; lines in between are
                // collected without replies.
                bool Data = false;
                string Line;
                while ((Line = await Reader.ReadLineAsync()) != null)
                {
                    Got.AppendLine(Line);
                    if (Data)
                    {
                        // A lone dot ends the message body, and 250 accepts it.
                        if (Line == ".") { Data = false; Writer.WriteLine("250 ok"); }
                    }
                    else if (Line.StartsWith("DATA")) { Data = true; Writer.WriteLine("354 go"); }
                    else if (Line.StartsWith("QUIT")) { Writer.WriteLine("221 bye"); break; }
                    else Writer.WriteLine("250 ok");
                }
            }
            return Got.ToString();
        }

        [Fact]
        public async Task SendTestMail_DeliversFromSenderToAddress()
        {
            var Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            try
            {
                // Started but not awaited, so the accept is pending when the client connects.
                var Session = OneSession(Listener);
                var Mail = new CMailAction { Server = "127.0.0.1", Port = ((IPEndPoint)Listener.LocalEndpoint).Port, Sender = "timecard@example.com" };
                var Send = Task.Run(() => Mail.TestMail("staff@example.com"));
                // WhenAny returns the first task to finish; Same fails the test if the send took
                // longer than 20 s.
                Assert.Same(Send, await Task.WhenAny(Send, Task.Delay(20000)));
                Assert.Equal("テストメールを送信しました。", await Send);
                // Gives the server side up to 5 s to see the session out.
                Assert.Same(Session, await Task.WhenAny(Session, Task.Delay(5000)));
                var Got = await Session;
                // The envelope must carry the configured sender and the address passed to
                // TestMail.
                Assert.Contains("MAIL FROM:<timecard@example.com>", Got);
                Assert.Contains("RCPT TO:<staff@example.com>", Got);
            }
            finally
            {
                Listener.Stop();
            }
        }

        [Fact]
        public void SendTestMail_RefusesNoAddressOrNoServerAndReportsFailure()
        {
            // The empty address is refused even though a server is set; the next line has an
            // address but no server.
            Assert.Equal("メールアドレスを入力して下さい。", new CMailAction { Server = "127.0.0.1" }.TestMail(""));
            Assert.Equal("メールサーバーが設定されていません。", new CMailAction().TestMail("staff@example.com"));
            var Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            // Stopping the listener right after reading its port leaves a port that refuses
            // connections, so the send must fail.
            Listener.Stop();
            var Mail = new CMailAction { Server = "127.0.0.1", Port = Port, Sender = "timecard@example.com" };
            // Only the prefix is fixed; the rest of the failure message is free.
            Assert.StartsWith("テストメールの送信に失敗しました。", Mail.TestMail("staff@example.com"));
        }

        [Fact]
        public void MailServerDialog_OkSavesSettingsThatLoadBack()
        {
            // The dialog edits the live MailAction that the program saves.
            var Mail = CAction.Action.UserAction.MailAction;
            using (var dlg = new Cメールサーバ設定(Mail))
            {
                dlg.TB_サーバー.Text = "127.0.0.1";
                dlg.NUD_ポート.Value = 2525;
                dlg.TB_送信元.Text = "timecard@example.com";
                dlg.TB_ユーザー名.Text = "user";
                dlg.TB_パスワード.Text = "pass";
                // The OK handler is called directly with null arguments, without showing the
                // dialog.
                dlg.B_OK_Click(null, null);
            }
            // A fresh object replaces the edited one, so the values read below can only come from
            // what LoadFile restores.
            CAction.Action.UserAction.MailAction = new CMailAction();
            CDataBackup.LoadFile();
            var Loaded = CAction.Action.UserAction.MailAction;
            // Rules out reading back the original object that the dialog edited in place.
            Assert.NotSame(Mail, Loaded);
            Assert.Equal(("127.0.0.1", 2525, "timecard@example.com", "user", "pass"),
                (Loaded.Server, Loaded.Port, Loaded.Sender, Loaded.UserName, Loaded.Password));
        }
    }
}
