/*
 * Keeps card holders in the UserData table of a single User.sdf file, one row per card tag ID,
 * which is the primary key. DBSetup must run first: it copies an existing file to a .sbak backup,
 * creates the database when it is missing, opens Conn and sets up the columns. Lookups build
 * SELECT text, run it through CmdExecuteReader and turn rows into CUserData through Read, which
 * gives null when no row is left. AddOrChange inserts first and, when Add finds the tag already
 * stored, updates that row instead.
 */
using DllSqlCe;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;

namespace パソリタイムカード
{
    public class CUser_SqlCe : CSqlCeBase
    {
        /// <summary>
        /// Placeholders {0} to {12} are filled by GetAddString in the same order; UpDateMark is
        /// always written as 0 on insert.
        /// </summary>
        readonly string AddStr = "INSERT INTO UserData(STagID, InvalidCard, StaffNumber, UserType, Division, UserName, Kana, NonPicture, UseTimeLimit, TimeLimit, UsePermitTime, PermitStartTime, PermitEndTime, UpDateMark) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}', '0')";

        /// <summary>
        /// Doubles single quotes for use inside '...' literals; null is left as null and formats as
        /// an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        private string GetAddString(CUserData cd)
        {
            // The picture flag is stored inverted as NonPicture, and Read inverts it back; the
            // boolean flags go through ObjectToInt before they are written.
            return string.Format(AddStr,
                    SqlText(cd.TagID), DllShare.CFunction.ObjectToInt(cd.InvalidCard), cd.StaffNumber, SqlText(cd.UserType), SqlText(cd.UserName.Division), SqlText(cd.UserName.Name), SqlText(cd.UserName.Kana), DllShare.CFunction.ObjectToInt(!cd.UsePicture), DllShare.CFunction.ObjectToInt(cd.UseTimeLimit), cd.TimeLimit, DllShare.CFunction.ObjectToInt(cd.UsePermitTime), cd.PermitStartTime, cd.PermitEndTime);
        }

        /// <summary>
        /// Numeric columns are unquoted here, while text and TimeLimit are quoted. The row is
        /// chosen by STagID, so an update never changes the tag ID itself, and UpDateMark is reset
        /// to 0.
        /// </summary>
        readonly string UpdateStr = "UPDATE UserData SET InvalidCard = {0}, StaffNumber = {1}, UserType = '{2}', Division = '{3}', UserName = '{4}', Kana = '{5}', NonPicture = {6}, UseTimeLimit = {7}, TimeLimit = '{8}', UsePermitTime = {9}, PermitStartTime = {10}, PermitEndTime = {11}, UpDateMark = 0 WHERE STagID = '{12}'";

        /// <summary>
        /// Arguments follow the placeholder order, with the tag ID last as {12} for the WHERE
        /// clause.
        /// </summary>
        private string GetUpDateString(CUserData cd)
        {
            return string.Format(UpdateStr,
                    DllShare.CFunction.ObjectToInt(cd.InvalidCard), cd.StaffNumber, SqlText(cd.UserType), SqlText(cd.UserName.Division), SqlText(cd.UserName.Name), SqlText(cd.UserName.Kana), DllShare.CFunction.ObjectToInt(!cd.UsePicture), DllShare.CFunction.ObjectToInt(cd.UseTimeLimit), cd.TimeLimit, DllShare.CFunction.ObjectToInt(cd.UsePermitTime), cd.PermitStartTime, cd.PermitEndTime, SqlText(cd.TagID));
        }

        internal CUser_SqlCe()
        {
        }

        /// <summary>
        /// Advances the reader one row and maps it. Returns null both when no row is left and,
        /// after logging, when reading a column fails.
        /// </summary>
        public CUserData Read(SqlCeDataReader dr)
        {
            CUserData cd = null;
            try
            {
                if (dr.Read())
                {
                    cd = new CUserData
                    {
                        TagID = DllShare.CFunction.ObjectToString(dr["STagID"]),
                        InvalidCard = DllShare.CFunction.ObjectToBool(dr["InvalidCard"]),
                        StaffNumber = DllShare.CFunction.ObjectToInt(dr["StaffNumber"]),
                        UserType = DllShare.CFunction.ObjectToString(dr["UserType"]),
                        UserName = new CUserName
                        {
                            Division = DllShare.CFunction.ObjectToString(dr["Division"]),
                            Name = DllShare.CFunction.ObjectToString(dr["UserName"]),
                            Kana = DllShare.CFunction.ObjectToString(dr["Kana"])
                        },
                        UsePicture = !DllShare.CFunction.ObjectToBool(dr["NonPicture"]), // if(‾)でNonPicutureは初期値false
                        UseTimeLimit = DllShare.CFunction.ObjectToBool(dr["UseTimeLimit"]),
                        TimeLimit = DllShare.CFunction.ObjectToDateTime(dr["TimeLimit"]),
                        UsePermitTime = DllShare.CFunction.ObjectToBool(dr["UsePermitTime"]),
                        PermitStartTime = DllShare.CFunction.ObjectToShort(dr["PermitStartTime"]),
                        PermitEndTime = DllShare.CFunction.ObjectToShort(dr["PermitEndTime"])
                    };
                }
            }
            catch (Exception e)
            {
                DllShare.CSystemLog.WriteMessage("CUserData_DBT_SqlCe.Read() : " + e.Message);
            }
            return (cd);
        }

