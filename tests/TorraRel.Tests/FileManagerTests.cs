/*
 * Checks that an XML device list and a key file reach the database, and that the keys export as
 * CSV. Each test starts the test application, makes a water list node and seeds module 00000001 in
 * it. It then either checks the returned error and the stored serials, or reads back the written
 * file. The internal static helpers write input files, build a bound grid and list a node's
 * serials.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TorraRel.db;
using Xunit;

namespace TorraRel.Tests
{
    public class FileManagerTests
    {
        internal static string WriteFile(params string[] lines)
        {
            // A random name under the application path keeps runs apart. The lines are written in
            // LangManager's encoding, so an import reads them back as it would read a user's file.
            string file = Path.Combine(utils.MyConstant.AppPath, Path.GetRandomFileName());
            File.WriteAllLines(file, lines, LangManager.GetEncoding());
            return file;
        }

        /// <summary>
        /// The list grid of a node on its form, as the export wizard gets it.
        /// </summary>
        internal static GridControl ListGrid(long id_node)
        {
            GridControl gc = new GridControl();
            // The grid gets a parent form and a GridView before DataSource is set, so it is bound
            // with a parent and a main view already in place.
            new Form().Controls.Add(gc);
            gc.MainView = new GridView();
            gc.DataSource = DBManager.GetDevicesListByNode(id_node);
            return gc;
        }

        internal static long NewNode(string label, short type)
        {
            // AddNode hands the new node's id back through its out parameter, and the helper
            // returns that id.
            DBManager.AddNode(label, 0, type, out long id_node);
            return id_node;
        }

        internal static string[] Serials(long id_node)
        {
            // The serials are sorted so that assertions do not depend on the order of the rows the
            // database returns.
            return DBManager.GetDevicesListByNode(id_node).AsEnumerable().Select(r => r["MODULE"].ToString()).OrderBy(s => s).ToArray();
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

            // The import reports failure because one serial is already in a list. The error string
            // lists each rejected serial followed by a space, so the single duplicate gives
            // "00000001 ".
            Assert.False(FileManager.importAnagraficaXML(xml, 0, out string error));

            Assert.Equal("00000001 ", error);
            // A value other than -1 from isSerialInList shows the second device was still imported
            // despite the reported duplicate.
            Assert.NotEqual(-1, DBManager.isSerialInList("00000002", 1));
        }

        [Fact]
        public void KeysAreImportedForListedModulesAndExported()
        {
            TestApp.Start();
            long water = NewNode("Water", 1);
            DBManager.InsertNewModule("1", "00000001", "", "", "", "", "", "", "", "", "", "", "", "", "", water, out _);
            // Only module 00000001 belongs to the water list, so only its key can appear in the
            // water list's export below.
            string keys = WriteFile("00000001;00112233445566778899AABBCCDDEEFF", "00000009;FFEEDDCCBBAA99887766554433221100");
            Assert.True(FileManager.ImportKeysFile(keys, 1, ';', out string error, null));
            // Every configuration row gets generation, medium and manufacturer, so the optional
            // columns of the export have values to write.
            DBManager.ExecuteScalar("UPDATE TR_MODULECONFIG SET GENERATION = '15', MEDIUM = '07', MANUFACTURER = 'B409'", TestApp.DataConn);

            string file = Path.Combine(utils.MyConstant.AppPath, "keys.csv");
            Assert.True(FileManager.ExportKeys(file, ';', DBManager.GetKeysList(water), true, true, true, true));

            // The header comes first, then one line per key with its fields in header order. The
            // manufacturer column is not written as the raw stored code.
            Assert.Equal(new[] { "SERIAL;KEY;GENERATION;TYPE;MANUFACTURER", "00000001;00112233445566778899AABBCCDDEEFF;15;07;BMT" }, File.ReadAllLines(file));
        }
    }
}
