using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorraRel.utils
{
    /// <summary>
    /// Paths, brand switches and colours shared by the whole program. This build is the plain
    /// "B Metering software" brand, so the three brand flags are false.
    /// </summary>
    public static class MyConstant
    {
        /// <summary>
        /// Data folder (brand subfolder included), set at start from the exe .config PATH and by
        /// the installer.
        /// </summary>
        public static string AppPath = "";

        /// <summary>
        /// Parent of the data folder when the .config gives no PATH: the all-users data folder.
        /// </summary>
        public static string DefaultPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        // Licence file (key) and hidden trial file, relative to AppPath.
        public static string RegFilePath = "TorraRel.reg";
        public static string HideFilePath = "TorraRel.sys";
        public static string HideFilePathCybenia = "Cybenia.sys";

        /// <summary>
        /// TripleDES key the licence check uses (TrialMaker.TripleDESKey).
        /// </summary>
        public static byte[] MyOwnKey = { 0x3A, 0x91, 0x5C, 0xE7, 0x12, 0x6B, 0xD4, 0x08, 0xA5, 0x7F, 0x2E, 0xC3, 0x59, 0xB0, 0x14, 0x8D, 0x66, 0xF1, 0x0B, 0x9E, 0x47, 0xD2, 0x3C, 0x75 };

        /// <summary>
        /// Timeout in milliseconds of the update check; the .config TimeOut overrides it.
        /// </summary>
        public static int timeout = 5000;

        public static bool isCybenia = false;
        public static bool isJalvizaServ = false;
        public static bool isOnlyWater = false;

        // Back colour of the grids' auto-filter row, and the colours that mark the "other" variant
        // of the water configuration panel.
        public static Color filterColor = Color.FromArgb(255, 255, 192);
        public static Color otherColor = Color.DarkOrange;
        public static Color otherColorLight = Color.FromArgb(255, 243, 224);

        public static void SetIcon(Form form)
        {
            form.Icon = isCybenia ? Properties.Resources.geswy001 : Properties.Resources.hydrosplit;
        }
    }
}
