/*
 * Builds, as plain SQL text, the schema and seed-data steps for two families of update scripts.
 * The methods without a suffix mostly return INSERT statements into LG_LABELS, each pairing a
 * numeric ID_FORM with a label key, through the shared InsertSingleLabel helper. The methods
 * ending in _Data add columns to TR_MODULECONFIG and TR_MODULELIST, reseed DB_READCOLUMNS and add
 * a DB_AESKEYS row. Each method returns a new List<string> whose order is the order its statements
 * were added. Nothing here opens a connection or runs SQL, and none of the static name and
 * connection fields declared at the top is read or written by these methods.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace TorraRel.db
{
    partial class DBManager
    {
        /// <summary>
        /// Static fields, so one value per process is shared by every part of DBManager. Each
        /// string starts as the empty string and each list starts with no items until something
        /// assigns to them.
        /// </summary>
        static private string db_main = "";
        static private string db_main_conn = "";
        /// <summary>
        /// Public, unlike its neighbours, so code outside DBManager can read or replace this name
        /// directly.
        /// </summary>
        static public string db_data_name = "";
        static private string db_data = "";
        static private string db_data_conn = "";
        /// <summary>
        /// Public and mutable: callers outside the class can add or remove entries, and the list
        /// object itself can be swapped because the field is not readonly.
        /// </summary>
        static public List<string> data_dbs = new List<string>();

        #region UpdateScript

        /// <summary>
        /// Builds one INSERT for LG_LABELS by placing id_form as an unquoted number and label
        /// between single quotes. Every label-side step except the table creation and the guarded
        /// insert uses it.
        /// </summary>
        private static string InsertSingleLabel(int id_form, string label)
        {
            // Worked example: (103, "cbHCANote1") gives INSERT INTO LG_LABELS (ID_FORM,LABEL)
            // VALUES (103,'cbHCANote1'). The label text goes between the quotes exactly as passed,
            // so any quote character inside it would end the SQL string literal early.
            return string.Format("INSERT INTO LG_LABELS (ID_FORM,LABEL) VALUES ({0},'{1}')", id_form, label);
        }

        /// <summary>
        /// Returns eleven inserts: eight numbered note labels under form 103, then three check-box
        /// labels under form 210.
        /// </summary>
        private static List<string> GetScriptV1ToV2()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(103, "cbHCANote1"));
            script.Add(InsertSingleLabel(103, "cbHCANote2"));
            script.Add(InsertSingleLabel(103, "cbHCANote3"));
            script.Add(InsertSingleLabel(103, "cbHCANote4"));
            script.Add(InsertSingleLabel(103, "cbHCANote5"));
            script.Add(InsertSingleLabel(103, "cbHCANote6"));
            script.Add(InsertSingleLabel(103, "cbHCANote7"));
            script.Add(InsertSingleLabel(103, "cbHCANote8"));

            script.Add(InsertSingleLabel(210, "ckWithGeneration"));
            script.Add(InsertSingleLabel(210, "ckWithMedium"));
            script.Add(InsertSingleLabel(210, "ckWithManufacturer"));

            return script;
        }

        /// <summary>
        /// The same two label keys are added once for form 213 and once for form 212. LG_LABELS
        /// rows are told apart by the ID_FORM and LABEL pair, so the matching text does not make
        /// the rows the same.
        /// </summary>
        private static List<string> GetScriptV2ToV3()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(213, "SelectTextForm"));
            script.Add(InsertSingleLabel(213, "lyTextElement"));

            script.Add(InsertSingleLabel(212, "SelectTextForm"));
            script.Add(InsertSingleLabel(212, "lyTextElement"));

            script.Add(InsertSingleLabel(3, "dialogTitleDeleteImplant"));
            script.Add(InsertSingleLabel(3, "dialogMessageDeleteImplant"));

            script.Add(InsertSingleLabel(12, "menuNew"));
            script.Add(InsertSingleLabel(12, "menuUpdate"));
            script.Add(InsertSingleLabel(12, "menuDelete"));

            return script;
        }

        /// <summary>
        /// Returns five statements. The first comes from InsertSignleForm for id 216, and the later
        /// label insert for form 216 comes after it in the list.
        /// </summary>
        private static List<string> GetScriptV3ToV4()
        {
            List<string> script = new List<string>();

            // Placed first so that, when the list is run in order, the statement for form 216 runs
            // before the lyReadList label that uses ID_FORM 216.
            script.Add(InsertSignleForm(216, "Archive UC"));

            script.Add(InsertSingleLabel(3, "dockPnlConnect"));
            script.Add(InsertSingleLabel(3, "ribPgGrpLegend"));
            script.Add(InsertSingleLabel(21, "lyList"));
            script.Add(InsertSingleLabel(216, "lyReadList"));

            return script;
        }

        /// <summary>
        /// A one-statement step: a single label under form 110.
        /// </summary>
        private static List<string> GetScriptV4ToV5()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(110, "msgIrdaAndRadio"));

            return script;
        }

        /// <summary>
        /// Returns fourteen inserts, all under form 15. They cover one device-type option, seven
        /// counter-type labels numbered 1 to 7 and a K-index group with three numbered labels.
        /// </summary>
        private static List<string> GetScriptV5ToV6()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(15, "rgDeviceType_Water4"));
            script.Add(InsertSingleLabel(15, "lyGrpIWM_TX3"));
            script.Add(InsertSingleLabel(15, "lyCounterType"));

            script.Add(InsertSingleLabel(15, "lblCounterType1"));
            script.Add(InsertSingleLabel(15, "lblCounterType2"));
            script.Add(InsertSingleLabel(15, "lblCounterType3"));
            script.Add(InsertSingleLabel(15, "lblCounterType4"));
            script.Add(InsertSingleLabel(15, "lblCounterType5"));
            script.Add(InsertSingleLabel(15, "lblCounterType6"));
            script.Add(InsertSingleLabel(15, "lblCounterType7"));

            script.Add(InsertSingleLabel(15, "lyKIndex"));
            script.Add(InsertSingleLabel(15, "lblKIndex1"));
            script.Add(InsertSingleLabel(15, "lblKIndex2"));
            script.Add(InsertSingleLabel(15, "lblKIndex3"));

            return script;
        }

        /// <summary>
        /// Returns fourteen inserts: nine dialog and message labels under form 3, then five
        /// password and lock-button labels under form 15.
        /// </summary>
        private static List<string> GetScriptV6ToV7()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(3, "dialogDeleteTemplateConfig"));
            script.Add(InsertSingleLabel(3, "dialogErrorOperation"));
            script.Add(InsertSingleLabel(3, "langFTMSent"));
            script.Add(InsertSingleLabel(3, "langBloccaError"));
            script.Add(InsertSingleLabel(3, "langBloccaErrorLong"));
            script.Add(InsertSingleLabel(3, "langSbloccaError"));
            script.Add(InsertSingleLabel(3, "langSbloccaErrorLong"));
            script.Add(InsertSingleLabel(3, "langBloccaOK"));
            script.Add(InsertSingleLabel(3, "langSbloccaOK"));

            script.Add(InsertSingleLabel(15, "mb_FTMPwdError_title"));
            script.Add(InsertSingleLabel(15, "mb_FTMPwdError_lengthOrZero"));
            script.Add(InsertSingleLabel(15, "btnBlocca"));
            script.Add(InsertSingleLabel(15, "btnSblocca"));
            script.Add(InsertSingleLabel(15, "lyTxtPwdFTM"));

            return script;
        }

        /// <summary>
        /// Returns four inserts under form 15: a config layout and a medium group with two numbered
        /// radio options.
        /// </summary>
        private static List<string> GetScriptV7ToV8()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(15, "lyConfig"));

            script.Add(InsertSingleLabel(15, "lyGBMediumWater"));
            script.Add(InsertSingleLabel(15, "rgMediumWater1"));
            script.Add(InsertSingleLabel(15, "rgMediumWater2"));
            return script;
        }
        //--------------------------------------------
        //TR_MODULELIST new column
        //+ new table US_CONN
        private static List<string> GetScriptV9ToV10()
        {
            List<string> script = new List<string>();
            // Creates US_CONN with an auto-assigned INTEGER PRIMARY KEY. Because of AUTOINCREMENT,
            // SQLite never reuses an ID_CONN value, even after rows are deleted. With no IF NOT
            // EXISTS, the statement succeeds only while US_CONN is absent.
            script.Add("CREATE TABLE US_CONN (ID_CONN INTEGER PRIMARY KEY AUTOINCREMENT, SERVER nvarchar(50), USERNAME nvarchar(30), PASSWORD nvarchar(30), NAME nvarchar(50))");
            return script;
        }

        /// <summary>
        /// Returns twenty-six inserts: fourteen under form 15, three under form 3 and nine
        /// error-column labels under form 107. The inline comments group them by screen area.
        /// </summary>
        private static List<string> GetScriptV10ToV11()
        {
            List<string> script = new List<string>();

            //irda pwd
            script.Add(InsertSingleLabel(15, "lyGrpPwdIR"));
            script.Add(InsertSingleLabel(15, "lyTxtPwdIr"));

            //aggiorna irda
            script.Add(InsertSingleLabel(15, "ckAggDataOra"));

            script.Add(InsertSingleLabel(15, "btnBloccaIR"));
            script.Add(InsertSingleLabel(15, "btnSbloccaIR"));
            script.Add(InsertSingleLabel(15, "lyDataOra"));
            script.Add(InsertSingleLabel(15, "btnConfigura"));
            script.Add(InsertSingleLabel(15, "lyGrpConfigura"));

            script.Add(InsertSingleLabel(15, "pwdIrError"));
            script.Add(InsertSingleLabel(15, "hiErrConfig"));

            //flusso inverso burst
            script.Add(InsertSingleLabel(15, "lyGrpFlussoInverso"));
            script.Add(InsertSingleLabel(15, "lblValFluxInv"));

            //leggi IR
            script.Add(InsertSingleLabel(3, "btnReadIR"));

            script.Add(InsertSingleLabel(15, "opRiuscita"));
            script.Add(InsertSingleLabel(15, "seleziona_IR"));

            script.Add(InsertSingleLabel(3, "lblLegendWaterBurst"));
            script.Add(InsertSingleLabel(3, "lblLegendWaterRevMEter"));

            // Nine error-column headers are tied to form 107. Later steps add some of the same
            // keys, such as colErrBatt and colErrRimMod, under forms 106 and 110 as separate rows.
            script.Add(InsertSingleLabel(107, "colErrQMax"));
            script.Add(InsertSingleLabel(107, "colErrInvFlow"));
            script.Add(InsertSingleLabel(107, "colErrFrodeMagn"));
            script.Add(InsertSingleLabel(107, "colErrFrodeOtt"));
            script.Add(InsertSingleLabel(107, "colErrRimMod"));
            script.Add(InsertSingleLabel(107, "colErrBatt"));
            script.Add(InsertSingleLabel(107, "colErrWaterLoss"));
            script.Add(InsertSingleLabel(107, "colErrBurst"));
            script.Add(InsertSingleLabel(107, "colErrRevMeter"));

            return script;
        }

        /// <summary>
        /// Returns nine inserts: five error-column labels for form 106 and four for form 110.
        /// Several keys match keys already added for form 107, and each form still gets its own
        /// row.
        /// </summary>
        private static List<string> GetScriptV11ToV12()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(106, "colErrTempExced"));
            script.Add(InsertSingleLabel(106, "colErrHumExced"));
            script.Add(InsertSingleLabel(106, "colErrSensor"));
            script.Add(InsertSingleLabel(106, "colErrRimMod"));
            script.Add(InsertSingleLabel(106, "colErrBatt"));

            script.Add(InsertSingleLabel(110, "colErrBatt"));
            script.Add(InsertSingleLabel(110, "colErrSensor"));
            script.Add(InsertSingleLabel(110, "colErrFrodeMagn"));
            script.Add(InsertSingleLabel(110, "colErrRimMod"));
            return script;
        }

        /// <summary>
        /// Adds move-module labels under forms 12 and 13 and a no-data message under form 214.
        /// </summary>
        private static List<string> GetScriptV12ToV13()
        {
            List<string> script = new List<string>();
            script.Add(InsertSingleLabel(12, "mMoveModule"));
            script.Add(InsertSingleLabel(13, "TreeUC_MoveModuleError"));
            script.Add(InsertSingleLabel(13, "TreeUC_MoveModuleError"));

            script.Add(InsertSingleLabel(214, "textErrorNoData"));

            return script;
        }

        /// <summary>
        /// Adds five labels under form 3. Four of them, opRiuscita, seleziona_IR, pwdIrError and
        /// hiErrConfig, were added under form 15 by the version 10 to 11 step, and here they become
        /// separate rows for form 3.
        /// </summary>
        private static List<string> GetScriptV13ToV14()
        {
            List<string> script = new List<string>();
            script.Add(InsertSingleLabel(3, "btnMoveModule"));
            script.Add(InsertSingleLabel(3, "opRiuscita"));
            script.Add(InsertSingleLabel(3, "seleziona_IR"));
            script.Add(InsertSingleLabel(3, "pwdIrError"));

            script.Add(InsertSingleLabel(3, "hiErrConfig"));

            return script;
        }

        /// <summary>
        /// A one-statement step: a read-error label under form 3.
        /// </summary>
        private static List<string> GetScriptV14ToV15()
        {
            List<string> script = new List<string>();
            script.Add(InsertSingleLabel(3, "errorLettura"));

            return script;
        }

        /// <summary>
        /// Adds a key layout label and a key column label under form 201.
        /// </summary>
        private static List<string> GetScriptV15ToV16()
        {
            List<string> script = new List<string>();
            script.Add(InsertSingleLabel(201, "lyKey"));
            script.Add(InsertSingleLabel(201, "colKey"));

            return script;
        }

        /// <summary>
        /// Returns four reset-alarm labels under form 15: a button with its layout, and a check box
        /// with its layout.
        /// </summary>
        private static List<string> GetScriptV17ToV18()
        {
            List<string> script = new List<string>();

            //new file pagina config (clone)
            script.Add(InsertSingleLabel(15, "btnResetAllarmi"));
            script.Add(InsertSingleLabel(15, "lyBtnResetAllarmi"));

            script.Add(InsertSingleLabel(15, "lyCkResetAllarmi"));
            script.Add(InsertSingleLabel(15, "ckResetAllarmi"));
            return script;
        }

        /// <summary>
        /// Adds two bar-button labels under form 3 for the CSV and XML variants of the same action.
        /// </summary>
        private static List<string> GetScriptV19ToV20()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(3, "barBtnLastLetNodoCSV"));
            script.Add(InsertSingleLabel(3, "barBtnLastLetNodoXML"));
            return script;
        }

        /// <summary>
        /// Unlike the other label steps, this one does not use InsertSingleLabel. It writes a
        /// guarded INSERT ... SELECT so it can run whether or not the row is already there.
        /// </summary>
        private static List<string> GetScriptV22ToV23()
        {
            List<string> script = new List<string>();

            // The SELECT returns its row only when no LG_LABELS row has ID_FORM 3 and LABEL
            // btnReadIR. The version 10 to 11 step also inserts that exact pair, so on a database
            // that already has it this statement adds nothing, and otherwise it adds one row.
            script.Add("INSERT INTO LG_LABELS(ID_FORM, LABEL) SELECT 3, 'btnReadIR' WHERE NOT EXISTS(SELECT 1 FROM LG_LABELS WHERE ID_FORM = 3 AND LABEL = 'btnReadIR')");

            return script;
        }

        /// <summary>
        /// Adds three activation-related labels under form 112.
        /// </summary>
        private static List<string> GetScriptV23ToV24()
        {
            List<string> script = new List<string>();
            
            script.Add(InsertSingleLabel(112, "btnGoToActive"));
            script.Add(InsertSingleLabel(112, "need_online_check"));
            script.Add(InsertSingleLabel(112, "Activation_error"));

            return script;
        }

        /// <summary>
        /// Adds two reset labels under form 17.
        /// </summary>
        private static List<string> GetScriptV24ToV25()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(17, "lyGrpResetAll"));
            script.Add(InsertSingleLabel(17, "lyTxtResetPwd"));

            return script;
        }

        /// <summary>
        /// Returns thirty inserts under form 117, one per heater type, named ResourceHeaterType1
        /// through ResourceHeaterType30 in order.
        /// </summary>
        private static List<string> GetScriptV25ToV26()
        {
            List<string> script = new List<string>();

            //heaters
            script.Add(InsertSingleLabel(117, "ResourceHeaterType1"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType2"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType3"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType4"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType5"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType6"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType7"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType8"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType9"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType10"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType11"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType12"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType13"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType14"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType15"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType16"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType17"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType18"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType19"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType20"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType21"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType22"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType23"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType24"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType25"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType26"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType27"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType28"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType29"));
            script.Add(InsertSingleLabel(117, "ResourceHeaterType30"));

            return script;
        }

        /// <summary>
        /// Adds two bar labels under form 3, one for exporting a buffer and one for hiding
        /// already-read items.
        /// </summary>
        private static List<string> GetScriptV26ToV27()
        {
            List<string> script = new List<string>();

            script.Add(InsertSingleLabel(3, "barBtnExportBuffer"));
            script.Add(InsertSingleLabel(3, "barCheckHideReaded"));

            return script;
        }

        /// <summary>
        /// Returns thirty-three inserts, all under form 15, grouped by the inline comments. The
        /// groups are two digit-type options, two combo-type options, four radio controls, five
        /// LoRa on and type controls, eight OTAA and ABP key layouts, two transmit, two temperature
        /// and two join controls, and six validation messages.
        /// </summary>
        private static List<string> GetScriptV27ToV28()
        {
            List<string> script = new List<string>();

            // hydrix3w mbus hidridi
            script.Add(InsertSingleLabel(15, "rgHidridigitType1"));
            script.Add(InsertSingleLabel(15, "rgHidridigitType2"));

            //HydriX 3W Radio Only1 / Radio+Lora Ita2
            script.Add(InsertSingleLabel(15, "rgComboType1"));
            script.Add(InsertSingleLabel(15, "rgComboType2"));

            //RADIO
            script.Add(InsertSingleLabel(15, "lyGrpLeggi"));
            script.Add(InsertSingleLabel(15, "btnLeggi"));
            script.Add(InsertSingleLabel(15, "lyRadioOn"));
            script.Add(InsertSingleLabel(15, "ckRadioOn"));

            //LORA one by one
            script.Add(InsertSingleLabel(15, "lyLoraOn"));
            script.Add(InsertSingleLabel(15, "ckLoraOn"));
            script.Add(InsertSingleLabel(15, "lyTypeLora"));
            script.Add(InsertSingleLabel(15, "rgTypeLora1"));
            script.Add(InsertSingleLabel(15, "rgTypeLora2"));

            script.Add(InsertSingleLabel(15, "lyGrpOTAAKey"));
            script.Add(InsertSingleLabel(15, "lyTxtDevAdd"));
            script.Add(InsertSingleLabel(15, "lyAppSKey"));
            script.Add(InsertSingleLabel(15, "lyNwkSKey"));
            script.Add(InsertSingleLabel(15, "lyGrpABPKey"));
            script.Add(InsertSingleLabel(15, "lyAppKey"));
            script.Add(InsertSingleLabel(15, "lyAppEui"));
            script.Add(InsertSingleLabel(15, "lyDevEui"));

            script.Add(InsertSingleLabel(15, "lyGrpTrxFrz"));
            script.Add(InsertSingleLabel(15, "lyLoraTrx"));

            script.Add(InsertSingleLabel(15, "lyGrpTemp"));
            script.Add(InsertSingleLabel(15, "ckTemp"));

            script.Add(InsertSingleLabel(15, "lyGrpJoin"));
            script.Add(InsertSingleLabel(15, "btnJoin"));

            //LORA group
            script.Add(InsertSingleLabel(15, "hiErrMassimo12H"));
            script.Add(InsertSingleLabel(15, "hiErrDevEui"));
            script.Add(InsertSingleLabel(15, "hiErrDoReadingLora"));
            script.Add(InsertSingleLabel(15, "hiErrDoReadingRadio"));
            script.Add(InsertSingleLabel(15, "hiErrConfRadioOnly"));
            script.Add(InsertSingleLabel(15, "hiErrConfCombo"));

            return script;
        }

        #endregion

        #region UpdateDataScript

        /// <summary>
        /// Adds three text columns to TR_MODULECONFIG. Each column has a declared size of 2 or 4
        /// and the empty string as its default.
        /// </summary>
        private static List<string> GetScriptV1ToV2_Data()
        {
           
            List<string> script = new List<string>();
            // SQLite fills existing rows with the DEFAULT value, so rows already in
            // TR_MODULECONFIG read MEDIUM as an empty string rather than NULL. SQLite does not
            // enforce the nvarchar length. Adding a column that already exists makes this ALTER
            // fail.
            script.Add("ALTER TABLE TR_MODULECONFIG ADD COLUMN MEDIUM nvarchar(2) DEFAULT ''");
            script.Add("ALTER TABLE TR_MODULECONFIG ADD COLUMN GENERATION nvarchar(2) DEFAULT ''");
            script.Add("ALTER TABLE TR_MODULECONFIG ADD COLUMN MANUFACTURER nvarchar(4) DEFAULT ''");
            return script;
        }
               
        /// <summary>
        /// Replaces the whole content of DB_READCOLUMNS with twenty-four fixed rows: ten tied to
        /// datagram 1 and fourteen tied to datagram 2.
        /// </summary>
        private static List<string> GetScriptV2ToV3_Data()
        {
            List<string> script = new List<string>();

            // The DELETE comes first so that, run in list order, the table ends with exactly the
            // rows below, whatever it held before. The format string has no placeholders, so
            // string.Format returns it as written.
            script.Add(string.Format("DELETE FROM DB_READCOLUMNS"));
            // colC is the only row seeded with ISSELECTED 1. Every other row in this step starts
            // with 0.
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colC", 1, 1));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colStatus", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colSTO", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colATKATT", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colATKATT_Date", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colTT16", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colSTOU", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colSTKU", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colU", 1, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUTotal", 1, 0));
            // From here on, DATAGRAM_NUM is 2. This covers the two date columns and the twelve
            // numbered colUCN columns, colUCN_1 to colUCN_12.
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colDateDOP", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colDateDRZ", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_1", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_2", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_3", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_4", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_5", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_6", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_7", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_8", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_9", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_10", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_11", 2, 0));
            script.Add(string.Format("INSERT INTO DB_READCOLUMNS (LABEL, DATAGRAM_NUM, ISSELECTED) VALUES ('{0}',{1},{2})", "colUCN_12", 2, 0));

            return script;
        }
               
        /// <summary>
        /// Adds a single CONSUMPTION text column with a declared size of 20 and an empty-string
        /// default to TR_MODULECONFIG.
        /// </summary>
        private static List<string> GetScriptV3ToV4_Data()
        {
            List<string> script = new List<string>();
            script.Add("ALTER TABLE TR_MODULECONFIG ADD COLUMN CONSUMPTION nvarchar(20) DEFAULT ''");
            return script;
        }
                              
        //--------------------------------------------
        //TR_MODULELIST new column
        //+ new table US_CONN
        private static List<string> GetScriptV9ToV10_Data()
        {
            List<string> script = new List<string>();
            // These four ALTERs add columns to TR_MODULELIST, while the matching label-side method
            // for the same version pair creates US_CONN. Each new column defaults to the empty
            // string for existing rows.
            script.Add("ALTER TABLE TR_MODULELIST ADD COLUMN PROGRESSIVO nvarchar(2) DEFAULT ''");
            script.Add("ALTER TABLE TR_MODULELIST ADD COLUMN SERVIZIO nvarchar(1) DEFAULT ''");
            script.Add("ALTER TABLE TR_MODULELIST ADD COLUMN CODSTACCO nvarchar(10) DEFAULT ''");
            script.Add("ALTER TABLE TR_MODULELIST ADD COLUMN UBICAZIONE nvarchar(255) DEFAULT ''");
            return script;
        }

        /// <summary>
        /// Adds an EUI text column with a declared size of 50 to TR_MODULELIST, defaulting to the
        /// empty string.
        /// </summary>
        private static List<string> GetScriptV10ToV11_Data()
        {
            List<string> script = new List<string>();
            script.Add("ALTER TABLE TR_MODULELIST ADD COLUMN EUI nvarchar(50) DEFAULT ''");

            return script;
        }

        /// <summary>
        /// Adds IRPWD to TR_MODULECONFIG with a declared size of 8 and an empty-string default.
        /// SQLite stores longer values anyway, because it does not enforce nvarchar lengths.
        /// </summary>
        private static List<string> GetScriptV11ToV12_Data()
        {
            List<string> script = new List<string>();
            script.Add("ALTER TABLE TR_MODULECONFIG ADD COLUMN IRPWD nvarchar(8) DEFAULT ''");

            return script;
        }

        /// <summary>
        /// Inserts one DB_AESKEYS row with ID_KEY 6, empty KEY text and IS_SELECTED 0. The ID is
        /// given explicitly rather than left for the database to assign.
        /// </summary>
        private static List<string> GetScriptV12ToV13_Data()
        {
            List<string> script = new List<string>();
            script.Add("INSERT INTO DB_AESKEYS (ID_KEY,KEY,IS_SELECTED) VALUES (6,'',0)");

            return script;
        }
        #endregion
    }
}
