/*
 * Keeps each staff member's daily work records in a separate SQLite file, with one row per day
 * keyed by the Ticks of that day's midnight. CWork_SQLiteBase builds the INSERT and UPDATE text,
 * turns result rows into CWorkData objects and sets up the Work table. CWork_SQLite adds switching
 * the open file when a different staff member shows up. Times and spans are stored as Ticks and
 * rebuilt with new DateTime and new TimeSpan.
 */
using System;
using System.Collections.Generic;
using DllShare;
using DllSQLite;
using System.Windows.Forms;
using System.Data.SQLite;

namespace パソリタイムカード
{
    /// <summary>
    /// SQLite用の独自関数
    /// </summary>
    class CWork_SQLiteBase : CSQLiteBase
    {
        /// <summary>
        /// Copied into every row that is read, because the table has no staff column. In
        /// CWork_SQLite, 0 means no file is open.
        /// </summary>
        internal int StaffNumber;

        /// <summary>
        /// Work_DB用のデータベースを使用する場合には使用しないこと
        /// </summary>
        private string GetAddString(CWorkData cd)
        {
            // Date, the four times and RestTime are written as Ticks, so Read can rebuild them
            // exactly.
            return (string.Format(AddStr, cd.Date.Ticks, (int)cd.DayOfWeek, EscapeSql(cd.Division), EscapeSql(cd.UserName), EscapeSql(cd.UserType),
            cd.StartCardTime.Ticks, cd.EndCardTime.Ticks, cd.StartWorkTime.Ticks, cd.EndWorkTime.Ticks, cd.RestTime.Ticks,
            CFunction.ObjectToInt(cd.ManualRestTime)));
        }

        private static string EscapeSql(string st)
        {
            // Doubles each single quote so the text can sit inside the quoted literals of the
            // INSERT; a null stays null, and string.Format writes it as an empty value.
            return (st == null ? null : st.Replace("'", "''"));
        }

        private readonly string AddStr =
            "INSERT INTO Work(Date, DayOfWeek, Division, UserName, UserType, StartCardTime, EndCardTime, StartWorkTime, EndWorkTime, RestTime, ManualRestTime) " +
            "VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}')";


        private string GetAddEndString(CWorkData cd)
        {
            // Only the two end columns change; the start and rest values stay as stored.
            return (string.Format(AddEndStr, cd.EndCardTime.Ticks, cd.EndWorkTime.Ticks, cd.Date.Ticks));
        }

        private readonly string AddEndStr = "UPDATE Work SET EndCardTime = '{0}', EndWorkTime = '{1}' WHERE Date = {2}";

        private string GetUpdateTimeString(CWorkData cd)
        {
            // Only the edited work times, rest time and manual flag change, so the card readings
            // stay as first recorded.
            return (string.Format(UpdateTimeStr,
                cd.StartWorkTime.Ticks,
                cd.EndWorkTime.Ticks,
                cd.RestTime.Ticks,
                CFunction.ObjectToInt(cd.ManualRestTime),
                cd.Date.Ticks
            ));
        }

        private readonly string UpdateTimeStr =
            "UPDATE Work SET StartWorkTime = '{0}', EndWorkTime = '{1}', RestTime = '{2}', ManualRestTime = {3} WHERE Date = {4}";
        internal CWork_SQLiteBase()
        {
        }

        /// <summary>
        /// Reads at most one row per call. When no row is left, it returns an object with Exist
        /// false, which Reads treats as its end marker. An exception is logged, and the object is
        /// returned as filled so far.
        /// </summary>
        public CWorkData Read(SQLiteDataReader dr)
        {
            CWorkData cd = new CWorkData();
            try
            {
                if (dr.Read())
                {
                    cd.Exist = true;
                    cd.StaffNumber = StaffNumber;
                    cd.Date = new DateTime(CFunction.ObjectToLong(dr["Date"]));
                    cd.DayOfWeek = (DayOfWeek)CFunction.ObjectToInt(dr["DayOfWeek"]);
                    cd.Division = CFunction.ObjectToString(dr["Division"]);
                    cd.UserName = CFunction.ObjectToString(dr["UserName"]);
                    cd.UserType = CFunction.ObjectToString(dr["UserType"]);
                    cd.StartCardTime = new DateTime(CFunction.ObjectToLong(dr["StartCardTime"]));
                    cd.EndCardTime = new DateTime(CFunction.ObjectToLong(dr["EndCardTime"]));
                    cd.StartWorkTime = new DateTime(CFunction.ObjectToLong(dr["StartWorkTime"]));
                    cd.EndWorkTime = new DateTime(CFunction.ObjectToLong(dr["EndWorkTime"]));
                    cd.RestTime = new TimeSpan(CFunction.ObjectToLong(dr["RestTime"]));
                    cd.ManualRestTime = CFunction.ObjectToBool(dr["ManualRestTime"]);
                }
            }
            catch (Exception e)
            {
                CSystemLog.WriteMessage("CWork_DBT_SQLite.Read() : " + e.Message);
            }
            return (cd);
        }

