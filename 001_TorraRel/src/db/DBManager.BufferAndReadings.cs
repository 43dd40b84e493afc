/*
 * Static SQL helpers for the partial DBManager class. Each builds SQL text and hands it to the
 * shared GetDataTable, ExecuteScalar, Insert, Update, Delete and ExecuteListOfQueries helpers:
 * US_CONN goes through db_main_conn, and every other table goes through db_data_conn. Datagrams
 * are stored hex-encoded in the buffer table, keyed by serial and device type, in two slots
 * (current and historical), each with its own flag: 1 for encrypted, and -1 where the slot holds
 * nothing. Read queries merge buffer rows with TR_MODULEREAD rows for node lists, latest-day views
 * and per-module archives. Day filters rebuild a sortable yyyyMMdd key from DATEINS text laid out
 * as dd/MM/yyyy.
 */
namespace TorraRel.db
{
    using TorraRel.Models;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal partial class DBManager
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// O'B becomes O''B. A null input stays null, and string concatenation or String.Format
        /// then inserts it as empty text.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the MODULE name with its key, generation, medium and manufacturer config for
        /// each module under the node. The inner join drops modules that have no TR_MODULECONFIG
        /// row.
        /// </summary>
        public static DataTable GetKeysList(long id_node)
        {
            String selectquery = String.Format(@"SELECT TR_MODULELIST.MODULE, TR_MODULECONFIG.KEY, TR_MODULECONFIG.GENERATION, TR_MODULECONFIG.MEDIUM, TR_MODULECONFIG.MANUFACTURER FROM 
                        TR_MODULECONFIG 
                        INNER JOIN 
                        TR_MODULELIST ON
                        TR_MODULECONFIG.ID_MODULE = TR_MODULELIST.ID_MODULE
                        WHERE ID_NODE = {0}", id_node);

            DataTable dt = GetDataTable(selectquery, db_data_conn);
            return dt;
        }

        /// <summary>
        /// Builds one Connection per US_CONN row from the main database. Any exception is written
        /// to the console and the list built so far is returned, so a failure part-way gives a
        /// partial list rather than an error.
        /// </summary>
        public static List<Connection> GetConnections()
        {
            string select_sql = "SELECT * FROM US_CONN";
            List<Connection> list = new List<Connection>();
            try
            {
                DataTable dt = GetDataTable(select_sql, db_main_conn);
                if (dt != null)
                {
                    if (dt.Rows != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            Connection obj = new Connection();
                            // ID_CONN goes through its text form, so a DBNull value would become
                            // an empty string and make Convert.ToInt32 throw, which the catch
                            // below absorbs.
                            obj.id = Convert.ToInt32(dt.Rows[i]["ID_CONN"].ToString());
                            obj.server = dt.Rows[i]["SERVER"].ToString();
                            obj.username = dt.Rows[i]["USERNAME"].ToString();
                            obj.password = dt.Rows[i]["PASSWORD"].ToString();
                            obj.name = dt.Rows[i]["NAME"].ToString();
                            list.Add(obj);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }


            return list;
        }

        /// <summary>
        /// Inserts a US_CONN row; the new id from Insert is discarded and only the success flag is
        /// returned.
        /// </summary>
        public static bool AddConnection(string server, string name, string username, string pwd)
        {
            long id;
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            val_list.Add("SERVER", server);
            val_list.Add("USERNAME", username);
            val_list.Add("PASSWORD", pwd);
            val_list.Add("NAME", name);
            return Insert("US_CONN", val_list, out id, db_main_conn);
        }

        /// <summary>
        /// Overwrites all four editable columns of the US_CONN row whose ID_CONN equals id; callers
        /// must pass every value, not only the changed ones.
        /// </summary>
        public static bool ModifyConnection(long id, string server, string name, string username, string pwd)
        {
            long ret_id;
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            val_list.Add("SERVER", server);
            val_list.Add("USERNAME", username);
            val_list.Add("PASSWORD", pwd);
            val_list.Add("NAME", name);
            return Update("US_CONN", val_list, "ID_CONN = " + id, db_main_conn);
        }

        /// <summary>
        /// Removes the US_CONN row with this id; the result is whatever Delete reports.
        /// </summary>
        public static bool DeleteConnection(long id)
        {
            return Delete("US_CONN", "ID_CONN = " + id, db_main_conn);
        }



        /// <summary>
        /// Returns the MODULE of the first TR_MODULELIST row with this EUI. It returns null when no
        /// row matches, when the table is null, or when the query throws, because the exception is
        /// swallowed.
        /// </summary>
        public static string GetDeviceByEUI(string EUI)
        {
            string select_sql = "SELECT * FROM TR_MODULELIST WHERE EUI = '" + QuoteLiteral(EUI) + "'";
            string serial = null;
            try
            {
                DataTable dt = GetDataTable(select_sql, db_data_conn);
                if (dt != null)
                {
                    if (dt.Rows != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            serial = dt.Rows[0]["MODULE"].ToString();
                        }
                    }
                }

            }
            catch (Exception)
            {

            }


            return serial;
        }
        /// <summary>
        /// Returns the ID_BUFFER of the buffer row for this serial and device type, or -1 when
        /// ExecuteScalar gives null, empty or non-numeric text. Callers use -1 to choose between
        /// inserting and updating.
        /// </summary>
        public static long isDatagramInBuffer(string serial, int deviceType)
        {

            String sSql = String.Format(@"SELECT ID_BUFFER FROM {0} WHERE SERIAL = '{1}' AND ID_DEVICETYPE = {2}", TABLE_BF_BUFFER, QuoteLiteral(serial), deviceType);
            string id_buffer_str = ExecuteScalar(sSql, db_data_conn);
            long id_buffer = -1;
            if (string.IsNullOrEmpty(id_buffer_str) || !long.TryParse(id_buffer_str, out id_buffer))
            {
                id_buffer = -1;
            }
            return id_buffer;
        }

        /// <summary>
        /// Same filter as isDatagramInBuffer, but returns the whole matching buffer rows.
        /// </summary>
        public static DataTable getDatagramInBuffer(string serial, int deviceType)
        {
            String sSql = String.Format(@"SELECT * FROM {0} WHERE SERIAL = '{1}' AND ID_DEVICETYPE = {2}", TABLE_BF_BUFFER, QuoteLiteral(serial), deviceType);
            return DBManager.GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Looks for the serial among modules whose node has ID_NODETYPE equal to deviceType, so
        /// the device type is compared with the node type here. It returns the ID_MODULE, or -1
        /// when none matches; -1 is also the ID_MODULE value that the out-of-list queries below
        /// select on.
        /// </summary>
        public static long isSerialInList(string serial, int deviceType)
        {

            String sSql = String.Format(@"SELECT ID_MODULE FROM TR_MODULELIST WHERE MODULE = '{0}' AND ID_NODE IN (SELECT ID_NODE FROM TR_NODES WHERE ID_NODETYPE = {1})", QuoteLiteral(serial), deviceType);
            string id_module_str = ExecuteScalar(sSql, db_data_conn);
            long id_module = -1;
            if (string.IsNullOrEmpty(id_module_str) || !long.TryParse(id_module_str, out id_module))
            {
                id_module = -1;
            }
            return id_module;
        }

        /// <summary>
        /// Inserts a buffer row that fills only one datagram slot. The chosen slot gets the hex
        /// text and isCrypted; the other slot gets empty text and flag -1, so the flag filters
        /// below read it as holding nothing.
        /// </summary>
        public static bool addDatagramToBuffer(bool isHistDatagram, string serial, int deviceType, byte[] datagram, long id_module, short isCrypted)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            if (!isHistDatagram)
            {
                // BitConverter gives "0A-FF" for bytes {0x0A, 0xFF}; removing the dashes stores
                // "0AFF", two hex digits per byte.
                val_list.Add("READ_DATAGRAM", BitConverter.ToString(datagram).Replace("-", ""));
                val_list.Add("ISCRYPT", "" + isCrypted);
                val_list.Add("HIST_DATAGRAM", "");
                val_list.Add("ISCRYPT_HIST", "-1");
            }
            else
            {
                val_list.Add("HIST_DATAGRAM", BitConverter.ToString(datagram).Replace("-", ""));
                val_list.Add("ISCRYPT_HIST", "" + isCrypted);
                val_list.Add("READ_DATAGRAM", "");
                val_list.Add("ISCRYPT", "-1");
            }

            // DATEINS is written through DateTimeSQLite; the substr-based day keys below expect
            // this text to begin with dd/MM/yyyy.
            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            val_list.Add("SERIAL", serial);
            val_list.Add("ID_DEVICETYPE", "" + deviceType);
            val_list.Add("ID_MODULE", "" + id_module);
            // A new reading starts with SELF_READ "0", which is non-empty, so
            // GetBufferReadWithSelfReadOlderThan also matches it.
            val_list.Add("SELF_READ", "0");
            long id;
            return Insert(TABLE_BF_BUFFER, val_list, out id, db_data_conn);
        }

        /// <summary>
        /// Stores an already-encoded datagram string unchanged in the current slot; the historical
        /// slot is left empty with flag -1.
        /// </summary>
        public static bool addDatagramToBufferStringa(string serial, int deviceType, string datagram, long id_module, short isCrypted)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();

            val_list.Add("READ_DATAGRAM", datagram);
            val_list.Add("ISCRYPT", "" + isCrypted);
            val_list.Add("HIST_DATAGRAM", "");
            val_list.Add("ISCRYPT_HIST", "-1");


            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            val_list.Add("SERIAL", serial);
            val_list.Add("ID_DEVICETYPE", "" + deviceType);
            val_list.Add("ID_MODULE", "" + id_module);
            val_list.Add("SELF_READ", "0");
            long id;
            return Insert(TABLE_BF_BUFFER, val_list, out id, db_data_conn);
        }

        /// <summary>
        /// Writes the same columns and values as addDatagramToBufferStringa: the string goes
        /// unchanged into READ_DATAGRAM.
        /// </summary>
        public static bool addDatagramToBufferLora(string serial, int deviceType, string datagram, long id_module, short isCrypted)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();

            val_list.Add("READ_DATAGRAM", datagram);
            val_list.Add("ISCRYPT", "" + isCrypted);
            val_list.Add("HIST_DATAGRAM", "");
            val_list.Add("ISCRYPT_HIST", "-1");


            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            val_list.Add("SERIAL", serial);
            val_list.Add("ID_DEVICETYPE", "" + deviceType);
            val_list.Add("ID_MODULE", "" + id_module);
            val_list.Add("SELF_READ", "0");
            long id;
            return Insert(TABLE_BF_BUFFER, val_list, out id, db_data_conn);
        }

