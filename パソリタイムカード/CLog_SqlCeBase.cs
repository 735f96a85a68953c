/*
 * Writes card reads into the UserLog table of a per-day log file and reads them back as
 * CUserLogData, oldest ReadTime first. Add formats one INSERT statement with quotes doubled in its
 * text values. Reads runs a SELECT with a caller's condition and pulls rows through Read until
 * Read reports Exist false. Every database call here holds the Semapho lock. The file-name and
 * schema helpers are used by the recording and viewing subclasses, which open a connection first
 * and then run UserLog_DBT_Setup.
 */
using DllSqlCe;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;

namespace パソリタイムカード
{
    public class CLog_SqlCeBase : CSqlCeBase
    {
        public CLog_SqlCeBase() { }

        /// <summary>
        /// ReadTime is written as invariant ISO text with milliseconds, which the datetime column
        /// parses the same on any culture.
        /// </summary>
        readonly string AddStr = "INSERT INTO UserLog(STagID, StaffNumber, ReadTime, Division, UserName) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}')";

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal, e.g. it's becomes
        /// it''s; null stays null, which string.Format renders as an empty string, giving ''.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        public void Add(CUserLogData cd)
        {
            lock (Semapho)
            {
                // Number is left out of the column list, so the identity column assigns it;
                // StaffNumber goes in without SqlText.
                CmdExecuteNonQuery(string.Format(AddStr, SqlText(cd.TagID), cd.StaffNumber, cd.ReadTime.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture), SqlText(cd.UserName.Division), SqlText(cd.UserName.Name)));
            }
        }

        /// <summary>
        /// 条件(where以降)を入れて、読み込む
        /// </summary>
        /// <param name="st">条件(where以降)</param>
        /// <returns></returns>
        public List<CUserLogData> Reads(string st)
        {
            lock (Semapho)
            {
                List<CUserLogData> Logs = new List<CUserLogData>();
                try
                {
                    // st is placed between the table name and ORDER BY, so it must be empty or a
                    // WHERE clause, e.g. "WHERE StaffNumber = 5" gives SELECT * FROM UserLog WHERE
                    // StaffNumber = 5 ORDER BY ReadTime. On an exception the rows read so far are
                    // still returned.
                    using (SqlCeDataReader dr = CmdExecuteReader("SELECT * FROM UserLog " + st + " ORDER BY ReadTime"))
                        while (true)
                        {
                            CUserLogData ld = Read(dr);
                            // Read marks Exist false both at the end of the rows and after an
                            // error, so either one ends the loop.
                            if (ld.Exist == false) break;
                            Logs.Add(ld);
                        }
                }
                catch (Exception e)
                {
                    DllShare.CSystemLog.WriteMessage("CUserLog_DBT_SqlCe.Reads(String) : " + e.Message);
                }
                return (Logs);
            }
        }
        public CUserLogData Read(SqlCeDataReader dr)
        {
            // Reads already holds Semapho when it calls this; a C# lock is re-entrant on the same
            // thread, so the nested lock does not block.
            lock (Semapho)
            {
                // Starts as a non-existing record, so the end of the data returns an object with
                // Exist false rather than null.
                CUserLogData ld = new CUserLogData(false);
                try
                {
                    if (dr.Read())
                    {
                        ld.Exist = true;
                        ld.Number = DllShare.CFunction.ObjectToInt(dr["Number"]);
                        ld.TagID = DllShare.CFunction.ObjectToString(dr["STagID"]);
                        ld.StaffNumber = DllShare.CFunction.ObjectToInt(dr["StaffNumber"]);
                        ld.ReadTime = DllShare.CFunction.ObjectToDateTime(dr["ReadTime"]);
                        ld.UserName.Division = DllShare.CFunction.ObjectToString(dr["Division"]);
                        ld.UserName.Name = DllShare.CFunction.ObjectToString(dr["UserName"]);
                    }
                }
                catch (Exception e)
                {
                    DllShare.CSystemLog.WriteMessage("CUserLog_DBT_SqlCe.Read(SqlCeDataReader) : " + e.Message);
                    ld.Exist = false;
                }
                return (ld);
            }
        }
        internal string GetLogFileName(DateTime Date)
        {
            // One file per calendar day, named LOG plus the date as yyMMdd, under the user app
            // data LOG folder.
            return (DllShare.CApp.GetUserAppDataPath() + "\\LOG\\LOG" + Date.ToString("yyMMdd") + ".sdf");
        }

        internal void UserLog_DBT_Setup()
        {
            // The table starts with only the identity key, and every other column is passed to
            // TableAlter with its type; these names must match AddStr and Read.
            SQLAction("CREATE TABLE UserLog (Number int IDENTITY(1,1))");
            TableAlter("UserLog", "Number", "int IDENTITY(1,1)");
            TableAlter("UserLog", "STagID", "nvarchar(255)");
            TableAlter("UserLog", "StaffNumber", "int");
            TableAlter("UserLog", "ReadTime", "datetime");
            TableAlter("UserLog", "Division", "nvarchar(255)");
            TableAlter("UserLog", "UserName", "nvarchar(255)");
        }
    }
}
