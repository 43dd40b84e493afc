using System;
using System.Collections.Generic;
using System.Data;

namespace TorraRel.db
{
    /// <summary>
    /// Users with their rights, and the languages with their dictionary, as the login form and the
    /// backstage keep them in the main database.
    /// </summary>
    partial class DBManager
    {
        #region Users

        /// <summary>
        /// The user with this username and password, or -1 when there is none.
        /// </summary>
        public static int GetUserByLogin(string username, string pwd)
        {
            string id = ExecuteScalar("SELECT ID_USER FROM US_USERS WHERE USERNAME = ? AND PWD = ?", db_main_conn, username, pwd);
            return id == "" ? -1 : int.Parse(id);
        }

        public static DataTable GetUsers()
        {
            return GetDataTable("SELECT ID_USER, USERNAME, PWD, IS_DEFAULT FROM US_USERS ORDER BY USERNAME", db_main_conn);
        }

        /// <summary>
        /// Whether a user other than id_user already has this username.
        /// </summary>
        public static bool ExistUsername(string username, int id_user)
        {
            return ExecuteScalar("SELECT COUNT(*) FROM US_USERS WHERE USERNAME = ? AND ID_USER <> ?", db_main_conn, username, id_user) != "0";
        }

        /// <summary>
        /// Adds the user (id_user negative) or changes it, and gives it exactly the rights listed:
        /// all of it or nothing.
        /// </summary>
        public static bool SaveUser(int id_user, string username, string pwd, List<int> rights)
        {
            try
            {
                RunInTransaction(db_main_conn, cmd =>
                {
                    cmd.Parameters.AddWithValue(null, username);
                    cmd.Parameters.AddWithValue(null, pwd);
                    if (id_user < 0)
                    {
                        cmd.CommandText = "INSERT INTO US_USERS (USERNAME, PWD, IS_DEFAULT) VALUES (?, ?, 0)";
                        cmd.ExecuteNonQuery();
                        id_user = (int)cmd.Connection.LastInsertRowId;
                    }
                    else
                    {
                        cmd.CommandText = "UPDATE US_USERS SET USERNAME = ?, PWD = ? WHERE ID_USER = ?";
                        cmd.Parameters.AddWithValue(null, id_user);
                        cmd.ExecuteNonQuery();
                    }
                    cmd.Parameters.Clear();
                    cmd.CommandText = "DELETE FROM US_RIGHTS WHERE ID_USER = ?";
                    cmd.Parameters.AddWithValue(null, id_user);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO US_RIGHTS (ID_USER, ID_RIGHT) VALUES (?, ?)";
                    cmd.Parameters.AddWithValue(null, 0);
                    foreach (int id_right in rights)
                    {
                        cmd.Parameters[1].Value = id_right;
                        cmd.ExecuteNonQuery();
                    }
                });
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        public static bool DeleteUser(int id_user)
        {
            return Delete("US_RIGHTS", "ID_USER = ?", db_main_conn, id_user)
                & Delete("US_USERS", "ID_USER = ?", db_main_conn, id_user);
        }

        /// <summary>
        /// Makes id_user the one user who logs in without the login form; -1 leaves none.
        /// </summary>
        public static bool SetDefaultUser(int id_user)
        {
            return Execute("UPDATE US_USERS SET IS_DEFAULT = CASE WHEN ID_USER = ? THEN 1 ELSE 0 END", db_main_conn, new object[] { id_user });
        }

        #endregion

        #region Languages

        public static DataTable GetLanguages()
        {
            return GetDataTable("SELECT ID_LANG, NAME, IS_DEFAULT FROM LG_LANG ORDER BY ID_LANG", db_main_conn);
        }

        /// <summary>
        /// Makes id_lang the language every text is shown in.
        /// </summary>
        public static bool SetDefaultLanguage(long id_lang)
        {
            return Execute("UPDATE LG_LANG SET IS_DEFAULT = CASE WHEN ID_LANG = ? THEN 1 ELSE 0 END", db_main_conn, new object[] { id_lang });
        }

        /// <summary>
        /// Stores the texts (form id, label, text) as the dictionary of the language named name,
        /// added when it is new and replacing its texts when it exists: all of it or nothing. A
        /// label that no form of this version has is left out.
        /// </summary>
        public static bool ImportLanguage(string name, List<Tuple<short, string, string>> texts)
        {
            try
            {
                RunInTransaction(db_main_conn, cmd =>
                {
                    cmd.CommandText = "INSERT INTO LG_LANG (NAME, IS_DEFAULT) SELECT ?, 0 WHERE NOT EXISTS (SELECT 1 FROM LG_LANG WHERE NAME = ?)";
                    cmd.Parameters.AddWithValue(null, name);
                    cmd.Parameters.AddWithValue(null, name);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT ID_LANG FROM LG_LANG WHERE NAME = ?";
                    cmd.Parameters.AddWithValue(null, name);
                    long id_lang = Convert.ToInt64(cmd.ExecuteScalar());
                    cmd.CommandText = "DELETE FROM LG_DICTIONARY WHERE ID_LANG = ?";
                    cmd.Parameters[0].Value = id_lang;
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO LG_DICTIONARY (ID_LABEL, ID_LANG, TEXT) SELECT ID_LABEL, ?, ? FROM LG_LABELS WHERE ID_FORM = ? AND LABEL = ?";
                    cmd.Parameters.AddWithValue(null, "");
                    cmd.Parameters.AddWithValue(null, 0);
                    cmd.Parameters.AddWithValue(null, "");
                    foreach (Tuple<short, string, string> text in texts)
                    {
                        cmd.Parameters[1].Value = text.Item3;
                        cmd.Parameters[2].Value = text.Item1;
                        cmd.Parameters[3].Value = text.Item2;
                        cmd.ExecuteNonQuery();
                    }
                });
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        #endregion
    }
}
