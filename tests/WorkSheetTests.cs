/*
 * Tests for the monthly work sheet: the CSV export, adding a day through the sheet's time editor,
 * and the work-time rule for a start inside a break. Each test resets the environment through
 * TestEnv.Init, registers a card user in the user database and feeds it card taps through the work
 * action. It then checks the written file or the stored record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in the "program" collection do not run in parallel with each other, which matters
    /// because they share the static CAction state and its user database.
    /// </summary>
    [Collection("program")]
    public class WorkSheetTests
    {
        public WorkSheetTests() { TestEnv.Init(); }

        private static CUserData User(string TagID, int StaffNumber)
        {
            var UD = new CUserData { TagID = TagID, StaffNumber = StaffNumber, UserType = "Default" };
            UD.UserName.Name = "Sheet";
            UD.UserName.Division = "総務";
            CAction.Action.UserAction.User_DB.Add(UD);
            return UD;
        }

        /// <summary>
        /// Two taps on the same card, start then end, which the work action records as that day's
        /// card start and end times.
        /// </summary>
        private static void Taps(string TagID, DateTime Start, DateTime End)
        {
            CAction.Action.WorkAction.SetTime(new CReadTagData(TagID, Start));
            CAction.Action.WorkAction.SetTime(new CReadTagData(TagID, End));
        }

        [Fact]
        public void WorkListOut_WritesTheMonthWithTotalsOverADay()
        {
            var UD = User("9201", 921);
            Taps("9201", new DateTime(2026, 9, 1, 8, 30, 0), new DateTime(2026, 9, 1, 17, 45, 0));
            Taps("9201", new DateTime(2026, 9, 2, 9, 0, 0), new DateTime(2026, 9, 2, 19, 0, 0));
            Taps("9201", new DateTime(2026, 9, 3, 9, 0, 0), new DateTime(2026, 9, 3, 19, 0, 0));
            string Name = Path.GetTempFileName();

            CWorkListOut.FileWrite(Name, UD, new DateTime(2026, 9, 15));

            string[] Lines = File.ReadAllLines(Name, Encoding.Default);
            // One name and division line, one title line, the 30 days of September 2026, and the 計
            // total row.
            Assert.Equal(2 + 30 + 1, Lines.Length);
            Assert.Equal("Sheet,総務", Lines[0]);
            Assert.Equal("日付,曜日,カード出社,カード退社,編集有,出社時刻,退社時刻,休憩時間,勤務時間,残業時間", Lines[1]);
            Assert.Equal("1,火,8 : 30,17 : 45,,8 : 30,17 : 45,1 : 00,8 : 15,1 : 15", Lines[2]);
            // Index 5 holds day 4 (2 header lines + 4 − 1), a day without taps, so it keeps only
            // its date and weekday.
            Assert.Equal("4,金,,,,,,,,", Lines[5]);
            // Totals of the three days: work 8:15 + 9:00 + 9:00 = 26:15, and overtime 1:15 + 2:00
            // + 2:00 = 5:15.
            Assert.Equal(",,,,,,,計,26 : 15,5 : 15", Lines[32]);
        }

        [Fact]
        public void WorkSheet_DayWithoutRecordEditedAfterACancelIsAdded()
        {
            var UD = User("9203", 923);
            // The time editor is cancelled the first time and confirmed the second.
            var Answers = new Queue<bool>(new[] { false, true });
            using (var Sheet = new C勤務表(UD))
            using (var Editor = new Timer { Interval = 200 })
            {
                // Polls every 200 ms for an open time editor and answers it with the next queued
                // value: false closes it, and true presses its OK button.
                Editor.Tick += (s, e) =>
                {
                    var Edit = Application.OpenForms.OfType<CTimeModify>().FirstOrDefault();
                    if (Edit == null) return;
                    if (Answers.Dequeue()) ((Button)Edit.Controls.Find("B_OK", true)[0]).PerformClick(); else Edit.Close();
                };
                Sheet.Show();
                Editor.Start();
                // The private double-click handler is invoked directly on cell (0, 0), the first
                // day's row, once for each queued answer.
                var DoubleClick = typeof(C勤務表).GetMethod("DGB_登録データ_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                DoubleClick.Invoke(Sheet, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                DoubleClick.Invoke(Sheet, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
            }
            using (var View = new CWorkView_SQLite())
            {
                Assert.True(View.Open(923));
                // Only the confirmed edit is stored, so the month holds exactly one record, dated
                // the first of the current month.
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), Assert.Single(View.ReadByMonth(DateTime.Now)).Date);
                View.CloseDB();
            }
        }

        [Fact]
        public void WorkTime_StartInsideABreakMovesToItsEndAndTakesNoRest()
        {
            var wd = new CWorkData(2026, 9, 10, User("9202", 922))
            {
                StartWorkTime = new DateTime(2026, 9, 10, 12, 30, 0),
                EndWorkTime = new DateTime(2026, 9, 10, 21, 0, 0)
            };

            wd.GetWorkTime();

            // 12:30 falls inside a break, so the start moves to 13:00, and 13:00 to 21:00 gives 8
            // hours of work with no rest, 1 hour of it overtime.
            Assert.Equal(TimeSpan.Zero, wd.RestTime);
            Assert.Equal(TimeSpan.FromHours(8), wd.WorkTime);
            Assert.Equal(TimeSpan.FromHours(1), wd.WorkOverTime);
        }
    }
}
