/*
 * Builds the rows of one user's month, shared by the CSV export and the print. Stored days are
 * read from the user's SQLite work view into slots by day. Every day of the month then gets a row,
 * using an empty record where none was stored. The work and overtime of all days are summed into a
 * final 計 row.
 */
using DllShare;
using System;
using System.Collections.Generic;

namespace パソリタイムカード
{
    /// <summary>
    /// 勤務表の一か月分 (ファイル出力と印刷で共用)
    /// </summary>
    internal static class CWorkMonth
    {
        internal static readonly string[] Titles = { "日付", "曜日", "カード出社", "カード退社", "編集有", "出社時刻", "退社時刻", "休憩時間", "勤務時間", "残業時間" };

        /// <summary>
        /// The day rows of the month followed by the 計 row, as C勤務表 shows them.
        /// </summary>
        internal static List<string[]> GetRows(CUserData UD, DateTime ViewDate)
        {
            // One slot per possible day, indexed by day − 1, and months shorter than 31 days leave
            // the tail unused.
            CWorkData[] WorkDataArray = new CWorkData[31];
            using (CWorkView_SQLite View_DB = new CWorkView_SQLite())
            {
                // If the database cannot be opened, every day is treated as having no record.
                if (View_DB.Open(UD.StaffNumber))
                {
                    foreach (CWorkData wd in View_DB.ReadByMonth(ViewDate))
                    {
                        // A later record for the same day replaces an earlier one.
                        WorkDataArray[wd.Date.Day - 1] = wd;
                    }
                    View_DB.CloseDB();
                }
            }

            List<string[]> Rows = new List<string[]>();
            TimeSpan WorkTimeSum = new TimeSpan(0);
            TimeSpan WorkOverTimeSum = new TimeSpan(0);
            for (int i = 0; i < DateTime.DaysInMonth(ViewDate.Year, ViewDate.Month); i++)
            {
                // A missing day gets a fresh record, so its row shows only its date and weekday,
                // e.g. "4,金,,,,,,,,".
                CWorkData wd = WorkDataArray[i] ?? new CWorkData(ViewDate.Year, ViewDate.Month, i + 1, UD);
                wd.GetWorkTime();
                string StCardStartTime = CWorkData.GetTimeString(wd.StartCardTime, wd.Date);
                string StCardEndTime = CWorkData.GetTimeString(wd.EndCardTime, wd.Date);
                string StStartTime = CWorkData.GetTimeString(wd.StartWorkTime, wd.Date);
                string StEndTime = CWorkData.GetTimeString(wd.EndWorkTime, wd.Date);
                Rows.Add(new string[] {
                    (i + 1).ToString(),
                    CWorkData.GetDayOfWeekSt(wd.DayOfWeek),
                    StCardStartTime,
                    StCardEndTime,
                    CFunction.Getマル((StCardStartTime != StStartTime) | (StCardEndTime != StEndTime) | wd.ManualRestTime),
                    StStartTime,
                    StEndTime,
                    CWorkData.GetTimeString(wd.RestTime),
                    CWorkData.GetTimeString(wd.WorkTime),
                    CWorkData.GetTimeString(wd.WorkOverTime) });
                WorkTimeSum += wd.WorkTime;
                WorkOverTimeSum += wd.WorkOverTime;
            }
            // 計 sits under 休憩時間 so the two sums line up under 勤務時間 and 残業時間, e.g. 26 : 15 and 5 :
            // 15 in the test.
            Rows.Add(new string[] { "", "", "", "", "", "", "", "計", CWorkData.GetTimeString(WorkTimeSum), CWorkData.GetTimeString(WorkOverTimeSum) });
            return (Rows);
        }
    }
}
