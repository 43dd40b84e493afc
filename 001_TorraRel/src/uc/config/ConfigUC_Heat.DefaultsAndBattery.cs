/*
 * Keeps the heat-meter configuration panel consistent and shows a battery-life estimate.
 * defaultSecurity shows or hides layout groups and enables editors, first from the selected device
 * type value (20–24) and then from the selected config type. computeBatteryLife turns the schedule
 * and payload options into an estimate shown on pbBattery and lblBatteryValue. The change handlers
 * at the end all call computeBatteryLife. The weekday and month handlers first stop a user click
 * from leaving every box unchecked. LoadDefaultConfig clears cached entries for the current
 * device/config pair before calling defaultValue, and setHistory picks the transmission option
 * from two info checkboxes.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TorraRel.db;
using TorraRel.utils;
using TorraRel.Properties;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_Heat : UserControl
    {
        /// <summary>
        /// The item at SelectedIndex must exist, since an index of -1 is not guarded here. Its
        /// Value is unboxed with a (short) cast, so it must be stored as a boxed short. Visibility
        /// is set in two passes, first by device type and then by config type, and the second pass
        /// overrides some groups set by the first.
        /// </summary>
        public void defaultSecurity()
        {
            // SuspendLayout and BeginUpdate batch the many visibility changes into one relayout,
            // released by EndUpdate and ResumeLayout at the end; both pairs must stay balanced.
            this.SuspendLayout();
            layoutControl1.BeginUpdate();

            short devValue = (short)rgDeviceType_Heat.Properties.Items[rgDeviceType_Heat.SelectedIndex].Value;

            // The three info items are made visible on every call so that an earlier device 24
            // selection, which hides them, does not leave them hidden; the config-type pass below
            // may hide lyInfoTemp again.
            lyInfoFrigorie.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lyInfoInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lyInfoTemp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Device values outside 20–24 match no case, so these groups keep whatever visibility
            // they had from the previous call.
            switch (devValue)
            {
                case 20:
                case 21:
                    lyGrpTrasm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpMoreData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpHydrosonis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDeleteData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpMoreDataTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyForceConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    lyMeterTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpTrasmTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyAddCalorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyAddFrigorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;

                case 22:
                    lyGrpTrasm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpMoreData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpHydrosonis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDeleteData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpMoreDataTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyForceConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    lyMeterTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpTrasmTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyAddCalorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyAddFrigorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;

                case 23:
                    lyGrpTrasm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpMoreData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpHydrosonis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpDeleteData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpMoreDataTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyForceConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    lyMeterTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpTrasmTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyAddCalorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyAddFrigorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;

                // Device 24 is the only case that hides the three info items and the only one that
                // shows the TXH-specific items.
                case 24://txh
                    lyGrpTrasm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpHydrosonis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyInfoFrigorie.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyInfoInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyInfoTemp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    lyGrpMoreDataTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDeleteData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyForceConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    lyMeterTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpTrasmTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyAddCalorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyAddFrigorieMemoryDayTXH.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpMoreData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
            }

            // Indexes 0 and 1 disable the interval editors and show the weekend option; index 2
            // enables them and shows the weekday and month pickers instead. For devices 23 and 24
            // this pass also overrides the date/time group from the switch: device 23 with index 0
            // ends with lyGrpDateTime hidden even though the switch showed it. Any other index
            // leaves the switch result as it is.
            if (rgConfigType.SelectedIndex == 0)
            {//ogni settimana
                lyGrpInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ckTransInterval.Enabled = false;
                nuInterval.Enabled = false;
                ckHourInterval.Enabled = false;
                cbFromHour.Enabled = false;
                cbToHour.Enabled = false;

                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpWeekDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyInfoTemp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                rgConfigTrasm.Enabled = true;
                rgConfigTrasmTXH.Enabled = true;
                ckWeekend.Enabled = true;
                if (devValue == 23)
                {
                    ckHistory.Enabled = true;
                    nuHistory.Enabled = true;
                    lyGrpMoreDataTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDeleteData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (devValue == 24)
                {
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (rgConfigType.SelectedIndex == 1)
            {//ogni mese
                lyGrpInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ckTransInterval.Enabled = false;
                nuInterval.Enabled = false;
                ckHourInterval.Enabled = false;
                cbFromHour.Enabled = false;
                cbToHour.Enabled = false;

                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpWeekDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyInfoTemp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Monthly mode differs from weekly only in disabling the transmission option
                // groups and the weekend checkbox, and, for device 23, the history editors.
                rgConfigTrasm.Enabled = false;
                rgConfigTrasmTXH.Enabled = false;
                ckWeekend.Enabled = false;
                if (devValue == 23)
                {
                    ckHistory.Enabled = false;
                    nuHistory.Enabled = false;
                    lyGrpMoreDataTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpDeleteData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (devValue == 24)
                {
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else if (rgConfigType.SelectedIndex == 2)
            {//ora interval
                lyGrpInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ckTransInterval.Enabled = true;
                nuInterval.Enabled = true;
                ckHourInterval.Enabled = true;
                cbFromHour.Enabled = true;
                cbToHour.Enabled = true;

                lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpWeekDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Only device 24 needs lyInfoTemp restored here, because the switch hid it;
                // devices 20–23 still have it visible from the reset before the switch.
                if (devValue == 24)
                {
                    lyInfoTemp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                rgConfigTrasm.Enabled = true;
                rgConfigTrasmTXH.Enabled = true;
                if (devValue == 23)
                {
                    ckHistory.Enabled = true;
                    nuHistory.Enabled = true;
                    lyGrpMoreDataTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpDeleteData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else if (devValue == 24)
                {
                    lyGrpDateTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            layoutControl1.EndUpdate();
            // ResumeLayout(false) resumes layout logic without forcing an immediate layout pass of
            // this control.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both arrays are indexed [device index, config type index], so the guard keeps -1 from
        /// being used as an index. defaultValue runs even when nothing is selected.
        /// </summary>
        public void LoadDefaultConfig()
        {
            if (rgDeviceType_Heat.SelectedIndex != -1 && rgConfigType.SelectedIndex != -1)
            {
                saveTempConfigData[rgDeviceType_Heat.SelectedIndex, rgConfigType.SelectedIndex] = "";
                saveTempConfigConsumo[rgDeviceType_Heat.SelectedIndex, rgConfigType.SelectedIndex] = "0";
            }
            defaultValue();
        }

        /// <summary>
        /// Maps the two info checkboxes onto rgConfigTrasm: neither checked gives 1, frigorie only
        /// gives 2, input only gives 3 and both give 4. The index is first set to 1 and then
        /// overwritten, so the last assignment that applies wins.
        /// </summary>
        public void setHistory()
        {
            rgConfigTrasm.SelectedIndex = 1;

            if (ckInfoFrigorie.Checked)
            {
                rgConfigTrasm.SelectedIndex = 2;
            }

            if (ckInfoInput.Checked)
            {
                if (ckInfoFrigorie.Checked)
                {
                    rgConfigTrasm.SelectedIndex = 4;
                }
                else
                {
                    rgConfigTrasm.SelectedIndex = 3;
                }
            }
        }

        /// <summary>
        /// Device 23 uses a year-by-year energy drain built from Session constants; every other
        /// device uses a per-transmission consumption formula. Both paths set pbBattery to tenths
        /// of a year capped at 150, color it red below 10 years, and write years and months to
        /// lblBatteryValue.
        /// </summary>
        public void computeBatteryLife()
        {
            // Skips work while onSettingUpdate is true and when no device is selected, because the
            // lookup below indexes Items with SelectedIndex.
            if (onSettingUpdate || rgDeviceType_Heat.SelectedIndex == -1)
                return;

            // Same unboxing rule as in defaultSecurity: the item value must be a boxed short.
            short devValue = (short)rgDeviceType_Heat.Properties.Items[rgDeviceType_Heat.SelectedIndex].Value;

            if (devValue == 23)
            {
                double storedEnergy = Session.capacitaBatteria_htxe;
                // totalPerdita is a fraction of the full capacity, not of the energy left, so the
                // loop below subtracts the same amount every simulated year.
                double totalPerdita = storedEnergy * Session.perditaBatteria_htxe;
                double totalBackground = Session.funzionamentoNormale_htxe;
                double TrxCorrente = Session.correnteTrasmissione_htxe;
                // Dividing by 3600d keeps the fraction, so a value of 36 gives 0.01.
                double timeTrx = Session.tempoTrasmissione_wtxe / 3600d;
                double totalTrx = TrxCorrente * timeTrx;

                //numero trasmissioni all'anno
                int numTrsyear = 0;
                // numTrsyear is really transmissions per day: 3600 / interval per hour, times the
                // hours in the window. The division is integer, so interval 10 with a window from
                // 8 to 18 gives 360 × 10 = 3600. An interval above 3600 gives 0, and an interval
                // of 0 throws DivideByZeroException. The hour combos must hold integer text for
                // Convert.ToInt16.
                if (ckHourInterval.Checked)
                    numTrsyear = (3600 / (int)nuInterval.Value) * (Convert.ToInt16(cbToHour.Text) - Convert.ToInt16(cbFromHour.Text));
                else
                    numTrsyear = (3600 / (int)nuInterval.Value) * 24;

                // Each checked weekday adds 52 occurrences a year, so all seven give 364.
                // ckDays_CheckedChanged keeps at least one checked when the user clicks.
                int totalDays = 0;
                if (ckMon.Checked) totalDays += 52;
                if (ckTue.Checked) totalDays += 52;
                if (ckWed.Checked) totalDays += 52;
                if (ckThu.Checked) totalDays += 52;
                if (ckFri.Checked) totalDays += 52;
                if (ckSat.Checked) totalDays += 52;
                if (ckSun.Checked) totalDays += 52;

                int totalDaysMonth = 0;
                if (ckMonthInterval.Checked)
                {
                    int totalMonth = 0;
                    if (ckJan.Checked) totalMonth++;
                    if (ckFeb.Checked) totalMonth++;
                    if (ckMar.Checked) totalMonth++;
                    if (ckApr.Checked) totalMonth++;
                    if (ckMay.Checked) totalMonth++;
                    if (ckJun.Checked) totalMonth++;
                    if (ckJul.Checked) totalMonth++;
                    if (ckAgu.Checked) totalMonth++;
                    if (ckSep.Checked) totalMonth++;
                    if (ckOct.Checked) totalMonth++;
                    if (ckNov.Checked) totalMonth++;
                    if (ckDec.Checked) totalMonth++;

                    // totalDays / 12 is integer division, giving average days per month: 364 / 12
                    // = 30, so three months with all weekdays give 3 × 30 × numTrsyear
                    // transmissions. Without the month filter the count is totalDays × numTrsyear.
                    totalDaysMonth = totalMonth * (totalDays / 12) * numTrsyear;
                }
                else
                    totalDaysMonth = totalDays * numTrsyear;

                // Payload size is 26, plus 36 with history, plus 6 always, plus 1 with battery, so
                // it ranges from 32 to 69.
                int payoad = 26;
                if (ckHistory.Checked) payoad += 36;//year counter
                payoad += 6;//fw tag
                if (ckBattery.Checked) payoad += 1;//battery

                // The division by 1000 is floating-point, so counts below 1000 or not a multiple
                // of 1000 are kept. Example: 8640 / 1000 = 8.64, and 8.64 × 69 = 596.16.
                double transmit = totalDaysMonth / 1000.0 * payoad;
                // The × 1000 on the next line cancels the earlier / 1000, so CommunicationPerc
                // equals totalDaysMonth × payoad × timeTrx.
                double ConsoByCommunication = transmit * timeTrx;

                double CommunicationPerc = ConsoByCommunication * 1000;

                int yearCounter = 0;
                int monthCounter = 0;

                double tempValue = 0;
                // Each pass subtracts one year of communication, background and loss. tempValue
                // keeps the energy from before the last subtraction, which is what was left at the
                // start of the year that drained it. yearCounter counts every pass, including that
                // last one. The yearly total must be positive for the loop to end. Trace: capacity
                // 100 with yearly use 30 goes 100→70→40→10→-20, giving yearCounter 4 and tempValue
                // 10.
                while (storedEnergy > 0)
                {
                    tempValue = storedEnergy;
                    storedEnergy -= CommunicationPerc + totalBackground + totalPerdita;
                    yearCounter++;
                }

                // Drains tempValue in twelfths of the yearly use, and a partial month counts as a
                // whole one. Continuing the trace, subtracting 2.5 from 10 four times reaches 0,
                // so monthCounter is 4. If storedEnergy started at or below 0, both counters stay
                // 0.
                while (tempValue > 0)
                {
                    tempValue -= (CommunicationPerc + totalBackground + totalPerdita) / 12;
                    monthCounter++;
                }

                // A full twelve months is folded into one more year, so the label never shows 12
                // months.
                if (monthCounter == 12)
                {
                    monthCounter = 0;
                    yearCounter++;
                }

                // monthCounter / 12 is integer division and adds nothing below 12, so the bar
                // value is years × 10: 12 years gives 120. Anything above 15 years is held at 150.
                int fillValue = (yearCounter + monthCounter / 12) * 10;
                if (fillValue > 150)
                    fillValue = 150;

                pbBattery.EditValue = fillValue;

                // Red marks estimates under 10 whole years; lime green marks 10 years or more.
                if (yearCounter < 10)
                {
                    pbBattery.Properties.StartColor = System.Drawing.Color.Red;
                    pbBattery.Properties.EndColor = System.Drawing.Color.Red;
                }
                else
                {
                    pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
                    pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
                }

                // The label starts with the year count and the translated text for
                // Resources.langYear. The month part is appended only when monthCounter is not
                // zero.
                string txtBattery = yearCounter + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langYear));
                if (monthCounter > 0)
                {
                    txtBattery += " - " + monthCounter + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMonth));
                }

                lblBatteryValue.Text = txtBattery;
            }
            else
            {
                //ore di trasmissione nelle 24 ore
                int oreTx = 24;
                // Takes the span between the two hour combos when the hour filter is on, otherwise
                // 24. A window from 8 to 18 gives 10, and equal values give 0.
                if (ckHourInterval.Checked)
                    oreTx = Convert.ToInt16(cbToHour.Text) - Convert.ToInt16(cbFromHour.Text);
                else
                    oreTx = 24;

                int giorniTx = 0;
                if (ckMon.Checked) giorniTx += 52;
                if (ckTue.Checked) giorniTx += 52;
                if (ckWed.Checked) giorniTx += 52;
                if (ckThu.Checked) giorniTx += 52;
                if (ckFri.Checked) giorniTx += 52;
                if (ckSat.Checked) giorniTx += 52;
                if (ckSun.Checked) giorniTx += 52;

                int mesiTx;
                if (ckMonthInterval.Checked)
                {
                    mesiTx = 0;
                    if (ckJan.Checked) mesiTx++;
                    if (ckFeb.Checked) mesiTx++;
                    if (ckMar.Checked) mesiTx++;
                    if (ckApr.Checked) mesiTx++;
                    if (ckMay.Checked) mesiTx++;
                    if (ckJun.Checked) mesiTx++;
                    if (ckJul.Checked) mesiTx++;
                    if (ckAgu.Checked) mesiTx++;
                    if (ckSep.Checked) mesiTx++;
                    if (ckOct.Checked) mesiTx++;
                    if (ckNov.Checked) mesiTx++;
                    if (ckDec.Checked) mesiTx++;

                    // Scales days by the share of selected months and truncates the result. 364 ×
                    // 3 / 12 gives 91, and one weekday with one month gives 52 / 12 = 4.33,
                    // truncated to 4.
                    giorniTx = (int)(giorniTx * ((double)mesiTx / 12));
                }

                // Message length starts at 35 and each checked option adds its size; only the part
                // above 35 feeds the per-byte consumption term below.
                int lenData = 35;

                if (ckInfoFrigorie.Checked) lenData += 6;
                if (ckInfoInput.Checked) lenData += 12;
                if (ckBattery.Checked) lenData += 1;
                if (ckInfoTemp.Checked) lenData += 8;
                if (ckDatiIstantanei.Checked) lenData += 18;
                if (ckCalorieMemoryDay.Checked) lenData += 10;
                if (ckAddCalorieMemoryDayTXH.Checked) lenData += 3;
                if (ckAddFrigorieMemoryDayTXH.Checked) lenData += 3;

                // Device 24 takes extra length from rgConfigTrasmTXH: 1 and 2 add 39, and 3 adds
                // 78. Other devices use rgConfigTrasm: 1 adds 38, 3 adds 56, and 2 and 4 add 74.
                // Index 0, -1 or any other value adds nothing.
                if( devValue == 24)
                {
                    switch (rgConfigTrasmTXH.SelectedIndex)
                    {
                        case 0:
                            break;
                        case 1:
                        case 2:
                            lenData += 39;
                            break;
                        case 3:
                            lenData += 78;
                            break;
                    }
                }
                else
                {
                    switch (rgConfigTrasm.SelectedIndex)
                    {
                        case 0:
                            break;
                        case 1:
                            lenData += 38;
                            break;
                        case 2:
                            lenData += 74;
                            break;
                        case 4:
                            lenData += 74;
                            break;
                        case 3:
                            lenData += 56;
                            break;
                    }
                }

                // These defaults hold only for device values with no case in the switch below;
                // devices 20, 21, 22 and 24 replace both with Session values. Every variant is
                // base + (per-transmission + per-byte × extra bytes) × 2 / interval, times a
                // multiplier. With the defaults, lenData 35 and interval 60: 2.971 + 167.5 / 60 ≈
                // 5.763, and × 1.15 ≈ 6.627. The interval is converted to double, so 0 gives
                // infinity rather than an exception.
                double batteryCap = 800;
                double consComStd = 2.971 + ((83.75 + 1.9 * (lenData - 35)) * 2 / (double)nuInterval.Value);
                consComStd *= 1.15;

                switch (devValue)
                {
                    case 20:
                        batteryCap = Session.capacitaBatteriahHC;
                        consComStd = Session.IrComunicationHC + Session.BackgorundConsHC + (Session.TrxBaseConsuptionHC + Session.TrxByteConsuptionHC * (lenData - 35)) * 2 / (double)nuInterval.Value;
                        consComStd *= Session.multiplierHC;
                        break;
                    case 21:
                        batteryCap = Session.capacitaBatteriahHS;
                        consComStd = Session.IrComunicationHS + Session.BackgorundConsHS + (Session.TrxBaseConsuptionHS + Session.TrxByteConsuptionHS * (lenData - 35)) * 2 / (double)nuInterval.Value;
                        consComStd *= Session.multiplierHS;
                        break;
                    case 22:
                        batteryCap = Session.capacitaBatteriahHSo;
                        consComStd = Session.IrComunicationHSo + Session.BackgorundConsHSo + (Session.TrxBaseConsuptionHSo + Session.TrxByteConsuptionHSo * (lenData - 35)) * 2 / (double)nuInterval.Value;
                        consComStd *= Session.multiplierHSo;
                        break;
                    case 24:
                        batteryCap = Session.capacitaBatteriahtxh;
                        consComStd = Session.IrComunicationtxh + Session.BackgorundConstxh + (Session.TrxBaseConsuptiontxh + Session.TrxByteConsuptiontxh * (lenData - 35)) * 2 / (double)nuInterval.Value;
                        consComStd *= Session.multipliertxh;
                        break;
                }

                //wh
                double consoComPerYear = (consComStd * giorniTx) * (oreTx);

                consoComPerYear /= 1000;//(mah)

                // When the yearly figure is 0, for example because the hour window is empty, the
                // double division gives positive infinity for a positive capacity, and the cap
                // below turns it into 15.
                double totalCase = batteryCap / consoComPerYear;

                // The cap of 15 years matches the bar maximum of 150.
                if (totalCase > 15)
                    totalCase = 15;

                int year = (int)Math.Truncate(totalCase);
                // The month figure is the first decimal digit of the year count, not a twelfth of
                // a year. For 7.85, year is 7 and month is 8 (0.85 × 10 = 8.5, truncated). Because
                // month is at most 9, month / 12 is 0, so the bar shows year × 10, here 70.
                int month = (int)((totalCase - year) * 10 * 1.0);
                int valuePbc = (year + month / 12) * 10;
                if (valuePbc > 150) valuePbc = 150;
                pbBattery.EditValue = valuePbc;

                if (year < 10)
                {
                    pbBattery.Properties.StartColor = System.Drawing.Color.Red;
                    pbBattery.Properties.EndColor = System.Drawing.Color.Red;
                }
                else
                {
                    pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
                    pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
                }

                string txtBattery = year + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langYear));
                if (month > 0)
                {
                    txtBattery += " - " + month + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMonth));
                }

                lblBatteryValue.Text = txtBattery;
            }
        }

        /// <summary>
        /// Going through ToString and Convert.ToInt32 accepts any numeric item value, unlike the
        /// (short) unboxing casts above; it still needs a device to be selected.
        /// </summary>
        public int getSelectedDevValue()
        {
            return Convert.ToInt32(rgDeviceType_Heat.Properties.Items[rgDeviceType_Heat.SelectedIndex].Value.ToString());
        }


        /// <summary>
        /// Shared handler for the option checkboxes; any change recomputes the estimate.
        /// </summary>
        void ck_CheckedChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }

        /// <summary>
        /// If the change left all seven weekdays unchecked, the box just cleared is checked again,
        /// so the weekday count behind totalDays and giorniTx stays at 52 or more. The sender must
        /// be a CheckEdit, because the as cast yields null otherwise.
        /// </summary>
        void ckDays_CheckedChanged(object sender, EventArgs e)
        {
            var itemSender = sender as CheckEdit;
            if (ckMon.Checked == false && ckTue.Checked == false && ckWed.Checked == false && ckThu.Checked == false && ckFri.Checked == false && ckSat.Checked == false && ckSun.Checked == false)
            {
                itemSender.Checked = true;
            }
            computeBatteryLife();
        }
        /// <summary>
        /// Same rule for the twelve months: clearing the last checked month checks it again, so at
        /// least one month counts when the month filter applies.
        /// </summary>
        void ckMonths_CheckedChanged(object sender, EventArgs e)
        {
            var itemSender = sender as CheckEdit;
            if (ckJan.Checked == false && ckFeb.Checked == false && ckMar.Checked == false && ckApr.Checked == false && ckMay.Checked == false && ckJun.Checked == false && ckJul.Checked == false && ckAgu.Checked == false && ckSep.Checked == false && ckOct.Checked == false && ckNov.Checked == false && ckDec.Checked == false)
            {
                itemSender.Checked = true;
            }

            computeBatteryLife();
        }

        /// <summary>
        /// The hour combos set the hour window used by both estimate paths.
        /// </summary>
        void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }

        /// <summary>
        /// Numeric editor changes recompute the estimate. nuInterval sets transmissions per hour
        /// for device 23 and the divisor of the per-transmission term for the other devices.
        /// </summary>
        void nu_ValueChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }

        /// <summary>
        /// rgConfigTrasm sets the extra message length in the non-23 path for every device except
        /// 24.
        /// </summary>
        void rgConfigTrasm_SelectedIndexChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }

        /// <summary>
        /// rgConfigTrasmTXH is read only when the device value is 24.
        /// </summary>
        void rgConfigTrasmTXH_SelectedIndexChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }

        /// <summary>
        /// A checked box adds 3 to the message length in the non-23 path.
        /// </summary>
        void ckAddCalorieMemoryDayTXH_CheckedChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }

        /// <summary>
        /// A checked box adds 3 to the message length in the non-23 path.
        /// </summary>
        void ckAddFrigorieMemoryDayTXH_CheckedChanged(object sender, EventArgs e)
        {
            computeBatteryLife();
        }
    }

}
