using System;
using System.IO;
using DllShare;
using パソリタイムカード;

namespace Tests
{
    /// <summary>
    /// Every test runs against the program's own data folder under the HOME the runner gives
    /// (run-tests.sh makes a fresh one), with the program's core created once as CMainForm does.
    /// </summary>
    internal static class TestEnv
    {
        private static readonly object Lock = new object();
        private static bool Ready;

        internal static string DataPath => CApp.GetUserAppDataPath();

        internal static void Init()
        {
            lock (Lock)
            {
                if (Ready) return;
                CApp.Setup("Software\\TaltaVia\\パソリタイムカード\\");
                Directory.CreateDirectory(DataPath + "\\DATA");
                Directory.CreateDirectory(DataPath + "\\WORK");
                Directory.CreateDirectory(DataPath + "\\LOG");
                new CAction();
                CAction.Action.SetupDB();
                Ready = true;
            }
        }
    }
}
