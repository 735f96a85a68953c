/*
 * Shows user records from the user database in a grid, lets the operator filter them by tag ID,
 * staff number, user type, division or name, and opens other dialogs to add records, edit them
 * singly or in bulk, swap card IDs, view work tables and delete records. Each search writes a
 * WHERE clause into SearchSt and calls ReView. ReView refreshes the user-type choices, then View
 * reads the matching rows, refills the grid, restores a current row and re-enables the buttons
 * through ButtonSet. One static field holds the open window and another keeps its last position,
 * so a second open request reuses the existing window instead of creating a new one. The static
 * instance field is cleared whenever the form closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
    /// <summary>
    /// Single-instance modeless list window. The constructor is private, so instances are made only
    /// by Openユーザーデータ一覧.
    /// </summary>
    public class Cユーザデータ一覧 : Form
    {
        /// <summary>
        /// インスタンスのポインタ
        /// </summary>
        private static Cユーザデータ一覧 ユーザーデータ一覧 = null;

        // フォームロケーション
        private static Point wp;

        /// <summary>
        /// ユーザデータ一覧HRを開く
        /// </summary>
        /// <param name="_MainForm">メインフォーム</param>
        /// <param name="_ReferenceItem">参照データID</param>
        public static void Openユーザーデータ一覧(Form _MainForm, string _ReferenceItem)
        {
            // With no open window, a new one is built with the tag and shown owned by the main
            // form, and its Shown handler runs the first search. With a window already open, the
            // same search is re-run in it instead.
            if (ユーザーデータ一覧 == null)
            {
                ユーザーデータ一覧 = new Cユーザデータ一覧(_ReferenceItem);
                ユーザーデータ一覧.Show(_MainForm);
            }
            else
            {
                ユーザーデータ一覧.ReViewItem(_ReferenceItem);
            }
        }

        /// <summary>
        /// データの確認を開いた時
        /// </summary>
        /// <param name="_ReferenceItem">タグ番号</param>
        private void ReViewItem(string _ReferenceItem)
        {
            // A non-empty tag filters on STagID. An empty or null tag falls back to the show-all
            // button, which clears the filter.
            ReferenceTagID = _ReferenceItem;
            if (!string.IsNullOrEmpty(ReferenceTagID))
            {
                // The tag sits inside a quoted SQL literal, so EscapeSql doubles its quotes first;
                // a tag A'B becomes 'A''B'.
                SearchSt = " WHERE STagID = '" + EscapeSql(ReferenceTagID) + "'";
                ReView(false);
            }
            else
            {
                B_全表示.PerformClick();
            }
        }

        // 検索ワード
        private string SearchSt = "";

        /// <summary>
        /// Tag given by the opener. Shown and ReViewItem filter on it when it is non-empty.
        /// </summary>
        private string ReferenceTagID;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ViewSet must follow InitializeComponent because it sets the visibility of controls
        /// created there. No data is read here; the first load happens in the Shown handler.
        /// </summary>
        private Cユーザデータ一覧(string _ReferenceItem)
        {
            InitializeComponent();
            ViewSet();
            ReferenceTagID = _ReferenceItem;
        }

        /// <summary>
        /// SQL文字列リテラル用のエスケープ
        /// </summary>
        /// <param name="Value">検索値</param>
        private static string EscapeSql(string Value)
        {
            // Null becomes an empty string and each single quote is doubled, so the value cannot
            // end the surrounding '...' literal; "a'b" gives "a''b". Other characters, such as %,
            // pass through unchanged.
            return Value == null ? "" : Value.Replace("'", "''");
        }

        /// <summary>
        /// 表示データの設定
        /// </summary>
        private void ViewSet()
        {
            // Column visibility comes from static flags on Cユーザデータ一覧表示項目. This runs at
            // construction and again after that settings dialog returns OK.
            C_StaffNumber.Visible = Cユーザデータ一覧表示項目.View_UserNo;
            C_UserType.Visible = Cユーザデータ一覧表示項目.View_UserType;
            C_Division.Visible = Cユーザデータ一覧表示項目.View_Division;
            C_有効期限.Visible = Cユーザデータ一覧表示項目.View_TimeLimit;
            C_許可時間.Visible = Cユーザデータ一覧表示項目.View_TimeRange;

            // Each search box follows the flag of its column, so hiding a column also hides its
            // search. The name column and the name search are never hidden here.
            GB_ユーザ番号検索.Visible = Cユーザデータ一覧表示項目.View_UserNo;
            GB_ユーザタイプ検索.Visible = Cユーザデータ一覧表示項目.View_UserType;
            GB_所属検索.Visible = Cユーザデータ一覧表示項目.View_Division;
        }

        /// <summary>
        /// ロード時
        /// </summary>
        private void Cユーザデータ一覧_Load(object sender, EventArgs e)
        {
            // wp is static and starts as Point.Empty, so the first open uses the designer's
            // CenterParent placement. Later opens restore the position saved by B_OK_Click. A
            // window saved at exactly (0,0) also counts as empty.
            if (!wp.IsEmpty) DesktopLocation = wp;
        }

        /// <summary>
        /// ウインドウが表示された時
        /// </summary>
        private void Cユーザデータ一覧_Shown(object sender, EventArgs e)
        {
            // The first data load runs here, after the window is on screen, using the same rule as
            // ReViewItem.
            if (!string.IsNullOrEmpty(ReferenceTagID))
            {
                SearchSt = " WHERE STagID = '" + EscapeSql(ReferenceTagID) + "'";
                ReView(false);
            }
            else
                B_全表示.PerformClick();
        }

        /// <summary>
        /// 戻る
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            // The position is saved before Close so the next instance's Load can restore it.
            // Clearing the static field afterwards makes the next open request build a new form
            // instead of calling ReViewItem on a closed one.
            wp = DesktopLocation;
            this.Close();
            ユーザーデータ一覧 = null;
        }

        /// <summary>
        /// 勤務表
        /// </summary>
        private void B_勤務表_Click(object sender, EventArgs e)
        {
            WorkListViewReq();
        }

        /// <summary>
        /// タグ番号登録
        /// </summary>
        private void B_追加_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored and the grid is always reloaded. ReView(true) aims the
            // current row at the old last index; for example, 5 rows before gives index 4 in the
            // new list.
            using (CカードID入力 CTID = new CカードID入力())
            {
                if (CTID.ShowDialog() == DialogResult.OK)
                {
                }
            }
            ReView(true);
        }

        /// <summary>
        /// カードIDの入れ替え
        /// </summary>
        private void B_入替_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is needed. Zero rows and two or more rows each get their
            // own message.
            if (DGB_登録データ.SelectedRows.Count == 1)
            {
                DataGridViewRow DGB_Row = DGB_登録データ.SelectedRows[0];
                // The hidden C_Object column holds the CUserData itself (the first value
                // TableRowAdd passes), so the cast recovers the record behind the row.
                CUserData ChangeData = (CUserData)(DGB_Row.Cells["C_Object"].Value);
                if (ChangeData != null)
                {
                    using (CカードID入力 CTID = new CカードID入力(ChangeData))
                    {
                        if (CTID.ShowDialog() == DialogResult.OK)
                        {
                        }
                    }
                    // The grid is reloaded whatever the dialog returned, keeping the current row
                    // index.
                    ReView(false);
                }
                else
                {
                    MessageBox.Show("データが見つかりません。");
                }
            }
            else if (DGB_登録データ.SelectedRows.Count >= 2)
            {
                MessageBox.Show("複数データが選択されています。");
            }
            else
            {
                MessageBox.Show("データが選択されていません。");
            }
        }

        /// <summary>
        /// 変更ボタン
        /// </summary>
        private void B_変更_Click(object sender, EventArgs e)
        {
            ChangeAction();
        }

        /// <summary>
        /// 行ダブルクリック
        /// </summary>
        private void DGB_登録データ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click opens the work table only after the password check passes. RowIndex
            // -1 is the header row, so clicks on headers are ignored.
            if (CAction.MainViewData.SystemPassword.ChkPassword())
            {
                if (e.RowIndex >= 0)
                {
                    WorkListViewReq();
                }
            }
        }

        /// <summary>
        /// 勤務表リクエスト
        /// </summary>
        private void WorkListViewReq()
        {
            // When several rows are selected, only SelectedRows[0] is used.
            if (DGB_登録データ.SelectedRows.Count >= 1)
            {
                DataGridViewRow DGB_Row = DGB_登録データ.SelectedRows[0];
                CUserData ChangeData = (CUserData)(DGB_Row.Cells["C_Object"].Value);
                if (ChangeData != null)
                {
                    using (C勤務表 RD = new C勤務表(ChangeData))
                    {
                        if (RD.ShowDialog() == DialogResult.OK)
                        {
                        }
                    }
                }
                else
                {
                    MessageBox.Show("データが見つかりません。");
                }
            }
            else
            {
                MessageBox.Show("データが選択されていません。");
            }

        }

        /// <summary>
        /// 通常及び一括変更
        /// </summary>
        private void ChangeAction()
        {
            // The row index is taken before the dialog opens so that ViewUpdate can change that
            // same grid row with the returned record and answer code.
            if (DGB_登録データ.SelectedRows.Count == 1)
            {
                DataGridViewRow DGB_Row = DGB_登録データ.SelectedRows[0];
                int DGB_Row_Index = DGB_Row.Index;
                CUserData ChangeData = (CUserData)(DGB_Row.Cells["C_Object"].Value);
                if (ChangeData != null)
                {
                    using (Cユーザデータ登録 UD = new Cユーザデータ登録(ChangeData))
                    {
                        if (UD.ShowDialog() == DialogResult.OK)
                        {
                            ViewUpdate(UD.UFD.UD, UD.Answer, DGB_Row_Index);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("データが見つかりません。");
                }
            }
            else if (DGB_登録データ.SelectedRows.Count >= 2)
            {
                // After confirmation, the bulk dialog receives the selected rows and returns
                // CChangeData entries. Their Index values are used directly as grid row positions.
                if (MessageBox.Show("複数行選択されています。一括変更しますか？", "一括変更確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (Cユーザデータ一括変更 UD = new Cユーザデータ一括変更(DGB_登録データ.SelectedRows))
                    {
                        if (UD.ShowDialog() == DialogResult.OK)
                        {
                            ViewUpdate(UD.ChangedDataList);
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("データが選択されていません。");
            }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void B_削除_Click(object sender, EventArgs e)
        {
            if (DGB_登録データ.SelectedRows.Count > 0)
            {
                // More than 10000 selected rows are refused before anything is removed.
                if (DGB_登録データ.SelectedRows.Count > 10000)
                {
                    MessageBox.Show("一度に削除できるのは10000件以内です。\n複数回に分けて削除して下さい。");
                    return;
                }
                if (DGB_登録データ.SelectedRows.Count > 1)
                {
                    if (MessageBox.Show("複数行選択されています。選択されているデータを削除しますか。", "",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                int LineMax = int.MaxValue;
                // Tag IDs are collected while the rows are removed from the grid. The database
                // deletions run afterwards, one DeleteUserData call per tag, and the grid is not
                // reloaded.
                List<string> DeletedTagID = new List<string>();

                foreach (DataGridViewRow DGB_Row in DGB_登録データ.SelectedRows)
                {
                    if (LineMax > DGB_Row.Index)
                    {
                        LineMax = DGB_Row.Index;
                    }
                    // The record's TagID, read from the hidden C_Object cell, is the key passed to
                    // DeleteUserData.
                    DeletedTagID.Add(((CUserData)DGB_Row.Cells["C_Object"].Value).TagID);
                    DGB_登録データ.Rows.Remove(DGB_Row);
                }
                foreach (string Tagid in DeletedTagID)
                {
                    CAction.Action.UserAction.DeleteUserData(Tagid);
                }
            }
            else
            {
                MessageBox.Show("データが選択されていません。");
            }
        }

        /// <summary>
        /// 受信データをもとにデータテーブルの変更
        /// </summary>
        /// <param name="UD">ユーザデータ</param>
        /// <param name="Answer">コード</param>
        /// <param name="ViewLine">表示行</param>
        private void ViewUpdate(CUserData UD, ANSWER_CODE Answer, int ViewLine)
        {
            // AddOK appends a row at the end without re-sorting, ChangeOK replaces the row at
            // ViewLine, and DeleteOK removes it. Any other code leaves the grid unchanged.
            switch (Answer)
            {
                case ANSWER_CODE.AddOK:
                    TableRowAdd(UD);
                    break;
                case ANSWER_CODE.ChangeOK:
                    TableRowChange(ViewLine, UD);
                    break;
                case ANSWER_CODE.DeleteOK:
                    DGB_登録データ.Rows.RemoveAt(ViewLine);
                    break;
            }

        }

        /// <summary>
        /// 受信データを元にデータテーブルを一括変更
        /// </summary>
        private void ViewUpdate(List<CChangeData> ChangedDataList)
        {
            foreach (CChangeData CD in ChangedDataList)
            {
                TableRowChange(CD.Index, CD.UD);
            }
            // The current cell is cleared after a bulk change so that no row stays highlighted as
            // current.
            DGB_登録データ.CurrentCell = null;
        }

        /// <summary>
        /// 列の追加
        /// </summary>
        /// <param name="UD">ユーザデータ</param>
        private void TableRowAdd(CUserData UD)
        {
            // The order of the values must match the column order in InitializeComponent: record
            // object, staff number, type, division, name, limit, permitted time.
            DGB_登録データ.Rows.Add(UD,
                                UD.StaffNumber,
                                UD.UserType,
                                UD.UserName.Division,
                                UD.UserName.Name,
                                UD.GetLimitString(),
                                UD.GetPermitTimeString()
                                );
        }

        /// <summary>
        /// 列の変更
        /// </summary>
        private void TableRowChange(int Index, CUserData UD)
        {
            // The new row is inserted just below the old one and the old one is then removed, so
            // the new row ends at Index. With Index 3, the insert goes to 4, row 3 is removed, and
            // the new row moves up to 3; rows below keep their positions.
            DGB_登録データ.Rows.Insert(Index + 1,
                                UD,
                                UD.StaffNumber,
                                UD.UserType,
                                UD.UserName.Division,
                                UD.UserName.Name,
                                UD.GetLimitString(),
                                UD.GetPermitTimeString()
                                );
            DGB_登録データ.Rows.RemoveAt(Index);
        }

        /// <summary>
        /// 画面の再表示
        /// </summary>
        private void ReView(bool ViewlastLine)
        {
            // Buttons stay disabled during the reload. Only a successful View turns them back on.
            ButtonSet(false);

            // A null user-type list is treated as a server connection failure: a message is shown,
            // the form closes and the static instance is cleared. Otherwise the combo choices are
            // rebuilt on every reload.
            List<string> UserTypeList = CAction.Action.UserAction.UserTypeAction.LoadUserTypeNameList();
            if (UserTypeList != null)
            {
                CB_検索ユーザタイプ.Items.Clear();
                foreach (string S in UserTypeList)
                {
                    CB_検索ユーザタイプ.Items.Add(S);
                }
                View(ViewlastLine);
            }
            else
            {
                MessageBox.Show("システムサーバーに接続できません。");
                this.Close();
                ユーザーデータ一覧 = null;
            }
        }

        /// <summary>
        /// データグリッドビューにデータの格納
        /// </summary>
        private void View(bool ViewlastLine)
        {
            // The current cursor is saved so that both the success path and the failure path can
            // restore it.
            Cursor CS = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // SearchSt is the filter for this read; an empty string means no filter.
            List<CUserData> UDList = CAction.Action.UserAction.User_DB.Reads(SearchSt);

            // With false, the current row index is kept (0 if there is none). With true, the last
            // row of the old contents is used.
            int LineMax = 0;
            if (!ViewlastLine)
            {
                if (DGB_登録データ.CurrentCell != null)
                {
                    LineMax = DGB_登録データ.CurrentCell.RowIndex;
                }
            }
            else
            {
                if (DGB_登録データ.Rows.Count > 0)
                {
                    // 最下行
                    LineMax = DGB_登録データ.Rows.Count - 1;
                }
            }
            if (UDList != null)
            {
                ButtonSet(false);

                // The current cell is cleared before Rows.Clear so the grid holds no current cell
                // on a row that is being removed.
                DGB_登録データ.CurrentCell = null;
                DGB_登録データ.Rows.Clear();
                foreach (CUserData UD in UDList)
                {
                    TableRowAdd(UD);
                }
                TB_表示データ数.Text = CFunction.ObjectToString(UDList.Count);

                DataGridViewCell NewCurrentCell = null;
                if (DGB_登録データ.Rows.Count > 0)
                {
                    // The index is clamped to the new list; a current row of 7 with only 3 new
                    // rows gives 2.
                    if (DGB_登録データ.Rows.Count <= LineMax)
                    {
                        LineMax = DGB_登録データ.Rows.Count - 1;
                    }
                    // The cell is taken before CFunction.DataGridViewSort and assigned after it,
                    // so the current cell lands on the row that held that index before sorting.
                    NewCurrentCell = DGB_登録データ.Rows[LineMax].Cells["C_StaffNumber"];
                }
                CFunction.DataGridViewSort(DGB_登録データ);
                DGB_登録データ.CurrentCell = NewCurrentCell;
                ButtonSet(true);
            }
            else
            {
                // The cursor is restored before the message box so the wait cursor is not shown
                // over it.
                Cursor.Current = CS;
                MessageBox.Show("システムサーバーに接続できません。");
                this.Close();
                ユーザーデータ一覧 = null;
            }

            Cursor.Current = CS;
        }

        /// <summary>
        /// タグ番号検索ボタン
        /// </summary>
        private void B_検索タグ番号_Click(object sender, EventArgs e)
        {
            // A parsed value of 0 counts as no input, so staff number 0 cannot be searched. The
            // value is inserted without quotes because only an int reaches the SQL. Despite the
            // control's name, this filter is on StaffNumber.
            int StaffNumber = CFunction.ObjectToInt(TB_検索タグ番号.Text);
            if (StaffNumber != 0)
            {
                SearchSt = " WHERE StaffNumber = " + StaffNumber.ToString();
                ReView(false);
            }
            else
            {
                MessageBox.Show("ユーザ番号が設定されていません。検索できません。");
            }

        }

        /// <summary>
        /// ユーザタイプ検索ボタン
        /// </summary>
        private void B_検索ユーザータイプ_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CB_検索ユーザタイプ.Text))
            {
                // The user type is matched exactly inside a quoted literal.
                SearchSt = " WHERE UserType = '" + EscapeSql(CB_検索ユーザタイプ.Text) + "'";
                ReView(false);
            }
            else
            {
                MessageBox.Show("ユーザタイプが設定されていません。検索できません。");
            }
        }

        /// <summary>
        /// 所属検索ボタン
        /// </summary>
        private void B_検索所属_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TB_検索所属.Text))
            {
                // With % on both sides this is a contains search; "営業" matches "第一営業部".
                SearchSt = " WHERE Division LIKE '%" + EscapeSql(TB_検索所属.Text) + "%'";
                ReView(false);
            }
            else
            {
                MessageBox.Show("検索名称が設定されていません。検索できません。");
            }
        }

        /// <summary>
        /// 名前検索ボタン
        /// </summary>
        private void B_検索名称_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TB_検索名称.Text))
            {
                // The same contains search as the division search, applied to UserName.
                SearchSt = " WHERE UserName LIKE '%" + EscapeSql(TB_検索名称.Text) + "%'";
                ReView(false);
            }
            else
            {
                MessageBox.Show("検索名称が設定されていません。検索できません。");
            }
        }

        /// <summary>
        /// 全データの表示
        /// </summary>
        private void B_全表示_Click(object sender, EventArgs e)
        {
            // An empty filter lists every record.
            SearchSt = "";
            ReView(false);
        }

        /// <summary>
        /// タグ番号検索テキストボックスがフォーカスを得た時、デフォルトボタンの切り替え
        /// </summary>
        private void TB_検索タグ番号_Enter(object sender, EventArgs e)
        {
            // Making this search's button the AcceptButton lets the Enter key run the search for
            // whichever box has focus. The other three Enter handlers below do the same for their
            // own boxes.
            this.AcceptButton = this.B_検索タグ番号;
        }

        /// <summary>
        /// コンボボックスがフォーカスを得た時
        /// </summary>
        private void CB_検索ユーザタイプ_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = this.B_検索ユーザータイプ;
        }

        /// <summary>
        /// 所属検索がフォーカスを得た時
        /// </summary>
        private void TB_検索所属_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = this.B_検索所属;
        }

        /// <summary>
        /// 名称検索テキストボックスがフォーカスを得た時、デフォルトボタンの切り替え
        /// </summary>
        private void TB_検索名称_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = this.B_検索名称;
        }

        /// <summary>
        /// ボタンとチェックボックスの設定
        /// </summary>
        private void ButtonSet(bool Check)
        {
            // The password is checked once per call. Edit buttons need both Check and the
            // password, search buttons and close need only Check, and delete also needs the
            // checkbox to be ticked.
            bool ChkPassword = CAction.MainViewData.SystemPassword.ChkPassword();
            B_OK.Enabled = Check;

            B_勤務表.Enabled = Check & ChkPassword;
            B_追加.Enabled = Check & ChkPassword;
            B_変更.Enabled = Check & ChkPassword;
            B_入替.Enabled = Check & ChkPassword;
            CB_削除可.Enabled = Check & ChkPassword;
            // A tick left on the checkbox re-enables delete after each successful reload;
            // disabling the checkbox disables delete.
            B_削除.Enabled = CB_削除可.Enabled & CB_削除可.Checked;

            B_検索タグ番号.Enabled = Check;
            B_検索ユーザータイプ.Enabled = Check;
            B_検索所属.Enabled = Check;
            B_検索名称.Enabled = Check;
            B_全表示.Enabled = Check;
        }

        /// <summary>
        /// 削除可
        /// </summary>
        private void CB_削除可_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rule as ButtonSet whenever the tick changes.
            B_削除.Enabled = CB_削除可.Enabled & CB_削除可.Checked;
        }

        /// <summary>
        /// 表示項目設定
        /// </summary>
        private void B_表示項目_Click(object sender, EventArgs e)
        {
            // On OK, only the visibility is reapplied through ViewSet; the rows are not reloaded.
            using (Cユーザデータ一覧表示項目 CV = new Cユーザデータ一覧表示項目())
            {
                if (CV.ShowDialog() == DialogResult.OK)
                {
                    ViewSet();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォームデザイナーで生成されたコード

        /// <summary>
        /// Designer layout. The grid is read-only with full-row selection and no user adding or
        /// deleting of rows. C_Object is hidden. ControlBox is false, so there is no title-bar
        /// close box, which leaves 閉じる as the visible way to close the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.B_変更 = new System.Windows.Forms.Button();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_追加 = new System.Windows.Forms.Button();
            this.B_削除 = new System.Windows.Forms.Button();
            this.TB_検索タグ番号 = new System.Windows.Forms.TextBox();
            this.CB_検索ユーザタイプ = new System.Windows.Forms.ComboBox();
            this.TB_検索名称 = new System.Windows.Forms.TextBox();
            this.B_検索名称 = new System.Windows.Forms.Button();
            this.B_全表示 = new System.Windows.Forms.Button();
            this.B_検索タグ番号 = new System.Windows.Forms.Button();
            this.B_検索ユーザータイプ = new System.Windows.Forms.Button();
            this.GB_ユーザ番号検索 = new System.Windows.Forms.GroupBox();
            this.GB_ユーザタイプ検索 = new System.Windows.Forms.GroupBox();
            this.GB_名称検索 = new System.Windows.Forms.GroupBox();
            this.DGB_登録データ = new System.Windows.Forms.DataGridView();
            this.C_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_StaffNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_UserType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Division = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_有効期限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_許可時間 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_表示データ数 = new System.Windows.Forms.TextBox();
            this.CB_削除可 = new System.Windows.Forms.CheckBox();
            this.GB_所属検索 = new System.Windows.Forms.GroupBox();
            this.TB_検索所属 = new System.Windows.Forms.TextBox();
            this.B_検索所属 = new System.Windows.Forms.Button();
            this.B_表示項目 = new System.Windows.Forms.Button();
            this.B_勤務表 = new System.Windows.Forms.Button();
            this.B_入替 = new System.Windows.Forms.Button();
            this.GB_ユーザ番号検索.SuspendLayout();
            this.GB_ユーザタイプ検索.SuspendLayout();
            this.GB_名称検索.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).BeginInit();
            this.GB_所属検索.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_変更
            // 
            this.B_変更.Location = new System.Drawing.Point(854, 80);
            this.B_変更.Name = "B_変更";
            this.B_変更.Size = new System.Drawing.Size(64, 23);
            this.B_変更.TabIndex = 2;
            this.B_変更.Text = "変更";
            this.B_変更.UseVisualStyleBackColor = true;
            this.B_変更.Click += new System.EventHandler(this.B_変更_Click);
            // 
            // B_OK
            // 
            this.B_OK.Location = new System.Drawing.Point(854, 4);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(64, 23);
            this.B_OK.TabIndex = 2;
            this.B_OK.Text = "閉じる";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // B_追加
            // 
            this.B_追加.Location = new System.Drawing.Point(854, 161);
            this.B_追加.Name = "B_追加";
            this.B_追加.Size = new System.Drawing.Size(64, 23);
            this.B_追加.TabIndex = 2;
            this.B_追加.Text = "追加";
            this.B_追加.UseVisualStyleBackColor = true;
            this.B_追加.Click += new System.EventHandler(this.B_追加_Click);
            // 
            // B_削除
            // 
            this.B_削除.Enabled = false;
            this.B_削除.Location = new System.Drawing.Point(854, 325);
            this.B_削除.Name = "B_削除";
            this.B_削除.Size = new System.Drawing.Size(64, 23);
            this.B_削除.TabIndex = 2;
            this.B_削除.Text = "削除";
            this.B_削除.UseVisualStyleBackColor = true;
            this.B_削除.Click += new System.EventHandler(this.B_削除_Click);
            // 
            // TB_検索タグ番号
            // 
            this.TB_検索タグ番号.Location = new System.Drawing.Point(8, 20);
            this.TB_検索タグ番号.Name = "TB_検索タグ番号";
            this.TB_検索タグ番号.Size = new System.Drawing.Size(88, 19);
            this.TB_検索タグ番号.TabIndex = 2;
            this.TB_検索タグ番号.Enter += new System.EventHandler(this.TB_検索タグ番号_Enter);
            // 
            // CB_検索ユーザタイプ
            // 
            this.CB_検索ユーザタイプ.FormattingEnabled = true;
            this.CB_検索ユーザタイプ.Location = new System.Drawing.Point(8, 20);
            this.CB_検索ユーザタイプ.Name = "CB_検索ユーザタイプ";
            this.CB_検索ユーザタイプ.Size = new System.Drawing.Size(112, 20);
            this.CB_検索ユーザタイプ.TabIndex = 3;
            this.CB_検索ユーザタイプ.Enter += new System.EventHandler(this.CB_検索ユーザタイプ_Enter);
            // 
            // TB_検索名称
            // 
            this.TB_検索名称.Location = new System.Drawing.Point(8, 20);
            this.TB_検索名称.Name = "TB_検索名称";
            this.TB_検索名称.Size = new System.Drawing.Size(233, 19);
            this.TB_検索名称.TabIndex = 2;
            this.TB_検索名称.Enter += new System.EventHandler(this.TB_検索名称_Enter);
            // 
            // B_検索名称
            // 
            this.B_検索名称.Location = new System.Drawing.Point(79, 45);
            this.B_検索名称.Name = "B_検索名称";
            this.B_検索名称.Size = new System.Drawing.Size(59, 23);
            this.B_検索名称.TabIndex = 4;
            this.B_検索名称.Text = "検索";
            this.B_検索名称.UseVisualStyleBackColor = true;
            this.B_検索名称.Click += new System.EventHandler(this.B_検索名称_Click);
            // 
            // B_全表示
            // 
            this.B_全表示.Location = new System.Drawing.Point(854, 405);
            this.B_全表示.Name = "B_全表示";
            this.B_全表示.Size = new System.Drawing.Size(64, 23);
            this.B_全表示.TabIndex = 4;
            this.B_全表示.Text = "全表示";
            this.B_全表示.UseVisualStyleBackColor = true;
            this.B_全表示.Click += new System.EventHandler(this.B_全表示_Click);
            // 
            // B_検索タグ番号
            // 
            this.B_検索タグ番号.Location = new System.Drawing.Point(25, 45);
            this.B_検索タグ番号.Name = "B_検索タグ番号";
            this.B_検索タグ番号.Size = new System.Drawing.Size(59, 23);
            this.B_検索タグ番号.TabIndex = 4;
            this.B_検索タグ番号.Text = "検索";
            this.B_検索タグ番号.UseVisualStyleBackColor = true;
            this.B_検索タグ番号.Click += new System.EventHandler(this.B_検索タグ番号_Click);
            // 
            // B_検索ユーザータイプ
            // 
            this.B_検索ユーザータイプ.Location = new System.Drawing.Point(28, 45);
            this.B_検索ユーザータイプ.Name = "B_検索ユーザータイプ";
            this.B_検索ユーザータイプ.Size = new System.Drawing.Size(58, 23);
            this.B_検索ユーザータイプ.TabIndex = 4;
            this.B_検索ユーザータイプ.Text = "検索";
            this.B_検索ユーザータイプ.UseVisualStyleBackColor = true;
            this.B_検索ユーザータイプ.Click += new System.EventHandler(this.B_検索ユーザータイプ_Click);
            // 
            // GB_ユーザ番号検索
            // 
            this.GB_ユーザ番号検索.Controls.Add(this.TB_検索タグ番号);
            this.GB_ユーザ番号検索.Controls.Add(this.B_検索タグ番号);
            this.GB_ユーザ番号検索.Location = new System.Drawing.Point(8, 360);
            this.GB_ユーザ番号検索.Name = "GB_ユーザ番号検索";
            this.GB_ユーザ番号検索.Size = new System.Drawing.Size(104, 74);
            this.GB_ユーザ番号検索.TabIndex = 5;
            this.GB_ユーザ番号検索.TabStop = false;
            this.GB_ユーザ番号検索.Text = "ユーザ番号検索";
            // 
            // GB_ユーザタイプ検索
            // 
            this.GB_ユーザタイプ検索.Controls.Add(this.CB_検索ユーザタイプ);
            this.GB_ユーザタイプ検索.Controls.Add(this.B_検索ユーザータイプ);
            this.GB_ユーザタイプ検索.Location = new System.Drawing.Point(118, 360);
            this.GB_ユーザタイプ検索.Name = "GB_ユーザタイプ検索";
            this.GB_ユーザタイプ検索.Size = new System.Drawing.Size(128, 74);
            this.GB_ユーザタイプ検索.TabIndex = 5;
            this.GB_ユーザタイプ検索.TabStop = false;
            this.GB_ユーザタイプ検索.Text = "ユーザタイプ検索";
            // 
            // GB_名称検索
            // 
            this.GB_名称検索.Controls.Add(this.TB_検索名称);
            this.GB_名称検索.Controls.Add(this.B_検索名称);
            this.GB_名称検索.Location = new System.Drawing.Point(450, 360);
            this.GB_名称検索.Name = "GB_名称検索";
            this.GB_名称検索.Size = new System.Drawing.Size(247, 74);
            this.GB_名称検索.TabIndex = 5;
            this.GB_名称検索.TabStop = false;
            this.GB_名称検索.Text = "名前検索";
            // 
            // DGB_登録データ
            // 
            this.DGB_登録データ.AllowUserToAddRows = false;
            this.DGB_登録データ.AllowUserToDeleteRows = false;
            this.DGB_登録データ.AllowUserToResizeRows = false;
            this.DGB_登録データ.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGB_登録データ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGB_登録データ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGB_登録データ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_Object,
            this.C_StaffNumber,
            this.C_UserType,
            this.C_Division,
            this.C_Name,
            this.C_有効期限,
            this.C_許可時間});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGB_登録データ.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGB_登録データ.Location = new System.Drawing.Point(8, 32);
            this.DGB_登録データ.Name = "DGB_登録データ";
            this.DGB_登録データ.ReadOnly = true;
            this.DGB_登録データ.RowHeadersVisible = false;
            this.DGB_登録データ.RowTemplate.Height = 21;
            this.DGB_登録データ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGB_登録データ.Size = new System.Drawing.Size(840, 316);
            this.DGB_登録データ.TabIndex = 1;
            this.DGB_登録データ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGB_登録データ_CellDoubleClick);
            // 
            // C_Object
            // 
            this.C_Object.HeaderText = "Object";
            this.C_Object.Name = "C_Object";
            this.C_Object.ReadOnly = true;
            this.C_Object.Visible = false;
            // 
            // C_StaffNumber
            // 
            this.C_StaffNumber.HeaderText = "ユーザ番号";
            this.C_StaffNumber.Name = "C_StaffNumber";
            this.C_StaffNumber.ReadOnly = true;
            this.C_StaffNumber.Width = 90;
            // 
            // C_UserType
            // 
            this.C_UserType.HeaderText = "ユーザタイプ";
            this.C_UserType.Name = "C_UserType";
            this.C_UserType.ReadOnly = true;
            this.C_UserType.Width = 110;
            // 
            // C_Division
            // 
            this.C_Division.HeaderText = "所属";
            this.C_Division.Name = "C_Division";
            this.C_Division.ReadOnly = true;
            this.C_Division.Width = 180;
            // 
            // C_Name
            // 
            this.C_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.C_Name.HeaderText = "名前";
            this.C_Name.Name = "C_Name";
            this.C_Name.ReadOnly = true;
            // 
            // C_有効期限
            // 
            this.C_有効期限.HeaderText = "有効期限";
            this.C_有効期限.Name = "C_有効期限";
            this.C_有効期限.ReadOnly = true;
            // 
            // C_許可時間
            // 
            this.C_許可時間.HeaderText = "許可時間";
            this.C_許可時間.Name = "C_許可時間";
            this.C_許可時間.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "表示データ数";
            // 
            // TB_表示データ数
            // 
            this.TB_表示データ数.Location = new System.Drawing.Point(88, 6);
            this.TB_表示データ数.Name = "TB_表示データ数";
            this.TB_表示データ数.Size = new System.Drawing.Size(100, 19);
            this.TB_表示データ数.TabIndex = 7;
            // 
            // CB_削除可
            // 
            this.CB_削除可.AutoSize = true;
            this.CB_削除可.Location = new System.Drawing.Point(854, 303);
            this.CB_削除可.Name = "CB_削除可";
            this.CB_削除可.Size = new System.Drawing.Size(60, 16);
            this.CB_削除可.TabIndex = 8;
            this.CB_削除可.Text = "削除可";
            this.CB_削除可.UseVisualStyleBackColor = true;
            this.CB_削除可.CheckedChanged += new System.EventHandler(this.CB_削除可_CheckedChanged);
            // 
            // GB_所属検索
            // 
            this.GB_所属検索.Controls.Add(this.TB_検索所属);
            this.GB_所属検索.Controls.Add(this.B_検索所属);
            this.GB_所属検索.Location = new System.Drawing.Point(252, 360);
            this.GB_所属検索.Name = "GB_所属検索";
            this.GB_所属検索.Size = new System.Drawing.Size(192, 74);
            this.GB_所属検索.TabIndex = 5;
            this.GB_所属検索.TabStop = false;
            this.GB_所属検索.Text = "所属検索";
            // 
            // TB_検索所属
            // 
            this.TB_検索所属.Location = new System.Drawing.Point(8, 20);
            this.TB_検索所属.Name = "TB_検索所属";
            this.TB_検索所属.Size = new System.Drawing.Size(176, 19);
            this.TB_検索所属.TabIndex = 2;
            this.TB_検索所属.Enter += new System.EventHandler(this.TB_検索所属_Enter);
            // 
            // B_検索所属
            // 
            this.B_検索所属.Location = new System.Drawing.Point(65, 45);
            this.B_検索所属.Name = "B_検索所属";
            this.B_検索所属.Size = new System.Drawing.Size(59, 23);
            this.B_検索所属.TabIndex = 4;
            this.B_検索所属.Text = "検索";
            this.B_検索所属.UseVisualStyleBackColor = true;
            this.B_検索所属.Click += new System.EventHandler(this.B_検索所属_Click);
            // 
            // B_表示項目
            // 
            this.B_表示項目.Location = new System.Drawing.Point(786, 4);
            this.B_表示項目.Name = "B_表示項目";
            this.B_表示項目.Size = new System.Drawing.Size(62, 22);
            this.B_表示項目.TabIndex = 9;
            this.B_表示項目.Text = "表示項目";
            this.B_表示項目.UseVisualStyleBackColor = true;
            this.B_表示項目.Click += new System.EventHandler(this.B_表示項目_Click);
            // 
            // B_勤務表
            // 
            this.B_勤務表.Location = new System.Drawing.Point(854, 51);
            this.B_勤務表.Name = "B_勤務表";
            this.B_勤務表.Size = new System.Drawing.Size(64, 23);
            this.B_勤務表.TabIndex = 10;
            this.B_勤務表.Text = "勤務表";
            this.B_勤務表.UseVisualStyleBackColor = true;
            this.B_勤務表.Click += new System.EventHandler(this.B_勤務表_Click);
            // 
            // B_入替
            // 
            this.B_入替.Location = new System.Drawing.Point(854, 109);
            this.B_入替.Name = "B_入替";
            this.B_入替.Size = new System.Drawing.Size(64, 23);
            this.B_入替.TabIndex = 11;
            this.B_入替.Text = "入替";
            this.B_入替.UseVisualStyleBackColor = true;
            this.B_入替.Click += new System.EventHandler(this.B_入替_Click);
            // 
            // Cユーザデータ一覧
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 441);
            this.ControlBox = false;
            this.Controls.Add(this.B_入替);
            this.Controls.Add(this.B_勤務表);
            this.Controls.Add(this.B_表示項目);
            this.Controls.Add(this.CB_削除可);
            this.Controls.Add(this.TB_表示データ数);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GB_所属検索);
            this.Controls.Add(this.GB_名称検索);
            this.Controls.Add(this.GB_ユーザタイプ検索);
            this.Controls.Add(this.GB_ユーザ番号検索);
            this.Controls.Add(this.B_全表示);
            this.Controls.Add(this.B_追加);
            this.Controls.Add(this.B_削除);
            this.Controls.Add(this.B_変更);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.DGB_登録データ);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Cユーザデータ一覧";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ユーザデータ一覧";
            this.Load += new System.EventHandler(this.Cユーザデータ一覧_Load);
            this.Shown += new System.EventHandler(this.Cユーザデータ一覧_Shown);
            this.GB_ユーザ番号検索.ResumeLayout(false);
            this.GB_ユーザ番号検索.PerformLayout();
            this.GB_ユーザタイプ検索.ResumeLayout(false);
            this.GB_名称検索.ResumeLayout(false);
            this.GB_名称検索.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGB_登録データ)).EndInit();
            this.GB_所属検索.ResumeLayout(false);
            this.GB_所属検索.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button B_変更;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_追加;
        private System.Windows.Forms.Button B_削除;
        private System.Windows.Forms.TextBox TB_検索タグ番号;
        private System.Windows.Forms.Button B_検索名称;
        private System.Windows.Forms.ComboBox CB_検索ユーザタイプ;
        private System.Windows.Forms.TextBox TB_検索名称;
        private System.Windows.Forms.Button B_全表示;
        private System.Windows.Forms.Button B_検索タグ番号;
        private System.Windows.Forms.Button B_検索ユーザータイプ;
        private System.Windows.Forms.GroupBox GB_ユーザ番号検索;
        private System.Windows.Forms.GroupBox GB_ユーザタイプ検索;
        private System.Windows.Forms.GroupBox GB_名称検索;
        private System.Windows.Forms.DataGridView DGB_登録データ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_表示データ数;
        private System.Windows.Forms.CheckBox CB_削除可;
        private System.Windows.Forms.GroupBox GB_所属検索;
        private System.Windows.Forms.TextBox TB_検索所属;
        private System.Windows.Forms.Button B_検索所属;
        private System.Windows.Forms.Button B_表示項目;
        private System.Windows.Forms.Button B_勤務表;
        /// <summary>
        /// Hidden column whose cells hold the CUserData object for each row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Object;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_StaffNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_UserType;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Division;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_有効期限;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_許可時間;
        private System.Windows.Forms.Button B_入替;
        #endregion
    }
}
