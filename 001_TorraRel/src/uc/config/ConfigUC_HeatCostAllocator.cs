/*
 * A user control that edits the remote configuration of two device variants, each in one of three
 * configuration types, and shows an estimated battery life for the chosen settings. Changing
 * either radio group first saves the current form into an in-memory cache slot for the old device
 * and type pair (EditValueChanging). It then resets every control to that type's defaults
 * (defaultValue), which applies the type's enable and visibility rules, and finally restores the
 * cached snapshot or seeds the cache with the defaults. The onSettingUpdate flag stops the many
 * change handlers from recomputing battery life during that bulk reset. computeBatteryLife turns
 * Session device constants plus the chosen schedule into a yearly consumption and counts how many
 * whole years and months the battery capacity covers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using TorraRel.db;
using TorraRel.uc.main;
using TorraRel.utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_HeatCostAllocator : UserControl
    {
        /// <summary>
        /// Passed to LangManager.LoadLanguageUC to pick the translations for this control's
        /// captions.
        /// </summary>
        public short ucform_id = 17;
        int HCA1 = 103;
        int HCA2 = 104;
        /// <summary>
        /// Cache of serialized form states produced by prepareDBConfig, indexed [device radio
        /// index, config type index]. An empty string means no snapshot exists yet for that pair,
        /// so defaultValue will seed it.
        /// </summary>
        String[,] saveTempConfigData = new String[2, 3] { { "", "", "" }, { "", "", "" } };
        System.Data.DataTable tbl_KCKQ;

        /// <summary>
        /// True while defaultValue rewrites the controls; computeBatteryLife returns at once while
        /// it is set, so the estimate is computed once at the end and not once per control change.
        /// </summary>
        private bool onSettingUpdate = false;
        /// <summary>
        /// When true, defaultValue returns immediately, so neither the defaults nor the cached
        /// snapshot are applied.
        /// </summary>
        private bool isLoadingDB = false;
        /// <summary>
        /// First character of the current culture's decimal separator, for example '.' or ','.
        /// </summary>
        private char separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];

        /// <summary>
        /// Month check boxes indexed by ENUM_MONTH_PERIOD. The defaults code uses this array to
        /// tick all twelve months at once, while computeBatteryLife reads the individual fields.
        /// </summary>
        private CheckEdit[] months;
        /// <summary>
        /// Static reference to the most recently constructed instance, assigned in the constructor.
        /// </summary>
        public static ConfigUC_HeatCostAllocator cfall = null;
        private bool resetallarmi = false;
        private int devsel;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private RadioGroup rgDeviceType_Splitter;
        private LayoutControlItem layoutControlItem1;
        private RadioGroup rgDeviceVers;
        private LayoutControlItem layoutControlItem3;
        private NumericUpDown nuResetDay;
        private NumericUpDown nuResetMonth;
        private CheckEdit ckUpdatePeriod;
        private CheckEdit ckUpdateKcKq;
        private CheckEdit ckHistory;
        private CheckEdit ckUpdateTrasmParam;
        private SimpleButton btnComputeKQ;
        private SimpleButton btnOpenKCList;
        private SimpleButton btnSaveKC_KQ;
        private ComboBox cbKC_KQ;
        private RadioGroup rgConfigType;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlGroup lyGrpCalcPeriod;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem lyResetMonth;
        private LayoutControlItem lyResetDay;
        private LabelControl lblResetDay;
        private LayoutControlItem layoutControlItem22;
        private CheckEdit ck12;
        private LabelControl lblCalcConsumo;
        private RadioGroup rg1;
        private RadioGroup rg2;
        private RadioGroup rg3;
        private RadioGroup rg4;
        private RadioGroup rg5;
        private RadioGroup rg6;
        private RadioGroup rg7;
        private RadioGroup rg8;
        private RadioGroup rg9;
        private RadioGroup rg10;
        private RadioGroup rg11;
        private RadioGroup rg12;
        private LabelControl lblSummerMode;
        private LabelControl lblHCAOff;
        private LabelControl lblComfort;
        private CheckEdit ck1;
        private CheckEdit ck2;
        private CheckEdit ck3;
        private CheckEdit ck4;
        private CheckEdit ck5;
        private CheckEdit ck6;
        private CheckEdit ck7;
        private CheckEdit ck8;
        private CheckEdit ck9;
        private CheckEdit ck10;
        private CheckEdit ck11;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem lyRg1;
        private LayoutControlItem lyRg2;
        private LayoutControlItem lyRg3;
        private LayoutControlItem lyRg4;
        private LayoutControlItem lyRg5;
        private LayoutControlItem lyRg6;
        private LayoutControlItem lyRg7;
        private LayoutControlItem lyRg8;
        private LayoutControlItem lyRg9;
        private LayoutControlItem lyRg10;
        private LayoutControlItem lyRg11;
        private LayoutControlItem lyRg12;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlGroup lyGrpKC_KQ;
        private CheckEdit ckJan;
        private CheckEdit ckFeb;
        private CheckEdit ckMar;
        private CheckEdit ckApr;
        private CheckEdit ckMay;
        private CheckEdit ckJun;
        private CheckEdit ckAgu;
        private CheckEdit ckJul;
        private CheckEdit ckSep;
        private CheckEdit ckOct;
        private CheckEdit ckNov;
        private CheckEdit ckDec;
        private LayoutControlGroup lyGrpMonths;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem lyKC_KQ;
        private LayoutControlGroup lyGrpDays;
        private LayoutControlGroup lyGrpWeekDay;
        private NumericUpDown nuStopDayTrasm;
        private NumericUpDown nuStartDayTrasm;
        private NumericUpDown nuInterval;
        private ComboBoxEdit cbWeek;
        private LayoutControlItem lyWeek;
        private LayoutControlItem lyInterval;
        private LayoutControlItem lyStartDayTrasm;
        private LayoutControlItem lyStopDayTrasm;
        private LayoutControlGroup lyGrpHistory;
        private LayoutControlItem layoutControlItem21;
        private CheckEdit ckCryptData;
        private SimpleButton btnManageCrypt;
        private LayoutControlGroup lyGrpCrypt;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem lyCkInterval;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem62;
        private EmptySpaceItem emptySpaceItem3;
        private ComboBoxEdit cbFromHour;
        private LayoutControlItem lyFromHour;
        private ComboBoxEdit cbToHour;
        private LayoutControlItem lyToHour;
        private LabelControl lblBattery;
        private LayoutControlItem layoutControlItem2;
        private LabelControl lblBatteryValue;
        private LayoutControlItem layoutControlItem25;
        private ProgressBarControl pbBattery;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem4;
        private CheckEdit ckWeekend;
        private LayoutControlItem lyWeekend;
        public SimpleButton btnResetAllarm;
        private LayoutControlItem layoutControlItem28;
        private TextEdit txtResetPwd;
        private LayoutControlGroup lyGrpResetAll;
        private LayoutControlItem lyTxtResetPwd;
        private CheckEdit chAllF;
        private CheckEdit chAllC;
        private CheckEdit chAllB;
        private LayoutControlItem lychAllB;
        private LayoutControlItem lychAllC;
        private LayoutControlItem lychAllF;
        private SpinEdit nuKC;
        private LayoutControlItem lyKC;
        private SpinEdit nuKQ;
        private LayoutControlItem lyKQ;

        /// <summary>
        /// Builds the control, loads translated texts and the KC/KQ list, maps the month array, and
        /// preselects defaults for the week range and configuration type.
        /// </summary>
        public ConfigUC_HeatCostAllocator()
        {
            this.DoubleBuffered = true;
            InitializeComponent();
            resetallarmi = false;
            this.Dock = DockStyle.Fill;
            // Publishes this instance through the static field before any of the loading below
            // runs.
            cfall = this;
            LoadLanguage();
            LoadKCKQList();

            // LoadLanguage above has already run computeBatteryLife. That is harmless because the
            // estimate reads the month check boxes directly and not this array.
            months = new CheckEdit[12];
            months[(int)ENUM_MONTH_PERIOD.JANUARY] = ckJan;
            months[(int)ENUM_MONTH_PERIOD.FEBRUARY] = ckFeb;
            months[(int)ENUM_MONTH_PERIOD.MARCH] = ckMar;
            months[(int)ENUM_MONTH_PERIOD.APRIL] = ckApr;
            months[(int)ENUM_MONTH_PERIOD.MAY] = ckMay;
            months[(int)ENUM_MONTH_PERIOD.JUNE] = ckJun;
            months[(int)ENUM_MONTH_PERIOD.JULY] = ckJul;
            months[(int)ENUM_MONTH_PERIOD.AUGUST] = ckAgu;
            months[(int)ENUM_MONTH_PERIOD.SEPTEMBER] = ckSep;
            months[(int)ENUM_MONTH_PERIOD.OCTOBER] = ckOct;
            months[(int)ENUM_MONTH_PERIOD.NOVEMBER] = ckNov;
            months[(int)ENUM_MONTH_PERIOD.DECEMBER] = ckDec;

            pbBattery.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            pbBattery.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;

            // Index 4 is the fifth item added by LoadLanguage, the Monday-to-Friday range, which
            // computeBatteryLife maps to 5 days a week.
            cbWeek.SelectedIndex = 4;

            // Starts on the first configuration type. When the platform flag is set, the third
            // item is then removed, and a failure to remove it is ignored.
            rgConfigType.SelectedIndex = 0;
            if (MyConstant.isCybenia)
            {
                try
                {
                    //remove 3-year config
                    rgConfigType.Properties.Items.RemoveAt(2);
                }
                catch (Exception)
                {

                }
             
            }
       
        }

        /// <summary>
        /// Applies the translated captions, refreshes the battery label (its year and month words
        /// are translated), and rebuilds the week-range combo in the language now in use.
        /// </summary>
        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
            computeBatteryLife();


            // The selected index is saved because Clear drops the selection. The seven items are
            // added in the order computeBatteryLife expects: index i means i+1 days per week, from
            // Monday only (1) to every day (7).
            int index = cbWeek.SelectedIndex;
            cbWeek.Properties.Items.Clear();
            cbWeek.Properties.Items.Add(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langOnlyMonday)));
            cbWeek.Properties.Items.Add(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langFromMonToTue)));
            cbWeek.Properties.Items.Add(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langFromMonToWed)));
            cbWeek.Properties.Items.Add(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langFromMonToThu)));
            cbWeek.Properties.Items.Add(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langFromMonToFri)));
            cbWeek.Properties.Items.Add(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langFromMonToSat)));
            cbWeek.Properties.Items.Add(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langEveryday)));
            // Restores the earlier position, so switching language keeps the chosen range. If
            // nothing was selected before, the index stays -1.
            cbWeek.SelectedIndex = index;
           
        }

        /// <summary>
        /// Fires before the device selection changes, so the form still holds the old device's
        /// settings and they can be cached under it.
        /// </summary>
        private void rgDeviceType_Splitter_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.OldValue != null)
            {
                // Edit value 30 maps to cache row 0 and 31 to row 1. Any other old value caches
                // nothing.
                if ((short)e.OldValue == 30)
                {
                    //save HCA1
                    saveTempConfig(0, rgConfigType.SelectedIndex);
                }
                else if ((short)e.OldValue == 31)
                {
                    //save HCA2
                    saveTempConfig(1, rgConfigType.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// Fires before the configuration type changes and caches the current form under the
        /// current device and the type being left.
        /// </summary>
        private void rgConfigType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.OldValue!=null)
            {
                // The old edit value itself serves as the cache column, so item values are read as
                // 0-based type indexes.
                saveTempConfig(rgDeviceType_Splitter.SelectedIndex, (short)e.OldValue);
            }
        }
        /// <summary>
        /// Refreshes one cache slot from the current controls. It ignores -1 indexes, meaning no
        /// selection.
        /// </summary>
        private void saveTempConfig(int indexDevice, int indexConfig)
        {
            if (indexDevice == -1 || indexConfig == -1)
            {
                return;
            }

            // Only a slot that already holds a snapshot is refreshed. An empty slot stays empty
            // until defaultValue seeds it after the next switch.
            if (!String.IsNullOrEmpty(saveTempConfigData[indexDevice, indexConfig]))
            {
                saveTempConfigData[indexDevice, indexConfig] = prepareDBConfig((short)indexDevice, (short)indexConfig);
            }
        }

        private void rgConfigType_SelectedIndexChanged(object sender, EventArgs e)
        {
            defaultValue();
        }

        /// <summary>
        /// After a device change, the form is reset and the cached state is restored. If the
        /// battery values form is open, it is reloaded with the newly selected device's values, and
        /// any error from that reload is ignored.
        /// </summary>
        private void rgDeviceType_Splitter_SelectedIndexChanged(object sender, EventArgs e)
        {
         
            defaultValue();
            if (ConfigureUC.battvalsForm!=null)
            {
                try
                {
                    ConfigureUC.battvalsForm.loadMeterValueInForm(getSelectedDevValue());
                }
                catch (Exception)
                {

                  
                }
               
            
            }
        }
        /// <summary>
        /// Resets every control to the factory defaults of the selected configuration type, applies
        /// that type's enable and visibility rules, recomputes the battery estimate once, and then
        /// either loads the cached snapshot for the current device and type pair or stores these
        /// defaults as its first snapshot.
        /// </summary>
        public void defaultValue()
        {
           
            // Nothing is reset or restored while loading is in progress.
            if (isLoadingDB) return;

            this.SuspendLayout();
            layoutControl1.BeginUpdate();
            // Each assignment below can raise a change handler that calls computeBatteryLife. This
            // flag makes those calls return at once until the final explicit recompute.
            onSettingUpdate = true;

            // Default flags: pairs 5 to 9 are checked and 1 to 4 and 10 to 12 are unchecked. Pairs
            // 6 to 8 use DefaultForzato and all the others use DefaultDaQuadrante.
            ck1.Checked = false;
            rg1.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck2.Checked = false;
            rg2.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck3.Checked = false;
            rg3.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck4.Checked = false;
            rg4.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck5.Checked = true;
            rg5.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck6.Checked = true;
            rg6.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultForzato;

            ck7.Checked = true;
            rg7.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultForzato;

            ck8.Checked = true;
            rg8.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultForzato;

            ck9.Checked = true;
            rg9.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck10.Checked = false;
            rg10.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck11.Checked = false;
            rg11.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;

            ck12.Checked = false;
            rg12.SelectedIndex = (int)ENUM_DEFAULT_AC_FLAG.DefaultDaQuadrante;


            // Every type resets on day 1 of month 9 and ticks all months. They differ in
            // transmission hours, interval in seconds, weekly range, weekend, and history.
            if (rgConfigType.SelectedIndex == (int)ENUM_HCA_REMOTE_CONFIG_TYPE.REMOTE_YEAR)
            {
                nuResetDay.Value = 1;
                nuResetMonth.Value = 9;

                cbFromHour.EditValue = 6;
                cbToHour.EditValue = 20;
                // When the platform flag is set, the yearly type uses a 120 s interval, which is
                // 30 transmissions per hour in computeBatteryLife, instead of 60 s, which is 60
                // per hour.
                if (MyConstant.isCybenia)
                {
                    nuInterval.Value = 120;
                }
                else
                {
                    nuInterval.Value = 60;
                }


                cbWeek.SelectedIndex = (int)ENUM_WEEK_PERIOD.FROM_MON_TO_FRI;
                ckWeekend.Checked = false;

                for (int i = 0; i < months.Length; i++)
                {
                    months[i].Checked = true;
                }

                ckHistory.Checked = true;
                ckCryptData.Checked = true;
            }
            else if (rgConfigType.SelectedIndex == (int)ENUM_HCA_REMOTE_CONFIG_TYPE.REMOTE_RESIDENTIAL)
            {
                nuResetDay.Value = 1;
                nuResetMonth.Value = 9;

                // From 0 to 24 gives a 24-hour window in computeBatteryLife. With a 200 s interval
                // that is 18 transmissions per hour.
                cbFromHour.EditValue = 0;
                cbToHour.EditValue = 24;
                if (MyConstant.isCybenia)
                {
                    nuInterval.Value = 200;
                }
                else
                {
                    nuInterval.Value = 200;
                }

                cbWeek.SelectedIndex = (int)ENUM_WEEK_PERIOD.EVERYDAY;
                ckWeekend.Checked = true;

                for (int i = 0; i < months.Length; i++)
                {
                    months[i].Checked = true;
                }

                ckHistory.Checked = false;
                ckCryptData.Checked = true;
            }
            else if (rgConfigType.SelectedIndex == (int)ENUM_HCA_REMOTE_CONFIG_TYPE.REMOTE_MULTIYEAR)
            {
                nuResetDay.Value = 1;
                nuResetMonth.Value = 9;

                cbFromHour.EditValue = 6;
                cbToHour.EditValue = 20;
                nuInterval.Value = 60;

                cbWeek.SelectedIndex = (int)ENUM_WEEK_PERIOD.FROM_MON_TO_FRI;
                ckWeekend.Checked = false;

                for (int i = 0; i < months.Length; i++)
                {
                    months[i].Checked = true;
                }

                ckHistory.Checked = true;
                ckCryptData.Checked = true;
            }

            // Applied after the values so that the enable and visibility state matches the type
            // now selected.
            defaultSecurity();
            onSettingUpdate = false;

            // The flag is already cleared, so this single call produces the estimate for the
            // complete set of defaults.
            computeBatteryLife();

            layoutControl1.EndUpdate();
            this.ResumeLayout(false);

            // With no selection on either radio group there is no cache slot, so the defaults
            // simply stay in the form.
            if (rgDeviceType_Splitter.SelectedIndex != -1 && rgConfigType.SelectedIndex != -1)
            {
                // A stored snapshot overrides the defaults just written, so the user's edits
                // return when switching back to this device and type.
                if (!String.IsNullOrEmpty(saveTempConfigData[rgDeviceType_Splitter.SelectedIndex, rgConfigType.SelectedIndex]))
                {
                    loadDBConfig(saveTempConfigData[rgDeviceType_Splitter.SelectedIndex, rgConfigType.SelectedIndex]);
                }
                else
                {
                    // On the first visit the defaults become the snapshot. From then on
                    // saveTempConfig keeps it up to date when leaving.
                    saveTempConfigData[rgDeviceType_Splitter.SelectedIndex, rgConfigType.SelectedIndex] = prepareDBConfig((short)rgDeviceType_Splitter.SelectedIndex, (short)rgConfigType.SelectedIndex);
                }
            }


        }
        /// <summary>
        /// Enables or hides controls according to the configuration type. The yearly and
        /// residential types lock the hour range, interval, and transmission-parameter check and
        /// hide the week range and months. Only the multi-year type unlocks them. The reset-all
        /// group is hidden when the platform flag is set, and nothing here shows it again.
        /// </summary>
        public void defaultSecurity()
        {
            //lyGrpResetAll
            if (MyConstant.isCybenia)
            {
                // This is the only visibility change here that does not depend on the
                // configuration type.
                lyGrpResetAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            //config param               
            if (rgConfigType.SelectedIndex == (int)ENUM_HCA_REMOTE_CONFIG_TYPE.REMOTE_YEAR)
            {
                // Yearly type: weekend and history stay editable, everything else in the schedule
                // is fixed.
                cbFromHour.Enabled = false;
                cbToHour.Enabled = false;
                lyInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyCkInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                ckUpdateTrasmParam.Enabled = false;
                nuInterval.Enabled = false;
                lyWeek.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                ckHistory.Enabled = true;
                ckWeekend.Enabled = true;

            }
            else if (rgConfigType.SelectedIndex == (int)ENUM_HCA_REMOTE_CONFIG_TYPE.REMOTE_RESIDENTIAL)
            {
                // Residential type: the same as yearly, but history and weekend are locked too,
                // which keeps its defaults of history off and weekend on.
                cbFromHour.Enabled = false;
                cbToHour.Enabled = false;
                lyInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyCkInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                ckUpdateTrasmParam.Enabled = false;
                nuInterval.Enabled = false;
                lyWeek.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                ckHistory.Enabled = false;
                ckWeekend.Enabled = false;
            }
            else if (rgConfigType.SelectedIndex == (int)ENUM_HCA_REMOTE_CONFIG_TYPE.REMOTE_MULTIYEAR)
            {
                // Multi-year type: the hour range, interval, weekly range, and months are
                // editable, and the weekend option is hidden instead. The weekend check's Enabled
                // state is left as it was.
                cbFromHour.Enabled = true;
                cbToHour.Enabled = true;
                lyInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyCkInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                ckUpdateTrasmParam.Enabled = true;
                nuInterval.Enabled = true;
                lyWeek.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                ckHistory.Enabled = true;
            }
        }
        /// <summary>
        /// Discards the cached snapshot for the current pair and then calls defaultValue. With the
        /// slot empty, the defaults stay in the form and become the new snapshot, so earlier edits
        /// are lost.
        /// </summary>
        public void LoadDefaultConfig()
        {
            if (rgDeviceType_Splitter.SelectedIndex != -1 && rgConfigType.SelectedIndex != -1)
            {
                saveTempConfigData[rgDeviceType_Splitter.SelectedIndex, rgConfigType.SelectedIndex] = "";
            }

            defaultValue();
        }





        /// <summary>
        /// Estimates battery life by simulation. A yearly consumption (transmissions plus fixed
        /// terms) is subtracted from the capacity until it runs out, counting whole years, and the
        /// last remainder is then spent in twelfths to count extra months. The result drives the
        /// progress bar and the text label.
        /// </summary>
        public void computeBatteryLife()
        {

            // Skipped during defaultValue's bulk update. That method calls this once at its end.
            if (onSettingUpdate)
                return;
            double q0;
            double ath_EOL;
            double leakageELTH;
            double leakageESR;
            double consumRK0; //mWh
            double leakageRKN0;
            double leakageLCD;
            double leakageMIni;


            // Radio index 0 takes the first device's Session constants and any other index takes
            // the second's. Only the RKN0 leakage is a shared literal.
            if (rgDeviceType_Splitter.SelectedIndex == 0)
            {
                ath_EOL = Session.capacitaBatteria_hca1;
                leakageELTH = Session.perditaBatteria_hca1;
                leakageESR = Session.perditaCondensatoreMassa_hca1;
                leakageRKN0 = 0.028689;
                leakageLCD = Session.LCD_hca1;
                leakageMIni = Session.gestioneMisuarazione_hca1;
                // The per-transmission figure from Session is divided by 3600.
                consumRK0 = Session.dataRKN0_hca1 / 3600;
            }
            else
            {
                ath_EOL = Session.capacitaBatteria_hca2;
                leakageELTH = Session.perditaBatteria_hca2;
                leakageESR = Session.perditaCondensatoreMassa_hca2;
                leakageRKN0 = 0.028689;
                leakageLCD = Session.LCD_hca2;
                leakageMIni = Session.gestioneMisuarazione_hca2;
                consumRK0 = Session.dataRKN0_hca2 / 3600;
            }

            // These fixed terms are summed and subtracted once per simulated year, in addition to
            // the transmission consumption.
            double dtotConsumption = leakageRKN0 + leakageELTH + leakageESR + leakageLCD + leakageMIni; //daytime consumption mW
            double media_iw0 = consumRK0;
            // With history enabled, each transmission costs twice the base amount.
            if (ckHistory.Checked)
                media_iw0 += consumRK0;

            int hour_step = 24;
            // Hours per day come from the combo texts. For example 20 minus 6 gives 14. A
            // difference of 0 is treated as a full 24 hours.
            hour_step = Convert.ToInt16(cbToHour.Text) - Convert.ToInt16(cbFromHour.Text);
            if (hour_step == 0)
                hour_step = 24;

            int months_step = 31;
            int weeks_step = 7;

            // Index i of the week-range combo gives i+1 days per week. With no selection the value
            // stays at 7.
            switch (cbWeek.SelectedIndex)
            {
                case 0:
                    weeks_step = 1;
                    break;
                case 1:
                    weeks_step = 2;
                    break;
                case 2:
                    weeks_step = 3;
                    break;
                case 3:
                    weeks_step = 4;
                    break;
                case 4:
                    weeks_step = 5;
                    break;
                case 5:
                    weeks_step = 6;
                    break;
                case 6:
                    weeks_step = 7;
                    break;
            }
            // Active days per month, truncated. For example 31 × 5/7 = 22.14 gives 22, and 31 ×
            // 7/7 gives 31.
            months_step = (int)(months_step * (weeks_step / 7.0));

            // Counts the ticked months. The months hidden by defaultSecurity still count, and
            // defaultValue ticks all twelve.
            int n_month = 0;
            if (ckJan.Checked) n_month++;
            if (ckFeb.Checked) n_month++;
            if (ckMar.Checked) n_month++;
            if (ckApr.Checked) n_month++;
            if (ckMay.Checked) n_month++;
            if (ckJun.Checked) n_month++;
            if (ckJul.Checked) n_month++;
            if (ckAgu.Checked) n_month++;
            if (ckSep.Checked) n_month++;
            if (ckOct.Checked) n_month++;
            if (ckNov.Checked) n_month++;
            if (ckDec.Checked) n_month++;

            // Transmissions per hour, truncated. For example 60 s gives 60, 120 s gives 30, and
            // 200 s gives 18.
            int trasm_per_hour = (int)(3600 / nuInterval.Value);

            // Transmissions per year. Yearly defaults give 12 × 22 × 14 × 60 = 221,760.
            // Residential defaults give 12 × 31 × 24 × 18 = 160,704.
            double ntot = n_month * months_step * hour_step * trasm_per_hour;
            double conso = ntot * media_iw0;
            int current_year = 0;
            n_month = 0;

            // ath_temp keeps the capacity left before the year that exhausted it. Only years that
            // leave a positive remainder are counted.
            double ath_temp = 0.0;
            while (true)
            {
                ath_temp = ath_EOL; //salvo l'autonomia calcolata progressivamente
                ath_EOL = ath_EOL - conso - dtotConsumption;

                if (ath_EOL > 0)
                    current_year++;
                else break;
            }

            // Spends that remainder in steps of one twelfth of a year's consumption, counting each
            // month that still leaves a positive remainder.
            while (ath_temp > 0)
            {
                ath_temp = ath_temp - ((conso + dtotConsumption) / 12);
                if (ath_temp > 0)
                    n_month++;
            }

            // Twelve counted months are folded into one more year.
            if (n_month == 12)
            {
                n_month = 0;
                current_year++;
            }

            // n_month is at most 11 here, so the integer division adds nothing and the bar shows
            // years × 10. It is capped at 150, which is 15 years.
            int dox = (current_year + (n_month / 12)) * 10;
            if (dox > 150) dox = 150;
            pbBattery.EditValue = dox;

            // Under 10 whole years the bar turns red, otherwise lime green.
            if (current_year < 10)
            {
                pbBattery.Properties.StartColor = System.Drawing.Color.Red;
                pbBattery.Properties.EndColor = System.Drawing.Color.Red;
            }
            else
            {
                pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
                pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
            }
            // Label format: "N year", followed by " - M month" only when extra months were
            // counted.
            string valore = current_year + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langYear));
            if (n_month > 0)
                valore = valore + " - " + n_month + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langMonth));
            lblBatteryValue.Text = valore;
        }

        /// <summary>
        /// Shared handlers for check boxes, months, combos, and numeric fields. Each one just
        /// refreshes the estimate, and each call returns at once while onSettingUpdate is set.
        /// </summary>
        private void ck_CheckedChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }
        private void ckMonths_CheckedChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }

        private void nu_ValueChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }
       
    }
}
