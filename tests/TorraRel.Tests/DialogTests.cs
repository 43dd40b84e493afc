/*
 * Builds the real WinForms and DevExpress dialogs on a fresh database from TestApp.Start and
 * drives them the way a user would. Controls are found by name with UI.Get, and the tests fill in
 * text and click buttons before checking the form's result, the stored rows or the key manager's
 * state. Shown shows a form and pumps messages so its load handlers have run before any control is
 * read. While a Dialogs object is in scope, it collects the messages that are shown and, through
 * On<T>, handles the dialogs a panel opens. Messages are compared with what UI.Text returns for
 * each message name.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.form;
using TorraRel.uc.config;
using TorraRel.uc.grid;
using TorraRel.uc.main;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// The dialogs of keys, self-readings, HCA columns, connections and KC/KQ factors, shown and
    /// driven as a user would.
    /// </summary>
    public class DialogTests
    {
        private static void Type(Control form, string name, string text)
        {
            // This sets the editor's Text directly. No keystrokes are sent.
            UI.Get<TextEdit>(form, name).Text = text;
        }

        private static void Click(Control form, string name)
        {
            UI.Click(UI.Get<SimpleButton>(form, name));
        }

        private static T Shown<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents lets the form's load and show handlers run, which fill the controls, before
            // the test reads or changes them.
            Application.DoEvents();
            return form;
        }

        private static void Enter(SelfReadForm form, string value, string code, string valueAgain)
        {
            Type(form, "txtSelfRead", value);
            Type(form, "txtVerifyCode", code);
            Type(form, "txtVerifyRead", valueAgain);
        }

        /// <summary>
        /// This returns the node id, not the module id. Callers that need the module look it up
        /// with isSerialInList(serial, type).
        /// </summary>
        private static long NewModule(short type, string serial)
        {
            DBManager.AddNode("Node" + type, 0, type, out long id_node);
            DBManager.InsertNewModule("1", serial, "", "", "", "", "", "", "", "", "", "", "", "", "", id_node, out long id_module);
            return id_node;
        }

        private static string Key(int id_key)
        {
            // The query returns the key and its IS_SELECTED flag joined by a slash, for example a
            // selected key gives "…/1". The id is an int, so only digits reach the SQL text.
            return DBManager.ExecuteScalar("SELECT KEY || '/' || IS_SELECTED FROM DB_AESKEYS WHERE ID_KEY = " + id_key, TestApp.DataConn);
        }

        [Fact]
        public void TwoGlobalKeysAreSavedAndOneSelected()
        {
            TestApp.Start();
            ManageAESKey form = Shown(new ManageAESKey());
            // A fresh database starts in individual-key mode.
            Assert.True(UI.Get<RadioButton>(form, "rbIndividualKey").Checked);

            // A partly typed key keeps the focus, so Salva cannot take it; emptied, it lets the focus go.
            TextEdit key1 = UI.Get<TextEdit>(form, "txtKey1");
            // Controls[0] is the inner control of each DevExpress control, and the focus checks
            // below are made on these inner controls.
            Control save = UI.Get<SimpleButton>(form, "btnSave").Controls[0];
            key1.Focus();
            key1.Controls[0].Text = "ABC12";
            save.Focus();
            Assert.True(key1.ContainsFocus);
            key1.Controls[0].Text = "";
            save.Focus();
            Assert.True(save.Focused);

            Type(form, "txtKey1", "00112233445566778899AABBCCDDEEFF");
            Type(form, "txtKey2", "FFEEDDCCBBAA99887766554433221100");
            UI.Get<RadioButton>(form, "rbGlobalKey").Checked = true;
            // Index 1 picks the second key, so row 2 is stored with IS_SELECTED 1 and row 1 with
            // 0.
            UI.Get<RadioGroup>(form, "rgSelectedKey").SelectedIndex = 1;
            Click(form, "btnSave");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("00112233445566778899AABBCCDDEEFF/0", Key(1));
            Assert.Equal("FFEEDDCCBBAA99887766554433221100/1", Key(2));
            Assert.False(AESKeyManager.Instance.IsIndividualKeySelected());
            Assert.Equal("FFEEDDCCBBAA99887766554433221100", AESKeyManager.Instance.GetGlobalKeySelected());

            // Opened again, the form shows what was saved.
            ManageAESKey again = Shown(new ManageAESKey());
            Assert.True(UI.Get<RadioButton>(again, "rbGlobalKey").Checked);
            Assert.Equal(1, UI.Get<RadioGroup>(again, "rgSelectedKey").SelectedIndex);
            Assert.Equal("FFEEDDCCBBAA99887766554433221100", UI.Get<TextEdit>(again, "txtKey2").Text);
            again.Close();
        }

        [Fact]
        public void IndividualModeKeepsTheKeysAndSelectsNone()
        {
            TestApp.Start();
            // Key 3 starts out selected. Saving in individual mode clears that flag but keeps the
            // key text, and the old TX1 key is stored in row 6 unselected.
            DBManager.UpdateKey("00112233445566778899AABBCCDDEEFF", 3, true);
            ManageAESKey form = Shown(new ManageAESKey());
            Type(form, "txtOldTX1Key", "0102030405060708090A0B0C0D0E0F10");
            UI.Get<RadioButton>(form, "rbIndividualKey").Checked = true;
            Click(form, "btnSave");

            Assert.Equal("00112233445566778899AABBCCDDEEFF/0", Key(3));
            Assert.Equal("0102030405060708090A0B0C0D0E0F10/0", Key(6));
            Assert.True(AESKeyManager.Instance.IsIndividualKeySelected());
        }

        [Fact]
        public void AnImportedIndividualKeyDecodesTheReadingAlreadyInTheBuffer()
        {
            // The invariant culture makes the value format as "12.345 m3" whatever the machine's
            // locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            TestApp.Start();
            long node = NewModule(1, "12345678");
            // The radio tests' encrypted water frame: 12345 litres, sealed with their key.
            byte[] cipher = RadioTests.AesCbc(Hex.Bytes("2F2F" + RadioTests.WaterRecord + "2F2F"), Hex.Bytes("B4097856341215070101010101010101"));
            ReadManager.Instance.receivedDatagram("12345678", 1, Hex.Bytes("1E" + RadioTests.WaterHeader + "00" + "1005" + Hex.Of(cipher)));
            Assert.Equal("1", DBManager.GetReadListByNode(node, false).Rows[0]["ISCRYPT"].ToString());

            string file = Path.Combine(MyConstant.AppPath, "keys.txt");
            // Each line has the form "serial;key". No module exists for serial 99999999, yet the
            // import still returns true and reports no error line.
            File.WriteAllLines(file, new[] { "12345678;" + RadioTests.Key, "99999999;" + RadioTests.Key });
            ManageAESKey form = Shown(new ManageAESKey());
            Assert.True(form.ImportKeys(file, out string line_with_error));
            Assert.Equal("", line_with_error);
            form.Close();

            // Importing the key also decrypts the reading already in the buffer. ISCRYPT drops to
            // 0, and the water value can then be parsed from the stored row.
            DataRow read = DBManager.GetReadListByNode(node, false).Rows[0];
            Assert.Equal("0", read["ISCRYPT"].ToString());
            Assert.Equal("12.345 m3", ReadManager.parseWaterDatagram(null, read, HydrodigitTests.DisplayRow())["colActualValue"]);
        }

        [Fact]
        public void ASelfReadIsStoredOnTheModule()
        {
            TestApp.Start();
            long node = NewModule(1, "12345678");
            long id_module = DBManager.isSerialInList("12345678", 1);

            SelfReadForm form = Shown(new SelfReadForm(id_module, "12345678", 1));
            // The check code given here is the module's serial. In the next test, a code that
            // differs in one digit is refused.
            Enter(form, "123", "12345678", "123");
            Click(form, "btnSave");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("123", DBManager.GetReadListByNode(node, false).Rows[0]["SELF_READ"].ToString());
        }

        [Fact]
        public void ASelfReadWithAWrongCheckCodeIsRefusedAndAnotherOneReplacesTheFirst()
        {
            TestApp.Start();
            long node = NewModule(1, "12345678");
            SelfReadForm form = Shown(new SelfReadForm(DBManager.isSerialInList("12345678", 1), "12345678", 1));
            using (Dialogs dialogs = new Dialogs())
            {
                // Four attempts fail in order: nothing entered, a value with no check, a wrong
                // check code, and a repeated value that does not match. Each one shows its own
                // message.
                Click(form, "btnSave");
                Type(form, "txtSelfRead", "123");
                Click(form, "btnSave");
                Enter(form, "123", "12345679", "123");
                Click(form, "btnCheckCode");
                Enter(form, "123", "12345678", "124");
                Click(form, "btnSave");
                Assert.Equal(new[] { "InsertSelfRead_DataError", "InsertSelfRead_DataCheckNotInsert", "InsertSelfRead_DataCheckError", "InsertSelfRead_DataCheckError" }.Select(UI.Text), dialogs.Messages);
            }
            // None of the refused attempts writes a row to the buffer.
            Assert.Equal("0", DBManager.ExecuteScalar("SELECT COUNT(*) FROM BF_BUFFER", TestApp.DataConn));

            Enter(form, "123", "12345678", "123");
            Click(form, "btnSave");
            // A second self-read on the same module replaces the first. SELF_READ becomes 150 and
            // the buffer still holds a single row.
            SelfReadForm second = Shown(new SelfReadForm(DBManager.isSerialInList("12345678", 1), "12345678", 1));
            Enter(second, "150", "12345678", "150");
            Click(second, "btnSave");
            Assert.Equal("150", DBManager.GetReadListByNode(node, false).Rows[0]["SELF_READ"].ToString());
            Assert.Equal("1", DBManager.ExecuteScalar("SELECT COUNT(*) FROM BF_BUFFER", TestApp.DataConn));
        }

        [Fact]
        public void TheChosenHcaColumnsAreTheOnesTheReadingGridShows()
        {
            TestApp.Start();
            ManageHeatCostAllocColumn form = Shown(new ManageHeatCostAllocColumn());
            CheckedListBox boxes = UI.Get<CheckedListBox>(form, "clbColumns");
            // A fresh database has only the first column checked.
            Assert.Equal(new[] { 0 }, boxes.CheckedIndices.Cast<int>());
            boxes.SetItemChecked(0, false);
            // After save, the assert shows that items 2 and 10 are stored as colSTO and
            // colDateDOP, in list order.
            boxes.SetItemChecked(2, true);
            boxes.SetItemChecked(10, true);
            Click(form, "btnSave");

            Assert.True(form.result);
            Assert.Equal(new[] { "colSTO", "colDateDOP" }, DBManager.GetSelectedHeatCostAllocatorColumns().AsEnumerable().Select(r => r["LABEL"].ToString()));

            // The HCA reading grid shows those reading columns when it loads a list.
            ReadHeatCostAllocatorUC grid = new ReadHeatCostAllocatorUC(false);
            // Loading a node of type 3 that holds an allocator makes the grid apply the stored
            // column choice.
            grid.changeNode(NewModule(3, "87654321"), false);
            string[] readingColumns = DBManager.GetHeatCostAllocatorColumns().AsEnumerable().Select(r => r["LABEL"].ToString()).ToArray();
            // Only the reading columns from GetHeatCostAllocatorColumns are checked. Exactly the
            // two chosen ones must be visible, and all other reading columns hidden.
            Assert.Equal(new[] { "colSTO", "colDateDOP" }, readingColumns.Where(c => grid.vwReadList.Columns[c].Visible));
        }

        [Fact]
        public void AConnectionIsAddedAndRenamed()
        {
            TestApp.Start();
            // Null opens the form for a new connection. Passing an existing connection, as below,
            // opens it with its fields filled in.
            CreateConnectionForm add = Shown(new CreateConnectionForm(null));
            Type(add, "txtServer", "https://srv");
            Type(add, "txtName", "Home");
            Type(add, "txtUsername", "user");
            Type(add, "txtPassword", "pwd");
            Click(add, "btnSave");
            Assert.Equal("Home", DBManager.GetConnections().Single().name);

            CreateConnectionForm rename = Shown(new CreateConnectionForm(DBManager.GetConnections()[0]));
            Assert.Equal("https://srv", UI.Get<TextEdit>(rename, "txtServer").Text);
            Type(rename, "txtName", "Office");
            Click(rename, "btnSave");

            Models.Connection conn = DBManager.GetConnections().Single();
            // Renaming changes only the name. The server, user and password are kept as they were.
            Assert.Equal(new[] { "https://srv", "Office", "user", "pwd" }, new[] { conn.server, conn.name, conn.username, conn.password });
        }

        [Fact]
        public void ARadiatorFromTheKcListAndAComputedKqAreSavedOnceUnderAName()
        {
            TestApp.Start();
            ConfigUC_HeatCostAllocator panel = new ConfigUC_HeatCostAllocator();
            Form host = Shown(new Form { Width = 1200, Height = 900 });
            // The panel is placed on a shown form, and the messages are pumped, before any of its
            // buttons is clicked.
            host.Controls.Add(panel);
            Application.DoEvents();

            using (Dialogs dialogs = new Dialogs())
            {
                // An allocator on the radiator (HydroClima RFM): radiator 5, its KC V2 75%.
                dialogs.On<KCListForm>(list =>
                {
                    GridView view = (GridView)UI.Get<GridControl>(list, "gcKCList").MainView;
                    Assert.False(view.Columns["colKc_Remote_66"].Visible);
                    // Row handle 4 is the fifth row. The value it loads is checked just below as
                    // 1.030.
                    view.FocusedRowHandle = 4;
                    view.FocusedColumn = view.Columns["colKc_V2_75"];
                    Click(list, "btnLoad");
                });
                Click(panel, "btnOpenKCList");
                Assert.Equal(1.030m, UI.Get<SpinEdit>(panel, "nuKC").Value);

                dialogs.On<KQCalcForm>(calc =>
                {
                    // The panel receives 1500 / 1200 = 1.25 as KQ, which is power divided by
                    // reference power.
                    UI.Get<SpinEdit>(calc, "nuPower").Value = 1500;
                    UI.Get<SpinEdit>(calc, "nuPowerRif").Value = 1200;
                    Click(calc, "btnSave");
                });
                Click(panel, "btnComputeKQ");
                Assert.Equal(1.25m, UI.Get<SpinEdit>(panel, "nuKQ").Value);

                dialogs.On<SelectTextForm>(name => { Type(name, "txtElement", "R5"); Click(name, "btnOk"); });
                Click(panel, "btnSaveKC_KQ");
                DataRow saved = DBManager.GetKCKQList().Rows.Cast<DataRow>().Single();
                // The stored name begins with the typed name followed by "_KC=".
                Assert.StartsWith("R5_KC=", saved["NAME"].ToString());
                // Both values go through decimal and the invariant culture, so the comparison does
                // not depend on the column type or the locale.
                Assert.Equal(new[] { "1.03", "1.25" }, new[] { saved["KC"], saved["KQ"] }.Select(v => Convert.ToDecimal(v).ToString(CultureInfo.InvariantCulture)));

                // The same name again is refused.
                dialogs.On<SelectTextForm>(name => { Type(name, "txtElement", "R5"); Click(name, "btnOk"); });
                Click(panel, "btnSaveKC_KQ");
                // A duplicate name shows one message and adds no row.
                Assert.Equal(new[] { UI.Text("KCKQList_DuplicateName") }, dialogs.Messages);
                Assert.Single(DBManager.GetKCKQList().Rows);
            }
            host.Close();
        }

        [Fact]
        public void TheKcListOffersTheRemoteSensorColumnsAndLoadsOnlyAKcCell()
        {
            TestApp.Start();
            // With true, the list offers the remote-sensor columns and hides colKc_V1_66. The
            // panel's list hides colKc_Remote_66 instead.
            KCListForm form = Shown(new KCListForm(true));
            GridView view = (GridView)UI.Get<GridControl>(form, "gcKCList").MainView;
            Assert.False(view.Columns["colKc_V1_66"].Visible);
            Assert.Equal("Resource Heater Type1", view.GetRowCellValue(0, "NAME"));

            // The focused cell is not a KC: nothing is loaded.
            view.FocusedRowHandle = 1;
            Click(form, "btnLoad");
            Assert.Equal(DialogResult.None, form.DialogResult);

            view.FocusedColumn = view.Columns["colKc_Remote_66"];
            Click(form, "btnLoad");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // Loading closes the form with OK and copies the focused KC cell into kc.
            Assert.Equal(1.242m, form.kc);
        }

        [Fact]
        public void AnIrDAReadOfAnAllocatorShowsItsReport()
        {
            TestApp.Start();
            Form host = Shown(new Form());
            ConnectUC panel = new ConnectUC(null);
            host.Controls.Add(panel);
            // PtyPair links the program's serial port at 115200 baud to a test end. The test end
            // receives what the program writes and sends back the allocator's replies.
            using (PtyPair pty = new PtyPair(115200))
            {
                IrDAManager ir = new IrDAManager(new ListBoxLog(new ListBox()), panel) { PortNameIR = pty.ProgramEnd };
                // prepareCRC runs before the port is opened and before any frame is parsed.
                ir.prepareCRC();
                Assert.True(ir.OpenPortIR());
                ir.ReadFromIrDA();
                // The 4 bytes that ReadFromIrDA writes to start the read are taken from the test
                // end before any reply is sent.
                pty.Receive(4);
                // Identity of allocator 87654321 (v2.9), then its two data frames, polled as the connection panel does.
                foreach (string frame in new[] { "21" + "21436587" + "5308" + "78563412" + "0000", IrDATests.DataFrame("28", 190), IrDATests.DataFrame("29", 208) })
                {
                    pty.Send(IrDATests.Frame(frame));
                    // Each frame gets up to ten polls 30 ms apart, and the received data is parsed
                    // whenever bytes are waiting, the way the connection panel polls.
                    for (int i = 0; i < 10; i++, Thread.Sleep(30))
                        if (ir.comPortIR.BytesToRead > 0)
                            ir.parseReceivedDataIR();
                }
                ir.ClosePortIR();
            }
            // Messages are pumped so that the report form opened while parsing shows up in
            // OpenForms. Exactly one report must exist, and it must contain the serial.
            Application.DoEvents();

            ShowIrDAMoreInfo report = Application.OpenForms.OfType<ShowIrDAMoreInfo>().Single();
            Assert.Contains("87654321", UI.Get<TextEdit>(report, "txtInfo").Text);
            report.Close();
            host.Close();
        }
    }
}
