using System.ComponentModel;

namespace TorraRel
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();

            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = 
                new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, false, false);
                splashScreenManager1.ClosingDelay = 500;
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backStageView = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pnlBkVwUsers = new DevExpress.XtraEditors.PanelControl();
            this.bkVwCtrl = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pnlBkVwLang = new DevExpress.XtraEditors.PanelControl();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pnlBkVwAbout = new DevExpress.XtraEditors.PanelControl();
            this.bkVwBtnLanguage = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bkVwBtnUser = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bkVwBtnAbout = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.barBtnAddNode = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteNode = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRenameNode = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteModule = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportList15T = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoveReadOut = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteReadOut = new DevExpress.XtraBars.BarButtonItem();
            this.barLblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barLblUsername = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnSaveConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLoadConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnStartStopConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barLblVers = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnLicense = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnShowReadOut = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHideReadOut = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAddSelfRead = new DevExpress.XtraBars.BarButtonItem();
            this.barMemoColumns = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barBtnChangeHeatCostAllocColumns = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderStatus = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnShowConfigAnag = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHideConfigAnag = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAESKey = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnNewModule = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnNewModuleFromList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnUpdateModule = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnShowDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHideDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoveAllReadOut = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteAllReadOut = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportReading = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportListCSV = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportListXML = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportList15T = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportListCSV = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportListXML = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportReadingCSV = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportReadingXML = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarReadFromIRDA = new DevExpress.XtraBars.BarButtonItem();
            this.barProgMemo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barBtnAESKey2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarConfigFromIRDA = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnNewImplant = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRenameImplant = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSelectImplant2 = new DevExpress.XtraBars.BarEditItem();
            this.cbImplant = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditSelectImplant = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnMoveNodeUp = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoveNodeDown = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoveNode = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportArchiveCSV = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportArchiveXML = new DevExpress.XtraBars.BarButtonItem();
            this.barProgStatus = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barBtnDeleteImplant = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportImplant = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportImplant = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteReading = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLoadDefaultConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAddSubNode = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAddLeaf = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportKey = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportKeyCSV = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAddConn = new DevExpress.XtraBars.BarButtonItem();
            this.barLblSelectConn = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnRenConn = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteConn = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDowloadLett = new DevExpress.XtraBars.BarButtonItem();
            this.barEditSelectCon = new DevExpress.XtraBars.BarEditItem();
            this.cbConnetions = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnReadIR = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveModule = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportKeys = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLastLetNodoCSV = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLastLetNodoXML = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportBuffer = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckHideReaded = new DevExpress.XtraBars.BarCheckItem();
            this.ribPgList = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPgGrpManageList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgGrpManageDevice = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgGrpImpExp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgGrpImplant = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgRead = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPgGrpManageRead = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbPgImpExp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbPgGrpReadIR = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbPgGestCon = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbPgReadOut = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbPgHeatCostAlloc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgGrpLegend = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgArchive = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbPgImpExpArchive = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgGrpLegendArchive = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgConfig = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPgGrpManageConfig = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgGrpProgram = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPgGrpListFromConfig = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPnlConnect = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPnlConnect_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.ribCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backStageView)).BeginInit();
            this.backStageView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBkVwUsers)).BeginInit();
            this.bkVwCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBkVwLang)).BeginInit();
            this.backstageViewClientControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBkVwAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImplant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConnetions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPnlConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
            this.SuspendLayout();

            this.ribCtrl.ApplicationButtonDropDownControl = this.backStageView;
            this.ribCtrl.ApplicationButtonText = "OPZIONI";
            this.ribCtrl.ApplicationCaption = "Software - vr 1.0";
            this.ribCtrl.ExpandCollapseItem.Id = 0;
            this.ribCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribCtrl.ExpandCollapseItem,
            this.barBtnAddNode,
            this.barBtnDeleteNode,
            this.barBtnRenameNode,
            this.barBtnDeleteModule,
            this.barBtnImportList15T,
            this.barBtnMoveReadOut,
            this.barBtnDeleteReadOut,
            this.barLblStatus,
            this.barLblUsername,
            this.barBtnSaveConfig,
            this.barBtnLoadConfig,
            this.barBtnStartStopConfig,
            this.barLblVers,
            this.barBtnLicense,
            this.barBtnShowReadOut,
            this.barBtnHideReadOut,
            this.barBtnAddSelfRead,
            this.barMemoColumns,
            this.barBtnChangeHeatCostAllocColumns,
            this.barHeaderStatus,
            this.barBtnShowConfigAnag,
            this.barBtnHideConfigAnag,
            this.barBtnLogout,
            this.barBtnAESKey,
            this.barBtnNewModule,
            this.barBtnNewModuleFromList,
            this.barBtnUpdateModule,
            this.barBtnShowDetails,
            this.barBtnHideDetails,
            this.barBtnMoveAllReadOut,
            this.barBtnDeleteAllReadOut,
            this.barBtnImportReading,
            this.barBtnImportListCSV,
            this.barBtnImportListXML,
            this.barBtnExportList15T,
            this.barBtnExportListCSV,
            this.barBtnExportListXML,
            this.barBtnExportReadingCSV,
            this.barBtnExportReadingXML,
            this.btnBarReadFromIRDA,
            this.barProgMemo,
            this.barBtnAESKey2,
            this.btnBarConfigFromIRDA,
            this.barBtnNewImplant,
            this.barBtnRenameImplant,
            this.barEditSelectImplant2,
            this.barEditSelectImplant,
            this.barBtnMoveNodeUp,
            this.barBtnMoveNodeDown,
            this.barBtnMoveNode,
            this.barBtnExportArchiveCSV,
            this.barBtnExportArchiveXML,
            this.barProgStatus,
            this.barBtnDeleteImplant,
            this.barBtnImportImplant,
            this.barBtnExportImplant,
            this.barBtnDeleteReading,
            this.barBtnLoadDefaultConfig,
            this.barBtnAddSubNode,
            this.barBtnAddLeaf,
            this.barBtnExportKey,
            this.barBtnExportKeyCSV,
            this.barBtnAddConn,
            this.barLblSelectConn,
            this.barBtnRenConn,
            this.barBtnDeleteConn,
            this.barBtnDowloadLett,
            this.barEditSelectCon,
            this.btnReadIR,
            this.btnMoveModule,
            this.btnImportKeys,
            this.barBtnLastLetNodoCSV,
            this.barBtnLastLetNodoXML,
            this.barBtnExportBuffer,
            this.barCheckHideReaded});
            this.ribCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribCtrl.MaxItemId = 175;
            this.ribCtrl.Name = "ribCtrl";
            this.ribCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribPgList,
            this.ribPgRead,
            this.ribPgArchive,
            this.ribPgConfig});
            this.ribCtrl.QuickToolbarItemLinks.Add(this.barBtnLogout);
            this.ribCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.cbImplant,
            this.cbConnetions,
            this.repositoryItemComboBox2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox3});
            this.ribCtrl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribCtrl.ShowItemCaptionsInQAT = true;
            this.ribCtrl.Size = new System.Drawing.Size(1438, 146);
            this.ribCtrl.StatusBar = this.ribbonStatusBar1;
            this.ribCtrl.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribCtrl_ShowCustomizationMenu);
            this.ribCtrl.SelectedPageChanged += new System.EventHandler(this.ribCtrl_SelectedPageChanged);
            // 
            // backStageView
            // 
            this.backStageView.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
            this.backStageView.Controller = this.barAndDockingController;
            this.backStageView.Controls.Add(this.backstageViewClientControl2);
            this.backStageView.Controls.Add(this.bkVwCtrl);
            this.backStageView.Controls.Add(this.backstageViewClientControl4);
            this.backStageView.Items.Add(this.bkVwBtnLanguage);
            this.backStageView.Items.Add(this.bkVwBtnUser);
            this.backStageView.Items.Add(this.backstageViewItemSeparator1);
            this.backStageView.Items.Add(this.bkVwBtnAbout);
            this.backStageView.LeftPaneMinWidth = 180;
            this.backStageView.Location = new System.Drawing.Point(36, 18);
            this.backStageView.Name = "backStageView";
            this.backStageView.OwnerControl = this.ribCtrl;
            this.backStageView.SelectedTab = this.bkVwBtnUser;
            this.backStageView.SelectedTabIndex = 1;
            this.backStageView.Size = new System.Drawing.Size(661, 341);
            this.backStageView.TabIndex = 0;
            this.backStageView.Text = "backstageViewControl1";
            this.backStageView.Enter += new System.EventHandler(this.backStageView_Enter);
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.barAndDockingController.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.pnlBkVwUsers);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(181, 63);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(479, 277);
            this.backstageViewClientControl2.TabIndex = 1;
            // 
            // pnlBkVwUsers
            // 
            this.pnlBkVwUsers.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBkVwUsers.Appearance.Options.UseBackColor = true;
            this.pnlBkVwUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBkVwUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBkVwUsers.Location = new System.Drawing.Point(0, 0);
            this.pnlBkVwUsers.Name = "pnlBkVwUsers";
            this.pnlBkVwUsers.Size = new System.Drawing.Size(479, 277);
            this.pnlBkVwUsers.TabIndex = 0;
            // 
            // bkVwCtrl
            // 
            this.bkVwCtrl.Controls.Add(this.pnlBkVwLang);
            this.bkVwCtrl.Location = new System.Drawing.Point(181, 63);
            this.bkVwCtrl.Name = "bkVwCtrl";
            this.bkVwCtrl.Size = new System.Drawing.Size(479, 277);
            this.bkVwCtrl.TabIndex = 0;
            // 
            // pnlBkVwLang
            // 
            this.pnlBkVwLang.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBkVwLang.Appearance.Options.UseBackColor = true;
            this.pnlBkVwLang.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBkVwLang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBkVwLang.Location = new System.Drawing.Point(0, 0);
            this.pnlBkVwLang.Name = "pnlBkVwLang";
            this.pnlBkVwLang.Size = new System.Drawing.Size(479, 277);
            this.pnlBkVwLang.TabIndex = 0;
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.Controls.Add(this.pnlBkVwAbout);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(181, 63);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(479, 277);
            this.backstageViewClientControl4.TabIndex = 3;
            // 
            // pnlBkVwAbout
            // 
            this.pnlBkVwAbout.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBkVwAbout.Appearance.Options.UseBackColor = true;
            this.pnlBkVwAbout.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBkVwAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBkVwAbout.Location = new System.Drawing.Point(0, 0);
            this.pnlBkVwAbout.Name = "pnlBkVwAbout";
            this.pnlBkVwAbout.Size = new System.Drawing.Size(479, 277);
            this.pnlBkVwAbout.TabIndex = 0;
            // 
            // bkVwBtnLanguage
            // 
            this.bkVwBtnLanguage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnLanguage.Appearance.Options.UseFont = true;
            this.bkVwBtnLanguage.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnLanguage.AppearanceDisabled.Options.UseFont = true;
            this.bkVwBtnLanguage.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnLanguage.AppearanceHover.Options.UseFont = true;
            this.bkVwBtnLanguage.AppearanceSelected.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnLanguage.AppearanceSelected.Options.UseFont = true;
            this.bkVwBtnLanguage.Caption = "Lingua";
            this.bkVwBtnLanguage.CaptionHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.bkVwBtnLanguage.ContentControl = this.bkVwCtrl;
            this.bkVwBtnLanguage.Glyph = ((System.Drawing.Image)(resources.GetObject("bkVwBtnLanguage.Glyph")));
            this.bkVwBtnLanguage.Name = "bkVwBtnLanguage";
            this.bkVwBtnLanguage.Selected = false;
            // 
            // bkVwBtnUser
            // 
            this.bkVwBtnUser.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnUser.Appearance.Options.UseFont = true;
            this.bkVwBtnUser.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnUser.AppearanceDisabled.Options.UseFont = true;
            this.bkVwBtnUser.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnUser.AppearanceHover.Options.UseFont = true;
            this.bkVwBtnUser.AppearanceSelected.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnUser.AppearanceSelected.Options.UseFont = true;
            this.bkVwBtnUser.Caption = "Utenti";
            this.bkVwBtnUser.CaptionHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.bkVwBtnUser.ContentControl = this.backstageViewClientControl2;
            this.bkVwBtnUser.Glyph = ((System.Drawing.Image)(resources.GetObject("bkVwBtnUser.Glyph")));
            this.bkVwBtnUser.Name = "bkVwBtnUser";
            this.bkVwBtnUser.Selected = true;
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // bkVwBtnAbout
            // 
            this.bkVwBtnAbout.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnAbout.Appearance.Options.UseFont = true;
            this.bkVwBtnAbout.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnAbout.AppearanceDisabled.Options.UseFont = true;
            this.bkVwBtnAbout.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnAbout.AppearanceHover.Options.UseFont = true;
            this.bkVwBtnAbout.AppearanceSelected.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bkVwBtnAbout.AppearanceSelected.Options.UseFont = true;
            this.bkVwBtnAbout.Caption = "About";
            this.bkVwBtnAbout.CaptionHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.bkVwBtnAbout.ContentControl = this.backstageViewClientControl4;
            this.bkVwBtnAbout.Glyph = ((System.Drawing.Image)(resources.GetObject("bkVwBtnAbout.Glyph")));
            this.bkVwBtnAbout.Name = "bkVwBtnAbout";
            this.bkVwBtnAbout.Selected = false;
            // 
            // barBtnAddNode
            // 
            this.barBtnAddNode.Caption = "Nuovo Nodo";
            this.barBtnAddNode.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddNode.Glyph")));
            this.barBtnAddNode.Id = 2;
            this.barBtnAddNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddNode.LargeGlyph")));
            this.barBtnAddNode.Name = "barBtnAddNode";
            this.barBtnAddNode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnAddNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddNode_ItemClick);
            // 
            // barBtnDeleteNode
            // 
            this.barBtnDeleteNode.Caption = "Rimuovi Nodo";
            this.barBtnDeleteNode.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteNode.Glyph")));
            this.barBtnDeleteNode.Id = 4;
            this.barBtnDeleteNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteNode.LargeGlyph")));
            this.barBtnDeleteNode.Name = "barBtnDeleteNode";
            this.barBtnDeleteNode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDeleteNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteNode_ItemClick);
            // 
            // barBtnRenameNode
            // 
            this.barBtnRenameNode.Caption = "Rinomina Nodo";
            this.barBtnRenameNode.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnRenameNode.Glyph")));
            this.barBtnRenameNode.Id = 5;
            this.barBtnRenameNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnRenameNode.LargeGlyph")));
            this.barBtnRenameNode.Name = "barBtnRenameNode";
            this.barBtnRenameNode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnRenameNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRenameNode_ItemClick);
            // 
            // barBtnDeleteModule
            // 
            this.barBtnDeleteModule.Caption = "Cancella";
            this.barBtnDeleteModule.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteModule.Glyph")));
            this.barBtnDeleteModule.Id = 9;
            this.barBtnDeleteModule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteModule.LargeGlyph")));
            this.barBtnDeleteModule.Name = "barBtnDeleteModule";
            this.barBtnDeleteModule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDeleteModule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteModule_ItemClick);
            // 
            // barBtnImportList15T
            // 
            this.barBtnImportList15T.Caption = "Importa Lista 15t";
            this.barBtnImportList15T.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportList15T.Glyph")));
            this.barBtnImportList15T.Id = 10;
            this.barBtnImportList15T.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportList15T.LargeGlyph")));
            this.barBtnImportList15T.Name = "barBtnImportList15T";
            this.barBtnImportList15T.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnImportList15T.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImportList_ItemClick);
            // 
            // barBtnMoveReadOut
            // 
            this.barBtnMoveReadOut.Caption = "Sposta singolo fuori lista";
            this.barBtnMoveReadOut.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveReadOut.Glyph")));
            this.barBtnMoveReadOut.Id = 17;
            this.barBtnMoveReadOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveReadOut.LargeGlyph")));
            this.barBtnMoveReadOut.Name = "barBtnMoveReadOut";
            this.barBtnMoveReadOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnMoveReadOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoveReadOut_ItemClick);
            // 
            // barBtnDeleteReadOut
            // 
            this.barBtnDeleteReadOut.Caption = "Cancella singolo fuori lista";
            this.barBtnDeleteReadOut.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteReadOut.Glyph")));
            this.barBtnDeleteReadOut.Id = 18;
            this.barBtnDeleteReadOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteReadOut.LargeGlyph")));
            this.barBtnDeleteReadOut.Name = "barBtnDeleteReadOut";
            this.barBtnDeleteReadOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDeleteReadOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteReadOut_ItemClick);
            // 
            // barLblStatus
            // 
            this.barLblStatus.Caption = "Stato: in lettura...";
            this.barLblStatus.Id = 25;
            this.barLblStatus.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DimGray;
            this.barLblStatus.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barLblStatus.Name = "barLblStatus";
            this.barLblStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLblUsername
            // 
            this.barLblUsername.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLblUsername.Caption = "User: admin";
            this.barLblUsername.Id = 26;
            this.barLblUsername.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DimGray;
            this.barLblUsername.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barLblUsername.Name = "barLblUsername";
            this.barLblUsername.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBtnSaveConfig
            // 
            this.barBtnSaveConfig.Caption = "Salva Configurazione";
            this.barBtnSaveConfig.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnSaveConfig.Glyph")));
            this.barBtnSaveConfig.Id = 27;
            this.barBtnSaveConfig.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnSaveConfig.LargeGlyph")));
            this.barBtnSaveConfig.Name = "barBtnSaveConfig";
            this.barBtnSaveConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnSaveConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSaveConfig_ItemClick);
            // 
            // barBtnLoadConfig
            // 
            this.barBtnLoadConfig.Caption = "Carica Configurazione";
            this.barBtnLoadConfig.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnLoadConfig.Glyph")));
            this.barBtnLoadConfig.Id = 28;
            this.barBtnLoadConfig.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLoadConfig.LargeGlyph")));
            this.barBtnLoadConfig.Name = "barBtnLoadConfig";
            this.barBtnLoadConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnLoadConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLoadConfig_ItemClick);
            // 
            // barBtnStartStopConfig
            // 
            this.barBtnStartStopConfig.Caption = "Attiva / Disattiva Programmazione";
            this.barBtnStartStopConfig.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnStartStopConfig.Glyph")));
            this.barBtnStartStopConfig.Id = 29;
            this.barBtnStartStopConfig.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnStartStopConfig.LargeGlyph")));
            this.barBtnStartStopConfig.Name = "barBtnStartStopConfig";
            this.barBtnStartStopConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnStartStopConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStartStopConfig_ItemClick);
            // 
            // barLblVers
            // 
            this.barLblVers.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLblVers.Caption = "Versione DEMO: restano 5 giorni";
            this.barLblVers.Id = 39;
            this.barLblVers.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.barLblVers.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barLblVers.Name = "barLblVers";
            this.barLblVers.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBtnLicense
            // 
            this.barBtnLicense.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barBtnLicense.Caption = "Attiva Software";
            this.barBtnLicense.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnLicense.Glyph")));
            this.barBtnLicense.Id = 40;
            this.barBtnLicense.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DimGray;
            this.barBtnLicense.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barBtnLicense.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLicense.LargeGlyph")));
            this.barBtnLicense.Name = "barBtnLicense";
            this.barBtnLicense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLicense_ItemClick);
            // 
            // barBtnShowReadOut
            // 
            this.barBtnShowReadOut.Caption = "Mostra Fuori Lista";
            this.barBtnShowReadOut.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnShowReadOut.Glyph")));
            this.barBtnShowReadOut.Id = 41;
            this.barBtnShowReadOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnShowReadOut.LargeGlyph")));
            this.barBtnShowReadOut.Name = "barBtnShowReadOut";
            this.barBtnShowReadOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnShowReadOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnShowReadOut_ItemClick);
            // 
            // barBtnHideReadOut
            // 
            this.barBtnHideReadOut.Caption = "Nascondi Fuori Lista";
            this.barBtnHideReadOut.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnHideReadOut.Glyph")));
            this.barBtnHideReadOut.Id = 42;
            this.barBtnHideReadOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnHideReadOut.LargeGlyph")));
            this.barBtnHideReadOut.Name = "barBtnHideReadOut";
            this.barBtnHideReadOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnHideReadOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHideReadOut_ItemClick);
            // 
            // barBtnAddSelfRead
            // 
            this.barBtnAddSelfRead.Caption = "Inserisci autolettura";
            this.barBtnAddSelfRead.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddSelfRead.Glyph")));
            this.barBtnAddSelfRead.Id = 48;
            this.barBtnAddSelfRead.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddSelfRead.LargeGlyph")));
            this.barBtnAddSelfRead.Name = "barBtnAddSelfRead";
            this.barBtnAddSelfRead.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnAddSelfRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddSelfRead_ItemClick);
            // 
            // barMemoColumns
            // 
            this.barMemoColumns.Edit = this.repositoryItemMemoEdit1;
            this.barMemoColumns.EditHeight = 80;
            this.barMemoColumns.EditValue = "";
            this.barMemoColumns.EditWidth = 100;
            this.barMemoColumns.Id = 52;
            this.barMemoColumns.Name = "barMemoColumns";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.repositoryItemMemoEdit1.LinesCount = 30;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            this.repositoryItemMemoEdit1.UseReadOnlyAppearance = false;
            // 
            // barBtnChangeHeatCostAllocColumns
            // 
            this.barBtnChangeHeatCostAllocColumns.Caption = "Modifica colonne incremento contaotre";
            this.barBtnChangeHeatCostAllocColumns.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnChangeHeatCostAllocColumns.Glyph")));
            this.barBtnChangeHeatCostAllocColumns.Id = 53;
            this.barBtnChangeHeatCostAllocColumns.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnChangeHeatCostAllocColumns.LargeGlyph")));
            this.barBtnChangeHeatCostAllocColumns.Name = "barBtnChangeHeatCostAllocColumns";
            this.barBtnChangeHeatCostAllocColumns.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnChangeHeatCostAllocColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChangeHeatCostAllocColumns_ItemClick);
            // 
            // barHeaderStatus
            // 
            this.barHeaderStatus.Caption = "Stato:";
            this.barHeaderStatus.Id = 54;
            this.barHeaderStatus.Name = "barHeaderStatus";
            // 
            // barBtnShowConfigAnag
            // 
            this.barBtnShowConfigAnag.Caption = "Mostra Inserimento In Anagrafica";
            this.barBtnShowConfigAnag.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnShowConfigAnag.Glyph")));
            this.barBtnShowConfigAnag.Id = 56;
            this.barBtnShowConfigAnag.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnShowConfigAnag.LargeGlyph")));
            this.barBtnShowConfigAnag.Name = "barBtnShowConfigAnag";
            this.barBtnShowConfigAnag.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnShowConfigAnag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnShowConfigAnag_ItemClick);
            // 
            // barBtnHideConfigAnag
            // 
            this.barBtnHideConfigAnag.Caption = "Nascondi Inserimento In Anagrafica";
            this.barBtnHideConfigAnag.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnHideConfigAnag.Glyph")));
            this.barBtnHideConfigAnag.Id = 57;
            this.barBtnHideConfigAnag.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnHideConfigAnag.LargeGlyph")));
            this.barBtnHideConfigAnag.Name = "barBtnHideConfigAnag";
            this.barBtnHideConfigAnag.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnHideConfigAnag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHideConfigAnag_ItemClick);
            // 
            // barBtnLogout
            // 
            this.barBtnLogout.Caption = "Logout";
            this.barBtnLogout.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnLogout.Glyph")));
            this.barBtnLogout.Id = 60;
            this.barBtnLogout.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLogout.LargeGlyph")));
            this.barBtnLogout.Name = "barBtnLogout";
            this.barBtnLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLogout_ItemClick);
            // 
            // barBtnAESKey
            // 
            this.barBtnAESKey.Caption = "Gestisci Cripatura";
            this.barBtnAESKey.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAESKey.Glyph")));
            this.barBtnAESKey.Id = 61;
            this.barBtnAESKey.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAESKey.LargeGlyph")));
            this.barBtnAESKey.Name = "barBtnAESKey";
            this.barBtnAESKey.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnAESKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAESKey_ItemClick);
            // 
            // barBtnNewModule
            // 
            this.barBtnNewModule.Caption = "Nuovo";
            this.barBtnNewModule.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnNewModule.Glyph")));
            this.barBtnNewModule.Id = 62;
            this.barBtnNewModule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnNewModule.LargeGlyph")));
            this.barBtnNewModule.Name = "barBtnNewModule";
            this.barBtnNewModule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnNewModule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNewModule_ItemClick_1);
            // 
            // barBtnNewModuleFromList
            // 
            this.barBtnNewModuleFromList.Caption = "Nuovo da lista";
            this.barBtnNewModuleFromList.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnNewModuleFromList.Glyph")));
            this.barBtnNewModuleFromList.Id = 63;
            this.barBtnNewModuleFromList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnNewModuleFromList.LargeGlyph")));
            this.barBtnNewModuleFromList.Name = "barBtnNewModuleFromList";
            this.barBtnNewModuleFromList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnNewModuleFromList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNewModuleFromList_ItemClick);
            // 
            // barBtnUpdateModule
            // 
            this.barBtnUpdateModule.Caption = "Modifica Dati";
            this.barBtnUpdateModule.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateModule.Glyph")));
            this.barBtnUpdateModule.Id = 64;
            this.barBtnUpdateModule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnUpdateModule.LargeGlyph")));
            this.barBtnUpdateModule.Name = "barBtnUpdateModule";
            this.barBtnUpdateModule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnUpdateModule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnUpdateModule_ItemClick);
            // 
            // barBtnShowDetails
            // 
            this.barBtnShowDetails.Caption = "Mostra dettagli";
            this.barBtnShowDetails.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnShowDetails.Glyph")));
            this.barBtnShowDetails.Id = 67;
            this.barBtnShowDetails.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnShowDetails.LargeGlyph")));
            this.barBtnShowDetails.Name = "barBtnShowDetails";
            this.barBtnShowDetails.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnShowDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnShowDetails_ItemClick);
            // 
            // barBtnHideDetails
            // 
            this.barBtnHideDetails.Caption = "Nascondi dettagli";
            this.barBtnHideDetails.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnHideDetails.Glyph")));
            this.barBtnHideDetails.Id = 68;
            this.barBtnHideDetails.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnHideDetails.LargeGlyph")));
            this.barBtnHideDetails.Name = "barBtnHideDetails";
            this.barBtnHideDetails.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnHideDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHideDetails_ItemClick);
            // 
            // barBtnMoveAllReadOut
            // 
            this.barBtnMoveAllReadOut.Caption = "Sposta tutti i fuori lista";
            this.barBtnMoveAllReadOut.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveAllReadOut.Glyph")));
            this.barBtnMoveAllReadOut.Id = 69;
            this.barBtnMoveAllReadOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveAllReadOut.LargeGlyph")));
            this.barBtnMoveAllReadOut.Name = "barBtnMoveAllReadOut";
            this.barBtnMoveAllReadOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnMoveAllReadOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoveAllReadOut_ItemClick);
            // 
            // barBtnDeleteAllReadOut
            // 
            this.barBtnDeleteAllReadOut.Caption = "Cancella tutti i fuori lista";
            this.barBtnDeleteAllReadOut.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteAllReadOut.Glyph")));
            this.barBtnDeleteAllReadOut.Id = 70;
            this.barBtnDeleteAllReadOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteAllReadOut.LargeGlyph")));
            this.barBtnDeleteAllReadOut.Name = "barBtnDeleteAllReadOut";
            this.barBtnDeleteAllReadOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDeleteAllReadOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteAllReadOut_ItemClick);
            // 
            // barBtnImportReading
            // 
            this.barBtnImportReading.Caption = "Importa Buffer RFMC1 / RFMC2";
            this.barBtnImportReading.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportReading.Glyph")));
            this.barBtnImportReading.Id = 73;
            this.barBtnImportReading.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportReading.LargeGlyph")));
            this.barBtnImportReading.Name = "barBtnImportReading";
            this.barBtnImportReading.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnImportReading.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImportReading_ItemClick);
            // 
            // barBtnImportListCSV
            // 
            this.barBtnImportListCSV.Caption = "Importa Lista CSV";
            this.barBtnImportListCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportListCSV.Glyph")));
            this.barBtnImportListCSV.Id = 74;
            this.barBtnImportListCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportListCSV.LargeGlyph")));
            this.barBtnImportListCSV.Name = "barBtnImportListCSV";
            this.barBtnImportListCSV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnImportListCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImportListCSV_ItemClick);
            // 
            // barBtnImportListXML
            // 
            this.barBtnImportListXML.Caption = "Importa Lista XML";
            this.barBtnImportListXML.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportListXML.Glyph")));
            this.barBtnImportListXML.Id = 75;
            this.barBtnImportListXML.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportListXML.LargeGlyph")));
            this.barBtnImportListXML.Name = "barBtnImportListXML";
            this.barBtnImportListXML.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnImportListXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImportListXML_ItemClick);
            // 
            // barBtnExportList15T
            // 
            this.barBtnExportList15T.Caption = "Esporta Lista 15T";
            this.barBtnExportList15T.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportList15T.Glyph")));
            this.barBtnExportList15T.Id = 76;
            this.barBtnExportList15T.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportList15T.LargeGlyph")));
            this.barBtnExportList15T.Name = "barBtnExportList15T";
            this.barBtnExportList15T.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportList15T.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportList15T_ItemClick);
            // 
            // barBtnExportListCSV
            // 
            this.barBtnExportListCSV.Caption = "Esporta Lista CSV";
            this.barBtnExportListCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportListCSV.Glyph")));
            this.barBtnExportListCSV.Id = 77;
            this.barBtnExportListCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportListCSV.LargeGlyph")));
            this.barBtnExportListCSV.Name = "barBtnExportListCSV";
            this.barBtnExportListCSV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportListCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportListCSV_ItemClick);
            // 
            // barBtnExportListXML
            // 
            this.barBtnExportListXML.Caption = "Esporta Lista XML";
            this.barBtnExportListXML.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportListXML.Glyph")));
            this.barBtnExportListXML.Id = 78;
            this.barBtnExportListXML.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportListXML.LargeGlyph")));
            this.barBtnExportListXML.Name = "barBtnExportListXML";
            this.barBtnExportListXML.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportListXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportListXML_ItemClick);
            // 
            // barBtnExportReadingCSV
            // 
            this.barBtnExportReadingCSV.Caption = "Export Letture CSV";
            this.barBtnExportReadingCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportReadingCSV.Glyph")));
            this.barBtnExportReadingCSV.Id = 84;
            this.barBtnExportReadingCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportReadingCSV.LargeGlyph")));
            this.barBtnExportReadingCSV.Name = "barBtnExportReadingCSV";
            this.barBtnExportReadingCSV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportReadingCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportReadingCSV_ItemClick);
            // 
            // barBtnExportReadingXML
            // 
            this.barBtnExportReadingXML.Caption = "Export Letture XML";
            this.barBtnExportReadingXML.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportReadingXML.Glyph")));
            this.barBtnExportReadingXML.Id = 85;
            this.barBtnExportReadingXML.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportReadingXML.LargeGlyph")));
            this.barBtnExportReadingXML.Name = "barBtnExportReadingXML";
            this.barBtnExportReadingXML.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportReadingXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportReadingXML_ItemClick);
            // 
            // btnBarReadFromIRDA
            // 
            this.btnBarReadFromIRDA.Caption = "Leggi da IrDA";
            this.btnBarReadFromIRDA.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBarReadFromIRDA.Glyph")));
            this.btnBarReadFromIRDA.Id = 87;
            this.btnBarReadFromIRDA.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBarReadFromIRDA.LargeGlyph")));
            this.btnBarReadFromIRDA.Name = "btnBarReadFromIRDA";
            this.btnBarReadFromIRDA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnBarReadFromIRDA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarReadFromIRDA_ItemClick);
            // 
            // barProgMemo
            // 
            this.barProgMemo.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.barProgMemo.Edit = this.repositoryItemMemoEdit2;
            this.barProgMemo.EditHeight = 45;
            this.barProgMemo.EditWidth = 150;
            this.barProgMemo.Enabled = false;
            this.barProgMemo.Id = 88;
            this.barProgMemo.ItemAppearance.Normal.BackColor = System.Drawing.Color.DimGray;
            this.barProgMemo.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barProgMemo.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barProgMemo.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            this.barProgMemo.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            this.barProgMemo.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barProgMemo.Name = "barProgMemo";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemMemoEdit2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.repositoryItemMemoEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit2.Appearance.Options.UseForeColor = true;
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.ReadOnly = true;
            // 
            // barBtnAESKey2
            // 
            this.barBtnAESKey2.Caption = "Gestisci Criptatura";
            this.barBtnAESKey2.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAESKey2.Glyph")));
            this.barBtnAESKey2.Id = 89;
            this.barBtnAESKey2.Name = "barBtnAESKey2";
            this.barBtnAESKey2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnAESKey2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAESKey2_ItemClick);
            // 
            // btnBarConfigFromIRDA
            // 
            this.btnBarConfigFromIRDA.Caption = "Configura via IrDA";
            this.btnBarConfigFromIRDA.Enabled = false;
            this.btnBarConfigFromIRDA.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBarConfigFromIRDA.Glyph")));
            this.btnBarConfigFromIRDA.Id = 90;
            this.btnBarConfigFromIRDA.Name = "btnBarConfigFromIRDA";
            this.btnBarConfigFromIRDA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnBarConfigFromIRDA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarConfigFromIRDA_ItemClick);
            // 
            // barBtnNewImplant
            // 
            this.barBtnNewImplant.Caption = "Nuovo impianto ";
            this.barBtnNewImplant.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnNewImplant.Glyph")));
            this.barBtnNewImplant.Id = 92;
            this.barBtnNewImplant.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnNewImplant.LargeGlyph")));
            this.barBtnNewImplant.Name = "barBtnNewImplant";
            this.barBtnNewImplant.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnNewImplant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNewImplant_ItemClick);
            // 
            // barBtnRenameImplant
            // 
            this.barBtnRenameImplant.Caption = "Rinomina impianto";
            this.barBtnRenameImplant.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnRenameImplant.Glyph")));
            this.barBtnRenameImplant.Id = 93;
            this.barBtnRenameImplant.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnRenameImplant.LargeGlyph")));
            this.barBtnRenameImplant.Name = "barBtnRenameImplant";
            this.barBtnRenameImplant.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnRenameImplant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRenameImplant_ItemClick);
            // 
            // barEditSelectImplant2
            // 
            this.barEditSelectImplant2.Edit = this.cbImplant;
            this.barEditSelectImplant2.EditWidth = 120;
            this.barEditSelectImplant2.Id = 94;
            this.barEditSelectImplant2.Name = "barEditSelectImplant2";
            this.barEditSelectImplant2.EditValueChanged += new System.EventHandler(this.barEditSelectImplant_EditValueChanged);
            // 
            // cbImplant
            // 
            this.cbImplant.AutoHeight = false;
            this.cbImplant.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbImplant.Name = "cbImplant";
            this.cbImplant.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barEditSelectImplant
            // 
            this.barEditSelectImplant.Caption = "Seleziona impianto:";
            this.barEditSelectImplant.Id = 97;
            this.barEditSelectImplant.Name = "barEditSelectImplant";
            this.barEditSelectImplant.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBtnMoveNodeUp
            // 
            this.barBtnMoveNodeUp.Caption = "Sposta Su";
            this.barBtnMoveNodeUp.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveNodeUp.Glyph")));
            this.barBtnMoveNodeUp.Id = 98;
            this.barBtnMoveNodeUp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveNodeUp.LargeGlyph")));
            this.barBtnMoveNodeUp.Name = "barBtnMoveNodeUp";
            this.barBtnMoveNodeUp.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnMoveNodeUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoveNodeUp_ItemClick);
            // 
            // barBtnMoveNodeDown
            // 
            this.barBtnMoveNodeDown.Caption = "Sposta Giù";
            this.barBtnMoveNodeDown.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveNodeDown.Glyph")));
            this.barBtnMoveNodeDown.Id = 99;
            this.barBtnMoveNodeDown.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveNodeDown.LargeGlyph")));
            this.barBtnMoveNodeDown.Name = "barBtnMoveNodeDown";
            this.barBtnMoveNodeDown.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnMoveNodeDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoveNodeDown_ItemClick);
            // 
            // barBtnMoveNode
            // 
            this.barBtnMoveNode.Caption = "Muovi Nodo";
            this.barBtnMoveNode.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveNode.Glyph")));
            this.barBtnMoveNode.Id = 100;
            this.barBtnMoveNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnMoveNode.LargeGlyph")));
            this.barBtnMoveNode.Name = "barBtnMoveNode";
            this.barBtnMoveNode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnMoveNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoveNode_ItemClick);
            // 
            // barBtnExportArchiveCSV
            // 
            this.barBtnExportArchiveCSV.Caption = "Esporta Letture CSV";
            this.barBtnExportArchiveCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportArchiveCSV.Glyph")));
            this.barBtnExportArchiveCSV.Id = 104;
            this.barBtnExportArchiveCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportArchiveCSV.LargeGlyph")));
            this.barBtnExportArchiveCSV.Name = "barBtnExportArchiveCSV";
            this.barBtnExportArchiveCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportArchiveCSV_ItemClick);
            // 
            // barBtnExportArchiveXML
            // 
            this.barBtnExportArchiveXML.Caption = "Esporta Letture XML";
            this.barBtnExportArchiveXML.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportArchiveXML.Glyph")));
            this.barBtnExportArchiveXML.Id = 105;
            this.barBtnExportArchiveXML.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportArchiveXML.LargeGlyph")));
            this.barBtnExportArchiveXML.Name = "barBtnExportArchiveXML";
            this.barBtnExportArchiveXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportArchiveXML_ItemClick);
            // 
            // barProgStatus
            // 
            this.barProgStatus.Edit = this.repositoryItemMemoEdit3;
            this.barProgStatus.EditHeight = 67;
            this.barProgStatus.EditWidth = 200;
            this.barProgStatus.Enabled = false;
            this.barProgStatus.Id = 106;
            this.barProgStatus.Name = "barProgStatus";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemMemoEdit3.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.repositoryItemMemoEdit3.ReadOnly = true;
            // 
            // barBtnDeleteImplant
            // 
            this.barBtnDeleteImplant.Caption = "Cancella impianto";
            this.barBtnDeleteImplant.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteImplant.Glyph")));
            this.barBtnDeleteImplant.Id = 107;
            this.barBtnDeleteImplant.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteImplant.LargeGlyph")));
            this.barBtnDeleteImplant.Name = "barBtnDeleteImplant";
            this.barBtnDeleteImplant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteImplant_ItemClick);
            // 
            // barBtnImportImplant
            // 
            this.barBtnImportImplant.Caption = "Importa Impianto";
            this.barBtnImportImplant.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportImplant.Glyph")));
            this.barBtnImportImplant.Id = 1;
            this.barBtnImportImplant.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnImportImplant.LargeGlyph")));
            this.barBtnImportImplant.Name = "barBtnImportImplant";
            this.barBtnImportImplant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImport_ItemClick);
            // 
            // barBtnExportImplant
            // 
            this.barBtnExportImplant.Caption = "Esporta Impianto";
            this.barBtnExportImplant.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportImplant.Glyph")));
            this.barBtnExportImplant.Id = 2;
            this.barBtnExportImplant.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportImplant.LargeGlyph")));
            this.barBtnExportImplant.Name = "barBtnExportImplant";
            this.barBtnExportImplant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnDeleteReading
            // 
            this.barBtnDeleteReading.Caption = "Delete Reading";
            this.barBtnDeleteReading.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteReading.Glyph")));
            this.barBtnDeleteReading.Id = 113;
            this.barBtnDeleteReading.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteReading.LargeGlyph")));
            this.barBtnDeleteReading.Name = "barBtnDeleteReading";
            this.barBtnDeleteReading.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnDeleteReading.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteReading_ItemClick);
            // 
            // barBtnLoadDefaultConfig
            // 
            this.barBtnLoadDefaultConfig.Caption = "Configurazione Default";
            this.barBtnLoadDefaultConfig.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnLoadDefaultConfig.Glyph")));
            this.barBtnLoadDefaultConfig.Id = 114;
            this.barBtnLoadDefaultConfig.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLoadDefaultConfig.LargeGlyph")));
            this.barBtnLoadDefaultConfig.Name = "barBtnLoadDefaultConfig";
            this.barBtnLoadDefaultConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnLoadDefaultConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLoadDefaultConfig_ItemClick);
            // 
            // barBtnAddSubNode
            // 
            this.barBtnAddSubNode.Caption = "Nuovo Sottonodo";
            this.barBtnAddSubNode.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddSubNode.Glyph")));
            this.barBtnAddSubNode.Id = 115;
            this.barBtnAddSubNode.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddSubNode.LargeGlyph")));
            this.barBtnAddSubNode.Name = "barBtnAddSubNode";
            this.barBtnAddSubNode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnAddSubNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddSubNode_ItemClick);
            // 
            // barBtnAddLeaf
            // 
            this.barBtnAddLeaf.Caption = "Nuovo Lista";
            this.barBtnAddLeaf.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddLeaf.Glyph")));
            this.barBtnAddLeaf.Id = 116;
            this.barBtnAddLeaf.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddLeaf.LargeGlyph")));
            this.barBtnAddLeaf.Name = "barBtnAddLeaf";
            this.barBtnAddLeaf.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnAddLeaf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddLeaf_ItemClick);
            // 
            // barBtnExportKey
            // 
            this.barBtnExportKey.Caption = "Esporta Chiavi";
            this.barBtnExportKey.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportKey.Glyph")));
            this.barBtnExportKey.Id = 117;
            this.barBtnExportKey.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportKey.LargeGlyph")));
            this.barBtnExportKey.Name = "barBtnExportKey";
            this.barBtnExportKey.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportKey_ItemClick);
            // 
            // barBtnExportKeyCSV
            // 
            this.barBtnExportKeyCSV.Caption = "Esporta Chiavi CSV";
            this.barBtnExportKeyCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportKeyCSV.Glyph")));
            this.barBtnExportKeyCSV.Id = 119;
            this.barBtnExportKeyCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportKeyCSV.LargeGlyph")));
            this.barBtnExportKeyCSV.Name = "barBtnExportKeyCSV";
            this.barBtnExportKeyCSV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportKeyCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportKeyCSV_ItemClick);
            // 
            // barBtnAddConn
            // 
            this.barBtnAddConn.Caption = "Nuova Connessione";
            this.barBtnAddConn.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddConn.Glyph")));
            this.barBtnAddConn.Id = 123;
            this.barBtnAddConn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnAddConn.LargeGlyph")));
            this.barBtnAddConn.Name = "barBtnAddConn";
            this.barBtnAddConn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnAddConn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddConn_ItemClick);
            // 
            // barLblSelectConn
            // 
            this.barLblSelectConn.Caption = "Seleziona Connesione";
            this.barLblSelectConn.Id = 124;
            this.barLblSelectConn.Name = "barLblSelectConn";
            this.barLblSelectConn.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBtnRenConn
            // 
            this.barBtnRenConn.Caption = "Modifica Connesione";
            this.barBtnRenConn.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnRenConn.Glyph")));
            this.barBtnRenConn.Id = 126;
            this.barBtnRenConn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnRenConn.LargeGlyph")));
            this.barBtnRenConn.Name = "barBtnRenConn";
            this.barBtnRenConn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnRenConn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRenConn_ItemClick);
            // 
            // barBtnDeleteConn
            // 
            this.barBtnDeleteConn.Caption = "Elimina Connesione";
            this.barBtnDeleteConn.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteConn.Glyph")));
            this.barBtnDeleteConn.Id = 127;
            this.barBtnDeleteConn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteConn.LargeGlyph")));
            this.barBtnDeleteConn.Name = "barBtnDeleteConn";
            this.barBtnDeleteConn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDeleteConn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteConn_ItemClick);
            // 
            // barBtnDowloadLett
            // 
            this.barBtnDowloadLett.Caption = "Recupera letture\r\nda server";
            this.barBtnDowloadLett.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnDowloadLett.Glyph")));
            this.barBtnDowloadLett.Id = 130;
            this.barBtnDowloadLett.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnDowloadLett.LargeGlyph")));
            this.barBtnDowloadLett.Name = "barBtnDowloadLett";
            this.barBtnDowloadLett.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDowloadLett.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDowloadLett_ItemClick);
            // 
            // barEditSelectCon
            // 
            this.barEditSelectCon.Edit = this.cbConnetions;
            this.barEditSelectCon.EditWidth = 120;
            this.barEditSelectCon.Id = 131;
            this.barEditSelectCon.Name = "barEditSelectCon";
            // 
            // cbConnetions
            // 
            this.cbConnetions.AutoHeight = false;
            this.cbConnetions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbConnetions.Name = "cbConnetions";
            this.cbConnetions.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnReadIR
            // 
            this.btnReadIR.Caption = "Lettura IR";
            this.btnReadIR.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReadIR.Glyph")));
            this.btnReadIR.Id = 152;
            this.btnReadIR.Name = "btnReadIR";
            this.btnReadIR.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnReadIR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadIR_ItemClick);
            // 
            // btnMoveModule
            // 
            this.btnMoveModule.Caption = "Move Module";
            this.btnMoveModule.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMoveModule.Glyph")));
            this.btnMoveModule.Id = 155;
            this.btnMoveModule.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMoveModule.LargeGlyph")));
            this.btnMoveModule.Name = "btnMoveModule";
            this.btnMoveModule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnMoveModule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveModule_ItemClick);
            // 
            // btnImportKeys
            // 
            this.btnImportKeys.Caption = "Importa chiavi";
            this.btnImportKeys.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImportKeys.Glyph")));
            this.btnImportKeys.Id = 163;
            this.btnImportKeys.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnImportKeys.LargeGlyph")));
            this.btnImportKeys.Name = "btnImportKeys";
            this.btnImportKeys.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnImportKeys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportKeys_ItemClick);
            // 
            // barBtnLastLetNodoCSV
            // 
            this.barBtnLastLetNodoCSV.Caption = "Esporta Ultime Letture Nodo";
            this.barBtnLastLetNodoCSV.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnLastLetNodoCSV.Glyph")));
            this.barBtnLastLetNodoCSV.Id = 170;
            this.barBtnLastLetNodoCSV.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLastLetNodoCSV.LargeGlyph")));
            this.barBtnLastLetNodoCSV.Name = "barBtnLastLetNodoCSV";
            this.barBtnLastLetNodoCSV.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnLastLetNodoCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLastLetNodo_ItemClick);
            // 
            // barBtnLastLetNodoXML
            // 
            this.barBtnLastLetNodoXML.Caption = "Esporta Ultime Letture Nodo XML";
            this.barBtnLastLetNodoXML.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnLastLetNodoXML.Glyph")));
            this.barBtnLastLetNodoXML.Id = 171;
            this.barBtnLastLetNodoXML.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnLastLetNodoXML.LargeGlyph")));
            this.barBtnLastLetNodoXML.Name = "barBtnLastLetNodoXML";
            this.barBtnLastLetNodoXML.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barBtnLastLetNodoXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLastLetNodoXML_ItemClick);
            // 
            // barBtnExportBuffer
            // 
            this.barBtnExportBuffer.Caption = "Export Buffer Letture";
            this.barBtnExportBuffer.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportBuffer.Glyph")));
            this.barBtnExportBuffer.Id = 173;
            this.barBtnExportBuffer.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barBtnExportBuffer.LargeGlyph")));
            this.barBtnExportBuffer.Name = "barBtnExportBuffer";
            this.barBtnExportBuffer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportBuffer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportBuffer_ItemClick);
            // 
            // barCheckHideReaded
            // 
            this.barCheckHideReaded.Caption = "Nascondi i moduli già  letti";
            this.barCheckHideReaded.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckHideReaded.Id = 174;
            this.barCheckHideReaded.ItemAppearance.Pressed.BackColor = System.Drawing.Color.Blue;
            this.barCheckHideReaded.ItemAppearance.Pressed.Options.UseBackColor = true;
            this.barCheckHideReaded.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCheckHideReaded.LargeGlyph")));
            this.barCheckHideReaded.Name = "barCheckHideReaded";
            this.barCheckHideReaded.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckHideReaded_CheckedChanged);

            // 
            // ribPgList
            // 
            this.ribPgList.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPgGrpManageList,
            this.ribPgGrpManageDevice,
            this.ribPgGrpImpExp,
            this.ribPgGrpImplant});
            this.ribPgList.Name = "ribPgList";
            this.ribPgList.Text = "ANAGRAFICA";
            // 
            // ribPgGrpManageList
            // 
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnAddNode);
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnAddSubNode);
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnAddLeaf);
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnMoveNodeUp);
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnMoveNodeDown);
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnMoveNode);
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnDeleteNode);
            this.ribPgGrpManageList.ItemLinks.Add(this.barBtnRenameNode);
            this.ribPgGrpManageList.Name = "ribPgGrpManageList";
            this.ribPgGrpManageList.ShowCaptionButton = false;
            this.ribPgGrpManageList.Text = "Gestisci Lista";
            // 
            // ribPgGrpManageDevice
            // 
            this.ribPgGrpManageDevice.ItemLinks.Add(this.barBtnNewModule);
            this.ribPgGrpManageDevice.ItemLinks.Add(this.barBtnNewModuleFromList);
            this.ribPgGrpManageDevice.ItemLinks.Add(this.barBtnDeleteModule);
            this.ribPgGrpManageDevice.ItemLinks.Add(this.btnMoveModule);
            this.ribPgGrpManageDevice.ItemLinks.Add(this.barBtnUpdateModule);
            this.ribPgGrpManageDevice.Name = "ribPgGrpManageDevice";
            this.ribPgGrpManageDevice.ShowCaptionButton = false;
            this.ribPgGrpManageDevice.Text = "Gestisci Moduli";
            // 
            // ribPgGrpImpExp
            // 
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnImportList15T);
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnImportListCSV);
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnImportListXML);
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnExportList15T);
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnExportListCSV);
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnExportListXML);
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnExportKey);
            this.ribPgGrpImpExp.ItemLinks.Add(this.barBtnExportKeyCSV);
            this.ribPgGrpImpExp.Name = "ribPgGrpImpExp";
            this.ribPgGrpImpExp.ShowCaptionButton = false;
            this.ribPgGrpImpExp.Text = "Import / Export";
            // 
            // ribPgGrpImplant
            // 
            this.ribPgGrpImplant.ItemLinks.Add(this.barBtnNewImplant);
            this.ribPgGrpImplant.ItemLinks.Add(this.barEditSelectImplant);
            this.ribPgGrpImplant.ItemLinks.Add(this.barEditSelectImplant2);
            this.ribPgGrpImplant.ItemLinks.Add(this.barBtnRenameImplant);
            this.ribPgGrpImplant.ItemLinks.Add(this.barBtnDeleteImplant);
            this.ribPgGrpImplant.ItemLinks.Add(this.barBtnImportImplant);
            this.ribPgGrpImplant.ItemLinks.Add(this.barBtnExportImplant);
            this.ribPgGrpImplant.Name = "ribPgGrpImplant";
            this.ribPgGrpImplant.ShowCaptionButton = false;
            this.ribPgGrpImplant.Text = "Gestisci Impianto";
            // 
            // ribPgRead
            // 
            this.ribPgRead.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPgGrpManageRead,
            this.rbPgImpExp,
            this.rbPgGrpReadIR,
            this.rbPgGestCon,
            this.rbPgReadOut,
            this.rbPgHeatCostAlloc,
            this.ribPgGrpLegend});
            this.ribPgRead.Name = "ribPgRead";
            this.ribPgRead.Text = "LETTURE";
            // 
            // ribPgGrpManageRead
            // 
            this.ribPgGrpManageRead.ItemLinks.Add(this.barBtnAESKey);
            this.ribPgGrpManageRead.ItemLinks.Add(this.barBtnAddSelfRead);
            this.ribPgGrpManageRead.ItemLinks.Add(this.barBtnDeleteReading);
            this.ribPgGrpManageRead.ItemLinks.Add(this.barBtnShowDetails);
            this.ribPgGrpManageRead.ItemLinks.Add(this.barBtnHideDetails);
            this.ribPgGrpManageRead.ItemLinks.Add(this.barCheckHideReaded);
            this.ribPgGrpManageRead.Name = "ribPgGrpManageRead";
            this.ribPgGrpManageRead.ShowCaptionButton = false;
            this.ribPgGrpManageRead.Text = "Gestisci letture";
            // 
            // rbPgImpExp
            // 
            this.rbPgImpExp.ItemLinks.Add(this.barBtnImportReading);
            this.rbPgImpExp.ItemLinks.Add(this.barBtnExportReadingCSV);
            this.rbPgImpExp.ItemLinks.Add(this.barBtnExportReadingXML);
            this.rbPgImpExp.ItemLinks.Add(this.barBtnExportBuffer);
            this.rbPgImpExp.Name = "rbPgImpExp";
            this.rbPgImpExp.ShowCaptionButton = false;
            this.rbPgImpExp.Text = "Import / Export";
            // 
            // rbPgGrpReadIR
            // 
            this.rbPgGrpReadIR.ItemLinks.Add(this.btnReadIR);
            this.rbPgGrpReadIR.Name = "rbPgGrpReadIR";
            this.rbPgGrpReadIR.ShowCaptionButton = false;
            // 
            // rbPgGestCon
            // 
            this.rbPgGestCon.ItemLinks.Add(this.barBtnAddConn);
            this.rbPgGestCon.ItemLinks.Add(this.barBtnRenConn);
            this.rbPgGestCon.ItemLinks.Add(this.barBtnDeleteConn);
            this.rbPgGestCon.ItemLinks.Add(this.barLblSelectConn);
            this.rbPgGestCon.ItemLinks.Add(this.barEditSelectCon);
            this.rbPgGestCon.ItemLinks.Add(this.barBtnDowloadLett);
            this.rbPgGestCon.Name = "rbPgGestCon";
            this.rbPgGestCon.ShowCaptionButton = false;
            this.rbPgGestCon.Text = "Gestisci Connessioni";
            this.rbPgGestCon.Visible = false;
            // 
            // rbPgReadOut
            // 
            this.rbPgReadOut.ItemLinks.Add(this.barBtnMoveAllReadOut);
            this.rbPgReadOut.ItemLinks.Add(this.barBtnMoveReadOut);
            this.rbPgReadOut.ItemLinks.Add(this.barBtnDeleteAllReadOut);
            this.rbPgReadOut.ItemLinks.Add(this.barBtnDeleteReadOut);
            this.rbPgReadOut.ItemLinks.Add(this.barBtnShowReadOut);
            this.rbPgReadOut.ItemLinks.Add(this.barBtnHideReadOut);
            this.rbPgReadOut.Name = "rbPgReadOut";
            this.rbPgReadOut.ShowCaptionButton = false;
            this.rbPgReadOut.Text = "Letture Fuori Lista";
            // 
            // rbPgHeatCostAlloc
            // 
            this.rbPgHeatCostAlloc.ItemLinks.Add(this.btnBarReadFromIRDA);
            this.rbPgHeatCostAlloc.ItemLinks.Add(this.barMemoColumns);
            this.rbPgHeatCostAlloc.ItemLinks.Add(this.barBtnChangeHeatCostAllocColumns);
            this.rbPgHeatCostAlloc.Name = "rbPgHeatCostAlloc";
            this.rbPgHeatCostAlloc.ShowCaptionButton = false;
            this.rbPgHeatCostAlloc.Text = "Ripartitori";
            this.rbPgHeatCostAlloc.Visible = false;
            // 
            // ribPgGrpLegend
            // 
            this.ribPgGrpLegend.Name = "ribPgGrpLegend";
            this.ribPgGrpLegend.ShowCaptionButton = false;
            this.ribPgGrpLegend.Text = "Legenda Letture";
            this.ribPgGrpLegend.Visible = false;
            // 
            // ribPgArchive
            // 
            this.ribPgArchive.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbPgImpExpArchive,
            this.ribPgGrpLegendArchive});
            this.ribPgArchive.Name = "ribPgArchive";
            this.ribPgArchive.Text = "STORICO";
            // 
            // rbPgImpExpArchive
            // 
            this.rbPgImpExpArchive.ItemLinks.Add(this.barBtnExportArchiveCSV);
            this.rbPgImpExpArchive.ItemLinks.Add(this.barBtnExportArchiveXML);
            this.rbPgImpExpArchive.ItemLinks.Add(this.barBtnLastLetNodoCSV);
            this.rbPgImpExpArchive.ItemLinks.Add(this.barBtnLastLetNodoXML);
            this.rbPgImpExpArchive.Name = "rbPgImpExpArchive";
            this.rbPgImpExpArchive.ShowCaptionButton = false;
            this.rbPgImpExpArchive.Text = "Import / Export";
            // 
            // ribPgGrpLegendArchive
            // 
            this.ribPgGrpLegendArchive.Name = "ribPgGrpLegendArchive";
            this.ribPgGrpLegendArchive.ShowCaptionButton = false;
            this.ribPgGrpLegendArchive.Text = "Legenda Letture";
            this.ribPgGrpLegendArchive.Visible = false;
            // 
            // ribPgConfig
            // 
            this.ribPgConfig.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPgGrpManageConfig,
            this.ribPgGrpProgram,
            this.ribPgGrpListFromConfig});
            this.ribPgConfig.Name = "ribPgConfig";
            this.ribPgConfig.Text = "CONFIGURAZIONE";
            // 
            // ribPgGrpManageConfig
            // 
            this.ribPgGrpManageConfig.ItemLinks.Add(this.barBtnSaveConfig);
            this.ribPgGrpManageConfig.ItemLinks.Add(this.barBtnLoadConfig);
            this.ribPgGrpManageConfig.ItemLinks.Add(this.barBtnLoadDefaultConfig);
            this.ribPgGrpManageConfig.Name = "ribPgGrpManageConfig";
            this.ribPgGrpManageConfig.ShowCaptionButton = false;
            this.ribPgGrpManageConfig.Text = "Gestisci configurazioni";
            // 
            // ribPgGrpProgram
            // 
            this.ribPgGrpProgram.ItemLinks.Add(this.barBtnStartStopConfig);
            this.ribPgGrpProgram.ItemLinks.Add(this.barHeaderStatus);
            this.ribPgGrpProgram.ItemLinks.Add(this.barProgMemo);
            this.ribPgGrpProgram.ItemLinks.Add(this.barProgStatus);
            this.ribPgGrpProgram.ItemLinks.Add(this.barBtnAESKey2);
            this.ribPgGrpProgram.ItemLinks.Add(this.btnBarConfigFromIRDA);
            this.ribPgGrpProgram.Name = "ribPgGrpProgram";
            this.ribPgGrpProgram.ShowCaptionButton = false;
            this.ribPgGrpProgram.Text = "Programmazione";
            // 
            // ribPgGrpListFromConfig
            // 
            this.ribPgGrpListFromConfig.ItemLinks.Add(this.barBtnShowConfigAnag);
            this.ribPgGrpListFromConfig.ItemLinks.Add(this.barBtnHideConfigAnag);
            this.ribPgGrpListFromConfig.Name = "ribPgGrpListFromConfig";
            this.ribPgGrpListFromConfig.Text = "Anagrafica";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.repositoryItemTextEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemTextEdit2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemTextEdit2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.repositoryItemTextEdit2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.NullText = "Ciao ciao ciao ciao \\n ciao ciao ciao ciao ciao ciao";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barLblStatus);
            this.ribbonStatusBar1.ItemLinks.Add(this.barLblVers);
            this.ribbonStatusBar1.ItemLinks.Add(this.barBtnLicense);
            this.ribbonStatusBar1.ItemLinks.Add(this.barLblUsername);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 778);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1438, 21);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2016 Colorful";
            // 
            // dockManager
            // 
            this.dockManager.AutoHiddenPanelShowMode = DevExpress.XtraBars.Docking.AutoHiddenPanelShowMode.MouseClick;
            this.dockManager.Controller = this.barAndDockingController;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.ribCtrl;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPnlConnect});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPnlConnect
            // 
            this.dockPnlConnect.Controls.Add(this.dockPnlConnect_Container);
            this.dockPnlConnect.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPnlConnect.ID = new System.Guid("68ef9f18-e835-4c29-9fc8-d692c4573112");
            this.dockPnlConnect.Location = new System.Drawing.Point(1188, 146);
            this.dockPnlConnect.Name = "dockPnlConnect";
            this.dockPnlConnect.Options.AllowDockAsTabbedDocument = false;
            this.dockPnlConnect.Options.AllowDockBottom = false;
            this.dockPnlConnect.Options.AllowDockFill = false;
            this.dockPnlConnect.Options.AllowDockLeft = false;
            this.dockPnlConnect.Options.AllowDockTop = false;
            this.dockPnlConnect.Options.AllowFloating = false;
            this.dockPnlConnect.Options.FloatOnDblClick = false;
            this.dockPnlConnect.Options.ShowCloseButton = false;
            this.dockPnlConnect.Options.ShowMaximizeButton = false;
            this.dockPnlConnect.OriginalSize = new System.Drawing.Size(250, 200);
            this.dockPnlConnect.Size = new System.Drawing.Size(250, 632);
            this.dockPnlConnect.Text = "CONNESSIONE";
            // 
            // dockPnlConnect_Container
            // 
            this.dockPnlConnect_Container.Location = new System.Drawing.Point(5, 24);
            this.dockPnlConnect_Container.Name = "dockPnlConnect_Container";
            this.dockPnlConnect_Container.Size = new System.Drawing.Size(241, 604);
            this.dockPnlConnect_Container.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.backStageView);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 146);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1188, 632);
            this.pnlMain.TabIndex = 3;
            // 
            // toastNotificationsManager1
            // 
            this.toastNotificationsManager1.ApplicationId = "a1314595-b972-410a-979e-052a3c29d49c";
            this.toastNotificationsManager1.ApplicationName = "TorraRel";
            this.toastNotificationsManager1.CreateApplicationShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.toastNotificationsManager1.Notifications.AddRange(new DevExpress.XtraBars.ToastNotifications.IToastNotificationProperties[] {
            new DevExpress.XtraBars.ToastNotifications.ToastNotification("18775db2-85ca-4cbd-8f90-0611cd707328", ((System.Drawing.Image)(resources.GetObject("toastNotificationsManager1.Notifications"))), "Notification", "Testo 1", "Testo 2 ", DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.ImageAndText02)});

            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1438, 799);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.dockPnlConnect);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribCtrl);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "MainForm";
            this.Ribbon = this.ribCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Software - vr 1.0";

            ((System.ComponentModel.ISupportInitialize)(this.ribCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backStageView)).EndInit();
            this.backStageView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            this.backstageViewClientControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBkVwUsers)).EndInit();
            this.bkVwCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBkVwLang)).EndInit();
            this.backstageViewClientControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBkVwAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImplant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbConnetions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPnlConnect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
