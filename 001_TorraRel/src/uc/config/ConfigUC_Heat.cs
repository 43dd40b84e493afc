/*
 * Holds the configuration panel for a family of thermal-energy meters: a device radio group (item
 * values 20–24) and a profile radio group (three profiles, columns 0–2) decide which preset
 * transmission schedule, data, history and encryption settings fill the other controls. A profile
 * or device change runs in a fixed order. The EditValueChanging handler snapshots the outgoing
 * combination with prepareDBConfig into a 5×3 string cache. The SelectedIndexChanged handler then
 * calls defaultValue, which writes the presets and afterwards either restores the cached snapshot
 * through loadDBConfig or seeds the cache from the presets. The nuValue reading is cached in a
 * parallel array and restored separately, and the constructor builds the month and day arrays
 * before the profile group gets its first selection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using TorraRel.db;
using TorraRel.Properties;
using System;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_Heat : UserControl
    {
        /// <summary>
        /// Passed to LangManager.LoadLanguageUC; because LoadLanguage first runs inside the
        /// constructor, changing this public field afterwards only affects later LoadLanguage
        /// calls.
        /// </summary>
        public short ucform_id = 16;

        /// <summary>
        /// Values carried by the device radio group items; handlers unbox e.OldValue or the item
        /// Value to short and compare against these, so the items must hold boxed shorts or the
        /// casts throw InvalidCastException.
        /// </summary>
        private const short rgValueHydroCal = 20; //mode TX_Heat Index 0
        private const short rgValueHydroSplit = 21; //mode TX_Heat Index 1
        private const short rgValueHydroSonis = 22; //mode TX_Heat Index 2
        private const short rgValueTXE = 23;        //mode TX_Heat Index 3
        private const short rgValueTXH = 24;        //mode TX_Heat Index 4

        private const short selectedIndexHistoryDisable = 0;
        private const short selectedIndex12Cal = 1;//= 12 / 0Cal/Fri
        private const short selectedIndex12Cal12Fri = 2;
        private const short selectedIndex6Cal6Input = 3;
        private const short selectedIndex6Cal6Fri6Input = 4;

        private const short selectedIndexStoricoTXH_Frigorie = 2;
        private const short selectedIndexStoricoTXH_Calorie = 1;
        private const short selectedIndexStoricoTXH_FrigorieECalorie = 3;
        private const short selectedIndexStoricoTXH_Niente = 0;

        /// <summary>
        /// Translated unit texts filled in the constructor and used as cbUM's item texts, so
        /// cbUM.EditValue holds the translated string, not a unit code.
        /// </summary>
        private string lblUMkWh;
        private string lblUMJoule;
        private string lblUMkJ;
        private string lblUMkCal;
        private string lblUMBTU;
        private string lblUMdakWh;
        private string lblUMhkWh;

        /// <summary>
        /// Both arrays are filled in the constructor in calendar order: months[0] is January and
        /// days[0] is Monday, with days[5] and days[6] being Saturday and Sunday.
        /// </summary>
        private CheckEdit[] months;
        private CheckEdit[] days;

        /// <summary>
        /// Per-combination cache of prepareDBConfig output: row is the device (0..4), column is the
        /// profile (0..2); an empty string marks a combination not yet visited, which is what makes
        /// defaultValue seed it instead of restoring it.
        /// </summary>
        private string[,] saveTempConfigData = {
                                                {"","",""},
                                                {"","",""},
                                                {"","",""},
                                                {"","",""},
                                                {"","",""}
                                              };
        /// <summary>
        /// Parallel to saveTempConfigData: holds nuValue.Value as text for the same row and column,
        /// written and read back with the current culture's number format.
        /// </summary>
        private string[,] saveTempConfigConsumo = {
                                                {"","",""},
                                                {"","",""},
                                                {"","",""},
                                                {"","",""},
                                                {"","",""}
                                              };

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.RadioGroup rgDeviceType_Heat;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit ckDatiIstantanei;
        private DevExpress.XtraEditors.CheckEdit ckCalorieMemoryDay;
        private DevExpress.XtraEditors.CheckEdit ckInfoInput;
        private DevExpress.XtraEditors.CheckEdit ckInfoTemp;
        private DevExpress.XtraEditors.CheckEdit ckInfoFrigorie;
        private DevExpress.XtraEditors.RadioGroup rgConfigTrasm;
        private DevExpress.XtraEditors.RadioGroup rgConfigType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit ckHourInterval;
        private DevExpress.XtraEditors.ComboBoxEdit cbFromHour;
        private DevExpress.XtraEditors.ComboBoxEdit cbToHour;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem lyFromHour;
        private DevExpress.XtraLayout.LayoutControlItem lyToHour;
        private DevExpress.XtraEditors.CheckEdit ckWeekend;
        private DevExpress.XtraEditors.CheckEdit ckMon;
        private DevExpress.XtraEditors.CheckEdit ckTue;
        private DevExpress.XtraEditors.CheckEdit ckWed;
        private DevExpress.XtraEditors.CheckEdit ckThu;
        private DevExpress.XtraEditors.CheckEdit ckFri;
        private DevExpress.XtraEditors.CheckEdit ckSat;
        private DevExpress.XtraEditors.CheckEdit ckSun;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpDays;
        private DevExpress.XtraLayout.LayoutControlItem lyWeekend;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpWeekDay;
        private DevExpress.XtraLayout.LayoutControlItem lyMon;
        private DevExpress.XtraLayout.LayoutControlItem lyTue;
        private DevExpress.XtraLayout.LayoutControlItem lyWed;
        private DevExpress.XtraLayout.LayoutControlItem lyThu;
        private DevExpress.XtraLayout.LayoutControlItem lyFri;
        private DevExpress.XtraLayout.LayoutControlItem lySat;
        private DevExpress.XtraLayout.LayoutControlItem lySun;
        private DevExpress.XtraEditors.CheckEdit ckTransInterval;
        private System.Windows.Forms.NumericUpDown nuInterval;
        private DevExpress.XtraEditors.LabelControl lblIntervalUM;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lyIntervalUM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit ckMonthInterval;
        private DevExpress.XtraEditors.CheckEdit ckJan;
        private DevExpress.XtraEditors.CheckEdit ckFeb;
        private DevExpress.XtraEditors.CheckEdit ckMar;
        private DevExpress.XtraEditors.CheckEdit ckApr;
        private DevExpress.XtraEditors.CheckEdit ckMay;
        private DevExpress.XtraEditors.CheckEdit ckJun;
        private DevExpress.XtraEditors.CheckEdit ckAgu;
        private DevExpress.XtraEditors.CheckEdit ckJul;
        private DevExpress.XtraEditors.CheckEdit ckSep;
        private DevExpress.XtraEditors.CheckEdit ckOct;
        private DevExpress.XtraEditors.CheckEdit ckNov;
        private DevExpress.XtraEditors.CheckEdit ckDec;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpMonths;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CheckEdit ckCryptData;
        private DevExpress.XtraEditors.SimpleButton btnManageCrypt;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpCrypt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpMoreData;
        private DevExpress.XtraLayout.LayoutControlItem lyInfoFrigorie;
        private DevExpress.XtraLayout.LayoutControlItem lyInfoTemp;
        private DevExpress.XtraLayout.LayoutControlItem lyInfoInput;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpTrasm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpHydrosonis;
        private DevExpress.XtraLayout.LayoutControlItem lyCalorieMemoryDay;
        private DevExpress.XtraLayout.LayoutControlItem lyDatiIstantanei;
        private DevExpress.XtraEditors.ComboBoxEdit cbUM;
        private DevExpress.XtraLayout.LayoutControlItem lyUM;
        private DevExpress.XtraEditors.CheckEdit ckUpdateValue;
        private System.Windows.Forms.NumericUpDown nuValue;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpUpdateValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem lyValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit ckUpdateDate;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpDateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit ckDeleteAllarm;
        private DevExpress.XtraEditors.CheckEdit ckDeleteRead;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpDeleteData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit ckHistory;
        private System.Windows.Forms.NumericUpDown nuHistory;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem lyHistory;
        private DevExpress.XtraEditors.CheckEdit ckBattery;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpMoreDataTXE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        public DevExpress.XtraEditors.SimpleButton btnForceConfig;
        private DevExpress.XtraLayout.LayoutControlItem lyForceConfig;
        private DevExpress.XtraEditors.LabelControl lblBattery;
        private DevExpress.XtraLayout.LayoutControlItem lyBatteryHeader;
        private DevExpress.XtraEditors.LabelControl lblBatteryValue;
        private DevExpress.XtraLayout.LayoutControlItem lyBatteryText;
        private DevExpress.XtraEditors.ProgressBarControl pbBattery;
        private DevExpress.XtraLayout.LayoutControlItem lyBatteryBar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.RadioGroup rgConfigTrasmTXH;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpTrasmTXH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton btnInfoMeter;
        private DevExpress.XtraEditors.ComboBoxEdit cbMeterType;
        private DevExpress.XtraEditors.ComboBoxEdit cbUMTXH;
        private DevExpress.XtraEditors.CheckEdit ckAddFrigorieMemoryDayTXH;
        private DevExpress.XtraEditors.CheckEdit ckAddCalorieMemoryDayTXH;
        private DevExpress.XtraLayout.LayoutControlItem lyAddCalorieMemoryDayTXH;
        private DevExpress.XtraLayout.LayoutControlItem lyAddFrigorieMemoryDayTXH;
        private DevExpress.XtraLayout.LayoutControlGroup lyMeterTXH;
        private DevExpress.XtraLayout.LayoutControlItem lyMeterType;
        private DevExpress.XtraLayout.LayoutControlItem lyUMTXH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

        /// <summary>
        /// Order matters here: the device list is trimmed, texts loaded and the device selected
        /// before the unit list, month and day arrays exist, and the profile group is selected only
        /// after the arrays are built, so the preset branches of defaultValue can walk them.
        /// </summary>
        public ConfigUC_Heat()
        {
            // Set before InitializeComponent so the control paints double-buffered from its first
            // paint, reducing flicker while many controls are rewritten at once.
            this.DoubleBuffered = true;

            InitializeComponent();
            this.Dock = DockStyle.Fill;
            if (utils.MyConstant.isCybenia)
            {
                // Items are located by value, not position, so each removal is unaffected by the
                // index shift the previous one causes; afterwards only the remaining models are
                // selectable and list indices stop matching the fixed rows 0..4.
                rgDeviceType_Heat.Properties.Items.RemoveAt(rgDeviceType_Heat.Properties.Items.GetItemIndexByValue(rgValueTXE));
                rgDeviceType_Heat.Properties.Items.RemoveAt(rgDeviceType_Heat.Properties.Items.GetItemIndexByValue(rgValueHydroSonis));
                rgDeviceType_Heat.Properties.Items.RemoveAt(rgDeviceType_Heat.Properties.Items.GetItemIndexByValue(rgValueTXH));
            }

            // Runs before the unit labels below are read and before the device selection, so
            // translated texts are in place; it also calls computeBatteryLife at this early point.
            LoadLanguage();

            //device type must be the first element
            rgDeviceType_Heat.SelectedIndex = 0;

            // Each unit label is looked up through LangManager by the name of its Resources entry,
            // giving the text in the currently loaded language.
            lblUMkWh = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMkWh));
            lblUMJoule = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMJoule));
            lblUMkJ = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMkJ));
            lblUMkCal = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMkCal));
            lblUMBTU = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMBTU));
            lblUMdakWh = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMdakWh));
            lblUMhkWh = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.lblUMhkWh));

            // The designer items are cleared and rebuilt in this order, so cbUM positions are: 0
            // Joule, 1 kJ, 2 kWh, 3 kCal, 4 BTU, 5 dakWh, 6 hkWh.
            this.cbUM.Properties.Items.Clear();
            this.cbUM.Properties.Items.Add(lblUMJoule);
            this.cbUM.Properties.Items.Add(lblUMkJ);
            //removed kWh as default unit of measurement
            this.cbUM.Properties.Items.Add(lblUMkWh);
            this.cbUM.Properties.Items.Add(lblUMkCal);
            this.cbUM.Properties.Items.Add(lblUMBTU);
            this.cbUM.Properties.Items.Add(lblUMdakWh);
            this.cbUM.Properties.Items.Add(lblUMhkWh);

            // The default must be assigned the exact translated string added above so it matches
            // an item.
            this.cbUM.EditValue = lblUMJoule;

            // ckAgu is declared before ckJul, but the array keeps calendar order: months[6] is
            // ckJul and months[7] is ckAgu.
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

            // Monday-first order; defaultValue checks days[0..4] as weekdays by looping to Length
            // - 2 and treats days[5] and days[6] as the weekend.
            days = new CheckEdit[7];
            days[0] = ckMon;
            days[1] = ckTue;
            days[2] = ckWed;
            days[3] = ckThu;
            days[4] = ckFri;
            days[5] = ckSat;
            days[6] = ckSun;

            //configType must be second element
            rgConfigType.SelectedIndex = 0;

            //customization of battery bar
            pbBattery.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // The flat style only takes effect because the default look and feel was switched off
            // on the line above; otherwise the application skin would override it.
            pbBattery.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
        }

        /// <summary>
        /// Public so the host can reload texts for a new language; computeBatteryLife is called
        /// after the texts are loaded.
        /// </summary>
        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
            computeBatteryLife();
        }

        /// <summary>
        /// Snapshots the profile being left, before the new value is applied; the row is the device
        /// group's current list index and the column is the old profile value itself.
        /// </summary>
        private void rgConfigType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // OldValue is null on the very first selection, when there is nothing to save.
            if (e.OldValue != null)
            {
                // The old value is unboxed to short, so profile items must carry short values
                // equal to their cache columns 0..2.
                saveTempConfig(rgDeviceType_Heat.SelectedIndex, (short)e.OldValue);
            }
        }

        /// <summary>
        /// This saves the outgoing model's edits before the switch. The old value is mapped to a
        /// fixed row 0..4 rather than to the list index. After the isCybenia removals the list index
        /// and the row no longer line up.
        /// </summary>
        private void rgDeviceType_Heat_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.OldValue != null)
            {
                // Only the five known values save anything; for example leaving HydroSonis (22)
                // always writes row 2, wherever that item sits in the trimmed list. Any other old
                // value is ignored.
                if ((short)e.OldValue == rgValueHydroCal)
                {
                    saveTempConfig(0, rgConfigType.SelectedIndex);
                }
                else if ((short)e.OldValue == rgValueHydroSplit)
                {
                    saveTempConfig(1, rgConfigType.SelectedIndex);
                }
                else if ((short)e.OldValue == rgValueHydroSonis)
                {
                    saveTempConfig(2, rgConfigType.SelectedIndex);
                }
                else if ((short)e.OldValue == rgValueTXE)
                {
                    saveTempConfig(3, rgConfigType.SelectedIndex);
                }
                else if ((short)e.OldValue == rgValueTXH)
                {
                    saveTempConfig(4, rgConfigType.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Overwrites the snapshot of a combination only when it already holds one, that is, after
        /// defaultValue has seeded it; an empty cell stays empty so the next visit starts from
        /// presets.
        /// </summary>
        private void saveTempConfig(int indexDevice, int indexConfig)
        {
            // -1 means no selection; other indices must be within 0..4 and 0..2 or the array
            // access throws IndexOutOfRangeException.
            if (indexDevice != -1 && indexConfig != -1)
            {
                if (!String.IsNullOrEmpty(saveTempConfigData[indexDevice, indexConfig]))
                {
                    // prepareDBConfig turns the current control state into the same string format
                    // that loadDBConfig reads back in defaultValue.
                    saveTempConfigData[indexDevice, indexConfig] = prepareDBConfig((short)indexDevice, (short)indexConfig);
                    // The reading is kept separately and restored with Decimal.Parse after
                    // loadDBConfig.
                    saveTempConfigConsumo[indexDevice, indexConfig] = nuValue.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Applies presets for the new model first, then adjusts battery visibility and refreshes
        /// the battery values form, if one is open, for the newly selected device.
        /// </summary>
        private void rgDeviceType_Heat_SelectedIndexChanged(object sender, EventArgs e)
        {
            defaultValue();

            // Reads the item's value rather than the index, so the test below still works after
            // items were removed in the constructor.
            short deviceType = (short)rgDeviceType_Heat.Properties.Items[rgDeviceType_Heat.SelectedIndex].Value;

            // 22 is rgValueHydroSonis: that model shows no battery header, text or bar; every
            // other model shows all three.
            if (deviceType == 22)
            {
                lyBatteryBar.Visibility = LayoutVisibility.Never;
                lyBatteryHeader.Visibility = LayoutVisibility.Never;
                lyBatteryText.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lyBatteryBar.Visibility = LayoutVisibility.Always;
                lyBatteryHeader.Visibility = LayoutVisibility.Always;
                lyBatteryText.Visibility = LayoutVisibility.Always;
            }

            // Any exception from the battery values form is swallowed, so a failure there never
            // interrupts the device change.
            try
            {
                if (uc.main.ConfigureUC.battvalsForm != null)
                {
                    // battvalsForm is a static member on ConfigureUC, so this reaches whichever
                    // instance is currently open.
                    uc.main.ConfigureUC.battvalsForm.loadMeterValueInForm(getSelectedDevValue());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Profile changes only need presets and cache handling; the outgoing profile was already
        /// saved by rgConfigType_EditValueChanging.
        /// </summary>
        private void rgConfigType_SelectedIndexChanged(object sender, EventArgs e)
        {
            defaultValue();
        }

        /// <summary>
        /// Raised only while defaultValue writes presets; cleared before computeBatteryLife and
        /// before the cache restore at the end.
        /// </summary>
        bool onSettingUpdate = false;
        /// <summary>
        /// When true, defaultValue returns immediately, so values being loaded are not replaced by
        /// presets.
        /// </summary>
        bool isLoadingDB = false;

        /// <summary>
        /// Writes the preset of the current profile (0, 1 or 2), with extra settings for TXE and
        /// TXH, then defaultSecurity. It then either restores the cached snapshot of this
        /// device/profile pair or seeds the cache from the presets. Example: on row 0 profile 1,
        /// the user sets the interval to 90 and switches to profile 2; the snapshot keeps 90. On
        /// returning, the preset first writes 200 and loadDBConfig then restores 90.
        /// </summary>
        public void defaultValue()
        {
            // This early exit leaves onSettingUpdate, layout suspension and the cache untouched.
            if (isLoadingDB)
                return;

            // Layout is suspended and the layout control batched so the many writes below cause
            // one relayout at the end instead of one per control.
            this.SuspendLayout();
            layoutControl1.BeginUpdate();

            onSettingUpdate = true;
            // Item value, not list index, so comparisons with rgValueTXE and rgValueTXH survive
            // the removals made for isCybenia.
            short deviceType = (short)rgDeviceType_Heat.Properties.Items[rgDeviceType_Heat.SelectedIndex].Value;

            // A profile index of -1 matches no branch: no preset is written, but defaultSecurity
            // and computeBatteryLife still run.
            if (rgConfigType.SelectedIndex == 0)
            {
                // Frequenza dell’invio in automatico feriodico dei Dati API

                ckTransInterval.Checked = true;
                // Profile 0: transmit every 60 on the nuInterval scale, between hours 6 and 20,
                // Monday to Friday, all months.
                nuInterval.Value = 60;

                // Periodo della giornata entro il quale effettuare la Trasmissione API
                ckHourInterval.Checked = true;
                // Hours are assigned as boxed ints; the combo boxes show them only if their items
                // match these values.
                cbFromHour.EditValue = 6; //from
                cbToHour.EditValue = 20;//to

                // Giorni della Settimana entro il quale effettuare la Trasmissione API
                for (int i = 0; i < days.Length - 2; i++)
                {
                    // Loop covers days[0..4], Monday to Friday; the weekend is then cleared
                    // explicitly, along with ckWeekend.
                    days[i].Checked = true;
                }
                days[5].Checked = false;
                days[6].Checked = false;
                ckWeekend.Checked = false;

                // Mesi dell’Anno entro il quale effettuare la Trasmissione API
                ckMonthInterval.Checked = true;
                // Every month is enabled in all three profiles.
                for (int i = 0; i < months.Length; i++)
                {
                    months[i].Checked = true;
                }

                // Informazioni da incluere nella Staringa di trasmissioneAPI
                ckInfoFrigorie.Checked = false;
                // Of the three optional data flags only temperature is included by default, in
                // every profile.
                ckInfoTemp.Checked = true;
                ckInfoInput.Checked = false;

                //Storico da trasmettere
                setHistory();

                // TXH-specific controls are reset on every device, so switching to TXH later finds
                // profile defaults; profile 0 uses TXH transmission option 1.
                ckAddCalorieMemoryDayTXH.Checked = false;
                ckAddFrigorieMemoryDayTXH.Checked = false;
                rgConfigTrasmTXH.SelectedIndex = 1;
                cbUMTXH.SelectedIndex = 0;
                cbMeterType.SelectedIndex = 0;

                // Trasmissione Report Giornaliero Storicizzato
                ckCalorieMemoryDay.Checked = false;

                // Dati istantanei unico totalizzatore: copia del totale di un campo di un totalizzatore
                ckDatiIstantanei.Checked = false;

                //aggiornamento dattore
                ckUpdateValue.Checked = true;
                // Reading update is enabled with 0 for all models in profile 0; profiles 1 and 2
                // set it only for TXE.
                nuValue.Value = 0;

                // TXE gets history, battery, date update and deletion of alarms and readings; only
                // TXE and TXH get model-specific flags here.
                if (deviceType == rgValueTXE)
                {
                    ckUpdateValue.Checked = true;
                    nuValue.Value = 0;
                    ckHistory.Checked = true;
                    nuHistory.Value = 0;
                    ckBattery.Checked = true;
                    ckUpdateDate.Checked = true;
                    ckDeleteAllarm.Checked = true;
                    ckDeleteRead.Checked = true;
                }
                else if (deviceType == rgValueTXH)
                {
                    // TXH only adds the date update; its other settings come from the TXH controls
                    // reset above.
                    ckUpdateDate.Checked = true;
                }

                // criptografia flags
                ckCryptData.Checked = true;
            }
            else if (rgConfigType.SelectedIndex == 1)
            {
                // Frequenza dell’invio in automatico feriodico dei Dati API
                ckTransInterval.Checked = true;
                // Profile 1 uses a different default interval in isCybenia mode: 120 rather than
                // 200.
                if (utils.MyConstant.isCybenia)
                {
                    nuInterval.Value = 120;
                }
                else
                {
                    nuInterval.Value = 200;
                }

                // Periodo della giornata entro il quale effettuare la Trasmissione API
                ckHourInterval.Checked = true;
                // Profile 1 transmits around the clock: hours 0 to 24.
                cbFromHour.EditValue = 0; //from
                cbToHour.EditValue = 24;//to

                // Giorni della Settimana entro il quale effettuare la Trasmissione API
                for (int i = 0; i < days.Length - 2; i++)
                {
                    // Profile 1 checks Monday to Friday and sets ckWeekend, but leaves days[5] and
                    // days[6] as they were.
                    days[i].Checked = true;
                }

                // Unlike profiles 0 and 2, the weekend flag is switched on here.
                ckWeekend.Checked = true;
                // Mesi dell’Anno entro il quale effettuare la Trasmissione API
                ckMonthInterval.Checked = true;
                for (int i = 0; i < months.Length; i++)
                {
                    months[i].Checked = true;
                }

                // Informazioni da incluere nella Staringa di trasmissioneAPI
                ckInfoFrigorie.Checked = false;
                ckInfoTemp.Checked = true;
                ckInfoInput.Checked = false;

                // Profile 1 uses transmission option 0 and profile 2 option 1; profile 0 leaves
                // rgConfigTrasm untouched and calls setHistory instead.
                rgConfigTrasm.SelectedIndex = 0;

                // Trasmissione Report Giornaliero Storicizzato
                ckCalorieMemoryDay.Checked = false;

                // Dati istantanei unico totalizzatore: copia del totale di un campo di un totalizzatore
                ckDatiIstantanei.Checked = false;

                ckAddCalorieMemoryDayTXH.Checked = false;
                ckAddFrigorieMemoryDayTXH.Checked = false;
                // Profile 1 is the only one choosing TXH transmission option 0.
                rgConfigTrasmTXH.SelectedIndex = 0;
                cbUMTXH.SelectedIndex = 0;
                cbMeterType.SelectedIndex = 0;

                if (deviceType == rgValueTXE)
                {
                    ckUpdateValue.Checked = true;
                    nuValue.Value = 0;
                    // Same TXE flags as profiles 0 and 2 except history, which profile 1 switches
                    // off.
                    ckHistory.Checked = false;
                    nuHistory.Value = 0;
                    ckBattery.Checked = true;
                    ckUpdateDate.Checked = true;
                    ckDeleteAllarm.Checked = true;
                    ckDeleteRead.Checked = true;
                }
                else if (deviceType == rgValueTXH)
                {
                    ckUpdateDate.Checked = true;
                }

                // criptografia flags
                ckCryptData.Checked = true;
            }
            else if (rgConfigType.SelectedIndex == 2) // CASO Frigorie + Calorie
            {
                // Frequenza dell’invio in automatico feriodico dei Dati API

                ckTransInterval.Checked = true;
                // Profile 2 repeats profile 0's schedule: every 60, hours 6 to 20, weekdays only.
                nuInterval.Value = 60;

                // Periodo della giornata entro il quale effettuare la Trasmissione API
                ckHourInterval.Checked = true;
                cbFromHour.EditValue = 6; //from
                cbToHour.EditValue = 20;//to

                // Giorni della Settimana entro il quale effettuare la Trasmissione API
                for (int i = 0; i < days.Length - 2; i++)
                {
                    days[i].Checked = true;
                }
                // ckWeekend is not touched in profile 2, so it keeps its previous state.
                days[5].Checked = false;
                days[6].Checked = false;

                // Mesi dell’Anno entro il quale effettuare la Trasmissione API
                ckMonthInterval.Checked = true;
                for (int i = 0; i < months.Length; i++)
                {
                    months[i].Checked = true;
                }

                // Informazioni da incluere nella Staringa di trasmissioneAPI
                ckInfoFrigorie.Checked = false;
                ckInfoTemp.Checked = true;
                ckInfoInput.Checked = false;

                // Profile 2 selects transmission option 1 and does not call setHistory.
                rgConfigTrasm.SelectedIndex = 1;

                // Trasmissione Report Giornaliero Storicizzato
                ckCalorieMemoryDay.Checked = false;

                // Dati istantanei unico totalizzatore: copia del totale di un campo di un totalizzatore
                ckDatiIstantanei.Checked = false;

                ckAddCalorieMemoryDayTXH.Checked = false;
                ckAddFrigorieMemoryDayTXH.Checked = false;
                // Same TXH defaults as profile 0: option 1, first unit, first meter type.
                rgConfigTrasmTXH.SelectedIndex = 1;
                cbUMTXH.SelectedIndex = 0;
                cbMeterType.SelectedIndex = 0;

                // TXE in profile 2 gets the same flag set as in profile 0, history included.
                if (deviceType == rgValueTXE)
                {
                    ckUpdateValue.Checked = true;
                    nuValue.Value = 0;
                    ckHistory.Checked = true;
                    nuHistory.Value = 0;
                    ckBattery.Checked = true;
                    ckUpdateDate.Checked = true;
                    ckDeleteAllarm.Checked = true;
                    ckDeleteRead.Checked = true;
                }
                else if (deviceType == rgValueTXH)
                {
                    ckUpdateDate.Checked = true;
                }

                // criptografia flags
                ckCryptData.Checked = true;
            }

            // Runs for every profile, including the no-selection case.
            defaultSecurity();

            // Cleared before computeBatteryLife and before loadDBConfig below, so they run as
            // ordinary updates rather than during a preset write.
            onSettingUpdate = false;

            // Recomputed after all presets, when the schedule controls hold their final preset
            // values.
            computeBatteryLife();

            layoutControl1.EndUpdate();
            // false skips an immediate layout pass; the layout control's EndUpdate above already
            // applies the batched changes.
            this.ResumeLayout(false);
            
            // The cache is indexed by the current list indices of both groups; with no selection
            // in either group nothing is read or written.
            if(rgDeviceType_Heat.SelectedIndex != -1 && rgConfigType.SelectedIndex != -1)
            {
                // A non-empty cell means this combination was visited before and its last state
                // should replace the presets just written.
                if (!String.IsNullOrEmpty(saveTempConfigData[rgDeviceType_Heat.SelectedIndex, rgConfigType.SelectedIndex]))
                {
                    // Restores the cached snapshot over the presets; it runs after layout has
                    // resumed, so these changes are laid out normally.
                    loadDBConfig(saveTempConfigData[rgDeviceType_Heat.SelectedIndex, rgConfigType.SelectedIndex], "0");
                    // Restored after loadDBConfig; the string was produced by
                    // nuValue.Value.ToString with the same culture, so the parse round-trips.
                    nuValue.Value = Decimal.Parse(saveTempConfigConsumo[rgDeviceType_Heat.SelectedIndex, rgConfigType.SelectedIndex]);
                }
                else
                {
                    // First visit: the freshly written presets become the snapshot, which also
                    // makes saveTempConfig willing to overwrite this cell on later switches.
                    saveTempConfigData[rgDeviceType_Heat.SelectedIndex, rgConfigType.SelectedIndex] = prepareDBConfig((short)rgDeviceType_Heat.SelectedIndex, (short)rgConfigType.SelectedIndex);
                    // The initial reading is stored next to the snapshot, so a later restore has a
                    // value to parse.
                    saveTempConfigConsumo[rgDeviceType_Heat.SelectedIndex, rgConfigType.SelectedIndex] = nuValue.Value.ToString();
                }
            }
        }
    }
}
