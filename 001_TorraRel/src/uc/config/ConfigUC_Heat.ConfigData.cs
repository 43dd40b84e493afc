/*
 * Keeps a heat-meter configuration panel in step with two forms of the same settings: a string of
 * digits stored per device over 53 fixed character positions, and the bytes of a programming
 * datagram. prepareDBConfig writes the controls into the string at fixed offsets, and loadDBConfig
 * reads them back from the same offsets, so the two must change together. prepareConfigData packs
 * the same controls into bit fields through the conf helpers and hands them to the ConfigManager
 * builder that matches the selected device type value. The isLoadingDB flag is raised while
 * loadDBConfig runs, so that ckWeekend_CheckedChanged leaves the loaded Saturday and Sunday values
 * alone. The other handlers run the forced IR configuration, open dialogs and keep the unit label
 * in step with the unit selection.
 */
using System;
using System.Windows.Forms;
using TorraRel.form;
using System.Linq.Expressions;
using TorraRel.db;
using TorraRel.uc.main;
using TorraRel.communication;

namespace TorraRel.uc.config
{
    /// <summary>
    /// Interfaccia per la configurazione dei contatori di calore.
    /// </summary>
    public partial class ConfigUC_Heat : UserControl
    {
        /// <summary>
        /// Funzione per la formattazione della stringa di configurazione.
        /// </summary>
        /// <param name="typeDev">Tipologia di Dispositivo (-1 per usare quella selezionata).</param>
        /// <param name="typeConfig">Tipologia di Configurazione (-1 per usare quella selezionata).</param>
        /// <returns>Stringa di Configurazione usata in DB.</returns>

