/*
 * Handles the main form's ribbon commands for exporting lists and readings, importing reading
 * files, showing legends and configuration controls by device type, toggling programming mode,
 * blinking status messages, and switching between several data databases and connections. Most
 * handlers read the focused node of treeUC and pick the matching child control by the node's
 * ID_NODETYPE. They then pass the work to wizards, DBManager, FileManager or connectUC, and
 * refresh the tree and reading list afterwards. The two blink timers share the fields num_lamp,
 * isWhite and temp_c. The database selector relies on isLoadingImplant to tell a list rebuild
 * apart from a user choice, and work that may arrive from another thread is queued back with
 * BeginInvoke or Invoke.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.form;
using TorraRel.utils;

namespace TorraRel
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        

        #region Export/Import

        // Manage export menu for list of something
        private void ExportListXML(short exportType)
        {
            // Resolves the node id for the export wizard. With no focused node, or with the tree's
            // auto-filter row focused, idNode becomes 0. A real node gives its own ID_NODE only
            // when its ID_NODETYPE is 0, and any other type leaves idNode at -1, which leads to
            // the select-node error below. For example, a focused node of type 2 keeps -1 and
            // nothing is exported.
            TreeListNode node = treeUC.treeList.FocusedNode;
            short idNodeType = -1;
            long idNode = -1;
            if (node != null && !(node is TreeListAutoFilterNode))
            {
                idNodeType = short.Parse(node["ID_NODETYPE"].ToString());
                //nell'export devo indicare che esporto solo l'anagrafica degli impianti in node tipo = 0
                if (idNodeType == 0)
                {
                    idNode = long.Parse(node["ID_NODE"].ToString());
                }
            }
            else
            {
                idNode = 0;
            }

            if (idNode != -1)
            {
                // The wizard receives treeUC.idNodeType rather than the local idNodeType, together
                // with the list grid and no view. Its DialogResult decides the message: OK reports
                // success, Abort reports failure, and any other result shows nothing.
                WizardExport wizardExport = new WizardExport(exportType, treeUC.idNodeType, idNode, treeUC.listUC.gcList, null);
                wizardExport.ShowDialog();

                if (wizardExport.DialogResult == DialogResult.OK)
                {
                    LangManager.ShowGenericMessage(
                        LangManager.GetNameOf(() => Properties.Resources.MainForm_ExportListOk), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (wizardExport.DialogResult == DialogResult.Abort)
                {
                    LangManager.ShowGenericMessage(
                        LangManager.GetNameOf(() => Properties.Resources.MainForm_ExportListError), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else
            {
                LangManager.ShowGenericMessage(
                   LangManager.GetNameOf(() => Properties.Resources.MainForm_ImportExportSelectNodeError), "",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CSV button passes 15 and the XML button below passes 16 to ExportReading.
        /// </summary>
        private void barBtnExportReadingCSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportReading(15);
        }

        private void barBtnExportReadingXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportReading(16);
        }

        /// <summary>
        /// Export all readings of selected node
        /// </summary>
        /// <param name="exportType">Csv/xml</param>
        private void ExportReading(short exportType)
        {
            // Only a real tree node leads to an export. With no focus, or with the auto-filter row
            // focused, the method returns without any message.
            TreeListNode node = treeUC.treeList.FocusedNode;
            short idNodeType = -1;
            if (node != null && !(node is TreeListAutoFilterNode))
            {
                idNodeType = short.Parse(node["ID_NODETYPE"].ToString());

                WizardExport newForm = null;
                // Each device node type picks the reading grid and view of its own control: 1 uses
                // readWaterUC, 2 readHeatUC, 3 readHeatCostAllocUC, 4 readAmbSensorUC and 5
                // readOtherUC. Type 0 nodes cannot export readings, so the user gets the
                // select-node error and the method ends before any wizard is created.
                switch (idNodeType)
                {
                    case 0:
                        LangManager.ShowGenericMessage(
                            LangManager.GetNameOf(() => Properties.Resources.MainForm_ImportExportSelectNodeError), "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    case 1:
                        newForm = new WizardExport(exportType, treeUC.idNodeType,
                            long.Parse(node["ID_NODE"].ToString()), treeUC.readUC.readWaterUC.gcReadList, treeUC.readUC.readWaterUC.vwReadList);
                        break;
                    case 4:
                        newForm = new WizardExport(exportType, treeUC.idNodeType,
                            long.Parse(node["ID_NODE"].ToString()), treeUC.readUC.readAmbSensorUC.gcReadList, treeUC.readUC.readAmbSensorUC.vwReadList);
                        break;
                    case 3:
                        newForm = new WizardExport(exportType, treeUC.idNodeType,
                            long.Parse(node["ID_NODE"].ToString()), treeUC.readUC.readHeatCostAllocUC.gcReadList, treeUC.readUC.readHeatCostAllocUC.vwReadList);
                        break;
                    case 2:
                        newForm = new WizardExport(exportType, treeUC.idNodeType,
                           long.Parse(node["ID_NODE"].ToString()), treeUC.readUC.readHeatUC.gcReadList, treeUC.readUC.readHeatUC.vwReadList);
                        break;
                    case 5:
                        newForm = new WizardExport(exportType, treeUC.idNodeType,
                            long.Parse(node["ID_NODE"].ToString()), treeUC.readUC.readOtherUC.gcReadList, treeUC.readUC.readOtherUC.vwReadList);
                        break;
                }
                // As in the list export, OK and Abort map to the success and error messages, while
                // other results close quietly.
                newForm.ShowDialog();
                if (newForm.DialogResult == DialogResult.OK)
                {
                    LangManager.ShowGenericMessage(
                       LangManager.GetNameOf(() => Properties.Resources.MainForm_ExportReadingOk), "",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (newForm.DialogResult == DialogResult.Abort)
                {
                    LangManager.ShowGenericMessage(
                      LangManager.GetNameOf(() => Properties.Resources.MainForm_ExportReadingError), "",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnImportKeys_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public void importKeys() { }

        #endregion

        #region TAB Read
        private void barBtnAESKey_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both AES key buttons, this one and the one on the config tab, call
            // treeUC.barBtnAESKey.
            treeUC.barBtnAESKey();
        }

        /// <summary>
        /// Auto refresh read list
        /// </summary>
        public void updateDataOnReading()
        {
            // Nothing happens unless ReadManager reports pending changes and the Read ribbon page
            // is the one selected. BeginInvoke queues the reload onto the form's UI thread,
            // whichever thread calls this method. The tree is reloaded before the reading list,
            // which uses the selected node id and the hide-read check box.
            if (ReadManager.Instance.isToUpdate())
            {
                if (ribCtrl.SelectedPage == ribPgRead)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        treeUC.ReloadTreeInReading();
                        treeUC.readUC.reloadData(treeUC.idSelectedNode, barCheckHideReaded.Checked);
                    }));
                }
            }
        }

        private void barBtnDeleteReading_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After confirmation, DBManager.DeleteAllReadings is called with no node argument, so
            // the removal is not limited to the selected node. The tree is then reloaded, and
            // changeNode refreshes the panels for the focused node.
            DialogResult dlgResult = MessageBox.Show(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.textMessageDeleteReadingText)), LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.textMessageDeleteReadingTitle)), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dlgResult == DialogResult.OK)
            {
                DBManager.DeleteAllReadings();
                treeUC.ReloadTreeInReading();
                treeUC.changeNode();
            }
        }

        private void barBtnShowDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.barBtnShowDetails();
        }

        private void barBtnHideDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.barBtnHideDetails();
        }

        private void barBtnImportReading_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The worker is started before the loading form is shown, because ShowDialog blocks
            // this handler until the form closes. importReadingJob_RunWorkerCompleted closes the
            // form through the shared lf field and also resets the wait cursor set here.
            openFileDialog.Filter = "Text|*.txt|All|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor; 
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += importReadingJob;
                worker.RunWorkerCompleted += importReadingJob_RunWorkerCompleted;
                worker.RunWorkerAsync();
                lf = new LoadingForm("Importing files...");
                lf.ShowDialog();
            }
        }
        private void importReadingJob(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker's thread and reads the file name chosen in the shared
            // openFileDialog. The import result goes to the completion handler through e.Result,
            // where it is cast to bool.
            e.Result = FileManager.ImportReadingFileBack(openFileDialog.FileName);
        }
        private void importReadingJob_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised on the UI thread when the worker was started from it.
            // That lets this handler reload the tree and reading list directly, then close the
            // loading form and show the outcome message.
            treeUC.ReloadTreeInReading();
            treeUC.readUC.reloadData(treeUC.idSelectedNode, barCheckHideReaded.Checked);
            lf.Close();
            if ((bool)e.Result)
            {
                LangManager.ShowGenericMessage(
                      LangManager.GetNameOf(() => Properties.Resources.MainForm_ImportReadingOk), "",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                LangManager.ShowGenericMessage(
                      LangManager.GetNameOf(() => Properties.Resources.MainForm_ImportReadingError), "",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnBarReadFromIRDA_ItemClick(object sender, ItemClickEventArgs e)
        {
            // IR reading starts only when connectUC reports the IR port open. readUC is prepared
            // first so that it is ready before connectUC begins the IrDA read.
            if (connectUC.CheckIROpen())
            {
                treeUC.readUC.prepareRead_IrDA();
                connectUC.ReadFromIrDA();
            }
            else
            {
                LangManager.ShowGenericMessage(
                                          LangManager.GetNameOf(() => Properties.Resources.MainForm_PortIRError), "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnAddSelfRead_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.barBtnAddSelfRead();
        }

        /// <summary>
        /// Load legend in ribbon
        /// </summary>
        /// <param name="idNodeType"></param>
        public void LoadLegend(short idNodeType)
        {
            // Legends are rebuilt only while the Read or Archive page is selected.
            // idNodeTypeSelected caches the last type loaded, so a repeat call for the same type
            // returns early. A call made on another page leaves the cache untouched, so the next
            // call on these pages still rebuilds.
            if (ribCtrl.SelectedPage == ribPgRead || ribCtrl.SelectedPage == ribPgArchive)
            {
                if (idNodeTypeSelected == idNodeType)
                {
                    return;
                }
                idNodeTypeSelected = idNodeType;

                // Both groups are cleared and then filled with the same legend for the node type,
                // so the Read and Archive pages match. A type with no branch below, such as 0,
                // leaves both groups empty.
                ribPgGrpLegend.ItemLinks.Clear();
                ribPgGrpLegendArchive.ItemLinks.Clear();
                if (idNodeType == 4)
                {
                    LegendUtils.LoadAmbSensorLegend(ribPgGrpLegend);
                    LegendUtils.LoadAmbSensorLegend(ribPgGrpLegendArchive);

                }
                else if (idNodeType == 1)
                {
                    LegendUtils.LoadWaterLegend(ribPgGrpLegend);
                    LegendUtils.LoadWaterLegend(ribPgGrpLegendArchive);

                }
                else if (idNodeType == 5)
                {
                    LegendUtils.LoadOtherLegend(ribPgGrpLegend);
                    LegendUtils.LoadOtherLegend(ribPgGrpLegendArchive);
                }
                else if (idNodeType == 3)
                {
                    LegendUtils.LoadHeatCostLegend(ribPgGrpLegend);
                    LegendUtils.LoadHeatCostLegend(ribPgGrpLegendArchive);
                }
                else if (idNodeType == 2)
                {
                    LegendUtils.LoadHeatLegend(ribPgGrpLegend);
                    LegendUtils.LoadHeatLegend(ribPgGrpLegendArchive);
                }
                // Visibility of both groups follows the Read group's item count: an empty legend
                // hides them, and any loaded item shows them.
                if (ribPgGrpLegend.ItemLinks.Count == 0)
                {
                    ribPgGrpLegend.Visible = false;
                    ribPgGrpLegendArchive.Visible = false;


                }
                else
                {
                    ribPgGrpLegend.Visible = true;
                    ribPgGrpLegendArchive.Visible = true;
                }
            }
        }
        #endregion
        #region CONFIG
        /// <summary>
        /// Load Radio TAB and ir button
        /// </summary>
        public void ShowHeatCostAllocatorConfig(short idNodeType)
        {
            // These are two independent checks. Type 3 shows the heat cost allocator page and
            // refreshes its column memo, type 1 shows the IR read group, and every other type
            // hides both.
            if (idNodeType == 3) //Heat Cost Allocator
            {
                rbPgHeatCostAlloc.Visible = true;
                reloadMemo();
            }
            else
            {
                rbPgHeatCostAlloc.Visible = false;
            }

            if (idNodeType == 1) // Water
            {
                rbPgGrpReadIR.Visible = true;
            }
            else
            {
                rbPgGrpReadIR.Visible = false;
            }

        }
        /// <summary>
        /// Function to reload memo in reading ribbon
        /// </summary>
        private void reloadMemo()
        {
            // Builds a comma-separated list of the translated LABEL of every selected heat cost
            // allocator column. Each label is followed by ", ", and the last two characters are
            // cut afterwards; for example, labels A and B give "A, B, " and then "A, B". With no
            // rows the memo stays empty.
            barMemoColumns.EditValue = "";
            DataTable datatable = DBManager.GetSelectedHeatCostAllocatorColumns();
            string visible_columns = "";
            foreach (DataRow row in datatable.Rows)
            {
                visible_columns += LangManager.TranslatedMessage(row["LABEL"].ToString()) + ", ";
            }
            if (!string.IsNullOrEmpty(visible_columns))
            {
                visible_columns = visible_columns.Substring(0, visible_columns.Length - 2);
            }
            barMemoColumns.EditValue = visible_columns;
        }
        /// <summary>
        /// Function to open manage columns page for heat cost allocator
        /// </summary>
        private void barBtnChangeHeatCostAllocColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The memo and the reading tree are refreshed only when the column dialog sets its
            // result flag; otherwise the ribbon keeps its current values.
            ManageHeatCostAllocColumn manageHeatCostAllocColumn = new ManageHeatCostAllocColumn();
            manageHeatCostAllocColumn.ShowDialog();
            if (manageHeatCostAllocColumn.result)
            {
                reloadMemo();
                treeUC.ReloadTreeInReading();
            }
        }
        private void barBtnAESKey2_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.barBtnAESKey();
        }

        private void barBtnSaveConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.configUC.barBtnSaveConfig();
        }

        private void barBtnLoadConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.configUC.barBtnLoadConfig();
        }
        private void barBtnShowConfigAnag_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.configUC.barBtnShowConfigAnag();
        }
        private void barBtnHideConfigAnag_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.configUC.barBtnHideConfigAnag();
        }
        public void enableDisableBarBtnStartStopConfig(bool enable)
        {
            // When enabling, the value of the device category selected in configUC is checked, and
            // category 3 keeps the button disabled. Any exception while reading that selection is
            // swallowed, which leaves the button enabled.
            barBtnStartStopConfig.Enabled = enable;
            if (enable)
            {
                try
                {
                    
                    short type_radio = (short)treeUC.configUC.rgDeviceCat.Properties.Items[treeUC.configUC.rgDeviceCat.SelectedIndex].Value;
                    if (type_radio == 3)
                    {
                        barBtnStartStopConfig.Enabled = false; //lux doesn't have the programming button
                    }
                }
                catch { }
            }
        }

        private void barBtnLoadDefaultConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.configUC.barBtnLoadDefaultConfig();
        }
       /// <summary>
       /// Function to change state of config btn from irda
       /// </summary>
       /// <param name="enable"></param>
        public void enableDisableBarbtnConfigFromIRDA(bool enable)
        {
            // Passes the same flag straight to activeConfigIrda.
            activeConfigIrda(enable);
        }

        /// <summary>
        /// Function to start and stop the programming mode
        /// </summary>
        private void barBtnStartStopConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles Session.programMode. Switching off always applies and disables the config
            // button and the BloccaSblocca button in configUC. Switching on requires
            // Session.comIsOpen; with the port closed, the click changes nothing. Each direction
            // also sets the memo text, its color (green on, red off) and the status through
            // SetStatus.
            if (Session.programMode)
            {
                Session.programMode = false;
                barProgMemo.EditValue = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.lblProgStatusDisactive));
                barProgMemo.Edit.Appearance.ForeColor = (Color.Red);
                SetStatus(6);
                treeUC.configUC.changeProgState(false);
                treeUC.configUC.EnableConfigButton(false);
                treeUC.configUC.EnableBloccaSbloccaButton(false);
            }
            else
            {
                if (Session.comIsOpen)
                {
                    Session.programMode = true;
                    barProgMemo.EditValue = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.lblProgStatusActive));
                    barProgMemo.Edit.Appearance.ForeColor = (Color.Green);
                    SetStatus(5);
                    treeUC.configUC.changeProgState(true);
                    treeUC.configUC.EnableConfigButton(true);
                    treeUC.configUC.EnableBloccaSbloccaButton(true);
                }
            }


        }

        private void btnBarConfigFromIRDA_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same gate as the IR read: configUC prepares its configuration data before
            // connectUC sends it over IrDA, and a closed port only shows the port error.
            if (connectUC.CheckIROpen())
            {
                treeUC.configUC.prepareConfiData_IrDA();
                connectUC.ConfigFromIrDA();
            }
            else
            {
                LangManager.ShowGenericMessage(
                                          LangManager.GetNameOf(() => Properties.Resources.MainForm_PortIRError), "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Function to update Ribbon Message
        /// </summary>
        /// <param name="text"></param>
        /// <param name="c">color</param>
        public void updateRibbonMessage(string text, Color c, bool showNotifications = true)
        {
            // Starts a blink of the status text. temp_c keeps the chosen color, num_lamp is set to
            // 30 ticks and isWhite starts false. timerRibbonMessage_Tick then alternates white and
            // temp_c and clears the text when the count runs out. These three fields are shared
            // with the IR read blink.
            barProgStatus.EditValue = text;
            barProgStatus.Edit.Appearance.ForeColor = c;
            temp_c = c;
            num_lamp = 30;
            isWhite = false;
            timerRibbonMessage.Enabled = true;
        }
        public void updateRibbonMessageReadIRDA(string text, Color c, bool showNotifications = true)
        {
            // Saves the current column memo text in tmp before overwriting it with the message in
            // bold. After 30 ticks, timerRibbonMessageIRDA_Tick puts the columns back in the
            // smaller regular font.
            tmp = barMemoColumns.EditValue.ToString();
            barMemoColumns.EditValue = text;
            barMemoColumns.Edit.Appearance.ForeColor = c;
            barMemoColumns.Edit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);

            temp_c = c;
            num_lamp = 30;
            isWhite = false;
            timerRibbonMessageIRDA.Enabled = true;
        }
        public void updateRibbonMessagenoBlink()
        {
            // Stops any running blink first, so a later tick cannot recolor or clear this message,
            // then shows it in green. The five-second clearing runs in a Task continuation that is
            // not tied to the UI thread, which is why endModuloConfigurato goes through Invoke.
            timerRibbonMessage.Enabled = false;
            barProgStatus.Edit.Appearance.ForeColor = (Color.Green);
            barProgStatus.EditValue = "MODULO CONFIGURATO";
            Task.Delay(5000).ContinueWith(t => endModuloConfigurato()); //5 secondi di attesa per messaggio modulo programmato
        }
        public void endModuloConfigurato()
        {
            // Invoke runs the assignment on the form's UI thread and waits for it to finish.
            Invoke(new Action(() => barProgStatus.EditValue = ""));
        }
        private void timerRibbonMessage_Tick(object sender, EventArgs e)
        {
            // Each tick counts down and flips the color phase. Starting from num_lamp 30 and
            // isWhite false, the first tick gives 29 and white. After the thirtieth tick num_lamp
            // is 0, the timer stops and isWhite has flipped back to false, so the text is cleared
            // and the last color set is temp_c.
            num_lamp--;
            isWhite = !isWhite;

            if (num_lamp <= 0)
            {
                timerRibbonMessage.Enabled = false;
            }

            // BeginInvoke queues the control update onto the form's thread, and the update reads
            // the shared fields when it runs.
            this.BeginInvoke(new MethodInvoker(() =>
           {
               if (num_lamp <= 0)
               {
                   barProgStatus.EditValue = "";
               }

               if (isWhite)
               {
                   barProgStatus.Edit.Appearance.ForeColor = Color.White;
               }
               else
               {
                   barProgStatus.Edit.Appearance.ForeColor = temp_c;
               }
           }));
        }

        private void timerRibbonMessageIRDA_Tick(object sender, EventArgs e)
        {
            // Same countdown as timerRibbonMessage_Tick, but the last tick restores the saved
            // column text from tmp, resets temp_c to black and brings back the smaller regular
            // font, so the memo returns to its normal look.
            num_lamp--;
            isWhite = !isWhite;

            if (num_lamp <= 0)
            {
                timerRibbonMessageIRDA.Enabled = false;
                
            }

            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (num_lamp <= 0)
                {
                    barMemoColumns.EditValue = tmp;
                    temp_c = Color.Black;
                    barMemoColumns.Edit.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
                }

                if (isWhite)
                {
                    barMemoColumns.Edit.Appearance.ForeColor = Color.White;
                }
                else
                {
                    barMemoColumns.Edit.Appearance.ForeColor = temp_c;
                }
            }));
        }
        #endregion

        #region MultiImplant
        /// <summary>
        /// Function to add different db in the combobox
        /// </summary>
        private void loadImplant()
        {
            // isLoadingImplant stays true while the list is rebuilt and the current database is
            // reselected. barEditSelectImplant_EditValueChanged ignores changes made during that
            // time and does not switch database.
            isLoadingImplant = true;
            cbImplant.Items.Clear();
            for (int i = 0; i < DBManager.data_dbs.Count; i++)
            {
                cbImplant.Items.Add(DBManager.data_dbs[i]);
                // Database names are listed without the "Data" prefix and the ".db" extension, so
                // each listed name gets them back before it is compared with the current file
                // name; for example SiteA becomes DataSiteA.db.
                if (DBManager.db_data_name.Equals(DBManager.db_data_name_pref + DBManager.data_dbs[i] + DBManager.db_data_name_suff)){
                    barEditSelectImplant2.EditValue = cbImplant.Items[i];
                }
            }
            isLoadingImplant = false;
        }
        /// <summary>
        /// Function to reload data data when changing db
        /// </summary>
        private void reloadDataDB()
        {
            // Queued on the UI thread after a database change. CleanBuffer(false) runs first, then
            // the tree is rebuilt, changeNode refreshes the panels, and finally the read-out list
            // reloads.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                CleanBuffer(false);
                treeUC.LoadTreeNew();
                treeUC.changeNode();

                //Read
                treeUC.readUC.readOutListUC.LoadData();
            }));
        }
        /// <summary>
        /// Function to add a new impelant/data db
        /// </summary>
        private void barBtnNewImplant_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty or cancelled entry stops here. A created database refreshes the selector
            // list and then reloads every view; a failed creation only shows the error.
            SelectTextForm list = new SelectTextForm(212, "", DevExpress.XtraEditors.Mask.MaskType.None);
            list.SetDefaultValue("");
            list.ShowDialog();
            if (string.IsNullOrEmpty(list.inserted_value))
            {
                return;
            }
            if (DBManager.CreateNewDataDB(list.inserted_value))
            {
                loadImplant();
                reloadDataDB();
            }
            else
            {
                LangManager.ShowGenericMessage(
               LangManager.GetNameOf(() => Properties.Resources.NewImplantError), "",
               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Function to rename selected db
        /// </summary>
        private void barBtnRenameImplant_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty or cancelled entry stops here. After a successful rename only the selector
            // list is rebuilt, and a failure shows the rename error.
            SelectTextForm list = new SelectTextForm(213, "", DevExpress.XtraEditors.Mask.MaskType.None);
            list.SetDefaultValue("");
            list.ShowDialog();
            if (string.IsNullOrEmpty(list.inserted_value))
            {
                return;
            }
            if (DBManager.RenameDataDB(list.inserted_value))
            {
                loadImplant();
            }
            else
            {
                LangManager.ShowGenericMessage(
               LangManager.GetNameOf(() => Properties.Resources.RenameImplantError), "",
               MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Function to load selected db
        /// </summary>
        private void barEditSelectImplant_EditValueChanged(object sender, EventArgs e)
        {
            // A user choice switches database through DBManager.ChangeDataDB with the shown name,
            // and all views reload on success. A failed switch reloads nothing, and changes made
            // while loadImplant runs are ignored.
            if (!isLoadingImplant)
            {
                if (DBManager.ChangeDataDB(barEditSelectImplant2.EditValue.ToString()))
                {
                    reloadDataDB();
                }
            }
        }

        private void barBtnExportArchiveCSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The archive export buttons pass 15 and 16 to archiveUC, like the reading export
            // buttons.
            treeUC.archiveUC.ExportArchive(15);
        }
        private void barBtnExportArchiveXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeUC.archiveUC.ExportArchive(16);
        }

        /// <summary>
        /// Function to delete selected db
        /// </summary>
        private void barBtnDeleteImplant_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletion is offered only while more than one database exists. The file path adds the
            // Data prefix and the .db extension to the selected name; for example, SiteA maps to
            // AppPath\DataSiteA.db.
            if (DBManager.data_dbs.Count > 1)
            {

                string title = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.dialogTitleDeleteImplant));
                string message = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.dialogMessageDeleteImplant));
                DialogResult risultato = MessageBox.Show(message, title, MessageBoxButtons.YesNo);
                if (risultato == DialogResult.Yes)
                {
                    string db_tmp = MyConstant.AppPath + "\\Data" + barEditSelectImplant2.EditValue.ToString() + ".db";
                    try
                    {
                        // When the file exists it is deleted, DBManager.CheckDataDB rebuilds the
                        // database list, the first entry is selected and the selector is refilled.
                        // A missing file does nothing, and any exception shows the delete error.
                        if (File.Exists(db_tmp))
                        {
                            File.Delete(db_tmp);
                            DBManager.CheckDataDB();
                            barEditSelectImplant2.EditValue = DBManager.data_dbs[0];
                            loadImplant();
                        }
                    }
                    catch (Exception)
                    {
                        LangManager.ShowGenericMessage(
                 LangManager.GetNameOf(() => Properties.Resources.TreeUC_DeleteNodeError), "",
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Function to import a db
        /// </summary>
        private void barBtnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog CaricaFile = new OpenFileDialog();
            CaricaFile.Title = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.dialogTitleDeleteModule));
            CaricaFile.Filter = "Db files|*.db";
            CaricaFile.InitialDirectory = @"C:\";

            if (CaricaFile.ShowDialog() == DialogResult.OK)
            {
                string destFile = "";
                try
                {
                    string sourceFile = CaricaFile.FileName;
                    string value_db = CaricaFile.SafeFileName;

                    // The copy is stored as Data plus the base name, and value_db is that name
                    // without the prefix or extension. Both DataSiteB.db and SiteB.db give
                    // destination DataSiteB.db and value_db SiteB.
                    if (CaricaFile.SafeFileName.StartsWith("Data"))
                    {
                        destFile = Path.Combine(MyConstant.AppPath, CaricaFile.SafeFileName);
                        value_db = value_db.Substring(4);
                    }
                    else
                    {
                        destFile = Path.Combine(MyConstant.AppPath, "Data" + CaricaFile.SafeFileName);
                    }
                    value_db = value_db.Replace(".db","");


                    // A name already in data_dbs is rejected before copying, so a listed database
                    // is not overwritten by the import.
                    if (DBManager.data_dbs.Contains(value_db))
                    {
                        string message = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.dialogImplantAlreadyExist)) + " " + value_db;
                        MessageBox.Show(message);
                        return;
                    }
                    //Effettuo la copia in locale
                    File.Copy(sourceFile, destFile, true);
                    // CheckDataDB rescans after the copy so the new name appears in data_dbs; the
                    // loop finds its index and the selector is set to it before
                    // DBManager.UpdateDataDB runs. If that update returns false, the copied file
                    // is removed again and the invalid-database message is shown.
                    DBManager.CheckDataDB();
                    int id = -1;
                    int i = 0;
                    while (id == -1 && i < DBManager.data_dbs.Count())
                    {
                        if (DBManager.data_dbs[i].ToString() == value_db)
                        {
                            id = i;
                        }
                        i++;
                    }
                    barEditSelectImplant2.EditValue = DBManager.data_dbs[id];
                    if (!DBManager.UpdateDataDB())
                    {
                        deleteImpianto(destFile);
                        MessageBox.Show(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.textErrorDbNotValid)));
                    }
                    loadImplant();
                }
                catch (Exception ex)
                {
                    // Any exception also removes the copied file. destFile is still empty if the
                    // failure came before it was set; File.Exists returns false for an empty path,
                    // so nothing is deleted then.
                    deleteImpianto(destFile);
                    MessageBox.Show(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.textErrorDbNotValid)) +" "+ ex.Message);
                }
            }
        }
        private void deleteImpianto(string destFile)
        {
            // Removes the given file if present, rescans the databases, falls back to the first
            // one in the list and refills the selector.
            if (File.Exists(destFile))
            {
                File.Delete(destFile);
            }
            DBManager.CheckDataDB();
            barEditSelectImplant2.EditValue = DBManager.data_dbs[0];
            loadImplant();
        }
        /// <summary>
        /// Function to export selected db
        /// </summary>
        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog CaricaFile = new SaveFileDialog();
            CaricaFile.Filter = "DB File|*.db";
            CaricaFile.Title = LangManager.TranslatedMessage(LangManager.GetNameOf(() => Properties.Resources.textMessageExportFile));
            // The dialog's result is not checked; a cancelled dialog leaves FileName empty, which
            // skips the copy. Otherwise the selected database file is copied to the chosen path,
            // overwriting any file there, and an error shows its message text as is.
            CaricaFile.ShowDialog();

            if (CaricaFile.FileName != "")
            {
                try
                {
                    File.Copy(MyConstant.AppPath + "\\Data" + barEditSelectImplant2.EditValue+".db", CaricaFile.FileName, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }


        }
        #endregion

        #region POPUP
        public bool showPopupIrdaAndRadio()
        {
            // Returns true only when the Config page is selected and configUC.selectedType is 2;
            // every other case returns false.
            bool result = false;
            if (ribCtrl.SelectedPage == ribPgConfig)
            {
                if (treeUC.configUC.selectedType == 2) { return true; }
            }
            return result;
        }
        #endregion

        #region connections

        private void loadConnections()
        {
            // Fills the connection selector with each connection's name and selects the first. A
            // null result from DBManager.GetConnections leaves the selector empty and connections
            // null.
            connections = DBManager.GetConnections();
            cbConnetions.Items.Clear();
            if(connections != null)
            {
                for (int i = 0; i < connections.Count; i++)
                {
                    cbConnetions.Items.Add(connections[i].name);
                }
                if(cbConnetions.Items.Count > 0)
                {
                    barEditSelectCon.EditValue = connections[0].name;
                }
            }
        }

        private void barBtnAddConn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The connection form is opened with null, and the list is reloaded after it closes
            // whatever its result, so a new connection appears and the first connection is
            // selected again.
            new CreateConnectionForm(null).ShowDialog();
            loadConnections();
        }
        #endregion
    }
}
