/*
 * Covers login, user management, language import, stored preferences and buffer cleaning. Each
 * test builds the real forms and user controls, sets their editors by control name through Find,
 * and calls the methods their buttons call. Results are checked through DBManager queries,
 * LangManager texts and Session fields. Each test calls TestApp.Start itself before anything else,
 * and the encoding test also restarts to prove that its settings persist.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorraRel.db;
using TorraRel.form;
using TorraRel.uc.backStage;
using TorraRel.uc.main;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// The start-up dialogs, the backstage tabs and the connection panel.
    /// </summary>
    public class StartTests
    {
        private static T Find<T>(Control owner, string name) where T : Control
        {
            // The recursive search plus Single makes a missing or duplicated control name fail the
            // test at once.
            return (T)owner.Controls.Find(name, true).Single();
        }


        /// <summary>
        /// Ticks ck1 to ck4 exactly for the rights given and returns SaveUser's message key, which
        /// is null on success.
        /// </summary>
        private static string Fill(CreateUserForm form, string username, string pwd1, string pwd2, params int[] rights)
        {
            Find<TextEdit>(form, "txtUsername").Text = username;
            Find<TextEdit>(form, "txtPwd1").Text = pwd1;
            Find<TextEdit>(form, "txtPwd2").Text = pwd2;
            for (int r = 1; r <= 4; r++)
                Find<CheckEdit>(form, "ck" + r).Checked = rights.Contains(r);
            return form.SaveUser();
        }

        private static DataRow User(string username)
        {
            return DBManager.GetUsers().AsEnumerable().SingleOrDefault(r => r["USERNAME"].ToString() == username);
        }

        private static int[] Rights(DataRow user)
        {
            // The rights are sorted so the tests can compare them with ordered arrays.
            return DBManager.GetUserRights(Convert.ToInt32(user["ID_USER"])).AsEnumerable().Select(r => r.Field<int>("ID_RIGHT")).OrderBy(r => r).ToArray();
        }

        [Fact]
        public void TheSeededAdminLogsIn()
        {
            TestApp.Start();
            // Reset to -1 so the assertion below proves that CheckLogin set it.
            Session.id_entity_logged = -1;

            Assert.Null(new LoginForm().CheckLogin("admin", "admin"));
            Assert.Equal(1, Session.id_entity_logged);
            Assert.Equal("admin", Session.username_logged);
        }

        [Fact]
        public void AWrongPasswordOrAnEmptyFieldLogsNoOneIn()
        {
            TestApp.Start();
            Session.id_entity_logged = -1;
            LoginForm login = new LoginForm();

            // The password check is case-sensitive: "Admin" is rejected for the seeded admin.
            Assert.Equal("Login_UsernamePwdNotCorrect", login.CheckLogin("admin", "Admin"));
            Assert.Equal("Login_EmptyUsernamePwd", login.CheckLogin("admin", ""));
            Assert.Equal("Login_EmptyUsernamePwd", login.CheckLogin("", "admin"));
            Assert.Equal(-1, Session.id_entity_logged);
        }

        [Fact]
        public void AUserIsAddedChangedAndDeletedWithItsRights()
        {
            TestApp.Start();
            Assert.Null(Fill(new CreateUserForm(null), "op", "pw", "pw", 1, 3));
            DataRow op = User("op");
            Assert.Equal(new[] { 1, 3 }, Rights(op));

            CreateUserForm change = new CreateUserForm(op);
            Assert.Equal("op", Find<TextEdit>(change, "txtUsername").Text);
            Assert.True(Find<CheckEdit>(change, "ck3").Checked);
            // Renaming keeps the same ID_USER, and the rights are replaced, not merged: {1,3}
            // becomes {2,3}.
            Assert.Null(Fill(change, "op2", "new", "new", 2, 3));
            DataRow op2 = User("op2");
            Assert.Equal(op["ID_USER"], op2["ID_USER"]);
            Assert.Null(User("op"));
            Assert.Equal(new[] { 2, 3 }, Rights(op2));
            Assert.Null(new LoginForm().CheckLogin("op2", "new"));

            Assert.True(DBManager.DeleteUser(Convert.ToInt32(op2["ID_USER"])));
            Assert.Null(User("op2"));
            // Uses the stale row's ID_USER to show that the user's rights rows went with it.
            Assert.Empty(Rights(op2));
        }

        [Fact]
        public void AUserNeedsANameAPasswordTypedTwiceAlikeAndANameOfItsOwn()
        {
            TestApp.Start();
            Assert.Equal("NewUserForm_MissingField", Fill(new CreateUserForm(null), "op", "", "", 1));
            Assert.Equal("NewUserForm_PwdsNotEquals", Fill(new CreateUserForm(null), "op", "pw", "pW", 1));
            // The name must be unique; the ID_USER comparison at 688 shows an edited user may keep
            // its own name.
            Assert.Equal("NewUserForm_UserAlreadyExist", Fill(new CreateUserForm(null), "admin", "pw", "pw", 1));
            Assert.Null(User("op"));
            // Changing admin keeps its own name.
            Assert.Null(Fill(new CreateUserForm(User("admin")), "admin", "admin", "admin", 1, 2, 3, 4));
        }

        [Fact]
        public void TheDefaultUserIsTheOneTheStartLogsIn()
        {
            TestApp.Start();
            Fill(new CreateUserForm(null), "op", "pw", "pw", 1);
            int op = Convert.ToInt32(User("op")["ID_USER"]);

            Assert.True(DBManager.SetDefaultUser(op));
            Assert.Equal(op, DBManager.GetDefaultUser(out string username));
            Assert.Equal("op", username);
            Assert.Equal(op, Find<ImageComboBoxEdit>(new UsersUC(), "cbDefaultUser").EditValue);

            // -1 clears the default, and the combo box then shows -1 as its value.
            Assert.True(DBManager.SetDefaultUser(-1));
            Assert.Equal(-1, DBManager.GetDefaultUser(out username));
            Assert.Equal(-1, Find<ImageComboBoxEdit>(new UsersUC(), "cbDefaultUser").EditValue);
        }

        [Fact]
        public void AnImportedLanguageMadeDefaultGivesTheTexts()
        {
            TestApp.Start();
            string file = Path.Combine(MyConstant.AppPath, "italiano.txt");
            // Lines are number;label;text. The file holds a blank line, a text containing a
            // further ';', and a label that does not exist.
            File.WriteAllLines(file, new[] { "1;btnLogin;Accedi", "1;lyUsername;Nome utente", "", "3;lblUser;Utente: ;-)", "1;noSuchLabel;x" });
            LangUC langUC = new LangUC();

            Assert.True(langUC.ImportLanguage(file));
            // A second import of the same file still succeeds; the language list and the
            // dictionary count below show it adds nothing.
            Assert.True(langUC.ImportLanguage(file));
            langUC.loadDefLanguage();
            RadioGroup rgLang = Find<RadioGroup>(langUC, "rgLang");
            Assert.Equal(new[] { "english", "italiano" }, rgLang.Properties.Items.Select(i => i.Description));
            // Importing does not change the default, which is still english at index 0.
            Assert.Equal(0, rgLang.SelectedIndex);

            Assert.True(DBManager.SetDefaultLanguage((long)rgLang.Properties.Items[1].Value));
            // Only text after the second ';' is taken as the message, and a later ';' stays part
            // of it.
            Assert.Equal("Utente: ;-)", LangManager.TranslatedMessage("lblUser"));
            LoginForm login = new LoginForm();
            Assert.Equal("Accedi", Find<SimpleButton>(login, "btnLogin").Text);
            langUC.loadDefLanguage();
            Assert.Equal(1, rgLang.SelectedIndex);
            // Three rows: btnLogin, lyUsername and lblUser; the blank line and noSuchLabel store
            // nothing.
            Assert.Equal("3", DBManager.ExecuteScalar("SELECT COUNT(*) FROM LG_DICTIONARY", TestApp.MainConn));
        }

        [Fact]
        public void ALanguageFileWithABadLineStoresNothing()
        {
            TestApp.Start();
            string file = Path.Combine(MyConstant.AppPath, "deutsch.txt");
            // The second line has no leading number, so the whole file is rejected and even its
            // good first line is not stored.
            File.WriteAllLines(file, new[] { "1;btnLogin;Anmelden", "btnLogin;Anmelden" });
            LangUC langUC = new LangUC();

            Assert.False(langUC.ImportLanguage(file));
            Assert.False(langUC.ImportLanguage(Path.Combine(MyConstant.AppPath, "missing.txt")));
            Assert.Single(DBManager.GetLanguages().Rows);
            Assert.Equal("0", DBManager.ExecuteScalar("SELECT COUNT(*) FROM LG_DICTIONARY", TestApp.MainConn));
        }

        [Fact]
        public void TheChosenEncodingAndPortNamesAreThereAtTheNextStart()
        {
            TestApp.Start();
            try
            {
                // Setting EditValue stores the encoding with no save step; the restart below
                // proves it.
                Find<RadioGroup>(new LangUC(), "rgEncoding").EditValue = "iso-8859-1";
                ConnectUC connectUC = new ConnectUC(null);
                // No IR port has been chosen yet.
                Assert.False(connectUC.CheckIRSelected());
                Find<ComboBoxEdit>(connectUC, "cbPort").EditValue = "/dev/ttyUSB0";
                Find<ComboBoxEdit>(connectUC, "cbPortIR").EditValue = "/dev/ttyACM0";

                TestApp.Restart();
                // LangManager.encoding is static and is not reloaded by the restart itself, so the
                // test reads it from the database as a start would.
                LangManager.encoding = DBManager.GetEncoding();
                LangUC langUC = new LangUC();
                langUC.loadDefLanguage();
                Assert.Equal("iso-8859-1", Find<RadioGroup>(langUC, "rgEncoding").EditValue);
                connectUC = new ConnectUC(null);
                Assert.Equal("/dev/ttyUSB0", Find<ComboBoxEdit>(connectUC, "cbPort").Text);
                Assert.Equal("/dev/ttyACM0", connectUC.getIRPort());
                Assert.True(connectUC.CheckIRSelected());
            }
            finally
            {
                // Restores the static encoding so later tests in the same process are not
                // affected.
                LangManager.encoding = "default";
            }
        }

        [Fact]
        public void TheUpdateCheckSwitchIsStored()
        {
            TestApp.Start();
            RadioGroup rgCheckUpdate = Find<RadioGroup>(new AboutUC(), "rgCheckUpdate");
            Assert.Equal(0, rgCheckUpdate.EditValue);

            // Changing the selection stores the switch at once as "1".
            rgCheckUpdate.SelectedIndex = 1;
            Assert.Equal("1", DBManager.GetAutoUpdate());
            Assert.Equal(1, Find<RadioGroup>(new AboutUC(), "rgCheckUpdate").EditValue);
        }

        /// <summary>
        /// Option 1 deletes the out-of-list readings, 2 archives the listed ones still encrypted
        /// after 10 days (those with a self-reading keep a row in the archive), 3 does both.
        /// </summary>
        [Theory]
        [InlineData(1, 0, 0)]
        [InlineData(2, 2, 1)]
        [InlineData(3, 0, 1)]
        public void TheCleanBufferChoicesCleanWhatTheySay(int option, int outOfListLeft, int archived)
        {
            TestApp.Start();
            // Every row is encrypted with the same datagram; the rows differ only in serial,
            // module, date and self-reading.
            string insert = "INSERT INTO BF_BUFFER (SERIAL, ID_DEVICETYPE, ID_MODULE, READ_DATAGRAM, ISCRYPT, HIST_DATAGRAM, ISCRYPT_HIST, DATEINS, SELF_READ) VALUES (?, 1, ?, 'AA', 1, '', 1, ?, ?)";
            string old = DBManager.DateTimeSQLite(DateTime.Now.AddDays(-20)), today = DBManager.DateTimeSQLite(DateTime.Now);
            // Five rows: out-of-list today, out-of-list 20 days old, listed and old with a
            // self-reading, listed and old, listed and today.
            DBManager.ExecuteScalar(insert, TestApp.DataConn, "00000001", -1, today, "");
            DBManager.ExecuteScalar(insert, TestApp.DataConn, "00000002", -1, old, "");
            DBManager.ExecuteScalar(insert, TestApp.DataConn, "00000003", 7, old, "123");
            DBManager.ExecuteScalar(insert, TestApp.DataConn, "00000004", 8, old, "");
            DBManager.ExecuteScalar(insert, TestApp.DataConn, "00000005", 9, today, "");

            CleanBufferForm form = new CleanBufferForm();
            // Options 1 to 3 map to indexes 0 to 2.
            Find<RadioGroup>(form, "rgOption").SelectedIndex = option - 1;
            UI.Click(Find<SimpleButton>(form, "btnClean"));

            Assert.Equal(outOfListLeft.ToString(), DBManager.ExecuteScalar("SELECT COUNT(*) FROM BF_BUFFER WHERE ID_MODULE = -1", TestApp.DataConn));
            // Option 1 leaves all three listed rows. Options 2 and 3 remove the two old listed
            // rows and leave only today's.
            Assert.Equal(option == 1 ? "3" : "1", DBManager.ExecuteScalar("SELECT COUNT(*) FROM BF_BUFFER WHERE ID_MODULE <> -1", TestApp.DataConn));
            Assert.Equal(archived.ToString(), DBManager.ExecuteScalar("SELECT COUNT(*) FROM TR_MODULEREAD WHERE ID_MODULE = 7 AND SELF_READ = '123'", TestApp.DataConn));
        }
    }
}
