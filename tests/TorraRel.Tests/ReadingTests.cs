/*
 * Each test builds lists and modules in the database and feeds readings through
 * ReadManager.Instance.receivedDatagram or the IR buffer. It then checks the grids, cell colours,
 * exported files and messages that the tree's readings and archive pages make of them. List and
 * Module add rows, Show loads a list on the readings page, and Row and CellColor read back a
 * reading's values and painted background. Dialogs the pages open are answered through
 * DialogQueue, which also returns the messages shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.uc.grid;
using TorraRel.uc.main;
using TorraRel.uc.wizard;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// The LETTURE and STORICO pages: readings that arrived in BF_BUFFER shown
    /// decoded by the panel of their list, with the legend colours; readings out of list moved
    /// into the focused list or deleted; the archive of a list and of a module.
    /// </summary>
    public class ReadingTests
    {
        // A plain IWM-TX3 reading with the battery alarm (status 04): 12345 litres.
        const string Water = "1A44B4097856341215077A010400000C1345230100046D1E2A0F33";
        // The same meter sending an encrypted frame (config word 10 05) with no key defined.
        const string Encrypted = "1A44B4092222222215077A010010050C1345230100046D1E2A0F33";
        // RFM-TXE1.1 with a heat medium: 12345 kWh, battery alarm, no optional blocks.
        const string Heat = "1C44B4092143658712047A010400000C0645230100046D1E2A0F330000";
        // A HydroClima RFM, 123.4 units, total 1801.1.
        const string Hca = "2E44B0092143658753087A010000202F2F0300D2040000000000D4494A30660894114A300000D007A00F37025B4600";

        private readonly TreeUC tree;
        private readonly ReadUC readUC;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts the app and builds a
        /// shown tree of its own.
        /// </summary>
        public ReadingTests()
        {
            TestApp.Start();
            tree = new TreeUC(null);
            readUC = tree.readUC;
            new Form { Controls = { tree } }.Show();
            tree.changeActiveType(2);
        }

        private static long List(string label, short type)
        {
            DBManager.AddNode(label, 0, type, out long id);
            return id;
        }

        private static long Module(long list, string serial)
        {
            DBManager.InsertNewModule("1", serial, "", "", "", "Rossi", "", "", "", "", "", "", "", "", "", list, out long id);
            return id;
        }

        private static void Receive(string serial, int type, string hex) => ReadManager.Instance.receivedDatagram(serial, type, Hex.Bytes(hex));

        /// <summary>Shows the list on the readings page, as TreeUC does for the focused node.</summary>
        private void Show(long list, bool hideread = false)
        {
            // The tree is reloaded first so that a list added after the page was built can be
            // found by its id.
            tree.ReloadTreeInReading();
            readUC.changeModuleType(tree.treeList.FindNodeByKeyID(list), "List", "", hideread);
        }

        /// <summary>
        /// Filters the panel's table by serial. The result is null when no row has that serial, and
        /// more than one match throws.
        /// </summary>
        private static DataRow Row(ReadGridUC panel, string serial) =>
            ((DataTable)panel.gcReadList.DataSource).Select("colModulo = '" + serial + "'").SingleOrDefault();

        /// <summary>The background the grid paints the cell with.</summary>
        private static Color CellColor(ReadGridUC panel, string serial, string column)
        {
            // The grid behind gcReadList is taken as its first child, a DataGridView.
            DataGridView grid = (DataGridView)panel.gcReadList.Controls[0];
            // The row index is found through the view, by serial.
            int row = Enumerable.Range(0, panel.vwReadList.RowCount).Single(i => panel.vwReadList.GetDataRow(i)["colModulo"].ToString() == serial);
            Color color = Color.Empty;
            // Reading FormattedValue raises CellFormatting for that cell. The handler keeps the
            // BackColor set for the row, and Color.Empty is returned if nothing formatted it.
            DataGridViewCellFormattingEventHandler seen = (s, e) => { if (e.RowIndex == row) color = e.CellStyle.BackColor; };
            grid.CellFormatting += seen;
            object shown = grid.Rows[row].Cells[column].FormattedValue;
            grid.CellFormatting -= seen;
            return color;
        }

        /// <summary>A list of one module with one reading, shown on the readings page.</summary>
        private long ShownList(short type, string serial, byte[] frame)
        {
            long list = List("List", type);
            Module(list, serial);
            ReadManager.Instance.receivedDatagram(serial, type, frame);
            Show(list);
            return list;
        }

        private long WaterListWithReadings()
        {
            // There are three modules, two with readings: 11111111 gets none.
            long list = List("Water", 1);
            Module(list, "12345678");
            Module(list, "11111111");
            Module(list, "22222222");
            Receive("12345678", 1, Water);
            Receive("22222222", 1, Encrypted);
            return list;
        }

        [Fact]
        public void AWaterListShowsItsReadingsDecodedWithTheLegendColours()
        {
            long list = WaterListWithReadings();

            Show(list);

            ReadGridUC panel = readUC.readWaterUC;
            // "2/3" means two of the list's three modules have a reading.
            Assert.Equal("2/3", tree.treeList.FindNodeByKeyID(list)["DEVICE_NUM"]);
            // The water panel is the only ReadGridUC on the readings page.
            Assert.Same(panel, readUC.Controls.Find("ReadGridUC", true).Single());
            Assert.Equal(new object[] { "12.345 m3", "1", "0" },
                new[] { "colActualValue", "colErrBatt", "colIsCrypt" }.Select(c => Row(panel, "12345678")[c]));
            Assert.Contains("2024", Row(panel, "12345678")["colDataInDatagram"].ToString());
            // Legend colours: green for a read module, olive for the battery-alarm cell, red for a
            // module never read and dark orange for the encrypted reading.
            Assert.Equal(Color.ForestGreen, CellColor(panel, "12345678", "colModulo"));
            Assert.Equal(Color.Olive, CellColor(panel, "12345678", "colErrBatt"));
            Assert.Equal(Color.Red, CellColor(panel, "11111111", "colModulo"));
            Assert.Equal(Color.DarkOrange, CellColor(panel, "22222222", "colModulo"));
        }

        [Fact]
        public void HidingTheReadModulesKeepsTheUnreadAndTheEncryptedOnes()
        {
            long list = WaterListWithReadings();

            // With hiding on, only the plain reading 12345678 drops out, and the modules are
            // compared sorted by serial.
            Show(list, true);

            Assert.Equal(new[] { "11111111", "22222222" },
                ((DataTable)readUC.readWaterUC.gcReadList.DataSource).Rows.Cast<DataRow>().Select(r => r["colModulo"].ToString()).OrderBy(s => s));
        }

        [Fact]
        public void DetailsShowAndHideTheModulesCustomerColumns()
        {
            // The customer columns start hidden on both the water and heat panels, then follow the
            // show and hide buttons.
            GridColumnsVisible(false);
            tree.barBtnShowDetails();
            GridColumnsVisible(true);
            tree.barBtnHideDetails();
            GridColumnsVisible(false);
        }

        private void GridColumnsVisible(bool visible)
        {
            Assert.Equal(visible, readUC.readWaterUC.vwReadList.Columns["colSurname"].Visible);
            Assert.Equal(visible, readUC.readHeatUC.vwReadList.Columns["colCity"].Visible);
        }

        [Fact]
        public void AHeatListShowsItsReadingsDecoded()
        {
            ShownList(2, "87654321", Hex.Bytes(Heat));

            DataRow row = Row(readUC.readHeatUC, "87654321");
            Assert.Equal(new object[] { "12345", "kWh", "1" }, new[] { "colCal", "colUM", "colErrBatt" }.Select(c => row[c]));
            Assert.Equal(Color.Olive, CellColor(readUC.readHeatUC, "87654321", "colErrBatt"));
        }

        [Fact]
        public void AHeatCostAllocatorListShowsTheSelectedColumns()
        {
            // A heat cost allocator panel shows only the columns selected in DB_READCOLUMNS.
            // colUTotal stays off until its row is selected and the list is shown again.
            long list = ShownList(3, "87654321", Hex.Bytes(Hca));
            ReadGridUC panel = readUC.readHeatCostAllocUC;
            Assert.True(panel.vwReadList.Columns["colC"].Visible);
            Assert.False(panel.vwReadList.Columns["colUTotal"].Visible);

            DBManager.ExecuteScalar("UPDATE DB_READCOLUMNS SET ISSELECTED = 1 WHERE LABEL = 'colUTotal'", TestApp.DataConn);
            Show(list);

            Assert.True(panel.vwReadList.Columns["colUTotal"].Visible);
            // Commas become points so the texts compare the same in any culture.
            Assert.Equal(new object[] { "123.4", "1801.1", "2" }, new[] { "colC", "colUTotal", "colNumDatagram" }.Select(c => Row(panel, "87654321")[c].ToString().Replace(',', '.')));
            Assert.Equal(Color.ForestGreen, CellColor(panel, "87654321", "colModulo"));
        }

        [Fact]
        public void AnAmbientSensorListShowsItsReadingsDecoded()
        {
            // The 88-byte frame is all zero except the header and the bytes set below.
            byte[] frame = new byte[88];
            Hex.Bytes("5744B40944332211101B7A0120").CopyTo(frame, 0);
            frame[17] = 0x66; frame[18] = 0x08; frame[20] = 0x65;       // 21.50 °C, temperature block
            frame[45] = 0xFB; frame[47] = 0xC7; frame[48] = 0x01;       // 45.5 %RH, humidity block
            ShownList(4, "11223344", frame);

            DataRow row = Row(readUC.readAmbSensorUC, "11223344");
            Assert.Equal(new object[] { "21.5 °C", "45.5 %RH", "1" },
                new[] { "colActualTemp", "colActualHum", "colErrTempExced" }.Select(c => row[c].ToString().Replace(',', '.')));
            Assert.Equal(Color.CornflowerBlue, CellColor(readUC.readAmbSensorUC, "11223344", "colErrTempExced"));
        }

        [Fact]
        public void ASelfReadingNeedsAFocusedModule()
        {
            // The list is empty, so no module is focused. The self-reading stops with one error
            // message, which the queue dismisses with OK.
            Show(List("Water", 1));

            List<string> messages = DialogQueue.Run(tree.barBtnAddSelfRead, DialogQueue.Press(DialogResult.OK));

            Assert.Equal(new[] { LangManager.TranslatedMessage("TreeUC_SelfReadErrorList") }, messages);
        }

        [Fact]
        public void AReadingOutOfListMovesIntoTheFocusedListAsItsModule()
        {
            long list = List("Water", 1);
            // The reading arrives before any module has its serial, so it stays out of list until
            // it is moved.
            Receive("12345678", 1, Water);
            readUC.readOutListUC.LoadData();
            Show(list);

            // Moving creates the module in the focused list. Its ID_NODE is the list, the
            // out-of-list table empties and the water panel decodes the reading.
            Assert.True(readUC.barBtnMoveReadOut(false));

            long module = DBManager.isSerialInList("12345678", 1);
            Assert.Equal(list.ToString(), DBManager.ExecuteScalar("SELECT ID_NODE FROM TR_MODULELIST WHERE ID_MODULE = ?", TestApp.DataConn, module));
            Assert.Equal(0, DBManager.GetReadOutOfList().Rows.Count);
            Assert.Equal("12.345 m3", Row(readUC.readWaterUC, "12345678")["colActualValue"]);
        }

        [Fact]
        public void MovingAllReadingsTakesOnlyThoseOfTheListsType()
        {
            long list = List("Water", 1);
            Receive("12345678", 1, Water);
            Receive("87654321", 2, Heat);
            // An IR reading, stored as text.
            new HydrodigitMethods().writeHydrodigitBuffer("33333333", "12345", "0", null, null, null, default(DateTime), default(DateTime), new List<Tuple<int, string>>(), "0", 0);
            readUC.readOutListUC.LoadData();
            Show(list);

            // The water reading and the IR text reading move into the water list. The heat
            // reading, type 2, stays out of list.
            Assert.True(readUC.barBtnMoveAllReadOut(false));

            Assert.Equal(new object[] { "87654321" }, DBManager.GetReadOutOfList().Rows.Cast<DataRow>().Select(r => r["SERIAL"]));
            Assert.NotNull(Row(readUC.readWaterUC, "12345678"));
            Assert.Equal("12.345 m3", Row(readUC.readWaterUC, "33333333")["colActualValue"]);
        }

        [Fact]
        public void AReadingMovesOnlyIntoAListOfItsType()
        {
            long folder = List("Building", 0);
            long list = List("Water", 1);
            Receive("87654321", 2, Heat);
            readUC.readOutListUC.LoadData();
            // moved starts true and is and-ed with each result, so Assert.False shows that at
            // least one move returned false. The two messages show that each was refused.
            bool moved = true;

            Show(list);
            List<string> messages = DialogQueue.Run(() => moved &= readUC.barBtnMoveReadOut(false), DialogQueue.Press(DialogResult.OK));
            Show(folder);
            // From a folder, moving all is refused with a second message of its own.
            messages.AddRange(DialogQueue.Run(() => moved &= readUC.barBtnMoveAllReadOut(false), DialogQueue.Press(DialogResult.OK)));

            Assert.False(moved);
            Assert.Equal(new[] { LangManager.TranslatedMessage("ReadOutUC_TypeError"), LangManager.TranslatedMessage("ReadOutUC_TypeError2") }, messages);
            Assert.Equal(1, DBManager.GetReadOutOfList().Rows.Count);
            Assert.Equal(0, DBManager.GetDevicesListByNode(list).Rows.Count);
        }

        [Fact]
        public void ReadingsOutOfListAreDeletedOneOrAll()
        {
            Receive("12345678", 1, Water);
            Receive("87654321", 2, Heat);
            Receive("22222222", 1, Encrypted);
            readUC.readOutListUC.LoadData();

            // Deleting one removes a single reading of the three, and deleting all then clears the
            // other two.
            readUC.barBtnDeleteReadOut();
            Assert.Equal(2, DBManager.GetReadOutOfList().Rows.Count);

            readUC.barBtnDeleteAllReadOut();
            Assert.Equal(0, DBManager.GetReadOutOfList().Rows.Count);
        }

        /// <summary>
        /// A water list whose module 12345678 has today's reading in the buffer and two older ones
        /// in the archive.
        /// </summary>
        private long ArchivedList()
        {
            long list = List("Water", 1);
            long module = Module(list, "12345678");
            Receive("12345678", 1, Water);
            // The first 20 hex digits of the 54-digit frame are kept and the rest are zeroed,
            // giving older readings of the same module.
            string old = Water.Substring(0, 20) + "0000000000000000000000000000000000";
            DBManager.addDatagramInReadList(old, "", module, DBManager.DateTimeSQLite(DateTime.Now.AddDays(-40)), "");
            DBManager.addDatagramInReadList(old, "", module, DBManager.DateTimeSQLite(DateTime.Now.AddDays(-70)), "");
            // The archive page is pointed at the list only after all three readings are in place.
            tree.changeActiveType(1);
            tree.archiveUC.changeNode(list, 1, "Water", "");
            return list;
        }

        [Fact]
        public void TheArchiveShowsTheListsLastReadingsAndEveryReadingOfTheFocusedModule()
        {
            ArchivedList();

            ReadGridUC[] panels = tree.archiveUC.Controls.Find("ReadGridUC", true).Cast<ReadGridUC>().ToArray();
            // The module's panel sits in a GroupBox and the list's panel does not, which tells
            // them apart.
            ReadGridUC listPanel = panels.Single(p => !(p.Parent is GroupBox));
            ReadGridUC modulePanel = panels.Single(p => p.Parent is GroupBox);

            // The list panel shows only the latest reading, today's, while the module panel shows
            // all three.
            Assert.Equal(new object[] { "12.345 m3" }, ((DataTable)listPanel.gcReadList.DataSource).Rows.Cast<DataRow>().Select(r => r["colActualValue"]));
            Assert.Equal(3, ((DataTable)modulePanel.gcReadList.DataSource).Rows.Count);
            Assert.True(listPanel.vwReadList.Columns["colSurname"].Visible);
        }

        /// <summary>Goes through the export wizard: the file, then the columns, then the message.</summary>
        private static void Export(Action job, string file)
        {
            // DialogQueue fills the wizard's file and separator and steps through both pages, then
            // presses OK on the closing message.
            DialogQueue.Run(job, f =>
            {
                f.Controls.Find("edFilename", true)[0].Text = file;
                f.Controls.Find("edSeparatore", true)[0].Text = ";";
                DialogQueue.Click(f, "btnNext");
                DialogQueue.Click(f.Controls.OfType<Export2StepUC>().Single(), "btnNext");
            }, DialogQueue.Press(DialogResult.OK));
        }

        [Fact]
        public void TheArchiveExportsTheListsLastReadingsAndTheModulesReadings()
        {
            ArchivedList();
            string last = Path.Combine(MyConstant.AppPath, "last.csv");
            string archive = Path.Combine(MyConstant.AppPath, "archive.xml");

            Export(() => tree.archiveUC.ExportLastLett(15), last);
            Export(() => tree.archiveUC.ExportArchive(16), archive);

            string[] csv = File.ReadAllLines(last);
            // The file has two lines, and the second one holds the decoded value.
            Assert.Equal(2, csv.Length);
            Assert.Contains("12.345 m3", csv[1]);
            // Splitting on >12345678< gives one piece more than the number of occurrences, so
            // three occurrences means one per reading of the module.
            Assert.Equal(3, File.ReadAllText(archive).Split(new[] { ">12345678<" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void TheArchiveExportsOnlyAList()
        {
            long folder = List("Building", 0);
            // With a folder (type 0) as the archive's node, the export stops with a node-selection
            // error.
            tree.archiveUC.changeNode(folder, 0, "Building", "");

            List<string> messages = DialogQueue.Run(() => tree.archiveUC.ExportLastLett(15), DialogQueue.Press(DialogResult.OK));

            Assert.Equal(new[] { LangManager.TranslatedMessage("MainForm_ImportExportSelectNodeError") }, messages);
        }
    }
}
