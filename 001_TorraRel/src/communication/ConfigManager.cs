using System;
using System.Linq;
using System.Security.Cryptography;

namespace TorraRel.communication
{
    /// <summary>
    /// Holds what the config panels chose for programming and the state of the last programming.
    /// The prepare methods build progrDatagram, whose bytes CommunicationManager copies into its
    /// C=0x53 replies (each reply takes its own ranges), progrFTMPwd and the HCA IrDA payload.
    /// CommunicationManager and IrDAManager set serialNumACK, lastConfigSentDate and waitACK when
    /// they send, and processedACK when the module's acknowledgement arrives.
    /// </summary>
    static class ConfigManager
    {
        public static byte[] progrDatagram = new byte[33];
        public static int progrGeneration;
        /// <summary>Device category: 1 water, 2 heat, 3 heat cost allocator, 4 ambient, 5 other.</summary>
        public static int progrType;
        public static int Medium_TXE_TX3;
        public static string progrDatagramHCA_IrDA = "";
        public static byte[] progrFTMPwd = new byte[9];
        public static bool sendFTMBlockPwd = false;
        public static bool sendFTMUnblockPwd = false;

        /// <summary>Serial (most significant byte first), then details of the last request, for the panel.</summary>
        public static byte[] dataToShow = new byte[12];
        public static byte[] lastAESKeyUsed;
        public static DateTime lastConfigSentDate;
        public static string serialNumACK = "";
        public static bool waitACK = false;
        public static bool processedACK = false;

        public static bool resetAllarmeAperturaHCA = false;
        public static bool IRREQ_bit1, IRREQ_bit4, IRREQ_bit5, IRREQ_bit6, IRREQ_bit7;

        /// <summary>
        /// Water meters and TXE modules. Layout: 0-3 value / litres per pulse as eight BCD digits,
        /// low pair first; 4 medium; 5-11 the current date (ByteUtils.DateToBCD); 12 conf0; 13
        /// conf1; 14-15 conf2; 16 conf3; 17-18 conf4; 19 conf5; 26 history; 27 qmax. The 48-byte
        /// replies carry 0-19 and 26-27 (generation 21: 0-20 and 26). category is 1 water, 5 other
        /// or 2 heat (TXE); generation is the device type byte the panel chose (0x12, 0x13, 0x15).
        /// </summary>
        public static void prepareConfigDataWater(int category, int generation, long value, int init_consumption, int medium,
            byte conf0, byte conf1, byte[] conf2, byte conf3, byte[] conf4, byte conf5, byte history, byte qmax)
        {
            progrType = category;
            progrGeneration = generation;
            Medium_TXE_TX3 = medium;
            progrDatagram = new byte[33];
            ByteUtils.readValueToBCD((ulong)value, (ulong)init_consumption).CopyTo(progrDatagram, 0);
            progrDatagram[4] = (byte)medium;
            ByteUtils.DateToBCD().CopyTo(progrDatagram, 5);
            new byte[] { conf0, conf1, conf2[0], conf2[1], conf3, conf4[0], conf4[1], conf5 }.CopyTo(progrDatagram, 12);
            progrDatagram[26] = history;
            progrDatagram[27] = qmax;
        }

        /// <summary>Ambient sensors: the layout of prepareConfig, the generation at 32.</summary>
        public static void prepareConfigDataAmbSensor(int generation, byte conf0, byte conf1, byte[] conf2, byte conf3, byte[] conf4, byte conf5, byte conf7)
        {
            prepareConfig(4, generation, 32, conf0, conf1, conf2, conf3, conf4, conf5, conf7);
        }

        /// <summary>HydroSonis: the layout of prepareConfig, the generation at 32.</summary>
        public static void prepareConfigDataHydroSonis(int generation, byte conf0, byte conf1, byte[] conf2, byte conf3, byte[] conf4, byte conf5, byte conf9)
        {
            prepareConfig(2, generation, 32, conf0, conf1, conf2, conf3, conf4, conf5, conf9);
        }

        /// <summary>HydroSplit and HydroCal: the layout of prepareConfig, the generation at 25. Their reply carries 0-8 and 25.</summary>
        public static void prepareConfigDataHydroSplit_HydroCal(int generation, byte conf0, byte conf1, byte[] conf2, byte conf3, byte[] conf4, byte conf5, byte conf9)
        {
            prepareConfig(2, generation, 25, conf0, conf1, conf2, conf3, conf4, conf5, conf9);
        }

        /// <summary>TXH: the layout of prepareConfig, the chosen version (6, 7 or 8) at 22.</summary>
        public static void prepareConfigDataTXH(byte versTXE, byte conf0, byte conf1, byte[] conf2, byte conf3, byte[] conf4, byte conf5, byte conf9)
        {
            prepareConfig(2, versTXE, 22, conf0, conf1, conf2, conf3, conf4, conf5, conf9);
        }

        /// <summary>
        /// Heat meters and ambient sensors. Layout: 0 conf0; 1 conf1; 2-3 conf2; 4 conf3; 5-6
        /// conf4; 7 conf5; 8 the last field; 9-15 the current date (ByteUtils.DateToBCD); the
        /// generation at generationAt. The replies carry 0-15 (HydroCal 0-8) and that byte.
        /// </summary>
        private static void prepareConfig(int type, int generation, int generationAt, byte conf0, byte conf1, byte[] conf2, byte conf3, byte[] conf4, byte conf5, byte last)
        {
            progrType = type;
            progrGeneration = generation;
            progrDatagram = new byte[33];
            new byte[] { conf0, conf1, conf2[0], conf2[1], conf3, conf4[0], conf4[1], conf5, last }.CopyTo(progrDatagram, 0);
            ByteUtils.DateToBCD().CopyTo(progrDatagram, 9);
            progrDatagram[generationAt] = (byte)generation;
        }

        /// <summary>Heat cost allocators over IrDA: the payload (hex) that goes between the config id and the key.</summary>
        public static void prepareConfigDataHCA_IrDA(string payload)
        {
            progrDatagramHCA_IrDA = payload;
        }

        /// <summary>
        /// Lock or unlock password of a TX3 module: progrFTMPwd is the meter type (6 or 7), the
        /// current password (4 bytes) and the new one (4 bytes), as the 19-byte reply carries it.
        /// </summary>
        public static void prepareConfigPwdFTM(int generation, int type, byte[] currentPwd, byte[] newPwd)
        {
            progrGeneration = generation;
            progrFTMPwd = new byte[] { (byte)type }.Concat(currentPwd).Concat(newPwd).ToArray();
        }

        /// <summary>
        /// The individual key of a module: the first 16 bytes of the SHA-256 of its serial (4
        /// bytes, most significant first) followed by its device type (1 byte).
        /// </summary>
        public static byte[] getAESKey(uint serial, int type)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(new byte[] { (byte)(serial >> 24), (byte)(serial >> 16), (byte)(serial >> 8), (byte)serial, (byte)type }).Take(16).ToArray();
        }
    }
}
