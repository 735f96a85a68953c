using System;
using System.IO;
using System.Text;
using パソリタイムカード;
using Xunit;

namespace Tests
{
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
            Assert.Equal(2 + 30 + 1, Lines.Length);
            Assert.Equal("Sheet,総務", Lines[0]);
            Assert.Equal("日付,曜日,カード出社,カード退社,編集有,出社時刻,退社時刻,休憩時間,勤務時間,残業時間", Lines[1]);
            Assert.Equal("1,火,8 : 30,17 : 45,,8 : 30,17 : 45,1 : 00,8 : 15,1 : 15", Lines[2]);
            Assert.Equal("4,金,,,,,,,,", Lines[5]);
            Assert.Equal(",,,,,,,計,26 : 15,5 : 15", Lines[32]);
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

            Assert.Equal(TimeSpan.Zero, wd.RestTime);
            Assert.Equal(TimeSpan.FromHours(8), wd.WorkTime);
            Assert.Equal(TimeSpan.FromHours(1), wd.WorkOverTime);
        }
    }
}
