using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using TorraRel.communication;
using TorraRel.db;
using TorraRel.Properties;
using TorraRel.uc.config;
using TorraRel.utils;

namespace TorraRel.uc.main
{
    /// <summary>
    /// Connection panel (form 20): the radio receiver (CommunicationManager) and the optical head
    /// (IrDAManager for heat cost allocators, hydrodigitMethods for water meters) on the ports
    /// chosen here, which DB_VERS keeps for the next start, and the log of both links. Mono never
    /// raises SerialPort.DataReceived, so while a port is open a timer hands its bytes to the
    /// receive method of its manager, on the UI thread.
    /// </summary>
    public partial class ConnectUC : UserControl
    {
        private const short ucform_id = 20;
        private MainForm mainForm;
        public HydrodigitMethods hydrodigitMethods = new HydrodigitMethods();
        private ListBoxLog logs;
        private CommunicationManager communicationManager;
        private IrDAManager irDAManager;
        private ConfigUC_Water cnfWatUC;

        public ConnectUC(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();
            logs = new ListBoxLog(lbLog);
            communicationManager = new CommunicationManager(logs);
            irDAManager = new IrDAManager(logs, this);
            string[] ports = SerialPort.GetPortNames();
            cbPort.Properties.Items.AddRange(ports);
            cbPortIR.Properties.Items.AddRange(ports);
            cbPort.EditValue = DBManager.GetPortName();
            cbPortIR.EditValue = DBManager.GetPortNameIR();
            LoadLanguage();
        }

        public void LoadLanguage()
        {
            LangManager.LoadLanguageUC(this, ucform_id);
        }

        private void cbPort_EditValueChanged(object sender, EventArgs e)
        {
            DBManager.SavePortName(cbPort.Text);
        }

        private void cbPortIR_EditValueChanged(object sender, EventArgs e)
        {
            DBManager.SavePortNameIR(cbPortIR.Text);
        }

        /// <summary>
        /// Enables what fits the open ports, polls while one is open, and shows in the status bar
        /// which links are reading.
        /// </summary>
        private void ShowPortState()
        {
            bool radioOpen = !communicationManager.PortIsClosed();
            bool irOpen = CheckIROpen();
            cbPort.Enabled = btnOpen.Enabled = !radioOpen;
            btnClose.Enabled = radioOpen;
            cbPortIR.Enabled = btnOpenIR.Enabled = !irOpen;
            btnCloseIR.Enabled = irOpen;
            timerPoll.Enabled = radioOpen || irOpen;
            mainForm.SetStatus((short)(radioOpen && irOpen ? 4 : irOpen ? 3 : radioOpen ? 2 : 1));
            mainForm.enableDisableBarBtnStartStopConfig(radioOpen);
            mainForm.enableDisableBarbtnConfigFromIRDA(irOpen);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            communicationManager.PortName = cbPort.Text;
            Session.comIsOpen = communicationManager.OpenPort();
            ShowOpened("port " + cbPort.Text, Session.comIsOpen);
        }

        private void ShowOpened(string port, bool open)
        {
            ShowPortState();
            if (open)
            {
                logs.Log(Level.Verbose, "Open " + port + ": OK");
            }
            else
            {
                logs.Log(Level.Error, "Open " + port + ": ERROR");
                LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ConnectUC_OpenCOMPortError), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            communicationManager.ClosePort();
            Session.comIsOpen = false;
            logs.Log(Level.Verbose, "Close port " + cbPort.Text);
            ShowPortState();
        }

        private void btnOpenIR_Click(object sender, EventArgs e)
        {
            OpenIR();
        }

        private void btnCloseIR_Click(object sender, EventArgs e)
        {
            CloseIR();
        }

        /// <summary>
        /// Opens the IrDA link of the optical head (heat cost allocators).
        /// </summary>
        public void OpenIR()
        {
            irDAManager.PortNameIR = getIRPort();
            irDAManager.prepareCRC();
            ShowOpened("port IR " + getIRPort(), irDAManager.OpenPortIR());
        }

