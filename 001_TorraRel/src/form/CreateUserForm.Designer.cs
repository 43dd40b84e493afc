namespace TorraRel.form
{
    partial class CreateUserForm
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
            this.txtUsername = new DevExpress.XtraEditors.TextEdit();
            this.txtPwd1 = new DevExpress.XtraEditors.TextEdit();
            this.txtPwd2 = new DevExpress.XtraEditors.TextEdit();
            this.ck1 = new DevExpress.XtraEditors.CheckEdit();
            this.ck2 = new DevExpress.XtraEditors.CheckEdit();
            this.ck3 = new DevExpress.XtraEditors.CheckEdit();
            this.ck4 = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPwd1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPwd2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyGroupRights = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.txtUsername);
            this.layoutControl1.Controls.Add(this.txtPwd1);
            this.layoutControl1.Controls.Add(this.txtPwd2);
            this.layoutControl1.Controls.Add(this.ck1);
            this.layoutControl1.Controls.Add(this.ck2);
            this.layoutControl1.Controls.Add(this.ck3);
            this.layoutControl1.Controls.Add(this.ck4);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(380, 290);
            this.layoutControl1.TabIndex = 0;
            // 
            // txtUsername
            // 
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.TabIndex = 0;
            // 
            // txtPwd1
            // 
            this.txtPwd1.Name = "txtPwd1";
            this.txtPwd1.Properties.PasswordChar = '*';
            this.txtPwd1.TabIndex = 1;
            // 
            // txtPwd2
            // 
            this.txtPwd2.Name = "txtPwd2";
            this.txtPwd2.Properties.PasswordChar = '*';
            this.txtPwd2.TabIndex = 2;
            // 
            // ck1
            // 
            this.ck1.Name = "ck1";
            this.ck1.Properties.Caption = "Lists";
            this.ck1.TabIndex = 3;
            // 
            // ck2
            // 
            this.ck2.Name = "ck2";
            this.ck2.Properties.Caption = "Module configuration";
            this.ck2.TabIndex = 4;
            // 
            // ck3
            // 
            this.ck3.Name = "ck3";
            this.ck3.Properties.Caption = "Data import";
            this.ck3.TabIndex = 5;
            // 
            // ck4
            // 
            this.ck4.Name = "ck4";
            this.ck4.Properties.Caption = "Program settings";
            this.ck4.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyUsername,
            this.lyPwd1,
            this.lyPwd2,
            this.lyGroupRights,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(380, 290);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyUsername
            // 
            this.lyUsername.Control = this.txtUsername;
            this.lyUsername.Location = new System.Drawing.Point(0, 0);
            this.lyUsername.Name = "lyUsername";
            this.lyUsername.Size = new System.Drawing.Size(360, 24);
            this.lyUsername.Text = "Username";
            this.lyUsername.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyUsername.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lyPwd1
            // 
            this.lyPwd1.Control = this.txtPwd1;
            this.lyPwd1.Location = new System.Drawing.Point(0, 30);
            this.lyPwd1.Name = "lyPwd1";
            this.lyPwd1.Size = new System.Drawing.Size(360, 24);
            this.lyPwd1.Text = "Password";
            this.lyPwd1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyPwd1.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lyPwd2
            // 
            this.lyPwd2.Control = this.txtPwd2;
            this.lyPwd2.Location = new System.Drawing.Point(0, 60);
            this.lyPwd2.Name = "lyPwd2";
            this.lyPwd2.Size = new System.Drawing.Size(360, 24);
            this.lyPwd2.Text = "Repeat the password";
            this.lyPwd2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lyPwd2.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lyGroupRights
            // 
            this.lyGroupRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.lyGroupRights.Location = new System.Drawing.Point(0, 94);
            this.lyGroupRights.Name = "lyGroupRights";
            this.lyGroupRights.Size = new System.Drawing.Size(360, 146);
            this.lyGroupRights.Text = "Rights";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ck1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ck2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ck3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ck4;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSave;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem5.FillControlToClientArea = false;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(256, 30);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCancel;
            this.layoutControlItem6.FillControlToClientArea = false;
            this.layoutControlItem6.Location = new System.Drawing.Point(256, 240);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(104, 30);
            this.layoutControlItem6.TextVisible = false;
            // 
            // CreateUserForm
            // 
            this.ClientSize = new System.Drawing.Size(380, 290);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateUserForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtUsername;
        private DevExpress.XtraEditors.TextEdit txtPwd1;
        private DevExpress.XtraEditors.TextEdit txtPwd2;
        private DevExpress.XtraEditors.CheckEdit ck1;
        private DevExpress.XtraEditors.CheckEdit ck2;
        private DevExpress.XtraEditors.CheckEdit ck3;
        private DevExpress.XtraEditors.CheckEdit ck4;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem lyUsername;
        private DevExpress.XtraLayout.LayoutControlItem lyPwd1;
        private DevExpress.XtraLayout.LayoutControlItem lyPwd2;
        private DevExpress.XtraLayout.LayoutControlGroup lyGroupRights;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