        /// <summary>
        /// 条件(where以降)を入れて、読み込む
        /// </summary>
        /// <param name="st">条件(where以降)</param>
        /// <returns></returns>
        public List<CUserData> Reads(string st)
        {
            // st goes between the table name and ORDER BY StaffNumber, so pass a WHERE clause, or
            // an empty string for all rows. Rows already read are dropped on an exception, since
            // the catch returns null.
            lock (Semapho)
            {
                List<CUserData> users = new List<CUserData>();
                try
                {
                    using (SqlCeDataReader dr = CmdExecuteReader("SELECT * FROM UserData " + st + " ORDER BY StaffNumber"))
                        while (true)
                        {
                            CUserData ud = Read(dr);
                            // Read gives null at the end of the rows, which stops the loop.
                            if (ud == null) break;
                            users.Add(ud);
                        }
                }
                catch (Exception e)
                {
                    DllShare.CSystemLog.WriteMessage("CUserData_DBT_SqlCe.Reads() : " + e.Message);
                    // A failed query gives null, which the callers report.
                    return (null);
                }
                return (users);
            }
        }

        /// <summary>
        /// An empty or null tag returns null without a query; otherwise at most one row can match,
        /// because STagID is the primary key.
        /// </summary>
        public CUserData LoadByID(string TagID)
        {
            if (string.IsNullOrEmpty(TagID) == false)
            {
                string st = string.Format("SELECT * FROM UserData WHERE STagID = '{0}'", SqlText(TagID));
                return (LoadBySt(st));
            }
            return (null);
        }

        /// <summary>
        /// ＩＤを指定して、ユーザデータを読み込む
        /// </summary>
        public CUserData LoadData(string TagID)
        {
            if (string.IsNullOrEmpty(TagID) == false)
            {
                return (LoadByID(TagID));
            }
            return (null);
        }

        /// <summary>
        /// When Add reports SameTagID, the row is rewritten through Update, giving ChangeOK or
        /// NULL; any other Add result, AddOK or DBError, is returned as it is.
        /// </summary>
        public ANSWER_CODE AddOrChange(CUserData UD)
        {
            ANSWER_CODE ac = Add(UD);
            if (ac == ANSWER_CODE.SameTagID) ac = Update(UD, true);
            return (ac);
        }

        public ANSWER_CODE Add(CUserData UD)
        {
            lock (Semapho)
            {
                // 書き込む前にある人物かどうか確かめる
                CUserData wk = LoadByID(UD.TagID);
                // LoadByID returns null for an empty tag and also when its query fails, so in both
                // cases this goes on to the insert. The lookup's own lock on Semapho nests inside
                // this one.
                if (wk != null) return (ANSWER_CODE.SameTagID);

                try
                {
                    // The insert runs under the same lock as the existence check, so no other call
                    // that takes Semapho can slip an insert in between.
                    int result = CmdExecuteNonQuery(GetAddString(UD));
                    // CmdExecuteNonQuery gives 0 for a failed insert.
                    return (result > 0 ? ANSWER_CODE.AddOK : ANSWER_CODE.DBError);
                }
                catch (Exception e)
                {
                    DllShare.CSystemLog.WriteMessage("CUserData_DBT_SqlCe.Add() : " + e.Message);
                    // A failed insert is reported as DBError, so AddOrChange does not retry it
                    // as an update.
                    return (ANSWER_CODE.DBError);
                }
            }
        }

