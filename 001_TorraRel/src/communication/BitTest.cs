namespace TorraRel.communication
{
    /// <summary>
    /// A message for MyCOM.writeMsg: the bytes in bits are written as they are.
    /// </summary>
    class BitTest
    {
        public byte[] bits;
    }

    /// <summary>
    /// Fixed messages written through MyCOM.
    /// </summary>
    static class ParBitTest
    {
        /// <summary>
        /// Force configuration of a heat meter through its optical head (2400 baud, 8E1). It is
        /// an M-Bus long frame 68 L L 68 C A CI CS 16: SND_UD (C = 53) to the broadcast address
        /// (A = FE) with CI = 50, application reset, so the meter restarts and takes its
        /// configuration again. L = 3 counts C, A and CI; CS is their sum modulo 256.
        /// </summary>
        public static readonly byte[] ForzaConfigurazione = { 0x68, 0x03, 0x03, 0x68, 0x53, 0xFE, 0x50, 0xA1, 0x16 };
    }
}
