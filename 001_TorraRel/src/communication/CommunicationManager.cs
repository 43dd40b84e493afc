/*
 * Runs one serial port that exchanges length-prefixed radio frames with metering devices. Received
 * bytes collect in buffer and are cut into frames, where the first byte gives the count of bytes
 * that follow. Each frame is matched on fixed header bytes to a DeviceType and a numeric category,
 * and the category selects one of four parse methods. Standard telegrams go to ReadManager. Module
 * requests and acknowledgements drive a configuration exchange: a reply is built from
 * ConfigManager and AESKeyManager data and sent through WriteData, while flags on the static
 * Session and ConfigManager classes gate and report each step. Set radioType before calling
 * OpenPort, and call OpenPort before any frame can flow.
 */
using System;
using System.IO.Ports;
using TorraRel.utils;
using TorraRel.db;

namespace TorraRel.communication {
	/// <summary>
	/// Holds the serial port, the receive buffer and the switches that shape how frames are shown
	/// and answered. Parsing results leave the class only through ReadManager, Session,
	/// ConfigManager and the log sink.
	/// </summary>
	class CommunicationManager {
		/// <summary>
		/// The classifier in parseReceivedData assigns these kinds. UNDEF stays in place when a
		/// frame's header bytes match none of its rules, and such a frame is then dropped.
		/// </summary>
		public enum DeviceType {
			UNDEF,
			TX1_1,
			TX2_1,
			TXE1_1OMS,
			HYDROCAL,
			HYDROSPLIT,
			HYDROSONIS,
			HYDROCLIMA_RFM,
			HYDROCLIMA_EXT,
			RFM_AMB,
			TXH,
            IWM_TX3_4,
            LANDYS,
            TX5_OMS,
            TX1_OLD
        }

        /// <summary>
        /// Compared with byte 1 of a frame. When byte 1 has this value, every parse method hands
        /// the whole frame to ReadManager.Instance.receivedDatagram instead of treating it as a
        /// configuration exchange.
        /// </summary>
        public const int CField_StandardTelegram = 0x44;

        /// <summary>
        /// Written to byte 1 of every configuration or password frame that this class sends.
        /// </summary>
        public const int CField_InstallMode = 0x53;
        /// <summary>
        /// Byte 1 value that marks an incoming module request or acknowledgement. Only such frames
        /// can trigger an outgoing configuration frame.
        /// </summary>
        public const int CField_ModuleReqOrAck = 0x46;

        /// <summary>
        /// Each length value equals the size of the frame it heads minus one, which matches the
        /// receive rule of buffer[0] + 1 bytes per frame. For example, 47 heads a 48-byte frame and
        /// 42 heads a 43-byte frame. Lenght_FTMTX3 (18) is also compared with byte 8 in the
        /// classifier.
        /// </summary>
        public const int Lenght_InstallModeAmbSensor = 42;
        /// <summary>
        /// Heads the 48-byte water/TXE/IWM configuration frame.
        /// </summary>
        public const int Lenght_InstallModeWater = 47;
        /// <summary>
        /// Heads the 19-byte password frame in the generation-21 path. The classifier also accepts
        /// it as a byte-8 value for TXE1_1OMS.
        /// </summary>
        public const int Lenght_FTMTX3 = 18;
        /// <summary>
        /// Heads the TXH frame. That frame is built in a 36-byte array, but only its first 33 bytes
        /// are sent.
        /// </summary>
        public const int Lenght_InstallModeHydroCal = 32;
        /// <summary>
        /// Heads the 43-byte HYDROSONIS frame.
        /// </summary>
        public const int Lenght_InstallModeHydroSonis = 42;

        /// <summary>
        /// Values of the request-type byte (byte 13, or byte 12 for the 13-byte HYDROCAL/HYDROSPLIT
        /// request). They separate a configuration request, an acknowledgement of a sent
        /// configuration, and a reset acknowledgement; the reset acknowledgement has no handling
        /// here.
        /// </summary>
        public const int ReqType_ConfigReq      = 0x00;
        public const int ReqType_AckConfig      = 0xFF;
        public const int ReqType_ResetAck       = 0xAA;

        /// <summary>
        /// Only stored and returned through CurrentTransmissionType. No method in this class reads
        /// it.
        /// </summary>
        public enum TransmissionType { Text, Hex };
		/* Variables */
		SerialPort comPort = new SerialPort();
		/// <summary>
		/// Applied to the port only when OpenPort runs. Changing it while the port is open has no
		/// effect until the next OpenPort.
		/// </summary>
		string _portName = string.Empty;
		/// <summary>
		/// Backing field for CurrentTransmissionType.
		/// </summary>
		TransmissionType _transType;
		/// <summary>
		/// Log sink for the configuration trace. Most writes to it happen only while
		/// showConfigurationLog is true; the "datagram error" entries in the catch blocks are
		/// written every time.
		/// </summary>
		ListBoxLog _logs;
		
		/* Constructors */
		public CommunicationManager(string baud, string par, string sBits, string dBits, string name, ListBoxLog logs) {
			// Only the port name and log sink are kept. Baud rate, parity and frame format are set
			// inside OpenPort.
			_portName = name;
			_logs = logs;
			// Every DataReceived event from the port runs parseReceivedData. SerialPort raises
			// this event on a thread separate from the caller of OpenPort.
			comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
		}

