/*
 * Tests of the SQLite layer: user records, a month of work times built from card taps, and the
 * daily tap log.
 */
using System;
using System.IO;
using DllShare;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    [Collection("program")]
    public class DataLayerTests
    {
        public DataLayerTests() { TestEnv.Init(); }

        private static CUserData User(string TagID, int StaffNumber, string Name)
        {
            var UD = new CUserData { TagID = TagID, StaffNumber = StaffNumber, UserType = "Default" };
            // The apostrophe in the names used with this helper tests that text reaches the
            // database quoted.
            UD.UserName.Name = Name;
            UD.UserName.Division = "総務";
            return UD;
        }

        [Fact]
        public void UserDatabase_AddsUpdatesLoadsAndDeletes()
        {
            var db = CAction.Action.UserAction.User_DB;
            Assert.Equal(ANSWER_CODE.AddOK, db.Add(User("9001", 901, "O'Brien")));
            // A second user with the same tag ID is refused even though the staff number differs.
            Assert.Equal(ANSWER_CODE.SameTagID, db.Add(User("9001", 902, "Other")));
            var UD = db.LoadData("9001");
            Assert.Equal("O'Brien", UD.UserName.Name);
            UD.UserName.Name = "Changed";
            Assert.Equal(ANSWER_CODE.ChangeOK, db.Update(UD));
            Assert.Equal("Changed", db.LoadByID("9001").UserName.Name);
            // Reads takes the text of a WHERE clause.
            Assert.Single(db.Reads("WHERE StaffNumber = 901"));
            // Nothing stored is not reported as stored: an update of a card not in the table, and
            // an insert that fails because no database is open.
            Assert.Equal(ANSWER_CODE.NULL, db.Update(User("9002", 903, "Missing")));
            // A fresh CUser_SQLite has no database open, so the insert must report DBError.
            Assert.Equal(ANSWER_CODE.DBError, new CUser_SQLite().AddOrChange(User("9003", 904, "No file")));
            db.Delete("9001");
            Assert.Null(db.LoadData("9001"));
            Assert.True(File.Exists(TestEnv.DataPath + "/DATA/User.sqlite"));
        }

        [Fact]
        public void WorkFile_StoresAndReadsAMonth()
        {
            var UD = User("9101", 911, "Work");
            CAction.Action.UserAction.User_DB.Add(UD);
            var day = new DateTime(2026, 11, 3, 8, 30, 0);
            CAction.Action.WorkAction.SetTime(new CReadTagData("9101", day));
            // Two taps nine hours apart on one day must become one record with a start and an end.
            CAction.Action.WorkAction.SetTime(new CReadTagData("9101", day.AddHours(9)));
            using (var view = new CWorkView_SQLite())
            {
                Assert.True(view.Open(911));
                var month = view.ReadByMonth(day);
                var wd = Assert.Single(month);
                Assert.Equal(day, wd.StartCardTime);
                Assert.Equal(day.AddHours(9), wd.EndCardTime);
                // The connection is closed before Dispose runs.
                view.CloseDB();
            }
        }

        [Fact]
        public void DayLog_StoresAndReadsTaps()
        {
            var when = new DateTime(2026, 10, 5, 9, 0, 0);
            var log = new CLog_SQLite();
            log.SetupByDay(when);
            log.Add(new CUserLogData(new CReadTagData("unknown-1", when)));
            // The log is closed before GetUserLogList reads the same day's database.
            log.CloseDB();
            var taps = CAction.Action.LogAction.GetUserLogList(when);
            var tap = Assert.Single(taps);
            Assert.Equal("unknown-1", tap.TagID);
            // A tag that belongs to no user is stored with staff number 0.
            Assert.Equal(0, tap.StaffNumber);
            // The next day's log holds no taps, which shows that each day has its own store.
            Assert.Empty(CAction.Action.LogAction.GetUserLogList(when.AddDays(1)));
        }
    }
}
