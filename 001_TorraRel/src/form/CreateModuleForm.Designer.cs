namespace TorraRel.form
{
    partial class CreateModuleForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lyID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtModulo = new DevExpress.XtraEditors.TextEdit();
            this.lyModulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtContatore = new DevExpress.XtraEditors.TextEdit();
            this.lyContatore = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtSurname = new DevExpress.XtraEditors.TextEdit();
            this.lySurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.lyNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.lyCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.lyPostalCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbHCANote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lySave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtModulo);
            this.layoutControl1.Controls.Add(this.txtContatore);
            this.layoutControl1.Controls.Add(this.txtSurname);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtNumber);
            this.layoutControl1.Controls.Add(this.txtCity);
            this.layoutControl1.Controls.Add(this.txtPostalCode);
            this.layoutControl1.Controls.Add(this.cbHCANote);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // the fields, one under the other (cbHCANote offers the standard notes of heat cost
            // allocators and takes any other text)
            // 
            this.txtID.Name = "txtID";
            this.lyID.Control = this.txtID;
            this.lyID.Location = new System.Drawing.Point(0, 0);
            this.lyID.Name = "lyID";
            this.lyID.Size = new System.Drawing.Size(380, 30);
            this.lyID.Text = "ID";
            this.lyID.TextSize = new System.Drawing.Size(80, 13);
            this.txtModulo.Name = "txtModulo";
            this.lyModulo.Control = this.txtModulo;
            this.lyModulo.Location = new System.Drawing.Point(0, 30);
            this.lyModulo.Name = "lyModulo";
            this.lyModulo.Size = new System.Drawing.Size(380, 30);
            this.lyModulo.Text = "Modulo";
            this.lyModulo.TextSize = new System.Drawing.Size(80, 13);
            this.txtContatore.Name = "txtContatore";
            this.lyContatore.Control = this.txtContatore;
            this.lyContatore.Location = new System.Drawing.Point(0, 60);
            this.lyContatore.Name = "lyContatore";
            this.lyContatore.Size = new System.Drawing.Size(380, 30);
            this.lyContatore.Text = "Contatore";
            this.lyContatore.TextSize = new System.Drawing.Size(80, 13);
            this.txtSurname.Name = "txtSurname";
            this.lySurname.Control = this.txtSurname;
            this.lySurname.Location = new System.Drawing.Point(0, 90);
            this.lySurname.Name = "lySurname";
            this.lySurname.Size = new System.Drawing.Size(380, 30);
            this.lySurname.Text = "Cognome";
            this.lySurname.TextSize = new System.Drawing.Size(80, 13);
            this.txtName.Name = "txtName";
            this.lyName.Control = this.txtName;
            this.lyName.Location = new System.Drawing.Point(0, 120);
            this.lyName.Name = "lyName";
            this.lyName.Size = new System.Drawing.Size(380, 30);
            this.lyName.Text = "Nome";
            this.lyName.TextSize = new System.Drawing.Size(80, 13);
            this.txtAddress.Name = "txtAddress";
            this.lyAddress.Control = this.txtAddress;
            this.lyAddress.Location = new System.Drawing.Point(0, 150);
            this.lyAddress.Name = "lyAddress";
            this.lyAddress.Size = new System.Drawing.Size(380, 30);
            this.lyAddress.Text = "Indirizzo";
            this.lyAddress.TextSize = new System.Drawing.Size(80, 13);
            this.txtNumber.Name = "txtNumber";
            this.lyNumber.Control = this.txtNumber;
            this.lyNumber.Location = new System.Drawing.Point(0, 180);
            this.lyNumber.Name = "lyNumber";
            this.lyNumber.Size = new System.Drawing.Size(380, 30);
            this.lyNumber.Text = "Civico";
            this.lyNumber.TextSize = new System.Drawing.Size(80, 13);
            this.txtCity.Name = "txtCity";
            this.lyCity.Control = this.txtCity;
            this.lyCity.Location = new System.Drawing.Point(0, 210);
            this.lyCity.Name = "lyCity";
            this.lyCity.Size = new System.Drawing.Size(380, 30);
            this.lyCity.Text = "Città";
            this.lyCity.TextSize = new System.Drawing.Size(80, 13);
            this.txtPostalCode.Name = "txtPostalCode";
            this.lyPostalCode.Control = this.txtPostalCode;
            this.lyPostalCode.Location = new System.Drawing.Point(0, 240);
            this.lyPostalCode.Name = "lyPostalCode";
            this.lyPostalCode.Size = new System.Drawing.Size(380, 30);
            this.lyPostalCode.Text = "CAP";
            this.lyPostalCode.TextSize = new System.Drawing.Size(80, 13);
            this.cbHCANote.Name = "cbHCANote";
            this.lyNote.Control = this.cbHCANote;
            this.lyNote.Location = new System.Drawing.Point(0, 270);
            this.lyNote.Name = "lyNote";
            this.lyNote.Size = new System.Drawing.Size(380, 30);
            this.lyNote.Text = "Note";
            this.lyNote.TextSize = new System.Drawing.Size(80, 13);
            this.txtModulo.Properties.MaxLength = 20;
            this.cbHCANote.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnSave, btnCancel
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Salva";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.lySave.Control = this.btnSave;
            this.lySave.Location = new System.Drawing.Point(0, 310);
            this.lySave.Name = "lySave";
            this.lySave.Size = new System.Drawing.Size(190, 34);
            this.lySave.TextVisible = false;
            this.lyCancel.Control = this.btnCancel;
            this.lyCancel.Location = new System.Drawing.Point(190, 310);
            this.lyCancel.Name = "lyCancel";
            this.lyCancel.Size = new System.Drawing.Size(190, 34);
            this.lyCancel.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyID, this.lyModulo, this.lyContatore, this.lySurname, this.lyName, this.lyAddress, this.lyNumber, this.lyCity, this.lyPostalCode, this.lyNote,
            this.lySave, this.lyCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 364);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CreateModuleForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 364);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateModuleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modulo";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem lyID;
        private DevExpress.XtraEditors.TextEdit txtModulo;
        private DevExpress.XtraLayout.LayoutControlItem lyModulo;
        private DevExpress.XtraEditors.TextEdit txtContatore;
        private DevExpress.XtraLayout.LayoutControlItem lyContatore;
        private DevExpress.XtraEditors.TextEdit txtSurname;
        private DevExpress.XtraLayout.LayoutControlItem lySurname;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem lyName;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem lyAddress;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraLayout.LayoutControlItem lyNumber;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraLayout.LayoutControlItem lyCity;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.XtraLayout.LayoutControlItem lyPostalCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbHCANote;
        private DevExpress.XtraLayout.LayoutControlItem lyNote;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lySave;
        private DevExpress.XtraLayout.LayoutControlItem lyCancel;
    }
}
