/*
 * Builds the water-meter configuration panel, a WinForms UserControl made of DevExpress layout
 * groups and editors, and sets it up in one of two modes chosen by the isOther constructor
 * argument. In the normal mode the panel registers itself with the main form's connectUC, selects
 * the TX1_1 device type and the water medium, and builds two image collections before calling
 * setCounterType. In the isOther mode it skips that registration, hides the configuration group
 * and the device-type choice, fixes the device type to TXE and the medium to the second rgMedium
 * item, locks the rgLitres choice and recolours the groups. When MyConstant.isCybenia is set,
 * device-type items are removed and two QMax entries are replaced. Because of those removals,
 * device types are found by value rather than by position. Both modes end by filling the month and
 * day checkbox arrays and switching the four battery progress bars to the flat style.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using TorraRel.uc.main;
using TorraRel.utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TorraRel.uc.config {
    public partial class ConfigUC_Water : UserControl {

        #region define generiche
        /// <summary>
        /// Public short set to 15 at declaration; the constructor does not change it, so every
        /// instance starts with this value.
        /// </summary>
        public short ucform_id = 15;
        private const string Conf_COMBO = "COMBO";
        private const string Conf_COMBO_RADIO = "CRADIO";
        private const string Conf_COMBO_LORA = "CLORA";

        /// <summary>
        /// Replacement texts for cbQMax. The constructor writes them over the fifth and sixth items
        /// (indexes 4 and 5), and only when MyConstant.isCybenia is set and isOther is false.
        /// </summary>
        private String qmaxCybenia3125 = "3,125 - GE552Y124-126(3/4'')";
        private String qmaxCybenia5 = "5 - GE552Y125-127 (1'')";
        /// <summary>
        /// These are item values of rgDeviceType_Water, not positions. Look them up with
        /// GetItemIndexByValue, because on Cybenia builds some items are removed.
        /// </summary>
        private const short rgValueTX1_1 = 10;
        private const short rgValueTX2_1 = 11;
        private const short rgValueTXE = 12;
        private const short rgValueIWM_TX3 = 13;
        private const short rgValueHYDRODIGIT = 14;

        /// <summary>
        /// Unlike the rgValue constants, these are positions in rgMedium's item list and are used
        /// directly as indexes. For example, Items[selectedIndexMediumWater] is the third item and
        /// Items[selectedIndexMediumHeat] is the first. Removing or reordering rgMedium items would
        /// make these constants point at the wrong entry.
        /// </summary>
        private const short selectedIndexMediumHeat = 0;
        private const short selectedIndexMediumElec = 1;
        private const short selectedIndexMediumWater = 2;
        private const short selectedIndexMediumGas = 3;

        private const short selectedIndexMedium_IWMTX3_Water = 0;
        private const short selectedIndexMedium_IWMTX3_HotWater = 1;

        private const short selectedIndexMedium_IWMTX11_Water = 0;
        private const short selectedIndexMedium_IWMTX11_HotWater = 1;

        /// <summary>
        /// Positions in rgLitres. Both constructor branches select selectedIndexK_1, the first
        /// item. Only the isOther branch also disables the group, so the choice stays there.
        /// </summary>
        private const short selectedIndexK_1 = 0;
        private const short selectedIndexK_10 = 1;
        private const short selectedIndexK_100 = 2;

        /// <summary>
        /// Both tables are 5 rows by 3 columns. Every cell starts as an empty string rather than
        /// null, so a cell can be read before it is written without a null check. Any index outside
        /// rows 0 to 4 and columns 0 to 2 throws IndexOutOfRangeException.
        /// </summary>
        private String[,] saveTempConfigData = { { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" } };
        private String[,] saveTempConfigConsumo = { { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }};
        #endregion

        #region define comp grafiche
        /// <summary>
        /// Null until the end of the constructor, which fills them in calendar order. months[0] is
        /// January, so a 1-based month m maps to months[m - 1]; for example, month 8 is months[7],
        /// which is ckAgu.
        /// </summary>
        private CheckEdit[] months;
        private CheckEdit[] days;

        #endregion

        #region define lang
        /// <summary>
        /// Language-dependent unit-of-measure texts. None of them is assigned in the constructor
        /// body, which calls LoadLanguage before any mode-specific setup.
        /// </summary>
        private String lblUMLiters;
        private String lblUMUSGallon;
        private String lblUMkWh;
        private String lblUMJoule;
        private String lblUMkJ;
        private String lblUMkCal;
        private String lblUMBTU;
        private String lblUMdakWh;
        private String lblUMhkWh;

        private String lblKIndex1;
        private String lblKIndex2;
        private String lblKIndex3;

		/// <summary>
		/// Both collections are created only in the normal (not isOther) branch of the constructor,
		/// so in isOther mode they stay null. Each receives seven images in the same order, so an
		/// image index means the same picture in both.
		/// </summary>
		private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.Utils.ImageCollection imageCollectionSmall;

        /// <summary>
        /// Seven counter-type texts, the same count as the images added to each image collection.
        /// </summary>
        private String lblCounterType1 ;
        private String lblCounterType2 ;
        private String lblCounterType3 ;
        private String lblCounterType4 ;
        private String lblCounterType5;
        private String lblCounterType6 ;
        private String lblCounterType7 ;
        #endregion 

        #region define password e buttons
        /// <summary>
        /// Overwritten by the constructor argument; its value records which of the two setup
        /// branches ran.
        /// </summary>
        private Boolean isOther = false;
        public bool blocca = false;
        #endregion

        #region define semplici
        /// <summary>
        /// Set only when a MainForm is passed and isOther is false. Otherwise it stays null, so
        /// code that uses it must allow for a panel built in isOther mode or without a main form.
        /// </summary>
        private TorraRel.uc.main.ConnectUC c;
        private MainForm mf;
        private String errconf;
        private string pwderr;
        private String selporta;
        private String opriuscita;
        private string serial;
        private string pwd;
        private string pwdtouse;
        private bool wait;
        private bool pwdok;
        private string emptypwd = "00000000";
        private int sequenzaAK;
        private string key;
        private List<Tuple<int, string>> listMesi;
        private Tuple<int, string> mese;
        private bool isLoadingDB = false;
        private int monthtoget;
        private bool isBtnJoin = false;
        private bool btnLoraKey = false;
        private long minvertocrypt = 0x286255A0;
        private int skeytoket;
        private int nwkStoget;
        private int appkeytoget;
        private int appeuitoget;
        private int deveuitoget;
        private string appskey;
        private string nwkskey;
        private string appkey;
        private string appeui;
        private string deveui;
        private string val1;
        private string val2;
        private string flusso;
        private string flusso_inverso;
        private string medium;
        private string alarms;
        private bool isBtnBlocca;
        private bool isBtnSblocca;
        private bool isBtnReset;
        private Thread controlloTimeout;
        /// <summary>
        /// Holds DateTime.MinValue until something assigns it, so an elapsed-time check made before
        /// the first assignment measures from that minimum.
        /// </summary>
        private DateTime lastreceved;
        private bool continue_control;
        private int radio1b3 = 0;
        private int radio1b2 = 0;
        private bool setpwd0;
        private long fwver;
        private bool loraon = true;
        private bool adron = true;
        private bool dutycicle = false;
        private bool euiUtente = true;
        private bool retePubblica = true;
        private bool isOTAA = true;
        private int tipoopcombo;
        private const int lettWBUS = 1;
        private const int lettLORA = 2;
        private const int confWMB = 3;
        private const int confLora = 4;
        private bool overwriteType = false;
        private bool accalda = false;
        private bool dn20 = false;
        private bool b5 = false;
        private bool b6 = false;
        private bool radioon = false;
        private bool sendbt = false;
        private bool sendinvflx = false;
        private bool sendallmdata = false;
        private bool senddataper = false;
        private bool senddataburst = false;
        private bool sendmemo1 = false;
        private bool sendmemo2 = false;
        private bool tempLora;
        private int num = 0;
        private int selTrxLora;
        private bool overwrite;
        private DateTime day1;
        private DateTime day2;
        /// <summary>
        /// Being static, one value is shared by every ConfigUC_Water instance, including the
        /// isOther ones. A write from any panel is seen by all of them.
        /// </summary>
        public static int waitsend;
        #endregion

        #region controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Its item values are the rgValue constants. Item positions depend on which items the
        /// constructor removed, so they differ between builds with and without
        /// MyConstant.isCybenia.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgDeviceType_Water;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyDeviceType;
        private DevExpress.XtraEditors.CheckEdit ckUpdateDate;
        private DevExpress.XtraEditors.CheckEdit ckDeleteAllarm;
        private DevExpress.XtraEditors.CheckEdit ckCryptData;
        private DevExpress.XtraEditors.CheckEdit ckHistory;
        private DevExpress.XtraEditors.CheckEdit ckHourInterval;
        private DevExpress.XtraEditors.ComboBoxEdit cbFromHour;
        private DevExpress.XtraEditors.ComboBoxEdit cbToHour;
        private DevExpress.XtraEditors.CheckEdit ckMonthInterval;
        private DevExpress.XtraEditors.CheckEdit ckMon;
        private DevExpress.XtraEditors.CheckEdit ckTue;
        private DevExpress.XtraEditors.CheckEdit ckWed;
        private DevExpress.XtraEditors.CheckEdit ckThu;
        private DevExpress.XtraEditors.CheckEdit ckFri;
        private DevExpress.XtraEditors.CheckEdit ckSat;
        private DevExpress.XtraEditors.CheckEdit ckSun;
        private DevExpress.XtraEditors.CheckEdit ckJan;
        private DevExpress.XtraEditors.CheckEdit ckFeb;
        private DevExpress.XtraEditors.CheckEdit ckMar;
        private DevExpress.XtraEditors.CheckEdit ckApr;
        private DevExpress.XtraEditors.CheckEdit ckMay;
        private DevExpress.XtraEditors.CheckEdit ckJun;
        private DevExpress.XtraEditors.CheckEdit ckJul;
        private DevExpress.XtraEditors.CheckEdit ckAgu;
        private DevExpress.XtraEditors.CheckEdit ckSep;
        private DevExpress.XtraEditors.CheckEdit ckOct;
        private DevExpress.XtraEditors.CheckEdit ckNov;
        private DevExpress.XtraEditors.CheckEdit ckDec;
        private DevExpress.XtraEditors.CheckEdit ckTransInterval;
        private System.Windows.Forms.NumericUpDown nuInterval;
        private System.Windows.Forms.NumericUpDown nuHistory;
        private DevExpress.XtraEditors.ComboBoxEdit cbAlarmInvFlow;
        private DevExpress.XtraEditors.ComboBoxEdit cbAlarmWaterLoss;
        private DevExpress.XtraEditors.CheckEdit ckDeleteInvFlow;
        private DevExpress.XtraEditors.CheckEdit ckDeleteRead;
        private DevExpress.XtraEditors.CheckEdit ckBattery;
        private DevExpress.XtraEditors.CheckEdit ckTotInvFlow;
        private DevExpress.XtraEditors.CheckEdit ckSendDateHour;
        private DevExpress.XtraEditors.ComboBoxEdit cbQMax;
        private DevExpress.XtraEditors.ComboBoxEdit cbUM;
        private DevExpress.XtraEditors.RadioGroup rgLitres;
        private DevExpress.XtraEditors.RadioGroup rgMedium;
        private DevExpress.XtraEditors.RadioGroup rgConfigType;
        private DevExpress.XtraLayout.LayoutControlItem lyConfigType;
        private DevExpress.XtraLayout.LayoutControlItem lyIntervalUM;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpQMax;
        private DevExpress.XtraLayout.LayoutControlItem lyQMax;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem lyFromHour;
        private DevExpress.XtraLayout.LayoutControlItem lyToHour;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpDays;
        private DevExpress.XtraLayout.LayoutControlItem lyMon;
        private DevExpress.XtraLayout.LayoutControlItem lyWed;
        private DevExpress.XtraLayout.LayoutControlItem lyThu;
        private DevExpress.XtraLayout.LayoutControlItem lyFri;
        private DevExpress.XtraLayout.LayoutControlItem lySat;
        private DevExpress.XtraLayout.LayoutControlItem lySun;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpMonths;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lyHistory;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpMoreData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem lyTotInvFlow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpDeleteData;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpDateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpAllarm;
        private DevExpress.XtraLayout.LayoutControlItem lyAllarmWaterLoss;
        private DevExpress.XtraLayout.LayoutControlItem lyAllarmInvFlow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpTXE;
        private DevExpress.XtraLayout.LayoutControlItem lyUM;
        private DevExpress.XtraLayout.LayoutControlItem lyLiters;
        private DevExpress.XtraLayout.LayoutControlItem lyMedium;
        private DevExpress.XtraEditors.LabelControl lblIntervalUM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpCrypt;
        private DevExpress.XtraEditors.SimpleButton btnManageCrypt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit ckFrodeAllarm;
        private DevExpress.XtraLayout.LayoutControlItem lyFrodeAllarm;
        private DevExpress.XtraLayout.LayoutControlItem lyTue;
        private DevExpress.XtraEditors.CheckEdit ckWeekend;
        private DevExpress.XtraLayout.LayoutControlItem lyWeekend;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpWeekDay;
        private DevExpress.XtraEditors.ProgressBarControl pbBattery;
        private DevExpress.XtraEditors.LabelControl lblBatteryValue;
        private DevExpress.XtraEditors.LabelControl lblBattery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem lyDeleteInvFlow;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpIWM_TX3;
        private DevExpress.XtraEditors.ComboBoxEdit cbKIndex;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbCounterType;
        private DevExpress.XtraLayout.LayoutControlItem lyCounterType;
        private DevExpress.XtraLayout.LayoutControlItem lyKIndex;
        /// <summary>
        /// btnBlocca and btnSblocca, unlike the other controls here, are public, so code outside
        /// this class can reach and change them.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnBlocca;
        private DevExpress.XtraEditors.TextEdit txtPwdFTM;
        private DevExpress.XtraLayout.LayoutControlItem lyTxtPwdFTM;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnBlocca;
        public DevExpress.XtraEditors.SimpleButton btnSblocca;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnSblocca;
        private DevExpress.XtraEditors.RadioGroup rgMediumWater;
        private DevExpress.XtraLayout.LayoutControlGroup lyConfig;
        private DevExpress.XtraLayout.LayoutControlItem lyGBMediumWater;
        private DevExpress.XtraEditors.TextEdit txtPwdIR;
        private DevExpress.XtraEditors.SimpleButton btnSbloccaIR;
        private DevExpress.XtraEditors.SimpleButton btnBloccaIR;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpPwdIR;
        private DevExpress.XtraLayout.LayoutControlItem lyTxtPwdIr;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnSbloccaIR;
        private DevExpress.XtraLayout.LayoutControlItem lyBtnBloccaIR;
        private DevExpress.XtraEditors.CheckEdit ckAggDataOra;
        private DevExpress.XtraLayout.LayoutControlGroup lyDataOra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnConfigura;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpConfigura;
        private DevExpress.XtraLayout.LayoutControlItem lybtnConfig;
        private DevExpress.XtraEditors.CheckEdit ckRadioONTest;
        private DevExpress.XtraEditors.TextEdit txtMsWait;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpImpConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit ckResetAllarmi;
        private DevExpress.XtraLayout.LayoutControlGroup lyCkResetAllarmi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnResetAllarmi;
        private DevExpress.XtraLayout.LayoutControlItem lybtnReset;
        private DevExpress.XtraEditors.RadioGroup rgHidridigitType;
        private DevExpress.XtraLayout.LayoutControlItem lyHidridigitType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpFlussoInverso;
        private DevExpress.XtraLayout.LayoutControlItem lyValue1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit ckUpdateValue;
        private System.Windows.Forms.NumericUpDown nuValue;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpUpdateValue;
        private DevExpress.XtraLayout.LayoutControlItem lyckUpdateValue;
        private DevExpress.XtraLayout.LayoutControlItem lyValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.RadioGroup rgComboType;
        private DevExpress.XtraLayout.LayoutControlItem lyComboType;
        private DevExpress.XtraEditors.SimpleButton btnLeggi;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpLeggi;
        private DevExpress.XtraLayout.LayoutControlItem lybtnConfig1;
        private DevExpress.XtraEditors.CheckEdit ckRadioOn;
        private DevExpress.XtraLayout.LayoutControlGroup lyRadioOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.CheckEdit ckLoraOn;
        private DevExpress.XtraLayout.LayoutControlGroup lyLoraOn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.RadioGroup rgTypeLora;
        private DevExpress.XtraLayout.LayoutControlGroup lyTypeLora;
        private DevExpress.XtraLayout.LayoutControlItem lyrgTypeLora;
        private DevExpress.XtraEditors.TextEdit txtDevAdd;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpOTAAKey;
        private DevExpress.XtraEditors.TextEdit txtAppSKey;
        private DevExpress.XtraEditors.TextEdit txtNwkSKey;
        private DevExpress.XtraEditors.TextEdit txtAppKey;
        private DevExpress.XtraEditors.TextEdit txtAppEui;
        private DevExpress.XtraEditors.TextEdit txtDevEui;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpABPKey;
        private DevExpress.XtraLayout.LayoutControlItem lyAppKey;
        private DevExpress.XtraLayout.LayoutControlItem lyAppEui;
        private DevExpress.XtraLayout.LayoutControlItem lyDevEui;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpTrxFrz;
        private DevExpress.XtraEditors.CheckEdit ckTemp;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpTemp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SimpleButton btnJoin;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpJoin;
        private DevExpress.XtraLayout.LayoutControlItem lybtnConfig2;
        private DevExpress.XtraEditors.ComboBoxEdit cbLoraTrx;
        private DevExpress.XtraLayout.LayoutControlItem lyLoraTrx;
        private DevExpress.XtraLayout.LayoutControlItem lyTxtDevAdd;
        private DevExpress.XtraLayout.LayoutControlItem lyAppSKey;
        private DevExpress.XtraLayout.LayoutControlItem lyNwkSKey;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnScriviKeyLora;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.LabelControl lblbattlora;
        private DevExpress.XtraEditors.LabelControl lblBattwmbus;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat1;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat2;
        private DevExpress.XtraEditors.LabelControl lblbattvallora;
        private DevExpress.XtraEditors.LabelControl lblbattvalwmbus;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat3;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ProgressBarControl pbbattlora;
        private DevExpress.XtraEditors.ProgressBarControl pbbattwmbus;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat5;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat6;
        private DevExpress.XtraEditors.ProgressBarControl pbBattComboVal;
        private DevExpress.XtraEditors.LabelControl lblBattValCombo;
        private DevExpress.XtraEditors.LabelControl lblBattCombo;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat7;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat8;
        private DevExpress.XtraLayout.LayoutControlItem lyComboBat9;
        #endregion

        #region load
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigUC_Water(Boolean isOther, MainForm mf) {
            // Set before InitializeComponent so the control paints through an off-screen buffer
            // from its first paint. This reduces flicker when the many layout groups are shown,
            // hidden or recoloured.
            DoubleBuffered = true;
            this.mf = mf;
            // Creates every designer control. All following steps read or change those controls,
            // so no such step may move above this call.
            InitializeComponent();

            // Makes the panel fill whatever container it is placed in.
            Dock = DockStyle.Fill;
            // Registration happens only in normal mode with a MainForm: the panel keeps
            // mf.connectUC in c and passes this instance to its setcnfWatUC. In isOther mode, or
            // when mf is null, c stays null.
            if (mf != null && !isOther) {
                c = mf.connectUC;
                c.setcnfWatUC(this);
            }
            // This removal is by position, not by value. It runs in both modes, before any device
            // type is selected. Afterwards every item that was at position 5 or later sits one
            // place lower.
            if (MyConstant.isCybenia) {
                rgDeviceType_Water.Properties.Items.RemoveAt(4);
            }
            // Called once, before either branch, so it runs ahead of setUM and setCounterType.
            LoadLanguage();
            if (isOther) {
                this.isOther = isOther;

                // In isOther mode the whole configuration group is hidden and the layout's top
                // padding is reduced to 3, with the other sides at 0.
                lyConfig.Visibility = LayoutVisibility.Never;
                layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
                // TXE is chosen by value, not by position, because the Cybenia removal above can
                // shift positions.
                rgDeviceType_Water.SelectedIndex = rgDeviceType_Water.Properties.Items.GetItemIndexByValue(rgValueTXE);
                lyDeviceType.Visibility = LayoutVisibility.Never;
                // The medium is fixed to the second rgMedium position. The first and third items
                // are disabled so they cannot be picked, while the fourth stays enabled. setUM is
                // called only after this selection is made.
                rgMedium.SelectedIndex = selectedIndexMediumElec;
                rgMedium.Properties.Items[selectedIndexMediumWater].Enabled = false;
                rgMedium.Properties.Items[selectedIndexMediumHeat].Enabled = false;
                setUM();
                // rgLitres is set to its first position and then disabled, so in this mode the
                // value cannot be changed from the UI.
                rgLitres.SelectedIndex = selectedIndexK_1;
                rgLitres.Enabled = false;
                
                // The config-type background and the title colour of each listed group take
                // MyConstant.otherColor, and the panel's own background takes otherColorLight.
                // Groups not listed here keep their designer colours.
                rgConfigType.BackColor = MyConstant.otherColor;
                lyGrpAllarm.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpCrypt.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpDateTime.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpDays.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpDeleteData.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpHistory.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpHours.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpInterval.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpMonths.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpMoreData.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpQMax.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpTXE.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpUpdateValue.AppearanceGroup.ForeColor = MyConstant.otherColor;
                lyGrpWeekDay.AppearanceGroup.ForeColor = MyConstant.otherColor;
               
                BackColor = MyConstant.otherColorLight;
            } else {
                this.isOther = false;
                // TX1_1 is chosen by value for the same reason. The Cybenia removals come after
                // this selection, and none of them removes TX1_1.
                rgDeviceType_Water.SelectedIndex = rgDeviceType_Water.Properties.Items.GetItemIndexByValue(rgValueTX1_1);
                // In normal mode the medium is fixed to the water position and its selector is
                // hidden, rather than left visible with items disabled as in isOther mode.
                rgMedium.SelectedIndex = selectedIndexMediumWater;
                lyMedium.Visibility = LayoutVisibility.Never;
                setUM();
                rgLitres.SelectedIndex = selectedIndexK_1;

                // Builds with MyConstant.isCybenia drop four more device types by value after
                // TX1_1 is selected. Each lookup is made just before its own removal, so positions
                // shifted by earlier removals cannot make a later one hit the wrong item.
                if (MyConstant.isCybenia) {
                    // Only the HYDRODIGIT removal sits in a try/catch with an empty handler. If it
                    // throws, the exception is discarded and the three removals below still run;
                    // those have no such handler.
                    try {
                        rgDeviceType_Water.Properties.Items.RemoveAt(rgDeviceType_Water.Properties.Items.GetItemIndexByValue(rgValueHYDRODIGIT));
                    } catch (Exception) {
                    }
                    rgDeviceType_Water.Properties.Items.RemoveAt(rgDeviceType_Water.Properties.Items.GetItemIndexByValue(rgValueIWM_TX3));
                    rgDeviceType_Water.Properties.Items.RemoveAt(rgDeviceType_Water.Properties.Items.GetItemIndexByValue(rgValueTXE));
                    rgDeviceType_Water.Properties.Items.RemoveAt(rgDeviceType_Water.Properties.Items.GetItemIndexByValue(rgValueTX2_1));
                   
                    // Positions 4 and 5 of cbQMax are overwritten in place. The item count and all
                    // other entries stay as the designer created them.
                    cbQMax.Properties.Items[4] = qmaxCybenia3125;
                    cbQMax.Properties.Items[5] = qmaxCybenia5;
                    // In WinForms a MaximumSize height of 0 means no height limit, so only the
                    // width is capped, at 160. The Size set next, 159 by 20, lies within that cap.
                    cbQMax.MaximumSize = new Size(160, 0);
                    cbQMax.Size = new Size(159, 20);
                }

                //DevExpress imagecollection creation - to have different images for each ComboBox item
                imageCollection = new DevExpress.Utils.ImageCollection();
                // ImageSize is set to 50 by 50 before any image is added. imageCollectionSmall
                // never gets an ImageSize set, so it keeps the collection's default.
                imageCollection.ImageSize = new Size(50, 50);
                imageCollection.Images.Add(Properties.Resources.gmdm_i_af);
                imageCollection.Images.Add(Properties.Resources.gmdm_i_ac);
                imageCollection.Images.Add(Properties.Resources.gmb_i);
                imageCollection.Images.Add(Properties.Resources.wdek_50_af);
                // The fourth and fifth images come from the same resource, as do the sixth and
                // seventh. So indexes 3 and 4 show one picture, and indexes 5 and 6 show another.
                imageCollection.Images.Add(Properties.Resources.wdek_50_af);
                imageCollection.Images.Add(Properties.Resources.wdek_50_ac);
                imageCollection.Images.Add(Properties.Resources.wdek_50_ac);

                imageCollectionSmall = new DevExpress.Utils.ImageCollection();
                imageCollectionSmall.Images.Add(Properties.Resources.gmdm_i_af);
                imageCollectionSmall.Images.Add(Properties.Resources.gmdm_i_ac);
                imageCollectionSmall.Images.Add(Properties.Resources.gmb_i);
                imageCollectionSmall.Images.Add(Properties.Resources.wdek_50_af);
                imageCollectionSmall.Images.Add(Properties.Resources.wdek_50_af);
                imageCollectionSmall.Images.Add(Properties.Resources.wdek_50_ac);
                imageCollectionSmall.Images.Add(Properties.Resources.wdek_50_ac);
                // setCounterType is called only after both collections hold their seven images,
                // and it is never called in isOther mode.
                setCounterType();
            }
            // Both arrays are filled after the mode branches, so they exist in either mode. Before
            // this point they are null.
            months = new CheckEdit[12];
            months[0] = ckJan;
            months[1] = ckFeb;
            months[2] = ckMar;
            months[3] = ckApr;
            months[4] = ckMay;
            months[5] = ckJun;
            months[6] = ckJul;
            months[7] = ckAgu;
            months[8] = ckSep;
            months[9] = ckOct;
            months[10] = ckNov;
            months[11] = ckDec;

            // Monday is days[0] and Sunday is days[6], unlike System.DayOfWeek, where Sunday is 0.
            // A DayOfWeek d therefore maps to days[((int)d + 6) % 7]: Sunday (0) gives 6, and
            // Monday (1) gives 0.
            days = new CheckEdit[7];
            days[0] = ckMon;
            days[1] = ckTue;
            days[2] = ckWed;
            days[3] = ckThu;
            days[4] = ckFri;
            days[5] = ckSat;
            days[6] = ckSun;

            // Both modes start with the first config-type item selected. This comes after all
            // device-type and medium selections.
            rgConfigType.SelectedIndex = 0;

            // Each of the four battery bars opts out of the application-wide look and feel and
            // uses the flat style. UseDefaultLookAndFeel must be false, or the Style setting has
            // no effect.
            pbBattery.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            pbBattery.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;

            pbbattwmbus.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            pbbattwmbus.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;

            pbbattlora.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            pbbattlora.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;

            pbBattComboVal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            pbBattComboVal.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
        }
        #endregion

        /// <summary>
        /// Declared outside the regions; it starts false on each new instance, and the constructor
        /// does not set it.
        /// </summary>
        private bool onSettingUpdate = false;

    }
}
