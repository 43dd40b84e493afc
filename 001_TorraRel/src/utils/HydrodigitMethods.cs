using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using TorraRel.communication;
using TorraRel.db;

namespace TorraRel.utils
{
    /// <summary>
    /// IR protocol of the water meter (Hydrodigit) over the optical head's serial port, 9600 8N1.
    /// Request: 02 | command | n | n data bytes | checksum (low byte of the sum of command, n and data).
    /// Reply:   02 | command + 0x80 | n | status (00 done, 01 refused) and value | checksum.
    /// NAK:     02 | FF | 01 | command | checksum.
    /// Every reply is handed to the refresh callback with the code MainForm.getReads and
    /// ConfigUC_Water.getReads switch on. Mono never raises DataReceived, so a thread reads the
    /// replies while the port is open.
    /// </summary>
    public class HydrodigitMethods
    {
        /// <summary>Characters 18-21 of a buffer row written by writeHydrodigitBuffer.</summary>
        public const string STRING_IRHY = "IRHY";

        /// <summary>Firmware versions from this one on are combo meters (wireless M-Bus and LoRa).</summary>
        public static long combover = 0x2A000000;

        private const byte STX = 0x02;
        private const byte NAK = 0xFF;
        private const byte CMD_IRON = 0x01, CMD_PASSWORD = 0x02, CMD_SERIALE = 0x03, CMD_FWVER = 0x04, CMD_VOLUME = 0x05,
            CMD_FLUSSO_INVERSO = 0x06, CMD_RADIO = 0x07, CMD_SET_RADIO1 = 0x08, CMD_RADIO2 = 0x09, CMD_SET_RADIO2 = 0x0A,
            CMD_LORA = 0x0B, CMD_SET_LORA = 0x0C, CMD_CHIAVE = 0x0D, CMD_SET_CHIAVE = 0x0E, CMD_SET_AES = 0x0F,
            CMD_SET_CRYPT = 0x10, CMD_SET_AMR = 0x11, CMD_SET_DATAORA = 0x12, CMD_ALLARMI = 0x13, CMD_RESET_ALLARMI = 0x14,
            CMD_RESET_CONTATORE = 0x15, CMD_CLIENTI = 0x16, CMD_JOIN = 0x17, CMD_SET_IRPWD = 0x18, CMD_MESE = 0x19, CMD_VOL2 = 0x1A;

        /// <summary>LoRa keys by their id in CMD_CHIAVE / CMD_SET_CHIAVE, with the codes of a read and of a write.</summary>
        private const byte APPKEY = 1, APPEUI = 2, DEVEUI = 3, APPSKEY = 4, NWKSKEY = 5, DEVADDR = 6;
        private static readonly int[] codiceLettura = { 0, 38, 39, 40, 41, 42, 43 };
        private static readonly int[] codiceScrittura = { 0, 166, 167, 0, 169, 170, 171 };

        private SerialPort seriale = new SerialPort();
        private Func<int, object, int> refreshData;
        private bool pIRon;
        private byte[] buffer = new byte[0];

        public void setRefreshDataMethod(Func<int, object, int> refresh)
        {
            refreshData = refresh;
        }

