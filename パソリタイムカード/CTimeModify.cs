/*
 * Lets a user edit one day's start, end and rest time for a CWorkData object passed in by the
 * caller. The constructor copies the record into the hour and minute boxes, and the OK handler
 * writes the boxes back into that same object, so the caller's reference holds the edits once the
 * dialog returns OK. The standard-hours button only refills the boxes from the user type, and the
 * check box only enables or disables the rest picker.
 */
using System;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
    public partial class CTimeModify : Form
    {
        readonly CWorkData WD;

        public CTimeModify(CWorkData _WD)
        {
            InitializeComponent();
            
            WD = _WD;
            // Card times are shown only when their time of day is not midnight, and GetTimeString
            // counts hours from Date, so a card read at 01:15 the next day reads '25 : 15'.
            if (WD.StartCardTime.TimeOfDay != TimeSpan.Zero) L_CardStartTime.Text = CWorkData.GetTimeString(WD.StartCardTime, WD.Date);
            if (WD.EndCardTime.TimeOfDay != TimeSpan.Zero) L_CardEndTime.Text = CWorkData.GetTimeString(WD.EndCardTime, WD.Date);

            try
            {
                // Hours are counted from Date rather than taken from Hour, so a time past midnight
                // keeps its day offset. A time before Date, such as the never-set marker, gives a
                // negative hour, which the spinner rejects by throwing, and the catch then leaves
                // this and all later boxes at their defaults.
                NUD_StartTime_H.Value = (int)(WD.StartWorkTime - WD.Date).TotalHours;
                NUD_StartTime_M.Value = WD.StartWorkTime.Minute;
                NUD_EndTime_H.Value = (int)(WD.EndWorkTime - WD.Date).TotalHours;
                NUD_EndTime_M.Value = WD.EndWorkTime.Minute;
            }
            catch
            {
            }

            DTP_RestTime.Enabled = CB_休憩手動入力.Checked = WD.ManualRestTime;
            // The rest span rides on a fixed base day so B_OK_Click can read it back through
            // TimeOfDay.
            DTP_RestTime.Value = new DateTime(2000, 1, 1) + WD.RestTime;
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // A checked delete box leaves the time at Date itself, midnight; otherwise 25 hours
            // and 10 minutes give Date plus one day, 1:10.
            WD.StartWorkTime = WD.Date;
            if (!CB_StartTimeOff.Checked) WD.StartWorkTime += new TimeSpan(CFunction.ObjectToInt(NUD_StartTime_H.Value), CFunction.ObjectToInt(NUD_StartTime_M.Value), 0);
            WD.EndWorkTime = WD.Date;
            if (!CB_EndTimeOff.Checked) WD.EndWorkTime += new TimeSpan(CFunction.ObjectToInt(NUD_EndTime_H.Value), CFunction.ObjectToInt(NUD_EndTime_M.Value), 0);
            
            WD.ManualRestTime = CB_休憩手動入力.Checked;
            // With manual entry off, RestTime keeps its old value here; GetWorkTime recalculates
            // it whenever ManualRestTime is false.
            if (WD.ManualRestTime) WD.RestTime = DTP_RestTime.Value.TimeOfDay;
        }

        private void B_定時勤務_Click(object sender, EventArgs e)
        {
            CUserTypeData UserType = CAction.Action.UserAction.UserTypeAction.GetUserType(WD.UserType);
            // The type may have been deleted or renamed since the record was made.
            if (UserType == null)
            {
                MessageBox.Show("ユーザタイプが見つかりません。");
                return;
            }
            // TimeSpan.Hours is only the hour part, so any whole days in the user type's times are
            // dropped.
            NUD_StartTime_H.Value = UserType.WorkTime.Start.Hours;
            NUD_StartTime_M.Value = UserType.WorkTime.Start.Minutes;
            NUD_EndTime_H.Value = UserType.WorkTime.End.Hours;
            NUD_EndTime_M.Value = UserType.WorkTime.End.Minutes;
            CB_StartTimeOff.Checked = CB_EndTimeOff.Checked = false;
        }

        private void CB_休憩手動入力_CheckedChanged(object sender, EventArgs e)
        {
            DTP_RestTime.Enabled = CB_休憩手動入力.Checked;
        }
    }
}
