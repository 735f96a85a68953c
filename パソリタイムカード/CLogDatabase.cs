/*
 * Stores one row per card read in a UserLog table and turns rows back into CUserLogData objects.
 * Exist tells a real row from the marker that Read returns at the end of the rows or after an
 * error. CLog_SQLiteBase builds the file path for a day, adds the table's columns, inserts rows
 * through a formatted SQL string and reads them back ordered by ReadTime. Each database call runs
 * inside a lock on Semapho.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;
using DllSQLite;
using DllShare;

namespace パソリタイムカード
{
    // UserLogの定義データ
    public class CUserLogData
    {
        internal bool Exist;
        internal int Number;
        internal int StaffNumber;
        internal DateTime ReadTime;
        internal string TagID = "";
        internal CUserName UserName = new CUserName();

        public CUserLogData(bool _Exist)
        {
            Exist = _Exist;
        }
        public CUserLogData(CReadTagData ReadTagData)
        {
            Exist = true;
            TagID = ReadTagData.TagID;
            ReadTime = ReadTagData.ReadTime;
            // With no matched user, StaffNumber stays 0 and UserName stays the instance made by
            // its initializer; Number is set only by Read, from the key column.
            if (ReadTagData.UserData != null)
            {
                StaffNumber = ReadTagData.UserData.StaffNumber;
                UserName = ReadTagData.UserData.UserName;
            }
        }
    }

    // UserLogのリード、ライト
    public class CLog_SQLiteBase : CSQLiteBase
    {
        // コマンド文字列
        private readonly string AddStr = "INSERT INTO UserLog(STagID, StaffNumber, ReadTime, Division, UserName) " +
            "VALUES ('{0}', '{1}', '{2}', '{3}', '{4}')";

        private static string Quote(string s)
        {
            // Doubling each single quote keeps a value inside the '...' literal of AddStr; a null
            // gives null, which string.Format writes as empty text.
            return s?.Replace("'", "''");
        }

        public void Add(CUserLogData cd)
        {
            lock (Semapho)
            {
                // ReadTime is stored as its Ticks count, and Read rebuilds the DateTime from that
                // count.
                CmdExecuteNonQuery(string.Format(AddStr, Quote(cd.TagID), cd.StaffNumber, cd.ReadTime.Ticks
                    , Quote(cd.UserName.Division), Quote(cd.UserName.Name)));
            }
        }

        public List<CUserLogData> Reads(string st)
        {
            lock (Semapho)
            {
                List<CUserLogData> CDs = new List<CUserLogData>();
                try
                {
                    // st goes between the table name and ORDER BY, so it must be empty or a WHERE
                    // clause; GetUserLogList passes "".
                    using (SQLiteDataReader dr = CmdExecuteReader("SELECT * FROM UserLog " + st + " ORDER BY ReadTime"))
                    {
                        for (; ; )
                        {
                            // Read also returns a marker with Exist false after an exception, so
                            // an error ends the list early and keeps the rows read so far.
                            CUserLogData t = Read(dr);
                            if (!t.Exist) break;
                            CDs.Add(t);
                        }
                    }
                }
                catch (Exception e)
                {
                    CSystemLog.WriteMessage("CUserLog_DBT_SQLite.Reads(String) : " + e.Message);
                }
                return CDs;
            }
        }

        public CUserLogData Read(SQLiteDataReader dr)
        {
            // When called from Reads, Semapho is already held by this thread; lock is re-entrant
            // for the same thread, so this does not block.
            lock (Semapho)
            {
                CUserLogData cd = new CUserLogData(false);
                try
                {
                    if (dr.Read())
                    {
                        cd.Exist = true;
                        cd.Number = CFunction.ObjectToInt(dr["Number"]);
                        cd.TagID = CFunction.ObjectToString(dr["STagID"]);
                        cd.StaffNumber = CFunction.ObjectToInt(dr["StaffNumber"]);
                        cd.ReadTime = new DateTime(CFunction.ObjectToLong(dr["ReadTime"]));
                        cd.UserName.Division = CFunction.ObjectToString(dr["Division"]);
                        cd.UserName.Name = CFunction.ObjectToString(dr["UserName"]);
                    }
                }
                catch (Exception e)
                {
                    CSystemLog.WriteMessage("CUserLog_DBT_SQLite.Read(SqlCeDataReader) : " + e.Message);
                    cd.Exist = false;
                }
                return cd;
            }
        }

        internal string GetLogFileName(DateTime Date)
        {
            // The six digits after "LOG" are what DoWork in CLogAction parses to pick files for
            // deletion.
            return CApp.GetUserAppDataPath() + "\\LOG\\" + "LOG" + Date.ToString("yyMMdd") + ".sqlite";
        }

        internal void UserLog_DBT_Setup()
        {
            // Runs each time a day's file is set up. The table starts with only the autoincrement
            // key, and each TableAlter call names one more column and its type.
            SQLAction("CREATE TABLE UserLog (Number integer PRIMARY KEY AUTOINCREMENT)");
            TableAlter("UserLog", "STagID", "text");
            TableAlter("UserLog", "StaffNumber", "integer");
            TableAlter("UserLog", "ReadTime", "text");
            TableAlter("UserLog", "Division", "text");
            TableAlter("UserLog", "UserName", "text");
        }
    }
}