        public String prepareDBConfig(Int16 typeDev, Int16 typeConfig) {
            // Builds the record one character per field at fixed offsets: device type 0, unit 1,
            // weekdays 2-8 (Monday first), flags 9-13, months 14-25, option flags 26-35, start
            // hour 36-37, end hour 38-39, interval 40-43, history 44-45, transmission 46,
            // configuration type 47, meter type 48, TXH unit 49, TXH day flags 50-51, TXH
            // transmission 52. These offsets must match the Substring calls in loadDBConfig.
            String configStr = "";

            // Campo 01: tipologia del device
            if (typeDev == -1)
            {
                // The index is appended as text, so every single-character field here must stay
                // one digit (0-9); a wider value would shift every later offset that loadDBConfig
                // reads.
                configStr += rgDeviceType_Heat.SelectedIndex;
            }
            else
            {
                // A caller-supplied value replaces the radio group selection, e.g. typeDev 3
                // writes "3"; only -1 falls back to the selected index.
                configStr += typeDev;
            }

            // Campo 02: unità di misura del device
            configStr += cbUM.SelectedIndex;

            // Campo 03: Giorni di lavoro del device
            if (ckMon.Checked) configStr += "1"; else configStr += "0";
            // Days are stored Monday first, at offsets 2 to 8. conf5 packs the same days with
            // Sunday in the lowest bit, so only the string order has to match loadDBConfig.
            if (ckTue.Checked) configStr += "1"; else configStr += "0";
            if (ckWed.Checked) configStr += "1"; else configStr += "0";
            if (ckThu.Checked) configStr += "1"; else configStr += "0";
            if (ckFri.Checked) configStr += "1"; else configStr += "0";
            if (ckSat.Checked) configStr += "1"; else configStr += "0";
            if (ckSun.Checked) configStr += "1"; else configStr += "0";


            // Campo 04: Aggiorna Data
            if (ckUpdateDate.Checked) configStr += "1"; else configStr += "0";

            // Campo 05: Aggiora Valore
            if (ckUpdateValue.Checked) configStr += "1"; else configStr += "0";

            // Campo 06: Intervallo di lavoro
            if (ckTransInterval.Checked) configStr += "1"; else configStr += "0";

            // Campo 07: Intervallo Orario
            if (ckHourInterval.Checked) configStr += "1"; else configStr += "0";

            // Campo 08: Intervallo Mensile
            if (ckMonthInterval.Checked) configStr += "1"; else configStr += "0";

            // Campo 09: Mesi di Funzionamento
            if (ckJan.Checked) configStr += "1"; else configStr += "0";
            // Months run from January at offset 14 to December at offset 25.
            if (ckFeb.Checked) configStr += "1"; else configStr += "0";
            if (ckMar.Checked) configStr += "1"; else configStr += "0";
            if (ckApr.Checked) configStr += "1"; else configStr += "0";
            if (ckMay.Checked) configStr += "1"; else configStr += "0";
            if (ckJun.Checked) configStr += "1"; else configStr += "0";
            if (ckJul.Checked) configStr += "1"; else configStr += "0";
            if (ckAgu.Checked) configStr += "1"; else configStr += "0";
            if (ckSep.Checked) configStr += "1"; else configStr += "0";
            if (ckOct.Checked) configStr += "1"; else configStr += "0";
            if (ckNov.Checked) configStr += "1"; else configStr += "0";
            if (ckDec.Checked) configStr += "1"; else configStr += "0";

            // Campo 10: Cancella Allarmi
            if (ckDeleteAllarm.Checked) configStr += "1"; else configStr += "0";
            // Campo 11: Cancella letture
            if (ckDeleteRead.Checked) configStr += "1"; else configStr += "0";
            // Campo 12: Eventi Riservati
            if (ckCryptData.Checked) configStr += "1"; else configStr += "0";
            // Campo 13: Trasmissione Storico
            if (ckHistory.Checked) configStr += "1"; else configStr += "0";
            // Campo 14: Esclusione informazioni batteria bassa (lowbatt)
            if (ckBattery.Checked) configStr += "1"; else configStr += "0";
            // Campo 15: Informazioni frigorie
            if (ckInfoFrigorie.Checked) configStr += "1"; else configStr += "0";
            // Campo 16: Informazioni temperatura
            if (ckInfoTemp.Checked) configStr += "1"; else configStr += "0";
            // Campo 17: Informazioni ingressi
            if (ckInfoInput.Checked) configStr += "1"; else configStr += "0";
            // Campo 18: Aggiunta Dato Calorie Giornaliero nelle trasmissioni
            if (ckCalorieMemoryDay.Checked) configStr += "1"; else configStr += "0";
            // Campo 18: Aggiunta Dati Istantanei nelle trasmissioni
            if (ckDatiIstantanei.Checked) configStr += "1"; else configStr += "0";

            // Campo 19: Ora di inizio
            configStr += cbFromHour.Text.PadLeft(2);

            // Campo 20: Ora di fine
            configStr += cbToHour.Text.PadLeft(2);

            // Campo 21: Intervallo
            configStr += nuInterval.Value.ToString().PadLeft(4);

            // Campo 23: History
            configStr += nuHistory.Value.ToString().PadLeft(2);

            // Campo 25: Transmission Type
            configStr += rgConfigTrasm.SelectedIndex;
            
            // Campo 26: Configuration Type
            if(typeConfig == -1)
            {
                // The configuration type lands at offset 47, the field that loadDBConfig reads
                // first.
                configStr += rgConfigType.SelectedIndex;
            }
            else
            {
                // An explicit typeConfig overrides the radio selection, as typeDev does for the
                // first field.
                configStr += typeConfig;
            }

            // Campo 27: Meter Type
            configStr += cbMeterType.SelectedIndex;

            // Campo 28: UM for file TXH
            configStr += cbUMTXH.SelectedIndex;

            // Campo 29: Add Calorie Day
            if (ckAddCalorieMemoryDayTXH.Checked) configStr += "1"; else configStr += "0";

            // Campo 30: Add Frigorie Day
            if (ckAddFrigorieMemoryDayTXH.Checked) configStr += "1"; else configStr += "0";

            // Campo 31 : Transmission Manage
            configStr += rgConfigTrasmTXH.SelectedIndex;
            


            // With one-digit indices the result is 53 characters long. PadLeft pads with spaces,
            // so a start hour "6" is stored as " 6" and an interval of 15 as "  15"; loadDBConfig
            // trims or converts these back.
            return configStr;
        }


        
        /// <summary>
        /// Returns the consumption as text, the counterpart of the consumption argument that
        /// loadDBConfig puts back into nuValue.
        /// </summary>
        public String getConsumption()
        {
            return nuValue.Value.ToString();
        }


