using System;
using System.Windows.Forms;

namespace TorraRel.communication
{
    public enum Level { Verbose, Error }

    /// <summary>
    /// The log shown by the connection panel. Each entry becomes one timestamped line of the
    /// ListBox it is given; lines written from the serial port's thread are passed to the
    /// ListBox's own thread. Only the last MaxLines lines are kept.
    /// </summary>
    class ListBoxLog
    {
        public const int MaxLines = 500;
        private readonly ListBox _listBox;

        public ListBoxLog(ListBox listBox)
        {
            _listBox = listBox;
        }

        public void Log(Level level, string message)
        {
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + level + " " + message;
            if (_listBox.InvokeRequired)
                _listBox.BeginInvoke(new Action(() => AddLine(line)));
            else
                AddLine(line);
        }

        private void AddLine(string line)
        {
            _listBox.Items.Add(line);
            while (_listBox.Items.Count > MaxLines)
                _listBox.Items.RemoveAt(0);
            _listBox.TopIndex = _listBox.Items.Count - 1;
        }
    }
}
