/*
 * Plays a heat cost allocator on a pty against IrDAManager for reading, configuration, alarm reset
 * and force configuration. The constructor starts the app, clears the static ACK flags and read
 * serial, calls prepareCRC and opens the program end; Dispose closes port and pty. xUnit builds
 * one instance per test, so each test gets a fresh port. Frame builds frames with the CRC the
 * program expects, Deliver feeds them while polling the parser, and Identify plays the wake-up
 * reply every command starts with.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.uc.main;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// The IrDA head of a heat cost allocator and the force-configuration line
    /// (E7): the test plays the device on a pty, IrDAManager the program.
    /// </summary>
    public class IrDATests : IDisposable
    {
        const string Key = "00112233445566778899AABBCCDDEEFF";
        /// <summary>
        /// SerialLE is the serial with its digit pairs reversed: 87 65 43 21 becomes 21 43 65 87.
        /// </summary>
        const string Serial = "87654321", SerialLE = "21436587";

        readonly PtyPair pty;
        readonly IrDAManager ir;

        public IrDATests()
        {
            TestApp.Start();
            // These fields are static and outlive a test, so each instance resets them first.
            ConfigManager.processedACK = ConfigManager.waitACK = false;
            Session.readIRDASerial = "";
            pty = new PtyPair(115200);
            ir = new IrDAManager(new ListBoxLog(new ListBox()), new ConnectUC(null)) { PortNameIR = pty.ProgramEnd };
            ir.prepareCRC();
            Assert.True(ir.OpenPortIR());
        }

        public void Dispose()
        {
            ir.ClosePortIR();
            pty.Dispose();
        }

        /// <summary>Length byte, payload, CRC-16 (polynomial 3D65, start 0, inverted) high byte first.</summary>
        internal static byte[] Frame(string payload)
        {
            // The length byte counts payload bytes, two hex characters each: "D1" gives 01.
            byte[] f = new[] { (byte)(payload.Length / 2) }.Concat(Hex.Bytes(payload)).ToArray();
            ushort crc = 0;
            foreach (byte b in f)
            {
                // Each byte is XORed into the high byte and shifted out eight times, with 0x3D65
                // applied whenever the top bit falls out.
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (ushort)((crc & 0x8000) != 0 ? (crc << 1) ^ 0x3D65 : crc << 1);
            }
            // The inverted CRC is appended high byte first. Frame("D1") is therefore four bytes:
            // 01, D1 and two CRC bytes.
            return f.Concat(new[] { (byte)(~crc >> 8), (byte)~crc }).ToArray();
        }

        /// <summary>Writes the frame and polls the program as the connection panel does.</summary>
        void Deliver(byte[] frame)
        {
            pty.Send(frame);
            // Ten rounds of 30 ms, about 300 ms, and the parser runs only when bytes are waiting.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(30);
                if (ir.comPortIR.BytesToRead > 0)
                    ir.parseReceivedDataIR();
            }
        }

        /// <summary>Answers the wake frame with the identity frame (request id 12345678) and returns the config id the program must echo.</summary>
        string Identify(byte rev)
        {
            // The program must first send the wake-up frame, four bytes in all.
            Assert.Equal(Frame("D1"), pty.Receive(4));
            // The identity payload is 21, the serial, the revision, 08, the request id 12345678 in
            // reversed byte order, then 0000.
            Deliver(Frame("21" + SerialLE + rev.ToString("X2") + "08" + "78563412" + "0000"));
            // The expected id is calcConfigId of request id, serial, revision and 08, in
            // BitConverter's byte order.
            return Hex.Of(BitConverter.GetBytes(ir.calcConfigId(0x12345678, 0x87654321, rev, 0x08)));
        }

        /// <summary>
        /// Command, serial and 5308 take seven bytes, the filler counts 00, 01 and so on, and Frame
        /// adds three bytes. So total is the whole frame length: 190 gives 180 filler bytes.
        /// </summary>
        internal static string DataFrame(string cmd, int total) => cmd + SerialLE + "5308" + string.Concat(Enumerable.Range(0, total - 10).Select(i => (i % 256).ToString("X2")));

        [Fact]
        public void ReadGivesTheIdentityItsDataRequestAndStoresBothDataFrames()
        {
            ir.ReadFromIrDA();
            string cfgId = Identify(0x53);

            // Data request 24 plus the four-byte id is five payload bytes, which makes an
            // eight-byte frame.
            Assert.Equal(Frame("24" + cfgId), pty.Receive(8));
            Assert.Equal(Serial, Session.readIRDASerial);

            byte[] data1 = Frame(DataFrame("28", 190)), data2 = Frame(DataFrame("29", 208));
            Deliver(data1);
            Deliver(data2);

            // Both frames, with length byte and CRC, are kept as hex in one buffer row.
            DataRow row = DBManager.getDatagramInBuffer(Serial, 3).Rows[0];
            Assert.Equal(Hex.Of(data1), row["READ_DATAGRAM"]);
            Assert.Equal(Hex.Of(data2), row["HIST_DATAGRAM"]);
            Assert.Equal("0", row["ISCRYPT"].ToString());
        }

        [Fact]
        public void ConfigurationCarriesThePanelsPayloadAndKeyAndIsAcknowledged()
        {
            DBManager.UpdateKey(Key, 1, true);
            string payload = "4300D44915300001";
            ConfigManager.prepareConfigDataHCA_IrDA(payload);

            ir.ConfigFromIrDA();
            string cfgId = Identify(0x54);

            // The frame carries 2C, the id, eight payload bytes and the sixteen key bytes, 29
            // bytes in all, which makes 32 with the length byte and CRC.
            Assert.Equal(Frame("2C" + cfgId + payload + Key), pty.Receive(32));
            Assert.True(ConfigManager.waitACK);

            // An FB frame from the same serial and revision is what the program takes as the
            // acknowledgement.
            Deliver(Frame("FB" + SerialLE + "5408" + new string('0', 2 * 94)));

            Assert.True(ConfigManager.processedACK);
        }

        [Fact]
        public void AlarmResetSendsTheShortFrame()
        {
            ir.ResetAllarmFromIrDA();
            string cfgId = Identify(0x53);

            // The reset frame is 2C, the id and 0008: seven payload bytes, ten with framing.
            Assert.Equal(Frame("2C" + cfgId + "0008"), pty.Receive(10));
            Assert.Equal(Serial, ConfigManager.serialNumACK);
        }

        [Fact]
        public void ForceConfigurationWritesItsFrameOnTheGivenPort()
        {
            // The heat panel closes the IR port first and gives its name.
            ir.ClosePortIR();

            ir.ForceConfigViaIrDA(pty.ProgramEnd);

            // ForceConfigViaIrDA opens the named port itself and writes a fixed nine-byte frame.
            Assert.Equal("6803036853FE50A116", Hex.Of(pty.Receive(9)));
        }
    }
}
