/*
 * Edits a CUserTypeData record: a work period, a lunch break in BreakTime[0], four optional breaks
 * in BreakTime[1] to [4], and a split time in whole hours. Load either keeps the record it was
 * given and locks the name box, or creates a new record when given null. Shown copies the record
 * into the controls and then enables the break editors. OK copies the controls back, calls Setup,
 * asks before overwriting a same-named type (new records only), saves through AddOrUpdate and
 * closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
    public partial class Cユーザタイプ登録 : Form
    {
        /// <summary>
        /// The record every handler reads and writes; it is replaced by a new instance at Load when
        /// the caller passed null.
        /// </summary>
        internal CUserTypeData UserTypeData;
        /// <summary>
        /// Stays false until Shown has filled every control, so ButtonView does nothing when
        /// CheckedChanged fires while Shown sets the check boxes; the call at the end of Shown then
        /// applies the final state once.
        /// </summary>
        bool initok = false;
        /// <summary>
        /// A null UTD means a new type is being registered; a non-null one means an existing type
        /// is being changed under its current name.
        /// </summary>
        internal Cユーザタイプ登録(CUserTypeData UTD)
        {
            InitializeComponent();
            UserTypeData = UTD;
        }

        private void Cユーザータイプ登録_Load(object sender, EventArgs e)
        {
            // Must run before Shown, which reads the record without a null check.
            if(UserTypeData == null)
            {
                UserTypeData = new CUserTypeData();
            }
            else
            {
                TB_タイプ名称.Text = UserTypeData.UserTypeName;
                // A disabled name box marks edit mode; B_OK reads Enabled to decide whether to
                // check for duplicates.
                TB_タイプ名称.Enabled = false;
            }
        }

        private void Cユーザータイプ登録_Shown(object sender, EventArgs e)
        {
            // Hours come from (int)TotalHours and minutes from Minutes, so 9:30 gives 9 and 30;
            // values must fit the designer ranges of 0–23 and 0–59, or assigning Value throws.
            NUD_WorkTimeS_H.Value = (int)UserTypeData.WorkTime.Start.TotalHours;
            NUD_WorkTimeS_M.Value = UserTypeData.WorkTime.Start.Minutes;
            NUD_WorkTimeE_H.Value = (int)UserTypeData.WorkTime.End.TotalHours;
            NUD_WorkTimeE_M.Value = UserTypeData.WorkTime.End.Minutes;
            NUD_LunchTimeS_H.Value = (int)UserTypeData.BreakTime[0].Start.TotalHours;
            NUD_LunchTimeS_M.Value = UserTypeData.BreakTime[0].Start.Minutes;
            NUD_LunchTimeE_H.Value = (int)UserTypeData.BreakTime[0].End.TotalHours;
            NUD_LunchTimeE_M.Value = UserTypeData.BreakTime[0].End.Minutes;
            // Break times are loaded even when Exist is false, so times kept for an unchecked
            // break still appear, greyed out.
            CB_休憩1.Checked = UserTypeData.BreakTime[1].Exist;
            NUD_休憩1S_H.Value = (int)UserTypeData.BreakTime[1].Start.TotalHours;
            NUD_休憩1S_M.Value = UserTypeData.BreakTime[1].Start.Minutes;
            NUD_休憩1E_H.Value = (int)UserTypeData.BreakTime[1].End.TotalHours;
            NUD_休憩1E_M.Value = UserTypeData.BreakTime[1].End.Minutes;
            CB_休憩2.Checked = UserTypeData.BreakTime[2].Exist;
            NUD_休憩2S_H.Value = (int)UserTypeData.BreakTime[2].Start.TotalHours;
            NUD_休憩2S_M.Value = UserTypeData.BreakTime[2].Start.Minutes;
            NUD_休憩2E_H.Value = (int)UserTypeData.BreakTime[2].End.TotalHours;
            NUD_休憩2E_M.Value = UserTypeData.BreakTime[2].End.Minutes;
            CB_休憩3.Checked = UserTypeData.BreakTime[3].Exist;
            NUD_休憩3S_H.Value = (int)UserTypeData.BreakTime[3].Start.TotalHours;
            NUD_休憩3S_M.Value = UserTypeData.BreakTime[3].Start.Minutes;
            NUD_休憩3E_H.Value = (int)UserTypeData.BreakTime[3].End.TotalHours;
            NUD_休憩3E_M.Value = UserTypeData.BreakTime[3].End.Minutes;
            CB_休憩4.Checked = UserTypeData.BreakTime[4].Exist;
            NUD_休憩4S_H.Value = (int)UserTypeData.BreakTime[4].Start.TotalHours;
            NUD_休憩4S_M.Value = UserTypeData.BreakTime[4].Start.Minutes;
            NUD_休憩4E_H.Value = (int)UserTypeData.BreakTime[4].End.TotalHours;
            NUD_休憩4E_M.Value = UserTypeData.BreakTime[4].End.Minutes;
            // Only the Hours part is shown; any minutes in SeparateTime are dropped when the
            // record is saved again.
            NUD_分割時間.Value = UserTypeData.SeparateTime.Hours;

            initok = true;
            ButtonView();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            // An empty name only shows a message, and the dialog stays open.
            if (string.IsNullOrEmpty(TB_タイプ名称.Text))
            {
                MessageBox.Show("タイプ名称が設定されていません。");
            }
            else
            {
                // The record is filled and Setup is called before the lookup, so the lookup uses
                // the typed name.
                GetData();
                UserTypeData.Setup();
                // Only new registrations are checked; in edit mode the name cannot change, so the
                // record simply overwrites its own entry.
                if (TB_タイプ名称.Enabled)
                {
                    if (CAction.Action.UserAction.UserTypeAction.LoadByType(UserTypeData.UserTypeName) != null)
                    {
                        // Answering No returns without saving, but UserTypeData already holds the
                        // edited values.
                        if (MessageBox.Show("同一名称のデータが既に存在します。\nデータを上書きしますか？", "重複データ警告", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                CAction.Action.UserAction.UserTypeAction.AddOrUpdate(UserTypeData);
                // Setting DialogResult closes a modally shown form and hands OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void GetData()
        {
            UserTypeData.UserTypeName = TB_タイプ名称.Text;
            UserTypeData.SeparateTime = new TimeSpan(CFunction.ObjectToInt(NUD_分割時間.Value), 0, 0);
            // Hour and minute boxes combine into one TimeSpan, for example 8 and 45 give 08:45:00.
            UserTypeData.WorkTime.Start = new TimeSpan(CFunction.ObjectToInt(NUD_WorkTimeS_H.Value), CFunction.ObjectToInt(NUD_WorkTimeS_M.Value), 0);
            UserTypeData.WorkTime.End = new TimeSpan(CFunction.ObjectToInt(NUD_WorkTimeE_H.Value), CFunction.ObjectToInt(NUD_WorkTimeE_M.Value), 0);

            UserTypeData.BreakTime[0].Start = new TimeSpan(CFunction.ObjectToInt(NUD_LunchTimeS_H.Value), CFunction.ObjectToInt(NUD_LunchTimeS_M.Value), 0);
            UserTypeData.BreakTime[0].End = new TimeSpan(CFunction.ObjectToInt(NUD_LunchTimeE_H.Value), CFunction.ObjectToInt(NUD_LunchTimeE_M.Value), 0);

            // Exist follows the check box, while the start and end times are saved whether or not
            // it is checked.
            UserTypeData.BreakTime[1].Exist = CB_休憩1.Checked;
            UserTypeData.BreakTime[1].Start = new TimeSpan(CFunction.ObjectToInt(NUD_休憩1S_H.Value), CFunction.ObjectToInt(NUD_休憩1S_M.Value), 0);
            UserTypeData.BreakTime[1].End = new TimeSpan(CFunction.ObjectToInt(NUD_休憩1E_H.Value), CFunction.ObjectToInt(NUD_休憩1E_M.Value), 0);
            UserTypeData.BreakTime[2].Exist = CB_休憩2.Checked;
            UserTypeData.BreakTime[2].Start = new TimeSpan(CFunction.ObjectToInt(NUD_休憩2S_H.Value), CFunction.ObjectToInt(NUD_休憩2S_M.Value), 0);
            UserTypeData.BreakTime[2].End = new TimeSpan(CFunction.ObjectToInt(NUD_休憩2E_H.Value), CFunction.ObjectToInt(NUD_休憩2E_M.Value), 0);
            UserTypeData.BreakTime[3].Exist = CB_休憩3.Checked;
            UserTypeData.BreakTime[3].Start = new TimeSpan(CFunction.ObjectToInt(NUD_休憩3S_H.Value), CFunction.ObjectToInt(NUD_休憩3S_M.Value), 0);
            UserTypeData.BreakTime[3].End = new TimeSpan(CFunction.ObjectToInt(NUD_休憩3E_H.Value), CFunction.ObjectToInt(NUD_休憩3E_M.Value), 0);
            UserTypeData.BreakTime[4].Exist = CB_休憩4.Checked;
            UserTypeData.BreakTime[4].Start = new TimeSpan(CFunction.ObjectToInt(NUD_休憩4S_H.Value), CFunction.ObjectToInt(NUD_休憩4S_M.Value), 0);
            UserTypeData.BreakTime[4].End = new TimeSpan(CFunction.ObjectToInt(NUD_休憩4E_H.Value), CFunction.ObjectToInt(NUD_休憩4E_M.Value), 0);
            UserTypeData.SeparateTime = new TimeSpan(CFunction.ObjectToInt(NUD_分割時間.Value), 0, 0);
        }

        private void ButtonView()
        {
            if (initok)
            {
                // The chained assignment gives all four time boxes of a break the state of that
                // break's check box.
                NUD_休憩1S_H.Enabled = NUD_休憩1S_M.Enabled = NUD_休憩1E_H.Enabled = NUD_休憩1E_M.Enabled = CB_休憩1.Checked;
                NUD_休憩2S_H.Enabled = NUD_休憩2S_M.Enabled = NUD_休憩2E_H.Enabled = NUD_休憩2E_M.Enabled = CB_休憩2.Checked;
                NUD_休憩3S_H.Enabled = NUD_休憩3S_M.Enabled = NUD_休憩3E_H.Enabled = NUD_休憩3E_M.Enabled = CB_休憩3.Checked;
                NUD_休憩4S_H.Enabled = NUD_休憩4S_M.Enabled = NUD_休憩4E_H.Enabled = NUD_休憩4E_M.Enabled = CB_休憩4.Checked;
            }
        }

        private void CB_昼休み_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void CB_休憩1_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void CB_休憩2_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void CB_休憩3_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }

        private void CB_休憩4_CheckedChanged(object sender, EventArgs e)
        {
            ButtonView();
        }
    }
}
