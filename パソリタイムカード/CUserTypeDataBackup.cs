/*
 * Saves and loads the user type list as XML in the user's application data DATA folder, using
 * mirror classes that hold every TimeSpan as a tick count. LoadFile deserializes the list and
 * turns each entry back into a CUserTypeData. SaveFile converts the list, calls CFile.FileBackup
 * with the main and backup paths, and then overwrites the main file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using DllShare;

namespace パソリタイムカード
{
    /// <summary>
    /// XmlSerializer needs public fields and a public parameterless constructor, so times are kept
    /// here as long tick values.
    /// </summary>
    public class CTimeSpanBackupData
    {
        public bool Exist = false;
        public long Start = 0;
        public long End = 0;
        public long Span = 0;
        public CTimeSpanBackupData()
        {
        }
        public CTimeSpanBackupData(CTimeSpan Data)
        {
            Exist = Data.Exist;
            Start = Data.Start.Ticks;
            End = Data.End.Ticks;
            Span = Data.Span.Ticks;
        }
    }

    public class CUserTypeBackupData
    {
        public CTimeSpanBackupData WorkTime;
        public CTimeSpanBackupData[] BreakTime;
        public long SeparateTime;
        public string UserTypeName = "";
        public CUserTypeBackupData()
        {
            WorkTime = new CTimeSpanBackupData();
            BreakTime = new CTimeSpanBackupData[5];
            for (int i = 0; i < 5; i++)
            {
                BreakTime[i] = new CTimeSpanBackupData();
            }
        }
        public CUserTypeBackupData(CUserTypeData UTD)
        {
            UserTypeName = UTD.UserTypeName;
            WorkTime = new CTimeSpanBackupData(UTD.WorkTime);
            BreakTime = new CTimeSpanBackupData[5];
            for (int i = 0; i < 5; i++)
            {
                BreakTime[i] = new CTimeSpanBackupData(UTD.BreakTime[i]);
            }
            // SeparateTime is stored as ticks just like the other times.
            SeparateTime = UTD.SeparateTime.Ticks;
        }
    }

    public class CUserTypeDataBackup
    {
        /// <summary>
        /// This list is the root content of the XML document; each entry is one user type.
        /// </summary>
        public List<CUserTypeBackupData> UTDBList = new List<CUserTypeBackupData>();
        public CUserTypeDataBackup()
        {
        }
        internal static List<CUserTypeData> LoadFile()
        {
            var Data = new CUserTypeDataBackup();
            bool bLoad = false;
            bool bRead = false;
            var Path = DllShare.CApp.GetUserAppDataPath() + @"\DATA\UserTypeData.xml";
            var PathBack = DllShare.CApp.GetUserAppDataPath() + @"\DATA\UserTypeData.xbak";
            // Retries are driven by CFile.LoadFileSet through bRead. The loop ends once
            // deserialization succeeds or when bRead is false after an attempt.
            while (CFile.LoadFileSet(ref bRead, Path, PathBack))
            {
                var serializer = new XmlSerializer(typeof(CUserTypeDataBackup));
                // With CheckCharacters off, the reader accepts characters that are invalid in XML
                // instead of throwing.
                var xrSetting = new XmlReaderSettings() { CheckCharacters = false };
                using (StreamReader sr = new StreamReader(Path))
                using (var xr = XmlReader.Create(sr, xrSetting))
                {
                    try
                    {
                        Data = (CUserTypeDataBackup)serializer.Deserialize(xr);
                        bLoad = true;
                    }
                    catch
                    {
                        CFile.LoadErrorAction(ref bRead, "UserTypeDataファイル");
                    }
                }

                if (bLoad || !bRead)
                    break;
            }
            // If no attempt succeeded, Data is still the empty instance, so an empty list is
            // returned.
            List<CUserTypeData> List = new List<CUserTypeData>();
            foreach(CUserTypeBackupData B in Data.UTDBList)
            {
                List.Add(new CUserTypeData(B));
            }
            return List;
        }
        internal static void SaveFile(List<CUserTypeData> UTDList)
        {
            CUserTypeDataBackup BackupData = new CUserTypeDataBackup();
            foreach (CUserTypeData UTD in UTDList)
            {
                BackupData.UTDBList.Add(new CUserTypeBackupData(UTD));
            }
            var Path = DllShare.CApp.GetUserAppDataPath() + @"\DATA\UserTypeData.xml";
            var PathBack = DllShare.CApp.GetUserAppDataPath() + @"\DATA\UserTypeData.xbak";
            // The existing file is handed to CFile.FileBackup with the backup path before the
            // StreamWriter truncates the main file.
            CFile.FileBackup(Path, PathBack);
            XmlSerializer serializer = new XmlSerializer(typeof(CUserTypeDataBackup));
            StreamWriter sw = new StreamWriter(Path);
            // The finally block closes the file even when serialization throws, so a later save or
            // load can open it again.
            try
            {
                serializer.Serialize(sw, BackupData);
                sw.Flush();
            }
            finally
            {
                if (sw != null) sw.Dispose();
            }

        }
    }
}
