/*
 * Moves a device configuration between a fixed-position character string, the form's controls, and
 * a set of encoded bytes. loadDBConfig reads the string by character offset into radio groups,
 * checkboxes and numeric fields. While it runs it holds isLoadingDB true, so
 * ckWeekend_CheckedChanged ignores the changes it makes. prepareConfigData reads the controls back
 * and picks a type byte and a consumption multiplier from the selected device type. It then packs
 * the fields into bytes through GetMedium and conf0 to conf8 and hands them to
 * ConfigManager.prepareConfigDataWater. Device types are told apart by comparing the selected
 * index with the index of the item whose value is 10, 11, 12, 13 or 14, and several encodings and
 * layouts change with it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.utils;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_Water : UserControl
    {
        /// <summary>
        /// Fills the controls from configStr, which has one or more characters per field at fixed
        /// offsets. consumption goes to nuValue, and pwdIR is used only for the device type with
        /// value 14. Any parse failure, such as a string shorter than an offset or a non-digit
        /// where a number is expected, is caught below. In that case the controls keep whatever was
        /// set before the failure.
        /// </summary>
        public void loadDBConfig(string configStr, string consumption, string pwdIR)
        {
            // Set before any control changes, so handlers that test the flag
            // (ckWeekend_CheckedChanged) do not react to values being loaded.
            isLoadingDB = true;
            try
            {
                // The config type at offset 54 is read first because the medium mapping below
                // depends on it. The device type digit at offset 0 is used directly as the radio
                // index.
                rgConfigType.SelectedIndex = Int32.Parse(configStr.Substring(54, 1));
                rgDeviceType_Water.SelectedIndex = Int32.Parse(configStr.Substring(0, 1));

                int indexO2 = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)10);
                int indexO3 = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)11);

                // For the value 10 and 11 device types the send-date/hour layout item is hidden.
                // The Checked value set here is later replaced by the flag at offset 34, so only
                // the visibility lasts.
                if (rgDeviceType_Water.SelectedIndex == indexO2 || rgDeviceType_Water.SelectedIndex == indexO3)
                {
                    ckSendDateHour.Checked = false;
                    layoutControlItem35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    ckSendDateHour.Checked = true;
                    layoutControlItem35.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
				
                // The medium digit reverses GetMedium. For config types 1 and 2: 7 selects
                // rgMediumWater index 0, 3 selects rgMedium index 3, and anything else selects
                // rgMediumWater index 1. Otherwise 4, 2, 7 and 3 select rgMedium indexes 0 to 3,
                // and any other digit leaves rgMedium unchanged.
                int medium = Int32.Parse(configStr.Substring(1, 1));
                if (rgConfigType.SelectedIndex == 1 || rgConfigType.SelectedIndex == 2)
                {
                    if (medium == 7)
                    {
                        rgMediumWater.SelectedIndex = 0;
                    }
                    else if (medium == 3)
                    {
                        rgMedium.SelectedIndex = 3;
                    }
                    else
                    {
                        rgMediumWater.SelectedIndex = 1;
                    }
                }
                else
                {

                    if (medium == 4)
                    {
                        rgMedium.SelectedIndex = 0;
                    }
                    else if (medium == 2)
                    {
                        rgMedium.SelectedIndex = 1;
                    }
                    else if (medium == 7)
                    {
                        rgMedium.SelectedIndex = 2;
                    }
                    else if (medium == 3)
                    {
                        rgMedium.SelectedIndex = 3;
                    }
                }

                // The unit digit is used directly as the cbUM index. conf0 later maps cbUM.Text
                // back to a unit code by comparing it with the label fields.
                int index = Int32.Parse(configStr.Substring(2, 1));
                cbUM.SelectedIndex = index;

                // Water-loss code at offset 3: 0 to 4 map to 12h, 24h, 48h, 72h and 6h. Any other
                // character leaves the combo text as it was. conf2 encodes these texts with a
                // different code table per device type.
                if (configStr.Substring(3, 1) == "0")
                    cbAlarmWaterLoss.Text = "12h";
                else if (configStr.Substring(3, 1) == "1")
                    cbAlarmWaterLoss.Text = "24h";
                else if (configStr.Substring(3, 1) == "2")
                    cbAlarmWaterLoss.Text = "48h";
                else if (configStr.Substring(3, 1) == "3")
                    cbAlarmWaterLoss.Text = "72h";
                else if (configStr.Substring(3, 1) == "4")
                    cbAlarmWaterLoss.Text = "6h";

                // Inverse-flow code at offset 4: 0 to 2 are litre thresholds and 3 to 5 are rpm
                // thresholds. conf0 encodes the lowest as 0x00, the middle as 0x40 and anything
                // else as 0x80.
                if (configStr.Substring(4, 1) == "0")
                    cbAlarmInvFlow.Text = "20l";
                else if (configStr.Substring(4, 1) == "1")
                    cbAlarmInvFlow.Text = "50l";
                else if (configStr.Substring(4, 1) == "2")
                    cbAlarmInvFlow.Text = "200l";
                else if (configStr.Substring(4, 1) == "3")
                    cbAlarmInvFlow.Text = "20rpm";
                else if (configStr.Substring(4, 1) == "4")
                    cbAlarmInvFlow.Text = "50rpm";
                else if (configStr.Substring(4, 1) == "5")
                    cbAlarmInvFlow.Text = "200rpm";

                // Offsets 5 to 11 hold one flag per weekday, Monday through Sunday. Only the
                // character "1" checks a box, so any other character unchecks it.
                ckMon.Checked = configStr.Substring(5, 1) == "1";
                ckTue.Checked = configStr.Substring(6, 1) == "1";
                ckWed.Checked = configStr.Substring(7, 1) == "1";
                ckThu.Checked = configStr.Substring(8, 1) == "1";
                ckFri.Checked = configStr.Substring(9, 1) == "1";
                ckSat.Checked = configStr.Substring(10, 1) == "1";
                ckSun.Checked = configStr.Substring(11, 1) == "1";

                // Offsets 12 to 16 hold the update and interval flags, with the same
                // "1"-means-checked rule.
                if (configStr.Substring(12, 1) == "1")
                    ckUpdateDate.Checked = true;
                else
                    ckUpdateDate.Checked = false;

                if (configStr.Substring(13, 1) == "1")
                    ckUpdateValue.Checked = true;
                else
                    ckUpdateValue.Checked = false;

                if (configStr.Substring(14, 1) == "1")
                    ckTransInterval.Checked = true;
                else
                    ckTransInterval.Checked = false;

                if (configStr.Substring(15, 1) == "1")
                    ckHourInterval.Checked = true;
                else
                    ckHourInterval.Checked = false;

                if (configStr.Substring(16, 1) == "1")
                    ckMonthInterval.Checked = true;
                else
                    ckMonthInterval.Checked = false;

                // Offsets 17 to 28 hold one flag per month, January through December. conf2 packs
                // them back into two bytes.
                if (configStr.Substring(17, 1) == "1")
                    ckJan.Checked = true;
                else
                    ckJan.Checked = false;

                if (configStr.Substring(18, 1) == "1")
                    ckFeb.Checked = true;
                else
                    ckFeb.Checked = false;

                if (configStr.Substring(19, 1) == "1")
                    ckMar.Checked = true;
                else
                    ckMar.Checked = false;

                if (configStr.Substring(20, 1) == "1")
                    ckApr.Checked = true;
                else
                    ckApr.Checked = false;

                if (configStr.Substring(21, 1) == "1")
                    ckMay.Checked = true;
                else
                    ckMay.Checked = false;

                if (configStr.Substring(22, 1) == "1")
                    ckJun.Checked = true;
                else
                    ckJun.Checked = false;

                if (configStr.Substring(23, 1) == "1")
                    ckJul.Checked = true;
                else
                    ckJul.Checked = false;

                if (configStr.Substring(24, 1) == "1")
                    ckAgu.Checked = true;
                else
                    ckAgu.Checked = false;

                if (configStr.Substring(25, 1) == "1")
                    ckSep.Checked = true;
                else
                    ckSep.Checked = false;

                if (configStr.Substring(26, 1) == "1")
                    ckOct.Checked = true;
                else
                    ckOct.Checked = false;

                if (configStr.Substring(27, 1) == "1")
                    ckNov.Checked = true;
                else
                    ckNov.Checked = false;

                if (configStr.Substring(28, 1) == "1")
                    ckDec.Checked = true;
                else
                    ckDec.Checked = false;
                
                // Offsets 29 to 36 hold the remaining single-character flags.
                ckDeleteAllarm.Checked = configStr.Substring(29, 1) == "1";
                ckDeleteInvFlow.Checked = configStr.Substring(30, 1) == "1";
               
                ckDeleteRead.Checked = configStr.Substring(31, 1) == "1";

                ckCryptData.Checked = configStr.Substring(32, 1) == "1";
                ckHistory.Checked = configStr.Substring(33, 1) == "1";
                ckSendDateHour.Checked = configStr.Substring(34, 1) == "1";
                // Offset 35 is shared. For the value 12 device type it is ckFrodeAllarm, otherwise
                // ckTotInvFlow. conf1 uses the same split for its 0x02 bit.
                if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12))
                {
                    ckFrodeAllarm.Checked = configStr.Substring(35, 1) == "1";
                }
                else
                {
                    ckTotInvFlow.Checked = configStr.Substring(35, 1) == "1";
                }
                ckBattery.Checked = configStr.Substring(36, 1) == "1";

                // The litres index at offset 37 feeds both the consumption multiplier in
                // prepareConfigData and the liter unit codes 0x50 to 0x80 in conf0.
                rgLitres.SelectedIndex = Int32.Parse(configStr.Substring(37, 1));
                // qmax is 6 characters at offset 38, written with a decimal comma, e.g. "3,125".
                // When isCybenia is set, two values are shown under their Cybenia labels, and conf8
                // maps those labels back.
                String qmax = configStr.Substring(38, 6).Trim();
                if (MyConstant.isCybenia)
                {
                    if (qmax.Equals("3,125"))
                    {
                        qmax = qmaxCybenia3125;
                    }
                    else if (qmax.Equals("5"))
                    {
                        qmax = qmaxCybenia5;
                    }
                }
                // Example: with isCybenia set, a stored "5" is shown as qmaxCybenia5.
                cbQMax.Text = qmax;
                // The hours are two characters each at offsets 44 and 46 and are trimmed. conf3
                // later halves them to fit one nibble each.
                cbFromHour.Text = configStr.Substring(44, 2).Trim();
                cbToHour.Text = configStr.Substring(46, 2).Trim();
                // The four-character interval at offset 48 is used only when it lies within the
                // control's bounds. Otherwise it falls back to Minimum, so a bad stored value does
                // not put Value outside the range.
                Decimal valInterval = Convert.ToDecimal(configStr.Substring(48, 4));
                if (valInterval >= nuInterval.Minimum && valInterval <= nuInterval.Maximum)
                    nuInterval.Value = valInterval;
                else
                    nuInterval.Value = nuInterval.Minimum;
                // The two-character history count at offset 52 gets the same bounds fallback as
                // the interval.
                valInterval = Convert.ToDecimal(configStr.Substring(52, 2));
                if (valInterval >= nuHistory.Minimum && valInterval <= nuHistory.Maximum)
                    nuHistory.Value = valInterval;
                else
                    nuHistory.Value = nuHistory.Minimum;

                // Weekend is derived, not stored. Example: Saturday "1" and Sunday "0" checks
                // ckWeekend. Because isLoadingDB is true, its handler does not then force Sunday
                // on. Config type 2 leaves ckWeekend untouched.
                if (rgConfigType.SelectedIndex != 2)
                {
                    ckWeekend.Checked = (ckSat.Checked || ckSun.Checked);
                }

                // The trailing fields are optional. The counter type needs at least 56 characters.
                // The eight-character password at 56 to 63 needs at least 64 characters and has
                // its spaces removed; a shorter string clears the password text.
                if (configStr.Length > 55)
                {
                    cbCounterType.SelectedIndex = Int32.Parse(configStr.Substring(55, 1));
                }
                if (configStr.Length > 63)
                {
                    txtPwdFTM.Text = configStr.Substring(56, 8).Replace(" ", "");
                }
                else
                {
                    txtPwdFTM.Text = "";
                }
                // An empty or null consumption loads as zero rather than failing
                // Convert.ToDecimal.
                if (String.IsNullOrEmpty(consumption))
                {
                    consumption = "0";
                }
                nuValue.Value = Convert.ToDecimal(consumption);

                defaultSecurity();

                // The value 14 device type gets its own layout: config type 2 is disabled, and the
                // Q max, update-value, inverse-flow and config groups are hidden. The IR password,
                // date/time and reset-alarm groups are shown. The tail from offset 56 is then read
                // again in one of two formats.
                if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)14))
                {
                    rgConfigType.Properties.Items[2].Enabled = false;
                    lyGrpQMax.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    nuValue.Enabled = false;
                    lyckUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    rgMediumWater.ReadOnly = true;
                    lyGrpPwdIR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyDataOra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpConfigura.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lyGrpFlussoInverso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpUpdateValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyCkResetAllarmi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    btnConfigura.Enabled = true;
                    txtPwdIR.Text = pwdIR;
                    lyHidridigitType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // Combo format: the marker is followed by a date/time flag and a reset-alarm
                    // flag. A radio section and a LoRa section each start after their own marker,
                    // and values read there replace those read earlier from the base fields.
                    if (configStr.Substring(56, 5).Equals(Conf_COMBO))
                    {
                        rgHidridigitType.SelectedIndex = 1;
                        ckAggDataOra.Checked = configStr.Substring(56 + Conf_COMBO.Length, 1).Equals("1");
                        ckResetAllarmi.Checked = configStr.Substring(56 + Conf_COMBO.Length + 1, 1).Equals("1");
                        // IndexOf returns the first occurrence anywhere in the string, not only
                        // after offset 56, and -1 when a marker is absent.
                        int index_radio = configStr.IndexOf(Conf_COMBO_RADIO);
                        int index_lora = configStr.IndexOf(Conf_COMBO_LORA);

                        // The radio section is read only when both markers exist and at least one
                        // character lies between the end of the radio marker and the start of the
                        // LoRa marker. Otherwise hidecombo runs.
                        if (index_radio >= 0 && index_lora >= 0 && index_lora - index_radio - Conf_COMBO_RADIO.Length > 0)
                        {
                            // Field offsets from start: 0 radio on, 1 crypt, 2 config type, 3 to 6
                            // value, 7 to 8 from hour, 9 to 10 to hour, 11 to 13 weekday mask, 14
                            // to 17 month mask, 18 history flag, 19 to 20 history count.
                            int start = index_radio + Conf_COMBO_RADIO.Length;
                            ckRadioOn.Checked = configStr.Substring(start, 1).Equals("1");
                            ckCryptData.Checked = configStr.Substring(start + 1, 1).Equals("1");
                            rgConfigType.SelectedIndex = Convert.ToInt32(configStr.Substring(start +2, 1));
                            nuValue.Value = (Decimal)Convert.ToInt32(configStr.Substring(start + 3, 4));
                            // Parsing to int and back drops leading zeros, so "08" becomes "8" to
                            // match the combo items.
                            cbFromHour.Text = Convert.ToInt32(configStr.Substring(start + 7, 2)).ToString();
                            cbToHour.Text = Convert.ToInt32(configStr.Substring(start + 9, 2)).ToString();
                            // The weekday mask is a decimal number whose bit i checks days[i].
                            // Math.Pow(2, i) cast to int is 1 << i. Example: "031" is 31, which
                            // sets bits 0 to 4, so the first five entries of days are checked.
                            int weekdays = Convert.ToInt32(configStr.Substring(start + 11, 3));
                            for (int i = 0; i < days.Length; ++i)
                            {
                                days[i].Checked = ((weekdays & (int)Math.Pow(2, i)) == (int)Math.Pow(2, i));
                            }

                            // The month mask works the same way over four digits. Example: "4095"
                            // sets bits 0 to 11.
                            int months_int = Convert.ToInt32(configStr.Substring(start + 14, 4));
                            for (int i = 0; i < months.Length; ++i)
                            {
                                months[i].Checked = ((months_int & (int)Math.Pow(2, i)) == (int)Math.Pow(2, i));
                            }
                            ckHistory.Checked = configStr.Substring(start + 18, 1).Equals("1");
                            nuHistory.Value = Convert.ToInt32(configStr.Substring(start + 19, 2));
			    
                            // Shows the radio layout for the values just loaded.
                            showelemcombo(1);
                        }
                        else
                        {
                            hidecombo();
                        }
                        // The LoRa section requires only one character after its marker, but the
                        // fixed-width fields below span 202 characters from start. A shorter
                        // string throws inside Substring, the catch handles it, and the remaining
                        // steps, including hiding lyComboType, are skipped.
                        if (index_lora >= 0 && configStr.Length - index_lora - Conf_COMBO_LORA.Length > 0)
                        {
                            int start = index_lora + Conf_COMBO_LORA.Length;
                            // rgTypeLora index 0 shows the ABP key group in showelemcombo, and any
                            // other index shows the OTAA group.
                            rgTypeLora.SelectedIndex = Convert.ToInt32(configStr.Substring(start, 1));
                            ckLoraOn.Checked = configStr.Substring(start+1, 1).Equals("1");
                            ckTemp.Checked = configStr.Substring(start + 2, 1).Equals("1");
                            cbLoraTrx.SelectedIndex = Convert.ToInt32(configStr.Substring(start + 3, 1));
                            txtAppKey.Text = configStr.Substring(start + 4, 47);
                            txtAppEui.Text = configStr.Substring(start + 51, 23);
                            txtDevEui.Text = configStr.Substring(start + 74, 23);
                            txtDevAdd.Text = configStr.Substring(start + 97, 11);
                            txtAppSKey.Text = configStr.Substring(start + 108, 47);
                            txtNwkSKey.Text = configStr.Substring(start + 155, 47);
                            showelemcombo(2);
                        }
                        lyComboType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    }
                    else
                    {
                        // Plain format: offsets 56, 57 and 58 hold the date/time, crypt and
                        // reset-alarm flags. These offsets overlap the password characters read
                        // above, and the crypt flag here replaces the one from offset 32.
                        rgHidridigitType.SelectedIndex = 0;
                        ckAggDataOra.Checked = configStr.Substring(56, 1).Equals("1");
                        ckCryptData.Checked = configStr.Substring(56 + 1, 1).Equals("1");
                        ckResetAllarmi.Checked = configStr.Substring(56 + 2, 1).Equals("1");
                    }
                }
            
            }
            catch (Exception ex)
            {

                // The exception is only written to the console and not rethrown, so the caller
                // cannot tell that loading stopped part-way.
                System.Console.WriteLine(ex.ToString());
            }

            // Reached after both a normal run and a caught exception, so the change handlers are
            // always re-enabled once loading ends.
            isLoadingDB = false;
        }

        /// <summary>
        /// elem 1 shows the radio layout (interval, weekday and month groups, and checks
        /// ckMonthInterval). Any other value shows the LoRa layout. Both paths first hide the
        /// reset, weekend, config and config-type items. They also give the combo type radio, and
        /// for LoRa the LoRa type radio, a default selection when none is set.
        /// </summary>
        private void showelemcombo(int elem)
        {
            lybtnReset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyWeekend.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lyGrpConfigura.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ckHistory.Enabled = true;
            lyConfigType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (rgComboType.SelectedIndex == -1)
            {
                rgComboType.SelectedIndex = 0;
            }
            if (elem == 1)
            {
                lyRadioOn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpInterval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                ckMonthInterval.Checked = true;
                lyGrpWeekDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpMonths.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lyLoraOn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyTypeLora.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpTrxFrz.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyGrpTemp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (rgTypeLora.SelectedIndex == -1)
                {
                    // With no LoRa type selected, index 1 is the default, which shows the OTAA key
                    // group below.
                    rgTypeLora.SelectedIndex = 1;
                }
                if (rgTypeLora.SelectedIndex == 0)
                {
                    lyGrpOTAAKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpABPKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lyGrpABPKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lyGrpOTAAKey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                }

            }
        }

        /// <summary>
        /// Returns nuValue as text, formatted with the current culture's decimal separator.
        /// </summary>
        public String getConsumption()
        {
            return nuValue.Value.ToString();
        }

        /// <summary>
        /// Chooses a type byte and consumption multiplier from the device type: value 10 gives 0x13
        /// and 1, 11 gives 0x13 and 10, 13 gives 0x15 and 1. Any other type gives 0x12, and the
        /// litres index 0 to 3 gives 1, 10, 100 or 1000. Example: litres index 2 gives 100. A
        /// litres index outside 0 to 3 keeps the initial 1.
        /// </summary>
        public void prepareConfigData()
        {           
            byte type = 0x13;
            int init_consumption = 1;
            if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)10))
            {
                init_consumption = 1; type = 0x13;
            }
            else if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)11))
            {
                init_consumption = 10; type = 0x13;
            }
            else if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)13))
            {
                init_consumption = 1; type = 0x15;
            }
            else
            {
                type = 0x12;
                switch (rgLitres.SelectedIndex)
                {
                    case 0:
                        init_consumption = 1;
                        break;
                    case 1:
                        init_consumption = 10;
                        break;
                    case 2:
                        init_consumption = 100;
                        break;
                    case 3:
                        init_consumption = 1000;
                        break;
                    default:
                        break;
                }
            }

            // Each confN reads the current control state and changes none of it, so the order of
            // these calls does not affect the result. Exceptions from them, such as non-numeric
            // hour text in conf3, propagate to the caller because nothing here catches them.
            byte b0 = conf0();
            byte b1 = conf1();
            byte[] b2 = conf2();
            byte b3 = conf3();
            byte[] b4 = conf4();
            byte b5 = conf5();
            Byte b7 = conf7();
            Byte b8 = 0;
            // The Q max byte is computed only for type 0x12 and 0x13. For 0x15 it is sent as zero.
            if (type != 0x15){
              b8 = conf8();       
            }
            // isOther selects the first argument 0x05 and passes the value as int. Otherwise 0x01
            // is passed and the value goes as Int64.
            if(isOther){
                 ConfigManager.prepareConfigDataWater(0x05, type, (int)nuValue.Value, init_consumption, GetMedium(), b0, b1, b2, b3, b4, b5, b7,b8);
            }else{
                ConfigManager.prepareConfigDataWater(0x01, type, (Int64)nuValue.Value, init_consumption,GetMedium(), b0, b1,b2, b3, b4, b5, b7,b8);
            }
        }

        /// <summary>
        /// Reverses the medium mapping in loadDBConfig. For value 10 and 11 devices, rgMediumWater
        /// index 0 gives 7 and anything else gives 6. For value 12, rgMedium indexes 1, 3 and 0
        /// give 2, 3 and 4, and anything else gives 7. For other types, counter type indexes 0, 2,
        /// 3 and 4 give 7, and any other index, including none selected, gives 6.
        /// </summary>
        private Int32 GetMedium()
        {

            Int32 medium;

            if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)10) ||
                rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)11))
            {
                if (rgMediumWater.SelectedIndex == 0)
                {
                    medium = 7;
                }
                else
                {
                    medium = 6;
                }
            }
            else if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12))
            {

                if (rgMedium.SelectedIndex == 1)
                {
                    medium = 2;
                }
                else if (rgMedium.SelectedIndex == 3)
                {
                    medium = 3;
                }
                else if (rgMedium.SelectedIndex == 0)
                {
                    medium = 4;
                }
                else
                {
                    medium = 7;
                }
            }
            else
            {

                if (cbCounterType.SelectedIndex == 0 || cbCounterType.SelectedIndex == 2 || cbCounterType.SelectedIndex == 3 || cbCounterType.SelectedIndex == 4)
                {
                    medium = 7;
                }
                else
                {
                    medium = 6;
                }

            }

            return medium;
        }

        /// <summary>
        /// Builds the first flag byte in one of three bit layouts, chosen by device type. Each bit
        /// is added at most once, so the additions act like a bitwise OR.
        /// </summary>
        private byte conf0()
        {
            byte conf = 0x00;

            if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12))
            {
                // For the value 12 device type the high nibble is a unit code matched by label
                // text. Any label not matched keeps 0x50, the same code as liters with index 0.
                Byte num = 0x50;

                if (cbUM.Text.CompareTo(lblUMJoule) == 0)
                    num = 0x00;
                else if (cbUM.Text.CompareTo(lblUMkJ) == 0)
                    num = 0x10;
                else if (cbUM.Text.CompareTo(lblUMkWh) == 0)
                    num = 0x20;
                else if (cbUM.Text.CompareTo(lblUMkCal) == 0)
                    num = 0x30;
                else if (cbUM.Text.CompareTo(lblUMBTU) == 0)
                    num = 0x40;
                else if (cbUM.Text.CompareTo(lblUMLiters) == 0)
                {
                    switch (rgLitres.SelectedIndex)
                    {
                        case 0:
                            num = 0x50;
                            break;
                        case 1:
                            num = 0x60;
                            break;
                        case 2:
                            num = 0x70;
                            break;
                        case 3:
                            num = 0x80;
                            break;
                        default:
                            num = 0x50;
                            break;
                    }
                }
                else if (cbUM.Text.CompareTo(lblUMUSGallon) == 0)
                    num = 0x90;
                else if (cbUM.Text.CompareTo(lblUMdakWh) == 0)
                    num = 0xA0;
                else if (cbUM.Text.CompareTo(lblUMhkWh) == 0)
                    num = 0xB0;



                conf = 0x00;
                // Masking keeps only the high nibble, leaving the low nibble free for the four
                // flags below. Example: kWh with update value and update date checked gives 0x20 +
                // 8 + 2 = 0x2A.
                conf += (byte)(num & 0xF0);                

                if (ckUpdateValue.Checked)
                    conf += 8;

                if (ckDeleteAllarm.Checked)
                    conf += 4;

                if (ckUpdateDate.Checked)
                    conf += 2;               

                // Visible is false while the checkbox or any of its parents is hidden, so a hidden
                // but checked box adds nothing.
                if (ckDeleteRead.Checked && ckDeleteRead.Visible)
                    conf += 1;

            }
            else if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)13))
            {
                // Value 13 layout: bits 7 to 6 hold the rpm inverse-flow threshold, bits 5 to 4
                // hold the K index (0x10 for lblKIndex2, 0x20 for lblKIndex3, otherwise 0), and
                // bits 3 to 0 hold the update, alarm and inverse-flow flags.
                conf = 0x00;
                if (cbAlarmInvFlow.Text.CompareTo("20rpm") == 0)
                {
                }
                else if (cbAlarmInvFlow.Text.CompareTo("50rpm") == 0)
                {
                    conf += 0x40;
                }
                else
                    conf += 0x80;

                if (cbKIndex.Text.Equals(lblKIndex2))
                {
                    conf += 0x10;
                }
                else if (cbKIndex.Text.Equals(lblKIndex3))
                {
                    conf += 0x20;
                }


                if (ckUpdateValue.Checked)
                    conf += 8;

                if (ckDeleteAllarm.Checked)
                    conf += 4;

                if (ckDeleteInvFlow.Checked)
                    conf += 2;

                if (ckTotInvFlow.Checked)
                    conf += 1;


            }
            else
            {
                // Default layout: bits 7 to 6 hold the litre threshold. Any text other than "20l"
                // and "50l" encodes as 0x80. Bit 5 marks the value 11 device type, and bits 4 to 0
                // hold the flags.
                conf = 0x00;
                if (cbAlarmInvFlow.Text.CompareTo("20l") == 0)
                {

                }
                else if (cbAlarmInvFlow.Text.CompareTo("50l") == 0)
                {
                    conf += 0x40;
                }
                else
                    conf += 0x80;

                if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)11))
                {
                    conf += 0x20;
                }

                if (ckUpdateDate.Checked)
                    conf += 0x10;

                if (ckUpdateValue.Checked)
                    conf += 8;

                if (ckDeleteAllarm.Checked)
                    conf += 4;

                if (ckDeleteInvFlow.Checked)
                    conf += 2;

                if (ckDeleteRead.Checked && ckDeleteRead.Visible)
                    conf += 1;
            }

            return conf;
        }

        /// <summary>
        /// Builds the second flag byte with two layouts. Example for a type other than 13: crypt,
        /// history and battery checked gives 0x80 + 8 + 1 = 0x89. In the non-13 layout the 0x10 bit
        /// is never set.
        /// </summary>
        private byte conf1()
        {
            byte conf;
            if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)13))
            {
                conf = 0x00;
                if (ckCryptData.Checked)
                    conf += 0x80;

                if (ckMonthInterval.Checked)
                    conf += 0x40;

                if (ckHourInterval.Checked)
                    conf += 0x20;

                if (ckDeleteRead.Checked && ckDeleteRead.Visible)
                    conf += 0x10;

                if (ckHistory.Checked)
                    conf += 8;

                if (ckUpdateDate.Checked)
                    conf += 4;

                if (ckSendDateHour.Checked)
                    conf += 2;


                if (ckBattery.Checked)
                    conf += 1;

            }
            else
            {
                conf = 0x00;
                if (ckCryptData.Checked)
                    conf += 0x80;

                if (ckMonthInterval.Checked)
                    conf += 0x40;

                if (ckHourInterval.Checked)
                    conf += 0x20;


                if (ckHistory.Checked)
                    conf += 8;


                if (ckSendDateHour.Checked)
                    conf += 4;


                if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12))
                {
                    if (ckFrodeAllarm.Checked)
                        conf += 0x02;

                }
                else
                {
                    if (ckTotInvFlow.Checked)
                        conf += 0x02;
                }
                if (ckBattery.Checked)
                    conf += 1;

            }
            return conf;
        }
        
        /// <summary>
        /// Returns two bytes. The first has the water-loss code in its high nibble and September to
        /// December in bits 0 to 3. The second has January to August in bits 0 to 7.
        /// </summary>
        private byte[] conf2()
        {

            byte[] conf = new byte[2];

            // The value 13 device type uses its own table (6h 0, 12h 0x10, 24h 0x20). Any other
            // text, including 48h and 72h, encodes as 0x30.
            if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)13))
            {
                if (cbAlarmWaterLoss.Text.CompareTo("6h") == 0)
                {

                }
                else if (cbAlarmWaterLoss.Text.CompareTo("12h") == 0)
                    conf[0] += 0x10;
                else if (cbAlarmWaterLoss.Text.CompareTo("24h") == 0)
                    conf[0] += 0x20;
                else
                    conf[0] += 0x30;
            }
            else
            {
                // The other types use 12h 0, 24h 0x10, 48h 0x20, and 0x30 for any other text,
                // including 72h and 6h.
                if (cbAlarmWaterLoss.Text.CompareTo("12h") == 0)
                {
                }
                else if (cbAlarmWaterLoss.Text.CompareTo("24h") == 0)
                    conf[0] += 0x10;
                else if (cbAlarmWaterLoss.Text.CompareTo("48h") == 0)
                    conf[0] += 0x20;
                else
                    conf[0] += 0x30;
            }

            

            // Example: 48h with December and January checked gives 0x28 in the first byte and 0x01
            // in the second.
            if (ckDec.Checked)
                conf[0] += 0x8;

            if (ckNov.Checked)
                conf[0] += 0x4;

            if (ckOct.Checked)
                conf[0] += 0x2;
           
            if (ckSep.Checked)
                conf[0] += 0x1;
            

            if (ckAgu.Checked)
                conf[1] += 0x80;

            if (ckJul.Checked)
                conf[1] += 0x40;

            if (ckJun.Checked)
                conf[1] += 0x20;

            if (ckMay.Checked)
                conf[1] += 0x10;

            if (ckApr.Checked)
                conf[1] += 0x8;

            if (ckMar.Checked)
                conf[1] += 0x4;

            if (ckFeb.Checked)
                conf[1] += 0x2;

            if (ckJan.Checked)
                conf[1] += 0x1;

            return conf;
        }

        /// <summary>
        /// Packs the from hour into the high nibble and the to hour into the low nibble, each
        /// halved so 0 to 23 fits in four bits. Example: 8 to 20 gives 4 * 16 + 10 = 0x4A. An odd
        /// hour such as 9 rounds down to 4. Convert.ToByte throws on empty or non-numeric text.
        /// </summary>
        private byte conf3()
        {
            byte conf = 0x00;

            byte from = System.Convert.ToByte(cbFromHour.Text);
            byte to = System.Convert.ToByte(cbToHour.Text);
            from = (byte)(from / 2);
            to = (byte)(to / 2);
            conf = (byte)(from * 0x10 + to);

            return conf;
        
        }
       
        /// <summary>
        /// Sends the interval as two bytes, high byte first, only when ckTransInterval is checked,
        /// and two zero bytes otherwise. Example: 300 gives 0x01, 0x2C. In the second byte,
        /// multiplying by 256 and dividing again leaves the value unchanged, and the byte cast
        /// keeps its low eight bits.
        /// </summary>
        private byte[] conf4()
        {
            byte[] conf = new byte[2];            
            if (ckTransInterval.Checked)
            {
                UInt16 unib = (UInt16)nuInterval.Value;
                conf[0] = (byte)(unib / 256);
                conf[1] = (byte)((unib * 256) / 256);                               
            }                    
            
            return conf;
        }

        /// <summary>
        /// Weekday mask from Sunday at bit 0 to Saturday at bit 6, and bit 7 is never set. Example:
        /// Monday to Friday gives 0x3E.
        /// </summary>
        private byte conf5()
        {
            byte conf = 0x00;
            if (ckSun.Checked)
                conf += 0x01;

            if (ckMon.Checked)
                conf += 0x02;

            if (ckTue.Checked)
                conf += 0x04;

            if (ckWed.Checked)
                conf += 0x08;

            if (ckThu.Checked)
                conf += 0x10;

            if (ckFri.Checked)
                conf += 0x20;

            if (ckSat.Checked)
                conf += 0x40;

            return conf;
        }

        /// <summary>
        /// Encodes the history count as binary-coded decimal, with the tens digit in the high
        /// nibble and the units digit in the low nibble. Example: 25 gives 0x25 (37 decimal), and 7
        /// gives 0x07. Subtracting 48, the code of the character "0", turns each digit character
        /// into its value.
        /// </summary>
        private byte conf7()
        {
            string conf7 = nuHistory.Value.ToString();
            byte b = 0x00;
            if (conf7.Length == 1)
            {
                b = System.Convert.ToByte(conf7);
            }
            else
            {
                b = System.Convert.ToByte((conf7[1] - 48));
                b += (byte)(System.Convert.ToByte(conf7[0] - 48)*16);
            }

            return b;
        }

        /// <summary>
        /// Maps the Q max text to a code from 0x01 to 0x1C, in ascending numeric order of the
        /// values. The strings use a decimal comma. Example: "12,5" gives 0x0A. Any text not
        /// listed, including an empty one, gives 0x04, the same code as "3".
        /// </summary>
        private byte conf8()
        {

            String qmax = cbQMax.Text;
            // Turns the Cybenia labels back into the values they display, so the same switch
            // handles them.
            if (MyConstant.isCybenia)
            {
                if (qmax.Equals(qmaxCybenia3125))
                {
                    qmax = "3,125";
                }
                else if (qmax.Equals(qmaxCybenia5))
                {
                    qmax = "5";
                }
            }
            byte b = 0x04;
            switch (qmax)
            {
                case "1,25":
                    b = 0x01;
                    break;
                case "1,5":
                    b = 0x02;
                    break;
                case "2":
                    b = 0x03;
                    break;
                case "3":
                    b = 0x04;
                    break;
                case "3,125":
                    b = 0x05;
                    break;
                case "5":
                    b = 0x06;
                    break;
                case "7":
                    b = 0x07;
                    break;
                case "7,875":
                    b = 0x08;
                    break;
                case "12":
                    b = 0x09;
                    break;
                case "12,5":
                    b = 0x0A;
                    break;
                case "20":
                    b = 0x0B;
                    break;
                case "30":
                    b = 0x0C;
                    break;
                case "31,25":
                    b = 0x0D;
                    break;
                case "50":
                    b = 0x0E;
                    break;
                case "78,75":
                    b = 0x0F;
                    break;
                case "80":
                    b = 0x10;
                    break;
                case "120":
                    b = 0x11;
                    break;
                case "125":
                    b = 0x12;
                    break;
                case "200":
                    b = 0x13;
                    break;
                case "300":
                    b = 0x14;
                    break;
                case "312,5":
                    b = 0x15;
                    break;
                case "500":
                    b = 0x16;
                    break;
                case "787,5":
                    b = 0x17;
                    break;
                case "800":
                    b = 0x18;
                    break;
                case "1200":
                    b = 0x19;
                    break;
                case "1250":
                    b = 0x1A;
                    break;
                case "2000":
                    b = 0x1B;
                    break;
                case "3000":
                    b = 0x1C;
                    break;

                default:
                    b = 0x04;
                    break;
            }


            return b;
        }

        /// <summary>
        /// Opens the AES key dialog modally. ShowDialog blocks until the user closes it, and
        /// nothing is read back from it here.
        /// </summary>
        private void btnManageCrypt_Click(object sender, EventArgs e)
        {
            TorraRel.form.ManageAESKey mnkey = new TorraRel.form.ManageAESKey();
            mnkey.ShowDialog();
        }

        
        /// <summary>
        /// Checking or unchecking Weekend sets both Saturday and Sunday to match. While
        /// loadDBConfig runs, the handler returns at once, so a stored Saturday-only setting is not
        /// widened to both days when ckWeekend is derived.
        /// </summary>
        private void ckWeekend_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadingDB)
                return;
            if (ckWeekend.Checked)
            {
                ckSat.Checked = true;
                ckSun.Checked = true;
            }
            else
            {
                ckSat.Checked = false;
                ckSun.Checked = false;
            }
        }
        
    }
}
