/*
 * Tests what a card tap does. Tap makes sure the shared main form exists and then hands a tag read
 * to CAction.Action.OnReadTag. The tests check the day log, the form's label and grid, and the
 * month's work records read through CWorkView_SQLite. Tag IDs differ per test because the data
 * folder and user DB persist across the tests in the process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    [Collection("program")]
    public class ReaderTests
    {
        public ReaderTests() { TestEnv.Init(); }

        // CMainForm makes its own CAction; the one TestEnv set up is put back.
        private static CMainForm MainForm()
        {
            // The form is built once and kept in the static MainForm, so later tests reuse it
            // together with its grid contents.
            if (CMainForm.MainForm == null)
            {
                var Action = CAction.Action;
                CMainForm.MainForm = new CMainForm();
                CAction.Action = Action;
            }
            return CMainForm.MainForm;
        }

        private static string Shown(string Name) => MainForm().Controls.Find(Name, true)[0].Text;

        private static void AddUser(string TagID, int StaffNumber, string UserType = "Default")
        {
            var UD = new CUserData { TagID = TagID, StaffNumber = StaffNumber, UserType = UserType };
            // Gives staff 701 the name "氏名701", which the first test expects on the L_Name label.
            UD.UserName.Name = "氏名" + StaffNumber;
            UD.UserName.Division = "総務";
            CAction.Action.UserAction.User_DB.Add(UD);
        }

        private static CWorkData[] Month(int StaffNumber, DateTime Date)
        {
            using (var view = new CWorkView_SQLite())
            {
                // Open must succeed for the staff number; the caller gets every work record of the
                // month that contains Date.
                Assert.True(view.Open(StaffNumber));
                var month = view.ReadByMonth(Date).ToArray();
                // Closes the work file before returning so that later taps can write it.
                view.CloseDB();
                return month;
            }
        }

        private static void Tap(string TagID, DateTime When)
        {
            // OnReadTag updates the main form, so the form is created before the first tap.
            MainForm();
            CAction.Action.OnReadTag(new CReadTagData(TagID, When));
        }

        [Fact]
        public void Tap_RegisteredCard_LogsShowsAndKeepsStartMovesEnd()
        {
            AddUser("7001", 701);
            var day = new DateTime(2026, 9, 1, 8, 30, 0);
            Tap("7001", day);
            // The taps fall at 8:30 and 17:30 on the same day: one work record is expected, with
            // the first tap as start and the second as end.
            Tap("7001", day.AddHours(9));

            Assert.Equal("氏名701", Shown("L_Name"));
            // Each day's taps go to a log file named LOG plus the tap date as yyMMdd.
            Assert.True(File.Exists(TestEnv.DataPath + "/LOG/LOG260901.sqlite"));
            var taps = CAction.Action.LogAction.GetUserLogList(day);
            Assert.Equal(2, taps.Count(t => t.TagID == "7001" && t.StaffNumber == 701));
            var wd = Assert.Single(Month(701, day));
            Assert.Equal(day, wd.StartCardTime);
            Assert.Equal(day.AddHours(9), wd.EndCardTime);
        }

        [Fact]
        public void Tap_ChimeFileMissing_TapIsStillLogged()
        {
            CAction.MainViewData.CardDetectChime = true;
            CAction.MainViewData.CardDetectChimeFile = "/nonexistent/chime.wav";
            try
            {
                var day = new DateTime(2026, 9, 4, 9, 0, 0);
                Tap("7003", day);
                System.Threading.Thread.Sleep(500);
                Assert.Single(CAction.Action.LogAction.GetUserLogList(day), t => t.TagID == "7003");
            }
            finally
            {
                // Only the flag is reset; the missing file path stays but is unused while the
                // chime is off.
                CAction.MainViewData.CardDetectChime = false;
            }
        }

        [Fact]
        public void Tap_TodayListDropsRowsOlderThanADay()
        {
            // One tap two days ago and one now; the grid is expected to keep only the row read
            // within the last day.
            Tap("7004", DateTime.Now.AddDays(-2));
            Tap("7004", DateTime.Now);
            var Grid = (DataGridView)MainForm().Controls.Find("DGB_履歴データ", true)[0];
            var Row = Assert.Single(Grid.Rows.Cast<DataGridViewRow>());
            Assert.True(((CUserLogData)Row.Cells["C_Object"].Value).ReadTime > DateTime.Now.AddDays(-1));
        }

        [Fact]
        public void Tap_UserTypeDeleted_IsLoggedWithoutShift()
        {
            // A tap at 1:00 by a user of the "削除済み" type is logged and recorded for that calendar
            // day, with no shift rule applied.
            AddUser("7006", 706, "削除済み");
            var day = new DateTime(2026, 9, 6, 1, 0, 0);
            Tap("7006", day);
            Assert.Single(CAction.Action.LogAction.GetUserLogList(day), t => t.TagID == "7006");
            Assert.Equal(day.Date, Assert.Single(Month(706, day)).Date);
        }

        [Fact]
        public void Tap_UnregisteredCard_LogsStaffZeroWithoutWorkFile()
        {
            var day = new DateTime(2026, 9, 2, 9, 0, 0);
            // Counts the work files first, so that the test can show the unregistered tap creates
            // none.
            int works = Directory.GetFiles(TestEnv.DataPath + "/WORK").Length;
            Tap("7999", day);

            Assert.Equal("未登録カード", Shown("L_Name"));
            var tap = Assert.Single(CAction.Action.LogAction.GetUserLogList(day), t => t.TagID == "7999");
            // A tap by an unknown card is logged with staff number 0.
            Assert.Equal(0, tap.StaffNumber);
            Assert.Equal(works, Directory.GetFiles(TestEnv.DataPath + "/WORK").Length);
        }

        [Fact]
        public void Tap_BeforeSeparateTime_CountsToThePreviousDay()
        {
            // With SeparateTime 5:00, the taps at 2:00 and 4:00 the next morning (evening plus 4
            // and 6 hours) fall before the cut-off and count toward the evening's date.
            var Night = new CUserTypeData { UserTypeName = "夜勤", SeparateTime = new TimeSpan(5, 0, 0) };
            CAction.Action.UserAction.UserTypeAction.UTDList.Add(Night);
            AddUser("7002", 702, "夜勤");
            var evening = new DateTime(2026, 9, 3, 22, 0, 0);
            Tap("7002", evening.AddHours(4));
            Tap("7002", evening.AddHours(6));

            var wd = Assert.Single(Month(702, evening));
            Assert.Equal(evening.Date, wd.Date);
            Assert.Equal(evening.AddHours(4), wd.StartCardTime);
            Assert.Equal(evening.AddHours(6), wd.EndCardTime);
        }

        [Fact]
        public void CardIdDialog_TakesOneCardThenTapsAreLoggedAgain()
        {
            var day = new DateTime(2026, 9, 5, 9, 0, 0);
            // The registration dialog the card opens is cancelled as soon as it shows.
            using (var Cancel = new Timer { Interval = 100 })
            using (new CカードID入力())
            {
                // A Windows Forms timer ticks only through a message loop, so this runs while the
                // registration dialog opened by the tap is showing.
                Cancel.Tick += (s, e) => Application.OpenForms.OfType<Cユーザデータ登録>().FirstOrDefault()?.Close();
                Cancel.Start();
                Tap("7101", day);
            }
            // After the dialog is disposed, no card ID is left pending.
            Assert.Null(CカードID入力.カードID読込);
            Assert.Empty(CAction.Action.LogAction.GetUserLogList(day));

            // Once the dialog is gone, the same card is logged as usual.
            Tap("7101", day);
            Assert.Single(CAction.Action.LogAction.GetUserLogList(day));
        }
    }
}
