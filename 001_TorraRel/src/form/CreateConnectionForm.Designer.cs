namespace TorraRel.form
{
    partial class CreateConnectionForm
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
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtServer);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtUsername);
            this.layoutControl1.Controls.Add(this.txtPassword);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 150);
            this.layoutControl1.TabIndex = 0;
            // 
            // txtServer, txtName, txtUsername, txtPassword
            // 
            this.txtServer.Name = "txtServer";
            this.txtServer.StyleController = this.layoutControl1;
            this.txtName.Name = "txtName";
            this.txtName.StyleController = this.layoutControl1;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.StyleController = this.layoutControl1;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.StyleController = this.layoutControl1;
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
            this.lyServer,
            this.lyName,
            this.lyUsername,
            this.lyPassword,
            this.lySave,
            this.lyCancel});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 150);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyServer, lyName, lyUsername, lyPassword
            // 
            this.lyServer.Control = this.txtServer;
            this.lyServer.Location = new System.Drawing.Point(0, 0);
            this.lyServer.Name = "lyServer";
            this.lyServer.Size = new System.Drawing.Size(380, 24);
            this.lyServer.Text = "Server";
            this.lyServer.TextSize = new System.Drawing.Size(80, 13);
            this.lyName.Control = this.txtName;
            this.lyName.Location = new System.Drawing.Point(0, 24);
            this.lyName.Name = "lyName";
            this.lyName.Size = new System.Drawing.Size(380, 24);
            this.lyName.Text = "Nome";
            this.lyName.TextSize = new System.Drawing.Size(80, 13);
            this.lyUsername.Control = this.txtUsername;
            this.lyUsername.Location = new System.Drawing.Point(0, 48);
            this.lyUsername.Name = "lyUsername";
            this.lyUsername.Size = new System.Drawing.Size(380, 24);
            this.lyUsername.Text = "Username";
            this.lyUsername.TextSize = new System.Drawing.Size(80, 13);
            this.lyPassword.Control = this.txtPassword;
            this.lyPassword.Location = new System.Drawing.Point(0, 72);
            this.lyPassword.Name = "lyPassword";
            this.lyPassword.Size = new System.Drawing.Size(380, 24);
            this.lyPassword.Text = "Password";
            this.lyPassword.TextSize = new System.Drawing.Size(80, 13);
            // 
            // lySave, lyCancel
            // 
            this.lySave.Control = this.btnSave;
            this.lySave.Location = new System.Drawing.Point(140, 100);
            this.lySave.Name = "lySave";
            this.lySave.Size = new System.Drawing.Size(120, 30);
            this.lySave.TextVisible = false;
            this.lyCancel.Control = this.btnCancel;
            this.lyCancel.Location = new System.Drawing.Point(260, 100);
            this.lyCancel.Name = "lyCancel";
            this.lyCancel.Size = new System.Drawing.Size(120, 30);
            this.lyCancel.TextVisible = false;
            // 
            // CreateConnectionForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateConnectionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connessione";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtUsername;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyServer;
        private DevExpress.XtraLayout.LayoutControlItem lyName;
        private DevExpress.XtraLayout.LayoutControlItem lyUsername;
        private DevExpress.XtraLayout.LayoutControlItem lyPassword;
        private DevExpress.XtraLayout.LayoutControlItem lySave;
        private DevExpress.XtraLayout.LayoutControlItem lyCancel;
    }
}
