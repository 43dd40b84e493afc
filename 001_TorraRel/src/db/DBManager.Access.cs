using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;

namespace TorraRel.db
{
    /// <summary>
    /// Database access the other pieces of DBManager build on: queries, inserts, updates and
    /// deletes (values passed as parameters), the data database schema, schema upgrades, and the
    /// user, node and module helpers.
    /// </summary>
    partial class DBManager
    {
        #region Access

        /// <summary>
        /// Opens conn, runs sql with values bound to its "?" placeholders in order, and hands the
        /// command to body.
        /// </summary>
        private static T Run<T>(string sql, string conn, IEnumerable<object> values, Func<SQLiteCommand, T> body)
        {
            using (SQLiteConnection cn = new SQLiteConnection(conn))
            {
                cn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, cn))
                {
                    foreach (object value in values)
                    {
                        cmd.Parameters.AddWithValue(null, value);
                    }
                    return body(cmd);
                }
            }
        }

        /// <summary>
        /// Runs body inside one transaction on conn; an exception rolls everything back and is
        /// passed on.
        /// </summary>
        private static void RunInTransaction(string conn, Action<SQLiteCommand> body)
        {
            using (SQLiteConnection cn = new SQLiteConnection(conn))
            {
                cn.Open();
                using (SQLiteTransaction trans = cn.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand(cn))
                {
                    body(cmd);
                    trans.Commit();
                }
            }
        }

        private static void RunQueries(SQLiteCommand cmd, List<string> queries)
        {
            foreach (string sql in queries)
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rows of the query, or null when it fails.
        /// </summary>
        public static DataTable GetDataTable(string sql, string conn, params object[] values)
        {
            try
            {
                return Run(sql, conn, values, cmd =>
                {
                    DataTable dt = new DataTable();
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        adapter.Fill(dt);
                    }
                    return dt;
                });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// First column of the first row as text; "" when there is no row, the value is NULL or
        /// the query fails.
        /// </summary>
        public static string ExecuteScalar(string sql, string conn, params object[] values)
        {
            try
            {
                return Run(sql, conn, values, cmd => Convert.ToString(cmd.ExecuteScalar()));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return "";
            }
        }

        /// <summary>
        /// Runs the queries in one transaction: all of them or none.
        /// </summary>
        public static bool ExecuteListOfQueries(List<string> queries, string conn)
        {
            try
            {
                RunInTransaction(conn, cmd => RunQueries(cmd, queries));
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        private static bool Execute(string sql, string conn, IEnumerable<object> values)
        {
            try
            {
                Run(sql, conn, values, cmd => cmd.ExecuteNonQuery());
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Inserts one row of column/value pairs; id is the new row id, or -1 when the insert
        /// fails.
        /// </summary>
        public static bool Insert(string table, Dictionary<string, string> values, out long id, string conn)
        {
            string sql = "INSERT INTO " + table + " (" + string.Join(",", values.Keys) + ") VALUES ("
                + string.Join(",", values.Keys.Select(k => "?")) + ")";
            try
            {
                id = Run(sql, conn, values.Values, cmd =>
                {
                    cmd.ExecuteNonQuery();
                    return cmd.Connection.LastInsertRowId;
                });
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                id = -1;
                return false;
            }
        }

        /// <summary>
        /// Sets the column/value pairs on the rows matching where (an SQL condition).
        /// </summary>
        public static bool Update(string table, Dictionary<string, string> values, string where, string conn, params object[] whereValues)
        {
            string sql = "UPDATE " + table + " SET " + string.Join(", ", values.Keys.Select(k => k + " = ?")) + " WHERE " + where;
            return Execute(sql, conn, values.Values.Concat(whereValues));
        }

        /// <summary>
        /// Deletes the rows matching where (an SQL condition).
        /// </summary>
        public static bool Delete(string table, string where, string conn, params object[] whereValues)
        {
            return Execute("DELETE FROM " + table + " WHERE " + where, conn, whereValues);
        }

        /// <summary>
        /// Date and time as the tables store them and the queries compare them: "dd/MM/yyyy
        /// H:mm:ss" in the current culture, as the queries format the dates they look for (the
        /// day is rebuilt with substr(DATEINS,7,4)||substr(DATEINS,4,2)||...).
        /// </summary>
        public static string DateTimeSQLite(DateTime date)
        {
            return date.ToString("dd/MM/yyyy H:mm:ss");
        }

        /// <summary>
        /// Lets every user of the machine read and write the database file, so one installed for
        /// all users works for each of them. File ACLs exist only on Windows; elsewhere the file
        /// keeps the rights it was created with.
        /// </summary>
        public static void GrantAccess(string fullPath)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            FileSecurity security = File.GetAccessControl(fullPath);
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.FullControl, AccessControlType.Allow));
            File.SetAccessControl(fullPath, security);
        }

        #endregion

        #region Data database

        /// <summary>
        /// Creates the data database of the current plant at version DB_VERSION_DATA: the tree,
        /// the module list, the reading buffer and archive, module configurations, the global AES
        /// keys 1-5 (none selected: individual keys are used), the read-out columns and the
        /// configuration templates. UpdateDataDB then brings it to the latest version. A failure
        /// removes the file and is passed on.
        /// </summary>
        public static void CreateDataDB()
        {
            SQLiteConnection.CreateFile(db_data);
            List<string> script = new List<string>();
            script.Add("CREATE TABLE DB_VERS (ID_VERS INTEGER)");
            script.Add("CREATE TABLE TR_NODES (ID_NODE INTEGER PRIMARY KEY AUTOINCREMENT, LABEL nvarchar(50), ID_FATHER INTEGER, ORDER_NUM INTEGER, ID_NODETYPE INTEGER)");
            script.Add("CREATE TABLE TR_MODULELIST (ID_MODULE INTEGER PRIMARY KEY AUTOINCREMENT, ID_NODE INTEGER, ID_DEVICE nvarchar(50), MODULE nvarchar(20), COUNTER nvarchar(50), ADDRESS nvarchar(255), NUMBER nvarchar(20), SURNAME nvarchar(100), NAME nvarchar(100), CITY nvarchar(100), POSTAL_CODE nvarchar(10), NOTE nvarchar(255))");
            script.Add("CREATE TABLE BF_BUFFER (ID_BUFFER INTEGER PRIMARY KEY AUTOINCREMENT, SERIAL nvarchar(20), ID_DEVICETYPE INTEGER, ID_MODULE INTEGER, READ_DATAGRAM TEXT, ISCRYPT INTEGER, HIST_DATAGRAM TEXT, ISCRYPT_HIST INTEGER, DATEINS nvarchar(20), SELF_READ nvarchar(50))");
            script.Add("CREATE TABLE TR_MODULEREAD (ID_READ INTEGER PRIMARY KEY AUTOINCREMENT, ID_MODULE INTEGER, READ_DATAGRAM TEXT, HIST_DATAGRAM TEXT, DATEINS nvarchar(20), SELF_READ nvarchar(50))");
            script.Add("CREATE TABLE TR_MODULECONFIG (ID_CONFIG INTEGER PRIMARY KEY AUTOINCREMENT, ID_MODULE INTEGER, MODULE nvarchar(20), ID_NODETYPE INTEGER, KEY nvarchar(32), DATEINS_KEY nvarchar(20), CONFIG_DATAGRAM TEXT, DATEINS_CONFIG nvarchar(20))");
            script.Add("CREATE TABLE DB_AESKEYS (ID_KEY INTEGER PRIMARY KEY, KEY nvarchar(32), IS_SELECTED INTEGER)");
            script.Add("CREATE TABLE DB_READCOLUMNS (ID_COLUMN INTEGER PRIMARY KEY AUTOINCREMENT, LABEL nvarchar(50), DATAGRAM_NUM INTEGER, ISSELECTED INTEGER)");
            script.Add("CREATE TABLE DB_TEMPLATECONFIG (ID_TEMPLATE INTEGER PRIMARY KEY AUTOINCREMENT, TEMPLATE_NAME nvarchar(50), CONFIG_STR TEXT, ID_DEVICETYPE INTEGER, DATE_TEMPLATE nvarchar(20))");
            try
            {
                RunInTransaction(db_data_conn, cmd =>
                {
                    RunQueries(cmd, script);
                    cmd.CommandText = "INSERT INTO DB_VERS (ID_VERS) VALUES (?)";
                    cmd.Parameters.AddWithValue(null, DB_VERSION_DATA);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "INSERT INTO DB_AESKEYS (ID_KEY, KEY, IS_SELECTED) VALUES (?, '', 0)";
                    for (int id_key = 1; id_key <= 5; id_key++)
                    {
                        cmd.Parameters[0].Value = id_key;
                        cmd.ExecuteNonQuery();
                    }
                });
                GrantAccess(db_data);
            }
            catch
            {
                File.Delete(db_data);
                throw;
            }
        }

        /// <summary>
        /// Upgrade steps of the main database, by the version they start from (null: no step).
        /// </summary>
        private static readonly Func<List<string>>[] mainScripts =
        {
            null, GetScriptV1ToV2, GetScriptV2ToV3, GetScriptV3ToV4, GetScriptV4ToV5, GetScriptV5ToV6,
            GetScriptV6ToV7, GetScriptV7ToV8, null, GetScriptV9ToV10, GetScriptV10ToV11, GetScriptV11ToV12,
            GetScriptV12ToV13, GetScriptV13ToV14, GetScriptV14ToV15, GetScriptV15ToV16, null, GetScriptV17ToV18,
            null, GetScriptV19ToV20, null, null, GetScriptV22ToV23, GetScriptV23ToV24, GetScriptV24ToV25,
            GetScriptV25ToV26, GetScriptV26ToV27, GetScriptV27ToV28
        };

        private static readonly Func<List<string>>[] dataScripts =
        {
            null, GetScriptV1ToV2_Data, GetScriptV2ToV3_Data, GetScriptV3ToV4_Data, null, null, null, null, null,
            GetScriptV9ToV10_Data, GetScriptV10ToV11_Data, GetScriptV11ToV12_Data, GetScriptV12ToV13_Data
        };

        /// <summary>
        /// Runs, in one transaction, every step from the version DB_VERS holds to the last one,
        /// then records the new version.
        /// </summary>
        private static void UpdateDB(string conn, Func<List<string>>[] scripts)
        {
            int version = Run("SELECT ID_VERS FROM DB_VERS", conn, new object[0], cmd => Convert.ToInt32(cmd.ExecuteScalar()));
            if (version >= scripts.Length)
                return;
            RunInTransaction(conn, cmd =>
            {
                for (int from = version; from < scripts.Length; from++)
                {
                    if (scripts[from] != null)
                        RunQueries(cmd, scripts[from]());
                }
                cmd.CommandText = "UPDATE DB_VERS SET ID_VERS = ?";
                cmd.Parameters.AddWithValue(null, scripts.Length);
                cmd.ExecuteNonQuery();
            });
        }

        public static void UpdateMainDB()
        {
            UpdateDB(db_main_conn, mainScripts);
        }

        /// <summary>
        /// Upgrades the current data database; false when it is no data database of this
        /// program or an upgrade step fails.
        /// </summary>
        public static bool UpdateDataDB()
        {
            try
            {
                UpdateDB(db_data_conn, dataScripts);
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        #endregion

        #region Users

        /// <summary>
        /// The user who logs in without the login form (IS_DEFAULT = 1), or -1 when there is none.
        /// </summary>
        public static int GetDefaultUser(out string username)
        {
            DataTable dt = GetDataTable("SELECT ID_USER, USERNAME FROM US_USERS WHERE IS_DEFAULT = 1", db_main_conn);
            username = "";
            if (dt == null || dt.Rows.Count == 0)
                return -1;
            username = dt.Rows[0]["USERNAME"].ToString();
            return Convert.ToInt32(dt.Rows[0]["ID_USER"]);
        }

        public static DataTable GetUserRights(int id_user)
        {
            return GetDataTable("SELECT ID_RIGHT FROM US_RIGHTS WHERE ID_USER = ?", db_main_conn, id_user);
        }

        #endregion

        #region Language

        /// <summary>
        /// Labels of one form that have a text in the default language, with that text.
        /// </summary>
        public static DataTable GetFormTexts(short id_form)
        {
            return GetDataTable(@"SELECT LG_LABELS.LABEL, LG_DICTIONARY.TEXT FROM LG_LABELS
                INNER JOIN LG_DICTIONARY ON LG_DICTIONARY.ID_LABEL = LG_LABELS.ID_LABEL
                INNER JOIN LG_LANG ON LG_LANG.ID_LANG = LG_DICTIONARY.ID_LANG AND LG_LANG.IS_DEFAULT = 1
                WHERE LG_LABELS.ID_FORM = ? AND ifnull(LG_DICTIONARY.TEXT, '') <> ''", db_main_conn, id_form);
        }

        /// <summary>
        /// Text of a label in the default language, "" when none.
        /// </summary>
        public static string GetLabelText(string label)
        {
            return ExecuteScalar(@"SELECT LG_DICTIONARY.TEXT FROM LG_LABELS
                INNER JOIN LG_DICTIONARY ON LG_DICTIONARY.ID_LABEL = LG_LABELS.ID_LABEL
                INNER JOIN LG_LANG ON LG_LANG.ID_LANG = LG_DICTIONARY.ID_LANG AND LG_LANG.IS_DEFAULT = 1
                WHERE LG_LABELS.LABEL = ? AND ifnull(LG_DICTIONARY.TEXT, '') <> ''", db_main_conn, label);
        }

        #endregion

        #region Nodes and modules

        public static DataTable GetDevicesListByNode(long id_node)
        {
            return GetDataTable("SELECT * FROM TR_MODULELIST WHERE ID_NODE = ?", db_data_conn, id_node);
        }

        public static string GetTypeByNode(long id_node)
        {
            return ExecuteScalar("SELECT ID_NODETYPE FROM TR_NODES WHERE ID_NODE = ?", db_data_conn, id_node);
        }

        /// <summary>
        /// INSERT of one module for ImportList, which runs a whole list in one transaction.
        /// </summary>
        public static string GetQueryInsertModule(string id_device, string module, string counter, string address, string number, string surname, string name, string city, string postal_code, string note, long id_node)
        {
            return GetQueryInsertModule(id_device, module, counter, address, number, surname, name, city, postal_code, note, id_node, new string[0], new string[0]);
        }

        /// <summary>
        /// As above, with the four fields of the Jalviza lists.
        /// </summary>
        public static string GetQueryInsertModule(string id_device, string module, string counter, string address, string number, string surname, string name, string city, string postal_code, string note, string progressivo, string servizio, string codstacco, string ubicazione, long id_node)
        {
            return GetQueryInsertModule(id_device, module, counter, address, number, surname, name, city, postal_code, note, id_node,
                new[] { "PROGRESSIVO", "SERVIZIO", "CODSTACCO", "UBICAZIONE" }, new[] { progressivo, servizio, codstacco, ubicazione });
        }

        private static string GetQueryInsertModule(string id_device, string module, string counter, string address, string number, string surname, string name, string city, string postal_code, string note, long id_node, string[] moreColumns, string[] moreValues)
        {
            string[] values = new[] { id_device, module, counter, address, number, surname, name, city, postal_code, note }.Concat(moreValues).ToArray();
            return "INSERT INTO TR_MODULELIST (ID_DEVICE,MODULE,COUNTER,ADDRESS,NUMBER,SURNAME,NAME,CITY,POSTAL_CODE,NOTE" + string.Concat(moreColumns.Select(c => "," + c)) + ",ID_NODE) VALUES ("
                + string.Concat(values.Select(v => "'" + EscapeSqlText(v) + "',")) + id_node + ")";
        }

        public static bool ImportList(List<string> queries)
        {
            return ExecuteListOfQueries(queries, db_data_conn);
        }

        public static bool InsertNewModule(string id_device, string module, string counter, string address, string number, string surname, string name, string city, string postal_code, string note, string progressivo, string servizio, string codstacco, string ubicazione, string eui, long id_node, out long id_module)
        {
            Dictionary<string, string> val_list = ModuleFields(id_device, module, counter, address, number, surname, name, city, postal_code, note);
            val_list.Add("PROGRESSIVO", progressivo);
            val_list.Add("SERVIZIO", servizio);
            val_list.Add("CODSTACCO", codstacco);
            val_list.Add("UBICAZIONE", ubicazione);
            val_list.Add("EUI", eui);
            val_list.Add("ID_NODE", "" + id_node);
            return Insert(TABLE_TR_MODULELIST, val_list, out id_module, db_data_conn);
        }

        /// <summary>
        /// The module columns the list and the New / Update Module form edit.
        /// </summary>
        private static Dictionary<string, string> ModuleFields(string id_device, string module, string counter, string address, string number, string surname, string name, string city, string postal_code, string note)
        {
            return new Dictionary<string, string>
            {
                { "ID_DEVICE", id_device }, { "MODULE", module }, { "COUNTER", counter }, { "ADDRESS", address }, { "NUMBER", number },
                { "SURNAME", surname }, { "NAME", name }, { "CITY", city }, { "POSTAL_CODE", postal_code }, { "NOTE", note }
            };
        }

        /// <summary>
        /// Removes a module with its configuration, buffered readings and archive. Every delete
        /// runs even when an earlier one fails.
        /// </summary>
        public static bool DeleteModule(long id_module)
        {
            return Delete(TABLE_TR_MODULECONFIG, "ID_MODULE = ?", db_data_conn, id_module)
                & Delete(TABLE_BF_BUFFER, "ID_MODULE = ?", db_data_conn, id_module)
                & Delete(TABLE_TR_MODULEREAD, "ID_MODULE = ?", db_data_conn, id_module)
                & Delete(TABLE_TR_MODULELIST, "ID_MODULE = ?", db_data_conn, id_module);
        }

        #endregion
    }
}
