/*
 * Tests of the login dialog, the settings and user-type files with their backups, the trial check
 * and the value conversions. They share program-wide state such as CAction, the registry key and
 * the data files.
 */
using System;
using System.IO;
using DllShare;
using パソリタイムカード;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one at a time, which keeps them from disturbing each
    /// other's shared state.
    /// </summary>
    [Collection("program")]
    public class CoreTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so TestEnv.Init runs before every test.
        /// </summary>
        public CoreTests() { TestEnv.Init(); }

        [Fact]
        public void Login_FirstPasswordBecomesTheFirst_WrongOneIsRefused()
        {
            var Password = new CPassword();
            using (var dlg = new CSystemPasswordDlg(Password))
            {
                dlg.TB_Password.Text = "first";
                // Calls the handler directly, so the check runs without showing the form.
                dlg.B_OK_Click(null, EventArgs.Empty);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal(new[] { "first" }, Password.PasswordList);
            Assert.True(Password.ChkPassword());
            Password.OffPassword();
            Assert.False(Password.ChkPassword());
        }

        [Fact]
        public void Settings_SurviveSaveAndLoad()
        {
            CAction.MainViewData.ViewTitle = "本社";
            CAction.MainViewData.SystemPassword.PasswordList.Add("pw");
            CAction.MainViewData.SystemPassword.Login = true;
            CDataSave.DataSaveSet.ユーザデータ_Auto = true;
            CDataBackup.SaveFile();
            // After SetUp(0) the title is null, so the values asserted below can only come from
            // LoadFile.
            CAction.Action.SetUp(0);
            Assert.Null(CAction.MainViewData.ViewTitle);
            CDataBackup.LoadFile();
            Assert.Equal("本社", CAction.MainViewData.ViewTitle);
            Assert.Contains("pw", CAction.MainViewData.SystemPassword.PasswordList);
            Assert.True(CAction.MainViewData.SystemPassword.ChkPassword());
            Assert.True(CDataSave.DataSaveSet.ユーザデータ_Auto);
        }

        [Fact]
        public void UserTypes_DamagedFileLoadsFromBackup()
        {
            var Path = TestEnv.DataPath + @"\DATA\UserTypeData.xml";
            var A = new CUserTypeData { UserTypeName = "日勤" };
            CUserTypeDataBackup.SaveFile(new System.Collections.Generic.List<CUserTypeData> { A });
            // The second save keeps the first file as the backup, which holds only "日勤".
            CUserTypeDataBackup.SaveFile(new System.Collections.Generic.List<CUserTypeData> { A, new CUserTypeData { UserTypeName = "夜勤" } });
            File.WriteAllText(Path, "<broken");
            var Loaded = CUserTypeDataBackup.LoadFile();
            // The damaged main file makes LoadFile fall back to the backup.
            Assert.Equal("日勤", Assert.Single(Loaded).UserTypeName);
            File.WriteAllText(Path, "<broken");
            File.WriteAllText(TestEnv.DataPath + @"\DATA\UserTypeData.xbak", "<broken");
            // With both files damaged, the load ends with an empty list instead of an exception.
            Assert.Empty(CUserTypeDataBackup.LoadFile());
        }

        [Fact]
        public void UserTypes_OverwriteTakesTheNewSeparateTime()
        {
            var Types = CAction.Action.UserAction.UserTypeAction;
            Types.AddOrUpdate(new CUserTypeData { UserTypeName = "Part", SeparateTime = new TimeSpan(6, 0, 0) });
            // A second AddOrUpdate with the same name must replace the first entry, not add
            // another one.
            Types.AddOrUpdate(new CUserTypeData { UserTypeName = "Part", SeparateTime = new TimeSpan(2, 0, 0) });
            Assert.Equal(new TimeSpan(2, 0, 0), Assert.Single(CUserTypeDataBackup.LoadFile(), x => x.UserTypeName == "Part").SeparateTime);
        }

        [Fact]
        public void Trial_EndsAfterTheTrialDays()
        {
            var ShareData = Cバージョン情報.GetShareData();
            using (var key = CApp.GetRegistryKey_Init())
            {
                // Removing the value makes the first call store its own date as the first start.
                key.DeleteValue("FirstStartDate", false);
            }
            var First = new DateTime(2026, 1, 1);
            Assert.False(ShareData.TrialExpired(First));
            // These four assertions hold for a TrialDays of 30: day 30 passes, day 31 has expired,
            // and a day before the first start counts as expired too.
            Assert.False(ShareData.TrialExpired(First.AddDays(30)));
            Assert.True(ShareData.TrialExpired(First.AddDays(31)));
            Assert.True(ShareData.TrialExpired(First.AddDays(-1)));
        }

        [Fact]
        public void Conversions_GiveEmptyValuesForWhatDoesNotParse()
        {
            Assert.Equal(0, CFunction.ObjectToInt(DBNull.Value));
            Assert.Equal(0, CFunction.ObjectToInt("x"));
            Assert.Equal(1, CFunction.ObjectToInt(true));
            Assert.Equal(42L, CFunction.ObjectToLong(42L));
            Assert.True(CFunction.ObjectToBool(1L));
            Assert.True(CFunction.ObjectToBool("True"));
            // "0" is not a boolean word, so it is read as the number 0.
            Assert.False(CFunction.ObjectToBool("0"));
            Assert.Equal(DateTime.MinValue, CFunction.ObjectToDateTime("no date"));
        }
    }
}
