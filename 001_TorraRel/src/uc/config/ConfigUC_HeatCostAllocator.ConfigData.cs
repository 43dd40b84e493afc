/*
 * Builds three encodings of the heat cost allocator settings held in this control's widgets, and
 * fills the widgets back from one of them. prepareDBConfig packs every setting into a fixed-width
 * text record, and loadDBConfig reads it back at the same character offsets, so the two must
 * change together. prepareConfiData_IrDA builds a hex string, mostly of little-endian byte pairs
 * from the Get* helpers, and passes it to ConfigManager.prepareConfigDataHCA_IrDA. The remaining
 * handlers keep related controls consistent (reset day versus month, weekend versus week index,
 * password-gated reset options) and manage the stored KC/KQ presets list.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using TorraRel.communication;
using System.Data.SQLite;

namespace TorraRel.uc.config
{
    public partial class ConfigUC_HeatCostAllocator : UserControl
    {
        // Comporre stringa per database
        public String prepareDBConfig(Int16 typeDev, Int16 typeConfig)
        {

            // Fixed layout, 65 characters: 0 period flag, 1-12 one digit per month group, 13-24
            // comfort flags, 25-36 transmission months, 37 transmission flag, 38 week index, 39
            // KC/KQ flag, 40 crypt flag, 41 history flag, 42-43 day, 44-45 month, 46-47 from hour,
            // 48-49 to hour, 50-53 interval, 54-58 KC, 59-63 KQ, 64 config type. Each group must
            // hold a single-digit index, and each number must fit its width, or every later offset
            // shifts.
            String configStr = "";

            //####################################################################################
            // CONFIGURAZIONI
            //####################################################################################

            // Aggiornamento del periodo
            if (ckUpdatePeriod.Checked)
                configStr += "1";
            else
                configStr += "0";

            // mesi HCA Off
            configStr += rg1.SelectedIndex;
            configStr += rg2.SelectedIndex;
            configStr += rg3.SelectedIndex;
            configStr += rg4.SelectedIndex;
            configStr += rg5.SelectedIndex;
            configStr += rg6.SelectedIndex;
            configStr += rg7.SelectedIndex;
            configStr += rg8.SelectedIndex;
            configStr += rg9.SelectedIndex;
            configStr += rg10.SelectedIndex;
            configStr += rg11.SelectedIndex;
            configStr += rg12.SelectedIndex;

            // mesi comfort
            if (ck1.Checked) configStr += "1"; else configStr += "0";
            if (ck2.Checked) configStr += "1"; else configStr += "0";
            if (ck3.Checked) configStr += "1"; else configStr += "0";
            if (ck4.Checked) configStr += "1"; else configStr += "0";
            if (ck5.Checked) configStr += "1"; else configStr += "0";
            if (ck6.Checked) configStr += "1"; else configStr += "0";
            if (ck7.Checked) configStr += "1"; else configStr += "0";
            if (ck8.Checked) configStr += "1"; else configStr += "0";
            if (ck9.Checked) configStr += "1"; else configStr += "0";
            if (ck10.Checked) configStr += "1"; else configStr += "0";
            if (ck11.Checked) configStr += "1"; else configStr += "0";
            if (ck12.Checked) configStr += "1"; else configStr += "0";

            // mesi di trasmissione
            if (ckJan.Checked) configStr += "1"; else configStr += "0";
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

            // Aggiornamento dei parametri di trasmissione
            if (ckUpdateTrasmParam.Checked)
                configStr += "1";
            else
                configStr += "0";

            // Aggiornamento abilitazione
            if (cbWeek.SelectedIndex != -1)
                configStr += cbWeek.SelectedIndex;
            else
                configStr += 0;

            // Aggiornamento KC e KQ
            if (ckUpdateKcKq.Checked)
                configStr += "1";
            else
                configStr += "0";

            // data anonima o criptata
            if (ckCryptData.Checked)
                configStr += "1";
            else
                configStr += "0";

            // history
            if (ckHistory.Checked)
                configStr += "1";
            else
                configStr += "0";

            // ######################################
            // #           SETTINGS                 #
            // ######################################

            // Giorno
            configStr += nuResetDay.Value.ToString().PadLeft(2);
            // Mese
            configStr += nuResetMonth.Value.ToString().PadLeft(2);

            // Lettura Dalle ore
            configStr += cbFromHour.Text.PadLeft(2);

            // Lettura Alle ore
            configStr += cbToHour.Text.PadLeft(2);

            // Intervallo Trasmissione
            configStr += nuInterval.Value.ToString().PadLeft(4);

            // KC
            configStr += nuKC.Value.ToString().PadLeft(5);

            // KQ
            configStr += nuKQ.Value.ToString().PadLeft(5);

            // A typeConfig of -1 means the type comes from rgConfigType; any other value is
            // written as given, and it must be a single digit to stay within the one-character
            // slot at offset 64.
            if (typeConfig == -1)
                configStr += rgConfigType.SelectedIndex;
            else
                configStr += typeConfig;

            // The record ends at index 64; loadDBConfig reads that last character before anything
            // else.
            return configStr;
        }

        // Import from db
        public void loadDBConfig(String configStr)
        {
            // isLoadingDB stays true while the controls are filled, and is reset after the try
            // block whether parsing succeeds or fails.
            isLoadingDB = true;
            try
            {
                // Offsets below mirror prepareDBConfig exactly. A record that is too short or
                // holds a non-digit where a number is expected throws, and the empty catch leaves
                // the controls partly updated.
                rgConfigType.SelectedIndex = int.Parse(configStr.Substring(64, 1));
                    ckUpdatePeriod.Checked = (configStr.Substring(0, 1) == "1");

                    // Each group takes back the single digit written for it; in GetHCAOffMonth and
                    // GetSummerMonth, index 1 and index 2 are the two values that set a bit.
                    rg1.SelectedIndex = Int32.Parse(configStr.Substring(1, 1));
                    rg2.SelectedIndex = Int32.Parse(configStr.Substring(2, 1));
                    rg3.SelectedIndex = Int32.Parse(configStr.Substring(3, 1));
                    rg4.SelectedIndex = Int32.Parse(configStr.Substring(4, 1));
                    rg5.SelectedIndex = Int32.Parse(configStr.Substring(5, 1));
                    rg6.SelectedIndex = Int32.Parse(configStr.Substring(6, 1));
                    rg7.SelectedIndex = Int32.Parse(configStr.Substring(7, 1));
                    rg8.SelectedIndex = Int32.Parse(configStr.Substring(8, 1));
                    rg9.SelectedIndex = Int32.Parse(configStr.Substring(9, 1));
                    rg10.SelectedIndex = Int32.Parse(configStr.Substring(10, 1));
                    rg11.SelectedIndex = Int32.Parse(configStr.Substring(11, 1));
                    rg12.SelectedIndex = Int32.Parse(configStr.Substring(12, 1));

                    ck1.Checked = (configStr.Substring(13, 1) == "1");
                    ck2.Checked = (configStr.Substring(14, 1) == "1");
                    ck3.Checked = (configStr.Substring(15, 1) == "1");
                    ck4.Checked = (configStr.Substring(16, 1) == "1");
                    ck5.Checked = (configStr.Substring(17, 1) == "1");
                    ck6.Checked = (configStr.Substring(18, 1) == "1");
                    ck7.Checked = (configStr.Substring(19, 1) == "1");
                    ck8.Checked = (configStr.Substring(20, 1) == "1");
                    ck9.Checked = (configStr.Substring(21, 1) == "1");
                    ck10.Checked = (configStr.Substring(22, 1) == "1");
                    ck11.Checked = (configStr.Substring(23, 1) == "1");
                    ck12.Checked = (configStr.Substring(24, 1) == "1");

                    ckJan.Checked = (configStr.Substring(25, 1) == "1");
                    ckFeb.Checked = (configStr.Substring(26, 1) == "1");
                    ckMar.Checked = (configStr.Substring(27, 1) == "1");
                    ckApr.Checked = (configStr.Substring(28, 1) == "1");
                    ckMay.Checked = (configStr.Substring(29, 1) == "1");
                    ckJun.Checked = (configStr.Substring(30, 1) == "1");
                    ckJul.Checked = (configStr.Substring(31, 1) == "1");
                    ckAgu.Checked = (configStr.Substring(32, 1) == "1");
                    ckSep.Checked = (configStr.Substring(33, 1) == "1");
                    ckOct.Checked = (configStr.Substring(34, 1) == "1");
                    ckNov.Checked = (configStr.Substring(35, 1) == "1");
                    ckDec.Checked = (configStr.Substring(36, 1) == "1");

                    ckUpdateTrasmParam.Checked = (configStr.Substring(37, 1) == "1");
                    cbWeek.SelectedIndex = Int32.Parse(configStr.Substring(38, 1));
                    ckUpdateKcKq.Checked = (configStr.Substring(39, 1) == "1");
                    ckCryptData.Checked = (configStr.Substring(40, 1) == "1");
                    ckHistory.Checked = (configStr.Substring(41, 1) == "1");

                    //#############################################
                    // SETTINGS
                    //#############################################
                    // Giorno
                    int val = System.Convert.ToInt32(configStr.Substring(42, 2));
                    // Convert.ToInt32 accepts the space padding added by PadLeft, so " 5" reads as
                    // 5. Values outside the control's range fall back to its Minimum instead of
                    // throwing.
                    if (val >= nuResetDay.Minimum && val <= nuResetDay.Maximum)
                        nuResetDay.Value = val;
                    else
                        nuResetDay.Value = nuResetDay.Minimum;

                    // Mese
                    val = System.Convert.ToInt32(configStr.Substring(44, 2));
                    if (val >= nuResetMonth.Minimum && val <= nuResetMonth.Maximum)
                        nuResetMonth.Value = val;
                    else
                        nuResetMonth.Value = nuResetMonth.Minimum;

                    // Lettura Dalle ore
                    cbFromHour.Text = configStr.Substring(46, 2).Trim();

                    // Lettura Alle ore
                    cbToHour.Text = configStr.Substring(48, 2).Trim();

                    // Intervallo Trasmissione
                    decimal val2 = System.Convert.ToDecimal(configStr.Substring(50, 4));
                    // The interval gets the same range check, here as a decimal, against Minimum
                    // and Maximum.
                    if (val2 >= nuInterval.Minimum && val2 <= nuInterval.Maximum)
                        nuInterval.Value = val2;
                    else
                        nuInterval.Value = nuInterval.Minimum;

                    // KC
                    val2 = System.Convert.ToDecimal(configStr.Substring(54, 5));
                    // KC and KQ are checked against Properties.MinValue and MaxValue rather than
                    // Minimum and Maximum, and clamp to MinValue when out of range.
                    if (val2 >= nuKC.Properties.MinValue && val2 <= nuKC.Properties.MaxValue)
                        nuKC.Value = val2;
                    else
                        nuKC.Value = nuKC.Properties.MinValue;

                    // KQ
                    val2 = System.Convert.ToDecimal(configStr.Substring(59, 5));
                    if (val2 >= nuKQ.Properties.MinValue && val2 <= nuKQ.Properties.MaxValue)
                        nuKQ.Value = val2;
                    else
                        nuKQ.Value = nuKQ.Properties.MinValue;

                    // For any config type but index 2, ckWeekend mirrors whether the week index is
                    // 6. If this changes its state, ckWeekend_CheckedChanged writes 6 or 4 back
                    // into cbWeek.
                    if (rgConfigType.SelectedIndex != 2)
                    {
                        ckWeekend.Checked = (cbWeek.SelectedIndex == 6);
                    }
                // defaultSecurity is reached only when every field above parsed; on an exception
                // it is skipped.
                defaultSecurity();
            }
            catch
            {  }

            // Reset outside the try, so a malformed record cannot leave the loading flag set.
            isLoadingDB = false;
        }

        /// <summary>
        /// Frame order: config ID byte, function byte, time, date, work flags, start date, then the
        /// optional period, KC/KQ and two transmission blocks. They follow the bits set in
        /// IR_FrameConfigID, so a checkbox both adds a block and flags it. is29 only changes how
        /// the transmission step is encoded.
        /// </summary>
        public void prepareConfiData_IrDA(Boolean is29=false)
        {
            // COMPORRE LA STRINGA
            String l_ConfigStr = "";

            //## ConfigID
            l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { IR_FrameConfigID() });

            //## Functions request
            l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { FunctionIDfw29() });

            //## Current hour - data
            l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetCurrentHour());
            // Time and date are both taken from DateTime.Now in separate calls, each as two
            // little-endian bytes.
            l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetCurrentDate());

            //## Configuration
            byte[] flags = WorkPramsfw29();

            // The IRREQ switches from ConfigManager are ORed into the low byte only; WorkPramsfw29
            // puts its crypt bit in the high byte, so the two never overlap.
            if (TorraRel.communication.ConfigManager.IRREQ_bit1) flags[0] |= 0x02; //IRREQ
            if (TorraRel.communication.ConfigManager.IRREQ_bit4)
            {
                    flags[0] |= 0x10; //IRSETTS & IRSET_REQ
            }

            if (TorraRel.communication.ConfigManager.IRREQ_bit5) flags[0] |= 0x20; //IRSETCM
            if (TorraRel.communication.ConfigManager.IRREQ_bit6) flags[0] |= 0x40; //IRSETMI
            if (TorraRel.communication.ConfigManager.IRREQ_bit7) flags[0] |= 0x80; //IRSET_FH

            // Splitter index 1 sets 0x10, the same bit as IRREQ_bit4, so either source sets it.
            if (rgDeviceType_Splitter.SelectedIndex == 1) flags[0] |= (0x10); //IRSETTS

            // The work flags are appended only after every bit above has been merged into
            // flags[0].
            l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(flags);

            //## Data di inizio conteggio
            l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetStartDate());

            //## Aggiornamento Periodo
            if (ckUpdatePeriod.Checked)
            {
                // Day and month are read as ints from the numeric controls before clamping.
                int reset_day = (int)nuResetDay.Value;
                int reset_month = (int)nuResetMonth.Value;

                // Example: day 31 in month 4 is clamped to 30, and the control is updated so the
                // UI matches what is sent. February is always clamped to 28.
                if (reset_day > GetDaysPerMonth(reset_month))
                {
                    reset_day = GetDaysPerMonth(reset_month);
                    nuResetDay.Value = reset_day;
                }

                DateTime resetDate;
                try
                {
                    // The period end is the day before the reset date in the current year. Reset
                    // on day 1 of month 3 gives the last day of month 2, so the bytes are 1, that
                    // day, the month-3 bit and the month-2 bit.
                    resetDate = new DateTime(DateTime.Now.Year, reset_month, reset_day);
                    resetDate = resetDate.AddDays(-1);

                }
                catch (Exception)
                {
                    // If the date cannot be built, the method returns before ConfigManager is
                    // called, so no frame is prepared at all.
                    return;
                }


                // Periodo
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { (byte)reset_day });
                // The day is written as a plain byte; the two months that follow are written as
                // bitmasks through GetMonth.
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { (byte)resetDate.Day });
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetMonth((byte)reset_month));
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetMonth((byte)resetDate.Month));

                // Mesi HCA Off, estivi e comfort
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetHCAOffMonth());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetSummerMonth());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetComfortMonth());
            }

            // Aggiornamento Dati Fisici
            if (ckUpdateKcKq.Checked)
            {
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetKC());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetKQ());
            }


            // Aggiornamento Parametri Trasmissione
            
            if (ckUpdateTrasmParam.Checked)
            {
                // Porta C
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetCommunicationConfigS1());
                // The same step choice is repeated for the S port block below.
                if (is29)
                {
                    l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetStepTrasmissione29());
                }
                else
                {
                    l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetStepTrasmissione());
                }
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetHourStartTrasm());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetHourStopTrasm());
                // Constants 1 and 31 are sent as fixed single bytes in both port blocks; nothing
                // in this control changes them.
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { 1 });
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { 31 });
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetEnabledMonths());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { GetEnabledDays() });
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { GetPower() });

            }

            // The second block is built under the same checkbox as the first, so both port blocks
            // are always present together or both absent. Only GetCommunicationConfigS2 differs
            // from the C block.
            if (ckUpdateTrasmParam.Checked)
            {
                // Porta S
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetCommunicationConfigS2());
                if (is29)
                {
                    l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetStepTrasmissione29());
                }
                else
                {
                    l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetStepTrasmissione());
                }
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetHourStartTrasm());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetHourStopTrasm());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { 1 });
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { 31 });
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(GetEnabledMonths());
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { GetEnabledDays() });
                l_ConfigStr += ByteUtils.ByteToHexWithoutSpace(new byte[] { GetPower() });
            }

            // Inviare la configurazione
            Console.WriteLine("Config IRDA: " + l_ConfigStr);
            // The finished hex string is only handed over here; btnResetAll_Click calls
            // ConfigFromIrDA afterwards to act on it.
            TorraRel.communication.ConfigManager.prepareConfigDataHCA_IrDA(l_ConfigStr);
        }

        /// <summary>
        /// Builds a 16-bit ID, low byte first. Bit 0x0001 is always set; both 0x0010 and 0x0008
        /// follow ckUpdateTrasmParam. With every option on: 0x003F, giving {0x3F, 0x00}.
        /// </summary>
        private byte[] RF_FrameConfigID(Boolean IR_SETSN)
        {
            UInt16 ID = 0;

            if (IR_SETSN) ID |= 0x0020;
            if (ckUpdateTrasmParam.Checked) ID |= 0x0010;
            // Both transmission bits are set from one checkbox, matching the two port blocks that
            // prepareConfiData_IrDA emits together.
            if (ckUpdateTrasmParam.Checked) ID |= 0x0008;
            if (ckUpdateKcKq.Checked) ID |= 0x0004;
            if (ckUpdatePeriod.Checked) ID |= 0x0002;
            ID |= 0x0001;

            // Little-endian split: for ID 0x0023, bytes are {0x23, 0x00}.
            return new byte[] { (byte)(ID & 0xFF), (byte)(ID >> 8) };
        }

        /// <summary>
        /// Returns 0 unless the reset password field matches pwdresall. Then each checked option
        /// adds its bit: F is 32, C is 4, B is 2. All three give 38, or 0x26.
        /// </summary>
        private byte FunctionIDfw29()
        {
            byte flag = 0;
            // String equality is exact and case-sensitive.
            if (txtResetPwd.Text.Equals(pwdresall))
            {
                if (chAllF.Checked) flag |= 32;
                if (chAllC.Checked) flag |= 4;
                if (chAllB.Checked) flag |= 2;
            }

            Console.WriteLine("#####################" + flag);
            return flag;
        }
        /// <summary>
        /// Two-byte work flags, low byte first. Clearing ckCryptData sets 0x0100, which lands in
        /// the second byte as 0x01, so the result is {0x00, 0x01} without crypt and {0x00, 0x00}
        /// with it.
        /// </summary>
        private byte[] WorkPramsfw29()
        {
            UInt16 flag = 0;
            
            if (!ckCryptData.Checked)
            {
                flag |= 0x0100;
            }
            return new byte[] { (byte)flag, (byte)(flag >> 8) };
        }

        /// <summary>
        /// Bits 0x40, 0x02 and 0x01 are always set, so the ID is at least 0x43. With transmission,
        /// KC/KQ and period all checked, it is 0x7F.
        /// </summary>
        private byte IR_FrameConfigID()
        {
            byte ID = 0;

            // ## IRREQ ## 
            ID |= 0x40;

            // # BODY CONFIG # //
            //### IRSET2_REQ ###
            if (ckUpdateTrasmParam.Checked) ID |= 0x20;
            //### IRSET1_REQ ###
            if (ckUpdateTrasmParam.Checked) ID |= 0x10;
            //### IRSETKCKQ_REQ ###
            if (ckUpdateKcKq.Checked) ID |= 0x08;
            //### IRSETPERIOD_REQ ###
            if (ckUpdatePeriod.Checked) ID |= 0x04;
            //### IRSETTIME_REQ ###
            ID |= 0x02;
            
            //### IRSETDATA_REQ ###
            ID |= 0x01;

            // Each optional bit here must stay in step with the matching block appended in
            // prepareConfiData_IrDA.
            return ID;
        }


        /// <summary>
        /// Speed, timeout and acquired-data fields are nibbles. Speed is forced to 0, and timeout
        /// is 9 only with history; otherwise 255 masks to 15.
        /// </summary>
        private byte[] GetCommunicationConfigS1()
        {
            byte portSpeed = 255;
            byte timeOut = 255;
            byte datiAcquisire = 255;
                portSpeed = 0;
                if (ckHistory.Checked) timeOut = 9;
            // Timeout sits in bits 4-7 and data in bits 8-11. With history: 0 + 0x90 + 0x0F00 =
            // 0x0F90, giving {0x90, 0x0F}. Without history: 0x0FF0, giving {0xF0, 0x0F}.
            UInt16 data = (UInt16)((portSpeed & 0x0F) + (byte)((timeOut & 0x0F) << 4) + (datiAcquisire & 0x0F) * 0x100);
            byte[] result = new byte[] { (byte)data, (byte)(data >> 8) };
            return result;
        }

        /// <summary>
        /// Every field stays at 255, so each nibble is 15: 0x0F + 0xF0 + 0x0F00 = 0x0FFF, giving
        /// {0xFF, 0x0F}.
        /// </summary>
        private byte[] GetCommunicationConfigS2()
        {
            byte portSpeed = 255;
            byte timeOut = 255;
            byte datiAcquisire = 255;
            UInt16 data = (UInt16)((portSpeed & 0x0F) + (byte)((timeOut & 0x0F) << 4) + (datiAcquisire & 0x0F) * 0x100);
            byte[] result = new byte[] { (byte)data, (byte)(data >> 8) };
            return result;
        }

        /// <summary>
        /// Time of day in 2-second units. At most 86399 / 2 = 43199, which fits in 16 bits.
        /// </summary>
        private byte[] GetCurrentHour()
        {
            // Example: at 12:30:10, the seconds count is 45010, halved to 22505 = 0x57E9, giving
            // {0xE9, 0x57}.
            UInt16 hour = (UInt16)((System.DateTime.Now.Hour * 3600 + System.DateTime.Now.Minute * 60 + System.DateTime.Now.Second) / 2);
            return new Byte[] { (byte)(hour & 0x00FF), (byte)(hour >> 8) };
        }

        /// <summary>
        /// Packs the year offset from 2000 into bits 9-15 and the day of year into bits 0-8, low
        /// byte first.
        /// </summary>
        private byte[] GetCurrentDate()
        {
            var now = DateTime.Now;
            UInt16 data = 0;
            byte year = (byte)(now.Year - 2000);
            // Only 7 bits are available for the year, so offsets from 0 to 127 fit.
            data |= (UInt16)(year << 9);
            UInt16 dayOfYear = (UInt16)now.DayOfYear;
            // When ByteUtils.leapYear reports the year, days 60 onward are reduced by one, so day
            // numbers follow a 365-day year and the leap day shares 59 with the day before.
            // Example: offset 25, day 100 gives 12800 | 100 = 0x3264, or {0x64, 0x32}.
            if (dayOfYear >= 60 && ByteUtils.leapYear(now.Year)) dayOfYear--;
            data |= dayOfYear;
            return new Byte[] { (byte)(data & 0x00FF), (byte)(data >> 8) };
        }

        /// <summary>
        /// Remaps DayOfWeek (Sunday = 0) to Monday = 0 through Sunday = 6, returned with a zero
        /// second byte.
        /// </summary>
        private byte[] GetWeekDay()
        {
            int w_day = (int)System.DateTime.Now.DayOfWeek;
            w_day--;
            // Sunday becomes -1 after the decrement and wraps to 6 here.
            if (w_day == -1) w_day = 6;
            byte[] val = { (byte)w_day, 0 };
            return val;
        }

        /// <summary>
        /// Scales KC by 1024 and rounds. Example: 0.5 becomes 512, or {0x00, 0x02}. The value times
        /// 1024 must stay within 0-65535 for the cast to hold it.
        /// </summary>
        private byte[] GetKC()
        {
            UInt16 kc = (UInt16)(Math.Round((double)nuKC.Value * 1024, 0));
            return new byte[] { (byte)(kc & 0x00FF), (byte)(kc >> 8) };
        }

        private byte[] GetKQ()
        {
            UInt16 kq = (UInt16)(Math.Round((double)nuKQ.Value * 1024, 0));
            return new byte[] { (byte)(kq & 0x00FF), (byte)(kq >> 8) };
        }

        /// <summary>
        /// One bit per month, with month 1 as 0x01 and month 12 as 0x800. Any number outside 1-12
        /// gives {0, 0}.
        /// </summary>
        private byte[] GetMonth(byte numer)
        {
            uint month = 0;
            if (numer == 1) month |= 0x01;
            else if (numer == 2) month |= 0x02;
            else if (numer == 3) month |= 0x04;
            else if (numer == 4) month |= 0x08;
            else if (numer == 5) month |= 0x10;
            else if (numer == 6) month |= 0x20;
            else if (numer == 7) month |= 0x40;
            else if (numer == 8) month |= 0x80;
            else if (numer == 9) month |= 0x100;
            else if (numer == 10) month |= 0x200;
            else if (numer == 11) month |= 0x400;
            else if (numer == 12) month |= 0x800;
            return new byte[] { (byte)(month & 0x00FF), (byte)(month >> 8) };
        }

        /// <summary>
        /// A bit is set for each month group at index 2. Example: groups 1 and 12 at index 2 give
        /// 0x801, or {0x01, 0x08}.
        /// </summary>
        private byte[] GetHCAOffMonth()
        {
            uint month = 0;
            if (rg1.SelectedIndex == 2) month |= 0x01;
            if (rg2.SelectedIndex == 2) month |= 0x02;
            if (rg3.SelectedIndex == 2) month |= 0x04;
            if (rg4.SelectedIndex == 2) month |= 0x08;
            if (rg5.SelectedIndex == 2) month |= 0x10;
            if (rg6.SelectedIndex == 2) month |= 0x20;
            if (rg7.SelectedIndex == 2) month |= 0x40;
            if (rg8.SelectedIndex == 2) month |= 0x80;
            if (rg9.SelectedIndex == 2) month |= 0x100;
            if (rg10.SelectedIndex == 2) month |= 0x200;
            if (rg11.SelectedIndex == 2) month |= 0x400;
            if (rg12.SelectedIndex == 2) month |= 0x800;
            return new byte[] { (byte)(month & 0x00FF), (byte)(month >> 8) };
        }

        /// <summary>
        /// Same layout, but a bit is set for index 1. Index 0 sets a bit in neither mask.
        /// </summary>
        private byte[] GetSummerMonth()
        {
            uint month = 0;
            if (rg1.SelectedIndex == 1) month |= 0x01;
            if (rg2.SelectedIndex == 1) month |= 0x02;
            if (rg3.SelectedIndex == 1) month |= 0x04;
            if (rg4.SelectedIndex == 1) month |= 0x08;
            if (rg5.SelectedIndex == 1) month |= 0x10;
            if (rg6.SelectedIndex == 1) month |= 0x20;
            if (rg7.SelectedIndex == 1) month |= 0x40;
            if (rg8.SelectedIndex == 1) month |= 0x80;
            if (rg9.SelectedIndex == 1) month |= 0x100;
            if (rg10.SelectedIndex == 1) month |= 0x200;
            if (rg11.SelectedIndex == 1) month |= 0x400;
            if (rg12.SelectedIndex == 1) month |= 0x800;
            return new byte[] { (byte)(month & 0x00FF), (byte)(month >> 8) };
        }

        /// <summary>
        /// Unlike the stored record, which keeps only Checked, this mask also needs the box to be
        /// Enabled, so a checked but disabled month is sent as 0.
        /// </summary>
        private byte[] GetComfortMonth()
        {
            uint month = 0;
            if (ck1.Enabled && ck1.Checked) month |= 0x01;
            if (ck2.Enabled && ck2.Checked) month |= 0x02;
            if (ck3.Enabled && ck3.Checked) month |= 0x04;
            if (ck4.Enabled && ck4.Checked) month |= 0x08;
            if (ck5.Enabled && ck5.Checked) month |= 0x10;
            if (ck6.Enabled && ck6.Checked) month |= 0x20;
            if (ck7.Enabled && ck7.Checked) month |= 0x40;
            if (ck8.Enabled && ck8.Checked) month |= 0x80;
            if (ck9.Enabled && ck9.Checked) month |= 0x100;
            if (ck10.Enabled && ck10.Checked) month |= 0x200;
            if (ck11.Enabled && ck11.Checked) month |= 0x400;
            if (ck12.Enabled && ck12.Checked) month |= 0x800;
            return new byte[] { (byte)(month & 0x00FF), (byte)(month >> 8) };
        }

        /// <summary>
        /// The hour is turned into 2-second units to match GetCurrentHour: hour 8 gives 14400 =
        /// 0x3840. Non-numeric text throws here.
        /// </summary>
        private byte[] GetHourStartTrasm()
        {
            UInt16 val = 0;
            val = (UInt16)(Int32.Parse(cbFromHour.Text) * 1800);

            return new byte[] { (byte)(val & 0x00FF), (byte)(val >> 8) };
        }

        /// <summary>
        /// Uses the same units, then pulls the stop time back by one 2-second step.
        /// </summary>
        private byte[] GetHourStopTrasm()
        {
            UInt16 val = 0;
            val = (UInt16)(Int32.Parse(cbToHour.Text) * 1800);

            // Example: hour 20 gives 36000 - 2 = 35998. Hour 0 stays 0, since the subtraction only
            // applies above 2.
            if (val > 2) val -= 2;

            return new byte[] { (byte)(val & 0x00FF), (byte)(val >> 8) };
        }

        /// <summary>
        /// Interval halved; the decimal-to-UInt16 cast drops any fraction, so 121 becomes 60.
        /// </summary>
        private byte[] GetStepTrasmissione()
        {
            UInt16 val = (UInt16)(nuInterval.Value / 2);

            return new byte[] { (byte)(val & 0x00FF), (byte)(val >> 8) };
        }

        /// <summary>
        /// Same halving, except that intervals from 60 up to, but not including, 120 are all sent
        /// as 60. Example: 90 gives 60, not 45; 120 gives 60 through the normal path.
        /// </summary>
        private byte[] GetStepTrasmissione29()
        {
            UInt16 val = (UInt16)(nuInterval.Value / 2);

            // Both bounds are checked on the raw interval, not on the halved value.
            if (nuInterval.Value >= 60 && nuInterval.Value < 120)
            {
                val = 60;
            }

            return new byte[] { (byte)(val & 0x00FF), (byte)(val >> 8) };
        }

        private byte[] GetEnabledMonths()
        {
            UInt16 val = 0;
            if (ckJan.Checked) val |= 0x0001;
            if (ckFeb.Checked) val |= 0x0002;
            if (ckMar.Checked) val |= 0x0004;
            if (ckApr.Checked) val |= 0x0008;
            if (ckMay.Checked) val |= 0x0010;
            if (ckJun.Checked) val |= 0x0020;
            if (ckJul.Checked) val |= 0x0040;
            if (ckAgu.Checked) val |= 0x0080;
            if (ckSep.Checked) val |= 0x0100;
            if (ckOct.Checked) val |= 0x0200;
            if (ckNov.Checked) val |= 0x0400;
            if (ckDec.Checked) val |= 0x0800;
            return new byte[] { (byte)(val & 0x00FF), (byte)(val >> 8) };
        }

        /// <summary>
        /// Fixed byte 0b11000101 = 0xC5; no control affects it.
        /// </summary>
        private byte GetPower()
        {
            byte val = 0b_1100_0101;
            return val;
        }

        /// <summary>
        /// The initial 4 is overwritten at once; the week combo's index is sent as the byte, and an
        /// index of -1 would cast to 255.
        /// </summary>
        private byte GetEnabledDays()
        {
            byte val = 4;
            // ckWeekend_CheckedChanged keeps this at 6 or 4 whenever the weekend box toggles.
            val = (byte)cbWeek.SelectedIndex;
            return val;
        }

        /// <summary>
        /// The count start date is encoded exactly like the current date.
        /// </summary>
        private byte[] GetStartDate()
        {
            return GetCurrentDate();
        }

        /// <summary>
        /// Days per month with February fixed at 28 regardless of year. Any number outside 1-12
        /// falls to 31.
        /// </summary>
        private int GetDaysPerMonth(int mese)
        {
            int days = 31;
            switch (mese)
            {
                case 1:
                    days = 31;
                    break;
                case 2:
                    days = 28;
                    break;
                case 3:
                    days = 31;
                    break;
                case 4:
                    days = 30;
                    break;
                case 5:
                    days = 31;
                    break;
                case 6:
                    days = 30;
                    break;
                case 7:
                    days = 31;
                    break;
                case 8:
                    days = 31;
                    break;
                case 9:
                    days = 30;
                    break;
                case 10:
                    days = 31;
                    break;
                case 11:
                    days = 30;
                    break;
                case 12:
                    days = 31;
                    break;
                default:
                    days = 31;
                    break;
            }
            return days;
        }

        // Carica la lista di KC e KQ dal DB
        public void LoadKCKQList()
        {
            // Clearing first keeps combo positions aligned with table rows;
            // cbKC_KQ_SelectedIndexChanged uses the combo index as the row index.
            cbKC_KQ.Items.Clear();

            // The table is kept in the tbl_KCKQ field so the selection handler can read the KC and
            // KQ columns later.
            tbl_KCKQ = db.DBManager.GetKCKQList();
            if (tbl_KCKQ != null && tbl_KCKQ.Rows.Count > 0)
            {
                for (int i = 0; i < tbl_KCKQ.Rows.Count; i++)
                {
                    cbKC_KQ.Items.Add(tbl_KCKQ.Rows[i]["NAME"].ToString());
                }
            }
        }

        // Apri finestra lista KC calcolati
        private void btnOpenKCList_Click(object sender, EventArgs e)
        {
            form.KCListForm frm;
            // Splitter index 0 opens the list form with false; any other index passes true.
            if (rgDeviceType_Splitter.SelectedIndex == 0)
            {
                frm = new TorraRel.form.KCListForm(false);
            }
            else
            {
                frm = new TorraRel.form.KCListForm(true);
            }
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                nuKC.Value = frm.kc;
            }
        }

        // Apri finestra calcolo KQ
        private void btnComputeKQ_Click(object sender, EventArgs e)
        {
            form.KQCalcForm frm = new TorraRel.form.KQCalcForm();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                nuKQ.Value = (decimal)(frm.factor);
            }
        }

        /// <summary>
        /// Asks for a name and saves the current KC/KQ under a generated key. A null inserted value
        /// means the dialog was cancelled, and nothing is saved.
        /// </summary>
        private void btnSaveKC_KQ_Click(object sender, EventArgs e)
        {
            form.SelectTextForm frm = new form.SelectTextForm("", db.LangManager.TranslatedMessage(db.LangManager.GetNameOf(() => TorraRel.Properties.Resources.langKCKQName)), "", DevExpress.XtraEditors.Mask.MaskType.None);
            frm.SetDefaultValue("");
            frm.ShowDialog();

            if (frm.inserted_value == null)
            {
                // Operazione annullata
                return;
            }

            // Example key: name "A" with KC 0.5 and KQ 1.2 gives "A_KC=0.5_KQ=1.2", so the same
            // name with different values is a different key.
            String key = frm.inserted_value + "_KC=" + nuKC.Value + "_KQ=" + nuKQ.Value;

            // Controlla se è già presente
            if (!cbKC_KQ.Items.Contains(key))
            {
                // The list is reloaded after the insert, so the new entry appears at its position
                // in the table.
                bool ris = db.DBManager.InsertKCKQ(key, nuKC.Value, nuKQ.Value);
                LoadKCKQList();
            }
            else
            {
                db.LangManager.ShowGenericMessage(db.LangManager.GetNameOf(() => TorraRel.Properties.Resources.KCKQList_DuplicateName), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The combo index picks the row in tbl_KCKQ. An index of -1, a missing row or an
        /// unparsable value throws, and the empty catch leaves KC and KQ as they were.
        /// </summary>
        private void cbKC_KQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tbl_KCKQ != null)
                {
                    // KC is assigned before KQ is parsed, so a failure on KQ leaves KC already
                    // updated.
                    nuKC.Value = decimal.Parse(tbl_KCKQ.Rows[cbKC_KQ.SelectedIndex]["KC"].ToString());
                    nuKQ.Value = decimal.Parse(tbl_KCKQ.Rows[cbKC_KQ.SelectedIndex]["KQ"].ToString());
                }
            }
            catch
            {

            }
        }

        private void btnManageCrypt_Click(object sender, EventArgs e)
        {
            TorraRel.form.ManageAESKey frm = new TorraRel.form.ManageAESKey();
            frm.ShowDialog();
        }

        /// <summary>
        /// Checking selects week index 6; unchecking always selects 4, not the index chosen before.
        /// </summary>
        private void ckWeekend_CheckedChanged(object sender, EventArgs e)
        {
            if (ckWeekend.Checked)
            {
                cbWeek.SelectedIndex = 6;
            }
            else
            {
                cbWeek.SelectedIndex = 4;
            }
        }

        private void btnResetAllarm_Click(object sender, EventArgs e)
        {
            // Assumes the parent form is a MainForm; the cast throws otherwise. The reset is only
            // sent while the IR port reports open, and otherwise an error message is shown.
            TorraRel.uc.main.ConnectUC c = ((MainForm)this.ParentForm).connectUC;
            if (c.CheckIROpen())
            {
                c.ResetAllarmFromIrDA();
            }
            else
            {
                db.LangManager.ShowGenericMessage(db.LangManager.GetNameOf(() => TorraRel.Properties.Resources.MainForm_PortIRError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the day valid for the new month. Example: day 30 with the month changed to 2 is
        /// lowered to 28.
        /// </summary>
        private void nuResetMonth_ValueChanged(object sender, EventArgs e)
        {
            if ((int)nuResetDay.Value > checkMonthDay((int)nuResetMonth.Value))
            {
                nuResetDay.Value = checkMonthDay((int)nuResetMonth.Value);
            }
        }

        /// <summary>
        /// Same table as GetDaysPerMonth: February is 28 and out-of-range months are 31.
        /// </summary>
        private int checkMonthDay(int mese)
        {
            int days = 31;
            switch (mese)
            {
                case 1:
                    days = 31;
                    break;
                case 2:
                    days = 28;
                    break;
                case 3:
                    days = 31;
                    break;
                case 4:
                    days = 30;
                    break;
                case 5:
                    days = 31;
                    break;
                case 6:
                    days = 30;
                    break;
                case 7:
                    days = 31;
                    break;
                case 8:
                    days = 31;
                    break;
                case 9:
                    days = 30;
                    break;
                case 10:
                    days = 31;
                    break;
                case 11:
                    days = 30;
                    break;
                case 12:
                    days = 31;
                    break;
                default:
                    days = 31;
                    break;
            }
            return days;
        }

        /// <summary>
        /// Either '.' or ',' is replaced by the first character of the current culture's decimal
        /// separator, so both keys enter a valid decimal point.
        /// </summary>
        private void nuKC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                // The same substitution is applied to the KQ field in nuKQ_KeyPress.
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        private void nuKQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        /// <summary>
        /// Does nothing unless the password matches pwdresall, and then only proceeds while the IR
        /// port reports open.
        /// </summary>
        private void btnResetAll_Click(object sender, EventArgs e)
        {
            if (txtResetPwd.Text.ToString().Equals(pwdresall))
            {
                // The resetallarmi flag is set before the port check, so it is already true even
                // when the port turns out closed.
                resetallarmi = true;
                TorraRel.uc.main.ConnectUC c = ((MainForm)this.ParentForm).connectUC;
                if (c.CheckIROpen())
                {
                    // Called with is29 false. FunctionIDfw29 reads the password again, so the
                    // checked reset options go into the frame before ConfigFromIrDA runs.
                    prepareConfiData_IrDA();
                    c.ConfigFromIrDA();
                }
                else
                {
                    db.LangManager.ShowGenericMessage(db.LangManager.GetNameOf(() => TorraRel.Properties.Resources.MainForm_PortIRError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Re-evaluated on every edit: a match shows the reset options through visibleCkAll, and
        /// anything else calls InvCkAll.
        /// </summary>
        private void txtResetPwd_EditValueChanged(object sender, EventArgs e)
        {
            if (txtResetPwd.Text.ToString().Equals(pwdresall))
            {
                visibleCkAll();
            }
            else
            {
                InvCkAll();
            }
        }

        /// <summary>
        /// Shows the three option layout items and checks all three boxes.
        /// </summary>
        private void visibleCkAll()
        {
            lychAllB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lychAllC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lychAllF.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // With all three checked, FunctionIDfw29 returns 38, or 0x26, unless the user clears
            // some of them.
            chAllB.Checked = true;
            chAllC.Checked = true;
            chAllF.Checked = true;
        }

    }
}
