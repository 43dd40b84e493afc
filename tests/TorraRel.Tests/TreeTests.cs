/*
 * Tests the node tree page by calling TreeUC's ribbon handlers directly and checking the TR_NODES
 * rows, the module lists and the TreeList's focus afterwards. The handlers block inside
 * ShowDialog, so DialogQueue polls Application.OpenForms on a WinForms timer. Each newly topmost
 * modal form gets the next queued answer, message box texts are read by reflection, and every
 * answer must be used by the end. xUnit builds a new TreeTests for each test, so each test hosts a
 * fresh TreeUC on a shown form. The tests expect the node table to hold only the nodes they add.
 * AddNode and AddModule wrap the dialog step and return the id that the tree or the database then
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using TorraRel.db;
using TorraRel.form;
using TorraRel.Properties;
using TorraRel.uc.main;
using Xunit;

namespace TorraRel.Tests
{
    /// <summary>
    /// Drives the modal dialogs a job opens: each one that comes to the top gets the next answer,
    /// in order (a dialog that comes back after a message box gets an answer of its own).
    /// </summary>
    internal static class DialogQueue
    {
        /// <summary>
        /// Runs the job; gives the texts of the message boxes it showed. Every answer must be used.
        /// </summary>
        public static List<string> Run(Action job, params Action<Form>[] answers)
        {
            // The answers are consumed in the order given, so the first modal form to surface gets
            // answers[0].
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<string> messages = new List<string>();
            // current holds the last form answered, so a form that stays on top over several ticks
            // is answered only once. A dialog that comes back after a message box closes differs
            // from current again (current was the box), so it takes a fresh answer.
            Form current = null;
            // System.Windows.Forms.Timer raises Tick through the UI message loop, which ShowDialog
            // keeps pumping, so the handler runs while job() is still blocked inside a modal
            // dialog.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault picks the most recently opened visible modal form, which is the
                // message box when one sits over a dialog.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || top == current)
                    return;
                current = top;
                // Message boxes are recognised by type name, and their text is read from the
                // private msgbox_text field; if that field were absent, GetValue on the null
                // FieldInfo would throw inside the tick.
                if (top.GetType().Name == "MessageBoxForm")
                    messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(top));
                // Answered after the tick, so that a dialog the answer opens is answered too.
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Press(DialogResult.Cancel);
                top.BeginInvoke(new Action(() => answer(top)));
            };
            timer.Start();
            // Disposing in finally stops the timer even when the job throws, so it can't answer
            // dialogs of a later test.
            try { job(); } finally { timer.Dispose(); }
            // Dialogs beyond the given answers were pressed Cancel so the job could finish; this
            // check fails if some given answers were never reached.
            Assert.Empty(queue);
            return messages;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and ShowDialog returns that value to the
        /// code under test.
        /// </summary>
        public static Action<Form> Press(DialogResult result) => f => f.DialogResult = result;

        /// <summary>Types the texts into the named editors, then clicks the button.</summary>
        public static Action<Form> Fill(string button, params string[] nameAndText) => f =>
        {
            // Arguments come in pairs of control name and text, e.g. Fill("btnSave", "txtName",
            // "Floor 1") sets txtName to "Floor 1". An odd count indexes past the end, and Find
            // searches all nested children and takes the first match.
            for (int i = 0; i < nameAndText.Length; i += 2)
                f.Controls.Find(nameAndText[i], true)[0].Text = nameAndText[i + 1];
            Click(f, button);
        };

        /// <summary>
        /// The named control is a container whose first child is the actual Button, so PerformClick
        /// goes to Controls[0]; any other child type fails the cast.
        /// </summary>
        public static void Click(Control owner, string button) => ((Button)owner.Controls.Find(button, true)[0].Controls[0]).PerformClick();

        /// <summary>Focuses a node in the Select Node form's tree, then clicks Ok.</summary>
        public static Action<Form> Select(long idNode) => f =>
        {
            // FindNodeByKeyID matches on the tree's key field, so idNode is an ID_NODE value; Ok
            // then reads the focused node.
            TreeList tree = (TreeList)f.Controls.Find("treeList", true)[0];
            tree.FocusedNode = tree.FindNodeByKeyID(idNode);
            Click(f, "btnOk");
        };
    }

    /// <summary>
    /// The ANAGRAFICA page on the main screen: nodes and modules added, renamed,
    /// moved and deleted through TreeUC and its forms, as the ribbon buttons call them.
    /// </summary>
    public class TreeTests
    {
        private readonly TreeUC tree;

        /// <summary>
        /// The form is shown so that the control gets handles and focus changes on its TreeList
        /// take effect as they do on screen.
        /// </summary>
        public TreeTests()
        {
            TestApp.Start();
            tree = new TreeUC(null);
            new Form { Controls = { tree } }.Show();
        }

        /// <summary>
        /// Ordered by ID_NODE, so the rows come in creation order and tests can compare whole rows
        /// flattened.
        /// </summary>
        private static DataTable Nodes() => DBManager.GetDataTable("SELECT ID_NODE, LABEL, ID_FATHER, ORDER_NUM, ID_NODETYPE FROM TR_NODES ORDER BY ID_NODE", TestApp.DataConn);


        /// <summary>
        /// The job opens the name form, Fill types the label and saves, and the id is read back
        /// from idSelectedNode, because the tree focuses the node it just added (checked in the
        /// first test).
        /// </summary>
        private long AddNode(Action job, string label)
        {
            DialogQueue.Run(job, DialogQueue.Fill("btnSave", "txtName", label));
            return tree.idSelectedNode;
        }

        /// <summary>
        /// Sets focus as a click would, so that the next handler acts on that node.
        /// </summary>
        private void Focus(long idNode)
        {
            tree.treeList.FocusedNode = tree.treeList.FindNodeByKeyID(idNode);
        }

        /// <summary>
        /// Passing false opens an empty module form; the form gets the serial and the surname
        /// "Rossi". The id is looked up by serial within the current node type, which tests then
        /// use as the module's id.
        /// </summary>
        private long AddModule(string serial)
        {
            DialogQueue.Run(() => tree.barBtnNewModule(false), DialogQueue.Fill("btnSave", "txtModulo", serial, "txtSurname", "Rossi"));
            return DBManager.isSerialInList(serial, tree.idNodeType);
        }

        [Fact]
        public void AFolderAndAWaterListUnderItAreAddedAndFocused()
        {
            long folder = AddNode(tree.barBtnAddNode, "Building A");
            long list = AddNode(tree.barBtnAddLeaf, "Water 1");

            // Five values per row, in the order Nodes selects them. The folder has father 0, order
            // 0 and type 0; the list has father folder, order 0 and type 1.
            Assert.Equal(new object[] { folder, "Building A", 0L, 0L, 0L, list, "Water 1", folder, 0L, 1L },
                Nodes().Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            Assert.Equal(list, tree.idSelectedNode);
            // Focusing the new water list makes the tree's node type 1.
            Assert.Equal((short)1, tree.idNodeType);
            Assert.Equal(folder, (long)tree.treeList.FocusedNode.ParentNode["ID_NODE"]);
        }

        [Fact]
        public void ASubNodeGoesUnderTheFocusedFolderAndNoNodeGoesUnderAList()
        {
            long folder = AddNode(tree.barBtnAddNode, "Building A");
            long sub = AddNode(tree.barBtnAddSubNode, "Floor 1");
            long list = AddNode(tree.barBtnAddLeaf, "Water 1");

            // The focused node is the list; the name form gets a label and Save, then the refusal
            // message box gets OK.
            List<string> messages = DialogQueue.Run(tree.barBtnAddSubNode, DialogQueue.Fill("btnSave", "txtName", "Under a list"), DialogQueue.Press(DialogResult.OK));

            Assert.Equal(new[] { UI.Text("TreeUC_AddNodeToInvalidNode") }, messages);
            // Skip(1) drops the folder's row. The sub node's father is the folder, and the list's
            // father is the sub node it was added under while the sub node was focused.
            Assert.Equal(new object[] { folder, sub }, Nodes().Rows.Cast<DataRow>().Select(r => r["ID_FATHER"]).Skip(1));
            Assert.Equal(3, Nodes().Rows.Count);
            Assert.Equal(list, tree.idSelectedNode);
        }

        [Fact]
        public void ANodeIsRenamed()
        {
            long folder = AddNode(tree.barBtnAddNode, "Building A");

            // The rename form uses txtElement and btnOk rather than the add form's txtName and
            // btnSave.
            DialogQueue.Run(tree.barBtnRenameNode, DialogQueue.Fill("btnOk", "txtElement", "Building B"));

            Assert.Equal("Building B", DBManager.GetLabelByNode(folder));
            Assert.Equal("Building B", tree.treeList.FocusedNode["LABEL"]);
        }

        [Fact]
        public void ANodeIsDeletedWithItsListsModulesAndReadingsOnlyOnceConfirmed()
        {
            long folder = AddNode(tree.barBtnAddNode, "Building A");
            AddNode(tree.barBtnAddLeaf, "Water 1");
            long module = AddModule("12345678");
            // A buffered datagram for the module, so that the buffer size after deletion shows the
            // cascade reached readings.
            DBManager.addDatagramToBuffer(false, "12345678", 1, new byte[] { 1, 2 }, module, 0);
            Focus(folder);

            // The only message is the confirmation; answering No must leave both nodes.
            List<string> messages = DialogQueue.Run(tree.barBtnDeleteNode, DialogQueue.Press(DialogResult.No));
            Assert.Equal(new[] { UI.Text("TreeUC_DeleteNode") }, messages);
            Assert.Equal(2, Nodes().Rows.Count);

            DialogQueue.Run(tree.barBtnDeleteNode, DialogQueue.Press(DialogResult.Yes));
            Assert.Equal(0, Nodes().Rows.Count);
            // ExecuteScalar gives the count as a string.
            Assert.Equal("0", DBManager.ExecuteScalar("SELECT COUNT(*) FROM TR_MODULELIST", TestApp.DataConn));
            Assert.Equal(0, DBManager.GetBufferSize());
            Assert.Null(tree.treeList.FocusedNode);
        }

        [Fact]
        public void NodesMoveUpAndDownAmongTheirSiblings()
        {
            long a = AddNode(tree.barBtnAddNode, "A");
            long b = AddNode(tree.barBtnAddNode, "B");
            long c = AddNode(tree.barBtnAddNode, "C");

            // After adding, C is focused and the order is A, B, C. The first Up gives A, C, B, the
            // second gives C, A, B, and the third leaves C first. Then A moves Down, giving C, B,
            // A.
            tree.barBtnMoveNodeUp();
            tree.barBtnMoveNodeUp();
            tree.barBtnMoveNodeUp();
            Focus(a);
            tree.barBtnMoveNodeDown();

            // Order is checked both as stored under root (father 0) and as shown in the tree, and
            // the moved node keeps focus.
            Assert.Equal(new object[] { c, b, a }, DBManager.GetNodesByFatherNode(0).Rows.Cast<DataRow>().Select(r => r["ID_NODE"]));
            Assert.Equal(new object[] { "C", "B", "A" }, tree.treeList.Nodes.Select(n => n["LABEL"]));
            Assert.Equal(a, tree.idSelectedNode);
        }

        [Fact]
        public void ANodeMovesUnderAnotherFolderAfterItsChildren()
        {
            long a = AddNode(tree.barBtnAddNode, "A");
            long list = AddNode(tree.barBtnAddLeaf, "Water 1");
            Focus(a);
            long b = AddNode(tree.barBtnAddNode, "B");
            // B1 goes under B, so B already has one child when the list is moved there.
            AddNode(tree.barBtnAddSubNode, "B1");
            Focus(list);

            // The Select Node form gets B and Ok.
            DialogQueue.Run(tree.barBtnMoveNode, DialogQueue.Select(b));

            DataRow moved = Nodes().Select("ID_NODE = " + list)[0];
            // ORDER_NUM 1 puts the moved list after B1, which holds 0.
            Assert.Equal(new object[] { b, 1L }, new[] { moved["ID_FATHER"], moved["ORDER_NUM"] });
            Assert.Equal(b, (long)tree.treeList.FocusedNode.ParentNode["ID_NODE"]);
        }

        [Fact]
        public void ANodeMovesNeitherOntoItselfNorUnderItsOwnSubNode()
        {
            long a = AddNode(tree.barBtnAddNode, "A");
            long sub = AddNode(tree.barBtnAddSubNode, "A1");
            Focus(a);

            // Answers: pick A itself, then OK on its error; the select form returns and gets A1,
            // then OK on the second error; the form returns again and is cancelled.
            List<string> messages = DialogQueue.Run(tree.barBtnMoveNode,
                DialogQueue.Select(a), DialogQueue.Press(DialogResult.OK), DialogQueue.Select(sub), DialogQueue.Press(DialogResult.OK), DialogQueue.Press(DialogResult.Cancel));

            Assert.Equal(new[] { UI.Text("SelectNodeForm_ErrorSameNode"), UI.Text("SelectNodeForm_ErrorInvalidNode") }, messages);
            // After both refusals and the cancel, A is still at root.
            Assert.Equal(0L, Nodes().Select("ID_NODE = " + a)[0]["ID_FATHER"]);
        }

        [Fact]
        public void AModuleIsAddedToTheFocusedListAndShownInIt()
        {
            AddNode(tree.barBtnAddNode, "Building A");
            long list = AddNode(tree.barBtnAddLeaf, "Water 1");

            long module = AddModule("12345678");

            DataRow row = DBManager.GetDevicesListByNode(list).Rows[0];
            Assert.Equal(new object[] { module, "12345678", "Rossi" }, new[] { row["ID_MODULE"], row["MODULE"], row["SURNAME"] });
            Assert.Equal("12345678", tree.listUC.getFocusDataRow()["MODULE"]);
            // The tree node's DEVICE_NUM counts the modules in the list.
            Assert.Equal(1L, tree.treeList.FocusedNode["DEVICE_NUM"]);
        }

        [Fact]
        public void AnEmptyOrRepeatedSerialIsRefusedWithItsMessage()
        {
            long folder = AddNode(tree.barBtnAddNode, "Building A");
            AddNode(tree.barBtnAddLeaf, "Water 1");
            AddModule("12345678");
            Focus(folder);
            AddNode(tree.barBtnAddLeaf, "Water 2");

            // A single space counts as empty. The serial already used in Water 1 is refused in
            // Water 2, so serials must differ across lists. After each message the form comes
            // back; Fill with no pairs just clicks Cancel.
            List<string> messages = DialogQueue.Run(() => tree.barBtnNewModule(false),
                DialogQueue.Fill("btnSave", "txtModulo", " "), DialogQueue.Press(DialogResult.OK),
                DialogQueue.Fill("btnSave", "txtModulo", "12345678"), DialogQueue.Press(DialogResult.OK),
                DialogQueue.Fill("btnCancel"));

            Assert.Equal(new[] { UI.Text("CreateModuleForm_EmptySerial"), UI.Text("CreateModuleForm_ExistingSerial") }, messages);
            // Only the first module was stored.
            Assert.Equal("1", DBManager.ExecuteScalar("SELECT COUNT(*) FROM TR_MODULELIST", TestApp.DataConn));
        }

        [Fact]
        public void AModuleIsAddedOnlyToAList()
        {
            AddNode(tree.barBtnAddNode, "Building A");

            // A folder is focused, so only the error box opens and no module form.
            List<string> messages = DialogQueue.Run(() => tree.barBtnNewModule(false), DialogQueue.Press(DialogResult.OK));

            Assert.Equal(new[] { UI.Text("TreeUC_NewModuleError") }, messages);
        }

        [Fact]
        public void ANewModuleFromTheListStartsWithTheFocusedModulesPlace()
        {
            long list = AddNode(tree.barBtnAddLeaf, "Water 1");
            AddModule("12345678");

            // Passing true opens the form prefilled from the focused module, so only the serial is
            // typed and the surname carries over.
            DialogQueue.Run(() => tree.barBtnNewModule(true), DialogQueue.Fill("btnSave", "txtModulo", "87654321"));

            Assert.Equal("Rossi", DBManager.GetDevicesListByNode(list).Select("MODULE = '87654321'")[0]["SURNAME"]);
        }

        [Fact]
        public void AModuleIsEditedKeepingItsOwnSerial()
        {
            long list = AddNode(tree.barBtnAddLeaf, "Water 1");
            long module = AddModule("12345678");

            // Only surname and city are typed; the serial field is left as it was.
            DialogQueue.Run(tree.barBtnUpdateModule, DialogQueue.Fill("btnSave", "txtSurname", "Bianchi", "txtCity", "Roma"));

            DataRow row = DBManager.GetDevicesListByNode(list).Rows[0];
            Assert.Equal(new object[] { module, "12345678", "Bianchi", "Roma" }, new[] { row["ID_MODULE"], row["MODULE"], row["SURNAME"], row["CITY"] });
        }

        [Fact]
        public void AModuleIsDeletedWithItsReadingsOnceConfirmed()
        {
            long list = AddNode(tree.barBtnAddLeaf, "Water 1");
            long module = AddModule("12345678");
            // A reading for the module, so the archive query after deletion shows the readings
            // went too.
            DBManager.addDatagramInReadList("01", "", module, "01/01/2024 0:00:00", "");

            List<string> messages = DialogQueue.Run(tree.barBtnDeleteModule, DialogQueue.Press(DialogResult.No));
            Assert.Equal(new[] { UI.Text("TreeUC_DeleteModuleInfo") }, messages);
            Assert.Equal(1, DBManager.GetDevicesListByNode(list).Rows.Count);

            DialogQueue.Run(tree.barBtnDeleteModule, DialogQueue.Press(DialogResult.Yes));
            Assert.Equal(0, DBManager.GetDevicesListByNode(list).Rows.Count);
            Assert.Equal(0, DBManager.GetArchiveListByModule(module).Rows.Count);
            Assert.Null(tree.listUC.getFocusDataRow());
        }

        [Fact]
        public void AModuleMovesOnlyToAnotherListOfItsType()
        {
            long folder = AddNode(tree.barBtnAddNode, "Building A");
            long water2 = AddNode(tree.barBtnAddLeaf, "Water 2");
            Focus(folder);
            long water1 = AddNode(tree.barBtnAddLeaf, "Water 1");
            long module = AddModule("12345678");

            // The folder is refused as not a list, Water 1 is refused as the module's own list,
            // and Water 2 is taken.
            List<string> messages = DialogQueue.Run(tree.barBtnMoveModule,
                DialogQueue.Select(folder), DialogQueue.Press(DialogResult.OK), DialogQueue.Select(water1), DialogQueue.Press(DialogResult.OK), DialogQueue.Select(water2));

            Assert.Equal(new[] { UI.Text("SelectNodeForm_ErrorInvalidNode"), UI.Text("SelectNodeForm_ErrorSameNode") }, messages);
            // The parameter fills the ?, and the node id comes back as a string.
            Assert.Equal(water2.ToString(), DBManager.ExecuteScalar("SELECT ID_NODE FROM TR_MODULELIST WHERE ID_MODULE = ?", TestApp.DataConn, module));
            // The focused list is still Water 1, which is now empty, so no row is focused.
            Assert.Null(tree.listUC.getFocusDataRow());
        }

        [Fact]
        public void EachPageShowsItsPanelBesideTheTree()
        {
            // The parent holds one panel at a time; Single fails if a page leaves zero or two.
            Control panelArea = tree.listUC.Parent;

            Control[] shown = new Control[4];
            for (int page = 0; page < 4; page++)
            {
                // Pages 0 to 3 show the list, archive, read and config panels, in that order.
                tree.changeActiveType(page);
                shown[page] = panelArea.Controls.Cast<Control>().Single();
            }

            Assert.Equal(new Control[] { tree.listUC, tree.archiveUC, tree.readUC, tree.configUC }, shown);
        }

        [Fact]
        public void TheTreeViewStateKeepsTheExpandedAndFocusedNodesOverAReload()
        {
            long a = AddNode(tree.barBtnAddNode, "A");
            long a1 = AddNode(tree.barBtnAddLeaf, "A1");
            Focus(a);
            long b = AddNode(tree.barBtnAddNode, "B");
            AddNode(tree.barBtnAddLeaf, "B1");
            tree.treeList.CollapseAll();
            tree.treeList.FindNodeByKeyID(a).Expanded = true;
            Focus(a1);

            // The state is saved with A expanded and A1 focused. Resetting DataSource rebuilds the
            // nodes, and collapsing and focusing B change the state before LoadState restores it.
            TreeListViewState state = new TreeListViewState(tree.treeList);
            state.SaveState();
            tree.treeList.DataSource = DBManager.GetTree();
            tree.treeList.CollapseAll();
            Focus(b);
            state.LoadState();

            Assert.True(tree.treeList.FindNodeByKeyID(a).Expanded);
            Assert.False(tree.treeList.FindNodeByKeyID(b).Expanded);
            Assert.Equal(a1, (long)tree.treeList.FocusedNode["ID_NODE"]);
        }
    }
}
