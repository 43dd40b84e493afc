using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;
using TorraRel.uc.config;
using TorraRel.utils;

namespace TorraRel.uc.main
{
    /// <summary>
    /// The CONFIGURAZIONE page. rgDeviceCat chooses the device category (1 water, 2 heat, 3 heat cost
    /// allocator, 4 ambient sensor, 5 other, as DT_DEVICECAT numbers them) and splitCtrl.Panel1 shows that
    /// category's config panel; Panel2 adds a configured module to a list. The ribbon's template, default,
    /// programming and IrDA buttons act on the panel shown.
    /// </summary>
    public partial class ConfigureUC : UserControl
    {
        public short ucform_id = 14;
        /// <summary>The battery parameters window; the panels point it at their model when it is open.</summary>
        public static ChangeBattValues battvalsForm;
        public short selectedType = -1;

        /// <summary>The device code ChangeBattValues has for ambient sensors, whose panel has a single model.</summary>
        private const int AmbSens = 0x65;

        private MainForm mainForm;
        private ConfigUC_Water cfgWater;
        private ConfigUC_Heat cfgHeat;
        private ConfigUC_HeatCostAllocator cfgHCA;
        private ConfigUC_AmbSensor cfgAmbSensor;
        private ConfigUC_Water cfgOther;

        /// <summary>Seconds a sent configuration waits for its acknowledgement, as the water panel's IR watchdog.</summary>
        private const int ackTimeout = 8;
        private Timer timerProg;

        public ConfigureUC(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            Dock = DockStyle.Fill;
            cfgWater = new ConfigUC_Water(false, mainForm);
            cfgHeat = new ConfigUC_Heat();
            cfgHCA = new ConfigUC_HeatCostAllocator();
            cfgAmbSensor = new ConfigUC_AmbSensor();
            cfgOther = new ConfigUC_Water(true, mainForm);
            // Clicking a panel's battery caption opens the battery parameters of its model.
            foreach (Control panel in new Control[] { cfgWater, cfgHeat, cfgHCA, cfgAmbSensor, cfgOther })
                panel.Controls.Find("lblBattery", true)[0].Click += lblBattery_Click;
            LoadTexts();
            // MainForm is still building the tree that holds this control: the first category is shown before
            // a change of category updates the ribbon.
            rgDeviceCat.EditValue = (short)1;
            showPanel(1);
            rgDeviceCat.SelectedIndexChanged += rgDeviceCat_SelectedIndexChanged;
            timerProg = new Timer();
            timerProg.Interval = 100;
            timerProg.Tick += new EventHandler(timerProg_Tick);
        }

        public void LoadLanguage()
        {
            LoadTexts();
            cfgWater.LoadLanguage();
            cfgHeat.LoadLanguage();
            cfgHCA.LoadLanguage();
            cfgAmbSensor.LoadLanguage();
            cfgOther.LoadLanguage();
        }

