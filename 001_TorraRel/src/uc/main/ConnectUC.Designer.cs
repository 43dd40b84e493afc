namespace TorraRel.uc.main
{
    partial class ConnectUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.cbPortIR = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOpenIR = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseIR = new DevExpress.XtraEditors.SimpleButton();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPortIR = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerPoll = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cbPort);
            this.layoutControl1.Controls.Add(this.btnOpen);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.cbPortIR);
            this.layoutControl1.Controls.Add(this.btnOpenIR);
            this.layoutControl1.Controls.Add(this.btnCloseIR);
            this.layoutControl1.Controls.Add(this.lbLog);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(244, 600);
            this.layoutControl1.TabIndex = 0;
            // 
            // cbPort
            // 
            this.cbPort.Name = "cbPort";
            this.cbPort.TabIndex = 0;
            this.cbPort.EditValueChanged += new System.EventHandler(this.cbPort_EditValueChanged);
            // 
            // btnOpen
            // 
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbPortIR
            // 
            this.cbPortIR.Name = "cbPortIR";
            this.cbPortIR.TabIndex = 3;
            this.cbPortIR.EditValueChanged += new System.EventHandler(this.cbPortIR_EditValueChanged);
            // 
            // btnOpenIR
            // 
            this.btnOpenIR.Name = "btnOpenIR";
            this.btnOpenIR.TabIndex = 4;
            this.btnOpenIR.Text = "Open";
            this.btnOpenIR.Click += new System.EventHandler(this.btnOpenIR_Click);
            // 
            // btnCloseIR
            // 
            this.btnCloseIR.Enabled = false;
            this.btnCloseIR.Name = "btnCloseIR";
            this.btnCloseIR.TabIndex = 5;
            this.btnCloseIR.Text = "Close";
            this.btnCloseIR.Click += new System.EventHandler(this.btnCloseIR_Click);
            // 
            // lbLog
            // 
            this.lbLog.HorizontalScrollbar = true;
            this.lbLog.Name = "lbLog";
            this.lbLog.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyPort,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lyPortIR,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.lyLog});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(244, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyPort
            // 
            this.lyPort.Control = this.cbPort;
            this.lyPort.Location = new System.Drawing.Point(0, 0);
            this.lyPort.Name = "lyPort";
            this.lyPort.Size = new System.Drawing.Size(224, 42);
            this.lyPort.Text = "Radio receiver port";
            this.lyPort.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnOpen;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(112, 30);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnClose;
            this.layoutControlItem3.Location = new System.Drawing.Point(112, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(112, 30);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lyPortIR
            // 
            this.lyPortIR.Control = this.cbPortIR;
            this.lyPortIR.Location = new System.Drawing.Point(0, 82);
            this.lyPortIR.Name = "lyPortIR";
            this.lyPortIR.Size = new System.Drawing.Size(224, 42);
            this.lyPortIR.Text = "Optical head port";
            this.lyPortIR.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnOpenIR;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(112, 30);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCloseIR;
            this.layoutControlItem6.Location = new System.Drawing.Point(112, 124);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(112, 30);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lyLog
            // 
            this.lyLog.Control = this.lbLog;
            this.lyLog.Location = new System.Drawing.Point(0, 164);
            this.lyLog.Name = "lyLog";
            this.lyLog.Size = new System.Drawing.Size(224, 416);
            this.lyLog.Text = "Log";
            this.lyLog.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // timerPoll
            // 
            this.timerPoll.Interval = 100;
            this.timerPoll.Tick += new System.EventHandler(this.timerPoll_Tick);
            // 
            // ConnectUC
            // 
            this.Controls.Add(this.layoutControl1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "ConnectUC";
            this.Size = new System.Drawing.Size(244, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cbPort;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ComboBoxEdit cbPortIR;
        private DevExpress.XtraEditors.SimpleButton btnOpenIR;
        private DevExpress.XtraEditors.SimpleButton btnCloseIR;
        private System.Windows.Forms.ListBox lbLog;
        private DevExpress.XtraLayout.LayoutControlItem lyPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lyPortIR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lyLog;
        private System.Windows.Forms.Timer timerPoll;
    }
}
