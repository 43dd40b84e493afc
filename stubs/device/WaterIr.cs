/*
 * Stand-in for the meter hardware, IR head of a water meter (Hydrodigit), in the framing utils/HydrodigitMethods.cs
 * uses (README, "Hydrodigit IR framing"):
 *   request  02 | command | n | n data bytes | sum of command, n and data (low byte)
 *   reply    02 | command + 80 | n | status (00 done, 01 refused) and value | sum
 *   NAK      02 | FF | 01 | command | sum          (bad sum or unknown command)
 * The meter keeps what is written, so a read after a write gives it back. Reads are always answered; writes are
 * refused until the IR password has been presented (any password while the meter's is 00000000).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace Device
{
    static class WaterIr
    {
        /// <summary>LoRa keys by the id of commands 0D/0E, with their size; the wire carries each 4-byte chunk least
        /// significant byte first, the meter keeps the key in text order.</summary>
        static readonly string[] keyNames = { "", "appkey", "appeui", "deveui", "appskey", "nwkskey", "devaddr" };
        static readonly int[] keySizes = { 0, 16, 8, 8, 16, 16, 4 };

        public static void Run(Link link, Meter w)
        {
            bool accepted = false;
            while (true)
            {
                byte[] f = link.Next(b => b[0] != 0x02 ? -1 : b.Count < 3 ? 0 : b[2] + 4, Timeout.Infinite);
                Program.Say("<- " + Wire.ToHex(f));
                if (Sum(f) != f[f.Length - 1])
                {
                    Program.Say("   FAIL: checksum");
                    Reply(link, 0xFF, f[1]);
                    continue;
                }
                byte cmd = f[1];
                byte[] d = f.Skip(3).Take(f[2]).ToArray();
                if (cmd == 0x01)
                    accepted = false;
                if (cmd == 0x02)
                    accepted = Ascii(d) == w.Text("pwd", "00000000") || w.Text("pwd", "00000000") == "00000000";
                string what;
                byte[] value = Answer(w, cmd, d, out what, out bool write);
                if (value == null)
                {
                    Program.Say("   FAIL: unknown command " + cmd.ToString("X2"));
                    Reply(link, 0xFF, cmd);
                    continue;
                }
                bool refused = (write && !accepted) || (cmd == 0x02 && !accepted);
                if (write && !refused)
                    Apply(w, cmd, d);
                Program.Say("   " + what + (refused ? " - REFUSED (IR password)" : ""));
                Thread.Sleep(30);
                Reply(link, (byte)(cmd | 0x80), new[] { (byte)(refused ? 1 : 0) }.Concat(cmd == 0x14 ? Wire.Le(w.Hex("alarms", 0), 4) : value).ToArray());
            }
        }

        static byte Sum(byte[] f)
        {
            int s = 0;
            for (int i = 1; i < f.Length - 1; i++)
                s += f[i];
            return (byte)s;
        }

        static void Reply(Link link, byte cmd, params byte[] data)
        {
            byte[] f = new byte[] { 0x02, cmd, (byte)data.Length }.Concat(data).Concat(new byte[] { 0 }).ToArray();
            f[f.Length - 1] = Sum(f);
            link.Send(f, "reply");
        }

        static string Ascii(byte[] d) { return Encoding.ASCII.GetString(d); }

        /// <summary>The value a command answers with (empty for writes), or null for an unknown command.</summary>
        static byte[] Answer(Meter w, byte cmd, byte[] d, out string what, out bool write)
        {
            write = cmd == 0x08 || cmd == 0x0A || cmd == 0x0C || cmd == 0x0E || (cmd >= 0x0F && cmd <= 0x12) || cmd == 0x14 || cmd == 0x15 || cmd == 0x17 || cmd == 0x18;
            what = "";
            switch (cmd)
            {
                case 0x01: what = "IR on"; return new byte[0];
                case 0x02: what = "password " + Ascii(d); return new byte[0];
                case 0x03: what = "serial " + w.Serial; return Encoding.ASCII.GetBytes(w.Serial);
                case 0x04: what = "firmware " + w.Hex("fw", 0).ToString("X8"); return Wire.Le(w.Hex("fw", 0), 4);
                case 0x05: what = "volume " + w.Num("litres", 0) + " l"; return Wire.Le(w.Num("litres", 0), 4);
                case 0x06: what = "reverse volume " + w.Num("inverse", 0) + " l"; return Wire.Le(w.Num("inverse", 0), 4);
                case 0x07: what = "radio parameters " + Wire.ToHex(Radio12(w)); return Radio12(w);
                case 0x09: what = "radio 2 parameters"; return new[] { 0, 1, 8, 9, 10, 11 }.Select(i => Radio12(w)[i]).ToArray();
                case 0x0B: what = "LoRa parameters " + w.Hex("lora", 0).ToString("X2"); return new[] { (byte)w.Hex("lora", 0) };
                case 0x0D: what = keyNames[d[0]] + " chunk " + d[1]; return new[] { d[0] }.Concat(Chunk(w, d[0], d[1])).ToArray();
                case 0x13: what = "alarms " + w.Hex("alarms", 0).ToString("X"); return Wire.Le(w.Hex("alarms", 0), 4);
                case 0x16: what = "customer " + w.Text("customer", ""); return Encoding.ASCII.GetBytes(w.Text("customer", ""));
                case 0x19:
                    double[] months = w.List("months");
                    long litres = d[0] >= 1 && d[0] <= months.Length ? (long)months[d[0] - 1] : 0;
                    what = "month " + d[0] + ": " + litres + " l";
                    return new[] { d[0] }.Concat(Wire.Le(litres / 10, 4)).ToArray();
                case 0x1A:
                    string[] vol2 = w.Text("vol2", "0@2000-01-01").Split('@');
                    DateTime day = DateTime.Parse(vol2[1], System.Globalization.CultureInfo.InvariantCulture);
                    what = "memory 2: " + vol2[0] + " l on " + vol2[1];
                    return Wire.Le(long.Parse(vol2[0]), 4).Concat(Wire.Le((day.Year - 2000) << 9 | day.Month << 5 | day.Day, 2)).ToArray();
                case 0x08: what = "write radio 1 parameters " + Wire.ToHex(d); return new byte[0];
                case 0x0A: what = "write radio 2 parameters " + Wire.ToHex(d); return new byte[0];
                case 0x0C: what = "write LoRa parameters " + d[0].ToString("X2"); return new byte[0];
                case 0x0E: what = "write " + keyNames[d[0]] + " chunk " + d[1] + ": " + Wire.ToHex(d.Skip(2).ToArray()); return new[] { d[0] };
                case 0x0F: what = "write AES key " + Wire.ToHex(d) + (w.Has("key") ? (Wire.FromHex(w.Text("key", "")).SequenceEqual(d) ? " (the meter's key)" : " (not the meter's key " + w.Text("key", "") + ")") : ""); return new byte[0];
                case 0x10: what = "write encryption " + (d[0] == 1 ? "on" : "off"); return new byte[0];
                case 0x11: what = "write AMR/walk-by " + d[0]; return new byte[0];
                case 0x12: what = string.Format("write clock 20{0:D2}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", d[0], d[1], d[2], d[3], d[4], d[5]); return new byte[0];
                case 0x14: what = "alarm reset (alarms " + w.Hex("alarms", 0).ToString("X") + ")"; return new byte[0];
                case 0x15: what = "reset of the reverse-volume counter (" + w.Num("inverse", 0) + " l)"; return new byte[0];
                case 0x17: what = "LoRa join"; return new byte[0];
                case 0x18: what = "write IR password " + Ascii(d); return new byte[0];
                default: return null;
            }
        }

        /// <summary>A write taken: the meter keeps the new value.</summary>
        static void Apply(Meter w, byte cmd, byte[] d)
        {
            byte[] radio = Radio12(w);
            switch (cmd)
            {
                case 0x08: Array.Copy(d, 0, radio, 2, 5); w.Set("radio", Wire.ToHex(radio)); break;
                case 0x0A:
                    int[] at = { 0, 1, 8, 9, 10, 11 };
                    for (int i = 0; i < 6; i++)
                        radio[at[i]] = d[i];
                    w.Set("radio", Wire.ToHex(radio));
                    break;
                case 0x0C: w.Set("lora", d[0].ToString("X2")); break;
                case 0x0E:
                    byte[] key = Key(w, d[0]);
                    d.Skip(2).Reverse().ToArray().CopyTo(key, 4 * (d[1] - 1));
                    w.Set(keyNames[d[0]], Wire.ToHex(key));
                    break;
                case 0x0F: w.Set("key", Wire.ToHex(d)); break;
                case 0x10: w.Set("crypt", d[0].ToString()); break;
                case 0x11: w.Set("amr", d[0].ToString()); break;
                case 0x14: w.Set("alarms", "0"); break;
                case 0x15: w.Set("inverse", "0"); break;
                case 0x18: w.Set("pwd", Ascii(d)); break;
            }
        }

        static byte[] Radio12(Meter w)
        {
            byte[] r = w.Bytes("radio") ?? new byte[0];
            return r.Concat(new byte[12]).Take(12).ToArray();
        }

        static byte[] Key(Meter w, int id)
        {
            return (w.Bytes(keyNames[id]) ?? new byte[0]).Concat(new byte[keySizes[id]]).Take(keySizes[id]).ToArray();
        }

        static byte[] Chunk(Meter w, int id, int chunk)
        {
            return Key(w, id).Skip(4 * (chunk - 1)).Take(4).Reverse().ToArray();
        }
    }
}
