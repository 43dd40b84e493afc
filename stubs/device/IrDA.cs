/*
 * Stand-in for the meter hardware, IrDA side: the optical head of a heat cost allocator.
 * Frames are [L][L bytes][CRC high][CRC low]; the CRC is the one communication/IrDAManager.cs computes
 * once its prepareCRC has filled the table (polynomial 3D65, start 0, result inverted).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Device
{
    static class IrDA
    {
        static readonly ushort[] table = Enumerable.Range(0, 256).Select(i =>
        {
            ushort value = 0, temp = (ushort)(i << 8);
            for (int j = 0; j < 8; j++, temp <<= 1)
                value = ((value ^ temp) & 0x8000) != 0 ? (ushort)((value << 1) ^ 0x3D65) : (ushort)(value << 1);
            return value;
        }).ToArray();

        static byte[] Crc(byte[] data, int count)
        {
            ushort crc = 0;
            for (int i = 0; i < count; i++)
                crc = (ushort)(crc << 8 ^ table[crc >> 8 ^ data[i]]);
            return new[] { (byte)~(crc >> 8), (byte)~(crc & 0xFF) };
        }

        static byte[] Frame(byte[] payload)
        {
            byte[] f = new[] { (byte)payload.Length }.Concat(payload).ToArray();
            return f.Concat(Crc(f, f.Length)).ToArray();
        }

        /// <summary>As IrDAManager.calcConfigId, in unsigned 32-bit arithmetic.</summary>
        static uint ConfigId(uint reqId, uint sn, byte rev, byte type)
        {
            uint c = reqId + sn - (uint)(type << 8 | rev);
            c ^= c >> 16;
            c ^= 0xD65CB382;
            c <<= 1;
            return c + ((c & 0x406) != 0 ? 0xA966u : 0xE331u);
        }

        public static void Run(Link link, Meter hca)
        {
            byte rev = (byte)hca.Hex("rev", 0x53), type = (byte)hca.Hex("type", 0x08);
            uint sn = (uint)Wire.FromLe(hca.Id, 0, 4);
            byte[] head = hca.Id.Concat(new[] { rev, type }).ToArray();
            uint reqId = 0;
            Random random = new Random();
            while (true)
            {
                byte[] f = link.Next(b => b[0] + 3, Timeout.Infinite);
                Program.Say("<- " + Wire.ToHex(f));
                if (!Crc(f, f.Length - 2).SequenceEqual(f.Skip(f.Length - 2)))
                {
                    Program.Say("   FAIL: CRC, expected " + Wire.ToHex(Crc(f, f.Length - 2)));
                    continue;
                }
                if (f[1] == 0xD1)
                {
                    reqId = (uint)random.Next();
                    Program.Say("   wake; request id " + reqId.ToString("X8"));
                    Thread.Sleep(50);
                    link.Send(Frame(new byte[] { 0x21 }.Concat(head).Concat(Wire.Le(reqId, 4)).Concat(Wire.Le(hca.Hex("cw", 0), 2)).ToArray()), "identity " + hca.Serial);
                    continue;
                }
                uint expected = ConfigId(reqId, sn, rev, type), got = f.Length >= 8 ? (uint)Wire.FromLe(f, 2, 4) : 0;
                if (got != expected)
                {
                    Program.Say("   FAIL: config id " + got.ToString("X8") + ", expected " + expected.ToString("X8"));
                    continue;
                }
                if (f[1] == 0x24 && f[0] == 5)
                {
                    Thread.Sleep(50);
                    link.Send(DataFrame1(hca, head), "data 1 (0x28)");
                    Thread.Sleep(200);
                    link.Send(DataFrame2(hca, head), "data 2 (0x29)");
                }
                else if (f[1] == 0x2C && f[0] == 7 && f[6] == 0x00 && f[7] == 0x08)
                {
                    Program.Say("   opening-alarm reset: status word " + hca.Hex("word", 0).ToString("X4") + " -> 0000");
                    hca.Set("word", "0");
                    Ack(link, head);
                }
                else if (f[1] == 0x2C)
                {
                    if (Configure(hca, f))
                        Ack(link, head);
                }
                else
                    Program.Say("   FAIL: not a request this head answers (no reply)");
            }
        }

        static void Ack(Link link, byte[] head)
        {
            Thread.Sleep(50);
            link.Send(Frame(new byte[] { 0xFB }.Concat(head).Concat(new byte[94]).ToArray()), "ACK (0xFB, 104 bytes)");
        }

        /// <summary>
        /// L 2C configId | ConfigID, function, time /2 s, date, work flags, start date | blocks the ConfigID bits name:
        /// 04 period (12 bytes), 08 KC/KQ (4), 10 and 20 transmission ports (14 each) | key (16) | CRC.
        /// </summary>
        static bool Configure(Meter hca, byte[] f)
        {
            byte[] payload = f.Skip(6).Take(f[0] - 21).ToArray(), key = f.Skip(f[0] - 15).Take(16).ToArray();
            if (payload.Length < 10)
            {
                Program.Say("   FAIL: configuration payload of " + payload.Length + " bytes");
                return false;
            }
            byte id = payload[0];
            int length = 10 + ((id & 0x04) != 0 ? 12 : 0) + ((id & 0x08) != 0 ? 4 : 0) + ((id & 0x10) != 0 ? 14 : 0) + ((id & 0x20) != 0 ? 14 : 0);
            ushort date = (ushort)Wire.FromLe(payload, 4, 2);
            Program.Say(string.Format("   configuration: ConfigID {0:X2}, function {1:X2}, clock {2} day {3} of 20{4:D2}, work flags {5:X4}, start date {6:X4}",
                id, payload[1], TimeSpan.FromSeconds(2 * Wire.FromLe(payload, 2, 2)), date & 0x1FF, date >> 9, Wire.FromLe(payload, 6, 2), Wire.FromLe(payload, 8, 2)));
            if ((id & 0x08) != 0)
            {
                int at = 10 + ((id & 0x04) != 0 ? 12 : 0);
                Program.Say("   KC " + Wire.FromLe(payload, at, 2) / 1024.0 + ", KQ " + Wire.FromLe(payload, at + 2, 2) / 1024.0);
            }
            Program.Say("   blocks: " + Wire.ToHex(payload.Skip(10).ToArray()) + "; key " + Wire.ToHex(key));
            if (payload.Length != length)
            {
                Program.Say("   FAIL: ConfigID " + id.ToString("X2") + " names " + length + " bytes, the payload has " + payload.Length);
                return false;
            }
            if (hca.Has("key") && !key.SequenceEqual(hca.Bytes("key")))
            {
                Program.Say("   FAIL: key is not the allocator's key " + Wire.ToHex(hca.Bytes("key")));
                return false;
            }
            return true;
        }

        /// <summary>0x28, 190 bytes: status word 8, time 10, date 12, DOP date 18, maximum temperature 52 and its date 56,
        /// STKU 74, STO 76, units x10 78.</summary>
        static byte[] DataFrame1(Meter hca, byte[] head)
        {
            DateTime now = hca.When("date");
            byte[] p = new byte[187];
            p[0] = 0x28;
            head.CopyTo(p, 1);
            Put(p, 8, hca.Hex("word", 0));
            Put(p, 10, (long)now.TimeOfDay.TotalSeconds / 2);
            Put(p, 12, Radio.HcaDate(now));
            Put(p, 18, hca.Has("dop") ? Radio.HcaDate(hca.When("dop")) : 0);
            Put(p, 52, Radio.Hundredths(hca, "max"));
            Put(p, 56, hca.Has("maxdate") ? Radio.HcaDate(hca.When("maxdate")) : 0);
            Put(p, 74, Radio.Hundredths(hca, "stku"));
            Put(p, 76, Radio.Hundredths(hca, "temp"));
            Put(p, 78, (long)Math.Round(hca.Real("units", 0) * 10));
            return Frame(p);
        }

        /// <summary>0x29, 208 bytes: units x10 of this and the two previous periods at 62, 64, 66, the twelve monthly
        /// units x10 at 86..109, room temperature at 110.</summary>
        static byte[] DataFrame2(Meter hca, byte[] head)
        {
            byte[] p = new byte[205];
            p[0] = 0x29;
            head.CopyTo(p, 1);
            Put(p, 62, (long)Math.Round(hca.Real("units", 0) * 10));
            Put(p, 64, (long)Math.Round(hca.Real("prev", 0) * 10));
            Put(p, 66, (long)Math.Round(hca.Real("prev2", 0) * 10));
            double[] months = hca.List("months");
            for (int i = 0; i < months.Length && i < 12; i++)
                Put(p, 86 + 2 * i, (long)Math.Round(months[i] * 10));
            Put(p, 110, Radio.Hundredths(hca, "temp"));
            return Frame(p);
        }

        /// <summary>Index i of the frame is index i - 1 of the payload (the length byte comes first).</summary>
        static void Put(byte[] payload, int frameIndex, long value)
        {
            Put(payload, frameIndex, Wire.Le(value, 2));
        }

        static void Put(byte[] payload, int frameIndex, byte[] bytes)
        {
            bytes.CopyTo(payload, frameIndex - 1);
        }
    }
}
