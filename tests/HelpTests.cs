/*
 * Tests the version check and the error report. Serve starts a one-shot loopback HTTP responder,
 * and its URL goes into the registry value VersionCheckAddress before CheckMessage runs; the
 * finally block removes the value again. The report test logs a marker line, has WriteErrorReport
 * write a temp file and looks there for the name, version, OS string and marker.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DllShare;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Classes in one xUnit collection never run in parallel, which these tests need because they
    /// share the program's static state and data folder.
    /// </summary>
    [Collection("program")]
    public class HelpTests
    {
        public HelpTests() { TestEnv.Init(); }

        // Answers one HTTP GET with Body; a null Body leaves the port closed.
        private static string Serve(string Body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port, which is read back here for the URL.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            if (Body == null)
            {
                listener.Stop();
            }
            else
            {
                Task.Run(() =>
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream);
                        // Reads request lines up to the blank line that ends the headers, or to
                        // the end of the stream, before answering.
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        // Content-Length is the character count, which equals the byte count only
                        // because the body is ASCII, so a version plus newline gives 6.
                        byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + Body.Length + "\r\n\r\n" + Body);
                        stream.Write(answer, 0, answer.Length);
                    }
                    listener.Stop();
                });
            }
            return "http://127.0.0.1:" + port + "/version.txt";
        }

        [Theory]
        [InlineData("2.1.2\n", "新しいバージョン 2.1.2 が公開されています")]
        [InlineData("2.1.1\n", "お使いのバージョン 2.1.1 は最新です")]
        [InlineData(null, "確認できませんでした")]
        public void VersionCheck_ComparesServedVersion(string Body, string Expected)
        {
            using (var key = CApp.GetRegistryKey_Init())
            {
                key.SetValue("VersionCheckAddress", Serve(Body));
            }
            try
            {
                Assert.Contains(Expected, CVersionCheckDlg.CheckMessage(Cバージョン情報.GetShareData()));
            }
            finally
            {
                using (var key = CApp.GetRegistryKey_Init())
                {
                    key.DeleteValue("VersionCheckAddress");
                }
            }
        }

        [Fact]
        public void ErrorReport_HoldsNameVersionSystemAndLog()
        {
            CSystemLog.WriteMessage("不具合報告テストの行");
            string file = Path.GetTempFileName();
            CVersionDlg.WriteErrorReport(file, Cバージョン情報.GetShareData());
            string text = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("パソリタイムカード", text);
            Assert.Contains("2.1.1", text);
            Assert.Contains(Environment.OSVersion.ToString(), text);
            Assert.Contains("不具合報告テストの行", text);
        }
    }
}
