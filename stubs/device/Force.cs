/*
 * Stand-in for the meter hardware, "force configuration" line: the heat meter's optical input at 2400 baud, even
 * parity. It only listens: each burst the program writes (bytes less than 200 ms apart) is printed.
 */
using System.Threading;

namespace Device
{
    static class Force
    {
        public static void Run(Link link)
        {
            while (true)
            {
                byte[] burst = link.Next(b => b.Count, Timeout.Infinite);
                byte[] more;
                while ((more = link.Next(b => b.Count, 200)) != null)
                    burst = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(burst, more));
                Program.Say("<- " + burst.Length + " bytes: " + Wire.ToHex(burst));
            }
        }
    }
}
