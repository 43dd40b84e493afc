namespace TorraRel.form
{
    partial class SelfReadForm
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
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.txtSelfRead = new DevExpress.XtraEditors.TextEdit();
            this.txtVerifyCode = new DevExpress.XtraEditors.TextEdit();
            this.txtVerifyRead = new DevExpress.XtraEditors.TextEdit();
            this.btnCheckCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lySerial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySelfRead = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGroupCheckCode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyVerifyCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyVerifyRead = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCheckCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtSerial);
            this.layoutControl1.Controls.Add(this.txtSelfRead);
            this.layoutControl1.Controls.Add(this.txtVerifyCode);
            this.layoutControl1.Controls.Add(this.txtVerifyRead);
            this.layoutControl1.Controls.Add(this.btnCheckCode);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 240);
            this.layoutControl1.TabIndex = 0;
            // 
            // txtSerial
            // 
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Properties.ReadOnly = true;
            this.txtSerial.StyleController = this.layoutControl1;
            // 
            // txtSelfRead, txtVerifyRead: readings are numbers
            // 
            this.txtSelfRead.Name = "txtSelfRead";
            this.txtSelfRead.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSelfRead.StyleController = this.layoutControl1;
            this.txtVerifyRead.Name = "txtVerifyRead";
            this.txtVerifyRead.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVerifyRead.StyleController = this.layoutControl1;
            // 
            // txtVerifyCode
            // 
            this.txtVerifyCode.Name = "txtVerifyCode";
            this.txtVerifyCode.StyleController = this.layoutControl1;
            // 
            // btnCheckCode
            // 
            this.btnCheckCode.Name = "btnCheckCode";
            this.btnCheckCode.StyleController = this.layoutControl1;
            this.btnCheckCode.Text = "Verifica";
            this.btnCheckCode.Click += new System.EventHandler(this.btnCheckCode_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.Text = "Salva";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lySerial,
            this.lySelfRead,
            this.lyGroupCheckCode,
            this.lySave,
            this.lyCancel});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 240);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lySerial
            // 
            this.lySerial.Control = this.txtSerial;
            this.lySerial.Location = new System.Drawing.Point(0, 0);
            this.lySerial.Name = "lySerial";
            this.lySerial.Size = new System.Drawing.Size(380, 24);
            this.lySerial.Text = "Seriale";
            this.lySerial.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lySelfRead
            // 
            this.lySelfRead.Control = this.txtSelfRead;
            this.lySelfRead.Location = new System.Drawing.Point(0, 24);
            this.lySelfRead.Name = "lySelfRead";
            this.lySelfRead.Size = new System.Drawing.Size(380, 24);
            this.lySelfRead.Text = "Autolettura";
            this.lySelfRead.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lyGroupCheckCode
            // 
            this.lyGroupCheckCode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyVerifyCode,
            this.lyVerifyRead,
            this.lyCheckCode});
            this.lyGroupCheckCode.Location = new System.Drawing.Point(0, 56);
            this.lyGroupCheckCode.Name = "lyGroupCheckCode";
            this.lyGroupCheckCode.Size = new System.Drawing.Size(380, 126);
            this.lyGroupCheckCode.Text = "Codice di controllo";
            // 
            // lyVerifyCode
            // 
            this.lyVerifyCode.Control = this.txtVerifyCode;
            this.lyVerifyCode.Location = new System.Drawing.Point(0, 0);
            this.lyVerifyCode.Name = "lyVerifyCode";
            this.lyVerifyCode.Size = new System.Drawing.Size(356, 24);
            this.lyVerifyCode.Text = "Seriale sul modulo";
            this.lyVerifyCode.TextSize = new System.Drawing.Size(108, 13);
            // 
            // lyVerifyRead
            // 
            this.lyVerifyRead.Control = this.txtVerifyRead;
            this.lyVerifyRead.Location = new System.Drawing.Point(0, 24);
            this.lyVerifyRead.Name = "lyVerifyRead";
            this.lyVerifyRead.Size = new System.Drawing.Size(356, 24);
            this.lyVerifyRead.Text = "Ripeti lettura";
            this.lyVerifyRead.TextSize = new System.Drawing.Size(108, 13);
            // 
            // lyCheckCode
            // 
            this.lyCheckCode.Control = this.btnCheckCode;
            this.lyCheckCode.Location = new System.Drawing.Point(236, 52);
            this.lyCheckCode.Name = "lyCheckCode";
            this.lyCheckCode.Size = new System.Drawing.Size(120, 30);
            this.lyCheckCode.TextVisible = false;
            // 
            // lySave, lyCancel
            // 
            this.lySave.Control = this.btnSave;
            this.lySave.Location = new System.Drawing.Point(140, 190);
            this.lySave.Name = "lySave";
            this.lySave.Size = new System.Drawing.Size(120, 30);
            this.lySave.TextVisible = false;
            this.lyCancel.Control = this.btnCancel;
            this.lyCancel.Location = new System.Drawing.Point(260, 190);
            this.lyCancel.Name = "lyCancel";
            this.lyCancel.Size = new System.Drawing.Size(120, 30);
            this.lyCancel.TextVisible = false;
            // 
            // SelfReadForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelfReadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inserisci autolettura";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.TextEdit txtSelfRead;
        private DevExpress.XtraEditors.TextEdit txtVerifyCode;
        private DevExpress.XtraEditors.TextEdit txtVerifyRead;
        private DevExpress.XtraEditors.SimpleButton btnCheckCode;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lySerial;
        private DevExpress.XtraLayout.LayoutControlItem lySelfRead;
        private DevExpress.XtraLayout.LayoutControlGroup lyGroupCheckCode;
        private DevExpress.XtraLayout.LayoutControlItem lyVerifyCode;
        private DevExpress.XtraLayout.LayoutControlItem lyVerifyRead;
        private DevExpress.XtraLayout.LayoutControlItem lyCheckCode;
        private DevExpress.XtraLayout.LayoutControlItem lySave;
        private DevExpress.XtraLayout.LayoutControlItem lyCancel;
    }
}
