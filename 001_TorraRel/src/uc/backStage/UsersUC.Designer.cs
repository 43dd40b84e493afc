namespace TorraRel.uc.backStage
{
    partial class UsersUC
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
            this.lblUserTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnNewUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteUser = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.vwUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblDefaultUser = new DevExpress.XtraEditors.LabelControl();
            this.cbDefaultUser = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblUserTitle);
            this.layoutControl1.Controls.Add(this.btnNewUser);
            this.layoutControl1.Controls.Add(this.btnUpdateUser);
            this.layoutControl1.Controls.Add(this.btnDeleteUser);
            this.layoutControl1.Controls.Add(this.gcUsers);
            this.layoutControl1.Controls.Add(this.lblDefaultUser);
            this.layoutControl1.Controls.Add(this.cbDefaultUser);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(479, 300);
            this.layoutControl1.TabIndex = 0;
            // 
            // lblUserTitle
            // 
            this.lblUserTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblUserTitle.Name = "lblUserTitle";
            this.lblUserTitle.Text = "Users";
            // 
            // btnNewUser
            // 
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.TabIndex = 0;
            this.btnNewUser.Text = "New user";
            this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
            // 
            // btnUpdateUser
            // 
            this.btnUpdateUser.Name = "btnUpdateUser";
            this.btnUpdateUser.TabIndex = 1;
            this.btnUpdateUser.Click += new System.EventHandler(this.btnUpdateUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.TabIndex = 2;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // gcUsers
            // 
            this.gcUsers.MainView = this.vwUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.TabIndex = 3;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwUsers});
            // 
            // vwUsers
            // 
            this.vwUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUsername});
            this.vwUsers.GridControl = this.gcUsers;
            this.vwUsers.Name = "vwUsers";
            this.vwUsers.OptionsView.ColumnAutoWidth = true;
            this.vwUsers.OptionsView.ShowGroupPanel = false;
            this.vwUsers.DoubleClick += new System.EventHandler(this.btnUpdateUser_Click);
            // 
            // colUsername
            // 
            this.colUsername.Caption = "Username";
            this.colUsername.FieldName = "USERNAME";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            this.colUsername.VisibleIndex = 0;
            // 
            // lblDefaultUser
            // 
            this.lblDefaultUser.Name = "lblDefaultUser";
            this.lblDefaultUser.Text = "User logged in at start";
            // 
            // cbDefaultUser
            // 
            this.cbDefaultUser.Name = "cbDefaultUser";
            this.cbDefaultUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDefaultUser.TabIndex = 4;
            this.cbDefaultUser.EditValueChanged += new System.EventHandler(this.cbDefaultUser_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(479, 300);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblUserTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(450, 34);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnNewUser;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnUpdateUser;
            this.layoutControlItem3.Location = new System.Drawing.Point(150, 40);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnDeleteUser;
            this.layoutControlItem4.Location = new System.Drawing.Point(300, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gcUsers;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(450, 150);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblDefaultUser;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 236);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbDefaultUser;
            this.layoutControlItem7.Location = new System.Drawing.Point(180, 236);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem7.TextVisible = false;
            // 
            // UsersUC
            // 
            this.Controls.Add(this.layoutControl1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "UsersUC";
            this.Size = new System.Drawing.Size(479, 300);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwUsers)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblUserTitle;
        private DevExpress.XtraEditors.SimpleButton btnNewUser;
        private DevExpress.XtraEditors.SimpleButton btnUpdateUser;
        private DevExpress.XtraEditors.SimpleButton btnDeleteUser;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView vwUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraEditors.LabelControl lblDefaultUser;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbDefaultUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
