/*
 * Stores strings encrypted with Triple DES, either in files or as binary values under the current
 * user's BMeteringSW registry key, and reads them back. All read and write methods share the
 * static key and iv, so data written by one method can only be read back while both stay
 * unchanged. File data carries a trailing NUL byte that marks the end of the text, while registry
 * data is stored without one and is read in full. The read helpers return an empty string on any
 * failure instead of throwing.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace TorraRel.utils
{
    class FileReadWrite
    {
        /// <summary>
        /// Every encryptor and decryptor in this class uses this key, so changing it makes all
        /// previously written files and registry values unreadable.
        /// </summary>
        public static byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
        /// <summary>
        /// Eight bytes, matching the Triple DES block size.
        /// </summary>
        private static byte[] iv = new byte[8];

        public static string ReadFile(string FilePath)
        {
            FileInfo file = null;
            FileStream InputStream = null; ;
            TripleDES DES = null;
            CryptoStream decrypStream = null;
            try
            {
                file = new FileInfo(FilePath);
                // A missing file yields an empty string, the same result as a read or decryption
                // failure below.
                if (!file.Exists)
                {
                    return string.Empty;
                }
                InputStream = new FileStream(FilePath, FileMode.Open,
                       FileAccess.Read);
                DES = new TripleDESCryptoServiceProvider();
                decrypStream = new CryptoStream(InputStream,
                               DES.CreateDecryptor(key, iv), CryptoStreamMode.Read);

                StringBuilder text = new StringBuilder();
                int data;
                // The ciphertext length bounds the loop. For "AB", WriteFile stores 3 plaintext
                // bytes padded to one 8-byte block, so at most 8 reads happen, and the NUL read
                // third stops the loop, giving "AB".
                for (int i = 0; i < InputStream.Length; i++)
                {

                    data = decrypStream.ReadByte();
                    if (data == 0)
                        break;
                    // Each byte becomes the char with the same code, which undoes the ASCII
                    // encoding used by WriteFile.
                    text.Append(Convert.ToChar(data));
                }
                decrypStream.Close();
                InputStream.Close();
                return text.ToString();

            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string ReadRegister(string value)
        {
            try
            {
                // A missing key or value makes the cast or the stream constructor throw, and the
                // method then returns an empty string.
                RegistryKey regkey = Registry.CurrentUser.OpenSubKey("BMeteringSW");
                byte[] bytes = (byte[])regkey.GetValue(value);
                using (var encryptedStream = new MemoryStream(bytes))
                using (var decryptedStream = new MemoryStream())
                {
                    TripleDES DES = new TripleDESCryptoServiceProvider();
                    using (CryptoStream cryptoStream = new CryptoStream(encryptedStream,
                                   DES.CreateDecryptor(key, iv), CryptoStreamMode.Read))
                    {

                        byte[] buffer = new byte[1024];
                        int read = cryptoStream.Read(buffer, 0, buffer.Length);
                        // Reads until the decrypting stream reports zero bytes, which happens only
                        // after the final block and its padding have been processed.
                        while (read > 0)
                        {
                            decryptedStream.Write(buffer, 0, read);
                            read = cryptoStream.Read(buffer, 0, buffer.Length);
                        }
                        cryptoStream.Flush();
                        return Encoding.ASCII.GetString(decryptedStream.ToArray());
                    }
                }
            }
            catch (Exception)
            {

            }
            return "";
        }
        public static Stream GenerateStreamFromString(byte[] s)
        {

            MemoryStream stream = new MemoryStream();

            stream.Write(s, 0, s.Length);
            // Rewinds the stream so the caller reads from the first byte rather than from the end
            // position left by Write.
            stream.Position = 0;
            return stream;
        }

        public static void WriteFile(string FilePath, string Data)
        {

            FileStream OutputStream = new FileStream(FilePath,
                                            FileMode.OpenOrCreate, FileAccess.Write);

            TripleDES DES = new TripleDESCryptoServiceProvider();
            CryptoStream encryptStream = new CryptoStream(OutputStream,
                           DES.CreateEncryptor(key, iv), CryptoStreamMode.Write);
            // Characters outside ASCII are encoded as '?', so they do not survive a round trip.
            Byte[] bytes = Encoding.ASCII.GetBytes(Data);
            encryptStream.Write(bytes, 0, bytes.Length);
            //write NULL character
            encryptStream.WriteByte((byte)0);
            // Closing the crypto stream writes the final padded block, so it must happen before
            // the file stream is closed.
            encryptStream.Close();
            OutputStream.Close();
        }

        public static void WriteRegistry(string reg, string Data)
        {

            using (var rawStream = new MemoryStream(Encoding.ASCII.GetBytes(Data)))
            using (var encryptedStream = new MemoryStream())
            {
                byte[] bytes;
                TripleDES DES = new TripleDESCryptoServiceProvider();
                using (CryptoStream cryptoStream = new CryptoStream(encryptedStream,
                       DES.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                {
                    byte[] buffer = new byte[1024];
                    int read = rawStream.Read(buffer, 0, buffer.Length);
                    while (read > 0)
                    {
                        cryptoStream.Write(buffer, 0, read);
                        read = rawStream.Read(buffer, 0, buffer.Length);
                    }

                    // Pads and writes the last block so that ToArray below returns the complete
                    // ciphertext. For "AB", that is one 8-byte block.
                    cryptoStream.FlushFinalBlock();
                    bytes = encryptedStream.ToArray();
                }
                // Opens the key if it exists and creates it otherwise.
                RegistryKey regkey = Registry.CurrentUser.CreateSubKey("BMeteringSW");
                try
                {
                    RegistrySecurity rs = new RegistrySecurity();
                    rs = regkey.GetAccessControl();
                    string usr = Environment.UserDomainName + "\\" + Environment.UserName;
                    rs.AddAccessRule(new RegistryAccessRule(usr, RegistryRights.FullControl, AccessControlType.Allow));
                }
                catch (Exception)
                {

                }
                // Stored as a binary value, which ReadRegister casts back to a byte array.
                regkey.SetValue(reg, bytes);
                regkey.Close();
            }
        }

        public static long getCreationDate(string FilePath)
        {
            try
            {
                // A missing file and any error both return 0, so callers cannot tell the two cases
                // apart.
                if (File.Exists(FilePath))
                {
                    DateTime created = File.GetCreationTime(FilePath);
                    // Local creation time expressed in 100-nanosecond ticks.
                    return created.Ticks;
                }
            }
            catch (Exception)
            {

            }
            return 0;
        }

        public static void DeleteFile(string FilePath)
        {
            try
            {
                // Errors are swallowed. File.Delete also does not throw when the file is absent.
                File.Delete(FilePath);
            }
            catch (Exception)
            {

            }
        }

    }
}
