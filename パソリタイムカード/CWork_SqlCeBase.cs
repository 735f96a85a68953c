/*
 * Stores one staff member's work days in the Work table, one row per date, in a file for each
 * staff number. Dates, clock times and the rest span are written as DateTime or TimeSpan tick
 * counts into text columns, and Read rebuilds them from those ticks. StaffNumber is set by the
 * opening subclass and copied onto each row read, since the table has no staff column. Reads and
 * LoadData hold the Semapho lock while querying; Add, AddEndTime and UpdateTime send their
 * statements straight to CmdExecuteNonQuery and return nothing.
 */
using DllSqlCe;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;

namespace パソリタイムカード
{

    /// <summary>
    /// View専用ベース
    /// </summary>
    class CWork_SqlCeBase : CSqlCeBase
    {
        /// <summary>
        /// Stays 0 until a subclass opens a file; CWork_SqlCe treats 0 as no file open yet.
        /// </summary>
        internal int StaffNumber;

        readonly string AddStr = "INSERT INTO Work(Date, DayOfWeek, Division, UserName, UserType, StartCardTime, EndCardTime, StartWorkTime, EndWorkTime, RestTime, ManualRestTime) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}')";

        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        private string GetAddString(CWorkData cd)
        {
            // Date is written as its full ticks, while LoadData searches for the ticks of
            // midnight, so a row is found there only when cd.Date has no time part.
            return string.Format(AddStr,
                cd.Date.Ticks, (int)cd.DayOfWeek, SqlText(cd.Division), SqlText(cd.UserName), SqlText(cd.UserType), cd.StartCardTime.Ticks, cd.EndCardTime.Ticks, cd.StartWorkTime.Ticks, cd.EndWorkTime.Ticks, cd.RestTime.Ticks, DllShare.CFunction.ObjectToInt(cd.ManualRestTime));
        }

        /// <summary>
        /// Changes only the end card and work times of the row whose Date ticks equal
        /// cd.Date.Ticks.
        /// </summary>
        readonly string AddEndStr = "UPDATE Work SET EndCardTime = '{0}', EndWorkTime = '{1}' WHERE Date = {2}";

        private string GetAddEndString(CWorkData cd)
        {
            return string.Format(AddEndStr,
                cd.EndCardTime.Ticks, cd.EndWorkTime.Ticks, cd.Date.Ticks);
        }

        /// <summary>
        /// Rewrites the work window, rest span and manual flag of one day; the card read times stay
        /// as recorded.
        /// </summary>
        readonly string UpdateTimeStr = "UPDATE Work SET StartWorkTime = '{0}', EndWorkTime = '{1}', RestTime = '{2}', ManualRestTime = {3} WHERE Date = {4}";

        private string GetUpdateTimeString(CWorkData cd)
        {
            return string.Format(UpdateTimeStr,
                cd.StartWorkTime.Ticks, cd.EndWorkTime.Ticks, cd.RestTime.Ticks, DllShare.CFunction.ObjectToInt(cd.ManualRestTime), cd.Date.Ticks);
        }

        internal CWork_SqlCeBase()
        { }

        /// <summary>
        /// Exist is set true only when a row was read; at the end of the rows, or after a logged
        /// error, the new object is returned untouched.
        /// </summary>
        public CWorkData Read(SqlCeDataReader dr)
        {
            CWorkData cd = new CWorkData();
            try
            {
                if (dr.Read())
                {
                    cd.Exist = true;
                    cd.StaffNumber = StaffNumber;
                    cd.Date = new DateTime(DllShare.CFunction.ObjectToLong(dr["Date"]));
                    // DayOfWeek is stored as its integer value, from Sunday 0 through Saturday 6.
                    cd.DayOfWeek = (DayOfWeek)DllShare.CFunction.ObjectToInt(dr["DayOfWeek"]);
                    cd.Division = DllShare.CFunction.ObjectToString(dr["Division"]);
                    cd.UserName = DllShare.CFunction.ObjectToString(dr["UserName"]);
                    cd.UserType = DllShare.CFunction.ObjectToString(dr["UserType"]);
                    cd.StartCardTime = new DateTime(DllShare.CFunction.ObjectToLong(dr["StartCardTime"]));
                    cd.EndCardTime = new DateTime(DllShare.CFunction.ObjectToLong(dr["EndCardTime"]));
                    cd.StartWorkTime = new DateTime(DllShare.CFunction.ObjectToLong(dr["StartWorkTime"]));
                    cd.EndWorkTime = new DateTime(DllShare.CFunction.ObjectToLong(dr["EndWorkTime"]));
                    // Rest ticks go back into a TimeSpan, e.g. one hour is 36000000000 ticks.
                    cd.RestTime = new TimeSpan(DllShare.CFunction.ObjectToLong(dr["RestTime"]));
                    cd.ManualRestTime = DllShare.CFunction.ObjectToBool(dr["ManualRestTime"]);
                }
            }
            catch (Exception e)
            {
                DllShare.CSystemLog.WriteMessage("CWork_DBT_SqlCe.Read() : " + e.Message);
            }
            return (cd);
        }