        /// <summary>
        /// Funzione per la paritura delle checkBox e della combobox contenute nel frame.
        /// Se la stringa non e corretta il caricamento viene interrotto.
        /// </summary>
        /// <param name="configStr">Una stringa di 53 caratteri che contiene l'imposatazioni del dispositivo.</param>
        /// <param name="consumption">Valore del consumo.</param>
        public void loadDBConfig(String configStr, String consumption)
        {

            // The flag stays raised for the whole load, so ckWeekend_CheckedChanged, fired when
            // ckWeekend is set below, does not overwrite the Saturday and Sunday values read from
            // the string. The flag is cleared after the try block whether or not parsing
            // succeeded.
            isLoadingDB = true;
            
            // Any exception is swallowed, for example a null or too-short string, or a non-digit
            // where Int32.Parse or Convert.ToDecimal runs. Fields before the failing one keep
            // their loaded values, later ones keep their previous values, and defaultSecurity is
            // skipped.
            try
            {
                // The configuration type at offset 47 is read before the device type at offset 0,
                // out of string order.
                rgConfigType.SelectedIndex = Int32.Parse(configStr.Substring(47, 1));
                rgDeviceType_Heat.SelectedIndex = Int32.Parse(configStr.Substring(0, 1));


                int uM = Int32.Parse(configStr.Substring(1, 1));
                cbUM.SelectedIndex = uM;
                // A flag is checked only for the character "1"; any other character, a space
                // included, clears it.
                ckMon.Checked = configStr.Substring(2, 1) == "1";
                ckTue.Checked = configStr.Substring(3, 1) == "1";
                ckWed.Checked = configStr.Substring(4, 1) == "1";
                ckThu.Checked = configStr.Substring(5, 1) == "1";
                ckFri.Checked = configStr.Substring(6, 1) == "1";
                ckSat.Checked = configStr.Substring(7, 1) == "1";
                ckSun.Checked = configStr.Substring(8, 1) == "1";

                if (configStr.Substring(9, 1) == "1") ckUpdateDate.Checked = true; else ckUpdateDate.Checked = false;
                if (configStr.Substring(10, 1) == "1") ckUpdateValue.Checked = true; else ckUpdateValue.Checked = false;
                if (configStr.Substring(11, 1) == "1") ckTransInterval.Checked = true; else ckTransInterval.Checked = false;
                if (configStr.Substring(12, 1) == "1") ckHourInterval.Checked = true; else ckHourInterval.Checked = false;
                if (configStr.Substring(13, 1) == "1") ckMonthInterval.Checked = true; else ckMonthInterval.Checked = false;
                if (configStr.Substring(14, 1) == "1") ckJan.Checked = true; else ckJan.Checked = false;
                if (configStr.Substring(15, 1) == "1") ckFeb.Checked = true; else ckFeb.Checked = false;
                if (configStr.Substring(16, 1) == "1") ckMar.Checked = true; else ckMar.Checked = false;
                if (configStr.Substring(17, 1) == "1") ckApr.Checked = true; else ckApr.Checked = false;
                if (configStr.Substring(18, 1) == "1") ckMay.Checked = true; else ckMay.Checked = false;
                if (configStr.Substring(19, 1) == "1") ckJun.Checked = true; else ckJun.Checked = false;
                if (configStr.Substring(20, 1) == "1") ckJul.Checked = true; else ckJul.Checked = false;
                if (configStr.Substring(21, 1) == "1") ckAgu.Checked = true; else ckAgu.Checked = false;
                if (configStr.Substring(22, 1) == "1") ckSep.Checked = true; else ckSep.Checked = false;
                if (configStr.Substring(23, 1) == "1") ckOct.Checked = true; else ckOct.Checked = false;
                if (configStr.Substring(24, 1) == "1") ckNov.Checked = true; else ckNov.Checked = false;
                if (configStr.Substring(25, 1) == "1") ckDec.Checked = true; else ckDec.Checked = false;

                ckDeleteAllarm.Checked = configStr.Substring(26, 1) == "1";
                ckDeleteRead.Checked = configStr.Substring(27, 1) == "1";
                ckCryptData.Checked = configStr.Substring(28, 1) == "1";
                ckHistory.Checked = configStr.Substring(29, 1) == "1";
                ckBattery.Checked = configStr.Substring(30, 1) == "1";
                ckInfoFrigorie.Checked = configStr.Substring(31, 1) == "1";
                ckInfoTemp.Checked = configStr.Substring(32, 1) == "1";
                ckInfoInput.Checked = configStr.Substring(33, 1) == "1";
                ckCalorieMemoryDay.Checked = configStr.Substring(34, 1) == "1";
                ckDatiIstantanei.Checked = configStr.Substring(35, 1) == "1";

                // The two-character hours are trimmed to undo the space padding from
                // prepareDBConfig, e.g. " 6" becomes "6".
                cbFromHour.Text = configStr.Substring(36, 2).Trim();

                cbToHour.Text = configStr.Substring(38, 2).Trim();

                // Convert.ToDecimal accepts the leading spaces of the padded field, so "  15"
                // yields 15.
                Decimal val = Convert.ToDecimal(configStr.Substring(40, 4));

                // An interval outside the control's range is replaced by its minimum instead of
                // being assigned as is.
                if (val >= nuInterval.Minimum && val <= nuInterval.Maximum)
                    nuInterval.Value = val;
                else
                    nuInterval.Value = nuInterval.Minimum;


                // History comes from offsets 44-45 and is clamped to nuHistory's range in the same
                // way.
                val = Convert.ToDecimal(configStr.Substring(44, 2));

                if (val >= nuHistory.Minimum && val <= nuHistory.Maximum)
                    nuHistory.Value = val;
                else
                    nuHistory.Value = nuHistory.Minimum;
                

                // The transmission index comes from offset 46.
                rgConfigTrasm.SelectedIndex = Int32.Parse(configStr.Substring(46, 1));

                

                // Setting ckWeekend raises its CheckedChanged event, which leaves the loaded Sat
                // and Sun as they are while isLoadingDB is set.
                if (rgConfigType.SelectedIndex != 2)
                {
                    // Example: Saturday "1" and Sunday "0" check ckWeekend, the handler returns
                    // early, and Sunday stays unchecked. When the configuration type index is 2,
                    // ckWeekend keeps its current state.
                    ckWeekend.Checked = ckSat.Checked || ckSun.Checked;
                }

                

                // A null or empty consumption is shown as 0. A non-numeric value throws here and
                // ends the load, so the TXH fields below keep their previous values.
                if (String.IsNullOrEmpty(consumption))
                {
                    consumption = "0";
                }
                nuValue.Value = Convert.ToDecimal(consumption);



                // The meter type and TXH unit are read from offsets 48 and 49, after the
                // consumption value.
                cbMeterType.SelectedIndex = Int32.Parse(configStr.Substring(48, 1));
                cbUMTXH.SelectedIndex = Int32.Parse(configStr.Substring(49, 1));

                // The TXH daily calorie and frigorie flags are at offsets 50 and 51.
                if (configStr.Substring(50, 1) == "1") ckAddCalorieMemoryDayTXH.Checked =true ; else ckAddCalorieMemoryDayTXH.Checked = false;
                if (configStr.Substring(51, 1) == "1") ckAddFrigorieMemoryDayTXH.Checked=true; else ckAddFrigorieMemoryDayTXH.Checked = false;

                // The TXH transmission mode sits at the last offset, 52, which is why the string
                // needs at least 53 characters.
                rgConfigTrasmTXH.SelectedIndex = Int32.Parse(configStr.Substring(52, 1));

                // This call is reached only when every field above parsed without an exception.
                defaultSecurity();
            }
            catch 
            { }
            
            isLoadingDB = false;
        }


        

