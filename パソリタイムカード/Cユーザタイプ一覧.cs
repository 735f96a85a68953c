/*
 * Shows user types in a read-only, single-column grid and, for the selected type, its work time,
 * lunch break, four extra breaks and split time in read-only labels. Load enables or disables the
 * add, change and delete buttons from the password check, and Shown then fills the grid. Each grid
 * row stores a CUserTypeData object as its cell value, and DetailView casts that value back to
 * fill the labels. Add and change open Cユーザタイプ登録 and rebuild the list. Delete asks for
 * confirmation, removes the type by name and rebuilds the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace パソリタイムカード
{
    public partial class Cユーザタイプ一覧 : Form
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Cユーザタイプ一覧()
        {
            InitializeComponent();
        }
        #endregion

        #region イベント
        #region Form　イベント
        /// <summary>
        /// イベント Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cユーザータイプ一覧_Load(object sender, EventArgs e)
        {
            // The password check only gates the editing buttons. The break checkboxes are disabled
            // in the designer, so the form stays viewable either way.
            bool PassBool = CAction.MainViewData.SystemPassword.ChkPassword();
            B_追加.Enabled = PassBool;
            B_変更.Enabled = PassBool;
            B_削除.Enabled = PassBool;
        }
        /// <summary>
        /// イベント Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cユーザータイプ一覧_Shown(object sender, EventArgs e)
        {
            //ユーザータイプ一覧
            UserTypeListView("");
        }
        #endregion

        #region Button　イベント
        /// <summary>
        /// イベント 追加ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_追加_Click(object sender, EventArgs e)
        {
            using (Cユーザタイプ登録 frm = new Cユーザタイプ登録(null))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
                // The list is rebuilt whatever the dialog returns, since the OK branch is empty.
                // The row whose name matches the dialog's UserTypeData becomes current.
                UserTypeListView(frm.UserTypeData.UserTypeName);
            }
        }
        /// <summary>
        /// イベント 変更ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_変更_Click(object sender, EventArgs e)
        {
            // The current cell's value is cast to CUserTypeData below, so nothing may run without
            // one.
            if (DGV_ユーザタイプ.CurrentCell == null)
            {
                return;
            }
            //更新する
            CUserTypeData UTD=(CUserTypeData)DGV_ユーザタイプ.CurrentCell.Value;
            using (Cユーザタイプ登録 frm = new Cユーザタイプ登録(UTD))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
                UserTypeListView(frm.UserTypeData.UserTypeName);
            }
        }
        /// <summary>
        /// イベント 削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_削除_Click(object sender, EventArgs e)
        {
            //メッセージ
            if (DGV_ユーザタイプ.SelectedRows.Count == 1)
            {
                // The grid allows one full-row selection, so this branch covers the normal case.
                // The name sent to Delete is the cell value's ToString() text.
                string Name = DGV_ユーザタイプ.SelectedRows[0].Cells["C_Object"].Value.ToString();
                // Button2 makes "No" the default answer.
                if (MessageBox.Show("ユーザータイプを削除すると、\nそのタイプが設定されているユーザーのユーザータイプを\n再設定する必要があります。\n\nユーザータイプを削除しますか？", "ユーザータイプ削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //ユーザータイプ削除処理
                    CAction.Action.UserAction.UserTypeAction.Delete(Name);
                    //リスト書き直し
                    UserTypeListView("");
                }
            }
        }
        #endregion

        #region DataGridView　イベント
        /// <summary>
        /// イベント　ユーザータイプ　セル選択　変更後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGV_ユーザタイプ_SelectionChanged(object sender, EventArgs e)
        {
            //詳細の表示
            DetailView();
        }
        #endregion
        #endregion

        #region メソッド
        #region private メソッド
        /// <summary>
        /// ユーザータイプビュー
        /// </summary>
        private void UserTypeListView(string SelectName)
        {
            // If no name matches, including the empty string passed from Shown and Delete, the
            // first row is selected. With duplicate names the last match wins, because the loop
            // keeps overwriting. Example: a match on the second of three rows gives s_idx = 1.
            int s_idx = 0;
            List<CUserTypeData> UTDList = CAction.Action.UserAction.UserTypeAction.UTDList;
            //すべての行を削除する
            DGV_ユーザタイプ.Rows.Clear();
            foreach (CUserTypeData ud in UTDList)
            {
                // Adding the object itself lets DetailView read it back from the cell.
                DGV_ユーザタイプ.Rows.Add(ud);
                if (ud.UserTypeName == SelectName)
                {
                    s_idx = DGV_ユーザタイプ.Rows.Count - 1;
                }
            }

            //一行も選択されていないとき表示ができないので強制選択する
            if (DGV_ユーザタイプ.Rows.Count > s_idx)
            {
                // This is false only when the grid is empty, because s_idx is at least 0. Then
                // CurrentCell stays null and DetailView changes nothing.
                DGV_ユーザタイプ.CurrentCell = DGV_ユーザタイプ.Rows[s_idx].Cells[0];
            }
            //詳細の表示
            DetailView();

        }
        /// <summary>
        /// 詳細の表示
        /// </summary>
        private void DetailView()
        {
            try
            {
                if (DGV_ユーザタイプ.CurrentCell != null)
                {
                    // BreakTime[0] is shown as the lunch break and indexes 1 to 4 as the optional
                    // breaks, so the array needs at least five entries. Any exception is
                    // swallowed, leaving labels updated only up to the failing line.
                    CUserTypeData CT=(CUserTypeData)DGV_ユーザタイプ.CurrentCell.Value;
                    L_WorkTimeS.Text = CWorkData.GetTimeString(CT.WorkTime.Start);
                    L_WorkTimeE.Text = CWorkData.GetTimeString(CT.WorkTime.End);
                    L_LunchTimeS.Text = CWorkData.GetTimeString(CT.BreakTime[0].Start);
                    L_LunchTimeE.Text = CWorkData.GetTimeString(CT.BreakTime[0].End);
                    CB_休憩1.Checked = CT.BreakTime[1].Exist;
                    L_休憩1S.Text = CWorkData.GetTimeString(CT.BreakTime[1].Start);
                    L_休憩1E.Text = CWorkData.GetTimeString(CT.BreakTime[1].End);
                    CB_休憩2.Checked = CT.BreakTime[2].Exist;
                    L_休憩2S.Text = CWorkData.GetTimeString(CT.BreakTime[2].Start);
                    L_休憩2E.Text = CWorkData.GetTimeString(CT.BreakTime[2].End);
                    CB_休憩3.Checked = CT.BreakTime[3].Exist;
                    L_休憩3S.Text = CWorkData.GetTimeString(CT.BreakTime[3].Start);
                    L_休憩3E.Text = CWorkData.GetTimeString(CT.BreakTime[3].End);
                    CB_休憩4.Checked = CT.BreakTime[4].Exist;
                    L_休憩4S.Text = CWorkData.GetTimeString(CT.BreakTime[4].Start);
                    L_休憩4E.Text = CWorkData.GetTimeString(CT.BreakTime[4].End);
                    // Only the Hours part of SeparateTime is shown, as a bare number beside the 時
                    // label.
                    L_分割時間.Text = CT.SeparateTime.Hours.ToString();
                }
            }
            catch
            { 
            }
        }
        #endregion

        #endregion
    }
}