        private void LoadTexts()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
            ckAddModuleToNode.Properties.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.ConfigureUC_ckAddModuleToNode));
            ckAddModuleToSerial.Properties.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.ConfigureUC_ckAddModuleToSerial));
        }

        #region category

        private void rgDeviceCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgDeviceCat.SelectedIndex == -1) return;
            showPanel((short)rgDeviceCat.EditValue);
            // Programming and the IrDA configuration depend on the category (none for heat cost allocators
            // by radio, IrDA for them only).
            mainForm.enableDisableBarBtnStartStopConfig(Session.comIsOpen);
            mainForm.enableDisableBarbtnConfigFromIRDA(mainForm.connectUC.CheckIROpen());
            if (battvalsForm != null)
                battvalsForm.loadMeterValueInForm(getSelectedDevValue());
        }

        private void showPanel(short type)
        {
            selectedType = type;
            pnlConfig.Controls.Clear();
            pnlConfig.Controls.Add(panelOf(type));
        }

        private UserControl panelOf(short type)
        {
            switch (type)
            {
                case 1: return cfgWater;
                case 2: return cfgHeat;
                case 3: return cfgHCA;
                case 4: return cfgAmbSensor;
                default: return cfgOther;
            }
        }

        #endregion

        #region battery

        private void lblBattery_Click(object sender, EventArgs e)
        {
            if (battvalsForm == null)
            {
                battvalsForm = new ChangeBattValues(this);
                battvalsForm.FormClosed += (s, ev) => battvalsForm = null;
            }
            battvalsForm.loadMeterValueInForm(getSelectedDevValue());
            battvalsForm.Show();
            battvalsForm.BringToFront();
        }

        private int getSelectedDevValue()
        {
            switch (selectedType)
            {
                case 1: return cfgWater.getSelectedDevValue();
                case 2: return cfgHeat.getSelectedDevValue();
                case 3: return cfgHCA.getSelectedDevValue();
                case 4: return AmbSens;
                default: return cfgOther.getSelectedDevValue();
            }
        }

        /// <summary>Called by ChangeBattValues when its values change.</summary>
        public void recalcBatt()
        {
            ((dynamic)panelOf(selectedType)).computeBatteryLife();
        }

        #endregion

        #region programming

        /// <summary>
        /// Programming mode on: the shown panel's configuration goes into ConfigManager, which the radio
        /// replies carry, and the category is kept until programming stops.
        /// </summary>
        public void changeProgState(bool start)
        {
            rgDeviceCat.Enabled = !start;
            showResults();
            if (!start) return;
            Session.showFinishProg = Session.showWrongDevice = Session.showWrongUM = Session.tx1_1_tx2_2_Ack = false;
            ConfigManager.processedACK = ConfigManager.waitACK = false;
            switch (selectedType)
            {
                case 1: cfgWater.prepareConfigData(); break;
                case 2: cfgHeat.prepareConfigData(); break;
                case 4: cfgAmbSensor.prepareConfigData(); break;
                case 5: cfgOther.prepareConfigData(); break;
            }
        }

        /// <summary>The heat meter's forced configuration is answered only in programming mode.</summary>
        public void EnableConfigButton(bool enable)
        {
            cfgHeat.Controls.Find("btnForceConfig", true)[0].Enabled = enable;
        }

        /// <summary>The TX3 password is sent with the programming replies.</summary>
        public void EnableBloccaSbloccaButton(bool enable)
        {
            cfgWater.Controls.Find("btnBlocca", true)[0].Enabled = enable;
            cfgWater.Controls.Find("btnSblocca", true)[0].Enabled = enable;
        }

        /// <summary>The heat cost allocator's alarm reset goes over the IrDA head.</summary>
        public void EnableResetIRDAButton(bool enable)
        {
            cfgHCA.Controls.Find("btnResetAllarm", true)[0].Enabled = enable;
            showResults();
        }

        public void prepareConfiData_IrDA()
        {
            cfgHCA.prepareConfiData_IrDA();
        }

        /// <summary>
        /// The results of programming come while programming is on (the category locked), those of the heat
        /// cost allocators' IrDA configuration and alarm reset while the optical head is open.
        /// </summary>
        private void showResults()
        {
            timerProg.Enabled = !rgDeviceCat.Enabled || mainForm.connectUC.CheckIROpen();
        }

        /// <summary>
        /// Shows in the ribbon what CommunicationManager and IrDAManager raised: a module of another device or
        /// unit, a configuration (or FTM password) sent, then its acknowledgement, which keeps the module's
        /// configuration and key, or no acknowledgement within ackTimeout.
        /// </summary>
        private void timerProg_Tick(object sender, EventArgs e)
        {
            if (Session.showWrongDevice)
            {
                Session.showWrongDevice = false;
                ribbon(LangManager.GetNameOf(() => Resources.langProgWrongDevice), Color.Red, " " + Session.wrongDeviceName);
            }
            if (Session.showWrongUM)
            {
                Session.showWrongUM = false;
                ribbon(LangManager.GetNameOf(() => Resources.langProgWrongUM), Color.Red);
            }
            bool block = ConfigManager.sendFTMBlockPwd, unblock = ConfigManager.sendFTMUnblockPwd;
            if (Session.showFinishProg)
            {
                Session.showFinishProg = false;
                ribbon(block || unblock ? LangManager.GetNameOf(() => Resources.langFTMSent) : LangManager.GetNameOf(() => Resources.langProgSent), Color.Blue);
            }
            if (ConfigManager.processedACK || Session.tx1_1_tx2_2_Ack)
            {
                ribbon(block ? LangManager.GetNameOf(() => Resources.langBloccaOK) : unblock ? LangManager.GetNameOf(() => Resources.langSbloccaOK) : LangManager.GetNameOf(() => Resources.langProgOK), Color.Green);
                if (!block && !unblock && !ConfigManager.resetAllarmeAperturaHCA)
                    saveProgrammedModule();
                endProg();
            }
            else if (ConfigManager.waitACK && (DateTime.Now - ConfigManager.lastConfigSentDate).TotalSeconds > ackTimeout)
            {
                ribbon(block ? LangManager.GetNameOf(() => Resources.langBloccaError) : unblock ? LangManager.GetNameOf(() => Resources.langSbloccaError) : LangManager.GetNameOf(() => Resources.langProgError), Color.Red);
                endProg();
            }
        }

        private void ribbon(string name, Color color, string more = "")
        {
            mainForm.updateRibbonMessage(LangManager.TranslatedMessage(name) + more, color);
        }

        /// <summary>
        /// The acknowledgement is taken; a password or an alarm reset is sent once, a key kept once (a TXH gets
        /// none).
        /// </summary>
        private void endProg()
        {
            ConfigManager.processedACK = ConfigManager.waitACK = Session.tx1_1_tx2_2_Ack = false;
            ConfigManager.sendFTMBlockPwd = ConfigManager.sendFTMUnblockPwd = ConfigManager.resetAllarmeAperturaHCA = false;
            ConfigManager.lastAESKeyUsed = null;
        }

        /// <summary>
        /// Keeps the shown configuration and the key sent for the module that took them (dataToShow: serial
        /// most significant byte first, generation at 7, medium at 9, manufacturer at 10-11), on its module
        /// when the serial is in a list of the category, as the water panel keeps an IR configuration.
        /// </summary>
        private void saveProgrammedModule()
        {
            byte[] d = ConfigManager.dataToShow;
            string serial = ByteUtils.ByteToHexWithoutSpace(d.Take(4).ToArray());
            string generation = ByteUtils.ByteToHexWithoutSpace(new byte[] { d[7] }), medium = ByteUtils.ByteToHexWithoutSpace(new byte[] { d[9] });
            string manufacturer = ByteUtils.ByteToHexWithoutSpace(new byte[] { d[10], d[11] });
            string key = ConfigManager.lastAESKeyUsed == null ? "" : ByteUtils.ByteToHexWithoutSpace(ConfigManager.lastAESKeyUsed);
            string config = prepareDBConfig(), consumption = getConsumption();
            long id_module = DBManager.isSerialInList(serial, selectedType);
            long id_config = id_module == -1 ? -1 : DBManager.HasConfigFromIdModule(id_module);
            if (id_module == -1)
                DBManager.InsertConfigWithouthIdModule(serial, selectedType, config, generation, medium, manufacturer, consumption, key);
            else if (id_config == -1)
                DBManager.CheckConfigWithouthIDOrCreate(id_module, serial, selectedType, config, generation, medium, manufacturer, consumption, key);
            else
                DBManager.UpdateModuleConfig(id_config, config, generation, medium, manufacturer, consumption, key);
        }

        #endregion

        #region templates and defaults

        private string prepareDBConfig()
        {
            switch (selectedType)
            {
                case 1: return cfgWater.prepareDBConfig(-1, -1);
                case 2: return cfgHeat.prepareDBConfig(-1, -1);
                case 3: return cfgHCA.prepareDBConfig(-1, -1);
                case 4: return cfgAmbSensor.prepareDBConfig(-1);
                default: return cfgOther.prepareDBConfig(-1, -1);
            }
        }

        private void loadDBConfig(string config, string consumption, string pwdIR)
        {
            switch (selectedType)
            {
                case 1: cfgWater.loadDBConfig(config, consumption, pwdIR); break;
                case 2: cfgHeat.loadDBConfig(config, consumption); break;
                case 3: cfgHCA.loadDBConfig(config); break;
                case 4: cfgAmbSensor.loadDBConfig(config); break;
                default: cfgOther.loadDBConfig(config, consumption, pwdIR); break;
            }
        }

        private string getConsumption()
        {
            switch (selectedType)
            {
                case 1: return cfgWater.getConsumption();
                case 2: return cfgHeat.getConsumption();
                case 5: return cfgOther.getConsumption();
                default: return "";
            }
        }

        /// <summary>Saves the shown configuration as a template of its category, once per configuration.</summary>
        public void barBtnSaveConfig()
        {
            string config = prepareDBConfig();
            if (DBManager.CheckIfExistTemplateStr(config, selectedType).Rows.Count > 0)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ModuleConfigSave_AlreadyExistConfigError), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (ModuleConfigSave frm = new ModuleConfigSave(config, selectedType))
            {
                frm.ShowDialog();
            }
        }

        public void barBtnLoadConfig()
        {
            if (DBManager.GetTemplateByDeviceType(selectedType).Rows.Count == 0)
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ModuleConfigLoad_NoConfig), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (ModuleConfigLoad frm = new ModuleConfigLoad(selectedType))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    loadDBConfig(frm.config, frm.consumption, frm.pwdIR);
            }
        }

        public void barBtnLoadDefaultConfig()
        {
            ((dynamic)panelOf(selectedType)).LoadDefaultConfig();
        }

        #endregion

        #region add to list

        public void barBtnShowConfigAnag()
        {
            splitCtrl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        }

        public void barBtnHideConfigAnag()
        {
            splitCtrl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>Shows the add-to-list panel to users who may edit lists.</summary>
        public void ShowAddToList(bool show)
        {
            lyGroupAddToList.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Adds the module of the serial typed to the list selected in the tree (a node of the shown category),
        /// and keeps the shown configuration for that serial; a configuration kept for the serial goes with the
        /// module into the list.
        /// </summary>
        private void btnAddToList_Click(object sender, EventArgs e)
        {
            string serial = txtSerial.Text.Trim();
            long id_node = mainForm.treeUC.idSelectedNode;
            if (serial == "")
            {
                showMessage(LangManager.GetNameOf(() => Resources.ConfigUC_ModuleAddError), MessageBoxIcon.Error);
                return;
            }
            if (ckAddModuleToNode.Checked)
            {
                if (DBManager.GetTypeByNode(id_node) != selectedType.ToString())
                {
                    showMessage(LangManager.GetNameOf(() => Resources.ConfigUC_InvalidNode), MessageBoxIcon.Error);
                    return;
                }
                if (DBManager.isSerialInList(serial, selectedType) != -1)
                {
                    showMessage(LangManager.GetNameOf(() => Resources.ConfigUC_SerialAlreadyExist), MessageBoxIcon.Error);
                    return;
                }
            }
            bool ok = true;
            if (ckAddModuleToSerial.Checked)
                ok = DBManager.InsertConfigWithouthIdModule(serial, selectedType, prepareDBConfig(), "", "", "", getConsumption(), "");
            if (ok && ckAddModuleToNode.Checked)
            {
                ok = DBManager.InsertNewModule(txtID.Text, serial, txtCounter.Text, txtAddress.Text, txtNum.Text, txtSurname.Text, txtName.Text,
                    txtCity.Text, txtCAP.Text, txtNote.Text, "", "", "", "", "", id_node, out long id_module)
                    && DBManager.AssociateConfigToNewModule(id_module, serial, selectedType);
            }
            if (ok)
                showMessage(LangManager.GetNameOf(() => Resources.ConfigUC_ModuleAddOK), MessageBoxIcon.Information);
            else
                showMessage(LangManager.GetNameOf(() => Resources.ConfigUC_ModuleAddError), MessageBoxIcon.Error);
        }

        private void showMessage(string name, MessageBoxIcon icon)
        {
            LangManager.ShowGenericMessage(name, "", MessageBoxButtons.OK, icon);
        }

        #endregion
    }
}