        #region Metodi di INvio e Ricezione della Configurazione

        ///<summary>
        ///Funzione per la preparazione dei dati da inviare.
        ///</summary>

        public void prepareConfigData()
        {
            
            // conf0 is chosen per device type below. conf1 to conf5 are computed first for every
            // type from the shared controls, so an empty or non-numeric hour text makes conf3
            // throw before any ConfigManager call.
            byte conf0;
            byte conf1 = this.conf1();
            byte[] conf2 = this.conf2();
            byte conf3 = this.conf3();
            byte[] conf4 = this.conf4();
            byte conf5 = this.conf5();
            
            // conf9 stays 0 for the HydroCal, HydroSplit and HydroSonic paths; only the TXH and
            // final branches set it.
            byte conf9 = 0;

            // The branch depends on the Value of the selected radio item, not on its index. For
            // example, an item with Value 22 takes the HydroSonic path wherever it sits in the
            // list.
            short tipoDev = Convert.ToInt16(rgDeviceType_Heat.Properties.Items[rgDeviceType_Heat.SelectedIndex].Value);

            // HydroCal o HydroSplit
            if (tipoDev == 20 || tipoDev == 21)
            {


                // For these two types the first byte carries only the frigorie and temperature
                // bits.
                conf0 = conf0_M3();


                ConfigManager.prepareConfigDataHydroSplit_HydroCal(
                                                                11, 
                                                                conf0, 
                                                                conf1, 
                                                                conf2, 
                                                                conf3, 
                                                                conf4, 
                                                                conf5,
                                                                conf9
                                                                );
               
            }
            // HydroSonic
            else if (tipoDev == 22)
            {


                conf0 = conf0_Sonic();


                ConfigManager.prepareConfigDataHydroSonis(
                                                                17,
                                                                conf0,
                                                                conf1,
                                                                conf2,
                                                                conf3,
                                                                conf4,
                                                                conf5,
                                                                conf9
                                                                );
            }
            // TXH
            else if (tipoDev == 24)
            {


                // TXH replaces both the first and second byte with its own layouts, while conf2 to
                // conf5 are shared with the other types.
                conf0 = conf0_TXH();
                conf1 = conf1_TXH();
                // conf9 is a fixed 6 on the TXH path, independent of any control.
                conf9 = 6;
                // TXH altri parametri

                byte versTXE = 6;

                // Meter type index 0 or 1 gives 6, index 2 gives 7 and index 3 gives 8; any other
                // index, -1 included, keeps the initial 6.
                if (cbMeterType.SelectedIndex == 0 || cbMeterType.SelectedIndex == 1) 
                { versTXE = 6; }
                else if (cbMeterType.SelectedIndex == 2) 
                { versTXE = 7; }
                else if (cbMeterType.SelectedIndex == 3) 
                { versTXE = 8; }

                ConfigManager.prepareConfigDataTXH(
                                                                versTXE,
                                                                conf0,
                                                                conf1,
                                                                conf2,
                                                                conf3,
                                                                conf4,
                                                                conf5,
                                                                conf9
                                                                );

                // Writes each byte of ConfigManager.progrDatagram on its own console line between
                // two separator lines, and does so only after the TXH builder.
                System.Console.WriteLine("//////////////////////");
                for (int i=0;i < ConfigManager.progrDatagram.Length;i++)
                {
                        System.Console.WriteLine(ConfigManager.progrDatagram[i].ToString());
                }
                System.Console.WriteLine("//////////////////////");
            }
            else // TXE e altri dispositivi
            {
                // Any type value not matched above, TXE included, takes this branch; conf0_TXE and
                // conf1_TXE replace the generic first and second bytes.
                conf0 = conf0_TXE();

                conf1 = conf1_TXE();

                // Adds 48 to the September-to-December byte only on this path. For example,
                // September and November checked give 5, which is sent as 53. conf2 returns a new
                // array on each call, so other paths are unaffected.
                conf2[0] = (Byte)(conf2[0] + 48);

                // conf9 receives the history value as two BCD digits.
                conf9 = conf7_TXE();
                

                // conf10 is always 0x0E, and only this builder takes it.
                byte conf10 =   conf8_TXE();

                // The consumption is truncated to an int, so 123.9 is passed as 123.
                ConfigManager.prepareConfigDataWater(
                                                                2,
                                                                18, 
                                                                (int)nuValue.Value, 
                                                                1, 
                                                                4,
                                                                conf0,
                                                                conf1,
                                                                conf2,
                                                                conf3,
                                                                conf4,
                                                                conf5,
                                                                conf9,
                                                                conf10
                                                             );
               

            }

            
        }


        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 1° campo per HydroSonic.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf0_Sonic()
        {

            // Bit layout: 128 daily calorie, 64 temperature, 16 update date, 4 delete alarms, 2
            // frigorie, 1 instantaneous data. Bits 32 and 8 are never set, so all six options
            // checked give 215.
            byte conf0 = 0;
            if (ckCalorieMemoryDay.Checked) conf0 = (byte)(conf0 + 128);
            if (ckInfoTemp.Checked) conf0 = (byte)(conf0 + 64);
            if (ckUpdateDate.Checked) conf0 = (byte)(conf0 + 16);
            if (ckDeleteAllarm.Checked) conf0 = (byte)(conf0 + 4);
            if (ckInfoFrigorie.Checked) conf0 = (byte)(conf0 + 2);
            if (ckDatiIstantanei.Checked) conf0 = (byte)(conf0 + 1);

            return (conf0);
        }


        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 1° campo per Hydro-cal e HydroSplit.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf0_M3()
        {

            // Only two bits are used: frigorie 2 and temperature 1, so both checked give 3.
            byte conf0 = 0;
            if (ckInfoFrigorie.Checked) conf0 = (byte)(conf0 + 2);
            if (ckInfoTemp.Checked) conf0 = (byte)(conf0 + 1);
            

            return (conf0);
        }
        
        
        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 1° campo per TXH.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf0_TXH()
        {
            byte conf0 = 0;

            // Bit 32 is set only when the TXH unit index is exactly 1; any other index leaves it
            // clear.
            if (cbUMTXH.SelectedIndex == 1) conf0 = (byte)(conf0 + 32);
            if (ckUpdateDate.Checked) conf0 = (byte)(conf0 + 16);

            // Bit 4 is set regardless of any control.
            conf0 = (byte)(conf0 + 4);


            // Example: unit index 1, update date and both day flags give 32 + 16 + 4 + 2 + 1 = 55.
            if (ckAddFrigorieMemoryDayTXH.Checked) conf0 = (byte)(conf0 + 2);
            if (ckAddCalorieMemoryDayTXH.Checked) conf0 = (byte)(conf0 + 1);


            return (conf0);
        }
        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 1° campo per TXE.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf0_TXE()
        {
            byte conf0 = 0;

            // The unit code stays 2 when cbUM.Text matches none of the labels below.
            byte unitM = 2; // Kwh

            // The unit is matched on the displayed text against the lbl fields (CompareTo returns
            // 0 on equality), not on the index, so the codes do not depend on item order.
            if (cbUM.Text.CompareTo(lblUMJoule) == 0)
                unitM = 0;
            else if (cbUM.Text.CompareTo(lblUMkJ) == 0)
                unitM = 1;
            else if (cbUM.Text.CompareTo(lblUMkWh) == 0)
                unitM = 2;
            else if (cbUM.Text.CompareTo(lblUMkCal) == 0)
                unitM = 3;
            else if (cbUM.Text.CompareTo(lblUMBTU) == 0)
                unitM = 4;
            else if (cbUM.Text.CompareTo(lblUMdakWh) == 0)
                unitM = 10;
            else if (cbUM.Text.CompareTo(lblUMhkWh) == 0)
                unitM = 11;

            // The unit code goes into the high nibble, e.g. code 10 becomes 160 (0xA0). Every code
            // here is at most 11, so the mask drops nothing.
            conf0 = (byte)((unitM << 4) & 0xF0);

            // The low nibble holds 8 update value, 4 delete alarms, 2 update date and 1 delete
            // readings. For example, code 10 with update value and update date gives 160 + 8 + 2 =
            // 170.
            if (ckUpdateValue.Checked) conf0 = (byte)(conf0 + 8);
            if (ckDeleteAllarm.Checked) conf0 = (byte)(conf0 + 4);
            if (ckUpdateDate.Checked) conf0 = (byte)(conf0 + 2);
            if (ckDeleteRead.Checked) conf0 = (byte)(conf0 + 1);

            return (conf0);
        }

        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 2° campo.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf1()
        {
            // The generic second byte is sent as is for HydroCal, HydroSplit and HydroSonic; TXH
            // and the final branch replace it.
            byte conf1 = 0;

            // The high bits are 128 encryption, 64 monthly interval, 32 hourly interval and 16
            // input information.
            if (ckCryptData.Checked) conf1 = (byte)(conf1 + 128);

            if (ckMonthInterval.Checked) conf1 = (byte)(conf1 + 64);
            if (ckHourInterval.Checked) conf1 = (byte)(conf1 + 32);
            if (ckInfoInput.Checked) conf1 = (byte)(conf1 + 16);

            // The low three bits hold the transmission index 0-4 as a number, e.g. index 3 with
            // encryption gives 128 + 3 = 131. Any other index adds nothing, the same as index 0.
            if (rgConfigTrasm.SelectedIndex == 0)
            {

            }
            else if (rgConfigTrasm.SelectedIndex == 1)
            {
                conf1 = (byte)(conf1 + 1);
            }
            else if (rgConfigTrasm.SelectedIndex == 2)
            {
                conf1 = (byte)(conf1 + 2);
            }
            else if (rgConfigTrasm.SelectedIndex == 3)
            {
                conf1 = (byte)(conf1 + 3);
            }
            else if (rgConfigTrasm.SelectedIndex == 4)
            {
                conf1 = (byte)(conf1 + 4);
            }

            return (conf1);
        }

        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 2° campo.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf1_TXE()
        {
            // Layout for this path: 128 encryption, 64 monthly, 32 hourly, 8 history, 4 always, 1
            // low-battery exclusion. Bits 16 and 2 are never set.
            byte conf1 = 0;

            if (ckCryptData.Checked) conf1 = (byte)(conf1 + 128);

            if (ckMonthInterval.Checked) conf1 = (byte)(conf1 + 64);
            if (ckHourInterval.Checked) conf1 = (byte)(conf1 + 32);
            if (ckHistory.Checked) conf1 = (byte)(conf1 + 8);


            // Bit 4 is set regardless of any control.
            conf1 = (byte)(conf1 + 4);


            if (ckBattery.Checked) conf1 = (byte)(conf1 + 1);

            return (conf1);
        }
        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 2° campo.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf1_TXH()
        {
            // Unlike conf1, this byte has no encryption bit and no input-information bit.
            byte conf1 = 0;

            

            if (ckMonthInterval.Checked) conf1 = (byte)(conf1 + 64);
            if (ckHourInterval.Checked) conf1 = (byte)(conf1 + 32);
            // These two lines encode the TXH transmission index 0-3 as two bits: 0 gives 0, 1
            // gives 8, 2 gives 16 and 3 gives 24, i.e. index × 8.
            if (rgConfigTrasmTXH.SelectedIndex == 2 || rgConfigTrasmTXH.SelectedIndex == 3) conf1 = (byte)(conf1 + 16);
            if (rgConfigTrasmTXH.SelectedIndex == 1 || rgConfigTrasmTXH.SelectedIndex == 3) conf1 = (byte)(conf1 + 8);


            // Bits 4 and 1 are always set. For example, index 2 with the hourly interval gives 32
            // + 16 + 4 + 1 = 53.
            conf1 = (byte)(conf1 + 4);

            conf1 = (byte)(conf1 + 1);
            
            return (conf1);
        }

        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 3° campo.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte[] conf2()
        {
            // Element [0] holds September=1, October=2, November=4 and December=8 in its low
            // nibble; element [1] holds January=1 up to August=128. January and December give {8,
            // 1}.
            byte[] conf2 = new byte[2];

            if (ckDec.Checked) conf2[0] = (byte)(conf2[0] + 8);
            if (ckNov.Checked) conf2[0] = (byte)(conf2[0] + 4);
            if (ckOct.Checked) conf2[0] = (byte)(conf2[0] + 2);
            if (ckSep.Checked) conf2[0] = (byte)(conf2[0] + 1);


            if (ckAgu.Checked) conf2[1] = (byte)(conf2[1] + 128);
            if (ckJul.Checked) conf2[1] = (byte)(conf2[1] + 64);
            if (ckJun.Checked) conf2[1] = (byte)(conf2[1] + 32);
            if (ckMay.Checked) conf2[1] = (byte)(conf2[1] + 16);
            if (ckApr.Checked) conf2[1] = (byte)(conf2[1] + 8);
            if (ckMar.Checked) conf2[1] = (byte)(conf2[1] + 4);
            if (ckFeb.Checked) conf2[1] = (byte)(conf2[1] + 2);
            if (ckJan.Checked) conf2[1] = (byte)(conf2[1] + 1);


            return (conf2);
        }

        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 4° campo.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf3()
        {
            // Each hour is halved by integer division, so an odd hour rounds down, and packed into
            // a nibble: start high, end low. For example, 6 to 22 gives 3 × 16 + 11 = 59 (0x3B),
            // and 7 encodes the same as 6.
            byte conf3 = 0;

            // Empty or non-numeric hour text makes Convert.ToByte throw, and nothing here catches
            // it.
            byte begin_Hour = Convert.ToByte(cbFromHour.Text);
            byte end_Hour = Convert.ToByte(cbToHour.Text);

            begin_Hour = (byte)(begin_Hour / 2);
            end_Hour = (byte)(end_Hour / 2);

            conf3 = (byte)((begin_Hour * 16) + end_Hour);
            return conf3;
        }

        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 5° campo.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte[] conf4()
        {
            // Both bytes stay 0 when the transmission-interval option is unchecked.
            byte[] conf4 = new byte[2];
            if (ckTransInterval.Checked)
            {
                // The cast drops any fractional part of the control value.
                UInt16 val = (UInt16)nuInterval.Value;
                conf4[0] = (Byte)(val / 256);
                // The interval is stored high byte first. val * 256 is computed as an int and does
                // not overflow; dividing by 256 gives val back, and the byte cast keeps its low 8
                // bits. For example, 300 gives {1, 44}.
                conf4[1] = (Byte)(val * 256 / 256);
            }
            return (conf4);
        }

        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 6° campo.
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf5()
        {
            // Sunday is the lowest bit and Saturday is 64, and bit 128 is never set. Monday to
            // Friday give 2 + 4 + 8 + 16 + 32 = 62.
            byte conf5 = 0;

            // giorni settimana
            if (ckSun.Checked) conf5 = (byte)(conf5 + 1);
            if (ckMon.Checked) conf5 = (byte)(conf5 + 2);
            if (ckTue.Checked) conf5 = (byte)(conf5 + 4);
            if (ckWed.Checked) conf5 = (byte)(conf5 + 8);
            if (ckThu.Checked) conf5 = (byte)(conf5 + 16);
            if (ckFri.Checked) conf5 = (byte)(conf5 + 32);
            if (ckSat.Checked) conf5 = (byte)(conf5 + 64);

            return (conf5);
        }

