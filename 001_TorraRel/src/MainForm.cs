/*
 * Builds the main ribbon window and runs the whole startup sequence in its constructor. It reads
 * the data folder and request timeout from the exe config, checks the databases, loads plants and
 * connections, sets the language, runs CheckDemoVers and gets a logged-in user, then builds the
 * connect panel, the tree view and the backstage pages. A splash screen stays up through this and
 * is closed and reopened around each modal dialog (login, buffer cleaning, new version) so the
 * dialog can be seen. ApllySecurity reads treeUC and Session.id_entity_logged, so it can only run
 * after login and after treeUC is built.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using System.Runtime.CompilerServices;
using TorraRel.utils;
using TorraRel.form;
using DevExpress.XtraEditors;
using TorraRel.db;
using DevExpress.XtraBars.Ribbon;
using TorraRel.Models;
using TorraRel.uc;
using static TorraRel.utils.ImageUtility;
using System.Security.Policy;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TorraRel.db;
using System.Net.Mail;
using System.Net;
using System.Net.Http;
using TorraRel.Properties; 


namespace TorraRel
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Ids given to LangManager.LoadLanguageUC: 2 selects the translations applied to the
        /// backstage view and 3 those applied to this form.
        /// </summary>
        short ucbackstage_id = 2;
        short ucmainform_id = 3;

        /// <summary>
        /// Created in the constructor before ApllySecurity, which reaches into treeUC.configUC and
        /// would fail if treeUC were still null.
        /// </summary>
        public TorraRel.uc.main.TreeUC treeUC;
        TrialMaker t = null;
        public short idNodeTypeSelected = -1;

        int num_lamp = 0;
        bool isWhite = false;
        string tmp = "";
        uc.backStage.LangUC langUC;
        uc.backStage.UsersUC userUC;
        uc.backStage.AboutUC aboutUC;
        public uc.main.ConnectUC connectUC;
        private System.Windows.Forms.Timer timerRibbonMessage;
        private System.Windows.Forms.Timer timerRibbonMessageIRDA;
        private System.Windows.Forms.Timer timerUpdateRead;
        /// <summary>
        /// Copied from barCheckHideReaded.Checked right after InitializeComponent, so it starts
        /// with the check item's designer state.
        /// </summary>
        public bool hideread = false;
        bool isLoadingImplant = false;

        #region VERIFICA VERSIONE
        private string URL = @"/api/v1/GetLastRead";
        private string urlParameters = string.Format("");

        private const string url_method = "API/CheckVersion/";

        #endregion
        #region variabili di stato
        private string errconf;
        private string pwderr;
        private string selporta;
        private string opriuscita;
        private short oldStatus;
        LoadingForm lf = null;

        Color temp_c;

        List<Connection> connections;
        Connection selectedCon = null;
        #endregion
        #region variabili per la gestione letture

        private string pwdtouse = "PASSWORD";
        private string emptypwd = "00000000";
        public bool reading = false;

        private string serial;
        private string pwd;
        private bool wait = false;

        bool pwdok = false;
        int sequenzaAK = 0;
        string key;

        List<Tuple<int, string>> listMesi;
        Tuple<int, string> mese;
        private int monthtoget;

        private string val1, val2;
        private string flusso, flusso_inverso, medium, alarms;

        private Thread controlloTimeout;
        private DateTime lastreceved;
        private bool continue_control;
        private DateTime day1;
        private DateTime day2;
        private LoadingForm hdlf;
        private long fwver;

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribPgList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpManageList;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribPgConfig;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarButtonItem barBtnAddNode;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteNode;
        private DevExpress.XtraBars.BarButtonItem barBtnRenameNode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteModule;
        private DevExpress.XtraBars.BarButtonItem barBtnImportList15T;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpManageDevice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpImpExp;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribPgRead;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpManageRead;
        private DevExpress.XtraBars.BarButtonItem barBtnMoveReadOut;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteReadOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpLegend;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribPgArchive;
        private DevExpress.XtraBars.BarStaticItem barLblStatus;
        private DevExpress.XtraBars.BarStaticItem barLblUsername;
        private DevExpress.XtraBars.BarButtonItem barBtnSaveConfig;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpManageConfig;
        private DevExpress.XtraBars.BarButtonItem barBtnLoadConfig;
        private DevExpress.XtraBars.BarButtonItem barBtnStartStopConfig;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpProgram;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarStaticItem barLblVers;
        private DevExpress.XtraBars.BarButtonItem barBtnLicense;
        private DevExpress.XtraBars.Docking.DockPanel dockPnlConnect;
        private DevExpress.XtraBars.Docking.ControlContainer dockPnlConnect_Container;
        private DevExpress.XtraBars.BarButtonItem barBtnShowReadOut;
        private DevExpress.XtraBars.BarButtonItem barBtnHideReadOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbPgReadOut;
        private DevExpress.XtraBars.BarButtonItem barBtnAddSelfRead;
        private DevExpress.XtraBars.BarEditItem barMemoColumns;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem barBtnChangeHeatCostAllocColumns;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbPgHeatCostAlloc;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backStageView;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bkVwCtrl;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bkVwBtnLanguage;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bkVwBtnUser;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bkVwBtnAbout;
        private DevExpress.XtraBars.BarHeaderItem barHeaderStatus;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpListFromConfig;
        private DevExpress.XtraBars.BarButtonItem barBtnShowConfigAnag;
        private DevExpress.XtraBars.BarButtonItem barBtnHideConfigAnag;
        private DevExpress.XtraEditors.PanelControl pnlBkVwLang;
        private DevExpress.XtraEditors.PanelControl pnlBkVwUsers;
        private DevExpress.XtraEditors.PanelControl pnlBkVwAbout;
        private DevExpress.XtraBars.BarButtonItem barBtnLogout;
        private DevExpress.XtraBars.BarButtonItem barBtnAESKey;
        private DevExpress.XtraBars.BarButtonItem barBtnNewModule;
        private DevExpress.XtraBars.BarButtonItem barBtnNewModuleFromList;
        private DevExpress.XtraBars.BarButtonItem barBtnUpdateModule;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
        private DevExpress.XtraBars.BarButtonItem barBtnShowDetails;
        private DevExpress.XtraBars.BarButtonItem barBtnHideDetails;
        private DevExpress.XtraBars.BarButtonItem barBtnMoveAllReadOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpLegendArchive;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteAllReadOut;
        private DevExpress.XtraBars.BarButtonItem barBtnImportReading;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbPgImpExp;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraBars.BarButtonItem barBtnImportListCSV;
        private DevExpress.XtraBars.BarButtonItem barBtnImportListXML;
        private DevExpress.XtraBars.BarButtonItem barBtnExportList15T;
        private DevExpress.XtraBars.BarButtonItem barBtnExportListCSV;
        private DevExpress.XtraBars.BarButtonItem barBtnExportListXML;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbPgImpExpArchive;
        private DevExpress.XtraBars.BarButtonItem barBtnExportReadingCSV;
        private DevExpress.XtraBars.BarButtonItem barBtnExportReadingXML;
        private DevExpress.XtraBars.BarButtonItem btnBarReadFromIRDA;
        private DevExpress.XtraBars.BarEditItem barProgMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraBars.BarButtonItem barBtnAESKey2;
        private DevExpress.XtraBars.BarButtonItem btnBarConfigFromIRDA;
        private DevExpress.XtraBars.BarButtonItem barBtnNewImplant;
        private DevExpress.XtraBars.BarButtonItem barBtnRenameImplant;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbImplant;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPgGrpImplant;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbConnetions;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarEditItem barEditSelectImplant2;
        private DevExpress.XtraBars.BarStaticItem barEditSelectImplant;
        private DevExpress.XtraBars.BarButtonItem barBtnMoveNodeUp;
        private DevExpress.XtraBars.BarButtonItem barBtnMoveNodeDown;
        private DevExpress.XtraBars.BarButtonItem barBtnMoveNode;
        private DevExpress.XtraBars.BarButtonItem barBtnExportArchiveCSV;
        private DevExpress.XtraBars.BarButtonItem barBtnExportArchiveXML;
        private DevExpress.XtraBars.BarEditItem barProgStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteImplant;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
        private DevExpress.XtraBars.BarButtonItem barBtnImportImplant;
        private DevExpress.XtraBars.BarButtonItem barBtnExportImplant;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteReading;
        private DevExpress.XtraBars.BarButtonItem barBtnLoadDefaultConfig;
        private DevExpress.XtraBars.BarButtonItem barBtnAddSubNode;
        private DevExpress.XtraBars.BarButtonItem barBtnAddLeaf;
        private DevExpress.XtraBars.BarButtonItem barBtnExportKey;
        private DevExpress.XtraBars.BarButtonItem barBtnExportKeyCSV;
        private DevExpress.XtraBars.BarButtonItem barBtnAddConn;
        private DevExpress.XtraBars.BarStaticItem barLblSelectConn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbPgGestCon;
        private DevExpress.XtraBars.BarButtonItem barBtnRenConn;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteConn;
        private DevExpress.XtraBars.BarButtonItem barBtnDowloadLett;
        private DevExpress.XtraBars.BarEditItem barEditSelectCon;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraBars.BarButtonItem btnReadIR;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbPgGrpReadIR;
        private DevExpress.XtraBars.BarButtonItem btnMoveModule;
        private DevExpress.XtraBars.BarButtonItem btnImportKeys;
        private DevExpress.XtraBars.BarButtonItem barBtnLastLetNodoCSV;
        private DevExpress.XtraBars.BarButtonItem barBtnLastLetNodoXML;
        private DevExpress.XtraBars.BarButtonItem barBtnExportBuffer;
        private DevExpress.XtraBars.BarCheckItem barCheckHideReaded;

        public MainForm()
        {
            showSplashScreen();

            this.DoubleBuffered = true;

            // The settings come from the "MyUserSetting" app-settings section of the running exe's
            // own config file.
            string appPath = System.Windows.Forms.Application.ExecutablePath;
            System.Configuration.Configuration conexecuta = System.Configuration.ConfigurationManager.OpenExeConfiguration(appPath);
            System.Configuration.AppSettingsSection execomstd = (System.Configuration.AppSettingsSection)conexecuta.GetSection("MyUserSetting");
            // A missing or empty PATH both fall back to MyConstant.DefaultPath, so AppPath is
            // never left empty here.
            if (execomstd.Settings["PATH"] != null)
            {
                MyConstant.AppPath = execomstd.Settings["PATH"].Value.ToString();
                if (string.IsNullOrEmpty(MyConstant.AppPath))
                {
                    MyConstant.AppPath = MyConstant.DefaultPath;
                }
            }
            else
            {
                MyConstant.AppPath = MyConstant.DefaultPath;
            }

            // The build-specific subfolder is appended after the fallback, so configured and
            // default paths both get it.
            if (MyConstant.isCybenia)
                MyConstant.AppPath = System.IO.Path.Combine(MyConstant.AppPath, "Cybenia\\GESWY001");
            else
                MyConstant.AppPath = System.IO.Path.Combine(MyConstant.AppPath, "Welnotix\\B Metering software");

            // A TimeOut value that is not an integer throws inside Convert.ToInt32 and is ignored,
            // leaving MyConstant.timeout unchanged. CheckUpdate later uses this value in
            // milliseconds for both request timeouts.
            try
            {

                if (execomstd.Settings["TimeOut"] != null)
                {
                    MyConstant.timeout = Convert.ToInt32(execomstd.Settings["TimeOut"].Value.ToString());
                }
            }
            catch (Exception err)
            {

            }

            // Runs after the config is read and before any designer control is touched;
            // barCheckHideReaded and the ribbon exist only from here on.
            InitializeComponent();

            hideread = barCheckHideReaded.Checked;
            MyConstant.SetIcon(this);
            this.dockManager.ForceInitialize();
            this.ribCtrl.ForceInitialize();

            this.ribCtrl.Manager.DockManager = this.dockManager;

            // Both database paths are computed before the two Check calls.
            DBManager.ComputeMainDBPath();
            DBManager.ComputeDataDBPath();

            DBManager.CheckDataDB();
            DBManager.CheckMainDB();

            loadImplant();
            loadConnections();

            this.langUC = new TorraRel.uc.backStage.LangUC();

            db.LangManager.encoding = DBManager.GetEncoding();
            this.langUC.loadDefLanguage();

            // On failure the form disposes itself, asks the application to exit and leaves the
            // constructor early, so none of the panels below are built.
            if (!CheckDemoVers(true))
            {
                this.Dispose();
                Application.Exit();
                return;
            }

            string username = "";
            // GetDefaultUser returns the user id and fills the name; a negative id means there is
            // no default user, so a login is needed.
            Session.id_entity_logged = DBManager.GetDefaultUser(out username);
            Session.username_logged = username;

            if (Session.id_entity_logged < 0)
            {

                // The splash is closed first so the login dialog is not hidden behind it. If Login
                // returns false it has already disposed this form and asked the application to
                // exit, so the constructor just returns; on success the splash is shown again.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                if (!Login()) return;
                showSplashScreen();
            }

            // Set only once a user is known, so code reached through Session.mainForm sees a
            // logged-in session.
            Session.mainForm = this;

            barLblUsername.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.lblUser)) + " " + Session.username_logged;

            SetStatus(1);
            // ConnectUC and TreeUC both get this form, which they can use to reach its public
            // members.
            this.connectUC = new TorraRel.uc.main.ConnectUC(this);
            this.dockPnlConnect.Controls.Add(this.connectUC);


            // treeUC must exist before ApllySecurity, which changes its configUC.
            treeUC = new TorraRel.uc.main.TreeUC(this);
            ApllySecurity();

            this.pnlMain.Controls.Add(this.treeUC);

            this.pnlBkVwLang.Controls.Add(this.langUC);
            this.userUC = new uc.backStage.UsersUC();
            this.pnlBkVwUsers.Controls.Add(this.userUC);
            this.aboutUC = new uc.backStage.AboutUC();
            this.pnlBkVwAbout.Controls.Add(this.aboutUC);

            // Translations are applied only after the backstage user controls have been added to
            // their panels.
            LangManager.LoadLanguageUC(this.backStageView, ucbackstage_id);
            LangManager.LoadLanguageUC(this, ucmainform_id);

            this.backStageView.Controller = null;

            this.barProgMemo.EditValue = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.lblProgStatusDisactive));

            // Both run while the splash is still up and post their progress text through
            // sendCmdToSplashScreen; each closes and reopens the splash if it needs a dialog.
            this.CheckUpdate();
            this.CleanBuffer(true);
            treeUC.readUC.readOutListUC.LoadData();

            // Both message timers tick every 500 ms but are created disabled; nothing in the
            // constructor starts them.
            timerRibbonMessage = new System.Windows.Forms.Timer();
            timerRibbonMessage.Interval = 500;
            timerRibbonMessage.Tick += new EventHandler(timerRibbonMessage_Tick);
            timerRibbonMessage.Enabled = false;

            timerRibbonMessageIRDA = new System.Windows.Forms.Timer();
            timerRibbonMessageIRDA.Interval = 500;
            timerRibbonMessageIRDA.Tick += new EventHandler(timerRibbonMessageIRDA_Tick);
            timerRibbonMessageIRDA.Enabled = false;

            // The readings page shows the readings that came in since its last look.
            timerUpdateRead = new System.Windows.Forms.Timer();
            // A WinForms timer ticks on the UI thread, so updateDataOnReading runs there every
            // 1000 ms, starting as soon as the message loop runs.
            timerUpdateRead.Interval = 1000;
            timerUpdateRead.Tick += (sender, e) => updateDataOnReading();
            timerUpdateRead.Enabled = true;

            // The splash is closed before LoadLanguage, which is called through Session.mainForm,
            // set above to this form.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            Session.mainForm.LoadLanguage();

            // The Cybenia build uses its own skin, caption and version resource, and hides the
            // reading import. That overrides the visibility ApllySecurity set earlier.
            if (MyConstant.isCybenia)
            {
                // Sets the global DevExpress skin and a red mask colour, which affect every
                // DevExpress form in the application, not only this one.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2016 Colorful";
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor = Color.Red;
            }

            // The isCybenia test comes before isJalvizaServ, so if both flags were set the
            // isCybenia caption and version resource would be used.
            if (MyConstant.isCybenia)
            {
                this.Text = "GESWY001 - vr " + Resources.VersionCybenia;
                this.ribCtrl.ApplicationCaption = "GESWY001 - vr " + Resources.VersionCybenia;
                barBtnImportReading.Visibility = BarItemVisibility.Never;
            }
            else if (MyConstant.isJalvizaServ)
            {
                this.Text = "B Metering software - vr " + Resources.VersionJalvizaServizi;
                this.ribCtrl.ApplicationCaption = "B Metering software - vr " + Resources.VersionJalvizaServizi;
            }
            else
            {
                this.Text = "B Metering software - vr " + Resources.Version;
                this.ribCtrl.ApplicationCaption = "B Metering software - vr " + Resources.Version;
            }
                

            // For the Jalviza service build, the connection-management page group is hidden no
            // matter what rights the user has.
            if (MyConstant.isJalvizaServ)
            {
                rbPgGestCon.Visible = false;
            }
        }

        /// <summary>
        /// Chooses the splash form type from MyConstant.isCybenia; sendCmdToSplashScreen must use
        /// the same test so its command type matches the splash that is open.
        /// </summary>
        private void showSplashScreen()
        {
            if (MyConstant.isCybenia)
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(form.SplashScreenCybenia));
            else
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(form.SplashScreen));
        }

        /// <summary>
        /// Sends a ChangeText command to the open splash; it is only called while a splash shown by
        /// showSplashScreen is up.
        /// </summary>
        private void sendCmdToSplashScreen(string text)
        {
            if (MyConstant.isCybenia)
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(form.SplashScreenCybenia.SplashScreenCommand.ChangeText, text);
            else
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(form.SplashScreen.SplashScreenCommand.ChangeText, text);
        }


        /// <summary>
        /// With isStart true, progress goes to the open splash; otherwise a LoadingForm is shown
        /// and closed in finally. It saves decrypted reads, cleans the read-out list, and if the
        /// buffer holds more than 5000 entries shows CleanBufferForm modally. For example, 5001
        /// opens the dialog but 5000 does not.
        /// </summary>
        private void CleanBuffer(bool isStart)
        {
            LoadingForm lf = null;
            if (!isStart)
            {
                lf = new form.LoadingForm("Cleaning buffer - Please wait...");
                lf.Show();
            }
            else
            {
                sendCmdToSplashScreen("Cleaning buffer - Please wait...");
            }
            try
            {
                // DoEvents lets the LoadingForm or splash repaint before the blocking ReadManager
                // calls below.
                Application.DoEvents();
                communication.ReadManager.Instance.SaveAllDecriptedRead();
                communication.ReadManager.Instance.CleanReadOutList();
                if (DBManager.GetBufferSize() > 5000)
                {
                    // At startup the splash is closed so the modal CleanBufferForm can be seen,
                    // then reopened once the dialog returns.
                    if (isStart)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                    form.CleanBufferForm cbf = new form.CleanBufferForm();
                    cbf.ShowDialog();
                    if (isStart)
                    {
                        showSplashScreen();
                    }
                }
                Application.DoEvents();
                // After the work the thread sleeps 700 ms, so the progress message stays on screen
                // for at least that long.
                Thread.Sleep(700);
            }
            catch { }
            finally
            {
                // lf exists only when isStart is false, which is the only case where it is closed.
                if (!isStart) lf.Close();
            }
        }

        /// <summary>
        /// Runs only when the stored AutoUpdate value parses to 0. A value that does not parse
        /// throws into the catch, so the check is skipped. The Cybenia build never checks.
        /// </summary>
        private void CheckUpdate()
        {
            if (MyConstant.isCybenia)
                return;

            try
            {
                string au = DBManager.GetAutoUpdate();
                // short.Parse throws on empty or non-numeric text, so the catch below ends the
                // check without contacting the server.
                short iau = short.Parse(au);
                if (iau == 0)
                {
                    sendCmdToSplashScreen("Check updates - Please wait...");

                    string verz = Resources.Version;
                    // The running version from Resources.Version is appended to the CheckVersion
                    // path, and the server reports whether that version is the latest.
                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create("https://updates.example/" + url_method + verz);
                    // Timeout covers getting the response and ReadWriteTimeout covers reading the
                    // body; both use MyConstant.timeout in milliseconds.
                    httpWebRequest.Timeout = MyConstant.timeout;
                    httpWebRequest.ReadWriteTimeout = MyConstant.timeout;
                    using (HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                    {
                        if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
                            {
                                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                                // The JSON body is mapped onto Result, whose IsLatestVersion and
                                // LatestVersionUrl drive the branch below.
                                Result result = (Result)serializer.Deserialize(streamReader.ReadToEnd(), typeof(Result));
                                if (result.IsLatestVersion)
                                {
                                    return;
                                }
                                else
                                {
                                    // The new-version dialog gets translated title and text plus
                                    // the download URL from the server; the splash is closed while
                                    // it is open and shown again afterwards.
                                    form.NewVersionForm nvf = new form.NewVersionForm(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.textMessageNewVersionAvailableTitle)), LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.textMessageNewVersionAvailable)), result.LatestVersionUrl);
                                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                                    nvf.ShowDialog();
                                    showSplashScreen();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Network, timeout and parse errors only reach the console, and startup continues
                // as if no update were found.
                Console.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// Resets the logged-in id to -1 before showing LoginForm, so only a successful login
        /// inside the dialog can leave a non-negative id. If the dialog closes without one, the
        /// form disposes itself and asks the application to exit, and false tells the caller to
        /// stop.
        /// </summary>
        public bool Login()
        {
            Session.id_entity_logged = -1;

            form.LoginForm lf = new form.LoginForm();
            lf.ShowDialog();

            if (Session.id_entity_logged < 0)
            {
                this.Dispose();
                Application.Exit();
                return false;
            }

            return true;
        }

        /// <summary>
        /// First makes every secured page, group and button visible, then hides each set for which
        /// the user has no right. Because it resets first, calling it again after another user logs
        /// in shows that user's set and not a mix.
        /// </summary>
        public void ApllySecurity()
        {
            ribPgList.Visible = true;
            ribPgConfig.Visible = true;

            treeUC.configUC.ShowAddToList(true);

            ribCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            barBtnAESKey.Visibility = BarItemVisibility.Always;
            barBtnChangeHeatCostAllocColumns.Visibility = BarItemVisibility.Always;
            barBtnExportKey.Visibility = BarItemVisibility.Always;
            barBtnExportKeyCSV.Visibility = BarItemVisibility.Always;
            barBtnImportList15T.Visibility = BarItemVisibility.Always;
            barBtnImportListCSV.Visibility = BarItemVisibility.Always;
            barBtnImportListXML.Visibility = BarItemVisibility.Always;
            barBtnImportReading.Visibility = BarItemVisibility.Always;
            ribPgGrpListFromConfig.Visible = true;

            treeUC.configUC.splitCtrl.PanelVisibility = SplitPanelVisibility.Both;

            // Each right is checked with SingleOrDefault, so ID_RIGHT must be an Int32 column, and
            // two rows with the same id would throw instead of granting the right.
            DataTable dt_rights = DBManager.GetUserRights(Session.id_entity_logged);
            // Right 1: without it the list page, the add-to-list action, the second split panel of
            // configUC and the list-from-config group are hidden.
            DataRow dr_rights = dt_rights.AsEnumerable().SingleOrDefault(r => r.Field<Int32>("ID_RIGHT") == 1);
            if (dr_rights == null)
            {
                ribPgList.Visible = false;
                treeUC.configUC.ShowAddToList(false);
                treeUC.configUC.splitCtrl.PanelVisibility = SplitPanelVisibility.Panel1;
                ribPgGrpListFromConfig.Visible = false;
            }

            // Right 2: without it the config page and both key-export buttons are hidden. For
            // example, a user holding only rights 1 and 3 loses these and the right-4 items below.
            dr_rights = dt_rights.AsEnumerable().SingleOrDefault(r => r.Field<Int32>("ID_RIGHT") == 2);
            if (dr_rights == null)
            {
                ribPgConfig.Visible = false;
                barBtnExportKey.Visibility = BarItemVisibility.Never;
                barBtnExportKeyCSV.Visibility = BarItemVisibility.Never;
            }

            // Right 3: without it all three list-import buttons and the reading import are hidden.
            dr_rights = dt_rights.AsEnumerable().SingleOrDefault(r => r.Field<Int32>("ID_RIGHT") == 3);
            if (dr_rights == null)
            {
                barBtnImportList15T.Visibility = BarItemVisibility.Never;
                barBtnImportListCSV.Visibility = BarItemVisibility.Never;
                barBtnImportListXML.Visibility = BarItemVisibility.Never;
                barBtnImportReading.Visibility = BarItemVisibility.Never;
            }

            // Right 4: without it the ribbon application button, and with it the backstage pages,
            // is hidden, along with the AES key and heat-cost-allocator column buttons.
            dr_rights = dt_rights.AsEnumerable().SingleOrDefault(r => r.Field<Int32>("ID_RIGHT") == 4);
            if (dr_rights == null)
            {
                ribCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
                barBtnAESKey.Visibility = BarItemVisibility.Never;
                barBtnChangeHeatCostAllocColumns.Visibility = BarItemVisibility.Never;
            }
        }
    }
}
