/*
 * A WinForms user control that edits a sensor's reporting schedule and options in three modes
 * chosen by rgConfigType (0 WALK BY, 1 AMR, 2 ADVANCED), and shows an estimated battery life for
 * the current settings. Switching mode first re-snapshots the outgoing mode in
 * rgConfigType_EditValueChanging. defaultValue then applies the new mode's defaults and either
 * restores that mode's snapshot or takes its first one, so each mode keeps its own edits.
 * Snapshots use the 37-character format written by prepareDBConfig and read by loadDBConfig.
 * onSettingUpdate holds back the estimate during bulk default changes, while isLoadingDB stops
 * defaults and the weekend rule from overwriting a string being loaded; prepareConfigData packs
 * the checkboxes into bytes for ConfigManager.
 */
namespace TorraRel.uc.config {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using TorraRel.communication;
    using TorraRel.utils;
    using TorraRel.db;
    using TorraRel.Properties;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors.Controls;

    public partial class ConfigUC_AmbSensor : UserControl {

        /// <summary>
        /// Identifier passed to LangManager.LoadLanguageUC to pick this control's translated texts.
        /// </summary>
        public short ucform_id = 18;

        /// <summary>
        /// Month checkboxes indexed 0 (January) to 11 (December), filled in the constructor;
        /// defaultValue loops over them.
        /// </summary>
        CheckEdit[] months;
        /// <summary>
        /// Day checkboxes with Monday at 0, so indexes 5 and 6 are Saturday and Sunday;
        /// defaultValue relies on this when it checks only the first Length - 2 = 5 days.
        /// </summary>
        CheckEdit[] days;

        /// <summary>
        /// Per-mode snapshot strings in prepareDBConfig's format. An empty string means the mode
        /// has no snapshot yet, so defaultValue takes one instead of restoring.
        /// </summary>
        private String saveTempConfigAMR = "";
        private String saveTempConfigWALKBY = "";
        private String saveTempConfigADV = "";
        /// <summary>
        /// While true, computeBatteryLife returns at once, so defaultValue's many checkbox changes
        /// do not each recompute the estimate.
        /// </summary>
        private bool onSettingUpdate = false;
        /// <summary>
        /// While true, defaultValue and ckWeekend_CheckedChanged do nothing, so a string being
        /// loaded is not overwritten by defaults or by the weekend rule.
        /// </summary>
        private bool isLoadingDB = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.RadioGroup rgDeviceType_AmbSensor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit ckHum;
        private DevExpress.XtraEditors.CheckEdit ckTemp;
        private DevExpress.XtraEditors.CheckEdit ckHistory;
        private DevExpress.XtraEditors.RadioGroup rgConfigType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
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
        private DevExpress.XtraEditors.CheckEdit ckHourInterval;
        private DevExpress.XtraEditors.ComboBoxEdit cbFromHour;
        private DevExpress.XtraEditors.ComboBoxEdit cbToHour;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit ckTransInterval;
        private System.Windows.Forms.NumericUpDown nuInterval;
        private DevExpress.XtraEditors.LabelControl lblIntervalUM;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem lyIntervalUM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit ckCryptData;
        private DevExpress.XtraEditors.SimpleButton btnManageCrypt;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpCrypt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit ckDeleteAllarm;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpMoreData;
        private DevExpress.XtraLayout.LayoutControlItem lyDeleteHistory;
        private DevExpress.XtraLayout.LayoutControlItem lySendHistory;
        private DevExpress.XtraEditors.CheckEdit ckUpdateDate;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpDateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpSensorType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblBattery;
        private DevExpress.XtraEditors.LabelControl lblBatteryValue;
        private DevExpress.XtraEditors.ProgressBarControl pbBattery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        public ConfigUC_AmbSensor() {
            DoubleBuffered = true;
            InitializeComponent();
            Dock = DockStyle.Fill;

            // LoadLanguage also runs computeBatteryLife, which reads the checkboxes directly
            // rather than through the arrays, so it does not need them yet.
            LoadLanguage();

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
            days = new CheckEdit[7];
            days[0] = ckMon;
            days[1] = ckTue;
            days[2] = ckWed;
            days[3] = ckThu;
            days[4] = ckFri;
            days[5] = ckSat;
            days[6] = ckSun;
            // The index is set only after both arrays exist, because a change of selection fires
            // SelectedIndexChanged and so defaultValue, which loops over days and months.
            rgConfigType.SelectedIndex = 0;
            pbBattery.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            pbBattery.Properties.LookAndFeel.Style = LookAndFeelStyle.Flat;
        }

