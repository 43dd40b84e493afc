using System;
using System.Windows.Forms;

namespace TorraRel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // MainForm disposes itself when the licence has expired or the login fails.
            MainForm mainForm = new MainForm();
            if (!mainForm.IsDisposed)
                Application.Run(mainForm);
        }
    }
}
