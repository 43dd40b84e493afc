/*
 * Runs the installers through InstallHost.Program.Run and checks what they leave on disk. For the
 * licence installer that is the path stored in the exe's config, the data folder and the trial
 * files. For the device installer it is the driver files staged in the store. Each test points the
 * installer at a fresh temporary directory through an environment variable and clears the variable
 * in finally, so later tests see the usual environment.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    // The installers as the setup host runs them (stubs/installhost).
    public class InstallerTests
    {
        /// <summary>
        /// Bin is the test assembly's folder, where the exe, its config, DeviceInstaller.dll and
        /// the Drivers folder are taken from.
        /// </summary>
        static readonly string Bin = Path.GetDirectoryName(typeof(InstallerTests).Assembly.Location);

        static string TempDir()
        {
            // A GUID in "N" form makes every directory new, so no earlier run's files can satisfy
            // the assertions.
            string dir = Path.Combine(Path.GetTempPath(), "torrarel-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact] // F1: per-user setup: PATH in the exe's .config, the data folder and a fresh trial in it
        public void LicenseInstaller_StoresThePathMakesTheDataFolderAndStartsTheTrial()
        {
            string dir = TempDir(), data = Path.Combine(dir, "data");
            // The installer works on copies, so the config it edits is never the one in Bin.
            foreach (string file in new[] { "TorraRel.exe", "TorraRel.exe.config" })
                File.Copy(Path.Combine(Bin, file), Path.Combine(dir, file));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data); // Mono's LocalApplicationData
            try
            {
                InstallHost.Program.Run(Path.Combine(dir, "TorraRel.exe"), "");
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(Path.Combine(dir, "TorraRel.exe"));
            // The PATH setting in the copy's MyUserSetting section must equal the data root the
            // variable pointed to.
            Assert.Equal(data, ((AppSettingsSection)config.GetSection("MyUserSetting")).Settings["PATH"].Value);
            string appPath = Path.Combine(data, "Welnotix", "B Metering software");
            // The trial is opened on the files inside the application folder under the data root.
            // A freshly started trial has all 15 days left.
            TrialMaker trial = new TrialMaker("", Path.Combine(appPath, MyConstant.RegFilePath), Path.Combine(appPath, MyConstant.HideFilePath), "", 15, 300, "943");
            Assert.True(trial.ExistkHideFile());
            Assert.Equal(15, trial.DaysToEnd());
        }

        [Fact] // F2: the three drivers land in the driver store (the stand-in setupapi, built by .ci/run)
        public void DeviceInstaller_PutsTheThreeDriversInTheDriverStore()
        {
            string store = TempDir();
            Environment.SetEnvironmentVariable("SETUPAPI_DRIVER_STORE", store);
            try
            {
                InstallHost.Program.Run(Path.Combine(Bin, "DeviceInstaller.dll"), "");
            }
            finally
            {
                Environment.SetEnvironmentVariable("SETUPAPI_DRIVER_STORE", null);
            }
            // Staged files are compared by content, both sides sorted, since the store's oem names
            // do not tell which driver is which.
            var staged = Directory.GetFiles(store, "oem*.inf").Select(File.ReadAllText).OrderBy(s => s);
            var drivers = new[] { "Welnotix_RFM_RX2.inf", "MSP430_CDC_OGOUSB_rev0010.inf", "MSP430_OGOUSB_FW12_HWID_rev2112.inf" }
                .Select(f => File.ReadAllText(Path.Combine(Bin, "Drivers", f))).OrderBy(s => s);
            Assert.Equal(drivers, staged);
        }
    }
}
