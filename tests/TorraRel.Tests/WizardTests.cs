/*
 * Tests the import and export wizards the way MainForm and the list panels open them. Each test
 * shows a WizardImport or WizardExport without blocking, types into its steps and clicks Next. It
 * then checks DialogResult, the written files or the modules stored under a list. NewNode,
 * WriteFile, Serials and ListGrid come from FileManagerTests through the static import. Answering
 * closes the message boxes a step raises and returns their texts, so validation messages can be
 * compared. Every test begins with TestApp.Start and builds its own list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TorraRel.db;
using TorraRel.form;
using TorraRel.uc.wizard;
using TorraRel.utils;
using Xunit;
using static TorraRel.Tests.FileManagerTests;

namespace TorraRel.Tests
{
    public class WizardTests
    {
        private static string OutFile(string name)
        {
            // Exported files are written beside the application so the later reimport can read
            // them back.
            return Path.Combine(MyConstant.AppPath, name);
        }


        /// <summary>
        /// Runs action, answering each message box the program shows meanwhile; gives their texts.
        /// </summary>
        private static List<string> Answering(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // Every open message box is closed on each tick, so several boxes are collected in
                // the order they are found.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return texts;
        }

        /// <summary>
        /// A grid of the table on a form, as the list and reading panels hand it to the wizards.
        /// </summary>
        private static GridControl Grid(DataTable table)
        {
            GridControl gc = new GridControl();
            // The grid is put on a form, as in the panels, before its view and data are set.
            new Form().Controls.Add(gc);
            gc.MainView = new GridView();
            gc.DataSource = table;
            return gc;
        }

        /// <summary>
        /// Step 1 of the import wizard as MainForm opens it: file and separator, then next.
        /// </summary>
        private static WizardImport ImportStep1(short importType, short idNodeType, long idNode, string file, string separatore)
        {
            // In these tests importType 3 is CSV, 1 is the 15T text and 4 is XML.
            WizardImport wizard = new WizardImport(importType, idNodeType, idNode);
            wizard.Show();
            UI.Get<TextEdit>(wizard, "edFilename").Text = file;
            UI.Get<TextEdit>(wizard, "edSeparatore").Text = separatore;
            // Next validates step 1. For XML the test expects the import to finish here, with no
            // column step.
            DialogQueue.Click(wizard, "btnNext");
            return wizard;
        }

        /// <summary>
        /// Step 2: each field takes the file column of that header name, then the import runs.
        /// </summary>
        private static WizardImport ImportList(short importType, long idNode, string file, params string[] fieldAndColumn)
        {
            WizardImport wizard = ImportStep1(importType, 1, idNode, file, ";");
            for (int i = 0; i < fieldAndColumn.Length; i += 2)
            {
                ComboBoxEdit cb = UI.Get<ComboBoxEdit>(wizard, fieldAndColumn[i]);
                // Each combo selects the file column by its header text; a name not found gives -1
                // and leaves no column chosen.
                cb.SelectedIndex = cb.Properties.Items.IndexOf(fieldAndColumn[i + 1]);
            }
            DialogQueue.Click(wizard, "btnNext");
            return wizard;
        }

        private static WizardExport Export(short exportType, long idNode, GridControl gc, GridView view, string file, string separatore, params string[] checks)
        {
            // Node type 1, the water list type used throughout.
            WizardExport wizard = new WizardExport(exportType, 1, idNode, gc, view);
            wizard.Show();
            UI.Get<TextEdit>(wizard, "edFilename").Text = file;
            UI.Get<TextEdit>(wizard, "edSeparatore").Text = separatore;
            foreach (string check in checks)
                UI.Get<CheckEdit>(wizard, check).Checked = true;
            DialogQueue.Click(wizard, "btnNext");
            return wizard;
        }

        [Fact]
        public void CsvAnd15TListsAreImportedIntoAWaterList()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            string csv = WriteFile("ID;SERIAL;COUNTER;SURNAME;NAME;ADDRESS;NUMBER;CITY;CAP;NOTE",
                "1;12345678;C1;Rossi;Mario;Via Roma;1;Roma;00100;x",
                "2;777;C2;Bianchi;Anna;Via Po;2;Torino;10100;y");
            WizardImport wizard = ImportList(3, water, csv, "cbID", "ID", "cbModulo", "SERIAL", "cbContatore", "COUNTER",
                "cbSurname", "SURNAME", "cbName", "NAME", "cbAddress", "ADDRESS", "cbNumber", "NUMBER", "cbCity", "CITY", "cbCAP", "CAP", "cbNote", "NOTE");
            Assert.Equal(DialogResult.OK, wizard.DialogResult);

            // Here the serial is the last column.
            string t15 = WriteFile("|000000000000", "ID   SURNAME   SERIAL", "", "# a comment", "3;Verdi;33333333", "4;Neri;44444444");
            // In this file only ID, SERIAL and SURNAME are mapped.
            wizard = ImportList(1, water, t15, "cbID", "ID", "cbModulo", "SERIAL", "cbSurname", "SURNAME");
            Assert.Equal(DialogResult.OK, wizard.DialogResult);

            // The serial 777 is stored padded to eight digits as 00000777.
            Assert.Equal(new[] { "00000777", "12345678", "33333333", "44444444" }, Serials(water));
            DataRow rossi = DBManager.GetDevicesListByNode(water).Select("MODULE = '12345678'")[0];
            Assert.Equal(new object[] { "1", "C1", "Rossi", "Mario", "Via Roma", "1", "Roma", "00100", "x" },
                new[] { "ID_DEVICE", "COUNTER", "SURNAME", "NAME", "ADDRESS", "NUMBER", "CITY", "POSTAL_CODE", "NOTE" }.Select(c => rossi[c]));
            Assert.Equal("Neri", DBManager.GetDevicesListByNode(water).Select("MODULE = '44444444'")[0]["SURNAME"]);
        }

        [Fact]
        public void AnXmlListIsImportedWithItsFolderListModulesAndKeys()
        {
            TestApp.Start();
            string device = "<device><id_device>{0}</id_device><module>{1}</module><counter/><address/><number/><surname/><name/><city/><postal_code/><note/><key>{2}</key></device>";
            string xml = WriteFile("<root><node label=\"Bldg\" node_type=\"LabelNode\"><node label=\"Water\" node_type=\"WaterNode\">"
                + string.Format(device, 1, "12345678", "00112233445566778899AABBCCDDEEFF")
                + string.Format(device, 2, "87654321", "FFEEDDCCBBAA99887766554433221100") + "</node></node></root>");

            // XML needs no separator or target node; the file brings its own folder and list.
            WizardImport wizard = ImportStep1(4, 0, 0, xml, "");

            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            DataTable tree = DBManager.GetTree();
            DataRow list = tree.Select("LABEL = 'Water'")[0];
            Assert.Equal(tree.Select("LABEL = 'Bldg'")[0]["ID_NODE"], list["ID_FATHER"]);
            Assert.Equal(new[] { "12345678", "87654321" }, Serials((long)list["ID_NODE"]));
            // The individual key is stored for the module found by serial within node type 1.
            Assert.Equal("FFEEDDCCBBAA99887766554433221100", DBManager.GetIndividualKey(DBManager.isSerialInList("87654321", 1)));
        }

        [Fact]
        public void AListExportsAs15TCsvAndXmlAndEachReimportsToTheSameModules()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            DBManager.InsertNewModule("1", "00000001", "C1", "Via Roma", "1", "Rossi", "Mario", "Roma", "00100", "x", "", "", "", "", "", water, out long id_module);
            DBManager.InsertNewModule("2", "00000002", "C2", "Via Po", "2", "Bianchi", "Anna", "Torino", "10100", "y", "", "", "", "", "", water, out _);
            // Only the first module has a key, which the XML export with ckWithKey carries.
            DBManager.InsertModuleKey(id_module, "00112233445566778899AABBCCDDEEFF", out _);
            GridControl gc = ListGrid(water);

            Assert.Equal(DialogResult.OK, Export(11, water, gc, (GridView)gc.MainView, OutFile("list.txt"), ";").DialogResult);
            // The 15T export begins with the same header line as the 15T file imported in the
            // first test.
            Assert.StartsWith("|000000000000", File.ReadAllText(OutFile("list.txt")));
            Assert.Equal(DialogResult.OK, Export(13, water, gc, (GridView)gc.MainView, OutFile("list.csv"), ";").DialogResult);
            Assert.Equal(DialogResult.OK, Export(14, 0, gc, null, OutFile("list.xml"), "", "ckWithKey").DialogResult);

            foreach (short type in new short[] { 1, 3 })
            {
                // A new data database per format, so each reimport is expected to give exactly the
                // two exported modules.
                Assert.True(DBManager.CreateNewDataDB("Copy" + type));
                long copy = NewNode("Water", 1);
                // The exported headers are the field names ID_DEVICE, MODULE, SURNAME and CITY, so
                // the columns are mapped by those.
                WizardImport wizard = ImportList(type, copy, OutFile(type == 1 ? "list.txt" : "list.csv"),
                    "cbID", "ID_DEVICE", "cbModulo", "MODULE", "cbSurname", "SURNAME", "cbCity", "CITY");
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
                Assert.Equal(new[] { "00000001", "00000002" }, Serials(copy));
                Assert.Equal("Torino", DBManager.GetDevicesListByNode(copy).Select("MODULE = '00000002'")[0]["CITY"]);
            }
            Assert.True(DBManager.CreateNewDataDB("CopyXml"));
            Assert.Equal(DialogResult.OK, ImportStep1(4, 0, 0, OutFile("list.xml"), "").DialogResult);
            // The XML reimport recreates the list as the first tree row.
            Assert.Equal(new[] { "00000001", "00000002" }, Serials((long)DBManager.GetTree().Rows[0]["ID_NODE"]));
            Assert.Equal("00112233445566778899AABBCCDDEEFF", DBManager.GetIndividualKey(DBManager.isSerialInList("00000001", 1)));
        }

        [Fact]
        public void KeysExportAsTextAndAsCsvWithTheCheckedColumns()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            DBManager.InsertNewModule("1", "00000001", "", "", "", "", "", "", "", "", "", "", "", "", "", water, out long id_module);
            DBManager.InsertModuleKey(id_module, "00112233445566778899AABBCCDDEEFF", out _);
            // Generation and manufacturer are set in the module config so the CSV's extra checked
            // columns have values.
            DBManager.ExecuteScalar("UPDATE TR_MODULECONFIG SET GENERATION = '15', MANUFACTURER = 'B409'", TestApp.DataConn);
            GridControl gc = ListGrid(water);

            Assert.Equal(DialogResult.OK, Export(12, water, gc, null, OutFile("keys.txt"), ";").DialogResult);
            Assert.Equal(DialogResult.OK, Export(19, water, gc, null, OutFile("keys.csv"), ";", "ckWithGeneration", "ckWithManufacturer").DialogResult);

            // The text export writes one "serial;key" line per keyed module, with no header.
            Assert.Equal(new[] { "00000001;00112233445566778899AABBCCDDEEFF" }, File.ReadAllLines(OutFile("keys.txt")));
            Assert.Equal(new[] { "SERIAL;KEY;GENERATION;MANUFACTURER", "00000001;00112233445566778899AABBCCDDEEFF;15;BMT" }, File.ReadAllLines(OutFile("keys.csv")));
        }

        [Fact]
        public void ReadingsExportAsCsvAndXmlWithASavedAndReloadedColumnLayout()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            // The surname contains a comma, so the XML test can see it written whole.
            DBManager.InsertNewModule("1", "12345678", "", "", "", "Rossi, Mario", "", "Roma", "", "", "", "", "", "", "", water, out long id_module);
            DBManager.addDatagramToBuffer(false, "12345678", 1, new byte[] { 0x1E, 0x44 }, id_module, 0);
            GridControl gc = Grid(DBManager.GetReadListByNode(water, false));

            WizardExport wizard = Export(15, water, gc, (GridView)gc.MainView, OutFile("reads.csv"), ";");
            Export2StepUC step2 = wizard.Controls.OfType<Export2StepUC>().Single();
            ((GridView)UI.Get<GridControl>(step2, "gcToExport").MainView).Columns["CITY"].Visible = false;
            UI.Get<TextEdit>(step2, "edNewConfigName").Text = "A";
            // Saving the layout raises a message box, which is closed and checked here.
            Assert.Equal(new[] { "Export2 Step Ok Save Config" }, Answering(() => DialogQueue.Click(step2, "btnSaveConfig")));
            DialogQueue.Click(step2, "btnNext");
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            string[] csv = File.ReadAllLines(OutFile("reads.csv"));
            Assert.Contains("MODULE", csv[0].Split(';'));
            Assert.DoesNotContain("CITY", csv[0].Split(';'));
            Assert.Contains("12345678;", csv[1]);

            // The XML export loads layout "A", so CITY stays out there too.
            wizard = Export(16, water, gc, (GridView)gc.MainView, OutFile("reads.xml"), "");
            step2 = wizard.Controls.OfType<Export2StepUC>().Single();
            ComboBoxEdit cbConfigName = UI.Get<ComboBoxEdit>(step2, "cbConfigName");
            cbConfigName.SelectedIndex = cbConfigName.Properties.Items.IndexOf("A");
            Assert.Equal(new[] { "Export2 Step Ok Load Config" }, Answering(() => DialogQueue.Click(step2, "btnLoadConfig")));
            DialogQueue.Click(step2, "btnNext");
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            string xml = File.ReadAllText(OutFile("reads.xml"));
            Assert.Contains(">12345678<", xml);
            Assert.Contains(">Rossi, Mario<", xml);
            Assert.DoesNotContain(">CITY<", xml);
        }

        [Fact]
        public void AReadingsFileIsImportedIntoTheBufferUnderItsList()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            DBManager.InsertNewModule("1", "12345678", "", "", "", "", "", "", "", "", "", "", "", "", "", water, out _);
            string reads = WriteFile("^SCDATA: 0,0,0,0,45,\"44B4097856341213077A010000000000000000000000\"");

            Assert.True(FileManager.ImportReadingFileBack(reads));

            // The stored datagram is the quoted hex of the file line with a prefix, as given here.
            Assert.Equal("2D44B4097856341213077A010000000000000000000000", DBManager.GetReadListByNode(water, false).Rows[0]["READ_DATAGRAM"]);
        }

        [Fact]
        public void ARepeatedSerialEndsTheImportWithItsLine()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            DBManager.InsertNewModule("2", "00000002", "", "", "", "", "", "", "", "", "", "", "", "", "", water, out _);

            // The first row imports 00000001. The second row's serial 2 pads to 00000002, which
            // already exists, so the import stops.
            WizardImport wizard = ImportList(3, water, WriteFile("ID;SERIAL;NAME", "1;00000001;A", "2;2;B"), "cbID", "ID", "cbModulo", "SERIAL");

            Assert.Equal(DialogResult.Abort, wizard.DialogResult);
            // line_with_error keeps the text of the failing line.
            Assert.Equal("2 ", wizard.line_with_error);
            // The row read before the error stays imported.
            Assert.Equal(new[] { "00000001", "00000002" }, Serials(water));
        }

        [Fact]
        public void EachStepAsksForWhatIsMissingAndStaysOpen()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            string csv = WriteFile("ID;SERIAL", "1;00000001");

            WizardImport import = null;
            // An empty separator is refused on step 1. After fixing it, Next reaches step 2, where
            // Next without a serial column is refused and the wizard stays open.
            Assert.Equal(new[] { "Import1 Step Error Empty Separatore" }, Answering(() => import = ImportStep1(3, 1, water, csv, "")));
            UI.Get<TextEdit>(import, "edSeparatore").Text = ";";
            DialogQueue.Click(import, "btnNext");
            Assert.Equal(new[] { "Import2 Step Error Serial Column" }, Answering(() => DialogQueue.Click(import, "btnNext")));
            Assert.True(import.Visible);
            // An empty file name is refused on step 1.
            Assert.Equal(new[] { "Import1 Step Error Empty File" }, Answering(() => ImportStep1(3, 1, water, "", ";")));
            // The export stops on step 1, before the null grid is used.
            Assert.Equal(new[] { "Export1 Step Error Empty Separatore" }, Answering(() => Export(12, water, null, null, OutFile("k.txt"), "")));
            Assert.Empty(DBManager.GetDevicesListByNode(water).Rows);
        }

        [Fact]
        public void APlantNameIsGivenOnOkAndNoneOnCancel()
        {
            TestApp.Start();
            SelectTextForm form = new SelectTextForm(212, "", DevExpress.XtraEditors.Mask.MaskType.None);
            form.SetDefaultValue("");
            form.Show();
            UI.Get<TextEdit>(form, "txtElement").Text = "SiteB";
            DialogQueue.Click(form, "btnOk");
            // Ok stores the typed text in inserted_value, which here names a new data database.
            Assert.Equal("SiteB", form.inserted_value);
            Assert.True(DBManager.CreateNewDataDB(form.inserted_value));

            form = new SelectTextForm("", "Name", "", DevExpress.XtraEditors.Mask.MaskType.None);
            form.Show();
            UI.Get<TextEdit>(form, "txtElement").Text = "typed";
            DialogQueue.Click(form, "btnCancel");
            // Cancel leaves inserted_value null even though text was typed.
            Assert.Null(form.inserted_value);
        }
    }
}