        /// <summary>
        /// Refreshes one slot of an existing buffer row and leaves the other slot untouched, so a
        /// row can end up holding both a current and a historical datagram. DATEINS is reset to now
        /// on every call.
        /// </summary>
        public static bool UpdateDatagramInBuffer(bool isHistDatagram, byte[] datagram, long id_buffer, long id_module, short isCrypted)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            if (!isHistDatagram)
            {
                val_list.Add("READ_DATAGRAM", BitConverter.ToString(datagram).Replace("-", ""));
                val_list.Add("ISCRYPT", "" + isCrypted);
            }
            else
            {
                val_list.Add("HIST_DATAGRAM", BitConverter.ToString(datagram).Replace("-", ""));
                val_list.Add("ISCRYPT_HIST", "" + isCrypted);
            }
            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            // Passing -1 as id_module keeps the row's current ID_MODULE instead of overwriting it.
            if (id_module != -1)
            {
                val_list.Add("ID_MODULE", "" + id_module);
            }


            return Update(TABLE_BF_BUFFER, val_list, " ID_BUFFER = " + id_buffer, db_data_conn);
        }

        /// <summary>
        /// String form of the current-slot update: stores the datagram text as given, refreshes
        /// DATEINS, and keeps ID_MODULE when id_module is -1.
        /// </summary>
        public static bool UpdateDatagramInBufferString(string datagram, long id_buffer, long id_module, short isCrypted)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();

            val_list.Add("READ_DATAGRAM", datagram);
            val_list.Add("ISCRYPT", "" + isCrypted);

            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            if (id_module != -1)
            {
                val_list.Add("ID_MODULE", "" + id_module);
            }


            return Update(TABLE_BF_BUFFER, val_list, " ID_BUFFER = " + id_buffer, db_data_conn);
        }

        /// <summary>
        /// Same columns and rules as UpdateDatagramInBufferString.
        /// </summary>
        public static bool UpdateDatagramInBufferLora(string datagram, long id_buffer, long id_module, short isCrypted)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();

            val_list.Add("READ_DATAGRAM", datagram);
            val_list.Add("ISCRYPT", "" + isCrypted);

            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            if (id_module != -1)
            {
                val_list.Add("ID_MODULE", "" + id_module);
            }


            return Update(TABLE_BF_BUFFER, val_list, " ID_BUFFER = " + id_buffer, db_data_conn);
        }

        /// <summary>
        /// Applies the same column changes as UpdateDatagramInBufferLora, but to TR_MODULEREAD,
        /// matching rows on that table's ID_BUFFER column.
        /// </summary>
        public static bool UpdateDatagramInStoricoLora(string datagram, long id_buffer, long id_module, short isCrypted)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();

            val_list.Add("READ_DATAGRAM", datagram);
            val_list.Add("ISCRYPT", "" + isCrypted);

            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            if (id_module != -1)
            {
                val_list.Add("ID_MODULE", "" + id_module);
            }


            return Update(TABLE_TR_MODULEREAD, val_list, " ID_BUFFER = " + id_buffer, db_data_conn);
        }

        /// <summary>
        /// The pattern has a leading % only, so it matches DATEINS values that end with the
        /// formatted date and time. H gives the hour without a leading zero, so the stored text
        /// must use the same form to match.
        /// </summary>
        public static DataTable GetReadByDateAndId(long idmodule, DateTime date)
        {
            String sSql = @"SELECT * FROM TR_MODULEREAD " +
                " WHERE ID_MODULE = " + idmodule + " AND DATEINS LIKE '%" + date.ToString("dd/MM/yyyy H:mm:ss") + "'";

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Suffix match: it finds the module's history rows whose READ_DATAGRAM ends with the given
        /// text.
        /// </summary>
        public static DataTable GetReadByPayloadAndId(long idmodule, String data)
        {
            String sSql = @"SELECT * FROM TR_MODULEREAD " +
                " WHERE ID_MODULE = " + idmodule + " AND READ_DATAGRAM LIKE '%" + QuoteLiteral(data) + "'";

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Clears only the historical slot (empty text, flag -1) and leaves the current datagram
        /// and its flag as they are.
        /// </summary>
        public static bool DeleteHistForDatagramInBuffer(long id_buffer)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            val_list.Add("HIST_DATAGRAM", "");
            val_list.Add("ISCRYPT_HIST", "-1");


            return Update(TABLE_BF_BUFFER, val_list, " ID_BUFFER = " + id_buffer, db_data_conn);
        }

        /// <summary>
        /// Returns buffer rows not tied to any listed module (ID_MODULE = -1). RAW joins both slots
        /// with ||, so when one slot holds empty text, RAW equals the other slot.
        /// </summary>
        public static DataTable GetReadOutOfList()
        {
            String sSql = @"SELECT *, (READ_DATAGRAM || HIST_DATAGRAM)  AS RAW FROM " + TABLE_BF_BUFFER + " WHERE ID_MODULE = -1";

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Lists every module of the node; the LEFT JOIN keeps modules without a buffer row, with
        /// null buffer columns. NUMPACK adds up each distinct DATAGRAM_NUM among selected read
        /// columns: selected values 1, 1 and 2 form groups 1 and 2, so NUMPACK is 3 on every row.
        /// </summary>
        public static DataTable GetReadListByNode(long idNode, bool hideread)
        {
            String sSql = String.Format(@"SELECT TR_MODULELIST.*, BF_BUFFER.DATEINS,
            BF_BUFFER.READ_DATAGRAM, BF_BUFFER.HIST_DATAGRAM, BF_BUFFER.ISCRYPT, 
            BF_BUFFER.ISCRYPT_HIST, BF_BUFFER.SELF_READ, (SELECT SUM(DATAGRAM_NUM) FROM(SELECT DATAGRAM_NUM FROM DB_READCOLUMNS
            WHERE ISSELECTED = 1 GROUP BY DATAGRAM_NUM)) AS NUMPACK
            FROM TR_MODULELIST LEFT JOIN BF_BUFFER ON TR_MODULELIST.ID_MODULE = BF_BUFFER.ID_MODULE 
            WHERE ID_NODE = {0} ", idNode);

            // With hideread, a module stays in the list only if it has no buffer row or has a slot
            // still flagged 1 (encrypted).
            if (hideread)
            {
                sSql += " AND (ID_BUFFER IS NULL OR ISCRYPT = 1 OR ISCRYPT_HIST = 1)";
            }

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Merges the node's buffer rows with its TR_MODULEREAD rows, forcing both crypt flags to 0
        /// for history. The outer filter keeps rows whose yyyyMMdd day key equals the latest day
        /// found for that module in either table, so every reading from that day survives, not just
        /// one. A module with no rows in either table has a null DATEINS and fails the comparison.
        /// </summary>
        public static DataTable GetHistListByNode(long idNode)
        {
            string sSql = String.Format(@"SELECT * FROM
            (
            SELECT TR_MODULELIST.*, BF_BUFFER.DATEINS AS DATEINS, BF_BUFFER.READ_DATAGRAM AS READ_DATAGRAM, BF_BUFFER.HIST_DATAGRAM AS HIST_DATAGRAM,
            BF_BUFFER.ISCRYPT AS ISCRYPT, BF_BUFFER.ISCRYPT_HIST AS ISCRYPT_HIST, BF_BUFFER.SELF_READ AS SELF_READ, (SELECT SUM(DATAGRAM_NUM) FROM(SELECT DATAGRAM_NUM FROM DB_READCOLUMNS
            WHERE ISSELECTED = 1 GROUP BY DATAGRAM_NUM)) AS NUMPACK
            FROM TR_MODULELIST INNER JOIN BF_BUFFER
            ON TR_MODULELIST.ID_MODULE = BF_BUFFER.ID_MODULE
            WHERE TR_MODULELIST.ID_NODE = {0}
            UNION ALL
            SELECT TR_MODULELIST.*, TR_MODULEREAD.DATEINS AS DATEINS,TR_MODULEREAD.READ_DATAGRAM AS READ_DATAGRAM, TR_MODULEREAD.HIST_DATAGRAM AS HIST_DATAGRAM,0 as ISCRYPT,
            0 as ISCRYPT_HIST, TR_MODULEREAD.SELF_READ AS SELF_READ, (SELECT SUM(DATAGRAM_NUM) FROM(SELECT DATAGRAM_NUM FROM DB_READCOLUMNS
            WHERE ISSELECTED = 1 GROUP BY DATAGRAM_NUM)) AS NUMPACK
            FROM TR_MODULELIST LEFT JOIN TR_MODULEREAD ON TR_MODULELIST.ID_MODULE = TR_MODULEREAD.ID_MODULE
            WHERE ID_NODE = {0}
            )X
            WHERE (substr(X.DATEINS,7,4)||substr(X.DATEINS,4,2)||substr(X.DATEINS,1,2)) = (SELECT MAX(substr(TRM.DATEINS,7,4)||substr(TRM.DATEINS,4,2)||substr(TRM.DATEINS,1,2))
            FROM (SELECT TR_MODULEREAD.DATEINS AS DATEINS FROM TR_MODULEREAD WHERE ID_MODULE = X.ID_MODULE UNION ALL SELECT BF_BUFFER.DATEINS  AS DATEINS FROM BF_BUFFER WHERE ID_MODULE =  X.ID_MODULE) TRM)", idNode);

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Applies the same latest-day rule to all modules at once: it joins to a per-module
        /// maximum day key instead of using a correlated subquery. It then appends every
        /// out-of-list buffer row (ID_MODULE = -1) and returns only the two datagram columns.
        /// </summary>
        public static DataTable getAllLastRead()
        {
            string sSql = @"SELECT READ_DATAGRAM,HIST_DATAGRAM FROM
            (
            SELECT TR_MODULELIST.*, BF_BUFFER.DATEINS AS DATEINS, BF_BUFFER.READ_DATAGRAM AS READ_DATAGRAM, BF_BUFFER.HIST_DATAGRAM AS HIST_DATAGRAM,
            BF_BUFFER.ISCRYPT AS ISCRYPT, BF_BUFFER.ISCRYPT_HIST AS ISCRYPT_HIST, BF_BUFFER.SELF_READ AS SELF_READ
            FROM TR_MODULELIST INNER JOIN BF_BUFFER
            ON TR_MODULELIST.ID_MODULE = BF_BUFFER.ID_MODULE
            UNION ALL
            SELECT TR_MODULELIST.*, TR_MODULEREAD.DATEINS AS DATEINS,TR_MODULEREAD.READ_DATAGRAM AS READ_DATAGRAM, TR_MODULEREAD.HIST_DATAGRAM AS HIST_DATAGRAM,0 as ISCRYPT,
            0 as ISCRYPT_HIST, TR_MODULEREAD.SELF_READ AS SELF_READ
            FROM TR_MODULELIST LEFT JOIN TR_MODULEREAD ON TR_MODULELIST.ID_MODULE = TR_MODULEREAD.ID_MODULE
            )X
            inner join (SELECT ID_MODULE,MAX(substr(TRM.DATEINS,7,4)||substr(TRM.DATEINS,4,2)||substr(TRM.DATEINS,1,2))  as ck_rif
            FROM (SELECT ID_MODULE,TR_MODULEREAD.DATEINS AS DATEINS FROM TR_MODULEREAD
            UNION ALL SELECT ID_MODULE,BF_BUFFER.DATEINS  AS DATEINS FROM BF_BUFFER
            ) TRM
            group by ID_MODULE) y
             on (substr(X.DATEINS,7,4)||substr(X.DATEINS,4,2)||substr(X.DATEINS,1,2)) =y.ck_rif and
             X.ID_MODULE=y.ID_MODULE
            UNION ALL
            Select READ_DATAGRAM,HIST_DATAGRAM FROM
            BF_BUFFER
            where ID_MODULE = -1";

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Returns buffer rows where either slot is flagged 1, whatever their ID_MODULE.
        /// </summary>
        public static DataTable GetAllCryptedRead()
        {
            String sSql = @"SELECT * FROM BF_BUFFER " +
                " WHERE ISCRYPT = 1 OR ISCRYPT_HIST = 1 ";

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Returns the full reading history of one module: buffer rows with their real flags, and
        /// TR_MODULEREAD rows with flags fixed at 0. The result is ordered by DATEINS descending,
        /// compared as text.
        /// </summary>
        public static DataTable GetArchiveListByModule(long idModule)
        {
            String sSql = String.Format(@"SELECT TR_MODULELIST.*, BF_BUFFER.DATEINS AS DATEINS, (SELECT SUM(DATAGRAM_NUM) FROM(SELECT DATAGRAM_NUM FROM DB_READCOLUMNS
            WHERE ISSELECTED = 1 GROUP BY DATAGRAM_NUM)) AS NUMPACK,
                 BF_BUFFER.READ_DATAGRAM AS READ_DATAGRAM, BF_BUFFER.HIST_DATAGRAM AS HIST_DATAGRAM, 
                BF_BUFFER.ISCRYPT AS ISCRYPT, BF_BUFFER.ISCRYPT_HIST AS ISCRYPT_HIST, BF_BUFFER.SELF_READ AS SELF_READ               
                 FROM TR_MODULELIST INNER JOIN BF_BUFFER 
                ON TR_MODULELIST.ID_MODULE = BF_BUFFER.ID_MODULE 
                 WHERE TR_MODULELIST.ID_MODULE = {0} 
                 UNION ALL
                 SELECT TR_MODULELIST.*, TR_MODULEREAD.DATEINS AS DATEINS, (SELECT SUM(DATAGRAM_NUM) FROM(SELECT DATAGRAM_NUM FROM DB_READCOLUMNS
            WHERE ISSELECTED = 1 GROUP BY DATAGRAM_NUM)) AS NUMPACK,
                 TR_MODULEREAD.READ_DATAGRAM AS READ_DATAGRAM, TR_MODULEREAD.HIST_DATAGRAM AS HIST_DATAGRAM,                
                 0 AS ISCRYPT, 0 AS ISCRYPT_HIST, SELF_READ AS SELF_READ  
                 FROM TR_MODULELIST INNER JOIN TR_MODULEREAD 
                 ON TR_MODULELIST.ID_MODULE = TR_MODULEREAD.ID_MODULE 
                 WHERE TR_MODULELIST.ID_MODULE = {0} 
                 ORDER BY DATEINS DESC", idModule);

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Returns every buffer row of the module, in any slot state.
        /// </summary>
        public static DataTable GetReadByIdModule(long id_module)
        {
            string sSql = "SELECT * FROM " + TABLE_BF_BUFFER + " WHERE ID_MODULE = " + id_module;

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Selects listed-module buffer rows outside the excluded days that have no slot flagged 1.
        /// Each flag must be 0 or -1, so a (0, -1) row qualifies and a (1, 0) row does not.
        /// </summary>
        public static DataTable GetDecriptedReadByDate(DateTime date)
        {
            string sSql;
            // Rows from the given day are left out; with isJalvizaServ set, the seven days before
            // it are left out too, giving eight excluded days in all.
            String sSql1 = " WHERE DATEINS NOT LIKE '%" + date.ToString("dd/MM/yyyy") + "%' AND ";
            if (TorraRel.utils.MyConstant.isJalvizaServ)
            {
                sSql1 = "WHERE (";
                sSql1 = sSql1 + "DATEINS NOT LIKE '%" + date.ToString("dd/MM/yyyy") + "%' ";
                // t runs from 1 to 7, adding one NOT LIKE clause per earlier day; the % on both
                // sides means the date text may appear anywhere in DATEINS.
                for (int t = 1; t < 8; t++)
                {
                    sSql1 = sSql1 + "AND DATEINS NOT LIKE '%" + date.AddDays(-t).ToString("dd/MM/yyyy") + "%'";
                }

                sSql1 += ") AND";
            }

            sSql = "SELECT * FROM " + TABLE_BF_BUFFER + " " + sSql1 +
            "((ISCRYPT = 0 AND ISCRYPT_HIST = 0) OR (ISCRYPT = 0 AND ISCRYPT_HIST = -1)  OR (ISCRYPT = -1 AND ISCRYPT_HIST = 0) OR (ISCRYPT = -1 AND ISCRYPT_HIST = -1)) AND " +
            " ID_MODULE != -1";
            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Inserts one history row using the caller's date text as-is for DATEINS; nothing here
        /// reformats it to the dd/MM/yyyy layout.
        /// </summary>
        public static bool addDatagramInReadList(string datagram, string hist_datagram, long id_module, string date, string self_read)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();

            val_list.Add("READ_DATAGRAM", datagram);
            val_list.Add("HIST_DATAGRAM", hist_datagram);
            val_list.Add("SELF_READ", self_read);
            val_list.Add("DATEINS", date);
            val_list.Add("ID_MODULE", "" + id_module);
            long id;
            return Insert(TABLE_TR_MODULEREAD, val_list, out id, db_data_conn);
        }

        /// <summary>
        /// Passes caller-built SQL statements straight to ExecuteListOfQueries; nothing is checked
        /// and no result is returned.
        /// </summary>
        public static void addBlockOfDatagramsInReadList(List<string> queries)
        {
            DBManager.ExecuteListOfQueries(queries, db_data_conn);
        }

        /// <summary>
        /// Deletes every buffer row of the module, both slots included.
        /// </summary>
        public static bool deleteDatagramFromBuffer(long id_module)
        {
            return Delete(TABLE_BF_BUFFER, "ID_MODULE = " + id_module, db_data_conn);
        }

        /// <summary>
        /// Builds the same day exclusion and flag condition as GetDecriptedReadByDate, so it
        /// deletes the rows that query would return at that moment.
        /// </summary>
        public static bool deleteAllDatagramFromBuffer(DateTime date)
        {
            String sSql1 = "DATEINS NOT LIKE '%" + date.ToString("dd/MM/yyyy") + "%' AND ";

            if (TorraRel.utils.MyConstant.isJalvizaServ)
            {
                sSql1 = "(";
                sSql1 = sSql1 + "DATEINS NOT LIKE '%" + date.ToString("dd/MM/yyyy") + "%' ";
                for (int t = 1; t < 8; t++)
                {
                    sSql1 = sSql1 + "AND DATEINS NOT LIKE '%" + date.AddDays(-t).ToString("dd/MM/yyyy") + "%'";
                }

                sSql1 += ") AND";
            }
            return Delete(TABLE_BF_BUFFER, sSql1 +
            "((ISCRYPT = 0 AND ISCRYPT_HIST = 0) OR (ISCRYPT = 0 AND ISCRYPT_HIST = -1)  OR (ISCRYPT = -1 AND ISCRYPT_HIST = 0) OR (ISCRYPT = -1 AND ISCRYPT_HIST = -1)) AND " +
            " ID_MODULE != -1", db_data_conn);
        }

        /// <summary>
        /// Removes out-of-list rows from days before the given one. The fixed-width yyyyMMdd keys
        /// compare correctly as strings: a stored dd/MM/yyyy prefix becomes yyyy + MM + dd before
        /// the &lt; test.
        /// </summary>
        public static bool deleteAllReadOutDatagramFromBufferOlderThan(DateTime date)
        {
            return Delete(TABLE_BF_BUFFER, "substr(DATEINS,7,4)||substr(DATEINS,4,2)||substr(DATEINS,1,2)  < '" + date.ToString("yyyyMMdd") + "' AND ID_MODULE = -1", db_data_conn);
        }


        /// <summary>
        /// Checks only the day and ID_MODULE, not the ISCRYPT flags, so every listed-module row
        /// dated before the given day is deleted.
        /// </summary>
        public static bool deleteAllCriptedDatagramFromBufferOlderThan(DateTime date)
        {
            return Delete(TABLE_BF_BUFFER, "substr(DATEINS,7,4)||substr(DATEINS,4,2)||substr(DATEINS,1,2)  < '" + date.ToString("yyyyMMdd") + "' AND ID_MODULE <> -1", db_data_conn);
        }

        /// <summary>
        /// SELF_READ &lt;&gt; '' excludes only empty text. A row inserted with "0" matches, and a
        /// NULL SELF_READ fails the test.
        /// </summary>
        public static DataTable GetBufferReadWithSelfReadOlderThan(DateTime date)
        {
            String sSql = @"SELECT * FROM ";
            sSql = sSql + TABLE_BF_BUFFER;
            sSql = sSql + @"
            WHERE SELF_READ <> '' AND
            ID_MODULE <> -1 AND
            substr(DATEINS,7,4)||substr(DATEINS,4,2)||substr(DATEINS,1,2)  < '" + date.ToString("yyyyMMdd") + "'";

            return GetDataTable(sSql, db_data_conn);
        }

        /// <summary>
        /// Removes every out-of-list buffer row whatever its date; DeleteAllReadings is its
        /// complement.
        /// </summary>
        public static bool DeleteAllReadOut()
        {
            return Delete(TABLE_BF_BUFFER, "ID_MODULE = -1", db_data_conn);
        }

        /// <summary>
        /// Deletes one buffer row by its id, whether or not it belongs to a listed module.
        /// </summary>
        public static bool DeleteSingleReadOut(long id_buffer)
        {
            return Delete(TABLE_BF_BUFFER, "ID_BUFFER = " + id_buffer, db_data_conn);
        }

        /// <summary>
        /// Removes every buffer row tied to a listed module and keeps the out-of-list rows.
        /// </summary>
        public static bool DeleteAllReadings()
        {
            return Delete(TABLE_BF_BUFFER, "ID_MODULE <> -1", db_data_conn);
        }

        /// <summary>
        /// Replaces only SELF_READ on one buffer row; the datagram slots and DATEINS are left as
        /// they are.
        /// </summary>
        public static bool UpdateSelfRead(long id_buffer, string self_read)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            val_list.Add("SELF_READ", self_read);
            return Update(TABLE_BF_BUFFER, val_list, "ID_BUFFER = " + id_buffer, db_data_conn);
        }

        /// <summary>
        /// Creates a buffer row that holds only a self read: both slots are empty and both flags
        /// are -1, which GetDecriptedReadByDate's flag filter accepts.
        /// </summary>
        public static bool InsertSelfRead(string serial, int deviceType, long id_module, string self_read)
        {
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            val_list.Add("READ_DATAGRAM", "");
            val_list.Add("ISCRYPT", "-1");
            val_list.Add("HIST_DATAGRAM", "");
            val_list.Add("ISCRYPT_HIST", "-1");
            val_list.Add("DATEINS", DateTimeSQLite(DateTime.Now));
            val_list.Add("SERIAL", serial);
            val_list.Add("ID_DEVICETYPE", "" + deviceType);
            val_list.Add("ID_MODULE", "" + id_module);
            val_list.Add("SELF_READ", self_read);
            long id;
            return Insert(TABLE_BF_BUFFER, val_list, out id, db_data_conn);
        }
        /// <summary>
        /// Counts all buffer rows. int.Parse throws if ExecuteScalar returns null or anything that
        /// is not integer text.
        /// </summary>
        public static int GetBufferSize()
        {
            String sSql = @"SELECT COUNT(*) FROM BF_BUFFER";
            string numero_risultati = ExecuteScalar(sSql, db_data_conn);
            int num = int.Parse(numero_risultati);
            return num;
        }

        /// <summary>
        /// ORDER_NUM becomes the siblings' maximum plus one, so siblings numbered 0, 1 and 2 give
        /// 3. When the parent has no children, MAX is NULL, the parse fails and the node gets 0.
        /// The new node id comes back through the id_node out parameter from Insert.
        /// </summary>
        public static bool AddNode(string label, long id_node_father, short id_node_type, out long id_node)
        {

            string max_sql = string.Format(@"SELECT MAX(ORDER_NUM) FROM TR_NODES WHERE ID_FATHER = " + id_node_father);

            string ret = ExecuteScalar(max_sql, db_data_conn);
            int orderNum = 0;
            if (!int.TryParse(ret, out orderNum))
            {
                orderNum = 0;
            }
            else
            {
                orderNum++;
            }

            Dictionary<string, string> val_list = new Dictionary<string, string>();

            val_list.Add("LABEL", label);
            val_list.Add("ID_FATHER", "" + id_node_father);
            val_list.Add("ORDER_NUM", "" + orderNum);
            val_list.Add("ID_NODETYPE", "" + id_node_type);
            return Insert(TABLE_TR_NODES, val_list, out id_node, db_data_conn);
        }

        /// <summary>
        /// The LEFT JOIN with COUNT(ID_MODULE) gives each node its module count, 0 when none,
        /// because COUNT skips NULL. Sorting by ID_FATHER then ORDER_NUM keeps siblings together in
        /// their set order.
        /// </summary>
        public static DataTable GetTree()
        {

            String sSql = @"SELECT TR_NODES.*, ID_NODETYPE AS ID_NODETYPE2, 
            COUNT(ID_MODULE) AS DEVICE_NUM 
            FROM TR_NODES LEFT JOIN TR_MODULELIST 
            ON TR_NODES.ID_NODE = TR_MODULELIST.ID_NODE 
            GROUP BY TR_NODES.ID_NODE
            ORDER BY ID_FATHER, ORDER_NUM ";

            DataTable dt = GetDataTable(sSql, db_data_conn);
            return dt;
        }

        /// <summary>
        /// Returns only nodes of type 0, with DEVICE_NUM fixed at 0 instead of a real count.
        /// </summary>
        public static DataTable GetFatherNodesTree()
        {
            String sSql = @"SELECT TR_NODES.*, ID_NODETYPE AS ID_NODETYPE2, 
            0 AS DEVICE_NUM 
            FROM TR_NODES
            WHERE ID_NODETYPE = 0           
            ORDER BY ID_FATHER, ORDER_NUM ";

            DataTable dt = GetDataTable(sSql, db_data_conn);
            return dt;
        }


        /// <summary>
        /// Returns nodes of the requested type together with all type-0 nodes, in the same
        /// parent-then-order sequence, with DEVICE_NUM fixed at 0.
        /// </summary>
        public static DataTable GetAllNodeOfNodeTyoe(long nodetype)
        {
            String sSql = @"SELECT TR_NODES.*, ID_NODETYPE AS ID_NODETYPE2, 
            0 AS DEVICE_NUM 
            FROM TR_NODES
            WHERE ID_NODETYPE = " +nodetype + @" OR  ID_NODETYPE = 0 ORDER BY ID_FATHER, ORDER_NUM ";

            DataTable dt = GetDataTable(sSql, db_data_conn);
            return dt;
        }
    }
}
