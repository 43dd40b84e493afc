/*
 * Assembles, in one fixed order, the strings that InsertSingleLabel returns for every pair of a
 * screen or form number and an interface label key, and hands them back as one list.
 * CreateLabelList is a private static member of the partial DBManager class, so only other
 * DBManager code can reach it, and it needs no instance or earlier setup. Control runs straight
 * down the method with no branches, loops or shared fields. The only state is the local list,
 * which is created and filled anew on each call. Groups are written in ascending number order,
 * from 1 through 215, and a key reused by several screens is passed once per number.
 */
using System.Collections.Generic;

namespace TorraRel.db
{
    partial class DBManager
    {
        /// <summary>
        /// Builds one query string per interface label, tagged with the number of the screen or
        /// form it belongs to. The list is returned in exactly the order of the calls below, and
        /// nothing here sorts it or removes repeats. Each call's result is added as it stands.
        /// </summary>
        private static List<string> CreateLabelList()
        {
            // The list starts empty and only grows. The method has no input, so every call returns
            // the same sequence.
            List<string> queryList = new List<string>();

            // login
            queryList.Add(InsertSingleLabel(1, "lyUsername"));
            // Screen number 1 groups the login keys. A key is always paired with a screen number,
            // so the same key can appear under another number as a separate entry.
            queryList.Add(InsertSingleLabel(1, "lyPassword"));
            // The login keys use three prefixes: ly for the two field captions, btn for the button
            // and Login_ for the two message texts. The prefix is only part of the string. The
            // call passes the number and the whole key, nothing else.
            queryList.Add(InsertSingleLabel(1, "btnLogin"));
            // Entries land in call order, so the login group fills indices 0 to 4 of the returned
            // list: lyUsername at 0, lyPassword at 1, btnLogin at 2, this key at 3 and
            // Login_EmptyUsernamePwd at 4.
            queryList.Add(InsertSingleLabel(1, "Login_UsernamePwdNotCorrect"));
            // Message keys sit in the same group as control captions. Screen 1 covers both the
            // form's fields and the texts it shows on failed input.
            queryList.Add(InsertSingleLabel(1, "Login_EmptyUsernamePwd"));

            // menu
            queryList.Add(InsertSingleLabel(2, "bkVwBtnLanguage"));
            // Screen number 2 holds the menu buttons that open the language, user and about
            // screens (numbers 10, 11 and 9 below).
            queryList.Add(InsertSingleLabel(2, "bkVwBtnUser"));
            // With three menu entries at indices 5 to 7, the main form group begins at index 8
            // with ribPgList. Adding or removing any call above this point shifts the index of
            // every later entry by one.
            queryList.Add(InsertSingleLabel(2, "bkVwBtnAbout"));

            // MainForm
            queryList.Add(InsertSingleLabel(3, "ribPgList"));
            // Screen number 3 is the main form. It has by far the largest group because it covers
            // the ribbon pages, buttons, legends, status texts and shared word lists.
            queryList.Add(InsertSingleLabel(3, "ribPgRead"));
            // Ribbon page keys appear with two spellings in this group: ribPg here, and rbPg for
            // rbPgImpExpArchive, rbPgReadOut, rbPgImpExp and rbPgHeatCostAlloc. Each spelling is a
            // different string, so a caption must be requested with exactly the spelling used in
            // its call.
            queryList.Add(InsertSingleLabel(3, "ribPgArchive"));
            queryList.Add(InsertSingleLabel(3, "ribPgConfig"));
            queryList.Add(InsertSingleLabel(3, "ribCtrl"));
            // Each ribPgGrp key is followed in this list by the bar buttons written after it, such
            // as the node buttons after ribPgGrpManageList. That closeness is only the order of
            // the calls, and nothing in the call ties a button to its group.
            queryList.Add(InsertSingleLabel(3, "ribPgGrpManageList"));
            queryList.Add(InsertSingleLabel(3, "ribPgGrpManageDevice"));
            queryList.Add(InsertSingleLabel(3, "ribPgGrpImpExp"));
            // Six node-action keys follow. barBtnMoveNode is a separate key from barBtnMoveNodeUp
            // and barBtnMoveNodeDown, so all three are seeded. The later barBtnAddSubNode and
            // barBtnAddLeaf are also distinct from barBtnAddNode.
            queryList.Add(InsertSingleLabel(3, "barBtnAddNode"));
            queryList.Add(InsertSingleLabel(3, "barBtnDeleteNode"));
            queryList.Add(InsertSingleLabel(3, "barBtnRenameNode"));
            queryList.Add(InsertSingleLabel(3, "barBtnMoveNodeUp"));
            queryList.Add(InsertSingleLabel(3, "barBtnMoveNodeDown"));
            queryList.Add(InsertSingleLabel(3, "barBtnMoveNode"));
            // List import and export each have three format keys, 15T, CSV and XML, with the three
            // import keys written before the three export keys. A further format would need one
            // call for each direction to keep the two sets matched.
            queryList.Add(InsertSingleLabel(3, "barBtnImportList15T"));
            queryList.Add(InsertSingleLabel(3, "barBtnImportListCSV"));
            queryList.Add(InsertSingleLabel(3, "barBtnImportListXML"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportList15T"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportListCSV"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportListXML"));
            // The Implant keys here run from ribPgGrpImplant to barEditSelectImplant.
            // barBtnDeleteImplant in this run is called again with 3 later in the method, so the
            // returned list carries that same pair twice.
            queryList.Add(InsertSingleLabel(3, "ribPgGrpImplant"));
            queryList.Add(InsertSingleLabel(3, "barBtnNewImplant"));
            queryList.Add(InsertSingleLabel(3, "barBtnRenameImplant"));
            queryList.Add(InsertSingleLabel(3, "barBtnDeleteImplant"));
            queryList.Add(InsertSingleLabel(3, "barEditSelectImplant"));
            // Reading and archive exports each have a CSV and an XML key, four entries in all.
            // They are separate from the list export keys above, which carry ExportList in the
            // name, so each set is seeded and matched on its own.
            queryList.Add(InsertSingleLabel(3, "rbPgImpExpArchive"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportReadingCSV"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportReadingXML"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportArchiveCSV"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportArchiveXML"));
            // Module actions get four keys: new, new from list, delete and update. Each one is a
            // full key of its own, with no shared entry behind them.
            queryList.Add(InsertSingleLabel(3, "barBtnNewModule"));
            queryList.Add(InsertSingleLabel(3, "barBtnNewModuleFromList"));
            queryList.Add(InsertSingleLabel(3, "barBtnDeleteModule"));
            queryList.Add(InsertSingleLabel(3, "barBtnUpdateModule"));
            // barBtnAESKey and barBtnAESKey2 differ only by the trailing digit, which is enough to
            // make them two strings and two entries. The AES key form has its own group, 104,
            // whose first key is ManageAESKey.
            queryList.Add(InsertSingleLabel(3, "barBtnAESKey"));
            queryList.Add(InsertSingleLabel(3, "barBtnAESKey2"));
            queryList.Add(InsertSingleLabel(3, "barBtnAddSelfRead"));
            // Show and hide keys are seeded side by side in pairs: ShowDetails with HideDetails,
            // ShowReadOut with HideReadOut and, further down, ShowConfigAnag with HideConfigAnag.
            // Dropping one key of a pair leaves its partner without a seeded counterpart.
            queryList.Add(InsertSingleLabel(3, "barBtnShowDetails"));
            queryList.Add(InsertSingleLabel(3, "barBtnHideDetails"));
            queryList.Add(InsertSingleLabel(3, "ribPgGrpManageRead"));
            // The read-out management keys cover move all, delete all, delete one and move one.
            // barBtnDeleteReadOut here and barBtnDeleteReading near the end of the group are
            // different keys, and both are seeded.
            queryList.Add(InsertSingleLabel(3, "barBtnMoveAllReadOut"));
            queryList.Add(InsertSingleLabel(3, "barBtnDeleteAllReadOut"));
            queryList.Add(InsertSingleLabel(3, "barBtnDeleteReadOut"));
            queryList.Add(InsertSingleLabel(3, "barBtnMoveReadOut"));
            queryList.Add(InsertSingleLabel(3, "barBtnShowReadOut"));
            queryList.Add(InsertSingleLabel(3, "barBtnHideReadOut"));
            queryList.Add(InsertSingleLabel(3, "rbPgReadOut"));
            queryList.Add(InsertSingleLabel(3, "rbPgImpExp"));
            // barBtnChangeHeatCostAllocColumns and rbPgHeatCostAlloc carry HeatCostAlloc in full,
            // while the legend keys below shorten it to HeatCostAl. The two spellings are not
            // interchangeable when a key is looked up.
            queryList.Add(InsertSingleLabel(3, "barBtnChangeHeatCostAllocColumns"));
            // This key starts with btnBar, whereas its neighbours start with barBtn.
            // btnBarConfigFromIRDA later in the group uses the same btnBar order, so both keys
            // must be matched with that prefix exactly.
            queryList.Add(InsertSingleLabel(3, "btnBarReadFromIRDA"));
            queryList.Add(InsertSingleLabel(3, "rbPgHeatCostAlloc"));
            queryList.Add(InsertSingleLabel(3, "barBtnImportReading"));
            // barlblStatus and barHeaderStatus, further down, are two separate keys that both
            // contain Status. The lblStatus keys after the legend sets are separate again, so each
            // of these names needs its own call.
            queryList.Add(InsertSingleLabel(3, "barlblStatus"));
            // The legend keys come in one set per device family: ambient sensor, water, other and
            // heat. Each family's set follows its own OK/error/alarm pattern, so a new state must
            // be added to every family that shows it.
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorOK"));
            // The ambient sensor set has eight keys: OK, Error, TempExced, HumExced, Sensor,
            // RimMod, Batt and ErrorCrypt. TempExced and HumExced occur only in this set, so no
            // other family carries a matching key for them.
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorError"));
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorTempExced"));
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorHumExced"));
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorSensor"));
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorRimMod"));
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorBatt"));
            queryList.Add(InsertSingleLabel(3, "lbLegendAmbSensorErrorCrypt"));
            // The water set has ten keys, the largest legend set: OK, Error, ErrorCrypt, QMax,
            // RimMod, Batt, FrodeOttica, FrodeMagn, InvFlow and Loss. QMax, InvFlow and Loss occur
            // only in this set.
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterOK"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterError"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterErrorCrypt"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterQMax"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterRimMod"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterBatt"));
            // lbLegendWaterFrodeOttica spells Ottica in full, while waterFrodeOttText below
            // shortens it to Ott. A legend key and its text key therefore cannot be built from one
            // shared stem, and each is written out whole.
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterFrodeOttica"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterFrodeMagn"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterInvFlow"));
            queryList.Add(InsertSingleLabel(3, "lbLegendWaterLoss"));
            // These three keys lack the "lb"/"lbl" prefix of their neighbours but are still seeded
            // under screen 3.
            queryList.Add(InsertSingleLabel(3, "waterFrodeMagnText"));
            queryList.Add(InsertSingleLabel(3, "waterFrodeOttText"));
            queryList.Add(InsertSingleLabel(3, "waterRimModuloText"));
            // The other set has five keys: OK, Error, ErrorCrypt, Batt and FrodeMagn. It has no
            // RimMod key, unlike the ambient sensor, water and heat sets.
            queryList.Add(InsertSingleLabel(3, "lbLegendOtherOK"));
            queryList.Add(InsertSingleLabel(3, "lbLegendOtherError"));
            queryList.Add(InsertSingleLabel(3, "lbLegendOtherErrorCrypt"));
            queryList.Add(InsertSingleLabel(3, "lbLegendOtherBatt"));
            queryList.Add(InsertSingleLabel(3, "lbLegendOtherFrodeMagn"));
            // Two heat legend sets follow: lbLegendHeatCostAl with three keys (OK, Error and
            // ErrorCrypt) and lbLegendHeat with seven. Keys such as lbLegendHeatCostAlErrorCrypt
            // and lbLegendHeatErrorCrypt differ only by CostAl and are separate entries.
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatCostAlOK"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatCostAlError"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatCostAlErrorCrypt"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatRimMod"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatSensor"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatFrodeMagn"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatBatt"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatErrorCrypt"));
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatError"));
            // The lbLegendHeat set lists OK last, after Error, whereas every other legend set
            // starts with OK. Because the list keeps call order, this entry lands right after
            // lbLegendHeatError.
            queryList.Add(InsertSingleLabel(3, "lbLegendHeatOK"));
            // Status-bar texts for the main form's idle, reading and programming states.
            queryList.Add(InsertSingleLabel(3, "lblStatusReady"));
            // Reading status comes in three keys: lblStatusReading, lblStatusReadingIrda and
            // lblStatusReadingRadioIrda. Each is its own entry, so another reading mode would need
            // its own key rather than a shared one.
            queryList.Add(InsertSingleLabel(3, "lblStatusReading"));
            queryList.Add(InsertSingleLabel(3, "lblStatusReadingIrda"));
            queryList.Add(InsertSingleLabel(3, "lblStatusReadingRadioIrda"));
            // lblStatusBarProgActive is separate from lblProgStatusActive and
            // lblProgStatusDisactive further down. The three share words but not a string, so each
            // is seeded on its own.
            queryList.Add(InsertSingleLabel(3, "lblStatusBarProgActive"));
            // The license keys here, lblLicenseActive, barBtnLicense and lblVerDemoExpired, are
            // seeded with 3. The license form's keys are passed with 112, so a change to either
            // set does not carry over to the other.
            queryList.Add(InsertSingleLabel(3, "lblLicenseActive"));
            queryList.Add(InsertSingleLabel(3, "barBtnLicense"));
            queryList.Add(InsertSingleLabel(3, "lblVerDemoExpired"));
            queryList.Add(InsertSingleLabel(3, "lblUser"));
            // The configuration save and load buttons here use the barBtn prefix. Group 211 passes
            // btnSaveConfig and btnLoadConfig, which are different strings under a different
            // number.
            queryList.Add(InsertSingleLabel(3, "ribPgGrpManageConfig"));
            queryList.Add(InsertSingleLabel(3, "barBtnSaveConfig"));
            queryList.Add(InsertSingleLabel(3, "barBtnLoadConfig"));
            queryList.Add(InsertSingleLabel(3, "ribPgGrpProgram"));
            queryList.Add(InsertSingleLabel(3, "barBtnStartStopConfig"));
            queryList.Add(InsertSingleLabel(3, "barHeaderStatus"));
            // The inactive state key is spelled lblProgStatusDisactive, and that exact string is
            // what the list holds. A lookup written with any other spelling does not match this
            // entry.
            queryList.Add(InsertSingleLabel(3, "lblProgStatusActive"));
            queryList.Add(InsertSingleLabel(3, "lblProgStatusDisactive"));
            // ribPgGrpListFromConfig is followed by barBtnShowConfigAnag, barBtnHideConfigAnag and
            // btnBarConfigFromIRDA. These are the last keys before the MainForm_ messages.
            queryList.Add(InsertSingleLabel(3, "ribPgGrpListFromConfig"));
            queryList.Add(InsertSingleLabel(3, "barBtnShowConfigAnag"));
            queryList.Add(InsertSingleLabel(3, "barBtnHideConfigAnag"));
            queryList.Add(InsertSingleLabel(3, "btnBarConfigFromIRDA"));

