/*
 * Manages the SQLite files kept in the application folder: one main database, whose file name
 * depends on the Cybenia flag, and any number of data databases named "Data" + name + ".db", one
 * of which is active at a time. All methods share static state held in the partial class (db_main,
 * db_main_conn, db_data_name, db_data, db_data_conn and the data_dbs list of display names).
 * ComputeMainDBPath must run before CheckMainDB, and db_data_name must be set before
 * ComputeDataDBPath so that the derived path and connection string match it. CheckDataDB scans the
 * folder, creates a default store when none is found and activates one. The rename, create and
 * switch methods change the active store and put the previous name back when they fail.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Management;
using System.Linq;

namespace TorraRel.db
{
    partial class DBManager
    {
        public const string TABLE_BF_BUFFER = "BF_BUFFER";
        public const string TABLE_DB_AESKEY= "DB_AESKEY";
        public const string TABLE_DB_READCOLUMNS = "DB_READCOLUMNS";
        /// <summary>
        /// Matches the DB_VERS table that CreateMainDB creates and seeds with a single row.
        /// </summary>
        public const string TABLE_DB_VERS = "DB_VERS";
        public const string TABLE_TR_MODULECONFIG = "TR_MODULECONFIG";
        public const string TABLE_TR_MODULELIST = "TR_MODULELIST";
        public const string TABLE_TR_MODULEREAD = "TR_MODULEREAD";
        public const string TABLE_TR_NODES = "TR_NODES";

        private const int DB_VERSION_MAIN = 1;
        private const int DB_VERSION_DATA = 1;

        const string db_pwd = "DB_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Only one of these two main file names is used per run, chosen by ComputeMainDBPath from
        /// utils.MyConstant.isCybenia.
        /// </summary>
        const string db_main_name = "TorraRelMainDB.db";
        const string db_main_name_Cybenia = "CybeniaMainDB.db";
        /// <summary>
        /// Used by CheckDataDB when the scan finds no data store; it fits the prefix and suffix
        /// pattern, so later scans list it as "Default".
        /// </summary>
        const string db_data_name_default = "DataDefault.db";

        /// <summary>
        /// A data store's file name is this prefix, then the display name, then the suffix: the
        /// name "Site1" maps to "DataSite1.db", and the display name is recovered by removing both
        /// ends.
        /// </summary>
        public const string db_data_name_pref = "Data";
        public const string db_data_name_suff = ".db";

        /// <summary>
        /// Sets db_main to the chosen file inside AppPath and builds db_main_conn as "Data source="
        /// followed by that full path, so both fields always point at the same file.
        /// </summary>
        public static void ComputeMainDBPath()
        {
            if (utils.MyConstant.isCybenia)
            {
                db_main = Path.Combine(utils.MyConstant.AppPath, db_main_name_Cybenia);
                db_main_conn = "Data source=" + db_main;
            }
            else
            {
                db_main = Path.Combine(utils.MyConstant.AppPath, db_main_name);
                db_main_conn = "Data source=" + db_main;
            }
        }

        /// <summary>
        /// Resolves a bare file name against AppPath without touching any shared field, so callers
        /// can check for or reach a file without switching the active store.
        /// </summary>
        public static String getdbpath(String name)
        {
            return Path.Combine(utils.MyConstant.AppPath, name);
        }

        /// <summary>
        /// Reads whatever db_data_name holds at the moment of the call, so db_data and db_data_conn
        /// follow every change to that name only after this method runs again.
        /// </summary>
        public static void ComputeDataDBPath()
        {
            db_data = Path.Combine(utils.MyConstant.AppPath, db_data_name);
            db_data_conn = "Data source=" + db_data;
        }


        /// <summary>
        /// Creates the main database if its file is absent; otherwise tries to reset its access
        /// rights. In both cases it then runs UpdateMainDB, so a freshly created file passes
        /// through the same update step as an existing one.
        /// </summary>
        public static void CheckMainDB() {
			if (!File.Exists(db_main))
			{
				CreateMainDB();
			}
            else {
                // A failure to set access rights is ignored, and the existing file is still used
                // and updated.
                try {
                    GrantAccess(db_main);
                } catch(Exception exception) {
                }
            }
            UpdateMainDB();
        }
        /// <summary>
        /// Fills data_dbs from disk, makes sure at least one data store exists, selects the active
        /// one and then runs UpdateDataDB on it.
        /// </summary>
        public static void CheckDataDB()
        {
            SearchDataDB();

            if (data_dbs.Count == 0)
            {                 
                db_data_name = db_data_name_default;
                ComputeDataDBPath();
                CreateDataDB();
                // The display name is derived by removing "Data" and ".db": "DataDefault.db"
                // becomes "Default", the same name a later SearchDataDB would list.
                data_dbs.Add(db_data_name_default.Replace(db_data_name_pref, "").Replace(db_data_name_suff, ""));
            }
            else {
                // Each listed file has its access rights reset; failures are ignored so one
                // unreadable file does not stop the rest.
                for (int i = 0; i < data_dbs.Count; i++) {
                    try {
                        GrantAccess(getdbpath(db_data_name_pref + data_dbs[i] + db_data_name_suff));
                    } catch (Exception exception)
                    {
                    }
                }
                // The first name in data_dbs, in the order Directory.GetFiles returned the files,
                // becomes the active store.
                db_data_name = db_data_name_pref + data_dbs[0] + db_data_name_suff;
                ComputeDataDBPath();
            }
            // Runs for a store just created as well as for an existing one.
            UpdateDataDB();
        }

        /// <summary>
        /// Replaces data_dbs with a new list on every call, so names added in memory but not
        /// present on disk disappear; the failure paths below call it to bring the list back in
        /// line with the folder.
        /// </summary>
        public static void SearchDataDB() {
            string[] files = Directory.GetFiles(utils.MyConstant.AppPath);
            data_dbs = new List<string>();
            string name = "";
            
            for (int i = 0; i < files.Length ; i++) {
                // A file counts as a data store only if its full path contains a directory
                // separator followed by "Data" and it ends in ".db". This matches
                // "DataDefault.db" as well as names created by CreateNewDataDB.
                if (files[i].Contains(Path.DirectorySeparatorChar + "Data") && files[i].EndsWith(db_data_name_suff)) {
                    // Only the leading prefix and trailing suffix are removed from the file name.
                    // For example, "DataMyData.db" is listed as "MyData".
                    string fname = Path.GetFileName(files[i]);
                    // A file named exactly "Data.db" yields an empty name and is skipped by the
                    // check below.
                    name = fname.StartsWith(db_data_name_pref) ? fname.Substring(db_data_name_pref.Length, fname.Length - db_data_name_pref.Length - db_data_name_suff.Length) : fname.Replace(db_data_name_pref, "").Replace(db_data_name_suff, "");
                    if (!String.IsNullOrEmpty(name))
                        data_dbs.Add(name);
                }
            }
        }

        /// <summary>
        /// Renames the active data store's file and keeps db_data_name, db_data and data_dbs in
        /// step; returns false without changing anything if a file with the new name already
        /// exists.
        /// </summary>
        public static Boolean RenameDataDB(string new_name) {
            Boolean retVal = false;
            string new_fileName = Path.Combine(utils.MyConstant.AppPath, db_data_name_pref + new_name + db_data_name_suff);
            if (File.Exists(new_fileName))
                return false;
            string old_dbname = db_data_name;
            try {
                // Replace swaps every occurrence of the current file name inside the full path:
                // with db_data at AppPath\DataDefault.db and new_name "Site1", the target becomes
                // AppPath\DataSite1.db.
                string new_filepath = db_data.Replace(db_data_name, db_data_name_pref + new_name + db_data_name_suff);
                File.Move(db_data, new_filepath);
                // The old display name is taken from db_data_name by removing the prefix and
                // suffix, so "DataDefault.db" removes "Default".
                data_dbs.Remove(db_data_name.Substring(db_data_name_pref.Length, db_data_name.Length - db_data_name_pref.Length - db_data_name_suff.Length));
                db_data_name = db_data_name_pref + new_name + db_data_name_suff;
                ComputeDataDBPath();
                // The new name is appended at the end, so the list order can differ from what a
                // fresh scan would give.
                data_dbs.Add(new_name);
                retVal = true;
            } catch(Exception e ) {
                retVal = false;
                // Any exception, from File.Move or later, restores the previous name and path and
                // rebuilds data_dbs from the folder.
                db_data_name = old_dbname;
                ComputeDataDBPath();
                SearchDataDB();
            }
            return retVal;
        }

        /// <summary>
        /// Creates a new data store with the given display name, runs UpdateDataDB on it and leaves
        /// it as the active store; returns false without changes if the file already exists.
        /// </summary>
        public static Boolean CreateNewDataDB (string name){
            bool retVal = false;
            string new_fileName = Path.Combine(utils.MyConstant.AppPath, db_data_name_pref + name + db_data_name_suff);
            if (File.Exists(new_fileName))
                return false;
            string old_dbname = db_data_name;
            try {
                // The new store is made active before creation so that CreateDataDB and
                // UpdateDataDB act on the new file rather than the previous one.
                db_data_name = db_data_name_pref + name + db_data_name_suff;
                ComputeDataDBPath();
                CreateDataDB();
                UpdateDataDB();
                data_dbs.Add(name);
                retVal = true;
            } catch (Exception e){
                // On failure the previous store becomes active again and data_dbs is rebuilt from
                // the folder.
                db_data_name = old_dbname;
                ComputeDataDBPath();
                SearchDataDB();
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Switches the active data store to an existing file and runs UpdateDataDB on it; returns
        /// true only when the file exists and the update does not throw.
        /// </summary>
        public static Boolean ChangeDataDB (string name){
            bool retVal = false;
            string old_name = db_data_name;
            try {
                db_data_name = db_data_name_pref + name + db_data_name_suff;
                // Existence is checked through getdbpath, so db_data still points at the old file
                // while the test runs.
                if (File.Exists(getdbpath(db_data_name))) {
                    ComputeDataDBPath();
                    UpdateDataDB();
                    retVal = true;
                }
                else {
                    // Only the name needs to be put back here, because db_data and db_data_conn
                    // were not recomputed on this branch.
                    db_data_name = old_name;
                }
            } catch (Exception e) {
                // An exception from UpdateDataDB leaves db_data pointing at the new file, so the
                // path is recomputed after the old name is restored.
                db_data_name = old_name;
                ComputeDataDBPath();
                retVal = false;
            }
            return retVal;
        }

		/// <summary>
		/// Builds the main database: ensures the folder exists, creates the file, collects schema
		/// and seed statements, runs them together with the form and label lists in one
		/// transaction, and removes the file if any step fails.
		/// </summary>
		private static void CreateMainDB()
		{
            if (!Directory.Exists(utils.MyConstant.AppPath))
            {
                Directory.CreateDirectory(utils.MyConstant.AppPath);
            }
			// The file starts empty; every table is created through the separate connection opened
			// below.
			SQLiteConnection.CreateFile(db_main);

			List<string> mysqllist = new List<string>();

            mysqllist.Add("CREATE TABLE DB_VERS (ID_VERS int, PORT_NAME nvarchar(10), PORT_NAME_IR nvarchar(10), ENCODING nvarchar(30), NO_AUTOUPDATE int, SW_VERS nvarchar(10))");
                // The version row starts with ID_VERS 0, which is below DB_VERSION_MAIN.
                mysqllist.Add("INSERT INTO DB_VERS (ID_VERS, PORT_NAME, PORT_NAME_IR, ENCODING, NO_AUTOUPDATE, SW_VERS) VALUES (0,'','','default',0,'0.11')");

            mysqllist.Add("CREATE TABLE LG_LANG (ID_LANG INTEGER PRIMARY KEY AUTOINCREMENT, NAME nvarchar(30), IS_DEFAULT int)");
                // The language row is given ID 1 explicitly so that its key is fixed rather than
                // left to AUTOINCREMENT.
                mysqllist.Add("INSERT INTO LG_LANG (ID_LANG,NAME,IS_DEFAULT) VALUES (1,'english',1)");            

            mysqllist.Add("CREATE TABLE LG_FORMS (ID_FORM INTEGER PRIMARY KEY AUTOINCREMENT, NAME nvarchar(50))");
            mysqllist.Add("CREATE TABLE LG_LABELS (ID_LABEL INTEGER PRIMARY KEY AUTOINCREMENT, ID_FORM int, LABEL nvarchar(50))");
            mysqllist.Add("CREATE TABLE LG_DICTIONARY (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_LABEL int, ID_LANG int, TEXT nvarchar(250))");

            mysqllist.Add("CREATE TABLE US_USERS (ID_USER INTEGER PRIMARY KEY AUTOINCREMENT, USERNAME nvarchar(30), PWD nvarchar(10), IS_DEFAULT INTEGER)");
            mysqllist.Add("INSERT INTO US_USERS (ID_USER, USERNAME, PWD, IS_DEFAULT) VALUES (1,'admin','admin',0)");

            mysqllist.Add("CREATE TABLE US_RIGHTSTYPE (ID_RIGHT INTEGER PRIMARY KEY AUTOINCREMENT, NAME nvarchar(30))");
                mysqllist.Add("INSERT INTO US_RIGHTSTYPE (ID_RIGHT, NAME) VALUES (1,'Editor Liste')");
                mysqllist.Add("INSERT INTO US_RIGHTSTYPE (ID_RIGHT, NAME) VALUES (2,'Config. Modulo')");
                mysqllist.Add("INSERT INTO US_RIGHTSTYPE (ID_RIGHT, NAME) VALUES (3,'Importazione Dati')");
                mysqllist.Add("INSERT INTO US_RIGHTSTYPE (ID_RIGHT, NAME) VALUES (4,'Config. Programma')");
                // The four rows below give user 1 each of the four right types seeded just above.
                mysqllist.Add("CREATE TABLE US_RIGHTS (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_RIGHT int, ID_USER int)");
                mysqllist.Add("INSERT INTO US_RIGHTS (ID_RIGHT,ID_USER) VALUES (1,1)");
                mysqllist.Add("INSERT INTO US_RIGHTS (ID_RIGHT,ID_USER) VALUES (2,1)");
                mysqllist.Add("INSERT INTO US_RIGHTS (ID_RIGHT,ID_USER) VALUES (3,1)");
                mysqllist.Add("INSERT INTO US_RIGHTS (ID_RIGHT,ID_USER) VALUES (4,1)");

            mysqllist.Add("CREATE TABLE DT_DEVICECAT (ID_CAT int, NAME nvarchar(30))");
                mysqllist.Add("INSERT INTO DT_DEVICECAT (ID_CAT,NAME) VALUES (1,'Acqua')");
                mysqllist.Add("INSERT INTO DT_DEVICECAT (ID_CAT,NAME) VALUES (2,'Calore')");
                mysqllist.Add("INSERT INTO DT_DEVICECAT (ID_CAT,NAME) VALUES (3,'Ripartitore')");
                mysqllist.Add("INSERT INTO DT_DEVICECAT (ID_CAT,NAME) VALUES (4,'Sensore')");
                mysqllist.Add("INSERT INTO DT_DEVICECAT (ID_CAT,NAME) VALUES (5,'Altro')");
            // ID_TYPE values are grouped by category (10s for category 1, 20s for category 2 and
            // so on), and the name 'RFM-TXE1.1' appears under three categories with IDs 12, 23 and
            // 50, so a name alone does not identify one row.
            mysqllist.Add("CREATE TABLE DT_DEVICETYPE (ID_TYPE int, NAME nvarchar(30), GENERATION nvarchar(2), ID_CAT int)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (10,'RFM-TX1.1','13',1)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (11,'RFM-TX2.1','13',1)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (12,'RFM-TXE1.1','12',1)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (20,'RFM-TXH HydroCal M3','0B',2)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (21,'RFM-TXH HydroSplit M3','0B',2)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (22,'RFM-TXH HydroSonis M3','0D',2)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (23,'RFM-TXE1.1','12',2)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (30,'HydroClima RFM','53',3)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (31,'HydroClima EXT','53',3)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (40,'RFM-AMB','10',4)");
                mysqllist.Add("INSERT INTO DT_DEVICETYPE (ID_TYPE,NAME,GENERATION,ID_CAT) VALUES (50,'RFM-TXE1.1','12',5)");
            mysqllist.Add("CREATE TABLE DT_DEVICEVERS (ID_VERS int, ID_TYPE int, NAME nvarchar(30))");
                // The column order is (ID_VERS, ID_TYPE, NAME), so this row puts 30 into
                // ID_TYPE and 'v2.9 OMS' into NAME.
                mysqllist.Add("INSERT INTO DT_DEVICEVERS (ID_VERS, ID_TYPE, NAME) VALUES (1,30,'v2.9 OMS')");

            // In a freshly created table, AUTOINCREMENT gives these rows ID_KC 1 to 30 in insert
            // order. SPACING is declared INTEGER, but SQLite stores values such as 33.3 as REAL,
            // so readers of that column can get a fractional number.
            mysqllist.Add("CREATE TABLE KC_LIST (ID_KC INTEGER PRIMARY KEY AUTOINCREMENT, NAME nvarchar(50), SPACING INTEGER, KC_V1_66 REAL, KC_V2_66 REAL, KC_V2_75 REAL, KC_REMOTE_66 REAL, KC_REMOTE_75 REAL, IMAGE nvarchar(30))");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType1',60,1.033,1.043,1.019,1.114,1.081,'Heater1')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType2',60,1.056,1.082,1.074,1.242,1.179,'Heater2')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType3',46,1.014,1.050,1.019,1.218,1.163,'Heater3')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType4',80,1.072,1.149,1.126,1.232,1.189,'Heater4')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType5',50,1.039,1.061,1.030,1.230,1.175,'Heater5')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType6',33.3,1.066,1.106,1.041,1.096,1.072,'Heater6')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType7',30,1.068,1.058,1.030,1.046,1.013,'Heater7')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType8',33.3,1.206,1.054,1.028,1.040,1.009,'Heater8')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType9',70,1.216,1.383,1.210,1.116,1.017,'Heater9')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType10',33,1.210,1.056,1.029,1.043,1.010,'Heater10')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType11',33.3,1.070,1.100,1.035,1.091,1.067,'Heater11')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType12',33.3,1.066,1.104,1.040,1.093,1.069,'Heater12')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType13',25,1.066,1.102,1.037,1.089,1.065,'Heater13')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType14',60,1.041,1.066,1.178,1.178,1.097,'Heater14')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType15',40,1.066,1.102,1.037,1.089,1.065,'Heater15')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType16',50,1.066,1.102,1.037,1.089,1.065,'Heater16')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType17',50,1.064,1.101,1.038,1.090,1.066,'Heater17')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType18',70,1.201,1.130,1.121,1.191,1.279,'Heater18')");
                // Some cells hold 0 rather than NULL, for example KC_V1_66 here and both remote
                // columns of the last row, so code reading them gets 0.
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType19',60,0,1.386,1.368,1.355,1.326,'Heater19')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType20',34,1.190,1.353,1.332,1.431,1.412,'Heater20')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType21',74,1.120,1.160,1.130,1.239,1.201,'Heater21')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType22',38,1.150,1.220,1.192,1.295,1.268,'Heater22')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType23',76,1.037,1.035,1.027,1.200,1.132,'Heater23')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType24',80,1.033,1.027,1.019,1.191,1.123,'Heater24')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType25',75,1.031,1.027,1.019,1.191,1.123,'Heater25')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType26',67,1.031,1.027,1.019,1.191,1.123,'Heater26')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType27',0,1.041,1.042,1.004,1.151,1.072,'Heater27')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType28',36,1.190,1.356,1.336,1.435,1.420,'Heater28')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType29',47,1.150,1.220,1.192,1.295,1.268,'Heater29')");
                mysqllist.Add("INSERT INTO KC_LIST (NAME, SPACING, KC_V1_66 , KC_V2_66, KC_V2_75, KC_REMOTE_66, KC_REMOTE_75, IMAGE) VALUES ('ResourceHeaterType30',30,1.220,1.043,1.019,0,0,'Heater30')");

            // This table is created with no rows.
            mysqllist.Add("CREATE TABLE KC_HEATERTYPE (ID INTEGER PRIMARY KEY AUTOINCREMENT, NAME nvarchar(50), KQ REAL, KC REAL)");            

            try {
                using (SQLiteConnection conn = new SQLiteConnection(db_main_conn, true))
                {
                    conn.Open();
                    using (SQLiteCommand command = new SQLiteCommand(conn))
                    {
                        // All statements, including the form and label lists, run in one
                        // transaction. If any of them throws, the transaction is disposed without
                        // Commit and its changes are rolled back.
                        using (SQLiteTransaction trans = conn.BeginTransaction())
                        {
                            foreach (string sql in mysqllist)
                            {
                                command.CommandText = sql;
                                command.ExecuteNonQuery();
                            }
                            mysqllist.Clear();

                            // Form and label statements run after the base tables and before the
                            // commit, so they succeed or fail together with the rest.
                            mysqllist = CreateFormList();
                            foreach (string sql in mysqllist)
                            {
                                command.CommandText = sql;
                                command.ExecuteNonQuery();
                            }
                            mysqllist.Clear();

                            mysqllist = CreateLabelList();
                            foreach (string sql in mysqllist)
                            {
                                command.CommandText = sql;
                                command.ExecuteNonQuery();
                            }

                            trans.Commit();
                        }
                    }
                    conn.Close();
                }
                // GrantAccess sits inside the same try block, so if it fails the catch below also
                // deletes the newly built database.
                GrantAccess(db_main);
            }
            catch (Exception e) {
			    // Removing the file means that the next CheckMainDB finds no main database and
			    // runs the whole creation again.
			    File.Delete(db_main);
			    MessageBox.Show(e.Message);
                Console.WriteLine(e.Message);
            }
		}
    }
}
