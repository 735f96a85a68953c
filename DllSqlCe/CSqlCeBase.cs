using System;
using System.Data.SqlServerCe;
using System.IO;
using DllShare;

namespace DllSqlCe
{
    public class CSqlCeBase : IDisposable
    {
        protected object Semapho = new();
        protected SqlCeConnection Conn;
        internal SqlCeCommand Cmd;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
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
        /// <summary>
        /// The shared command is created on first use and reused afterwards, so callers must hold
        /// Semapho.
        /// </summary>
        private void SetCommandText(string st)
        {
            if (Cmd == null)
            {
                Cmd = new(st, Conn);
            }
            else
            {
                Cmd.CommandText = st;
            }
        }

        protected SqlCeDataReader CmdExecuteReader(string st)
        {
            lock (Semapho)
            {
                SetCommandText(st);
                // The reader is returned after the lock is released, so the lock only covers
                // setting the text and starting the query, not reading the rows.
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
                    // On failure this logs the SQL text and message and returns 0, so callers
                    // cannot tell a failed command from one that affected no rows.
                    CSystemLog.WriteMessage("CSqlCeBase.CmdExecuteNonQuery() : " + Cmd.CommandText + ex.Message);
                    return 0;
                }
            }
        }
    #endregion

        // ﾃﾞｰﾀﾍﾞｰｽ接続文文字列返却--------------------------------
        // IN   設定するFileName
        // OUT  ﾃﾞｰﾀﾍﾞｰｽ接続文文字列
        protected static string GetConnectString(string FileName)
        {
            return "Data Source=" + FileName + ';';
        }
        /// <summary>
        /// ﾃﾞｰﾀﾍﾞｰｽ接続＆既存チェック
        /// </summary>
        public bool OpenBase(string FileName)
        {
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
                // Creates the file only when it is missing; the return value is true just in that
                // case, though the connection is opened either way.
                using var Engine = new SqlCeEngine(GetConnectString(FileName));
                Engine.CreateDatabase();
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
                // Uses its own command outside the lock, so it does not touch the shared Cmd, and
                // any error is reported only as false. The command is disposed after the call.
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
            // Tries ADD first; if that fails, for example because the column already exists, it
            // tries ALTER COLUMN to change the type instead.
            if (SQLAction("ALTER TABLE " + TableName + " ADD " + ColumnName + " " + Type)) return true;
            if (SQLAction("ALTER TABLE " + TableName + " ALTER COLUMN " + ColumnName + " " + Type)) return true;
            return false;
        }
    }
}