            // Result messages for import, export and move actions on the main form. They use the
            // "MainForm_" prefix, unlike the control names around them.
            queryList.Add(InsertSingleLabel(3, "MainForm_ImportReadingOk"));
            // Outcome messages come in Ok and Error pairs for ImportReading, ImportList,
            // ExportList and ExportReading. ImportList adds two more error forms, ErrorLine and
            // ErrorXML, so its outcome set has four keys instead of two.
            queryList.Add(InsertSingleLabel(3, "MainForm_ImportReadingError"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ImportListOk"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ImportListError"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ImportListErrorLine"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ImportListErrorXML"));
            // MainForm_ImportExportSelectNodeError, MainForm_PortIRError and
            // MainForm_MoveNodeError are single messages with no Ok partner. Two more MainForm_
            // keys, ExportKeyOk and ExportKeyError, are seeded later in this group rather than in
            // this block.
            queryList.Add(InsertSingleLabel(3, "MainForm_ImportExportSelectNodeError"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ExportListOk"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ExportListError"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ExportReadingOk"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ExportReadingError"));
            queryList.Add(InsertSingleLabel(3, "MainForm_PortIRError"));
            queryList.Add(InsertSingleLabel(3, "MainForm_MoveNodeError"));

            // barBtnLogout is seeded with 3, apart from the login keys under 1, so the logout
            // caption and the login captions belong to different groups.
            queryList.Add(InsertSingleLabel(3, "barBtnLogout"));
            // Weekday names and day-range phrases are seeded under the main form's number. Screen
            // 110 seeds a similar set of range phrases under its own number.
            queryList.Add(InsertSingleLabel(3, "langMonday"));
            // The weekday names run Monday to Sunday, seven entries in calendar order. The
            // configuration groups 15, 16 and 18 use separate lyMon to lySun keys for their day
            // captions, so these lang keys are not passed there.
            queryList.Add(InsertSingleLabel(3, "langTuesday"));
            queryList.Add(InsertSingleLabel(3, "langWednesday"));
            queryList.Add(InsertSingleLabel(3, "langThursday"));
            queryList.Add(InsertSingleLabel(3, "langFriday"));
            queryList.Add(InsertSingleLabel(3, "langSaturday"));
            queryList.Add(InsertSingleLabel(3, "langSunday"));
            // The range phrases are seven entries: langOnlyMod, then five langFromMonTo keys
            // ending in Tue, Wed, Thu, Fri and Sat, then langEveryday. No key in this set names a
            // range that starts on a day other than Monday.
            queryList.Add(InsertSingleLabel(3, "langOnlyMod"));
            queryList.Add(InsertSingleLabel(3, "langFromMonToTue"));
            queryList.Add(InsertSingleLabel(3, "langFromMonToWed"));
            queryList.Add(InsertSingleLabel(3, "langFromMonToThu"));
            queryList.Add(InsertSingleLabel(3, "langFromMonToFri"));
            queryList.Add(InsertSingleLabel(3, "langFromMonToSat"));
            queryList.Add(InsertSingleLabel(3, "langEveryday"));
            // Unit-of-measure captions for volume and energy readings, also kept under the main
            // form's number.
            queryList.Add(InsertSingleLabel(3, "lblUMLiters"));
            // The unit keys are nine in all: lblUMLiters and lblUMUSGallon, then seven more from
            // lblUMkWh to lblUMhkWh. Letter case is part of each key, so lblUMkWh and a lookup for
            // lblUMKWh are different strings.
            queryList.Add(InsertSingleLabel(3, "lblUMUSGallon"));
            queryList.Add(InsertSingleLabel(3, "lblUMkWh"));
            queryList.Add(InsertSingleLabel(3, "lblUMJoule"));
            queryList.Add(InsertSingleLabel(3, "lblUMkJ"));
            queryList.Add(InsertSingleLabel(3, "lblUMkCal"));
            queryList.Add(InsertSingleLabel(3, "lblUMBTU"));
            // lblUMkWh, lblUMdakWh and lblUMhkWh differ only in the letters before kWh. Each is a
            // separate entry, so adding another multiple of the same unit takes one more call with
            // its own full key.
            queryList.Add(InsertSingleLabel(3, "lblUMdakWh"));
            queryList.Add(InsertSingleLabel(3, "lblUMhkWh"));
            // barBtnImport is separate from barBtnImportReading and from the barBtnImportList keys
            // above. Its entry follows the unit keys only because of where the call is written.
            queryList.Add(InsertSingleLabel(3, "barBtnImport"));

