/*
 * Drives CommunicationManager through a socat pseudo-terminal pair: each test writes raw radio
 * frames to the device end, polls parseReceivedData the way the connection panel does, then checks
 * what DBManager stored in BF_BUFFER or what the program wrote back to the device. PtyPair owns
 * the socat process and the device-side SerialPort. Hex wraps the ByteUtils conversions. The
 * RadioTests constructor resets the static Session and ConfigManager flags because xUnit builds a
 * new instance for every test while static fields keep their values between tests. Dispose closes
 * the program's port before tearing down the pty pair.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair in the test's AppPath: the program opens ProgramEnd, the test
    /// plays the device on Device. Mono's SerialPort needs the LD_PRELOAD shim of stubs/device.
    /// </summary>
    internal sealed class PtyPair : IDisposable
    {
        /// <summary>
        /// The process that holds both pseudo-terminals open; Dispose kills it and waits for it to
        /// exit.
        /// </summary>
        private readonly Process socat;
        public readonly string ProgramEnd = Path.Combine(MyConstant.AppPath, "program.pty");
        public readonly SerialPort Device;

        public PtyPair(int baud)
        {
            string deviceEnd = Path.Combine(MyConstant.AppPath, "device.pty");
            // raw,echo=0 on both ends passes bytes unchanged and echoes nothing back, so Receive
            // only ever sees what the program itself wrote.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + deviceEnd) { UseShellExecute = false });
            // Waits at most 100 × 20 ms = 2 s for both links to appear; if they never do, the loop
            // simply ends and opening Device below fails.
            for (int i = 0; i < 100 && !(File.Exists(ProgramEnd) && File.Exists(deviceEnd)); i++)
                Thread.Sleep(20);
            // The 2000 ms ReadTimeout makes Receive throw TimeoutException instead of hanging when
            // the program sends fewer bytes than a test expects.
            Device = new SerialPort(deviceEnd, baud) { ReadTimeout = 2000 };
            Device.Open();
        }

        public void Send(params byte[] frame) => Device.Write(frame, 0, frame.Length);

        public byte[] Receive(int count)
        {
            byte[] b = new byte[count];
            // Read may return fewer bytes than asked, so the loop keeps reading into the rest of
            // the buffer; a 48-byte reply that arrives as 32 + 16 bytes takes two reads.
            for (int n = 0; n < count; )
                n += Device.Read(b, n, count - n);
            return b;
        }

        public void Dispose()
        {
            // WaitForExit makes sure socat has ended before the next test starts another pair on
            // the same link paths.
            Device.Close();
            socat.Kill();
            socat.WaitForExit();
        }
    }

    internal static class Hex
    {
        public static byte[] Bytes(string hex) => ByteUtils.HexToByte(hex);
        public static string Of(byte[] b) => ByteUtils.ByteToHexWithoutSpace(b);
    }

    /// <summary>
    /// The USB radio receiver: frames written by the device end are read by
    /// CommunicationManager as the connection panel polls it, stored in BF_BUFFER, or answered.
    /// </summary>
    public class RadioTests : IDisposable
    {
        /// <summary>
        /// 32 hex characters, so a 16-byte AES-128 key; tests store it with DBManager.UpdateKey and
        /// AesCbc encrypts with it.
        /// </summary>
        internal const string Key = "00112233445566778899AABBCCDDEEFF";
        // A plain IWM-TX3 reading: 12345678, 12345 litres, 2024-03-15 10:30.
        internal const string WaterHeader = "44B4097856341215077A01";
        internal const string WaterRecord = "0C1345230100046D1E2A0F33";
        /// <summary>
        /// After the header come three zero bytes, in the same positions where the encrypted frames
        /// carry 00 and the config word 1005 or 0105.
        /// </summary>
        static readonly string PlainWater = "1A" + WaterHeader + "0000" + "00" + WaterRecord;

        readonly PtyPair pty;
        readonly CommunicationManager cm;

        public RadioTests()
        {
            TestApp.Start();
            // Static state left over from an earlier programming test would otherwise change how
            // the next frame is handled.
            Session.programMode = Session.showWrongDevice = Session.showWrongUM = Session.showFinishProg = false;
            ConfigManager.sendFTMBlockPwd = ConfigManager.processedACK = ConfigManager.waitACK = false;
            pty = new PtyPair(9600);
            // The log only needs a ListBox to write to; the program opens the pty link path as if
            // it were a serial port.
            cm = new CommunicationManager(new ListBoxLog(new ListBox())) { PortName = pty.ProgramEnd };
            // OpenPort returns false rather than throwing, so setup asserts on it to fail early
            // when the pty is missing.
            Assert.True(cm.OpenPort());
        }

        public void Dispose()
        {
            cm.ClosePort();
            pty.Dispose();
        }

        /// <summary>Writes the bytes as one chunk and polls the program as the connection panel does.</summary>
        void Deliver(string hex)
        {
            // The whole hex goes out in one write, so the parser sees every frame in it as one
            // chunk; UnknownHeaderDropsTheRestOfItsChunk depends on this.
            pty.Send(Hex.Bytes(hex));
            // Ten polls 30 ms apart give the bytes about 300 ms to cross the pty pair before the
            // test checks the database.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(30);
                cm.parseReceivedData();
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when nothing is buffered and throws on a second row, so the
        /// tests also prove that no duplicate row is stored for a serial and type.
        /// </summary>
        static DataRow Buffered(string serial, int type) => DBManager.getDatagramInBuffer(serial, type).Rows.Cast<DataRow>().SingleOrDefault();

        /// <summary>
        /// Aes.Create defaults to CBC; with PaddingMode.None the input must be a multiple of 16
        /// bytes, e.g. 2F2F + the 12-byte WaterRecord + 2F2F = 16 bytes.
        /// </summary>
        internal static byte[] AesCbc(byte[] plain, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Padding = PaddingMode.None;
                return aes.CreateEncryptor(Hex.Bytes(Key), iv).TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        [Fact]
        public void PlainWaterDatagramIsStoredOutOfList()
        {
            Deliver(PlainWater);

            DataRow row = Buffered("12345678", 1);
            Assert.Equal(PlainWater, row["READ_DATAGRAM"]);
            Assert.Equal("0", row["ISCRYPT"].ToString());
            // -1 in ID_MODULE marks a reading whose serial belongs to no list, because this test
            // registers no module.
            Assert.Equal("-1", row["ID_MODULE"].ToString());
        }

        [Fact]
        public void EncryptedWaterDatagramIsDecryptedWithTheStoredGlobalKey()
        {
            DBManager.UpdateKey(Key, 1, true);
            // The expected row below only holds if the program derives this same IV from the
            // frame, so the test pins the IV it builds.
            byte[] iv = Hex.Bytes("B4097856341215070101010101010101");
            byte[] cipher = AesCbc(Hex.Bytes("2F2F" + WaterRecord + "2F2F"), iv);

            Deliver("1E" + WaterHeader + "00" + "1005" + Hex.Of(cipher));

            DataRow row = Buffered("12345678", 1);
            // Traced: the header is kept, the config word 1005 becomes 0000, and the 16 decrypted
            // bytes follow with their leading 2F2F dropped and the trailing 2F2F kept.
            Assert.Equal("1E" + WaterHeader + "00" + "0000" + WaterRecord + "2F2F", row["READ_DATAGRAM"]);
            Assert.Equal("0", row["ISCRYPT"].ToString());
        }

        [Fact]
        public void OldTx1DatagramIsDecryptedWithTheOldTx1Key()
        {
            DBManager.UpdateKey(Key, 6, false);
            // Encryption.DeCriptaOldTx1's cipher: record XOR AES-128(key, 16 x access number).
            byte[] keystream;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                // ECB of one block of 0x2A bytes; 0x2A is also the last header byte of the frame
                // sent below.
                keystream = aes.CreateEncryptor(Hex.Bytes(Key), null).TransformFinalBlock(Enumerable.Repeat((byte)0x2A, 16).ToArray(), 0, 16);
            }
            byte[] record = Hex.Bytes("0C1345230100");
            // The record is 6 bytes, so only the first 6 keystream bytes are used and no padding
            // is involved.
            string cipher = Hex.Of(record.Select((b, i) => (byte)(b ^ keystream[i])).ToArray());

            Deliver("14" + "44B4097856341205077A2A" + "00" + "0105" + cipher);

            DataRow row = Buffered("12345678", 1);
            // As with the CBC frame, the config word 0105 is stored as 0000 and the ciphertext as
            // its plaintext.
            Assert.Equal("14" + "44B4097856341205077A2A" + "00" + "0000" + "0C1345230100", row["READ_DATAGRAM"]);
            Assert.Equal("0", row["ISCRYPT"].ToString());
        }

        [Fact]
        public void HeatCostAllocatorDatagramIsStoredInItsReadSlot()
        {
            // A HydroClima RFM v2.9, 87654321.
            string hca = "2E44B0092143658753087A01000020" + "2F2F0300D2040000000000D4494A30" + "660894114A300000D007A00F37025B4600";

            Deliver(hca);

            DataRow row = Buffered("87654321", 3);
            Assert.Equal(hca, row["READ_DATAGRAM"]);
            Assert.Equal("0", row["ISCRYPT"].ToString());
            // A single frame leaves the history slot empty.
            Assert.Equal("", row["HIST_DATAGRAM"]);
        }

        [Fact]
        public void UnknownHeaderDropsTheRestOfItsChunk()
        {
            // The valid water frame follows the unknown one in the same chunk and is lost with it.
            Deliver("0A44FFFF78563412150700" + PlainWater);
            Assert.Null(Buffered("12345678", 1));

            Deliver(PlainWater);
            // Alone in a chunk, the same frame is stored, so the parser recovers once the chunk
            // ends.
            Assert.NotNull(Buffered("12345678", 1));
        }

        [Fact]
        public void FramesAreCutByTheirLengthByte()
        {
            // A frame of 8 bytes or fewer is dropped, so is a 10-byte frame of the water header;
            // a frame in two chunks waits for its tail.
            Deliver("05440000000000" + "0944B409785634121507" + PlainWater.Substring(0, 20));
            Assert.Null(Buffered("12345678", 1));

            Deliver(PlainWater.Substring(20));
            Assert.Equal(PlainWater, Buffered("12345678", 1)["READ_DATAGRAM"]);
        }

        [Fact]
        public void ProgrammingRequestOfTheChosenGenerationIsAnsweredAndAcknowledged()
        {
            DBManager.UpdateKey(Key, 1, true);
            Session.programMode = true;
            ConfigManager.prepareConfigDataWater(0x01, 0x15, 12345L, 1, 7, 0x48, 0x80, new byte[] { 0x18, 0x01 }, 0x4A, new byte[] { 0x01, 0x2C }, 0x22, 0x12, 0);

            Deliver("1046B4097856341215077A000000000000");

            // 48 bytes traced from the asserts: 15 fixed bytes, 7 from progrDatagram at offset 5,
            // 9 config bytes, the 16-byte key reversed, and one last byte, 15 + 7 + 9 + 16 + 1 =
            // 48.
            byte[] reply = pty.Receive(48);
            Assert.Equal("2F53B4097856341215074523010007", Hex.Of(reply.Take(15).ToArray()));
            Assert.Equal(ConfigManager.progrDatagram.Skip(5).Take(7), reply.Skip(15).Take(7));
            // These bytes are the prepareConfigDataWater arguments 0x48, 0x80, {0x18,0x01}, 0x4A,
            // {0x01,0x2C} and 0x22 in call order, followed by 00.
            Assert.Equal("488018014A012C2200", Hex.Of(reply.Skip(22).Take(9).ToArray()));
            Assert.Equal(Enumerable.Reverse(Hex.Bytes(Key)), reply.Skip(31).Take(16));
            Assert.Equal(0x12, reply[47]);
            // waitACK stays set until the acknowledgement frame below is parsed.
            Assert.True(ConfigManager.waitACK);

            Deliver("0D46B4097856341215077A000000");

            Assert.True(ConfigManager.processedACK);
            Assert.True(Session.showFinishProg);
        }

        [Fact]
        public void ProgrammingRequestOfAnotherGenerationShowsTheWrongDeviceAndSendsNothing()
        {
            Session.programMode = true;
            ConfigManager.prepareConfigDataWater(0x01, 0x15, 0L, 1, 7, 0, 0, new byte[2], 0, new byte[2], 0, 0, 0);

            // Differs from the request in the test above only in the byte 13 where that one has
            // 15.
            Deliver("1046B4097856341213077A000000000000");

            Assert.True(Session.showWrongDevice);
            Assert.Equal("RFM-TX1.1 / RFM-TX2.1", Session.wrongDeviceName);
            // Nothing is waiting on the device end, so no programming reply was written.
            Assert.Equal(0, pty.Device.BytesToRead);
        }

        [Fact]
        public void TxeIsNotProgrammedWithAUnitItCannotShow()
        {
            DBManager.UpdateKey(Key, 1, true);
            Session.programMode = true;
            ConfigManager.prepareConfigDataWater(0x05, 0x12, 0L, 1, 7, 0xA0, 0, new byte[2], 0, new byte[2], 0, 0, 0);

            Deliver("1046B4097856341212077A000000000000");

            Assert.True(Session.showWrongUM);
            Assert.Equal(0, pty.Device.BytesToRead);
        }

        [Fact]
        public void FtmLockPasswordGoesOutAloneAndNeedsItsOwnAcknowledgement()
        {
            Session.programMode = true;
            ConfigManager.prepareConfigPwdFTM(21, 7, new byte[4], Hex.Bytes("1A2B3C4D"));
            ConfigManager.sendFTMBlockPwd = true;

            Deliver("1046B4097856341215077A000000000000");

            // 19 bytes: a 10-byte prefix, then 07, four zero bytes and the 4-byte password, with
            // no configuration block.
            Assert.Equal("1253B409785634121507" + "07000000001A2B3C4D", Hex.Of(pty.Receive(19)));

            Deliver("0D46B4097856341215077A000000");
            // An acknowledgement ending in 00 does not complete the password step; only the one
            // ending in C6 below does.
            Assert.False(ConfigManager.processedACK);
            Deliver("0D46B4097856341215077A0000C6");
            Assert.True(ConfigManager.processedACK);
        }
    }
}
