/*
 * Stand-in for the meter hardware, radio side: the USB receiver hands the program each meter's datagram
 * ([L][L bytes]) and, for a module in programming mode, its configuration request;
 * it checks the program's C=0x53 configuration frame and answers with the module's ACK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;

namespace Device
{
    static class Radio
    {
        public static void Run(Link link, List<Meter> meters, int every)
        {
            for (int round = 1; ; round++)
            {
                foreach (Meter m in meters.Where(x => !x.Done))
                {
                    link.Send(m.Kind == "module" ? Request(m) : Datagram(m, (byte)round), m.Kind + " " + m.Serial);
                    // One frame per write, with a pause: the program reads each frame on its own.
                    Thread.Sleep(200);
                }
                DateTime end = DateTime.Now.AddSeconds(every);
                byte[] frame;
                while ((frame = link.Next(b => b[0] == 0 ? -1 : b[0] + 1, (int)Math.Max(0, (end - DateTime.Now).TotalMilliseconds))) != null)
                    Answer(link, meters, frame);
            }
        }

        #region Datagrams
        static byte[] Datagram(Meter m, byte acc)
        {
            DateTime when = m.When("date");
            switch (m.Kind)
            {
                case "water":
                    return Telegram(m, acc, 0xB4, (byte)m.Hex("version", 0x15), 0x07, Records(0x13, m.Num("litres", 0), when), 0x05);
                case "heat":
                    return Telegram(m, acc, 0xB4, (byte)m.Hex("version", 0x14), 0x04, Records(0x06, m.Num("kwh", 0), when), 0x05);
                case "hca":
                    return Telegram(m, acc, 0xB0, (byte)m.Hex("version", 0x53), 0x08, HcaRecords(m, when), 0x25);
                case "amb":
                    return Telegram(m, acc, 0xB4, 0x10, 0x1B, AmbRecords(m, when), 0x05);
                case "tx1":
                    return Tx1(m, acc);
                default:
                    throw new ArgumentException("unknown radio meter kind " + m.Kind);
            }
        }

        /// <summary>
        /// [L] 44 | B4/B0 09 | ID | version | medium | 7A | access no. | status | config word | records. Plain: config
        /// word 00 and (HCA) 20, records as they are. With key=: config word (blocks &lt;&lt; 4) and cryptMode, records
        /// after 2F 2F (HCA records start with them), padded with 2F and AES-128-CBC encrypted with the IV
        /// [B4/B0 09 ID version medium access no. x 8].
        /// </summary>
        static byte[] Telegram(Meter m, byte acc, byte family, byte version, byte medium, byte[] records, byte cryptMode)
        {
            byte[] key = m.Bytes("key");
            byte[] body;
            if (key == null)
                body = new byte[] { 0x00, (byte)(family == 0xB0 ? 0x20 : 0x00) }.Concat(records).ToArray();
            else
            {
                List<byte> plain = (family == 0xB0 ? records : new byte[] { 0x2F, 0x2F }.Concat(records)).ToList();
                while (plain.Count % 16 != 0)
                    plain.Add(0x2F);
                byte[] iv = new byte[] { family, 0x09 }.Concat(m.Id).Concat(new byte[] { version, medium }).Concat(Enumerable.Repeat(acc, 8)).ToArray();
                using (Aes aes = Aes.Create())
                {
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.None;
                    body = new byte[] { (byte)(plain.Count / 16 << 4), cryptMode }.Concat(aes.CreateEncryptor(key, iv).TransformFinalBlock(plain.ToArray(), 0, plain.Count)).ToArray();
                }
            }
            return Framed(m, acc, family, version, medium, body);
        }

        /// <summary>[L] 44 | B4/B0 09 | ID | version | medium | 7A | access no. | status, followed by body.</summary>
        static byte[] Framed(Meter m, byte acc, byte family, byte version, byte medium, byte[] body)
        {
            byte[] frame = new byte[] { 0x44, family, 0x09 }.Concat(m.Id).Concat(new byte[] { version, medium, 0x7A, acc, (byte)m.Hex("status", 0) }).Concat(body).ToArray();
            return new[] { (byte)frame.Length }.Concat(frame).ToArray();
        }

        /// <summary>
        /// Legacy TX1 (version 05): config word 00 00, then 0C 13 and the volume. With key= (the old TX1 key) byte 14 is
        /// 05 and those six bytes are XORed with the AES-128 encryption of sixteen access-number bytes, the cipher
        /// communication/Encryption.cs undoes.
        /// </summary>
        static byte[] Tx1(Meter m, byte acc)
        {
            byte[] records = new byte[] { 0x0C, 0x13 }.Concat(Wire.Bcd(m.Num("litres", 0), 4)).ToArray();
            byte[] key = m.Bytes("key");
            if (key != null)
                using (Aes aes = Aes.Create())
                {
                    aes.Mode = CipherMode.ECB;
                    aes.Padding = PaddingMode.None;
                    byte[] stream = aes.CreateEncryptor(key, new byte[16]).TransformFinalBlock(Enumerable.Repeat(acc, 16).ToArray(), 0, 16);
                    records = records.Select((b, i) => (byte)(b ^ stream[i])).ToArray();
                }
            return Framed(m, acc, 0xB4, 0x05, 0x07, new byte[] { 0x00, (byte)(key == null ? 0x00 : 0x05) }.Concat(records).ToArray());
        }

        /// <summary>0C vif | 8-digit BCD value | 04 6D | type F date (water: VIF 13 litres; heat: VIF 06 kWh).</summary>
        static byte[] Records(byte vif, long value, DateTime when)
        {
            return new byte[] { 0x0C, vif }.Concat(Wire.Bcd(value, 4)).Concat(new byte[] { 0x04, 0x6D }).Concat(TypeF(when)).ToArray();
        }

        static byte[] TypeF(DateTime t)
        {
            int y = t.Year % 100;
            return new byte[] { (byte)t.Minute, (byte)(t.Hour | ((t.Year / 100 - 19) << 5)), (byte)(t.Day | ((y & 7) << 5)), (byte)(t.Month | ((y >> 3) << 4)) };
        }

        /// <summary>Date of a heat cost allocator: (year - 2000) &lt;&lt; 9 | day of a 365-day year.</summary>
        public static ushort HcaDate(DateTime t)
        {
            int day = t.DayOfYear;
            if (day >= 60 && DateTime.IsLeapYear(t.Year))
                day--;
            return (ushort)((t.Year - 2000) << 9 | day);
        }

        static byte[] Tenths(Meter m, string name, int count) { return Wire.Le((long)Math.Round(m.Real(name, 0) * 10), count); }
        public static byte[] Hundredths(Meter m, string name) { return Wire.Le((long)Math.Round(m.Real(name, 0) * 100), 2); }

        /// <summary>From byte 15: 2F 2F 03 00 | units x10 (3) | 00 00 | status word | time /2 s | date | STO | ATKATT |
        /// ATKATT date | TTU16 | STOU | STKU | previous units x10 (2) | total units x10 (3): 47 bytes in all.</summary>
        static byte[] HcaRecords(Meter m, DateTime when)
        {
            return new byte[] { 0x2F, 0x2F, 0x03, 0x00 }.Concat(Tenths(m, "units", 3)).Concat(new byte[] { 0, 0 })
                .Concat(Wire.Le(m.Hex("word", 0), 2)).Concat(Wire.Le((long)when.TimeOfDay.TotalSeconds / 2, 2)).Concat(Wire.Le(HcaDate(when), 2))
                .Concat(Hundredths(m, "temp")).Concat(Hundredths(m, "max")).Concat(Wire.Le(HcaDate(m.When("maxdate")), 2))
                .Concat(Wire.Le(m.Num("ttu16", 0), 2)).Concat(Hundredths(m, "stou")).Concat(Hundredths(m, "stku"))
                .Concat(Tenths(m, "prev", 2)).Concat(Tenths(m, "total", 3)).ToArray();
        }

        /// <summary>
        /// From byte 15 to 87: the temperatures (hundredths of a degree) at 17 (now), 21, 26 (averages of the last hour
        /// and day), 30, 34, 38, 42 (minimum and maximum of the hour and of the day); the humidities (tenths of %RH) at 47,
        /// 52, 58, 63, 68, 73, 78 in the same order; the time at 82..87. Bytes 20 (65) and 45 (FB) mark both sensors on.
        /// </summary>
        static byte[] AmbRecords(Meter m, DateTime when)
        {
            byte[] f = new byte[88];
            string[] temps = { "temp", "temp", "temp", "tmin", "tmax", "tmin", "tmax" };
            string[] hums = { "hum", "hum", "hum", "hmin", "hmax", "hmin", "hmax" };
            int[] tAt = { 17, 21, 26, 30, 34, 38, 42 }, hAt = { 47, 52, 58, 63, 68, 73, 78 };
            for (int i = 0; i < 7; i++)
            {
                Array.Copy(Hundredths(m, m.Has(temps[i]) ? temps[i] : "temp"), 0, f, tAt[i], 2);
                Array.Copy(Tenths(m, m.Has(hums[i]) ? hums[i] : "hum", 2), 0, f, hAt[i], 2);
            }
            f[20] = 0x65;
            f[45] = 0xFB;
            int y = when.Year - 2000;
            new byte[] { (byte)when.Second, (byte)when.Minute, (byte)when.Hour, (byte)(when.Day | (y & 7) << 5), (byte)(when.Month | (y >> 3) << 4), 0 }.CopyTo(f, 82);
            return f.Skip(15).ToArray();
        }
        #endregion

        #region Programming mode
        /// <summary>The module's generation decides its family: water 18-21, ambient 16, HYDROCAL 11, HYDROSONIS 17, TXH 6-8.</summary>
        static string Family(Meter m)
        {
            switch (m.Num("gen", 21))
            {
                case 16: return "amb";
                case 11: return "hydrocal";
                case 17: return "hydrosonis";
                case 6: case 7: case 8: return "txh";
                default: return "water";
            }
        }

        static byte GenByte(Meter m)
        {
            switch (Family(m))
            {
                case "amb": return 0x10;
                case "hydrocal": return 0x0B;
                case "hydrosonis": return 0x11;
                default: return (byte)m.Num("gen", 21);
            }
        }

        static byte Medium(Meter m)
        {
            switch (Family(m))
            {
                case "amb": return 0x1B;
                case "hydrocal": case "hydrosonis": return 0x0D;
                case "txh": return 0x04;
                default: return (byte)m.Hex("medium", 0x07);
            }
        }

        /// <summary>[L] 46 B4 09 ID generation medium 7A 00 00 [00]: 13 bytes for water and HYDROCAL, 14 (byte 13 = 00,
        /// a configuration request) for the others. The ACK is the same frame of 14 bytes with byte 13 = ack.</summary>
        static byte[] ModuleFrame(Meter m, int length, byte last)
        {
            byte[] f = new byte[] { (byte)(length - 1), 0x46, 0xB4, 0x09 }.Concat(m.Id).Concat(new byte[] { GenByte(m), Medium(m), 0x7A, 0, 0, 0 }).Take(length).ToArray();
            if (length == 14)
                f[13] = last;
            return f;
        }

        static byte[] Request(Meter m)
        {
            string family = Family(m);
            return ModuleFrame(m, family == "water" || family == "hydrocal" ? 13 : 14, 0x00);
        }

        /// <summary>The reply the program sends for each family: length, address bytes 8 and 9, where the key sits and
        /// whether it is reversed (key byte 15 first). keyAt 0: no key.</summary>
        static void Expected(Meter m, out int length, out int gen, out int medium, out int keyAt, out bool reversed)
        {
            reversed = true;
            medium = Medium(m);
            switch (Family(m))
            {
                case "amb": length = 43; gen = 0x10; keyAt = 26; break;
                case "hydrosonis": length = 43; gen = 0x11; keyAt = 26; reversed = false; break;
                case "hydrocal": length = 36; gen = 0x0B; keyAt = 19; break;
                case "txh": length = 33; gen = GenByte(m); keyAt = 0; break;
                default:
                    length = 48;
                    int g = GenByte(m);
                    gen = g == 19 ? 0x13 : g;
                    keyAt = g == 21 ? 31 : 30;
                    // Generations 18-20 carry the medium the configuration chose, not the module's own.
                    if (g != 21) medium = -1;
                    break;
            }
        }

        static void Answer(Link link, List<Meter> meters, byte[] f)
        {
            Program.Say("<- " + Wire.ToHex(f));
            Meter m = meters.FirstOrDefault(x => x.Kind == "module" && f.Length > 8 && x.Id.SequenceEqual(f.Skip(4).Take(4)));
            if (f.Length < 10 || f[1] != 0x53 || m == null)
            {
                Program.Say("   FAIL: not a configuration frame for a module of this run");
                return;
            }
            if (m.Done)
            {
                Program.Say("   module " + m.Serial + " is already configured");
                return;
            }
            if (Family(m) == "water" && GenByte(m) == 21 && f.Length == 19)
            {
                Ftm(link, m, f);
                return;
            }
            int length, gen, medium, keyAt;
            bool reversed;
            Expected(m, out length, out gen, out medium, out keyAt, out reversed);
            List<string> faults = new List<string>();
            if (f.Length != length || f[0] != length - 1) faults.Add("length " + f.Length + ", expected " + length);
            if (f[2] != 0xB4 || f[3] != 0x09) faults.Add("address family " + f[2].ToString("X2") + f[3].ToString("X2"));
            if (f[8] != gen) faults.Add("generation byte " + f[8].ToString("X2") + ", expected " + gen.ToString("X2"));
            if (medium >= 0 && f[9] != medium) faults.Add("medium " + f[9].ToString("X2") + ", expected " + medium.ToString("X2"));
            if (faults.Count == 0)
            {
                int end = keyAt > 0 ? keyAt : length - 1;
                Program.Say("   module " + m.Serial + " medium " + f[9].ToString("X2") + " configuration: " + Wire.ToHex(f.Skip(10).Take(end - 10).ToArray()) + " | " + Wire.ToHex(f.Skip(keyAt > 0 ? keyAt + 16 : end).ToArray()));
                Program.Say("   " + Describe(Family(m), f.Skip(10).Take(end - 10).ToArray()));
                if (keyAt > 0)
                {
                    byte[] key = f.Skip(keyAt).Take(16).ToArray();
                    if (reversed) key = key.Reverse().ToArray();
                    Program.Say("   key " + Wire.ToHex(key));
                    if (m.Has("key") && !key.SequenceEqual(m.Bytes("key")))
                        faults.Add("key is not the module's key " + Wire.ToHex(m.Bytes("key")));
                }
            }
            if (faults.Count > 0)
            {
                Program.Say("   FAIL: " + string.Join("; ", faults) + " (no ACK)");
                return;
            }
            m.Done = true;
            Thread.Sleep(100);
            link.Send(ModuleFrame(m, 14, (byte)(Family(m) == "water" ? 0x00 : 0xFF)), "ACK " + m.Serial);
        }

        /// <summary>The configuration as communication/ConfigManager.cs lays it out: water 0-3 value (BCD), 4 medium, 5-11
        /// clock (BCD day, weekday, month, year, hour, minute, second), 12-19 conf0-conf5; others 0-8 conf0-conf5 and the
        /// last field, 9-15 clock.</summary>
        static string Describe(string family, byte[] c)
        {
            int clock = family == "water" ? 5 : 9;
            string text = family == "water" ? "value " + Wire.ToHex(c.Take(4).Reverse().ToArray()).Replace(" ", "") + ", medium " + c[4].ToString("X2") + ", conf " + Wire.ToHex(c.Skip(12).ToArray())
                : "conf " + Wire.ToHex(c.Take(9).ToArray());
            if (c.Length >= clock + 7)
                text += string.Format(", clock {0:X2}/{1:X2}/20{2:X2} {3:X2}:{4:X2}:{5:X2}", c[clock], c[clock + 2], c[clock + 3], c[clock + 4], c[clock + 5], c[clock + 6]);
            return text;
        }

        /// <summary>FTM lock/unlock (generation 21, 19 bytes): bytes 10..18 are the password frame. It is taken when the
        /// current password it carries is the module's (ftm=, 00000000 = unlocked); the module then keeps the new one
        /// and ACKs with byte 13 = C6, otherwise 00.</summary>
        static void Ftm(Link link, Meter m, byte[] f)
        {
            byte[] pwd = f.Skip(10).Take(9).ToArray();
            string current = Wire.ToHex(pwd.Skip(1).Take(4).ToArray()).Replace(" ", ""), next = Wire.ToHex(pwd.Skip(5).Take(4).ToArray()).Replace(" ", "");
            bool taken = f[0] == 18 && current == m.Text("ftm", "00000000");
            Program.Say("   FTM password frame type " + pwd[0] + ": current " + current + ", new " + next + (taken ? " - taken" : " - FAIL: current password is not the module's " + m.Text("ftm", "00000000")));
            if (taken)
            {
                m.Set("ftm", next);
                m.Done = true;
            }
            Thread.Sleep(100);
            link.Send(ModuleFrame(m, 14, (byte)(taken ? 0xC6 : 0x00)), "ACK " + m.Serial);
        }
        #endregion
    }
}
