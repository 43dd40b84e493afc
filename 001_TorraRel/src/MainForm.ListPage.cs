/*
 * Drives the main form's ribbon pages. It translates captions again on a language change, passes
 * ribbon button clicks to the tree control (treeUC) and its read, list and config children, keeps
 * the status-bar status and license labels up to date, and opens import/export wizards for the
 * focused tree node. A page switch saves the tree's view state, sets the tree's active type,
 * reloads the tree, then restores the saved state. The methods share oldStatus (the last status
 * code), t (the TrialMaker, built on first use by CheckDemoVers or UpdateDemoLabel) and the
 * translated message fields set in LoadLanguage.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.IO;
using System.Net.Sockets;
using TorraRel.db;
using TorraRel.utils;
using System.IO.Ports;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using TorraRel.Properties;
using System.Security.Permissions;
using System.Security.Principal;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using TorraRel.form;
using System.Data.SQLite;
using DevExpress.XtraTreeList.Nodes;

namespace TorraRel
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Translates the backstage, the form and each child control, then rebuilds the captions
        /// that mix translated text with runtime state (user name, program mode, status, license),
        /// because translating the resources alone would not refresh them.
        /// </summary>
        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(backStageView, ucbackstage_id);
            LangManager.LoadLanguageUC(this, ucmainform_id);
            userUC.LoadLanguage();
            langUC.LoadLanguage();
            aboutUC.LoadLanguage();
            connectUC.LoadLanguage();
            treeUC.LoadLanguage();
            dockPnlConnect.Text = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.dockPnlConnect));
            barLblUsername.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblUser)) + " " + Session.username_logged;
            // Programming is shown as active, in green, only when program mode is on and the COM
            // port is open. Any other combination shows the red inactive text.
            if (Session.programMode && Session.comIsOpen)
            {
                barProgMemo.EditValue = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblProgStatusActive));
                barProgMemo.Edit.Appearance.ForeColor = Color.Green;
            }
            else
            {
                barProgMemo.EditValue = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblProgStatusDisactive));
                barProgMemo.Edit.Appearance.ForeColor = Color.Red;
            }
            // Applies the last status code again so the status caption comes out in the new
            // language. Codes 0 and 5 set no text, so after them the old caption stays as it was.
            SetStatus(oldStatus);
            // An exception from the license check is swallowed so it cannot stop the message
            // fields below from being translated.
            try
            {
                UpdateDemoLabel();
            }
            catch (Exception)
            {
            }
            // These translated strings are kept in form fields, so they hold the current language
            // only after LoadLanguage has run.
            errconf = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.errorLettura));
            pwderr = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.pwdIrError));
            selporta = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.seleziona_IR));
            opriuscita = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.opRiuscita));
        }      

        /// <summary>
        /// Each page maps to an active tree type: List 0, Archive 1, Read 2, Config 3. The view
        /// state object is created on the first switch and is saved before any reload and loaded
        /// after it, so the tree's saved view state survives the reload. A page not listed here
        /// only saves and restores.
        /// </summary>
        private void ribCtrl_SelectedPageChanged(object sender, EventArgs e)
        {
            if (treeUC.treeListViewState == null)
            {
                treeUC.treeListViewState = new TreeListViewState(treeUC.treeList);
            }
            treeUC.treeListViewState.SaveState();
            if (ribCtrl.SelectedPage== ribPgList)
            {
                // List and Archive differ only in the active type. Both reload the whole tree.
                treeUC.changeActiveType(0);
                treeUC.LoadTree();
                treeUC.changeNode();
            }
            else if (ribCtrl.SelectedPage == ribPgConfig)
            {
                // The config page changes the active type and node but does not reload the tree.
                treeUC.changeActiveType(3);
                treeUC.changeNode();
                connectUC.setselected(false, true);               
            }
            else if (ribCtrl.SelectedPage == ribPgRead)
            {
                treeUC.changeActiveType(2);
                // The read page rebuilds the tree with ReloadTreeInReading instead of LoadTree,
                // and the connect control gets the opposite flag pair from the config page.
                treeUC.ReloadTreeInReading();
                treeUC.changeNode();
                connectUC.setselected(true, false);
            }
            else if (ribCtrl.SelectedPage == ribPgArchive)
            {
                treeUC.changeActiveType(1);
                treeUC.LoadTree();
                treeUC.changeNode();
            }
            treeUC.treeListViewState.LoadState();
        }
        
        /// <summary>
        /// Hides every item link in the ribbon's customization menu, so the menu offers nothing to
        /// pick.
        /// </summary>
        private void ribCtrl_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
        {
            for (int i = 0; i < e.CustomizationMenu.ItemLinks.Count; i++)
            {
                e.CustomizationMenu.ItemLinks[i].Visible = false;
            }
        }

        /// <summary>
        /// The backstage view always opens on its first tab, whichever tab was selected last time.
        /// </summary>
        private void backStageView_Enter(object sender, EventArgs e)
        {
            backStageView.SelectedTabIndex = 0;
        }

        /// <summary>
        /// This handler and the button handlers below only pass the click to treeUC, which holds
        /// the node and module logic.
        /// </summary>
        private void barBtnAddNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnAddNode();
        }

        private void barBtnAddSubNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnAddSubNode();
        }

        private void barBtnAddLeaf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnAddLeaf();
        }

        private void barBtnDeleteNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnDeleteNode();
        }

        /// <summary>
        /// barDeleteModule and barMoveModule are public wrappers, so code outside the ribbon can
        /// trigger the same tree actions as the buttons.
        /// </summary>
        public void barDeleteModule()
        {
            treeUC.barBtnDeleteModule();
        }
        public void barMoveModule()
        {
            treeUC.barBtnMoveModule();
        }

        private void barBtnRenameNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnRenameNode();
        }

        private void barBtnDeleteModule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnDeleteModule();
        }     

        /// <summary>
        /// The plain New Module button passes false. The from-list button below passes true
        /// straight to treeUC.
        /// </summary>
        private void barBtnNewModule_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barNewModule(false);
        }
        /// <summary>
        /// fromLista is passed through unchanged to treeUC.barBtnNewModule.
        /// </summary>
        public void barNewModule(bool fromLista)
        {
            treeUC.barBtnNewModule(fromLista);
        }

        private void barBtnNewModuleFromList_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.barBtnNewModule(true);
        }

        private void barBtnUpdateModule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barUpdateModule();
        }
        /// <summary>
        /// Public so the update-module action can be started without a button click.
        /// </summary>
        public void barUpdateModule()
        {
            treeUC.barBtnUpdateModule();
        }


        private void barBtnMoveNodeUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnMoveNodeUp();
        }

        private void barBtnMoveNodeDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnMoveNodeDown();
        }

        private void barBtnMoveNode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.barBtnMoveNode();
        }

        /// <summary>
        /// Runs the license check with isStart false, so the splash screen is neither closed nor
        /// shown again.
        /// </summary>
        private void barBtnLicense_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckDemoVers(false);
        }

        /// <summary>
        /// Sets the enabled state of the IRDA config button and the reset button together. When
        /// enabling, the config button stays enabled only if the selected device category's value
        /// is 3.
        /// </summary>
        public void activeConfigIrda(bool toActive)
        {
            btnBarConfigFromIRDA.Enabled = toActive;
            treeUC.configUC.EnableResetIRDAButton(toActive);
            if (toActive)
            {
                try
                {
                    // The unboxing cast needs the item value to be a boxed short, and
                    // SelectedIndex must point to a real item. If the cast throws or the index is
                    // out of range, the catch leaves the button enabled.
                    short c = (short)treeUC.configUC.rgDeviceCat.Properties.Items[treeUC.configUC.rgDeviceCat.SelectedIndex].Value;
                    if (c != 3)
                        btnBarConfigFromIRDA.Enabled = false;
                }
                catch { }
            }
        }

        /// <summary>
        /// Stores the code in oldStatus so LoadLanguage can apply it again. Codes 1 to 4 replace
        /// the caption with translated text, code 6 strips any " - " suffix, and codes 0, 5 and any
        /// other value leave the caption as it is.
        /// </summary>
        public void SetStatus(short statoType)
        {
            oldStatus = statoType;
            switch (statoType)
            {
                case (short)0:
                    break;
                case (short)1:
                    barLblStatus.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblStatusReady));
                    break;
                case (short)2:
                    barLblStatus.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblStatusReading));
                    break;
                case (short)3:
                    barLblStatus.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblStatusReadingIrda));
                    break;
                case (short)4:
                    barLblStatus.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblStatusReadingRadioIrda));
                    break;
                case (short)5:
                    break;
                case (short)6:
                    // Removes everything from the first " - " onward. For example "A - B" becomes
                    // "A", and a caption without " - " is left unchanged.
                    if (barLblStatus.Caption.Contains(" - "))
                    {
                        barLblStatus.Caption = barLblStatus.Caption.Substring(0, barLblStatus.Caption.IndexOf(" - "));
                    }
                    break;
                default:
                    break;
            }
            // In program mode the program-active text is added after " - ". With code 6 this means
            // "A - B" becomes "A" and then gains a single fresh suffix.
            if (Session.programMode)
            {
                barLblStatus.Caption = barLblStatus.Caption + " - " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblStatusBarProgActive));
            }
        }
                
        /// <summary>
        /// Checks the license and updates the version label and the license button. It returns
        /// false only when the trial dialog reports Expired. Being registered, a full license or a
        /// running demo all return true.
        /// </summary>
        public bool CheckDemoVers(bool isStart)
        {
            // The TrialMaker is built once and reused by later calls. MyConstant.isCybenia chooses
            // which hide-file path goes into it, and the other arguments are the same in both
            // branches.
            if (t == null)
            {
                if (MyConstant.isCybenia)
                {
                    t = new TrialMaker("", Path.Combine(MyConstant.AppPath, MyConstant.RegFilePath), Path.Combine(MyConstant.AppPath, MyConstant.HideFilePathCybenia), "", 15, 300, "943");
                }
                else
                {
                    t = new TrialMaker("", Path.Combine(MyConstant.AppPath, MyConstant.RegFilePath), Path.Combine(MyConstant.AppPath, MyConstant.HideFilePath), "", 15, 300, "943");
                }
            }
            // The key is assigned on every call, before CheckRegister or ShowDialog runs.
            t.TripleDESKey = MyConstant.MyOwnKey;

            if (t.CheckRegister())    //Registrato
            {
                String chiave_tmp = t.BaseString;
                // Groups the first 14 characters of the key as 4-5-5, so "ABCDEFGHIJKLMN" becomes
                // "ABCD-EFGHI-JKLMN". Characters after the 14th are dropped, and a shorter string
                // makes Substring throw ArgumentOutOfRangeException.
                chiave_tmp = chiave_tmp.Substring(0, 4) + "-" + chiave_tmp.Substring(4, 5) + "-" + chiave_tmp.Substring(9, 5);
                barLblVers.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblLicenseActive)) + ": " +chiave_tmp;
                // DimGray marks a licensed state. UpdateDemoLabel reads this color later to tell
                // license text from demo text.
                barLblVers.ItemAppearance.Normal.ForeColor = Color.DimGray;
                barBtnLicense.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return true;
            }
            else
            {
                // At startup the splash screen is closed first so the modal trial dialog is not
                // covered by it.
                if (isStart)
                {
                    SplashScreenManager.CloseForm();
                }
                TrialMaker.RunTypes runType = t.ShowDialog();
                // On Expired the method returns at once and the splash screen is not shown again.
                if (runType == TorraRel.utils.TrialMaker.RunTypes.Expired)
                {
                    return false;
                }
                else if (runType == TrialMaker.RunTypes.Full)
                {
                    String chiave_tmp = t.BaseString;
                    chiave_tmp = chiave_tmp.Substring(0, 4) + "-" + chiave_tmp.Substring(4, 5) + "-" + chiave_tmp.Substring(9, 5);
                    barLblVers.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblLicenseActive)) + ": " + chiave_tmp;
                    barLblVers.ItemAppearance.Normal.ForeColor = Color.DimGray;
                    barBtnLicense.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    // Demo state: the caption shows the days left between two translated parts, in
                    // red, and the license button is always visible so the user can register
                    // later.
                    barLblVers.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblDemoVers1)) + " " + t.DaysToEnd() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblDemoVers2));
                    barLblVers.ItemAppearance.Normal.ForeColor = Color.Red;
                    barBtnLicense.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                // Shows the splash screen again at startup after any result other than Expired.
                if (isStart)
                {
                    showSplashScreen();
                }
                return true;
            }
        }
        /// <summary>
        /// Refreshes only the license caption text, for example after a language change. Unlike
        /// CheckDemoVers it never shows the dialog and never changes the color or the button
        /// visibility. It creates the TrialMaker the same way if it does not exist yet.
        /// </summary>
        public void UpdateDemoLabel()
        {
            if (t == null)
            {
                if (MyConstant.isCybenia)
                {
                    t = new TrialMaker("", Path.Combine(MyConstant.AppPath, MyConstant.RegFilePath), Path.Combine(MyConstant.AppPath, MyConstant.HideFilePathCybenia), "", 15, 300, "943");
                }
                else
                {
                    t = new TrialMaker("", Path.Combine(MyConstant.AppPath, MyConstant.RegFilePath), Path.Combine(MyConstant.AppPath, MyConstant.HideFilePath), "", 15, 300, "943");
                }
            }
            t.TripleDESKey = MyConstant.MyOwnKey;
            if (t.CheckRegister())    //Registrato
            {
                String chiave_tmp = t.BaseString;
                chiave_tmp = chiave_tmp.Substring(0, 4) + "-" + chiave_tmp.Substring(4, 5) + "-" + chiave_tmp.Substring(9, 5);
                barLblVers.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblLicenseActive)) + ": " + chiave_tmp;
            }
            else
            {
                // When the register check fails, the label color decides the text: DimGray, set
                // after a Full result in CheckDemoVers, keeps the license text, and any other
                // color shows the remaining demo days.
                if (barLblVers.ItemAppearance.Normal.ForeColor==Color.DimGray)
                {
                    String chiave_tmp = t.BaseString;
                    chiave_tmp = chiave_tmp.Substring(0, 4) + "-" + chiave_tmp.Substring(4, 5) + "-" + chiave_tmp.Substring(9, 5);
                    barLblVers.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblLicenseActive)) + ": " + chiave_tmp;
                }
                else
                {
                    barLblVers.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblDemoVers1)) + " " + t.DaysToEnd() + " " + LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblDemoVers2));
                }
            }
        }        

        /// <summary>
        /// Runs the login again, shows the new user name, then applies the security settings again
        /// for that user.
        /// </summary>
        private void barLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Login();            
            barLblUsername.Caption = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.lblUser)) + TorraRel.utils.Session.username_logged;
            ApllySecurity();
        }

        /// <summary>
        /// The read-out handlers below pass the click to the read control inside treeUC.
        /// </summary>
        private void barBtnShowReadOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.readUC.barBtnShowReadOut();
        }

        private void barBtnHideReadOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.readUC.barBtnHideReadOut();
        }

        private void barBtnDeleteReadOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.readUC.barBtnDeleteReadOut();
        }

        /// <summary>
        /// Asks for confirmation with OK/Cancel, and only OK goes on. The hide-read checkbox state
        /// is passed to the move, and the reading tree is rebuilt only when the move returns true.
        /// </summary>
        private void barBtnMoveAllReadOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.DialogResult result = MessageBox.Show(LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.textMessageMoveAllReadOutText)), LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.textMessageMoveAllReadOutTitle)),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                if (treeUC.readUC.barBtnMoveAllReadOut(barCheckHideReaded.Checked))
                {
                    treeUC.ReloadTreeInReading();
                }
            }
        }

        /// <summary>
        /// Moves without asking first, and reloads the reading tree only when the read control
        /// reports success.
        /// </summary>
        private void barBtnMoveReadOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (treeUC.readUC.barBtnMoveReadOut(barCheckHideReaded.Checked))
            {
                treeUC.ReloadTreeInReading();
            }
        }

        private void barBtnDeleteAllReadOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            treeUC.readUC.barBtnDeleteAllReadOut();
        }

        /// <summary>
        /// Each import button passes its own numeric code to the wizard. The XML button uses
        /// ImportListXML, which checks the node type in the opposite way.
        /// </summary>
        private void barBtnImportList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportList(1);
        }
        private void barBtnImportListCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportList(3);
        }
        private void barBtnImportListXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportListXML(4);
        }
        /// <summary>
        /// Needs a focused real node, not the auto-filter row, whose ID_NODETYPE is not 0. Any
        /// other case falls through to the select-node error at the end. short.Parse and long.Parse
        /// throw if the cell text is not numeric.
        /// </summary>
        private void ImportList(short importType)
        {
            TreeListNode node = treeUC.treeList.FocusedNode;
            short nodeType=-1;
            if (node != null && !(node is TreeListAutoFilterNode))
            {
                nodeType = short.Parse(node["ID_NODETYPE"].ToString());
                if (nodeType!=0)
                {                    
                    WizardImport imform = new WizardImport(importType, treeUC.idNodeType, long.Parse(node["ID_NODE"].ToString()));
                    imform.ShowDialog();
                    // OK shows success and reloads the tree. Abort shows an error and also
                    // reloads, because the import may have stopped partway. Any other result, such
                    // as Cancel, does nothing more.
                    if (imform.DialogResult==System.Windows.Forms.DialogResult.OK)
                    {
                        LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportListOk), "",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        treeUC.LoadTree();
                        treeUC.changeNode();
                    }
                    else if (imform.DialogResult == DialogResult.Abort)
                    {
                        String error = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportListError));
                        // The failing line is added to the message only when the wizard filled
                        // line_with_error.
                        if (!String.IsNullOrEmpty(imform.line_with_error))
                        {
                            error += "\n" +LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportListErrorLine)) + "\n" +imform.line_with_error;
                        }
                        LangManager.ShowGenericMessageTrans(error, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        treeUC.LoadTree();
                        treeUC.changeNode();
                    }
                    // Returning here stops the select-node error below from also being shown after
                    // the wizard has run.
                    return;
                }
            }
            LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportExportSelectNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Works the opposite way from ImportList. A focused node must have type 0 and its ID_NODE
        /// is used. With no focused node, or with the filter row focused, id 0 is used. A focused
        /// node of any other type leaves id -1, which shows the select-node error. For example, no
        /// focus gives id 0 and the wizard opens, while a node of type 2 gives -1 and the error.
        /// </summary>
        private void ImportListXML(short importType)
        {
            TreeListNode node = treeUC.treeList.FocusedNode;
            short nodeType = -1;
            long id_node = -1;
            if (node != null && !(node is TreeListAutoFilterNode))
            {
                nodeType = short.Parse(node["ID_NODETYPE"].ToString());
                if (nodeType==0)
                {
                    id_node = long.Parse(node["ID_NODE"].ToString());
                }
            }
            else
            {
                id_node = 0;
            }
            if (id_node!=-1)
            {
                WizardImport imform = new WizardImport(importType, treeUC.idNodeType, id_node);
                imform.ShowDialog();
                if (imform.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportListOk), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    treeUC.LoadTree();
                    treeUC.changeNode();
                }
                else if (imform.DialogResult == DialogResult.Abort)
                {
                    String error = LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportListError));
                    if (!String.IsNullOrEmpty(imform.line_with_error))
                    {
                        // Same report as ImportList, but under the XML-specific line heading.
                        error += "\n" + LangManager.TranslatedMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportListErrorXML)) + "\n" + imform.line_with_error;
                    }
                    LangManager.ShowGenericMessageTrans(error, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    treeUC.LoadTree();
                    treeUC.changeNode();
                }
            }
            else
            {
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportExportSelectNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Each export button passes its own code. The list exports use ExportList or
        /// ExportListXML, and the key exports use ExportKey.
        /// </summary>
        private void barBtnExportList15T_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportList(11);
        }
        private void barBtnExportListCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportList(13);
        }
        private void barBtnExportListXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportListXML(14);
        }
        private void barBtnExportKey_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportKey(12);
        }
        private void barBtnExportKeyCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportKey(19);
        }
        
        /// <summary>
        /// Uses the same node check as ImportList: a real focused node whose type is not 0. It
        /// passes the list's grid control and view to the wizard. Neither result reloads the tree,
        /// and Cancel shows no message.
        /// </summary>
        private void ExportList(short exportType)
        {
            TreeListNode node = treeUC.treeList.FocusedNode;
            short nodeType = -1;
            if (node != null && !(node is TreeListAutoFilterNode))
            {
                nodeType = short.Parse(node["ID_NODETYPE"].ToString());
                if (nodeType != 0)
                {                    
                    WizardExport exform = new WizardExport(exportType, treeUC.idNodeType, long.Parse(node["ID_NODE"].ToString()),treeUC.listUC.gcList, treeUC.listUC.vwList);
                    exform.ShowDialog();
                    if (exform.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ExportListOk), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                       
                    }
                    else if (exform.DialogResult == DialogResult.Abort)
                    {
                        LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ExportListError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                    }
                    return;
                }
            }
            LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportExportSelectNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Same node check and result handling as ExportList, but the wizard gets the grid control
        /// with a null view and the key-specific messages.
        /// </summary>
        private void ExportKey(short exportType)
        {
            TreeListNode node = treeUC.treeList.FocusedNode;
            short nodeType = -1;
            if (node != null && !(node is TreeListAutoFilterNode))
            {
                nodeType = short.Parse(node["ID_NODETYPE"].ToString());
                if (nodeType != 0)
                {
                    WizardExport exform = new WizardExport(exportType, treeUC.idNodeType, long.Parse(node["ID_NODE"].ToString()), treeUC.listUC.gcList, null);
                    exform.ShowDialog();
                    if (exform.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ExportKeyOk), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (exform.DialogResult == DialogResult.Abort)
                    {
                        LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ExportKeyError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
            }
            LangManager.ShowGenericMessage(LangManager.GetNameOf(() => global::TorraRel.Properties.Resources.MainForm_ImportExportSelectNodeError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }
}
