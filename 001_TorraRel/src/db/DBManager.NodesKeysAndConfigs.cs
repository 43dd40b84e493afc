/*
 * Data access for the node tree, module configurations, AES keys, templates, read-out columns and
 * program settings, all stored in SQLite. Most methods build SQL text by concatenating ids and
 * escaped strings. They then run it through the shared GetDataTable, ExecuteScalar, Insert,
 * Update, Delete or ExecuteListOfQueries helpers, mostly on db_data_conn, while the k-calculator
 * and DB_VERS settings use db_main_conn. A TR_MODULECONFIG row starts out keyed by serial and node
 * type (MODULE, ID_NODETYPE) and is later attached to a module id, which clears those two columns.
 * Several methods return SQL strings instead of running them, so callers can gather them and pass
 * them to UpdateNodeOrders or UpdateModuleConfigList as one batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using System.Reflection;

using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Drawing;

namespace TorraRel.db
{
    internal partial class DBManager
    {

        #region "Monitoraggio"

        /// <summary>
        /// Costruisce la lista dei nodi e moduli
        /// </summary>
        public static DataTable GetTreeInReading()
        {
            // Two halves are joined by UNION ALL, and each builds DEVICE_NUM as the text
            // "filled/total" per node, where total counts only non-null joined module ids, so a
            // node with no modules gets "0/0". Nodes whose type is not 3 count modules with a
            // non-empty READ_DATAGRAM. For type 3 the test depends on the sum of the distinct
            // DATAGRAM_NUM values of the selected read columns. A sum of 1 checks READ_DATAGRAM
            // and a sum of 2 checks HIST_DATAGRAM. Any other result, such as 3 when both 1 and 2
            // are selected, or NULL when none are selected, requires both datagrams to be
            // non-empty. For example, 3 modules with 2 filled give "2/3". The final ORDER BY sorts
            // the whole union by ID_FATHER, then ORDER_NUM.
            string query = @"SELECT TR_NODES.*, ID_NODETYPE AS ID_NODETYPE2, 
            SUM(case WHEN ifnull(BF_BUFFER.READ_DATAGRAM,'') = '' then 0 else 1 end) || '/' || COUNT(TR_MODULELIST.ID_MODULE) AS DEVICE_NUM 
            FROM TR_NODES LEFT JOIN TR_MODULELIST 
            ON TR_NODES.ID_NODE = TR_MODULELIST.ID_NODE 
            LEFT JOIN BF_BUFFER 
            ON TR_MODULELIST.ID_MODULE = BF_BUFFER.ID_MODULE 
            WHERE TR_NODES.ID_NODETYPE <> 3 
            GROUP BY TR_NODES.ID_NODE 
            UNION ALL 
            SELECT TR_NODES.*, ID_NODETYPE AS ID_NODETYPE2, 
            CASE WHEN 
            (SELECT SUM(DATAGRAM_NUM) FROM (SELECT DATAGRAM_NUM FROM DB_READCOLUMNS 
            WHERE ISSELECTED = 1 GROUP BY DATAGRAM_NUM)) = 1 
            THEN 
            SUM(case WHEN ifnull(BF_BUFFER.READ_DATAGRAM,'') = '' then 0 else 1 end) || '/' || COUNT(TR_MODULELIST.ID_MODULE) 
            ELSE 
            CASE WHEN (SELECT SUM(DATAGRAM_NUM) FROM (SELECT DATAGRAM_NUM FROM DB_READCOLUMNS 
            WHERE ISSELECTED = 1 GROUP BY DATAGRAM_NUM)) = 2 THEN 
            SUM(case WHEN ifnull(BF_BUFFER.HIST_DATAGRAM,'') = '' then 0 else 1 end) || '/' || COUNT(TR_MODULELIST.ID_MODULE) 
            ELSE 
            SUM(CASE WHEN (BF_BUFFER.READ_DATAGRAM IS NULL OR BF_BUFFER.HIST_DATAGRAM IS NULL 
            OR BF_BUFFER.READ_DATAGRAM= '' OR BF_BUFFER.HIST_DATAGRAM = '' ) 
            THEN 0 ELSE 1 END) || '/' || COUNT(TR_MODULELIST.ID_MODULE) END 
            END AS DEVICE_NUM 
            FROM TR_NODES LEFT JOIN TR_MODULELIST 
            ON TR_NODES.ID_NODE = TR_MODULELIST.ID_NODE 
            LEFT JOIN BF_BUFFER 
            ON TR_MODULELIST.ID_MODULE = BF_BUFFER.ID_MODULE 
            WHERE TR_NODES.ID_NODETYPE = 3 
            GROUP BY TR_NODES.ID_NODE
            ORDER BY ID_FATHER, ORDER_NUM ";

            // The result holds every TR_NODES column plus ID_NODETYPE2 and DEVICE_NUM, ready for a
            // parent/child tree bound through ID_FATHER.
            DataTable tbl = GetDataTable(query, db_data_conn);

            return tbl;
        }

        #endregion

        #region "Configura"

        /// <summary>
        /// Deletes depth-first. Child nodes are removed recursively first, then the modules listed
        /// for this node through DeleteModule, and last the node row itself. A failure anywhere
        /// makes the result false but does not stop the remaining deletions.
        /// </summary>
        public static bool DeleteNode(long id_node)
        {
            bool result = true;
            DataTable tbl = GetNodesByFatherNode(id_node);
            if (tbl != null && tbl.Rows.Count > 0)
            {
                foreach (DataRow dr in tbl.Rows)
                {

                    // ID_NODE goes through its string form, so long.Parse throws if the column
                    // holds a non-numeric value.
                    result &= DeleteNode(long.Parse(dr["ID_NODE"].ToString()));
                }
            }

            DataTable tbl2 = GetDevicesListByNode(id_node);
            if (tbl2 != null && tbl2.Rows.Count > 0)
            {
                foreach (DataRow dr in tbl2.Rows)
                {
                    result &= DeleteModule(long.Parse(dr["ID_MODULE"].ToString()));
                }
            }

            // The non-short-circuit & makes sure the node row is deleted even when an earlier
            // child or module deletion returned false.
            return result & Delete(TABLE_TR_NODES, "ID_NODE = " + id_node, db_data_conn);
        }

        /// <summary>
        /// Changes only the LABEL column of one node; the node's position and parent stay
        /// untouched.
        /// </summary>
        public static bool UpdateNodeLabel(long id_node, string new_label)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("LABEL", new_label);

            return Update(TABLE_TR_NODES, dict, " ID_NODE = " + id_node, db_data_conn);
        }

        /// <summary>
        /// Moves a module under a different node by rewriting its ID_NODE in TR_MODULELIST;
        /// configuration rows, which are keyed by ID_MODULE, move with it.
        /// </summary>
        public static bool UpdateModuleNode(long id_node, long id_module)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("ID_NODE", id_node.ToString());

            return Update(TABLE_TR_MODULELIST, dict, " ID_MODULE = " + id_module, db_data_conn);
        }

        /// <summary>
        /// Direct children only, sorted by ORDER_NUM; DeleteNode calls this at each level of its
        /// recursion.
        /// </summary>
        public static DataTable GetNodesByFatherNode(long id_node)
        {
            string query = "SELECT * FROM TR_NODES WHERE ID_FATHER = " + id_node + " ORDER BY ORDER_NUM";

            DataTable tbl = GetDataTable(query, db_data_conn);

            return tbl;
        }

        /// <summary>
        /// Returns whatever ExecuteScalar yields for LABEL as a string.
        /// </summary>
        public static string GetLabelByNode(long id_node)
        {
            string query = "SELECT LABEL FROM TR_NODES WHERE ID_NODE = " + id_node;
            string label = ExecuteScalar(query, db_data_conn);
            return label;
        }

        /// <summary>
        /// Only builds the statement and does not run it. For example, (7, 2) gives "UPDATE
        /// TR_NODES SET ORDER_NUM = 2 WHERE ID_NODE = 7". Collect these and hand the list to
        /// UpdateNodeOrders.
        /// </summary>
        public static string UpdateOrderString(long id_node, int order)
        {
            string query = "UPDATE TR_NODES SET ORDER_NUM = " + order + " WHERE ID_NODE = " + id_node;
            return query;
        }

        /// <summary>
        /// Runs the statements made by UpdateOrderString as one list through ExecuteListOfQueries
        /// and returns its success flag.
        /// </summary>
        public static bool UpdateNodeOrders(List<string> queries)
        {
            return ExecuteListOfQueries(queries, db_data_conn);
        }

        /// <summary>
        /// Sets the new parent and the new ORDER_NUM in a single update. ORDER_NUM values of the
        /// old and new siblings are not renumbered here, so callers needing a gapless order must
        /// send UpdateOrderString statements as well.
        /// </summary>
        public static bool UpdateFatherNode(long id_node, long id_father_node, int new_order)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("ID_FATHER", "" + id_father_node);
            dict.Add("ORDER_NUM", "" + new_order);

            return Update(TABLE_TR_NODES, dict, " ID_NODE = " + id_node, db_data_conn);
        }

        #endregion

        #region "Chiavi AES"

        /// <summary>
        /// Every AES key row, sorted by ID_KEY.
        /// </summary>
        public static DataTable GetAESKeyList()
        {
            string query = "SELECT * FROM DB_AESKEYS ORDER BY ID_KEY";
            DataTable tbl = GetDataTable(query, db_data_conn);

            return tbl;
        }

        #endregion

        #region "Lettura"
        /// <summary>
        /// Rows with ID_KEY below 6 only; the row with ID_KEY 6 is left out here and read on its
        /// own by GetOldTX1Key.
        /// </summary>
        public static DataTable GetDefinedGlobalKeys()
        {
            string query = "SELECT * FROM DB_AESKEYS WHERE ID_KEY < 6";
            DataTable tbl = GetDataTable(query, db_data_conn);

            return tbl;
        }

        public static DataTable GetOldTX1Key()
        {
            // Returns a table rather than a scalar, so an absent row yields an empty table instead
            // of null.
            string query = "SELECT * FROM DB_AESKEYS WHERE ID_KEY = 6";
            DataTable tbl = GetDataTable(query, db_data_conn);

            return tbl;
        }

        /// <summary>
        /// Reads the KEY of the row flagged IS_SELECTED = 1. UpdateKey sets the flag on one row at
        /// a time and never clears it on others, so keeping a single selected row is up to the
        /// caller.
        /// </summary>
        public static string GetSelectedGlobalKey()
        {
            string query = "SELECT KEY FROM DB_AESKEYS WHERE IS_SELECTED = 1";
            return ExecuteScalar(query, db_data_conn);
        }

        #endregion

        #region "Gestione Chiavi"

        /// <summary>
        /// Writes the key text and turns the bool into "1" or "0" for IS_SELECTED on the row with
        /// the given ID_KEY.
        /// </summary>
        public static bool UpdateKey(string key, int idKey, bool isSelected)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("KEY", key);

            if (isSelected)
            {
                dict.Add("IS_SELECTED", "1");
            }
            else
            {
                dict.Add("IS_SELECTED", "0");
            }

            return Update("DB_AESKEYS", dict, " ID_KEY = " + idKey, db_data_conn);
        }

        #endregion

        #region "IR Device Config"

        /// <summary>
        /// Looks the key up by ID_MODULE only. A configuration still keyed by serial, before
        /// association, is not found, and the result is then whatever ExecuteScalar gives for no
        /// row.
        /// </summary>
        public static string GetIndividualKey(long id_module)
        {
            string query = "SELECT KEY FROM TR_MODULECONFIG WHERE ID_MODULE = " + id_module;
            return ExecuteScalar(query, db_data_conn);
        }

        #endregion

        #region "Common module management"

        /// <summary>
        /// Controllo se c'è una configurazione per il modulo, e aggiorno la relativa riga in TR_MODULECONFIG
        /// </summary>
        /// <param name="id_module">ID del Modulo</param>
        /// <param name="module">Seriale</param>
        /// <param name="module_type">Tipo di Modulo</param>
        public static bool AssociateConfigToNewModule(long id_module, string module, short module_type)
        {
            // Looks for a configuration saved under this serial and module type before the module
            // had an id, and attaches it to id_module. Finding nothing counts as success and
            // returns true, since there is simply nothing to attach.
            long id_config = CheckConfigWithotuID(module, module_type);
            if (id_config != -1)
            {
                return AssociateModuleConfigToIdModule(id_config, id_module);
            }

            return true;
        }

        /// <summary>
        /// Associa una Configurazione ad un modulo che viene inserito
        /// </summary>
        /// <param name="id_module">ID del Modulo</param>
        /// <param name="module">Seriale</param>
        /// <param name="id_node">ID del Node</param>
        public static bool AssociateConfigToNewModule(long id_module, string module, long id_node)
        {
            // Same as the overload above, but the module type comes from the ID_NODETYPE of node
            // id_node through a subquery in CheckConfigWithotuID_ByNode.
            long id_config = CheckConfigWithotuID_ByNode(module, id_node);
            if (id_config != -1)
            {
                return AssociateModuleConfigToIdModule(id_config, id_module);
            }

            return true;
        }

        /// <summary>
        /// Gives the ID_CONFIG attached to this module id, or -1 when no row exists or the value is
        /// not numeric.
        /// </summary>
        public static long HasConfigFromIdModule(long id_module)
        {
            string query = string.Format("SELECT ID_CONFIG FROM TR_MODULECONFIG WHERE ID_MODULE = {0}", id_module);

            string id_config_s = ExecuteScalar(query, db_data_conn);

            long id_config = -1;

            // TryParse sets id_config to 0 on failure, so the explicit reset keeps -1 as the only
            // "not found" value.
            if (string.IsNullOrEmpty(id_config_s) || !long.TryParse(id_config_s, out id_config))
                id_config = -1;

            return id_config;
        }

        /// <summary>
        /// Matches either a row already attached to id_module or one still keyed by the serial, so
        /// it can return rows in both states.
        /// </summary>
        public static DataTable GetModuleConfig(long id_module, string serial)
        {
            string query = "SELECT * FROM TR_MODULECONFIG WHERE ID_MODULE = " + id_module + " OR MODULE = '" + EscapeSqlText(serial) + "'";
            return GetDataTable(query, db_data_conn);
        }

        // Inserisco una configurazione senza l'ID del Modulo
        public static bool InsertConfigWithouthIdModule(string module, short module_type, string config_string, string generation, string medium, string manufacturer, string consumption, string key, string irpwd = "")
        {
            // Works as an upsert keyed by serial and module type. With no row yet it inserts one
            // that includes MODULE and ID_NODETYPE. Otherwise it updates only the supplied fields
            // of the existing row. KEY is written together with its DATEINS_KEY timestamp, and
            // CONFIG_DATAGRAM together with DATEINS_CONFIG and its four descriptive fields. Empty
            // key, config_string or irpwd leave the matching columns unchanged.
            long id_config = CheckConfigWithotuID(module, module_type);

            if (id_config == -1)
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();

                dict.Add("MODULE", module);
                dict.Add("ID_NODETYPE", "" + module_type);

                if (!string.IsNullOrEmpty(key))
                {
                    dict.Add("KEY", key);
                    dict.Add("DATEINS_KEY", DateTimeSQLite(DateTime.Now));
                }

                if (!string.IsNullOrEmpty(config_string))
                {
                    dict.Add("CONFIG_DATAGRAM", config_string);
                    dict.Add("DATEINS_CONFIG", DateTimeSQLite(DateTime.Now));
                    dict.Add("GENERATION", generation);
                    dict.Add("MEDIUM", medium);
                    dict.Add("MANUFACTURER", manufacturer);
                    dict.Add("CONSUMPTION", consumption);
                }

                if (!string.IsNullOrEmpty(irpwd))
                {
                    dict.Add("IRPWD", irpwd);
                }

                long id;
                // The new row id is not needed by callers, so it is discarded.
                return Insert(TABLE_TR_MODULECONFIG, dict, out id, db_data_conn);
            }
            else
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(key))
                {
                    dict.Add("KEY", key);
                    dict.Add("DATEINS_KEY", DateTimeSQLite(DateTime.Now));
                }

                if (!string.IsNullOrEmpty(config_string))
                {
                    dict.Add("CONFIG_DATAGRAM", config_string);
                    dict.Add("DATEINS_CONFIG", DateTimeSQLite(DateTime.Now));
                    dict.Add("GENERATION", generation);
                    dict.Add("MEDIUM", medium);
                    dict.Add("MANUFACTURER", manufacturer);
                    dict.Add("CONSUMPTION", consumption);
                }

                if (!string.IsNullOrEmpty(irpwd))
                {
                    dict.Add("IRPWD", irpwd);
                }

                // The update branch never touches MODULE or ID_NODETYPE, so the row stays keyed by
                // the same serial and type.
                return Update(TABLE_TR_MODULECONFIG, dict, " ID_CONFIG = " + id_config, db_data_conn);
            }
        }

        // Inserisco l'IR PWD senza l'ID del Modulo
        public static bool InsertIRPWDWithouthIdModule(string module, short module_type, string irpwd = "")
        {
            // Upsert of the IR password alone, keyed by serial and type. Unlike
            // InsertConfigWithouthIdModule, IRPWD is written even when empty, so the default ""
            // clears a stored password.
            long id_config = CheckConfigWithotuID(module, module_type);

            if (id_config == -1)
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();

                dict.Add("MODULE", module);
                dict.Add("ID_NODETYPE", "" + module_type);
                dict.Add("IRPWD", irpwd);

                long id;
                return Insert(TABLE_TR_MODULECONFIG, dict, out id, db_data_conn);
            }
            else
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();

                dict.Add("IRPWD", irpwd);

                return Update(TABLE_TR_MODULECONFIG, dict, " ID_CONFIG = " + id_config, db_data_conn);
            }
        }

        /// <summary>
        /// Insert Configuration with Module Id
        /// </summary>
        /// <param name="id_module">ID Module</param>
        /// <param name="config_string">Config string</param>
        /// <param name="key">Module key</param>
        /// <param name="irpwd">Module IRPWD</param>
        /// <param name="generation">Module Generation</param>
        /// <param name="medium">Module Medium</param>
        /// <param name="manufacturer">Module Manufacturer</param>
        /// <param name="consumption">Module Consumption</param>
        /// <returns></returns>
        public static bool InsertConfigWithIdModule(long id_module, string config_string, string key, string generation, string medium, string manufacturer, string consumption, string irpwd, out long config_id)
        {
            // Always inserts a new row attached to id_module. MODULE and ID_NODETYPE are set to
            // empty strings, so the row cannot match a serial lookup in CheckConfigWithotuID.
            // Optional groups are written only when non-empty, as in InsertConfigWithouthIdModule,
            // and config_id returns the new ID_CONFIG from Insert.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("ID_MODULE", "" + id_module);

            dict.Add("MODULE", "");
            dict.Add("ID_NODETYPE", "");

            if (!string.IsNullOrEmpty(key))
            {
                dict.Add("KEY", key);
                dict.Add("DATEINS_KEY", DateTimeSQLite(DateTime.Now));
            }

            if (!string.IsNullOrEmpty(config_string))
            {
                dict.Add("CONFIG_DATAGRAM", config_string);
                dict.Add("DATEINS_CONFIG", DateTimeSQLite(DateTime.Now));
                dict.Add("GENERATION", generation);
                dict.Add("MEDIUM", medium);
                dict.Add("MANUFACTURER", manufacturer);
                dict.Add("CONSUMPTION", consumption);
            }


            if (!string.IsNullOrEmpty(irpwd))
            {
                dict.Add("IRPWD", irpwd);
            }

            config_id = -1;
            return Insert(TABLE_TR_MODULECONFIG, dict, out config_id, db_data_conn);
        }

        /// <summary>
        /// Inserts a row attached to id_module holding only the IR password, written even if empty;
        /// config_id receives the new ID_CONFIG.
        /// </summary>
        public static bool InsertIRPwdgWithIdModule(long id_module, string irpwd, out long config_id)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("ID_MODULE", "" + id_module);

            dict.Add("MODULE", "");
            dict.Add("ID_NODETYPE", "");
            dict.Add("IRPWD", irpwd);

            config_id = -1;
            return Insert(TABLE_TR_MODULECONFIG, dict, out config_id, db_data_conn);
        }

        /// <summary>
        /// Updates an existing row by ID_CONFIG using the same grouping rules as the insert
        /// methods. Empty arguments leave their columns as they are, so this method cannot clear a
        /// key, datagram or password.
        /// </summary>
        public static bool UpdateModuleConfig(long id_config, string config_string, string generation, string medium, string manufacturer, string consumption, string key, string irpwd = "")
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            if (!string.IsNullOrEmpty(key))
            {
                dict.Add("KEY", key);
                dict.Add("DATEINS_KEY", DateTimeSQLite(DateTime.Now));
            }

            if (!string.IsNullOrEmpty(config_string))
            {
                dict.Add("CONFIG_DATAGRAM", config_string);
                dict.Add("DATEINS_CONFIG", DateTimeSQLite(DateTime.Now));
                dict.Add("GENERATION", generation);
                dict.Add("MEDIUM", medium);
                dict.Add("MANUFACTURER", manufacturer);
                dict.Add("CONSUMPTION", consumption);
            }


            if (!string.IsNullOrEmpty(irpwd))
            {
                dict.Add("IRPWD", irpwd);
            }

            return Update(TABLE_TR_MODULECONFIG, dict, "ID_CONFIG = " + id_config, db_data_conn);
        }

        /// <summary>
        /// Unlike UpdateModuleConfig, this always writes IRPWD, so calling it with the default ""
        /// erases the stored password.
        /// </summary>
        public static bool UpdateModuleIRPWd(long id_config, string irpwd = "") 
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            
            dict.Add("IRPWD", irpwd);

            return Update(TABLE_TR_MODULECONFIG, dict, "ID_CONFIG = " + id_config, db_data_conn);
        }

        /// <summary>
        /// Controlla se c'è una configurazione, ritorna l'id
        /// </summary>
        /// <param name="module">Seriale modulo</param>
        /// <param name="module_type">tipo modulo</param>
        /// <returns>long id configurazione se presente, -1 se non c'è</returns>
        public static long CheckConfigWithotuID(string module, short module_type)
        {
            // Only finds rows still keyed by serial. After AssociateModuleConfigToIdModule a row
            // has MODULE '' and ID_NODETYPE -1, so it no longer matches a real serial and type. A
            // null module is escaped to null and formatted as an empty string, giving MODULE = ''.
            string query = string.Format("SELECT ID_CONFIG FROM TR_MODULECONFIG WHERE MODULE = '{0}' AND ID_NODETYPE = {1}", EscapeSqlText(module), module_type);

            string id_config_s = ExecuteScalar(query, db_data_conn);

            long id_config = -1;

            // A null or empty scalar, meaning no row, fails TryParse and maps to -1.
            if (!long.TryParse(id_config_s, out id_config))
                id_config = -1;

            return id_config;
        }

        /// <summary>
        /// Controlla se c'è una configurazione, ritorna l'id
        /// </summary>
        /// <param name="module">Seriale modulo</param>
        /// <param name="id_node">ID del nodo da cui prendere il tipo modulo</param>
        /// <returns>long id configurazione se presente, -1 se non c'è</returns>
        public static long CheckConfigWithotuID_ByNode(string module, long id_node)
        {
            // If id_node does not exist, the subquery yields NULL, the equality is never true, and
            // the method returns -1.
            string query = string.Format("SELECT ID_CONFIG FROM TR_MODULECONFIG WHERE MODULE = '{0}' AND ID_NODETYPE = (SELECT ID_NODETYPE FROM TR_NODES WHERE ID_NODE = {1})", EscapeSqlText(module), id_node);

            string id_config_s = ExecuteScalar(query, db_data_conn);

            long id_config = -1;

            if (!long.TryParse(id_config_s, out id_config))
                id_config = -1;

            return id_config;
        }

        /// <summary>
        /// Aggiorna la riga di configurazione di un modulo con l'ID del modulo
        /// </summary>
        public static bool AssociateModuleConfigToIdModule(long id_config, long id_module)
        {
            // Attaching a row moves it from the serial-keyed pool to the module-id pool. ID_MODULE
            // is set, MODULE is emptied and ID_NODETYPE becomes -1, so serial lookups stop finding
            // it.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("ID_MODULE", "" + id_module);
            dict.Add("MODULE", "");
            dict.Add("ID_NODETYPE", "-1");

            return Update(TABLE_TR_MODULECONFIG, dict, "ID_CONFIG = " + id_config, db_data_conn);
        }

        /// <summary>
        /// Controlla se c'è un IR PWD salvato con il seriale, associa la configurazione al modulo, se non la trova ne crea una nuova
        /// </summary>
        /// <param name="id_module"></param>
        /// <param name="module"></param>
        /// <param name="module_type"></param>
        /// <param name="irpwd"></param>
        /// <returns></returns>
        public static long CheckIRpwdWithouthIDOrCreate(long id_module, string module, short module_type, string irpwd = "")
        {
            // Returns the config id in both branches. An existing serial-keyed row is attached as
            // it is, without writing irpwd into it. Only when none exists is a new row created
            // with irpwd. The bool results of both calls are ignored.
            long config_id = CheckConfigWithotuID(module, module_type);  // Controllo se c'è un IRPWD per il Seriale

            if (config_id != -1)
            {
                AssociateModuleConfigToIdModule(config_id, id_module);
            }
            else
            {
                InsertIRPwdgWithIdModule(id_module, irpwd, out config_id);
            }

            return config_id;
        }
            
        /// <summary>
        /// Controlla se c'è una configurazione con il seriale, associa la configurazione al modulo, se non la trova ne crea una nuova
        /// </summary>
        /// <param name="id_module"></param>
        /// <param name="module"></param>
        /// <param name="module_type"></param>
        /// <param name="config_datagram"></param>
        /// <param name="generation"></param>
        /// <param name="medium"></param>
        /// <param name="manufacturer"></param>
        /// <param name="consumption"></param>
        /// <param name="key"></param>
        /// <param name="irpwd"></param>
        /// <returns></returns>
        public static long CheckConfigWithouthIDOrCreate(long id_module, string module, short module_type, string config_datagram, string generation, string medium, string manufacturer, string consumption, string key, string irpwd = "")
        {
            // When a serial-keyed row is found it is only attached; the datagram, key and other
            // passed values are written only in the insert branch. The returned id is -1 or the
            // value Insert set only if that insert fails.
            long config_id = CheckConfigWithotuID(module, module_type);  // Controllo se c'è una configurazione per il Seriale

            if (config_id != -1)
            {
                AssociateModuleConfigToIdModule(config_id, id_module);
            }
            else
            {
                InsertConfigWithIdModule(id_module, config_datagram, key, generation, medium, manufacturer, consumption, irpwd, out config_id);
            }

            return config_id;
        }

        /// <summary>
        /// Inserisco una chiave sul modulo
        /// </summary>
        /// <param name="id_module">Id Module</param>
        /// <param name="key">Key to insert</param>
        /// <returns></returns>
        public static bool InsertModuleKey(long id_module, string key, out long config_id)
        {
            // Inserts a row holding only ID_MODULE, KEY and its timestamp; MODULE and ID_NODETYPE
            // are not set here, unlike InsertConfigWithIdModule.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("ID_MODULE", "" + id_module);
            dict.Add("KEY", key);
            dict.Add("DATEINS_KEY", DateTimeSQLite(DateTime.Now));

            return Insert(TABLE_TR_MODULECONFIG, dict, out config_id, db_data_conn);
        }

        /// <summary>
        /// Builds, but does not run, an UPDATE that replaces the key and stamps DATEINS_KEY with
        /// the current time, for batching through UpdateModuleConfigList.
        /// </summary>
        public static string GetQueryUpdateModuleKey(long id_config, string key)
        {
            string query = string.Format("UPDATE TR_MODULECONFIG SET KEY = '{0}', DATEINS_KEY = '{1}' WHERE ID_CONFIG = {2}", EscapeSqlText(key), DateTimeSQLite(DateTime.Now), id_config);
            return query;
        }

        /// <summary>
        /// Aggiorna chiave, tempo richiesta chiave, id del device, elimina seriale e tipo modulo dal config
        /// </summary>
        /// <param name="id_config">Id configurazione da modificare</param>
        /// <param name="key">Chiave da inserire</param>
        /// <param name="id_device">ID Device da inserire</param>
        /// <returns></returns>
        public static string GetQueryUpdateModuleKeyAndIDDevice(long id_config, string key, long id_device)
        {
            // Placeholders are out of argument order: {2} is id_config and {3} is id_device. For
            // example, (5, "AB", 9) yields "... ID_MODULE = 9, MODULE = '', ID_NODETYPE = -1 WHERE
            // ID_CONFIG = 5". This has the same effect as AssociateModuleConfigToIdModule plus a
            // new key, in one statement.
            string query = string.Format("UPDATE TR_MODULECONFIG SET KEY = '{0}', DATEINS_KEY = '{1}', ID_MODULE = {3}, MODULE = '', ID_NODETYPE = -1  WHERE ID_CONFIG = {2}", EscapeSqlText(key), DateTimeSQLite(DateTime.Now), id_config, id_device);
            return query;
        }

        public static string GetQueryInsertModuleKey(long id_module, string key)
        {
            // Builds, but does not run, an INSERT of a key-only row for id_module; the id is
            // numeric and unquoted, while the key and timestamp are quoted text.
            string query = string.Format("INSERT INTO TR_MODULECONFIG (ID_MODULE,KEY,DATEINS_KEY) VALUES ({0},'{1}','{2}')", id_module, EscapeSqlText(key), DateTimeSQLite(DateTime.Now));
            return query;
        }

        /// <summary>
        /// Runs the statements built by the GetQuery... methods above as one list through
        /// ExecuteListOfQueries.
        /// </summary>
        public static bool UpdateModuleConfigList(List<string> queries)
        {
            return ExecuteListOfQueries(queries, db_data_conn);
        }

        public static string GetIRPwdBySerial(string serial)
        {
            // The id returned by isSerialInList(serial, 1) is used as ID_MODULE, so the query
            // finds the password either on a row still keyed by the serial or on one already
            // attached to that module id.
            long id = isSerialInList(serial, 1);

            string query = "SELECT IRPWD FROM TR_MODULECONFIG WHERE MODULE = '" + EscapeSqlText(serial) + "' OR ID_MODULE = " + id;

            return ExecuteScalar(query, db_data_conn);
        }

        #endregion

        #region "Common Template"
        /// <summary>
        /// Returns the ID_TEMPLATE of a template with this exact name and device type, or -1 when
        /// none exists or the value is not numeric.
        /// </summary>
        public static long CheckIfExistTemplateName(string template_name, short device_type)
        {
            string query = string.Format("SELECT ID_TEMPLATE FROM DB_TEMPLATECONFIG WHERE TEMPLATE_NAME = '{0}' AND ID_DEVICETYPE = {1}", EscapeSqlText(template_name), device_type);

            string id_template_s = ExecuteScalar(query, db_data_conn);

            long id_template = -1;

            if (string.IsNullOrEmpty(id_template_s) || !long.TryParse(id_template_s, out id_template))
                id_template = -1;

            return id_template;
        }

        /// <summary>
        /// Looks for templates with the same configuration content for this device type; an empty
        /// table means the content is not saved yet.
        /// </summary>
        public static DataTable CheckIfExistTemplateStr(string config_str, short device_type)
        {
            string query = string.Format("SELECT * FROM DB_TEMPLATECONFIG WHERE CONFIG_STR = '{0}' AND ID_DEVICETYPE = {1}", EscapeSqlText(config_str), device_type);

            return GetDataTable(query, db_data_conn);
        }

        /// <summary>
        /// Does not check for duplicates itself; the two CheckIfExist... methods answer the name
        /// and content questions separately.
        /// </summary>
        public static bool InsertTemplateConfig(string template_name, string configStr, short device_type)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("TEMPLATE_NAME", template_name);
            dict.Add("CONFIG_STR", configStr);
            dict.Add("ID_DEVICETYPE", "" + device_type);
            dict.Add("DATE_TEMPLATE", DateTimeSQLite(DateTime.Now));

            long id;
            return Insert("DB_TEMPLATECONFIG", dict, out id, db_data_conn);
        }

        public static DataTable GetTemplateByDeviceType(short device_type)
        {
            string query = string.Format("SELECT * FROM DB_TEMPLATECONFIG WHERE ID_DEVICETYPE = {0}", device_type);
            return GetDataTable(query, db_data_conn);
        }
        #endregion

        /// <summary>
        /// The id arrives as text. A non-numeric value returns false without touching the database,
        /// and parsing it also keeps arbitrary text out of the WHERE clause.
        /// </summary>
        public static bool DeleteTemplateConfig(string id_config)
        {
            long id_template;
            if (!long.TryParse(id_config, out id_template))
                return false;

            return Delete("DB_TEMPLATECONFIG", "ID_TEMPLATE = " + id_template, db_data_conn);
        }

        #region "Read Out Datagram Config"

        /// <summary>
        /// All read-out columns with their ISSELECTED flags, in the row order SQLite returns.
        /// </summary>
        public static DataTable GetHeatCostAllocatorColumns()
        {
            string query = "SELECT * FROM DB_READCOLUMNS";

            return GetDataTable(query, db_data_conn);
        }

        /// <summary>
        /// Only the selected columns; GetTreeInReading reads the same ISSELECTED flag to decide
        /// which datagrams count as read.
        /// </summary>
        public static DataTable GetSelectedHeatCostAllocatorColumns()
        {
            string query = "SELECT * FROM DB_READCOLUMNS WHERE ISSELECTED = 1";

            return GetDataTable(query, db_data_conn);
        }

        /// <summary>
        /// Writes back only the ISSELECTED flag of every row in tbl, inside one transaction. If any
        /// row fails, for example on a parse error, Commit is never reached, so disposing the
        /// transaction drops every update of the batch. The method then returns false after
        /// printing the message to the console.
        /// </summary>
        public static bool SaveHeatCostAllocatorColumns(DataTable tbl)
        {
            bool result = false;
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection(db_data_conn))
                {
                    cn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(cn))
                    {
                        using (SQLiteTransaction tran = cn.BeginTransaction())
                        {
                            // Update all rows in data table
                            foreach (DataRow dr in tbl.Rows)
                            {
                                // Both values are parsed as int, so a non-numeric ISSELECTED or
                                // ID_COLUMN throws and aborts the whole batch.
                                cmd.CommandText = string.Format("UPDATE DB_READCOLUMNS SET ISSELECTED = {0} WHERE ID_COLUMN = {1}", int.Parse(dr["ISSELECTED"].ToString()), int.Parse(dr["ID_COLUMN"].ToString()));
                                cmd.ExecuteNonQuery();
                            }
                            // Commit Transaction
                            tran.Commit();
                        }
                    }
                    cn.Close();
                }
                result = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                result = false;
            }

            return result;
        }
        #endregion

        #region "k Calculator"
        /// <summary>
        /// Reads from the main database, not the data database, as do the other k-calculator and
        /// DB_VERS methods below.
        /// </summary>
        public static DataTable GetKCList()
        {
            string query = "SELECT * FROM KC_LIST";
            return GetDataTable(query, db_main_conn);
        }

        /// <summary>
        /// Heater types with their stored KC and KQ values, as written by InsertKCKQ.
        /// </summary>
        public static DataTable GetKCKQList()
        {
            string query = "SELECT * FROM KC_HEATERTYPE";
            return GetDataTable(query, db_main_conn);
        }

        /// <summary>
        /// The decimals are turned into text with the current culture, and any comma is replaced by
        /// a dot. Under a comma culture 1.25 becomes "1,25" and is stored as "1.25", so the stored
        /// value always uses a dot.
        /// </summary>
        public static bool InsertKCKQ(string name, decimal KC, decimal KQ)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            dict.Add("NAME", name);
            string n = KC+"";
            n = n.Replace(",", ".");
            dict.Add("KC", n);
            n = KQ + "";
            n = n.Replace(",", ".");
            dict.Add("KQ", n);

            long id;
            return Insert("KC_HEATERTYPE", dict, out id, db_main_conn);
        }
        #endregion

        #region "Main db conn"

        /// <summary>
        /// DB_VERS acts as a settings row, and each getter returns one column from it through
        /// ExecuteScalar.
        /// </summary>
        public static string GetPortName()
        {
            string query = "SELECT PORT_NAME FROM DB_VERS";
            return ExecuteScalar(query, db_main_conn);
        }

        public static string GetPortNameIR()
        {
            string query = "SELECT PORT_NAME_IR FROM DB_VERS";
            return ExecuteScalar(query, db_main_conn);
        }

        public static string GetEncoding()
        {
            string query = "SELECT ENCODING FROM DB_VERS";
            return ExecuteScalar(query, db_main_conn);
        }

        public static string GetAutoUpdate()
        {
            string query = "SELECT NO_AUTOUPDATE FROM DB_VERS";
            return ExecuteScalar(query, db_main_conn);
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so it sets the column on every DB_VERS row. It runs
        /// through ExecuteScalar, and its result is discarded.
        /// </summary>
        public static void SavePortName(string port_name)
        {
            string query = "UPDATE DB_VERS SET PORT_NAME = '"+ EscapeSqlText(port_name) + "'";
            ExecuteScalar(query, db_main_conn);
        }

        public static void SavePortNameIR(string port_name)
        {
            string query = "UPDATE DB_VERS SET PORT_NAME_IR = '" + EscapeSqlText(port_name) + "'";
            ExecuteScalar(query, db_main_conn);
        }

        public static void SaveEncoding(string encoding)
        {
            string query = "UPDATE DB_VERS SET ENCODING = '" + EscapeSqlText(encoding) + "'";
            ExecuteScalar(query, db_main_conn);
        }

        /// <summary>
        /// The integer is written inside quotes, so SQLite receives it as a text literal such as
        /// '1'.
        /// </summary>
        public static void SaveAutoUpdate(int no_autoupdate)
        {
            string query = "UPDATE DB_VERS SET NO_AUTOUPDATE = '" + no_autoupdate + "'";
            ExecuteScalar(query, db_main_conn);
        }
        #endregion
        

        /// <summary>
        /// Builds, without running, one INSERT for LG_FORMS per form id and display name. The ids
        /// are not contiguous, grouped as 0 to 21, then 100 to 118, then 200 to 215.
        /// </summary>
        private static List<string> CreateFormList()
        {
            List<string> list = new List<string>();

            list.Add(InsertSignleForm(0, "Messages"));
            list.Add(InsertSignleForm(1, "Login Form"));
            list.Add(InsertSignleForm(2, "BackStage"));
            list.Add(InsertSignleForm(3, "Main Form"));
            list.Add(InsertSignleForm(9, "About UC"));
            list.Add(InsertSignleForm(10, "Lang UC"));
            list.Add(InsertSignleForm(11, "User UC"));
            list.Add(InsertSignleForm(12, "List UC"));
            list.Add(InsertSignleForm(13, "Tree UC"));
            list.Add(InsertSignleForm(14, "Configure UC"));
            list.Add(InsertSignleForm(15, "Config UC Water"));
            list.Add(InsertSignleForm(16, "Config UC Heat"));
            list.Add(InsertSignleForm(17, "Config UC Splitter"));
            list.Add(InsertSignleForm(18, "Config UC Sens Amb"));
            list.Add(InsertSignleForm(20, "Connect UC"));
            list.Add(InsertSignleForm(21, "Read out list"));
            list.Add(InsertSignleForm(100, "New / Update User Form"));
            list.Add(InsertSignleForm(101, "Create Node"));
            list.Add(InsertSignleForm(102, "Rename Node"));
            list.Add(InsertSignleForm(103, "New / Update Module Form"));
            list.Add(InsertSignleForm(104, "Manage AES Key"));
            list.Add(InsertSignleForm(105, "Self Read"));
            list.Add(InsertSignleForm(106, "Amb Sensor Read Uc"));
            list.Add(InsertSignleForm(107, "Water Read Uc"));
            list.Add(InsertSignleForm(108, "Other Read Uc"));
            list.Add(InsertSignleForm(109, "Heat Cost Allocator Read Uc"));
            list.Add(InsertSignleForm(110, "Heat Read Uc"));
            list.Add(InsertSignleForm(111, "Manage Heat Cost Allocator Column Uc"));
            list.Add(InsertSignleForm(112, "Manage License Form"));
            list.Add(InsertSignleForm(113, "Clean Buffer Form"));
            list.Add(InsertSignleForm(114, "Show IrDA More Info"));
            list.Add(InsertSignleForm(115, "Module Config Save"));
            list.Add(InsertSignleForm(116, "Module Config Load"));
            list.Add(InsertSignleForm(117, "KC List"));
            list.Add(InsertSignleForm(118, "KQ Calc"));
            list.Add(InsertSignleForm(200, "Import Wizard Step 1"));
            list.Add(InsertSignleForm(201, "Import Wizard Step 2"));
            list.Add(InsertSignleForm(210, "Export Wizard Step 1"));
            list.Add(InsertSignleForm(211, "Export Wizard Step 2"));
            list.Add(InsertSignleForm(212, "New Implant"));
            list.Add(InsertSignleForm(213, "Rename Implant"));
            list.Add(InsertSignleForm(214, "Select Node Form"));
            list.Add(InsertSignleForm(215, "Manage Implant"));


            return list;
        }

        /// <summary>
        /// Returns a single LG_FORMS INSERT; the numeric id is unquoted and the name has its single
        /// quotes escaped.
        /// </summary>
        private static string InsertSignleForm(int id_form, string name)
        {
            return string.Format("INSERT INTO LG_FORMS (ID_FORM,NAME) VALUES ({0},'{1}')", id_form, EscapeSqlText(name));
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// it's becomes it''s. A null input returns null, which string.Format and concatenation
        /// then render as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
