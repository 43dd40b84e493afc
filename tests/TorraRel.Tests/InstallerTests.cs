using System;
using System.IO;
using System.Linq;
using Xunit;

namespace TorraRel.Tests
{
    // The installers as the setup host runs them (stubs/installhost).
    public class InstallerTests
    {
        static readonly string Bin = Path.GetDirectoryName(typeof(InstallerTests).Assembly.Location);

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "torrarel-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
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
            var staged = Directory.GetFiles(store, "oem*.inf").Select(File.ReadAllText).OrderBy(s => s);
            var drivers = new[] { "Welnotix_RFM_RX2.inf", "MSP430_CDC_OGOUSB_rev0010.inf", "MSP430_OGOUSB_FW12_HWID_rev2112.inf" }
                .Select(f => File.ReadAllText(Path.Combine(Bin, "Drivers", f))).OrderBy(s => s);
            Assert.Equal(drivers, staged);
        }
    }
}
