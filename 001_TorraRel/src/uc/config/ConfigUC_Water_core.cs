/*
 * Brings the water-meter configuration tab into line with the device type and configuration
 * profile selected in the two radio groups. defaultValue first hides the advanced-option items
 * through hidecombo, then shows, hides, enables or disables layout items for the selected device.
 * It refills the reverse-flow and water-loss alarm combos, and when resetvalue is true it writes
 * the profile's default values. It then applies defaultSecurity and computeBatteryLife, and
 * finally syncs with a per device-and-profile cache held in saveTempConfigData and
 * saveTempConfigConsumo. The shared flags isLoadingDB and onSettingUpdate, and the optional object
 * c, tie this code to the rest of the control.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.Net.Http;
using System.Windows.Forms;
using TorraRel.utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using System.Data.SQLite;
using DevExpress.XtraGrid.Columns;

namespace TorraRel.uc.config
{
    /// <summary>
    /// Gestisce la configurazione di voci specifiche dell’acqua sul dispositivo
    /// </summary>
    public partial class ConfigUC_Water : UserControl
    {
        /// <summary>
        /// Inizializza i valori dei comandi della tab configurazione.
        /// 
        /// </summary>
        /// <param name="resetvalue">(facoltativo) Se true reimposta i valori di default</param>
        public void defaultValue(bool resetvalue = true)
        {
            // Nothing is touched while isLoadingDB is set, so a configuration being loaded from
            // the database is not overwritten by defaults.
            if (isLoadingDB)
                return;

            // Layout suspension and BeginUpdate are paired with EndUpdate and ResumeLayout(false)
            // near the end, so the many visibility changes below are applied in one pass. No path
            // between them returns early.
            SuspendLayout();
            layoutControl1.BeginUpdate();

            // onSettingUpdate stays true while controls are rewritten. It is cleared just before
            // computeBatteryLife, so that call runs with the flag off.
            onSettingUpdate = true;

            // These are positions in the rgDeviceType_Water item list, found by device value.
            // Every device test below compares SelectedIndex with one of these positions, not with
            // the device value itself.
            int hydro2Type = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DevsType.DEV_HYDRO2);
            int hydroK = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DevsType.DEV_200L_PROGR065);
            int hydroZ = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DevsType.DEV_HYDROZ_30L);
            int hydro3Type = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DevsType.DEV_WATERMETER3DSTXBlue);
            int hydroJ = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DevsType.DEV_100L_PROGR130);

            // Baseline visibility for the shared groups, set before the device-specific branches
            // below override part of it.
            lyHidridigitType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyConfigType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lyComboType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyGrpDays.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lyGrpHours.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lyGrpHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lyGrpCrypt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The upper limit is raised before any default is written, so the interval values 60,
            // 120 and 200 used below all fall within the range.
            nuInterval.Maximum = 1000;

            // Every advanced-option item starts hidden on each call. Only the hydroZ branch with
            // hidridigit type 1 can bring them back, through showcombo.
            hidecombo();

            // hydroZ path: shows the hidridigit type and IR password, date/time and configure
            // groups. It hides QMax, the consumption value update and reverse flow, and locks the
            // water medium choice.
            if (rgDeviceType_Water.SelectedIndex == hydroZ)
            {
                lyHidridigitType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpCrypt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The third configuration profile is not offered for this device. If it was
                // selected, the selection falls back to profile 0, so the reset block below never
                // runs profile 2 on this path.
                rgConfigType.Properties.Items[2].Enabled = false;
                if (rgConfigType.SelectedIndex == 2)
                {
                    rgConfigType.SelectedIndex = 0;
                }

                // A hidridigit type is always selected on this path, so the check for type 1
                // further down has a defined value.
                if (rgHidridigitType.SelectedIndex == -1)
                {
                    rgHidridigitType.SelectedIndex = 0;
                }

                lyGrpQMax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                nuValue.Enabled = false;
                lyckUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                rgMediumWater.ReadOnly = true;
                lyGrpPwdIR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyDataOra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpConfigura.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpFlussoInverso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyCkResetAllarmi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lybtnReset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpHistory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                lyGrpIWM_TX3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpTXE.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                rgMediumWater.Enabled = false;
                btnBlocca.Enabled = true;
                btnSblocca.Enabled = true;
                lyBtnBloccaIR.Enabled = true;
                lyBtnSbloccaIR.Enabled = true;
                btnConfigura.Enabled = true;

                // c may be null, so it is told about the hydrodigit mode only when present.
                if (c != null)
                {
                    c.ishydrodigit(true);
                }

                // Only hidridigit type 1 re-shows the advanced items hidden above. resetvalue is
                // passed on to showcombo.
                if (rgHidridigitType.SelectedIndex == 1)
                {
                    showcombo(resetvalue);
                }
            }
            else
            {
                
                
                // Any other device: profile 2 becomes selectable again. The hydroZ-only groups are
                // hidden, and the QMax and consumption update controls come back.
                rgConfigType.Properties.Items[2].Enabled = true;

                rgMediumWater.Enabled = true;

                lyGrpQMax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                nuValue.Enabled = true;
                lyckUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                rgMediumWater.ReadOnly = false;
                lyGrpPwdIR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyDataOra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpConfigura.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpFlussoInverso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyCkResetAllarmi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lybtnReset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyGrpUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                btnConfigura.Enabled = false;

                // Any exception from c.ishydrodigit(false) is swallowed here, unlike the unguarded
                // call in the hydroZ branch.
                try
                {
                    if (c != null)
                    {
                        c.ishydrodigit(false);
                    }
                }
                catch (Exception ) { }
            }

            // The reverse-flow threshold list is rebuilt on every call. hydroK uses revolutions
            // (20/50/200 rpm), and every other device uses liters (20/50/200 l).
            if (rgDeviceType_Water.SelectedIndex == hydroK)
            {
                ///hydroK ha le soglie di flusso inverso in giri

                cbAlarmInvFlow.Properties.Items.Clear();
                cbAlarmInvFlow.Properties.Items.Add("20rpm");
                cbAlarmInvFlow.Properties.Items.Add("50rpm");
                cbAlarmInvFlow.Properties.Items.Add("200rpm");
            }
            else
            {
                cbAlarmInvFlow.Properties.Items.Clear();
                cbAlarmInvFlow.Properties.Items.Add("20l");
                cbAlarmInvFlow.Properties.Items.Add("50l");
                cbAlarmInvFlow.Properties.Items.Add("200l");
            }

            // The water-loss time list is rebuilt the same way. hydroK offers 6/12/24/48 h, and
            // the others offer 12/24/48/72 h.
            if (rgDeviceType_Water.SelectedIndex == hydroK)
            {
                /// hydroK ha 4 possibilit ditempo di allarme flusso perso
                /// 
                cbAlarmWaterLoss.Properties.Items.Clear();
                cbAlarmWaterLoss.Properties.Items.Add("6h");
                cbAlarmWaterLoss.Properties.Items.Add("12h");
                cbAlarmWaterLoss.Properties.Items.Add("24h");
                cbAlarmWaterLoss.Properties.Items.Add("48h");
            }
            else
            {
                /// gli altri hanno 4 possibilità di tempo di allarme flusso perso
                /// e non hanno 6h fra le possibilità
                cbAlarmWaterLoss.Properties.Items.Clear();
                cbAlarmWaterLoss.Properties.Items.Add("12h");
                cbAlarmWaterLoss.Properties.Items.Add("24h");
                cbAlarmWaterLoss.Properties.Items.Add("48h");
                cbAlarmWaterLoss.Properties.Items.Add("72h");
            }

            #region tipo di configurazione
            // With resetvalue false, only visibility and the option lists above change. The values
            // already in the controls are kept, apart from what the cache step at the end may
            // load.
            if (resetvalue)
            {
                if (rgConfigType.SelectedIndex == 0)
                {
                    // Profile 0 defaults: consumption value 0, QMax 3,125, transmission every 60,
                    // hours 6 to 20, weekdays only, all months, history on.
                    ckUpdateValue.Checked = true;
                    nuValue.Value = 0;
                    if (MyConstant.isCybenia)
                    {
                        // Under MyConstant.isCybenia, QMax is chosen through the qmaxCybenia3125
                        // item instead of the literal "3,125".
                        cbQMax.SelectedItem = qmaxCybenia3125;
                    }
                    else
                    {
                        cbQMax.SelectedItem = "3,125";
                    }

                    ckTransInterval.Checked = true;
                    nuInterval.Value = 60;
                    // The value is written before the minimum is raised to 60. Since the value is
                    // already 60, it stays valid under the new minimum.
                    nuInterval.Minimum = 60;
                    ckHourInterval.Checked = true;
                    cbFromHour.EditValue = 6;
                    cbToHour.EditValue = 20;
                    // Checks every day except the last two entries of days. Entries 5 and 6 are
                    // then cleared explicitly; with seven entries these are the same last two.
                    for (int i = 0; i < days.Length - 2; i++)
                    {
                        days[i].Checked = true;
                    }
                    days[5].Checked = false;
                    days[6].Checked = false;
                    ckWeekend.Checked = false;
                    ckMonthInterval.Checked = true;
                    for (int i = 0; i < months.Length; i++)
                    {
                        months[i].Checked = true;
                    }
                    
                    // "12h" exists in both water-loss lists built above, so this default is valid
                    // for hydroK and for the other devices.
                    cbAlarmWaterLoss.EditValue = "12h";
                    // Reverse-flow default by device: "200l" for any device other than hydro2 and
                    // hydroK. hydroK gets an rpm value. hydro2 gets no reverse-flow value, and
                    // only its fraud alarm check is cleared.
                    if (rgDeviceType_Water.SelectedIndex != hydro2Type && rgDeviceType_Water.SelectedIndex != hydroK)
                    {
                        cbAlarmInvFlow.EditValue = "200l";
                    }
                    else if (rgDeviceType_Water.SelectedIndex == hydroK)
                    {
                        // For hydroK, when the K index text matches lblKIndex1 the default is
                        // 200rpm; any other K index gets 20rpm.
                        if (cbKIndex.Text.Equals(this.lblKIndex1))
                        {
                            cbAlarmInvFlow.EditValue = "200rpm";
                        }
                        else
                        {
                            cbAlarmInvFlow.EditValue = "20rpm";
                        }
                    }
                    else
                    {
                        ckFrodeAllarm.Checked = false;
                    }
                    
                    ckHistory.Checked = true;
                    nuHistory.Value = 0;

                    // hydro3Type and hydroJ do not send date and time by default; every other
                    // device does.
                    if (rgDeviceType_Water.SelectedIndex == hydro3Type || rgDeviceType_Water.SelectedIndex == hydroJ)
                        ckSendDateHour.Checked = false;
                    else
                        ckSendDateHour.Checked = true;

                    // For hydro2, the total reverse-flow and delete reverse-flow checks are left
                    // at their current values rather than set.
                    if (rgDeviceType_Water.SelectedIndex != hydro2Type)
                    {
                        ckTotInvFlow.Checked = true;
                    }

                    ckBattery.Checked = true;
                    ckUpdateDate.Checked = true;
                    ckDeleteAllarm.Checked = true;
                    if (rgDeviceType_Water.SelectedIndex != hydro2Type)
                    {
                        ckDeleteInvFlow.Checked = true;
                    }
                    ckDeleteRead.Checked = true;
                    ckCryptData.Checked = true;


                    // hydroZ overrides applied after the shared defaults. Weekend stays off but
                    // remains editable. Hidridigit type 1 narrows the hours to 8 to 18 and sets
                    // the interval to 120.
                    if (rgDeviceType_Water.SelectedIndex == hydroZ)
                    {
                        ckWeekend.Checked = false;
                        ckWeekend.Enabled = true;
                        if (rgHidridigitType.SelectedIndex == 1)
                        {
                            cbFromHour.EditValue = 8;
                            cbToHour.EditValue = 18;
                            nuInterval.Value = 120;
                        }
                    }
                }
                else if (rgConfigType.SelectedIndex == 1)
                {
                    // Profile 1 defaults differ from profile 0 in the interval (120 under Cybenia,
                    // else 200), in hours 0 to 24, in the weekend flag being on, and in history
                    // being off.
                    ckUpdateValue.Checked = true;
                    nuValue.Value = 0;
                    if (MyConstant.isCybenia)
                    {
                        cbQMax.SelectedItem = qmaxCybenia3125;
                    }
                    else
                    {
                        cbQMax.SelectedItem = "3,125";
                    }

                    ckTransInterval.Checked = true;
                    if (MyConstant.isCybenia)
                    {
                        nuInterval.Value = 120;
                    }
                    else
                    {
                        nuInterval.Value = 200;
                    }
                    nuInterval.Minimum = 60;
                    ckHourInterval.Checked = true;
                    cbFromHour.EditValue = 0;
                    cbToHour.EditValue = 24;
                    for (int i = 0; i < days.Length - 2; i++)
                    {
                        days[i].Checked = true;
                    }
                    // Unlike profile 0, days 5 and 6 are not cleared here. Only the first entries
                    // are checked and the weekend flag is switched on.
                    ckWeekend.Checked = true;
                    ckMonthInterval.Checked = true;
                    for (int i = 0; i < months.Length; i++)
                    {
                        months[i].Checked = true;
                    }
                    
                    cbAlarmWaterLoss.EditValue = "12h";
                    if (rgDeviceType_Water.SelectedIndex != hydro2Type && rgDeviceType_Water.SelectedIndex != hydroK)
                    {
                        cbAlarmInvFlow.EditValue = "200l";
                    }
                    else if(rgDeviceType_Water.SelectedIndex == hydroK)
                    {
                        if (cbKIndex.Text.Equals(this.lblKIndex1))
                        {
                            cbAlarmInvFlow.EditValue = "200rpm";
                        }
                        else
                        {
                            cbAlarmInvFlow.EditValue = "20rpm";
                        }
                    }
                    else
                    {
                        ckFrodeAllarm.Checked = false;
                    }
                    // History is off by default in this profile, with its value reset to 0.
                    ckHistory.Checked = false;
                    nuHistory.Value = 0;

                    if (rgDeviceType_Water.SelectedIndex == hydro3Type || rgDeviceType_Water.SelectedIndex == hydroJ)
                        ckSendDateHour.Checked = false;
                    else
                        ckSendDateHour.Checked = true;

                    if (rgDeviceType_Water.SelectedIndex != hydro2Type)
                    {
                        ckTotInvFlow.Checked = true;
                    }

                    ckBattery.Checked = true;
                    ckUpdateDate.Checked = true;
                    ckDeleteAllarm.Checked = true;
                    if (rgDeviceType_Water.SelectedIndex != hydro2Type)
                    {
                        ckDeleteInvFlow.Checked = true;
                    }
                    ckDeleteRead.Checked = true;
                    ckCryptData.Checked = true;

                    // hydroZ overrides for profile 1. Weekend is switched back off, hidridigit
                    // type 1 narrows the hours to 8 to 18, and the history check can be edited
                    // only with type 1.
                    if (rgDeviceType_Water.SelectedIndex == hydroZ)
                    {
                        ckWeekend.Checked = false;
                        ckWeekend.Enabled = true;
                        if (rgHidridigitType.SelectedIndex == 1)
                        {
                            cbToHour.EditValue = 18;
                            cbFromHour.EditValue = 8;
                        }

                        ckHistory.Enabled = rgHidridigitType.SelectedIndex == 1;
                    }
                }
                else if (rgConfigType.SelectedIndex == 2)
                {
                    // Profile 2 defaults follow profile 0, except that nuInterval.Minimum and the
                    // weekend flag are not written here. The send date/hour item is also hidden or
                    // shown together with its value.
                    ckUpdateValue.Checked = true;
                    nuValue.Value = 0;
                    if (MyConstant.isCybenia)
                    {
                        cbQMax.SelectedItem = qmaxCybenia3125;
                    }
                    else
                    {
                        cbQMax.SelectedItem = "3,125";
                    }
                    ckTransInterval.Checked = true;
                    nuInterval.Value = 60;
                    ckHourInterval.Checked = true;
                    cbFromHour.EditValue = 6;
                    cbToHour.EditValue = 20;
                    for (int i = 0; i < days.Length - 2; i++)
                    {
                        days[i].Checked = true;
                    }
                    days[5].Checked = false;
                    days[6].Checked = false;
                    ckMonthInterval.Checked = true;
                    for (int i = 0; i < months.Length; i++)
                    {
                        months[i].Checked = true;
                    }
                    cbAlarmWaterLoss.EditValue = "12h";
                    if (rgDeviceType_Water.SelectedIndex != hydro2Type && rgDeviceType_Water.SelectedIndex != hydroK)
                    {
                        cbAlarmInvFlow.EditValue = "200l";
                    }
                    else if (rgDeviceType_Water.SelectedIndex == hydroK)
                    {
                        if (cbKIndex.Text.Equals(this.lblKIndex1))
                        {
                            cbAlarmInvFlow.EditValue = "200rpm";
                        }
                        else
                        {
                            cbAlarmInvFlow.EditValue = "20rpm";
                        }
                    }
                    else
                    {
                        ckFrodeAllarm.Checked = false;
                    }
                    ckHistory.Checked = true;
                    nuHistory.Value = 0;
                    if (rgDeviceType_Water.SelectedIndex == hydro3Type || rgDeviceType_Water.SelectedIndex == hydroJ)
                    {
                        ckSendDateHour.Checked = false;
                        // For hydro3Type and hydroJ the send date/hour option is hidden as well as
                        // unchecked. For the other devices it is shown again and checked.
                        layoutControlItem35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        ckSendDateHour.Checked = true;
                        layoutControlItem35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }

                    if (rgDeviceType_Water.SelectedIndex != hydro2Type)
                    {
                        ckTotInvFlow.Checked = true;
                    }
                    ckBattery.Checked = true;
                    ckUpdateDate.Checked = true;
                    ckDeleteAllarm.Checked = true;
                    if (rgDeviceType_Water.SelectedIndex != hydro2Type)
                    {
                        ckDeleteInvFlow.Checked = true;
                    }
                    ckDeleteRead.Checked = true;
                    ckCryptData.Checked = true;

                    if (rgDeviceType_Water.SelectedIndex == hydroZ)
                    {
                        if (rgHidridigitType.SelectedIndex == 1)
                        {
                            cbToHour.EditValue = 18;
                            cbFromHour.EditValue = 8;
                        }
                    }
                }
            }
            #endregion

            // defaultSecurity runs after the profile defaults and while onSettingUpdate is still
            // true.
            defaultSecurity();

            onSettingUpdate = false;
            // Battery life is recomputed from the values just written, with the update flag
            // already cleared.
            computeBatteryLife();

            layoutControl1.EndUpdate();
            ResumeLayout(false);

            //update del salvataggio temporaneo delle configurazioni
            if (rgDeviceType_Water.SelectedIndex != -1
                && rgConfigType.SelectedIndex != -1)
            {
                // The cache is indexed by device position and profile position. A non-empty entry
                // means this pair was visited before.
                if (!string.IsNullOrEmpty(saveTempConfigData[rgDeviceType_Water.SelectedIndex, rgConfigType.SelectedIndex]))
                {
                    if (rgDeviceType_Water.SelectedIndex != hydroZ)
                    {
                        // For any device except hydroZ, the cached configuration is loaded over
                        // the defaults just written, and the consumption value is restored next.
                        // For hydroZ a cached entry is ignored and the fresh defaults stay.
                        loadDBConfig(saveTempConfigData[rgDeviceType_Water.SelectedIndex, rgConfigType.SelectedIndex], "0", txtPwdIR.Text);
                        // The consumption value is stored with ToString and read back with
                        // decimal.Parse. Both use the current culture, so the round trip matches
                        // within one session.
                        nuValue.Value = decimal.Parse(saveTempConfigConsumo[rgDeviceType_Water.SelectedIndex, rgConfigType.SelectedIndex]);
                    }
                }
                else
                {
                    // First visit to this device/profile pair: the values just applied are
                    // snapshotted with prepareDBConfig, and the consumption value is stored next
                    // to them. Later calls for the same pair restore this snapshot.
                    saveTempConfigData[rgDeviceType_Water.SelectedIndex, rgConfigType.SelectedIndex] = prepareDBConfig((short)rgDeviceType_Water.SelectedIndex, (short)rgConfigType.SelectedIndex);
                    saveTempConfigConsumo[rgDeviceType_Water.SelectedIndex, rgConfigType.SelectedIndex] = nuValue.Value.ToString();
                }
            }

            // Every device except hydro2 shows the value label in liters. For hydro2 the label is
            // left as it was.
            if (rgDeviceType_Water.SelectedIndex != rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)DevsType.DEV_HYDRO2))
            {
                lblValue.Text = lblUMLiters;
            }
        }
        /// <summary>
        /// Nasconde alcuni comandi relativi alle configurazioni
        /// della scheda di opzioni avanzate
        /// </summary>
        private void hidecombo()
        {
            // Three items are always shown. The reading group, the radio and LoRa switches, the
            // LoRa type, the OTAA and ABP key groups, the TrxFrz, temperature and join groups, and
            // the nine battery combos are hidden.
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lyGrpLeggi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyRadioOn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyLoraOn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyTypeLora.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyGrpOTAAKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyGrpABPKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyGrpTrxFrz.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyGrpTemp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyGrpJoin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyComboBat9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
