using System;
using System.IO.Ports;

namespace TorraRel.communication
{
    /// <summary>
    /// A serial port opened with fixed settings for single writes, such as the 2400-baud
    /// force-configuration message. Write failures are written to the console and reported as
    /// false, as CommunicationManager does.
    /// </summary>
    class MyCOM : IDisposable
    {
        private readonly SerialPort _port;
        private readonly ListBoxLog _logs;

        public MyCOM(int baud, string portName, Parity parity, int timeout, ListBoxLog logs, int stopBits)
        {
            _port = new SerialPort(portName, baud, parity, 8, (StopBits)stopBits);
            _port.ReadTimeout = timeout;
            _port.WriteTimeout = timeout;
            _logs = logs;
        }

        public bool OpenPort()
        {
            try
            {
                _port.Open();
                _port.DiscardInBuffer();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        public bool writeMsg(BitTest msg)
        {
            try
            {
                _port.Write(msg.bits, 0, msg.bits.Length);
                _logs.Log(Level.Verbose, "OUT - " + ByteUtils.ByteToHex(msg.bits));
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        public void Dispose()
        {
            _port.Dispose();
        }
    }
}