        /// <summary>
        /// Metodo per la preparazione dei dati da inviare: 10° campo (solo TXE).
        /// Uso: set (ProgDatagram)
        /// </summary>
        /// <returns>Valore calcolato</returns>
        private byte conf7_TXE()
        {
            // The history value is encoded as BCD: "7" gives 7, and "12" gives 1 × 16 + 2 = 18
            // (0x12). Subtracting 48 turns a digit character into its numeric value.
            String s = nuHistory.Value.ToString();
            byte conf7 = 0;

            if (s.Length == 1)
            {
                conf7 = Convert.ToByte(s);
            }
            else
            {
                // For strings of two or more characters only the first two are used: the second is
                // the low digit and the first the high digit.
                conf7 = Convert.ToByte(s[1] - 48);
                conf7 = (byte)(conf7 + (Convert.ToByte(s[0] - 48) * 16));
            }
            return (conf7);
        }

        /// <summary>
        /// Returns a fixed 14 (0x0E), which prepareConfigData passes as conf10 only on its final
        /// branch.
        /// </summary>
        private byte conf8_TXE()
        {
            return 0x0E;
        }

        #endregion


        #region MOUSE EVENT

        private void btnForceConfig_Click(object sender, EventArgs e)
        { 
            // Forzatura configurazione
            ConnectUC connectUC = ((MainForm)this.ParentForm).connectUC;

            // Without a selected IR port, the handler only shows an error message.
            if (connectUC.CheckIRSelected())
            {
                Boolean wasOpen = false;
                // An open port is closed before ForceConfigViaIrDA and reopened afterward, so the
                // port ends in the open or closed state it started in. If ForceConfigViaIrDA
                // throws, the reopen below does not run.
                if (connectUC.CheckIROpen())
                {
                    wasOpen = true;
                    connectUC.CloseIR();
                }

                ((MainForm)this.ParentForm).connectUC.ForceConfigViaIrDA();

                if (wasOpen)
                {
                    connectUC.OpenIR();
                }
            }
            else
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Properties.Resources.MainForm_PortIRError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnManageCrypt_Click(object sender, EventArgs e)
        { 
            // Gestione chiave AES 128
            ManageAESKey m = new ManageAESKey();
            // The dialog is modal, so the handler returns only after it closes.
            m.ShowDialog();
        }

        /// <summary>
        /// Mirrors ckWeekend onto both Saturday and Sunday, which changes their characters in the
        /// DB string and their bits (64 and 1) in conf5.
        /// </summary>
        private void ckWeekend_CheckedChanged(object sender, EventArgs e)
        {
            // During loadDBConfig the handler returns at once, so Saturday and Sunday keep the
            // values loaded from the string.
            if (isLoadingDB)
                return;
            if(ckWeekend.Checked == true)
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

        private void btnInfoMeter_Click(object sender, EventArgs e)
        {
            // Shows the TXH meter type information dialog modally and ignores its result.
            TXHTypeForm frm = new TXHTypeForm();
            frm.ShowDialog();
        }

        private void cbUM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Labels the consumption value with the currently selected unit text.
            lblValue.Text = cbUM.Text;
        }
        #endregion
    }
}
