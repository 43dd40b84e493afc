using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using TorraRel.db;
using Xunit;

namespace TorraRel.Tests
{
    public class FileManagerTests
    {
        // Columns of the file for ID_DEVICE, MODULE, COUNTER, ADDRESS, NUMBER, SURNAME, NAME, CITY, POSTAL_CODE, NOTE.
        private static readonly int[] csvColumns = { 1, 2, 3, 6, 7, 4, 5, 8, 9, 10 };

        private static string WriteFile(params string[] lines)
        {
            string file = Path.Combine(utils.MyConstant.AppPath, Path.GetRandomFileName());
            File.WriteAllLines(file, lines, LangManager.GetEncoding());
            return file;
        }

        /// <summary>
        /// The list grid of a node on its form, as the export wizard gets it.
        /// </summary>
        private static GridControl ListGrid(long id_node)
        {
            GridControl gc = new GridControl();
            new Form().Controls.Add(gc);
            gc.MainView = new GridView();
            gc.DataSource = DBManager.GetDevicesListByNode(id_node);
            return gc;
        }

        private static long NewNode(string label, short type)
        {
            DBManager.AddNode(label, 0, type, out long id_node);
            return id_node;
        }

        private static string[] Serials(long id_node)
        {
            return DBManager.GetDevicesListByNode(id_node).AsEnumerable().Select(r => r["MODULE"].ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void AListIsImportedFromCsvAnd15TAndXmlAndExportedBack()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            string csv = WriteFile("ID;SERIAL;COUNTER;SURNAME;NAME;ADDRESS;NUMBER;CITY;CAP;NOTE",
                "1;12345678;C1;Rossi;Mario;Via Roma;1;Roma;00100;x",
                "2;777;C2;Bianchi;Anna;Via Po;2;Torino;10100;y");
            Assert.True(FileManager.ImportListFile(csv, csvColumns, 1, water, ';', out string error, 3));
            Assert.Equal(new[] { "00000777", "12345678" }, Serials(water));

            // CSV back through the list grid, as the export wizard writes it.
            string csvOut = Path.Combine(utils.MyConstant.AppPath, "out.csv");
            ListGrid(water).ExportToCsv(csvOut, new CsvExportOptions(";", LangManager.GetEncoding()));
            Assert.True(FileManager.FixIDProblem(csvOut));
            Assert.Contains("00000777", File.ReadAllText(csvOut));

            // 15T back, then into a new plant.
            string t15 = Path.Combine(utils.MyConstant.AppPath, "out.15t");
            GridControl gc = ListGrid(water);
            Assert.True(FileManager.Export15TWATER(gc, (GridView)gc.MainView, t15, ';'));
            Assert.True(FileManager.SubstituteT15Header(t15, ';', 1));
            Assert.StartsWith("|000000000000", File.ReadAllText(t15));
            DBManager.InsertModuleKey(DBManager.isSerialInList("12345678", 1), "00112233445566778899AABBCCDDEEFF", out _);
            string xml = Path.Combine(utils.MyConstant.AppPath, "out.xml");
            Assert.True(FileManager.exportAnagraficaXML(xml, 0, true));

            Assert.True(DBManager.CreateNewDataDB("Copy"));
            long copy = NewNode("Water", 1);
            // 15T columns: ID_DEVICE, COUNTER, MODULE, NOTE, ADDRESS, NUMBER, SURNAME, NAME, CITY.
            Assert.True(FileManager.ImportListFile(t15, new[] { 1, 3, 2, 5, 6, 7, 8, 9, 0, 4 }, 1, copy, ';', out error, 1));
            Assert.Equal(new[] { "00000777", "12345678" }, Serials(copy));
            Assert.Equal("Rossi", DBManager.GetDevicesListByNode(copy).Select("MODULE = '12345678'")[0]["SURNAME"]);

            Assert.True(DBManager.CreateNewDataDB("FromXml"));
            Assert.True(FileManager.importAnagraficaXML(xml, 0, out error));
            DataRow node = DBManager.GetTree().Rows[0];
            Assert.Equal("Water", node["LABEL"]);
            long fromXml = (long)node["ID_NODE"];
            Assert.Equal(new[] { "00000777", "12345678" }, Serials(fromXml));
            Assert.Equal("00112233445566778899AABBCCDDEEFF", DBManager.GetIndividualKey(DBManager.isSerialInList("12345678", 1)));
        }

        [Fact]
        public void AKnownSerialInAListFileIsReportedByItsLine()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            FileManager.ImportListFile(WriteFile("H", "1;00000001;;;;;;;;"), csvColumns, 1, water, ';', out _, 3);

            Assert.False(FileManager.ImportListFile(WriteFile("H", "2;00000002;;;;;;;;", "1;00000001;;;;;;;;", "2;00000002;;;;;;;;"), csvColumns, 1, water, ';', out string error, 3));

            Assert.Equal("2 ", error);
            Assert.Equal(new[] { "00000001", "00000002" }, Serials(water));
        }

        [Fact]
        public void AKnownSerialInAnXmlListIsReportedAndTheRestImported()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            DBManager.InsertNewModule("1", "00000001", "", "", "", "", "", "", "", "", "", "", "", "", "", water, out _);
            string device = "<device><id_device>{0}</id_device><module>{1}</module><counter/><address/><number/><surname/><name/><city/><postal_code/><note/></device>";
            string xml = WriteFile("<root><node label=\"Bldg\" node_type=\"LabelNode\"><node label=\"W\" node_type=\"WaterNode\">"
                + string.Format(device, 1, "00000001") + string.Format(device, 2, "00000002") + "</node></node></root>");

            Assert.False(FileManager.importAnagraficaXML(xml, 0, out string error));

            Assert.Equal("00000001 ", error);
            Assert.NotEqual(-1, DBManager.isSerialInList("00000002", 1));
        }

        [Fact]
        public void KeysAreImportedForListedModulesAndExported()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            DBManager.InsertNewModule("1", "00000001", "", "", "", "", "", "", "", "", "", "", "", "", "", water, out _);
            string keys = WriteFile("00000001;00112233445566778899AABBCCDDEEFF", "00000009;FFEEDDCCBBAA99887766554433221100");
            Assert.True(FileManager.ImportKeysFile(keys, 1, ';', out string error, null));
            DBManager.ExecuteScalar("UPDATE TR_MODULECONFIG SET GENERATION = '15', MEDIUM = '07', MANUFACTURER = 'B409'", TestApp.DataConn);

            string file = Path.Combine(utils.MyConstant.AppPath, "keys.csv");
            Assert.True(FileManager.ExportKeys(file, ';', DBManager.GetKeysList(water), true, true, true, true));

            Assert.Equal(new[] { "SERIAL;KEY;GENERATION;TYPE;MANUFACTURER", "00000001;00112233445566778899AABBCCDDEEFF;15;07;BMT" }, File.ReadAllLines(file));
        }
    }
}
