/*
 * Shows one day's card reads in a grid and lets the user filter them, open the matching user data,
 * or write the shown rows to a CSV file. Each change of date or filter goes through ReView. ReView
 * reloads the whole day from CLogAction.GetUserLogList and keeps only the rows that pass the
 * Search predicate, so a filter stays in force when the date changes. PermitView holds ReView back
 * until the form is shown; the Shown handler then fills the grid through the 全表示 button.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using DllShare;

namespace パソリタイムカード
{
    public partial class Cカード履歴 : Form
    {
        // 同時に１つだけ存在させる
        internal static Cカード履歴 ユーザー利用履歴;
        /// <summary>
        /// Last window position, kept across instances so that a reopened window appears where the
        /// last one was closed; empty until the first close.
        /// </summary>
        private static System.Drawing.Point wp;

        /// <summary>
        /// False during construction and Load, so a ValueChanged from the date picker before the
        /// form is shown does not load the log.
        /// </summary>
        private bool PermitView;

        // 検索条件
        private Predicate<CUserLogData> Search = cd => true;

        public Cカード履歴(bool fPassword)
        {
            InitializeComponent();

            B_ユーザデータ.Enabled = fPassword;
        }

        private void Cカード履歴_Load(object sender, EventArgs e)
        {
            if (!wp.IsEmpty)
            {
                DesktopLocation = wp;
            }
        }

        private void Cカード履歴_Shown(object sender, EventArgs e)
        {
            PermitView = true;
            B_全表示.PerformClick();
        }

        private void B_OK_Click(object sender, EventArgs e)
        {
            wp = DesktopLocation;
            Close();
            // Clearing the static lets UserLogView open a new window next time.
            ユーザー利用履歴 = null;
        }

        private void B_検索ユーザ番号_Click(object sender, EventArgs e)
        {
            // Zero counts as "not entered", as in the user list.
            int StaffNumber = CFunction.ObjectToInt(TB_検索ユーザ番号.Text);
            if (StaffNumber != 0)
            {
                // The lambda captures StaffNumber, so later edits to the text box change nothing
                // until the button is pressed again.
                Search = cd => cd.StaffNumber == StaffNumber;
                L_検索内容.Text = "ユーザ番号 検索結果表示";
                ReView();
            }
            else
            {
                MessageBox.Show("ユーザ番号が設定されていません");
            }
        }

        private void B_検索所属_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TB_検索所属.Text))
            {
                // Partial match, ignoring case, as the user list's LIKE does.
                string 所属 = TB_検索所属.Text;
                // IndexOf with OrdinalIgnoreCase matches any part of the text, so "abc" matches
                // "xABCx".
                Search = cd => cd.UserName.Division.IndexOf(所属, StringComparison.OrdinalIgnoreCase) >= 0;
                L_検索内容.Text = "所属 検索結果表示";
                ReView();
            }
            else
            {
                MessageBox.Show("所属が設定されていません");
            }
        }

        private void B_検索名前_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TB_検索名前.Text))
            {
                string 名称 = TB_検索名前.Text;
                Search = cd => cd.UserName.Name.IndexOf(名称, StringComparison.OrdinalIgnoreCase) >= 0;
                L_検索内容.Text = "名称 検索結果表示";
                ReView();
            }
            else
            {
                MessageBox.Show("名称が設定されていません");
            }
        }

        private void B_全表示_Click(object sender, EventArgs e)
        {
            Search = cd => true;
            L_検索内容.Text = "全表示";
            ReView();
        }



        private void TB_検索ユーザ番号_Enter(object sender, EventArgs e)
        {
            // While a search box has focus, its own button is the AcceptButton, so Enter runs that
            // box's search.
            AcceptButton = B_検索ユーザ番号;
        }

        private void TB_検索所属_Enter(object sender, EventArgs e)
        {
            AcceptButton = B_検索所属;
        }
        private void TB_検索名前_Enter(object sender, EventArgs e)
        {
            AcceptButton = B_検索名前;
        }

        private void DTP_Date_ValueChanged(object sender, EventArgs e)
        {
            ReView();
        }

        private void ReView()
        {
            if (PermitView)
            {
                Cursor SaveCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                // The whole day is read each time, and FindAll then filters it in memory.
                List<CUserLogData> UserLogList = CAction.Action.LogAction.GetUserLogList(DTP_Date.Value.Date);
                DGB_履歴データ.Rows.Clear();
                foreach (CUserLogData cd in UserLogList.FindAll(Search))
                {
                    // The first value goes into the hidden C_Object column, so that B_ユーザデータ_Click
                    // can get the CUserLogData back from the selected row.
                    DGB_履歴データ.Rows.Add(
                        cd
                        , cd.ReadTime
                        , CUserData.GetTagNumberSt(cd.StaffNumber)
                        , cd.UserName.Division
                        , cd.UserName.Name
                        );
                }
                // Rows come ordered by ReadTime, so scrolling to the last row shows the newest
                // reads; clearing CurrentCell first leaves no cell current.
                DGB_履歴データ.CurrentCell = null;
                if (DGB_履歴データ.Rows.Count > 0)
                {
                    DGB_履歴データ.FirstDisplayedScrollingRowIndex = DGB_履歴データ.Rows.Count - 1;
                }

                Cursor.Current = SaveCursor;
            }
        }

        private void B_ユーザデータ_Click(object sender, EventArgs e)
        {
            if (DGB_履歴データ.SelectedRows.Count >= 1)
            {
                CUserLogData cd = (CUserLogData)DGB_履歴データ.SelectedRows[0].Cells["C_Object"].Value;
                // The tag ID is passed to Cユーザデータ一覧.Openユーザーデータ一覧; an empty one gets a message
                // instead.
                if (!string.IsNullOrEmpty(cd.TagID))
                {
                    Cユーザデータ一覧.Openユーザーデータ一覧(CMainForm.MainForm, cd.TagID);
                }
                else
                {
                    MessageBox.Show("ユーザーデータが選択されていません。");
                }
            }
        }

        // ファイルに出力
        private void B_ファイル出力_Click(object sender, EventArgs e)
        {
            // カレントフォルダを bin/Debug にしておくため
            string old = Microsoft.VisualBasic.FileSystem.CurDir();

            // The save dialog can change the process's current directory, which is why that
            // directory is saved before and restored after.
            FileOut();

            // カレントフォルダを元に戻しておく
            Microsoft.VisualBasic.FileSystem.ChDir(old);
        }

        private void FileOut()
        {
            using (SaveFileDialog sfd = new SaveFileDialog
            {
                FileName = "履歴_" + DTP_Date.Value.ToString("yy_MM_dd") + ".csv",
                Filter = "csv files (*.csv)|*.csv"
            })
            {
                //ダイアログを表示する
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Any failure opening or writing the file gets the same in-use message.
                        using (Stream f = sfd.OpenFile())
                        {
                            FileWrite(f);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("ファイルが使用中です。出力出来ません。");
                    }
                }
            }
        }

        // ファイル書込み
        private void FileWrite(Stream CSVFile)
        {
            if (CSVFile != null)
            {
                // Writing starts at the end of the stream. The lines are the grid's rows as now
                // filtered, not the whole day.
                CSVFile.Seek(0, System.IO.SeekOrigin.End);
                using (var sw = new System.IO.StreamWriter(CSVFile, System.Text.Encoding.Default))
                {
                    string st = "";
                    foreach (DataGridViewRow dgr in DGB_履歴データ.Rows)
                    {
                        // Each line holds time, user number, division and name, joined by commas
                        // and ended by CRLF, in Encoding.Default; no header line is written.
                        st = dgr.Cells["C_時刻"].Value?.ToString() + "," + dgr.Cells["C_StaffNumber"].Value?.ToString() + ","
                            + dgr.Cells["C_Division"].Value?.ToString() + "," + dgr.Cells["C_名称"].Value?.ToString() + "\r\n";
                        sw.Write(st);
                    }
                }
            }
        }
    }
}
