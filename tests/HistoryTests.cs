/*
 * Tests the card history window, log pruning on a day change and the automatic backup. Tap
 * registers a user and writes one tap into that day's SQLite log, opening and closing it each
 * time. The backup tests set the static CDataSave.DataSaveSet, poll for files that appear later,
 * and reset the settings in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    [Collection("program")]
    public class HistoryTests
    {
        public HistoryTests() { TestEnv.Init(); }

        private static void Tap(string TagID, int StaffNumber, string Division, string Name, DateTime When)
        {
            var UD = new CUserData { TagID = TagID, StaffNumber = StaffNumber, UserType = "Default" };
            UD.UserName.Division = Division;
            UD.UserName.Name = Name;
            CAction.Action.UserAction.User_DB.Add(UD);
            var log = new CLog_SQLite();
            log.SetupByDay(When);
            log.Add(new CUserLogData(new CReadTagData(TagID, When)));
            log.CloseDB();
        }

        [Fact]
        public void CardHistory_SearchesFilterTheDayAndKeepThroughADateChange()
        {
            var day = new DateTime(2026, 9, 7, 9, 0, 0);
            // Staff numbers 931 and 9310 differ only by a trailing digit, so the number search at
            // the end must match the whole number: "931" is expected to find only Tanaka.
            Tap("9301", 931, "Sales", "Tanaka", day);
            Tap("9302", 9310, "sales support", "Suzuki", day.AddMinutes(1));
            Tap("9303", 933, "Office", "Sato Jiro", day.AddMinutes(2));
            // Only Sato Jiro and Suzuki tap on the next day, which later tests whether a filter
            // survives the date change.
            Tap("9303", 933, "Office", "Sato Jiro", day.AddDays(1));
            Tap("9302", 9310, "sales support", "Suzuki", day.AddDays(1).AddMinutes(1));

            using (var form = new Cカード履歴(false))
            {
                // Searches nested controls; Single throws if the name is missing or appears twice.
                Control Find(string name) => form.Controls.Find(name, true).Single();
                // Reads one column from every grid row, in display order.
                string[] Shown(string column) => ((DataGridView)Find("DGB_履歴データ")).Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[column].Value.ToString()).ToArray();
                void Search(string box, string text, string button)
                {
                    Find(box).Text = text;
                    ((Button)Find(button)).PerformClick();
                }

                form.Show();
                // Lets the form's pending load and paint messages run before the date picker is
                // changed.
                Application.DoEvents();
                ((DateTimePicker)Find("DTP_Date")).Value = day.Date;
                Assert.Equal(3, Shown("C_名称").Length);

                Search("TB_検索ユーザ番号", "931", "B_検索ユーザ番号");
                Assert.Equal(new[] { "Tanaka" }, Shown("C_名称"));
                // Lower-case "JIRO" is expected to find "Sato Jiro", so the name search ignores
                // case and matches part of a name.
                Search("TB_検索名前", "JIRO", "B_検索名前");
                Assert.Equal(new[] { "Sato Jiro" }, Shown("C_名称"));
                // "sales" is expected to match both "Sales" and "sales support", so the division
                // search also ignores case and matches part of a name.
                Search("TB_検索所属", "sales", "B_検索所属");
                Assert.Equal(new[] { "Sales", "sales support" }, Shown("C_Division"));

                ((DateTimePicker)Find("DTP_Date")).Value = day.Date.AddDays(1);
                // On the next day the division filter still holds: Sato Jiro (Office) is hidden
                // and only Suzuki (sales support) remains.
                Assert.Equal(new[] { "Suzuki" }, Shown("C_名称"));
                ((Button)Find("B_全表示")).PerformClick();
                Assert.Equal(new[] { "Sato Jiro", "Suzuki" }, Shown("C_名称"));
            }
        }

        [Fact]
        public void DayChange_KeepsLogsOfTheLastYear_InDataAndAutoBackup()
        {
            string Destination = Path.Combine(Path.GetTempPath(), "history-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Destination + "/LOG");
            // Counted from the day passed to Setup, LOG251231 is 366 days back and is expected to
            // be deleted, LOG260102 is 364 days back and is kept, and LOG261231 is the day before.
            foreach (var Name in new[] { "LOG261231", "LOG260102", "LOG251231" }) File.WriteAllText(TestEnv.DataPath + "/LOG/" + Name + ".sqlite", "");
            // The backup's cleanup counts from the clock, the data folder's from the day opened.
            string Old = Destination + "/LOG/LOG" + DateTime.Now.AddDays(-366).ToString("yyMMdd") + ".sqlite";
            string Young = Destination + "/LOG/LOG" + DateTime.Now.AddDays(-364).ToString("yyMMdd") + ".sqlite";
            File.WriteAllText(Old, "");
            File.WriteAllText(Young, "");
            // Enables automatic backup of history files only, into the fresh destination folder.
            CDataSave.DataSaveSet = new CDataSaveSet { AutoSave = true, 履歴ファイル_Auto = true, AutoDestination = Destination };
            var LogAction = new CLogAction();
            try
            {
                LogAction.Setup(new DateTime(2027, 1, 1, 0, 0, 5));
                // Polls for up to 100 × 100 ms = 10 s until the old log is gone and the new day's
                // log has reached the backup; the asserts below decide success either way.
                for (int i = 0; i < 100 && (File.Exists(TestEnv.DataPath + "/LOG/LOG251231.sqlite") || !File.Exists(Destination + "/LOG/LOG270101.sqlite")); i++) Thread.Sleep(100);
                Assert.False(File.Exists(TestEnv.DataPath + "/LOG/LOG251231.sqlite"));
                Assert.True(File.Exists(TestEnv.DataPath + "/LOG/LOG261231.sqlite"));
                Assert.True(File.Exists(TestEnv.DataPath + "/LOG/LOG260102.sqlite"));
                Assert.False(File.Exists(Old));
                Assert.True(File.Exists(Young));
            }
            finally
            {
                // Setup opened the new day's log; closing it releases the file.
                LogAction.Log_DB.CloseDB();
                // Resets the static settings so later tests do not back up automatically.
                CDataSave.DataSaveSet = new CDataSaveSet();
            }
        }

        [Fact]
        public void AutoBackup_CopiesUserDatabaseAndPictures()
        {
            string Destination = Path.Combine(Path.GetTempPath(), "history-auto-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(TestEnv.DataPath + "/Picture");
            File.WriteAllText(TestEnv.DataPath + "/Picture/931.jpg", "photo");
            CDataSave.DataSaveSet = new CDataSaveSet { AutoSave = true, ユーザデータ_Auto = true, AutoDestination = Destination };
            try
            {
                CDataSave.AutoSaveAction(false);
                // Waits up to 10 s for the copied photo to appear.
                for (int i = 0; i < 100 && !File.Exists(Destination + "/Picture/931.jpg"); i++) Thread.Sleep(100);
                Assert.Equal(File.ReadAllBytes(TestEnv.DataPath + "/DATA/User.sqlite"), File.ReadAllBytes(Destination + "/DATA/User.sqlite"));
                Assert.Equal("photo", File.ReadAllText(Destination + "/Picture/931.jpg"));

                // A locked file is reported; a folder that does not exist yet is not.
                using (new FileStream(TestEnv.DataPath + "/Picture/931.jpg", FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    // A source file opened with FileShare.None cannot be read, and FileCopy is
                    // expected to return a non-null report.
                    Assert.NotNull(CDataSaveAction.FileCopy(new List<CFileDirs> { new CFileDirs(TestEnv.DataPath + "/Picture", Destination + "/Locked", null) }));
                }
                // A missing source folder is expected to give null, like a copy with nothing to
                // report.
                Assert.Null(CDataSaveAction.FileCopy(new List<CFileDirs> { new CFileDirs(TestEnv.DataPath + "/NoFolder", Destination + "/Locked", null) }));
            }
            finally
            {
                CDataSave.DataSaveSet = new CDataSaveSet();
            }
        }
    }
}
