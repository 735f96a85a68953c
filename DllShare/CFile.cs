using System.IO;
using System.Text;

namespace DllShare
{
    public static class CFile
    {
        /// <summary>
        /// Writes the whole stream, from its start, to the file.
        /// </summary>
        public static void SaveFileStream(string FileName, Stream stream)
        {
            stream.Seek(0, SeekOrigin.Begin);
            using (var fs = new FileStream(FileName, FileMode.Create, FileAccess.Write))
            {
                stream.CopyTo(fs);
            }
        }

        public static void DeleteFile(string FileName)
        {
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
        }

        /// <summary>
        /// The next line from the stream's position, without its line end; only that line is
        /// consumed. Null at the end.
        /// </summary>
        public static string CSVDataLoad(Stream stream)
        {
            var bytes = new MemoryStream();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '\n') break;
                bytes.WriteByte((byte)b);
            }
            if (b < 0 && bytes.Length == 0) return null;
            return Encoding.Default.GetString(bytes.ToArray()).TrimEnd('\r');
        }

        /// <summary>
        /// Keeps the current file as the backup before it is overwritten.
        /// </summary>
        public static void FileBackup(string FileName, string BackName)
        {
            if (File.Exists(FileName))
            {
                File.Copy(FileName, BackName, true);
            }
        }

        /// <summary>
        /// One pass of a settings load loop: the first pass reads the file itself (taken from the
        /// backup when only that exists); after a failed read it copies the backup over the file
        /// and asks for one more pass.
        /// </summary>
        public static bool LoadFileSet(ref bool bRead, string FileName, string BackName)
        {
            if (!bRead)
            {
                if (!File.Exists(FileName))
                {
                    if (!File.Exists(BackName)) return false;
                    File.Copy(BackName, FileName, true);
                }
                return true;
            }
            if (!File.Exists(BackName)) return false;
            File.Copy(BackName, FileName, true);
            return true;
        }

        /// <summary>
        /// Notes a failed read; the first failure asks for the backup, a second ends the loop.
        /// </summary>
        public static void LoadErrorAction(ref bool bRead, string Name)
        {
            CSystemLog.WriteMessage(Name + "の読み込みに失敗しました。" + (bRead ? "" : "バックアップから読み込みます。"));
            bRead = !bRead;
        }
    }
}