        /// <summary>
        /// Reloads this control's translated texts and redraws the battery label, whose year and
        /// month words are also translated.
        /// </summary>
        public void LoadLanguage() {
            LangManager.LoadLanguageUC(this, ucform_id);
            computeBatteryLife();
        }

        #region CONTROLS FUNCTIONS

        /// <summary>
        /// Runs before the mode changes, while e.OldValue still holds the outgoing mode, and stores
        /// that mode's current control values into its snapshot so they return when the user comes
        /// back. For example, editing the interval in WALK BY and then switching to ADVANCED writes
        /// the edited string into saveTempConfigWALKBY. A mode whose snapshot is still empty is not
        /// saved here. The unboxing casts need the radio items' values to be boxed shorts; any
        /// other type throws InvalidCastException.
        /// </summary>
        private void rgConfigType_EditValueChanging(object sender, ChangingEventArgs e) {
            if (e.OldValue != null) {
                if ((short)e.OldValue == 0) {
                    if (!String.IsNullOrEmpty(saveTempConfigWALKBY)) {
                        saveTempConfigWALKBY = prepareDBConfig((short)e.OldValue);
                    }
                } else if ((short)e.OldValue == 1) {
                    if (!String.IsNullOrEmpty(saveTempConfigAMR)) {
                        saveTempConfigAMR = prepareDBConfig((short)e.OldValue);
                    }
                } else if ((short)e.OldValue == 2) {
                    if (!String.IsNullOrEmpty(saveTempConfigADV)) {
                        saveTempConfigADV = prepareDBConfig((short)e.OldValue);
                    }
                }
            }
        }
        /// <summary>
        /// Fires after EditValueChanging has saved the old mode, so defaultValue can overwrite the
        /// controls for the new one.
        /// </summary>
        private void rgConfigType_SelectedIndexChanged(object sender, EventArgs e) {
            defaultValue();
        }

