using System.Linq;
using System.Security.Cryptography;

namespace TorraRel.communication
{
    static class Encryption
    {
        /// <summary>
        /// Decrypts the 7-byte block of a legacy TX1 frame (hex): byte 0 is the access number,
        /// sent in clear, and bytes 1-6 are the encrypted volume record of frame bytes 15-20 (DIF
        /// 0C, VIF, four BCD bytes). The keystream is the AES-128 encryption, under the old TX1
        /// key, of a block of sixteen access-number bytes; each record byte is XORed with the
        /// keystream byte of the same index. A record that does not start with the DIF 0C means a
        /// wrong key, and six FF bytes are returned instead.
        /// </summary>
        public static string DeCriptaOldTx1(string hexBlock, string keyHex)
        {
            byte[] block = ByteUtils.HexToByte(hexBlock);
            byte[] keystream;
            using (Rijndael rm = Rijndael.Create())
            {
                rm.Mode = CipherMode.ECB;
                rm.Padding = PaddingMode.None;
                rm.Key = ByteUtils.HexToByte(keyHex);
                keystream = rm.CreateEncryptor().TransformFinalBlock(Enumerable.Repeat(block[0], 16).ToArray(), 0, 16);
            }

            byte[] record = new byte[block.Length - 1];
            for (int i = 0; i < record.Length; i++)
                record[i] = (byte)(block[i + 1] ^ keystream[i]);
            if (record[0] != 0x0C)
                record = Enumerable.Repeat((byte)0xFF, record.Length).ToArray();
            return ByteUtils.ByteToHexWithoutSpace(record);
        }
    }
}