        /// <summary>
        /// Reads at most one row; on an exception it returns a new CWorkData, so callers test Exist
        /// rather than null.
        /// </summary>
        private CWorkData LoadBySt(string st)
        {
            lock (Semapho)
            {
                try
                {
                    using (SqlCeDataReader dr = CmdExecuteReader(st))
                    {
                        return Read(dr);
                    }
                }
                catch (Exception e)
                {
                    DllShare.CSystemLog.WriteMessage("CWork_DBT_SqlCe.LoadBySt(): " + st + e.Message);
                    return (new CWorkData());
                }
            }
        }

        /// <summary>
        /// 条件を入れて読みこむ
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        public List<CWorkData> Reads(string st)
        {
            // Here st is a whole SELECT statement, not a condition; rows read before an exception
            // are still returned.
            lock (Semapho)
            {
                List<CWorkData> works = new List<CWorkData>();
                try
                {
                    using (SqlCeDataReader dr = CmdExecuteReader(st))
                        while (true)
                        {
                            CWorkData cd = Read(dr);
                            if (cd.Exist == false) break;
                            works.Add(cd);
                        }
                }
                catch (Exception e)
                {
                    DllShare.CSystemLog.WriteMessage("CWork_DBT_SqlCe.Reads() : " + e.Message);
                }
                return (works);
            }
        }

        /// <summary>
        /// Selects the half-open range from the first tick of Date's month up to the first tick of
        /// the next month, ordered by date.
        /// </summary>
        public List<CWorkData> ReadByMonth(DateTime Date)
        {

            long start = new DateTime(Date.Year, Date.Month, 1).Ticks;
            long next;
            // December needs its own case because new DateTime(year, 13, 1) throws; for month 12
            // of year Y, the upper bound is January 1 of Y+1.
            if (Date.Month == 12)
            {
                next = new DateTime(Date.Year + 1, 1, 1).Ticks;
            }
            else
            {
                next = new DateTime(Date.Year, Date.Month + 1, 1).Ticks;
            }
            string st = string.Format("SELECT * FROM Work WHERE Date >= {0} AND Date < {1} ORDER BY Date", start, next);
            return (Reads(st));
        }

        /// <summary>
        /// アクセサ
        /// </summary>
        public CWorkData LoadData(DateTime Date)
        {
            // Date.Date drops the time of day, so any moment on a day looks up that day's
            // midnight-keyed row.
            string st = string.Format("SELECT * FROM Work WHERE Date = {0}", Date.Date.Ticks);
            return (LoadBySt(st));
        }

        public void Add(CWorkData UD)
        {
            // No existence check is made and Date is not a key in the schema, so calling Add twice
            // for one date stores two rows.
            CmdExecuteNonQuery(GetAddString(UD));
        }

        /// <summary>
        /// アクセサ
        /// </summary>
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
            // One file per staff member, e.g. staff number 12 gives WORK12.sdf under the app data
            // WORK folder.
            return (DllShare.CApp.GetUserAppDataPath() + "\\WORK\\WORK" + StaffNumber.ToString() + ".sdf");
        }

        internal void Work_DBT_Setup()
        {
            // Creates the table with only Date; the other columns go to TableAlter and must keep
            // the names used in the statements above and in Read.
            SQLAction("CREATE TABLE Work (Date nvarchar(255))");
            TableAlter("Work", "Date", "nvarchar(255)");
            TableAlter("Work", "DayOfWeek", "int");
            TableAlter("Work", "Division", "nvarchar(255)");
            TableAlter("Work", "UserName", "nvarchar(255)");
            TableAlter("Work", "UserType", "nvarchar(255)");
            TableAlter("Work", "StartCardTime", "nvarchar(255)");
            TableAlter("Work", "EndCardTime", "nvarchar(255)");
            TableAlter("Work", "StartWorkTime", "nvarchar(255)");
            TableAlter("Work", "EndWorkTime", "nvarchar(255)");
            TableAlter("Work", "RestTime", "nvarchar(255)");
            TableAlter("Work", "ManualRestTime", "int");
        }
    }

}
