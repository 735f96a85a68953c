/*
 * Writes each card read into a SQLite log file for its day and hands a day's log back to the
 * history window. Add compares the read time with the day now open. On a new day, CheckDBT closes
 * the writer and Setup opens the new day's file, starts deleting old files on a worker thread, and
 * calls CDataSave.AutoSaveAction. GetUserLogList reads through its own short-lived
 * CLogView_SQLite, not through the writer in Log_DB.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DllShare;
using static パソリタイムカード.CMainForm;

namespace パソリタイムカード
{
    public class CLogAction
    {
        internal static int PreserveTermByDate = 365;  // ログ保存期間

        /// <summary>
        /// Day of the file Log_DB has open; only its Date part is compared.
        /// </summary>
        protected DateTime DBT_DateTime;
        internal CLog_SQLite Log_DB = new CLog_SQLite();

        public void Setup(DateTime Date)
        {
            SetupByDay(Date);
            // OldFileClr returns at its first await, so Setup does not wait for the deletions to
            // finish.
            OldFileClr(Date);
            CDataSave.AutoSaveAction(false);
        }

        public void SetupByDay(DateTime Date)
        {
            DBT_DateTime = Date;
            Log_DB.SetupByDay(DBT_DateTime);
        }

        public void CheckDBT(DateTime Date)
        {
            // Reads on the same day keep going into the open file; the first read on another day
            // switches files.
            if (Date.Date != DBT_DateTime.Date)
            {
                Log_DB.CloseDB();
                Setup(Date);
            }
        }

        public void Add(CReadTagData ReadTagData)
        {
            CheckDBT(ReadTagData.ReadTime);
            CUserLogData cUserLogData = new CUserLogData(ReadTagData);
            Log_DB.Add(cUserLogData);
        }

        // 古いログ削除
        protected async void OldFileClr(DateTime Date)
        {
            await Task.Run(() => DoWork(Date));
        }

        private void DoWork(DateTime _Date)
        {
            // The cutoff is PreserveTermByDate days before Date, written as yyMMdd and read as an
            // integer, the same six digits GetLogFileName puts after "LOG"; a file whose digits
            // form a smaller number is deleted.
            DateTime BaseDate = _Date - new TimeSpan(PreserveTermByDate, 0, 0, 0);
            int iFarDate = CFunction.ObjectToInt(BaseDate.ToString("yyMMdd"));
            string sDir = CApp.GetUserAppDataPath() + "\\LOG";
            IEnumerable<string> LogFiles = System.IO.Directory.EnumerateFiles(sDir);
            int LogDirLen = sDir.Length + 1;
            foreach (string LogFile in LogFiles)
            {
                // LogDirLen skips the directory and its separator, so the substring starts at the
                // file name.
                string Head = LogFile.Substring(LogDirLen, 3);
                if (Head == "LOG")
                {
                    //年月日に変換
                    int YYMMDD = CFunction.ObjectToInt(LogFile.Substring(LogDirLen + 3, 6));
                    if (iFarDate > YYMMDD)
                    {
                        CFile.DeleteFile(LogFile);
                    }
                }
            }
        }

        public void UserLogView(bool fPassword)
        {
            // A new window opens only when none is open; B_OK_Click clears the static again.
            if (Cカード履歴.ユーザー利用履歴 == null)
            {
                Cカード履歴.ユーザー利用履歴 = new Cカード履歴(fPassword);
                Cカード履歴.ユーザー利用履歴.Show(MainForm);
            }
        }

        internal List<CUserLogData> GetUserLogList(DateTime Date)
        {
            List<CUserLogData> UserLogList = new List<CUserLogData>();
            using (CLogView_SQLite CLView = new CLogView_SQLite())
            {
                // If the file for Date cannot be opened, the empty list is returned.
                if (CLView.Open(Date))
                {
                    UserLogList = CLView.Reads("");
                    CLView.CloseDB();
                }
            }
            return UserLogList;
        }
    }

    public class CLogView_SQLite : CLog_SQLiteBase
    {
        public bool Open(DateTime Date)
        {
            string FileName = GetLogFileName(Date);
            bool f = OpenBase(FileName);
            if (f) UserLog_DBT_Setup();
            return f;
        }
    }

    public class CLog_SQLite : CLog_SQLiteBase
    {
        public bool SetupByDay(DateTime Date)
        {
            string FileName = GetLogFileName(Date);
            return DBSetup(FileName);
        }

        public bool DBSetup(string FileName)
        {
            bool f = DBSetupBase(FileName);
            UserLog_DBT_Setup();
            return f;
        }
    }

}
