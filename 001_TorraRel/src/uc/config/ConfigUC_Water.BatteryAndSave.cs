/*
 * Estimates battery life for the water-meter configuration panel and serializes the panel's state
 * into the configuration string saved to the database. computeBatteryLife reads the device type,
 * transmission schedule and payload options from the controls, picks per-device battery constants
 * from Session, and writes a years/months label and a capped percentage bar. Every
 * schedule-related checkbox, combo and numeric handler re-runs it, so the display follows each
 * edit. prepareDBConfig walks the same controls in a fixed order and appends fixed-position digits
 * and padded text. For the combo device it rebuilds only the radio or the LoRa section, keeping
 * the other from the stored configuration.
 */
namespace TorraRel.uc.config {
    using DevExpress.XtraEditors;
    using TorraRel.db;
    using TorraRel.utils;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Windows.Forms;

    public partial class ConfigUC_Water : UserControl {

        /// <summary>
        /// Subtracts each yearly drain from the battery capacity until it runs out, counting whole
        /// years, then counts twelfths of that drain to get the extra months. It shows the result
        /// on the normal bar, or on the WM-BUS, LoRa and combined bars for the combo variant.
        /// </summary>
        public void computeBatteryLife() {
            // Any exception is swallowed, such as a zero interval or non-numeric hour text. The
            // labels and bars then keep their previous values.
            try {
                // Returns at once while onSettingUpdate is set, so control changes made while
                // settings are being loaded do not trigger a recalculation for each one.
                if (onSettingUpdate) return;

                // These defaults stay in effect when the selected device type matches none of the
                // five item values checked below.
                double cap_batt = 2.6;
                double danno_batt = cap_batt * 0.03;

                double corrente_fisso = 0.1314; //funzionamento normale
                double corrente_trasmissione = 0.032;
                
                double tempo_trasmissione = 5.2908333333333336E-8; //espresso in ore

                // The radio group is searched by item value rather than position, so the
                // comparisons below still hold if items are reordered or some are missing.
                int indexWTX_R = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12);
                int indexWTX = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)13);
                int indexWTXE = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)14);
                int indexWTX1 = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)10);
                int indexWTX2 = rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)11);
                // The value-14 device has two constant sets, picked by rgHidridigitType. Index 1
                // selects the whC set, which the combo display branch further down also relies on.
                if (rgDeviceType_Water.SelectedIndex == indexWTXE) {
                    if (rgHidridigitType.SelectedIndex == 1) {
                        cap_batt = Session.capacitaBatteria_whC;
                        danno_batt = cap_batt * Session.perditaBatteria_whC;
                        corrente_fisso = Session.funzionamentoNormale_whC; //funzionamento normale
                        corrente_trasmissione = Session.correnteTrasmissione_whC; //espresso in A
                        // The Session transmission time is divided by 3600, turning seconds into
                        // hours, so 36 becomes 0.01.
                        tempo_trasmissione = Session.tempoTrasmissione_whC / 3600; //espresso in ore
                    } else {
                        cap_batt = Session.capacitaBatteria_wh;
                        danno_batt = cap_batt * Session.perditaBatteria_wh;
                        corrente_fisso = Session.funzionamentoNormale_wh; //funzionamento normale
                        corrente_trasmissione = Session.correnteTrasmissione_wh; //espresso in A
                        tempo_trasmissione = Session.tempoTrasmissione_wh / 3600; //espresso in ore
                    }
                }
                // These are separate ifs, not else-ifs, so when more than one matches, the last
                // match wins.
                if (rgDeviceType_Water.SelectedIndex == indexWTX_R) {
                    cap_batt = Session.capacitaBatteria_wtxe;
                    danno_batt = cap_batt * Session.perditaBatteria_wtxe;
                    corrente_fisso = Session.funzionamentoNormale_wtxe; //funzionamento normale
                    corrente_trasmissione = Session.correnteTrasmissione_wtxe; //espresso in A
                    tempo_trasmissione = Session.tempoTrasmissione_wtxe / 3600; //espresso in ore
                }
                if (rgDeviceType_Water.SelectedIndex == indexWTX) {
                    cap_batt = Session.capacitaBatteria_wtx3;
                    danno_batt = cap_batt * Session.perditaBatteria_wtx3;
                    corrente_fisso = Session.funzionamentoNormale_wtx3; //funzionamento normale
                    corrente_trasmissione = Session.correnteTrasmissione_wtx3; //espresso in A
                    tempo_trasmissione = Session.tempoTrasmissione_wtx3 / 3600; //espresso in ore
                }
                if (rgDeviceType_Water.SelectedIndex == indexWTX1) {
                    cap_batt = Session.capacitaBatteria_wtx1;
                    danno_batt = cap_batt * Session.perditaBatteria_wtx1;
                    corrente_fisso = Session.funzionamentoNormale_wtx1; //funzionamento normale
                    corrente_trasmissione = Session.correnteTrasmissione_wtx1; //espresso in A
                    tempo_trasmissione = Session.tempoTrasmissione_wtx1 / 3600; //espresso in ore
                }
                if (rgDeviceType_Water.SelectedIndex == indexWTX2) {
                    cap_batt = Session.capacitaBatteria_wtx2;
                    danno_batt = cap_batt * Session.perditaBatteria_wtx2;
                    corrente_fisso = Session.funzionamentoNormale_wtx2; //funzionamento normale
                    corrente_trasmissione = Session.correnteTrasmissione_wtx2; //espresso in A
                    tempo_trasmissione = Session.tempoTrasmissione_wtx2 / 3600; //espresso in ore
                }

                // Transmission current times time on air gives the charge of one packet in
                // ampere-hours. The daily packet count below is 3600 / interval in integer
                // division, times the hour window or 24. An interval of 900 gives 4 per hour, so
                // 96 per day, or 48 for a window from 8 to 20.
                double corrente_medio = corrente_trasmissione * tempo_trasmissione;

                //N pacchetti in un mese
                int npacchetti_day = 0;

                // CONTROLLO SUI GIORMI E ORE SELEZIONATI
                if (ckHourInterval.Checked)
                    npacchetti_day = (3600 / (int)(nuInterval.Value)) * (Convert.ToInt16(cbToHour.Text) - Convert.ToInt16(cbFromHour.Text));
                else
                    npacchetti_day = (3600 / (int)(nuInterval.Value)) * 24;

                // Each checked weekday adds 52 occurrences, so all seven give 364. This is the
                // number of transmitting days in a 52-week year.
                int npacchetti_month_tmp = 0;
                if (ckMon.Checked)
                    npacchetti_month_tmp += 52;
                if (ckTue.Checked)
                    npacchetti_month_tmp += 52;
                if (ckWed.Checked)
                    npacchetti_month_tmp += 52;
                if (ckThu.Checked)
                    npacchetti_month_tmp += 52;
                if (ckFri.Checked)
                    npacchetti_month_tmp += 52;
                if (ckSat.Checked)
                    npacchetti_month_tmp += 52;
                if (ckSun.Checked)
                    npacchetti_month_tmp += 52;

                int npacchetti_month = 0;
                // With month filtering on, the 364 days are scaled to the chosen months. Integer
                // division makes 364 / 12 give 30, so three months with all days and 96 packets
                // per day give 3 × 30 × 96 = 8640.
                if (ckMonthInterval.Checked) {

                    int number_month_selected = 0;
                    if (ckJan.Checked)
                        number_month_selected++;
                    if (ckFeb.Checked)
                        number_month_selected++;
                    if (ckMar.Checked)
                        number_month_selected++;
                    if (ckApr.Checked)
                        number_month_selected++;
                    if (ckMay.Checked)
                        number_month_selected++;
                    if (ckJun.Checked)
                        number_month_selected++;
                    if (ckJul.Checked)
                        number_month_selected++;
                    if (ckAgu.Checked)
                        number_month_selected++;
                    if (ckSep.Checked)
                        number_month_selected++;
                    if (ckOct.Checked)
                        number_month_selected++;
                    if (ckNov.Checked)
                        number_month_selected++;
                    if (ckDec.Checked)
                        number_month_selected++;
                    // Any weekday total under 12 gives 0 here, so one checked weekday (52) gives 4
                    // days per selected month.
                    npacchetti_month = number_month_selected * (npacchetti_month_tmp / 12) * npacchetti_day;
                } else
                    npacchetti_month = npacchetti_month_tmp * npacchetti_day;

                // Payload bytes per packet: 26 base, plus 36 for history, 6 for date/time and 6
                // for the flow or fraud field, plus 1 for battery. The maximum is 75.
                int byte_day = 26;
                if (ckHistory.Checked)
                    byte_day += 36;
                if (ckSendDateHour.Checked)
                    byte_day += 6;
                // Devices with item value 12 count the fraud-alarm field, and all others count the
                // total inverse-flow field. The same split is repeated in prepareDBConfig.
                if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12)) {
                    if (ckFrodeAllarm.Checked)
                        byte_day += 6;
                } else {
                    if (ckTotInvFlow.Checked)
                        byte_day += 6;
                }
                if (ckBattery.Checked)
                    byte_day += 1;

                //CALCOLO NUOVO PER VITA BATTERIA
                double KByte_month = npacchetti_month / 1000.0 * byte_day;
                // npacchetti_month / 1000.0 is floating-point division, so packet counts below
                // 1000 or not a multiple of 1000 are kept. For example, 999 packets times 68 bytes
                // gives 67.932.
                double batteria_necessaria = KByte_month * corrente_medio; //dato in Ah
                // Scales the per-kilobyte charge product back up by 1000, matching the division by
                // 1000 two lines above.
                batteria_necessaria *= 1000;

                //SERVE A DETERMINARE IL TEMPO DI VITA DELLA BATTERIA IN MESI E ANNI
                int mesi = 0;
                int anni = 0;
                // Holds the capacity left at the start of the final year, which the month loop
                // below then divides into twelfths.
                double cap_batt_for_month = 0;
                // Each pass removes the yearly transmission charge, the fixed drain and the
                // self-discharge. The loop ends only if their sum is positive. With capacity 2.6
                // and a total drain of 1.0, the passes leave 1.6, 0.6 and -0.4, so anni ends at 3
                // and cap_batt_for_month at 0.6.
                while (cap_batt > 0) {
                    cap_batt_for_month = cap_batt;
                    cap_batt -= batteria_necessaria;
                    cap_batt -= corrente_fisso;
                    cap_batt -= danno_batt;
                    anni++;
                }

                // Continuing the example, 0.6 less 1/12 per step needs 8 steps to reach zero or
                // below, so mesi is 8. When the starting capacity is zero or negative, both loops
                // are skipped and the result is 0 years and 0 months.
                while (cap_batt_for_month > 0) {
                    cap_batt_for_month -= (batteria_necessaria + corrente_fisso + danno_batt) / 12;
                    mesi++;
                }

                // PER SOMMARE CORRETTAMENTE I MESI
                if (mesi == 12) {
                    // The month loop can take twelve steps when the last remainder is almost a
                    // full year's drain, so twelve months are turned into one more year.
                    mesi = 0;
                    anni++;
                }

                // CALCOLO VITA BATTERIA in percentuale
                int percentageBattery = (anni + (mesi / 12)) * 10; //da 10 a 150% pari a 1 a 15 anni

                // After the rollover, mesi is at most 11, so mesi / 12 in integer division adds
                // nothing. The bar value is anni × 10, for example 3 years gives 30, and it is
                // capped at 150.
                if (percentageBattery > 150)
                    percentageBattery = 150;

                // Builds the label from translated year and month words. The month part is added
                // only when months are non-zero.
                string tempoBatteria = anni.ToString() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf<string>(() => Properties.Resources.langYear));
                if (mesi > 0)
                    tempoBatteria = tempoBatteria + " - " + mesi.ToString() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf<string>(() => Properties.Resources.langMonth));

                // This branch runs only for the value-14 device with hidridigit index 1, the same
                // condition under which the whC constants were loaded above.
                if (rgDeviceType_Water.SelectedIndex == indexWTXE && rgHidridigitType.SelectedIndex == 1) {
                    //batteria WM-BUS
                    lblbattvalwmbus.Text = tempoBatteria;
                    pbbattwmbus.EditValue = percentageBattery;
                    // Fewer than 10 whole years turns the bar red, and 10 or more turns it lime
                    // green. The same threshold is used for every bar below.
                    if (anni < 10) {
                        pbbattwmbus.Properties.StartColor = System.Drawing.Color.Red;
                        pbbattwmbus.Properties.EndColor = System.Drawing.Color.Red;
                    } else {
                        pbbattwmbus.Properties.StartColor = System.Drawing.Color.LimeGreen;
                        pbbattwmbus.Properties.EndColor = System.Drawing.Color.LimeGreen;
                    }

                    // The LoRa current is divided by 1000 and the time by 3600, giving the charge
                    // of one LoRa packet.
                    double corr_lora = Session.correnteTrasmissioneLora_wh / 1000;
                    double temp_lora = Session.tempoTrasmissioneLora_whC / 3600;
                    double corrente_medio_lora = corr_lora * temp_lora;
                    // Sends 15 or 29 packets a week, depending on cbLoraTrx, times 52 weeks. This
                    // is the yearly LoRa packet count, and it is multiplied by the per-packet
                    // charge into a yearly drain.
                    double DataWeek = (cbLoraTrx.SelectedIndex == 0 ? 15 : 29) * 52;
                    double DaneKByte_year = corrente_medio_lora * DataWeek;
                    int anniLora = 0, mesiLora = 0;
                    cap_batt_for_month = 0;
                    // Restarts from the full whC capacity, because cap_batt was used up by the
                    // loop above. corrente_fisso and danno_batt are still the whC values.
                    cap_batt = Session.capacitaBatteria_whC;
                    while (cap_batt > 0) {
                        cap_batt_for_month = cap_batt;
                        cap_batt -= DaneKByte_year;
                        cap_batt -= corrente_fisso;
                        cap_batt -= danno_batt;
                        anniLora++;
                    }

                    while (cap_batt_for_month > 0) {
                        cap_batt_for_month -= (DaneKByte_year + corrente_fisso + danno_batt) / 12;
                        mesiLora++;
                    }

                    if (mesiLora == 12) {
                        mesiLora = 0;
                        anniLora++;
                    }

                    // Same percentage rule as above: whole LoRa years × 10, capped at 150.
                    percentageBattery = (anniLora + (mesiLora / 12)) * 10;
                    if (percentageBattery > 150)
                        percentageBattery = 150;
                    tempoBatteria = anniLora.ToString() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf<string>(() => Properties.Resources.langYear));
                    if (mesiLora > 0)
                        tempoBatteria = tempoBatteria + " - " + mesiLora.ToString() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf<string>(() => Properties.Resources.langMonth));
                    lblbattvallora.Text = tempoBatteria;
                    pbbattlora.EditValue = percentageBattery;
                    if (anniLora < 10) {
                        pbbattlora.Properties.StartColor = System.Drawing.Color.Red;
                        pbbattlora.Properties.EndColor = System.Drawing.Color.Red;
                    } else {
                        pbbattlora.Properties.StartColor = System.Drawing.Color.LimeGreen;
                        pbbattlora.Properties.EndColor = System.Drawing.Color.LimeGreen;
                    }
                    // The combined estimate charges both the WM-BUS and the LoRa yearly drains
                    // against one battery, so it is never longer than either single estimate.
                    cap_batt = Session.capacitaBatteria_whC;
                    mesi = 0; anni = 0; cap_batt_for_month = 0;
                    while (cap_batt > 0) {
                        cap_batt_for_month = cap_batt;
                        cap_batt -= batteria_necessaria;
                        cap_batt -= DaneKByte_year;
                        cap_batt -= corrente_fisso;
                        cap_batt -= danno_batt;
                        anni++;
                    }

                    while (cap_batt_for_month > 0) {
                        cap_batt_for_month -= (batteria_necessaria + DaneKByte_year + corrente_fisso + danno_batt) / 12;
                        mesi++;
                    }

                    if (mesi == 12) {
                        mesi = 0;
                        anni++;
                    }

                    percentageBattery = (anni + (mesi / 12)) * 10;
                    if (percentageBattery > 150)
                        percentageBattery = 150;

                    tempoBatteria = anni.ToString() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf<string>(() => Properties.Resources.langYear));
                    if (mesi > 0)
                        tempoBatteria = tempoBatteria + " - " + mesi.ToString() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf<string>(() => Properties.Resources.langMonth));
                    pbBattComboVal.EditValue = percentageBattery;
                    if (anni < 10) {
                        pbBattComboVal.Properties.StartColor = System.Drawing.Color.Red;
                        pbBattComboVal.Properties.EndColor = System.Drawing.Color.Red;
                    } else {
                        pbBattComboVal.Properties.StartColor = System.Drawing.Color.LimeGreen;
                        pbBattComboVal.Properties.EndColor = System.Drawing.Color.LimeGreen;
                    }
                    lblBattValCombo.Text = tempoBatteria;
                } else {
                    //batteria normale
                    pbBattery.EditValue = percentageBattery;
                    // Devices that are not the combo variant show only this single bar and label.
                    if (anni < 10) {
                        pbBattery.Properties.StartColor = System.Drawing.Color.Red;
                        pbBattery.Properties.EndColor = System.Drawing.Color.Red;
                    } else {
                        pbBattery.Properties.StartColor = System.Drawing.Color.LimeGreen;
                        pbBattery.Properties.EndColor = System.Drawing.Color.LimeGreen;
                    }
                    lblBatteryValue.Text = tempoBatteria;
                }
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Shared handler for options that only need the estimate refreshed.
        /// </summary>
        private void ck_CheckedChanged(object sender, EventArgs e) {
            computeBatteryLife();
        }

        /// <summary>
        /// Weekday handler. It keeps at least one weekday checked before recalculating.
        /// </summary>
        private void ckDays_CheckedChanged(object sender, EventArgs e) {
            // CONTROLLO A CASCATA TRA I gg
            CheckEdit ck = sender as CheckEdit;
            // If this change left no weekday checked, the sender is checked again. Without this
            // the weekday total would be 0, and so would the packet count.
            if (!ckMon.Checked && !ckTue.Checked && !ckWed.Checked && !ckThu.Checked && !ckFri.Checked && !ckSat.Checked && !ckSun.Checked) {
                ck.Checked = true;
            }
            computeBatteryLife();
        }

        /// <summary>
        /// Month handler. Same rule as the weekdays, so at least one month stays selected.
        /// </summary>
        private void ckMonths_CheckedChanged(object sender, EventArgs e) {
            // CONTROLLO A CASCATA TRA I MESI
            CheckEdit ck = sender as CheckEdit;
            // Re-checks the sender when all twelve months end up unchecked, so the month-scaled
            // packet count never drops to zero.
            if (!ckJan.Checked && !ckFeb.Checked && !ckMar.Checked && !ckApr.Checked && !ckMay.Checked && !ckJun.Checked && !ckJul.Checked && !ckAgu.Checked && !ckSep.Checked && !ckOct.Checked && !ckNov.Checked && !ckDec.Checked) {
                ck.Checked = true;
            }
            computeBatteryLife();
        }

        /// <summary>
        /// Combo box changes, such as the hour window or LoRa rate, refresh the estimate.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e) {
            computeBatteryLife();
        }

        /// <summary>
        /// Numeric changes, such as the interval, refresh the estimate.
        /// </summary>
        private void nu_ValueChanged(object sender, EventArgs e) {
            computeBatteryLife();
        }

        /// <summary>
        /// Prepara la stringa di configurazione da salvare sul database partendo dallo stato corrente della componente
        /// </summary>
        /// <returns>Stringa di configurazione generica</returns>
        public string prepareDBConfig(short typeDev, short typeConfig) {
            // Fields are appended in a fixed order with no separators, so a field's position in
            // the string depends on the width of every field before it.
            string result = "";
            //tipo di device
            if (typeDev == -1) { //definito negli altri livelli, già corretto
                // A caller passing -1 leaves the device type to this control. "Other" devices
                // always save the index of item value 12, whatever is selected.
                if (this.isOther) { //device di tipo "altro", valore fisso sull'esterno
                    result += rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12);
                } else {
                    result += rgDeviceType_Water.SelectedIndex;
                }
            } else {
                // typeDev is written as given, and is later compared against item indexes, so
                // callers pass an index, not an item value.
                result += typeDev;
            }
            //tipo risorsa
            result += GetMedium();
            //unità di misura
            result += cbUM.SelectedIndex;
            //alarm Acqua
            if (cbAlarmWaterLoss.Text.CompareTo("12h") == 0) {
                // Maps the water-loss alarm text to one digit: 12h=0, 24h=1, 48h=2, 72h=3, 6h=4.
                // Any other text appends nothing, so every later field moves left by one
                // character.
                result += "0";
            } else if(cbAlarmWaterLoss.Text.CompareTo("24h") == 0) {
                result += "1";
            }
            else if(cbAlarmWaterLoss.Text.CompareTo("48h") == 0) {
                result += "2";
            }
            else if (cbAlarmWaterLoss.Text.CompareTo("72h") == 0) {
                result += "3";
            } else if(cbAlarmWaterLoss.Text.CompareTo("6h") == 0) {
                result += "4";
            } 
            //alarm Flusso
            if (cbAlarmInvFlow.Text.CompareTo("20l") == 0) {
                // Inverse-flow alarm digits: 20l=0, 50l=1, 200l=2, 20rpm=3, 50rpm=4, 200rpm=5.
                // Unmatched text appends nothing here too.
                result += "0";
            } else if (cbAlarmInvFlow.Text.CompareTo("50l") == 0) {
                result += "1";
            } else if(cbAlarmInvFlow.Text.CompareTo("200l") == 0) {
                result += "2";
            }
            else if (cbAlarmInvFlow.Text.CompareTo("20rpm") == 0) {
                result += "3";
            } else if(cbAlarmInvFlow.Text.CompareTo("50rpm") == 0) {
                result += "4";
            } else if(cbAlarmInvFlow.Text.CompareTo("200rpm") == 0) {
                result += "5";
            }
            //giorno settimana inizio, Flag
            if (ckMon.Checked)
                result += "1";
            else
                result += "0";
            if (ckTue.Checked)
                result += "1";
            else
                result += "0";
            if (ckWed.Checked)
                result += "1";
            else
                result += "0";
            if (ckThu.Checked)
                result += "1";
            else
                result += "0";
            if (ckFri.Checked)
                result += "1";
            else
                result += "0";
            if (ckSat.Checked)
                result += "1";
            else
                result += "0";
            if (ckSun.Checked)
                result += "1";
            else
                result += "0";
            // After the seven weekday flags (Monday first) come the update, transmission-interval,
            // hour-window and month-window flags, then the twelve month flags, January first.
            if (ckUpdateDate.Checked)
                result += "1";
            else
                result += "0";
            if (ckUpdateValue.Checked)
                result += "1";
            else
                result += "0";
            if (ckTransInterval.Checked)
                result += "1";
            else
                result += "0";
            if (ckHourInterval.Checked)
                result += "1";
            else
                result += "0";
            if (ckMonthInterval.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione gennaio
            if (ckJan.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione febbraio
            if (ckFeb.Checked)
                result += "1";
            else
                result += "0";
            //trasmississione marzo
            if (ckMar.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione aprile
            if (ckApr.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione maggio
            if (ckMay.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione giugno
            if (ckJun.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione luglio
            if (ckJul.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione agosto
            if (ckAgu.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione settembre
            if (ckSep.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione ottobre
            if (ckOct.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione novembre
            if (ckNov.Checked)
                result += "1";
            else
                result += "0";
            //trasmissione dicembre
            if (ckDec.Checked)
                result += "1";
            else
                result += "0";
            //dati pulizia
            if (ckDeleteAllarm.Checked)
                result += "1";
            else
                result += "0";
            // The three clear-data flags go in the order alarm, inverse flow, reading, followed by
            // the encryption, history and date/time flags.
            if (ckDeleteInvFlow.Checked)
                result += "1";
            else
                result += "0";
            if (ckDeleteRead.Checked)
                result += "1";
            else
                result += "0";
            //cripta dati, flag
            if (ckCryptData.Checked)
                result += "1";
            else
                result += "0";
            //invio storico, flag
            if (ckHistory.Checked)
                result += "1";
            else
                result += "0";
            //invio data ultimo utilizzo
            if (ckSendDateHour.Checked)
                result += "1";
            else
                result += "0";
            //invio dati flusso istantaneo
            if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12)) {
                // Same split as the payload size in computeBatteryLife: item value 12 writes the
                // fraud flag, and the others write the inverse-flow flag.
                if (ckFrodeAllarm.Checked)
                    result += "1";
                else
                    result += "0";
            } else {
                if (ckTotInvFlow.Checked)
                    result += "1";
                else
                    result += "0";
            }
            //invio batteria
            if (ckBattery.Checked)
                result += "1";
            else
                result += "0";
            // determino tipo di contatore
            if (typeDev == -1) { //solo se non definita negli altri livelli
                // The meter-kind digit is 0 for item value 10 and 1 for value 11. Value 12 takes
                // the rgLitres selection, and any other type falls back to 0.
                if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)10)) {
                    result += "0";
                } else if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)11)) {
                    result += "1";
                } else if (rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12)) {
                    result += rgLitres.SelectedIndex;
                } else {
                    result += "0";
                }
            } else {
                // Same mapping, applied to the passed index instead of the current selection.
                if (typeDev == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)10)) {
                    result += "0";
                } else if (typeDev == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)11)) {
                    result += "1";
                } else if (typeDev == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)12)) {
                    result += rgLitres.SelectedIndex;
                } else {
                    result += "0";
                }
            }
            //portata Qmax INT numero in string formattato testo
            var qmax = "";
            // For Cybenia builds, the two named Q-max labels are turned into their numeric text
            // before padding. Any other text is written unchanged.
            if (MyConstant.isCybenia) {
                qmax = cbQMax.Text;
                // Cybenia labels are turned into their numeric text. The comma decimal is kept as
                // shown.
                if (qmax.Equals(qmaxCybenia3125)) {
                    qmax = "3,125";
                } else if (qmax.Equals(qmaxCybenia5)) {
                    qmax = "5";
                }
                // Right-aligns to 6 characters with spaces. PadLeft never truncates, so longer
                // text widens the field.
                qmax = qmax.PadLeft(6);
            } else {
                qmax = cbQMax.Text.PadLeft(6);
            }
            // The fixed-width tail follows: Q-max 6, start hour 2, end hour 2, interval 4 and
            // history 2 characters, all space-padded.
            result += qmax;
            // Ora di inizio
            result += cbFromHour.Text.PadLeft(2);
            // Ora di fine
            result += cbToHour.Text.PadLeft(2);
            // Intervallo
            result += nuInterval.Value.ToString().PadLeft(4);
            // Storico
            result += nuHistory.Value.ToString().PadLeft(2);
            // Stato
            if (typeConfig == -1) {
                // A typeConfig of -1 takes the state from rgConfigType, and any other value is
                // written as passed.
                result += rgConfigType.SelectedIndex;
            } else {
                result += typeConfig;
            }
            // nuovo counter type
            result += cbCounterType.SelectedIndex;
            //password FTM

            if (typeDev == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)13) || rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)13)) {
                // The 8-character FTM password is added when either the passed type or the current
                // selection is the index of item value 13.
                result += txtPwdFTM.Text.PadLeft(8);
            }

            // Wmbus dati COMBO
            if (typeDev == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)14) || rgDeviceType_Water.SelectedIndex == rgDeviceType_Water.Properties.Items.GetItemIndexByValue((short)14)) {
                // Hidridigit index 1 marks the combo variant, which gets a COMBO block with radio
                // and LoRa sections. Other value-14 devices get three flags instead.
                if (rgHidridigitType.SelectedIndex == 1) {
                    //dati radius/LORA
                    long id = DBManager.isSerialInList(serial, 1);
                    // Loads the stored configuration of this serial. The first row's
                    // CONFIG_DATAGRAM, if any, supplies the section that is not being edited.
                    DataTable dt = DBManager.GetModuleConfig(id, serial);
                    string conf = "";
                    // The defaults are the bare section markers. They are used when nothing is
                    // stored or the stored string lacks the expected markers.
                    string comboConf = Conf_COMBO_RADIO;
                    string loraConf = Conf_COMBO_LORA;
                    if (dt != null) {
                        if (dt.Rows != null) {
                            if (dt.Rows.Count > 0) {
                                conf = dt.Rows[0]["CONFIG_DATAGRAM"].ToString();
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(conf)) {
                        int indCombo = conf.IndexOf(Conf_COMBO);
                        int indComboRADIO = conf.IndexOf(Conf_COMBO_RADIO);
                        int indComboLORA = conf.IndexOf(Conf_COMBO_LORA);
                        // The stored string is only split when COMBO sits past position 0 and
                        // RADIO and LORA follow in that order. The radio section then runs from
                        // its marker to the LoRa marker, and the LoRa section to the end.
                        if (indCombo > 0 && indComboRADIO > indCombo && indComboLORA > indComboRADIO) {
                            comboConf = conf.Substring(indComboRADIO, indComboLORA - indComboRADIO);
                            loraConf = conf.Substring(indComboLORA, conf.Length - indComboLORA);
                        }
                    }
                    // Only the section of the selected combo type is rebuilt from the controls.
                    // The other keeps its stored or default text, so editing LoRa keeps the saved
                    // radio settings.
                    if (rgComboType.SelectedIndex == 1) {
                        //LORA
                        loraConf = Conf_COMBO_LORA;
                        loraConf = loraConf + rgTypeLora.SelectedIndex;
                        loraConf += ckLoraOn.Checked ? "1" : "0";
                        loraConf += ckTemp.Checked ? "1" : "0";
                        loraConf = loraConf + cbLoraTrx.SelectedIndex;
                        // The six LoRa key and address texts are appended as typed, with no
                        // padding or separators.
                        loraConf += txtAppKey.Text;
                        loraConf += txtAppEui.Text;
                        loraConf += txtDevEui.Text;
                        loraConf += txtDevAdd.Text;
                        loraConf += txtAppSKey.Text;
                        loraConf += txtNwkSKey.Text;
                    } else {
                        //RADIO
                        comboConf = Conf_COMBO_RADIO;
                        // The radio section holds: on flag, encryption flag, config state, value
                        // (4 digits), start and end hours (2 digits each), weekday mask (3), month
                        // mask (4), history flag and history count (2). All are zero-padded.
                        comboConf += ckRadioOn.Checked ? "1" : "0";
                        comboConf += ckCryptData.Checked ? "1" : "0";
                        comboConf = comboConf + rgConfigType.SelectedIndex;
                        comboConf += nuValue.Value.ToString().PadLeft(4, '0');
                        comboConf += cbFromHour.Text.PadLeft(2, '0');
                        comboConf += cbToHour.Text.PadLeft(2, '0');
                        int dayCombo = 0;
                        for (int i = 0; i < days.Length; i++) {
                            if (days[i].Checked)
                                dayCombo += (int)Math.Pow(2, i); // 1 => only monday, 3 => monday and tuesday, 127 => all week 

                        }
                        // The weekday mask is at most 127, so it always fits in three zero-padded
                        // digits.
                        comboConf += dayCombo.ToString().PadLeft(3, '0');
                        int monthCombo = 0;
                        for (int i = 0; i < months.Length; i++) {
                            if (months[i].Checked)
                                monthCombo += (int)Math.Pow(2, i);
                        }
                        // months[i] adds 2^i, so January and March give 1 + 4 = 5, written as
                        // "0005". All twelve give 4095.
                        comboConf += monthCombo.ToString().PadLeft(4, '0');
                        comboConf += ckHistory.Checked ? "1" : "0";
                        comboConf += nuHistory.Value.ToString().PadLeft(2, '0');
                    }
                    // The COMBO marker, then the date/time and alarm-reset flags, then the radio
                    // section and then the LoRa section.
                    result += Conf_COMBO;
                    result += ckAggDataOra.Checked ? "1" : "0";
                    result += ckResetAllarmi.Checked ? "1" : "0";
                    result = result + comboConf + loraConf;
                } else {
                    // Aggiunge data/ora correnti
                    if (ckAggDataOra.Checked) {
                        // Non-combo value-14 devices end with three flags: set date/time, encrypt
                        // data, reset alarms.
                        result += "1";
                    } else {
                        result += "0";
                    }
                    // Criptazione dati
                    if (ckCryptData.Checked) {
                        result += "1";
                    } else {
                        result += "0";
                    }
                    // Reset allarmi
                    if (ckResetAllarmi.Checked) {
                        result += "1";
                    } else {
                        result += "0";
                    }
                }

            }

            // Devices other than values 13 and 14 end right after the counter-type digit.
            return result;
        }

    }
}
