/*
 * Tests the trial licence kept by TrialMaker in a hidden file holding a start date's ticks and a
 * run count. TrialMaker reads the file when its dialog opens and updates it when a run is allowed.
 * SetTrialState rewrites that file to put the trial at any day or run. StartProgram presses
 * Continue on the LicenseForm through a timer while ShowDialog blocks, or closes the form when
 * Continue is disabled.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorraRel.form;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    public class TrialTests
    {
        private static TrialMaker NewTrial()
        {
            // The tests fix the limits at 15 days and 300 runs: a fresh trial has 15 days left,
            // and a file at 299 runs allows one more start.
            return new TrialMaker("", Path.Combine(MyConstant.AppPath, MyConstant.RegFilePath), Path.Combine(MyConstant.AppPath, MyConstant.HideFilePath), "", 15, 300, "943")
            { TripleDESKey = MyConstant.MyOwnKey };
        }

        private static void SetTrialState(int daysAgo, int runs)
        {
            string hideFile = Path.Combine(MyConstant.AppPath, MyConstant.HideFilePath);
            FileReadWrite.DeleteFile(hideFile);
            // The file is written as "ticks;runs", with the date at midnight daysAgo days back;
            // e.g. (10, 1) leaves 5 of 15 days.
            FileReadWrite.WriteFile(hideFile, DateTime.Now.Date.AddDays(-daysAgo).Ticks + ";" + runs);
        }

        /// <summary>
        /// Opens the licence dialog as the program's start does and, as the user, continues the
        /// trial when the dialog allows it, else closes the dialog.
        /// </summary>
        private static TrialMaker.RunTypes StartProgram(TrialMaker trial)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                LicenseForm form = Application.OpenForms.OfType<LicenseForm>().FirstOrDefault();
                if (form == null)
                    return;
                // Stopped before acting, so a later tick can't touch the form again while it
                // closes.
                timer.Stop();
                Button btnContinue = (Button)form.Controls.Find("btnContinue", true)[0];
                if (btnContinue.Enabled)
                    btnContinue.PerformClick();
                else
                    form.Close();
            };
            timer.Start();
            return trial.ShowDialog();
        }

        [Fact]
        public void TheTrialCountsDownRunsAndDaysThenExpires()
        {
            TestApp.Start();
            TrialMaker setup = NewTrial();
            Assert.False(setup.ExistkHideFile());
            setup.MakeHideFile();

            TrialMaker trial = NewTrial();
            Assert.False(trial.CheckRegister());
            // The first allowed start writes the run count 1 into the file.
            Assert.Equal(TrialMaker.RunTypes.Trial, StartProgram(trial));
            Assert.Equal(15, trial.DaysToEnd());
            Assert.EndsWith(";1", FileReadWrite.ReadFile(Path.Combine(MyConstant.AppPath, MyConstant.HideFilePath)));

            SetTrialState(10, 1);
            Assert.Equal(TrialMaker.RunTypes.Trial, StartProgram(NewTrial()));
            Assert.Equal(5, NewTrial().DaysToEnd());

            SetTrialState(15, 2);
            Assert.Equal(0, NewTrial().DaysToEnd());
            // After 15 days, 0 days are left and the start is refused.
            Assert.Equal(TrialMaker.RunTypes.Expired, StartProgram(NewTrial()));

            SetTrialState(0, 299);
            Assert.Equal(TrialMaker.RunTypes.Trial, StartProgram(NewTrial()));
            // Run 300 is still allowed; the next start is refused.
            Assert.Equal(TrialMaker.RunTypes.Expired, StartProgram(NewTrial()));
        }

        [Fact]
        public void WithoutTheHiddenFileTheTrialIsOver()
        {
            TestApp.Start();
            Assert.Equal(TrialMaker.RunTypes.Expired, StartProgram(NewTrial()));
        }

        [Fact]
        public void AWrongKeyIsRefused()
        {
            TestApp.Start();
            TrialMaker trial = NewTrial();
            trial.MakeHideFile();
            // BaseString is 20 characters and is the same for every new TrialMaker.
            Assert.Equal(20, trial.BaseString.Length);
            Assert.Equal(trial.BaseString, NewTrial().BaseString);

            Assert.False(trial.Register("ABCD-EFGH-1234"));
            // A short key and a 48-character one are both refused, and no registration is stored.
            Assert.False(trial.Register(string.Concat(Enumerable.Repeat("0123456789ABCDEF", 3))));
            Assert.False(NewTrial().CheckRegister());
        }
    }
}