        public void CloseIR()
        {
            irDAManager.ClosePortIR();
            logs.Log(Level.Verbose, "Close port IR " + getIRPort());
            ShowPortState();
        }

        /// <summary>
        /// Hands the bytes waiting on the open ports to their managers (Mono never raises
        /// SerialPort.DataReceived). A radio port whose device went away is
        /// closed.
        /// </summary>
        private void timerPoll_Tick(object sender, EventArgs e)
        {
            if (!communicationManager.PortIsClosed())
            {
                try
                {
                    communicationManager.parseReceivedData();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    communicationManager.ClosePort();
                    communicationManager.semafor = false;
                    Session.comIsOpen = false;
                    logs.Log(Level.Error, "Port " + cbPort.Text + " disconnected");
                    ShowPortState();
                    LangManager.ShowGenericMessage(LangManager.GetNameOf(() => Resources.ConnectUC_PortDisconnected), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (CheckIROpen() && irDAManager.comPortIR.BytesToRead > 0)
                irDAManager.parseReceivedDataIR();
        }

        /// <summary>
        /// The port of the page in use is shown in bold: the optical head for configuration, the
        /// radio receiver for readings.
        /// </summary>
        public void setselected(bool radio, bool ir)
        {
            lyPort.AppearanceItemCaption.Font = new Font(Font, radio ? FontStyle.Bold : FontStyle.Regular);
            lyPortIR.AppearanceItemCaption.Font = new Font(Font, ir ? FontStyle.Bold : FontStyle.Regular);
        }

        public bool CheckIROpen()
        {
            return !irDAManager.PortIRIsClosed();
        }

        /// <summary>
        /// Whether a port is chosen for the optical head.
        /// </summary>
        public bool CheckIRSelected()
        {
            return getIRPort() != "";
        }

        public string getIRPort()
        {
            return cbPortIR.Text;
        }

        public void ReadFromIrDA()
        {
            irDAManager.ReadFromIrDA();
        }

        public void ConfigFromIrDA()
        {
            irDAManager.ConfigFromIrDA();
        }

        public void ResetAllarmFromIrDA()
        {
            irDAManager.ResetAllarmFromIrDA();
        }

        /// <summary>
        /// The heat meter's force-configuration line on the optical head's port (closed by the
        /// caller).
        /// </summary>
        public void ForceConfigViaIrDA()
        {
            irDAManager.ForceConfigViaIrDA(getIRPort());
        }

        /// <summary>
        /// Opens the water meter's IR link on the optical head, whose IrDA link is closed first.
        /// </summary>
        public void openHidrodigit()
        {
            if (CheckIROpen())
                CloseIR();
            hydrodigitMethods.connectSerialPort(getIRPort());
        }

        /// <summary>
        /// Closes the water meter's IR link; callers may run it on another thread.
        /// </summary>
        public void closeHidrodigit()
        {
            hydrodigitMethods.closeSeriale(true);
        }

        /// <summary>
        /// A water meter read over IR uses the optical head on its own: choosing one in the
        /// configuration panel closes the IrDA link.
        /// </summary>
        public void ishydrodigit(bool isHydrodigit)
        {
            if (isHydrodigit && CheckIROpen())
                CloseIR();
        }

        public void setcnfWatUC(ConfigUC_Water cnfWatUC)
        {
            this.cnfWatUC = cnfWatUC;
        }

        /// <summary>
        /// Shows the message in the ribbon; callers may run it on another thread.
        /// </summary>
        /// <summary>
        /// As ReadUC.writeRibbonMessageReadIRDA: posted to the main form's thread; with no parent
        /// form the message is dropped.
        /// </summary>
        public void writeRibbonMessage(string message, Color color, bool showNotification)
        {
            if (this.ParentForm != null)
                this.ParentForm.BeginInvoke(new Action(() => ((MainForm)this.ParentForm).updateRibbonMessage(message, color, showNotification)));
        }
    }
}
