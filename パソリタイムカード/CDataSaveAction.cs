/*
 * Copies a list of files and folders as a backup on a background thread, optionally first sending
 * old log files to the recycle bin, and then reports the result in a message box. Constructing
 * CDataSaveAction with a list starts the work at once: Action runs DoWork on the thread pool,
 * which calls LogDelete and then FileCopy and stores FileCopy's result in ErrorMessage, and Action
 * reads that field after the await. CFileDirs describes one copy job, and CDataSaveSet holds the
 * backup, restore and auto-save choices.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using static DllShare.CFunction;
using static Microsoft.VisualBasic.FileIO.FileSystem;

namespace パソリタイムカード
{
    public class CDataSaveAction : IDisposable
    {
        private readonly List<CFileDirs> DirList;
        private readonly int CheckDate;
        private readonly string LogDir;
        private readonly DllShare.CMessage Message;
        private readonly bool PermitErrorMessage;
        /// <summary>
        /// Written by DoWork on the worker thread and read by Action after the await; null or empty
        /// means every job finished without an exception.
        /// </summary>
        private string ErrorMessage;

        /// <summary>
        /// Leaves every field unset and starts no work.
        /// </summary>
        public CDataSaveAction()
        {
        }
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Message exists only when the constructor was given _PermitErrorMessage as true, so it is
        /// the only thing disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (Message != null)
            {
                Message.Dispose();
            }
        }

        /// <summary>
        /// All fields are set before Action is called, because the background work reads them as
        /// soon as it starts; the constructor returns before the copy finishes.
        /// </summary>
        public CDataSaveAction(List<CFileDirs> _DirList, bool _PermitErrorMessage, int _CheckDate, string _LogDir)
        {
            DirList = _DirList;
            PermitErrorMessage = _PermitErrorMessage;
            CheckDate = _CheckDate;
            LogDir = _LogDir;

            if (PermitErrorMessage)
            {
                Message = new DllShare.CMessage("データ保存中", 0);
            }
            Action();
        }
        /// <summary>
        /// Being async void, nothing can await this method, and an exception from DoWork would not
        /// reach the constructor's caller.
        /// </summary>
        private async void Action()
        {
            await Task.Run(() => DoWork());

            DllShare.CMessage.ViewOff(Message);
            if (PermitErrorMessage)
            {
                if (string.IsNullOrEmpty(ErrorMessage))
                {
                    MessageBox.Show("バックアップが終了しました。");
                }
                else
                {
                    MessageBox.Show(ErrorMessage);
                }
            }
        }
        private void DoWork()
        {
            // Log cleanup runs only when both a cutoff and a folder are given, and it always runs
            // before the copy.
            if (CheckDate != 0 && !string.IsNullOrEmpty(LogDir))
            {
                LogDelete();
            }
            ErrorMessage = FileCopy(DirList);
        }
        /// <summary>
        /// Compares the digits after a "LOG" prefix with CheckDate; for example, with LogDir "C:\L"
        /// LogDirLen is 5, so "C:\L\LOG000099.txt" yields "LOG" and then 99, and a CheckDate of 100
        /// sends that file to the recycle bin.
        /// </summary>
        private void LogDelete()
        {
            try
            {
                IEnumerable<string> LogFiles = Directory.EnumerateFiles(LogDir);

                // The extra 1 skips the separator between the folder and the file name, which
                // assumes LogDir has no trailing separator.
                int LogDirLen = LogDir.Length + 1;

                foreach (string LogFile in LogFiles)
                {
                    if (LogFile.Substring(LogDirLen, 3) == "LOG")
                    {
                        int YYMMDD = ObjectToInt(LogFile.Substring(LogDirLen + 3, 6));
                        if (CheckDate > YYMMDD)
                        {
                            DeleteFile(LogFile, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the message of the first exception, which also skips all later jobs, or null
        /// when every job completes.
        /// </summary>
        public static string FileCopy(List<CFileDirs> DirList)
        {
            foreach (CFileDirs item in DirList)
            {
                try
                {
                    // Jobs missing a source or destination are skipped without error.
                    if (!string.IsNullOrEmpty(item.Target) && !string.IsNullOrEmpty(item.Destination))
                    {
                        Directory.CreateDirectory(item.Destination);

                        if (string.IsNullOrEmpty(item.FileName))
                        {
                            // A folder that does not exist yet, such as Picture before the first
                            // photo, has nothing to copy. Any other error while enumerating or
                            // copying goes to the catch below and is reported.
                            try
                            {
                                foreach (string sourceFile in Directory.EnumerateFiles(item.Target))
                                {
                                    if (!sourceFile.Contains(".ldb"))
                                    {
                                        // Builds the target path by replacing the Target text
                                        // inside the source path with the Destination text.
                                        string destinationFile = sourceFile.Replace(item.Target, item.Destination);

                                        if (File.Exists(destinationFile))
                                        {
                                            // 上書き前のファイルの更新日時を調べ、
                                            //バックアップ先のファイルの方が新しい時、又は同じ時は、なにもしない
                                            if (File.GetLastWriteTime(sourceFile) <= File.GetLastWriteTime(destinationFile))
                                            {
                                                continue;
                                            }
                                        }
                                        File.Copy(sourceFile, destinationFile, true);
                                    }
                                }
                            }
                            catch (DirectoryNotFoundException)
                            {
                                //'データバックアップはしない
                            }
                        }
                        else
                        {
                            // Paths are joined by plain concatenation, so Target and Destination
                            // must already end with a separator.
                            string SourceFile = item.Target + item.FileName;
                            string destinationFile = item.Destination + item.FileName;

                            if (File.Exists(SourceFile))
                            {
                                if (File.Exists(destinationFile))
                                {
                                    // 上書き前のファイルの更新日時を調べ、
                                    //バックアップ先のファイルの方が新しい時、又は同じ時は、なにもしない
                                    if (File.GetLastWriteTime(SourceFile) <= File.GetLastWriteTime(destinationFile))
                                    {
                                        continue;
                                    }
                                }
                                File.Copy(SourceFile, destinationFile, true);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    return e.Message;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// One copy job: with an empty FileName the whole Target folder is copied, otherwise only that
    /// one file.
    /// </summary>
    public class CFileDirs
    {
        internal string Target;
        internal string Destination;
        internal string FileName;

        public CFileDirs(string _Target, string _Destination, string _FileName)
        {
            Target = _Target;
            Destination = _Destination;
            FileName = _FileName;
        }
    }

    /// <summary>
    /// Holds the backup and restore folders and the flags for which kinds of data to restore or
    /// save automatically.
    /// </summary>
    public class CDataSaveSet
    {
        public string BackUpDestination = "";
        public string RestoreDestination = "";

        //入出力：復元
        public bool 設定データ = false;
        public bool 在者データ = false;
        public bool ユーザタイプ = false;
        public bool ユーザデータ = false;
        public bool 履歴ファイル = false;

        //入出力：自動保存
        public bool AutoSave = false;
        public string AutoDestination = "";
        public bool 設定データ_Auto = false;
        public bool 在者データ_Auto = false;
        public bool ユーザタイプ_Auto = false;
        public bool ユーザデータ_Auto = false;
        public bool 履歴ファイル_Auto = false;
    }

}
