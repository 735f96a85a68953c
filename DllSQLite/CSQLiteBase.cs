/*
 * Base for classes that keep one SQLite connection. OpenBase or DBSetupBase opens Conn, and until
 * one of them runs Conn is null. CmdExecuteReader and CmdExecuteNonQuery then run statements
 * through one shared command under the Semapho lock. SQLAction and TableAlter run one-off
 * statements on a command of their own and report only success or failure. CloseDB or Dispose ends
 * the use of the connection.
 */
using System;
using System.Data.SQLite;
using System.IO;
using DllShare;

namespace DllSQLite
{
    public class CSQLiteBase : IDisposable
    {
        /// <summary>
        /// Lock object for the shared Cmd, so that one thread cannot change its text between
        /// another thread's set and execute.
        /// </summary>
        protected object Semapho = new();
        protected SQLiteConnection Conn;
        internal SQLiteCommand Cmd;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The command is disposed before the connection it is bound to.
            if (Cmd != null)
            {
                Cmd.Dispose();
            }
            // The connection and its database file are released as well.
            if (Conn != null)
            {
                Conn.Dispose();
            }
        }

    #region "SQL基本部分"
        private void SetCommandText(string st)
        {
            // The command is rebuilt when a later OpenBase or DBSetupBase has replaced Conn;
            // otherwise only its text changes.
            if (Cmd == null || Cmd.Connection != Conn)
            {
                Cmd = new(st, Conn);
            }
            else
            {
                Cmd.CommandText = st;
            }
        }

        protected SQLiteDataReader CmdExecuteReader(string st)
        {
            lock (Semapho)
            {
                SetCommandText(st);
                // The reader is returned still open, and the caller must dispose it.
                return Cmd.ExecuteReader();
            }
        }

        protected int CmdExecuteNonQuery(string st)
        {
            lock (Semapho)
            {
                try
                {
                    SetCommandText(st);
                    return Cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Logs the statement followed directly by the message, then returns 0, the
                    // same value as a statement that changed no rows.
                    CSystemLog.WriteMessage("CSQLiteBase.CmdExecuteNonQuery() : " + st + ex.Message);
                    return 0;
                }
            }
        }
    #endregion

        // ﾃﾞｰﾀﾍﾞｰｽ接続文文字列返却
        // SQLite is native code and does not see Mono's path mapping, so the real path is given.
        protected static string GetConnectString(string FileName)
        {
            // Relative names are resolved against the current directory, e.g. "db.sqlite" in
            // /home/u gives "Data Source=/home/u/db.sqlite;".
            return "Data Source=" + Path.GetFullPath(FileName) + ';';
        }

        /// <summary>
        /// ﾃﾞｰﾀﾍﾞｰｽ接続＆既存チェック
        /// </summary>
        public bool OpenBase(string FileName)
        {
            // A missing file gives false and leaves Conn as it was.
            if (!File.Exists(FileName))
            {
                return false;
            }

            Conn = new(GetConnectString(FileName));
            Conn.Open();

            return true;
        }

        /// <summary>
        /// DB作成とOpen
        /// </summary>
        public bool DBSetupBase(string FileName)
        {
            bool ret = false;
            if (!File.Exists(FileName))
            {
                // The result is true only when the file was created here; an existing database is
                // opened and gives false.
                SQLiteConnection.CreateFile(FileName);
                ret = true;
            }

            Conn = new(GetConnectString(FileName));
            Conn.Open();

            return ret;
        }

        // ﾃﾞｰﾀﾍﾞｰｽAccessを閉じて使用終了
        public void CloseDB()
        {
            try
            {
                // Any exception is ignored, including the one raised when Conn is still null
                // because nothing was opened.
                Conn.Close();
            }
            catch
            {
            }
        }

        protected bool SQLAction(string ST)
        {
            try
            {
                // Uses a command of its own, not Cmd, and takes no lock.
                using var Com = Conn.CreateCommand();
                Com.CommandText = ST;
                Com.ExecuteNonQuery();
                return true;
            }
            catch
            {
                return false;
            }
        }

        protected bool TableAlter(string TableName, string ColumnName, string Type)
        {
            // Tries ADD first and falls back to MODIFY; the result is true if either statement
            // runs without an exception.
            if (SQLAction("ALTER TABLE " + TableName + " ADD " + ColumnName + " " + Type)) return true;
            if (SQLAction("ALTER TABLE " + TableName + " MODIFY " + ColumnName + " " + Type)) return true;
            return false;
        }
    }
}
