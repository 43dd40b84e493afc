/*
 * Sets which layout groups and editors of the water configuration control are visible or enabled,
 * based on the selected device type, the rgHidridigitType choice, the config type and the combo
 * type. defaultSecurity picks the layout for the device type and config type, and hands one case
 * (ABB_sifare_config with rgHidridigitType index 1) to showcombo. The selection-changed handlers
 * reset defaults through defaultValue(true) or store the current state through saveTempConfig. The
 * saved state is keyed by the device-type and config-type indices. getSelectedDevValue gives the
 * device value that is passed to ConfigureUC.battvalsForm.
 */
#region Using directives

using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using TorraRel.uc.main;

#endregion

namespace TorraRel.uc.config
{
    public partial class ConfigUC_Water : UserControl
    {
        #region combobox

        /// <summary>
        /// Builds the layout for the combo case. It first hides the alarm, date/time, extra-data
        /// and delete groups and the first three listed items, shows the nine lyComboBat items,
        /// re-enables the interval and hour editors and caps nuInterval at 9999. It then branches
        /// on rgComboType. With resetvalue false, every checked state and hour value is left as it
        /// is, so it can redraw the layout without losing user edits.
        /// </summary>
        private void showcombo(bool resetvalue)
        {
            layoutControlItem1.Visibility = LayoutVisibility.Never;
            layoutControlItem9.Visibility = LayoutVisibility.Never;
            layoutControlItem10.Visibility = LayoutVisibility.Never;
            lyGrpMoreData.Visibility = LayoutVisibility.Never;
            lyGrpDeleteData.Visibility = LayoutVisibility.Never;
            lyGrpAllarm.Visibility = LayoutVisibility.Never;
            lyGrpDateTime.Visibility = LayoutVisibility.Never;
            lyGrpLeggi.Visibility = LayoutVisibility.Always;
            lyComboType.Visibility = LayoutVisibility.Always;
            lybtnReset.Visibility = LayoutVisibility.Always;
            lyComboBat1.Visibility = LayoutVisibility.Always;
            lyComboBat2.Visibility = LayoutVisibility.Always;
            lyComboBat3.Visibility = LayoutVisibility.Always;
            lyComboBat4.Visibility = LayoutVisibility.Always;
            lyComboBat5.Visibility = LayoutVisibility.Always;
            lyComboBat6.Visibility = LayoutVisibility.Always;
            lyComboBat7.Visibility = LayoutVisibility.Always;
            lyComboBat8.Visibility = LayoutVisibility.Always;
            lyComboBat9.Visibility = LayoutVisibility.Always;
            nuInterval.Enabled = true;
            ckHistory.Enabled = true;
            cbFromHour.Enabled = true;
            cbToHour.Enabled = true;
            nuInterval.Maximum = 9999;

            // With no selection the control falls back to the first option, so the branch below
            // always runs against a real index.
            if (rgComboType.SelectedIndex == -1)
            {
                rgComboType.SelectedIndex = 0;
            }

            lyConfigType.Visibility = LayoutVisibility.Never;

            // Resets the hour window to 8–18 for either combo type; the index-0 branch below sets
            // the same values again.
            if (resetvalue)
            {
              
                cbToHour.EditValue = 18;
                cbFromHour.EditValue = 8;
            }

            // With combo type 0 the config type is forced to index 0, and the weekday and month
            // pickers are shown instead of the weekend checkbox and LoRa options.
            if (rgComboType.SelectedIndex == 0)
            {
                rgConfigType.SelectedIndex = 0;
                lyRadioOn.Visibility = LayoutVisibility.Always;
                lyGrpInterval.Visibility = LayoutVisibility.Always;
                if (resetvalue)
                {
                    cbToHour.EditValue = 18;
                    cbFromHour.EditValue = 8;
                    
                    for (int month = 0; month < days.Length-2; month++)
                    {
                        days[month].Checked = true;
                    }

                    days[5].Checked = false;
                    days[6].Checked = false;
                    ckMonthInterval.Checked = true;
                    // Every month is checked and ckMonthInterval is set, so a reset selects the
                    // whole year.
                    for (int month = 0; month < months.Length; month++)
                    {
                        months[month].Checked = true;
                    }
                }
                lyWeekend.Visibility = LayoutVisibility.Never;
                lyGrpWeekDay.Visibility = LayoutVisibility.Always;
                lyGrpMonths.Visibility = LayoutVisibility.Always;
                lyLoraOn.Visibility = LayoutVisibility.Never;
                lyTypeLora.Visibility = LayoutVisibility.Never;
            }
            else
            {
                // Any combo type other than 0 shows the LoRa, weekend, TrxFrz, temperature and
                // join groups. It hides the interval, hours, days, history, crypt and
                // weekday/month groups.
                lyRadioOn.Visibility = LayoutVisibility.Never;
                lyWeekend.Visibility = LayoutVisibility.Always;
                lyGrpWeekDay.Visibility = LayoutVisibility.Never;
                lyGrpMonths.Visibility = LayoutVisibility.Never;
                lyLoraOn.Visibility = LayoutVisibility.Always;
                lyTypeLora.Visibility = LayoutVisibility.Always;
                lyGrpTrxFrz.Visibility = LayoutVisibility.Always;
                lyGrpTemp.Visibility = LayoutVisibility.Always;
                lyGrpJoin.Visibility = LayoutVisibility.Always;
                lyGrpCrypt.Visibility = LayoutVisibility.Never;
                lyGrpInterval.Visibility = LayoutVisibility.Never;
                lyGrpHours.Visibility = LayoutVisibility.Never;
                lyGrpDays.Visibility = LayoutVisibility.Never;
                lyGrpHistory.Visibility = LayoutVisibility.Never;

                // Defaults to index 1 when nothing is selected, so the OTAA key group is shown the
                // first time.
                if (rgTypeLora.SelectedIndex == -1)
                {
                    rgTypeLora.SelectedIndex = 1;
                }

                // Only one key group is visible at a time: index 0 shows lyGrpABPKey, and any
                // other index shows lyGrpOTAAKey.
                if (rgTypeLora.SelectedIndex == 0)
                {
                    lyGrpOTAAKey.Visibility = LayoutVisibility.Never;
                    lyGrpABPKey.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lyGrpABPKey.Visibility = LayoutVisibility.Never;
                    lyGrpOTAAKey.Visibility = LayoutVisibility.Always;
                }
            }
        }

