using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using TorraRel.utils;
using System.Linq;
using System.Linq.Expressions;
using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.communication
{
    class IrDAManager
    {
        #region Var

        private string _portNameIR = string.Empty;
        public string PortNameIR
        {
            get { return _portNameIR; }
            set { _portNameIR = value; }
        }

        public SerialPort comPortIR = new SerialPort();
        public byte[] bufferIR = new byte[0];
        public byte[] IRData1 = new byte[0];
        public byte[] IRData2 = new byte[0];
        public byte reqType = 4;
        private int timeoutPortaIR = 500;
        private DateTime timeLastFrame = DateTime.Now;

        public MyCOM comHydroCal;

        public string ultimoSerialeProgrammato = "00000000";

        private ushort polinomio = 0x3D65;
        private ushort[] table = new ushort[256];

        private ListBoxLog _logs;
        public uc.main.ConnectUC connUC;
        private System.Windows.Forms.Timer wrtieIRTimeout;
        #endregion

        public IrDAManager(ListBoxLog logs, uc.main.ConnectUC connUC)
        {
            _portNameIR = "COM1";
            _logs = logs;
            this.connUC = connUC;
            comPortIR.WriteTimeout = 500;
            comPortIR.DataReceived += new SerialDataReceivedEventHandler(comPortIR_DataReceived);

            wrtieIRTimeout = new System.Windows.Forms.Timer();
            wrtieIRTimeout.Interval = 3000;
            wrtieIRTimeout.Tick += new EventHandler(wrtieIRTimeout_Tick);
            wrtieIRTimeout.Enabled = false;
        }

        public IrDAManager()
        {

        }

        #region PortManagement

        public bool OpenPortIR()
        {
            try
            {
                if (comPortIR.IsOpen) { comPortIR.Close(); }
                comPortIR.BaudRate = Int32.Parse("115200");
                comPortIR.DataBits = Int32.Parse("8");
                comPortIR.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPortIR.Parity = (Parity)Enum.Parse(typeof(Parity), "0");
                comPortIR.PortName = _portNameIR;

                comPortIR.Open();
                comPortIR.DiscardInBuffer();
                comPortIR.DiscardOutBuffer();
                bufferIR = new byte[0];
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        public bool PortIRIsClosed()
        {
            if (comPortIR == null) { return true; }
            return !comPortIR.IsOpen;
        }

        public bool ClosePortIR()
        {
            try
            {
                if (comPortIR != null)
                {
                    if (comPortIR.IsOpen) { comPortIR.Close(); }
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }
        #endregion

        #region Read
        private void comPortIR_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            parseReceivedDataIR();
        }

        public void parseReceivedDataIR()
        {

            try
            {
                if (comPortIR.IsOpen)
                {
                    string commandName = "";
                    byte[] toSend = new byte[0];

                    int toRead = comPortIR.BytesToRead;

                    if (toRead > 0)
                    {
                        DateTime now = DateTime.Now;
                        // If more than timeoutPortaIR (500 ms) passes between chunks, whatever is
                        // left in the buffer is treated as a broken frame and dropped. The new
                        // chunk then starts a fresh frame, so one lost byte cannot shift the
                        // framing for good.
                        if (((now - timeLastFrame).TotalMilliseconds > timeoutPortaIR) && (bufferIR.Length != 0))
                            bufferIR = new byte[0];
                        timeLastFrame = now;
                    }
                    byte[] receiveBuff = new byte[toRead];
                    comPortIR.Read(receiveBuff, 0, toRead);
                    int curSize = bufferIR.Length;
                    bufferIR = (byte[])ByteUtils.ResizeArray(bufferIR, curSize + toRead);
                    for (int fg = 0; fg < toRead; fg++)
                        bufferIR[curSize + fg] = receiveBuff[fg];
                    curSize = bufferIR.Length;

                    if (curSize > 0)
                    {
                        int frameLen = 0;
                        curSize = bufferIR.Length;
                        if (curSize > 3)
                        {
                            frameLen = bufferIR[0] + 3;
                        }

                        // Below 4 buffered bytes frameLen stays 0, so this test only holds back
                        // once the declared length is known and not yet reached. Shorter buffers
                        // fall through to the while loop, which checks the length itself.
                        if ((curSize > 0) && (curSize < frameLen))
                        { }
                        else
                        {

                            // Frames are length-prefixed: byte 0 counts the bytes after itself
                            // minus the two CRC bytes, so a whole frame is byte 0 + 3 bytes. For
                            // example, the wake request 01 D1 E0 E7 has byte 0 = 1 and is 4 bytes
                            // long. The loop takes every complete frame now in the buffer and
                            // leaves any partial tail for the next DataReceived event.
                            while (((bufferIR.Length != 0) && (bufferIR.Length >= (bufferIR[0] + 3))))
                            {
                                frameLen = bufferIR[0] + 3;
                                byte[] parsed = new byte[frameLen];
                                for (int i = 0; i < frameLen; i++)
                                    parsed[i] = bufferIR[i];
                                byte[] newBufferData = new byte[bufferIR.Length - frameLen];
                                for (int i = 0; i < bufferIR.Length - frameLen; i++)
                                    newBufferData[i] = bufferIR[frameLen + i];
                                bufferIR = newBufferData;

                                Console.WriteLine("IRdA:" + BitConverter.ToString(parsed));

                                // The CRC covers the length byte and the payload, that is every
                                // byte except the last two, which carry the CRC high byte first.
                                byte[] toBeVerified = new byte[parsed.Length - 2];
                                Array.Copy(parsed, toBeVerified, parsed.Length - 2);
                                byte[] crc = CRC16(toBeVerified);

                                // On a CRC mismatch the whole buffer is cleared, not just this
                                // frame. After a bad length byte, nothing that follows can be
                                // trusted to start on a frame boundary.
                                if ((crc[0] != parsed[parsed.Length - 2]) || (crc[1] != parsed[parsed.Length - 1]))
                                {
                                    bufferIR = new byte[0];
                                }
                                else
                                {
                                    // 0x21 is the device's identity frame sent after the wake
                                    // request. Bytes 2..5 are the serial (little-endian), byte 6
                                    // is the revision, byte 7 the device type, bytes 8..11 the
                                    // request id (little-endian) and bytes 12..13 the config word.
                                    // The reply chosen depends on reqType, which the command
                                    // methods set before waking the device.
                                    if (parsed[1] == 0x21)
                                    {
                                        // Any answer from the device stops the 3 s no-reply timer
                                        // that IRREQ started.
                                        wrtieIRTimeout.Enabled = false;
                                        // This short pause runs before the reply is built and
                                        // written back to the device.
                                        Thread.Sleep(50);
                                        if (reqType == 1)
                                        {
                                            // The low 5 bits of the revision byte give the version
                                            // in tenths above 1.0, and the top 3 bits give the
                                            // variant. For example, 0x13 has low bits 19, so 19 /
                                            // 10.0 + 1 = 2.9.
                                            double v = ((((byte)parsed[6] & 0x1F) / 10.0) + 1);
                                            double ver = v;
                                            byte fuph = (byte)((((byte)parsed[6]) >> 5) & 0x07);
                                            bool OMS = fuph == 0x01;
                                            bool WMS = fuph == 0x02;
                                            bool Combi = fuph == 0x03;
                                            bool EXT = fuph == 0x07;
                                            // With the alarm-reset flag set (ResetAllarmFromIrDA),
                                            // the reply is the short 0x2C frame rather than a full
                                            // configuration. Only versions 2.9 and 3.0 get any
                                            // reply.
                                            if (ConfigManager.resetAllarmeAperturaHCA)
                                            {
                                                if ((ver == 2.9) || (ver == 3.0))
                                                {
                                                    // The config word is little-endian: byte 13 is the
                                                    // high byte. Only bits 7, 6, 5, 4 and 1 are copied
                                                    // into ConfigManager.
                                                    ushort conf = (ushort)((parsed[13] * 256) + (parsed[12]));
                                                    ConfigManager.IRREQ_bit7 = ((0x0080 & conf) == 0x0080);
                                                    ConfigManager.IRREQ_bit6 = ((0x0040 & conf) == 0x0040);
                                                    ConfigManager.IRREQ_bit5 = ((0x0020 & conf) == 0x0020);
                                                    ConfigManager.IRREQ_bit4 = ((0x0010 & conf) == 0x0010);
                                                    ConfigManager.IRREQ_bit1 = ((0x0002 & conf) == 0x0002);
                                                    // The uint arguments rebuild the request id from
                                                    // bytes 8..11 and the serial from bytes 2..5, least
                                                    // significant byte first.
                                                    toSend = IRConfig_v29_Sigillo((uint)((uint)((uint)((uint)parsed[11]) << 24) + (uint)((uint)((uint)parsed[10]) << 16) + (uint)((uint)((uint)parsed[9]) << 8) + (uint)parsed[8]), (uint)((uint)((uint)((uint)parsed[5]) << 24) + (uint)((uint)((uint)parsed[4]) << 16) + (uint)((uint)((uint)parsed[3]) << 8) + (uint)parsed[2]), parsed[6], parsed[7]);
                                                    // The serial is stored as hex, most significant byte
                                                    // first, to match it against the ACK frame's serial,
                                                    // which is formatted the same way.
                                                    ultimoSerialeProgrammato = ByteUtils.ByteToHexWithoutSpace(new byte[] { parsed[5], parsed[4], parsed[3], parsed[2] });
                                                    commandName = " --> IR Config Open Reset\n";
                                                    ConfigManager.serialNumACK = ultimoSerialeProgrammato;
                                                    ConfigManager.lastConfigSentDate = DateTime.Now;
                                                    // waitACK, serialNumACK and lastConfigSentDate are
                                                    // set together so the 0xFB branch can mark this
                                                    // particular device's configuration as acknowledged.
                                                    ConfigManager.waitACK = true;
                                                }
                                                else
                                                { }
                                            }
                                            else
                                            {
                                                if ((ver == 2.9) || (ver == 3.0))
                                                {
                                                    // For version 2.9 only, the configuration payload in
                                                    // progrDatagramHCA_IrDA is rebuilt before the frame
                                                    // is assembled.
                                                    if (ver == 2.9)
                                                        uc.config.ConfigUC_HeatCostAllocator.cfall.prepareConfiData_IrDA(true);

                                                    ushort conf = (ushort)((parsed[13] * 256) + (parsed[12]));
                                                    ConfigManager.IRREQ_bit7 = ((0x0080 & conf) == 0x0080);
                                                    ConfigManager.IRREQ_bit6 = ((0x0040 & conf) == 0x0040);
                                                    ConfigManager.IRREQ_bit5 = ((0x0020 & conf) == 0x0020);
                                                    ConfigManager.IRREQ_bit4 = ((0x0010 & conf) == 0x0010);
                                                    ConfigManager.IRREQ_bit1 = ((0x0002 & conf) == 0x0002);

                                                    toSend = IRConfig_v29((uint)((uint)((uint)((uint)parsed[11]) << 24) + (uint)((uint)((uint)parsed[10]) << 16) + (uint)((uint)((uint)parsed[9]) << 8) + (uint)parsed[8]), (uint)((uint)((uint)((uint)parsed[5]) << 24) + (uint)((uint)((uint)parsed[4]) << 16) + (uint)((uint)((uint)parsed[3]) << 8) + (uint)parsed[2]), parsed[6], parsed[7]);
                                                    ultimoSerialeProgrammato = ByteUtils.ByteToHexWithoutSpace(new byte[] { parsed[5], parsed[4], parsed[3], parsed[2] });
                                                    commandName = " --> IR Config v.2.9 OMS\n";
                                                    ConfigManager.serialNumACK = ultimoSerialeProgrammato;
                                                    ConfigManager.lastConfigSentDate = DateTime.Now;
                                                    ConfigManager.waitACK = true;

                                                    // The serial is copied into dataToShow most
                                                    // significant byte first, that is reversed from the
                                                    // wire order.
                                                    ConfigManager.dataToShow[3] = parsed[2];
                                                    ConfigManager.dataToShow[2] = parsed[3];
                                                    ConfigManager.dataToShow[1] = parsed[4];
                                                    ConfigManager.dataToShow[0] = parsed[5];

                                                    ConfigManager.dataToShow[6] = 0x03;

                                                    // Byte 7 of dataToShow differs between 2.9 and 3.0.
                                                    // The other fixed bytes are the same for both.
                                                    if (ver == 2.9)
                                                        ConfigManager.dataToShow[7] = 0x53;
                                                    else
                                                        ConfigManager.dataToShow[7] = 0x54;

                                                    ConfigManager.dataToShow[8] = 0x03;
                                                    ConfigManager.dataToShow[9] = 0x08;
                                                    ConfigManager.dataToShow[10] = 0xB0;
                                                    ConfigManager.dataToShow[11] = 0x09;

                                                    Session.showFinishProg = true;
                                                }
                                                else
                                                { }
                                            }

                                        }
                                        else if (reqType == 4)
                                        {
                                            // Data request mode: the reply asks for the data
                                            // frames 0x28 and 0x29, which are collected below into
                                            // IRData1 and IRData2.
                                            toSend = IRDataReq((uint)((uint)((uint)((uint)parsed[11]) << 24) + (uint)((uint)((uint)parsed[10]) << 16) + (uint)((uint)((uint)parsed[9]) << 8) + (uint)parsed[8]), (uint)((uint)((uint)((uint)parsed[5]) << 24) + (uint)((uint)((uint)parsed[4]) << 16) + (uint)((uint)((uint)parsed[3]) << 8) + (uint)parsed[2]), parsed[6], parsed[7]);
                                            commandName = " <-- IR DATA REQ\n";
                                            Session.readIRDASerial = ByteUtils.ByteToHexWithoutSpace(new byte[] { parsed[5], parsed[4], parsed[3], parsed[2] });
                                            Session.showFinishReadIRDA = true;
                                        }
                                        else if (reqType == 2)
                                        {
                                            toSend = IRRFConfigReq((uint)((uint)((uint)((uint)parsed[11]) << 24) + (uint)((uint)((uint)parsed[10]) << 16) + (uint)((uint)((uint)parsed[9]) << 8) + (uint)parsed[8]), (uint)((uint)((uint)((uint)parsed[5]) << 24) + (uint)((uint)((uint)parsed[4]) << 16) + (uint)((uint)((uint)parsed[3]) << 8) + (uint)parsed[2]), parsed[6], parsed[7]);
                                            commandName = " <-- IR RFCONFIG REQ\n";
                                        }
                                        else if (reqType == 3)
                                        {
                                            toSend = IRRFrkrReq((uint)((uint)((uint)((uint)parsed[11]) << 24) + (uint)((uint)((uint)parsed[10]) << 16) + (uint)((uint)((uint)parsed[9]) << 8) + (uint)parsed[8]), (uint)((uint)((uint)((uint)parsed[5]) << 24) + (uint)((uint)((uint)parsed[4]) << 16) + (uint)((uint)((uint)parsed[3]) << 8) + (uint)parsed[2]), parsed[6], parsed[7]);
                                            commandName = " <-- IR RFRKR REQ\n";
                                        }
                                    }
                                    else if ((parsed[1] == 0x3D || parsed[1] == 0x3C) && (parsed.Length >= 40))
                                    {

                                    }
                                    else if (parsed[1] == 0xFB && ((parsed.Length == 104) || (parsed.Length == 88))) // ACK della configurazione
                                    {
                                        wrtieIRTimeout.Enabled = false;
                                        double v = ((((byte)parsed[6] & 0x1F) / 10.0) + 1);
                                        double ver = v;
                                        byte fuph = (byte)((((byte)parsed[6]) >> 5) & 0x07);
                                        bool OMS = fuph == 0x01;
                                        bool WMS = fuph == 0x02;
                                        bool Combi = fuph == 0x03;
                                        string sn = ByteUtils.ByteToHexWithoutSpace(new byte[] { parsed[5], parsed[4], parsed[3], parsed[2] });
                                        _logs.Log(Level.Verbose, " --> ACK - " + sn);
                                        // processedACK is set only when the ACK's serial equals
                                        // the one last configured. An ACK from another device is
                                        // only logged.
                                        if (ConfigManager.serialNumACK == sn)
                                            ConfigManager.processedACK = true;
                                    }
                                    else if (parsed[1] == 0xFD && (parsed.Length == 26)) // NACK della configurazione
                                    {
                                        _logs.Log(Level.Verbose, " --> NACK");
                                    }
                                    else if (parsed[1] == 0xFB && (parsed.Length == 74 || parsed.Length == 46))
                                    {

                                    }
                                    else if (parsed[1] == 0x31 || parsed[1] == 0x32)
                                    {

                                    }
                                    else if (parsed[1] == 0x33)
                                    {

                                    }
                                    else if (parsed[1] == 0x28)//Lettura totali
                                    {
                                        wrtieIRTimeout.Enabled = false;
                                        IRData1 = parsed;
                                    }
                                    else if (parsed[1] == 0x29)//Lettura totali
                                    {
                                        wrtieIRTimeout.Enabled = false;
                                        IRData2 = parsed;
                                    }

                                }

                                // A report needs both data frames. Once both are present, they are
                                // cleared whether or not the pair was used, so a stale half cannot
                                // join a later reading.
                                int sizeTot = IRData1.Length + IRData2.Length;
                                if ((IRData1.Length != 0) && (IRData2.Length != 0))
                                {
                                    // 398 is the combined length of the two frames that the report
                                    // layout in PrintIRDAMoreInfo expects.
                                    if (sizeTot == 398)
                                    {
                                        double v = ((((byte)IRData1[6] & 0x1F) / 10.0) + 1);
                                        string sn = ByteUtils.ByteToHexWithoutSpace(new byte[] { IRData1[5], IRData1[4], IRData1[3], IRData1[2] });
                                        byte fuph = (byte)((((byte)IRData1[6]) >> 5) & 0x07);
                                        // Here the variant value 0x02 is what is tested, read from
                                        // the top 3 bits of byte 6 as in the identity frame.
                                        bool Combi = fuph == 0x02;
                                        if ((v == 2.9 || v == 3.0) && Combi)
                                        {
                                            ReadManager.Instance.receivedIRDADatagram(sn, IRData1, false);
                                            ReadManager.Instance.receivedIRDADatagram(sn, IRData2, true);
                                        }
                                    }
                                    else
                                    { }

                                    IRData1 = new byte[0];
                                    IRData2 = new byte[0];
                                }

                                // The reply is sent from inside the frame loop, right after the
                                // frame that triggered it, so each identity frame gets its own
                                // answer.
                                if (toSend.Length != 0)
                                {
                                    Thread.Sleep(10);
                                    DateTime now = DateTime.Now;
                                    // milliSec is built here but is not written anywhere.
                                    string milliSec = now.Second.ToString("D2") + "." + now.Millisecond.ToString("D3");
                                    Console.WriteLine("IR Write: " + toSend.Length + " bytes");
                                    comPortIR.Write(toSend, 0, toSend.Length);  // Send Data

                                    _logs.Log(Level.Verbose, commandName);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Every exception in receive handling is swallowed, so a short frame that makes
                // the indexing above go out of range only drops that frame's processing.
                Console.WriteLine("Arrivo qui??");
            }
        }

        #endregion

        #region commands
        /// <summary>
        /// Each command resets the collected data frames and all buffered input before waking the
        /// device. A leftover frame from an earlier exchange would otherwise be paired with fresh
        /// data or answered under the new reqType.
        /// </summary>
        public void ReadFromIrDA()
        {
            IRData1 = new byte[0];
            IRData2 = new byte[0];
            reqType = 4;
            comPortIR.DiscardInBuffer();
            comPortIR.DiscardOutBuffer();
            bufferIR = new byte[0];
            // Clearing the reset flag keeps a plain data read from sending the alarm-reset frame.
            ConfigManager.resetAllarmeAperturaHCA = false;
            IRREQ();
        }

        public void ConfigFromIrDA()
        {
            IRData1 = new byte[0];
            IRData2 = new byte[0];
            reqType = 1;
            comPortIR.DiscardInBuffer();
            comPortIR.DiscardOutBuffer();
            bufferIR = new byte[0];
            ConfigManager.resetAllarmeAperturaHCA = false;
            IRREQ();
        }

        public void ResetAllarmFromIrDA()
        {
            IRData1 = new byte[0];
            IRData2 = new byte[0];
            // Alarm reset uses the same reqType as configuration; only resetAllarmeAperturaHCA
            // tells the 0x21 handler which frame to send.
            reqType = 1;
            comPortIR.DiscardInBuffer();
            comPortIR.DiscardOutBuffer();
            bufferIR = new byte[0];
            ConfigManager.resetAllarmeAperturaHCA = true;
            IRREQ();
        }

        /// <summary>
        /// This takes a separate path over MyCOM at 2400 baud, even parity, not the IR port. The
        /// MyCOM object is disposed on every path, including when opening fails.
        /// </summary>
        public void ForceConfigViaIrDA(string portName)
        {
            comHydroCal = new MyCOM(2400, portName, Parity.Even, 1000, this._logs, 1);
            if ((comHydroCal != null) && comHydroCal.OpenPort())
            {
                BitTest bt = new BitTest();
                bt.bits = ParBitTest.ForzaConfigurazione;
                if ((comHydroCal != null) && comHydroCal.writeMsg(bt))
                {
                    _logs.Log(Level.Verbose, "Force Config: OK");
                    connUC.writeRibbonMessage(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.waitConf)), System.Drawing.Color.Blue, false);
                }
                else
                {
                    _logs.Log(Level.Error, "Force Config: ERROR");
                    connUC.writeRibbonMessage(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.Export2Step_ErrorSaveConfig)), System.Drawing.Color.Red, true);
                }
            }
            else
            {
                _logs.Log(Level.Error, "Open port IR" + portName + ": ERROR");
            }

            if (comHydroCal != null)
                comHydroCal.Dispose();
        }

        /// <summary>
        /// Frame: length, 2C, config id (4 bytes, little-endian), 00, 08, CRC. The payload is 7
        /// bytes, so the length byte is 0x07 and the frame is 10 bytes.
        /// </summary>
        public byte[] IRConfig_v29_Sigillo(uint reqID, uint sn, byte devRev, byte devType)
        {
            string str = "2C";
            uint configid = calcConfigId(reqID, sn, devRev, devType);
            byte[] cfgid = new byte[] { (byte)(configid & 0x000000ff), (byte)((configid >> 8) & 0x000000ff), (byte)((configid >> 16) & 0x000000ff), (byte)((configid >> 24) & 0x000000ff) };
            str += ByteUtils.ByteToHexWithoutSpace(cfgid);
            str += "00";
            str += "08";
            // The length byte counts the payload only. It is computed before the length byte
            // itself is prepended, and the CRC is then taken over length plus payload.
            byte fullSize = (byte)(str.Length / 2);
            str = ByteUtils.ByteToHexWithoutSpace(new byte[] { fullSize }) + str;
            str += ByteUtils.ByteToHexWithoutSpace(CRC16(ByteUtils.HexToByte(str)));
            return ByteUtils.HexToByte(str);
        }

        /// <summary>
        /// Frame: length, 2C, config id, configuration payload from ConfigManager, encryption key,
        /// CRC. The length is stored in one byte, so a payload over 255 bytes would wrap.
        /// </summary>
        public byte[] IRConfig_v29(uint reqID, uint sn, byte devRev, byte devType)
        {
            double v = ((((byte)devRev & 0x1F) / 10.0) + 1);

            string str = "2C";
            uint configid = calcConfigId(reqID, sn, devRev, devType);
            byte[] cfgid = new byte[] { (byte)(configid & 0x000000ff), (byte)((configid >> 8) & 0x000000ff), (byte)((configid >> 16) & 0x000000ff), (byte)((configid >> 24) & 0x000000ff) };
            str += ByteUtils.ByteToHexWithoutSpace(cfgid);
            str += ConfigManager.progrDatagramHCA_IrDA;

            // The key is chosen per device (from the serial) when an individual key is selected,
            // and otherwise the global key is used. It is kept in lastAESKeyUsed so the key
            // actually sent is known afterwards.
            if (AESKeyManager.Instance.IsIndividualKeySelected())
                ConfigManager.lastAESKeyUsed = ConfigManager.getAESKey(sn, 3);
            else
                ConfigManager.lastAESKeyUsed = AESKeyManager.Instance.GetByteGlobalKeySelected();

            str += ByteUtils.ByteToHexWithoutSpace(ConfigManager.lastAESKeyUsed);

            bool useEncr = false;
            byte fullSize = (byte)(str.Length / 2);
            str = ByteUtils.ByteToHexWithoutSpace(new byte[] { fullSize }) + str;
            str += ByteUtils.ByteToHexWithoutSpace(CRC16(ByteUtils.HexToByte(str)));
            Console.WriteLine("Config IRDA completa: " + (str.Length / 2) + " bytes");
            return ByteUtils.HexToByte(str);
        }

        /// <summary>
        /// Data request frame: length 0x05, 24, config id, CRC, 8 bytes in all. The same layout is
        /// used for the 26 and 23 requests below.
        /// </summary>
        byte[] IRDataReq(uint reqID, uint sn, byte devRev, byte devType)
        {

            string str = "24";
            uint configid = calcConfigId(reqID, sn, devRev, devType);
            byte[] cfgid = new byte[] { (byte)(configid & 0x000000ff), (byte)((configid >> 8) & 0x000000ff), (byte)((configid >> 16) & 0x000000ff), (byte)((configid >> 24) & 0x000000ff) };
            str += ByteUtils.ByteToHexWithoutSpace(cfgid);
            byte fullSize = (byte)(str.Length / 2);
            str = ByteUtils.ByteToHexWithoutSpace(new byte[] { fullSize }) + str;
            str += ByteUtils.ByteToHexWithoutSpace(CRC16(ByteUtils.HexToByte(str)));
            return ByteUtils.HexToByte(str);
        }

        byte[] IRRFConfigReq(uint reqID, uint sn, byte devRev, byte devType)
        {

            string str = "26";
            uint configid = calcConfigId(reqID, sn, devRev, devType);
            byte[] cfgid = new byte[] { (byte)(configid & 0x000000ff), (byte)((configid >> 8) & 0x000000ff), (byte)((configid >> 16) & 0x000000ff), (byte)((configid >> 24) & 0x000000ff) };
            str += ByteUtils.ByteToHexWithoutSpace(cfgid);
            byte fullSize = (byte)(str.Length / 2);
            str = ByteUtils.ByteToHexWithoutSpace(new byte[] { fullSize }) + str;
            str += ByteUtils.ByteToHexWithoutSpace(CRC16(ByteUtils.HexToByte(str)));
            return ByteUtils.HexToByte(str);
        }

        byte[] IRRFrkrReq(uint reqID, uint sn, byte devRev, byte devType)
        {

            string str = "23";
            uint configid = calcConfigId(reqID, sn, devRev, devType);
            byte[] cfgid = new byte[] { (byte)(configid & 0x000000ff), (byte)((configid >> 8) & 0x000000ff), (byte)((configid >> 16) & 0x000000ff), (byte)((configid >> 24) & 0x000000ff) };
            str += ByteUtils.ByteToHexWithoutSpace(cfgid);
            byte fullSize = (byte)(str.Length / 2);
            str = ByteUtils.ByteToHexWithoutSpace(new byte[] { fullSize }) + str;
            str += ByteUtils.ByteToHexWithoutSpace(CRC16(ByteUtils.HexToByte(str)));
            return ByteUtils.HexToByte(str);
        }


        /// <summary>
        /// Sends the wake request and arms the 3 s timer. The timer is only stopped when a 0x21,
        /// 0xFB ACK, 0x28 or 0x29 frame arrives, so silence from the device ends in the timeout
        /// message.
        /// </summary>
        public void IRREQ()
        {
            // When the port is closed nothing is sent and the timer stays off, so no error is
            // reported.
            if (comPortIR.IsOpen)
                try
                {
                    Console.WriteLine("IR ASK CONFIG: " + BitConverter.ToString(USB_Excite_REQ()));
                    comPortIR.Write(USB_Excite_REQ(), 0, USB_Excite_REQ().Length);
                    wrtieIRTimeout.Enabled = true;
                }
                catch
                {
                    _logs.Log(Level.Error, "OGO_USB_Excite_REQ ERROR");
                }
        }

        /// <summary>
        /// The fixed wake frame already carries its own length byte (1) and CRC bytes, so it
        /// follows the same frame format as every other frame.
        /// </summary>
        public byte[] USB_Excite_REQ()
        {
            return (new byte[] { 0x01, 0xD1, 0xE0, 0xE7 });
        }

        /// <summary>
        /// The timer fires once: it disables itself before reporting, so each IRREQ gives at most
        /// one timeout message.
        /// </summary>
        void wrtieIRTimeout_Tick(object sender, EventArgs e)
        {
            wrtieIRTimeout.Enabled = false;
            _logs.Log(Level.Error, "Timeout ERROR");
            connUC.writeRibbonMessage(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.errorWriteIR)), System.Drawing.Color.Red, true);
        }
        #endregion

        #region Save Config
        /// <summary>
        /// Three 4-bit fields taken from bits 0..11, where 15 means the field is unused. For
        /// example, 0x0F21 gives "1,2" and 0x0FFF gives "-".
        /// </summary>
        public string ConfigFW29(ushort value)
        {
            String res = "";
            byte temp2, temp3;
            byte temp1 = temp2 = temp3 = 0x0F;
            temp1 = (byte)(value & 15);
            temp2 = (byte)((value & 240) >> 4);
            temp3 = (byte)((value & 3840) >> 8);
            if (temp1 < 15)
                res += "," + temp1.ToString();
            if (temp2 < 15)
                res += "," + temp2.ToString();
            if (temp3 < 15)
                res += "," + temp3.ToString();
            // The comma before the first listed value is removed. When no field is used, the
            // result is "-".
            if (res.Length > 0)
                res = res.Remove(0, 1);
            else
                res = "-";
            return res;
        }
        #endregion

        #region CRC
        /// <summary>
        /// Table-driven CRC-16 with polynomial 0x3D65, start value 0 and the result inverted. It is
        /// returned high byte first, the same order as the frames carry it.
        /// </summary>
        public byte[] CRC16(byte[] bytes)
        {
            ushort crc = 0;
            for (int i = 0; i < bytes.Length; ++i)
            {
                crc = (ushort)(crc << 8 ^ table[crc >> 8 ^ 0xff & bytes[i]]);
            }
            byte rc1, rc2;
            rc1 = (byte)~(crc >> 8);
            rc2 = (byte)~(crc & 0xff);
            return new byte[] { rc1, rc2 };
        }

        /// <summary>
        /// Builds the 256-entry table for the MSB-first form of the polynomial. Each entry is the
        /// CRC of one byte value shifted into the high byte.
        /// </summary>
        public void prepareCRC()
        {

            for (ushort i = 0; i < table.Length; ++i)
            {
                ushort value = 0;
                ushort temp = (ushort)(i << 8);
                for (byte j = 0; j < 8; ++j)
                {
                    if (((value ^ temp) & 0x8000) != 0)
                    {
                        value = (ushort)((value << 1) ^ polinomio);
                    }
                    else
                    {
                        value <<= 1;
                    }
                    temp <<= 1;
                }
                table[i] = value;
            }
        }
        #endregion

        #region Func
        /// <summary>
        /// Derives the id echoed in every reply from the device's request id, its serial and
        /// (devType &lt;&lt; 8 | devRev). All steps use unsigned 32-bit wrap-around, so overflow is
        /// part of the result. The order of add, subtract, fold, XOR, shift and the final branch
        /// must be kept as it is.
        /// </summary>
        public uint calcConfigId(uint reqId, uint sn, byte devRev, byte devType)
        {
            uint cfgId = reqId;
            cfgId += sn;
            cfgId -= (uint)((uint)devType << 8 | devRev);
            cfgId ^= (cfgId >> 16); cfgId ^= 0xD65CB382; cfgId <<= 1;
            // The constant added afterwards depends on whether any of bits 1, 2 or 10 is set after
            // the shift.
            if ((cfgId & 0x406) != 0)
                cfgId += 0xA966;
            else
                cfgId += 0xE331;
            return cfgId;

        }

        /// <summary>
        /// Encryption is signalled by bit 8 of the word.
        /// </summary>
        bool checkEncryption(ushort config_word)
        {
            return (((config_word >> 8) & 0x01) == 0x01);
        }
        #endregion

        #region FormattoStampa
        private string extractParamFromConfigWord_FW27(ushort config_word, double versioneDevice)
        {
            bool encr = false;
            string res = "#";
            return res;
        }
        /// <summary>
        /// The two bytes form a little-endian count in 2-second units. For example, 0x2C, 0x01
        /// gives 300, that is 600 s, printed "10m 0s".
        /// </summary>
        private string byteToMinutesAndSeconds(byte fisrtByte, byte secondByte)
        {
            ushort val = (ushort)((ushort)((fisrtByte + (secondByte * 256)) * 2));
            ushort min = (ushort)(val / 60);
            ushort sec = (ushort)(val - (min * 60));
            return min.ToString() + "m " + sec.ToString() + "s";
        }


        /// <summary>
        /// Pads the label with spaces up to the column width. Text that is already as long or
        /// longer is returned unchanged.
        /// </summary>
        private string extendStr(string text, int size)
        {
            int diff = size - text.Length;
            if (diff > 0)
                for (int nn = 0; nn < diff; nn++)
                    text += " ";
            return text;
        }

        /// <summary>
        /// 0..6 map to ranges starting on Monday. Any other value gives an empty string.
        /// </summary>
        string extractWeekDays(byte value)
        {
            string res = "";
            if (value == 0)
                res = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langOnlyMonday));
            else if (value == 1)
                res = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langFromMonToTue));
            else if (value == 2)
                res = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langFromMonToWed));
            else if (value == 3)
                res = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langFromMonToThu));
            else if (value == 4)
                res = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langFromMonToFri));
            else if (value == 5)
                res = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langFromMonToSat));
            else if (value == 6)
                res = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langEveryday));
            return res;
        }

        /// <summary>
        /// Formats the two data frames into a column-aligned report. Multi-byte values are
        /// little-endian, and time fields are stored in 2-second units, hence the "2 *". Any index
        /// error stops the report at that point, and the text gathered so far is returned.
        /// </summary>
        public string PrintIRDAMoreInfo(byte[] IRData1, byte[] IRData2, decimal secs)
        {
            string serial = ByteUtils.ByteToHexWithoutSpace(new byte[] { IRData1[5], IRData1[4], IRData1[3], IRData1[2] });
            StringBuilder res = new StringBuilder("");
            // All labels are padded to 60 characters.
            int s = 60;
            try
            {
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumSerie)) + ": ", s) + serial + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataLetture)) + ": ", s) + DateTime.Now.ToString() + "\n");

                int alarm = -1;
                Console.WriteLine("Alalrmi: " + IRData1[8] + IRData1[9]);
                String stato = ByteUtils.StatusFW26((ushort)(IRData1[8] + (IRData1[9] * 256)), out alarm);
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langStato)) + ": ", s) + stato + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataOra)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData1[12] + (IRData1[13] * 256))) + " " + ByteUtils.extractTimeHeatCostallocator(2 * (IRData1[10] + (IRData1[11] * 256))) + "\n");

                double v = ((((byte)IRData1[6] & 0x1F) / 10.0) + 1);
                // In this report a variant value of 2 is shown as " OMS". The EXT marker comes
                // from bits 4..6 of byte 100.
                bool OMS = ((byte)((byte)IRData1[6] >> 5) & 0x07) == 0x02;
                bool Combi = ((byte)((byte)IRData1[100] >> 4) & 0x07) == 0x01;
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langVers)) + ": ", s) + v + (OMS ? " OMS" : "") + (Combi ? " EXT" : "") + "\n");

                bool isVer = (v == 2.9);


                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDOP)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData1[18] + (IRData1[19] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataATKATT)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData1[56] + (IRData1[57] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMinATKATT)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData1[50] + (IRData1[51] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMaxATKATT)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData1[52] + (IRData1[53] * 256))) + "\n");

                uint app = 0x00000000;
                app = (uint)((uint)IRData1[22]) + (uint)((uint)IRData1[23] * 256) + (uint)((uint)IRData1[24] * 65536) + (uint)((uint)IRData1[25] * 16777216);
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumMisureSTK)) + ": ", s) + (app / 1.0).ToString() + "\n");
                app = (uint)((uint)IRData1[30]) + (uint)((uint)IRData1[31] * 256) + (uint)((uint)IRData1[32] * 65536) + (uint)((uint)IRData1[33] * 16777216);
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langSTKMedia)) + ": ", s) + (app / 1.0).ToString() + "\n");
                app = (uint)((uint)IRData1[26]) + (uint)((uint)IRData1[27] * 256) + (uint)((uint)IRData1[28] * 65536) + (uint)((uint)IRData1[29] * 16777216);
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langSTO)) + ": ", s) + (app / 1.0).ToString() + "\n");
                app = (uint)((uint)IRData1[34]) + (uint)((uint)IRData1[35] * 256) + (uint)((uint)IRData1[36] * 65536) + (uint)((uint)IRData1[37] * 16777216);
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langSTOMediaMensile)) + ": ", s) + (app / 1.0).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumMisureTemp)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[38] + (IRData1[39] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumRegSTK)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[42] + (IRData1[43] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumMisureSTO)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[40] + (IRData1[41] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langSTOMedia2)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[44] + (IRData1[45] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumConteggi)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[58] + (IRData1[59] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumConteggi1Sens)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[60] + (IRData1[61] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumConteggi2Sens)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[62] + (IRData1[63] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langNumConteggiEstate)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[64] + (IRData1[65] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langTT16)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[66] + (IRData1[67] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langTK21)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[68] + (IRData1[69] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langTK28)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[70] + (IRData1[71] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langTK35)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData1[72] + (IRData1[73] * 256))).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataConteggio)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData1[54] + (IRData1[55] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langC)) + ": ", s) + ((((IRData1[48] + (IRData1[49] * 256)) / 10.0)).ToString()) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langSTKMedia)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData1[74] + (IRData1[75] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langSTOMedia)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData1[76] + (IRData1[77] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUnitaConsumo)) + ": ", s) + ((((IRData1[78] + (IRData1[79] * 256)) / 10.0)).ToString()) + "\n");

                app = (uint)((uint)IRData1[80]) + (uint)((uint)IRData1[81] * 256) + (uint)((uint)IRData1[82] * 65536) + (uint)((uint)IRData1[83] * 16777216);
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langConteggioTotUnita)) + ": ", s) + ((app / 10.0)).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataConfig)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData1[94] + (IRData1[95] * 256))) + "\n");

                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMesiCalcolo)) + ": ", s) + ByteUtils.Trasmissione12Mesi((ushort)(IRData1[98] + (IRData1[99] * 256))) + "\n");

                bool fatt = false;

                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataAttivazione)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData1[102] + (IRData1[103] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataInizioCalcolo)) + ": ", s) + ((IRData1[104]).ToString()) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDataFineCalcolo)) + ": ", s) + ((IRData1[105]).ToString()) + "\n");

                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langPrimoMeseCalcolo)) + ": ", s) + ByteUtils.Trasmissione12Mesi((ushort)(IRData1[106] + (IRData1[107] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUltimoMeseCalcolo)) + ": ", s) + ByteUtils.Trasmissione12Mesi((ushort)(IRData1[108] + (IRData1[109] * 256))) + "\n");

                // For these two month masks the stored bits are inverted: the low byte is flipped
                // in all 8 bits and the high byte in its low 4 bits, giving 12 month bits.
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMesiSpento)) + ": ", s) + ByteUtils.Trasmissione12Mesi((ushort)((IRData1[110] ^ 0xFF) + ((IRData1[111] ^ 0x0F) * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMesiEstate)) + ": ", s) + ByteUtils.Trasmissione12Mesi((ushort)(IRData1[112] + (IRData1[113] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMesiComfort)) + ": ", s) + ByteUtils.Trasmissione12Mesi((ushort)((IRData1[114] ^ 0xFF) + ((IRData1[115] ^ 0x0F) * 256))) + "\n");
                bool isOld = false;

                // These factors are fixed-point values with 1024 as 1.0. For example, 1536 prints
                // as 1.5.
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langKC)) + ": ", s) + Math.Round((IRData1[116] + (IRData1[117] * 256)) / 1024.0, 3).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langKQ)) + ": ", s) + Math.Round((IRData1[118] + (IRData1[119] * 256)) / 1024.0, 3).ToString() + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langTxPrim)) + ": ", s) + ConfigFW29((ushort)(IRData1[120] + (IRData1[121] * 256))) + " OMS\n");

                bool fv = false;

                // Bytes 22..23 are also read above as the low half of a 32-bit counter. This line
                // shows "Enabled" when bit 8 is clear.
                fv = !checkEncryption((ushort)(IRData1[22] + (IRData1[23] * 256)));
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langCodificaTxPrim)) + ": ", s) + ((fv) ? "Encoding Enabled" : "Encoding Disabled") + "\n");

                // A secs value of -1, or any version other than 2.9, makes the report show the
                // period stored in the device. Otherwise the caller's secs is shown.
                if ((secs == -1) || !isVer)
                {
                    String period = ByteUtils.extractTimeHeatCostallocator(2 * (IRData1[122] + (IRData1[123] * 256)));
                    res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langPeriodoTxPrim)) + ": ", s) + ((ushort)(IRData1[122] + (IRData1[123] * 256)) * 2) + "s (" + byteToMinutesAndSeconds(IRData1[122], IRData1[123]) + ")\n");
                }
                else
                {
                    res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langPeriodoTxPrim)) + ": ", s) + secs + "s (" + (((int)secs) / 60) + "m " + (((int)secs) % 60) + "s)\n");
                }

                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langOraInizioTxPrim)) + ": ", s) + ByteUtils.extractTimeHeatCostallocator(2 * (IRData1[124] + (IRData1[125] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langOraFineTxPrim)) + ": ", s) + ByteUtils.extractTimeHeatCostallocator(2 * (IRData1[126] + (IRData1[127] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langPrimoGiornoTxPrim)) + ": ", s) + ((IRData1[128]).ToString()) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUltimoGiornoTxPrim)) + ": ", s) + ((IRData1[129]).ToString()) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMesiTxPrim)) + ": ", s) + ByteUtils.Trasmissione12Mesi((ushort)(IRData1[130] + (IRData1[131] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langGiorniTxPrim)) + ": ", s) + extractWeekDays(IRData1[132]) + "\n");

                res.Append("\n\n" + extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langDatiMensili)) + ": ", s) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMDataATKATT)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData2[10] + (IRData2[11] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMMinATKATT)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[4] + (IRData2[5] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langMMaxATKATT)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[6] + (IRData2[7] * 256))) + "\n");
                res.Append("\n\n" + extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langPeriodoAttuale)) + ": ", s) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumConteggi)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[12] + (IRData2[13] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumConteggi1Sens)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[14] + (IRData2[15] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumConteggi2Sens)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[16] + (IRData2[17] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumConteggiEstate)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[18] + (IRData2[19] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumMisureTT16)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[20] + (IRData2[21] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumMisureTK21)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[22] + (IRData2[23] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumMisureTK28)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[24] + (IRData2[25] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langANumMisureTK35)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[26] + (IRData2[27] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langADataConteggio)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData2[8] + (IRData2[9] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langAUnitaC)) + ": ", s) + ((((IRData2[2] + (IRData2[3] * 256)) / 10.0)).ToString() + "\n"));
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langATempMedia)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[28] + (IRData2[29] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langAMediaComfort)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[30] + (IRData2[31] * 256))) + "\n");

                res.Append("\n\n" + extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUltimoPeriodo)) + ": ", s) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUDataATKATT)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData2[40] + (IRData2[41] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUMinATKATT)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[34] + (IRData2[35] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUMaxATKATT)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[36] + (IRData2[37] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumConteggi)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[42] + (IRData2[43] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumConteggi1Sens)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[44] + (IRData2[45] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumConteggi2Sens)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[46] + (IRData2[47] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumConteggiEstate)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[48] + (IRData2[49] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumMisureTT16)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[50] + (IRData2[51] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumMisureTK21)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[52] + (IRData2[53] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumMisureTK28)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[54] + (IRData2[55] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUNumMisureTK35)) + ": ", s) + ByteUtils.extractHourAndMinute((ushort)(IRData2[56] + (IRData2[57] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUDataConteggio)) + ": ", s) + ByteUtils.extractDateHeatCostallocator((ushort)(IRData2[38] + (IRData2[39] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUUnitaC)) + ": ", s) + ((((IRData2[32] + (IRData2[33] * 256)) / 10.0)).ToString()) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUTempMedia)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[58] + (IRData2[59] * 256))) + "\n");
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUMediaComfort)) + ": ", s) + ByteUtils.extractTempValue((ushort)(IRData2[60] + (IRData2[61] * 256))) + "\n");
                // This is a 32-bit little-endian total in tenths. For example, 1234 prints as
                // 123.4.
                double test2 = (UInt64)((uint)((UInt64)IRData1[164]) + (uint)(((UInt64)IRData1[165]) * 256) + (uint)(((UInt64)IRData1[166]) * 65536) + (uint)(((UInt64)IRData1[167]) * 16777216)) / 10.0;
                res.Append(extendStr(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langUTotal)) + ": ", s) + (test2 / 1.0).ToString() + "\n");
                String str = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langStoricoU));
                res.Append(extendStr(str + " U1: ", s) + ((((IRData1[168] + (IRData1[169] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U2: ", s) + ((((IRData1[170] + (IRData1[171] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U3: ", s) + ((((IRData1[172] + (IRData1[173] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U4: ", s) + ((((IRData1[174] + (IRData1[175] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U5: ", s) + ((((IRData1[176] + (IRData1[177] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U6: ", s) + ((((IRData1[178] + (IRData1[179] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U7: ", s) + ((((IRData1[180] + (IRData1[181] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U8: ", s) + ((((IRData1[182] + (IRData1[183] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U9: ", s) + ((((IRData1[184] + (IRData1[185] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " U10: ", s) + ((((IRData1[186] + (IRData1[187] * 256)) / 10.0))) + "\n");
                str = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langStoricoUC));
                // The UC history holds 24 little-endian 16-bit values in tenths, stored in the
                // second frame from byte 62 onward.
                res.Append(extendStr(str + " UC1: ", s) + ((((IRData2[62] + (IRData2[63] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC2: ", s) + ((((IRData2[64] + (IRData2[65] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC3: ", s) + ((((IRData2[66] + (IRData2[67] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC4: ", s) + ((((IRData2[68] + (IRData2[69] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC5: ", s) + ((((IRData2[70] + (IRData2[71] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC6: ", s) + ((((IRData2[72] + (IRData2[73] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC7: ", s) + ((((IRData2[74] + (IRData2[75] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC8: ", s) + ((((IRData2[76] + (IRData2[77] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC9: ", s) + ((((IRData2[78] + (IRData2[79] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC10: ", s) + ((((IRData2[80] + (IRData2[81] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC11: ", s) + ((((IRData2[82] + (IRData2[83] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC12: ", s) + ((((IRData2[84] + (IRData2[85] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC13: ", s) + ((((IRData2[86] + (IRData2[87] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC14: ", s) + ((((IRData2[88] + (IRData2[89] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC15: ", s) + ((((IRData2[90] + (IRData2[91] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC16: ", s) + ((((IRData2[92] + (IRData2[93] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC17: ", s) + ((((IRData2[94] + (IRData2[95] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC18: ", s) + ((((IRData2[96] + (IRData2[97] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC19: ", s) + ((((IRData2[98] + (IRData2[99] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC20: ", s) + ((((IRData2[100] + (IRData2[101] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC21: ", s) + ((((IRData2[102] + (IRData2[103] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC22: ", s) + ((((IRData2[104] + (IRData2[105] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC23: ", s) + ((((IRData2[106] + (IRData2[107] * 256)) / 10.0))) + "\n");
                res.Append(extendStr(str + " UC24: ", s) + ((((IRData2[108] + (IRData2[109] * 256)) / 10.0))) + "\n");
                str = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langStoricoSTO));
                res.Append(extendStr(str + " STO1: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[110] + (IRData2[111] * 256))) + "\n");
                res.Append(extendStr(str + " STO2: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[112] + (IRData2[113] * 256))) + "\n");
                res.Append(extendStr(str + " STO3: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[114] + (IRData2[115] * 256))) + "\n");
                res.Append(extendStr(str + " STO4: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[116] + (IRData2[117] * 256))) + "\n");
                res.Append(extendStr(str + " STO5: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[118] + (IRData2[119] * 256))) + "\n");
                res.Append(extendStr(str + " STO6: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[120] + (IRData2[121] * 256))) + "\n");
                res.Append(extendStr(str + " STO7: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[122] + (IRData2[123] * 256))) + "\n");
                res.Append(extendStr(str + " STO8: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[124] + (IRData2[125] * 256))) + "\n");
                res.Append(extendStr(str + " STO9: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[126] + (IRData2[127] * 256))) + "\n");
                res.Append(extendStr(str + " STO10: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[128] + (IRData2[129] * 256))) + "\n");
                res.Append(extendStr(str + " STO11: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[130] + (IRData2[131] * 256))) + "\n");
                res.Append(extendStr(str + " STO12: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[132] + (IRData2[133] * 256))) + "\n");
                res.Append(extendStr(str + " STO13: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[134] + (IRData2[135] * 256))) + "\n");
                res.Append(extendStr(str + " STO14: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[136] + (IRData2[137] * 256))) + "\n");
                res.Append(extendStr(str + " STO15: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[138] + (IRData2[139] * 256))) + "\n");
                res.Append(extendStr(str + " STO16: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[140] + (IRData2[141] * 256))) + "\n");
                res.Append(extendStr(str + " STO17: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[142] + (IRData2[143] * 256))) + "\n");
                res.Append(extendStr(str + " STO18: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[144] + (IRData2[145] * 256))) + "\n");
                res.Append(extendStr(str + " STO19: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[146] + (IRData2[147] * 256))) + "\n");
                res.Append(extendStr(str + " STO20: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[148] + (IRData2[149] * 256))) + "\n");
                res.Append(extendStr(str + " STO21: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[150] + (IRData2[151] * 256))) + "\n");
                res.Append(extendStr(str + " STO22: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[152] + (IRData2[153] * 256))) + "\n");
                res.Append(extendStr(str + " STO23: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[154] + (IRData2[155] * 256))) + "\n");
                res.Append(extendStr(str + " STO24: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[156] + (IRData2[157] * 256))) + "\n");
                str = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langStoricoSTK));
                res.Append(extendStr(str + " STK1: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[158] + (IRData2[159] * 256))) + "\n");
                res.Append(extendStr(str + " STK2: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[160] + (IRData2[161] * 256))) + "\n");
                res.Append(extendStr(str + " STK3: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[162] + (IRData2[163] * 256))) + "\n");
                res.Append(extendStr(str + " STK4: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[164] + (IRData2[165] * 256))) + "\n");
                res.Append(extendStr(str + " STK5: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[166] + (IRData2[167] * 256))) + "\n");
                res.Append(extendStr(str + " STK6: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[168] + (IRData2[169] * 256))) + "\n");
                res.Append(extendStr(str + " STK7: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[170] + (IRData2[171] * 256))) + "\n");
                res.Append(extendStr(str + " STK8: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[172] + (IRData2[173] * 256))) + "\n");
                res.Append(extendStr(str + " STK9: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[174] + (IRData2[175] * 256))) + "\n");
                res.Append(extendStr(str + " STK10: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[176] + (IRData2[177] * 256))) + "\n");
                res.Append(extendStr(str + " STK11: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[178] + (IRData2[179] * 256))) + "\n");
                res.Append(extendStr(str + " STK12: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[180] + (IRData2[181] * 256))) + "\n");
                res.Append(extendStr(str + " STK13: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[182] + (IRData2[183] * 256))) + "\n");
                res.Append(extendStr(str + " STK14: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[184] + (IRData2[185] * 256))) + "\n");
                res.Append(extendStr(str + " STK15: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[186] + (IRData2[187] * 256))) + "\n");
                res.Append(extendStr(str + " STK16: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[188] + (IRData2[189] * 256))) + "\n");
                res.Append(extendStr(str + " STK17: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[190] + (IRData2[191] * 256))) + "\n");
                res.Append(extendStr(str + " STK18: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[192] + (IRData2[193] * 256))) + "\n");
                res.Append(extendStr(str + " STK19: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[194] + (IRData2[195] * 256))) + "\n");
                res.Append(extendStr(str + " STK20: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[196] + (IRData2[197] * 256))) + "\n");
                res.Append(extendStr(str + " STK21: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[198] + (IRData2[199] * 256))) + "\n");
                res.Append(extendStr(str + " STK22: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[200] + (IRData2[201] * 256))) + "\n");
                res.Append(extendStr(str + " STK23: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[202] + (IRData2[203] * 256))) + "\n");
                res.Append(extendStr(str + " STK24: ", s) + ByteUtils.extractTempValue((ushort)(IRData2[204] + (IRData2[205] * 256))) + "\n");
            }
            catch
            { }
            string fw = res.ToString();
            return fw;
        }
        #endregion
    }
}
