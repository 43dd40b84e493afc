/*
 * Stand-in for the meter hardware, "force configuration" line: the heat meter's optical input at 2400 baud, even
 * parity. It only listens: each burst the program writes (bytes less than 200 ms apart) is printed and checked as
 * the M-Bus long frame communication/BitTest.cs defines (68 L L 68 C A CI data CS 16, CS the sum of C..data).
 */
using System.Linq;
using System.Threading;

namespace Device
{
    static class Force
    {
        public static void Run(Link link)
        {
            while (true)
            {
                byte[] f = link.Next(b => b.Count, Timeout.Infinite);
                byte[] more;
                while ((more = link.Next(b => b.Count, 200)) != null)
                    f = f.Concat(more).ToArray();
                Program.Say("<- " + f.Length + " bytes: " + Wire.ToHex(f));
                if (f.Length >= 9 && f[0] == 0x68 && f[3] == 0x68 && f[1] == f[2] && f.Length == f[1] + 6 && f[f.Length - 1] == 0x16
                    && f[f.Length - 2] == (byte)f.Skip(4).Take(f[1]).Sum(b => b))
                    Program.Say(string.Format("   M-Bus long frame: C {0:X2}, address {1:X2}, CI {2:X2}, data {3}", f[4], f[5], f[6], Wire.ToHex(f.Skip(7).Take(f[1] - 3).ToArray())));
                else
                    Program.Say("   FAIL: not an M-Bus long frame (start, length, checksum or end)");
            }
        }
    }
}
