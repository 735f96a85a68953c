/*
 * Holds one staff member's record for one day, with helpers that turn its times into text and into
 * worked and overtime spans. Times are full DateTime values measured from Date, and new
 * DateTime(2000, 1, 1) marks a time that was never set, which the GetTimeString overloads print as
 * an empty string. GetWorkTime trims the start and end against the user type's breaks, works out
 * the rest time and derives WorkTime and WorkOverTime.
 */
using System;
using DllShare;
using System.Windows.Forms;

namespace パソリタイムカード
{
    public class CWorkData
    {
        internal bool Exist;

        internal DateTime Date;
        internal DayOfWeek DayOfWeek;
        internal int StaffNumber;
        internal string Division;
        internal string UserName;
        internal string UserType;
        internal DateTime StartCardTime = new DateTime(2000, 1, 1);
        internal DateTime EndCardTime = new DateTime(2000, 1, 1);
        internal DateTime StartWorkTime = new DateTime(2000, 1, 1);
        internal DateTime EndWorkTime = new DateTime(2000, 1, 1);
        /// <summary>
        /// Typed in by the user when ManualRestTime is true; otherwise GetWorkTime recalculates it
        /// from the breaks.
        /// </summary>
        internal TimeSpan RestTime = new TimeSpan();
        internal bool ManualRestTime = false;
        internal TimeSpan WorkTime;
        internal TimeSpan WorkOverTime;

        internal CWorkData()
        {
        }

        internal CWorkData(int Year, int Month, int Day, CUserData UserData)
        {
            DateTime Time = new DateTime(Year, Month, Day);

            Exist = false;
            Date = Time.Date;
            DayOfWeek = Time.DayOfWeek;
            StaffNumber = UserData.StaffNumber;
            Division = UserData.UserName.Division;
            UserName = UserData.UserName.Name;
            UserType = UserData.UserType;
        }

        internal CWorkData(CReadTagData ReadTagData)
        {
            Exist = true;
            Date = ReadTagData.ReadTimeShift.Date;
            DayOfWeek = ReadTagData.ReadTimeShift.DayOfWeek;
            StaffNumber = ReadTagData.UserData.StaffNumber;
            Division = ReadTagData.UserData.UserName.Division;
            UserName = ReadTagData.UserData.UserName.Name;
            // A new record starts with its start equal to its end, so its span stays zero until a
            // later read moves the end.
            StartCardTime = StartWorkTime = EndCardTime = EndWorkTime = ReadTagData.ReadTime;
            UserType = ReadTagData.UserData.UserType;
        }

        internal static string GetTimeString(DateTime Time, DateTime Date)
        {
            string st = "";
            // Hours are counted from Date, so a time one day and 1 h 30 min after Date prints as
            // '25 : 30'.
            if (Time != new DateTime(2000,1,1))
            {
                st = GetTimeString(Time - Date);
            }
            return (st);
        }

        internal static string GetTimeString(DateTime Time)
        {
            string st = "";
            if (Time != new DateTime(2000, 1, 1))
            {
                st = Time.ToString("H : mm");
            }
            return (st);
        }

        internal static string GetTimeString(TimeSpan Time)
        {
            string st = "";
            if (Time != TimeSpan.Zero)
            {
                // TotalHours keeps whole days in the hour figure and minutes are padded to two
                // digits, so 26 h 5 min prints '26 : 05'; a zero span prints empty.
                st = ((int)Time.TotalHours).ToString() + " : " + Time.Minutes.ToString("D2");
            }
            return (st);
        }

        internal void GetWorkTime()
        {
            CUserTypeData UserType = CAction.Action.UserAction.UserTypeAction.GetUserType(this.UserType);
            DateTime StartTime = StartWorkTime;
            DateTime EndTime = EndWorkTime;
            if (UserType != null)
            {
                foreach (var BreakTime in UserType.BreakTime)
                {
                    CTodayTimeSpan Time = new CTodayTimeSpan(BreakTime, Date);
                    if (BreakTime.Exist)
                    {
                        // A start or end strictly inside a break is moved to that break's edge, so
                        // time inside a break never counts: a start at 12:30 with a 12:00 to 13:00
                        // break becomes 13:00.
                        if (StartTime > Time.Start && StartTime < Time.End)
                            StartTime = Time.End;
                        if (EndTime > Time.Start && EndTime < Time.End)
                            EndTime = Time.Start;
                    }
                }
                if (!ManualRestTime)
                {
                    RestTime = new TimeSpan();
                    foreach (var BreakTime in UserType.BreakTime)
                    {
                        CTodayTimeSpan Time = new CTodayTimeSpan(BreakTime, Date);
                        if (BreakTime.Exist)
                        {
                            // Only breaks lying wholly between the trimmed start and end add to
                            // RestTime. For example, 8:50 to 17:30 with a 12:00 to 13:00 break
                            // gives 1 h of rest and 7 h 40 min of work.
                            if (StartTime <= Time.Start && EndTime >= Time.End)
                            {
                                RestTime += Time.End - Time.Start;
                            }
                        }
                    }
                }

                WorkTime = EndTime - StartTime - RestTime;
                // A negative result, such as an end before the start, is clamped to zero.
                if (WorkTime < new TimeSpan(0, 0, 0))
                    WorkTime = new TimeSpan(0, 0, 0);
                // Overtime is whatever goes past the user type's standard span; with a 7 h 30 min
                // span, 7 h 40 min of work gives 10 min.
                if (WorkTime > UserType.WorkTime.Span)
                    WorkOverTime = WorkTime - UserType.WorkTime.Span;
                else
                    WorkOverTime = new TimeSpan(0, 0, 0);
            }
            else
            {
                // Without a user type, no break is taken off, RestTime is left unchanged and no
                // overtime is counted.
                WorkTime = EndTime - StartTime;
                WorkOverTime = new TimeSpan(0, 0, 0);
            }
        }

        internal static string GetDayOfWeekSt(DayOfWeek Day)
        {
            string st;
            switch (Day)
            {
                case DayOfWeek.Sunday:
                    st = "日"; break;
                case DayOfWeek.Monday:
                    st = "月"; break;
                case DayOfWeek.Tuesday:
                    st = "火"; break;
                case DayOfWeek.Wednesday:
                    st = "水"; break;
                case DayOfWeek.Thursday:
                    st = "木"; break;
                case DayOfWeek.Friday:
                    st = "金"; break;
                case DayOfWeek.Saturday:
                    st = "土"; break;
                default:
                    st = ""; break;
            }
            return (st);
        }
    }
}
