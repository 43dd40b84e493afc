/*
 * Runs DBManager against real SQLite files in a new temporary folder for each test. TestApp.Start
 * points MyConstant.AppPath at that folder, and Restart clears DBManager's static plant name and
 * plant list before it runs the path and check steps, so every test begins with a created and
 * upgraded main database and a Default data database. MainConn and DataConn build connection
 * strings so a test can read tables directly through ExecuteScalar. Because DBManager keeps its
 * state in static fields, every test calls Start before any other DBManager call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using TorraRel.db;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// A fresh, empty AppPath with the databases made as the program's start makes them.
    /// </summary>
    internal static class TestApp
    {
        public static string Start()
        {
            // The "N" format gives 32 hex digits with no dashes, so each call makes a distinct
            // folder and one test never sees another test's databases.
            MyConstant.AppPath = Path.Combine(Path.GetTempPath(), "torrarel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(MyConstant.AppPath);
            Restart();
            return MyConstant.AppPath;
        }

        /// <summary>
        /// The program's start on the current AppPath.
        /// </summary>
        public static void Restart()
        {
            // Restart can also run on a folder a test has already used, after plants were created
            // or switched, so these fields are emptied first to match the state at a real program
            // start.
            DBManager.db_data_name = "";
            DBManager.data_dbs = new List<string>();
            DBManager.ComputeMainDBPath();
            DBManager.ComputeDataDBPath();
            DBManager.CheckDataDB();
            DBManager.CheckMainDB();
        }

        /// <summary>
        /// The main database always has this one file name, while DataConn follows db_data_name, so
        /// after CreateNewDataDB("Site1") it points at DataSite1.db.
        /// </summary>
        public static string MainConn => "Data source=" + Path.Combine(MyConstant.AppPath, "TorraRelMainDB.db");
        public static string DataConn => "Data source=" + Path.Combine(MyConstant.AppPath, DBManager.db_data_name);
    }

    public class DatabaseTests
    {
        [Fact]
        public void StartOnEmptyFolderCreatesAndUpgradesBothDatabasesAndKeepsThemOnTheNextStart()
        {
            string path = TestApp.Start();

            // These are the schema versions reached after every upgrade step, so adding an upgrade
            // step means changing these two values.
            Assert.Equal("28", DBManager.ExecuteScalar("SELECT ID_VERS FROM DB_VERS", TestApp.MainConn));
            Assert.Equal("13", DBManager.ExecuteScalar("SELECT ID_VERS FROM DB_VERS", TestApp.DataConn));
            Assert.Equal(new[] { "Default" }, DBManager.data_dbs);
            // Upgrade steps on top of the created schema: US_CONN (main 9->10), key 6 and module EUI (data).
            Assert.True(DBManager.AddConnection("srv", "Home", "user", "pwd"));
            // Key 6 can only be read here because the data database upgrade added it on top of the
            // created schema.
            Assert.Equal("6", DBManager.GetOldTX1Key().Rows[0]["ID_KEY"].ToString());
            Assert.True(DBManager.AddNode("Block A", 0, 1, out long id_node));
            Assert.True(DBManager.InsertNewModule("1", "12345678", "", "", "", "", "", "", "", "", "", "", "", "", "EUI1", id_node, out long id_module));
            Assert.Equal("12345678", DBManager.GetDeviceByEUI("EUI1"));

            // A second start on the same folder has to leave the existing files alone: the module,
            // the connection and the single Data*.db file must all still be there afterwards.
            TestApp.Restart();

            Assert.Equal(new[] { "Default" }, DBManager.data_dbs);
            Assert.Equal(id_module, DBManager.isSerialInList("12345678", 1));
            Assert.Single(DBManager.GetConnections());
            Assert.Single(Directory.GetFiles(path, "Data*.db"));
        }

        [Fact]
        public void PlantsAreCreatedRenamedAndSwitched()
        {
            string path = TestApp.Start();
            DBManager.AddNode("In Default", 0, 0, out _);

            // Creating a plant also makes it the current one, which is why db_data_name, the
            // version and the empty tree below all refer to Site1. A second create with the same
            // name returns false.
            Assert.True(DBManager.CreateNewDataDB("Site1"));
            Assert.False(DBManager.CreateNewDataDB("Site1"));
            Assert.Equal("DataSite1.db", DBManager.db_data_name);
            Assert.Equal("13", DBManager.ExecuteScalar("SELECT ID_VERS FROM DB_VERS", TestApp.DataConn));
            Assert.Equal(0, DBManager.GetTree().Rows.Count);

            // The rename works on the current plant, and it changes both the file name and the
            // entry in data_dbs.
            Assert.True(DBManager.RenameDataDB("Site2"));
            Assert.True(File.Exists(Path.Combine(path, "DataSite2.db")));
            Assert.False(File.Exists(Path.Combine(path, "DataSite1.db")));
            // The assertion sorts the list so that only its contents are checked and not its
            // order.
            Assert.Equal(new[] { "Default", "Site2" }, DBManager.data_dbs.OrderBy(n => n));

            // A failed switch leaves the current plant unchanged, so later calls still use
            // DataSite2.db.
            Assert.False(DBManager.ChangeDataDB("Missing"));
            Assert.Equal("DataSite2.db", DBManager.db_data_name);
            Assert.True(DBManager.ChangeDataDB("Default"));
            Assert.Equal("In Default", DBManager.GetTree().Rows[0]["LABEL"]);
        }

        [Fact]
        public void TheSeededAdminHasEveryRight()
        {
            TestApp.Start();
            // User 1 is the seeded admin and holds rights 1 to 4. User 2 has no rights at all, so
            // its table is empty.
            DataTable rights = DBManager.GetUserRights(1);
            Assert.Equal(new[] { 1, 2, 3, 4 }, rights.AsEnumerable().Select(r => r.Field<Int32>("ID_RIGHT")).OrderBy(r => r));
            Assert.Empty(DBManager.GetUserRights(2).Rows);
        }

        [Fact]
        public void ValuesAreStoredAsParametersSoQuotesAndSqlTextStayData()
        {
            TestApp.Start();
            // The name contains quotes and SQL text. If it were pasted into a statement, the
            // insert would fail or US_CONN would be dropped, so the insert succeeding and the
            // later reads working show it is bound as a value.
            Assert.True(DBManager.AddConnection("srv", "O'Brien'); DROP TABLE US_CONN; --", "u", "p"));
            long id = DBManager.GetConnections()[0].id;
            Assert.True(DBManager.ModifyConnection(id, "srv2", "L'Aquila", "u", "p"));
            Assert.Equal("L'Aquila", DBManager.GetConnections()[0].name);
            Assert.True(DBManager.DeleteConnection(id));
            Assert.Empty(DBManager.GetConnections());
        }

        [Fact]
        public void AListOfQueriesRunsAllOrNothing()
        {
            TestApp.Start();
            var queries = new List<string>
            {
                DBManager.GetQueryInsertModule("1", "00000001", "", "", "", "", "", "", "", "", 1),
                "INSERT INTO NO_SUCH_TABLE VALUES (1)",
            };
            // The second statement fails, and the module from the first statement is missing
            // afterwards, so ImportList commits nothing unless every query succeeds.
            Assert.False(DBManager.ImportList(queries));
            Assert.Empty(DBManager.GetDevicesListByNode(1).Rows);
            Assert.True(DBManager.ImportList(queries.Take(1).ToList()));
            Assert.Single(DBManager.GetDevicesListByNode(1).Rows);
        }

        [Fact]
        public void DeletingANodeDeletesItsModulesWithTheirReadingsAndKeys()
        {
            TestApp.Start();
            DBManager.AddNode("Water", 0, 1, out long id_node);
            DBManager.InsertNewModule("1", "00000001", "", "", "", "", "", "", "", "", "", "", "", "", "", id_node, out long id_module);
            DBManager.addDatagramToBuffer(false, "00000001", 1, new byte[] { 1, 2 }, id_module, 0);
            DBManager.InsertModuleKey(id_module, "00112233445566778899AABBCCDDEEFF", out _);

            // One DeleteNode call also removes the node's module, the module's buffered datagram
            // and its key. GetIndividualKey returns "" when a module has no key.
            Assert.True(DBManager.DeleteNode(id_node));

            Assert.Empty(DBManager.GetTree().Rows);
            Assert.Equal(0, DBManager.GetBufferSize());
            Assert.Equal("", DBManager.GetIndividualKey(id_module));
        }

        [Fact]
        public void BufferRowsAreDatedSoTheDayQueriesFindThem()
        {
            TestApp.Start();
            // Both rows get today's date. The date query finds nothing for today and one row for
            // tomorrow, and the delete before tomorrow removes only one of the two rows.
            DBManager.addDatagramToBuffer(false, "00000001", 1, new byte[] { 1 }, 5, 0);
            DBManager.addDatagramToBuffer(false, "00000002", 1, new byte[] { 2 }, -1, 0);

            Assert.Empty(DBManager.GetDecriptedReadByDate(DateTime.Now).Rows);
            Assert.Single(DBManager.GetDecriptedReadByDate(DateTime.Now.AddDays(1)).Rows);
            DBManager.deleteAllReadOutDatagramFromBufferOlderThan(DateTime.Now);
            Assert.Equal(2, DBManager.GetBufferSize());
            DBManager.deleteAllReadOutDatagramFromBufferOlderThan(DateTime.Now.AddDays(1));
            Assert.Equal(1, DBManager.GetBufferSize());
        }

        [Fact]
        public void AFileThatIsNoDataDatabaseIsRefused()
        {
            string path = TestApp.Start();
            // The file matches the Data*.db pattern but is not a database. The test sets
            // db_data_name directly, without ChangeDataDB, so that UpdateDataDB is run on this
            // file and returns false.
            File.WriteAllText(Path.Combine(path, "DataBroken.db"), "not a database");
            Assert.True(DBManager.ChangeDataDB("Default"));
            DBManager.db_data_name = "DataBroken.db";
            DBManager.ComputeDataDBPath();
            Assert.False(DBManager.UpdateDataDB());
        }

        [Fact]
        public void ModulesUseTheirIndividualKeyUntilAGlobalKeyIsSelected()
        {
            TestApp.Start();
            DBManager.AddNode("Water", 0, 1, out long id_node);
            DBManager.InsertNewModule("1", "00000001", "", "", "", "", "", "", "", "", "", "", "", "", "", id_node, out long id_module);
            // With only an individual key stored, the manager reports individual mode.
            DBManager.InsertModuleKey(id_module, "11111111111111111111111111111111", out _);
            Assert.True(AESKeyManager.Instance.IsIndividualKeySelected());
            Assert.Equal(new[] { "11111111111111111111111111111111" }, AESKeyManager.Instance.GetDefinedKeys(id_module));

            // Storing key 2 as selected switches to global mode, and the byte form of that key
            // matches its hex digits read in pairs, 0 to 15. Key 6 is stored unselected and is
            // returned as an old TX1 key for -1. GetDefinedKeys lists the module's own key first
            // and then the selected global key.
            DBManager.UpdateKey("00CF3BA3E3CC6CC2887CA4115725F521", 2, true);
            DBManager.UpdateKey("22222222222222222222222222222222", 6, false);

            Assert.False(AESKeyManager.Instance.IsIndividualKeySelected());
            Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)i), AESKeyManager.Instance.GetByteGlobalKeySelected());
            Assert.Equal(new[] { "11111111111111111111111111111111", "00CF3BA3E3CC6CC2887CA4115725F521" }, AESKeyManager.Instance.GetDefinedKeys(id_module));
            Assert.Equal(new[] { "22222222222222222222222222222222" }, AESKeyManager.Instance.GetOldTx1Keys(-1));
        }
    }
}
