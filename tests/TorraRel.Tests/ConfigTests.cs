/*
 * Exercises the configuration page, ConfigureUC, through its controls as a user would: category
 * panels, battery values, templates, adding modules to lists and the programming state. Page
 * builds the page into a MainForm and a TreeUC made without running their constructors, and wires
 * only the fields the page reaches. UI finds controls by name anywhere below an owner and raises
 * clicks through reflection. A Dialogs object must exist before any call that opens a modal
 * window, because its timer ticks while that window's message loop runs; it records and closes
 * each message box and drives the forms registered with On. The tests share static state in
 * Session, ConfigManager and the database, and Page and some tests put back the parts that later
 * tests read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;
using TorraRel.uc.config;
using TorraRel.uc.main;
using TorraRel.utils;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// Answers the dialogs a job opens while the test waits in it: each message box is recorded and closed,
    /// each form of a type given to On is handed to its action once it shows.
    /// </summary>
    internal class Dialogs : IDisposable
    {
        /// <summary>
        /// Texts are kept in the order the timer found the boxes; tests compare the whole list, so
        /// a box no one expected makes the assertion fail.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// There is one pending action per form type, and a later On for the same type replaces it;
        /// it is removed once handed out, so another form of that type shown afterwards stays open
        /// unless On is called again.
        /// </summary>
        private readonly Dictionary<Type, Action<Form>> actions = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread through its message loop, so it runs only
        /// while that thread pumps messages, for instance inside a modal dialog opened by the job
        /// the test called.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form removes it from
                // Application.OpenForms, and changing that collection while enumerating it would
                // throw.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A message box is found by the type name and the private text field of Mono's
                    // WinForms message box form; where that field does not exist, GetField returns
                    // null and the tick throws.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                    else if (f.Visible && actions.TryGetValue(f.GetType(), out Action<Form> act))
                    {
                        // The action is removed before dispatch so that the next tick does not
                        // queue it a second time while the first call is still waiting in the
                        // queue.
                        actions.Remove(f.GetType());
                        // Run from the message queue, not in this tick: Mono does not tick a timer again
                        // while its handler runs, and the action may open a message box.
                        f.BeginInvoke(new Action(() => act(f)));
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Returns this so a form can be registered in the same expression that creates the
        /// Dialogs, as in new Dialogs().On&lt;...&gt;(...).
        /// </summary>
        public Dialogs On<T>(Action<T> act) where T : Form
        {
            actions[typeof(T)] = f => act((T)f);
            return this;
        }

        /// <summary>
        /// Disposing stops the timer, so dialogs opened after the using block are no longer
        /// answered.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }

    internal static class UI
    {
        /// <summary>
        /// Searches all descendants and takes the first match; a name no control has gives an empty
        /// array, so the index throws IndexOutOfRangeException.
        /// </summary>
        public static T Get<T>(Control owner, string name) where T : Control => (T)owner.Controls.Find(name, true)[0];

        /// <summary>
        /// Calls the protected OnClick by reflection; the call is virtual, so a control's own
        /// override runs and raises Click without any mouse input.
        /// </summary>
        public static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// Expected texts are taken from the translated resources rather than written out, so the
        /// assertions follow the current language.
        /// </summary>
        public static string Text(string resource) => LangManager.TranslatedMessage(resource);
    }

    public class ConfigTests
    {
        /// <summary>
        /// The config page as TreeUC builds it into MainForm, with the parts of the main window it uses: the
        /// tree's selected node, the connection panel, the programming and IrDA buttons.
        /// </summary>
        internal static ConfigureUC Page(out TreeUC tree)
        {
            TestApp.Start();
            Session.comIsOpen = false;
            // As at the program's start: no programming or IrDA job under way (earlier tests leave them set).
            ConfigManager.processedACK = ConfigManager.waitACK = ConfigManager.resetAllarmeAperturaHCA = false;
            ConfigManager.sendFTMBlockPwd = ConfigManager.sendFTMUnblockPwd = false;
            // GetUninitializedObject runs no constructor or field initializer, so every field of
            // MainForm and TreeUC stays null or zero unless it is set below.
            var mainForm = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            tree = (TreeUC)FormatterServices.GetUninitializedObject(typeof(TreeUC));
            // These objects never ran their constructors, so their finalizers are kept from
            // running on that half-built state.
            GC.SuppressFinalize(mainForm);
            GC.SuppressFinalize(tree);
            mainForm.connectUC = new ConnectUC(mainForm);
            mainForm.treeUC = tree;
            // These fields are non-public, so reflection sets them; ButtonEnabled reads
            // barBtnStartStopConfig back the same way.
            foreach (string button in new[] { "barBtnStartStopConfig", "btnBarConfigFromIRDA" })
                typeof(MainForm).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mainForm, new BarButtonItem());
            // The page is stored on the tree as well as returned; tests that take the tree out set
            // its idSelectedNode to choose the list a module goes into.
            tree.configUC = new ConfigureUC(mainForm);
            return tree.configUC;
        }

        private static ConfigureUC Page() => Page(out _);

        /// <summary>
        /// The panel of the chosen category is taken to be the first control in pnlConfig.
        /// </summary>
        private static Control Shown(ConfigureUC page) => UI.Get<PanelControl>(page, "pnlConfig").Controls[0];

        /// <summary>The panel of a category on its advanced profile, where the interval can be set.</summary>
        private static Control Advanced(ConfigureUC page, short category, out NumericUpDown interval)
        {
            // Categories are passed as short; EachCategoryShowsItsPanel compares selectedType with
            // that same short.
            page.rgDeviceCat.EditValue = category;
            Control panel = Shown(page);
            // Index 2 is the advanced profile; after a stored configuration is loaded, the tests
            // expect index 0 or 2, whichever was saved.
            UI.Get<RadioGroup>(panel, "rgConfigType").SelectedIndex = 2;
            interval = UI.Get<NumericUpDown>(panel, "nuInterval");
            return panel;
        }

        private static bool ButtonEnabled(ConfigureUC page, string name)
        {
            // The page keeps its MainForm in a private field, which is read here so the button
            // state comes from the same window Page wired.
            MainForm mainForm = (MainForm)typeof(ConfigureUC).GetField("mainForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            return ((BarButtonItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm)).Enabled;
        }

        [Fact]
        public void EachCategoryShowsItsPanel()
        {
            ConfigureUC page = Page();
            // With the port marked open, the loop checks that only category 3 leaves the
            // programming button disabled.
            Session.comIsOpen = true;
            // The page starts on category 1, and this panel is kept for the comparison in each
            // pass.
            Control water = Shown(page);
            Assert.IsType<ConfigUC_Water>(water);

            // Category 1 comes last so the loop ends where it started: its panel must be the very
            // instance shown first, while 5 gets a separate ConfigUC_Water.
            foreach (var (category, panel) in new[] { ((short)2, typeof(ConfigUC_Heat)), ((short)3, typeof(ConfigUC_HeatCostAllocator)),
                ((short)4, typeof(ConfigUC_AmbSensor)), ((short)5, typeof(ConfigUC_Water)), ((short)1, typeof(ConfigUC_Water)) })
            {
                page.rgDeviceCat.EditValue = category;
                Assert.Equal(category, page.selectedType);
                Assert.IsType(panel, Shown(page));
                // Heat cost allocators are not programmed by radio.
                Assert.Equal(category != 3, ButtonEnabled(page, "barBtnStartStopConfig"));
                // "Other" is the water panel of other meters, a panel of its own.
                Assert.Equal(category == 1, Shown(page) == water);
            }
            Session.comIsOpen = false;
        }

        [Fact]
        public void BatteryEstimateFollowsTheTransmissionSettingsAndTheBatteryValues()
        {
            ConfigureUC page = Page();
            Control water = Advanced(page, 1, out NumericUpDown interval);
            LabelControl estimate = UI.Get<LabelControl>(water, "lblBatteryValue");
            string before = estimate.Text;

            // The estimate text depends on the interval, so a new interval must change it.
            interval.Value = 600;
            string longer = estimate.Text;
            Assert.NotEqual(before, longer);

            // The window reads its numbers with a decimal comma, as an Italian system writes them.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is set before the click so that the window it opens, and that window's
            // save, run under the Italian culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            UI.Click(UI.Get<LabelControl>(water, "lblBattery"));
            // The window is held in a static field on ConfigureUC and opens without blocking: the
            // click returns with it still visible.
            ChangeBattValues values = ConfigureUC.battvalsForm;
            Assert.True(values.Visible);
            Assert.Equal("Acqua TX1.1", UI.Get<LabelControl>(values, "lblDisp").Text);
            // In it-IT the point is the group separator, so parsing "1.3" with the current culture
            // as it stands would give 13; the expected 1.3 checks that the window reads it as a
            // decimal.
            UI.Get<TextEdit>(values, "txtCalcBatt").Text = "1.3";
            UI.Click(UI.Get<SimpleButton>(values, "btnCarica"));
            Thread.CurrentThread.CurrentCulture = culture;
            // Only the capacity field was filled, so the loss is checked as left at 0.03.
            Assert.Equal(new[] { 1.3, 0.03 }, new[] { Session.capacitaBatteria_wtx1, Session.perditaBatteria_wtx1 });
            // Saving feeds the new capacity into the page's estimate at once.
            Assert.NotEqual(longer, estimate.Text);

            // The window follows the model chosen, and reads a decimal point as an English system writes it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Choosing the second water model switches the open window to TX2.1, and its save then
            // writes the wtx2 values, not the wtx1 ones.
            UI.Get<RadioGroup>(water, "rgDeviceType_Water").SelectedIndex = 1;
            Assert.Equal("Acqua TX2.1", UI.Get<LabelControl>(values, "lblDisp").Text);
            UI.Get<TextEdit>(values, "txtCalcBatt").Text = "2.5";
            UI.Click(UI.Get<SimpleButton>(values, "btnCarica"));
            Thread.CurrentThread.CurrentCulture = culture;
            Assert.Equal(new[] { 2.5, 0.03 }, new[] { Session.capacitaBatteria_wtx2, Session.perditaBatteria_wtx2 });
            values.Close();
            // Closing clears the static reference, so the next click on lblBattery opens a new
            // window.
            Assert.Null(ConfigureUC.battvalsForm);
            // Both capacities go back to 2.6, the value BatteryValuesThatAreNoNumbersAreRefused
            // expects to find unchanged.
            Session.capacitaBatteria_wtx1 = Session.capacitaBatteria_wtx2 = 2.6;
        }

        [Fact]
        public void BatteryValuesThatAreNoNumbersAreRefused()
        {
            ConfigureUC page = Page();
            UI.Click(UI.Get<LabelControl>(Shown(page), "lblBattery"));
            ChangeBattValues values = ConfigureUC.battvalsForm;
            UI.Get<TextEdit>(values, "txtCalcBatt").Text = "abc";
            // Created before the click because the error box is modal: the click returns only
            // after the timer has recorded and closed it.
            using (var dialogs = new Dialogs())
            {
                UI.Click(UI.Get<SimpleButton>(values, "btnCarica"));
                Assert.Equal(new[] { "Inserire numeri validi" }, dialogs.Messages);
            }
            // The refused text leaves the stored capacity as it was.
            Assert.Equal(2.6, Session.capacitaBatteria_wtx1);
            values.Close();
        }

        [Fact]
        public void SavedTemplateBringsTheValuesBack()
        {
            ConfigureUC page = Page();
            Control heat = Advanced(page, 2, out NumericUpDown interval);
            interval.Value = 300;

            // The save form is modal, so barBtnSaveConfig returns only after this action has typed
            // the name and clicked Save.
            using (var dialogs = new Dialogs().On<ModuleConfigSave>(f =>
            {
                UI.Get<TextEdit>(f, "txtName").Text = "T1";
                UI.Click(UI.Get<SimpleButton>(f, "btnSave"));
            }))
            {
                page.barBtnSaveConfig();
                Assert.Empty(dialogs.Messages);
            }
            // Single also checks that exactly one type-2 template exists after the save.
            DataRow template = DBManager.GetTemplateByDeviceType(2).Rows.Cast<DataRow>().Single();
            Assert.Equal("T1", template["TEMPLATE_NAME"]);

            // Both the interval and the profile are moved away from the saved values, so the load
            // must bring back each of them.
            interval.Value = 900;
            UI.Get<RadioGroup>(heat, "rgConfigType").SelectedIndex = 0;
            // Load is clicked with the form's own selection, here the only type-2 template.
            using (var dialogs = new Dialogs().On<ModuleConfigLoad>(f => UI.Click(UI.Get<SimpleButton>(f, "btnLoad"))))
                page.barBtnLoadConfig();
            Assert.Equal(2, UI.Get<RadioGroup>(heat, "rgConfigType").SelectedIndex);
            Assert.Equal(300, interval.Value);
        }

        [Fact]
        public void TemplateNamesAreNeededOnceAndAConfigurationIsSavedOnce()
        {
            ConfigureUC page = Page();
            // A template named T1 already exists, so that name must be refused as taken.
            DBManager.InsertTemplateConfig("T1", "other", 1);
            bool refusedKeepsTheForm = false;
            using (var dialogs = new Dialogs().On<ModuleConfigSave>(f =>
            {
                // A blank name and then the taken one are each refused with a message, and the
                // form stays open between tries, which refusedKeepsTheForm records before T2 is
                // saved.
                foreach (string name in new[] { " ", "T1" })
                {
                    UI.Get<TextEdit>(f, "txtName").Text = name;
                    UI.Click(UI.Get<SimpleButton>(f, "btnSave"));
                }
                refusedKeepsTheForm = f.Visible;
                UI.Get<TextEdit>(f, "txtName").Text = "T2";
                UI.Click(UI.Get<SimpleButton>(f, "btnSave"));
            }))
            {
                page.barBtnSaveConfig();
                Assert.Equal(new[] { UI.Text("ModuleConfigSave_EmptyNameError"), UI.Text("ModuleConfigSave_AlreadyExistNameError") }, dialogs.Messages);
            }
            Assert.True(refusedKeepsTheForm);
            // Two rows: the T1 inserted above and the new T2.
            Assert.Equal(2, DBManager.GetTemplateByDeviceType(1).Rows.Count);

            // No ModuleConfigSave action is registered, so the configuration already saved as T2
            // must be refused before the save form would open, or the modal form would never be
            // answered.
            using (var dialogs = new Dialogs())
            {
                page.barBtnSaveConfig();
                Assert.Equal(new[] { UI.Text("ModuleConfigSave_AlreadyExistConfigError") }, dialogs.Messages);
            }
            Assert.Equal(2, DBManager.GetTemplateByDeviceType(1).Rows.Count);
        }

        [Fact]
        public void LoadingNeedsAConfigurationAndDeleteRemovesATemplate()
        {
            ConfigureUC page = Page();
            // Category 4 has no template yet, so loading stops at a message instead of opening a
            // form.
            page.rgDeviceCat.EditValue = (short)4;
            using (var dialogs = new Dialogs())
            {
                page.barBtnLoadConfig();
                Assert.Equal(new[] { UI.Text("ModuleConfigLoad_NoConfig") }, dialogs.Messages);
            }

            DBManager.InsertTemplateConfig("A", "x", 4);
            DBManager.InsertTemplateConfig("B", "y", 4);
            using (var dialogs = new Dialogs().On<ModuleConfigLoad>(f =>
            {
                GridControl grid = UI.Get<GridControl>(f, "gcListOfConfig");
                // The Delete key on the grid removes the focused template, A; the final assertion
                // shows that B is kept.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
                // A serial with no stored configuration makes Load refuse with the same message,
                // and the form stays open, hence the Close.
                UI.Get<TextEdit>(f, "txtSerial").Text = "99999999";
                UI.Click(UI.Get<SimpleButton>(f, "btnLoad"));
                f.Close();
            }))
            {
                page.barBtnLoadConfig();
                Assert.Equal(new[] { UI.Text("ModuleConfigLoad_NoConfig") }, dialogs.Messages);
            }
            Assert.Equal(new[] { "B" }, DBManager.GetTemplateByDeviceType(4).Rows.Cast<DataRow>().Select(r => r["TEMPLATE_NAME"].ToString()));
        }

        [Fact]
        public void DefaultConfigurationComesBack()
        {
            ConfigureUC page = Page();
            Control sensor = Advanced(page, 4, out NumericUpDown interval);
            CheckEdit history = UI.Get<CheckEdit>(sensor, "ckHistory");
            interval.Value = 500;
            history.Checked = false;
            // The profile keeps the values changed when it is left and shown again.
            UI.Get<RadioGroup>(sensor, "rgConfigType").SelectedIndex = 0;
            UI.Get<RadioGroup>(sensor, "rgConfigType").SelectedIndex = 2;
            Assert.Equal(500, interval.Value);

            // The defaults are 60 for the interval and history on, whatever the profile held
            // before.
            page.barBtnLoadDefaultConfig();
            Assert.Equal(60, interval.Value);
            Assert.True(history.Checked);
        }

        [Fact]
        public void ConfiguredModuleIsAddedToTheSelectedList()
        {
            ConfigureUC page = Page(out TreeUC tree);
            // A top-level folder of category 0 is made with a water list of category 1 inside it;
            // the module goes into that list, chosen through idSelectedNode.
            DBManager.AddNode("Palazzo", 0, 0, out long folder);
            DBManager.AddNode("Acqua", folder, 1, out long list);
            tree.idSelectedNode = list;
            UI.Get<TextEdit>(page, "txtSerial").Text = "12345678";
            UI.Get<TextEdit>(page, "txtSurname").Text = "Rossi";
            UI.Get<TextEdit>(page, "txtCity").Text = "Torino";
            // Computed before the click so the stored datagram can be compared with what the page
            // builds from the same fields.
            string config = ((ConfigUC_Water)Shown(page)).prepareDBConfig(-1, -1);

            using (var dialogs = new Dialogs())
            {
                UI.Click(UI.Get<SimpleButton>(page, "btnAddToList"));
                Assert.Equal(new[] { UI.Text("ConfigUC_ModuleAddOK") }, dialogs.Messages);
            }
            // The module's id is looked up by serial and category, then matched with the row the
            // list holds.
            long id_module = DBManager.isSerialInList("12345678", 1);
            DataRow module = DBManager.GetDevicesListByNode(list).Rows.Cast<DataRow>().Single();
            Assert.Equal(id_module.ToString(), module["ID_MODULE"].ToString());
            Assert.Equal(new[] { "Rossi", "Torino" }, new[] { module["SURNAME"].ToString(), module["CITY"].ToString() });
            Assert.Equal(config, DBManager.GetModuleConfig(id_module, "").Rows.Cast<DataRow>().Single()["CONFIG_DATAGRAM"]);
        }

        [Fact]
        public void ModulesGoOnlyIntoAListOfTheirCategoryOnceWithASerial()
        {
            ConfigureUC page = Page(out TreeUC tree);
            DBManager.AddNode("Calore", 0, 2, out long heatList);
            DBManager.AddNode("Acqua", 0, 1, out long waterList);
            // Serial 11111111 is put into the water list beforehand for the duplicate case below.
            DBManager.InsertNewModule("", "11111111", "", "", "", "", "", "", "", "", "", "", "", "", "", waterList, out _);
            TextEdit serial = UI.Get<TextEdit>(page, "txtSerial");
            using (var dialogs = new Dialogs())
            {
                // Three refusals in turn: an empty serial, a water module aimed at the heat list,
                // and the serial already present.
                foreach (var (node, text) in new[] { (waterList, ""), (heatList, "22222222"), (waterList, "11111111") })
                {
                    tree.idSelectedNode = node;
                    serial.Text = text;
                    UI.Click(UI.Get<SimpleButton>(page, "btnAddToList"));
                }
                Assert.Equal(new[] { UI.Text("ConfigUC_ModuleAddError"), UI.Text("ConfigUC_InvalidNode"), UI.Text("ConfigUC_SerialAlreadyExist") }, dialogs.Messages);
            }
            Assert.Empty(DBManager.GetDevicesListByNode(heatList).Rows);
            Assert.Single(DBManager.GetDevicesListByNode(waterList).Rows);
            // -1 shows that none of the refused tries stored a configuration for that serial.
            Assert.Equal(-1, DBManager.CheckConfigWithotuID("11111111", 1));

            // Without a list, the configuration is kept for the serial and loaded from it.
            UI.Get<CheckEdit>(page, "ckAddModuleToNode").Checked = false;
            serial.Text = "33333333";
            using (new Dialogs())
                UI.Click(UI.Get<SimpleButton>(page, "btnAddToList"));
            Assert.NotEqual(-1, DBManager.CheckConfigWithotuID("33333333", 1));
            Advanced(page, 1, out NumericUpDown interval);
            // The interval is changed after the save so that the load below is seen to replace it.
            interval.Value = 700;
            // A category-1 template is needed for the load form to open at all; with none, loading
            // stops at a message, as LoadingNeedsAConfigurationAndDeleteRemovesATemplate shows.
            DBManager.InsertTemplateConfig("T", "x", 1);
            using (new Dialogs().On<ModuleConfigLoad>(f =>
            {
                // A serial typed into the form loads the configuration kept for it instead of the
                // selected template.
                UI.Get<TextEdit>(f, "txtSerial").Text = "33333333";
                UI.Click(UI.Get<SimpleButton>(f, "btnLoad"));
            }))
                page.barBtnLoadConfig();
            // The configuration stored for 33333333 came from the untouched page, so profile 0 and
            // interval 60 come back.
            Assert.Equal(0, UI.Get<RadioGroup>(Shown(page), "rgConfigType").SelectedIndex);
            Assert.Equal(60, interval.Value);
        }

        [Fact]
        public void ProgrammingModeHandsTheWaterConfigurationToTheRadio()
        {
            ConfigureUC page = Page();
            Control water = Advanced(page, 1, out NumericUpDown interval);
            interval.Value = 300;

            // Entering programming mode copies the page's water configuration into ConfigManager's
            // static progr fields.
            page.changeProgState(true);
            page.EnableBloccaSbloccaButton(true);
            Assert.Equal(1, ConfigManager.progrType);
            Assert.Equal(0x13, ConfigManager.progrGeneration);
            // Bytes 17 and 18 hold the interval with the high byte first: 300 is 0x012C, so the
            // bytes are 1 and 44 (1 × 256 + 44 = 300).
            Assert.Equal(new byte[] { 1, 44 }, ConfigManager.progrDatagram.Skip(17).Take(2));
            // While programming is on, the category cannot change and the panel's lock button is
            // usable; both flip back when it ends.
            Assert.False(page.rgDeviceCat.Enabled);
            Assert.True(UI.Get<SimpleButton>(water, "btnBlocca").Enabled);

            page.changeProgState(false);
            page.EnableBloccaSbloccaButton(false);
            Assert.True(page.rgDeviceCat.Enabled);
            Assert.False(UI.Get<SimpleButton>(water, "btnBlocca").Enabled);
        }
    }
}
