/*
 * Receives meter frames and text readings from terminals, tries to AES-decrypt encrypted frames
 * with the keys known for the module, keeps one buffer row per serial and device type through
 * DBManager, and turns stored rows into display rows. Every receive path writes the buffer,
 * updating the row returned by getDatagramInBuffer when its ID_BUFFER is not -1 and inserting
 * otherwise, then raises the static forceUpdate flag, which isToUpdate reports once and clears.
 * Rows still marked encrypted are retried by tryNewAESKey or moveDatagramInList, both through
 * decodeSingleDatagram, which rewrites that same buffer row. SaveAllDecriptedRead copies decrypted
 * buffer rows into TR_MODULEREAD and empties the buffer, while the Clean methods purge rows by
 * age. The static parse methods never touch the database: they copy identity columns from a query
 * row into a display row and read measurements at fixed byte positions, moving a running offset as
 * optional blocks turn out to be absent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.IO;
using TorraRel.db;
using TorraRel.Models;
using TorraRel.utils;
using System.Globalization;
using System.Text;
using System.Linq.Expressions;

namespace TorraRel.communication
{
	/// <summary>
    /// Gestisce il recupero delle letture dai terminali(lettura effettuata anche dal backoffice) e aggiunta dei dati al buffer
	/// </summary>
	class ReadManager
	{
        /// <summary>
        /// Created on the first read of Instance and reused after that; initlock guards that
        /// creation.
        /// </summary>
        private static ReadManager instance = null;
        private static readonly object initlock = new object();
        /// <summary>
        /// Shared by every caller: each receive method sets it to true after writing the buffer,
        /// and isToUpdate hands the value out once and resets it. Being public and static, code
        /// outside this class can also set it to request one more update.
        /// </summary>
        public static bool forceUpdate = false;

		/// <summary>
		/// Private so that the only way to get an object is the Instance property.
		/// </summary>
		private ReadManager () {}

		public static ReadManager Instance
		{
			get 
			{ 
				// The lock is taken on every read, not only the first, so two threads can never
				// both see null and each build an instance.
				lock (initlock) 
				{
					if (instance == null)
					{
						instance = new ReadManager();
					}
					return instance;
				}
			}
        }

        /// <summary>
        /// Read-and-clear of forceUpdate: after one receive, the first call returns true and every
        /// later call returns false until another receive, or an outside write, sets the flag
        /// again.
        /// </summary>
        public bool isToUpdate() {
            bool b = forceUpdate;
            if (b)
                forceUpdate = false;

            return b;
        }

        /// <summary>
        /// Retries decryption for every buffer row returned by DBManager.GetAllCryptedRead, passing
        /// the row's ID_BUFFER so that decodeSingleDatagram overwrites that same row with its
        /// result and a fresh encrypted flag. A null table means the method does nothing.
        /// </summary>
        public void tryNewAESKey() {
            DataTable tbl = DBManager.GetAllCryptedRead();
            if (tbl != null)
            {
                List<string> keyList = new List<string>();
                // Despite its name, isGlobalKey stays true exactly when individual keys are
                // selected; the list is then rebuilt for each row from that module's own key.
                // Otherwise it turns false and the single list of global keys loaded here serves
                // every row.
                bool isGlobalKey = true;
                if (!AESKeyManager.Instance.IsIndividualKeySelected())
                {
                    keyList = AESKeyManager.Instance.GetGlobalKeysDefined();
                    isGlobalKey = false;
                }

                // A row can carry two frames; each is decoded on its own with its own flag column
                // (ISCRYPT or ISCRYPT_HIST), but both calls write into the same buffer row id.
                foreach (DataRow r in tbl.Rows)
                {
                    // long.Parse throws FormatException for an empty or non-numeric ID_MODULE;
                    // nothing in this method catches it, so one such row ends the whole pass and
                    // the rows after it are not retried.
                    long idModule = long.Parse(r["ID_MODULE"].ToString());
                    if (isGlobalKey)
                    {
                        // Cleared first so the list holds only the current row's key instead of
                        // piling up the keys of earlier rows.
                        keyList.Clear();
                        keyList.Add(DBManager.GetIndividualKey(idModule));
                    }

                    if (!string.IsNullOrEmpty(r["READ_DATAGRAM"].ToString()))
                    {                      
                        // Only rows with a non-empty READ_DATAGRAM are decoded; the hex text is
                        // printed before it is converted.
                        Console.WriteLine("########Pacchetto:" + r["READ_DATAGRAM"].ToString());
                        byte[] datagram = ByteUtils.HexToByte(r["READ_DATAGRAM"].ToString());
                        // ISCRYPT is compared with 1, so any other number, 0 included, is passed
                        // as not encrypted, and decodeSingleDatagram then writes the frame back
                        // unchanged and flagged as decrypted.
                        decodeSingleDatagram(datagram, keyList, short.Parse(r["ID_DEVICETYPE"].ToString()), idModule, long.Parse(r["ID_BUFFER"].ToString()), int.Parse(r["ISCRYPT"].ToString()) == 1);                        
                    }

                    if (!string.IsNullOrEmpty(r["HIST_DATAGRAM"].ToString()))
                    {
                        // The history frame is processed only for device type 3; for other types a
                        // stored HIST_DATAGRAM is left as it is.
                        if (short.Parse(r["ID_DEVICETYPE"].ToString()) == 3)
                        {
                            byte[] datagram2 = ByteUtils.HexToByte(r["HIST_DATAGRAM"].ToString());
                            // Same ID_BUFFER as the main frame, so this second call also ends in
                            // UpdateDatagramInBuffer on that row.
                            decodeSingleDatagram(datagram2, keyList, short.Parse(r["ID_DEVICETYPE"].ToString()), idModule, long.Parse(r["ID_BUFFER"].ToString()), int.Parse(r["ISCRYPT_HIST"].ToString()) == 1);  
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Entry point for a binary frame from a terminal. The frame is printed, a self-read flag
        /// is derived for device type 3, decryption is tried in place when the header bytes mark
        /// the payload as encrypted, and the possibly rewritten frame is stored with its encrypted
        /// flag. The datagram variable may be replaced by a shorter or longer array during
        /// decryption, so every later step uses the current reference. Header bytes are read by
        /// fixed index without a length check, so a very short frame raises
        /// IndexOutOfRangeException, which this method does not catch.
        /// </summary>
        public void receivedDatagram(string serial,int deviceType, byte[] datagram)
        {            
            // Hex dump for the console: X2 prints each byte as two uppercase digits, so bytes 0x0A
            // and 0xFF give 0AFF.
            string res = "";
            for (int i = 0; i < datagram.Length; i++)
            {
                res += (datagram[i]).ToString("X2");
            }
            Console.WriteLine(res);

            // Only device type 3 changes this flag, here and again after a successful decryption;
            // for all other device types it stays false and is stored that way.
            bool isSelfRead = false;
            if (deviceType == 3)
            {
                // Byte 14 of a type 3 frame picks the case: 32 or 37 mean not self-read, 0 defers
                // to byte 17 (self-read only when it is 15), and any other value means self-read.
                // Example: byte 14 = 0 with byte 17 = 3 leaves the flag false.
                if (datagram[14] == 32 || datagram[14] == 37)
                {
                    isSelfRead = false;
                }
                else if (datagram[14] == 0)
                {
                    if (datagram[17] == 15)
                    {
                        isSelfRead = true;
                    }
                }
                else
                {
                    isSelfRead = true;
                }
            }

            // Module id for this serial and device type, used for the key lookup and stored with
            // the buffer row.
            long id_module = DBManager.isSerialInList(serial, deviceType);
            bool isCrypt = true;
            // Candidate keys for the module, tried in list order by the decryption branches below;
            // empty strings in the list are skipped.
            List<string> allKeys = AESKeyManager.Instance.GetDefinedKeys(id_module);

            //In parallelo alle LORA
            if (deviceType == 2 && (datagram[8] == 6 || datagram[8] == 8 || datagram[8] == 7))
            {
                // Device type 2 frames with byte 8 equal to 6, 7 or 8 are stored as plain without
                // trying any key.
                isCrypt = false;
            }
            else
            {
                // Header shift for the generic branch: 3 when bytes 2, 3, 8 and 10 read 0xB4,
                // 0x09, 0x18, 0x8C, or when bytes 8 and 10 read 0x17, 0x8C, otherwise 0. It moves
                // the access byte to 11+offset, the flag bytes to 13/14+offset and the payload
                // start to 15+offset, while bytes 4 to 9 never move. Example: offset 3 makes the
                // payload start at byte 18.
                int offeset = 0;
                if ((datagram[3] == 0x9) && (datagram[2] == 0xB4) && (datagram[8] == 0x18) && (datagram[10] == 0x8c))
                {
                    offeset = 3;
                }

                if (datagram[8] == 0x17 && datagram[10] == 0x8c)
                {
                    offeset = 3;
                }

                // Sets how byte 14+offset is judged in the generic branch: for these frames both 0
                // and 0x20 mean plain, for all others only 0 does.
                bool isNewMeterType = ((datagram[3] == 0x9) && (datagram[2] == 0xB4) && (datagram[8] == 0x18)) || (deviceType == 3);

                //TX1 AES criptato
                if (datagram[3] == 0x9 && datagram[2] == 0xb4 && datagram[8] == 0x5)
                {
                    // TX1 frames (bytes 2, 3, 8 = 0xB4, 0x09, 0x05) with bytes 13 and 14 both zero
                    // are already plain and no key is tried.
                    if (datagram[14] == 0 && datagram[13] == 0)
                    {
                        isCrypt = false;
                    }
                    else
                    {
                        // Encrypted TX1 frames are tried against the module's old TX1 keys in
                        // order, stopping at the first one whose result is accepted.
                        List<string> oldKeys = AESKeyManager.Instance.GetOldTx1Keys(id_module);
                        foreach (string oldKey in oldKeys)
                        {
                            if (!string.IsNullOrEmpty(oldKey))
                            {
                                // The hex string has two characters per byte, so Substring(22, 2)
                                // is byte 11 and Substring(30, 12) is bytes 15 to 20; those seven
                                // bytes, as fourteen hex digits, are what
                                // Encryption.DeCriptaOldTx1 receives together with the key.
                                string decKey1 = Encryption.DeCriptaOldTx1(ByteUtils.ByteToHexWithoutSpace(datagram).Substring(22, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(30, 12), oldKey);
                                byte[] check = ByteUtils.HexToByte(decKey1);
                                //Se la parte finale è diversa da FF riscrivo il datagramma
                                if (!(check[0] == 0xFF && check[1] == 0xFF))
                                {
                                    // A result whose first two bytes are not both 0xFF is accepted
                                    // and written over the frame from byte 15 onward, as many
                                    // bytes as the result holds; a result starting with FF FF
                                    // moves on to the next key.
                                    System.Array.Copy(check, 0, datagram, 15, check.Length);
                                    // Zeroing bytes 13 and 14 marks the frame as plain, which is
                                    // the first test of the TX1 branch both here and in
                                    // decodeSingleDatagram, so the stored frame is not decrypted a
                                    // second time.
                                    datagram[13] = 0;
                                    datagram[14] = 0;
                                    isCrypt = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (datagram[3] == 0x32 && datagram[2] == 0xa7 && (datagram[8] == 0x0A || datagram[8]==7))
                {
                    // Frames with bytes 2, 3 = 0xA7, 0x32 and byte 8 equal to 0x0A or 7 count as
                    // encrypted only when byte 13 is non-zero and byte 14 is not 0x20; otherwise
                    // they are stored as plain.
                    if (datagram[13] != 0 && datagram[14] != 0x20)
                    {
                        foreach (string key in allKeys)
                        {
                            // The payload after the 15-byte header must fill whole 16-byte blocks;
                            // if it does not, no key is tried and isCrypt stays true, so the frame
                            // is stored as still encrypted.
                            if (!string.IsNullOrEmpty(key) && ((datagram.Length - 15) % 16 == 0))
                            {
                                // Keys are kept as hex text and turned into raw bytes for each
                                // attempt.
                                byte[] kluczAES = ByteUtils.HexToByte(key);

                                // decodeDataAES128 returns null on failure; copying from null then
                                // throws, which the catch turns into a still-encrypted result
                                // before the loop moves to the next key.
                                try
                                {
                                    byte[] decod = new byte[datagram.Length - 15];
                                    // The access byte 11, ID bytes 4 to 7, byte 8 and byte 9 feed
                                    // the IV that decodeDataAES128 builds; its output is as long
                                    // as the payload, so the copy into decod fills it exactly.
                                    Array.Copy(decodeDataAES128(ByteUtils.subArray(datagram, 15, datagram.Length - 15), datagram[11], new byte[] { datagram[4], datagram[5], datagram[6], datagram[7] }, datagram[8], datagram[9], kluczAES, deviceType), 0, decod, 0, datagram.Length - 15);

                                    // The decrypted bytes are printed whether or not the key turns
                                    // out to be right.
                                    string res1 = "";
                                    for (int i = 0; i < decod.Length; i++)
                                    {
                                        res1 += (decod[i]).ToString("X2");
                                    }
                                    Console.WriteLine(res1);

                                    // In this branch success means the last two plaintext bytes
                                    // are 0x2F, unlike the generic branch, which checks the first
                                    // two.
                                    if (decod[decod.Length - 1] == 0x2f && decod[decod.Length - 2] == 0x2f)
                                    {
                                        isCrypt = false;
                                        // Plaintext from its third byte replaces the payload and
                                        // the array is then cut by 15 bytes. Example: a 47-byte
                                        // frame has a 32-byte payload; plaintext bytes 2 to 31
                                        // land at 15 to 44, the array is cut to 32 bytes and keeps
                                        // plaintext bytes 2 to 18.
                                        Array.Copy(decod, 2, datagram, 15, decod.Length - 2);                                        
                                        datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 15);
                                        // Clearing the flag bytes makes this branch's own test
                                        // (byte 13 non-zero) see the frame as plain on any later
                                        // pass.
                                        datagram[13] = 0;
                                        datagram[14] = 0;
                                        // Byte 0 is lowered by 15, the same amount the array
                                        // shrank by.
                                        datagram[0] = (byte)(datagram[0] - 15);
                                        break;
                                    }                                                                        
                                    else
                                    {
                                        isCrypt = true;
                                    }
                                }
                                catch
                                {
                                    // A failed attempt keeps the frame marked encrypted; the frame
                                    // is only changed on success, so each later key still works on
                                    // the received bytes.
                                    isCrypt = true;
                                }
                            }                            
                        }
                    }
                    else
                        isCrypt = false;
                }
                else if (datagram.Length > 16 && ((isNewMeterType && datagram[14 + offeset] != 0 && datagram[14 + offeset] != 0x20) || (!isNewMeterType && datagram[14 + offeset] != 0)))
                {
                    // Generic branch, taken for frames longer than 16 bytes whose byte 14+offset
                    // says encrypted. Each non-empty key is tried in order; when the payload does
                    // not fill whole 16-byte blocks the key goes to the else path below, which
                    // searches for one missing byte.
                    foreach (string key in allKeys)
                    {
                        if (!string.IsNullOrEmpty(key) && ((datagram.Length - (15 + offeset)) % 16 == 0))
                        {
                            byte[] kluczAES = ByteUtils.HexToByte(key);

                            try
                            {
                                // The payload starts at 15+offset and the access byte is read at
                                // 11+offset, while ID, version and medium stay at bytes 4 to 9.
                                byte[] decod = new byte[datagram.Length - (15 + offeset)];
                                Array.Copy(decodeDataAES128(ByteUtils.subArray(datagram, 15 + offeset, datagram.Length - (15 + offeset)), datagram[11 + offeset], new byte[] { datagram[4], datagram[5], datagram[6], datagram[7] }, datagram[8], datagram[9], kluczAES, deviceType), 0, decod, 0, datagram.Length - (15 + offeset));
                                
                                // Two 0x2F bytes at the start of the plaintext are the only sign
                                // used that the key was right.
                                if (decod[0] == 0x2f && decod[1] == 0x2f)
                                {
                                    isCrypt = false;
                                    // For every device type except 3 the two 0x2F bytes are
                                    // dropped: the plaintext from its third byte replaces the
                                    // payload and the array shrinks by 2. Example: a 47-byte frame
                                    // ends up 45 bytes long.
                                    if (!(deviceType==3)) 
                                    {
                                        Array.Copy(decod, 2, datagram, 15 + offeset, decod.Length - 2);
                                        datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 2);
           
                                        // Zeroing the flag bytes at 13/14+offset lets the branch
                                        // test here and in decodeSingleDatagram see the stored
                                        // frame as plain.
                                        datagram[13 + offeset] = 0;
                                        datagram[14 + offeset] = 0;
                                    }
                                    else
                                    {
                                        // Type 3 frames keep the whole plaintext, the 0x2F bytes
                                        // included, written at 15+offset with the array length
                                        // unchanged.
                                        Array.Copy(decod, 0, datagram, 15 + offeset, decod.Length);

                                        // The decrypted byte 17+offset overrides the earlier
                                        // self-read guess: 3 means not self-read, 15 means
                                        // self-read, and any other value keeps the earlier result.
                                        if (datagram[17 + offeset] == 3)
                                        {
                                            isSelfRead = false;

                                        }
                                        else if (datagram[17 + offeset] == 15)
                                        {
                                            isSelfRead = true;
                                        }
                                        datagram[13 + offeset] = 0;
                                        // A value of 25 in byte 14+offset becomes 20 and anything
                                        // else becomes 0; byte 13+offset has already been cleared
                                        // in both cases.
                                        if (datagram[14 + offeset] == 25)
                                            datagram[14 + offeset] = 20;
                                        else
                                            datagram[14 + offeset] = 0;
                                    }
                                    // Stops at the first key that worked; later keys are not
                                    // tried.
                                    break;
                                }                            
                                else
                                {
                                    // A wrong key keeps the frame encrypted and prints the garbled
                                    // plaintext; the next key then runs on the unchanged frame.
                                    isCrypt = true;
                                    string res2 = "";
                                    for (int i = 0; i < decod.Length; i++)
                                    {
                                        res2 += (decod[i]).ToString("X2");
                                    }
                                    Console.WriteLine("Errore crypt " + res2);
                                }                                
                            }
                            catch
                            {
                                // An exception during the attempt is treated like a wrong key.
                                isCrypt = true;
                            }
                        }
                        else
                        {
                            // Reached when the payload does not fill whole 16-byte blocks; empty
                            // keys are skipped before any work.
                            if (string.IsNullOrEmpty(key))
                                continue;

                            int num = 0;
                            // Only three frame shapes get the byte search, each recognised by byte
                            // 0, byte 8 = 19, byte 13 and byte 14 = 5: byte 0 and byte 13 equal to
                            // 29 and 16 give case 1, 61 and 48 case 2, 77 and 64 case 3. Any other
                            // frame keeps isCrypt true for this key.
                            if (datagram[0] == 29 && datagram[8] == 19 && datagram[13] == 16 && datagram[14] == 5)
                                num = 1;
                            else if (datagram[0] == 61 && datagram[8] == 19 && datagram[13] == 48 && datagram[14] == 5)
                                num = 2;
                            else if (datagram[0] == 77 && datagram[8] == 19 && datagram[13] == 64 && datagram[14] == 5)
                                num = 3;

                            if (num == 1 || num == 2 || num == 3)
                            {
                                byte[] kluczAES2 = ByteUtils.HexToByte(key);
                                // Working copy one byte longer than the frame; all received bytes
                                // are copied unchanged and the extra last byte is the one being
                                // guessed.
                                byte[] datagram2 = new byte[datagram.Length + 1];
                                // check counts the hits already seen in case 1 and ok keeps a copy
                                // of the latest hit's plaintext, so the result can still be
                                // applied after the search loop ends.
                                int check = 0;
                                byte[] ok = null;
                                for (int i = 0; i < datagram.Length; i++)
                                {
                                    datagram2[i] = datagram[i];
                                }
                                // All 256 values of the extra byte are tried with the same key,
                                // and each attempt is printed before and after decryption.
                                for (int i = 0; i < 256; i++)
                                {
                                    try
                                    {
                                        datagram2[datagram2.Length - 1] = (byte)i;
                                        byte[] decod2 = new byte[datagram2.Length - 15];
                                        string res2 = "pacchetto criptato:";
                                        for (int n = 0; n < datagram2.Length; n++)
                                        {
                                            res2 += (datagram2[n]).ToString("X2");
                                        }
                                        Console.WriteLine(res2);
                                        // Same IV inputs as the normal path, always from the
                                        // unshifted positions: access byte 11, payload from byte
                                        // 15.
                                        Array.Copy(decodeDataAES128(ByteUtils.subArray(datagram2, 15, datagram2.Length - 15), datagram2[11], new byte[] { datagram2[4], datagram2[5], datagram2[6], datagram2[7] }, datagram2[8], datagram2[9], kluczAES2, deviceType), 0, decod2, 0, datagram2.Length - 15);
                                        Console.WriteLine("");
                                        // A hit is again two 0x2F bytes at the start of the
                                        // plaintext; its copy goes into ok before case 1 decides
                                        // what to do with it.
                                        if (decod2[0] == 0x2f && decod2[1] == 0x2f)
                                        {
                                            res2 = "pacchetto decriptato:";
                                            for (int n = 0; n < decod2.Length; n++)
                                            {
                                                res2 += (decod2[n]).ToString("X2");
                                            }
                                            Console.WriteLine(res2);                                            
                                            ok = new byte[decod2.Length];
                                            Array.Copy(decod2, ok, decod2.Length);

                                            // Case 1 wants more than one hit: the first hit only
                                            // bumps check and the search goes on; a second hit
                                            // ends the loop without being applied here, leaving
                                            // its plaintext in ok for the step after the loop.
                                            if (num == 1)
                                            {
                                                if (check == 0)
                                                {
                                                    check++;
                                                    continue;
                                                }
                                                else
                                                    break;
                                            }
                                            // Cases 2 and 3 take the first hit: the lengthened
                                            // copy becomes the frame, the plaintext from its third
                                            // byte replaces the payload, and the array is cut by
                                            // 18 bytes rather than 2.
                                            datagram = datagram2;
                                            Array.Copy(decod2, 2, datagram, 15, decod2.Length - 2);
                                            // Example: a frame of n bytes becomes n+1 bytes with
                                            // the guessed byte and ends n-17 bytes long.
                                            datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 18);
                                            datagram[13] = 0;
                                            datagram[14] = 0;
                                            isCrypt = false;
                                            break;
                                        }
                                        else
                                        {
                                            string err = "";
                                            for (int n = 0; n < decod2.Length; n++)
                                            {
                                                err += (decod2[n]).ToString("X2");
                                            }
                                            Console.WriteLine("Errore crypt " + err);                                            
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // A decrypted frame in cases 2 and 3 also ends the key loop, so no
                                // further key runs on the already rewritten frame.
                                if (!isCrypt)
                                    break;
                                // Case 1 applies the last hit kept in ok, whether the search found
                                // one hit and ran out or stopped at a second.
                                if (num == 1)
                                {
                                    if (check == 1 && ok != null)
                                    {
                                        // The plaintext from its third byte goes to 15 and the
                                        // lengthened array is cut by 2, so it ends one byte
                                        // shorter than the received frame.
                                        datagram = datagram2;
                                        Array.Copy(ok, 2, datagram, 15, ok.Length - 2);
                                        datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 2);
                                        datagram[13] = 0;
                                        datagram[14] = 0;
                                        isCrypt = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {                    
                    // Frames whose header says plain are stored as received.
                    isCrypt = false;
                }
            } 

            // At most one buffer row per serial and device type is reused: the first row returned
            // is updated unless its ID_BUFFER is -1 or no row exists, in which case a new row is
            // inserted.
            DataTable tbl = DBManager.getDatagramInBuffer(serial, deviceType);

            // long.Parse of ID_BUFFER throws for a non-numeric value; the exception is not caught
            // in this method.
            if (tbl != null && tbl.Rows.Count > 0 && long.Parse(tbl.Rows[0]["ID_BUFFER"].ToString()) != -1)
            {
                res = "";
                for (int i = 0; i < datagram.Length; i++)
                {
                    res += (datagram[i]).ToString("X2");
                }
                Console.WriteLine(res);
                // The row gets the rewritten frame, the self-read flag and isCrypt as 1 or 0,
                // which is what Convert.ToInt16 makes of a bool.
                DBManager.UpdateDatagramInBuffer(isSelfRead, datagram, long.Parse(tbl.Rows[0]["ID_BUFFER"].ToString()), id_module, Convert.ToInt16(isCrypt));
            }
            else
            {
                // Insert path with the same values plus serial and device type, which the update
                // path already has in the existing row.
                DBManager.addDatagramToBuffer(isSelfRead, serial, deviceType, datagram, id_module, Convert.ToInt16(isCrypt));
            }
            // Set after every frame, decrypted or not, so the next isToUpdate call returns true.
            forceUpdate = true;
        }

        /// <summary>
        /// Stores a LoRa reading, which arrives as text, in the buffer under device type 1 with the
        /// encrypted flag always 0; no key lookup or decryption runs.
        /// </summary>
        public void receivesLORADatagram(LoraLastRead lastRead,string serial)
        {
            
            // Buffer row and module id are both looked up for this serial with device type 1.
            DataTable tbl = DBManager.getDatagramInBuffer(serial, 1);            
            bool isCrypt = false;
            long id_module = DBManager.isSerialInList(serial, 1);
            if (tbl != null && tbl.Rows.Count > 0 && long.Parse(tbl.Rows[0]["ID_BUFFER"].ToString()) != -1)
            {
                // The stored text is the data, a '$', then the insert time formatted dd/MM/yyyy
                // H:mm:ss; parseWaterDatagram splits on that '$' to fill colDataInDatagram. In a
                // .NET custom format '/' stands for the current culture's date separator, and H
                // gives a 24-hour hour without a leading zero.
                DBManager.UpdateDatagramInBufferLora(lastRead.Data + "$" + lastRead.DateIns.ToString("dd/MM/yyyy H:mm:ss"), long.Parse(tbl.Rows[0]["ID_BUFFER"].ToString()), id_module, Convert.ToInt16(isCrypt));
            }
            else
            {                
                // Same text layout as the update branch, used when no reusable buffer row exists.
                DBManager.addDatagramToBufferLora(serial, 1, lastRead.Data + "$" + lastRead.DateIns.ToString("dd/MM/yyyy H:mm:ss"), id_module, Convert.ToInt16(isCrypt));
            }
            // Raised for LoRa readings too, so a caller polling isToUpdate sees them.
            forceUpdate = true;
        }

        /// <summary>
        /// Stores an IR frame under device type 3 as plain; no key lookup or decryption runs.
        /// isSecondIR is passed in the argument position that receivedDatagram uses for its
        /// self-read flag.
        /// </summary>
        public void receivedIRDADatagram(string serial, byte[] datagram, bool isSecondIR)
        {
            long id_module = DBManager.isSerialInList(serial, 3);
            bool isCrypt = false;
            DataTable tbl = DBManager.getDatagramInBuffer(serial, 3);
            // Same update-or-insert rule as receivedDatagram: the first buffer row is reused
            // unless it is missing or its ID_BUFFER is -1.
            if (tbl != null && tbl.Rows.Count > 0 && long.Parse(tbl.Rows[0]["ID_BUFFER"].ToString()) != -1)
            {
                DBManager.UpdateDatagramInBuffer(isSecondIR, datagram, long.Parse(tbl.Rows[0]["ID_BUFFER"].ToString()), id_module, Convert.ToInt16(isCrypt));
            }
            else
            {
                DBManager.addDatagramToBuffer(isSecondIR, serial, 3, datagram, id_module, Convert.ToInt16(isCrypt));
            }

            // Raised after every IR frame as well.
            forceUpdate = true;
        }
        /// <summary>
        /// Sposta tutti le letture dal buffer alla lista di letture e cancella il buffer.
        /// </summary>
        /// <returns>Se ci sono state letture da spostare</returns>
        public bool SaveAllDecriptedRead()
        {
            bool result = false;
            // Rows are selected by DBManager.GetDecriptedReadByDate with the current time; one
            // INSERT into TR_MODULEREAD is built per row and all are handed over together.
            DataTable tbl = DBManager.GetDecriptedReadByDate(DateTime.Now);
            // Holds each row's parsed module id in turn; long.Parse throws on a non-numeric
            // ID_MODULE, which is not caught here.
            long idm = -1;
            if (tbl != null && tbl.Rows.Count > 0)
            {                               
                List<string> query = new List<string>();
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    idm = long.Parse(tbl.Rows[i]["ID_MODULE"].ToString());                                                            
                    // Text values are wrapped in single quotes with every quote doubled, so a
                    // value O'X is written as 'O''X'; the module id goes in unquoted as the parsed
                    // number. DATEINS is inserted as whatever ToString makes of the row's value.
                    query.Add(string.Format("INSERT INTO TR_MODULEREAD (READ_DATAGRAM,HIST_DATAGRAM,DATEINS,ID_MODULE,SELF_READ)" +
                                " VALUES ('{0}','{1}','{2}',{3},'{4}')", tbl.Rows[i]["READ_DATAGRAM"].ToString().Replace("'", "''"), tbl.Rows[i]["HIST_DATAGRAM"].ToString().Replace("'", "''"), tbl.Rows[i]["DATEINS"].ToString().Replace("'", "''"),
                                idm, tbl.Rows[i]["SELF_READ"].ToString().Replace("'", "''")));                    
                }
                // The whole block is inserted before the buffer is cleared, so rows leave the
                // buffer only after their copies have been passed to the database layer.
                DBManager.addBlockOfDatagramsInReadList(query);

                // The delete reads DateTime.Now again, after the inserts, and its return value
                // becomes the method's result.
                result = DBManager.deleteAllDatagramFromBuffer(DateTime.Now);
            }

            // With no rows nothing is inserted or deleted and false is returned.
            return result;
        }

        /// <summary>
        /// Cancella dal buffer le letture dei backoffice piu' vecchie di 30 giorni.
        /// </summary>
        public bool CleanReadOutList()
        {
            bool result = false;

            // Cutoff 30 days before now; the result is whatever the DBManager delete reports.
            result=DBManager.deleteAllReadOutDatagramFromBufferOlderThan(DateTime.Now.AddDays(-30));

            return result;
        }

        public bool CleanAllReadOutList()
        {
            bool result = false;

            // A cutoff one day in the future makes every row dated before this time tomorrow
            // match, so normally all read-out rows go.
            result = DBManager.deleteAllReadOutDatagramFromBufferOlderThan(DateTime.Now.AddDays(1));

            return result;
        }

        public bool CleanCriptedRead()
        {
            bool result = false;

            // Buffer rows with a self-read flag that are older than 10 days are first copied into
            // TR_MODULEREAD as entries with empty READ and HIST datagrams, keeping only date,
            // module and self-read value.
            DataTable tbl = DBManager.GetBufferReadWithSelfReadOlderThan(DateTime.Now.AddDays(-10));
            long idm = -1;
            if (tbl != null && tbl.Rows.Count > 0)
            {
                List<string> query = new List<string>();
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    idm = long.Parse(tbl.Rows[i]["ID_MODULE"].ToString());
                    // Quotes in the date and self-read text are doubled as in
                    // SaveAllDecriptedRead; the two datagram values are always empty strings.
                    query.Add(string.Format("INSERT INTO TR_MODULEREAD (READ_DATAGRAM,HIST_DATAGRAM,DATEINS,ID_MODULE,SELF_READ)" +
                                " VALUES ('{0}','{1}','{2}',{3},'{4}')", "", "", tbl.Rows[i]["DATEINS"].ToString().Replace("'", "''"),
                                idm, tbl.Rows[i]["SELF_READ"].ToString().Replace("'", "''")));
                }
                DBManager.addBlockOfDatagramsInReadList(query);
            }

            // Runs whether or not any rows were copied: encrypted buffer rows older than the same
            // 10-day cutoff are deleted, and the method returns the delete's result.
            result = DBManager.deleteAllCriptedDatagramFromBufferOlderThan(DateTime.Now.AddDays(-10));

            return result;
        }

        /// <summary>
        /// Retries one buffer row given its hex text. Empty text returns without touching the
        /// database, text that is not hex is written back unchanged, and anything else is decoded
        /// and written back through decodeSingleDatagram with the module's keys.
        /// </summary>
        public void moveDatagramInList(long id_buffer, string datagram, short id_deviceType, long id_module,bool isCrypt)
        {
            if (string.IsNullOrEmpty(datagram))
                return;

            // Keys for the module, passed on to decodeSingleDatagram for the key trials.
            List<string> keys = AESKeyManager.Instance.GetDefinedKeys(id_module);
            byte[] datagramArray = ByteUtils.HexToByte(datagram);
            // An IR reading is stored as text, which is no hex frame: its row is only linked.
            if (datagramArray == null)
            {
                DBManager.UpdateDatagramInBufferString(datagram, id_buffer, id_module, Convert.ToInt16(isCrypt));
                return;
            }

            // The boolean result is not used here; decodeSingleDatagram updates the database row
            // in every case it reaches its end.
            decodeSingleDatagram(datagramArray, keys,id_deviceType,id_module,id_buffer,isCrypt);            
        }

        /// <summary>
        /// Decryption for a frame already in the buffer: the same header tests and key trials as
        /// receivedDatagram, but no row is inserted and the outcome is returned. It returns true
        /// when the frame ends plain (decrypted now, or never encrypted) and false when no key
        /// worked, and it finishes by writing the frame to buffer row id_buffer with ISCRYPT set to
        /// the negation of that result.
        /// </summary>
        public bool decodeSingleDatagram(byte[] datagram, List<string> keys, short id_deviceType, long id_device, long id_buffer,bool isCrypt)
        {
            // False until a branch proves the frame plain; the value written at the end is !x, so
            // a frame that no key could open is stored with 1.
            bool x = false;
            if (isCrypt)
            {
                // Same header shift as in receivedDatagram: 3 for the 0xB4/0x09/0x18/0x8C header
                // or bytes 8 and 10 equal to 0x17 and 0x8C, otherwise 0.
                int offeset = 0;
                if ((datagram[3] == 0x9) && (datagram[2] == 0xB4) && (datagram[8] == 0x18) && (datagram[10] == 0x8c))
                {
                    offeset = 3;
                }

                if (datagram[8] == 0x17 && datagram[10] == 0x8c)
                {
                    offeset = 3;
                }

                // Same rule as in receivedDatagram, with the stored device type standing in for
                // the live one.
                bool isNewMeterType = ((datagram[3] == 0x9) && (datagram[2] == 0xB4) && (datagram[8] == 0x18)) || (id_deviceType == 3);
                                
                //TX1 AES criptato
                if (datagram[3] == 0x9 && datagram[2] == 0xb4 && datagram[8] == 0x5)
                {
                    // TX1 frames with bytes 13 and 14 both zero were already decrypted or never
                    // encrypted.
                    if (datagram[14] == 0 && datagram[13] == 0)
                        x = true;
                    else
                    {
                        // Old TX1 keys of the module, tried in order.
                        List<string> oldKeys = AESKeyManager.Instance.GetOldTx1Keys(id_device);
                        foreach (string oldKey in oldKeys)
                        {
                            if (!string.IsNullOrEmpty(oldKey))
                            {
                                // Byte 11 plus bytes 15 to 20, cut from the hex text by character
                                // position, are the input to the old TX1 decryption.
                                string decKey1 = Encryption.DeCriptaOldTx1(ByteUtils.ByteToHexWithoutSpace(datagram).Substring(22, 2) + ByteUtils.ByteToHexWithoutSpace(datagram).Substring(30, 12), oldKey);
                                byte[] check = ByteUtils.HexToByte(decKey1);
                                //Se la parte finale è diversa da FF riscrivo il datagramma
                                if (!(check[0] == 0xFF && check[1] == 0xFF))
                                {
                                    // An accepted result (first two bytes not both 0xFF)
                                    // overwrites the frame from byte 15 and the flag bytes are
                                    // cleared, so the next pass sees the frame as plain.
                                    System.Array.Copy(check, 0, datagram, 15, check.Length);
                                    datagram[13] = 0;
                                    datagram[14] = 0;
                                    x = true;
                                    break;
                                }
                            }
                            else
                                x = false;
                        }
                    }

                }
                else if (datagram[3] == 0x32 && datagram[2] == 0xa7 && (datagram[8] == 0x0A || datagram[8]==7))
                {
                    // A7/32 frames: non-zero byte 13 with byte 14 other than 0x20 means encrypted;
                    // anything else is already plain and x becomes true without trying keys.
                    if (datagram[13] != 0 && datagram[14] !=0x20)
                    {
                        foreach (string key in keys)
                        {
                            // The payload after the 15-byte header must fill whole 16-byte blocks,
                            // otherwise no key is tried and x stays false.
                            if (!string.IsNullOrEmpty(key) && ((datagram.Length - 15) % 16 == 0))
                            {
                                byte[] kluczAES = ByteUtils.HexToByte(key);

                                try
                                {
                                    byte[] decod = new byte[datagram.Length - 15];

                                    // IV inputs come from the access byte 11 and bytes 4 to 9, as
                                    // in receivedDatagram.
                                    Array.Copy(decodeDataAES128(ByteUtils.subArray(datagram, 15, datagram.Length - 15), datagram[11], new byte[] { datagram[4], datagram[5], datagram[6], datagram[7] }, datagram[8], datagram[9], kluczAES, id_deviceType), 0, decod, 0, datagram.Length - 15);

                                    string res1 = "";
                                    for (int i = 0; i < decod.Length; i++)
                                    {
                                        res1 += (decod[i]).ToString("X2");
                                    }
                                    Console.WriteLine(res1);

                                    // Success here is two 0x2F bytes at the end of the plaintext;
                                    // the frame is then shortened by 15 bytes and byte 0 lowered
                                    // by 15, as in receivedDatagram.
                                    if (decod[decod.Length - 1] == 0x2f && decod[decod.Length - 2] == 0x2f)
                                    {
                                        x = true;
                                        Array.Copy(decod, 2, datagram, 15, decod.Length - 2);
                                        datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 15);
                                        datagram[13] = 0;
                                        datagram[14] = 0;
                                        datagram[0] = (byte)(datagram[0] - 15);
                                        x = true;
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    { 
                        x = true;
                    }
                }
                else if ((datagram.Length > 16 && ((isNewMeterType && datagram[14 + offeset] != 0 && datagram[14 + offeset] != 0x20) || (!isNewMeterType && datagram[14 + offeset] != 0))))
                {
                    // Generic branch for frames longer than 16 bytes whose byte 14+offset marks
                    // them encrypted; empty keys and payloads that do not fill whole blocks go to
                    // the byte search in the else path.
                    foreach (string key in keys)
                    {
                        if (!string.IsNullOrEmpty(key) && ((datagram.Length - (15 + offeset)) % 16 == 0))
                        {
                            byte[] kluczAES = ByteUtils.HexToByte(key);

                            try
                            {
                                byte[] decod = new byte[datagram.Length - (15 + offeset)];
                                // The payload starts at 15+offset and the access byte is at
                                // 11+offset; ID, version and medium stay at bytes 4 to 9.
                                Array.Copy(decodeDataAES128(ByteUtils.subArray(datagram, 15 + offeset, datagram.Length - (15 + offeset)), datagram[11 + offeset], new byte[] { datagram[4], datagram[5], datagram[6], datagram[7] }, datagram[8], datagram[9], kluczAES, id_deviceType), 0, decod, 0, datagram.Length - (15 + offeset));

                                // Two leading 0x2F bytes prove the key right.
                                if (decod[0] == 0x2f && decod[1] == 0x2f)
                                {
                                    x = true;
                                    if (!(id_deviceType == 3))
                                    {
                                        // For every type except 3 the two 0x2F bytes are dropped
                                        // and the array shrinks by 2, and the flag bytes at
                                        // 13/14+offset are cleared.
                                        Array.Copy(decod, 2, datagram, 15 + offeset, decod.Length - 2);
                                        datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 2);
                                        datagram[13 + offeset] = 0;
                                        datagram[14 + offeset] = 0;
                                    }
                                    else
                                    {
                                        // Type 3 frames keep the full plaintext, written from byte
                                        // 15, and bytes 13 and 14 are adjusted: byte 13 becomes 0,
                                        // and byte 14 becomes 20 if it held 25 and 0 otherwise.
                                        Array.Copy(decod, 0, datagram, 15, decod.Length);
                                        datagram[13] = 0;
                                        if (datagram[14] == 25)
                                            datagram[14] = 20;
                                        else
                                            datagram[14] = 0;
                                    }
                                    x = true;
                                    // Stops at the first key that worked.
                                    break;
                                }
                                else
                                {
                                    // A wrong key prints the garbled plaintext and the loop moves
                                    // on.
                                    string res2 = "";
                                    for (int i = 0; i < decod.Length; i++)
                                    {
                                        res2 += (decod[i]).ToString("X2");
                                    }
                                    Console.WriteLine("Errore crypt " + res2);
                                }
                            }
                            catch
                            {
                                // An exception during the attempt counts as a failed key.
                                x = false;
                            }
                        }
                        else
                        {
                            // Reached when the payload does not fill whole 16-byte blocks; empty
                            // keys are skipped.
                            if (string.IsNullOrEmpty(key))
                                continue;

                            // Same three frame shapes as in receivedDatagram get the byte search,
                            // told apart by byte 0 and byte 13 with byte 8 = 19 and byte 14 = 5.
                            int num = 0;
                            if (datagram[0] == 29 && datagram[8] == 19 && datagram[13] == 16 && datagram[14] == 5)
                                num = 1;
                            else if (datagram[0] == 61 && datagram[8] == 19 && datagram[13] == 48 && datagram[14] == 5)
                                num = 2;
                            else if (datagram[0] == 77 && datagram[8] == 19 && datagram[13] == 64 && datagram[14] == 5)
                                num = 3;

                            if(num==1 || num==2 || num==3)
                            {
                                byte[] kluczAES2 = ByteUtils.HexToByte(key);
                                // Working copy one byte longer than the frame, with the extra last
                                // byte guessed by the loop below.
                                byte[] datagram2 = new byte[datagram.Length + 1];
                                int check = 0;
                                byte[] ok = null;
                                // stopSearch carries a finished search out of the 256-value loop
                                // so the key loop can stop as well.
                                bool stopSearch = false;
                                for (int i = 0; i < datagram.Length; i++)
                                {
                                    datagram2[i] = datagram[i];
                                }
                                // Every value 0 to 255 of the extra byte is tried with the same
                                // key and each attempt is printed.
                                for (int i = 0; i < 256; i++)
                                {
                                    try
                                    {                                        
                                        datagram2[datagram2.Length - 1] = (byte)i;
                                        byte[] decod2 = new byte[datagram2.Length - 15];
                                        string res2 = "pacchetto criptato:";
                                        for (int n = 0; n < datagram2.Length; n++)
                                        {
                                            res2 += (datagram2[n]).ToString("X2");
                                        }
                                        Console.WriteLine(res2);
                                        // IV inputs from the unshifted positions: access byte 11
                                        // and payload from 15.
                                        Array.Copy(decodeDataAES128(ByteUtils.subArray(datagram2, 15, datagram2.Length - 15), datagram2[11], new byte[] { datagram2[4], datagram2[5], datagram2[6], datagram2[7] }, datagram2[8], datagram2[9], kluczAES2, id_deviceType), 0, decod2, 0, datagram2.Length - 15);
                                        Console.WriteLine("");
                                        if (decod2[0] == 0x2f && decod2[1] == 0x2f)
                                        {
                                            res2 = "pacchetto decriptato:";
                                            for (int n = 0; n < decod2.Length; n++)
                                            {
                                                res2 += (decod2[n]).ToString("X2");
                                            }
                                            Console.WriteLine(res2);
                                            // Each hit's plaintext is copied into ok before case 1
                                            // decides what to do.
                                            ok = new byte[decod2.Length];
                                            Array.Copy(decod2, ok, decod2.Length);

                                            // Case 1 wants more than one hit: the first only bumps
                                            // check, and the search continues.
                                            if (num == 1)
                                            {
                                                if (check == 0)
                                                {
                                                    check++;
                                                    continue;
                                                }
                                                else
                                                {
                                                    // A second hit in case 1 stops the search; the
                                                    // plaintext already in ok is applied after the loop.
                                                    stopSearch = true;
                                                    break;
                                                }
                                            }
                                            // Cases 2 and 3 take the first hit: the lengthened
                                            // copy becomes the frame, plaintext from its third
                                            // byte replaces the payload, and the array is cut by
                                            // 18 bytes.
                                            datagram = datagram2;
                                            Array.Copy(decod2, 2, datagram, 15, decod2.Length - 2);
                                            datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 18);
                                            datagram[13] = 0;
                                            datagram[14] = 0;
                                            x = true;
                                            stopSearch = true;
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    { }
                                }
                                // A finished search in cases 2 and 3, or a second hit in case 1,
                                // ends the key loop here.
                                if (stopSearch)
                                    break;
                                // Case 1 with exactly one hit ends up here too, because check is 1
                                // and ok holds that hit.
                                if (num == 1)
                                {
                                    if (check == 1 && ok != null)
                                    {
                                        // The kept plaintext replaces the payload from byte 15 and
                                        // the lengthened array is cut by 2, one byte shorter than
                                        // the stored frame.
                                        datagram = datagram2;
                                        Array.Copy(ok, 2, datagram, 15, ok.Length - 2);
                                        datagram = ByteUtils.subArray(datagram, 0, datagram.Length - 2);
                                        datagram[13] = 0;
                                        datagram[14] = 0;
                                        x = true;
                                        break;
                                    }
                                }
                            }                            
                        }
                    }
                }
                else
                {
                    // Frames whose header says plain count as decrypted.
                    x = true;
                }
            }
            else
            {
                x = true;//devo metterlo come decriptato poiche se no viene inserito comunque il datagramma non decriptato
            }
            
            // Final write. For device type 3 the self-read flag is recomputed from bytes 14 and 17
            // of the frame as it now stands; every other type is written as not self-read.
            if (datagram.Length > 0 && id_deviceType == 3)
            {
                if (datagram[14] == 37 || ((datagram[17] == 3) && (datagram[14] == 32 || datagram[14] == 0)))//il terzo elemento "datagram[14] == 0", viene aggiunto per quella particolare scheda che non genera distinzione tra i
                                                                                                            //vari pacchetti
                                                                                                            //datagram[17] mi dice se è un TX
                {
                    // Written as not self-read. When byte 14 is 0 the row's history frame is also
                    // removed through DeleteHistForDatagramInBuffer. Example: byte 17 = 3 with
                    // byte 14 = 0 takes this path and clears the history.
                    DBManager.UpdateDatagramInBuffer(false, datagram, id_buffer, id_device, Convert.ToInt16(!x));
                    if (datagram[14] == 0)
                        DBManager.DeleteHistForDatagramInBuffer(id_buffer);
                }
                else
                {
                    // Every other type 3 frame is stored as self-read; both inner branches make
                    // the same call.
                    if ((datagram[17] == 15) && (datagram[14] == 0))
                        DBManager.UpdateDatagramInBuffer(true, datagram, id_buffer, id_device, Convert.ToInt16(!x));
                    else
                    {
                        DBManager.UpdateDatagramInBuffer(true, datagram, id_buffer, id_device, Convert.ToInt16(!x));
                    }
                }
            }
            else
            {
                // Other device types, and empty frames, are written as not self-read.
                DBManager.UpdateDatagramInBuffer(false, datagram, id_buffer, id_device, Convert.ToInt16(!x));
            }
            // True when the frame is plain now; the caller in tryNewAESKey ignores it, as does
            // moveDatagramInList.
            return x;
        }

        /// <summary>
        /// Decrypts an AES payload in CBC mode with an IV built from header bytes. Zero padding
        /// means no bytes are stripped, so the result is exactly as long as the payload and callers
        /// judge success by looking for 0x2F marker bytes. Any exception is caught, printed as
        /// ERRORE IN DECRYPT, and null is returned, which the callers' Array.Copy turns into a
        /// caught exception.
        /// </summary>
        public byte[] decodeDataAES128(byte[] datagram, byte ACC, byte[] ID, byte ver, byte medium, byte[] kluczAES, int deviceType)
        {
            try
            {
                byte[] testVector;
                // The 16-byte IV is 0xB4 (device types 1, 2, 4 and 5) or 0xB0 (any other type),
                // then 0x09, the four ID bytes, the version and medium bytes, and the access byte
                // repeated eight times.
                if (deviceType == 1 || deviceType == 4 || deviceType == 5 || deviceType == 2)
                    testVector = new byte[] { 0xb4, 0x09, ID[0], ID[1], ID[2], ID[3], ver, medium, ACC, ACC, ACC, ACC, ACC, ACC, ACC, ACC };
                else
                    testVector = new byte[] { 0xb0, 0x09, ID[0], ID[1], ID[2], ID[3], ver, medium, ACC, ACC, ACC, ACC, ACC, ACC, ACC, ACC };
                

                // Output buffer sized to the input, since CBC decryption with zero padding gives
                // back exactly as many bytes.
                byte[] d = new byte[datagram.Length];


                using (Rijndael rm = Rijndael.Create())
                {
                    // CBC mode makes each decrypted block depend on the previous ciphertext block,
                    // and on the IV for the first one, so a wrong IV byte spoils the first block
                    // and with it the leading 0x2F check.
                    rm.Mode = CipherMode.CBC;
                    rm.Padding = PaddingMode.Zeros;
                    // Rijndael accepts keys of 16, 24 or 32 bytes; a key of another length throws
                    // here and ends in the catch below.
                    rm.Key = kluczAES;
                    // The default block size is 128 bits, so the IV must be 16 bytes, which
                    // testVector always is.
                    rm.IV = testVector;
                    ICryptoTransform decryptor = rm.CreateDecryptor(rm.Key, rm.IV);

                    using (MemoryStream fsDecrypt = new MemoryStream(datagram))
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(fsDecrypt, decryptor, CryptoStreamMode.Read))
                        {
                            // The payload is decrypted into d by one Read call through the
                            // CryptoStream over a MemoryStream of the input.
                            int ll = csDecrypt.Read(d, 0, d.Length);
                        }
                    }
                }
                // Returned only when no exception occurred.
                return d;
            }
            catch
            {
                Console.WriteLine("ERRORE IN DECRYPT");
            }
            // Null signals failure to every caller.
            return null;
        }

        

        /// <summary>
        /// Fills a display row for a heat meter reading. Identity and raw columns are always
        /// copied; measurement columns are decoded only when ISCRYPT is set and not 1. The layout
        /// is chosen by the header and byte 8, and fields sit at fixed positions plus a running
        /// offset that drops whenever an optional block is absent, so each 'offset -= n' keeps the
        /// later positions aligned. Any exception inside the decoding is caught and printed, and
        /// the partly filled row is still returned.
        /// </summary>
        public static DataRow parseHeatDatagram(DataTable tbl, DataRow dr, DataRow newDr)
        {
            // Identity columns from the query row are copied first, before any decoding can fail.
            newDr["colID"] = dr["ID_MODULE"];
            newDr["colIdNode"] = dr["ID_NODE"];
            newDr["colIDDevice"] = dr["ID_DEVICE"];
            newDr["colModulo"] = dr["MODULE"];
            newDr["colContatore"] = dr["COUNTER"];
            newDr["colAddress"] = dr["ADDRESS"];
            newDr["colNumber"] = dr["NUMBER"];
            newDr["colSurname"] = dr["SURNAME"];
            newDr["colName"] = dr["NAME"];
            newDr["colCity"] = dr["CITY"];
            newDr["colPostalCode"] = dr["POSTAL_CODE"];
            newDr["colNote"] = dr["NOTE"];
            newDr["colData"] = dr["DATEINS"];

            // Raw frame, encrypted flag and self-read flag are shown as text, as stored.
            newDr["colDatagram"] = dr["READ_DATAGRAM"].ToString();
            newDr["colIsCrypt"] = dr["ISCRYPT"].ToString();
            newDr["colSelfRead"] = dr["SELF_READ"].ToString();

            // Writes to the console only when the module number equals this one value; no column
            // changes.
            if (dr["MODULE"].ToString().Equals("70263211"))
                Console.WriteLine("MOdule");

            // ISCRYPT values other than 1 mean the stored frame is plain; an empty value skips
            // decoding. This test is outside the try, so a non-numeric ISCRYPT makes
            // Convert.ToInt16 throw to the caller.
            if (!string.IsNullOrEmpty(dr["ISCRYPT"].ToString()) && Convert.ToInt16(dr["ISCRYPT"]) != 1)
            {                
                byte[] datagram = ByteUtils.HexToByte(dr["READ_DATAGRAM"].ToString());

                // An empty frame leaves a row with identity columns only.
                if (datagram.Length != 0)
                {
                    try
                    {
                        if ((datagram[3] == 0x9) && ((datagram[2] == 0xB4) || (datagram[2] == 0xB0)))//VERSIONE NUOVA 4-2013 DLL FRANCESE
                        {
                            // Bytes 8 = 0x12 or 0x14 use this layout, starting with a shift taken
                            // from bytes 16 and 17.
                            if (datagram[8] == 0x12 || datagram[8] == 0x14)
                            {
                                // FB 00 in bytes 16/17, or byte 16 equal to 0x80 or 0x93, adds one
                                // to the offset; FB 8D adds two; any other value leaves 0.
                                int offeset = 0;

                                if (datagram[16] == 0xFB && datagram[17] == 0x00)//condizione che cambia la risoluzione del calorico  
                                    offeset++;
                                else if (datagram[16] == 0xFB && datagram[17] == 0x8D)//condizione che cambia l'unità di misura
                                {
                                    offeset += 2;
                                }
                                else if (datagram[16] == 0x80) // Unità di misura btu
                                {
                                    offeset++;
                                }
                                else if (datagram[16] == 0x93)
                                {
                                    offeset++;
                                }

                                // The BCD energy at 17+offset is divided by 1000 and multiplied
                                // back by moltCal, which stays 1000 in this branch, so the shown
                                // number equals the BCD value. Example: BCD 12345 gives 12.345 and
                                // then 12345.
                                double valCal = ((double)ByteUtils.fromBCDToInt(datagram, 17 + offeset, 4)) / 1000;
                                double moltCal = 1000;
                                string csolCal = "";

                                // The unit text comes from byte 16, with bytes 17 and 18 telling
                                // the FB forms apart; an unrecognised code leaves it empty while
                                // the value is still shown.
                                if (datagram[16] == 0x06)
                                    csolCal = "kWh";
                                else if (datagram[16] == 0x08)
                                    csolCal = "J";
                                else if (datagram[16] == 0x0B)
                                    csolCal = "kJ";
                                else if (datagram[18] == 0x73 && datagram[17] == 0x8D && datagram[16] == 0xFB)
                                    csolCal = "kCal";
                                else if (datagram[17] == 0x3D && datagram[16] == 0x80)
                                    csolCal = "BTU";
                                else if (datagram[17] == 0x3D && datagram[16] == 0x93)
                                    csolCal = "US gal";
                                else if (datagram[16] == 0x07)
                                    csolCal = "da-kWh";                                
                                else if (datagram[17] == 0x00 && datagram[16] == 0xFB)
                                    csolCal = "h-kWh";

                                valCal = valCal * moltCal;

                                newDr["colCal"] = valCal;
                                newDr["colUM"] = csolCal;

                                // numErr counts the two status bits tested in byte 12: value 4 for
                                // colErrBatt and 32 for colErrFrodeMagn. Each '(b & m) / m == 1'
                                // expression is a single-bit test.
                                byte numErr=(byte)0;


                                if((byte)((4 & (byte)datagram[12]) / 4) == 1)
                                {
                                    newDr["colErrBatt"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }
                                if ((byte)((32 & (byte)datagram[12]) / 32) == 1)
                                {
                                    newDr["colErrFrodeMagn"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrFrodeMagn"] = "";
                                }
                                // colErrAlarm holds that count as text, 0 to 2; colStatus is reset
                                // before the optional status block may fill it.
                                newDr["colErrAlarm"] = numErr.ToString();
                                newDr["colStatus"] = "";

                                // A date-time block is present when bytes 21/22+offset read 0x04,
                                // 0x6D; its four bytes go to extractDateTime_TypeF.
                                if (datagram[21 + offeset] == 0x04 && datagram[22+offeset] == 0x6D)
                                {
                                    newDr["colDataInDatagram"] = ByteUtils.extractDateTime_TypeF(datagram[23 + offeset], datagram[24 + offeset], datagram[25 + offeset], datagram[26 + offeset]);
                                }
                                else
                                {
                                    newDr["colDataInDatagram"] = "";
                                    // Without the date the column is blank and the offset drops by
                                    // 4, so the option byte is read 4 positions earlier.
                                    offeset -= 4;
                                }
                                

                                // Everything after the date depends on the option byte at
                                // 28+offset: a set bit means its block is present, a clear bit
                                // pulls the later positions back by that block's size.
                                if (datagram.Length >= 28)
                                {
                                    byte optbyte = datagram[28+offeset];

                                    // Bit 1: the low four bits of 29+offset map to a voltage
                                    // string, 1 giving 1.9 and 14 giving 3.7; 0 and 15 fall to the
                                    // default 3.7. Without the block the offset drops by one byte.
                                    if ((byte)((1 & (byte)optbyte) / 1) == 1)
                                    {
                                        byte oo = (byte)(datagram[29+offeset] & 0x0f);
                                        string batt = "";

                                        switch (oo)
                                        {
                                            case 1:
                                                batt = "1.9";
                                                break;
                                            case 2:
                                                batt = "2.1";
                                                break;
                                            case 3:
                                                batt = "2.2";
                                                break;
                                            case 4:
                                                batt = "2.3";
                                                break;
                                            case 5:
                                                batt = "2.4";
                                                break;
                                            case 6:
                                                batt = "2.5";
                                                break;
                                            case 7:
                                                batt = "2.65";
                                                break;
                                            case 8:
                                                batt = "2.8";
                                                break;
                                            case 9:
                                                batt = "2.9";
                                                break;
                                            case 10:
                                                batt = "3.05";
                                                break;
                                            case 11:
                                                batt = "3.2";
                                                break;
                                            case 12:
                                                batt = "3.35";
                                                break;
                                            case 13:
                                                batt = "3.5";
                                                break;
                                            case 14:
                                                batt = "3.7";
                                                break;
                                            default:
                                                batt = "3.7";
                                                break;
                                        }
                                        newDr["colBattVolt"] = batt;
                                    }
                                    else
                                    {
                                        offeset--;
                                    }
                                    // Bit 2: a three-byte date shown as byte 32 / byte 31 / 20 and
                                    // byte 30. Bytes 32 and 30 print in hex (Convert.ToString base
                                    // 16, so 0x25 prints 25); byte 31 first loses its top nibble
                                    // and the rest prints in decimal. Example: 0x83 gives 3, and
                                    // because bit 0x80 is set the heatFrodeMagnText resource text
                                    // is appended.
                                    if ((byte)((2 & (byte)optbyte) / 2) == 1)
                                    {                                        
                                        byte z = (byte)((byte)(datagram[31 + offeset] / 16) * 16); //Per verificare se si tratta di magneto o reverse(F0)
                                        string magn = "";
                                        if ((z & 128) != 0)
                                        {
                                            magn = " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.heatFrodeMagnText));
                                        }
                                        newDr["colStatus"] = ByteUtils.addZero(Convert.ToString(datagram[32 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[31 + offeset] - z, 10)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[30 + offeset], 16))
                                                            + magn;
                                    }
                                    else
                                    {
                                        // No status block: later fields move back 3 bytes.
                                        offeset -= 3;
                                    }
                                    // Bit 128 marks a 3-byte block that is not decoded; only its
                                    // absence matters, moving later fields back by 3.
                                    if ((byte)((128 & (byte)optbyte) / 128) == 1)
                                    {

                                    }
                                    else
                                    {
                                        offeset -= 3;
                                    }

                                    // Bit 16: twelve history values of 3 bytes each from
                                    // 36+offset, decoded by ByteUtils.historyTX with the unit code
                                    // in byte 16. Example: with every optional block present and
                                    // offset 0, colCal1 comes from 36-38 and colCal12 from 69-71.
                                    if ((byte)((16 & (byte)optbyte) / 16) == 1)
                                    {                                        
                                        newDr["colCal1"] = ByteUtils.historyTX(datagram, 36 + offeset, datagram[16]);
                                        newDr["colCal2"] = ByteUtils.historyTX(datagram, 39 + offeset, datagram[16]);
                                        newDr["colCal3"] = ByteUtils.historyTX(datagram, 42 + offeset, datagram[16]);
                                        newDr["colCal4"] = ByteUtils.historyTX(datagram, 45 + offeset, datagram[16]);
                                        newDr["colCal5"] = ByteUtils.historyTX(datagram, 48 + offeset, datagram[16]);
                                        newDr["colCal6"] = ByteUtils.historyTX(datagram, 51 + offeset, datagram[16]);
                                        newDr["colCal7"] = ByteUtils.historyTX(datagram, 54 + offeset, datagram[16]);
                                        newDr["colCal8"] = ByteUtils.historyTX(datagram, 57 + offeset, datagram[16]);
                                        newDr["colCal9"] = ByteUtils.historyTX(datagram, 60 + offeset, datagram[16]);
                                        newDr["colCal10"] = ByteUtils.historyTX(datagram, 63 + offeset, datagram[16]);
                                        newDr["colCal11"] = ByteUtils.historyTX(datagram, 66 + offeset, datagram[16]);
                                        newDr["colCal12"] = ByteUtils.historyTX(datagram, 69 + offeset, datagram[16]);
                                    }
                                    else
                                    {
                                        offeset -= 36;
                                    }
                                }
                            }

                            else if (datagram[8] == 0x11)
                            {
                                // Byte 8 = 0x11 layout. checkMW is true when byte 16 is 0x06:
                                // energies then stay as read and carry the unit kWh, otherwise
                                // they are divided by 1000 and labelled GJ.
                                int offeset = 0;
                                bool checkMW = false;
                                if (datagram[16] == 0x06)
                                    checkMW = true;

                                // step counts the set bits 4 to 128 of byte 12, and each set bit
                                // appends its translated text behind a ', '; bit value 4 also
                                // marks colErrBatt.
                                int step = 0;

                                StringBuilder value = new StringBuilder("");
                                
                                if ((datagram[12] & 4) == 4)
                                {
                                    step++;
                                    newDr["colErrBatt"] = "1";
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit2Error)));
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }

                                if ((datagram[12] & 8) == 8)
                                {
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit3Error)));
                                }

                                if ((datagram[12] & 16) == 16)
                                {
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit4Error)));
                                }

                                if ((datagram[12] & 32) == 32)
                                {
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit5Error)));
                                }
                                if ((datagram[12] & 64) == 64)
                                {
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit6Error)));
                                }
                                if ((datagram[12] & 128) == 128)
                                {
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit7Error)));   
                                }

                                // The leading ', ' is removed, so with bits 4 and 32 set step is 2
                                // and the status reads 'A, B' for their two texts.
                                if (value.Length > 0)
                                    value.Remove(0, 2);
                                else
                                    value = new StringBuilder("");

                                // The count is stored as text, and the joined texts become the
                                // status.
                                newDr["colErrAlarm"] = step.ToString();
                                newDr["colStatus"] = value.ToString();

                                // Energy at 17 to 20 (BCD), the date at 23 to 26 and the volume at
                                // 29 to 32 have fixed positions in this layout.
                                double tmpV = ByteUtils.fromBCDToInt(datagram, 17, 4);
                                if (!checkMW)
                                    tmpV = tmpV / 1000;

                                newDr["colCal"] = tmpV;
                                newDr["colUM"] = checkMW ? "kWh" : "GJ";
                                newDr["colDataInDatagram"] = ByteUtils.extractDateTime_TypeF(datagram[23], datagram[24], datagram[25], datagram[26]);

                                tmpV = ByteUtils.fromBCDToInt(datagram, 29, 4);
                                newDr["colVol"] = tmpV;


                                // Optional cooling energy at 35 after the pair 0x0C, 0x06/0x0E at
                                // 33-34; without it later positions move back 6.
                                if (datagram[33] == 0x0C && (datagram[34] == 0x06 || datagram[34] == 0x0E))
                                {
                                    tmpV = ByteUtils.fromBCDToInt(datagram, 35, 4);
                                    if (!checkMW)
                                        tmpV = tmpV / 1000;
                                    newDr["colFrigorie"] = tmpV;
                                }
                                else
                                {
                                    offeset -= 6;
                                }

                                // This drop of 6 always happens, so the impulse marker is looked
                                // for at 39-40 when cooling energy is present and at 33-34 when it
                                // is not.
                                offeset -= 6;
                                // Impulse counters: behind the marker 0x0C, 0x13/0x00 the two
                                // 4-byte values sit at 47 and 53 plus offset; otherwise later
                                // fields move back 12.
                                if (datagram[45 + offeset] == 0x0C && (datagram[46 + offeset] == 0x13 || datagram[46 + offeset] == 0x00))
                                {
                                    tmpV = ByteUtils.fromBCDToInt(datagram, 47 + offeset, 4);
                                    newDr["colVolImp1"] = tmpV;

                                    tmpV = ByteUtils.fromBCDToInt(datagram, 53 + offeset, 4);
                                    newDr["colVolImp2"] = tmpV;
                                }
                                else
                                {
                                    offeset -= 12;
                                }


                                // Instantaneous block after 0x0B, 0x3B: flow (3 bytes), power (3
                                // bytes, divided by 10 and by 1000 unless kWh) and two 2-byte
                                // temperatures divided by 10. Without it later fields move back
                                // 18.
                                if (datagram[57 + offeset] == 0x0B && datagram[58 + offeset] == 0x3B)
                                {
                                    tmpV = ByteUtils.fromBCDToInt(datagram, 59 + offeset, 3);
                                    newDr["colFlow"] = tmpV;

                                    tmpV = ByteUtils.fromBCDToInt(datagram, 64 + offeset, 3) / 10.0;
                                    if (!checkMW)
                                        tmpV = tmpV / 1000;
                                    newDr["colPower"] = tmpV;

                                    tmpV = ByteUtils.fromBCDToInt(datagram, 69 + offeset, 2) / 10.0;
                                    newDr["colTemp"] = tmpV;

                                    tmpV = ByteUtils.fromBCDToInt(datagram, 73 + offeset, 2) / 10.0;
                                    newDr["colTemp2"] = tmpV;
                                }
                                else
                                {
                                    offeset = offeset - 18;
                                }
                                // Daily energy memory behind 0x4C, 0x06/0x0E, scaled like the main
                                // energy; without it later fields move back 10.
                                if (datagram[75 + offeset] == 0x4C && (datagram[76 + offeset] == 0x06 || datagram[76 + offeset] == 0x0E))
                                {
                                    tmpV = ByteUtils.fromBCDToInt(datagram, 77 + offeset, 4);
                                    if (!checkMW)
                                        tmpV = tmpV / 1000;
                                    newDr["colCalorieMemoryDay"] = tmpV;
                                }
                                else
                                {
                                    offeset -=  10;
                                }
                                // History is read only when the frame reaches 108+offset bytes.
                                // Its kind comes from byte 86+offset: 0 means none and values
                                // above 4 are ignored.
                                if (datagram.Length >= (108 + offeset))
                                {
                                    byte num_hist = datagram[86 + offeset];
                                    double[] hist_cal = new double[12];
                                    double[] hist_fri = new double[12];
                                    double[] hist_imp1 = new double[12];
                                    double[] hist_imp2 = new double[12];
                                    if (num_hist == 0)
                                    {                                        
                                    }
                                    else
                                    {
                                        // Adding 10 puts the first value right after the count
                                        // byte. Example: with every block present the offset is
                                        // -6, the count sits at 80 and the first value at 81.
                                        offeset = offeset + 10;
                                        if (num_hist == 1)
                                        {
                                             // History values are 4-byte integers from
                                             // BitConverter, which uses the machine's byte order
                                             // (least significant byte first on little-endian
                                             // machines), one every 4 bytes.
                                             hist_cal[0] = BitConverter.ToInt32(datagram, 77 + offeset);
                                             hist_cal[1] = BitConverter.ToInt32(datagram, 81 + offeset);
                                             hist_cal[2] = BitConverter.ToInt32(datagram, 85 + offeset);
                                             hist_cal[3] = BitConverter.ToInt32(datagram, 89 + offeset);
                                             hist_cal[4] = BitConverter.ToInt32(datagram, 93 + offeset);
                                             hist_cal[5] = BitConverter.ToInt32(datagram, 97 + offeset);
                                             hist_cal[6] = BitConverter.ToInt32(datagram, 101 + offeset);
                                             hist_cal[7] = BitConverter.ToInt32(datagram, 105 + offeset);
                                             hist_cal[8] = BitConverter.ToInt32(datagram, 109 + offeset);
                                             hist_cal[9] = BitConverter.ToInt32(datagram, 113 + offeset);
                                             hist_cal[10] = BitConverter.ToInt32(datagram, 117 + offeset);
                                             hist_cal[11] = BitConverter.ToInt32(datagram, 121 + offeset);

                                             // Energy history is divided by 1000 unless the unit
                                             // is kWh, and stored as text.
                                             for (int i = 0; i < 12; i++)
                                                newDr["colCal" + (i + 1)] = (hist_cal[i]/(checkMW ? 1 : 1000)).ToString();
                                        }
                                        else if (num_hist == 2)
                                        {
                                            // Kind 2: twelve energy values followed by twelve
                                            // cooling values from 125+offset.
                                            hist_cal[0] = BitConverter.ToInt32(datagram, 77 + offeset);
                                            hist_cal[1] = BitConverter.ToInt32(datagram, 81 + offeset);
                                            hist_cal[2] = BitConverter.ToInt32(datagram, 85 + offeset);
                                            hist_cal[3] = BitConverter.ToInt32(datagram, 89 + offeset);
                                            hist_cal[4] = BitConverter.ToInt32(datagram, 93 + offeset);
                                            hist_cal[5] = BitConverter.ToInt32(datagram, 97 + offeset);
                                            hist_cal[6] = BitConverter.ToInt32(datagram, 101 + offeset);
                                            hist_cal[7] = BitConverter.ToInt32(datagram, 105 + offeset);
                                            hist_cal[8] = BitConverter.ToInt32(datagram, 109 + offeset);
                                            hist_cal[9] = BitConverter.ToInt32(datagram, 113 + offeset);
                                            hist_cal[10] = BitConverter.ToInt32(datagram, 117 + offeset);
                                            hist_cal[11] = BitConverter.ToInt32(datagram, 121 + offeset);

                                            for (int i = 0; i < 12; i++)
                                                newDr["colCal" + (i + 1)] = (hist_cal[i] / (checkMW ? 1 : 1000)).ToString();

                                            hist_fri[0] = BitConverter.ToInt32(datagram, 125 + offeset);
                                            hist_fri[1] = BitConverter.ToInt32(datagram, 129 + offeset);
                                            hist_fri[2] = BitConverter.ToInt32(datagram, 133 + offeset);
                                            hist_fri[3] = BitConverter.ToInt32(datagram, 137 + offeset);
                                            hist_fri[4] = BitConverter.ToInt32(datagram, 141 + offeset);
                                            hist_fri[5] = BitConverter.ToInt32(datagram, 145 + offeset);
                                            hist_fri[6] = BitConverter.ToInt32(datagram, 149 + offeset);
                                            hist_fri[7] = BitConverter.ToInt32(datagram, 153 + offeset);
                                            hist_fri[8] = BitConverter.ToInt32(datagram, 157 + offeset);
                                            hist_fri[9] = BitConverter.ToInt32(datagram, 161 + offeset);
                                            hist_fri[10] = BitConverter.ToInt32(datagram, 165 + offeset);
                                            hist_fri[11] = BitConverter.ToInt32(datagram, 169 + offeset);
                                            for (int i = 0; i < 12; i++)
                                                newDr["colFri" + (i + 1)] = (hist_fri[i] / (checkMW ? 1 : 1000)).ToString();
                                        }
                                        else if (num_hist == 3)
                                        {
                                            // Kind 3: six energy values, then six values for each
                                            // impulse counter from 101 and 125 plus offset;
                                            // impulse values are stored unscaled.
                                            hist_cal[0] = BitConverter.ToInt32(datagram, 77 + offeset);
                                            hist_cal[1] = BitConverter.ToInt32(datagram, 81 + offeset);
                                            hist_cal[2] = BitConverter.ToInt32(datagram, 85 + offeset);
                                            hist_cal[3] = BitConverter.ToInt32(datagram, 89 + offeset);
                                            hist_cal[4] = BitConverter.ToInt32(datagram, 93 + offeset);
                                            hist_cal[5] = BitConverter.ToInt32(datagram, 97 + offeset);
                                            for (int i = 0; i < 6; i++)
                                                newDr["colCal" + (i + 1)] = (hist_cal[i] / (checkMW ? 1 : 1000)).ToString();

                                            hist_imp1[0] = BitConverter.ToInt32(datagram, 101 + offeset);
                                            hist_imp1[1] = BitConverter.ToInt32(datagram, 105 + offeset);
                                            hist_imp1[2] = BitConverter.ToInt32(datagram, 109 + offeset);
                                            hist_imp1[3] = BitConverter.ToInt32(datagram, 113 + offeset);
                                            hist_imp1[4] = BitConverter.ToInt32(datagram, 117 + offeset);
                                            hist_imp1[5] = BitConverter.ToInt32(datagram, 121 + offeset);
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp1Hist" + (i + 1)] = hist_imp1[i].ToString();

                                            hist_imp2[0] = BitConverter.ToInt32(datagram, 125 + offeset);
                                            hist_imp2[1] = BitConverter.ToInt32(datagram, 129 + offeset);
                                            hist_imp2[2] = BitConverter.ToInt32(datagram, 133 + offeset);
                                            hist_imp2[3] = BitConverter.ToInt32(datagram, 137 + offeset);
                                            hist_imp2[4] = BitConverter.ToInt32(datagram, 141 + offeset);
                                            hist_imp2[5] = BitConverter.ToInt32(datagram, 145 + offeset);
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp2Hist" + (i + 1)] = hist_imp2[i].ToString();
                                        }
                                        else if (num_hist == 4)
                                        {
                                            // Kind 4: six values each of energy, cooling and the
                                            // two impulse counters, 24 integers in a row.
                                            hist_cal[0] = BitConverter.ToInt32(datagram, 77 + offeset);
                                            hist_cal[1] = BitConverter.ToInt32(datagram, 81 + offeset);
                                            hist_cal[2] = BitConverter.ToInt32(datagram, 85 + offeset);
                                            hist_cal[3] = BitConverter.ToInt32(datagram, 89 + offeset);
                                            hist_cal[4] = BitConverter.ToInt32(datagram, 93 + offeset);
                                            hist_cal[5] = BitConverter.ToInt32(datagram, 97 + offeset);
                                            for (int i = 0; i < 6; i++)
                                                newDr["colCal" + (i + 1)] = (hist_cal[i] / (checkMW ? 1 : 1000)).ToString();

                                            hist_fri[0] = BitConverter.ToInt32(datagram, 101 + offeset);
                                            hist_fri[1] = BitConverter.ToInt32(datagram, 105 + offeset);
                                            hist_fri[2] = BitConverter.ToInt32(datagram, 109 + offeset);
                                            hist_fri[3] = BitConverter.ToInt32(datagram, 113 + offeset);
                                            hist_fri[4] = BitConverter.ToInt32(datagram, 117 + offeset);
                                            hist_fri[5] = BitConverter.ToInt32(datagram, 121 + offeset);
                                            for (int i = 0; i < 6; i++)
                                                newDr["colFri" + (i + 1)] = (hist_fri[i] / (checkMW ? 1 : 1000)).ToString();

                                            hist_imp1[0] = BitConverter.ToInt32(datagram, 125 + offeset);
                                            hist_imp1[1] = BitConverter.ToInt32(datagram, 129 + offeset);
                                            hist_imp1[2] = BitConverter.ToInt32(datagram, 133 + offeset);
                                            hist_imp1[3] = BitConverter.ToInt32(datagram, 137 + offeset);
                                            hist_imp1[4] = BitConverter.ToInt32(datagram, 141 + offeset);
                                            hist_imp1[5] = BitConverter.ToInt32(datagram, 145 + offeset);
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp1Hist" + (i + 1)] = hist_imp1[i].ToString();

                                            hist_imp2[0] = BitConverter.ToInt32(datagram, 149 + offeset);
                                            hist_imp2[1] = BitConverter.ToInt32(datagram, 153 + offeset);
                                            hist_imp2[2] = BitConverter.ToInt32(datagram, 157 + offeset);
                                            hist_imp2[3] = BitConverter.ToInt32(datagram, 161 + offeset);
                                            hist_imp2[4] = BitConverter.ToInt32(datagram, 165 + offeset);
                                            hist_imp2[5] = BitConverter.ToInt32(datagram, 169 + offeset);
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp2Hist" + (i + 1)] = hist_imp2[i].ToString();
                                        }
                                    }
                                }
                            }
                            else if (datagram[8] == 0x0B)
                            {
                                // Byte 8 = 0x0B layout with a unit code in byte 16. For codes
                                // 0x06, 0x07, 0x0E and 0x0F the offset starts at -1; 0xFB is a
                                // two-byte code with 0x00 or 0x0B in byte 17 and keeps offset 0.
                                int offeset = 0;
                                bool checkMW = false;
                                // valueMeasurement and valueFormat remember the unit code for the
                                // history scaling further down.
                                byte valueMeasurement = 0;
                                byte valueFormat = 0;
                                // exp multiplies the BCD energy: 1 for codes 0x06 and 0x0E, 10 for
                                // 0x07 and 0x0F, 100 for both FB forms; an unlisted code keeps 1
                                // and offset 0.
                                double exp = 1;

                                if (datagram[16] == 0x06)
                                {
                                    valueMeasurement = 0x06;
                                    checkMW = true;
                                    exp = 1;
                                    offeset--;
                                }
                                else if (datagram[16] == 0x07)
                                {
                                    valueMeasurement = 0x07;
                                    checkMW = true;
                                    exp = 10;
                                    offeset--;
                                }
                                else if (datagram[16] == 0x0E)
                                {
                                    valueMeasurement = 0x0E;
                                    checkMW = false;
                                    exp = 1;
                                    offeset--;
                                }
                                else if (datagram[16] == 0x0F)
                                {
                                    valueMeasurement = 0x0F;
                                    checkMW = false;
                                    exp = 10;
                                    offeset--;
                                }
                                else if (datagram[16] == 0xFB)
                                {
                                    valueMeasurement = 0xFB;
                                    if (datagram[17] == 0x00)
                                    {
                                        valueFormat = 0x00;
                                        checkMW = true;
                                        exp = 100;
                                    }
                                    else if (datagram[17] == 0x0B)
                                    {
                                        valueFormat = 0x0B;
                                        checkMW = false;
                                        exp = 100;
                                    }
                                }

                                int step = 0;

                                // Set by bit 32 of byte 12; only then is the extra error byte near
                                // the end decoded into M3 codes.
                                bool checkErrLoss = false;


                                StringBuilder value = new StringBuilder("");

                                if ((datagram[12] & 4) == 4)
                                {
                                    step++;
                                    newDr["colErrBatt"] = "1";                                    
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit2Error)));
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }

                                if ((datagram[12] & 8) == 8)
                                {
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit3Error)));                                    
                                }

                                if ((datagram[12] & 16) == 16)
                                {
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit4Error))); 
                                }

                                if ((datagram[12] & 32) == 32)
                                {
                                    checkErrLoss = true;
                                    step++;
                                    value.Append(", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.hydroSonis_bit5Error)));
                                }
                                // The leading ', ' is cut; an empty builder is simply replaced by
                                // a new empty one.
                                if (value.Length > 0)
                                    value.Remove(0, 2);
                                else
                                    value = new StringBuilder("");

                                newDr["colErrAlarm"] = step.ToString();
                                newDr["colStatus"] = value.ToString();

                                // Energy: BCD at 18+offset times exp, then divided by 1000 unless
                                // kWh. Example: byte 16 = 0x07 gives offset -1, so the value is
                                // read from 17, multiplied by 10 and shown in kWh.
                                double tmpV = ByteUtils.fromBCDToInt(datagram, 18 + offeset, 4) * exp;
                                if (!checkMW)
                                    tmpV = tmpV / 1000;

                                newDr["colCal"] = tmpV;
                                newDr["colUM"] = checkMW ? "kWh" : "GJ";
                                // Four date-time bytes at 24+offset go to extractDateTime_TypeF.
                                newDr["colDataInDatagram"] = ByteUtils.extractDateTime_TypeF(datagram[24 + offeset], datagram[25 + offeset], datagram[26 + offeset], datagram[27 + offeset]);

                                // Volume at 30+offset; a byte of 0x14 in front of it multiplies by
                                // 10 and 0x15 by 100, anything else leaves it as read.
                                tmpV = ByteUtils.fromBCDToInt(datagram, 30 + offeset, 4);
                                if (datagram[29 + offeset] == 0x14)
                                    tmpV = tmpV * 10;
                                else if (datagram[29 + offeset] == 0x15)
                                    tmpV = tmpV * 100;
                                newDr["colVol"] = tmpV;


                                // Cooling block behind 0x0C and one of 0x06, 0x0E, 0x07, 0x0F or
                                // 0xFB. The one-byte codes move later fields back by 1, while the
                                // FB code keeps the byte count; the energy scale is 1, 10 for
                                // 0x07/0x0F, or 100 for 0xFB.
                                if (datagram[34 + offeset] == 0x0C && (datagram[35 + offeset] == 0x06 || datagram[35 + offeset] == 0x0E || datagram[35 + offeset] == 0x07 || datagram[35 + offeset] == 0x0f || datagram[35+offeset]==0xFB))
                                {
                                    double valueOffeset = 1;
                                    if (datagram[35 + offeset] == 0x06 || datagram[35 + offeset] == 0x0E)
                                        offeset--;
                                    else if (datagram[35 + offeset] == 0x07 || datagram[35 + offeset] == 0x0f)
                                    {
                                        valueOffeset = 10;
                                        offeset--;
                                    }
                                    else if (datagram[35+offeset]==0xFB)
                                        valueOffeset = 100;

                                    tmpV = ByteUtils.fromBCDToInt(datagram, 37 + offeset, 4) * valueOffeset;
                                    
                                    if (!checkMW)
                                        tmpV = tmpV / 1000;
                                    newDr["colFrigorie"] = tmpV;

                                    // Cooling volume, scaled by 10 or 100 from the byte in front,
                                    // like the main volume.
                                    tmpV = ByteUtils.fromBCDToInt(datagram, 43 + offeset, 4);
                                    if(datagram[42+offeset]==0x14)
                                        tmpV = tmpV * 10;
                                    else if (datagram[42 + offeset] == 0x15)
                                        tmpV = tmpV* 100;
                                    newDr["colVolRaff"] = tmpV;
                                }
                                else
                                {
                                    // No cooling block: later fields move back 13.
                                    offeset -= 13;
                                }

                                // Multipliers for the two impulse counters, 1, 10 or 100 from
                                // their unit bytes; they are revised again before the history is
                                // scaled.
                                double multImp1 = 1;
                                double multImp2 = 1;
                                if (datagram[47 + offeset] == 0x0C && (datagram[48 + offeset] == 0x13 || datagram[48 + offeset]==0x14 || datagram[48+offeset]==0x15))
                                {
                                    tmpV = ByteUtils.fromBCDToInt(datagram, 49 + offeset, 4);
                                    if (datagram[48 + offeset] == 0x14)
                                    {
                                        tmpV = tmpV * 10;
                                        multImp1 = 10;
                                    }
                                    else if (datagram[48 + offeset] == 0x15)
                                    {
                                        tmpV = tmpV * 100;
                                        multImp1 = 100;
                                    }
                                    newDr["colVolImp1"] = tmpV;

                                    tmpV = ByteUtils.fromBCDToInt(datagram, 55 + offeset, 4);
                                    if (datagram[54 + offeset] == 0x14)
                                    {
                                        tmpV = tmpV * 10;
                                        multImp2 = 10;
                                    }
                                    else if (datagram[54 + offeset] == 0x15)
                                    {
                                        tmpV = tmpV * 100;
                                        multImp2 = 100;
                                    }
                                    newDr["colVolImp2"] = tmpV;
                                }
                                else
                                {
                                    // No impulse block: later fields move back 12.
                                    offeset -= 12;
                                }
                                // Two temperatures behind 0x0A, 0x5A, read as 2-byte BCD and
                                // divided by 10.
                                if (datagram[59 + offeset] == 0x0A && datagram[60 + offeset] == 0x5A)
                                {
                                    tmpV = ByteUtils.fromBCDToInt(datagram, 61 + offeset, 2) / 10.0;
                                    newDr["colTemp"] = tmpV;

                                    tmpV = ByteUtils.fromBCDToInt(datagram, 65 + offeset, 2) / 10.0;
                                    newDr["colTemp2"] = tmpV;
                                }
                                else
                                {
                                    // No temperature block: later fields move back 8.
                                    offeset = offeset - 8;
                                }

                                // History needs at least 98+offset bytes. Byte 68+offset holds the
                                // history kind in its low seven bits and a format flag in its top
                                // bit: with the flag set values are 3-byte binary integers,
                                // without it 3-byte BCD.
                                if (datagram.Length >= (98 + offeset))
                                {
                                    byte num_hist = (byte)(datagram[68 + offeset] & 0x7F);
                                    // Shifting the byte right by 7 leaves only its top bit, 0 or
                                    // 1.
                                    bool val_neg = (datagram[68 + offeset]>>7 == 1);
                                    double mult = 1;

                                    // With the flag clear both impulse multipliers fall back to 1;
                                    // with it set they grow tenfold. Example: a unit byte of 0x14
                                    // gave 10, so the history then uses 100.
                                    if (!val_neg)
                                    {
                                        multImp1 = 1;
                                        multImp2 = 1;
                                    }
                                    else
                                    {
                                        multImp1 *= 10;
                                        multImp2 *= 10;
                                    }
                                    
                                    // mult scales energy and cooling history by unit code, first
                                    // value with the flag clear, second with it set: 0x06 gives 10
                                    // either way, 0x07 10 or 100, 0x0E 36 or 10, 0x0F 360 or 100,
                                    // FB/00 10 or 1000, FB/0B 3600 or 1000. checkMW is set again
                                    // to match the code.
                                    if (valueMeasurement == 0x06)
                                    {
                                        checkMW = true;
                                        mult = 10;
                                    }
                                    else if(valueMeasurement==0x07)
                                    {
                                        checkMW = true;
                                        if (!val_neg)
                                            mult = 10;
                                        else
                                            mult = 100;
                                    }
                                    else if (valueMeasurement == 0x0E)
                                    {
                                        checkMW = false;
                                        if (!val_neg)
                                            mult = 36;
                                        else
                                            mult = 10;
                                    }
                                    else if (valueMeasurement == 0x0F)
                                    {
                                        checkMW = false;
                                        if (!val_neg)
                                            mult = 360;
                                        else
                                            mult = 100;
                                    }
                                    else if (valueMeasurement == 0xFB)
                                    {
                                        if (valueFormat == 0x00)
                                        {
                                            checkMW = true;
                                            if (!val_neg)
                                                mult = 10;
                                            else
                                                mult = 1000;
                                        }
                                        else if (valueFormat == 0x0B)
                                        {
                                            checkMW = false;
                                            if (!val_neg)
                                                mult = 3600;
                                            else
                                                mult = 1000;
                                        }
                                    }
                                    double[] hist_cal = new double[12];
                                    double[] hist_fri = new double[12];
                                    double[] hist_imp1 = new double[12];
                                    double[] hist_imp2 = new double[12];
                                    if (num_hist == 0)
                                    {
                                    }
                                    else
                                    {
                                        // Kind 1: twelve energy values of 3 bytes from 69+offset.
                                        if (num_hist == 1)
                                        {
                                            if (val_neg)
                                            {
                                                // Binary values go to Bytes2Int with the three bytes
                                                // passed highest index first (71, 70, 69).
                                                hist_cal[0] = ByteUtils.Bytes2Int (datagram[71 + offeset], datagram[70 + offeset], datagram[69 + offeset]);
                                                hist_cal[1] = ByteUtils.Bytes2Int(datagram[74 + offeset], datagram[73 + offeset], datagram[72 + offeset]);
                                                hist_cal[2] = ByteUtils.Bytes2Int(datagram[77 + offeset], datagram[76 + offeset], datagram[75 + offeset]);
                                                hist_cal[3] = ByteUtils.Bytes2Int(datagram[80 + offeset], datagram[79 + offeset], datagram[78 + offeset]);
                                                hist_cal[4] = ByteUtils.Bytes2Int(datagram[83 + offeset], datagram[82 + offeset], datagram[81 + offeset]);
                                                hist_cal[5] = ByteUtils.Bytes2Int(datagram[86 + offeset], datagram[85 + offeset], datagram[84+ offeset]);
                                                hist_cal[6] = ByteUtils.Bytes2Int(datagram[89 + offeset], datagram[88 + offeset], datagram[87 + offeset]);
                                                hist_cal[7] = ByteUtils.Bytes2Int(datagram[92 + offeset], datagram[91 + offeset], datagram[90 + offeset]);
                                                hist_cal[8] = ByteUtils.Bytes2Int(datagram[95 + offeset], datagram[94 + offeset], datagram[93 + offeset]);
                                                hist_cal[9] = ByteUtils.Bytes2Int(datagram[98 + offeset], datagram[97 + offeset], datagram[96 + offeset]);
                                                hist_cal[10] = ByteUtils.Bytes2Int(datagram[101 + offeset], datagram[100 + offeset], datagram[99 + offeset]);
                                                hist_cal[11] = ByteUtils.Bytes2Int(datagram[104 + offeset], datagram[103 + offeset], datagram[102 + offeset]);
                                            }
                                            else
                                            {
                                                // BCD values are read three bytes at a time from the
                                                // same positions.
                                                hist_cal[0] = ByteUtils.fromBCDToInt(datagram, 69 + offeset, 3);
                                                hist_cal[1] = ByteUtils.fromBCDToInt(datagram, 72 + offeset, 3);
                                                hist_cal[2] = ByteUtils.fromBCDToInt(datagram, 75 + offeset, 3);
                                                hist_cal[3] = ByteUtils.fromBCDToInt(datagram, 78 + offeset, 3);
                                                hist_cal[4] = ByteUtils.fromBCDToInt(datagram, 81 + offeset, 3);
                                                hist_cal[5] = ByteUtils.fromBCDToInt(datagram, 84 + offeset, 3);
                                                hist_cal[6] = ByteUtils.fromBCDToInt(datagram, 87 + offeset, 3);
                                                hist_cal[7] = ByteUtils.fromBCDToInt(datagram, 90 + offeset, 3);
                                                hist_cal[8] = ByteUtils.fromBCDToInt(datagram, 93 + offeset, 3);
                                                hist_cal[9] = ByteUtils.fromBCDToInt(datagram, 96 + offeset, 3);
                                                hist_cal[10] = ByteUtils.fromBCDToInt(datagram, 99 + offeset, 3);
                                                hist_cal[11] = ByteUtils.fromBCDToInt(datagram, 102 + offeset, 3);
                                            }

                                            // Each value is mult times the raw value, divided by
                                            // 1000 unless the unit is kWh, and stored as text.
                                            // Example: FB/0B with the flag clear and a raw 5 gives
                                            // 3600 * 5 / 1000 = 18.
                                            for (int i = 0; i < 12; i++)
                                                newDr["colCal" + (i + 1)] = (mult * hist_cal[i] / (checkMW ? 1 : 1000)).ToString();
                                            // Kind 1 occupies 36 bytes fewer than kind 2, so the
                                            // error byte read at 141+offset moves back 36 to sit
                                            // right after the twelve values, at 105.
                                            offeset -= 36;
                                        }
                                        else if (num_hist == 2)
                                        {
                                            // Kind 2: twelve energy values then twelve cooling
                                            // values, 72 bytes ending at 140+offset, just before
                                            // the error byte.
                                            if (val_neg)
                                            {
                                                hist_cal[0] = ByteUtils.Bytes2Int(datagram[71 + offeset], datagram[70 + offeset], datagram[69 + offeset]);
                                                hist_cal[1] = ByteUtils.Bytes2Int(datagram[74 + offeset], datagram[73 + offeset], datagram[72 + offeset]);
                                                hist_cal[2] = ByteUtils.Bytes2Int(datagram[77 + offeset], datagram[76 + offeset], datagram[75 + offeset]);
                                                hist_cal[3] = ByteUtils.Bytes2Int(datagram[80 + offeset], datagram[79 + offeset], datagram[78 + offeset]);
                                                hist_cal[4] = ByteUtils.Bytes2Int(datagram[83 + offeset], datagram[82 + offeset], datagram[81 + offeset]);
                                                hist_cal[5] = ByteUtils.Bytes2Int(datagram[86 + offeset], datagram[85 + offeset], datagram[84 + offeset]);
                                                hist_cal[6] = ByteUtils.Bytes2Int(datagram[89 + offeset], datagram[88 + offeset], datagram[87 + offeset]);
                                                hist_cal[7] = ByteUtils.Bytes2Int(datagram[92 + offeset], datagram[91 + offeset], datagram[90 + offeset]);
                                                hist_cal[8] = ByteUtils.Bytes2Int(datagram[95 + offeset], datagram[94 + offeset], datagram[93 + offeset]);
                                                hist_cal[9] = ByteUtils.Bytes2Int(datagram[98 + offeset], datagram[97 + offeset], datagram[96 + offeset]);
                                                hist_cal[10] = ByteUtils.Bytes2Int(datagram[101 + offeset], datagram[100 + offeset], datagram[99 + offeset]);
                                                hist_cal[11] = ByteUtils.Bytes2Int(datagram[104 + offeset], datagram[103 + offeset], datagram[102 + offeset]);
                                            }
                                            else
                                            {
                                                hist_cal[0] = ByteUtils.fromBCDToInt(datagram, 69 + offeset, 3);
                                                hist_cal[1] = ByteUtils.fromBCDToInt(datagram, 72 + offeset, 3);
                                                hist_cal[2] = ByteUtils.fromBCDToInt(datagram, 75 + offeset, 3);
                                                hist_cal[3] = ByteUtils.fromBCDToInt(datagram, 78 + offeset, 3);
                                                hist_cal[4] = ByteUtils.fromBCDToInt(datagram, 81 + offeset, 3);
                                                hist_cal[5] = ByteUtils.fromBCDToInt(datagram, 84 + offeset, 3);
                                                hist_cal[6] = ByteUtils.fromBCDToInt(datagram, 87 + offeset, 3);
                                                hist_cal[7] = ByteUtils.fromBCDToInt(datagram, 90 + offeset, 3);
                                                hist_cal[8] = ByteUtils.fromBCDToInt(datagram, 93 + offeset, 3);
                                                hist_cal[9] = ByteUtils.fromBCDToInt(datagram, 96 + offeset, 3);
                                                hist_cal[10] = ByteUtils.fromBCDToInt(datagram, 99 + offeset, 3);
                                                hist_cal[11] = ByteUtils.fromBCDToInt(datagram, 102 + offeset, 3);
                                            }

                                            for (int i = 0; i < 12; i++)
                                                newDr["colCal" + (i + 1)] = (mult * hist_cal[i] / (checkMW ? 1 : 1000)).ToString();

                                            // Cooling history starts at 105+offset, right after
                                            // the twelfth energy value.
                                            if (val_neg)
                                            {
                                                hist_fri[0] = ByteUtils.Bytes2Int(datagram[107 + offeset], datagram[106 + offeset], datagram[105 + offeset]);
                                                hist_fri[1] = ByteUtils.Bytes2Int(datagram[110 + offeset], datagram[109 + offeset], datagram[108 + offeset]);
                                                hist_fri[2] = ByteUtils.Bytes2Int(datagram[113 + offeset], datagram[112 + offeset], datagram[111 + offeset]);
                                                hist_fri[3] = ByteUtils.Bytes2Int(datagram[116 + offeset], datagram[115 + offeset], datagram[114 + offeset]);
                                                hist_fri[4] = ByteUtils.Bytes2Int(datagram[119 + offeset], datagram[118 + offeset], datagram[117 + offeset]);
                                                hist_fri[5] = ByteUtils.Bytes2Int(datagram[122 + offeset], datagram[121 + offeset], datagram[120 + offeset]);
                                                hist_fri[6] = ByteUtils.Bytes2Int(datagram[125 + offeset], datagram[124 + offeset], datagram[123 + offeset]);
                                                hist_fri[7] = ByteUtils.Bytes2Int(datagram[128 + offeset], datagram[127 + offeset], datagram[126 + offeset]);
                                                hist_fri[8] = ByteUtils.Bytes2Int(datagram[131 + offeset], datagram[130 + offeset], datagram[129 + offeset]);
                                                hist_fri[9] = ByteUtils.Bytes2Int(datagram[134 + offeset], datagram[133 + offeset], datagram[132 + offeset]);
                                                hist_fri[10] = ByteUtils.Bytes2Int(datagram[137 + offeset], datagram[136 + offeset], datagram[135 + offeset]);
                                                hist_fri[11] = ByteUtils.Bytes2Int(datagram[140 + offeset], datagram[139 + offeset], datagram[138 + offeset]);
                                            }
                                            else
                                            {
                                                hist_fri[0] = ByteUtils.fromBCDToInt(datagram, 105 + offeset, 3);
                                                hist_fri[1] = ByteUtils.fromBCDToInt(datagram, 108 + offeset, 3);
                                                hist_fri[2] = ByteUtils.fromBCDToInt(datagram, 111 + offeset, 3);
                                                hist_fri[3] = ByteUtils.fromBCDToInt(datagram, 114 + offeset, 3);
                                                hist_fri[4] = ByteUtils.fromBCDToInt(datagram, 117 + offeset, 3);
                                                hist_fri[5] = ByteUtils.fromBCDToInt(datagram, 120 + offeset, 3);
                                                hist_fri[6] = ByteUtils.fromBCDToInt(datagram, 123 + offeset, 3);
                                                hist_fri[7] = ByteUtils.fromBCDToInt(datagram, 126 + offeset, 3);
                                                hist_fri[8] = ByteUtils.fromBCDToInt(datagram, 129 + offeset, 3);
                                                hist_fri[9] = ByteUtils.fromBCDToInt(datagram, 132 + offeset, 3);
                                                hist_fri[10] = ByteUtils.fromBCDToInt(datagram, 135 + offeset, 3);
                                                hist_fri[11] = ByteUtils.fromBCDToInt(datagram, 138 + offeset, 3);
                                            }
                                            for (int i = 0; i < 12; i++)
                                                newDr["colFri" + (i + 1)] = (mult * hist_fri[i] / (checkMW ? 1 : 1000)).ToString();
                                        }
                                        else if (num_hist == 3)
                                        {
                                            // Kind 3: six energy values, then six per impulse
                                            // counter, each scaled by its own multiplier instead
                                            // of mult.
                                            if (val_neg)
                                            {
                                                hist_cal[0] = ByteUtils.Bytes2Int(datagram[71 + offeset], datagram[70 + offeset], datagram[69 + offeset]);
                                                hist_cal[1] = ByteUtils.Bytes2Int(datagram[74 + offeset], datagram[73 + offeset], datagram[72 + offeset]);
                                                hist_cal[2] = ByteUtils.Bytes2Int(datagram[77 + offeset], datagram[76 + offeset], datagram[75 + offeset]);
                                                hist_cal[3] = ByteUtils.Bytes2Int(datagram[80 + offeset], datagram[79 + offeset], datagram[78 + offeset]);
                                                hist_cal[4] = ByteUtils.Bytes2Int(datagram[83 + offeset], datagram[82 + offeset], datagram[81 + offeset]);
                                                hist_cal[5] = ByteUtils.Bytes2Int(datagram[86 + offeset], datagram[85 + offeset], datagram[84 + offeset]);
                                            }
                                            else
                                            {
                                                hist_cal[0] = ByteUtils.fromBCDToInt(datagram, 69 + offeset, 3);
                                                hist_cal[1] = ByteUtils.fromBCDToInt(datagram, 72 + offeset, 3);
                                                hist_cal[2] = ByteUtils.fromBCDToInt(datagram, 75 + offeset, 3);
                                                hist_cal[3] = ByteUtils.fromBCDToInt(datagram, 78 + offeset, 3);
                                                hist_cal[4] = ByteUtils.fromBCDToInt(datagram, 81 + offeset, 3);
                                                hist_cal[5] = ByteUtils.fromBCDToInt(datagram, 84 + offeset, 3);
                                            }

                                            for (int i = 0; i < 6; i++)
                                                newDr["colCal" + (i + 1)] = (mult*hist_cal[i] / (checkMW ? 1 : 1000)).ToString();

                                            if (val_neg)
                                            {
                                                hist_imp1[0] = ByteUtils.Bytes2Int(datagram[89 + offeset], datagram[88 + offeset], datagram[87 + offeset]);
                                                hist_imp1[1] = ByteUtils.Bytes2Int(datagram[92 + offeset], datagram[91 + offeset], datagram[90 + offeset]);
                                                hist_imp1[2] = ByteUtils.Bytes2Int(datagram[95 + offeset], datagram[94 + offeset], datagram[93 + offeset]);
                                                hist_imp1[3] = ByteUtils.Bytes2Int(datagram[98 + offeset], datagram[97 + offeset], datagram[96 + offeset]);
                                                hist_imp1[4] = ByteUtils.Bytes2Int(datagram[101 + offeset], datagram[100 + offeset], datagram[99 + offeset]);
                                                hist_imp1[5] = ByteUtils.Bytes2Int(datagram[104 + offeset], datagram[103 + offeset], datagram[102 + offeset]);
                                            }
                                            else
                                            {
                                                hist_imp1[0] = ByteUtils.fromBCDToInt(datagram, 87 + offeset, 3);
                                                hist_imp1[1] = ByteUtils.fromBCDToInt(datagram, 90 + offeset, 3);
                                                hist_imp1[2] = ByteUtils.fromBCDToInt(datagram, 93 + offeset, 3);
                                                hist_imp1[3] = ByteUtils.fromBCDToInt(datagram, 96 + offeset, 3);
                                                hist_imp1[4] = ByteUtils.fromBCDToInt(datagram, 99 + offeset, 3);
                                                hist_imp1[5] = ByteUtils.fromBCDToInt(datagram, 102 + offeset, 3);
                                            }
                                            // Impulse history is multImp1 times the raw value,
                                            // without the kWh/GJ division.
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp1Hist" + (i + 1)] = (multImp1 * hist_imp1[i]).ToString();

                                            if (val_neg)
                                            {
                                                hist_imp2[0] = ByteUtils.Bytes2Int(datagram[107 + offeset], datagram[106 + offeset], datagram[105 + offeset]);
                                                hist_imp2[1] = ByteUtils.Bytes2Int(datagram[110 + offeset], datagram[109 + offeset], datagram[108 + offeset]);
                                                hist_imp2[2] = ByteUtils.Bytes2Int(datagram[113 + offeset], datagram[112 + offeset], datagram[111 + offeset]);
                                                hist_imp2[3] = ByteUtils.Bytes2Int(datagram[116 + offeset], datagram[115 + offeset], datagram[114 + offeset]);
                                                hist_imp2[4] = ByteUtils.Bytes2Int(datagram[119 + offeset], datagram[118 + offeset], datagram[117 + offeset]);
                                                hist_imp2[5] = ByteUtils.Bytes2Int(datagram[122 + offeset], datagram[121 + offeset], datagram[120 + offeset]);
                                            }
                                            else
                                            {
                                                hist_imp2[0] = ByteUtils.fromBCDToInt(datagram, 105 + offeset, 3);
                                                hist_imp2[1] = ByteUtils.fromBCDToInt(datagram, 108 + offeset, 3);
                                                hist_imp2[2] = ByteUtils.fromBCDToInt(datagram, 111 + offeset, 3);
                                                hist_imp2[3] = ByteUtils.fromBCDToInt(datagram, 114 + offeset, 3);
                                                hist_imp2[4] = ByteUtils.fromBCDToInt(datagram, 117 + offeset, 3);
                                                hist_imp2[5] = ByteUtils.fromBCDToInt(datagram, 120 + offeset, 3);
                                            }
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp2Hist" + (i + 1)] = (multImp2 * hist_imp2[i]).ToString();

                                            // Kind 3 fills 54 bytes, 18 fewer than kinds 2 and 4,
                                            // so the error byte moves back 18 to 123.
                                            offeset -= 18;
                                        }
                                        else if (num_hist == 4)
                                        {
                                            // Kind 4: six values each of energy, cooling and the
                                            // two impulse counters, 72 bytes like kind 2, so the
                                            // error byte stays at 141+offset.
                                            if (val_neg)
                                            {
                                                hist_cal[0] = ByteUtils.Bytes2Int(datagram[71 + offeset], datagram[70 + offeset], datagram[69 + offeset]);
                                                hist_cal[1] = ByteUtils.Bytes2Int(datagram[74 + offeset], datagram[73 + offeset], datagram[72 + offeset]);
                                                hist_cal[2] = ByteUtils.Bytes2Int(datagram[77 + offeset], datagram[76 + offeset], datagram[75 + offeset]);
                                                hist_cal[3] = ByteUtils.Bytes2Int(datagram[80 + offeset], datagram[79 + offeset], datagram[78 + offeset]);
                                                hist_cal[4] = ByteUtils.Bytes2Int(datagram[83 + offeset], datagram[82 + offeset], datagram[81 + offeset]);
                                                hist_cal[5] = ByteUtils.Bytes2Int(datagram[86 + offeset], datagram[85 + offeset], datagram[84 + offeset]);
                                            }
                                            else
                                            {
                                                hist_cal[0] = ByteUtils.fromBCDToInt(datagram, 69 + offeset, 3);
                                                hist_cal[1] = ByteUtils.fromBCDToInt(datagram, 72 + offeset, 3);
                                                hist_cal[2] = ByteUtils.fromBCDToInt(datagram, 75 + offeset, 3);
                                                hist_cal[3] = ByteUtils.fromBCDToInt(datagram, 78 + offeset, 3);
                                                hist_cal[4] = ByteUtils.fromBCDToInt(datagram, 81 + offeset, 3);
                                                hist_cal[5] = ByteUtils.fromBCDToInt(datagram, 84 + offeset, 3);
                                            }

                                            for (int i = 0; i < 6; i++)
                                                newDr["colCal" + (i + 1)] = (mult*hist_cal[i] / (checkMW ? 1 : 1000)).ToString();

                                            if (val_neg)
                                            {
                                                hist_fri[0] = ByteUtils.Bytes2Int(datagram[89 + offeset], datagram[88 + offeset], datagram[87 + offeset]);
                                                hist_fri[1] = ByteUtils.Bytes2Int(datagram[92 + offeset], datagram[91 + offeset], datagram[90 + offeset]);
                                                hist_fri[2] = ByteUtils.Bytes2Int(datagram[95 + offeset], datagram[94 + offeset], datagram[93 + offeset]);
                                                hist_fri[3] = ByteUtils.Bytes2Int(datagram[98 + offeset], datagram[97 + offeset], datagram[96 + offeset]);
                                                hist_fri[4] = ByteUtils.Bytes2Int(datagram[101 + offeset], datagram[100 + offeset], datagram[99 + offeset]);
                                                hist_fri[5] = ByteUtils.Bytes2Int(datagram[104 + offeset], datagram[103 + offeset], datagram[102 + offeset]);
                                            }
                                            else
                                            {
                                                hist_fri[0] = ByteUtils.fromBCDToInt(datagram, 87 + offeset, 3);
                                                hist_fri[1] = ByteUtils.fromBCDToInt(datagram, 90 + offeset, 3);
                                                hist_fri[2] = ByteUtils.fromBCDToInt(datagram, 93 + offeset, 3);
                                                hist_fri[3] = ByteUtils.fromBCDToInt(datagram, 96 + offeset, 3);
                                                hist_fri[4] = ByteUtils.fromBCDToInt(datagram, 99 + offeset, 3);
                                                hist_fri[5] = ByteUtils.fromBCDToInt(datagram, 102 + offeset, 3);
                                            }
                                            for (int i = 0; i < 6; i++)
                                                newDr["colFri" + (i + 1)] = (mult*hist_fri[i] / (checkMW ? 1 : 1000)).ToString();

                                            if (val_neg)
                                            {
                                                hist_imp1[0] = ByteUtils.Bytes2Int(datagram[107 + offeset], datagram[106 + offeset], datagram[105 + offeset]);
                                                hist_imp1[1] = ByteUtils.Bytes2Int(datagram[110 + offeset], datagram[109 + offeset], datagram[108 + offeset]);
                                                hist_imp1[2] = ByteUtils.Bytes2Int(datagram[113 + offeset], datagram[112 + offeset], datagram[111 + offeset]);
                                                hist_imp1[3] = ByteUtils.Bytes2Int(datagram[116 + offeset], datagram[115 + offeset], datagram[114 + offeset]);
                                                hist_imp1[4] = ByteUtils.Bytes2Int(datagram[119 + offeset], datagram[118 + offeset], datagram[117 + offeset]);
                                                hist_imp1[5] = ByteUtils.Bytes2Int(datagram[122 + offeset], datagram[121 + offeset], datagram[120 + offeset]);
                                            }
                                            else
                                            {
                                                hist_imp1[0] = ByteUtils.fromBCDToInt(datagram, 105 + offeset, 3);
                                                hist_imp1[1] = ByteUtils.fromBCDToInt(datagram, 108 + offeset, 3);
                                                hist_imp1[2] = ByteUtils.fromBCDToInt(datagram, 111 + offeset, 3);
                                                hist_imp1[3] = ByteUtils.fromBCDToInt(datagram, 114 + offeset, 3);
                                                hist_imp1[4] = ByteUtils.fromBCDToInt(datagram, 117 + offeset, 3);
                                                hist_imp1[5] = ByteUtils.fromBCDToInt(datagram, 120 + offeset, 3);
                                            }
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp1Hist" + (i + 1)] = (multImp1 * hist_imp1[i]).ToString();

                                            if (val_neg)
                                            {
                                                hist_imp2[0] = ByteUtils.Bytes2Int(datagram[125 + offeset], datagram[124 + offeset], datagram[123 + offeset]);
                                                hist_imp2[1] = ByteUtils.Bytes2Int(datagram[128 + offeset], datagram[127 + offeset], datagram[126 + offeset]);
                                                hist_imp2[2] = ByteUtils.Bytes2Int(datagram[131 + offeset], datagram[130 + offeset], datagram[129 + offeset]);
                                                hist_imp2[3] = ByteUtils.Bytes2Int(datagram[134 + offeset], datagram[133 + offeset], datagram[132 + offeset]);
                                                hist_imp2[4] = ByteUtils.Bytes2Int(datagram[137 + offeset], datagram[136 + offeset], datagram[135 + offeset]);
                                                hist_imp2[5] = ByteUtils.Bytes2Int(datagram[140 + offeset], datagram[139 + offeset], datagram[138 + offeset]);
                                            }
                                            else
                                            {
                                                hist_imp2[0] = ByteUtils.fromBCDToInt(datagram, 123 + offeset, 3);
                                                hist_imp2[1] = ByteUtils.fromBCDToInt(datagram, 126 + offeset, 3);
                                                hist_imp2[2] = ByteUtils.fromBCDToInt(datagram, 129 + offeset, 3);
                                                hist_imp2[3] = ByteUtils.fromBCDToInt(datagram, 132 + offeset, 3);
                                                hist_imp2[4] = ByteUtils.fromBCDToInt(datagram, 135 + offeset, 3);
                                                hist_imp2[5] = ByteUtils.fromBCDToInt(datagram, 138 + offeset, 3);
                                            }
                                            for (int i = 0; i < 6; i++)
                                                newDr["colImp2Hist" + (i + 1)] = (multImp2 * hist_imp2[i]).ToString();


                                        }
                                    }
                                }
                                else
                                {
                                    // Without room for the history the error byte is expected 72
                                    // bytes earlier, at 69+offset, where the history would have
                                    // begun.
                                    offeset -= 72;
                                }

                                // Filled only when bit 32 of byte 12 was set: the byte at
                                // 141+offset is read as a bit mask and each set bit appends its
                                // code from the table below.
                                StringBuilder str = new StringBuilder("");

                                if (checkErrLoss)
                                {
                                    int i = Convert.ToUInt16(datagram[141 + offeset]);

                                    if ((i & 1) == 1)
                                        str.Append("101, ");
                                    if ((i & 2) == 2)
                                        str.Append("102, ");
                                    if ((i & 4) == 4)
                                        str.Append("103, ");
                                    if ((i & 8) == 8)
                                        str.Append("105, ");
                                    if ((i & 16) == 16)
                                        str.Append("106, ");
                                    if ((i & 32) == 32)
                                        str.Append("107, ");
                                    if ((i & 64) == 64)
                                        str.Append("108, ");
                                    if ((i & 128) == 128)
                                        str.Append("201, ");
                                    if ((i & 256) == 256)
                                        str.Append("202, ");
                                    if ((i & 512) == 512)
                                        str.Append("203, ");
                                    if ((i & 1024) == 1024)
                                        str.Append("204, ");
                                    if ((i & 2048) == 2048)
                                        str.Append("205, ");
                                    if ((i & 4096) == 4096)
                                        str.Append("206, ");
                                    if ((i & 8192) == 8192)
                                        str.Append("207, ");
                                    if ((i & 16384) == 16384)
                                        str.Append("301, ");
                                    if ((i & 32768) == 32768)
                                        str.Append("302, ");
                                    
                                    // The trailing ', ' is cut and ' M3:' is put in front.
                                    // Example: mask 5 gives '101, 103, ', then ' M3:101, 103', and
                                    // the status becomes the error text, a space and that string.
                                    if (str.Length > 0){
                                        str.Remove(str.Length - 2,2);
                                        str.Insert(0, " M3:");
                                    }
                                    if(str.Length!=0){
                                        newDr["colStatus"] = value.ToString()+" "+str.ToString();
                                    }
                                }
                            }

                            //LORA HeatCostAllocator
                            else if (datagram[8] == 0x06 || datagram[8] == 0x08 || datagram[8]==7)
                            {
                                // Layout for byte 8 = 0x06, 0x08 or 0x07 under the 0xB4/0xB0, 0x09
                                // header. Byte 16 is the unit code, byte 12 holds status bits and
                                // byte 22 a mask of the optional blocks that follow; the offset
                                // only drops as blocks turn out to be missing.
                                int offeset = 0;

                                byte mu = datagram[16];

                                // mult stays 1 for the current energy and is set further down, by
                                // byte 8 and unit, for the history and daily-memory values.
                                double mult = 1;

                                int step = 0;

                                string value = "";
                                // Status bits of byte 12 (values 128, 64, 32, 16, 8 and 4) kept
                                // for the error text of the status block.
                                var ter = (byte)(((byte)((128 & (byte)datagram[12]) / 128))); 
                                var u1 = (byte)(((byte)((64 & (byte)datagram[12]) / 64))); 
                                var lc = (byte)(((byte)((32 & (byte)datagram[12]) / 32))); 
                                var cl = (byte)(((byte)((16 & (byte)datagram[12]) / 16))); 
                                var tr = (byte)(((byte)((8 & (byte)datagram[12]) / 8))); 
                                var repl = (byte)(((byte)((4 & (byte)datagram[12]) / 4))); 


                                // Bit value 4 sets colErrBatt and 8 sets colErrRimMod; step counts
                                // them.
                                if ((byte)((4 & (byte)datagram[12]) / 4) == 1)
                                {
                                    step++;
                                    newDr["colErrBatt"] = "1";
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }

                                if ((byte)((8 & (byte)datagram[12]) / 8) == 1)
                                {
                                    step++;
                                    newDr["colErrRimMod"] = "1";
                                }
                                else
                                {
                                    newDr["colErrRimMod"] = "";
                                }

                                // colErrAlarm first gets the count of these two bits and may be
                                // raised by one if a sensor error shows in the status block.
                                newDr["colErrAlarm"] = step;
                                newDr["colStatus"] = value.ToString();



                                string um_misc = "kWh";
                                // A result of -1 is treated as unreadable and shown as ERR.PR with
                                // the unit '---'; the same rule holds for the volume, temperatures
                                // and cooling below.
                                double val = ((double)ByteUtils.fromBCDToDouble_TXH(datagram, 17 + offeset, 4)) * mult;
                                if (val != -1)
                                {
                                    // Unit code 0x06 stays kWh, 0x0E is divided by 1000 as GJ,
                                    // 0x07 multiplied by 10 in kWh, 0x0F divided by 1000 and
                                    // multiplied by 10 as GJ; any other code keeps the raw value
                                    // labelled kWh. Example: 0x0F with a raw 2500 gives 25 GJ.
                                    if (mu == 0x06)
                                    {
                                        val = val;
                                        um_misc = "kWh";
                                    }
                                    else if (mu == 0x0E)
                                    {
                                        val = val / 1000;
                                        um_misc = "GJ";
                                    }
                                    else if (mu == 0x07)
                                    {
                                        val = val * 10;
                                        um_misc = "kWh";
                                    }
                                    else if (mu == 0x0F)
                                    {
                                        val = val / 1000 * 10;
                                        um_misc = "GJ";
                                    }


                                    newDr["colCal"] = val;
                                    newDr["colUM"] = um_misc;
                                }
                                else
                                {
                                    newDr["colCal"] = "ERR.PR";
                                    newDr["colUM"] = "---";
                                }
                                // History multipliers by byte 8: 0x06 gives 1 (or 0.001 for the GJ
                                // codes 0x0E/0x0F), 0x07 gives 10 (or 0.01), 0x08 gives 100 (or
                                // 0.1).
                                if (datagram[8] == 0x06)
                                {
                                    if (mu == 0x0E || mu == 0x0F)
                                        mult = 0.001;
                                    else
                                        mult = 1;
                                }

                                if (datagram[8] == 0x07)
                                {
                                    if (mu == 0x0E || mu == 0x0F)
                                        mult = 0.01;
                                    else
                                        mult = 10;
                                }

                                if (datagram[8] == 0x08)
                                {
                                    if (mu == 0x0E || mu == 0x0F)
                                        mult = 0.1;
                                    else
                                        mult = 100;
                                }

                                // Byte 22 is the option mask, split into bits 0 to 6 (so0 to so6):
                                // bit 0 battery, bit 1 a 3-byte block, bit 2 the status block,
                                // bits 3 and 4 energy and cooling history, bits 5 and 6 daily
                                // energy and cooling.
                                byte so = datagram[22];

                                var so0 = (byte)(((byte)((1 & (byte)so) / 1)));
                                var so1 = (byte)(((byte)((2 & (byte)so) / 2))); 
                                var so2 = (byte)(((byte)((4 & (byte)so) / 4))); 
                                var so3 = (byte)(((byte)((8 & (byte)so) / 8))); 
                                var so4 = (byte)(((byte)((16 & (byte)so) / 16))); 
                                var so5 = (byte)(((byte)((32 & (byte)so) / 32))); 
                                var so6 = (byte)(((byte)((64 & (byte)so) / 64))); 

                                // Volume from four bytes at 23+offset through fromBCDToInt_TXH.
                                val = (double)ByteUtils.fromBCDToInt_TXH(datagram, 23 + offeset, 4);

                                if (val != -1)
                                {
                                    newDr["colVol"] = val;
                                }
                                else
                                {
                                    newDr["colVol"] = "ERR.PR";
                                }



                                // Two temperatures of 2 bytes at 27 and 29 plus offset, divided by
                                // 10.
                                val = (double)ByteUtils.fromBCDToDouble_TXH(   datagram, 27 + offeset, 2);
                                if (val != -1)
                                {
                                    newDr["colTemp"] = val / 10;
                                }
                                else
                                {
                                    newDr["colTemp"] = "ERR.PR";
                                }

                                val = (double)ByteUtils.fromBCDToDouble_TXH(datagram, 29 + offeset, 2);
                                if (val != -1)
                                {
                                    newDr["colTemp2"] = val / 10;
                                }
                                else
                                {
                                    newDr["colTemp2"] = "ERR.PR";
                                }

                                // Cooling energy at 31+offset, scaled by the unit code in byte 16
                                // like the main energy.
                                val = ByteUtils.fromBCDToInt_TXH(datagram, 31 + offeset, 4);
                                if (val != -1)
                                {
                                    if (datagram[16] == 0x0E)
                                    {
                                        val = val / 1000;
                                    }
                                    else if (datagram[16] == 7)
                                    {
                                        val = val * 10;
                                    }
                                    else if (datagram[16] == 0x0F)
                                    {
                                        val = val / 1000 * 10;
                                    }
                                    newDr["colFrigorie"] = val;
                                }
                                else
                                {
                                    newDr["colFrigorie"] = "ERR.PR";
                                }

                                int s = 0;
                                // Energy history: twelve 3-byte values, least significant byte
                                // first, from 38+offset (i = 1 reads 38-40). They are stored in
                                // reverse, so i = 1 goes to colCal12 and i = 12 to colCal1, each
                                // times mult. Example: bytes 0x10, 0x27, 0x00 give 10000, shown as
                                // 10 when mult is 0.001.
                                if (so3 == 1)
                                {
                                    for (int i = 1; i < 13; i++)
                                    {
                                        s = datagram[35 + offeset + (i * 3)] + (datagram[36 + offeset + (i * 3)] * 256) + (datagram[37 + offeset + (i * 3)] * 65536);
                                        newDr["colCal" + (12 - i + 1)] = (s * mult);
                                    }
                                }
                                else
                                {
                                    // Missing history clears all twelve columns and moves later
                                    // fields back 39 bytes, thirteen slots of 3, which includes
                                    // the slot at 35-37 that the loop never reads.
                                    for (int i = 0; i < 12; i++)
                                    {
                                        newDr["colCal" + (i + 1)] = "";
                                    }
                                    offeset -= (13 * 3);
                                }

                                // Cooling history works the same way from 77+offset (i = 1 reads
                                // 77-79) into colFri12 down to colFri1.
                                if (so4 == 1)
                                {
                                    for (int i = 1; i < 13; i++)
                                    {
                                        s = datagram[74 + offeset + (i * 3)] + (datagram[75 + offeset + (i * 3)] * 256) + (datagram[76 + offeset + (i * 3)] * 65536);
                                        newDr["colFri" + (12 - i + 1)] = (s * mult);
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 12; i++)
                                    {
                                        newDr["colFri" + (i + 1)] = "";
                                    }
                                    // Missing cooling history also costs 39 bytes.
                                    offeset -= (13 * 3);
                                }


                                // Daily energy: three bytes at 113+offset, least significant
                                // first, times mult; missing costs 3.
                                if (so5 == 1)
                                {
                                    s = datagram[113 + offeset] + (datagram[114 + offeset] * 256) + (datagram[115 + offeset] * 65536);
                                    newDr["colCalorieMemoryDay"] = (s * mult);
                                }
                                else
                                {
                                    offeset -= 3;
                                }
                                // Daily cooling: three bytes at 116+offset, times mult; missing
                                // costs 3.
                                if (so6 == 1)
                                {
                                    s = datagram[116 + offeset] + (datagram[117 + offeset] * 256) + (datagram[118 + offeset] * 65536);
                                    newDr["colFrigorieMemoryDay"] = (s * mult);
                                }
                                else
                                {
                                    offeset -= 3;
                                }

                                byte so7 = 0;
                                byte so8 = 0;
                                byte so9 = 0;
                                byte so10 = 0;
                                byte so11 = 0;
                                byte so12 = 0;


                                // Status block: 3 bytes at 119+offset. The first carries error
                                // bits 0, 1, 2, 5, 6 and 7; the second is the day; the third gives
                                // the month in its high nibble and the year as 2010 plus its low
                                // nibble. Example: a third byte of 0x25 gives month 2 and year
                                // 2010 + 5.
                                if (so2 == 1)
                                {
                                    byte[] so13 = new byte[] { datagram[119 + offeset], datagram[120 + offeset], datagram[121 + offeset] };
                                    so7 = (byte)(((byte)((1 & (byte)so13[0]) / 1)));
                                    so8 = (byte)(((byte)((2 & (byte)so13[0]) / 2)));
                                    so9 = (byte)(((byte)((4 & (byte)so13[0]) / 4)));
                                    so10 = (byte)(((byte)((32 & (byte)so13[0]) / 32)));
                                    so11 = (byte)(((byte)((64 & (byte)so13[0]) / 64)));
                                    so12 = (byte)(((byte)((128 & (byte)so13[0]) / 128)));

                                    byte fm =  (byte)((so13[2] >> 4));
                                    var yyyy = 2010 + (byte)(so13[2] & 15);
                                    byte dd = so13[1];

                                    // The status text starts with year.month.day, four and two
                                    // digits, then one label per set flag, mixing the block's own
                                    // bits with bits 16, 32, 64 and 128 of byte 12.
                                    value = yyyy.ToString("D4") + "." + fm.ToString("D2") + "." + dd.ToString("D2");
                                    

                                    if (so10== 1)  value += ", OTSCB";
                                    if (so11== 1)  value += ", OTSCS";
                                    if (so12== 1)  value += ", RTSCB";
                                    if (cl== 1)  value += ", RTSCS";
                                    if (so7== 1) value += ", CAL Err";
                                    if (so8== 1) value += ", E_OF";
                                    if (so9== 1) value += ", RAM Err";
                                    if (lc== 1) value += ", CHK E Err";
                                    if (u1== 1) value += ", CHK Cal Err";
                                    if (ter== 1) value +=", LOW BAT";

                                    // Any of those flags sets colErrSensor and adds one to the
                                    // count shown in colErrAlarm.
                                    if (so10 == 1 || so11 == 1 || so12 == 1 || cl == 1 || ter == 1 || u1 == 1 || lc == 1 || so7 == 1 || so8 == 1 || so9 == 1)
                                    {
                                        newDr["colErrSensor"] = "1";
                                        step++;
                                    }
                                    else
                                    {
                                        newDr["colErrSensor"] = "";
                                    }

                                    newDr["colErrAlarm"] = step.ToString();
                                    newDr["colStatus"] = value.ToString();
                                } 
                                else
                                {
                                    newDr["colErrSensor"] = "";
                                    newDr["colStatus"] = "";
                                    // No status block: sensor and status columns are cleared and
                                    // later fields move back 3.
                                    offeset -= 3;
                                }

                                // Battery: the whole byte at 122+offset, not a nibble as in the
                                // other layouts, maps 1 to 14 to a voltage and anything else to
                                // 3.7.
                                if (so0 == 1)
                                {
                                    string batt = "";
                                    switch (datagram[122 + offeset]) 
                                    {
                                        case 1:
                                            batt = "1.9";
                                            break;
                                        case 2:
                                            batt = "2.1";
                                            break;
                                        case 3:
                                            batt = "2.2";
                                            break;
                                        case 4:
                                            batt = "2.3";
                                            break;
                                        case 5:
                                            batt = "2.4";
                                            break;
                                        case 6:
                                            batt = "2.5";
                                            break;
                                        case 7:
                                            batt = "2.65";
                                            break;
                                        case 8:
                                            batt = "2.8";
                                            break;
                                        case 9:
                                            batt = "2.9";
                                            break;
                                        case 10:
                                            batt = "3.05";
                                            break;
                                        case 11:
                                            batt = "3.2";
                                            break;
                                        case 12:
                                            batt = "3.35";
                                            break;
                                        case 13:
                                            batt = "3.5";
                                            break;
                                        case 14:
                                            batt = "3.7";
                                            break;
                                        default:
                                            batt = "3.7";
                                            break;
                                    }

                                    newDr["colBattVolt"] = batt;
                                }
                                else
                                {
                                    offeset -= 1;
                                }

                                // Only its presence matters for later fields: when this block is
                                // absent they move back 3.
                                if (so1 == 1)
                                {
                                    string fabb_date = "20" + datagram[123 + offeset] + "."+datagram[124 + offeset]+"." + datagram[125 + offeset];
                                }
                                else
                                {
                                    offeset -= 3;
                                }

                                //colDataInDatagram
                                if (!(datagram.Length < (126 + offeset + 6)))
                                {
                                    // Final date-time from six bytes at 126+offset, read only when
                                    // the frame holds all six.
                                    newDr["colDataInDatagram"] = ByteUtils.extractDateTimeBCD(datagram[126 + offeset], datagram[127 + offeset], datagram[128 + offeset], datagram[129 + offeset],datagram[130 + offeset],datagram[131+offeset]);
                                }
                            }
                        }
                        //IMPULSORE AMB
                        else if (datagram[8] == 0x0A || datagram[8]==7)
                        {
                            // Taken when the header is not 0xB4/0xB0, 0x09 and byte 8 is 0x0A or
                            // 7, the layout that receivedDatagram's A7/32 branch stores. Here the
                            // offset is subtracted: when bytes 15 and 16 are not both 0x2F, every
                            // field sits two bytes earlier.
                            int offeset = 0;

                            // The whole frame is printed in hex before any field is read.
                            string hex = "";
                            for (int i = 0; i < datagram.Length; i++)
                            {
                                hex += datagram[i].ToString("X2");
                            }
                            Console.WriteLine(hex);

                            if (datagram[16] != 0x2F || datagram[15] != 0x2F)
                            {
                                offeset = 2;
                            }

                            // The recovery block is only read at an exact length: 66 bytes with
                            // the two 0x2F bytes, 64 without.
                            bool valideData = (datagram.Length - 1) == (65 - offeset);
                             int valCal = 0;
                             string valCalTipo = "";
                            // Unit byte 0x06 gives ' Kwh', any other value ' MJ'; the value is BCD
                            // at 19-offset.
                            valCalTipo = datagram[18 - offeset] == 0x06 ? " Kwh" : " MJ";
                            valCal = ByteUtils.fromBCDToInt(datagram, 19 - offeset, 4);//la differenza di +1 per i modulo impulso inizia * 1 e non *10
                             
                            newDr["colCal"] = valCal + valCalTipo;
                             

                            // Volume behind 0x0C, 0x14, four bytes through fromBCDToIntLandis,
                            // labelled dal.
                            if (datagram[23 - offeset] == 0x0C && datagram[24 - offeset] == 0x14)
                            {
                                int vol = ByteUtils.fromBCDToIntLandis(datagram, 25 - offeset, 4);

                                newDr["colVol"] = vol + " dal";                                
                            }

                             //indicazione della portata istantanea del circuito
                            if (datagram[29 - offeset] == 0x0B && datagram[30 - offeset] == 0x3B)
                            {
                                // Flow behind 0x0B, 0x3B, three bytes; the C# literal "l\\h"
                                // prints as l\h.
                                long flow = ByteUtils.fromBCDToIntLandis(datagram, 31 - offeset, 3);
                                newDr["colFlow"] = flow + " l\\h";                                

                            }

                            //Consumo istantaneo di potenza
                            if (datagram[34 - offeset] == 0x0B && datagram[35 - offeset] == 0x2D)
                            {
                                // Power behind 0x0B, 0x2D, divided by 10.
                                double power = ByteUtils.fromBCDToIntLandis(datagram, 36 - offeset, 3);
                                newDr["colPower"] =(power / 10) + " Kw";                                
                            }

                             
                             //Indicazione della tempearatura di fornitura del circuito di riscaldamento
                            if (datagram[39 - offeset] == 0x0B && datagram[40 - offeset] == 0x5A)
                            {
                                // First temperature behind 0x0B, 0x5A, divided by 10; the second
                                // one follows behind 0x0B, 0x5E.
                                double value1 = ByteUtils.fromBCDToIntLandis(datagram, 41 - offeset, 3);
                                newDr["colTemp"] = (value1 / 10) + " °C";                                
                            }

                            //Indicazione della temperatura del refrigerante del circuito di riscaldamento 
                            if (datagram[44 - offeset] == 0x0B && datagram[45 - offeset] == 0x5E)//DATO DIVERSO ESEMPIO PROTOCOLLO DIGITALE
                            {
                                double value2 = ByteUtils.fromBCDToIntLandis(datagram, 46 - offeset, 3);
                                newDr["colTemp2"] = (value2 / 10) + " °C";
                            }

                             //data tx
                            if (datagram[49 - offeset] == 0x04 && datagram[50 - offeset] == 0x6D)
                            {
                                // Date behind 0x04, 0x6D, four bytes through
                                // extractDateTime_TypeFLandys.
                                string val = ByteUtils.extractDateTime_TypeFLandys(datagram[51 - offeset], datagram[52 - offeset], datagram[53 - offeset], datagram[54 - offeset]);
                                newDr["colDataInDatagram"] = val;
                            }

                             //Indicazione a recupero dell'energia termica contabilizzata dal calorimetro
                            if (valideData)
                            {
                                string recTypeValue = "";
                                // Byte 57-offset chooses the unit: 0x0E gives ' MJ', anything else
                                // ' Kwh'.
                                int recType = datagram[57 - offeset];
                                if (recType == 0x0E)
                                    recTypeValue = " MJ";
                                else
                                    recTypeValue = " Kwh";


                                int recVal = ByteUtils.fromBCDToIntLandis(datagram, 58 - offeset, 4);
                                newDr["colFrigorie"] = recVal + recTypeValue;

                                // Subtracting 7 from an offset that is itself subtracted moves the
                                // alarm block 7 bytes later. Example: with the 0x2F bytes and 66
                                // bytes, the marker is looked for at 62 and its bits at 63 to 65.
                                offeset -= 7;
                            }
                            //Stato di allarme
                            if (datagram[55 - offeset] == 0x0F)
                            {
                                // Alarm block: marker byte 0x0F followed by three bytes.
                                byte[] tttt=new byte[3];
                                tttt[0] = datagram[56 - offeset];
                                tttt[1] = datagram[57 - offeset];
                                tttt[2] = datagram[58 - offeset];

                                // BitArray numbers bits from the least significant bit of the
                                // first byte; the loops below reverse each byte, so b[0] becomes
                                // the top bit of the first byte, b[8] of the second and b[16] of
                                // the third. Example: a first byte of 0x80 makes b[0] true.
                                System.Collections.BitArray b = new System.Collections.BitArray(tttt);

                                System.Collections.BitArray temp = new System.Collections.BitArray(8);
                                System.Collections.BitArray temp2 = new System.Collections.BitArray(8);
                                System.Collections.BitArray temp3 = new System.Collections.BitArray(8);

                                //inverto i bit
                                for (int i = 0; i < 8; i++)
                                {
                                    temp[7 - i] = b[i];
                                }
                                for (int i = 8; i < 16; i++)
                                {
                                    temp2[7 - (i - 8)] = b[i];
                                }
                                for (int i = 16; i < 24; i++)
                                {
                                    temp3[7 - (i - 16)] = b[i];
                                }
                                for (int i = 0; i < 8; i++)
                                {
                                    b[i] = temp[i];
                                }
                                for (int i = 0; i < 8; i++)
                                {
                                    b[i + 8] = temp2[i];
                                }
                                for (int i = 0; i < 8; i++)
                                {
                                    b[i + 16] = temp3[i];
                                }
                                string value2 = "";
                                int z = 0;
                                int count = 0;

                                // b[0] picks one of two texts that always open the status; it is
                                // not counted as an alarm.
                                if (b[z])
                                    value2 += LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrIncInstFlow));//fuori regime
                                else
                                    value2 += LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrUnstallReturn));


                                // Bits 2 to 7 and 14 to 23 each append a translated label and add
                                // one to count; bits 1 and 8 to 13 are not looked at.
                                if (b[z + 2])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrNegFlow));//negative Durchfluss
                                    count++;
                                }
                                if (b[z + 3])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrNegTempDiff));//negative Δ-Temparatur
                                    count++;
                                }
                                if (b[z + 4])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrIncInstFlow));
                                    count++;
                                }
                                if (b[z + 5])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrIncInstTsens));
                                    count++;
                                }

                                if (b[z + 6])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF4Pre));
                                    count++;
                                }
                                if (b[z + 7])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF0Pre));
                                    count++;
                                }

                                if (b[z + 14])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF9));
                                    count++;
                                }
                                if (b[z + 15])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF8));
                                    count++;
                                }
                                if (b[z + 16])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF7));
                                    count++;
                                }
                                if (b[z + 17])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF6));
                                    count++;
                                }
                                if (b[z + 18])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF5));
                                    count++;
                                }
                                if (b[z + 19])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF4));
                                    count++;
                                }
                                if (b[z + 20])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF3));
                                    count++;
                                }
                                if (b[z + 21])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF2));
                                    count++;
                                }
                                if (b[z + 22])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF1));
                                    count++;
                                }

                                if (b[z + 23])
                                {
                                    value2 += ", " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.LandysErrF0));
                                    count++;
                                }

                                // Status text and alarm count are written only when the alarm
                                // marker was found.
                                newDr["colStatus"] = value2;
                                newDr["colErrAlarm"] = count;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure anywhere in the decoding is printed; columns set before it
                        // stay.
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            // The same row object that was passed in, filled as far as decoding got.
            return newDr;
        }


        /// <summary>
        /// Fills a display row for an ambient sensor with temperature and/or humidity values.
        /// Identity columns are always copied and decoding runs only for ISCRYPT set and not 1.
        /// Temperature presence is read from byte 20, and when temperature is absent its 29 bytes
        /// come off every later position through a negative offset shared by both try blocks.
        /// </summary>
        public static DataRow parseAmbDatagram(DataTable tbl, DataRow dr, DataRow newDr)
        {
            newDr["colID"] = dr["ID_MODULE"];
            newDr["colIdNode"] = dr["ID_NODE"];
            newDr["colIDDevice"] = dr["ID_DEVICE"];
            newDr["colModulo"] = dr["MODULE"];
            newDr["colContatore"] = dr["COUNTER"];
            newDr["colAddress"] = dr["ADDRESS"];
            newDr["colNumber"] = dr["NUMBER"];
            newDr["colSurname"] = dr["SURNAME"];
            newDr["colName"] = dr["NAME"];
            newDr["colCity"] = dr["CITY"];
            newDr["colPostalCode"] = dr["POSTAL_CODE"];
            newDr["colNote"] = dr["NOTE"];
            newDr["colData"] = dr["DATEINS"];

            newDr["colDatagram"] = dr["READ_DATAGRAM"].ToString();
            newDr["colIsCrypt"] = dr["ISCRYPT"].ToString();
            newDr["colSelfRead"] = dr["SELF_READ"].ToString();

            if (!string.IsNullOrEmpty(dr["ISCRYPT"].ToString()) && Convert.ToInt16(dr["ISCRYPT"]) != 1)
            {
                // The stored hex text turned into bytes; the fields below are read by fixed index.
                byte[] datagram = ByteUtils.HexToByte(dr["READ_DATAGRAM"].ToString());
                bool isActiveTemptSensor = false;
                bool isActiveHumSensor = false;
                int offeset = 0;
                if (datagram.Length != 0)
                {
                    try
                    {
                        // Bits 4, 8, 16, 32 and 64 of byte 12 fill five error columns; n_err
                        // counts them.
                        byte n_err = 0;
                        if ((byte)((4 & (byte)datagram[12]) / 4) == 1)
                        {
                            newDr["colErrBatt"] = "1";
                            n_err++;
                        }
                        else
                        {
                            newDr["colErrBatt"] = "";
                        }
                        if ((byte)((8 & (byte)datagram[12]) / 8) == 1)
                        {
                            newDr["colErrRimMod"] = "1";
                            n_err++;
                        }
                        else
                        {
                            newDr["colErrRimMod"] = "";
                        }
                        if ((byte)((16 & (byte)datagram[12]) / 16) == 1)
                        {
                            newDr["colErrSensor"] = "1";
                            n_err++;
                        }
                        else
                        {
                            newDr["colErrSensor"] = "";
                        }

                        if ((byte)((32 & (byte)datagram[12]) / 32) == 1)
                        {
                            newDr["colErrTempExced"] = "1";
                            n_err++;
                        }
                        else
                        {
                            newDr["colErrTempExced"] = "";
                        }

                        if ((byte)((64 & (byte)datagram[12]) / 64) == 1)
                        {
                            newDr["colErrHumExced"] = "1";
                            n_err++;
                        }
                        else
                        {
                            newDr["colErrHumExced"] = "";
                        }

                        newDr["colErrAlarm"] = n_err.ToString();

                        // Temperature is active when byte 20 is 0x65. Humidity then depends on
                        // byte 45 being 0xFB; without temperature humidity is always taken as
                        // active, so a row always has at least one of the two.
                        isActiveTemptSensor = datagram[20] == 0x65 ? true : false;
                        if (isActiveTemptSensor)
                            isActiveHumSensor = datagram[45] == 0xfb ? true : false;
                        else
                            isActiveHumSensor = true;


                        if (isActiveTemptSensor)
                        {
                            // Seven temperature values at fixed positions 17 to 42, each through
                            // extractSignedDoubleValue with ' °C' appended.
                            newDr["colActualTemp"] = (ByteUtils.extractSignedDoubleValue(datagram, 17)) + " °C";
                            newDr["colAvgTempLastHour"] = (ByteUtils.extractSignedDoubleValue(datagram, 21)) + " °C";
                            newDr["colAvgTempLastDay"] = (ByteUtils.extractSignedDoubleValue(datagram, 26)) + " °C";
                            newDr["colMinTempLastHour"] = (ByteUtils.extractSignedDoubleValue(datagram, 30)) + " °C";
                            newDr["colMaxTempLastHour"] = (ByteUtils.extractSignedDoubleValue(datagram, 34)) + " °C";
                            newDr["colMinTempLastDay"] = (ByteUtils.extractSignedDoubleValue(datagram, 38)) + " °C";
                            newDr["colMaxTempLastDay"] = (ByteUtils.extractSignedDoubleValue(datagram, 42)) + " °C";
                        }
                        else
                        {
                            // No temperature block: later positions move back 29.
                            offeset -= 29;
                        }

                        if (isActiveHumSensor)
                        {
                            // Humidity values use nominal positions 47 to 78 with the offset
                            // passed separately to extractDoubleValue.
                            newDr["colActualHum"] = (ByteUtils.extractDoubleValue(datagram, 47, offeset)) + " %RH";
                            newDr["colAvgHumLastHour"] = (ByteUtils.extractDoubleValue(datagram, 52, offeset)) + " %RH";
                            newDr["colAvgHumLastDay"] = (ByteUtils.extractDoubleValue(datagram, 58, offeset)) + " %RH";
                            newDr["colMinHumLastHour"] = (ByteUtils.extractDoubleValue(datagram, 63, offeset)) + " %RH";
                            newDr["colMaxHumLastHour"] = (ByteUtils.extractDoubleValue(datagram, 68, offeset)) + " %RH";
                            newDr["colMinHumLastDay"] = (ByteUtils.extractDoubleValue(datagram, 73, offeset)) + " %RH";
                            newDr["colMaxHumLastDay"] = (ByteUtils.extractDoubleValue(datagram, 78, offeset)) + " %RH";
                        }
                        else
                        {
                            // No humidity block: later positions move back 36 more.
                            offeset -= 36;
                        }
                        // Six date-time bytes at 82+offset. Example: temperature only gives offset
                        // -36 and positions 46 to 51.
                        newDr["colDataInDatagram"] = ByteUtils.extractDateTime(datagram[82 + offeset], datagram[83 + offeset], datagram[84 + offeset], datagram[85 + offeset], datagram[86 + offeset], datagram[87 + offeset]);


                        // colType names the active sensors; the humidity-only text covers the case
                        // without temperature.
                        if (isActiveTemptSensor && isActiveHumSensor)
                            newDr["colType"] = LangManager.TranslatedMessage(LangManager.GetNameOf (() =>  Properties.Resources.langTypeTempHum));
                        else if (isActiveTemptSensor)
                            newDr["colType"] = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langTypeTemp));
                        else
                            newDr["colType"] = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.langTypeHum));

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    try
                    {
                        //colHist1
                        bool checkHist = datagram.Length > ((isActiveHumSensor ? 36 : 0) + (isActiveTemptSensor ? 29 : 0) + 8 + 15 + 20);
                        // History needs more bytes than the present blocks plus 43: more than 108
                        // with both sensors, 72 with temperature only, 79 with humidity only.
                        if (checkHist)
                        {
                            if (isActiveTemptSensor && isActiveHumSensor)
                            {
                                // Both sensors: six 2-byte temperature values then six humidity
                                // values from 89, with the offset passed along.
                                newDr["colHist1"] = ByteUtils.extractAmbSensorHistValue(datagram, 89, offeset, " °C");
                                newDr["colHist2"] = ByteUtils.extractAmbSensorHistValue(datagram, 91, offeset, " °C");
                                newDr["colHist3"] = ByteUtils.extractAmbSensorHistValue(datagram, 93, offeset, " °C");
                                newDr["colHist4"] = ByteUtils.extractAmbSensorHistValue(datagram, 95, offeset, " °C");
                                newDr["colHist5"] = ByteUtils.extractAmbSensorHistValue(datagram, 97, offeset, " °C");
                                newDr["colHist6"] = ByteUtils.extractAmbSensorHistValue(datagram, 99, offeset, " °C");

                                newDr["colHist7"] = ByteUtils.extractAmbSensorHistValue(datagram, 101, offeset, " %RH");
                                newDr["colHist8"] = ByteUtils.extractAmbSensorHistValue(datagram, 103, offeset, " %RH");
                                newDr["colHist9"] = ByteUtils.extractAmbSensorHistValue(datagram, 105, offeset, " %RH");
                                newDr["colHist10"] = ByteUtils.extractAmbSensorHistValue(datagram, 107, offeset, " %RH");
                                newDr["colHist11"] = ByteUtils.extractAmbSensorHistValue(datagram, 109, offeset, " %RH");
                                newDr["colHist12"] = ByteUtils.extractAmbSensorHistValue(datagram, 111, offeset, " %RH");
                            }
                            else if (isActiveTemptSensor && !isActiveHumSensor)
                            {
                                // Temperature only: twelve temperature values.
                                newDr["colHist1"] = ByteUtils.extractAmbSensorHistValue(datagram, 89, offeset, " °C");
                                newDr["colHist2"] = ByteUtils.extractAmbSensorHistValue(datagram, 91, offeset, " °C");
                                newDr["colHist3"] = ByteUtils.extractAmbSensorHistValue(datagram, 93, offeset, " °C");
                                newDr["colHist4"] = ByteUtils.extractAmbSensorHistValue(datagram, 95, offeset, " °C");
                                newDr["colHist5"] = ByteUtils.extractAmbSensorHistValue(datagram, 97, offeset, " °C");
                                newDr["colHist6"] = ByteUtils.extractAmbSensorHistValue(datagram, 99, offeset, " °C");
                                newDr["colHist7"] = ByteUtils.extractAmbSensorHistValue(datagram, 101, offeset, " °C");
                                newDr["colHist8"] = ByteUtils.extractAmbSensorHistValue(datagram, 103, offeset, " °C");
                                newDr["colHist9"] = ByteUtils.extractAmbSensorHistValue(datagram, 105, offeset, " °C");
                                newDr["colHist10"] = ByteUtils.extractAmbSensorHistValue(datagram, 107, offeset, " °C");
                                newDr["colHist11"] = ByteUtils.extractAmbSensorHistValue(datagram, 109, offeset, " °C");
                                newDr["colHist12"] = ByteUtils.extractAmbSensorHistValue(datagram, 111, offeset, " °C");
                            }
                            else
                            {
                                // Humidity only: twelve humidity values.
                                newDr["colHist1"] = ByteUtils.extractAmbSensorHistValue(datagram, 89, offeset, " %RH");
                                newDr["colHist2"] = ByteUtils.extractAmbSensorHistValue(datagram, 91, offeset, " %RH");
                                newDr["colHist3"] = ByteUtils.extractAmbSensorHistValue(datagram, 93, offeset, " %RH");
                                newDr["colHist4"] = ByteUtils.extractAmbSensorHistValue(datagram, 95, offeset, " %RH");
                                newDr["colHist5"] = ByteUtils.extractAmbSensorHistValue(datagram, 97, offeset, " %RH");
                                newDr["colHist6"] = ByteUtils.extractAmbSensorHistValue(datagram, 99, offeset, " %RH");
                                newDr["colHist7"] = ByteUtils.extractAmbSensorHistValue(datagram, 101, offeset, " %RH");
                                newDr["colHist8"] = ByteUtils.extractAmbSensorHistValue(datagram, 103, offeset, " %RH");
                                newDr["colHist9"] = ByteUtils.extractAmbSensorHistValue(datagram, 105, offeset, " %RH");
                                newDr["colHist10"] = ByteUtils.extractAmbSensorHistValue(datagram, 107, offeset, " %RH");
                                newDr["colHist11"] = ByteUtils.extractAmbSensorHistValue(datagram, 109, offeset, " %RH");
                                newDr["colHist12"] = ByteUtils.extractAmbSensorHistValue(datagram, 111, offeset, " %RH");
                            }
                        }
                    }
                    catch
                    {
                        // A failure while reading history shows as err in the first history
                        // column; values already set stay.
                        newDr["colHist1"] = "err";
                    }
                }                
            }
            return newDr;
        }
        
        /// <summary>
        /// Fills a display row for a heat cost allocator, whose row can hold a main frame and a
        /// separate history frame. Unlike the other parse methods the whole body, identity copy
        /// included, is in one try, and any exception makes it return null instead of a row.
        /// colNumDatagram ends up as '---', '1', '2' or 'IrDA' depending on which frames are
        /// present and decoded.
        /// </summary>
        public static DataRow parseHeatCostAllocDatagram(DataTable tbl, DataRow dr, DataRow newDr)
        {
            try
            {
                newDr["colID"] = dr["ID_MODULE"];
                newDr["colIdNode"] = dr["ID_NODE"];
                newDr["colIDDevice"] = dr["ID_DEVICE"];
                newDr["colModulo"] = dr["MODULE"];
                newDr["colContatore"] = dr["COUNTER"];
                newDr["colAddress"] = dr["ADDRESS"];
                newDr["colNumber"] = dr["NUMBER"];
                newDr["colSurname"] = dr["SURNAME"];
                newDr["colName"] = dr["NAME"];
                newDr["colCity"] = dr["CITY"];
                newDr["colPostalCode"] = dr["POSTAL_CODE"];
                newDr["colNote"] = dr["NOTE"];
                newDr["colData"] = dr["DATEINS"];
                newDr["colDatagram"] = dr["READ_DATAGRAM"].ToString();
                newDr["colHistDatagram"] = dr["HIST_DATAGRAM"].ToString();
                newDr["colIsCrypt"] = dr["ISCRYPT"].ToString();
                newDr["colIsCryptHist"] = dr["ISCRYPT_HIST"].ToString();
                newDr["colSelfRead"] = dr["SELF_READ"].ToString();
                newDr["colNumPack"] = dr["NUMPACK"].ToString();

                // '---' remains when the main frame cannot be classified and no history frame is
                // present.
                string value = "---";
                //for query if colIsCrypt is ""
                if (!string.IsNullOrEmpty(dr["ISCRYPT"].ToString()))
                {
                    // Repeats the assignment made above, only for a non-empty value.
                    newDr["colIsCrypt"] = dr["ISCRYPT"].ToString();
                }
                // An empty or 1 ISCRYPT means still encrypted: only byte 14 of the raw frame is
                // read, 5 giving '1' and anything else '2', and only for frames longer than 14
                // bytes.
                if (string.IsNullOrEmpty(dr["ISCRYPT"].ToString()) || Convert.ToInt16(dr["ISCRYPT"]) == 1)
                {
                    byte[] datagram = ByteUtils.HexToByte(dr["READ_DATAGRAM"].ToString());
                    if (datagram.Length > 14)
                    {
                        if (datagram[14] == 5)
                            value = "1";
                        else
                            value = "2";
                    }
                }
                else
                {
                    //for query if colIsCrypt is 0
                    if (!string.IsNullOrEmpty(dr["READ_DATAGRAM"].ToString()))
                    {
                        // Plain main frame: byte 1 equal to 40 selects the IR layout, any other
                        // value the radio layout.
                        byte[] datagr = ByteUtils.HexToByte(dr["READ_DATAGRAM"].ToString());
                        if (datagr[1] == 40)//irda no hist
                        {
                            value = "IrDA";
                            // Fields are 16-bit words from BitConverter in machine byte order:
                            // status word at 8, date word at 12, time word at 10, the time word
                            // doubled before conversion.
                            UInt16 i8 = BitConverter.ToUInt16(datagr, 8);
                            UInt16 i17 = BitConverter.ToUInt16(datagr, 12);
                            UInt16 i18 = BitConverter.ToUInt16(datagr, 10);

                            int num = 0;
                            // StatusFW26 returns the status text and hands the number of errors
                            // back through its out parameter.
                            newDr["colStatus"] = ByteUtils.StatusFW26(i8, out num);
                            newDr["colErrAlarm"] = num.ToString();
                            newDr["colDataInDatagram"] = ByteUtils.extractDateHeatCostallocator(i17) + " " + ByteUtils.extractTimeHeatCostallocator(i18 * 2);
                            // colC is the word at 78 divided by 10; temperatures go through
                            // extractTempValue and dates through extractDateHeatCostallocator,
                            // each from its own word position.
                            newDr["colC"] = BitConverter.ToUInt16(datagr, 78) / 10.0;//coeff
                            newDr["colSTO"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagr, 76));//sto.t_av_pcs

                            // Columns this layout does not carry are shown as '---'.
                            newDr["colATKATT"] = "---";
                            newDr["colATKATT_Date"] = "---";
                            newDr["colTT16"] = "---";
                            newDr["colSTOU"] = "---";
                            newDr["colSTKU"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagr, 74));
                            newDr["colU"] = "---";
                            newDr["colUTotal"] = "---";


                            newDr["colATKATTU"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagr, 52));//sto.t_av_main_u1_max
                            newDr["colATKATTU_Date"] = ByteUtils.extractDateHeatCostallocator(BitConverter.ToUInt16(datagr, 56));//sto.dt_av_main_u1_max


                            newDr["colDateDOP"] = ByteUtils.extractDateHeatCostallocator(BitConverter.ToUInt16(datagr, 18));//dat.dat_dop                                                        

                            // colPeriodoCalcolo joins byte 104 and the word at 106, then byte 105
                            // and the word at 108, as 'a/b - c/d'.
                            newDr["colPeriodoCalcolo"] = datagr[104] + "/" + ByteUtils.Trasmissione12Mesi(BitConverter.ToUInt16(datagr, 106)) + " - " + datagr[105] + "/" + ByteUtils.Trasmissione12Mesi(BitConverter.ToUInt16(datagr, 108));

                        }
                        else
                        {
                            // Radio layout: byte 14 equal to 0 gives '1', anything else '2'.
                            if (datagr[14] == 0)
                                value = "1";
                            else
                                value = "2";

                            // Words at 24 (status), 28 (date) and 26 (time, doubled before
                            // conversion).
                            UInt16 i17 = BitConverter.ToUInt16(datagr, 24);
                            UInt16 i18 = BitConverter.ToUInt16(datagr, 28);
                            UInt16 i19 = BitConverter.ToUInt16(datagr, 26);

                            int num = 0;
                            newDr["colStatus"] = ByteUtils.StatusFW26(i17, out num);
                            newDr["colErrAlarm"] = num.ToString();
                            newDr["colDataInDatagram"] = ByteUtils.extractDateHeatCostallocator(i18) + " " + ByteUtils.extractTimeHeatCostallocator(i19 * 2);
                            // colC and colUTotal are 3-byte values built by Bytes2Int from bytes
                            // passed highest index first (21, 20, 19 and 46, 45, 44), then divided
                            // by 10.
                            newDr["colC"] = ByteUtils.Bytes2Int(datagr[21], datagr[20], datagr[19]) / 10.0;
                            newDr["colSTO"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagr, 30));
                            newDr["colATKATT"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagr, 32));
                            newDr["colATKATT_Date"] = ByteUtils.extractDateHeatCostallocator(BitConverter.ToUInt16(datagr, 34));
                            newDr["colTTU16"] = BitConverter.ToUInt16(datagr, 36);
                            newDr["colSTOU"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagr, 38));
                            newDr["colSTKU"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagr, 40));
                            newDr["colU"] = BitConverter.ToUInt16(datagr, 42) / 10.0;
                            newDr["colUTotal"] = ByteUtils.Bytes2Int(datagr[46], datagr[45], datagr[44]) / 10.0;
                        }
                    }
                }

                //Storico
                if (!string.IsNullOrEmpty(dr["ISCRYPT_HIST"].ToString()))
                {
                    newDr["colIsCryptHist"] = dr["ISCRYPT_HIST"].ToString();
                }

                // History frame: while encrypted only its presence counts and sets '2'; a plain
                // one is decoded and also sets '2', unless byte 1 is 41, which picks the IR
                // history layout and 'IrDA'. A history frame therefore overrides the value set
                // from the main frame.
                if (string.IsNullOrEmpty(dr["ISCRYPT_HIST"].ToString()) || Convert.ToInt16(dr["ISCRYPT_HIST"]) == 1)
                {
                    if (!string.IsNullOrEmpty(dr["HIST_DATAGRAM"].ToString()))
                        value = "2";
                }
                else
                {
                    if (!string.IsNullOrEmpty(dr["HIST_DATAGRAM"].ToString()))
                    {
                        value = "2";
                        byte[] datagram = ByteUtils.HexToByte(dr["HIST_DATAGRAM"].ToString());
                        if (datagram[1] == 41)
                        {
                            value = "IrDA";
                            // IR history: twelve words from 86 in steps of 2 divided by 10, three
                            // temperatures from 110, twelve temperatures from 134, three words
                            // from 62 divided by 10, five hour/minute words and a date word at 38.
                            newDr["colUCN_1"] = (BitConverter.ToUInt16(datagram, 86) / 10.0);
                            newDr["colUCN_2"] = (BitConverter.ToUInt16(datagram, 88) / 10.0);
                            newDr["colUCN_3"] = (BitConverter.ToUInt16(datagram, 90) / 10.0);
                            newDr["colUCN_4"] = (BitConverter.ToUInt16(datagram, 92) / 10.0);
                            newDr["colUCN_5"] = (BitConverter.ToUInt16(datagram, 94) / 10.0);
                            newDr["colUCN_6"] = (BitConverter.ToUInt16(datagram, 96) / 10.0);
                            newDr["colUCN_7"] = (BitConverter.ToUInt16(datagram, 98) / 10.0);
                            newDr["colUCN_8"] = (BitConverter.ToUInt16(datagram, 100) / 10.0);
                            newDr["colUCN_9"] = (BitConverter.ToUInt16(datagram, 102) / 10.0);
                            newDr["colUCN_10"] = (BitConverter.ToUInt16(datagram, 104) / 10.0);
                            newDr["colUCN_11"] = (BitConverter.ToUInt16(datagram, 106) / 10.0);
                            newDr["colUCN_12"] = (BitConverter.ToUInt16(datagram, 108) / 10.0);
                            newDr["colSTOn"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 110));
                            newDr["colSTOn1"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 112));
                            newDr["colSTOn2"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 114));
                            newDr["colSTO_1"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 134));
                            newDr["colSTO_2"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 136));
                            newDr["colSTO_3"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 138));
                            newDr["colSTO_4"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 140));
                            newDr["colSTO_5"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 142));
                            newDr["colSTO_6"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 144));
                            newDr["colSTO_7"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 146));
                            newDr["colSTO_8"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 148));
                            newDr["colSTO_9"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 150));
                            newDr["colSTO_10"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 152));
                            newDr["colSTO_11"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 154));
                            newDr["colSTO_12"] = ByteUtils.extractTempValue(BitConverter.ToUInt16(datagram, 156));
                            newDr["colUCn"] = (BitConverter.ToUInt16(datagram, 62) / 10.0);
                            newDr["colUCn1"] = (BitConverter.ToUInt16(datagram, 64) / 10.0);
                            newDr["colUCn2"] = (BitConverter.ToUInt16(datagram, 66) / 10.0);
                            // extractHourAndMinute gets signed 16-bit words (ToInt16), unlike the
                            // unsigned words used elsewhere.
                            newDr["colLTU"] = ByteUtils.extractHourAndMinute(BitConverter.ToInt16(datagram, 42)).ToString();
                            newDr["colTTU16"] = ByteUtils.extractHourAndMinute(BitConverter.ToInt16(datagram, 50)).ToString();
                            newDr["colTK21"] = ByteUtils.extractHourAndMinute(BitConverter.ToInt16(datagram, 52)).ToString();
                            newDr["colTK28"] = ByteUtils.extractHourAndMinute(BitConverter.ToInt16(datagram, 54)).ToString();
                            newDr["colTK35"] = ByteUtils.extractHourAndMinute(BitConverter.ToInt16(datagram, 56)).ToString();
                            newDr["colDRZU"] = ByteUtils.extractDateHeatCostallocator(BitConverter.ToUInt16(datagram, 38));
                        }
                        else
                        {
                            // Radio history: twelve words from 18 to 40 divided by 10, then date
                            // words at 42 and 44.
                            newDr["colUCN_1"] = (BitConverter.ToUInt16(datagram, 18) / 10.0);
                            newDr["colUCN_2"] = (BitConverter.ToUInt16(datagram, 20) / 10.0);
                            newDr["colUCN_3"] = (BitConverter.ToUInt16(datagram, 22) / 10.0);
                            newDr["colUCN_4"] = (BitConverter.ToUInt16(datagram, 24) / 10.0);
                            newDr["colUCN_5"] = (BitConverter.ToUInt16(datagram, 26) / 10.0);
                            newDr["colUCN_6"] = (BitConverter.ToUInt16(datagram, 28) / 10.0);
                            newDr["colUCN_7"] = (BitConverter.ToUInt16(datagram, 30) / 10.0);
                            newDr["colUCN_8"] = (BitConverter.ToUInt16(datagram, 32) / 10.0);
                            newDr["colUCN_9"] = (BitConverter.ToUInt16(datagram, 34) / 10.0);
                            newDr["colUCN_10"] = (BitConverter.ToUInt16(datagram, 36) / 10.0);
                            newDr["colUCN_11"] = (BitConverter.ToUInt16(datagram, 38) / 10.0);
                            newDr["colUCN_12"] = (BitConverter.ToUInt16(datagram, 40) / 10.0);
                            newDr["colDateDOP"] = ByteUtils.extractDateHeatCostallocator(BitConverter.ToUInt16(datagram, 42));//dat.dat_dop
                            newDr["colDateDRZ"] = ByteUtils.extractDateHeatCostallocator(BitConverter.ToUInt16(datagram, 44));//dat.dat_drz
                        }
                    }
                }

                // Written only when everything above succeeded.
                newDr["colNumDatagram"] = value;
            }
            catch (Exception)
            {
                // Any exception, a missing column in dr included, returns null, so the caller gets
                // no partial row.
                newDr = null;
            }
            

            return newDr;
        }

        /// <summary>
        /// Fills a display row for a water reading stored in one of four forms: IR text split by
        /// '|', LoRa text starting with 44 or 01 that carries the '$' time suffix added by
        /// receivesLORADatagram, or a binary frame. Identity columns are always copied and
        /// MyConstant flags add columns or hide some alarms. For the binary frame the value, unit,
        /// alarm bits, an option byte and its optional blocks are read at fixed positions shifted
        /// by offsets; a frame too short for the date block returns early with what is filled so
        /// far.
        /// </summary>
        public static DataRow parseWaterDatagram(DataTable tbl, DataRow dr, DataRow newDr)
        {
            newDr["colID"] = dr["ID_MODULE"];
            newDr["colIdNode"] = dr["ID_NODE"];
            newDr["colIDDevice"] = dr["ID_DEVICE"];
            newDr["colModulo"] = dr["MODULE"];
            newDr["colContatore"] = dr["COUNTER"];
            newDr["colAddress"] = dr["ADDRESS"];
            newDr["colNumber"] = dr["NUMBER"];
            newDr["colSurname"] = dr["SURNAME"];
            newDr["colName"] = dr["NAME"];
            newDr["colCity"] = dr["CITY"];
            newDr["colPostalCode"] = dr["POSTAL_CODE"];
            newDr["colNote"] = dr["NOTE"];
            newDr["colData"] = dr["DATEINS"];

            newDr["colDatagram"] = dr["READ_DATAGRAM"].ToString();
            newDr["colIsCrypt"] = dr["ISCRYPT"].ToString();
            newDr["colSelfRead"] = dr["SELF_READ"].ToString();

            // Four extra columns, copied only when MyConstant.isJalvizaServ is set.
            if (MyConstant.isJalvizaServ)
            {
                newDr["colProgressivo"] = dr["PROGRESSIVO"].ToString();
                newDr["colServizio"] = dr["SERVIZIO"].ToString();
                newDr["colCodStacco"] = dr["CODSTACCO"].ToString();
                newDr["colUbicazione"] = dr["UBICAZIONE"].ToString();
            }

            // Decoding runs only for ISCRYPT set and not 1; a non-numeric value makes
            // Convert.ToInt16 throw to the caller.
            if (!string.IsNullOrEmpty(dr["ISCRYPT"].ToString()) && Convert.ToInt16(dr["ISCRYPT"]) != 1)
            {
                bool checkIR = false;
                // IR readings are recognised by text longer than 24 characters whose characters 18
                // to 21 equal HydrodigitMethods.STRING_IRHY.
                if(dr["READ_DATAGRAM"].ToString().Length > 24)
                {
                    if (dr["READ_DATAGRAM"].ToString().Substring(18, 4).Equals(HydrodigitMethods.STRING_IRHY))
                        checkIR = true;
                }
                if (checkIR)
                {
                    try
                    {
                        string[] splittedString=dr["READ_DATAGRAM"].ToString().Split('|');
                        double valueDouble = 0;

                        try
                        {
                            valueDouble = Convert.ToDouble(splittedString[1]) / 1000;
                        }
                        catch (Exception)
                        {
                        }

                        newDr["colActualValue"] = valueDouble + " m3";
                        valueDouble = 0;
                        
                        try
                        {
                            valueDouble = Convert.ToDouble(splittedString[2]) / 1000;
                        }
                        catch (Exception)
                        {

                        }

                        newDr["colInvFlow"] = valueDouble + " m3";

                        // With at most 11 fields the alarm text is field 9 and the configuration
                        // field 10; longer readings carry twelve history values in the odd fields
                        // 9 to 31, divided by 100, and put alarms and configuration in fields 32
                        // and 33.
                        bool[] vals = null;

                        /* Alla lettura decimale*/
                        if (splittedString.Length <= 11)
                        {
                            // Convert.ToInt64 sits outside any inner try, so a bad configuration
                            // field ends in the outer catch and the alarm columns stay unset.
                            Int64 iValConf = Convert.ToInt64(splittedString[10]);
                            vals = HydrodigitMethods.parsAlarms(splittedString[9], iValConf);
                        }
                        else
                        {
                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[9]) / 100;
                                newDr["colHist1"] = valueDouble;
                            }
                            catch (Exception){}

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[11]) / 100;
                                newDr["colHist2"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[13]) / 100;
                                newDr["colHist3"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[15]) / 100;
                                newDr["colHist4"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[17]) / 100;
                                newDr["colHist5"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[19]) / 100;
                                newDr["colHist6"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[21]) / 100;
                                newDr["colHist7"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[23]) / 100;
                                newDr["colHist8"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[25]) / 100;
                                newDr["colHist9"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[27]) / 100;
                                newDr["colHist10"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[29]) / 100;
                                newDr["colHist11"] = valueDouble;
                            }
                            catch (Exception) { }

                            try
                            {
                                valueDouble = Convert.ToDouble(splittedString[31]) / 100;
                                newDr["colHist12"] = valueDouble;
                            }
                            catch (Exception) { }

                            Int64 iValConf = Convert.ToInt64(splittedString[33]);
                            vals = HydrodigitMethods.parsAlarms(splittedString[32], iValConf);
                        }

                        // parsAlarms is expected to return six flags, mapped in order to
                        // colErrWaterLoss, colErrBatt, colErrBurst, colErrQMax, colErrInvFlow and
                        // colErrRevMeter and counted by step; any other length leaves the flags
                        // unset and colErrAlarm at 0.
                        if (vals != null)
                        {
                            int step = 0;
                            if (vals.Length == 6)
                            {
                                if (vals[0])
                                {
                                    newDr["colErrWaterLoss"] = "1";
                                    step++;
                                }

                                if (vals[1])
                                {
                                    newDr["colErrBatt"] = "1";
                                    step++;
                                }
                                if (vals[2])
                                {
                                    newDr["colErrBurst"] = "1";
                                    step++;
                                }
                                if (vals[3])
                                {
                                    newDr["colErrQMax"] = "1";
                                    step++;
                                }
                                if (vals[4])
                                {
                                    newDr["colErrInvFlow"] = "1";
                                    step++;
                                }
                                if (vals[5])
                                {
                                    newDr["colErrRevMeter"] = "1";
                                    step++;
                                }
                            }
                            newDr["colErrAlarm"] = step;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (dr["READ_DATAGRAM"].ToString().Length > 22 && (dr["READ_DATAGRAM"].ToString().Substring(0, 2)).Equals("44"))
                {
                    // LoRa text starting with 44: hex characters 2 to 9 form a 4-byte integer read
                    // by BitConverter in machine byte order, and characters 22-23 are a code
                    // mapped to l, dl, hl or m3 (0x13 to 0x16), else 'vif err'. Example: E8030000
                    // at 2 to 9 gives 1000 on a little-endian machine.
                    String datagram = dr["READ_DATAGRAM"].ToString();
                    byte[] bIn = new byte[4];
                    bIn = ByteUtils.HexToByte(datagram.Substring(2, 8));
                    long iPos = BitConverter.ToInt32(bIn, 0);
                    int iVif = int.Parse(datagram.Substring(22, 2), NumberStyles.HexNumber);
                     string vifStr="vif err";
                    if(iVif==0x13)
                        vifStr="l";
                    if(iVif==0x14)
                        vifStr="dl";
                    if(iVif==0x15)
                        vifStr="hl";
                    if(iVif==0x16)
                        vifStr="m3";

                    newDr["colActualValue"] = iPos + " " + vifStr;
                    // Characters 10 to 17 are read the same way into colInvFlow, without a unit.
                    bIn = ByteUtils.HexToByte(datagram.Substring(10, 8));
                    iPos = BitConverter.ToInt32(bIn, 0);
                    newDr["colInvFlow"] = ("" + iPos);

                    try
                    {
                        // The text after the first '$' is the insert time that
                        // receivesLORADatagram appended; without a '$' the index throws inside
                        // this try and the column stays unset.
                        newDr["colDataInDatagram"] = datagram.Split('$')[1];
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (dr["READ_DATAGRAM"].ToString().Length > 11 && (dr["READ_DATAGRAM"].ToString().Substring(0, 2)).Equals("01"))
                {
                    // LoRa text starting with 01: characters 8 to 11 parsed as a hex number of
                    // litres. Example: 03E8 gives '1000 l'.
                    string datagram = dr["READ_DATAGRAM"].ToString();
                    long helper = long.Parse(datagram.Substring(8, 4), NumberStyles.HexNumber);
                    newDr["colActualValue"] = helper + " l";

                    try
                    {
                        newDr["colDataInDatagram"] = datagram.Split('$')[1];
                    }
                    catch (Exception)
                    {
                    }

                }
                else
                {
                    Console.WriteLine(dr["READ_DATAGRAM"].ToString());
                    // Binary frame from hex text; an empty array skips all decoding.
                    byte[] datagram = ByteUtils.HexToByte(dr["READ_DATAGRAM"].ToString());
                    // Set for byte 8 = 0x17 frames with 0x8C in byte 10; it selects a separate
                    // alarm mapping and skips the battery column.
                    bool lorawaterIr = false;

                    if (datagram.Length != 0)
                    {
                        try
                        {
                            // offeset shifts the data fields; offeset2 shifts only the unit byte
                            // read at 16+offeset2, so it leaves out the one-byte prefixes counted
                            // for 0x12/0x14 frames.
                            int offeset = 0;
                            int offeset2 = 0;
                            // 0x12/0x14 frames take the same shift from bytes 16 and 17 as the
                            // heat layout.
                            if (datagram[8] == 0x12 || datagram[8] == 0x14)
                            {
                                if (datagram[16] == 0xfb && datagram[17] == 0x00)
                                    offeset++;
                                else if (datagram[16] == 0xfb && datagram[17] == 0x8d)
                                {
                                    offeset += 2;
                                }
                                else if (datagram[16] == 0x80) // Unità di misura btu
                                {
                                    offeset++;
                                }
                                else if (datagram[16] == 0x93)
                                {
                                    offeset++;
                                }
                            }

                            // 0x18 frames: 0x8C in byte 10 shifts both offsets by 3; a 0x06, 0x6D
                            // pair then marks a 6-byte date-time read by extractDateTime_TypeL and
                            // shifts both by 8 more. Example: both present give 11, so the value
                            // is read at 28.
                            if (datagram[8] == 0x18)
                            {
                                if (datagram[10] == 0x8c)
                                {
                                    offeset += 3;
                                    offeset2 += 3;
                                }

                                if (datagram[15 + offeset] == 0x06 && datagram[16 + offeset] == 0x6d)
                                {
                                    newDr["colDataInDatagram"] = ByteUtils.extractDateTime_TypeL(datagram[17 + offeset], datagram[18 + offeset], datagram[19 + offeset], datagram[20 + offeset], datagram[21 + offeset], datagram[22 + offeset]);

                                    offeset += 8;
                                    offeset2 += 8;
                                }
                            }
                            // 0x17 frames with 0x8C in byte 10 shift by 3, set lorawaterIr, and
                            // skip 8 more bytes when byte 18 is 0x06.
                            if (datagram[8] == 0x17)
                            {
                                if (datagram[10] == 0x8c)
                                {
                                    offeset += 3;
                                    offeset2 += 3;
                                    lorawaterIr = true;

                                    if (datagram[18] == 0x06)
                                    {
                                        offeset += 8;
                                        offeset2 += 8;
                                    }
                                }
                            }


                            // Main value: BCD at 17+offset divided by 1000, then multiplied by
                            // moltCal from the unit byte: 1 for 0x13, 10 for 0x14, 100 for 0x15,
                            // 1000 otherwise. Example: unit 0x13 with BCD 12345 gives 12.345.
                            double valCal = ((double)ByteUtils.fromBCDToInt(datagram, 17 + offeset, 4)) / 1000;
                            double moltCal = 1000;
                            string csolCal = "";
                                
                            if (datagram[16 + offeset2] == 0x06)
                                csolCal = "kWh";
                            else if (datagram[16 + offeset2] == 0x13)
                            {
                                csolCal = "";
                                moltCal = 1;
                                if (datagram[8] == 0x15 || datagram[8] == 0x17)
                                {
                                    csolCal = "l";
                                }
                            }
                            else if (datagram[16 + offeset2] == 0x14)
                            {
                                csolCal = "";
                                moltCal = 10;
                                if (datagram[8] == 0x15 || datagram[8] == 0x17)
                                {
                                    csolCal = "dal";
                                }
                            }
                            else if (datagram[16 + offeset2] == 0x15)
                            {
                                csolCal = "";
                                moltCal = 100;
                                if (datagram[8] == 0x15 || datagram[8] == 0x17)
                                {
                                    csolCal = "hl";
                                }
                            }
                            else if (datagram[16 + offeset2] == 0x16 && (datagram[9] == 0x2 || datagram[9] == 3))
                            {
                                csolCal = "m3";
                                moltCal = 1000;
                            }
                            else if (datagram[16 + offeset2] == 0x16 && (datagram[8] == 0x15 || datagram[8] == 0x17))
                            {
                                csolCal = "m3";
                                moltCal = 1000;
                            }
                            else if (datagram[16 + offeset2] == 0x08)
                                csolCal = "J";
                            else if (datagram[16 + offeset2] == 0x0B)
                                csolCal = "kJ";
                            else if (datagram[18] == 0x73 && datagram[17] == 0x8D && datagram[16 + offeset2] == 0xFB)
                                csolCal = "kCal";
                            else if (datagram[17] == 0x3D && datagram[16 + offeset2] == 0x80)
                                csolCal = "BTU";
                            else if (datagram[17] == 0x3D && datagram[16 + offeset2] == 0x93)
                                csolCal = "US gal";
                            else if (datagram[16] == 0x07)
                                csolCal = "da-kWh";
                            else if (datagram[17] == 0x00 && datagram[16 + offeset2] == 0xFB)
                                csolCal = "h-kWh";

                            // For byte 8 = 0x15, 0x17 or 0x05 the label is forced to m3 after the
                            // scale was chosen, so 0x15 with unit 0x13 and BCD 12345 reads '12.345
                            // m3'.
                            if ((datagram[8] == 0x15 || datagram[8] == 0x17) || datagram[8] == 0x05)
                            {
                                csolCal = "m3";
                            }


                            valCal = valCal * moltCal;

                            newDr["colActualValue"] = valCal + " " + csolCal;


                            // Alarm bits of byte 12 mean different things per frame type; a set
                            // bit writes 1 to its column and adds to numErr, a clear bit writes an
                            // empty string.
                            if (datagram[8] == 0x18)
                            {
                                int offeset3 = 0;
                                if (datagram[10] == 0x8c)
                                {
                                    offeset3 = 3;
                                }

                                byte numErr = (byte)0;

                                // 0x18: water loss needs both bit values 1 and 2; 4 is colErrBatt,
                                // 8 colErrRimMod, 32 colErrFrodeMagn, 64 colErrInvFlow, 128
                                // colErrQMax. The status byte moves to 15 when byte 10 is 0x8C.
                                if ((byte)((2 & (byte)datagram[12 + offeset3]) / 2) == 1 && (byte)((1 & (byte)datagram[12 + offeset3]) / 1) == 1 )
                                {
                                    newDr["colErrWaterLoss"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrWaterLoss"] = "";
                                }

                                if ((byte)((4 & (byte)datagram[12 + offeset3]) / 4) == 1)
                                {
                                    newDr["colErrBatt"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }

                                if ((byte)((8 & (byte)datagram[12 + offeset3]) / 8) == 1)
                                {
                                    newDr["colErrRimMod"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrRimMod"] = "";
                                }

                                if ((byte)((32 & (byte)datagram[12 + offeset3]) / 32) == 1)
                                {
                                    newDr["colErrFrodeMagn"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrFrodeMagn"] = "";
                                }

                                if ((byte)((64 & (byte)datagram[12 + offeset3]) / 64) == 1)
                                {
                                    newDr["colErrInvFlow"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrInvFlow"] = "";
                                }

                                if ((byte)((128 & (byte)datagram[12 + offeset3]) / 128) == 1)
                                {
                                    newDr["colErrQMax"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrQMax"] = "";
                                }
                                newDr["colErrAlarm"] = numErr.ToString();

                            }
                            else if (datagram[8] == 0x05)
                            {
                                byte numErr = (byte)0;

                                // 0x05: (b & 3) / 3 is 1 only when both low bits are set, so water
                                // loss needs both as for 0x18; bit 16 marks colErrFrodeOtt, the
                                // other bits as for 0x18.
                                if ((byte)((3 & (byte)datagram[12]) / 3) == 1)
                                {
                                    newDr["colErrWaterLoss"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrWaterLoss"] = "";
                                }

                                if ((byte)((4 & (byte)datagram[12]) / 4) == 1)
                                {
                                    newDr["colErrBatt"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }

                                if ((byte)((8 & (byte)datagram[12]) / 8) == 1)
                                {
                                    newDr["colErrRimMod"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrRimMod"] = "";
                                }

                                if ((byte)((16 & (byte)datagram[12]) / 16) == 1)
                                {
                                    newDr["colErrFrodeOtt"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrFrodeOtt"] = "";
                                }

                                if ((byte)((32 & (byte)datagram[12]) / 32) == 1)
                                {
                                    newDr["colErrFrodeMagn"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrFrodeMagn"] = "";
                                }

                                if ((byte)((64 & (byte)datagram[12]) / 64) == 1)
                                {
                                    newDr["colErrInvFlow"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrInvFlow"] = "";
                                }

                                if ((byte)((128 & (byte)datagram[12]) / 128) == 1)
                                {
                                    newDr["colErrQMax"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrQMax"] = "";
                                }
                                newDr["colErrAlarm"] = numErr.ToString();

                            }
                            else if (lorawaterIr)
                            {
                                // LoRa IR frames: bit value 1 water loss, 2 reverse meter, 4 Qmax,
                                // 8 burst, 16 reverse flow, 32 battery.
                                int offeset3 = 0;
                                if (datagram[10] == 0x8c)
                                {
                                    offeset3 = 3;
                                }

                                byte numErr = (byte)0;

                                byte tmpVar1 = (byte)((2 & (byte)datagram[12 + offeset3]) / 2);
                                byte tmpVar2 = (byte)((1 & (byte)datagram[12 + offeset3]) / 1);

                                if (tmpVar2 == 1)
                                {
                                    newDr["colErrWaterLoss"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrWaterLoss"] = "";
                                }

                                if (tmpVar1 == 1)
                                {
                                    newDr["colErrRevMeter"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrRevMeter"] = "";
                                }

                                if ((byte)((4 & (byte)datagram[12 + offeset3]) / 4) == 1)
                                {
                                    newDr["colErrQMax"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrQMax"] = "";
                                }

                                if ((byte)((8 & (byte)datagram[12 + offeset3]) / 8) == 1)
                                {
                                    newDr["colErrBurst"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrBurst"] = "";
                                }

                                if ((byte)((16 & (byte)datagram[12 + offeset3]) / 16) == 1)
                                {
                                    newDr["colErrInvFlow"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrInvFlow"] = "";
                                }

                                if ((byte)((32 & (byte)datagram[12 + offeset3]) / 32) == 1)
                                {
                                    newDr["colErrBatt"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }
                                newDr["colErrAlarm"] = numErr.ToString();
                            }
                            else
                            {
                                // Other types. Bits 16, 32 and 128 mean colErrBurst, colErrQMax
                                // and colErrRevMeter for 0x17, and colErrFrodeOtt, colErrFrodeMagn
                                // and colErrQMax elsewhere. Bit 8 counts only for 0x13/0x15, bits
                                // 16 and 64 only for 0x13/0x15/0x17, and bit 128 for every type
                                // except 0x15.
                                byte numErr = (byte)0;

                                if ((byte)((4 & (byte)datagram[12]) / 4) == 1)
                                {
                                    newDr["colErrBatt"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrBatt"] = "";
                                }


                                if ((byte)((8 & (byte)datagram[12]) / 8) == 1 && (datagram[8] == 0x13 || datagram[8] == 0x15))
                                {
                                    newDr["colErrRimMod"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrRimMod"] = "";
                                }

                                if ((byte)((16 & (byte)datagram[12]) / 16) == 1 && (datagram[8] == 0x13 || datagram[8] == 0x15 || datagram[8] == 0x17))
                                {
                                    // With MyConstant.isOnlyWater or isJalvizaServ set, bit 16 is
                                    // neither shown nor counted and its column is left untouched.
                                    if (MyConstant.isOnlyWater || MyConstant.isJalvizaServ)
                                    {
                                    }
                                    else
                                    {
                                        if (datagram[8] == 0x17)
                                            newDr["colErrBurst"] = "1";
                                        else
                                            newDr["colErrFrodeOtt"] = "1";
                                        numErr++;
                                    }
                                }
                                else
                                {
                                    if (datagram[8] == 0x17)
                                        newDr["colErrBurst"] = "";
                                    else
                                        newDr["colErrFrodeOtt"] = "";
                                }

                                if ((byte)((32 & (byte)datagram[12]) / 32) == 1)
                                {
                                    if (datagram[8] == 0x17)
                                        newDr["colErrQMax"] = "1";
                                    else
                                        newDr["colErrFrodeMagn"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    if (datagram[8] == 0x17)
                                        newDr["colErrQMax"] = "";
                                    else
                                        newDr["colErrFrodeMagn"] = "";
                                }

                                if ((byte)((64 & (byte)datagram[12]) / 64) == 1 && (datagram[8] == 0x13 || datagram[8] == 0x15 || datagram[8] == 0x17))
                                {
                                    newDr["colErrInvFlow"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrInvFlow"] = "";
                                }

                                if ((byte)((128 & (byte)datagram[12]) / 128) == 1 && (datagram[8] != 0x15 || datagram[8] == 0x17))
                                {
                                    if (datagram[8] == 0x17)
                                        newDr["colErrRevMeter"] = "1";
                                    else
                                        newDr["colErrQMax"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    if (datagram[8] == 0x17)
                                        newDr["colErrRevMeter"] = "";
                                    else
                                        newDr["colErrQMax"] = "";
                                }

                                byte tmpVar1 = (byte)((2 & (byte)datagram[12]) / 2);
                                byte tmpVar2 = (byte)((1 & (byte)datagram[12]) / 1);

                                // Water loss needs both of the two low bits.
                                if (tmpVar1 == 1 && tmpVar2 == 1 )
                                {
                                    newDr["colErrWaterLoss"] = "1";
                                    numErr++;
                                }
                                else
                                {
                                    newDr["colErrWaterLoss"] = "";
                                }

                                newDr["colErrAlarm"] = numErr.ToString();

                            }

                            // Frames too short for the date marker at 21/22+offset return here
                            // with value and alarms already set.
                            if (datagram.Length < (22 + offeset + 1))
                            {
                                return newDr;
                            }

                            //Data TX
                            if (datagram[21 + offeset] == 0x04 && datagram[22 + offeset] == 0x6D && datagram[8] != 0x18 && datagram[8] != 0x05)//Data TX
                            {
                                // The 0x04, 0x6D date block is not read for 0x18 and 0x05 frames.
                                newDr["colDataInDatagram"] = ByteUtils.extractDateTime_TypeF(datagram[23 + offeset], datagram[24 + offeset], datagram[25 + offeset], datagram[26 + offeset]);
                            }
                            else
                            {
                                // Whenever the date is not read, later fields move back 6.
                                offeset -= 6;
                            }

                            // Default for a MODULE that does not parse; being above 3009999 it
                            // keeps the short 0x17 format below from being chosen.
                            long prior3m = 3010000;
                            try
                            {
                                prior3m = Convert.ToInt64(dr["MODULE"]);
                            }
                            catch (Exception){}

                            // 36-byte 0x17 frames of modules numbered below 3009999 carry two
                            // 4-byte integers at 28 and 32 plus offset, shown divided by 1000 as
                            // m3.
                            if ((datagram.Length - 1) == 35 && datagram[8] == 0x17 && prior3m < 3009999)
                            {
                                double v1 = BitConverter.ToInt32(datagram, 28 + offeset) / 1000.0;
                                newDr["colActualValue"] = v1 + " m3";
                                double v2 = (BitConverter.ToInt32(datagram, 32 + offeset) / 1000.0);
                                newDr["colInvFlow"] = (v2) + " m3";

                            }
                            else if (!(datagram.Length < (28 + offeset)))
                            {
                                // Option byte at 28+offset; its bits select the optional blocks,
                                // laid out differently for 0x05, 0x18 and the other types.
                                byte optbyte = datagram[28 + offeset];
                                if (datagram[8] == 0x05)
                                {
                                    // 0x05, bit 1: the low four bits of 29+offset map to a
                                    // voltage; without the block later fields move back 1.
                                    if ((byte)((1 & (byte)optbyte) / 1) == 1)
                                    {
                                        byte oo = (byte)(datagram[29 + offeset] & 0x0f);
                                        string batt = "";

                                        switch (oo)
                                        {
                                            case 1:
                                                batt = "1.9";
                                                break;
                                            case 2:
                                                batt = "2.1";
                                                break;
                                            case 3:
                                                batt = "2.2";
                                                break;
                                            case 4:
                                                batt = "2.3";
                                                break;
                                            case 5:
                                                batt = "2.4";
                                                break;
                                            case 6:
                                                batt = "2.5";
                                                break;
                                            case 7:
                                                batt = "2.65";
                                                break;
                                            case 8:
                                                batt = "2.8";
                                                break;
                                            case 9:
                                                batt = "2.9";
                                                break;
                                            case 10:
                                                batt = "3.05";
                                                break;
                                            case 11:
                                                batt = "3.2";
                                                break;
                                            case 12:
                                                batt = "3.35";
                                                break;
                                            case 13:
                                                batt = "3.5";
                                                break;
                                            case 14:
                                                batt = "3.7";
                                                break;
                                            default:
                                                batt = "3.7";
                                                break;
                                        }
                                        newDr["colVoltage"] = batt;
                                    }
                                    else
                                    {
                                        offeset--;
                                    }
                                    // res gathers dated events for colFrode, each ended by a
                                    // newline.
                                    string res = "";
                                    // Bit 64: a date printed in decimal followed by the
                                    // lbLegendWaterBatt text; absent, later fields move back 3.
                                    if ((byte)((64 & (byte)optbyte) / 64) == 1)
                                    {
                                        res += ByteUtils.addZero(Convert.ToString(datagram[32 + offeset], 10)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[31 + offeset], 10)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[30 + offeset], 10));

                                        res += " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.lbLegendWaterBatt)) + Environment.NewLine;
                                    }
                                    else
                                    {
                                        offeset -= 3;
                                    }

                                    // Bit 2: a date whose month byte's top three bits ((b / 32) *
                                    // 32) select one resource text, checked as 32, then 64, then
                                    // 128 with the first match used, and are removed before
                                    // printing. Example: 0x45 gives 64 and prints month 5.
                                    if ((byte)((2 & (byte)optbyte) / 2) == 1)
                                    {
                                        int xx = (byte)((byte)(datagram[34 + offeset] / 32) * 32);
                                        string magn = "";


                                        if ((xx & 32) == 32)
                                        {
                                            magn = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterRimModuloText));
                                        }
                                        else if ((xx & 64) == 64)
                                        {
                                            magn = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterFrodeOttText));
                                        }
                                        else if ((xx & 128) == 128)
                                        {
                                            magn = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterFrodeMagnText));
                                        }

                                        res += ByteUtils.addZero(Convert.ToString(datagram[35 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[34 + offeset] - xx, 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[33 + offeset], 16)) + " " + magn + Environment.NewLine;
                                    }
                                    else
                                    {
                                        offeset -= 3;
                                    }
                                    // Bit 128: a water loss date at 36 to 38 plus offset, printed
                                    // in hex.
                                    if ((byte)((128 & (byte)optbyte) / 128) == 1)
                                    {
                                        newDr["colDataWaterLoss"] = ByteUtils.addZero(Convert.ToString(datagram[38 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[37 + offeset], 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[36 + offeset], 16));

                                    }
                                    else
                                    {
                                        offeset -= 3;
                                    }

                                    // Bit 4: a 4-byte reverse-flow integer at 39+offset, divided
                                    // by 1000 for unit 0x13 and by 100 otherwise.
                                    if ((byte)((4 & (byte)optbyte) / 4) == 1)
                                    {
                                        double value2 = ((double)BitConverter.ToInt32(datagram, 39 + offeset) / ((datagram[16 + offeset2] == 0x13) ? 1000 : 100));
                                        newDr["colInvFlow"] = "" + value2;
                                    }
                                    else
                                    {
                                        offeset -= 4;
                                    }
                                    // Bit 32: a date followed by the colErrInvFlow resource text.
                                    if ((byte)((32 & (byte)optbyte) / 32) == 1)
                                    {
                                        res += ByteUtils.addZero(Convert.ToString(datagram[45 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[44 + offeset], 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[43 + offeset], 16)) + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.colErrInvFlow));

                                    }
                                    else
                                    {
                                        offeset -= 3;
                                    }
                                    newDr["colFrode"] = res;

                                    // Bit 8: date and time from 46 to 51 plus offset, printed as
                                    // day/month/20year hour:minute:second from bytes 49, 50, 51,
                                    // 48, 47 and 46.
                                    if ((byte)((8 & (byte)optbyte) / 8) == 1)
                                    {
                                        newDr["colDataInDatagram"] = ByteUtils.addZero(Convert.ToString(datagram[49 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[50 + offeset], 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[51 + offeset], 16)) + " " + ByteUtils.addZero(Convert.ToString(datagram[48 + offeset], 16)) + ":" + ByteUtils.addZero(Convert.ToString(datagram[47 + offeset], 16)) + ":" + ByteUtils.addZero(Convert.ToString(datagram[46 + offeset], 16));

                                    }
                                    else
                                    {
                                        offeset -= 6;
                                    }


                                    // Bit 16: twelve history values of 3 bytes from 52+offset,
                                    // each in its own try so one failure does not stop the rest.
                                    if ((byte)((16 & (byte)optbyte) / 16) == 1)
                                    {
                                        try
                                        {
                                            newDr["colHist1"] = ByteUtils.historyTX(datagram, 52 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist2"] = ByteUtils.historyTX(datagram, 55 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist3"] = ByteUtils.historyTX(datagram, 58 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist4"] = ByteUtils.historyTX(datagram, 61 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist5"] = ByteUtils.historyTX(datagram, 64 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist6"] = ByteUtils.historyTX(datagram, 67 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist7"] = ByteUtils.historyTX(datagram, 70 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist8"] = ByteUtils.historyTX(datagram, 73 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist9"] = ByteUtils.historyTX(datagram, 76 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist10"] = ByteUtils.historyTX(datagram, 79 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist11"] = ByteUtils.historyTX(datagram, 82 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist12"] = ByteUtils.historyTX(datagram, 85 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                else if (optbyte == 47)
                                {

                                }
                                else if (datagram[8] == 0x18)
                                {
                                    // For 0x18 frames the optional blocks are stacked: each
                                    // present block advances the offset by its own size, so
                                    // 29+offset always points at the next block.
                                    string valve2 = "";
                                    foreach (byte b in datagram)
                                    {
                                        valve2 += b.ToString("X2");
                                    }
                                    Console.WriteLine(valve2);
                                    if ((byte)((1 & (byte)optbyte) / 1) == 1)
                                    {
                                        // Bit 1: reverse flow as 4-byte BCD, scaled like the main
                                        // value and given its unit.
                                        double v = Convert.ToDouble(ByteUtils.fromBCDToInt(datagram, 29 + offeset, 4)) / 1000;

                                        newDr["colInvFlow"] = (v * moltCal) + " " + csolCal;
                                        offeset += 4;
                                    }

                                    string magn = "";
                                    if ((byte)((8 & (byte)optbyte) / 8) == 1)
                                    {
                                        // Bit 8: a date printed in decimal with the
                                        // waterRimModuloText text.
                                        magn += ByteUtils.addZero(Convert.ToString(datagram[31 + offeset], 10)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[30 + offeset], 10)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[29 + offeset], 10));
                                        magn += " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterRimModuloText));
                                        magn += "\n";
                                        offeset += 3;
                                    }

                                    if ((byte)((2 & (byte)optbyte) / 2) == 1)
                                    {
                                        // Bit 2: a date printed in hex with the waterFrodeMagnText
                                        // text.
                                        magn += ByteUtils.addZero(Convert.ToString(datagram[31 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[30 + offeset], 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[29 + offeset], 16));
                                        magn = magn + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterFrodeMagnText));

                                        offeset += 3;
                                    }
                                    newDr["colFrode"] = magn;

                                    if ((byte)((16 & (byte)optbyte) / 16) == 1)
                                    {
                                        // Bit 16: a water loss date, skipped when all three bytes
                                        // are 0 though the offset still advances.
                                        if (!(datagram[29 + offeset] == 0 && datagram[30 + offeset] == 0 && datagram[31 + offeset] == 0))
                                        {
                                            newDr["colDataWaterLoss"] = ByteUtils.addZero(Convert.ToString(datagram[31 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[30 + offeset], 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[29 + offeset], 16));

                                        }
                                        offeset += 3;
                                    }

                                    // Bit 4: twelve history values of 3 bytes from the current
                                    // position, always decoded with unit code 19.
                                    if ((byte)((4 & (byte)optbyte) / 4) == 1)
                                    {
                                        int offeset3 = 29;
                                        newDr["colHist1"] = ByteUtils.historyTX(datagram, offeset3 + offeset, 19);
                                        newDr["colHist2"] = ByteUtils.historyTX(datagram, offeset3 + 3 + offeset, 19);
                                        newDr["colHist3"] = ByteUtils.historyTX(datagram, offeset3 + 6 + offeset, 19);
                                        newDr["colHist4"] = ByteUtils.historyTX(datagram, offeset3 + 9 + offeset, 19);
                                        newDr["colHist5"] = ByteUtils.historyTX(datagram, offeset3 + 12 + offeset, 19);
                                        newDr["colHist6"] = ByteUtils.historyTX(datagram, offeset3 + 15 + offeset, 19);
                                        newDr["colHist7"] = ByteUtils.historyTX(datagram, offeset3 + 18 + offeset, 19);
                                        newDr["colHist8"] = ByteUtils.historyTX(datagram, offeset3 + 21 + offeset, 19);
                                        newDr["colHist9"] = ByteUtils.historyTX(datagram, offeset3 + 24 + offeset, 19);
                                        newDr["colHist10"] = ByteUtils.historyTX(datagram, offeset3 + 27 + offeset, 19);
                                        newDr["colHist11"] = ByteUtils.historyTX(datagram, offeset3 + 30 + offeset, 19);
                                        newDr["colHist12"] = ByteUtils.historyTX(datagram, offeset3 + 33 + offeset, 19);
                                    }


                                }
                                else
                                {
                                    // Other types, bit 1: battery nibble mapped to a voltage
                                    // except for LoRa IR frames, which skip the column but keep
                                    // the byte.
                                    if ((byte)((1 & (byte)optbyte) / 1) == 1)
                                    {
                                        byte oo = (byte)(datagram[29 + offeset] & 0x0f);
                                        string batt = "";
                                        if (!(lorawaterIr))
                                        {
                                            switch (oo)
                                            {
                                                case 1:
                                                    batt = "1.9";
                                                    break;
                                                case 2:
                                                    batt = "2.1";
                                                    break;
                                                case 3:
                                                    batt = "2.2";
                                                    break;
                                                case 4:
                                                    batt = "2.3";
                                                    break;
                                                case 5:
                                                    batt = "2.4";
                                                    break;
                                                case 6:
                                                    batt = "2.5";
                                                    break;
                                                case 7:
                                                    batt = "2.65";
                                                    break;
                                                case 8:
                                                    batt = "2.8";
                                                    break;
                                                case 9:
                                                    batt = "2.9";
                                                    break;
                                                case 10:
                                                    batt = "3.05";
                                                    break;
                                                case 11:
                                                    batt = "3.2";
                                                    break;
                                                case 12:
                                                    batt = "3.35";
                                                    break;
                                                case 13:
                                                    batt = "3.5";
                                                    break;
                                                case 14:
                                                    batt = "3.7";
                                                    break;
                                                default:
                                                    batt = "3.7";
                                                    break;
                                            }
                                            newDr["colVoltage"] = batt;
                                        }
                                    }
                                    else
                                    {
                                        offeset--;
                                    }


                                    // 0x17, bit 2: a 4-byte reverse-flow integer at 30+offset
                                    // divided by 1000, then 4 bytes skipped.
                                    if (datagram[8] == 0x17)
                                    {
                                        if ((byte)((2 & (byte)optbyte) / 2) == 1)
                                        {
                                            double v = ((double)BitConverter.ToInt32(datagram, 30 + offeset)) / 1000;
                                            newDr["colInvFlow"] = "" + (v + " " + csolCal);

                                            offeset += 4;
                                        }
                                    }
                                    // Event date block: selected by bit 2 for types other than
                                    // 0x17 and by bit 4 for 0x17; absent, later fields move back
                                    // 3.
                                    if ((datagram[8] != 0x17 && (byte)((2 & (byte)optbyte) / 2) == 1) || (datagram[8] == 0x17 && (byte)((4 & (byte)optbyte) / 4) == 1))
                                    {
                                        // xx is the top three bits of the month byte.
                                        int xx = (byte)((byte)(datagram[31 + offeset] / 32) * 32);
                                        string magn = "";


                                        // With isOnlyWater or isJalvizaServ, a month byte whose
                                        // top bits are 64 and 32 without 128 gives an empty
                                        // colFrode.
                                        if (!((MyConstant.isOnlyWater || MyConstant.isJalvizaServ) && ((xx & 64) != 0 && (xx & 128) == 0) && (xx & 32) != 0))
                                        {
                                            if ((xx & 128) != 0)
                                            {
                                                if (!(datagram[8] == 0x17))
                                                {
                                                    magn = " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterFrodeMagnText));
                                                }
                                            }

                                            // 0x13/0x15: bit 64 adds waterFrodeOttText (hidden
                                            // under the MyConstant flags) and bit 32
                                            // waterRimModuloText; for 0x17, 64 and 32 add the
                                            // colErrInvFlow and colErrQMax texts, and 128 adds
                                            // nothing.
                                            if (datagram[8] == 0x13 || datagram[8] == 0x15)
                                            {
                                                if (!(MyConstant.isOnlyWater || MyConstant.isJalvizaServ))
                                                {
                                                    if ((xx & 64) != 0)
                                                    {
                                                        magn = magn + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterFrodeOttText));
                                                    }
                                                }
                                                if ((xx & 32) != 0)
                                                {
                                                    magn = magn + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.waterRimModuloText));
                                                }
                                            }
                                            if (datagram[8] == 0x17)
                                            {
                                                if ((xx & 64) != 0)
                                                {
                                                    magn = magn + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.colErrInvFlow));
                                                }
                                                if ((xx & 32) != 0)
                                                {
                                                    magn = magn + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.colErrQMax));
                                                }
                                            }

                                            // qq is the base for printing the month after xx is
                                            // removed: 10 normally, 16 for 0x15. The day is read
                                            // at 32 and the year at 30, except for 0x17, which
                                            // swaps them; nothing is written when xx is 0.
                                            int qq = 10;
                                            if (datagram[8] == 0x15)
                                            {
                                                qq = 16;
                                            }
                                            if (xx != 0)
                                            {
                                                if (datagram[8] == 0x17)
                                                {
                                                    newDr["colFrode"] = ByteUtils.addZero(Convert.ToString(datagram[30 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[31 + offeset] - xx, qq)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[32 + offeset], 16)) + magn;
                                                }
                                                else
                                                {
                                                    newDr["colFrode"] = ByteUtils.addZero(Convert.ToString(datagram[32 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[31 + offeset] - xx, qq)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[30 + offeset], 16)) + magn;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            newDr["colFrode"] = "";
                                        }
                                    }
                                    else
                                    {
                                        offeset -= 3;
                                    }

                                    // Water loss date: bit 128 for non-0x17 frames, bit 8 for
                                    // 0x17, skipped when all three bytes are 0; absent, later
                                    // fields move back 3.
                                    if ((datagram[8] != 0x17 && ((byte)((128 & (byte)optbyte) / 128) == 1)) || (datagram[8] == 0x17 && (byte)((8 & (byte)optbyte) / 8) == 1))
                                    {
                                        if (datagram[8] == 0x17)
                                        {
                                            if (!(datagram[33 + offeset] == 0 && datagram[34 + offeset] == 0 && datagram[35 + offeset] == 0))
                                                newDr["colDataWaterLoss"] = ByteUtils.addZero(Convert.ToString(datagram[33 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[34 + offeset], 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[35 + offeset], 16));
                                        }
                                        else
                                        {
                                            if (!(datagram[35 + offeset] == 0 && datagram[34 + offeset] == 0 && datagram[33 + offeset] == 0))
                                            {
                                                newDr["colDataWaterLoss"] = ByteUtils.addZero(Convert.ToString(datagram[35 + offeset], 16)) + "/" + ByteUtils.addZero(Convert.ToString(datagram[34 + offeset], 16)) + "/20" + ByteUtils.addZero(Convert.ToString(datagram[33 + offeset], 16));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        offeset -= 3;
                                    }

                                    // 0x13, bit 4: a 4-byte reverse-flow integer at 36+offset,
                                    // divided by 1000 for unit 0x13 and by 100 otherwise.
                                    if (datagram[8] == 0x13)
                                    {
                                        if ((byte)((4 & (byte)optbyte) / 4) == 1)
                                        {
                                            double v = ((double)BitConverter.ToInt32(datagram, 36 + offeset)) / ((datagram[16] == 0x13) ? 1000 : 100);
                                            newDr["colInvFlow"] = "" + v;
                                            offeset += 4;
                                        }
                                    }
                                    else if (datagram[8] == 0x15)
                                    {
                                        // 0x15, bit 4: a 4-byte reverse flow divided by 1000 with
                                        // the unit label.
                                        if ((byte)((4 & (byte)optbyte) / 4) == 1)
                                        {
                                            double v = BitConverter.ToInt32(datagram, 36 + offeset) / 1000.0;
                                            newDr["colInvFlow"] = v + " " + csolCal;
                                            offeset += 4;
                                        }

                                    }

                                    // History: bit 16, or bit 128 for 0x17, gives twelve 3-byte
                                    // values from 36+offset, each in its own try.
                                    if ((byte)((16 & (byte)optbyte) / 16) == 1 ||
                                        (datagram[8] == 0x17 && (byte)((128 & (byte)optbyte) / 128) == 1))
                                    {
                                        if (datagram[8] == 0x17)
                                        {
                                            // For 0x17 the history sits after blocks of 5, 5 and 3
                                            // bytes selected by bits 64, 32 and 16, so the offset
                                            // skips the ones present.
                                            if ((byte)((64 & (byte)optbyte) / 64) == 1)
                                            {
                                                offeset += 5;
                                            }
                                            if ((byte)((32 & (byte)optbyte) / 32) == 1)
                                            {
                                                offeset += 5;
                                            }
                                            if ((byte)((16 & (byte)optbyte) / 16) == 1 )
                                            {
                                                offeset += 3;
                                            }
                                        }

                                        try
                                        {
                                            newDr["colHist1"] = ByteUtils.historyTX(datagram, 36 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist2"] = ByteUtils.historyTX(datagram, 39 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist3"] = ByteUtils.historyTX(datagram, 42 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist4"] = ByteUtils.historyTX(datagram, 45 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist5"] = ByteUtils.historyTX(datagram, 48 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist6"] = ByteUtils.historyTX(datagram, 51 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist7"] = ByteUtils.historyTX(datagram, 54 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist8"] = ByteUtils.historyTX(datagram, 57 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist9"] = ByteUtils.historyTX(datagram, 60 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist10"] = ByteUtils.historyTX(datagram, 63 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist11"] = ByteUtils.historyTX(datagram, 66 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        try
                                        {
                                            newDr["colHist12"] = ByteUtils.historyTX(datagram, 69 + offeset, datagram[16 + offeset2]);
                                        }
                                        catch (Exception)
                                        {
                                        }

                                    }
                                    else
                                    {
                                        // No history: the offset drops by 36, the size of the
                                        // twelve values.
                                        offeset -= 36;
                                    }
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            // Any exception in binary decoding is printed; columns set before it
                            // stay.
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
            // The passed-in row, filled as far as decoding got.
            return newDr;
        }
    }
}