        #endregion
        /// <summary>
        /// Called to apply the layout for the current selections. SuspendLayout and BeginUpdate
        /// batch the visibility changes into a single relayout, and the EndUpdate/ResumeLayout pair
        /// at the end must run for the control to redraw.
        /// </summary>
        public void defaultSecurity()
        {
            SuspendLayout();
            layoutControl1.BeginUpdate();
            // Device ABB_sifare_config with rgHidridigitType index 1 goes to showcombo(false) and
            // skips all the config-type logic below. Because resetvalue is false, no values are
            // reset.
            if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DeviceType.ABB_sifare_config)
                && rgHidridigitType.SelectedIndex == 1)
            {
                showcombo(false);
            }
            else
            {
                // ABBX shows the TXE and fraud-alarm items and QMax. It hides the inverse-flow
                // items and lyConfig, and caps nuValue at 99999999 (eight digits).
                if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DeviceType.ABBX))
                {
                    lyGrpIWM_TX3.Visibility = LayoutVisibility.Never;
                    lyGrpTXE.Visibility = LayoutVisibility.Always;
                    lyAllarmInvFlow.Visibility = LayoutVisibility.Never;
                    lyFrodeAllarm.Visibility = LayoutVisibility.Always;
                    lyDeleteInvFlow.Visibility = LayoutVisibility.Never;
                    lyTotInvFlow.Visibility = LayoutVisibility.Never;
                    lyGrpQMax.Visibility = LayoutVisibility.Always;
                    lyConfig.Visibility = LayoutVisibility.Never;
                    nuValue.Maximum = 99999999;
                }
                else if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DeviceType.RSSI))
                {
                    lyGrpIWM_TX3.Visibility = LayoutVisibility.Always;
                    lyGrpTXE.Visibility = LayoutVisibility.Never;
                    lyAllarmInvFlow.Visibility = LayoutVisibility.Always;
                    lyFrodeAllarm.Visibility = LayoutVisibility.Never;
                    lyDeleteInvFlow.Visibility = LayoutVisibility.Always;
                    lyTotInvFlow.Visibility = LayoutVisibility.Always;
                    lyGrpQMax.Visibility = LayoutVisibility.Never;
                    lyConfig.Visibility = LayoutVisibility.Never;
                    // The cap on nuValue depends on the cbKIndex text. A match with lblKIndex1
                    // allows 9 digits, lblKIndex2 allows 10, and anything else allows 11.
                    if (cbKIndex.Text.Equals(lblKIndex1))
                        nuValue.Maximum = 999999999;
                    else if (cbKIndex.Text.Equals(lblKIndex2))
                        nuValue.Maximum = 9999999999;
                    else
                        nuValue.Maximum = 99999999999;
                }
               
                else
                {
                    lyGrpIWM_TX3.Visibility = LayoutVisibility.Never;
                    lyGrpTXE.Visibility = LayoutVisibility.Never;
                    lyAllarmInvFlow.Visibility = LayoutVisibility.Always;
                    lyFrodeAllarm.Visibility = LayoutVisibility.Never;
                    lyDeleteInvFlow.Visibility = LayoutVisibility.Always;
                    lyTotInvFlow.Visibility = LayoutVisibility.Always;
                    lyConfig.Visibility = LayoutVisibility.Never;
                    // Every remaining device type shows the inverse-flow items. QMax and lyConfig
                    // are shown only when the device is not ABB_sifare_config; that device reaches
                    // this branch only when rgHidridigitType is not 1.
                    if (rgDeviceType_Water.SelectedIndex != rgDeviceType_Water.Properties.Items.GetItemIndexByValue(
                        (short)DeviceType.ABB_sifare_config))
                    {
                        lyGrpQMax.Visibility = LayoutVisibility.Always;
                        lyConfig.Visibility = LayoutVisibility.Always;
                    }
                    nuValue.Maximum = 99999999;
                }

                // Config type 0 shows the interval group but disables its editors. It shows the
                // weekend checkbox in place of the weekday/month pickers, and leaves history and
                // weekend enabled.
                if (rgConfigType.SelectedIndex == 0)
                {
                    lyGrpInterval.Visibility = LayoutVisibility.Always;
                    ckTransInterval.Enabled = false;
                    nuInterval.Enabled = false;
                    ckHourInterval.Enabled = false;
                    cbFromHour.Enabled = false;
                    cbToHour.Enabled = false;
                    lyWeekend.Visibility = LayoutVisibility.Always;
                    lyGrpWeekDay.Visibility = LayoutVisibility.Never;
                    lyGrpMonths.Visibility = LayoutVisibility.Never;
                    lyGrpAllarm.Visibility = LayoutVisibility.Never;
                    ckHistory.Enabled = true;
                    nuHistory.Enabled = true;
                    lyGrpMoreData.Visibility = LayoutVisibility.Never;
                    lyGrpDateTime.Visibility = LayoutVisibility.Never;
                    lyGrpDeleteData.Visibility = LayoutVisibility.Never;
                    ckWeekend.Enabled = true;
                    // For ABB_sifare_config the weekend box is cleared but stays editable. History
                    // is enabled only when rgHidridigitType is index 1.
                    if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DeviceType.ABB_sifare_config))
                    {
                        ckWeekend.Checked = false;
                        ckWeekend.Enabled = true;
                        ckHistory.Enabled = rgHidridigitType.SelectedIndex == 1;
                    }
                }
                else if (rgConfigType.SelectedIndex == 1)
                {
                    lyGrpInterval.Visibility = LayoutVisibility.Always;
                    ckTransInterval.Enabled = false;
                    nuInterval.Enabled = false;
                    ckHourInterval.Enabled = false;
                    cbFromHour.Enabled = false;
                    cbToHour.Enabled = false;
                    lyWeekend.Visibility = LayoutVisibility.Always;
                    lyGrpWeekDay.Visibility = LayoutVisibility.Never;
                    lyGrpMonths.Visibility = LayoutVisibility.Never;
                    lyGrpAllarm.Visibility = LayoutVisibility.Never;
                    ckHistory.Enabled = false;
                    nuHistory.Enabled = false;
                    lyGrpMoreData.Visibility = LayoutVisibility.Never;
                    lyGrpDateTime.Visibility = LayoutVisibility.Never;
                    lyGrpDeleteData.Visibility = LayoutVisibility.Never;
                    ckWeekend.Enabled = false;
                    if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DeviceType.ABB_sifare_config))
                    {
                        ckWeekend.Checked = false;
                        ckWeekend.Enabled = true;
                        ckHistory.Enabled = rgHidridigitType.SelectedIndex == 1;
                    }
                }
                else if (rgConfigType.SelectedIndex == 2)
                {
                    lyGrpInterval.Visibility = LayoutVisibility.Always;
                    ckTransInterval.Enabled = true;
                    nuInterval.Enabled = true;
                    ckHourInterval.Enabled = true;
                    cbFromHour.Enabled = true;
                    cbToHour.Enabled = true;
                    lyWeekend.Visibility = LayoutVisibility.Never;
                    lyGrpWeekDay.Visibility = LayoutVisibility.Always;
                    lyGrpMonths.Visibility = LayoutVisibility.Always;
                    lyGrpAllarm.Visibility = LayoutVisibility.Always;
                    ckHistory.Enabled = true;
                    nuHistory.Enabled = true;
                    lyGrpMoreData.Visibility = LayoutVisibility.Always;
                    lyGrpDateTime.Visibility = LayoutVisibility.Always;
                    lyGrpDeleteData.Visibility = LayoutVisibility.Always;
                }
            }
            layoutControl1.EndUpdate();
            ResumeLayout(false);
        }

        /// <summary>
        /// Clears the cached entries for the current device/config pair: the data string becomes
        /// empty and the consumo string becomes "0". It then applies defaults with reset. The -1
        /// check prevents indexing the arrays when either radio group has no selection.
        /// </summary>
        public void LoadDefaultConfig()
        {
            if (rgDeviceType_Water.SelectedIndex != -1 && rgConfigType.SelectedIndex != -1)
            {
                saveTempConfigData[rgDeviceType_Water.SelectedIndex, rgConfigType.SelectedIndex] = "";
                saveTempConfigConsumo[rgDeviceType_Water.SelectedIndex, rgConfigType.SelectedIndex] = "0";
            }

            defaultValue(true);
        }

        /// <summary>
        /// Recomputes units first. QMax is hidden only when isOther is set and the medium is not
        /// index 2. The current state is then saved under the current device and config indices,
        /// cast to short.
        /// </summary>
        private void rgMedium_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUM();
            if (isOther && rgMedium.SelectedIndex != 2)
            {
                lyGrpQMax.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lyGrpQMax.Visibility = LayoutVisibility.Always;
            }

            saveTempConfig((short)rgDeviceType_Water.SelectedIndex, (short)rgConfigType.SelectedIndex);
        }

        /// <summary>
        /// Updates the multiplier for the new unit, then shows the unit text next to the value
        /// editor.
        /// </summary>
        private void cbUM_SelectedIndexChanged(object sender, EventArgs e)
        {
            setMoltiplicatore();
            lblValue.Text = cbUM.Text;
        }

        /// <summary>
        /// Changing the config type discards edits by applying the defaults with reset.
        /// </summary>
        private void rgConfigType_SelectedIndexChanged(object sender, EventArgs e)
        {
            defaultValue(true);
        }

        /// <summary>
        /// After resetting defaults, the new device value is pushed to the battery-values form if
        /// that form is open. Any exception there is swallowed, so a failure in that form never
        /// stops the device change.
        /// </summary>
        private void rgDeviceType_Water_SelectedIndexChanged(object sender, EventArgs e)
        {
            defaultValue(true);

            try
            {
                if (ConfigureUC.battvalsForm != null)
                {
                    ConfigureUC.battvalsForm.loadMeterValueInForm(getSelectedDevValue());
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Returns 123987 for ABB_sifare_config with rgHidridigitType index 1, whatever that item's
        /// stored value is. Otherwise it converts the selected item's Value to a string and parses
        /// it with Convert.ToInt32. A SelectedIndex of -1 makes the item lookup throw, and a value
        /// that is not numeric makes the parse throw.
        /// </summary>
        public int getSelectedDevValue()
        {
            if(rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DeviceType.ABB_sifare_config)
                && rgHidridigitType.SelectedIndex == 1
                )
                return 123987;

            return Convert.ToInt32((rgDeviceType_Water.Properties.Items[rgDeviceType_Water.SelectedIndex].Value).ToString());
        }
    }
}