        #region Port
        public void connectSerialPort(string portName)
        {
            try
            {
                if (seriale.IsOpen) { seriale.Close(); }
                SerialPort porta = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                porta.WriteTimeout = 500;
                porta.Open();
                porta.DiscardInBuffer();
                buffer = new byte[0];
                seriale = porta;
                new Thread(() => leggi(porta)) { IsBackground = true }.Start();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        public SerialPort getseriale()
        {
            return seriale;
        }

        /// <summary>Closes the port; with resetIR the meter's IR is taken as off again.</summary>
        public void closeSeriale(bool resetIR)
        {
            try
            {
                seriale.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            if (resetIR)
                pIRon = false;
        }

        /// <summary>Switches the meter's IR on and waits up to a second for its answer.</summary>
        public void iROn()
        {
            invia(CMD_IRON);
            DateTime fine = DateTime.Now.AddSeconds(1);
            while (!pIRon && DateTime.Now < fine)
                Thread.Sleep(20);
        }

        public bool isIrON()
        {
            return pIRon;
        }

        public void setpIRon(bool on)
        {
            pIRon = on;
        }
        #endregion

        #region Requests
        public void presentPassword(string pwd) { invia(CMD_PASSWORD, Encoding.ASCII.GetBytes(pwd)); }
        public void setIRPWd(string pwd) { invia(CMD_SET_IRPWD, Encoding.ASCII.GetBytes(pwd)); }
        public void getSerial() { invia(CMD_SERIALE); }
        public void getFwver() { invia(CMD_FWVER); }
        public void getVolumeLitri() { invia(CMD_VOLUME); }
        public void getFlussoInverso() { invia(CMD_FLUSSO_INVERSO); }
        public void getVol2() { invia(CMD_VOL2); }
        public void getMese(int mese) { invia(CMD_MESE, (byte)mese); }
        public void getAlarms() { invia(CMD_ALLARMI); }
        public void resetAlarms() { invia(CMD_RESET_ALLARMI); }

        /// <summary>Sets the meter's reverse-flow volume back to zero.</summary>
        public void resetcounter() { invia(CMD_RESET_CONTATORE); }

        /// <summary>Asks the meter for the customer code stored in it.</summary>
        public void GetCustomers() { invia(CMD_CLIENTI); }

        public void forzaJoin() { invia(CMD_JOIN); }
        public void getRadioParam() { invia(CMD_RADIO); }
        public void getRadio2Param() { invia(CMD_RADIO2); }

        public void setRadio1Param(int cks, int cks1, int b2, int b3, int hist)
        {
            invia(CMD_SET_RADIO1, (byte)cks, (byte)cks1, (byte)b2, (byte)b3, (byte)hist);
        }

        /// <summary>
        /// The meter keeps the months it skips (ConfigUC_Water reads bytes 0-1 of the radio
        /// parameters inverted), so the two month masks go inverted.
        /// </summary>
        public void setRadio2Param(int mesi1, int mesi2, int giorni, int ore, int trxval1, int trxval2)
        {
            invia(CMD_SET_RADIO2, (byte)~mesi1, (byte)~mesi2, (byte)giorni, (byte)ore, (byte)trxval1, (byte)trxval2);
        }

        public void getLoraParam() { invia(CMD_LORA); }
        public void setLoraParam(int conf) { invia(CMD_SET_LORA, (byte)conf); }
        public void setAESPwd(string key) { invia(CMD_SET_AES, ByteUtils.HexToByte(key)); }
        public void setCrypt(bool crypt) { invia(CMD_SET_CRYPT, (byte)(crypt ? 1 : 0)); }
        public void setAMRWalBy(bool amr) { invia(CMD_SET_AMR, (byte)(amr ? 1 : 0)); }

        public void setDataOra(DateTime ora)
        {
            invia(CMD_SET_DATAORA, (byte)(ora.Year - 2000), (byte)ora.Month, (byte)ora.Day, (byte)ora.Hour, (byte)ora.Minute, (byte)ora.Second);
        }

        // LoRa keys go in 4-byte chunks (1-based). The wire carries each chunk least significant
        // byte first, as ConfigUC_Water reverses what it reads; its writes come in text order.
        public void getAppKey(int chunk) { invia(CMD_CHIAVE, APPKEY, (byte)chunk); }
        public void getAppEui(int chunk) { invia(CMD_CHIAVE, APPEUI, (byte)chunk); }
        public void getDevEui(int chunk) { invia(CMD_CHIAVE, DEVEUI, (byte)chunk); }
        public void getAppSKey(int chunk) { invia(CMD_CHIAVE, APPSKEY, (byte)chunk); }
        public void getNwkSKey(int chunk) { invia(CMD_CHIAVE, NWKSKEY, (byte)chunk); }
        public void getDevAddr() { invia(CMD_CHIAVE, DEVADDR, 1); }
        public void setAppKey(int chunk, byte[] valore) { scriviChiave(APPKEY, chunk, valore); }
        public void setAppEui(int chunk, byte[] valore) { scriviChiave(APPEUI, chunk, valore); }
        public void setAppSKey(int chunk, byte[] valore) { scriviChiave(APPSKEY, chunk, valore); }
        public void setNwkSKey(int chunk, byte[] valore) { scriviChiave(NWKSKEY, chunk, valore); }
        public void setDevAddr(byte[] valore) { scriviChiave(DEVADDR, 1, valore); }

        private void scriviChiave(byte chiave, int chunk, byte[] valore)
        {
            invia(CMD_SET_CHIAVE, new byte[] { chiave, (byte)chunk }.Concat(Enumerable.Reverse(valore)).ToArray());
        }

        private void invia(byte cmd, params byte[] dati)
        {
            byte[] frame = new byte[dati.Length + 4];
            frame[0] = STX;
            frame[1] = cmd;
            frame[2] = (byte)dati.Length;
            dati.CopyTo(frame, 3);
            frame[frame.Length - 1] = checksum(frame);
            try
            {
                if (seriale.IsOpen)
                    seriale.Write(frame, 0, frame.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        private static byte checksum(byte[] frame)
        {
            int somma = 0;
            for (int i = 1; i < frame.Length - 1; i++)
                somma += frame[i];
            return (byte)somma;
        }
        #endregion

        #region Replies
        private void leggi(SerialPort porta)
        {
            while (porta.IsOpen)
            {
                try
                {
                    int n = porta.BytesToRead;
                    if (n == 0)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    byte[] letti = new byte[n];
                    porta.Read(letti, 0, n);
                    buffer = buffer.Concat(letti).ToArray();
                    while (buffer.Length > 0)
                    {
                        // Bytes before a start byte belong to no frame.
                        if (buffer[0] != STX)
                        {
                            buffer = buffer.Skip(1).ToArray();
                            continue;
                        }
                        if (buffer.Length < 3 || buffer.Length < buffer[2] + 4)
                            break;
                        byte[] frame = buffer.Take(buffer[2] + 4).ToArray();
                        buffer = buffer.Skip(frame.Length).ToArray();
                        if (checksum(frame) != frame[frame.Length - 1])
                            Console.WriteLine("Hydrodigit: checksum error " + BitConverter.ToString(frame));
                        else if (frame[1] == NAK)
                            refreshData(-100, frame[3]);
                        else
                            risposta((byte)(frame[1] & 0x7F), frame[3] == 0, frame.Skip(4).Take(frame[2] - 1).ToArray());
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Hands a reply on: fatto is false when the meter refused the request (IR password not
        /// presented). Writes answer true/false, the password 0/-1, the date 0/-1; the alarm reset
        /// answers -1 when the alarms are cleared, otherwise the alarm word still standing.
        /// </summary>
        private void risposta(byte cmd, bool fatto, byte[] valore)
        {
            switch (cmd)
            {
                case CMD_IRON: pIRon = true; break;
                case CMD_PASSWORD: refreshData(1, fatto ? 0 : -1); break;
                case CMD_SERIALE: refreshData(19, Encoding.ASCII.GetString(valore)); break;
                case CMD_FWVER: refreshData(48, (long)BitConverter.ToUInt32(valore, 0)); break;
                case CMD_VOLUME: refreshData(3, BitConverter.ToUInt32(valore, 0).ToString()); break;
                case CMD_FLUSSO_INVERSO: refreshData(5, BitConverter.ToUInt32(valore, 0).ToString()); break;
                case CMD_VOL2: refreshData(7, BitConverter.ToUInt32(valore, 0) + "|" + BitConverter.ToUInt16(valore, 4)); break;
                // Month values come in hundredths of m3.
                case CMD_MESE: refreshData(22, BitConverter.ToUInt32(valore, 1).ToString()); break;
                case CMD_ALLARMI: refreshData(8, BitConverter.ToInt32(valore, 0)); break;
                case CMD_RESET_ALLARMI: refreshData(14, fatto ? -1 : BitConverter.ToInt32(valore, 0)); break;
                case CMD_SET_DATAORA: refreshData(8, fatto ? 0 : -1); break;
                case CMD_RADIO: refreshData(21, valore); break;
                case CMD_RADIO2: refreshData(23, valore); break;
                case CMD_SET_RADIO2: refreshData(23, fatto); break;
                case CMD_RESET_CONTATORE: refreshData(23, fatto); break;
                case CMD_LORA: refreshData(35, valore[0]); break;
                case CMD_SET_LORA: refreshData(163, fatto); break;
                case CMD_CHIAVE: refreshData(codiceLettura[valore[0]], valore.Skip(1).ToArray()); break;
                case CMD_SET_CHIAVE: refreshData(codiceScrittura[valore[0]], fatto); break;
                case CMD_SET_AES: refreshData(151, fatto); break;
                case CMD_SET_CRYPT: refreshData(149, fatto); break;
                case CMD_SET_RADIO1:
                case CMD_SET_AMR:
                case CMD_JOIN: refreshData(63, fatto); break;
                case CMD_SET_IRPWD: refreshData(2, fatto); break;
                case CMD_CLIENTI: refreshData(4, Encoding.ASCII.GetString(valore)); break;
            }
        }
        #endregion

        #region Alarms and buffer
        /// <summary>
        /// The meter's alarm word (decimal text) as the six alarms ReadManager shows: water loss,
        /// battery, burst, Qmax, reverse flow, reversed meter. A combo meter (firmware from
        /// combover on) sets the bits of its LoRa/IR frames; an older one those of its radio status
        /// byte (ReadManager's tables for version 0x17 with and without the 0x8C header). A word
        /// that is not a number or is negative gives null.
        /// </summary>
        public static bool[] parsAlarms(string allarmi, long fwver)
        {
            long parola;
            if (!long.TryParse(allarmi, out parola) || parola < 0)
                return null;
            Func<int, bool> bit = b => (parola & (1 << b)) != 0;
            if (fwver >= combover)
                return new bool[] { bit(0), bit(5), bit(3), bit(2), bit(4), bit(1) };
            return new bool[] { bit(0) && bit(1), bit(2), bit(4), bit(5), bit(6), bit(7) };
        }

        /// <summary>
        /// Stores an IR reading in BF_BUFFER as one text row of 34 fields separated by '|': the
        /// serial padded to 18 characters followed by STRING_IRHY, volume and reverse volume in
        /// litres, medium, memory 1 and 2 values and dates, the twelve months as month number and
        /// value (hundredths of m3, empty when not read), the alarm word and the firmware version.
        /// </summary>
        public void writeHydrodigitBuffer(string serial, string flusso, string flusso_inverso, string medium, string val1, string val2, DateTime day1, DateTime day2, List<Tuple<int, string>> listMesi, string alarms, long fwver)
        {
            List<string> campi = new List<string> { serial.PadLeft(18, '0') + STRING_IRHY, flusso, flusso_inverso, medium, val1, val2, day1.ToString("yyyy-MM-dd"), day2.ToString("yyyy-MM-dd") };
            for (int mese = 1; mese <= 12; mese++)
            {
                campi.Add(mese.ToString());
                campi.Add(listMesi.Where(m => m.Item1 == mese).Select(m => m.Item2).LastOrDefault());
            }
            campi.Add(alarms);
            campi.Add(fwver.ToString());
            string datagram = string.Join("|", campi);

            long id_module = DBManager.isSerialInList(serial, 1);
            long id_buffer = DBManager.isDatagramInBuffer(serial, 1);
            if (id_buffer != -1)
                DBManager.UpdateDatagramInBufferString(datagram, id_buffer, id_module, 0);
            else
                DBManager.addDatagramToBufferStringa(serial, 1, datagram, id_module, 0);
            ReadManager.forceUpdate = true;
        }
        #endregion
    }
}
