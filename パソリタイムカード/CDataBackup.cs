/*
 * Loads and saves the settings file as one XmlSerializer document holding three sections, which
 * are copied to and from shared statics: CAction.MainViewData, CDataSave.DataSaveSet and the user
 * action's MailAction. Both directions go through CAction.Action, so it must exist before either
 * call. Saving copies the current file to .xbak before overwriting it.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using DllShare;

namespace パソリタイムカード
{
    /// <summary>
    /// The program's settings file DATA\DllIDServerData.xml, with its backup .xbak: the main
    /// view settings and passwords, the backup settings and the mail server settings.
    /// </summary>
    public class CDataBackup
    {
        /// <summary>
        /// Public fields so XmlSerializer reads and writes them, and a section missing from the
        /// file keeps the default built here.
        /// </summary>
        public CMainViewData MainViewData = new CMainViewData();
        public CDataSaveSet DataSaveSet = new CDataSaveSet();
        public CMailAction MailAction = new CMailAction();

        private static string GetPath(string Ext)
        {
            return CApp.GetUserAppDataPath() + @"\DATA\DllIDServerData." + Ext;
        }

        internal static void LoadFile()
        {
            bool bRead = false;
            var Path = GetPath("xml");
            // CFile.LoadFileSet decides whether another attempt is made, and the loop ends on a
            // successful read or once bRead is cleared.
            while (CFile.LoadFileSet(ref bRead, Path, GetPath("xbak")))
            {
                var serializer = new XmlSerializer(typeof(CDataBackup));
                using (var sr = new StreamReader(Path))
                using (var xr = XmlReader.Create(sr, new XmlReaderSettings() { CheckCharacters = false }))
                {
                    try
                    {
                        var Data = (CDataBackup)serializer.Deserialize(xr);
                        CAction.MainViewData = Data.MainViewData;
                        CDataSave.DataSaveSet = Data.DataSaveSet;
                        CAction.Action.UserAction.MailAction = Data.MailAction;
                        break;
                    }
                    catch
                    {
                        // A file that fails to deserialize is handed to CFile.LoadErrorAction,
                        // which can clear bRead and end the loop below.
                        CFile.LoadErrorAction(ref bRead, "設定ファイル");
                    }
                }
                if (!bRead) break;
            }
        }

        internal static void SaveFile()
        {
            var Path = GetPath("xml");
            var Data = new CDataBackup()
            {
                MainViewData = CAction.MainViewData,
                DataSaveSet = CDataSave.DataSaveSet,
                MailAction = CAction.Action.UserAction.MailAction,
            };
            // The backup is taken before the StreamWriter truncates the settings file.
            CFile.FileBackup(Path, GetPath("xbak"));
            using (var sw = new StreamWriter(Path))
            {
                new XmlSerializer(typeof(CDataBackup)).Serialize(sw, Data);
            }
        }
    }
}
