/*
 * Keeps user records in the SQLite table UserData, one row per card tag ID, and moves them between
 * the UI, CSV files and per-user JPEG pictures. CUserAction is the entry point: it turns add,
 * update, card-change and delete requests into CUser_SQLite calls and keeps the picture file <user
 * data path>\Picture\<TagID>.jpg in step with the row. CUserDataInput and CUserDataOutput each run
 * one whole import or export from their constructor, showing dialogs first and then doing the file
 * work on a pool thread. CUser_SQLite runs its queries, inserts, updates and deletes under a lock
 * on Semapho.
 */
using DllShare;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace パソリタイムカード
{
    /// <summary>
    /// ユーザーの処理
    /// </summary>
    internal class CChangeData
    {
        internal int Index;
        internal CUserData UD;

        internal CChangeData(int _Index, CUserData _UD)
        {
            Index = _Index;
            UD = _UD;
        }
    }

    public class  CFileInData
    {
        /// <summary>
        /// Stream opened from the chosen CSV file; FileRead closes it on cancel and after the
        /// import.
        /// </summary>
        internal Stream CSVFile = null;

        /// <summary>
        /// Filled by DoWork from the ANSWER_CODE of each row and shown in the closing message.
        /// </summary>
        internal int AddDataNo = 0;
        internal int UpDateDataNo = 0;

        /// <summary>
        /// Number of CSV fields one user row needs; DoWork skips shorter rows. Being static and not
        /// readonly, a change here also changes the length of select for instances created
        /// afterwards.
        /// </summary>
        internal static int ColumNo = 13;
        /// <summary>
        /// Receives the column numbers chosen in the import setup dialog, one per column.
        /// </summary>
        internal short[] select = new short[ColumNo];
        /// <summary>
        /// Left empty when no picture folder is chosen, and DoWork then loads no pictures.
        /// </summary>
        internal string PictureFileDir = "";
    }

    public class CUserAction
    {
       public CUserAction() 
       {
			// The static UserAction refers to the most recently constructed instance.
			UserAction = this;

            UserTypeAction = new CUserTypeAction();
            User_DB = new CUser_SQLite();
            MailAction = new CMailAction();
        }

       internal static CUserAction UserAction;

        internal CUserTypeAction UserTypeAction;

        internal CUser_SQLite User_DB;

        internal CMailAction MailAction;

        internal static bool UserData_UseTimeLimit = false;
        internal static System.DateTime UserData_TimeLimit;
        internal static bool UserData_UsePermitTime = false;
        internal static short UserData_PermitStartTime = 0;
        internal static short UserData_PermitEndTime = 0;


		internal ANSWER_CODE SetUserFullData(CUserFullData UFD, DATA_ACTION Action)
		{
            // An empty tag ID gets SameTagID before any database call, so nothing is written and
            // no picture is saved.
            if (string.IsNullOrEmpty(UFD.UD.TagID))
            {
                return ANSWER_CODE.SameTagID;
            }

            var Answer = ANSWER_CODE.NULL;

            // Change and ChangeAndCheck both end in a plain update; any other action leaves Answer
            // at NULL, which is returned as it is.
            switch (Action)
			{
				case DATA_ACTION.AddOrChange:
					Answer = User_DB.AddOrChange(UFD.UD);
					break;

				case DATA_ACTION.Add:
					Answer = User_DB.Add(UFD.UD);
					break;

				case DATA_ACTION.Change:
				case DATA_ACTION.ChangeAndCheck:
					Answer = User_DB.Update(UFD.UD);
					break;

				default:
					break;
			}

			// The picture is written only after the row was stored and only when the record uses a
			// picture; SavePicture also skips a null stream, so a record can keep UsePicture
			// without a file.
			if((Answer == ANSWER_CODE.AddOK || Answer == ANSWER_CODE.ChangeOK) && UFD.UD.UsePicture)
            {
                SavePicture(UFD.UD.TagID, UFD.Picture);
            }

            return Answer;
		}

        internal ANSWER_CODE ChgUserData(CUserData UD)
        {
            // Updates the row whose STagID equals UD.TagID: ChangeOK when a row changed, NULL
            // otherwise.
            return User_DB.Update(UD);
        }

        internal ANSWER_CODE ChgUserCard(string TagID, string OldTagID)
        {
            // STagID is the primary key, so a card change is a delete plus an insert under the new
            // ID. A new ID held by another record is refused before anything is deleted; deleting
            // first lets Add succeed when the new ID equals the old one.
            if (TagID != OldTagID && User_DB.LoadByID(TagID) != null)
            {
                return ANSWER_CODE.SameTagID;
            }
            var ud = User_DB.Load(OldTagID);
            // An old ID whose record is gone, e.g. deleted while the list still showed it, has
            // nothing to move.
            if (ud == null)
            {
                return ANSWER_CODE.NULL;
            }
            User_DB.Delete(OldTagID);
            // The loaded record keeps every other field, so only the key differs in the new row.
            ud.TagID = TagID;
            var Answer = User_DB.Add(ud);

            // The picture file name is derived from the tag ID, so the file is renamed to follow
            // the record; a record with no file has nothing to move.
            if (File.Exists(GetPictureFileName(OldTagID)))
            {
                File.Move(GetPictureFileName(OldTagID), GetPictureFileName(TagID));
            }
            return Answer;
        }

        /// <summary>
        /// 顔写真を保存する
        /// </summary>
        /// <param name="TagID"></param>
        private void SavePicture(string TagID, Stream Picture)
        {
            // Nothing is written for an empty tag ID or a null stream. CreateDirectory leaves an
            // existing folder as it is, so every save can call it; the path matches
            // GetPictureFileName.
            if (!string.IsNullOrEmpty(TagID) && Picture != null)
            {
                var st = CApp.GetUserAppDataPath() + "\\Picture\\" + TagID + ".jpg";
                Directory.CreateDirectory(CApp.GetUserAppDataPath() + "\\Picture");

                CFile.SaveFileStream(st, Picture);
            }
        }

        /// <summary>
        /// 特定のユーザーデータ削除
        /// </summary>
        /// <param name="TagID"></param>
        internal void DeleteUserData(string TagID)
        {
            // Only an existing record is deleted; for an unknown tag ID neither the row nor any
            // picture is touched.
            var UserData = User_DB.Load(TagID);
            if (UserData != null)
            {
                User_DB.Delete(TagID);
                try
                {
                    if (File.Exists(GetPictureFileName(TagID)))
                    {
                        // The picture goes to the recycle bin rather than being removed outright;
                        // any exception here is swallowed, so the row deletion stands even when
                        // the file cannot be moved.
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(GetPictureFileName(TagID),
                            Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 顔写真の保管FIle名を求める
        /// </summary>
        /// <param name="TagID"></param>
        /// <returns></returns>
        public static string GetPictureFileName(string TagID)
        {
            // SavePicture builds the same path itself, so both must change together. Example: tag
            // ID 0123 gives <user data path>\Picture\0123.jpg.
            return  CApp.GetUserAppDataPath() + "\\Picture\\" + TagID + ".jpg";
        }

        /// <summary>
        /// ユーザー別の画像FIle名を求める
        /// </summary>
        /// <param name="UserData"></param>
        /// <returns></returns>
        internal string GetUserPictureName(CUserData UserData)
        {
            // Returns null when the user has no picture file; the export uses this to decide
            // whether to copy one.
            var st = GetPictureFileName(UserData.TagID);
            if (File.Exists(st))
            {
                return st;
            }

            return null;
        }
    }

    public class CWaitData: CUserData
    {
        public override string ToString()
        {
            // Shows the user's name wherever this object is turned into text, in place of the tag
            // ID that CUserData.ToString gives.
            return UserName.Name;
        }
    }

    /// <summary>
    /// 氏名分割
    /// </summary>
    public class CUserName
    {
        internal string Division = "";
        internal string Name = "";
        internal string Kana = "";
    }
    /// <summary>
    /// 顔写真付き
    /// </summary>
    public class CUserFullData
    {
        internal Stream Picture = null;
        /// <summary>
        /// The default constructor starts with an empty record and no picture; the import reuses
        /// one instance for all rows.
        /// </summary>
        internal CUserData UD = new CUserData();

        public CUserFullData()
        {
        }

        public CUserFullData(CUserData _UD, Stream _Picture)
        {
            UD = _UD;
            Picture = _Picture;
        }
    }

    public class CUserData
    {
        /// <summary>
        /// SendMail and MailAddress are not part of the SQL in CUser_SQLite, so they are not stored
        /// in UserData.
        /// </summary>
        internal bool SendMail = false;
        internal string MailAddress;
        internal string TagID = "";
        internal int StaffNumber = 0;
        internal CUserName UserName = new CUserName();
        internal bool UsePicture = false;
        internal bool InvalidCard = false;
        internal string UserType = "";                                      // 所属

        internal bool UseTimeLimit = false;                                 // 期限あり
        /// <summary>
        /// Stored as DateTime.Ticks in the TimeLimit column; the text helpers below use it only
        /// when UseTimeLimit is true.
        /// </summary>
        internal System.DateTime TimeLimit = new System.DateTime(2001, 1, 1);   // 期限
        internal bool UsePermitTime = false;                                // 時間指定あり
        /// <summary>
        /// Permit times are minutes after midnight, as GetTime produces them: 9:30 is 570.
        /// </summary>
        internal short PermitStartTime = 0;                                 // 入場可能開始時刻
        internal short PermitEndTime = 0;                                   // 入場可能終了時刻


        internal CUserData()
        {
        }

		public override string ToString()
		{
			return TagID;
		}

        public void GetDetail(CUserData Data)
        {
            // Copies the descriptive fields but not TagID, StaffNumber, InvalidCard or the mail
            // fields. UserName is a reference, so both records share one CUserName afterwards and
            // a later change to either name shows in both.
            UserName = Data.UserName;
            UsePicture = Data.UsePicture;
            UserType = Data.UserType;
            UseTimeLimit = Data.UseTimeLimit;
            TimeLimit = Data.TimeLimit;
            UsePermitTime = Data.UsePermitTime;
            PermitStartTime = Data.PermitStartTime;
            PermitEndTime = Data.PermitEndTime;
        }

		public static string GetTagNumberSt(int StaffNumber)
		{
			// Zero stands for no staff number and gives a fixed placeholder text instead of 0.
			if (StaffNumber != 0)
			{
				return StaffNumber.ToString();
			}

			return "未登録";
		}

		/// <summary>
		/// DbTimeからShortのTimeに変える
		/// </summary>
		/// <param name="_Time"></param>
		/// <returns></returns>
		public static short GetTime(System.DateTime _Time)
        {
            // Minutes since midnight, with seconds dropped: 18:05:40 gives 18*60+5 = 1085.
            return (short)(_Time.Hour * 60 + _Time.Minute);
        }


        public static System.DateTime SetTime(short _Time)
		{
            try
            {
                // Inverse of GetTime on a fixed date: 1085 gives hour 18, minute 5. A value of
                // 1440 or more, or below zero, gives an invalid hour or minute, so DateTime
                // throws; the value is logged and midnight returned.
                return new System.DateTime(2000, 1, 1, _Time / 60, _Time % 60, 0);
            }
            catch
            {
                CSystemLog.WriteMessage("CUserData.SetTime() : " + _Time.ToString());
                return new System.DateTime(2000, 1, 1, 0, 0, 0);
            }
        }

        internal object GetLimitString()
        {
            // A fixed no-limit text when the limit is off, otherwise the date in the yyyy/MM/dd
            // pattern.
            if (!UseTimeLimit)
            {
                return "無期限";
            }
            else
            {
                return TimeLimit.ToString("yyyy/MM/dd");
            }
        }

        internal object GetPermitTimeString()
        {
            if (!UsePermitTime)
            {
                return "無期限";
            }
            else
            {
                // Both times as hours:minutes with two-digit minutes: start 570 and end 1080 give
                // 9:30 - 18:00.
                return (PermitStartTime / 60).ToString() + ":" + (PermitStartTime % 60).ToString("00")
                    + " - " + (PermitEndTime / 60).ToString() + ":" + (PermitEndTime % 60).ToString("00");
            }
        }
    }

    internal class CUserDataInput
    {
        private CFileInData FileInData;
        readonly string BackUpCurDir;

        internal static void StartUserDataInput()
        {
             // All the work happens in the constructor; the instance is not kept.
             new CUserDataInput();
        }

        internal CUserDataInput()
        {
            // Kept so FileRead can restore this working directory once the import has finished.
            BackUpCurDir = Microsoft.VisualBasic.FileSystem.CurDir();

            FileInData = new CFileInData();
            using (OpenFileDialog f = new OpenFileDialog())
            {
                f.Filter = "csv files (*.csv)|*.csv";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Cancelling the file dialog or failing to open the file ends the import
                        // here with nothing read.
                        if ((FileInData.CSVFile = f.OpenFile()) == null)
                        {
                            MessageBox.Show("ファイルを開けません。");
                            return;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show("ファイルを開けません。：" + ex.Message);
                        return;
                    }
                }
                else
                {
                    return;
                }

                // FileRead shows its dialogs modally and returns to this point at its await, so
                // this constructor returns while DoWork may still be running.
                FileRead(f.FileName);
            }
        }

        private async void FileRead(string FileName)
        {
            //ファイルの先頭に移動
            FileInData.CSVFile.Seek(0, SeekOrigin.Begin);

            // The setup dialog is given the open stream; DoWork seeks back to the start before
            // reading, wherever the dialog left the position.
            using (Cユーザデータ入力詳細設定 dlg = new Cユーザデータ入力詳細設定(FileInData.CSVFile))
            {
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    for (int i = 0; i < CFileInData.ColumNo; i++)
                    {
                        FileInData.select[i] = dlg.CurNo[i];
                    }
                }
                else
                {
                    // Cancelling the setup dialog closes the file and imports nothing.
                    FileInData.CSVFile.Close();
                    return;
                }
            }

            var folderDialog = new FolderBrowserDialog
            {
                Description = "写真データがあるフォルダを指定してください。\n通常はPictureフォルダを選択します。",
                SelectedPath = Path.GetDirectoryName(FileName) + "\\Picture",
            };

            try
            {
                // Cancelling this dialog still runs the import, only without pictures, since
                // PictureFileDir stays empty.
                DialogResult result = folderDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileInData.PictureFileDir = folderDialog.SelectedPath;
                }

                if (FileInData.CSVFile != null)
                {
                    //処理本体
                    await System.Threading.Tasks.Task.Run(() => DoWork());

                    //データファイルをクローズする
                    try
                    {
                        // Reached only after the awaited DoWork has finished with all rows.
                        FileInData.CSVFile.Close();
                        FileInData.CSVFile.Dispose();
                    }
                    catch
                    {
                    }

                    // Counts only rows answered AddOK or ChangeOK; skipped or failed rows appear
                    // in neither number.
                    var St = string.Format("追加件数 = {0}\n修正件数 = {1}", FileInData.AddDataNo, FileInData.UpDateDataNo);
                    MessageBox.Show(St);
                    //  終了処理
                    Microsoft.VisualBasic.FileSystem.ChDir(BackUpCurDir);
                }
            }
            finally
            {
                folderDialog?.Dispose();
            }
        }

        /// <summary>
        /// 処理本体
        /// </summary>
        private void DoWork()
        {
            string ReadData;

            // One CUserFullData serves every row; each of the 13 fields is overwritten per row,
            // and SetUserFullData builds its SQL from the values at once, so reuse does not mix
            // rows.
            CUserFullData ufd = new CUserFullData();

            var dtMax = new System.DateTime(2090, 12, 31);

            //  カーソルを待ち時計に変更
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            //ファイルの先頭に移動
            FileInData.CSVFile.Seek(0, SeekOrigin.Begin);

            bool UsePictureDir = !string.IsNullOrEmpty(FileInData.PictureFileDir);

            //  1行ずつ読み込んでテーブルに書き込む処理を繰り返す
            while (!string.IsNullOrEmpty(ReadData = CFile.CSVDataLoad(FileInData.CSVFile)))
            {
                //  CSVファイルでは1つの値にカンマ と 改行 を含むことができません。
                string[] NReadData = ReadData.TrimStart('\uFEFF').Split(',');
                // TrimStart drops a leading byte order mark, which only the first line of a UTF-8
                // file carries. Rows with fewer than 13 fields are skipped; extra fields, such as
                // the empty one after the trailing comma CUserDataOutput writes, are ignored.
                if (NReadData.Length < CFileInData.ColumNo)
                {
                    continue;
                }

                // Fields are taken by fixed position 0 to 12, in the order CUserDataOutput writes
                // them.
                ufd.UD.TagID = NReadData[0];
                ufd.UD.StaffNumber = CFunction.ObjectToInt(NReadData[1]);
                ufd.UD.UserType = NReadData[2];
                ufd.UD.UserName.Division = NReadData[3];
                ufd.UD.UserName.Name = NReadData[4];
                ufd.UD.UserName.Kana = NReadData[5];
                ufd.UD.UsePicture = CFunction.OStringToBool(NReadData[6]);
                ufd.UD.UseTimeLimit = CFunction.OStringToBool(NReadData[7]);
                ufd.UD.TimeLimit = CFunction.ObjectToDateTime(NReadData[8]);
                // Later limits are clamped, e.g. DateTime.MaxValue becomes 2090-12-31.
                if (ufd.UD.TimeLimit > dtMax)
                {
                    ufd.UD.TimeLimit = dtMax;
                }

                ufd.UD.UsePermitTime = CFunction.OStringToBool(NReadData[9]);
                ufd.UD.PermitStartTime = CFunction.ObjectToShort(NReadData[10]);
                ufd.UD.PermitEndTime = CFunction.ObjectToShort(NReadData[11]);
                ufd.UD.InvalidCard = CFunction.OStringToBool(NReadData[12]);

                // Cleared on each row so a picture opened for the previous row is never saved
                // under this tag ID.
                ufd.Picture = null;
                if (ufd.UD.UsePicture)
                { 
                    if (UsePictureDir && !string.IsNullOrEmpty(ufd.UD.TagID))
                    {
                        try
                        {
                            // Pictures are looked up as <folder>\<TagID>.jpg; a missing or
                            // unreadable file leaves Picture null and the row is still imported.
                            var FileName = FileInData.PictureFileDir + "\\" + ufd.UD.TagID + ".jpg";

                            ufd.Picture = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                        }
                        catch
                        {
                        }
                    }
                }

                var Answer = ANSWER_CODE.NULL;
                // A row with an empty tag ID is not sent to the database and counts as neither
                // added nor changed.
                if (!string.IsNullOrEmpty(ufd.UD.TagID))
                {
                    // AddOrChange inserts a new tag ID and updates an existing one, so importing
                    // the same file twice reports its rows as changed the second time.
                    Answer = CAction.Action.UserAction.SetUserFullData(ufd, DATA_ACTION.AddOrChange);
                }

                switch (Answer)
                {
                    case ANSWER_CODE.AddOK:
                        FileInData.AddDataNo++;
                        break;

                    case ANSWER_CODE.ChangeOK:
                        FileInData.UpDateDataNo++;
                        break;
                };
            }

            //  カーソルを元に戻す
            Cursor.Current = oldCursor;
        }
    }


    internal class CUserDataOutput : IDisposable
    {

        private CFileProgressDlg FileProgressDlg = null;

        Stream FileOutData_CSVFile = null;
        string FileOutData_PictureFileDir = null;
        bool ServerNotAccess = false;
        readonly string BackUpCurDir;

        internal static void StartUserDataOutput()
        {
            // The constructor runs the whole export; Dispose does nothing, so the using block only
            // marks the scope.
            using (new CUserDataOutput())
            {
            }
        }

        internal CUserDataOutput()
        {
            BackUpCurDir = Microsoft.VisualBasic.FileSystem.CurDir();
            OpenOutputFile();
        }

        public void Dispose()
        {
        }


        private void OpenOutputFile()
        {
            // Reset so a cancelled or failed open leaves no stream and no picture folder.
            FileOutData_CSVFile = null;
            FileOutData_PictureFileDir = null;

            using (SaveFileDialog f = new SaveFileDialog())
            {
                f.Filter = "csv files (*.csv)|*.csv";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FileOutData_CSVFile = f.OpenFile();
                    }
                    catch
                    {
                        MessageBox.Show("ファイルが使用中です。出力出来ません。");
                        return;
                    }
                }

                // Reached also when the dialog was cancelled; FileName is then empty and FileWrite
                // does nothing.
                FileWrite(f.FileName);
            }
        }

        private async void FileWrite(string FileName)
        {
            if (!string.IsNullOrEmpty(FileName))
            {
                var folderDialog = new FolderBrowserDialog
                {
                    Description = "写真データをコピーするフォルダを指定してください。\nその中に自動的にPictureフォルダが作成されます。",
                    SelectedPath = Path.GetDirectoryName(FileName)
                };
                using (folderDialog)
                {
                    DialogResult result = folderDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        FileOutData_PictureFileDir = folderDialog.SelectedPath;
                    }
                }

                // Only goes on when a file was opened; the picture folder is optional and stays
                // null on cancel, so no pictures are copied.
                if (FileOutData_CSVFile != null)
                {
					FileProgressDlg = new CFileProgressDlg("ユーザデータ出力中 しばらくお待ちください", 0, 100);
                    FileProgressDlg.Show(CMainForm.MainForm);

                    // Progress<int> captures the current synchronization context here, before the
                    // await, so ShowProgress runs there rather than on the pool thread running
                    // DoWork.
                    var progress = new System.Progress<int>(ShowProgress);
                    //処理本体
                    await System.Threading.Tasks.Task.Run(() => DoWork(progress));

                    //データファイルをクローズする
                    try
                    {
                        FileOutData_CSVFile.Close();
						// Runs after DoWork has returned, whether it finished every record or was
						// stopped.
						FileProgressDlg.Close();
                    }
                    catch
                    {
                    }

					// Set by DoWork when reading the user table failed; nothing was written to the
					// file then.
					if (ServerNotAccess)
                    {
                        MessageBox.Show("システムサーバーに接続できません。");
                    }

                    //終了処理
                    Microsoft.VisualBasic.FileSystem.ChDir(BackUpCurDir);
                }
            }
        }

        /// <summary>
        /// 処理本体
        /// </summary>
        private void DoWork(System.IProgress<int> progress)
        {
            //  最後までしたデータ数
            int cnt = 0;
            //  一時stringデータ
            string StrData;
            //  プログレスバー処理のスキップカウンタ
            int SkipCnt = 1;

            // An empty condition reads every record, ordered by staff number; null means the query
            // failed.
            var UD = CAction.Action.UserAction.User_DB.Reads("");

            if (UD != null)
            {
                //  ユーザーデータのレコード順に

                //ファイルの最後尾に移動
                FileOutData_CSVFile.Seek(0, SeekOrigin.End);
                // Uses the platform's default encoding. Disposing the writer also closes the
                // underlying stream.
                using (StreamWriter sw = new StreamWriter(FileOutData_CSVFile, System.Text.Encoding.Default))
                {
                    bool UsePictureDir = !string.IsNullOrEmpty(FileOutData_PictureFileDir);

                    // Pictures go into a Picture subfolder of the chosen folder as <TagID>.jpg,
                    // the layout the import's folder dialog proposes by default.
                    var PictureDirectory = FileOutData_PictureFileDir + "\\Picture\\";
                    if (UsePictureDir)
                    {
                        Directory.CreateDirectory(PictureDirectory);
                    }

                    foreach (var item in UD)
                    {
                        // A stop request is checked between records, so a stopped export keeps the
                        // lines written so far.
                        if (FileProgressDlg.StopReq)
                        {
                            break;
                        }

                        //指定したstring型に変換してファイルに書き込む処理を繰り返す
                        StrData = item.TagID + ","
							+ item.StaffNumber.ToString() + ","
                            + item.UserType + "," 
                            + item.UserName.Division + "," 
							+ item.UserName.Name + ","
							+ item.UserName.Kana + ","

							+ CFunction.ObjectToInt(item.UsePicture).ToString() + ","

                            + CFunction.ObjectToInt(item.UseTimeLimit).ToString() + ","
                            + item.TimeLimit.ToString() + ","

                            + CFunction.ObjectToInt(item.UsePermitTime).ToString() + ","
                            + item.PermitStartTime.ToString() + ","
                            + item.PermitEndTime.ToString() + ","

                            + CFunction.ObjectToInt(item.InvalidCard).ToString() + ","

                            + "\r\n";
                        // Each line holds 13 fields plus a trailing comma, in the column order the
                        // import reads; booleans pass through CFunction.ObjectToInt and TimeLimit
                        // uses the current culture's default DateTime format.
                        sw.Write(StrData);

                        if (UsePictureDir)
                        {
                            var st = CAction.Action.UserAction.GetUserPictureName(item);
                            if (!string.IsNullOrEmpty(st))
                            {
                                var FilePath = PictureDirectory + item.TagID + ".jpg";
                                // An existing file of the same name in the target folder is
                                // overwritten.
                                File.Copy(st, FilePath, true);
                            }
                        }

                        //  最後までし た処理数　＋１
                        cnt++;

                        SkipCnt++;
                        // Progress is reported once per 500 records: with 1200 records, at 500
                        // (41%) and 1000 (83%); this loop never reports 100.
                        if (SkipCnt > 500)
                        {
                            SkipCnt = 1;
                            progress.Report((cnt * 100) / UD.Count);
                        }
                    }
                }
            }
            else
            {
                ServerNotAccess = true;
            }
        }

        private void ShowProgress(int ProgressPercentage)
        {
            // Runs through Progress<int> on the context captured in FileWrite, where the dialog
            // was created.
            FileProgressDlg.SetValue(ProgressPercentage);
        }
    }

    public class CUser_SQLite : DllSQLite.CSQLiteBase
    {
        /// <summary>
        /// Every value is quoted, numbers included; TimeLimit is stored as DateTime ticks and
        /// NonPicture holds the inverse of UsePicture. UpDateMark is set to 0 on insert as on
        /// update.
        /// </summary>
        readonly private string AddStr =
            "INSERT INTO UserData(STagID, InvalidCard, StaffNumber, UserType, Division, UserName, Kana," +
            " NonPicture, UseTimeLimit, TimeLimit, UsePermitTime, PermitStartTime, PermitEndTime, UpDateMark)" +
            " VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}', '0')";

        readonly private string UpdateStr = "UPDATE UserData SET InvalidCard = {0}, StaffNumber = {1}, " +
            "UserType = '{2}', Division = '{3}', UserName = '{4}', Kana = '{5}', NonPicture = {6}, " +
            "UseTimeLimit = {7}, TimeLimit = '{8}', UsePermitTime = {9}, PermitStartTime = {10}, PermitEndTime = {11}, UpDateMark = 0 " +
            "WHERE STagID = '{12}'";

        internal CUser_SQLite()
        {
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so text stays inside its SQL literal: it's becomes it''s. Null
            // stays null, and string.Format then inserts an empty string.
            return value?.Replace("'", "''");
        }

        private string GetAddString (CUserData cd)
        {
            return string.Format(AddStr, EscapeSql(cd.TagID), CFunction.ObjectToInt(cd.InvalidCard),
                cd.StaffNumber, EscapeSql(cd.UserType), EscapeSql(cd.UserName.Division), EscapeSql(cd.UserName.Name), EscapeSql(cd.UserName.Kana),
                CFunction.ObjectToInt(!cd.UsePicture), CFunction.ObjectToInt(cd.UseTimeLimit), cd.TimeLimit.Ticks,
                CFunction.ObjectToInt(cd.UsePermitTime), cd.PermitStartTime, cd.PermitEndTime);
        }

        private string GetUpDateString(CUserData cd)
        {
            return string.Format(UpdateStr, CFunction.ObjectToInt(cd.InvalidCard), cd.StaffNumber,
                EscapeSql(cd.UserType), EscapeSql(cd.UserName.Division), EscapeSql(cd.UserName.Name), EscapeSql(cd.UserName.Kana),
                CFunction.ObjectToInt(!cd.UsePicture), CFunction.ObjectToInt(cd.UseTimeLimit), cd.TimeLimit.Ticks,
                CFunction.ObjectToInt(cd.UsePermitTime), cd.PermitStartTime, cd.PermitEndTime, EscapeSql(cd.TagID));
        }

        public CUserData Read(SQLiteDataReader dr)
        {
            CUserData UD = null;
            try
            {
                // Reads one row per call; null at the end of the results or after a logged
                // exception, so callers loop until null.
                if (dr.Read())
                {
                    UD = new CUserData() {
                        TagID = CFunction.ObjectToString(dr["STagID"]),
                        InvalidCard = CFunction.ObjectToBool(dr["InvalidCard"]),
                        StaffNumber = CFunction.ObjectToInt(dr["StaffNumber"]),
                        UserType = CFunction.ObjectToString(dr["UserType"]),
                        UserName = new CUserName() {
                            Division = CFunction.ObjectToString(dr["Division"]),
                            Name = CFunction.ObjectToString(dr["UserName"]),
                            Kana = CFunction.ObjectToString(dr["Kana"]),
                        },
                        UsePicture = !CFunction.ObjectToBool(dr["NonPicture"]),
                        UseTimeLimit = CFunction.ObjectToBool(dr["UseTimeLimit"]),
                        TimeLimit = new System.DateTime(CFunction.ObjectToLong(dr["TimeLimit"])),
                        UsePermitTime = CFunction.ObjectToBool(dr["UsePermitTime"]),
                        PermitStartTime = CFunction.ObjectToShort(dr["PermitStartTime"]),
                        PermitEndTime = CFunction.ObjectToShort(dr["PermitEndTime"]),
                    };
                }
            }
            catch (System.Exception e)
            {
                CSystemLog.WriteMessage("CUserData_DBT_SQLite.Read() : " + e.Message);
            }

            return UD;
        }

        /// <summary>
        /// st is placed between the table name and ORDER BY, so it must be a WHERE clause or empty.
        /// The result is null when the query fails.
        /// </summary>
        public List<CUserData> Reads(string st)
        {
            lock (Semapho)
            {
                var UDs = new List<CUserData>();

                try
                {
                    using (SQLiteDataReader dr = CmdExecuteReader("SELECT * FROM UserData " + st + " ORDER BY StaffNumber"))
                    {
                        while (true)
                        {
                            // A row that fails to convert also yields null and ends the loop,
                            // leaving the rows read so far in the list.
                            var UD = Read(dr);

                            if (UD == null)
                            {
                                break;
                            }

                            //読み込んだレコードのデータをリストに追記する
                            UDs.Add(UD);
                        }
                    }
                }
                catch (System.Exception e)
                {
                    CSystemLog.WriteMessage("CUserData_DBT_SQLite.Reads() : " + e.Message);
                    return null;
                }

                return UDs;
            }
        }

        public CUserData LoadByID(string TagID)
        {
            // An empty tag ID gives null without a query.
            if (!string.IsNullOrEmpty(TagID))
            {
                var st = string.Format("SELECT * FROM UserData WHERE STagID = '{0}'", EscapeSql(TagID));

                return LoadBySt(st);
            }

            return null;
        }

        /// <summary>
        /// 指定したTagIDのレコードをテーブルから読み出す
        /// </summary>
        /// <param name="TagID"></param>
        /// <returns></returns>
        public CUserData LoadData(string TagID)
        {
            if (!string.IsNullOrEmpty(TagID))
            {
				// Same result as LoadByID, which already checks for an empty tag ID.
				return LoadByID(TagID);
			}

			return null;
        }

        public ANSWER_CODE AddOrChange(CUserData UD)
        {
            // Add returns SameTagID only for an existing TagID, which is retried as an update; a
            // failed insert is DBError.
            var ret = Add(UD);
            if (ret == ANSWER_CODE.SameTagID)
            {
                ret = Update(UD);
            }
            return ret;
        }

        public ANSWER_CODE Add(CUserData UD)
        {
            //多重アクセス防止 lockブロック の中に処理を記述
            lock (Semapho)
            {
                //  TagIDの重複確認
                var d = LoadByID(UD.TagID);
                // The lock is re-entrant, so LoadBySt can lock Semapho again on this thread.
                // Holding it from the check to the insert keeps other callers of these locked
                // methods from adding the same tag ID in between.
                if (d != null)
                {
                    return ANSWER_CODE.SameTagID;
                }

                try
                {
                    int cnt = CmdExecuteNonQuery(GetAddString(UD));
                    // CmdExecuteNonQuery gives 0 for a failed insert.
                    return cnt > 0 ? ANSWER_CODE.AddOK : ANSWER_CODE.DBError;
                }
                catch (System.Exception e)
                {
                    CSystemLog.WriteMessage("CUserData_DBT_SQLite.Add() : " + e.Message);
                    return ANSWER_CODE.DBError;
                }
            }
        }

        /// <summary>
        /// Every stored column except STagID is overwritten from UD, so fields left at their
        /// defaults replace stored values.
        /// </summary>
        public ANSWER_CODE Update(CUserData UD)
        {
            //多重アクセス防止 lockブロック の中に処理を記述
            lock (Semapho)
            {
                // No row changed: no row has this TagID, or the command failed.
                return CmdExecuteNonQuery(GetUpDateString(UD)) > 0 ? ANSWER_CODE.ChangeOK : ANSWER_CODE.NULL;
            }
        }

        internal CUserData SelectLoad(string Requirement)
        {
            // Requirement is put after WHERE as it stands; only the first matching row is
            // returned.
            string st = "SELECT * FROM UserData WHERE " + Requirement;
            return LoadBySt(st);
        }

        private CUserData LoadBySt(string st)
        {
            //多重アクセス防止 lockブロック の中に処理を記述
            lock (Semapho)
            {
                try
                {
                    using (SQLiteDataReader dr = CmdExecuteReader(st))
                    {
                        // Only the first row is read; further matches are ignored. A failing query
                        // is logged with its SQL and gives null.
                        return Read(dr);
                    }
                }
                catch (System.Exception e)
                {
                    CSystemLog.WriteMessage("CUserData_DBT_SQLite.LoadBySt() : " + st + e.Message);
                    return null;
                }
            }
        }

        internal CUserData Load(string TagID)
        {
            // Unlike LoadByID, an empty or null tag ID is still queried, as STagID = ''.
            string st = string.Format("SELECT * FROM UserData WHERE STagID = '{0}'", EscapeSql(TagID));

            return LoadBySt(st);
        }

        /// <summary>
        /// 特定のユーザーデータ削除
        /// </summary>
        /// <param name="OldTagID"></param>
        internal void Delete(string OldTagID)
        {
            //多重アクセス防止 lockブロック の中に処理を記述
            lock (Semapho)
            {
                // Deleting a tag ID that has no row changes nothing and reports nothing.
                CmdExecuteNonQuery(string.Format("DELETE FROM UserData WHERE STagID = '{0}'", EscapeSql(OldTagID)));
            }
        }

        public void DBSetup()
        {
            // The database file is <user data path>\DATA\User.sqlite.
            var FileName = CApp.GetUserAppDataPath() + "\\DATA\\User";
            if (File.Exists(FileName + ".sqlite"))
            {
                try
                {
                    // Each setup overwrites User.slbak with the file as it was before this start;
                    // a failed copy does not stop setup.
                    File.Copy(FileName + ".sqlite", FileName + ".slbak", true);
                }
                catch
                {
                }
            }

            if (!File.Exists(FileName + ".sqlite"))
            {
                SQLiteConnection.CreateFile(FileName + ".sqlite");
            }

            Conn = new SQLiteConnection(GetConnectString(FileName + ".sqlite"));
            Conn.Open();

            // Runs on every setup, after the connection is open.
            UserDataTableSet();
        }

        private void UserDataTableSet()
        {
            // The table starts with only the key column; the other columns are each passed to
            // TableAlter with their type. TimeLimit is declared text but receives the tick count
            // from AddStr and UpdateStr, which Read turns back with ObjectToLong.
            SQLAction("CREATE TABLE UserData (STagID text PRIMARY KEY)");

            TableAlter("UserData", "InvalidCard", "integer");
            TableAlter("UserData", "StaffNumber", "integer");
            TableAlter("UserData", "UserType", "text");
            TableAlter("UserData", "Division", "text");
            TableAlter("UserData", "UserName", "text");
            TableAlter("UserData", "Kana", "text");
            TableAlter("UserData", "NonPicture", "integer");
            TableAlter("UserData", "UseTimeLimit", "integer");
            TableAlter("UserData", "TimeLimit", "text");
            TableAlter("UserData", "UsePermitTime", "integer");
            TableAlter("UserData", "PermitStartTime", "integer");
            TableAlter("UserData", "PermitEndTime", "integer");
            TableAlter("UserData", "UpDateMark", "integer");
        }
    }
}
