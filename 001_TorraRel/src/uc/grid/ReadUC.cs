/*
 * Hosts the read-out views for a node picked in a tree list, in a vertical split. The upper panel
 * shows one of five type-specific read views, chosen from the node's ID_NODETYPE value. The lower
 * panel always holds the read-out list. changeModuleType records the node's id and type, and later
 * calls for reloading, the focused row and moving read-outs dispatch on that stored state. After
 * an IrDA read starts, a timer polls a session flag and posts a completion message to the main
 * form's ribbon.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TorraRel.db;
using TorraRel.utils;
using TorraRel.Properties;


namespace TorraRel.uc.grid
{
    public partial class ReadUC : UserControl
    {
        public ReadWaterUC readWaterUC;
        /// <summary>
        /// Same control type as the water view, but built with its first flag set to true; it
        /// serves other-device nodes.
        /// </summary>
        public ReadWaterUC readOtherUC;
        public ReadHeatCostAllocatorUC readHeatCostAllocUC;
        public ReadHeatUC readHeatUC;
        public ReadAmbSensorUC readAmbSensorUC;
        /// <summary>
        /// Stays in the lower panel for the control's whole life, while the upper panel's content
        /// is swapped per node.
        /// </summary>
        public ReadOutListUC readOutListUC;
        /// <summary>
        /// Windows Forms timer, so its Tick handler runs on the UI thread; it is enabled only while
        /// waiting for an IrDA read to finish.
        /// </summary>
        private Timer timerUpdateReadIRDAInterface;
        /// <summary>
        /// Holds the ID_NODETYPE of the last selected node. It stays 0 until a node is selected,
        /// and every switch in this class then matches no view.
        /// </summary>
        public short nodeType = 0;

        /// <summary>
        /// Id of the current node, -1 until changeModuleType or reloadData sets it.
        /// </summary>
        private long idNode = -1;

        public ReadUC()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // All sub-views are created once here and reused for every node, so they keep their
            // own state between selections.
            readAmbSensorUC = new ReadAmbSensorUC(false);
            readWaterUC = new ReadWaterUC(false, false, false);
            readOtherUC = new ReadWaterUC(true, false, false);
            readHeatCostAllocUC = new ReadHeatCostAllocatorUC(false);
            readHeatUC = new ReadHeatUC(false);
            readOutListUC = new ReadOutListUC();
            splitCtrl.Panel2.Controls.Add(readOutListUC);
            timerUpdateReadIRDAInterface = new Timer();
            // Polls every 100 ms for the session flag that marks a finished IrDA read.
            timerUpdateReadIRDAInterface.Interval = 100;
            timerUpdateReadIRDAInterface.Tick += new EventHandler(timerUpdateReadIRDAInterface_Tick);

        }


        /// <summary>
        /// Forwards the language reload to every sub-view, including those not currently shown.
        /// </summary>
        public void LoadLanguage()
        {  
            readWaterUC.LoadLanguage();
            readOtherUC.LoadLanguage();
            readHeatCostAllocUC.LoadLanguage();
            readHeatUC.LoadLanguage();
            readAmbSensorUC.LoadLanguage();
            readOutListUC.LoadLanguage();
        }




        /// <summary>
        /// Clears the upper panel and shows the view matching the node's type, after loading that
        /// view with the node id, title, type text and hideread flag.
        /// </summary>
        public void changeModuleType(TreeListNode selectedNode, string title, string type, bool hideread)
        {
            // Reset before the guard, so a null or auto-filter node leaves nodeType at 0 but keeps
            // the old idNode and the old panel content.
            nodeType = 0;
            if (selectedNode == null || selectedNode is TreeListAutoFilterNode) return;
            // Throws if ID_NODE is missing or not a number; in that case the panel is not cleared
            // and nodeType stays 0.
            idNode = long.Parse(selectedNode.GetValue("ID_NODE").ToString());
            splitCtrl.Panel1.Controls.Clear();
            if (selectedNode != null && !(selectedNode is TreeListAutoFilterNode))
            {
                nodeType = short.Parse(selectedNode.GetValue("ID_NODETYPE").ToString());
            }
            
            switch (nodeType)
            {
                // Flat nodes get no read view, so the upper panel stays empty.
                case (short)AppConstants.RN_TYPE.FLAT_NODE: break;
                case (short)AppConstants.RN_TYPE.WATER_METER_NODE:
                    {
                        readWaterUC.changeNode(idNode, hideread);
                        readWaterUC.setTitle(title);
                        readWaterUC.setType(type);
                        splitCtrl.Panel1.Controls.Add(readWaterUC);
                        break;
                    }
                case (short)AppConstants.RN_TYPE.HEAT_METER_NODE:
                    {
                        readHeatUC.changeNode(idNode, hideread);
                        readHeatUC.setTitle(title);
                        readHeatUC.setType(type);
                        splitCtrl.Panel1.Controls.Add(readHeatUC);
                        break;
                    }
                case (short)AppConstants.RN_TYPE.ALLOCATOR_NODE:
                    {
                        readHeatCostAllocUC.changeNode(idNode, hideread);
                        readHeatCostAllocUC.setTitle(title);
                        readHeatCostAllocUC.setType(type);
                        splitCtrl.Panel1.Controls.Add(readHeatCostAllocUC);
                        break;
                    }
                case (short)AppConstants.RN_TYPE.AMBIENT_SENSOR_NODE:
                    {
                        readAmbSensorUC.changeNode(idNode, hideread);
                        readAmbSensorUC.setTitle(title);
                        readAmbSensorUC.setType(type);
                        splitCtrl.Panel1.Controls.Add(readAmbSensorUC);
                        break;
                    }

                case (short)AppConstants.RN_TYPE.OTHER_DEVICE_NODE:
                    {
                        readOtherUC.changeNode(idNode, hideread);
                        readOtherUC.setTitle(title);
                        readOtherUC.setType(type);
                        splitCtrl.Panel1.Controls.Add(readOtherUC);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the focused row of the view for the current node type, or null for flat nodes
        /// and for no selection.
        /// </summary>
        public DataRow getFocusDataRow()
        {
            DataRow result = null;
            switch (nodeType)
            {
                case (short)AppConstants.RN_TYPE.FLAT_NODE: break;
                case (short)AppConstants.RN_TYPE.WATER_METER_NODE: { result = readWaterUC.getFocusDataRow(); break; }
                case (short)AppConstants.RN_TYPE.HEAT_METER_NODE: { result = readHeatUC.getFocusDataRow(); break; }
                case (short)AppConstants.RN_TYPE.ALLOCATOR_NODE: { result = readHeatCostAllocUC.getFocusDataRow(); break; }
                case (short)AppConstants.RN_TYPE.AMBIENT_SENSOR_NODE: { result = readAmbSensorUC.getFocusDataRow(); break; }
                case (short)AppConstants.RN_TYPE.OTHER_DEVICE_NODE: { result = readOtherUC.getFocusDataRow(); break; }
            }
            return result;
        }

        /// <summary>
        /// Makes the current view load the stored idNode again through changeNode, without touching
        /// the read-out list.
        /// </summary>
        public void forceReloadNode(bool hideread)
        {
            switch (nodeType)
            {
                case (short)AppConstants.RN_TYPE.FLAT_NODE: break;
                case (short)AppConstants.RN_TYPE.WATER_METER_NODE: { readWaterUC.changeNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.HEAT_METER_NODE: { readHeatUC.changeNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.ALLOCATOR_NODE: { readHeatCostAllocUC.changeNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.AMBIENT_SENSOR_NODE: { readAmbSensorUC.changeNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.OTHER_DEVICE_NODE: { readOtherUC.changeNode(idNode, hideread); break; }
            }
        }

        /// <summary>
        /// Replaces the stored idNode but keeps nodeType, so the caller must pass an id of the same
        /// type as the last selection. The read-out list is reloaded first, then the current view
        /// through reloadNode.
        /// </summary>
        public void reloadData(long idNode, bool hideread)
        {
            this.idNode = idNode;
            readOutListUC.LoadData();
            switch (nodeType)
            {
                case (short)AppConstants.RN_TYPE.FLAT_NODE: break;
                case (short)AppConstants.RN_TYPE.WATER_METER_NODE: { readWaterUC.reloadNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.HEAT_METER_NODE: { readHeatUC.reloadNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.ALLOCATOR_NODE: { readHeatCostAllocUC.reloadNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.AMBIENT_SENSOR_NODE: { readAmbSensorUC.reloadNode(idNode, hideread); break; }
                case (short)AppConstants.RN_TYPE.OTHER_DEVICE_NODE: { readOtherUC.reloadNode(idNode, hideread); break; }
            }
        }

        /// <summary>
        /// Always targets the water view, whatever the current node type. Any exception from it is
        /// caught and dropped here.
        /// </summary>
        public void reloadDataHydrodigit(long idNode, bool hideread)
        {
            try
            {
                readWaterUC.reloadNodeDiffData(idNode, hideread);
            }
            catch (Exception){ }
            
        }

        /// <summary>
        /// Unlike getFocusDataRow, it has no case for other-device nodes, so it returns null for
        /// them.
        /// </summary>
        public DataRow GetFocusedDataRow()
        {
            DataRow result = null;
            switch (nodeType)
            {
                case (short)AppConstants.RN_TYPE.FLAT_NODE: break;
                case (short)AppConstants.RN_TYPE.WATER_METER_NODE: { result = readWaterUC.getFocusDataRow(); break; }
                case (short)AppConstants.RN_TYPE.HEAT_METER_NODE: { result = readHeatUC.getFocusDataRow(); break; }
                case (short)AppConstants.RN_TYPE.ALLOCATOR_NODE: { result = readHeatCostAllocUC.getFocusDataRow(); break; }
                case (short)AppConstants.RN_TYPE.AMBIENT_SENSOR_NODE: { result = readAmbSensorUC.getFocusDataRow(); break; }
            }
            return result;
        }

        #region Panel

        /// <summary>
        /// Moves all read-outs in the list to the current node. The node type and id are passed so
        /// the list can check and assign them. On success the list and the node view are both
        /// refreshed.
        /// </summary>
        internal bool barBtnMoveAllReadOut(bool hideread)
        {
            var result = readOutListUC.MoveAllReadOut(this.nodeType, this.idNode);
            if (result)
            {
                this.reloadData(this.idNode, hideread);
            }
            return result;
        }

        internal bool barBtnMoveReadOut(bool hideread)
        {
            // The same flow as moving all read-outs, but it moves only the list's current
            // selection.
            var result = readOutListUC.MoveReadOut(this.nodeType, this.idNode);
            if (result)
            {
                this.reloadData(this.idNode, hideread);
            }
            return result;
        }

        internal void barBtnDeleteAllReadOut()
        {
            readOutListUC.DeleteAllReadOut();
        }

        internal void barBtnDeleteReadOut()
        {
            readOutListUC.DeleteReadOut();
        }

        public void barBtnShowReadOut()
        {
            // Expanding the split shows the read-out list again; Panel2 is the panel that
            // collapses.
            this.splitCtrl.Collapsed = false;
        }

        public void barBtnHideReadOut()
        {
            this.splitCtrl.Collapsed = true;
        }

        #endregion

        /// <summary>
        /// Starting the timer is idempotent, so repeated calls during one read do not restart it.
        /// </summary>
        public void prepareRead_IrDA() 
        {
            if (!timerUpdateReadIRDAInterface.Enabled)
            {
                timerUpdateReadIRDAInterface.Enabled = true;
            }
        }

        private void timerUpdateReadIRDAInterface_Tick(object sender, EventArgs e)
        {
            // Fires only once per read. The flag and serial are cleared and the timer is stopped,
            // so the next read needs prepareRead_IrDA again.
            if (Session.showFinishReadIRDA)
            {
                this.writeRibbonMessageReadIRDA(LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.langReadIrdaOK)) + " " + Session.readIRDASerial, Color.Green, true);
                // Pumps pending messages so the posted ribbon update can be processed before the
                // session state is reset.
                Application.DoEvents();
                Session.showFinishReadIRDA = false;
                Session.readIRDASerial = "";
                this.timerUpdateReadIRDAInterface.Enabled = false;
            }
        }

        /// <summary>
        /// Posts the update to the UI thread without waiting. It does nothing when the control has
        /// no parent form.
        /// </summary>
        public void writeRibbonMessageReadIRDA(string message, Color color, bool showNotification)
        {
            try
            {
                if (this.ParentForm != null)
                {
                    // Assumes the parent form is a MainForm. A failed cast inside the delegate
                    // happens later on the UI thread, outside this try block.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        ((MainForm)this.ParentForm).updateRibbonMessageReadIRDA(message, color, showNotification);
                    }));
                }
            }
            catch { }
        }
    }
}