        /// <summary>
        /// ユーザー情報を書き込む
        /// </summary>
        /// <param name="UD">ユーザー情報</param>
        /// <param name="NumberCheck">true : ActiveでないカードならNGを返す</param>
        /// <returns></returns>
        public ANSWER_CODE Update(CUserData UD, bool NumberCheck)
        {
            lock (Semapho)
            {
                // Overwrites every column except STagID with the values in UD.
                int result = CmdExecuteNonQuery(GetUpDateString(UD));
                // No row changed: the tag ID is not in the table, or the command failed.
                return (result > 0 ? ANSWER_CODE.ChangeOK : ANSWER_CODE.NULL);
            }
        }

        /// <summary>
        /// Requirement follows WHERE as given, so quoting any values in it is the caller's job;
        /// only the first matching row is returned.
        /// </summary>
        internal CUserData SelectLoad(string Requirement)
        {
            string st = "SELECT * FROM UserData WHERE " + Requirement;
            return (LoadBySt(st));
        }

        /// <summary>
        /// Reads at most one row through Read. Returns null when nothing matches or when the query
        /// throws, logging the statement with the message.
        /// </summary>
        private CUserData LoadBySt(string st)
        {
            lock (Semapho)
            {
                try
                {
                    using (SqlCeDataReader dr = CmdExecuteReader(st))
                    {
                        return Read(dr);
                    }
                }
                catch (Exception e)
                {
                    DllShare.CSystemLog.WriteMessage("CUserData_DBT_SqlCe.LoadBySt() : " + st + e.Message);
                    return (null);
                }
            }
        }

        /// <summary>
        /// 指定したＩＤを有効、無効に関わらず読み込む
        /// </summary>
        /// <param name="TagID"></param>
        /// <returns></returns>
        internal CUserData Load(string TagID)
        {
            // Unlike LoadByID, there is no empty check here: a null TagID passes through SqlText
            // as null and formats as '', so the query looks for STagID = ''.
            string st = string.Format("SELECT * FROM UserData WHERE STagID = '{0}'", SqlText(TagID));
            return (LoadBySt(st));
        }

        /// <summary>
        ///  指定したＩＤの情報を削除する
        /// </summary>
        /// <param name="OldTagID"></param>
        internal void Delete(string OldTagID)
        {
            lock (Semapho)
            {
                // Deleting a tag that is not stored changes no row and reports nothing.
                CmdExecuteNonQuery(string.Format("DELETE FROM UserData WHERE STagID = '{0}'", SqlText(OldTagID)));
            }
        }

        /// <summary>
        /// テーブルの有無を確認し、無ければ、作成する
        /// </summary>
        public void DBSetup()
        {
            // The path has no extension, so it serves both the database file and its backup.
            string fname = DllShare.CApp.GetUserAppDataPath() + "\\DATA\\User";
            if (File.Exists(fname + ".sdf") == true)
            {
                try
                {
                    // The backup is overwritten on each setup, and a failed copy is ignored, so
                    // the database still opens.
                    File.Copy(fname + ".sdf", fname + ".sbak", true);
                }
                catch { }
            }

            // CreateDatabase runs only for a missing file, giving an empty database that
            // UserDataTableSet then fills with the table.
            if (File.Exists(fname + ".sdf") == false)
            {
                SqlCeEngine engine = new SqlCeEngine(GetConnectString(fname + ".sdf"));
                engine.CreateDatabase();
            }

            //コネクションを作る
            Conn = new SqlCeConnection(GetConnectString(fname + ".sdf"));
            // The connection must be open before UserDataTableSet sends its statements.
            Conn.Open();

            UserDataTableSet();
        }

        private void UserDataTableSet()
        {
            // Creates the table with only the key; each other column is handed to TableAlter with
            // its type. The names here must match AddStr, UpdateStr and Read.
            SQLAction("CREATE TABLE UserData (STagID nvarchar(255) PRIMARY KEY)");

            TableAlter("UserData", "STagID", "nvarchar(255) PRIMARY KEY");
            TableAlter("UserData", "InvalidCard", "int");
            TableAlter("UserData", "StaffNumber", "int");
            TableAlter("UserData", "UserType", "nvarchar(255)");
            TableAlter("UserData", "Division", "nvarchar(255)");
            TableAlter("UserData", "UserName", "nvarchar(255)");
            TableAlter("UserData", "Kana", "nvarchar(255)");
            TableAlter("UserData", "NonPicture", "int");
            TableAlter("UserData", "UseTimeLimit", "int");
            TableAlter("UserData", "TimeLimit", "datetime");
            TableAlter("UserData", "UsePermitTime", "int");
            TableAlter("UserData", "PermitStartTime", "int");
            TableAlter("UserData", "PermitEndTime", "int");
            TableAlter("UserData", "UpDateMark", "int");
        }
    }
}
