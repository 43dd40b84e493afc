/*
 * Stand-in for the meter hardware: it is not part of the program. It plays one end of a socat pseudo-terminal
 * pair as one of
 *   radio  the USB radio receiver: sends the datagram of each meter it is given and, for each module in
 *          programming mode, its configuration request; checks the program's configuration frame and ACKs it;
 *   irda   the IrDA head of a heat cost allocator: identity, data frames, configuration and alarm-reset ACKs;
 *   ir     the IR head of a water meter (Hydrodigit), in the framing of utils/HydrodigitMethods.cs;
 *   force  the 2400-baud "force configuration" line: shows the frame the program wrote.
 * Every frame is built from the values on the command line, and every frame received is checked and printed.
 *
 *   mono Device.exe MODE PTY [--every SECONDS] KIND:NAME=VALUE,NAME=VALUE ...
 *
 * The README ("Stand-in device") lists the kinds and their values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace Device
{
    /// <summary>One meter or module from the command line: its kind and its named values.</summary>
    class Meter
    {
        public string Kind;
        public bool Done;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public Meter(string spec)
        {
            int colon = spec.IndexOf(':');
            Kind = colon < 0 ? spec : spec.Substring(0, colon);
            if (colon >= 0)
                foreach (string pair in spec.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = pair.IndexOf('=');
                    values[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                }
        }

        public bool Has(string name) { return values.ContainsKey(name); }
        public string Text(string name, string def) { return Has(name) ? values[name] : def; }
        public void Set(string name, string value) { values[name] = value; }
        public long Num(string name, long def) { return Has(name) ? long.Parse(values[name], CultureInfo.InvariantCulture) : def; }
        public int Hex(string name, int def) { return Has(name) ? Convert.ToInt32(values[name], 16) : def; }
        public double Real(string name, double def) { return Has(name) ? double.Parse(values[name], CultureInfo.InvariantCulture) : def; }
        public byte[] Bytes(string name) { return Has(name) ? Wire.FromHex(values[name]) : null; }
        public DateTime When(string name) { return Has(name) ? DateTime.Parse(values[name], CultureInfo.InvariantCulture) : DateTime.Now; }
        public string Serial { get { return Text("serial", "00000000"); } }

        /// <summary>The serial's 8 hex digits as the 4 ID bytes, least significant first (the program prints them back to front).</summary>
        public byte[] Id { get { return Wire.FromHex(Serial).Reverse().ToArray(); } }

        /// <summary>A list of values separated by '/', e.g. months=10/20/30.</summary>
        public double[] List(string name)
        {
            return Text(name, "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }
    }

    /// <summary>The stand-in's end of the pseudo-terminal: whole frames written in one write, bytes read by a thread.</summary>
    class Link
    {
        readonly FileStream port;
        readonly List<byte> received = new List<byte>();

        public Link(string path)
        {
            port = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(ReadLoop) { IsBackground = true }.Start();
        }

        void ReadLoop()
        {
            byte[] chunk = new byte[512];
            int n;
            while ((n = port.Read(chunk, 0, chunk.Length)) > 0)
                lock (received)
                {
                    received.AddRange(chunk.Take(n));
                    Monitor.PulseAll(received);
                }
        }

        public void Send(byte[] frame, string what)
        {
            Program.Say("-> " + what + ": " + Wire.ToHex(frame));
            port.Write(frame, 0, frame.Length);
            port.Flush();
        }

        /// <summary>
        /// Waits up to ms for a whole frame. frameLength sees the bytes received so far and gives the length of the
        /// frame they start with (0: not known yet, negative: the first byte starts no frame and is dropped).
        /// ms = Timeout.Infinite waits for good.
        /// </summary>
        public byte[] Next(Func<List<byte>, int> frameLength, int ms)
        {
            DateTime end = ms == Timeout.Infinite ? DateTime.MaxValue : DateTime.Now.AddMilliseconds(ms);
            lock (received)
                while (true)
                {
                    int len = received.Count > 0 ? frameLength(received) : 0;
                    if (len < 0)
                    {
                        Program.Say("<- dropped " + received[0].ToString("X2"));
                        received.RemoveAt(0);
                        continue;
                    }
                    if (len > 0 && received.Count >= len)
                    {
                        byte[] frame = received.Take(len).ToArray();
                        received.RemoveRange(0, len);
                        return frame;
                    }
                    double left = (end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0)
                        return null;
                    Monitor.Wait(received, (int)Math.Min(left, int.MaxValue));
                }
        }
    }

    static class Wire
    {
        public static string ToHex(byte[] b) { return BitConverter.ToString(b).Replace("-", " "); }

        public static byte[] FromHex(string hex)
        {
            hex = hex.Replace("-", "").Replace(" ", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        public static byte[] Le(long value, int count)
        {
            return Enumerable.Range(0, count).Select(i => (byte)(value >> (8 * i))).ToArray();
        }

        public static long FromLe(byte[] b, int start, int count)
        {
            long v = 0;
            for (int i = count - 1; i >= 0; i--)
                v = (v << 8) | b[start + i];
            return v;
        }

        /// <summary>Little-endian BCD of count bytes, e.g. 12345 in 4 bytes gives 45 23 01 00.</summary>
        public static byte[] Bcd(long value, int count)
        {
            byte[] b = new byte[count];
            for (int i = 0; i < count; i++, value /= 100)
                b[i] = (byte)((value % 10) | ((value / 10 % 10) << 4));
            return b;
        }
    }

    static class Program
    {
        public static void Say(string line)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + line);
        }

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono Device.exe radio|irda|ir|force PTY [--every SECONDS] KIND:NAME=VALUE,... ...");
                return 2;
            }
            int every = 5;
            List<Meter> meters = new List<Meter>();
            for (int i = 2; i < args.Length; i++)
            {
                if (args[i] == "--every")
                    every = int.Parse(args[++i]);
                else
                    meters.Add(new Meter(args[i]));
            }
            Link link = new Link(args[1]);
            Say("stand-in device: " + args[0] + " on " + args[1]);
            switch (args[0])
            {
                case "radio": Radio.Run(link, meters, every); break;
                case "irda": IrDA.Run(link, meters[0]); break;
                case "ir": WaterIr.Run(link, meters[0]); break;
                case "force": Force.Run(link); break;
                default: Console.Error.WriteLine("unknown mode " + args[0]); return 2;
            }
            return 0;
        }
    }
}