            // Dialog texts and later main-form buttons are appended here. Their position in the
            // list follows the order in which they are written, not the ribbon layout.
            queryList.Add(InsertSingleLabel(3, "textErrorDbNotValid"));
            // Keys starting with text hold message texts. textErrorDbNotValid here and
            // textErrorNoData at the end of the group are the two textError keys passed with 3.
            queryList.Add(InsertSingleLabel(3, "textMessageExportFile"));
            // This is the second call with 3 and barBtnDeleteImplant, after the first one in the
            // Implant run above. Both produce the same string, and the list keeps the two entries
            // at their own positions.
            queryList.Add(InsertSingleLabel(3, "barBtnDeleteImplant"));
            // Implant import and export each have one key here, with no CSV or XML variants,
            // unlike the list, reading and archive exports.
            queryList.Add(InsertSingleLabel(3, "barBtnImportImplant"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportImplant"));
            // dialogMessageDeleteImplant and dialogImplantAlreadyExist are the two dialog keys
            // under 3. The module deletion dialog has its own dialog key, dialogTitleDeleteModule,
            // under 215.
            queryList.Add(InsertSingleLabel(3, "dialogMessageDeleteImplant"));
            queryList.Add(InsertSingleLabel(3, "dialogImplantAlreadyExist"));
            queryList.Add(InsertSingleLabel(3, "barBtnDeleteReading"));
            // These message keys come as Text and Title pairs, one pair for deleting a reading and
            // one for moving all read-outs. Both halves of each pair are seeded, and removing one
            // leaves the pair uneven.
            queryList.Add(InsertSingleLabel(3, "textMessageDeleteReadingText"));
            queryList.Add(InsertSingleLabel(3, "textMessageDeleteReadingTitle"));
            queryList.Add(InsertSingleLabel(3, "textMessageMoveAllReadOutText"));
            queryList.Add(InsertSingleLabel(3, "textMessageMoveAllReadOutTitle"));
            // barBtnLoadDefaultConfig is separate from barBtnLoadConfig written earlier in the
            // group, so both load keys are present.
            queryList.Add(InsertSingleLabel(3, "barBtnLoadDefaultConfig"));
            // barBtnAddSubNode and barBtnAddLeaf join barBtnAddNode from the node run above. The
            // three add keys are written at two places in the group, which affects only their
            // positions in the list.
            queryList.Add(InsertSingleLabel(3, "barBtnAddSubNode"));
            queryList.Add(InsertSingleLabel(3, "barBtnAddLeaf"));
            // Key export has two buttons, barBtnExportKey and barBtnExportKeyCSV, and its own Ok
            // and Error messages with the MainForm_ prefix. ckWithKey under 210 is a different key
            // and is not part of this set.
            queryList.Add(InsertSingleLabel(3, "barBtnExportKey"));
            queryList.Add(InsertSingleLabel(3, "barBtnExportKeyCSV"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ExportKeyOk"));
            queryList.Add(InsertSingleLabel(3, "MainForm_ExportKeyError"));
            // The new-version message is again a pair: textMessageNewVersionAvailable and the same
            // key with Title appended. Unlike the earlier pairs, the first key of this pair has no
            // Text suffix.
            queryList.Add(InsertSingleLabel(3, "textMessageNewVersionAvailable"));
            queryList.Add(InsertSingleLabel(3, "textMessageNewVersionAvailableTitle"));

            // Last keys for screen 3. The next group jumps to number 9, so numbers 4 to 8 get no
            // entries from this method.
            queryList.Add(InsertSingleLabel(3, "langReadIrdaOK"));
            // textErrorNoData is the second textError key under 3, after textErrorDbNotValid.
            queryList.Add(InsertSingleLabel(3, "textErrorNoData"));
            // errorWriteIR has neither a text nor a MainForm_ prefix. It is a different key from
            // MainForm_PortIRError, and it is the last entry passed with 3.
            queryList.Add(InsertSingleLabel(3, "errorWriteIR"));



            // About screen
            queryList.Add(InsertSingleLabel(9, "lblAboutTitle"));
            // Screen number 9 is the about screen. The two "rgCheckUpdate" keys are numbered
            // captions for the options of one radio group.
            queryList.Add(InsertSingleLabel(9, "lblAbout"));
            // The about group holds five entries: the title, the body, the lyCheckUpdate caption
            // and the two rgCheckUpdate options. A third option would need rgCheckUpdate3 written
            // after rgCheckUpdate2 to keep the run numbered in order.
            queryList.Add(InsertSingleLabel(9, "lyCheckUpdate"));
            queryList.Add(InsertSingleLabel(9, "rgCheckUpdate1"));
            queryList.Add(InsertSingleLabel(9, "rgCheckUpdate2"));

            // Language screen
            queryList.Add(InsertSingleLabel(10, "lblLangTitle"));
            // Screen number 10 is the language screen. The "rgEncoding" keys run from 1 to 11, one
            // per radio option. Adding or removing an option means changing this run of keys as
            // well.
            queryList.Add(InsertSingleLabel(10, "btnLangImport"));
            // LangUC_ImportOk and LangUC_ImportError are the outcome pair that follows
            // btnLangImport. The language group counts seventeen entries: title, import button,
            // the two messages, lyEncoding, eleven encoding options and lyRgLang.
            queryList.Add(InsertSingleLabel(10, "LangUC_ImportOk"));
            queryList.Add(InsertSingleLabel(10, "LangUC_ImportError"));
            queryList.Add(InsertSingleLabel(10, "lyEncoding"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding1"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding2"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding3"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding4"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding5"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding6"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding7"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding8"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding9"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding10"));
            queryList.Add(InsertSingleLabel(10, "rgEncoding11"));
            // lyRgLang closes the group. No numbered rgLang option keys are passed in this method,
            // so this caption is the only entry for that radio group.
            queryList.Add(InsertSingleLabel(10, "lyRgLang"));

            // User screen
            queryList.Add(InsertSingleLabel(11, "lblUserTitle"));
            // Screen number 11 is the user screen. Success and failure messages use the "UserUC_"
            // prefix.
            queryList.Add(InsertSingleLabel(11, "btnNewUser"));
            // Only deletion and set-as-default outcomes have UserUC_ keys here. The messages for
            // creating a user are passed with 100 and the NewUserForm_ prefix, so changing one set
            // leaves the other as it is.
            queryList.Add(InsertSingleLabel(11, "UserUC_DeleteUserOK"));
            queryList.Add(InsertSingleLabel(11, "UserUC_DeleteUserError"));
            queryList.Add(InsertSingleLabel(11, "UserUC_SetAsDefault"));
            queryList.Add(InsertSingleLabel(11, "UserUC_SetAsDefaultError"));
            // lblDefaultUser is the last of the seven entries passed with 11.
            queryList.Add(InsertSingleLabel(11, "lblDefaultUser"));

            // List screen
            queryList.Add(InsertSingleLabel(12, "colIDDevice"));
            // Screen number 12 is the list screen. The column keys here are seeded again under 13,
            // 106, 107, 109 and 110, because each screen number gets its own copy.
            queryList.Add(InsertSingleLabel(12, "colModulo"));
            // The list screen's ten columns run colIDDevice, colModulo, colContatore, colAddress,
            // colNumber, colSurname, colName, colCity, colPostalCode and colNote. Groups 106, 107,
            // 109 and 110 pass the same ten keys with colSurname and colName ahead of colAddress,
            // so their copies enter the list in a different order.
            queryList.Add(InsertSingleLabel(12, "colContatore"));
            queryList.Add(InsertSingleLabel(12, "colAddress"));
            queryList.Add(InsertSingleLabel(12, "colNumber"));
            queryList.Add(InsertSingleLabel(12, "colSurname"));
            queryList.Add(InsertSingleLabel(12, "colName"));
            queryList.Add(InsertSingleLabel(12, "colCity"));
            queryList.Add(InsertSingleLabel(12, "colPostalCode"));
            queryList.Add(InsertSingleLabel(12, "colNote"));
            // ListUC_ConfigNotPresent and menuShowModuleConfig close the list group, which has
            // twelve entries: ten columns and these two keys.
            queryList.Add(InsertSingleLabel(12, "ListUC_ConfigNotPresent"));
            queryList.Add(InsertSingleLabel(12, "menuShowModuleConfig"));

            // Tree screen
            queryList.Add(InsertSingleLabel(13, "treeColLabel"));
            // Screen number 13 is the tree screen. The node-type keys below appear as five
            // separate entries, one per device family.
            queryList.Add(InsertSingleLabel(13, "TreeUC_NewModuleError"));
            // Module creation has two error keys in the tree group, TreeUC_NewModuleError and
            // TreeUC_NewModuleErrorList. Both are seeded, and neither replaces the other.
            queryList.Add(InsertSingleLabel(13, "TreeUC_NewModuleErrorList"));
            // treeColNodeType2 is the only treeColNodeType key in this method. No unnumbered form
            // and no form ending in 1 is passed.
            queryList.Add(InsertSingleLabel(13, "treeColNodeType2"));
            // TreeUC_AddNodeToInvalidNode and TreeUC_AddNodeError cover adding, and
            // TreeUC_DeleteNode and TreeUC_DeleteNodeError cover deleting. TreeUC_DeleteNode has
            // no Error suffix, so it is a different entry from TreeUC_DeleteNodeError.
            queryList.Add(InsertSingleLabel(13, "TreeUC_AddNodeToInvalidNode"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_AddNodeError"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_DeleteNode"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_DeleteNodeError"));
            // The node type keys name Water, Heat, Splitter, AmbSensor and Other. The first four
            // words also appear in the rgDeviceType_ keys under 15 to 18, but no
            // rgDeviceType_Other key is passed.
            queryList.Add(InsertSingleLabel(13, "TreeUC_NodeTypeWater"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_NodeTypeHeat"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_NodeTypeSplitter"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_NodeTypeAmbSensor"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_NodeTypeOther"));
            // TreeUC_DeleteModuleInfo and TreeUC_DeleteModuleError form the module deletion pair.
            // TreeUC_SelfReadErrorList follows on its own before the copied columns.
            queryList.Add(InsertSingleLabel(13, "TreeUC_DeleteModuleInfo"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_DeleteModuleError"));

            queryList.Add(InsertSingleLabel(13, "TreeUC_SelfReadErrorList"));

            // The same ten column keys as screen 12, in the same order, seeded again under 13 so
            // the tree screen has its own rows.
            queryList.Add(InsertSingleLabel(13, "colIDDevice"));
            queryList.Add(InsertSingleLabel(13, "colModulo"));
            queryList.Add(InsertSingleLabel(13, "colContatore"));
            queryList.Add(InsertSingleLabel(13, "colAddress"));
            queryList.Add(InsertSingleLabel(13, "colNumber"));
            queryList.Add(InsertSingleLabel(13, "colSurname"));
            queryList.Add(InsertSingleLabel(13, "colName"));
            queryList.Add(InsertSingleLabel(13, "colCity"));
            queryList.Add(InsertSingleLabel(13, "colPostalCode"));
            queryList.Add(InsertSingleLabel(13, "colNote"));

            // TreeUC_GenericNode and TreeUC_GenericSubNode are the last entries for 13, written
            // after the ten column keys.
            queryList.Add(InsertSingleLabel(13, "TreeUC_GenericNode"));
            queryList.Add(InsertSingleLabel(13, "TreeUC_GenericSubNode"));

            // Configure screen
            queryList.Add(InsertSingleLabel(14, "rgDeviceCat1"));
            // Screen number 14 is the configure screen. "rgDeviceCat" 1 to 5 are the captions of a
            // five-option radio group.
            queryList.Add(InsertSingleLabel(14, "rgDeviceCat2"));
            // The rgDeviceCat run continues from 2 to 5. The method does nothing to check that the
            // numbered keys stay consecutive, so that holds only as long as every call is kept.
            queryList.Add(InsertSingleLabel(14, "rgDeviceCat3"));
            queryList.Add(InsertSingleLabel(14, "rgDeviceCat4"));
            queryList.Add(InsertSingleLabel(14, "rgDeviceCat5"));
            // lyGroupAddToList comes before the ten field captions lySerial to lyNote and before
            // the btnAddToList button that follows them.
            queryList.Add(InsertSingleLabel(14, "lyGroupAddToList"));
            // The ten field captions here are lySerial, lySurname, lyName, lyCounter, lyID,
            // lyAddress, lyNum, lyCity, lyCAP and lyNote. Groups 103 and 201 pass lyContatore and
            // have no lyCounter, so this key exists only with 14.
            queryList.Add(InsertSingleLabel(14, "lySerial"));
            queryList.Add(InsertSingleLabel(14, "lySurname"));
            queryList.Add(InsertSingleLabel(14, "lyName"));
            queryList.Add(InsertSingleLabel(14, "lyCounter"));
            queryList.Add(InsertSingleLabel(14, "lyID"));
            queryList.Add(InsertSingleLabel(14, "lyAddress"));
            queryList.Add(InsertSingleLabel(14, "lyNum"));
            queryList.Add(InsertSingleLabel(14, "lyCity"));
            queryList.Add(InsertSingleLabel(14, "lyCAP"));
            queryList.Add(InsertSingleLabel(14, "lyNote"));
            // Two prefixes occur in this group, ConfigureUC_ and ConfigUC_. They are different
            // strings, so a key written with one cannot be found by a lookup written with the
            // other.
            queryList.Add(InsertSingleLabel(14, "ConfigureUC_ckAddModuleToNode"));
            queryList.Add(InsertSingleLabel(14, "ConfigureUC_ckAddModuleToSerial"));
            queryList.Add(InsertSingleLabel(14, "btnAddToList"));
            queryList.Add(InsertSingleLabel(14, "ConfigUC_SerialAlreadyExist"));
            queryList.Add(InsertSingleLabel(14, "ConfigUC_InvalidNode"));
            queryList.Add(InsertSingleLabel(14, "ConfigUC_ModuleAddOK"));
            queryList.Add(InsertSingleLabel(14, "ConfigUC_ModuleAddError"));
            // ModuleConfigSave_AlreadyExistConfigError and ModuleConfigLoad_NoConfig are seeded
            // with 14, not with 115 or 116. Group 115 has its own ModuleConfigSave_ keys, and
            // AlreadyExistConfigError is not among them, so this entry exists only with number 14.
            queryList.Add(InsertSingleLabel(14, "ModuleConfigSave_AlreadyExistConfigError"));
            queryList.Add(InsertSingleLabel(14, "ModuleConfigLoad_NoConfig"));

            // Configure Water config
            queryList.Add(InsertSingleLabel(15, "rgDeviceType_Water1"));
            // Screen number 15 holds the water configuration keys. Many of these names (config
            // type, day, month and hour groups, month checkboxes) repeat under 16, 17 and 18, once
            // per device family.
            queryList.Add(InsertSingleLabel(15, "rgDeviceType_Water2"));
            queryList.Add(InsertSingleLabel(15, "rgDeviceType_Water3"));
            // lyConfigType and rgConfigType1 to 3 form a four-key block that is written the same
            // way under 15, 16, 17 and 18. A new config type option would need rgConfigType4 added
            // in all four groups.
            queryList.Add(InsertSingleLabel(15, "lyConfigType"));
            queryList.Add(InsertSingleLabel(15, "rgConfigType1"));
            queryList.Add(InsertSingleLabel(15, "rgConfigType2"));
            queryList.Add(InsertSingleLabel(15, "rgConfigType3"));
            // Thirteen lyGrp keys run from lyGrpDays to lyGrpTXE in this group. lyGrpQMax and
            // lyGrpAllarm appear only here, and the order among them is only the call order.
            queryList.Add(InsertSingleLabel(15, "lyGrpDays"));
            queryList.Add(InsertSingleLabel(15, "lyGrpMonths"));
            queryList.Add(InsertSingleLabel(15, "lyGrpHours"));
            queryList.Add(InsertSingleLabel(15, "lyGrpInterval"));
            queryList.Add(InsertSingleLabel(15, "lyGrpQMax"));
            queryList.Add(InsertSingleLabel(15, "lyGrpUpdateValue"));
            // lyGrpAllarm, like ckDeleteAllarm, lyAllarmWaterLoss and lyAllarmInvFlow, spells
            // Allarm with a double l, and every lookup must use that spelling.
            queryList.Add(InsertSingleLabel(15, "lyGrpAllarm"));
            queryList.Add(InsertSingleLabel(15, "lyGrpHistory"));
            queryList.Add(InsertSingleLabel(15, "lyGrpMoreData"));
            queryList.Add(InsertSingleLabel(15, "lyGrpDeleteData"));
            queryList.Add(InsertSingleLabel(15, "lyGrpDateTime"));
            queryList.Add(InsertSingleLabel(15, "lyGrpCrypt"));
            // lyGrpTXE appears only in this group. Group 16 has lyGrpMoreDataTXE and the TXH keys
            // instead, and each of these is its own string.
            queryList.Add(InsertSingleLabel(15, "lyGrpTXE"));
            queryList.Add(InsertSingleLabel(15, "lblIntervalUM"));
            queryList.Add(InsertSingleLabel(15, "lblValue"));
            // ckUpdateDate and ckDeleteAllarm are seeded with 15, 16 and 18, but not with 17.
            queryList.Add(InsertSingleLabel(15, "ckUpdateDate"));
            queryList.Add(InsertSingleLabel(15, "ckDeleteAllarm"));
            queryList.Add(InsertSingleLabel(15, "ckCryptData"));
            queryList.Add(InsertSingleLabel(15, "ckHistory"));
            // ckHourInterval and ckMonthInterval appear under 15, 16 and 18. Group 17 has neither
            // of them and carries ckUpdatePeriod and ckUpdateTrasmParam.
            queryList.Add(InsertSingleLabel(15, "ckHourInterval"));
            queryList.Add(InsertSingleLabel(15, "ckMonthInterval"));
            queryList.Add(InsertSingleLabel(15, "ckWeekend"));
            // lyMon to lySun are seven day captions seeded with 15, 16 and 18. Group 17 has none
            // of them and carries a single lyWeek key.
            queryList.Add(InsertSingleLabel(15, "lyMon"));
            queryList.Add(InsertSingleLabel(15, "lyTue"));
            queryList.Add(InsertSingleLabel(15, "lyWed"));
            queryList.Add(InsertSingleLabel(15, "lyThu"));
            queryList.Add(InsertSingleLabel(15, "lyFri"));
            queryList.Add(InsertSingleLabel(15, "lySat"));
            queryList.Add(InsertSingleLabel(15, "lySun"));
            // ckTransInterval, lyFromHour and lyToHour follow the day captions. lyFromHour and
            // lyToHour are passed under all four configuration groups, 15 to 18.
            queryList.Add(InsertSingleLabel(15, "ckTransInterval"));
            queryList.Add(InsertSingleLabel(15, "lyFromHour"));
            queryList.Add(InsertSingleLabel(15, "lyToHour"));
            // lblDayInterval is seeded only in this water group.
            queryList.Add(InsertSingleLabel(15, "lblDayInterval"));
            // Month checkbox keys run January to December in calendar order. "ckAgu" is spelled
            // this way in all four groups where it appears, so a lookup must use this exact
            // string.
            queryList.Add(InsertSingleLabel(15, "ckJan"));
            queryList.Add(InsertSingleLabel(15, "ckFeb"));
            queryList.Add(InsertSingleLabel(15, "ckMar"));
            queryList.Add(InsertSingleLabel(15, "ckApr"));
            queryList.Add(InsertSingleLabel(15, "ckMay"));
            queryList.Add(InsertSingleLabel(15, "ckJun"));
            queryList.Add(InsertSingleLabel(15, "ckJul"));
            queryList.Add(InsertSingleLabel(15, "ckAgu"));
            queryList.Add(InsertSingleLabel(15, "ckSep"));
            queryList.Add(InsertSingleLabel(15, "ckOct"));
            queryList.Add(InsertSingleLabel(15, "ckNov"));
            queryList.Add(InsertSingleLabel(15, "ckDec"));
            // ckDeleteRead is passed under 15 and 16. ckDeleteInvFlow and, further down,
            // ckTotInvFlow appear only here, as the InvFlow legend key appears only in the water
            // set.
            queryList.Add(InsertSingleLabel(15, "ckDeleteRead"));
            queryList.Add(InsertSingleLabel(15, "ckDeleteInvFlow"));
            queryList.Add(InsertSingleLabel(15, "ckUpdateValue"));
            // The water alarm captions are lyAllarmWaterLoss and lyAllarmInvFlow, two entries that
            // only this group carries.
            queryList.Add(InsertSingleLabel(15, "lyAllarmWaterLoss"));
            queryList.Add(InsertSingleLabel(15, "lyAllarmInvFlow"));
            queryList.Add(InsertSingleLabel(15, "lyHistory"));
            queryList.Add(InsertSingleLabel(15, "lyQMax"));
            // ckSendDateHour, ckTotInvFlow, ckBattery and ckFrodeAllarm follow. ckBattery is also
            // passed under 16, while ckFrodeAllarm and ckSendDateHour appear only here.
            queryList.Add(InsertSingleLabel(15, "ckSendDateHour"));
            queryList.Add(InsertSingleLabel(15, "ckTotInvFlow"));
            queryList.Add(InsertSingleLabel(15, "ckBattery"));
            queryList.Add(InsertSingleLabel(15, "ckFrodeAllarm"));
            // langYear and langMonth are lang keys seeded with 15 alone, unlike the lang weekday
            // keys under 3.
            queryList.Add(InsertSingleLabel(15, "langYear"));
            queryList.Add(InsertSingleLabel(15, "langMonth"));
            // lyUM appears under 15 and 16, and 16 also has lyUMTXH. lyLiters is passed only in
            // this group.
            queryList.Add(InsertSingleLabel(15, "lyUM"));
            queryList.Add(InsertSingleLabel(15, "lyLiters"));
            // lyMedium is the caption key written just before the rgMedium run.
            queryList.Add(InsertSingleLabel(15, "lyMedium"));
            // "rgMedium" 1 to 4 are captions for a four-option radio group.
            queryList.Add(InsertSingleLabel(15, "rgMedium1"));
            queryList.Add(InsertSingleLabel(15, "rgMedium2"));
            queryList.Add(InsertSingleLabel(15, "rgMedium3"));
            queryList.Add(InsertSingleLabel(15, "rgMedium4"));
            // lblBattery closes the water group and is passed again under 16, 17 and 18, once in
            // each configuration group.
            queryList.Add(InsertSingleLabel(15, "lblBattery"));

            // Configure Heat config
            queryList.Add(InsertSingleLabel(16, "rgDeviceType_Heat1"));
            // Screen number 16 holds the heat configuration keys. The device-type radio group here
            // has four options, against three for water.
            queryList.Add(InsertSingleLabel(16, "rgDeviceType_Heat2"));
            // rgDeviceType_Heat runs to 4, while rgDeviceType_Splitter stops at 2 and
            // rgDeviceType_AmbSensor at 1. Each configuration group's device-type run has its own
            // length.
            queryList.Add(InsertSingleLabel(16, "rgDeviceType_Heat3"));
            queryList.Add(InsertSingleLabel(16, "rgDeviceType_Heat4"));
            queryList.Add(InsertSingleLabel(16, "lyConfigType"));
            queryList.Add(InsertSingleLabel(16, "rgConfigType1"));
            queryList.Add(InsertSingleLabel(16, "rgConfigType2"));
            queryList.Add(InsertSingleLabel(16, "rgConfigType3"));
            queryList.Add(InsertSingleLabel(16, "lyGrpDays"));
            queryList.Add(InsertSingleLabel(16, "lyGrpMonths"));
            queryList.Add(InsertSingleLabel(16, "lyGrpHours"));
            // lyGrpTrasm and the later lyGrpTrasmTXH are two separate caption keys. The
            // rgConfigTrasm run has no TXH suffix, and the rgConfigTrasmTXH run has it.
            queryList.Add(InsertSingleLabel(16, "lyGrpTrasm"));
            queryList.Add(InsertSingleLabel(16, "lyGrpInterval"));
            queryList.Add(InsertSingleLabel(16, "lyGrpMoreData"));
            queryList.Add(InsertSingleLabel(16, "lyGrpCrypt"));
            // lyGrpHydrosonis writes the word with a lower-case s, while the hydroSonis_ error
            // keys under 110 use a capital S and a lower-case h. The strings share no common form,
            // so each set is written out separately.
            queryList.Add(InsertSingleLabel(16, "lyGrpHydrosonis"));
            queryList.Add(InsertSingleLabel(16, "lyGrpUpdateValue"));
            queryList.Add(InsertSingleLabel(16, "lyGrpDateTime"));
            queryList.Add(InsertSingleLabel(16, "lyGrpDeleteData"));
            // lyGrpMoreDataTXE is separate from lyGrpMoreData a few entries earlier, and both are
            // passed under 16.
            queryList.Add(InsertSingleLabel(16, "lyGrpMoreDataTXE"));
            queryList.Add(InsertSingleLabel(16, "lyGrpHistory"));
            // btnForceConfig is passed only under 16.
            queryList.Add(InsertSingleLabel(16, "btnForceConfig"));
            queryList.Add(InsertSingleLabel(16, "lblIntervalUM"));
            queryList.Add(InsertSingleLabel(16, "lblValue"));
            queryList.Add(InsertSingleLabel(16, "lyUM"));
            queryList.Add(InsertSingleLabel(16, "ckHourInterval"));
            queryList.Add(InsertSingleLabel(16, "lyFromHour"));
            queryList.Add(InsertSingleLabel(16, "lyToHour"));
            queryList.Add(InsertSingleLabel(16, "lyMon"));
            queryList.Add(InsertSingleLabel(16, "lyTue"));
            queryList.Add(InsertSingleLabel(16, "lyWed"));
            queryList.Add(InsertSingleLabel(16, "lyThu"));
            queryList.Add(InsertSingleLabel(16, "lyFri"));
            queryList.Add(InsertSingleLabel(16, "lySat"));
            queryList.Add(InsertSingleLabel(16, "lySun"));
            queryList.Add(InsertSingleLabel(16, "ckTransInterval"));
            // In this group ckMonthInterval follows ckTransInterval and precedes the month
            // checkboxes, while 15 places it before ckWeekend. The positions differ only in the
            // list, and the keys are identical strings.
            queryList.Add(InsertSingleLabel(16, "ckMonthInterval"));
            queryList.Add(InsertSingleLabel(16, "ckJan"));
            queryList.Add(InsertSingleLabel(16, "ckFeb"));
            queryList.Add(InsertSingleLabel(16, "ckMar"));
            queryList.Add(InsertSingleLabel(16, "ckApr"));
            queryList.Add(InsertSingleLabel(16, "ckMay"));
            queryList.Add(InsertSingleLabel(16, "ckJun"));
            queryList.Add(InsertSingleLabel(16, "ckJul"));
            queryList.Add(InsertSingleLabel(16, "ckAgu"));
            queryList.Add(InsertSingleLabel(16, "ckSep"));
            queryList.Add(InsertSingleLabel(16, "ckOct"));
            queryList.Add(InsertSingleLabel(16, "ckNov"));
            queryList.Add(InsertSingleLabel(16, "ckDec"));
            // ckCryptData, ckUpdateValue, ckHistory and ckBattery follow the months here.
            // ckCryptData and ckHistory are passed in all four configuration groups, 15 to 18.
            queryList.Add(InsertSingleLabel(16, "ckCryptData"));
            queryList.Add(InsertSingleLabel(16, "ckUpdateValue"));
            queryList.Add(InsertSingleLabel(16, "ckHistory"));
            queryList.Add(InsertSingleLabel(16, "ckBattery"));
            queryList.Add(InsertSingleLabel(16, "lyHistory"));
            queryList.Add(InsertSingleLabel(16, "ckDeleteRead"));
            queryList.Add(InsertSingleLabel(16, "ckUpdateDate"));
            queryList.Add(InsertSingleLabel(16, "ckDeleteAllarm"));
            // "rgConfigTrasm" 1 to 5 and "rgConfigTrasmTXH" 1 to 4 are two separate radio groups
            // with their own option counts.
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasm1"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasm2"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasm3"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasm4"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasm5"));
            // ckInfoFrigorie, ckInfoTemp, ckInfoInput, ckCalorieMemoryDay and ckDatiIstantanei are
            // keys that only this heat group carries.
            queryList.Add(InsertSingleLabel(16, "ckInfoFrigorie"));
            queryList.Add(InsertSingleLabel(16, "ckInfoTemp"));
            queryList.Add(InsertSingleLabel(16, "ckInfoInput"));
            // ckCalorieMemoryDay here and colCalorieMemoryDay under 110 differ in prefix and
            // number, so they are separate entries.
            queryList.Add(InsertSingleLabel(16, "ckCalorieMemoryDay"));
            queryList.Add(InsertSingleLabel(16, "ckDatiIstantanei"));
            queryList.Add(InsertSingleLabel(16, "lblBattery"));
            // ckWeekend is passed in all four configuration groups, at a different place in each:
            // before the day captions in 15, after lblBattery here, after lyWeek in 17 and last in
            // 18.
            queryList.Add(InsertSingleLabel(16, "ckWeekend"));
            queryList.Add(InsertSingleLabel(16, "lyGrpTrasmTXH"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasmTXH1"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasmTXH2"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasmTXH3"));
            queryList.Add(InsertSingleLabel(16, "rgConfigTrasmTXH4"));
            // ckAddCalorieMemoryDayTXH and ckAddFrigorieMemoryDayTXH are separate from
            // ckCalorieMemoryDay above. The Add prefix and the TXH suffix make them distinct
            // strings.
            queryList.Add(InsertSingleLabel(16, "ckAddCalorieMemoryDayTXH"));
            queryList.Add(InsertSingleLabel(16, "ckAddFrigorieMemoryDayTXH"));
            // lyMeterTXH, lyMeterType and lyUMTXH close the heat group. lyUMTXH is separate from
            // the lyUM key passed earlier in the same group.
            queryList.Add(InsertSingleLabel(16, "lyMeterTXH"));
            queryList.Add(InsertSingleLabel(16, "lyMeterType"));
            queryList.Add(InsertSingleLabel(16, "lyUMTXH"));

            // Configure Splitter
            queryList.Add(InsertSingleLabel(17, "rgDeviceType_Splitter1"));
            // Screen number 17 holds the splitter configuration keys.
            queryList.Add(InsertSingleLabel(17, "rgDeviceType_Splitter2"));
            // rgDeviceVers1 is the only rgDeviceVers key in this method.
            queryList.Add(InsertSingleLabel(17, "rgDeviceVers1"));

            // This group of keys starts with the same three keys as the lines just above, all
            // under screen number 17.
            queryList.Add(InsertSingleLabel(17, "rgDeviceType_Splitter1"));
            queryList.Add(InsertSingleLabel(17, "rgDeviceType_Splitter2"));
            queryList.Add(InsertSingleLabel(17, "rgDeviceVers1"));
            queryList.Add(InsertSingleLabel(17, "lyConfigType"));
            queryList.Add(InsertSingleLabel(17, "rgConfigType1"));
            queryList.Add(InsertSingleLabel(17, "rgConfigType2"));
            queryList.Add(InsertSingleLabel(17, "rgConfigType3"));
            // lyGrpCalcPeriod and lyGrpKC_KQ are caption keys that only the splitter group
            // carries.
            queryList.Add(InsertSingleLabel(17, "lyGrpCalcPeriod"));
            queryList.Add(InsertSingleLabel(17, "lyGrpDays"));
            queryList.Add(InsertSingleLabel(17, "lyGrpMonths"));
            // lyGrpKC_KQ is one key, and lyKC, lyKQ and lyKC_KQ further down are three more
            // separate keys, seeded next to btnSaveKC_KQ.
            queryList.Add(InsertSingleLabel(17, "lyGrpKC_KQ"));
            queryList.Add(InsertSingleLabel(17, "lyGrpHistory"));
            queryList.Add(InsertSingleLabel(17, "lyGrpCrypt"));
            // ckUpdatePeriod is passed only under 17.
            queryList.Add(InsertSingleLabel(17, "ckUpdatePeriod"));
            // lblResetDay and lyResetDay share a stem but have different prefixes. Both are
            // seeded, together with lyResetMonth.
            queryList.Add(InsertSingleLabel(17, "lblResetDay"));
            queryList.Add(InsertSingleLabel(17, "lyResetDay"));
            queryList.Add(InsertSingleLabel(17, "lyResetMonth"));
            // lblCalcConsumo, lblSummerMode, lblHCAOff and lblComfort are four single entries
            // written just before the lyRg run.
            queryList.Add(InsertSingleLabel(17, "lblCalcConsumo"));
            queryList.Add(InsertSingleLabel(17, "lblSummerMode"));
            queryList.Add(InsertSingleLabel(17, "lblHCAOff"));
            queryList.Add(InsertSingleLabel(17, "lblComfort"));
            // "lyRg" 1 to 12 run as twelve numbered entries, matching the twelve month checkboxes
            // that follow in this group.
            queryList.Add(InsertSingleLabel(17, "lyRg1"));
            queryList.Add(InsertSingleLabel(17, "lyRg2"));
            queryList.Add(InsertSingleLabel(17, "lyRg3"));
            queryList.Add(InsertSingleLabel(17, "lyRg4"));
            queryList.Add(InsertSingleLabel(17, "lyRg5"));
            queryList.Add(InsertSingleLabel(17, "lyRg6"));
            queryList.Add(InsertSingleLabel(17, "lyRg7"));
            queryList.Add(InsertSingleLabel(17, "lyRg8"));
            queryList.Add(InsertSingleLabel(17, "lyRg9"));
            queryList.Add(InsertSingleLabel(17, "lyRg10"));
            queryList.Add(InsertSingleLabel(17, "lyRg11"));
            queryList.Add(InsertSingleLabel(17, "lyRg12"));
            // ckUpdateTrasmParam and lyInterval follow the lyRg run. lyInterval is also passed
            // under 18, which has lyGrpInterval as well.
            queryList.Add(InsertSingleLabel(17, "ckUpdateTrasmParam"));
            queryList.Add(InsertSingleLabel(17, "lyInterval"));
            queryList.Add(InsertSingleLabel(17, "lyFromHour"));
            queryList.Add(InsertSingleLabel(17, "lyToHour"));
            // lyWeek is a single key in place of the seven lyMon to lySun captions that the other
            // configuration groups carry.
            queryList.Add(InsertSingleLabel(17, "lyWeek"));
            queryList.Add(InsertSingleLabel(17, "ckWeekend"));
            queryList.Add(InsertSingleLabel(17, "ckJan"));
            queryList.Add(InsertSingleLabel(17, "ckFeb"));
            queryList.Add(InsertSingleLabel(17, "ckMar"));
            queryList.Add(InsertSingleLabel(17, "ckApr"));
            queryList.Add(InsertSingleLabel(17, "ckMay"));
            queryList.Add(InsertSingleLabel(17, "ckJun"));
            queryList.Add(InsertSingleLabel(17, "ckJul"));
            queryList.Add(InsertSingleLabel(17, "ckAgu"));
            queryList.Add(InsertSingleLabel(17, "ckSep"));
            queryList.Add(InsertSingleLabel(17, "ckOct"));
            queryList.Add(InsertSingleLabel(17, "ckNov"));
            queryList.Add(InsertSingleLabel(17, "ckDec"));
            // btnResetAllarm follows the months and is passed only under 17.
            queryList.Add(InsertSingleLabel(17, "btnResetAllarm"));
            queryList.Add(InsertSingleLabel(17, "ckUpdateKcKq"));
            queryList.Add(InsertSingleLabel(17, "lyKC"));
            queryList.Add(InsertSingleLabel(17, "lyKQ"));
            queryList.Add(InsertSingleLabel(17, "lyKC_KQ"));
            queryList.Add(InsertSingleLabel(17, "btnSaveKC_KQ"));
            // KCKQList_DuplicateName and langKCKQName spell KCKQ with no underscore, unlike
            // lyGrpKC_KQ, lyKC_KQ and btnSaveKC_KQ.
            queryList.Add(InsertSingleLabel(17, "KCKQList_DuplicateName"));
            queryList.Add(InsertSingleLabel(17, "langKCKQName"));
            queryList.Add(InsertSingleLabel(17, "ckHistory"));
            queryList.Add(InsertSingleLabel(17, "ckCryptData"));
            queryList.Add(InsertSingleLabel(17, "lblBattery"));

            // Configure AmbSensor
            queryList.Add(InsertSingleLabel(18, "rgDeviceType_AmbSensor1"));
            // Screen number 18 holds the ambient sensor configuration keys. It has only one
            // device-type option.
            queryList.Add(InsertSingleLabel(18, "lyConfigType"));
            queryList.Add(InsertSingleLabel(18, "rgConfigType1"));
            queryList.Add(InsertSingleLabel(18, "rgConfigType2"));
            queryList.Add(InsertSingleLabel(18, "rgConfigType3"));
            // lyGrpSensorType, ckTemp and ckHum occur only in this group. Most of the other keys
            // here also appear under 15.
            queryList.Add(InsertSingleLabel(18, "lyGrpSensorType"));
            queryList.Add(InsertSingleLabel(18, "lyGrpInterval"));
            queryList.Add(InsertSingleLabel(18, "lyGrpHours"));
            queryList.Add(InsertSingleLabel(18, "lyGrpDays"));
            queryList.Add(InsertSingleLabel(18, "lyGrpMonths"));
            queryList.Add(InsertSingleLabel(18, "lyGrpMoreData"));
            queryList.Add(InsertSingleLabel(18, "lyGrpDateTime"));
            queryList.Add(InsertSingleLabel(18, "lyGrpCrypt"));
            queryList.Add(InsertSingleLabel(18, "lblIntervalUM"));
            queryList.Add(InsertSingleLabel(18, "ckTemp"));
            queryList.Add(InsertSingleLabel(18, "ckHum"));
            queryList.Add(InsertSingleLabel(18, "ckUpdateDate"));
            queryList.Add(InsertSingleLabel(18, "ckDeleteAllarm"));
            queryList.Add(InsertSingleLabel(18, "ckCryptData"));
            queryList.Add(InsertSingleLabel(18, "ckHistory"));
            queryList.Add(InsertSingleLabel(18, "ckHourInterval"));
            queryList.Add(InsertSingleLabel(18, "ckMonthInterval"));
            queryList.Add(InsertSingleLabel(18, "lyMon"));
            queryList.Add(InsertSingleLabel(18, "lyTue"));
            queryList.Add(InsertSingleLabel(18, "lyWed"));
            queryList.Add(InsertSingleLabel(18, "lyThu"));
            queryList.Add(InsertSingleLabel(18, "lyFri"));
            queryList.Add(InsertSingleLabel(18, "lySat"));
            queryList.Add(InsertSingleLabel(18, "lySun"));
            queryList.Add(InsertSingleLabel(18, "ckTransInterval"));
            queryList.Add(InsertSingleLabel(18, "lyFromHour"));
            queryList.Add(InsertSingleLabel(18, "lyToHour"));
            queryList.Add(InsertSingleLabel(18, "ckJan"));
            queryList.Add(InsertSingleLabel(18, "ckFeb"));
            queryList.Add(InsertSingleLabel(18, "ckMar"));
            queryList.Add(InsertSingleLabel(18, "ckApr"));
            queryList.Add(InsertSingleLabel(18, "ckMay"));
            queryList.Add(InsertSingleLabel(18, "ckJun"));
            queryList.Add(InsertSingleLabel(18, "ckJul"));
            queryList.Add(InsertSingleLabel(18, "ckAgu"));
            queryList.Add(InsertSingleLabel(18, "ckSep"));
            queryList.Add(InsertSingleLabel(18, "ckOct"));
            queryList.Add(InsertSingleLabel(18, "ckNov"));
            queryList.Add(InsertSingleLabel(18, "ckDec"));
            // lyInterval is passed here and under 17. Groups 15 and 16 carry lyGrpInterval and
            // lblIntervalUM but no lyInterval.
            queryList.Add(InsertSingleLabel(18, "lyInterval"));
            // Programming result texts come in short and "Long" pairs. Both forms are seeded so
            // each is available as a label.
            queryList.Add(InsertSingleLabel(18, "langProgOK"));
            queryList.Add(InsertSingleLabel(18, "langProgError"));
            queryList.Add(InsertSingleLabel(18, "langProgSent"));
            queryList.Add(InsertSingleLabel(18, "langProgOKLong"));
            queryList.Add(InsertSingleLabel(18, "langProgErrorLong"));
            queryList.Add(InsertSingleLabel(18, "langProgSentLong"));
            // langProgWrongDevice and langProgWrongUM have no Long form, unlike OK, Error and
            // Sent, so the langProg keys count eight in all.
            queryList.Add(InsertSingleLabel(18, "langProgWrongDevice"));
            queryList.Add(InsertSingleLabel(18, "langProgWrongUM"));
            queryList.Add(InsertSingleLabel(18, "lblBattery"));
            // ckWeekend is the last entry for 18. The next group is 20, so number 19 gets no
            // entries from this method.
            queryList.Add(InsertSingleLabel(18, "ckWeekend"));

            // Connect screen
            queryList.Add(InsertSingleLabel(20, "lyPort"));
            // Screen number 20 is the connect screen. It has separate open and close keys for the
            // serial port and for the IR port.
            queryList.Add(InsertSingleLabel(20, "btnOpen"));
            queryList.Add(InsertSingleLabel(20, "btnClose"));
            queryList.Add(InsertSingleLabel(20, "lyPortIR"));
            queryList.Add(InsertSingleLabel(20, "btnOpenIR"));
            queryList.Add(InsertSingleLabel(20, "btnCloseIR"));
            queryList.Add(InsertSingleLabel(20, "lyLog"));
            // ConnectUC_OpenCOMPortError and ConnectUC_PortDisconnected are the only ConnectUC_
            // keys. MainForm_PortIRError under 3 is a different string and is not part of this
            // group.
            queryList.Add(InsertSingleLabel(20, "ConnectUC_OpenCOMPortError"));
            queryList.Add(InsertSingleLabel(20, "ConnectUC_PortDisconnected"));

            // ReadOut screen
            queryList.Add(InsertSingleLabel(21, "colType"));
            // Screen number 21 is the readout screen.
            queryList.Add(InsertSingleLabel(21, "colSerial"));
            queryList.Add(InsertSingleLabel(21, "colDate"));
            queryList.Add(InsertSingleLabel(21, "colRAW"));
            queryList.Add(InsertSingleLabel(21, "ReadOutUC_TypeError"));
            // ReadOutUC_TypeError and ReadOutUC_TypeError2 are separate keys, and the trailing 2
            // is part of the second string.
            queryList.Add(InsertSingleLabel(21, "ReadOutUC_TypeError2"));

            ///////////////////////
            // POP UP
            ///////////////////////

            // createUserForm
            queryList.Add(InsertSingleLabel(100, "CreateUserForm"));
            // Numbers from 100 up belong to pop-up forms. Number 100 is the create-user form, and
            // its first key is the form's own name, used as the window title entry.
            queryList.Add(InsertSingleLabel(100, "lyUsername"));
            // lyPwd1 and lyPwd2 are two password captions. lyPassword under 1 and lyPwd under 116
            // are different keys, so none of the three is shared with another group.
            queryList.Add(InsertSingleLabel(100, "lyPwd1"));
            queryList.Add(InsertSingleLabel(100, "lyPwd2"));
            queryList.Add(InsertSingleLabel(100, "lyGroupRights"));
            // "ck" 1 to 4 are the four rights checkboxes.
            queryList.Add(InsertSingleLabel(100, "ck1"));
            queryList.Add(InsertSingleLabel(100, "ck2"));
            queryList.Add(InsertSingleLabel(100, "ck3"));
            queryList.Add(InsertSingleLabel(100, "ck4"));
            // btnSave and btnCancel are reused under many pop-up numbers, including 100, 101, 103,
            // 104, 105, 115 and 118. Each number gets its own entry, so renaming one of these keys
            // takes a change in every group that passes it.
            queryList.Add(InsertSingleLabel(100, "btnSave"));
            queryList.Add(InsertSingleLabel(100, "btnCancel"));
            // The messages here carry the NewUserForm_ prefix, although the group's first key is
            // CreateUserForm. The prefix and the form key are independent strings, so a lookup
            // must use NewUserForm_ for these four messages.
            queryList.Add(InsertSingleLabel(100, "NewUserForm_MissingField"));
            queryList.Add(InsertSingleLabel(100, "NewUserForm_PwdsNotEquals"));
            queryList.Add(InsertSingleLabel(100, "NewUserForm_NewUserError"));
            queryList.Add(InsertSingleLabel(100, "NewUserForm_UserAlreadyExist"));

            // createNodeForm
            queryList.Add(InsertSingleLabel(101, "CreateNodeForm"));
            // Number 101 is the create-node form. It has two level options and six type options.
            queryList.Add(InsertSingleLabel(101, "lyNodeType"));
            queryList.Add(InsertSingleLabel(101, "lyLevel"));
            queryList.Add(InsertSingleLabel(101, "lyName"));
            queryList.Add(InsertSingleLabel(101, "btnSave"));
            queryList.Add(InsertSingleLabel(101, "btnCancel"));
            // rgLevel has two options, and rgType under 101 runs from 1 to 6. Group 200 also
            // passes rgType1 to rgType5, but those entries carry 200 and are separate from these.
            queryList.Add(InsertSingleLabel(101, "rgLevel1"));
            queryList.Add(InsertSingleLabel(101, "rgLevel2"));
            queryList.Add(InsertSingleLabel(101, "rgType1"));
            queryList.Add(InsertSingleLabel(101, "rgType2"));
            queryList.Add(InsertSingleLabel(101, "rgType3"));
            queryList.Add(InsertSingleLabel(101, "rgType4"));
            queryList.Add(InsertSingleLabel(101, "rgType5"));
            queryList.Add(InsertSingleLabel(101, "rgType6"));

            // selectTextForm
            queryList.Add(InsertSingleLabel(102, "SelectTextForm"));
            // Number 102 is a generic text-selection form. It has only a title, one field and
            // Ok/Cancel.
            queryList.Add(InsertSingleLabel(102, "lyTextElement"));
            // btnOk is passed under 102, 212, 213 and 214, a smaller set of groups than btnSave or
            // btnCancel.
            queryList.Add(InsertSingleLabel(102, "btnOk"));
            queryList.Add(InsertSingleLabel(102, "btnCancel"));

            // createModuleForm
            queryList.Add(InsertSingleLabel(103, "CreateModuleForm"));

            // Number 103 is the create-module form. Its field keys use "lyPostalCode" and
            // "lyNumber", while screen 14 uses "lyCAP" and "lyNum" for similar fields, so the keys
            // cannot be shared between them.
            queryList.Add(InsertSingleLabel(103, "btnSave"));
            queryList.Add(InsertSingleLabel(103, "btnCancel"));
            queryList.Add(InsertSingleLabel(103, "lyID"));
            // lyModulo and lyContatore are passed only under 103 and 201.
            queryList.Add(InsertSingleLabel(103, "lyModulo"));
            queryList.Add(InsertSingleLabel(103, "lyContatore"));
            queryList.Add(InsertSingleLabel(103, "lySurname"));
            queryList.Add(InsertSingleLabel(103, "lyName"));
            queryList.Add(InsertSingleLabel(103, "lyAddress"));
            queryList.Add(InsertSingleLabel(103, "lyNumber"));
            queryList.Add(InsertSingleLabel(103, "lyCity"));
            queryList.Add(InsertSingleLabel(103, "lyNote"));
            // lyPostalCode is written after lyNote, at the end of the field run, and it is the
            // only lyPostalCode entry in the method.
            queryList.Add(InsertSingleLabel(103, "lyPostalCode"));
            // CreateModuleForm_Error, CreateModuleForm_ExistingSerial and
            // CreateModuleForm_EmptySerial are the three outcome keys for 103. They share their
            // prefix with the group's first key, CreateModuleForm.
            queryList.Add(InsertSingleLabel(103, "CreateModuleForm_Error"));
            queryList.Add(InsertSingleLabel(103, "CreateModuleForm_ExistingSerial"));
            queryList.Add(InsertSingleLabel(103, "CreateModuleForm_EmptySerial"));

            // AESKey
            queryList.Add(InsertSingleLabel(104, "ManageAESKey"));
            // Number 104 is the AES key form. "lyKey" 1 to 5 are five numbered key fields.
            queryList.Add(InsertSingleLabel(104, "rbGlobalKey"));
            queryList.Add(InsertSingleLabel(104, "rbIndividualKey"));
            queryList.Add(InsertSingleLabel(104, "lyKey1"));
            queryList.Add(InsertSingleLabel(104, "lyKey2"));
            queryList.Add(InsertSingleLabel(104, "lyKey3"));
            queryList.Add(InsertSingleLabel(104, "lyKey4"));
            queryList.Add(InsertSingleLabel(104, "lyKey5"));
            // btnSave and btnCancel here come between the key fields and AESKey_UpdateError. Their
            // place in the group affects only the order of the list.
            queryList.Add(InsertSingleLabel(104, "btnSave"));
            queryList.Add(InsertSingleLabel(104, "btnCancel"));
            queryList.Add(InsertSingleLabel(104, "AESKey_UpdateError"));
            // btnImportKeys comes after AESKey_UpdateError and is followed by its two import
            // outcome keys, AESKey_ImportFileError and AESKey_ImportingFileOK.
            queryList.Add(InsertSingleLabel(104, "btnImportKeys"));
            // AESKey_ImportingFileOK has Importing where the error key has Import, so the two keys
            // do not share a common stem.
            queryList.Add(InsertSingleLabel(104, "AESKey_ImportFileError"));    
            queryList.Add(InsertSingleLabel(104, "AESKey_ImportingFileOK"));
   
            // aggiungi self-read
            queryList.Add(InsertSingleLabel(105, "InsertSelfRead"));
            // Number 105 is the self-read entry form.
            queryList.Add(InsertSingleLabel(105, "lyGroupCheckCode"));
            queryList.Add(InsertSingleLabel(105, "lySerial"));
            queryList.Add(InsertSingleLabel(105, "lySelfRead"));
            queryList.Add(InsertSingleLabel(105, "lyVerifyCode"));
            queryList.Add(InsertSingleLabel(105, "lyVerifyRead"));
            // btnCheckCode is passed only under 105.
            queryList.Add(InsertSingleLabel(105, "btnCheckCode"));
            queryList.Add(InsertSingleLabel(105, "btnSave"));
            queryList.Add(InsertSingleLabel(105, "btnCancel"));
            // The four InsertSelfRead_ messages take the group's first key as their prefix:
            // UpdateError, DataError, DataCheckNotInsert and DataCheckError.
            queryList.Add(InsertSingleLabel(105, "InsertSelfRead_UpdateError"));
            queryList.Add(InsertSingleLabel(105, "InsertSelfRead_DataError"));
            queryList.Add(InsertSingleLabel(105, "InsertSelfRead_DataCheckNotInsert"));
            queryList.Add(InsertSingleLabel(105, "InsertSelfRead_DataCheckError"));

            // testata forme lettura report
            queryList.Add(InsertSingleLabel(106, "colIDDevice"));
            // Number 106 holds the column headers for ambient sensor readings. It repeats the ten
            // list columns, then adds measurement and history columns.
            queryList.Add(InsertSingleLabel(106, "colModulo"));
            queryList.Add(InsertSingleLabel(106, "colContatore"));
            queryList.Add(InsertSingleLabel(106, "colSurname"));
            queryList.Add(InsertSingleLabel(106, "colName"));
            queryList.Add(InsertSingleLabel(106, "colAddress"));
            queryList.Add(InsertSingleLabel(106, "colNumber"));
            queryList.Add(InsertSingleLabel(106, "colCity"));
            queryList.Add(InsertSingleLabel(106, "colPostalCode"));
            queryList.Add(InsertSingleLabel(106, "colNote"));
            // colData and colType follow the ten shared columns. colType is also passed under 21,
            // but 107, 109 and 110 have no colType entry.
            queryList.Add(InsertSingleLabel(106, "colData"));
            queryList.Add(InsertSingleLabel(106, "colType"));
            // Temperature columns come as six keys for average, minimum and maximum over the last
            // hour and the last day, then colActualHum and colActualTemp. After colSelfRead, the
            // humidity keys repeat the same six stems in the same order.
            queryList.Add(InsertSingleLabel(106, "colAvgTempLastHour"));
            queryList.Add(InsertSingleLabel(106, "colAvgTempLastDay"));
            queryList.Add(InsertSingleLabel(106, "colMinTempLastHour"));
            queryList.Add(InsertSingleLabel(106, "colMaxTempLastHour"));
            queryList.Add(InsertSingleLabel(106, "colMinTempLastDay"));
            queryList.Add(InsertSingleLabel(106, "colMaxTempLastDay"));
            queryList.Add(InsertSingleLabel(106, "colActualHum"));
            queryList.Add(InsertSingleLabel(106, "colActualTemp"));
            // colSelfRead is passed under 106, 107, 109 and 110, so each reading group has its own
            // entry for it.
            queryList.Add(InsertSingleLabel(106, "colSelfRead"));
            queryList.Add(InsertSingleLabel(106, "colAvgHumLastHour"));
            queryList.Add(InsertSingleLabel(106, "colAvgHumLastDay"));
            queryList.Add(InsertSingleLabel(106, "colMinHumLastHour"));
            queryList.Add(InsertSingleLabel(106, "colMaxHumLastHour"));
            queryList.Add(InsertSingleLabel(106, "colMinHumLastDay"));
            queryList.Add(InsertSingleLabel(106, "colMaxHumLastDay"));

            // colDataInDatagram is likewise passed under 106, 107, 109 and 110.
            queryList.Add(InsertSingleLabel(106, "colDataInDatagram"));

            // "colHist" 1 to 12 are twelve history columns. The same twelve keys are seeded under
            // 107.
            queryList.Add(InsertSingleLabel(106, "colHist1"));
            queryList.Add(InsertSingleLabel(106, "colHist2"));
            queryList.Add(InsertSingleLabel(106, "colHist3"));
            queryList.Add(InsertSingleLabel(106, "colHist4"));
            queryList.Add(InsertSingleLabel(106, "colHist5"));
            queryList.Add(InsertSingleLabel(106, "colHist6"));
            queryList.Add(InsertSingleLabel(106, "colHist7"));
            queryList.Add(InsertSingleLabel(106, "colHist8"));
            queryList.Add(InsertSingleLabel(106, "colHist9"));
            queryList.Add(InsertSingleLabel(106, "colHist10"));
            queryList.Add(InsertSingleLabel(106, "colHist11"));
            queryList.Add(InsertSingleLabel(106, "colHist12"));
            // langTypeTemp, langTypeHum and langTypeTempHum are lang keys seeded only with 106.
            queryList.Add(InsertSingleLabel(106, "langTypeTemp"));
            queryList.Add(InsertSingleLabel(106, "langTypeHum"));
            queryList.Add(InsertSingleLabel(106, "langTypeTempHum"));

            // testata forme lettura acqua
            queryList.Add(InsertSingleLabel(107, "colIDDevice"));
            // Number 107 holds the column headers for water readings.
            queryList.Add(InsertSingleLabel(107, "colModulo"));
            queryList.Add(InsertSingleLabel(107, "colContatore"));
            queryList.Add(InsertSingleLabel(107, "colSurname"));
            queryList.Add(InsertSingleLabel(107, "colName"));
            queryList.Add(InsertSingleLabel(107, "colAddress"));
            queryList.Add(InsertSingleLabel(107, "colNumber"));
            queryList.Add(InsertSingleLabel(107, "colCity"));
            queryList.Add(InsertSingleLabel(107, "colPostalCode"));
            queryList.Add(InsertSingleLabel(107, "colNote"));
            queryList.Add(InsertSingleLabel(107, "colData"));

            queryList.Add(InsertSingleLabel(107, "colDataInDatagram"));

            // colActualValue, colVoltage, colFrode, colInvFlow and colDataWaterLoss are keys that
            // only 107 carries.
            queryList.Add(InsertSingleLabel(107, "colActualValue"));
            queryList.Add(InsertSingleLabel(107, "colSelfRead"));
            queryList.Add(InsertSingleLabel(107, "colVoltage"));
            queryList.Add(InsertSingleLabel(107, "colFrode"));
            queryList.Add(InsertSingleLabel(107, "colInvFlow"));
            queryList.Add(InsertSingleLabel(107, "colDataWaterLoss"));
            queryList.Add(InsertSingleLabel(107, "colHist1"));
            queryList.Add(InsertSingleLabel(107, "colHist2"));
            queryList.Add(InsertSingleLabel(107, "colHist3"));
            queryList.Add(InsertSingleLabel(107, "colHist4"));
            queryList.Add(InsertSingleLabel(107, "colHist5"));
            queryList.Add(InsertSingleLabel(107, "colHist6"));
            queryList.Add(InsertSingleLabel(107, "colHist7"));
            queryList.Add(InsertSingleLabel(107, "colHist8"));
            queryList.Add(InsertSingleLabel(107, "colHist9"));
            queryList.Add(InsertSingleLabel(107, "colHist10"));
            queryList.Add(InsertSingleLabel(107, "colHist11"));
            queryList.Add(InsertSingleLabel(107, "colHist12"));

            // Number 109 holds the reading columns and detail texts for heat cost allocators. It
            // follows 107 directly, so number 108 gets no entries from this method.
            queryList.Add(InsertSingleLabel(109, "colIDDevice"));
            queryList.Add(InsertSingleLabel(109, "colModulo"));
            queryList.Add(InsertSingleLabel(109, "colContatore"));
            queryList.Add(InsertSingleLabel(109, "colSurname"));
            queryList.Add(InsertSingleLabel(109, "colName"));
            queryList.Add(InsertSingleLabel(109, "colAddress"));
            queryList.Add(InsertSingleLabel(109, "colNumber"));
            queryList.Add(InsertSingleLabel(109, "colCity"));
            queryList.Add(InsertSingleLabel(109, "colPostalCode"));
            queryList.Add(InsertSingleLabel(109, "colNote"));
            queryList.Add(InsertSingleLabel(109, "colData"));
            queryList.Add(InsertSingleLabel(109, "colDataInDatagram"));
            // colStatus is passed under 109 and 110, and colNumDatagram only under 109.
            queryList.Add(InsertSingleLabel(109, "colStatus"));
            queryList.Add(InsertSingleLabel(109, "colNumDatagram"));
            // The "colUCN_" and "colSTO_" keys each run from 1 to 12.
            queryList.Add(InsertSingleLabel(109, "colC"));
            queryList.Add(InsertSingleLabel(109, "colSelfRead"));
            queryList.Add(InsertSingleLabel(109, "colSTO"));
            // colATKATT and colATKATT_Date are two keys, as are colATKATTU and colATKATTU_Date
            // further down. The U and _Date parts make four distinct strings.
            queryList.Add(InsertSingleLabel(109, "colATKATT"));
            queryList.Add(InsertSingleLabel(109, "colATKATT_Date"));
            queryList.Add(InsertSingleLabel(109, "colTT16"));
            // colSTOU and colSTKU end in U, like colATKATTU, colDRZU, colLTU and colTTU16 below.
            // Each is separate from its form without U where one exists, such as colSTO.
            queryList.Add(InsertSingleLabel(109, "colSTOU"));
            queryList.Add(InsertSingleLabel(109, "colSTKU"));
            queryList.Add(InsertSingleLabel(109, "colU"));
            queryList.Add(InsertSingleLabel(109, "colUTotal"));
            queryList.Add(InsertSingleLabel(109, "colUCN_1"));
            queryList.Add(InsertSingleLabel(109, "colUCN_2"));
            queryList.Add(InsertSingleLabel(109, "colUCN_3"));
            queryList.Add(InsertSingleLabel(109, "colUCN_4"));
            queryList.Add(InsertSingleLabel(109, "colUCN_5"));
            queryList.Add(InsertSingleLabel(109, "colUCN_6"));
            queryList.Add(InsertSingleLabel(109, "colUCN_7"));
            queryList.Add(InsertSingleLabel(109, "colUCN_8"));
            queryList.Add(InsertSingleLabel(109, "colUCN_9"));
            queryList.Add(InsertSingleLabel(109, "colUCN_10"));
            queryList.Add(InsertSingleLabel(109, "colUCN_11"));
            queryList.Add(InsertSingleLabel(109, "colUCN_12"));
            // colDateDOP and colDateDRZ come between the colUCN_ and colSTO_ runs. langDOP further
            // down is a separate lang key.
            queryList.Add(InsertSingleLabel(109, "colDateDOP"));
            queryList.Add(InsertSingleLabel(109, "colDateDRZ"));
            queryList.Add(InsertSingleLabel(109, "colSTO_1"));
            queryList.Add(InsertSingleLabel(109, "colSTO_2"));
            queryList.Add(InsertSingleLabel(109, "colSTO_3"));
            queryList.Add(InsertSingleLabel(109, "colSTO_4"));
            queryList.Add(InsertSingleLabel(109, "colSTO_5"));
            queryList.Add(InsertSingleLabel(109, "colSTO_6"));
            queryList.Add(InsertSingleLabel(109, "colSTO_7"));
            queryList.Add(InsertSingleLabel(109, "colSTO_8"));
            queryList.Add(InsertSingleLabel(109, "colSTO_9"));
            queryList.Add(InsertSingleLabel(109, "colSTO_10"));
            queryList.Add(InsertSingleLabel(109, "colSTO_11"));
            queryList.Add(InsertSingleLabel(109, "colSTO_12"));
            // colUCn, colUCn1 and colUCn2 differ from the colUCN_ keys in letter case and the
            // underscore, and colSTOn differs from colSTO_ in the same way. They are distinct
            // strings, and the list holds each one separately.
            queryList.Add(InsertSingleLabel(109, "colUCn"));
            queryList.Add(InsertSingleLabel(109, "colUCn1"));
            queryList.Add(InsertSingleLabel(109, "colUCn2"));
            queryList.Add(InsertSingleLabel(109, "colSTOn"));
            queryList.Add(InsertSingleLabel(109, "colSTOn1"));
            queryList.Add(InsertSingleLabel(109, "colSTOn2"));
            // colPeriodoCalcolo and colDRZU follow the keys ending in n. coliRU1 below starts its
            // stem with a lower-case i, which is part of the key.
            queryList.Add(InsertSingleLabel(109, "colPeriodoCalcolo"));
            queryList.Add(InsertSingleLabel(109, "colDRZU"));
            queryList.Add(InsertSingleLabel(109, "colATKATTU"));
            queryList.Add(InsertSingleLabel(109, "colATKATTU_Date"));
            queryList.Add(InsertSingleLabel(109, "colLTU"));
            queryList.Add(InsertSingleLabel(109, "coliRU1"));
            queryList.Add(InsertSingleLabel(109, "colTTU16"));
            // colTK21, colTK28 and colTK35 close the column keys for 109. langTK21, langTK28 and
            // langTK35 later in the group share their stems, and each is seeded separately.
            queryList.Add(InsertSingleLabel(109, "colTK21"));
            queryList.Add(InsertSingleLabel(109, "colTK28"));
            queryList.Add(InsertSingleLabel(109, "colTK35"));
            // Status texts "langStatusFW26_" are listed in descending order from F15 to A0.
            // Sixteen entries are seeded, and their order here is the order they enter the list.
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_F15"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_F14"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_F13"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_F12"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_F11"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_E10"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_E9"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_D8"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_C7"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_B6"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_B5"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_B4"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_A3"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_A2"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_A1"));
            queryList.Add(InsertSingleLabel(109, "langStatusFW26_A0"));
            // The lang detail keys start here with langNumSerie and run to langStoricoSTK at the
            // end of the group. Their lang prefix keeps them apart from any col key with the same
            // stem.
            queryList.Add(InsertSingleLabel(109, "langNumSerie"));
            queryList.Add(InsertSingleLabel(109, "langDataLetture"));
            queryList.Add(InsertSingleLabel(109, "langStato"));
            queryList.Add(InsertSingleLabel(109, "langDataOra"));
            queryList.Add(InsertSingleLabel(109, "langVers"));
            queryList.Add(InsertSingleLabel(109, "langDOP"));
            queryList.Add(InsertSingleLabel(109, "langDataATKATT"));
            queryList.Add(InsertSingleLabel(109, "langMinATKATT"));
            queryList.Add(InsertSingleLabel(109, "langMaxATKATT"));
            // langNumMisureSTK, langSTK and langSTO start the count and average keys.
            // langSTOMediaMensile, langSTOMedia2 and langSTOMedia are three separate variants of
            // the STO average key.
            queryList.Add(InsertSingleLabel(109, "langNumMisureSTK"));
            queryList.Add(InsertSingleLabel(109, "langSTK"));
            queryList.Add(InsertSingleLabel(109, "langSTO"));
            queryList.Add(InsertSingleLabel(109, "langSTOMediaMensile"));
            queryList.Add(InsertSingleLabel(109, "langNumMisureTemp"));
            queryList.Add(InsertSingleLabel(109, "langNumRegSTK"));
            queryList.Add(InsertSingleLabel(109, "langNumMisureSTO"));
            queryList.Add(InsertSingleLabel(109, "langSTOMedia2"));
            queryList.Add(InsertSingleLabel(109, "langNumConteggi"));
            queryList.Add(InsertSingleLabel(109, "langNumConteggi1Sens"));
            queryList.Add(InsertSingleLabel(109, "langNumConteggi2Sens"));
            queryList.Add(InsertSingleLabel(109, "langNumConteggiEstate"));
            // langTT16 and the three langTK keys share their stems with colTT16 and the colTK keys
            // but carry the lang prefix instead.
            queryList.Add(InsertSingleLabel(109, "langTT16"));
            queryList.Add(InsertSingleLabel(109, "langTK21"));
            queryList.Add(InsertSingleLabel(109, "langTK28"));
            queryList.Add(InsertSingleLabel(109, "langTK35"));
            queryList.Add(InsertSingleLabel(109, "langDataConteggio"));
            queryList.Add(InsertSingleLabel(109, "langC"));
            queryList.Add(InsertSingleLabel(109, "langSTKMedia"));
            queryList.Add(InsertSingleLabel(109, "langSTOMedia"));
            queryList.Add(InsertSingleLabel(109, "langUnitaConsumo"));
            queryList.Add(InsertSingleLabel(109, "langConteggioTotUnita"));
            queryList.Add(InsertSingleLabel(109, "langDataConfig"));
            queryList.Add(InsertSingleLabel(109, "langMesiCalcolo"));
            queryList.Add(InsertSingleLabel(109, "langParamWord"));
            queryList.Add(InsertSingleLabel(109, "langDataAttivazione"));
            queryList.Add(InsertSingleLabel(109, "langDataInizioCalcolo"));
            queryList.Add(InsertSingleLabel(109, "langDataFineCalcolo"));
            queryList.Add(InsertSingleLabel(109, "langPrimoMeseCalcolo"));
            queryList.Add(InsertSingleLabel(109, "langUltimoMeseCalcolo"));
            queryList.Add(InsertSingleLabel(109, "langMesiSpento"));
            queryList.Add(InsertSingleLabel(109, "langMesiEstate"));
            queryList.Add(InsertSingleLabel(109, "langMesiComfort"));
            // langKC and langKQ under 109 are separate from lyKC and lyKQ under 17, since both the
            // number and the prefix differ.
            queryList.Add(InsertSingleLabel(109, "langKC"));
            queryList.Add(InsertSingleLabel(109, "langKQ"));
            // The TxPrim keys run from langTxPrim to langGiorniTxPrim, nine entries that share the
            // TxPrim stem.
            queryList.Add(InsertSingleLabel(109, "langTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langCodificaTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langPeriodoTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langOraInizioTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langOraFineTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langPrimoGiornoTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langUltimoGiornoTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langMesiTxPrim"));
            queryList.Add(InsertSingleLabel(109, "langGiorniTxPrim"));
            // The ATKATT keys exist in three lang forms in this group: plain, with M and with U.
            // Each form has Data, Min and Max, nine entries in all.
            queryList.Add(InsertSingleLabel(109, "langDatiMensili"));
            // Keys with an "M", "A" or "U" after "lang" are separate entries from their unprefixed
            // counterparts (for example "langMDataATKATT" versus "langDataATKATT"), and each one
            // must be present on its own.
            queryList.Add(InsertSingleLabel(109, "langMDataATKATT"));
            queryList.Add(InsertSingleLabel(109, "langMMinATKATT"));
            queryList.Add(InsertSingleLabel(109, "langMMaxATKATT"));
            // langPeriodoAttuale is written just before the A-prefixed keys, and langUltimoPeriodo
            // just before the U-prefixed keys, and the list keeps that order.
            queryList.Add(InsertSingleLabel(109, "langPeriodoAttuale"));
            queryList.Add(InsertSingleLabel(109, "langANumConteggi"));
            queryList.Add(InsertSingleLabel(109, "langANumConteggi1Sens"));
            queryList.Add(InsertSingleLabel(109, "langANumConteggi2Sens"));
            queryList.Add(InsertSingleLabel(109, "langANumConteggiEstate"));
            // The A and U sets each include langNumMisure keys for TT16, TK21, TK28 and TK35, four
            // per set. No unprefixed langNumMisureTT16 is passed in this method.
            queryList.Add(InsertSingleLabel(109, "langANumMisureTT16"));
            queryList.Add(InsertSingleLabel(109, "langANumMisureTK21"));
            queryList.Add(InsertSingleLabel(109, "langANumMisureTK28"));
            queryList.Add(InsertSingleLabel(109, "langANumMisureTK35"));
            queryList.Add(InsertSingleLabel(109, "langADataConteggio"));
            queryList.Add(InsertSingleLabel(109, "langAUnitaC"));
            queryList.Add(InsertSingleLabel(109, "langATempMedia"));
            queryList.Add(InsertSingleLabel(109, "langAMediaComfort"));
            queryList.Add(InsertSingleLabel(109, "langUltimoPeriodo"));
            // The U set opens with its own ATKATT trio, which the A set has no counterpart for,
            // and it ends with langUTotal. Between those, both sets list the same stems in the
            // same order.
            queryList.Add(InsertSingleLabel(109, "langUDataATKATT"));
            queryList.Add(InsertSingleLabel(109, "langUMinATKATT"));
            queryList.Add(InsertSingleLabel(109, "langUMaxATKATT"));
            queryList.Add(InsertSingleLabel(109, "langUNumConteggi"));
            queryList.Add(InsertSingleLabel(109, "langUNumConteggi1Sens"));
            queryList.Add(InsertSingleLabel(109, "langUNumConteggi2Sens"));
            queryList.Add(InsertSingleLabel(109, "langUNumConteggiEstate"));
            queryList.Add(InsertSingleLabel(109, "langUNumMisureTT16"));
            queryList.Add(InsertSingleLabel(109, "langUNumMisureTK21"));
            queryList.Add(InsertSingleLabel(109, "langUNumMisureTK28"));
            queryList.Add(InsertSingleLabel(109, "langUNumMisureTK35"));
            queryList.Add(InsertSingleLabel(109, "langUDataConteggio"));
            queryList.Add(InsertSingleLabel(109, "langUUnitaC"));
            queryList.Add(InsertSingleLabel(109, "langUTempMedia"));
            queryList.Add(InsertSingleLabel(109, "langUMediaComfort"));
            // langUTotal and colUTotal share a stem but not a prefix, so each is seeded as a
            // separate entry under 109.
            queryList.Add(InsertSingleLabel(109, "langUTotal"));
            // The four langStorico keys, U, UC, STO and STK, are the last entries for 109.
            queryList.Add(InsertSingleLabel(109, "langStoricoU"));
            queryList.Add(InsertSingleLabel(109, "langStoricoUC"));
            queryList.Add(InsertSingleLabel(109, "langStoricoSTO"));
            queryList.Add(InsertSingleLabel(109, "langStoricoSTK"));

            // testata forme lettura calore
            queryList.Add(InsertSingleLabel(110, "colIDDevice"));
            // Number 110 holds the column headers for heat meter readings.
            queryList.Add(InsertSingleLabel(110, "colModulo"));
            queryList.Add(InsertSingleLabel(110, "colContatore"));
            queryList.Add(InsertSingleLabel(110, "colSurname"));
            queryList.Add(InsertSingleLabel(110, "colName"));
            queryList.Add(InsertSingleLabel(110, "colAddress"));
            queryList.Add(InsertSingleLabel(110, "colNumber"));
            queryList.Add(InsertSingleLabel(110, "colCity"));
            queryList.Add(InsertSingleLabel(110, "colPostalCode"));
            queryList.Add(InsertSingleLabel(110, "colNote"));
            queryList.Add(InsertSingleLabel(110, "colData"));
            queryList.Add(InsertSingleLabel(110, "colDataInDatagram"));

            // colStatus and colSelfRead are passed here as in 109. colCal between them is a
            // separate key from the colCal1 to colCal12 run below.
            queryList.Add(InsertSingleLabel(110, "colStatus"));
            queryList.Add(InsertSingleLabel(110, "colCal"));

            queryList.Add(InsertSingleLabel(110, "colSelfRead"));

            // colUM through colBattVolt are thirteen keys that are passed only under 110.
            queryList.Add(InsertSingleLabel(110, "colUM"));
            queryList.Add(InsertSingleLabel(110, "colVol"));
            queryList.Add(InsertSingleLabel(110, "colFlow"));
            queryList.Add(InsertSingleLabel(110, "colPower"));
            queryList.Add(InsertSingleLabel(110, "colTemp"));
            queryList.Add(InsertSingleLabel(110, "colTemp2"));
            // colFrigorie is separate from the colFri1 to colFri12 run and from
            // colFrigorieMemoryDay at the end of this group. The shorter Fri stem is used only in
            // the numbered run.
            queryList.Add(InsertSingleLabel(110, "colFrigorie"));
            queryList.Add(InsertSingleLabel(110, "colVolRaff"));
            queryList.Add(InsertSingleLabel(110, "colVolImp1"));
            queryList.Add(InsertSingleLabel(110, "colVolImp2"));
            queryList.Add(InsertSingleLabel(110, "colCalorieMemoryDay"));
            queryList.Add(InsertSingleLabel(110, "colErrDate"));
            queryList.Add(InsertSingleLabel(110, "colBattVolt"));

            // "colCal" 1 to 12 and "colFri" 1 to 12 are twelve-entry runs. The "colImp1Hist" and
            // "colImp2Hist" runs stop at 6.
            queryList.Add(InsertSingleLabel(110, "colCal1"));
            queryList.Add(InsertSingleLabel(110, "colCal2"));
            queryList.Add(InsertSingleLabel(110, "colCal3"));
            queryList.Add(InsertSingleLabel(110, "colCal4"));
            queryList.Add(InsertSingleLabel(110, "colCal5"));
            queryList.Add(InsertSingleLabel(110, "colCal6"));
            queryList.Add(InsertSingleLabel(110, "colCal7"));
            queryList.Add(InsertSingleLabel(110, "colCal8"));
            queryList.Add(InsertSingleLabel(110, "colCal9"));
            queryList.Add(InsertSingleLabel(110, "colCal10"));
            queryList.Add(InsertSingleLabel(110, "colCal11"));
            queryList.Add(InsertSingleLabel(110, "colCal12"));

            queryList.Add(InsertSingleLabel(110, "colFri1"));
            queryList.Add(InsertSingleLabel(110, "colFri2"));
            queryList.Add(InsertSingleLabel(110, "colFri3"));
            queryList.Add(InsertSingleLabel(110, "colFri4"));
            queryList.Add(InsertSingleLabel(110, "colFri5"));
            queryList.Add(InsertSingleLabel(110, "colFri6"));
            queryList.Add(InsertSingleLabel(110, "colFri7"));
            queryList.Add(InsertSingleLabel(110, "colFri8"));
            queryList.Add(InsertSingleLabel(110, "colFri9"));
            queryList.Add(InsertSingleLabel(110, "colFri10"));
            queryList.Add(InsertSingleLabel(110, "colFri11"));
            queryList.Add(InsertSingleLabel(110, "colFri12"));

            queryList.Add(InsertSingleLabel(110, "colImp1Hist1"));
            queryList.Add(InsertSingleLabel(110, "colImp1Hist2"));
            queryList.Add(InsertSingleLabel(110, "colImp1Hist3"));
            queryList.Add(InsertSingleLabel(110, "colImp1Hist4"));
            queryList.Add(InsertSingleLabel(110, "colImp1Hist5"));
            queryList.Add(InsertSingleLabel(110, "colImp1Hist6"));
            queryList.Add(InsertSingleLabel(110, "colImp2Hist1"));
            queryList.Add(InsertSingleLabel(110, "colImp2Hist2"));
            queryList.Add(InsertSingleLabel(110, "colImp2Hist3"));
            queryList.Add(InsertSingleLabel(110, "colImp2Hist4"));
            queryList.Add(InsertSingleLabel(110, "colImp2Hist5"));
            queryList.Add(InsertSingleLabel(110, "colImp2Hist6"));

            // The hydroSonis error keys start at bit 2 and end at bit 7. No key is seeded for bits
            // 0 and 1.
            queryList.Add(InsertSingleLabel(110, "hydroSonis_bit2Error"));
            queryList.Add(InsertSingleLabel(110, "hydroSonis_bit3Error"));
            queryList.Add(InsertSingleLabel(110, "hydroSonis_bit4Error"));
            queryList.Add(InsertSingleLabel(110, "hydroSonis_bit5Error"));
            queryList.Add(InsertSingleLabel(110, "hydroSonis_bit6Error"));
            queryList.Add(InsertSingleLabel(110, "hydroSonis_bit7Error"));
            // heatFrodeMagnText shares its stem with waterFrodeMagnText under 3, but the two have
            // different numbers and different strings.
            queryList.Add(InsertSingleLabel(110, "heatFrodeMagnText"));

            // This range-phrase set starts with "langOnlyMonday", whereas the main form's set
            // under 3 starts with "langOnlyMod". The two names are different keys.
            queryList.Add(InsertSingleLabel(110, "langOnlyMonday"));
            queryList.Add(InsertSingleLabel(110, "langFromMonToTue"));
            queryList.Add(InsertSingleLabel(110, "langFromMonToWed"));
            queryList.Add(InsertSingleLabel(110, "langFromMonToThu"));
            queryList.Add(InsertSingleLabel(110, "langFromMonToFri"));
            queryList.Add(InsertSingleLabel(110, "langFromMonToSat"));
            queryList.Add(InsertSingleLabel(110, "langEveryday"));

            // waitConf has no col or lang prefix and is passed only under 110.
            queryList.Add(InsertSingleLabel(110, "waitConf"));
            
            // colFrigorieMemoryDay is written after waitConf, well apart from colCalorieMemoryDay
            // above, and the list keeps it at this later position.
            queryList.Add(InsertSingleLabel(110, "colFrigorieMemoryDay"));

            // ManageHeatCostAllocColumn
            queryList.Add(InsertSingleLabel(111, "ManageHeatCostAllocColumn"));
            // Number 111 is the form for choosing heat cost allocator columns.
            queryList.Add(InsertSingleLabel(111, "btnSave"));
            queryList.Add(InsertSingleLabel(111, "btnCancel"));
            // HeatCostAllocator_UpdateError is the only message in group 111. Its prefix spells
            // HeatCostAllocator, which differs from HeatCostAlloc in the group's first key.
            queryList.Add(InsertSingleLabel(111, "HeatCostAllocator_UpdateError"));

            // License
            queryList.Add(InsertSingleLabel(112, "LicenseForm"));
            // Number 112 is the license form. It holds activation, demo-version, contact request
            // and purchase-channel keys.
            queryList.Add(InsertSingleLabel(112, "lyGroupKey"));
            // lyGroupKey and lyGroupID are followed by lyKey, btnActive and lyID, in that order.
            // lyKey differs from the numbered lyKey1 to lyKey5 under 104.
            queryList.Add(InsertSingleLabel(112, "lyGroupID"));
            queryList.Add(InsertSingleLabel(112, "lyKey"));
            queryList.Add(InsertSingleLabel(112, "btnActive"));
            queryList.Add(InsertSingleLabel(112, "lyID"));
            queryList.Add(InsertSingleLabel(112, "lblText"));
            // lblDemoVers1 and lblDemoVers2 are two numbered texts. lblText just above is the same
            // key that is passed under 113.
            queryList.Add(InsertSingleLabel(112, "lblDemoVers1"));
            queryList.Add(InsertSingleLabel(112, "lblDemoVers2"));
            queryList.Add(InsertSingleLabel(112, "btnContinue"));
            // LicenseForm_PwdError and the later LicenseForm_FieldError are the two validation
            // messages. Their prefix matches the group's first key, LicenseForm.
            queryList.Add(InsertSingleLabel(112, "LicenseForm_PwdError"));
            queryList.Add(InsertSingleLabel(112, "lyName"));
            queryList.Add(InsertSingleLabel(112, "lySurname"));
            // The contact captions lyName, lySurname, lyCompany, lyCountry and lyTelNumber come
            // before btnSend. lyName and lySurname are the same keys that are passed under other
            // numbers.
            queryList.Add(InsertSingleLabel(112, "lyCompany"));
            queryList.Add(InsertSingleLabel(112, "lyCountry"));
            queryList.Add(InsertSingleLabel(112, "lyTelNumber"));
            queryList.Add(InsertSingleLabel(112, "btnSend"));
            queryList.Add(InsertSingleLabel(112, "LicenseForm_FieldError"));
            // The email text comes in three keys, LicenseForm_EmailSubject,
            // LicenseForm_EmailBodyPref and LicenseForm_EmailBodySuff, plus
            // LicenseForm_EmailSendError. Pref and Suff are separate entries, so each part is
            // seeded on its own.
            queryList.Add(InsertSingleLabel(112, "LicenseForm_EmailSubject"));
            queryList.Add(InsertSingleLabel(112, "LicenseForm_EmailBodyPref"));
            queryList.Add(InsertSingleLabel(112, "LicenseForm_EmailBodySuff"));
            queryList.Add(InsertSingleLabel(112, "LicenseForm_EmailSendError"));
            // btnCopy is passed only under 112.
            queryList.Add(InsertSingleLabel(112, "btnCopy"));

            // lyAcquisto, lyRivenditore and the two rgAcquisto options are the last four entries
            // for 112, which has twenty-seven entries in all.
            queryList.Add(InsertSingleLabel(112, "lyAcquisto"));
            queryList.Add(InsertSingleLabel(112, "lyRivenditore"));
            queryList.Add(InsertSingleLabel(112, "rgAcquisto1"));
            queryList.Add(InsertSingleLabel(112, "rgAcquisto2"));

            // CleanBufferForm
            queryList.Add(InsertSingleLabel(113, "CleanBufferForm"));
            // Number 113 is the buffer-cleaning form, with a three-option radio group.
            queryList.Add(InsertSingleLabel(113, "lblText"));
            // rgOption1 to rgOption3 are numbered from 1 with no gap, and btnClean closes this
            // group of six entries.
            queryList.Add(InsertSingleLabel(113, "rgOption1"));
            queryList.Add(InsertSingleLabel(113, "rgOption2"));
            queryList.Add(InsertSingleLabel(113, "rgOption3"));
            queryList.Add(InsertSingleLabel(113, "btnClean"));


            // ShowIrDAMoreInfo
            queryList.Add(InsertSingleLabel(114, "ShowIrDAMoreInfo"));
            // Number 114 is the IrDA detail form. Besides its title, it has only a save button.
            queryList.Add(InsertSingleLabel(114, "btnSave"));

            // ModuleConfigSave
            queryList.Add(InsertSingleLabel(115, "ModuleConfigSave"));
            // Number 115 is the module configuration save form. Its three error keys cover an
            // empty name, a name that already exists and a failed save.
            queryList.Add(InsertSingleLabel(115, "lySaveModuleConfig"));
            // btnSave and btnCancel come between lySaveModuleConfig and the three
            // ModuleConfigSave_ errors.
            queryList.Add(InsertSingleLabel(115, "btnSave"));
            queryList.Add(InsertSingleLabel(115, "btnCancel"));
            queryList.Add(InsertSingleLabel(115, "ModuleConfigSave_EmptyNameError"));
            queryList.Add(InsertSingleLabel(115, "ModuleConfigSave_AlreadyExistNameError"));
            queryList.Add(InsertSingleLabel(115, "ModuleConfigSave_SaveError"));

            // ModuleConfigLoad
            queryList.Add(InsertSingleLabel(116, "ModuleConfigLoad"));
            // Number 116 is the module configuration load form.
            queryList.Add(InsertSingleLabel(116, "lyListOfConfig"));
            queryList.Add(InsertSingleLabel(116, "btnCancel"));
            queryList.Add(InsertSingleLabel(116, "btnLoad"));
            queryList.Add(InsertSingleLabel(116, "lySerial"));
            // ModuleConfigLoad_Title2 is the only ModuleConfigLoad_ key under 116, since
            // ModuleConfigLoad_NoConfig is passed with 14. lyPwd closes the group.
            queryList.Add(InsertSingleLabel(116, "ModuleConfigLoad_Title2"));
            queryList.Add(InsertSingleLabel(116, "lyPwd"));

            // elenco KC passiva
            queryList.Add(InsertSingleLabel(117, "btnLoad"));
            // Number 117 is the KC list form. Its first key is its load button, which comes before
            // the form-title key in this group.
            queryList.Add(InsertSingleLabel(117, "KCListForm"));
            // colID differs from the colIDDevice key that the other column groups use. colName
            // here is the same key as in the reading groups, passed again with 117.
            queryList.Add(InsertSingleLabel(117, "colID"));
            queryList.Add(InsertSingleLabel(117, "colName"));
            queryList.Add(InsertSingleLabel(117, "colSpacing"));
            // The five colKc_ keys combine V1, V2 or Remote with a trailing 66 or 75. V1 has only
            // a 66 key, so the set is not a full grid of three by two.
            queryList.Add(InsertSingleLabel(117, "colKc_V1_66"));
            queryList.Add(InsertSingleLabel(117, "colKc_V2_66"));
            queryList.Add(InsertSingleLabel(117, "colKc_V2_75"));
            queryList.Add(InsertSingleLabel(117, "colKc_Remote_66"));
            queryList.Add(InsertSingleLabel(117, "colKc_Remote_75"));
            queryList.Add(InsertSingleLabel(117, "colImage"));
            // lyGrid is passed under 117 and 201.
            queryList.Add(InsertSingleLabel(117, "lyGrid"));

            // calcola KQ per impianto ibrido
            queryList.Add(InsertSingleLabel(118, "KQCalcForm"));
            // Number 118 is the KQ calculation form.
            queryList.Add(InsertSingleLabel(118, "lyPower"));
            // lyPower, lyPowerRif and lyFactor are passed only under 118, and lyFactor is written
            // after the buttons.
            queryList.Add(InsertSingleLabel(118, "lyPowerRif"));
            queryList.Add(InsertSingleLabel(118, "btnSave"));
            queryList.Add(InsertSingleLabel(118, "btnCancel"));
            queryList.Add(InsertSingleLabel(118, "lyFactor"));

            // forme import export
            queryList.Add(InsertSingleLabel(200, "lyModuleType"));
            // Numbers from 200 up belong to the import and export step forms. Number 200 is the
            // first import step, with a five-option module-type group.
            queryList.Add(InsertSingleLabel(200, "lyFilename"));
            // lyFilename and lySeparatore are passed under 200 and 210, the first import step and
            // the first export step.
            queryList.Add(InsertSingleLabel(200, "lySeparatore"));
            queryList.Add(InsertSingleLabel(200, "btnNext"));
            queryList.Add(InsertSingleLabel(200, "rgType1"));
            queryList.Add(InsertSingleLabel(200, "rgType2"));
            queryList.Add(InsertSingleLabel(200, "rgType3"));
            queryList.Add(InsertSingleLabel(200, "rgType4"));
            queryList.Add(InsertSingleLabel(200, "rgType5"));


            // Validation messages for the first import step: one each for a missing type, file or
            // separator.
            queryList.Add(InsertSingleLabel(200, "Import1Step_ErrorEmptyType"));
            // Import1Step_ErrorEmptyFile and Import1Step_ErrorEmptySeparatore share stems with
            // lyFilename and lySeparatore above. Group 210 has a similar pair under its own
            // Export1Step_ prefix.
            queryList.Add(InsertSingleLabel(200, "Import1Step_ErrorEmptyFile"));
            queryList.Add(InsertSingleLabel(200, "Import1Step_ErrorEmptySeparatore"));

            // Number 201 is the second import step, where file columns are mapped to fields. It
            // uses "lyCAP" for the postal code field.
            queryList.Add(InsertSingleLabel(201, "lyID"));
            // Apart from lyCAP, these ten field keys are the same strings as the field keys under
            // 103.
            queryList.Add(InsertSingleLabel(201, "lyModulo"));
            queryList.Add(InsertSingleLabel(201, "lyContatore"));
            queryList.Add(InsertSingleLabel(201, "lySurname"));
            queryList.Add(InsertSingleLabel(201, "lyName"));
            queryList.Add(InsertSingleLabel(201, "lyAddress"));
            queryList.Add(InsertSingleLabel(201, "lyNumber"));
            queryList.Add(InsertSingleLabel(201, "lyCity"));
            queryList.Add(InsertSingleLabel(201, "lyCAP"));
            queryList.Add(InsertSingleLabel(201, "lyNote"));
            // btnNext and btnBack are the step buttons. btnBack is passed only under 201, while
            // btnNext also appears under 200, 210 and 211.
            queryList.Add(InsertSingleLabel(201, "btnNext"));
            queryList.Add(InsertSingleLabel(201, "btnBack"));
            queryList.Add(InsertSingleLabel(201, "lyGrid"));

            // Import2Step_ErrorSerialColumn and Import2Step_ErrorParsing are the two outcome keys
            // for 201.
            queryList.Add(InsertSingleLabel(201, "Import2Step_ErrorSerialColumn"));
            queryList.Add(InsertSingleLabel(201, "Import2Step_ErrorParsing"));


            // Number 210 is the first export step.
            queryList.Add(InsertSingleLabel(210, "btnNext"));
            // ckWithKey is passed only under 210.
            queryList.Add(InsertSingleLabel(210, "ckWithKey"));
            queryList.Add(InsertSingleLabel(210, "lyFilename"));
            queryList.Add(InsertSingleLabel(210, "lySeparatore"));

            queryList.Add(InsertSingleLabel(210, "Export1Step_ErrorEmptyFile"));
            queryList.Add(InsertSingleLabel(210, "Export1Step_ErrorEmptySeparatore"));
            // Export1Step_ErrorEmptyFileType has no type radio keys beside it in group 210, unlike
            // group 200, which passes rgType1 to rgType5.
            queryList.Add(InsertSingleLabel(210, "Export1Step_ErrorEmptyFileType"));

            // forme gestione configurazione
            queryList.Add(InsertSingleLabel(211, "btnNext"));
            // Group 211 has twelve entries, and its message keys use the Export2Step_ prefix.
            queryList.Add(InsertSingleLabel(211, "btnLoadConfig"));
            queryList.Add(InsertSingleLabel(211, "btnSaveConfig"));
            queryList.Add(InsertSingleLabel(211, "lyGrpManageConfig"));
            queryList.Add(InsertSingleLabel(211, "lyLoadConfig"));
            queryList.Add(InsertSingleLabel(211, "lySaveConfig"));
            // Four Export2Step_ error keys and two Ok keys cover saving and loading a
            // configuration. ErrorLoadConfig and ErrorEmptyLoadConfig are separate entries.
            queryList.Add(InsertSingleLabel(211, "Export2Step_ErrorEmptyConfigName"));

            queryList.Add(InsertSingleLabel(211, "Export2Step_ErrorSaveConfig"));
            queryList.Add(InsertSingleLabel(211, "Export2Step_ErrorLoadConfig"));
            queryList.Add(InsertSingleLabel(211, "Export2Step_ErrorEmptyLoadConfig"));
            queryList.Add(InsertSingleLabel(211, "Export2Step_OkLoadConfig"));

            // Export2Step_OkSaveConfig is the last entry for 211, written after OkLoadConfig.
            queryList.Add(InsertSingleLabel(211, "Export2Step_OkSaveConfig"));

            // NewImplant form
            queryList.Add(InsertSingleLabel(212, "NewImplant_SelectTextForm"));
            // Number 212 is the new-installation form. Its title and field keys carry the
            // "NewImplant_" prefix, so they differ from screen 102's keys.
            queryList.Add(InsertSingleLabel(212, "NewImplant_lyTextElement"));

            // NewImplantError has no underscore after NewImplant, unlike NewImplant_SelectTextForm
            // and NewImplant_lyTextElement, so it does not share their prefix.
            queryList.Add(InsertSingleLabel(212, "NewImplantError"));

            queryList.Add(InsertSingleLabel(212, "btnOk"));
            queryList.Add(InsertSingleLabel(212, "btnCancel"));

            // RenameImplant form
            queryList.Add(InsertSingleLabel(213, "RenameImplant_SelectTextForm"));
            // Number 213 is the rename-installation form. Its layout matches 212, with the
            // "RenameImplant_" prefix.
            queryList.Add(InsertSingleLabel(213, "RenameImplant_lyTextElement"));

            // RenameImplantError follows the same pattern as NewImplantError, with no underscore
            // after the stem.
            queryList.Add(InsertSingleLabel(213, "RenameImplantError"));

            queryList.Add(InsertSingleLabel(213, "btnOk"));
            queryList.Add(InsertSingleLabel(213, "btnCancel"));

            // SelectNodeForm
            queryList.Add(InsertSingleLabel(214, "SelectNodeForm"));
            // Number 214 is the node selection form. It reuses "treeColLabel" from screen 13 under
            // its own number.
            queryList.Add(InsertSingleLabel(214, "btnOk"));
            queryList.Add(InsertSingleLabel(214, "btnCancel"));
            queryList.Add(InsertSingleLabel(214, "treeColLabel"));
            queryList.Add(InsertSingleLabel(214, "lyTreeList"));
            // SelectNodeForm_ErrorInvalidNode, SelectNodeForm_ErrorSameNode and
            // SelectNodeForm_Error are three distinct messages, and the shortest one is its own
            // entry.
            queryList.Add(InsertSingleLabel(214, "SelectNodeForm_ErrorInvalidNode"));
            queryList.Add(InsertSingleLabel(214, "SelectNodeForm_ErrorSameNode"));
            queryList.Add(InsertSingleLabel(214, "SelectNodeForm_Error"));


            // delete module
            queryList.Add(InsertSingleLabel(215, "dialogTitleDeleteModule"));
            // Number 215 is the module deletion dialog. "textMessageExportFile" is seeded here as
            // well as under screen 3, as a separate entry.
            queryList.Add(InsertSingleLabel(215, "textMessageExportFile"));

            // The caller receives the complete list. Its length equals the number of calls above,
            // with every repeated key counted each time it appears.
            return queryList;
        }
    }
}
