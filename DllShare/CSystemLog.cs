using System;
using System.IO;

namespace DllShare
{
    /// <summary>
    /// The program's own log of errors, a dated line each, in its data folder.
    /// </summary>
    public static class CSystemLog
    {
        private static readonly object Semapho = new object();

        public static string GetLogFileName()
        {
            return CApp.GetUserAppDataPath() + "\\SystemLog.txt";
        }

        public static void WriteMessage(string Message)
        {
            try
            {
                lock (Semapho)
                {
                    File.AppendAllText(GetLogFileName(), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ") + Message + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
