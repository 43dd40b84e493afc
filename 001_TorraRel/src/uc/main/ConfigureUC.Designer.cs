namespace TorraRel.uc.main
{
    partial class ConfigureUC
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
            this.splitCtrl = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlConfig = new DevExpress.XtraEditors.PanelControl();
            this.rgDeviceCat = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtCounter = new DevExpress.XtraEditors.TextEdit();
            this.txtSurname = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtNum = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtCAP = new DevExpress.XtraEditors.TextEdit();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.ckAddModuleToNode = new DevExpress.XtraEditors.CheckEdit();
            this.ckAddModuleToSerial = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddToList = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGroupAddToList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lySerial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCAP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAddModuleToNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAddModuleToSerial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyAddToList = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).BeginInit();
            this.splitCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitCtrl: the category and its panel on the left, the add-to-list panel on the right
            // 
            this.splitCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCtrl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitCtrl.Location = new System.Drawing.Point(0, 0);
            this.splitCtrl.Name = "splitCtrl";
            this.splitCtrl.Panel1.Controls.Add(this.pnlConfig);
            this.splitCtrl.Panel1.Controls.Add(this.rgDeviceCat);
            this.splitCtrl.Panel2.Controls.Add(this.layoutControl1);
            this.splitCtrl.Size = new System.Drawing.Size(1000, 622);
            this.splitCtrl.SplitterPosition = 320;
            this.splitCtrl.TabIndex = 0;
            // 
            // pnlConfig
            // 
            this.pnlConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.TabIndex = 1;
            // 
            // rgDeviceCat
            // 
            this.rgDeviceCat.Dock = System.Windows.Forms.DockStyle.Top;
            this.rgDeviceCat.Name = "rgDeviceCat";
            this.rgDeviceCat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgDeviceCat.Properties.Appearance.Options.UseFont = true;
            this.rgDeviceCat.Properties.Columns = 5;
            this.rgDeviceCat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Acqua"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Calore"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Ripartitori"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Sensori ambiente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(5)), "Altro")});
            this.rgDeviceCat.Size = new System.Drawing.Size(700, 30);
            this.rgDeviceCat.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.txtSerial);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtCounter);
            this.layoutControl1.Controls.Add(this.txtSurname);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtNum);
            this.layoutControl1.Controls.Add(this.txtCity);
            this.layoutControl1.Controls.Add(this.txtCAP);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.ckAddModuleToNode);
            this.layoutControl1.Controls.Add(this.ckAddModuleToSerial);
            this.layoutControl1.Controls.Add(this.btnAddToList);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // 
            // the add-to-list editors
            // 
            this.txtSerial.Name = "txtSerial";
            this.txtID.Name = "txtID";
            this.txtCounter.Name = "txtCounter";
            this.txtSurname.Name = "txtSurname";
            this.txtName.Name = "txtName";
            this.txtAddress.Name = "txtAddress";
            this.txtNum.Name = "txtNum";
            this.txtCity.Name = "txtCity";
            this.txtCAP.Name = "txtCAP";
            this.txtNote.Name = "txtNote";
            this.ckAddModuleToNode.EditValue = true;
            this.ckAddModuleToNode.Name = "ckAddModuleToNode";
            this.ckAddModuleToNode.Properties.Caption = "Aggiungi il modulo al nodo selezionato";
            this.ckAddModuleToSerial.EditValue = true;
            this.ckAddModuleToSerial.Name = "ckAddModuleToSerial";
            this.ckAddModuleToSerial.Properties.Caption = "Associa la configurazione al seriale";
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Text = "Aggiungi alla lista";
            this.btnAddToList.Click += new System.EventHandler(this.btnAddToList_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGroupAddToList});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(300, 375);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyGroupAddToList
            // 
            this.lyGroupAddToList.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyGroupAddToList.AppearanceGroup.Options.UseFont = true;
            this.lyGroupAddToList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lySerial,
            this.lyID,
            this.lyCounter,
            this.lySurname,
            this.lyName,
            this.lyAddress,
            this.lyNum,
            this.lyCity,
            this.lyCAP,
            this.lyNote,
            this.lyAddModuleToNode,
            this.lyAddModuleToSerial,
            this.lyAddToList});
            this.lyGroupAddToList.Location = new System.Drawing.Point(0, 0);
            this.lyGroupAddToList.Name = "lyGroupAddToList";
            this.lyGroupAddToList.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 4);
            this.lyGroupAddToList.Size = new System.Drawing.Size(300, 375);
            this.lyGroupAddToList.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.lyGroupAddToList.Text = "Aggiungi alla lista";
            // 
            // one row for each field, caption on the left
            // 
            this.lySerial.Control = this.txtSerial;
            this.lySerial.Location = new System.Drawing.Point(0, 0);
            this.lySerial.Name = "lySerial";
            this.lySerial.Size = new System.Drawing.Size(284, 24);
            this.lySerial.Text = "Seriale";
            this.lySerial.TextSize = new System.Drawing.Size(90, 13);
            this.lyID.Control = this.txtID;
            this.lyID.Location = new System.Drawing.Point(0, 24);
            this.lyID.Name = "lyID";
            this.lyID.Size = new System.Drawing.Size(284, 24);
            this.lyID.Text = "ID";
            this.lyID.TextSize = new System.Drawing.Size(90, 13);
            this.lyCounter.Control = this.txtCounter;
            this.lyCounter.Location = new System.Drawing.Point(0, 48);
            this.lyCounter.Name = "lyCounter";
            this.lyCounter.Size = new System.Drawing.Size(284, 24);
            this.lyCounter.Text = "Contatore";
            this.lyCounter.TextSize = new System.Drawing.Size(90, 13);
            this.lySurname.Control = this.txtSurname;
            this.lySurname.Location = new System.Drawing.Point(0, 72);
            this.lySurname.Name = "lySurname";
            this.lySurname.Size = new System.Drawing.Size(284, 24);
            this.lySurname.Text = "Cognome";
            this.lySurname.TextSize = new System.Drawing.Size(90, 13);
            this.lyName.Control = this.txtName;
            this.lyName.Location = new System.Drawing.Point(0, 96);
            this.lyName.Name = "lyName";
            this.lyName.Size = new System.Drawing.Size(284, 24);
            this.lyName.Text = "Nome";
            this.lyName.TextSize = new System.Drawing.Size(90, 13);
            this.lyAddress.Control = this.txtAddress;
            this.lyAddress.Location = new System.Drawing.Point(0, 120);
            this.lyAddress.Name = "lyAddress";
            this.lyAddress.Size = new System.Drawing.Size(284, 24);
            this.lyAddress.Text = "Indirizzo";
            this.lyAddress.TextSize = new System.Drawing.Size(90, 13);
            this.lyNum.Control = this.txtNum;
            this.lyNum.Location = new System.Drawing.Point(0, 144);
            this.lyNum.Name = "lyNum";
            this.lyNum.Size = new System.Drawing.Size(284, 24);
            this.lyNum.Text = "Numero";
            this.lyNum.TextSize = new System.Drawing.Size(90, 13);
            this.lyCity.Control = this.txtCity;
            this.lyCity.Location = new System.Drawing.Point(0, 168);
            this.lyCity.Name = "lyCity";
            this.lyCity.Size = new System.Drawing.Size(284, 24);
            this.lyCity.Text = "Città";
            this.lyCity.TextSize = new System.Drawing.Size(90, 13);
            this.lyCAP.Control = this.txtCAP;
            this.lyCAP.Location = new System.Drawing.Point(0, 192);
            this.lyCAP.Name = "lyCAP";
            this.lyCAP.Size = new System.Drawing.Size(284, 24);
            this.lyCAP.Text = "CAP";
            this.lyCAP.TextSize = new System.Drawing.Size(90, 13);
            this.lyNote.Control = this.txtNote;
            this.lyNote.Location = new System.Drawing.Point(0, 216);
            this.lyNote.Name = "lyNote";
            this.lyNote.Size = new System.Drawing.Size(284, 24);
            this.lyNote.Text = "Note";
            this.lyNote.TextSize = new System.Drawing.Size(90, 13);
            this.lyAddModuleToNode.Control = this.ckAddModuleToNode;
            this.lyAddModuleToNode.Location = new System.Drawing.Point(0, 240);
            this.lyAddModuleToNode.Name = "lyAddModuleToNode";
            this.lyAddModuleToNode.Size = new System.Drawing.Size(284, 24);
            this.lyAddModuleToNode.TextVisible = false;
            this.lyAddModuleToSerial.Control = this.ckAddModuleToSerial;
            this.lyAddModuleToSerial.Location = new System.Drawing.Point(0, 264);
            this.lyAddModuleToSerial.Name = "lyAddModuleToSerial";
            this.lyAddModuleToSerial.Size = new System.Drawing.Size(284, 24);
            this.lyAddModuleToSerial.TextVisible = false;
            this.lyAddToList.Control = this.btnAddToList;
            this.lyAddToList.Location = new System.Drawing.Point(0, 288);
            this.lyAddToList.Name = "lyAddToList";
            this.lyAddToList.Size = new System.Drawing.Size(284, 30);
            this.lyAddToList.TextVisible = false;
            // 
            // ConfigureUC
            // 
            this.Controls.Add(this.splitCtrl);
            this.Name = "ConfigureUC";
            this.Size = new System.Drawing.Size(1000, 622);
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).EndInit();
            this.splitCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.SplitContainerControl splitCtrl;
        public DevExpress.XtraEditors.RadioGroup rgDeviceCat;
        private DevExpress.XtraEditors.PanelControl pnlConfig;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.TextEdit txtCounter;
        private DevExpress.XtraEditors.TextEdit txtSurname;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtNum;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCAP;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.CheckEdit ckAddModuleToNode;
        private DevExpress.XtraEditors.CheckEdit ckAddModuleToSerial;
        private DevExpress.XtraEditors.SimpleButton btnAddToList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lyGroupAddToList;
        private DevExpress.XtraLayout.LayoutControlItem lySerial;
        private DevExpress.XtraLayout.LayoutControlItem lyID;
        private DevExpress.XtraLayout.LayoutControlItem lyCounter;
        private DevExpress.XtraLayout.LayoutControlItem lySurname;
        private DevExpress.XtraLayout.LayoutControlItem lyName;
        private DevExpress.XtraLayout.LayoutControlItem lyAddress;
        private DevExpress.XtraLayout.LayoutControlItem lyNum;
        private DevExpress.XtraLayout.LayoutControlItem lyCity;
        private DevExpress.XtraLayout.LayoutControlItem lyCAP;
        private DevExpress.XtraLayout.LayoutControlItem lyNote;
        private DevExpress.XtraLayout.LayoutControlItem lyAddModuleToNode;
        private DevExpress.XtraLayout.LayoutControlItem lyAddModuleToSerial;
        private DevExpress.XtraLayout.LayoutControlItem lyAddToList;
    }
}