        public CommunicationManager(ListBoxLog logs)
        {
            // Default port name until PortName is assigned. It takes effect at the next OpenPort.
            _portName = "COM1";
            _logs = logs;
            // A Write that cannot finish within 500 ms throws a TimeoutException. WriteData
            // catches it and only prints it.
            comPort.WriteTimeout = 500;
            // Same receive wiring as the other constructor.
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /* get-set methods */
        public string PortName {
			get { return _portName; }
			// Only the stored name changes here. The open port keeps its old name until OpenPort
			// closes and reopens it.
			set { _portName = value; }
		}

		public TransmissionType CurrentTransmissionType {
			get { return _transType; }
			// Stored only. Neither reading nor writing depends on it.
			set { _transType = value; }
        }

        /// <summary>
        /// Bytes received but not yet cut into frames. The code expects its first byte to be the
        /// length byte of the next frame. OpenPort empties it, and parseReceivedData appends to it
        /// and removes complete frames from its front.
        /// </summary>
        public byte[] buffer = new byte[0];
        /// <summary>
        /// Guard flag: while true, a further DataReceived call skips parsing entirely and leaves
        /// the new bytes in the port for a later call.
        /// </summary>
        public bool semafor = false;
        /// <summary>
        /// Selects the baud rate in OpenPort: 1 gives 19200 and 0 gives 9600. With 1, the
        /// configuration paths in parseDataWaterOrTXE build and send nothing.
        /// </summary>
        public int radioType = 0;
        /// <summary>
        /// When true, the parse methods write their IN/OUT trace lines for configuration requests,
        /// acknowledgements and sent frames.
        /// </summary>
        public bool showConfigurationLog = false;
        /// <summary>
        /// Together with show30as29, lets parseDataHeatCostAllocator replace a computed version 2.7
        /// with 2.6, or 3.0 with 2.9, unless modeSuperAdmin is set.
        /// </summary>
        public bool show27as26 = true;
        public bool show30as29 = true;
        public bool modeAdmin = false;
        /// <summary>
        /// When true, both version substitutions in parseDataHeatCostAllocator are skipped and the
        /// computed version stays as it is.
        /// </summary>
        public bool modeSuperAdmin = false;

        /* Methods */

        public bool OpenPort() {
			try {
                // The port is closed first because SerialPort does not allow PortName to change
                // while open. Reopening also applies the current radioType and _portName.
                if (comPort.IsOpen)
                {
					comPort.Close();
				}
                // For a radioType other than 0 or 1, neither line runs and the port keeps whatever
                // BaudRate it last had.
                if (radioType == 1) comPort.BaudRate = int.Parse("19200");
                if (radioType == 0) comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
				// Enum.Parse accepts the numeric string, so "1" becomes StopBits.One and "0" below
				// becomes Parity.None. Together with 8 data bits this gives an 8-N-1 frame.
				comPort.StopBits = (StopBits) Enum.Parse(typeof(StopBits), "1");
				comPort.Parity = (Parity) Enum.Parse(typeof(Parity), "0");
				comPort.PortName = _portName;
				comPort.Open();
				// Stale bytes in the driver buffers are dropped. Without this, leftovers from an
				// earlier session could be read as the length byte of a new frame.
				comPort.DiscardInBuffer();
				comPort.DiscardOutBuffer();
                // Resetting the local buffer does the same for bytes already pulled into memory. A
                // half-received frame from before the reopen would otherwise shift every later
                // frame boundary.
                buffer = new byte[0];
				return true;
			}
			catch ( Exception e ) {
				// Failures are only printed to the console. The caller learns of them solely from
				// the false return value.
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// True when the port object is missing or not open. Callers can use it before WriteData,
		/// which otherwise silently does nothing on a closed port.
		/// </summary>
		public bool PortIsClosed() {
			if (comPort == null)
				return true;
			else
				return !comPort.IsOpen;
		}

		/// <summary>
		/// Returns true both after closing and when the port was already closed. Returns false only
		/// if Close throws.
		/// </summary>
		public bool ClosePort() {
			try {
				if (comPort != null) {
					if (comPort.IsOpen) {
						comPort.Close();
					}
				}
				return true;
			}
			catch ( Exception e ) {
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// Sends the first count bytes of msg, but only while the port is open; a closed port is
		/// skipped without any signal. Any exception is printed and swallowed. For example, if
		/// count exceeds msg.Length, Write throws and nothing is sent.
		/// </summary>
		public void WriteData(byte[] msg, byte count) {
			try {
                /* check if port is still open */
                if (comPort != null) {
                    if (comPort.IsOpen) {

                        // Console preview of at most the first 10 bytes being sent. The triple
                        // minimum keeps the preview inside msg even when count is larger: for a
                        // 48-byte frame with count 48, min(48, 48, 10) = 10 bytes are printed.
                        Console.WriteLine(BitConverter.ToString(msg, 0, Math.Min(Math.Min((int)count, msg.Length), 10)));
                        // Writes exactly count bytes. This is how the TXH path sends only 33 bytes
                        // of its 36-byte array.
                        comPort.Write(msg, 0, count);
                    }
                }
			}
			catch ( Exception e ) {
				Console.WriteLine(e.ToString());
			}

		}
		
		/// <summary>
		/// Event entry point. It just hands off to parseReceivedData, which is also public and can
		/// be called directly to drain pending bytes.
		/// </summary>
		private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            parseReceivedData();
		}

        /// <summary>
        /// Drains the port into buffer, then removes every complete frame from the front of buffer.
        /// Each frame is classified by its header bytes and dispatched to a parse method by
        /// category. An incomplete tail stays in buffer until the next call supplies the rest.
        /// </summary>
        public void parseReceivedData()
        {
            if (comPort.IsOpen)
            {
                // Only one call parses at a time. A call that finds semafor set returns at once,
                // and its bytes stay in the port for the next call.
                if (!semafor)
                {
                    semafor = true;

                    // BytesToRead is taken once, so bytes arriving during this call are left for a
                    // later event.
                    int bytesRead = 0;
                    if (comPort.IsOpen) bytesRead = comPort.BytesToRead;
                    // When nothing is waiting, this is an empty array. The append below then adds
                    // nothing, and the frame loop still runs over bytes already buffered.
                    byte[] newData = new byte[bytesRead];

                    if (comPort.IsOpen && bytesRead > 0)
                    {
                        comPort.Read(newData, 0, bytesRead);
                    }

                    // Raw hex dump of the newly read chunk, printed before any framing.
                    Console.WriteLine(BitConverter.ToString(newData));

                    // Appends the new chunk after the existing buffered bytes. It relies on
                    // ByteUtils.ResizeArray keeping the old bytes at their positions while it
                    // lengthens the array.
                    int oldLenghtBuffer = buffer.Length;
                    buffer = (byte[])ByteUtils.ResizeArray(buffer, oldLenghtBuffer + bytesRead);

                    for (int i = 0; i < bytesRead; i++) buffer[oldLenghtBuffer + i] = newData[i];
                    oldLenghtBuffer = buffer.Length;

                    if (oldLenghtBuffer > 0)
                    {
                        int currentFrameBufferLenght = 0;

                        oldLenghtBuffer = buffer.Length;
                        // A frame spans its length byte plus that many bytes. For example, a first
                        // byte of 0x0D (13) means the frame is 14 bytes long.
                        if (oldLenghtBuffer > 0) currentFrameBufferLenght = buffer[0] + 1;

                        // The first frame is not complete yet, so nothing is cut. The bytes wait
                        // in buffer for the rest of the frame.
                        if ((oldLenghtBuffer > 0) && (oldLenghtBuffer < currentFrameBufferLenght))
                        {
                        }
                        else
                        {
                            // Keeps cutting frames while buffer holds at least one complete frame.
                            // With 30 bytes buffered and a first byte of 13, a 14-byte frame is
                            // removed and 16 bytes remain; the loop then checks the next length
                            // byte at the new buffer[0].
                            while ((buffer.Length > 0) && (!(buffer.Length < (buffer[0] + 1))))
                            {
                                // Recomputed on each pass because each frame brings its own length
                                // byte.
                                currentFrameBufferLenght = buffer[0] + 1;

                                byte[] datagram = new byte[currentFrameBufferLenght];

                                // Copies the frame, length byte included, so datagram[0] is the
                                // length and header bytes keep the same indexes the classifier
                                // tests.
                                for (int m = 0; m < currentFrameBufferLenght; m++) datagram[m] = buffer[m];
                                byte[] newBuffer = new byte[buffer.Length - currentFrameBufferLenght];

                                // Shifts the remaining bytes down so that buffer[0] is again a
                                // length byte.
                                for (int m = 0; m < buffer.Length - currentFrameBufferLenght; m++) newBuffer[m] = buffer[currentFrameBufferLenght + m];

                                // From here on, buffer holds only what follows this frame. The
                                // frame itself lives on only in datagram.
                                buffer = newBuffer;

                                // Defaults for a frame that matches no rule. With category -1,
                                // none of the dispatch blocks below run and the frame is dropped.
                                DeviceType parsedDeviceType = DeviceType.UNDEF;

                                // Category codes chosen below: 1 water/TX, 2 heat, 3 heat cost
                                // allocator, 4 ambient sensor, 5 TXE. The dispatch blocks route on
                                // these numbers.
                                short parsedDeviceCategory = -1;

                                // Frames of 8 bytes or fewer are never classified. Byte 8 is the
                                // first device-specific byte tested, so such frames are dropped
                                // without any parse call.
                                if (datagram.Length > 8)
                                {
                                    // Frames carrying 0xB4 at byte 2 and 0x09 at byte 3 are tested
                                    // against the device rules below, in order. The first rule
                                    // that matches wins, so a frame that fits two rules gets the
                                    // earlier one.
                                    if ((datagram[3] & 0xff) == 0x09 && (datagram[2] & 0xff) == 0xB4)
                                    {
                                        // Most rules in this group also require byte 10 to be 0x7A
                                        // or 0x78, and they check that the frame is longer than 10
                                        // bytes before reading that byte.
                                        if (datagram.Length > 10 && (datagram[9] & 0xff) == 0x0D && (datagram[8] & 0xff) == 0x0B && ((datagram[10] & 0xff) == 0x7A || (datagram[10] & 0xff) == 0x78)) // cal
                                        {
                                            // HYDROCAL needs byte 8 = 0x0B and byte 9 = 0x0D. Its
                                            // heat category sends the frame to parseDataHeat.
                                            parsedDeviceType = DeviceType.HYDROCAL;
                                            parsedDeviceCategory = 2;
                                        }
                                        else if (datagram.Length > 10 && (datagram[9] & 0xff) == 0x0D && (datagram[8] & 0xff) == 0x11 && ((datagram[10] & 0xff) == 0x7A || (datagram[10] & 0xff) == 0x78)) // sonis
                                        {
                                            // Same shape as HYDROCAL, but byte 8 = 0x11 (17).
                                            // parseDataHeat later requires configuration
                                            // generation 17 for this device.
                                            parsedDeviceType = DeviceType.HYDROSONIS;
                                            parsedDeviceCategory = 2;
                                        }
                                        else if (datagram.Length > 10 && (datagram[8] & 0xff) == 0x13 && ((datagram[10] & 0xff) == 0x7A || (datagram[10] & 0xff) == 0x78))
                                        {
                                            // Byte 8 = 0x13 (19) alone selects TX2_1, whatever
                                            // byte 9 holds. parseDataWaterOrTXE handles generation
                                            // 19 for this type.
                                            parsedDeviceType = DeviceType.TX2_1;
                                            parsedDeviceCategory = 1;
                                        }
                                        else if (datagram.Length > 10 && ((datagram[8] & 0xff) == 0x15 || (datagram[8] & 0xff) == 0x17) && ((datagram[10] == 0x8C && datagram[13] == 0x7A) || ((datagram[10] & 0xff) == 0x7A || (datagram[10] & 0xff) == 0x78))) //iwm
                                        {
                                            // Byte 8 = 0x15 (21) or 0x17 selects IWM_TX3_4. Byte
                                            // 10 may be 0x7A/0x78, or it may be 0x8C when byte 13
                                            // is 0x7A.
                                            parsedDeviceType = DeviceType.IWM_TX3_4;
                                            parsedDeviceCategory = 1;
                                        }
                                        else if (datagram.Length > 10 && (datagram[8] & 0xff) == 0x10 && ((datagram[10] & 0xff) == 0x7A || (datagram[10] & 0xff) == 0x78) && (datagram[9] & 0xff) == 0x1B) // ambient
                                        {
                                            // The ambient sensor needs byte 8 = 0x10 (16) and byte
                                            // 9 = 0x1B. parseDataAmbSensor checks the same pair of
                                            // values again.
                                            parsedDeviceType = DeviceType.RFM_AMB;
                                            parsedDeviceCategory = 4;
                                        }
                                        else if (datagram.Length > 10 && ((datagram[8] & 0xff) == Lenght_FTMTX3 || (datagram[8] & 0xff) == 0x14) && ((datagram[10] & 0xff) == 0x7A || (datagram[10] & 0xff) == 0x78))
                                        {
                                            // Byte 8 = 18 or 0x14 (20) gives TXE1_1OMS with
                                            // category 5. parseDataWaterOrTXE later remaps that
                                            // category from byte 9 for standard telegrams.
                                            parsedDeviceType = DeviceType.TXE1_1OMS;
                                            parsedDeviceCategory = 5;
                                        }
                                        else if (datagram.Length > 10 && ((datagram[8] & 0xff) == 0x08 || (datagram[8] & 0xff) == 0x07 || (datagram[8] & 0xff) == 0x06) && ((datagram[10] & 0xff) == 0x7A || (datagram[10] & 0xff) == 0x78)) // TXH
                                        {
                                            // Byte 8 of 6, 7 or 8 selects TXH. parseDataHeat
                                            // accepts any of these three generations for a TXH
                                            // device.
                                            parsedDeviceType = DeviceType.TXH;
                                            parsedDeviceCategory = 2;
                                        }
                                        else if ((datagram[8] & 0xff) == 0x18) // TX5
                                        {
                                            // Unlike the rules above, this one and the next test
                                            // only byte 8. They do not check byte 10 or whether
                                            // the frame is longer than 10 bytes.
                                            parsedDeviceType = DeviceType.TX5_OMS;
                                            parsedDeviceCategory = 1;
                                        }
                                        else if ((datagram[8] & 0xff) == 0x05) // TX1 OLD
                                        {
                                            // Byte 8 = 0x05 gives TX1_OLD in category 1. Its
                                            // standard telegrams are forwarded by
                                            // parseDataWaterOrTXE, but generation 5 is not among
                                            // that method's configuration generations.
                                            parsedDeviceType = DeviceType.TX1_OLD;
                                            parsedDeviceCategory = 1;
                                        }
                                    }
                                    else if ((datagram[3] & 0xff) == 0x09 && (datagram[2] & 0xff) == 0xB0)
                                    {
                                        // Frames with 0xB0 at byte 2 and 0x09 at byte 3 are
                                        // accepted only when byte 8 is 0x53 or 0x54. Both of those
                                        // bytes give sub-type 2 in parseDataHeatCostAllocator,
                                        // with versions 2.9 and 3.0.
                                        if ((datagram[8] & 0xff) == 0x53 || (datagram[8] & 0xff) == 0x54) // HCRFM
                                        {
                                            parsedDeviceType = DeviceType.HYDROCLIMA_RFM;
                                            parsedDeviceCategory = 3;
                                        }
                                    }
                                    else if ((datagram[3] & 0xff) == 0x32 && (datagram[2] & 0xff) == 0xA7)
                                    {
                                        // Frames with 0xA7 at byte 2 and 0x32 at byte 3 become
                                        // LANDYS when byte 8 is 0x0A or 0x07. parseDataHeat
                                        // forwards their standard telegrams; LANDYS is not among
                                        // its configuration device types.
                                        if ((datagram[8] & 0xff) == 0x0A || (datagram[8] & 0xff) == 0x07)
                                        {
                                            parsedDeviceType = DeviceType.LANDYS;
                                            parsedDeviceCategory = 2;
                                        }
                                    }
                                    else
                                    {
                                        // An unknown header changes what is left in buffer. Unless
                                        // the next buffered byte is 0x3E, the remaining bytes are
                                        // zeroed in place with their count unchanged. Each zero
                                        // then reads as a length byte of 0, so later passes cut
                                        // one-byte frames that are too short to classify and
                                        // consume them one by one.
                                        if ((buffer.Length > 0) && ((buffer[0] & 0xff) != 0x3E))
                                        {
                                            Array.Clear(buffer, 0, buffer.Length);
                                        }
                                    }


                                    // Each category block calls its parser and then repeats the
                                    // loop's own completeness test. It breaks when the rest of
                                    // buffer is an incomplete frame, and otherwise continues with
                                    // the next frame.
                                    if (parsedDeviceCategory == 1)
                                    {
                                        // Categories 1 and 5 share this parser. The category value
                                        // is passed on as IDDeviceType, which the parser may remap
                                        // and later passes to ConfigManager.getAESKey.
                                        parseDataWaterOrTXE(datagram, parsedDeviceCategory, parsedDeviceType);

                                        // Stops the loop early when the remaining bytes cannot yet
                                        // form a frame, for example 5 bytes headed by a length
                                        // byte of 40.
                                        if ((buffer.Length > 0) && ((buffer.Length < (buffer[0] & 0xff) + 1)))
                                        {
                                            break;
                                        }
                                        continue;
                                    }
                                    if (parsedDeviceCategory == 4)
                                    {
                                        // Ambient-sensor frames carry both standard telegrams and
                                        // configuration requests or acknowledgements.
                                        parseDataAmbSensor(datagram, parsedDeviceCategory, parsedDeviceType);

                                        if ((buffer.Length > 0) && ((buffer.Length < (buffer[0] & 0xff) + 1)))
                                        {
                                            break;
                                        }
                                        continue;
                                    }
                                    if (parsedDeviceCategory == 2)
                                    {
                                        // Heat meters (HYDROCAL, HYDROSONIS, TXH, LANDYS) use a
                                        // parser that checks the configuration generation per
                                        // device type.
                                        parseDataHeat(datagram, parsedDeviceCategory, parsedDeviceType);

                                        if ((buffer.Length > 0) && ((buffer.Length < (buffer[0] & 0xff) + 1)))
                                        {
                                            break;
                                        }
                                        continue;
                                    }
                                    if (parsedDeviceCategory == 3)
                                    {
                                        // The heat cost allocator parser only forwards standard
                                        // telegrams. It sends nothing back.
                                        parseDataHeatCostAllocator(datagram, parsedDeviceCategory, parsedDeviceType);

                                        if ((buffer.Length > 0) && ((buffer.Length < (buffer[0] & 0xff) + 1)))
                                        {
                                            break;
                                        }
                                        continue;
                                    }
                                    if (parsedDeviceCategory == 5)
                                    {
                                        // TXE1_1OMS frames reach the same parser as category 1,
                                        // but with IDDeviceType 5.
                                        parseDataWaterOrTXE(datagram, parsedDeviceCategory, parsedDeviceType);

                                        if ((buffer.Length > 0) && ((buffer.Length < (buffer[0] & 0xff) + 1)))
                                        {
                                            break;
                                        }
                                        continue;
                                    }
                                }


                                // Reached for frames of 8 bytes or fewer and for unclassified
                                // frames. It applies the same stop rule as the dispatch blocks.
                                if ((buffer.Length > 0) && ((buffer.Length < (buffer[0] & 0xff) + 1)))
                                {
                                    break;
                                }


                            }
                        }
                    }

                    // Releases the guard once all complete frames are handled, so the next
                    // DataReceived event can parse.
                    semafor = false;
                }
				
			}
		}

		/// <summary>
		/// Handles water meter and TXE frames. Standard telegrams are forwarded with a serial
		/// number taken from bytes 7 to 4. For generations 18, 19, 20 and 21, a module request is
		/// answered with a configuration frame built from ConfigManager data and an AES key, while
		/// a 14-byte frame is handled as the acknowledgement of an earlier send.
		/// </summary>
		public void parseDataWaterOrTXE(byte[] datagram, short IDDeviceType, DeviceType selectedDeviceType) {
			try {
                // Standard telegrams are forwarded and never answered. Only module requests or
                // acks continue into the configuration logic below.
                if ((datagram[1] & 0xff) == CField_StandardTelegram)
                {
                    // For TXE frames, byte 9 refines the category reported to ReadManager: 2 or 3
                    // keep 5, 7 gives 1 and 4 gives 2. Any other byte 9 leaves the value at 5.
                    if (IDDeviceType == 5) {
                        if ((datagram[9] & 0xff) == 2 || (datagram[9] & 0xff) == 3) {
                            IDDeviceType = 5;
                        }
                        else if ((datagram[9] & 0xff) == 7) {
                            IDDeviceType = 1;
                        }
                        else if ((datagram[9] & 0xff) == 4) {
                            IDDeviceType = 2;
                        } 
                    }
                    // Takes the two-character groups at string offsets 14, 12, 10 and 8, in that
                    // order. At two hex digits per byte these are bytes 7, 6, 5 and 4, so the four
                    // serial bytes are reversed; bytes 04 05 06 07 at indexes 4 to 7 become
                    // "07060504".
                    string serialNumber = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                    // Reading and storing the telegram happens in ReadManager. The frame is passed
                    // on whole, length byte included.
                    ReadManager.Instance.receivedDatagram(serialNumber, IDDeviceType, datagram);
                }
                else
                {
                    // Only module frames whose byte 9 is 7, 0 or 6 are considered. Any other byte
                    // 9 ends the call without a reply.
                    if (((datagram[1] & 0xff) == CField_ModuleReqOrAck) && ((((datagram[9] & 0xff) == 7)|| ((datagram[9] & 0xff) == 0)) || (datagram[9] & 0xff) == 6))
                    {
                        bool newConfigurationReq = false;
                        bool knownGeneration = false;
                        
						// Byte 8 carries the device generation. Only 18, 19, 20, 21 and 24 can
						// lead to a configuration exchange here.
						switch ( datagram[8] & 0xff ) {
							case 19:
							case 18:
							case 20:
							case 21:
							case 24:
								knownGeneration = true;
								break;
							default:
								newConfigurationReq = false;
								break;
						}

                        // The generation must also fit the device type chosen by the classifier.
                        // TX2_1 needs 19, TXE1_1OMS needs 18 or 20, and IWM_TX3_4 and TX5_OMS need
                        // 21.
                        if (knownGeneration)
                        {
                            if (selectedDeviceType == DeviceType.TX1_1)
                            {
                                if ((datagram[8] & 0xff) == 19) newConfigurationReq = true;
                            }
                            else if (selectedDeviceType == DeviceType.TX2_1)
                            {
                                if ((datagram[8] & 0xff) == 19) newConfigurationReq = true;
                            }
                            else if (selectedDeviceType == DeviceType.TXE1_1OMS)
                            {
                                if ((datagram[8] & 0xff) == 18) newConfigurationReq = true;
                                if ((datagram[8] & 0xff) == 20) newConfigurationReq = true;
                            }
                            else if (selectedDeviceType == DeviceType.IWM_TX3_4)
                            {
                                if ((datagram[8] & 0xff) == 21) newConfigurationReq = true;
                            }
                            else if (selectedDeviceType == DeviceType.TX5_OMS)
                            {
                                if ((datagram[8] & 0xff) == 21) newConfigurationReq = true;
                            }

                        }

                        // Nothing is answered unless the request fits its device type and the
                        // session is in programming mode.
                        if (!newConfigurationReq) return;
                        if (!Session.programMode) return;

                        // Eight-byte device address used for the reply header: 0xB4, 0x09, the
                        // four serial bytes 4 to 7 in frame order, the generation, and a medium
                        // byte.
                        byte[] currentSerialNumber = new byte[8];

                        // Compares the frame's generation with the one the user chose to program.
                        // A choice of 18 accepts frames of generation 18 or 20, and any other
                        // choice needs an exact match. For example, choosing 21 and receiving
                        // generation 19 sets showWrongDevice and ends the call.
                        if ((ConfigManager.progrGeneration == 18) && ((datagram[8] & 0xff) != 18) && ((datagram[8] & 0xff) != 20))
                        {
                            Session.showWrongDevice = true;
                            // The mismatching generation byte is handed to Session so it can be
                            // reported. No frame is sent on this path.
                            Session.ObtainDeviceFromGeneration((byte)(datagram[8] & 0xff));
                            return;
                        }
                        else if (ConfigManager.progrGeneration != 18 && ((datagram[8] & 0xff) != ConfigManager.progrGeneration))
                        {
                            Session.showWrongDevice = true;
                            Session.ObtainDeviceFromGeneration((byte)(datagram[8] & 0xff));
                            return;
                        }
                        else
                        {
                            // Generations 18 and 20 share one branch, which keeps the generation
                            // byte from the frame in the reply header.
                            if (((datagram[8] & 0xff) == 18) || ((datagram[8] & 0xff) == 20))
                            {
                                // Serial bytes in reverse order, for the log lines only. It is the
                                // same string that the Substring pattern above produces.
                                string serialNumber = ByteUtils.ByteToHexWithoutSpace(new byte[] { datagram[7], datagram[6], datagram[5], datagram[4] });

                                // A 14-byte module frame is taken as an acknowledgement. Any other
                                // length is taken as a configuration request.
                                if (datagram.Length == 14)
                                {
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "IN - ACKRCVD" + serialNumber);
                                    }

                                    // Bytes 7 to 4 of the ack, reversed. serialNumACK was built
                                    // from the same four positions of the request that triggered
                                    // the send, so equal strings mean the same device
                                    // acknowledged.
                                    string currentACK = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                                    if (ConfigManager.serialNumACK == currentACK)
                                    {
                                        // Marks the pending configuration as acknowledged in
                                        // ConfigManager. waitACK is left as it is here.
                                        ConfigManager.processedACK = true;
                                    }
                                }
                                else
                                {
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "IN - OMS Configuration request");
                                    }

                                    // Fills ConfigManager.dataToShow for display: indexes 0 to 3
                                    // hold serial bytes 7 to 4, indexes 4 and 5 copy frame bytes
                                    // 11 and 12, and later indexes hold fixed or configured
                                    // values. The frame must be at least 13 bytes long, or the
                                    // catch below ends the call.
                                    ConfigManager.dataToShow[3] = (byte)(datagram[4] & 0xff);
                                    ConfigManager.dataToShow[2] = (byte)(datagram[5] & 0xff);
                                    ConfigManager.dataToShow[1] = (byte)(datagram[6] & 0xff);
                                    ConfigManager.dataToShow[0] = (byte)(datagram[7] & 0xff);
                                    ConfigManager.dataToShow[4] = (byte)(datagram[11] & 0xff);
                                    ConfigManager.dataToShow[5] = (byte)(datagram[12] & 0xff);
                                    // Fixed value 0x05 at index 6, with the frame's generation
                                    // byte next to it at index 7.
                                    ConfigManager.dataToShow[6] = 0x05;
                                    ConfigManager.dataToShow[7] = (byte)(datagram[8] & 0xff);
                                    ConfigManager.dataToShow[8] = (byte)ConfigManager.progrType;
                                    // Medium and program type come from ConfigManager, not from
                                    // the request frame.
                                    ConfigManager.dataToShow[9] = (byte)ConfigManager.Medium_TXE_TX3;
                                    ConfigManager.dataToShow[10] = 0xB4;
                                    ConfigManager.dataToShow[11] = 0x09;

                                    // The first two address bytes are fixed. The reply carries the
                                    // same 0xB4/0x09 pair that the classifier required in the
                                    // request.
                                    currentSerialNumber[0] = 0xB4;
                                    currentSerialNumber[1] = 0x09;
                                    currentSerialNumber[2] = (byte)(datagram[4] & 0xff);
                                    currentSerialNumber[3] = (byte)(datagram[5] & 0xff);
                                    currentSerialNumber[4] = (byte)(datagram[6] & 0xff);
                                    currentSerialNumber[5] = (byte)(datagram[7] & 0xff);
                                    currentSerialNumber[6] = (byte)(datagram[8] & 0xff);
                                    currentSerialNumber[7] = (byte)ConfigManager.Medium_TXE_TX3;


                                    // Checked again although programMode was already required
                                    // above. Both the send and showFinishProg depend on it.
                                    if (Session.programMode)
                                    {
                                        // With radioType 1 no frame is built or sent, yet
                                        // Session.showFinishProg is still set below.
                                        if (radioType == 1)
                                        {
                                        }
                                        else
                                        {
                                            // 48-byte reply layout: length 47, C-field 0x53, eight
                                            // address bytes, progrDatagram[0..19] at 10 to 29,
                                            // sixteen key bytes in reverse at 30 to 45, then
                                            // progrDatagram[26] and [27]. The length byte plus 47
                                            // equals the array size, matching the receive framing
                                            // rule.
                                            byte[] sendBuffer = new byte[48];

                                            sendBuffer[0] = Lenght_InstallModeWater;

                                            sendBuffer[1] = CField_InstallMode;

                                            sendBuffer[2] = currentSerialNumber[0];
                                            sendBuffer[3] = currentSerialNumber[1];
                                            sendBuffer[4] = currentSerialNumber[2];
                                            sendBuffer[5] = currentSerialNumber[3];
                                            sendBuffer[6] = currentSerialNumber[4];
                                            sendBuffer[7] = currentSerialNumber[5];
                                            sendBuffer[8] = currentSerialNumber[6];
                                            sendBuffer[9] = currentSerialNumber[7];

                                            // progrDatagram must hold at least 28 bytes, since
                                            // indexes up to 27 are read below. A shorter array
                                            // throws, and the catch then ends the call without
                                            // sending.
                                            sendBuffer[10] = ConfigManager.progrDatagram[0];
                                            sendBuffer[11] = ConfigManager.progrDatagram[1];
                                            sendBuffer[12] = ConfigManager.progrDatagram[2];
                                            sendBuffer[13] = ConfigManager.progrDatagram[3];
                                            sendBuffer[14] = ConfigManager.progrDatagram[4];
                                            sendBuffer[15] = ConfigManager.progrDatagram[5];
                                            sendBuffer[16] = ConfigManager.progrDatagram[6];
                                            sendBuffer[17] = ConfigManager.progrDatagram[7];
                                            sendBuffer[18] = ConfigManager.progrDatagram[8];
                                            sendBuffer[19] = ConfigManager.progrDatagram[9];
                                            sendBuffer[20] = ConfigManager.progrDatagram[10];
                                            sendBuffer[21] = ConfigManager.progrDatagram[11];
                                            sendBuffer[22] = ConfigManager.progrDatagram[12];
                                            sendBuffer[23] = ConfigManager.progrDatagram[13];
                                            sendBuffer[24] = ConfigManager.progrDatagram[14];
                                            sendBuffer[25] = ConfigManager.progrDatagram[15];
                                            sendBuffer[26] = ConfigManager.progrDatagram[16];
                                            sendBuffer[27] = ConfigManager.progrDatagram[17];
                                            sendBuffer[28] = ConfigManager.progrDatagram[18];
                                            sendBuffer[29] = ConfigManager.progrDatagram[19];

                                            // Rebuilds the serial as a number with frame byte 4 as
                                            // the high byte: bytes 12 34 56 78 give 0x12345678. A
                                            // top byte of 0x80 or more makes the int sum wrap
                                            // negative, but under the default unchecked context
                                            // the cast to uint restores the same 32-bit pattern.
                                            uint ISerialNumber = (uint)(currentSerialNumber[5] + (currentSerialNumber[4] * 0x100) + (currentSerialNumber[3] * 0x10000) + (currentSerialNumber[2] * 0x1000000));

                                            // An individual key is derived per device from the
                                            // serial number and category. Otherwise the selected
                                            // global key is used. Either way the key is kept in
                                            // ConfigManager.lastAESKeyUsed.
                                            if (AESKeyManager.Instance.IsIndividualKeySelected())
                                            {
                                                ConfigManager.lastAESKeyUsed = ConfigManager.getAESKey(ISerialNumber, IDDeviceType);
                                            }
                                            else {
                                                ConfigManager.lastAESKeyUsed = AESKeyManager.Instance.GetByteGlobalKeySelected();
                                            }

                                            // The 16 key bytes go out in reverse order, so key
                                            // byte 15 lands at offset 30 and key byte 0 at offset
                                            // 45. The key must have at least 16 bytes.
                                            sendBuffer[30] = ConfigManager.lastAESKeyUsed[15];
                                            sendBuffer[31] = ConfigManager.lastAESKeyUsed[14];
                                            sendBuffer[32] = ConfigManager.lastAESKeyUsed[13];
                                            sendBuffer[33] = ConfigManager.lastAESKeyUsed[12];
                                            sendBuffer[34] = ConfigManager.lastAESKeyUsed[11];
                                            sendBuffer[35] = ConfigManager.lastAESKeyUsed[10];
                                            sendBuffer[36] = ConfigManager.lastAESKeyUsed[9];
                                            sendBuffer[37] = ConfigManager.lastAESKeyUsed[8];
                                            sendBuffer[38] = ConfigManager.lastAESKeyUsed[7];
                                            sendBuffer[39] = ConfigManager.lastAESKeyUsed[6];
                                            sendBuffer[40] = ConfigManager.lastAESKeyUsed[5];
                                            sendBuffer[41] = ConfigManager.lastAESKeyUsed[4];
                                            sendBuffer[42] = ConfigManager.lastAESKeyUsed[3];
                                            sendBuffer[43] = ConfigManager.lastAESKeyUsed[2];
                                            sendBuffer[44] = ConfigManager.lastAESKeyUsed[1];
                                            sendBuffer[45] = ConfigManager.lastAESKeyUsed[0];

                                            // The frame ends with two more configuration bytes
                                            // taken from later positions of progrDatagram.
                                            sendBuffer[46] = ConfigManager.progrDatagram[26];
                                            sendBuffer[47] = ConfigManager.progrDatagram[27];

                                            byte sendByteCount = 48;

                                            // For generation 18 only, a progrDatagram[12] whose
                                            // high nibble is 0xA or 0xB stops the send.
                                            // Session.showWrongUM is set and the call returns
                                            // before the ack bookkeeping and before
                                            // showFinishProg. Generation 20 skips this test.
                                            if ((datagram[8] & 0xff) == 18)
                                            {
                                                if (((sendBuffer[22] >> 4) == 10) || ((sendBuffer[22] >> 4) == 11))
                                                {
                                                    Session.showWrongUM = true;
                                                    return;
                                                }
                                            }

                                            // The log line names the device by its reversed serial
                                            // string.
                                            if (showConfigurationLog)
                                            {
                                                _logs.Log(Level.Verbose, "OUT - CFGSENT" + serialNumber);
                                            }

                                            // Reversed serial from address bytes 5, 4, 3 and 2,
                                            // which are frame bytes 7 to 4. This is the value that
                                            // a later acknowledgement must reproduce to set
                                            // processedACK.
                                            ConfigManager.serialNumACK = ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(8, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(6, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(4, 2);
                                            // Send time and waitACK are recorded before WriteData.
                                            // Code that waits for the ack sees this state even if
                                            // the write fails silently.
                                            ConfigManager.lastConfigSentDate = DateTime.Now;
                                            ConfigManager.waitACK = true;

                                            // Sends all 48 bytes. A closed port or a write error
                                            // leaves nothing on the air, but the flags set above
                                            // remain.
                                            WriteData(sendBuffer, sendByteCount);
                                        }

                                        // Reached after a send and also when radioType is 1 and
                                        // nothing was sent.
                                        Session.showFinishProg = true;
                                    }

                                }

                            }
                            else if ((datagram[8] & 0xff) == 19)
                            {

                                // Generation 19 has its own branch with fixed generation bytes in
                                // the reply and a different acknowledgement flag.
                                string serialNumber = ByteUtils.ByteToHexWithoutSpace(new byte[] { datagram[7], datagram[6], datagram[5], datagram[4] });

                                // Here a 14-byte frame only raises Session.tx1_1_tx2_2_Ack. No
                                // serial comparison against serialNumACK is made.
                                if (datagram.Length == 14)
                                {
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "IN - ACKRCVD" + serialNumber);
                                    }

                                    Session.tx1_1_tx2_2_Ack = true;
                                }
                                else
                                {
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "IN - Configuration request");
                                    }

                                    // Same display layout as generation 18/20, except indexes 6
                                    // and 7 are the fixed values 0x01 and 0x13 (19).
                                    ConfigManager.dataToShow[3] = (byte)(datagram[4] & 0xff);
                                    ConfigManager.dataToShow[2] = (byte)(datagram[5] & 0xff);
                                    ConfigManager.dataToShow[1] = (byte)(datagram[6] & 0xff);
                                    ConfigManager.dataToShow[0] = (byte)(datagram[7] & 0xff);
                                    ConfigManager.dataToShow[4] = (byte)(datagram[11] & 0xff);
                                    ConfigManager.dataToShow[5] = (byte)(datagram[12] & 0xff);
                                    ConfigManager.dataToShow[6] = 0x01;
                                    ConfigManager.dataToShow[7] = 0x13;
                                    ConfigManager.dataToShow[8] = (byte)ConfigManager.progrType;
                                    ConfigManager.dataToShow[9] = (byte)ConfigManager.Medium_TXE_TX3;
                                    ConfigManager.dataToShow[10] = 0xB4;
                                    ConfigManager.dataToShow[11] = 0x09;

                                    currentSerialNumber[0] = 0xB4;
                                    currentSerialNumber[1] = 0x09;
                                    currentSerialNumber[2] = (byte)(datagram[4] & 0xff);
                                    currentSerialNumber[3] = (byte)(datagram[5] & 0xff);
                                    currentSerialNumber[4] = (byte)(datagram[6] & 0xff);
                                    currentSerialNumber[5] = (byte)(datagram[7] & 0xff);
                                    // Generation byte fixed at 0x13, equal to the only generation
                                    // that reaches this branch.
                                    currentSerialNumber[6] = 0x13;
                                    currentSerialNumber[7] = (byte)ConfigManager.Medium_TXE_TX3;

                                    if (Session.programMode)
                                    {
                                        if (radioType == 1)
                                        {
                                        }
                                        else
                                        {
                                            // Same 48-byte layout as the generation 18/20 reply:
                                            // progrDatagram[0..19], reversed key, then
                                            // progrDatagram[26] and [27].
                                            byte[] sendBuffer = new byte[48];

                                            sendBuffer[0] = Lenght_InstallModeWater;

                                            sendBuffer[1] = CField_InstallMode;

                                            sendBuffer[2] = currentSerialNumber[0];
                                            sendBuffer[3] = currentSerialNumber[1];
                                            sendBuffer[4] = currentSerialNumber[2];
                                            sendBuffer[5] = currentSerialNumber[3];
                                            sendBuffer[6] = currentSerialNumber[4];
                                            sendBuffer[7] = currentSerialNumber[5];
                                            sendBuffer[8] = currentSerialNumber[6];
                                            sendBuffer[9] = currentSerialNumber[7];

                                            sendBuffer[10] = ConfigManager.progrDatagram[0];
                                            sendBuffer[11] = ConfigManager.progrDatagram[1];
                                            sendBuffer[12] = ConfigManager.progrDatagram[2];
                                            sendBuffer[13] = ConfigManager.progrDatagram[3];
                                            sendBuffer[14] = ConfigManager.progrDatagram[4];
                                            sendBuffer[15] = ConfigManager.progrDatagram[5];
                                            sendBuffer[16] = ConfigManager.progrDatagram[6];
                                            sendBuffer[17] = ConfigManager.progrDatagram[7];
                                            sendBuffer[18] = ConfigManager.progrDatagram[8];
                                            sendBuffer[19] = ConfigManager.progrDatagram[9];
                                            sendBuffer[20] = ConfigManager.progrDatagram[10];
                                            sendBuffer[21] = ConfigManager.progrDatagram[11];
                                            sendBuffer[22] = ConfigManager.progrDatagram[12];
                                            sendBuffer[23] = ConfigManager.progrDatagram[13];
                                            sendBuffer[24] = ConfigManager.progrDatagram[14];
                                            sendBuffer[25] = ConfigManager.progrDatagram[15];
                                            sendBuffer[26] = ConfigManager.progrDatagram[16];
                                            sendBuffer[27] = ConfigManager.progrDatagram[17];
                                            sendBuffer[28] = ConfigManager.progrDatagram[18];
                                            sendBuffer[29] = ConfigManager.progrDatagram[19];

                                            // Same serial number computation as above, with frame
                                            // byte 4 as the most significant byte.
                                            uint ISerialNumber = (uint)(currentSerialNumber[5] + (currentSerialNumber[4] * 0x100) + (currentSerialNumber[3] * 0x10000) + (currentSerialNumber[2] * 0x1000000));

                                            if (AESKeyManager.Instance.IsIndividualKeySelected())
                                            {
                                                ConfigManager.lastAESKeyUsed = ConfigManager.getAESKey(ISerialNumber, IDDeviceType);
                                            }
                                            else {
                                                ConfigManager.lastAESKeyUsed = AESKeyManager.Instance.GetByteGlobalKeySelected();
                                            }

                                            // Key bytes reversed, key byte 15 first.
                                            sendBuffer[30] = ConfigManager.lastAESKeyUsed[15];
                                            sendBuffer[31] = ConfigManager.lastAESKeyUsed[14];
                                            sendBuffer[32] = ConfigManager.lastAESKeyUsed[13];
                                            sendBuffer[33] = ConfigManager.lastAESKeyUsed[12];
                                            sendBuffer[34] = ConfigManager.lastAESKeyUsed[11];
                                            sendBuffer[35] = ConfigManager.lastAESKeyUsed[10];
                                            sendBuffer[36] = ConfigManager.lastAESKeyUsed[9];
                                            sendBuffer[37] = ConfigManager.lastAESKeyUsed[8];
                                            sendBuffer[38] = ConfigManager.lastAESKeyUsed[7];
                                            sendBuffer[39] = ConfigManager.lastAESKeyUsed[6];
                                            sendBuffer[40] = ConfigManager.lastAESKeyUsed[5];
                                            sendBuffer[41] = ConfigManager.lastAESKeyUsed[4];
                                            sendBuffer[42] = ConfigManager.lastAESKeyUsed[3];
                                            sendBuffer[43] = ConfigManager.lastAESKeyUsed[2];
                                            sendBuffer[44] = ConfigManager.lastAESKeyUsed[1];
                                            sendBuffer[45] = ConfigManager.lastAESKeyUsed[0];

                                            sendBuffer[46] = ConfigManager.progrDatagram[26];
                                            sendBuffer[47] = ConfigManager.progrDatagram[27];

                                            // Unlike the other branches, this path does not set
                                            // serialNumACK, lastConfigSentDate or waitACK before
                                            // sending.
                                            byte sendByteCount = 48;

                                            if (showConfigurationLog)
                                            {
                                                _logs.Log(Level.Verbose, "OUT - CFGSENT" + serialNumber);
                                            }

                                            // The 48-byte configuration frame is written; any
                                            // write failure is only printed.
                                            WriteData(sendBuffer, sendByteCount);
                                        }

                                        // Set after the send attempt and also when radioType is 1.
                                        Session.showFinishProg = true;
                                    }

                                }

                            }
                            else if ((datagram[8] & 0xff) == 21)
                            {
                                // Generation 21 covers IWM_TX3_4 and TX5_OMS devices. It can send
                                // either a password frame or a configuration frame.
                                string serialNumber = ByteUtils.ByteToHexWithoutSpace(new byte[] { datagram[7], datagram[6], datagram[5], datagram[4] });

                                // 14-byte acknowledgement, matched against serialNumACK as in the
                                // generation 18/20 branch.
                                if (datagram.Length == 14)
                                {
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "IN - ACKRCVD" + serialNumber);
                                    }

                                    string currentACK = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                                    if (ConfigManager.serialNumACK == currentACK)
                                    {
                                        // While a password frame is pending, the ack counts only
                                        // when byte 13 is 0xC6. A matching serial with any other
                                        // byte 13 leaves processedACK unchanged.
                                        if (ConfigManager.sendFTMBlockPwd || ConfigManager.sendFTMUnblockPwd)
                                        {
                                            if ((datagram[13] & 0xff) == 0xC6)
                                            {
                                                ConfigManager.processedACK = true;
                                            }
                                        }
                                        else
                                        {
                                            ConfigManager.processedACK = true;
                                        }
                                    }
                                }
                                else
                                {
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "IN - Configuration request");
                                    }

                                    // Display layout as before, with 0x01/0x15 at indexes 6 and 7.
                                    // The medium at index 9 is taken from frame byte 9, not from
                                    // ConfigManager.
                                    ConfigManager.dataToShow[3] = (byte)(datagram[4] & 0xff);
                                    ConfigManager.dataToShow[2] = (byte)(datagram[5] & 0xff);
                                    ConfigManager.dataToShow[1] = (byte)(datagram[6] & 0xff);
                                    ConfigManager.dataToShow[0] = (byte)(datagram[7] & 0xff);
                                    ConfigManager.dataToShow[4] = (byte)(datagram[11] & 0xff);
                                    ConfigManager.dataToShow[5] = (byte)(datagram[12] & 0xff);
                                    ConfigManager.dataToShow[6] = 0x01;
                                    ConfigManager.dataToShow[7] = 0x15;
                                    ConfigManager.dataToShow[8] = (byte)ConfigManager.progrType;
                                    ConfigManager.dataToShow[9] = (byte)datagram[9];
                                    ConfigManager.dataToShow[10] = 0xB4;
                                    ConfigManager.dataToShow[11] = 0x09;

                                    currentSerialNumber[0] = 0xB4;
                                    currentSerialNumber[1] = 0x09;
                                    currentSerialNumber[2] = (byte)(datagram[4] & 0xff);
                                    currentSerialNumber[3] = (byte)(datagram[5] & 0xff);
                                    currentSerialNumber[4] = (byte)(datagram[6] & 0xff);
                                    currentSerialNumber[5] = (byte)(datagram[7] & 0xff);
                                    currentSerialNumber[6] = 0x15;
                                    // Medium byte copied from the request, so the reply echoes the
                                    // device's own byte 9.
                                    currentSerialNumber[7] = (byte)datagram[9];

                                    if (Session.programMode)
                                    {
                                        if (radioType == 1)
                                        {
                                        }
                                        else
                                        {
                                            // Either password flag in ConfigManager switches the
                                            // reply to a 19-byte password frame instead of the
                                            // configuration frame.
                                            if ((ConfigManager.sendFTMBlockPwd) || (ConfigManager.sendFTMUnblockPwd))
                                            {
                                                // Password frame: length 18, C-field 0x53, eight
                                                // address bytes, then nine bytes of
                                                // ConfigManager.progrFTMPwd. progrFTMPwd must hold
                                                // at least 9 bytes.
                                                byte[] sendBuffer = new byte[19];

                                                sendBuffer[0] = Lenght_FTMTX3;

                                                sendBuffer[1] = CField_InstallMode;

                                                sendBuffer[2] = currentSerialNumber[0];
                                                sendBuffer[3] = currentSerialNumber[1];
                                                sendBuffer[4] = currentSerialNumber[2];
                                                sendBuffer[5] = currentSerialNumber[3];
                                                sendBuffer[6] = currentSerialNumber[4];
                                                sendBuffer[7] = currentSerialNumber[5];
                                                sendBuffer[8] = currentSerialNumber[6];
                                                sendBuffer[9] = currentSerialNumber[7];

                                                sendBuffer[10] = ConfigManager.progrFTMPwd[0];
                                                sendBuffer[11] = ConfigManager.progrFTMPwd[1];
                                                sendBuffer[12] = ConfigManager.progrFTMPwd[2];
                                                sendBuffer[13] = ConfigManager.progrFTMPwd[3];
                                                sendBuffer[14] = ConfigManager.progrFTMPwd[4];
                                                sendBuffer[15] = ConfigManager.progrFTMPwd[5];
                                                sendBuffer[16] = ConfigManager.progrFTMPwd[6];
                                                sendBuffer[17] = ConfigManager.progrFTMPwd[7];
                                                sendBuffer[18] = ConfigManager.progrFTMPwd[8];

                                                byte sendByteCount = 19;

                                                if (showConfigurationLog)
                                                {
                                                    _logs.Log(Level.Verbose, "OUT - FTMPWD" + serialNumber);
                                                }

                                                // Ack bookkeeping as for the configuration frame.
                                                // The ack check above also requires byte 13 = 0xC6
                                                // while a password flag is set.
                                                ConfigManager.serialNumACK = ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(8, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(6, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(4, 2);
                                                ConfigManager.lastConfigSentDate = DateTime.Now;
                                                ConfigManager.waitACK = true;

                                                WriteData(sendBuffer, sendByteCount);
                                            }
                                            else
                                            {
                                                // Generation-21 configuration layout:
                                                // progrDatagram[0..20] at offsets 10 to 30, one byte
                                                // longer than the other water layouts. The reversed
                                                // key follows at 31 to 46 and progrDatagram[26] at
                                                // 47, for 48 bytes in total.
                                                byte[] sendBuffer = new byte[48];

                                                sendBuffer[0] = Lenght_InstallModeWater;

                                                sendBuffer[1] = CField_InstallMode;

                                                sendBuffer[2] = currentSerialNumber[0];
                                                sendBuffer[3] = currentSerialNumber[1];
                                                sendBuffer[4] = currentSerialNumber[2];
                                                sendBuffer[5] = currentSerialNumber[3];
                                                sendBuffer[6] = currentSerialNumber[4];
                                                sendBuffer[7] = currentSerialNumber[5];
                                                sendBuffer[8] = currentSerialNumber[6];
                                                sendBuffer[9] = currentSerialNumber[7];

                                                sendBuffer[10] = ConfigManager.progrDatagram[0];
                                                sendBuffer[11] = ConfigManager.progrDatagram[1];
                                                sendBuffer[12] = ConfigManager.progrDatagram[2];
                                                sendBuffer[13] = ConfigManager.progrDatagram[3];
                                                sendBuffer[14] = ConfigManager.progrDatagram[4];
                                                sendBuffer[15] = ConfigManager.progrDatagram[5];
                                                sendBuffer[16] = ConfigManager.progrDatagram[6];
                                                sendBuffer[17] = ConfigManager.progrDatagram[7];
                                                sendBuffer[18] = ConfigManager.progrDatagram[8];
                                                sendBuffer[19] = ConfigManager.progrDatagram[9];
                                                sendBuffer[20] = ConfigManager.progrDatagram[10];
                                                sendBuffer[21] = ConfigManager.progrDatagram[11];
                                                sendBuffer[22] = ConfigManager.progrDatagram[12];
                                                sendBuffer[23] = ConfigManager.progrDatagram[13];
                                                sendBuffer[24] = ConfigManager.progrDatagram[14];
                                                sendBuffer[25] = ConfigManager.progrDatagram[15];
                                                sendBuffer[26] = ConfigManager.progrDatagram[16];
                                                sendBuffer[27] = ConfigManager.progrDatagram[17];
                                                sendBuffer[28] = ConfigManager.progrDatagram[18];
                                                sendBuffer[29] = ConfigManager.progrDatagram[19];
                                                sendBuffer[30] = ConfigManager.progrDatagram[20];

                                                // Same serial number computation, frame byte 4 high.
                                                uint ISerialNumber = (uint)(currentSerialNumber[5] + (currentSerialNumber[4] * 0x100) + (currentSerialNumber[3] * 0x10000) + (currentSerialNumber[2] * 0x1000000));

                                                if (AESKeyManager.Instance.IsIndividualKeySelected())
                                                {
                                                    ConfigManager.lastAESKeyUsed = ConfigManager.getAESKey(ISerialNumber, IDDeviceType);
                                                }
                                                else {
                                                    ConfigManager.lastAESKeyUsed = AESKeyManager.Instance.GetByteGlobalKeySelected();
                                                }

                                                // Key bytes reversed from offset 31, key byte 15
                                                // first, key byte 0 at offset 46.
                                                sendBuffer[31] = ConfigManager.lastAESKeyUsed[15];
                                                sendBuffer[32] = ConfigManager.lastAESKeyUsed[14];
                                                sendBuffer[33] = ConfigManager.lastAESKeyUsed[13];
                                                sendBuffer[34] = ConfigManager.lastAESKeyUsed[12];
                                                sendBuffer[35] = ConfigManager.lastAESKeyUsed[11];
                                                sendBuffer[36] = ConfigManager.lastAESKeyUsed[10];
                                                sendBuffer[37] = ConfigManager.lastAESKeyUsed[9];
                                                sendBuffer[38] = ConfigManager.lastAESKeyUsed[8];
                                                sendBuffer[39] = ConfigManager.lastAESKeyUsed[7];
                                                sendBuffer[40] = ConfigManager.lastAESKeyUsed[6];
                                                sendBuffer[41] = ConfigManager.lastAESKeyUsed[5];
                                                sendBuffer[42] = ConfigManager.lastAESKeyUsed[4];
                                                sendBuffer[43] = ConfigManager.lastAESKeyUsed[3];
                                                sendBuffer[44] = ConfigManager.lastAESKeyUsed[2];
                                                sendBuffer[45] = ConfigManager.lastAESKeyUsed[1];
                                                sendBuffer[46] = ConfigManager.lastAESKeyUsed[0];

                                                // Only one trailing configuration byte fits after
                                                // the key in this layout.
                                                sendBuffer[47] = ConfigManager.progrDatagram[26];

                                                byte sendByteCount = 48;

                                                if (showConfigurationLog)
                                                {
                                                    _logs.Log(Level.Verbose, "OUT - CFGSENT" + serialNumber);
                                                }

                                                // Recorded before sending so the next 14-byte ack
                                                // from the same device can be matched.
                                                ConfigManager.serialNumACK = ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(8, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(6, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(4, 2);
                                                ConfigManager.lastConfigSentDate = DateTime.Now;
                                                ConfigManager.waitACK = true;

                                                WriteData(sendBuffer, sendByteCount);
                                            }
                                        }

                                        // Set whether the password frame or the configuration
                                        // frame was built.
                                        Session.showFinishProg = true;
                                    }

                                }
                            }
                        }
                    }

                }
			}
			catch ( Exception ) {
				// Any exception in this method ends up here, such as an index past the end of a
				// short frame or a short progrDatagram or key array. The frame is dropped and, if
				// it came from parseReceivedData, parsing moves on to the next frame.
				Console.WriteLine("arrivo qui");
				_logs.Log(Level.Verbose, "ERR: datagram error");
			}


		}
		
		/// <summary>
		/// Handles the ambient sensor. Standard telegrams are forwarded. A module frame is checked
		/// for generation 16 on both sides, then byte 13 decides between answering a configuration
		/// request, matching an acknowledgement, or ignoring a reset acknowledgement.
		/// </summary>
		public void parseDataAmbSensor(byte[] datagram, short IDDeviceType, DeviceType selectedDeviceType) {
            try {
                // Same forwarding as the water parser, with the four serial bytes reversed. This
                // parser does not remap the category.
                if ((datagram[1] & 0xff) == CField_StandardTelegram)
                {
                    string serialNumber = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                    ReadManager.Instance.receivedDatagram(serialNumber, IDDeviceType, datagram);
                }
                else
                {
                    // Unlike the water parser, byte 9 is not checked here. Any module request or
                    // ack frame of this type continues.
                    if ((datagram[1] & 0xff) == CField_ModuleReqOrAck)
                    {
                        byte[] currentSerialNumber = new byte[8];

                        // Both the frame and the chosen program must be generation 16 (0x10).
                        // Otherwise the device is reported as wrong and nothing is sent. This
                        // check does not depend on programMode.
                        if ((datagram[8] & 0xff) != 0x10 || ConfigManager.progrGeneration != 16)
                        {
                            Session.showWrongDevice = true;
                            Session.ObtainDeviceFromGeneration((byte)(datagram[8] & 0xff));

                            return;
                        }
                        else
                        {
                            // Byte 13 holds the request type, so the frame must have at least 14
                            // bytes or the catch below ends the call.
                            if ((datagram[13] & 0xff) == ReqType_ConfigReq)
                            {
                                if (showConfigurationLog)
                                {
                                    _logs.Log(Level.Verbose, "IN - Configuration Request.");
                                }

                                // Same display layout as the water parser, with fixed values 0x04,
                                // 0x10 and medium 0x1B at indexes 6, 7 and 9.
                                ConfigManager.dataToShow[3] = (byte)(datagram[4] & 0xff);
                                ConfigManager.dataToShow[2] = (byte)(datagram[5] & 0xff);
                                ConfigManager.dataToShow[1] = (byte)(datagram[6] & 0xff);
                                ConfigManager.dataToShow[0] = (byte)(datagram[7] & 0xff);
                                ConfigManager.dataToShow[4] = (byte)(datagram[11] & 0xff);
                                ConfigManager.dataToShow[5] = (byte)(datagram[12] & 0xff);
                                ConfigManager.dataToShow[6] = 0x04;
                                ConfigManager.dataToShow[7] = 0x10;
                                ConfigManager.dataToShow[8] = (byte)ConfigManager.progrType;
                                ConfigManager.dataToShow[9] = 0x1B;
                                ConfigManager.dataToShow[10] = 0xB4;
                                ConfigManager.dataToShow[11] = 0x09;

                                currentSerialNumber[0] = 0xB4;
                                currentSerialNumber[1] = 0x09;
                                currentSerialNumber[2] = (byte)(datagram[4] & 0xff);
                                currentSerialNumber[3] = (byte)(datagram[5] & 0xff);
                                currentSerialNumber[4] = (byte)(datagram[6] & 0xff);
                                currentSerialNumber[5] = (byte)(datagram[7] & 0xff);
                                currentSerialNumber[6] = 0x10;
                                currentSerialNumber[7] = 0x1B;

                                // Only in programming mode is a reply built. Outside it, a
                                // configuration request leaves only the display data behind.
                                if (Session.programMode)
                                {
                                    // 43-byte reply: length 42, C-field 0x53, eight address bytes,
                                    // progrDatagram[0..15], sixteen key bytes reversed at 26 to
                                    // 41, then progrDatagram[32] at 42. Unlike the water paths,
                                    // radioType is not checked.
                                    byte[] sendBuffer = new byte[43];

                                    sendBuffer[0] = Lenght_InstallModeAmbSensor;

                                    sendBuffer[1] = CField_InstallMode;

                                    sendBuffer[2] = currentSerialNumber[0];
                                    sendBuffer[3] = currentSerialNumber[1];
                                    sendBuffer[4] = currentSerialNumber[2];
                                    sendBuffer[5] = currentSerialNumber[3];
                                    sendBuffer[6] = currentSerialNumber[4];
                                    sendBuffer[7] = currentSerialNumber[5];
                                    sendBuffer[8] = currentSerialNumber[6];
                                    sendBuffer[9] = currentSerialNumber[7];

                                    sendBuffer[10] = ConfigManager.progrDatagram[0];
                                    sendBuffer[11] = ConfigManager.progrDatagram[1];
                                    sendBuffer[12] = ConfigManager.progrDatagram[2];
                                    sendBuffer[13] = ConfigManager.progrDatagram[3];
                                    sendBuffer[14] = ConfigManager.progrDatagram[4];
                                    sendBuffer[15] = ConfigManager.progrDatagram[5];
                                    sendBuffer[16] = ConfigManager.progrDatagram[6];
                                    sendBuffer[17] = ConfigManager.progrDatagram[7];
                                    sendBuffer[18] = ConfigManager.progrDatagram[8];
                                    sendBuffer[19] = ConfigManager.progrDatagram[9];
                                    sendBuffer[20] = ConfigManager.progrDatagram[10];
                                    sendBuffer[21] = ConfigManager.progrDatagram[11];
                                    sendBuffer[22] = ConfigManager.progrDatagram[12];
                                    sendBuffer[23] = ConfigManager.progrDatagram[13];
                                    sendBuffer[24] = ConfigManager.progrDatagram[14];
                                    sendBuffer[25] = ConfigManager.progrDatagram[15];

                                    // Serial number with frame byte 4 high, used to derive an
                                    // individual key.
                                    uint ISerialNumber = (uint)(currentSerialNumber[5] + (currentSerialNumber[4] * 0x100) + (currentSerialNumber[3] * 0x10000) + (currentSerialNumber[2] * 0x1000000));

                                    if (AESKeyManager.Instance.IsIndividualKeySelected())
                                    {
                                        ConfigManager.lastAESKeyUsed = ConfigManager.getAESKey(ISerialNumber, IDDeviceType);
                                    }
                                    else {
                                        ConfigManager.lastAESKeyUsed = AESKeyManager.Instance.GetByteGlobalKeySelected();
                                    }

                                    // Key byte 15 first, key byte 0 at offset 41.
                                    sendBuffer[26] = ConfigManager.lastAESKeyUsed[15];
                                    sendBuffer[27] = ConfigManager.lastAESKeyUsed[14];
                                    sendBuffer[28] = ConfigManager.lastAESKeyUsed[13];
                                    sendBuffer[29] = ConfigManager.lastAESKeyUsed[12];
                                    sendBuffer[30] = ConfigManager.lastAESKeyUsed[11];
                                    sendBuffer[31] = ConfigManager.lastAESKeyUsed[10];
                                    sendBuffer[32] = ConfigManager.lastAESKeyUsed[9];
                                    sendBuffer[33] = ConfigManager.lastAESKeyUsed[8];
                                    sendBuffer[34] = ConfigManager.lastAESKeyUsed[7];
                                    sendBuffer[35] = ConfigManager.lastAESKeyUsed[6];
                                    sendBuffer[36] = ConfigManager.lastAESKeyUsed[5];
                                    sendBuffer[37] = ConfigManager.lastAESKeyUsed[4];
                                    sendBuffer[38] = ConfigManager.lastAESKeyUsed[3];
                                    sendBuffer[39] = ConfigManager.lastAESKeyUsed[2];
                                    sendBuffer[40] = ConfigManager.lastAESKeyUsed[1];
                                    sendBuffer[41] = ConfigManager.lastAESKeyUsed[0];

                                    // The last byte comes from offset 32 of progrDatagram, which
                                    // therefore needs at least 33 bytes.
                                    sendBuffer[42] = ConfigManager.progrDatagram[32];

                                    // Reversed serial from frame bytes 7 to 4, stored to match the
                                    // coming 0xFF-type ack.
                                    ConfigManager.serialNumACK = ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(8, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(6, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(4, 2);
                                    ConfigManager.lastConfigSentDate = DateTime.Now;
                                    ConfigManager.waitACK = true;

                                    byte sendByteCount = 43;

                                    if (showConfigurationLog)
                                    {
                                        // Here the log line uses serialNumACK, which holds the
                                        // same reversed serial as the serialNumber strings of the
                                        // water paths.
                                        _logs.Log(Level.Verbose, "OUT -  - CFGSENT" + ConfigManager.serialNumACK);
                                    }

                                    // Sent without a radioType check.
                                    WriteData(sendBuffer, sendByteCount);

                                    Session.showFinishProg = true;
                                }
                            }
                            else if ((datagram[13] & 0xff) == ReqType_AckConfig)
                            {
                                if (showConfigurationLog)
                                {
                                    // An ack carries 0xFF at byte 13. It counts only if its serial
                                    // bytes match the last configuration sent.
                                    _logs.Log(Level.Verbose, "OUT - ACK (0xFF type) received.");
                                }

                                string currentACK = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                                // A match marks the configuration as acknowledged. A mismatch, for
                                // example an ack from a different sensor, is ignored.
                                if (ConfigManager.serialNumACK == currentACK)
                                {
                                    ConfigManager.processedACK = true;
                                }

                            }
                            else if ((datagram[13] & 0xff) == ReqType_ResetAck)
                            {

                            }

                        }
                    }
                }
            }
            catch (Exception)
            {
                // Same catch-all as the water parser: the frame is dropped and the error is
                // logged.
                Console.WriteLine("arrivo qui");
                _logs.Log(Level.Verbose, "ERR: datagram error");
            }


        }

        /// <summary>
        /// Handles heat meters: HYDROCAL, HYDROSPLIT, HYDROSONIS and TXH. Standard telegrams are
        /// forwarded. A module frame is answered only when its generation fits both the device type
        /// and the program chosen in ConfigManager. Each device type then has its own request
        /// layout and reply frame.
        /// </summary>
        public void parseDataHeat(byte[] datagram, short IDDeviceType, DeviceType selectedDeviceType) {
			try {
                // Standard telegrams of every heat type, LANDYS included, are forwarded without
                // any generation check.
                if ((datagram[1] & 0xff) == CField_StandardTelegram)
                {
                    string serialNumber = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                    ReadManager.Instance.receivedDatagram(serialNumber, IDDeviceType, datagram);
                }
                else
                {
                    if ((datagram[1] & 0xff) == CField_ModuleReqOrAck)
                    {
                        bool newConfigurationReq = false;
                        bool knownGeneration = false;
                        // Generations 6, 7, 8, 11 and 17 are the ones this parser can configure.
                        // Any other byte 8 ends the call below.
                        switch ( datagram[8] & 0xff ) {
							case 11:
							case 17:
							case 6:
							case 8:
							case 7:
								knownGeneration = true;
								break;
							default:
								newConfigurationReq = false;
								break;
						}

                        if (knownGeneration)
                        {
                            // Required pairing: HYDROSPLIT or HYDROCAL need 11, HYDROSONIS needs
                            // 17, and TXH accepts 6, 7 or 8. Any other device type, LANDYS for
                            // example, never sets newConfigurationReq.
                            if (selectedDeviceType == DeviceType.HYDROSPLIT || selectedDeviceType == DeviceType.HYDROCAL)
                            {
                                if ((datagram[8] & 0xff) == 11) newConfigurationReq = true;
                            }
                            else if (selectedDeviceType == DeviceType.HYDROSONIS)
                            {
                                if ((datagram[8] & 0xff) == 17) newConfigurationReq = true;
                            } else if (selectedDeviceType == DeviceType.TXH)
                            {
                                if ((datagram[8] & 0xff) == 6) newConfigurationReq = true;
                                if ((datagram[8] & 0xff) == 8) newConfigurationReq = true;
                                if ((datagram[8] & 0xff) == 7) newConfigurationReq = true;
                            }

                        }

                        // An unmatched or unknown generation ends the call without a reply.
                        if (!newConfigurationReq)
                            return;

                        // Outside programming mode, module frames are ignored completely,
                        // including acknowledgements.
                        if (!Session.programMode)
                            return;

                        byte[] currentSerialNumber = new byte[8];

                        // A chosen program generation outside the heat set (6, 7, 8, 11, 17)
                        // rejects every heat frame. Choosing 11 with an incoming 17, for example,
                        // is caught by the next test.
                        if (ConfigManager.progrGeneration != 17 && ConfigManager.progrGeneration != 11 &&
                            ConfigManager.progrGeneration != 6 && ConfigManager.progrGeneration != 8 && ConfigManager.progrGeneration != 7)
                        {
                            Session.showWrongDevice = true;
                            Session.ObtainDeviceFromGeneration((byte)(datagram[8] & 0xff));
                            return;
                        }
                        else if (ConfigManager.progrGeneration == 17 && ((datagram[8] & 0xff) != 17))
                        {
                            Session.showWrongDevice = true;
                            Session.ObtainDeviceFromGeneration((byte)(datagram[8] & 0xff));
                            return;
                        }
                        else if (ConfigManager.progrGeneration == 11 && ((datagram[8] & 0xff) != 11))
                        {
                            Session.showWrongDevice = true;
                            Session.ObtainDeviceFromGeneration((byte)(datagram[8] & 0xff));
                            return;
                        }
                        else if ((ConfigManager.progrGeneration == 6 || ConfigManager.progrGeneration == 8 || ConfigManager.progrGeneration == 7) && ((datagram[8] & 0xff) != 6 && (datagram[8] & 0xff) != 8 && (datagram[8] & 0xff) != 7))
                        {
                            Session.showWrongDevice = true;
                            Session.ObtainDeviceFromGeneration((byte)(datagram[8] & 0xff));
                            return;
                        }
                        else
                        {

                            // From here each device type has its own request and reply format.
                            if (selectedDeviceType == DeviceType.HYDROSONIS) {
                                // Serial bytes reversed, kept for the log lines of this branch.
                                string serialNumber = ByteUtils.ByteToHexWithoutSpace(new byte[] { datagram[7], datagram[6], datagram[5], datagram[4] });

                                /* CONFIGURATION REQ */
                                if ((datagram[13] & 0xff) == ReqType_ConfigReq)
                                {
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "IN - Configuration Request.");
                                    }

                                    // Display data for HYDROSONIS. Indexes 4 and 5 are not written
                                    // here, so they keep whatever an earlier request left in
                                    // dataToShow.
                                    ConfigManager.dataToShow[3] = (byte)(datagram[4] & 0xff);
                                    ConfigManager.dataToShow[2] = (byte)(datagram[5] & 0xff);
                                    ConfigManager.dataToShow[1] = (byte)(datagram[6] & 0xff);
                                    ConfigManager.dataToShow[0] = (byte)(datagram[7] & 0xff);
                                    ConfigManager.dataToShow[6] = 0x02;
                                    ConfigManager.dataToShow[7] = 0x11;
                                    ConfigManager.dataToShow[8] = (byte)ConfigManager.progrType;
                                    ConfigManager.dataToShow[9] = 0x0D;
                                    ConfigManager.dataToShow[10] = 0xB4;
                                    ConfigManager.dataToShow[11] = 0x09;

                                    currentSerialNumber[0] = 0xB4;
                                    currentSerialNumber[1] = 0x09;
                                    currentSerialNumber[2] = (byte)(datagram[4] & 0xff);
                                    currentSerialNumber[3] = (byte)(datagram[5] & 0xff);
                                    currentSerialNumber[4] = (byte)(datagram[6] & 0xff);
                                    currentSerialNumber[5] = (byte)(datagram[7] & 0xff);
                                    currentSerialNumber[6] = 0x11;
                                    currentSerialNumber[7] = 0x0D;

                                    if (Session.programMode) {
                                        // 43-byte reply: length 42, C-field 0x53, eight address
                                        // bytes, progrDatagram[0..15], sixteen key bytes at 26 to
                                        // 41, then progrDatagram[32] at 42.
                                        byte[] sendBuffer = new byte[43];

                                        sendBuffer[0] = Lenght_InstallModeHydroSonis;

                                        sendBuffer[1] = CField_InstallMode;

                                        sendBuffer[2] = currentSerialNumber[0];
                                        sendBuffer[3] = currentSerialNumber[1];
                                        sendBuffer[4] = currentSerialNumber[2];
                                        sendBuffer[5] = currentSerialNumber[3];
                                        sendBuffer[6] = currentSerialNumber[4];
                                        sendBuffer[7] = currentSerialNumber[5];
                                        sendBuffer[8] = currentSerialNumber[6];
                                        sendBuffer[9] = currentSerialNumber[7];

                                        sendBuffer[10] = ConfigManager.progrDatagram[0];
                                        sendBuffer[11] = ConfigManager.progrDatagram[1];
                                        sendBuffer[12] = ConfigManager.progrDatagram[2];
                                        sendBuffer[13] = ConfigManager.progrDatagram[3];
                                        sendBuffer[14] = ConfigManager.progrDatagram[4];
                                        sendBuffer[15] = ConfigManager.progrDatagram[5];
                                        sendBuffer[16] = ConfigManager.progrDatagram[6];
                                        sendBuffer[17] = ConfigManager.progrDatagram[7];
                                        sendBuffer[18] = ConfigManager.progrDatagram[8];
                                        sendBuffer[19] = ConfigManager.progrDatagram[9];
                                        sendBuffer[20] = ConfigManager.progrDatagram[10];
                                        sendBuffer[21] = ConfigManager.progrDatagram[11];
                                        sendBuffer[22] = ConfigManager.progrDatagram[12];
                                        sendBuffer[23] = ConfigManager.progrDatagram[13];
                                        sendBuffer[24] = ConfigManager.progrDatagram[14];
                                        sendBuffer[25] = ConfigManager.progrDatagram[15];

                                        // Built straight from the masked frame bytes and equal to
                                        // the serial-number value computed in the other paths.
                                        // Frame bytes 12 34 56 78 give 0x12345678.
                                        uint ISerialNumber = (uint)((datagram[7] & 0xff) + (datagram[6] & 0xff) * 0x100 + (datagram[5] & 0xff) * 0x10000 + (datagram[4] & 0xff) * 0x1000000);

                                        if (AESKeyManager.Instance.IsIndividualKeySelected())
                                        {
                                            ConfigManager.lastAESKeyUsed = ConfigManager.getAESKey(ISerialNumber, IDDeviceType);
                                        }
                                        else {
                                            ConfigManager.lastAESKeyUsed = AESKeyManager.Instance.GetByteGlobalKeySelected();
                                        }

                                        // Unlike every other reply in this class, the key goes out
                                        // in its own order: key byte 0 at offset 26 and key byte
                                        // 15 at offset 41.
                                        sendBuffer[26] = ConfigManager.lastAESKeyUsed[0];
                                        sendBuffer[27] = ConfigManager.lastAESKeyUsed[1];
                                        sendBuffer[28] = ConfigManager.lastAESKeyUsed[2];
                                        sendBuffer[29] = ConfigManager.lastAESKeyUsed[3];
                                        sendBuffer[30] = ConfigManager.lastAESKeyUsed[4];
                                        sendBuffer[31] = ConfigManager.lastAESKeyUsed[5];
                                        sendBuffer[32] = ConfigManager.lastAESKeyUsed[6];
                                        sendBuffer[33] = ConfigManager.lastAESKeyUsed[7];
                                        sendBuffer[34] = ConfigManager.lastAESKeyUsed[8];
                                        sendBuffer[35] = ConfigManager.lastAESKeyUsed[9];
                                        sendBuffer[36] = ConfigManager.lastAESKeyUsed[10];
                                        sendBuffer[37] = ConfigManager.lastAESKeyUsed[11];
                                        sendBuffer[38] = ConfigManager.lastAESKeyUsed[12];
                                        sendBuffer[39] = ConfigManager.lastAESKeyUsed[13];
                                        sendBuffer[40] = ConfigManager.lastAESKeyUsed[14];
                                        sendBuffer[41] = ConfigManager.lastAESKeyUsed[15];

                                        // Same trailing byte position as in the ambient-sensor
                                        // reply.
                                        sendBuffer[42] = ConfigManager.progrDatagram[32];

                                        // Stored for matching the coming acknowledgement, as in
                                        // the other paths.
                                        ConfigManager.serialNumACK = ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(8, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(6, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(4, 2);
                                        ConfigManager.lastConfigSentDate = DateTime.Now;
                                        ConfigManager.waitACK = true;

                                        byte sendByteCount = 43;

                                        if (showConfigurationLog)
                                        {
                                            _logs.Log(Level.Verbose, "OUT - CFGSENT" + ConfigManager.serialNumACK);
                                        }

                                        // Sent without a radioType check.
                                        WriteData(sendBuffer, sendByteCount);

                                        Session.showFinishProg = true;
                                    }
                                }
                                else if ((datagram[13] & 0xff) == ReqType_AckConfig)
                                {
                                    if (showConfigurationLog)
                                    {
                                        // Byte 13 = 0xFF marks the acknowledgement for HYDROSONIS.
                                        _logs.Log(Level.Verbose, "OUT - ACK (0xFF type) received.");
                                    }

                                    string currentACK = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                                    // The ack must come from the device whose configuration was
                                    // sent last.
                                    if (ConfigManager.serialNumACK == currentACK)
                                    {
                                        ConfigManager.processedACK = true;
                                    }
                                }
                                else if ((datagram[13] & 0xff) == ReqType_ResetAck)
                                {

                                }
                            }
                            else if (selectedDeviceType == DeviceType.HYDROSPLIT || selectedDeviceType == DeviceType.HYDROCAL) {

                                // HYDROCAL/HYDROSPLIT requests are exactly 13 bytes long, with the
                                // request type at byte 12 instead of byte 13.
                                if ((datagram.Length == 13) && ((datagram[12] & 0xff) == ReqType_ConfigReq)) {
                                    if (showConfigurationLog) {
                                        _logs.Log(Level.Verbose, "IN - Configuration Request.");
                                    }

                                    // Display data with generation 0x0B (11) and medium 0x0D.
                                    // Indexes 4 and 5 keep their earlier values.
                                    ConfigManager.dataToShow[3] = (byte)(datagram[4] & 0xff);
                                    ConfigManager.dataToShow[2] = (byte)(datagram[5] & 0xff);
                                    ConfigManager.dataToShow[1] = (byte)(datagram[6] & 0xff);
                                    ConfigManager.dataToShow[0] = (byte)(datagram[7] & 0xff);
                                    ConfigManager.dataToShow[6] = 0x02;
                                    ConfigManager.dataToShow[7] = 0x0B;
                                    ConfigManager.dataToShow[8] = (byte)ConfigManager.progrType;
                                    ConfigManager.dataToShow[9] = 0x0D;
                                    ConfigManager.dataToShow[10] = 0xB4;
                                    ConfigManager.dataToShow[11] = 0x09;

                                    currentSerialNumber[0] = 0xB4;
                                    currentSerialNumber[1] = 0x09;
                                    currentSerialNumber[2] = (byte)(datagram[4] & 0xff);
                                    currentSerialNumber[3] = (byte)(datagram[5] & 0xff);
                                    currentSerialNumber[4] = (byte)(datagram[6] & 0xff);
                                    currentSerialNumber[5] = (byte)(datagram[7] & 0xff);
                                    currentSerialNumber[6] = 0x0B;
                                    currentSerialNumber[7] = 0x0D;

                                    if (Session.programMode) {
                                        // 36-byte reply with a literal length of 35: C-field,
                                        // eight address bytes, progrDatagram[0..8], sixteen
                                        // reversed key bytes at 19 to 34, then progrDatagram[25]
                                        // at 35.
                                        byte[] sendBuffer = new byte[36];

                                        sendBuffer[0] = 35;

                                        sendBuffer[1] = CField_InstallMode;

                                        sendBuffer[2] = currentSerialNumber[0];
                                        sendBuffer[3] = currentSerialNumber[1];
                                        sendBuffer[4] = currentSerialNumber[2];
                                        sendBuffer[5] = currentSerialNumber[3];
                                        sendBuffer[6] = currentSerialNumber[4];
                                        sendBuffer[7] = currentSerialNumber[5];
                                        sendBuffer[8] = currentSerialNumber[6];
                                        sendBuffer[9] = currentSerialNumber[7];

                                        sendBuffer[10] = ConfigManager.progrDatagram[0];
                                        sendBuffer[11] = ConfigManager.progrDatagram[1];
                                        sendBuffer[12] = ConfigManager.progrDatagram[2];
                                        sendBuffer[13] = ConfigManager.progrDatagram[3];
                                        sendBuffer[14] = ConfigManager.progrDatagram[4];
                                        sendBuffer[15] = ConfigManager.progrDatagram[5];
                                        sendBuffer[16] = ConfigManager.progrDatagram[6];
                                        sendBuffer[17] = ConfigManager.progrDatagram[7];
                                        sendBuffer[18] = ConfigManager.progrDatagram[8];

                                        // Serial number with frame byte 4 high, as in the
                                        // HYDROSONIS branch.
                                        uint ISerialNumber = (uint)((datagram[7] & 0xff) + (datagram[6] & 0xff) * 0x100 + (datagram[5] & 0xff) * 0x10000 + (datagram[4] & 0xff) * 0x1000000);

                                        if (AESKeyManager.Instance.IsIndividualKeySelected())
                                        {
                                            ConfigManager.lastAESKeyUsed = ConfigManager.getAESKey(ISerialNumber, IDDeviceType);
                                        }
                                        else {
                                            ConfigManager.lastAESKeyUsed = AESKeyManager.Instance.GetByteGlobalKeySelected();
                                        }

                                        // Key reversed: key byte 15 at offset 19, key byte 0 at
                                        // offset 34.
                                        sendBuffer[19] = ConfigManager.lastAESKeyUsed[15];
                                        sendBuffer[20] = ConfigManager.lastAESKeyUsed[14];
                                        sendBuffer[21] = ConfigManager.lastAESKeyUsed[13];
                                        sendBuffer[22] = ConfigManager.lastAESKeyUsed[12];
                                        sendBuffer[23] = ConfigManager.lastAESKeyUsed[11];
                                        sendBuffer[24] = ConfigManager.lastAESKeyUsed[10];
                                        sendBuffer[25] = ConfigManager.lastAESKeyUsed[9];
                                        sendBuffer[26] = ConfigManager.lastAESKeyUsed[8];
                                        sendBuffer[27] = ConfigManager.lastAESKeyUsed[7];
                                        sendBuffer[28] = ConfigManager.lastAESKeyUsed[6];
                                        sendBuffer[29] = ConfigManager.lastAESKeyUsed[5];
                                        sendBuffer[30] = ConfigManager.lastAESKeyUsed[4];
                                        sendBuffer[31] = ConfigManager.lastAESKeyUsed[3];
                                        sendBuffer[32] = ConfigManager.lastAESKeyUsed[2];
                                        sendBuffer[33] = ConfigManager.lastAESKeyUsed[1];
                                        sendBuffer[34] = ConfigManager.lastAESKeyUsed[0];

                                        // Trailing configuration byte taken from offset 25 of
                                        // progrDatagram.
                                        sendBuffer[35] = ConfigManager.progrDatagram[25];

                                        // Reversed serial stored before sending so the 0xFF ack
                                        // can be matched.
                                        ConfigManager.serialNumACK = ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(8, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(6, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(4, 2);
                                        ConfigManager.lastConfigSentDate = DateTime.Now;
                                        ConfigManager.waitACK = true;

                                        byte sendByteCount = 36;

                                        if (showConfigurationLog)
                                        {
                                            _logs.Log(Level.Verbose, "OUT - CFGSENT" + ConfigManager.serialNumACK);
                                        }

                                        // The full 36-byte frame is written.
                                        WriteData(sendBuffer, sendByteCount);

                                        Session.showFinishProg = true;
                                    }
                                }
                                else if ((datagram[13] & 0xff) == ReqType_AckConfig)
                                {
                                    // The acknowledgement is read at byte 13, so it needs a longer
                                    // frame than the 13-byte request.
                                    if (showConfigurationLog)
                                    {
                                        _logs.Log(Level.Verbose, "OUT - ACK (0xFF type) received.");
                                    }

                                    string currentACK = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                                    // Only an ack for the last configured serial is counted.
                                    if (ConfigManager.serialNumACK == currentACK)
                                    {
                                        ConfigManager.processedACK = true;
                                    }
                                }
                                else if ((datagram[13] & 0xff) == ReqType_ResetAck)
                                {

                                }
                            }
                            else if (selectedDeviceType == DeviceType.TXH) {

                                // TXH requests are exactly 14 bytes long with request type 0 at
                                // byte 13.
                                if ((datagram.Length == 14) && ((datagram[13] & 0xff) == ReqType_ConfigReq)) {
                                    if (showConfigurationLog) {
                                        _logs.Log(Level.Verbose, "IN - Configuration Request.");
                                    }

                                    // Display data keeps the frame's own generation (6, 7 or 8) at
                                    // index 7, with medium 0x04.
                                    ConfigManager.dataToShow[3] = (byte)(datagram[4] & 0xff);
                                    ConfigManager.dataToShow[2] = (byte)(datagram[5] & 0xff);
                                    ConfigManager.dataToShow[1] = (byte)(datagram[6] & 0xff);
                                    ConfigManager.dataToShow[0] = (byte)(datagram[7] & 0xff);
                                    ConfigManager.dataToShow[6] = 0x02;
                                    ConfigManager.dataToShow[7] = (byte)(datagram[8] & 0xff);
                                    ConfigManager.dataToShow[8] = (byte)ConfigManager.progrType;
                                    ConfigManager.dataToShow[9] = 0x04;
                                    ConfigManager.dataToShow[10] = 0xB4;
                                    ConfigManager.dataToShow[11] = 0x09;

                                    currentSerialNumber[0] = 0xB4;
                                    currentSerialNumber[1] = 0x09;
                                    currentSerialNumber[2] = (byte)(datagram[4] & 0xff);
                                    currentSerialNumber[3] = (byte)(datagram[5] & 0xff);
                                    currentSerialNumber[4] = (byte)(datagram[6] & 0xff);
                                    currentSerialNumber[5] = (byte)(datagram[7] & 0xff);
                                    // The reply header echoes the request's generation byte rather
                                    // than a fixed value.
                                    currentSerialNumber[6] = (byte)(datagram[8] & 0xff);
                                    currentSerialNumber[7] = 0x04;

                                    if (Session.programMode) {
                                        // The array holds 36 bytes, but only 33 are sent, matching
                                        // the length byte 32. Bytes 33 to 35 stay zero and are
                                        // never written out.
                                        byte[] sendBuffer = new byte[36];

                                        sendBuffer[0] = Lenght_InstallModeHydroCal;

                                        sendBuffer[1] = CField_InstallMode;
                                
                                        sendBuffer[2] = currentSerialNumber[0];
                                        sendBuffer[3] = currentSerialNumber[1];
                                        sendBuffer[4] = currentSerialNumber[2];
                                        sendBuffer[5] = currentSerialNumber[3];
                                        sendBuffer[6] = currentSerialNumber[4];
                                        sendBuffer[7] = currentSerialNumber[5];
                                        sendBuffer[8] = currentSerialNumber[6];
                                        sendBuffer[9] = currentSerialNumber[7];

                                        // progrDatagram[0..15] fill offsets 10 to 25.
                                        sendBuffer[10] = ConfigManager.progrDatagram[0];
                                        sendBuffer[11] = ConfigManager.progrDatagram[1];
                                        sendBuffer[12] = ConfigManager.progrDatagram[2];
                                        sendBuffer[13] = ConfigManager.progrDatagram[3];
                                        sendBuffer[14] = ConfigManager.progrDatagram[4];
                                        sendBuffer[15] = ConfigManager.progrDatagram[5];
                                        sendBuffer[16] = ConfigManager.progrDatagram[6];
                                        sendBuffer[17] = ConfigManager.progrDatagram[7];
                                        sendBuffer[18] = ConfigManager.progrDatagram[8];
                                        sendBuffer[19] = ConfigManager.progrDatagram[9];
                                        sendBuffer[20] = ConfigManager.progrDatagram[10];
                                        sendBuffer[21] = ConfigManager.progrDatagram[11];
                                        sendBuffer[22] = ConfigManager.progrDatagram[12];
                                        sendBuffer[23] = ConfigManager.progrDatagram[13];
                                        sendBuffer[24] = ConfigManager.progrDatagram[14];
                                        sendBuffer[25] = ConfigManager.progrDatagram[15];
                                        // Offsets 26 to 31 are filled with zeros. Unlike the other
                                        // replies, no AES key is looked up or placed in this
                                        // frame.
                                        sendBuffer[26] = 0x00;
                                        sendBuffer[27] = 0x00;
                                        sendBuffer[28] = 0x00;
                                        sendBuffer[29] = 0x00;
                                        sendBuffer[30] = 0x00;
                                        sendBuffer[31] = 0x00;

                                        // Final sent byte, taken from offset 22 of progrDatagram.
                                        sendBuffer[32] = ConfigManager.progrDatagram[22];

                                        // Stored for matching the TXH acknowledgement, as in the
                                        // other branches.
                                        ConfigManager.serialNumACK = ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(8, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(6, 2) + ByteUtils.ByteToHexWithoutSpace(currentSerialNumber).Substring(4, 2);
                                        ConfigManager.lastConfigSentDate = DateTime.Now;
                                        ConfigManager.waitACK = true;

                                        // Count 33 makes WriteData send offsets 0 to 32 only.
                                        byte sendByteCount = 33;

                                        if (showConfigurationLog)
                                        {
                                            _logs.Log(Level.Verbose, "OUT - CFGSENT" + ConfigManager.serialNumACK);
                                        }

                                        // The 33-byte frame goes out; any write error is only
                                        // printed.
                                        WriteData(sendBuffer, sendByteCount);

                                        Session.showFinishProg = true;
                                    }
                                }
                                else if ((datagram[13] & 0xff) == ReqType_AckConfig) {
                                    if (showConfigurationLog) {
                                        _logs.Log(Level.Verbose, "OUT - ACK (0xFF type) received.");
                                    }

                                    string currentACK = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                                    // Serial match marks the configuration as acknowledged.
                                    if (ConfigManager.serialNumACK == currentACK) {
                                        ConfigManager.processedACK = true;
                                    }
                                }
                                else if ((datagram[13] & 0xff) == ReqType_ResetAck) {

                                }
                            }

                        }
                    }
                }
			}
			catch ( Exception ) {
				// Errors from short frames or short configuration arrays end the call here, after
				// a log entry.
				Console.WriteLine("arrivo qui");
				_logs.Log(Level.Verbose, "ERR: datagram error");
			}
		}


        /// <summary>
        /// Forwards heat cost allocator readings. Byte 8 is split into a five-bit version and a
        /// three-bit sub-type, and only sub-type 2 frames with version 2.9 or 3.0 reach
        /// ReadManager. Module frames are ignored.
        /// </summary>
        public void parseDataHeatCostAllocator(byte[] datagram, short IDDeviceType, DeviceType selectedDeviceType) {
			try {
                if ((datagram[1] & 0xff) == CField_StandardTelegram)
                {
                    // The low five bits, divided by ten, plus one: byte 0x53 gives 19 / 10 + 1 =
                    // 2.9 and 0x54 gives 20 / 10 + 1 = 3.0.
                    double version = (double)((datagram[8] & 31) / 10d) + 1;

                    // Outside super-admin mode, the two flags can lower 2.7 to 2.6 and 3.0 to 2.9
                    // before the checks below.
                    if (version == 2.7 && show27as26 && !modeSuperAdmin) version = 2.6;
                    if (version == 3.0 && show30as29 && !modeSuperAdmin) version = 2.9;

                    // The top three bits: 0x53 and 0x54 both give (byte >> 5) & 7 = 2, the
                    // sub-type that is forwarded.
                    byte stipType = (byte)((datagram[8] >> 5) & 7);
                    bool isTXH = stipType == 2;

                    // Versions from 2.6 to 3.0 pass this range test. Anything outside it is
                    // silently dropped.
                    if (version >= 2.6 && version <= 3)
                    {
                        // Reversed serial string, computed for every in-range frame but used only
                        // when the frame is forwarded below.
                        string serialNumber = ByteUtils.ByteToHexWithoutSpace(datagram).Substring(14, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(12, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(10, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(8, 2);

                        if (isTXH)
                        {
                            // Only versions 2.9 and 3.0 are forwarded. A 3.0 frame lowered to 2.9
                            // by show30as29 still passes.
                            if (version == 2.9 || version == 3)
                            {
                                // Forwarded with the serial string and the category passed in from
                                // the classifier.
                                ReadManager.Instance.receivedDatagram(serialNumber, IDDeviceType, datagram);
                            }
                        }
                    }

                }
			}
			catch ( Exception ) {
				// Any exception, for example a frame too short for byte 8, ends the call with a
				// log entry.
				Console.WriteLine("arrivo qui");
				_logs.Log(Level.Verbose, "ERR: datagram error");
			}
		}
        
	}
}