        /// <summary>
        /// Shows, hides, enables or disables controls to match the selected mode without changing
        /// their values; hidden or disabled controls still hold values that prepareDBConfig and
        /// computeBatteryLife read. WALK BY and AMR show the single weekend checkbox instead of the
        /// weekday group and hide the month, alarm-deletion and date groups; AMR also disables
        /// history and weekend. ADVANCED enables the interval and hour editors and shows every
        /// group. An index outside 0..2 changes nothing.
        /// </summary>
        public void defaultSecurity() {
            // BeginUpdate/EndUpdate group the visibility changes into one relayout, and
            // ResumeLayout(false) does not force an immediate layout afterwards.
            this.SuspendLayout();
            layoutControl1.BeginUpdate();

            if (rgConfigType.SelectedIndex == 0) {  // WALK BY
                lyGrpInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ckTransInterval.Enabled = false;
                nuInterval.Enabled = false;
                ckHourInterval.Enabled = false;
                cbFromHour.Enabled = false;
                cbToHour.Enabled = false;
                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpWeekDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ckHistory.Enabled = true;
                lyDeleteHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ckWeekend.Enabled = true;
            } else if (rgConfigType.SelectedIndex == 1) {// AMR
                lyGrpInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ckTransInterval.Enabled = false;
                nuInterval.Enabled = false;
                ckHourInterval.Enabled = false;
                cbFromHour.Enabled = false;
                cbToHour.Enabled = false;
                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpWeekDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ckHistory.Enabled = false;
                lyDeleteHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ckWeekend.Enabled = false;
            } else if (rgConfigType.SelectedIndex == 2) {// ADVANCED
                lyGrpInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ckTransInterval.Enabled = true;
                nuInterval.Enabled = true;
                ckHourInterval.Enabled = true;
                cbFromHour.Enabled = true;
                cbToHour.Enabled = true;
                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpWeekDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ckHistory.Enabled = true;
                lyDeleteHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            layoutControl1.EndUpdate();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Applies the selected mode's default values, then overlays that mode's snapshot if one
        /// exists, or takes the first snapshot from the defaults. It returns at once during
        /// loadDBConfig, so setting rgConfigType there does not replace the string being loaded.
        /// </summary>
        public void defaultValue() {
            if (isLoadingDB) return;
            this.SuspendLayout();
            layoutControl1.BeginUpdate();
            // Suspends computeBatteryLife while the checkboxes change; it is run once after the
            // flag is cleared below.
            onSettingUpdate = true;

            if (rgConfigType.SelectedIndex == 0) {// WALK BY
                ckTransInterval.Checked = true;
                nuInterval.Value = 60;
                ckHourInterval.Checked = true;
                cbFromHour.EditValue = 6;
                cbToHour.EditValue = 20;
                // Checks Monday to Friday (indexes 0 to 4); the weekend days are set separately
                // after the loop.
                for (int i = 0; i < days.Length - 2; i++) {
                    days[i].Checked = true;
                }
                days[5].Checked = false;
                days[6].Checked = false;
                // When this changes the box, ckWeekend_CheckedChanged mirrors it onto Saturday and
                // Sunday, here unchecking both again.
                ckWeekend.Checked = false;
                ckMonthInterval.Checked = true;
                for (int i = 0; i < months.Length; i++) {
                    months[i].Checked = true;
                }
                ckHistory.Checked = true;
                ckUpdateDate.Checked = true;
                ckDeleteAllarm.Checked = true;
                ckCryptData.Checked = true;
            } else if (rgConfigType.SelectedIndex == 1) {// AMR
                ckTransInterval.Checked = true;
                // A MyConstant flag selects between a 120 and a 200 interval default.
                if (MyConstant.isCybenia) {
                    nuInterval.Value = 120;
                } else {
                    nuInterval.Value = 200;
                }

                ckHourInterval.Checked = true;
                cbFromHour.EditValue = 0;
                cbToHour.EditValue = 24;
                for (int i = 0; i < days.Length - 2; i++) {
                    days[i].Checked = true;
                }
                // When this changes the box, its handler also checks Saturday and Sunday, which
                // the loop above leaves untouched.
                ckWeekend.Checked = true;
                ckMonthInterval.Checked = true;
                for (int i = 0; i < months.Length; i++) {
                    months[i].Checked = true;
                }
                ckHistory.Checked = false;
                ckUpdateDate.Checked = true;
                ckDeleteAllarm.Checked = true;
                ckCryptData.Checked = true;
            } else if (rgConfigType.SelectedIndex == 2) {// ADVANCED
                ckTransInterval.Checked = true;
                nuInterval.Value = 60;
                ckHourInterval.Checked = true;
                cbFromHour.EditValue = 6;
                cbToHour.EditValue = 20;
                for (int i = 0; i < days.Length - 2; i++) {
                    days[i].Checked = true;
                }
                // ADVANCED leaves ckWeekend as it is and sets the weekend days directly, since its
                // weekday group is shown instead of the weekend box.
                days[5].Checked = false;
                days[6].Checked = false;
                ckMonthInterval.Checked = true;
                for (int i = 0; i < months.Length; i++) {
                    months[i].Checked = true;
                }
                ckHistory.Checked = true;
                ckUpdateDate.Checked = true;
                ckDeleteAllarm.Checked = true;
                ckCryptData.Checked = true;
            }
            // Visibility is applied after the values, inside the same layout update.
            defaultSecurity();
            onSettingUpdate = false;
            computeBatteryLife();
            layoutControl1.EndUpdate();
            this.ResumeLayout(false);


            // If the mode has a snapshot, it is loaded over the defaults just set; otherwise the
            // defaults become its snapshot. For example, first entry into AMR stores the AMR
            // defaults in saveTempConfigAMR. The explicit type argument keeps the stored mode
            // digit equal to the slot.
            if (rgConfigType.SelectedIndex == 0) { // WALK BY                
                if (!String.IsNullOrEmpty(saveTempConfigWALKBY)) {
                    loadDBConfig(saveTempConfigWALKBY);
                } else {
                    saveTempConfigWALKBY = prepareDBConfig(0); // 0 = WALK BY
                }
            } else if (rgConfigType.SelectedIndex == 1) { // AMR
                if (!String.IsNullOrEmpty(saveTempConfigAMR)) {
                    loadDBConfig(saveTempConfigAMR);
                } else {
                    saveTempConfigAMR = prepareDBConfig(1); // 1 = AMR
                }
            } else if (rgConfigType.SelectedIndex == 2) { // ADVANCED                
                if (!String.IsNullOrEmpty(saveTempConfigADV)) {
                    loadDBConfig(saveTempConfigADV);
                } else {
                    saveTempConfigADV = prepareDBConfig(2); // 2 = ADVANCED
                }
            }
        }
        /// <summary>
        /// Discards the selected mode's snapshot, so defaultValue reapplies and re-snapshots the
        /// plain defaults instead of restoring the user's edits.
        /// </summary>
        public void LoadDefaultConfig() {
            if (rgConfigType.SelectedIndex == 0) {// WALK BY
                saveTempConfigWALKBY = "";
            } else if (rgConfigType.SelectedIndex == 1) { // AMR
                saveTempConfigAMR = "";
            } else if (rgConfigType.SelectedIndex == 2) { // ADVANCED                
                saveTempConfigADV = "";
            }
            defaultValue();
        }
        #endregion

        /// <summary>
        /// Estimates battery life from Session constants and the current schedule, and shows it on
        /// pbBattery and lblBatteryValue. Yearly use is transmissions per year × data size ×
        /// transmission current × time. Session's normal-operation drain and a loss equal to a
        /// Session fraction of the initial capacity are added to it. Returns at once during
        /// defaultValue's bulk update.
        /// </summary>
        public void computeBatteryLife() {
            if (onSettingUpdate) return;
            double capacita_batteria = Session.capacitaBatteria_amb;
            double perdita = capacita_batteria * Session.perditaBatteria_amb;
            double funzionamentoNormale = Session.funzionamentoNormale_amb;
            double ct = Session.correnteTrasmissione_amb;
            double tt = Session.tempoTrasmissione_amb / 3600d;
            double energiaTrasmissione = ct * tt;
            int oreSettimana = 0;
            // Transmissions per active day: 3600 / interval per hour times the hours in the
            // window. For example, interval 60 from 6 to 20 gives 60 × 14 = 840. Without the hour
            // window all 24 hours count. The division is integer, so interval 7 gives 514 per
            // hour.
            if (ckHourInterval.Checked) oreSettimana = (3600 / (int)nuInterval.Value) * (Convert.ToInt16(cbToHour.Text) - Convert.ToInt16(cbFromHour.Text));
            else oreSettimana = (3600 / (int)nuInterval.Value) * 24;
            // Active days per year: 52 for each checked weekday, for example 260 for Monday to
            // Friday.
            int settimaneDelMese = 0;
            if (ckMon.Checked) settimaneDelMese += 52;
            if (ckTue.Checked) settimaneDelMese += 52;
            if (ckWed.Checked) settimaneDelMese += 52;
            if (ckThu.Checked) settimaneDelMese += 52;
            if (ckFri.Checked) settimaneDelMese += 52;
            if (ckSat.Checked) settimaneDelMese += 52;
            if (ckSun.Checked) settimaneDelMese += 52;
            int intervalliMese = 0;
            int mesi;
            // With the month filter on, active days are spread over twelve months by integer
            // division, so 260 / 12 = 21 per month. All twelve months at 840 per day give 12 × 21
            // × 840 = 211680. Without the filter it is simply 260 × 840 = 218400.
            if (ckMonthInterval.Checked) {
                mesi = 0;
                if (ckJan.Checked) mesi++;
                if (ckFeb.Checked) mesi++;
                if (ckMar.Checked) mesi++;
                if (ckApr.Checked) mesi++;
                if (ckMay.Checked) mesi++;
                if (ckJun.Checked) mesi++;
                if (ckJul.Checked) mesi++;
                if (ckAgu.Checked) mesi++;
                if (ckSep.Checked) mesi++;
                if (ckOct.Checked) mesi++;
                if (ckNov.Checked) mesi++;
                if (ckDec.Checked) mesi++;
                intervalliMese = mesi * (settimaneDelMese / 12) * oreSettimana;
            } else intervalliMese = settimaneDelMese * oreSettimana;
            // Size per transmission: a base of 20 + 6, plus 25 with history, 28 for temperature
            // and 35 for humidity; all three options give 114.
            int dimensioneDati = 20;
            if (ckHistory.Checked) dimensioneDati += 25;
            dimensioneDati += 6;
            if (ckTemp.Checked) dimensioneDati += 28;
            if (ckHum.Checked) dimensioneDati += 35;
            // The division by 1000 is floating-point, so nothing is truncated. For example,
            // 211680/1000 = 211.68, and 211.68*51 bytes (20+6+25 with history, plus sensors) gives
            // the value that is then scaled back by 1000 in energy.
            double firstValue = intervalliMese / 1000.0 * dimensioneDati;
            // Multiplying by 1000 undoes the earlier division, so firstEnergy equals transmissions
            // × size × per-transmission energy.
            double firstEnergy = firstValue * energiaTrasmissione;
            firstEnergy = firstEnergy * 1000;
            int years = 0;
            mesi = 0;
            double capacitaSavePerdita = 0;
            // Subtracts one year of use per pass. years counts every pass, including the one that
            // takes the capacity to zero or below, and capacitaSavePerdita keeps the capacity left
            // at the start of that last pass. A capacity that starts at zero or below gives 0
            // years and 0 months.
            while (capacita_batteria > 0) {
                capacitaSavePerdita = capacita_batteria;
                capacita_batteria = capacita_batteria - firstEnergy - funzionamentoNormale - perdita;
                years++;
            }
            // Counts how many months, each using one twelfth of the yearly total, it takes to use
            // up that last remainder; a count of 12 becomes one more year below.
            while (capacitaSavePerdita > 0) {
                capacitaSavePerdita -= (firstEnergy + funzionamentoNormale + perdita) / 12;
                mesi++;
            }
            if (mesi == 12) {
                mesi = 0;
                years++;
            }
            // For mesi below 12 the integer division mesi / 12 adds 0, so the bar gets ten times
            // the years. For example, 12 years gives 120, and 15 years or more show the cap of
            // 150.
            int value = (int)((years + mesi / 12) * 10);
            if (value > 150) value = 150;

            pbBattery.EditValue = value;

            // Under 10 years the bar is drawn red; 10 or more is green.
            if (years < 10) {
                pbBattery.Properties.StartColor = Color.Red;
                pbBattery.Properties.EndColor = Color.Red;
            } else {
                pbBattery.Properties.StartColor = Color.LimeGreen;
                pbBattery.Properties.EndColor = Color.LimeGreen;
            }

            // Produces a label such as "12 year - 3 month" with translated unit words; the month
            // part is left out when mesi is 0.
            string totalString = years + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langYear));
            if (mesi > 0) totalString += " - " + mesi + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMonth));
            lblBatteryValue.Text = totalString;
        }

        #region EVENTS

        /// <summary>
        /// Shared handler for controls whose only effect here is on the battery estimate.
        /// </summary>
        private void ck_CheckedChanged(object sender, EventArgs e) {
            computeBatteryLife();
        }
        /// <summary>
        /// Keeps at least one weekday checked. If this change leaves all seven off, the sender is
        /// checked again, which fires this handler once more before the estimate is computed. The
        /// as-cast yields null when the sender is not a CheckEdit.
        /// </summary>
        private void ckDays_CheckedChanged(object sender, EventArgs e) {
            CheckEdit checkEdit = sender as CheckEdit;
            bool cb = ckMon.Checked || ckTue.Checked || ckWed.Checked || ckThu.Checked || ckFri.Checked || ckSat.Checked || ckSun.Checked;
            if (!cb) {
                checkEdit.Checked = true;
            }
            computeBatteryLife();
        }
        /// <summary>
        /// Same rule for months: unchecking the last checked month re-checks it.
        /// </summary>
        private void ckMonths_CheckedChanged(object sender, EventArgs e) {
            CheckEdit checkEdit = sender as CheckEdit;
            bool cb = ckJan.Checked || ckFeb.Checked || ckMar.Checked || ckApr.Checked || ckMay.Checked || ckJun.Checked || ckJul.Checked || ckAgu.Checked || ckSep.Checked || ckOct.Checked || ckNov.Checked || ckDec.Checked;
            if (!cb) {
                checkEdit.Checked = true;
            }
            computeBatteryLife();
        }
        private void cb_SelectedIndexChanged(object sender, EventArgs e) {
            computeBatteryLife();
        }
        private void nu_ValueChanged(object sender, EventArgs e) {
            computeBatteryLife();
        }

        /// <summary>
        /// At least one of temperature and humidity stays checked; unchecking temperature while
        /// humidity is off re-checks temperature.
        /// </summary>
        private void ckTemp_CheckedChanged(object sender, EventArgs e) {
            if (!ckTemp.Checked && !ckHum.Checked) ckTemp.Checked = true;
            computeBatteryLife();
        }
        /// <summary>
        /// Same rule from the humidity side: unchecking humidity while temperature is off re-checks
        /// humidity.
        /// </summary>
        private void ckHum_CheckedChanged(object sender, EventArgs e) {
            if (!ckTemp.Checked && !ckHum.Checked) ckHum.Checked = true;
            computeBatteryLife();
        }
        /// <summary>
        /// Mirrors the single weekend box onto Saturday and Sunday, whose own handler then
        /// recomputes the estimate. It is skipped during loadDBConfig, so the days read from the
        /// string are kept.
        /// </summary>
        private void ckWeekend_CheckedChanged(object sender, EventArgs e) {
            if (isLoadingDB) return;
            if (ckWeekend.Checked) {
                ckSat.Checked = true;
                ckSun.Checked = true;
            } else {
                ckSat.Checked = false;
                ckSun.Checked = false;
            }
        }
        #endregion

        #region DATABASE

        /// <summary>
        /// Serialises the controls into one string. Positions 0–1 hold temperature and humidity,
        /// 2–8 Monday to Sunday, 9 update date, 10 transmission interval, 11 hour window, 12 month
        /// filter, 13–24 January to December, 25 encryption, 26 history and 27 alarm deletion, each
        /// as "1" or "0". Then come the from and to hours at 28–29 and 30–31, the interval at 32–35
        /// and the mode digit at 36. With hours of up to two digits and an interval of up to four,
        /// the string is 37 characters; loadDBConfig reads exactly these offsets.
        /// </summary>
        public String prepareDBConfig(short type) {
            String result = "";
            if (ckTemp.Checked) result += "1";
            else result += "0";
            if (ckHum.Checked) result += "1";
            else result += "0";
            if (ckMon.Checked) result += "1";
            else result += "0";
            if (ckTue.Checked) result += "1";
            else result += "0";
            if (ckWed.Checked) result += "1";
            else result += "0";
            if (ckThu.Checked) result += "1";
            else result += "0";
            if (ckFri.Checked) result += "1";
            else result += "0";
            if (ckSat.Checked) result += "1";
            else result += "0";
            if (ckSun.Checked) result += "1";
            else result += "0";
            if (ckUpdateDate.Checked) result += "1";
            else result += "0";
            if (ckTransInterval.Checked) result += "1";
            else result += "0";
            if (ckHourInterval.Checked) result += "1";
            else result += "0";
            if (ckMonthInterval.Checked) result += "1";
            else result += "0";
            if (ckJan.Checked) result += "1";
            else result += "0";
            if (ckFeb.Checked) result += "1";
            else result += "0";
            if (ckMar.Checked) result += "1";
            else result += "0";
            if (ckApr.Checked) result += "1";
            else result += "0";
            if (ckMay.Checked) result += "1";
            else result += "0";
            if (ckJun.Checked) result += "1";
            else result += "0";
            if (ckJul.Checked) result += "1";
            else result += "0";
            if (ckAgu.Checked) result += "1";
            else result += "0";
            if (ckSep.Checked) result += "1";
            else result += "0";
            if (ckOct.Checked) result += "1";
            else result += "0";
            if (ckNov.Checked) result += "1";
            else result += "0";
            if (ckDec.Checked) result += "1";
            else result += "0";
            if (ckCryptData.Checked) result += "1";
            else result += "0";
            if (ckHistory.Checked) result += "1";
            else result += "0";
            if (ckDeleteAllarm.Checked) result += "1";
            else result += "0";
            // PadLeft only pads, for example from 6, to 20 and interval 60 append " 6", "20" and "
            // 60".
            result += cbFromHour.Text.PadLeft(2);
            result += cbToHour.Text.PadLeft(2);
            result += nuInterval.Value.ToString().PadLeft(4);
            // With -1 the string records the selected mode; other callers pass the mode the string
            // belongs to, as EditValueChanging does for the outgoing mode.
            if (type == -1) {
                result += rgConfigType.SelectedIndex;
            } else {
                result += type;
            }
            return result;
        }
        /// <summary>
        /// Applies a string in prepareDBConfig's format to the controls. Any exception, such as a
        /// string shorter than 37 characters or a non-numeric field, ends the load at that field
        /// and leaves the earlier fields applied. isLoadingDB is cleared after the catch, so it is
        /// reset whether or not parsing succeeds.
        /// </summary>
        public void loadDBConfig(String configStr) {
            isLoadingDB = true;
            try {
                // Setting the mode here may fire the mode events: EditValueChanging still
                // snapshots the outgoing mode, while defaultValue returns because of isLoadingDB.
                rgConfigType.SelectedIndex = int.Parse(configStr.Substring(36, 1));
                // Both sensors are checked first so that clearing them one at a time never starts
                // from both off. With "00", temperature is cleared, then clearing humidity trips
                // its handler's rule and humidity ends checked.
                ckHum.Checked = true;
                ckTemp.Checked = true;
                if (configStr.Substring(0, 1) == "0") ckTemp.Checked = false;
                if (configStr.Substring(1, 1) == "0") ckHum.Checked = false;
                ckMon.Checked = (configStr.Substring(2, 1) == "1");
                ckTue.Checked = (configStr.Substring(3, 1) == "1");
                ckWed.Checked = (configStr.Substring(4, 1) == "1");
                ckThu.Checked = (configStr.Substring(5, 1) == "1");
                ckFri.Checked = (configStr.Substring(6, 1) == "1");
                ckSat.Checked = (configStr.Substring(7, 1) == "1");
                ckSun.Checked = (configStr.Substring(8, 1) == "1");
                if (configStr.Substring(9, 1) == "1") ckUpdateDate.Checked = true; else ckUpdateDate.Checked = false;
                if (configStr.Substring(10, 1) == "1") ckTransInterval.Checked = true; else ckTransInterval.Checked = false;
                if (configStr.Substring(11, 1) == "1") ckHourInterval.Checked = true; else ckHourInterval.Checked = false;
                if (configStr.Substring(12, 1) == "1") ckMonthInterval.Checked = true; else ckMonthInterval.Checked = false;
                if (configStr.Substring(13, 1) == "1") ckJan.Checked = true; else ckJan.Checked = false;
                if (configStr.Substring(14, 1) == "1") ckFeb.Checked = true; else ckFeb.Checked = false;
                if (configStr.Substring(15, 1) == "1") ckMar.Checked = true; else ckMar.Checked = false;
                if (configStr.Substring(16, 1) == "1") ckApr.Checked = true; else ckApr.Checked = false;
                if (configStr.Substring(17, 1) == "1") ckMay.Checked = true; else ckMay.Checked = false;
                if (configStr.Substring(18, 1) == "1") ckJun.Checked = true; else ckJun.Checked = false;
                if (configStr.Substring(19, 1) == "1") ckJul.Checked = true; else ckJul.Checked = false;
                if (configStr.Substring(20, 1) == "1") ckAgu.Checked = true; else ckAgu.Checked = false;
                if (configStr.Substring(21, 1) == "1") ckSep.Checked = true; else ckSep.Checked = false;
                if (configStr.Substring(22, 1) == "1") ckOct.Checked = true; else ckOct.Checked = false;
                if (configStr.Substring(23, 1) == "1") ckNov.Checked = true; else ckNov.Checked = false;
                if (configStr.Substring(24, 1) == "1") ckDec.Checked = true; else ckDec.Checked = false;
                if (configStr.Substring(25, 1) == "1") ckCryptData.Checked = true; else ckCryptData.Checked = false;
                if (configStr.Substring(26, 1) == "1") ckHistory.Checked = true; else ckHistory.Checked = false;
                if (configStr.Substring(27, 1) == "1") ckDeleteAllarm.Checked = true; else ckDeleteAllarm.Checked = false;
                cbFromHour.Text = configStr.Substring(28, 2).Trim();
                cbToHour.Text = configStr.Substring(30, 2).Trim();
                // An interval outside the NumericUpDown's range falls back to its minimum instead
                // of raising an exception on assignment.
                decimal value = Convert.ToDecimal(configStr.Substring(32, 4));
                if (value >= nuInterval.Minimum && value <= nuInterval.Maximum) nuInterval.Value = value;
                else nuInterval.Value = nuInterval.Minimum;
                rgConfigType.SelectedIndex = int.Parse(configStr.Substring(36, 1));
                // Outside ADVANCED the weekend box is derived from Saturday or Sunday; its handler
                // is inert while loading, so the days themselves stay as read.
                if (rgConfigType.SelectedIndex != 2) {
                    ckWeekend.Checked = (ckSat.Checked || ckSun.Checked);
                }
                // Needed because defaultValue, which normally applies visibility, returned early
                // during the load.
                defaultSecurity();
            } catch {// cfg diverso...ignoro
            }
            isLoadingDB = false;
        }

        #endregion

        #region configManager

        /// <summary>
        /// Gathers each configuration value and passes them, in this order and with the constant
        /// 16, to ConfigManager.prepareConfigDataAmbSensor.
        /// </summary>
        public void prepareConfigData() {
            byte conf0Value = conf0();// temp/hum/updatedate/deleteAlarm
            byte conf1Value = conf1();// cryptdata/monthInt/hourInt/history
            byte[] conf2Value = conf2();
            byte conf3Value = conf3();
            byte[] conf4Value = conf4();
            byte conf5Value = conf5();
            byte conf7Value = conf7();
            ConfigManager.prepareConfigDataAmbSensor(16, conf0Value, conf1Value, conf2Value, conf3Value, conf4Value, conf5Value, conf7Value);
        }

        /// <summary>
        /// Each checkbox adds its own bit: temperature 0x80, humidity 0x40, update date 0x10 and
        /// alarm deletion 0x04. Because the bits differ, += acts as OR; all four give 0xD4,
        /// temperature alone 0x80.
        /// </summary>
        private byte conf0() {
            byte temp = 0;
            if (ckTemp.Checked) temp += 0x80;
            if (ckHum.Checked) temp += 0x40;
            if (ckUpdateDate.Checked) temp += 0x10;
            if (ckDeleteAllarm.Checked) temp += 4;
            return temp;
        }

        /// <summary>
        /// Encryption 0x80, month filter 0x40, hour window 0x20 and history 0x10 occupy distinct
        /// bits; all four give 0xF0, history alone 0x10.
        /// </summary>
        private byte conf1() {
            byte temp = 0;
            if (ckCryptData.Checked) temp += 0x80;
            if (ckMonthInterval.Checked) temp += 0x40;
            if (ckHourInterval.Checked) temp += 0x20;
            if (ckHistory.Checked) temp += 0x10;
            return temp;
        }
        #endregion
    }
}
