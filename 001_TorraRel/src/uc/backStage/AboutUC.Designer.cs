namespace TorraRel.uc.backStage
{
    partial class AboutUC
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
            this.lblAboutTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblAbout = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.rgCheckUpdate = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCheckUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblAboutTitle);
            this.layoutControl1.Controls.Add(this.lblAbout);
            this.layoutControl1.Controls.Add(this.lblVersion);
            this.layoutControl1.Controls.Add(this.rgCheckUpdate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(479, 277);
            this.layoutControl1.TabIndex = 0;
            // 
            // lblAboutTitle
            // 
            this.lblAboutTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblAboutTitle.Name = "lblAboutTitle";
            this.lblAboutTitle.Text = "About";
            // 
            // lblAbout
            // 
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Text = "B Metering software: meter lists, readings and configuration.";
            // 
            // lblVersion
            // 
            this.lblVersion.Name = "lblVersion";
            // 
            // rgCheckUpdate
            // 
            this.rgCheckUpdate.Name = "rgCheckUpdate";
            this.rgCheckUpdate.Properties.Columns = 1;
            this.rgCheckUpdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Check for a new version at start"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Do not check")});
            this.rgCheckUpdate.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lyCheckUpdate});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(479, 277);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblAboutTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(450, 34);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblAbout;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblVersion;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(450, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lyCheckUpdate
            // 
            this.lyCheckUpdate.Control = this.rgCheckUpdate;
            this.lyCheckUpdate.Location = new System.Drawing.Point(0, 100);
            this.lyCheckUpdate.Name = "lyCheckUpdate";
            this.lyCheckUpdate.Size = new System.Drawing.Size(450, 70);
            this.lyCheckUpdate.Text = "New versions";
            this.lyCheckUpdate.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // AboutUC
            // 
            this.Controls.Add(this.layoutControl1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "AboutUC";
            this.Size = new System.Drawing.Size(479, 277);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblAboutTitle;
        private DevExpress.XtraEditors.LabelControl lblAbout;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.RadioGroup rgCheckUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lyCheckUpdate;
    }
}
