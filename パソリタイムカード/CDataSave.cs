/*
 * Copies the application's data between the per-user app-data folder and a folder the user picks,
 * and runs unattended backups from saved settings. Settings live in the static DataSaveSet: Load
 * copies them into the controls, and GetSet copies them back, which every action button calls
 * first so it works on what is on screen. Backup and restore each build a list of CFileDirs
 * (source folder, destination folder, and either a file name or null for a whole folder) from the
 * checked items. Backup hands that list to CDataSaveAction; restore copies it itself in Restore
 * and restarts the application on success. AutoSaveAction is static and reads only DataSaveSet, so
 * it can run without this form being open.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using DllShare;
using DllSQLite;

namespace パソリタイムカード
{
    public partial class CDataSave : Form
    {

        /// <summary>
        /// Shared by every instance and by the static AutoSaveAction; B_OK and B_試行 write the
        /// controls into it before calling CDataBackup.SaveFile.
        /// </summary>
        internal static CDataSaveSet DataSaveSet = new CDataSaveSet();

        public CDataSave()
        {
            InitializeComponent();
        }

        private void CDataSave_Load(object sender, EventArgs e)
        {
            // Restore is enabled only when ChkPassword returns true; backup stays available either
            // way.
            B_復元.Enabled = CAction.MainViewData.SystemPassword.ChkPassword();

            this.TB_バックアップ先.Text = DataSaveSet.BackUpDestination;
            this.TB_復元元.Text = DataSaveSet.RestoreDestination;
            this.CB_設定データ_B.Checked = DataSaveSet.設定データ;
            this.CB_在者データ_B.Checked = DataSaveSet.在者データ;
            this.CB_ユーザタイプ_B.Checked = DataSaveSet.ユーザタイプ;
            this.CB_ユーザデータ_B.Checked = DataSaveSet.ユーザデータ;
            this.CB_履歴ファイル_B.Checked = DataSaveSet.履歴ファイル;

            // Setting Checked raises CheckedChanged only when the value actually changes, so
            // ButtonSet is also called below to cover the case where AutoSave is false and no
            // event fires.
            this.CB_自動バックアップ.Checked = DataSaveSet.AutoSave;
            this.TB_自動バックアップ先.Text = DataSaveSet.AutoDestination;
            this.CB_設定データ_A.Checked = DataSaveSet.設定データ_Auto;
            this.CB_在者データ_A.Checked = DataSaveSet.在者データ_Auto;
            this.CB_ユーザタイプ_A.Checked = DataSaveSet.ユーザタイプ_Auto;
            this.CB_ユーザデータ_A.Checked = DataSaveSet.ユーザデータ_Auto;
            this.CB_履歴ファイル_A.Checked = DataSaveSet.履歴ファイル_Auto;
            
            ButtonSet();
        }

        /// <summary>
        /// The reverse of Load. Only the backup (_B) and automatic (_A) checkboxes are stored; the
        /// restore (_R) checkboxes are read directly in B_復元_Click and never kept.
        /// </summary>
        private void GetSet()
        {
            DataSaveSet.BackUpDestination = this.TB_バックアップ先.Text;
            DataSaveSet.RestoreDestination = this.TB_復元元.Text;
            DataSaveSet.設定データ = this.CB_設定データ_B.Checked;
            DataSaveSet.在者データ = this.CB_在者データ_B.Checked;
            DataSaveSet.ユーザタイプ = this.CB_ユーザタイプ_B.Checked;
            DataSaveSet.ユーザデータ = this.CB_ユーザデータ_B.Checked;
            DataSaveSet.履歴ファイル = this.CB_履歴ファイル_B.Checked;

            DataSaveSet.AutoSave = this.CB_自動バックアップ.Checked;
            DataSaveSet.AutoDestination = this.TB_自動バックアップ先.Text;
            DataSaveSet.設定データ_Auto = this.CB_設定データ_A.Checked;
            DataSaveSet.在者データ_Auto = this.CB_在者データ_A.Checked;
            DataSaveSet.ユーザタイプ_Auto = this.CB_ユーザタイプ_A.Checked;
            DataSaveSet.ユーザデータ_Auto = this.CB_ユーザデータ_A.Checked;
            DataSaveSet.履歴ファイル_Auto = this.CB_履歴ファイル_A.Checked;
        }

        private void B_バックアップ_Click(object sender, EventArgs e)
        {
            GetSet();

            // An empty destination stops here with a message, so no relative paths such as \DATA
            // are ever built from it.
            if (!string.IsNullOrEmpty(DataSaveSet.BackUpDestination))
            {
                List<CFileDirs> DirList = new List<CFileDirs>();
                string CurrentDirectory = CApp.GetUserAppDataPath();

                // Paths are built by plain concatenation: a destination of D:\Bak gives
                // D:\Bak\DATA, and the file name carries its own leading backslash to act as the
                // separator.
                if (CB_設定データ_B.Checked) DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.BackUpDestination + @"\DATA", @"\DllIDServerData.xml"));
                if (CB_在者データ_B.Checked) DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.BackUpDestination + @"\DATA", @"\ParkingManage.sdf"));
                if (CB_ユーザタイプ_B.Checked) DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.BackUpDestination + @"\DATA", @"\UserTypeData.xml"));
                if (CB_ユーザデータ_B.Checked)
                {
                    DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.BackUpDestination + @"\DATA", @"\User.sqlite"));
                    // User data includes the Picture folder, so photos always travel with
                    // User.sqlite.
                    DirList.Add(new CFileDirs(CurrentDirectory + @"\Picture", DataSaveSet.BackUpDestination + @"\Picture", null));
                }
                // A null file name tells the copier to take the whole LOG folder rather than one
                // file.
                if (CB_履歴ファイル_B.Checked) DirList.Add(new CFileDirs(CurrentDirectory + @"\LOG", DataSaveSet.BackUpDestination + @"\LOG", null));

                if (DirList.Count > 0)
                {
                    // The using block is empty, so all the work happens inside CDataSaveAction.
                    // true allows messages; 0 and null leave out the day cutoff and log folder,
                    // which only the automatic backup supplies.
                    using (new CDataSaveAction(DirList, true, 0, null))
                    {
                        ;
                    }
                }
                else
                {
                    MessageBox.Show("バックアップ項目が指定されていません。");
                }
            }
            else
            {
                MessageBox.Show("バックアップ先が指定されていません。");
            }
        }

        /// <summary>
        /// Mirrors the backup handler with source and destination swapped: RestoreDestination is
        /// read from, and the app-data folder is written to.
        /// </summary>
        private void B_復元_Click(object sender, EventArgs e)
        {
            GetSet();

            if (!string.IsNullOrEmpty(DataSaveSet.RestoreDestination))
            {
                List<CFileDirs> DirList = new List<CFileDirs>();
                string CurrentDirectory = CApp.GetUserAppDataPath();

                if (CB_設定データ_R.Checked) DirList.Add(new CFileDirs(DataSaveSet.RestoreDestination + @"\DATA", CurrentDirectory + @"\DATA", @"\DllIDServerData.xml"));

                if (CB_在者データ_R.Checked) DirList.Add(new CFileDirs(DataSaveSet.RestoreDestination + @"\DATA", CurrentDirectory + @"\DATA", @"\ParkingManage.sdf"));
                if (CB_ユーザタイプ_R.Checked) DirList.Add(new CFileDirs(DataSaveSet.RestoreDestination + @"\DATA", CurrentDirectory + @"\DATA", @"\UserTypeData.xml"));
                if (CB_ユーザデータ_R.Checked)
                {
                    DirList.Add(new CFileDirs(DataSaveSet.RestoreDestination + @"\DATA", CurrentDirectory + @"\DATA", @"\User.sqlite"));
                    DirList.Add(new CFileDirs(DataSaveSet.RestoreDestination + @"\Picture", CurrentDirectory + @"\Picture", null));
                }
                if (CB_履歴ファイル_R.Checked) DirList.Add(new CFileDirs(DataSaveSet.RestoreDestination + @"\LOG", CurrentDirectory + @"\LOG", null));

                if (DirList.Count > 0)
                {
                    // A null or empty result means every entry was copied.
                    string strResult = Restore(DirList);

                    if (string.IsNullOrEmpty(strResult))
                    {
                        MessageBox.Show("復元しました。\nアプリケーションを再起動します。");
                        // Reached only after a full restore; on failure the exception message is
                        // shown and the application keeps running.
                        Application.Restart();
                    }
                    else
                    {
                        MessageBox.Show(strResult);
                    }
                }
                else
                {
                    MessageBox.Show("復元項目が指定されていません。");
                }
            }
            else
            {
                MessageBox.Show("復元元が指定されていません。");
            }
        }

        /// <summary>
        /// Copies the entries in list order and stops at the first exception, returning its
        /// message; null means success. Entries copied before a failure stay copied. The progress
        /// CMessage is closed after the loop in both cases, because the catch keeps exceptions from
        /// leaving the method.
        /// </summary>
        private string Restore(List<CFileDirs> DirList)
        {
            CMessage Message = new CMessage("データ復元中", 0);
            string strResult = null;
            
            foreach (CFileDirs FileDirs in DirList)
            {
                try
                {
                    // No file name means a whole folder. Only its top-level files are copied,
                    // because EnumerateFiles is called without a search option, so subfolders are
                    // skipped.
                    if (string.IsNullOrEmpty(FileDirs.FileName))
                    {
                        if (!string.IsNullOrEmpty(FileDirs.Destination))
                        {
                            Directory.CreateDirectory(FileDirs.Destination);
                            // A missing source folder throws here and ends the restore with that
                            // exception's message.
                            IEnumerable<string> Files = Directory.EnumerateFiles(FileDirs.Target);
                            foreach (string SourceFile in Files)
                            {
                                // The destination path is formed by swapping the folder prefix.
                                // For example, Target X\LOG and file X\LOG\a.txt give
                                // Destination\a.txt.
                                string Destination = SourceFile.Replace(FileDirs.Target, FileDirs.Destination);
                                // true overwrites existing files, so restored files replace the
                                // current ones.
                                File.Copy(SourceFile, Destination, true);
                            }
                        }
                    }
                    else
                    {
                        Directory.CreateDirectory(FileDirs.Destination);
                        // FileName starts with a backslash, so plain concatenation forms both full
                        // paths.
                        File.Copy(FileDirs.Target + FileDirs.FileName, FileDirs.Destination + FileDirs.FileName, true);
                    }
                }
                catch (Exception e)
                {
                    strResult = e.Message;
                    break;
                }
            }
            CMessage.ViewOff(Message);
            
            return strResult;
        }

        /// <summary>
        /// This picker, like the two below, only fills its text box; nothing reaches DataSaveSet
        /// until GetSet runs.
        /// </summary>
        private void B_バックアップ先Select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "データのバックアップ先を指定してください。";

            using (f)
            {
                DialogResult r = f.ShowDialog();   // ダイアログを表示する

                if (r == DialogResult.OK)
                {
                    this.TB_バックアップ先.Text = f.SelectedPath;
                }
            }
        }

        private void B_復元元Select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();

            f.Description = "データの復元元を指定してください。";

            using (f)
            {
                DialogResult r = f.ShowDialog();   // ダイアログを表示する

                if (r == DialogResult.OK)
                {
                    this.TB_復元元.Text = f.SelectedPath;
                }
            }
        }

        private void B_自動バックアップ先Select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "データの自動バックアップ先を指定してください。";

            using (f)
            {
                DialogResult r = f.ShowDialog();   // ダイアログを表示する

                if (r == DialogResult.OK)
                {
                    this.TB_自動バックアップ先.Text = f.SelectedPath;
                }
            }
        }

        private void CB_自動バックアップ_CheckedChanged(object sender, EventArgs e)
        {
            // Written straight to DataSaveSet because ButtonSet reads AutoSave from there, not
            // from the checkbox.
            DataSaveSet.AutoSave = this.CB_自動バックアップ.Checked;
            ButtonSet();
        }

        /// <summary>
        /// Enables the automatic item checkboxes, the destination box and its picker only while
        /// AutoSave is on; the AutoSave checkbox itself is never disabled.
        /// </summary>
        private void ButtonSet()
        {
            this.CB_設定データ_A.Enabled = DataSaveSet.AutoSave;
            this.CB_在者データ_A.Enabled = DataSaveSet.AutoSave;
            this.CB_ユーザタイプ_A.Enabled = DataSaveSet.AutoSave;
            this.CB_ユーザデータ_A.Enabled = DataSaveSet.AutoSave;
            this.CB_履歴ファイル_A.Enabled = DataSaveSet.AutoSave;
            this.TB_自動バックアップ先.Enabled = DataSaveSet.AutoSave;
            this.B_自動バックアップ先Select.Enabled = DataSaveSet.AutoSave;
        }

        /// <summary>
        /// B_OK has DialogResult.OK, so the dialog closes after this handler has stored and saved
        /// the settings.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            GetSet();
            CDataBackup.SaveFile();
        }

        /// <summary>
        /// Saves first, then runs the same routine as an unattended backup, with messages allowed.
        /// </summary>
        private void B_試行_Click(object sender, EventArgs e)
        {
            GetSet();
            CDataBackup.SaveFile();
            AutoSaveAction(true);
        }

        /// <summary>
        /// Does nothing while AutoSave is off. PermitMessage is only passed on to CDataSaveAction;
        /// the two local error messages below go to MessageBox either way.
        /// </summary>
        internal static void AutoSaveAction(bool PermitMessage)
        {
            string strResult = null;
            // Day and LogDirectory stay 0 and null unless history files are included, matching
            // what the manual backup passes.
            int Day = 0;
            string LogDirectory = null;

            if (DataSaveSet.AutoSave)
            {
                if (!string.IsNullOrEmpty(DataSaveSet.AutoDestination))
                {
                    List<CFileDirs> DirList = new List<CFileDirs>();
                    string CurrentDirectory = CApp.GetUserAppDataPath();

                    if (DataSaveSet.設定データ_Auto) DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.AutoDestination + @"\DATA", @"\DllIDServerData.xml"));
                    if (DataSaveSet.在者データ_Auto) DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.AutoDestination + @"\DATA", @"\ParkingManage.sdf"));
                    if (DataSaveSet.ユーザタイプ_Auto) DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.AutoDestination + @"\DATA", @"\UserTypeData.xml"));
                    if (DataSaveSet.ユーザデータ_Auto)
                    {
                        try
                        {
                            // The copy already in the auto destination is filed under its own
                            // last-write day of month (1–31), e.g. a User.sqlite last written on the
                            // 7th goes to DATA\7, so each day-of-month folder is overwritten a
                            // month later. This runs before the new User.sqlite is queued below, so
                            // the old copy is kept before it is replaced; any failure, such as no
                            // earlier copy on the first run, is swallowed so the backup still goes
                            // ahead.
                            string strDay = File.GetLastWriteTime(DataSaveSet.AutoDestination + @"\DATA\User.sqlite").Day.ToString();
                            string UserDataPath = DataSaveSet.AutoDestination + @"\DATA\" + strDay;
                            Directory.CreateDirectory(UserDataPath);
                            System.IO.File.Copy(DataSaveSet.AutoDestination + @"\DATA\User.sqlite", UserDataPath + @"\User.sqlite", true);
                        }
                        catch { }

                        DirList.Add(new CFileDirs(CurrentDirectory + @"\DATA", DataSaveSet.AutoDestination + @"\DATA", @"\User.sqlite"));
                        DirList.Add(new CFileDirs(CurrentDirectory + @"\Picture", DataSaveSet.AutoDestination + @"\Picture", null));
                    }
                    if (DataSaveSet.履歴ファイル_Auto)
                    {
                        DirList.Add(new CFileDirs(CurrentDirectory + @"\LOG", DataSaveSet.AutoDestination + @"\LOG", null));

                        // The cutoff is the date PreserveTermByDate days before now, written as
                        // yyMMdd and read as an integer: two-digit year, month and day joined, so
                        // within one century a later date gives a larger number.
                        Day = CFunction.ObjectToInt((DateTime.Now - new TimeSpan(CLogAction.PreserveTermByDate, 0, 0, 0)).ToString("yyMMdd"));
                        // The log folder inside the auto destination, passed with Day to
                        // CDataSaveAction.
                        LogDirectory = DataSaveSet.AutoDestination + @"\LOG";
                    }

                    if (DirList.Count > 0)
                    {
                        // Entries are copied in the order they were added, the same as in the
                        // manual backup.
                        using (new CDataSaveAction(DirList, PermitMessage, Day, LogDirectory))
                        {
                            ;
                        }
                    }
                    else
                    {
                        strResult = "自動バックアップ項目が指定されていません。";
                    }
                }
                else
                {
                    strResult = "自動バックアップ先が指定されていません。";
                }
            }

            // Only the two local errors set strResult; when AutoSave is off it stays null and
            // nothing is shown.
            if (!string.IsNullOrEmpty(strResult))
            {
                MessageBox.Show(strResult);
            }
        }

        
    }

}