        private CWorkData LoadBySt(string st)
        {
            // Holding Semapho stops other code that locks it from running a query while this
            // reader is open.
            lock (Semapho)
            {
                try
                {
                    using (SQLiteDataReader dr = CmdExecuteReader(st))
                    {
                        return (Read(dr));
                    }
                }
                catch (Exception e)
                {
                    CSystemLog.WriteMessage("CWork_DBT_SQLite.LoadBySt(): " + st + e.Message);
                    // A failed query gives an empty record with Exist false, the same as when no
                    // row is found.
                    return (new CWorkData());
                }
            }
        }

        public List<CWorkData> Reads(string st)
        {
            lock (Semapho)
            {
                List<CWorkData> list = new List<CWorkData>();
                try
                {
                    using (SQLiteDataReader dr = CmdExecuteReader(st))
                    {
                        while (true)
                        {
                            CWorkData cd = Read(dr);
                            // The first missing row ends the loop; after an error, the rows read
                            // so far are still returned.
                            if (!cd.Exist)
                                break;
                            else
                                list.Add(cd);
                        }
                    }
                }
                catch (Exception e)
                {
                    CSystemLog.WriteMessage("CWork_DBT_SQLite.Reads() : " + e.Message);
                }
                return (list);
            }
        }

        public List<CWorkData> ReadByMonth(DateTime Date)
        {
            // The range runs from the first of the month up to, but not including, the first of
            // the next month, so a December date ends at January 1 of the following year.
            long StartTicks = new DateTime(Date.Year, Date.Month, 1).Ticks;
            long EndTicks;
            if (Date.Month == 12)
                EndTicks = new DateTime(Date.Year + 1, 1, 1).Ticks;
            else
                EndTicks = new DateTime(Date.Year, Date.Month + 1, 1).Ticks;

            string st = string.Format("SELECT * FROM Work WHERE Date >= {0} AND Date < {1} ORDER BY Date",
                StartTicks,
                EndTicks
            );

            return (Reads(st));
        }

        public CWorkData LoadData(DateTime Date)
        {
            // Date.Date drops the time of day, so any moment within a day finds the row keyed by
            // that day's midnight.
            string st = string.Format("SELECT * FROM Work WHERE Date = {0}",
                Date.Date.Ticks
                );
            return (LoadBySt(st));
        }

        public void Add(CWorkData UD)
        {
            CmdExecuteNonQuery(GetAddString(UD));
        }

        public void AddEndTime(CWorkData UD)
        {
            CmdExecuteNonQuery(GetAddEndString(UD));
        }

        public void UpdateTime(CWorkData UD)
        {
            CmdExecuteNonQuery(GetUpdateTimeString(UD));
        }

        internal string GetWorkFileName(int StaffNumber)
        {
            // There is one file per staff member; for example, staff 12 uses WORK12.sqlite in the
            // WORK folder under the user application data path.
            return (CApp.GetUserAppDataPath() + @"\WORK\WORK" + StaffNumber.ToString() + ".sqlite");
        }

        internal void Work_DBT_Setup()
        {
            // The table is created with only Date, and TableAlter then adds each other column; the
            // INSERT, the UPDATEs and Read all rely on these eleven column names.
            SQLAction("CREATE TABLE Work (Date text)");
            TableAlter("Work", "DayOfWeek", "integer");
            TableAlter("Work", "Division", "text");
            TableAlter("Work", "UserName", "text");
            TableAlter("Work", "UserType", "text");
            TableAlter("Work", "StartCardTime", "text");
            TableAlter("Work", "EndCardTime", "text");
            TableAlter("Work", "StartWorkTime", "text");
            TableAlter("Work", "EndWorkTime", "text");
            TableAlter("Work", "RestTime", "text");
            TableAlter("Work", "ManualRestTime", "integer");
        }
    }

    /// <summary>
    /// SQLite用の独自関数
    /// </summary>
    class CWork_SQLite : CWork_SQLiteBase
    {
        public void SetupByStaff(int _StaffNumber)
        {
            // A repeated read by the same staff member reuses the open file.
            if (StaffNumber != _StaffNumber)
            {
                if (StaffNumber != 0)
                    CloseDB();
                // Cleared until the new file is open, so a failed open is retried next time.
                StaffNumber = 0;
                string filename = GetWorkFileName(_StaffNumber);
                DBSetup(filename);
                StaffNumber = _StaffNumber;
            }
        }

        public bool DBSetup(string FileName)
        {
            bool b = DBSetupBase(FileName);
            // The table setup runs even when the open reports failure, and the returned value is
            // only DBSetupBase's result.
            Work_DBT_Setup();
            return (b);
        }
    }
}
