/*
 * Drives the main form, the configuration page and the water panel over a serial line whose far
 * end the test plays, then checks what shows on screen, in the ribbon status item and in the
 * database. Private fields and timer handlers are reached by reflection. Page puts a readable
 * status item and a timer on the page's main form, Tick fires a handler once, and Until pumps the
 * message loop while the program parses what arrived. Hydrodigit answers each IR request on a
 * background thread and records its command byte, so a test can assert the exact order of commands
 * a button sends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.form;
using TorraRel.uc.main;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// What the program makes of the meter hardware's answers: the readings page
    /// showing what came in, the configuration page showing and keeping the result of programming,
    /// the water panel's IR sessions ending once done. The device end of a pty plays the hardware.
    /// </summary>
    public class HardwareJobsTests
    {
        /// <summary>
        /// Private instance members, which is the only kind the reflection calls below look up.
        /// </summary>
        private static readonly BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The configuration page, with the ribbon status item its messages go to.</summary>
        private static ConfigureUC Page(out BarEditItem status)
        {
            ConfigureUC page = ConfigTests.Page(out TreeUC tree);
            MainForm main = (MainForm)typeof(ConfigureUC).GetField("mainForm", Member).GetValue(page);
            // The page's private mainForm owns the ribbon. It gets a memo-backed status item and a
            // fresh WinForms timer, so each message the page shows can be read back from
            // status.EditValue.
            status = new BarEditItem { Edit = new RepositoryItemMemoEdit() };
            typeof(MainForm).GetField("barProgStatus", Member).SetValue(main, status);
            typeof(MainForm).GetField("timerRibbonMessage", Member).SetValue(main, new System.Windows.Forms.Timer());
            return page;
        }

        /// <summary>
        /// Calls a private handler directly with a null sender and empty args, as a single timer
        /// tick would, without waiting on a real timer.
        /// </summary>
        private static void Tick(object owner, string handler) =>
            owner.GetType().GetMethod(handler, Member).Invoke(owner, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Checks up to 250 times, 20 ms apart, which is about five seconds. It pumps Windows
        /// messages between checks so controls and timers on this thread keep running, and it
        /// returns whether done held at the end; callers may assert that result or ignore it.
        /// </summary>
        private static bool Until(Func<bool> done)
        {
            for (int i = 0; i < 250 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        [Fact]
        public void ReadingsThatComeInAreShownOnTheReadingsPage()
        {
            TestApp.Start();
            // GetUninitializedObject allocates the form with every field at its default. The next
            // line then runs only the base RibbonForm constructor on it.
            MainForm main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            // The window itself, without MainForm's start (settings, licence, login).
            typeof(RibbonForm).GetConstructor(Type.EmptyTypes).Invoke(main, null);
            // Without this, the finalizer would run on a form whose MainForm constructor never
            // ran.
            GC.SuppressFinalize(main);
            // Only the ribbon fields the reading update touches are filled: a ribbon with the
            // readings page added and selected.
            RibbonControl ribbon = new RibbonControl();
            RibbonPage read = new RibbonPage();
            ribbon.Pages.Add(read);
            ribbon.SelectedPage = read;
            typeof(MainForm).GetField("ribCtrl", Member).SetValue(main, ribbon);
            typeof(MainForm).GetField("ribPgRead", Member).SetValue(main, read);
            main.treeUC = new TreeUC(null);
            main.treeUC.changeActiveType(2);

            typeof(MainForm).GetField("barCheckHideReaded", Member).SetValue(main, new BarCheckItem());
            // Reading Handle forces the window handle to be created before the update runs on this
            // form.
            IntPtr handle = main.Handle;

            // No list holds serial 99999999, so the reading is expected among those out of list.
            ReadManager.Instance.receivedDatagram("99999999", 1, Hex.Bytes("1A44B4099999999915077A010000000C1345230100046D1E2A0F33"));
            main.updateDataOnReading();
            Application.DoEvents();

            // gcReadOut is the grid of readings out of list. Its table must hold exactly this one
            // serial.
            DataTable outOfList = (DataTable)UI.Get<DevExpress.XtraGrid.GridControl>(main.treeUC.readUC, "gcReadOut").DataSource;
            Assert.Equal(new object[] { "99999999" }, outOfList.Rows.Cast<DataRow>().Select(r => r["SERIAL"]));
        }

        [Fact]
        public void ProgrammedModuleKeepsTheConfigurationAndKeyItTook()
        {
            ConfigureUC page = Page(out BarEditItem status);
            // A water list with one module, serial 55555555, gives the programmed answer a module
            // to be stored against.
            DBManager.AddNode("Water", 0, 1, out long list);
            DBManager.InsertNewModule("1", "55555555", "", "", "", "", "", "", "", "", "", "", "", "", "", list, out long module);
            UI.Get<RadioGroup>(page, "rgDeviceType_Water").EditValue = (short)13;
            byte[] reply;
            using (PtyPair pty = new PtyPair(9600))
            {
                // The program opens the pty's program end, and the test reads and writes the
                // device end.
                CommunicationManager cm = new CommunicationManager(new ListBoxLog(new ListBox())) { PortName = pty.ProgramEnd };
                Assert.True(cm.OpenPort());
                // Program mode is switched on, both in Session and on the page, before the
                // device's first frame is sent.
                Session.programMode = true;
                page.changeProgState(true);
                pty.Send(Hex.Bytes("0C46B4095555555515077A0000"));
                // Parsing is pumped until the program's 48-byte answer waits at the device end.
                // The answer is then read off whole.
                Until(() => { cm.parseReceivedData(); return pty.Device.BytesToRead == 48; });
                reply = pty.Receive(48);
                pty.Send(Hex.Bytes("0D46B4095555555515077A000000"));
                // Parsing runs until the second device frame has set ConfigManager.processedACK.
                Until(() => { cm.parseReceivedData(); return ConfigManager.processedACK; });
                // One tick lets the page act on the acknowledgement: it stores the configuration
                // and writes the status message asserted below.
                Tick(page, "timerProg_Tick");
                // Program mode goes off and the port closes inside the using block, before the pty
                // is disposed.
                Session.programMode = false;
                page.changeProgState(false);
                cm.ClosePort();
            }

            DataRow config = DBManager.GetModuleConfig(module, "").Rows.Cast<DataRow>().Single();
            // The stored key is the hex of the answer's 16 bytes at offsets 31 to 46, in reverse
            // order: offset 46 comes first and offset 31 last.
            Assert.Equal(Hex.Of(reply.Skip(31).Take(16).Reverse().ToArray()), config["KEY"]);
            Assert.Equal(new object[] { "15", "07", "B409" }, new[] { config["GENERATION"], config["MEDIUM"], config["MANUFACTURER"] });
            Assert.NotEqual("", config["CONFIG_DATAGRAM"]);
            Assert.Equal(UI.Text("langProgOK"), status.EditValue);
        }

        [Fact]
        public void OtherDevicesPasswordsAlarmResetsAndSilenceAreShownAndKeepNothing()
        {
            ConfigureUC page = Page(out BarEditItem status);

            // With generation 0x13 set and showWrongDevice on, one tick shows the wrong-device
            // message followed by the device names.
            Session.ObtainDeviceFromGeneration(0x13);
            Session.showWrongDevice = true;
            Tick(page, "timerProg_Tick");
            Assert.Equal(UI.Text("langProgWrongDevice") + " RFM-TX1.1 / RFM-TX2.1", status.EditValue);

            // Each job below sets its own flag together with processedACK. One tick then shows
            // that job's message and clears the flag.
            ConfigManager.sendFTMBlockPwd = ConfigManager.processedACK = true;
            Tick(page, "timerProg_Tick");
            Assert.Equal(UI.Text("langBloccaOK"), status.EditValue);
            Assert.False(ConfigManager.sendFTMBlockPwd);

            // Resetting the opening alarm reports the same langProgOK message as a successful
            // programming.
            ConfigManager.resetAllarmeAperturaHCA = ConfigManager.processedACK = true;
            Tick(page, "timerProg_Tick");
            Assert.False(ConfigManager.resetAllarmeAperturaHCA);
            Assert.Equal(UI.Text("langProgOK"), status.EditValue);

            // With waitACK on and the last send 9 seconds ago, the tick treats it as no answer: it
            // shows an error and stops waiting.
            ConfigManager.waitACK = true;
            ConfigManager.lastConfigSentDate = DateTime.Now.AddSeconds(-9);
            Tick(page, "timerProg_Tick");
            Assert.Equal(UI.Text("langProgError"), status.EditValue);
            Assert.False(ConfigManager.waitACK);
            // None of these jobs writes to TR_MODULECONFIG. The count comes back as the text "0".
            Assert.Equal("0", DBManager.ExecuteScalar("SELECT COUNT(*) FROM TR_MODULECONFIG", TestApp.DataConn));
        }

        /// <summary>A water meter on the IR head: each request gets status 00 and the value given for its command.</summary>
        private static List<byte> Hydrodigit(PtyPair pty, Dictionary<byte, string> values)
        {
            // heard is shared with the meter thread. Every access to it, here and in the tests,
            // takes its lock.
            List<byte> heard = new List<byte>();
            // The meter runs as a background thread, so it never holds the test process open. It
            // loops until an exception other than a header timeout ends it.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        byte[] head;
                        // A header read that times out only means nothing has come yet, so the
                        // loop waits again.
                        try { head = pty.Receive(3); } catch (TimeoutException) { continue; }
                        // The rest of the request is head[2] + 1 bytes, which is the same layout
                        // the reply below uses.
                        byte[] data = pty.Receive(head[2] + 1);
                        lock (heard) heard.Add(head[1]);
                        // A command with no entry in values is answered with the status byte only.
                        byte[] value = values.TryGetValue(head[1], out string v) ? Hex.Bytes(v) : new byte[0];
                        if (head[1] == 0x0D)  // a key chunk comes after the key's id
                            value = new[] { data[0] }.Concat(value).ToArray();
                        // This writes to values from the meter thread, so the test can later read
                        // under 0x0C the byte the program wrote.
                        if (head[1] == 0x0C)  // the LoRa settings written are noted under their command
                            values[0x0C] = Hex.Of(new[] { data[0] });
                        // The reply is 02, then the command with bit 7 set, then the length of
                        // status plus value, then status 00, the value and a checksum. For command
                        // 0x04 with value 00003029 the reply is 02 84 05 00 00 00 30 29 E2.
                        byte[] f = new byte[] { 2, (byte)(head[1] | 0x80), (byte)(value.Length + 1), 0 }.Concat(value).Concat(new byte[1]).ToArray();
                        // The checksum is the low byte of the sum of every byte except the leading
                        // 02 and the checksum itself. In the example, 84+05+00+00+00+30+29 gives
                        // E2.
                        f[f.Length - 1] = (byte)f.Skip(1).Take(f.Length - 2).Sum(b => b);
                        pty.Send(f);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return heard;
        }

        [Fact]
        public void WaterMeterIrConfigurationAndJoinEndTheirSession()
        {
            ConfigureUC page = ConfigTests.Page(out TreeUC tree);
            MainForm main = (MainForm)typeof(ConfigureUC).GetField("mainForm", Member).GetValue(page);
            // The page is put in a shown form so its buttons can be clicked.
            new Form { Controls = { page } }.Show();
            UI.Get<RadioGroup>(page, "rgDeviceType_Water").EditValue = (short)14;
            using (new Dialogs())
            using (PtyPair pty = new PtyPair(9600))
            {
                // The IR port combo points at the pty, so each session a button opens talks to the
                // meter thread.
                UI.Get<ComboBoxEdit>(main.connectUC, "cbPortIR").EditValue = pty.ProgramEnd;
                // Serial 12345678, firmware that takes encryption but is no combo meter.
                Dictionary<byte, string> values = new Dictionary<byte, string> { { 0x03, Hex.Of(System.Text.Encoding.ASCII.GetBytes("12345678")) }, { 0x04, "00003029" } };
                List<byte> heard = Hydrodigit(pty, values);

                UI.Click(UI.Get<SimpleButton>(page, "btnConfigura"));
                // The serial port closing marks the end of the session the button started.
                Assert.True(Until(() => !main.connectUC.hydrodigitMethods.getseriale().IsOpen));
                // The full command order of a configuration must be exactly this sequence, with
                // nothing extra.
                lock (heard) Assert.Equal(new byte[] { 0x01, 0x03, 0x02, 0x04, 0x0F, 0x10 }, heard);
                DataRow config = DBManager.GetModuleConfig(-1, "12345678").Rows.Cast<DataRow>().Single();
                // ToUpper makes the comparison independent of the case in which the key was
                // stored.
                Assert.Equal(Hex.Of(ConfigManager.getAESKey(0x78563412, 1)), config["KEY"].ToString().ToUpper());

                lock (heard) heard.Clear();
                UI.Click(UI.Get<SimpleButton>(page, "btnJoin"));
                Assert.True(Until(() => !main.connectUC.hydrodigitMethods.getseriale().IsOpen));
                // Only the last command of the join is checked: 0x17.
                lock (heard) Assert.Equal(0x17, heard.Last());

                // Two LoRa reads of a combo meter in a row show and keep its own AppEUI (each key chunk 01020304).
                values[0x04] = "0000002A";
                values[0x0B] = "03";
                values[0x0D] = "01020304";
                UI.Get<RadioGroup>(page, "rgHidridigitType").SelectedIndex = 1;
                UI.Get<RadioGroup>(page, "rgComboType").SelectedIndex = 1;
                // Two reads run in a row. The checks after the loop see the fields as the second
                // read left them.
                for (int read = 0; read < 2; read++)
                {
                    UI.Click(UI.Get<SimpleButton>(page, "btnLeggi"));
                    Assert.True(Until(() => !main.connectUC.hydrodigitMethods.getseriale().IsOpen));
                }
                string[] keys = { "txtAppKey", "txtAppEui", "txtDevEui", "txtDevAdd", "txtAppSKey", "txtNwkSKey" };
                string[] shown = keys.Select(k => UI.Get<TextEdit>(page, k).Text).ToArray();
                // Each chunk 01020304 shows reversed as 04-03-02-01, and two chunks make up the
                // eight-byte AppEUI.
                Assert.Equal("04-03-02-01-04-03-02-01", shown[1]);
                Assert.Equal(shown[1], shown[2]);
                // The six shown keys, joined without separators, must appear inside the stored
                // CONFIG_DATAGRAM.
                Assert.Contains(string.Concat(shown), DBManager.GetModuleConfig(-1, "12345678").Rows[0]["CONFIG_DATAGRAM"].ToString());

                // Configuring keeps the meter's duty cycle (0x10) on.
                values[0x0B] = "13";
                UI.Click(UI.Get<SimpleButton>(page, "btnConfigura"));
                Assert.True(Until(() => !main.connectUC.hydrodigitMethods.getseriale().IsOpen));
                // values[0x0C] now holds the byte the program wrote, and bit 0x10 of it must be
                // set.
                Assert.Equal(0x10, Hex.Bytes(values[0x0C])[0] & 0x10);

                // The stored configuration loads its six keys back.
                foreach (string k in keys) UI.Get<TextEdit>(page, k).Text = "";
                DBManager.InsertTemplateConfig("T", "x", 1);
                // While the page's load command runs, the ModuleConfigLoad dialog is answered by
                // typing the serial and pressing Load.
                using (new Dialogs().On<ModuleConfigLoad>(f =>
                {
                    UI.Get<TextEdit>(f, "txtSerial").Text = "12345678";
                    UI.Click(UI.Get<SimpleButton>(f, "btnLoad"));
                }))
                    page.barBtnLoadConfig();
                // After the boxes were cleared, the six texts come back equal to those shown after
                // the LoRa reads.
                Assert.Equal(shown, keys.Select(k => UI.Get<TextEdit>(page, k).Text));
            }
        }
    }
}
