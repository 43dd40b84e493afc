using System;
using System.IO;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Text;
using TorraRel.communication;
using TorraRel.form;

namespace TorraRel.utils
{
    /// <summary>
    /// Licence and trial check. The trial runs for trialDays from the day the setup made the
    /// hidden file, and for trialRuns starts of the program; its state (start day and runs used)
    /// is kept in the hidden file, the licence key in the reg file, both through FileReadWrite.
    /// A key is valid when, decrypted with TripleDESKey, it gives this machine's BaseString
    /// followed by the product id. Without the hidden file the trial counts as used up.
    /// </summary>
    public class TrialMaker
    {
        public enum RunTypes { Trial, Full, Expired }

        private readonly string regFilePath;
        private readonly string hideFilePath;
        private readonly int trialDays;
        private readonly int trialRuns;
        private readonly string productId;
        private bool runCounted = false;

        public byte[] TripleDESKey { get; set; }

        public TrialMaker(string appName, string regFilePath, string hideFilePath, string text, int trialDays, int trialRuns, string productId)
        {
            this.regFilePath = regFilePath;
            this.hideFilePath = hideFilePath;
            this.trialDays = trialDays;
            this.trialRuns = trialRuns;
            this.productId = productId;
        }

        /// <summary>
        /// This machine's id: 20 hex digits of a hash of the machine name and processor count.
        /// </summary>
        public string BaseString
        {
            get
            {
                using (SHA1 sha = SHA1.Create())
                {
                    byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.ProcessorCount));
                    return ByteUtils.ByteToHexWithoutSpace(hash).Substring(0, 20);
                }
            }
        }

        public bool CheckRegister()
        {
            string key = FileReadWrite.ReadFile(regFilePath).Replace("-", "").Trim();
            if (key == "" || TripleDESKey == null)
                return false;
            try
            {
                byte[] cipher = SoapHexBinary.Parse(key).Value;
                TripleDES des = new TripleDESCryptoServiceProvider();
                byte[] plain = des.CreateDecryptor(TripleDESKey, new byte[8]).TransformFinalBlock(cipher, 0, cipher.Length);
                return Encoding.ASCII.GetString(plain) == BaseString + productId;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores key as the licence key; true when CheckRegister accepts it.
        /// </summary>
        internal bool Register(string key)
        {
            FileReadWrite.DeleteFile(regFilePath);
            FileReadWrite.WriteFile(regFilePath, key);
            return CheckRegister();
        }

        public bool ExistkHideFile()
        {
            return File.Exists(hideFilePath);
        }

        /// <summary>
        /// Starts the trial: today, no runs used.
        /// </summary>
        public void MakeHideFile()
        {
            SaveState(DateTime.Now.Date, 0);
        }

        private void SaveState(DateTime start, int runs)
        {
            FileReadWrite.DeleteFile(hideFilePath);
            FileReadWrite.WriteFile(hideFilePath, start.Ticks + ";" + runs);
            File.SetAttributes(hideFilePath, FileAttributes.Hidden);
        }

        /// <summary>
        /// Start day and runs used, or false when the hidden file is missing or unreadable.
        /// </summary>
        private bool ReadState(out DateTime start, out int runs)
        {
            string[] state = FileReadWrite.ReadFile(hideFilePath).Split(';');
            start = DateTime.MinValue;
            runs = 0;
            long ticks;
            if (state.Length != 2 || !long.TryParse(state[0], out ticks) || !int.TryParse(state[1], out runs))
                return false;
            start = new DateTime(ticks);
            return true;
        }

        public int DaysToEnd()
        {
            DateTime start;
            int runs;
            if (!ReadState(out start, out runs))
                return 0;
            return DaysLeft(start);
        }

        private int DaysLeft(DateTime start)
        {
            return Math.Max(0, trialDays - (DateTime.Now.Date - start).Days);
        }

        internal bool IsExpired()
        {
            DateTime start;
            int runs;
            return !ReadState(out start, out runs) || runs > trialRuns || DaysLeft(start) == 0;
        }

        /// <summary>
        /// Counts this run of the program (once per TrialMaker, which the program makes once a
        /// run) and opens the licence dialog: Full once a valid key is entered, Trial when the
        /// user continues the trial, Expired when no days or runs are left.
        /// </summary>
        public RunTypes ShowDialog()
        {
            DateTime start;
            int runs;
            if (!runCounted && ReadState(out start, out runs))
                SaveState(start, runs + 1);
            runCounted = true;
            using (LicenseForm form = new LicenseForm(this))
            {
                form.ShowDialog();
                return form.runType;
            }
        }
    }
}
