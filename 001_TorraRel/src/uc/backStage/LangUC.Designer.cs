namespace TorraRel.uc.backStage
{
    partial class LangUC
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
            this.lblLangTitle = new DevExpress.XtraEditors.LabelControl();
            this.rgLang = new DevExpress.XtraEditors.RadioGroup();
            this.btnLangImport = new DevExpress.XtraEditors.SimpleButton();
            this.rgEncoding = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyRgLang = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyEncoding = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblLangTitle);
            this.layoutControl1.Controls.Add(this.rgLang);
            this.layoutControl1.Controls.Add(this.btnLangImport);
            this.layoutControl1.Controls.Add(this.rgEncoding);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(479, 400);
            this.layoutControl1.TabIndex = 0;
            // 
            // lblLangTitle
            // 
            this.lblLangTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblLangTitle.Name = "lblLangTitle";
            this.lblLangTitle.Text = "Language";
            // 
            // rgLang
            // 
            this.rgLang.Name = "rgLang";
            this.rgLang.Properties.Columns = 1;
            this.rgLang.TabIndex = 0;
            this.rgLang.EditValueChanged += new System.EventHandler(this.rgLang_EditValueChanged);
            // 
            // btnLangImport
            // 
            this.btnLangImport.Name = "btnLangImport";
            this.btnLangImport.Size = new System.Drawing.Size(150, 26);
            this.btnLangImport.TabIndex = 1;
            this.btnLangImport.Text = "Import a language";
            this.btnLangImport.Click += new System.EventHandler(this.btnLangImport_Click);
            // 
            // rgEncoding
            // 
            this.rgEncoding.Name = "rgEncoding";
            this.rgEncoding.Properties.Columns = 2;
            this.rgEncoding.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("default", "System default"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("utf-8", "UTF-8"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("utf-16", "UTF-16"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("utf-16BE", "UTF-16 big endian"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("us-ascii", "ASCII"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("iso-8859-1", "ISO-8859-1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("iso-8859-2", "ISO-8859-2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("iso-8859-15", "ISO-8859-15"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("windows-1250", "Windows-1250"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("windows-1251", "Windows-1251"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("windows-1252", "Windows-1252")});
            this.rgEncoding.TabIndex = 2;
            this.rgEncoding.EditValueChanged += new System.EventHandler(this.rgEncoding_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lyRgLang,
            this.layoutControlItem3,
            this.lyEncoding});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(479, 400);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblLangTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(450, 34);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lyRgLang
            // 
            this.lyRgLang.Control = this.rgLang;
            this.lyRgLang.Location = new System.Drawing.Point(0, 40);
            this.lyRgLang.Name = "lyRgLang";
            this.lyRgLang.Size = new System.Drawing.Size(450, 100);
            this.lyRgLang.Text = "Language of the program";
            this.lyRgLang.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnLangImport;
            this.layoutControlItem3.FillControlToClientArea = false;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(450, 30);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lyEncoding
            // 
            this.lyEncoding.Control = this.rgEncoding;
            this.lyEncoding.Location = new System.Drawing.Point(0, 186);
            this.lyEncoding.Name = "lyEncoding";
            this.lyEncoding.Size = new System.Drawing.Size(450, 150);
            this.lyEncoding.Text = "Encoding of imported and exported files";
            this.lyEncoding.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // LangUC
            // 
            this.Controls.Add(this.layoutControl1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "LangUC";
            this.Size = new System.Drawing.Size(479, 400);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblLangTitle;
        private DevExpress.XtraEditors.RadioGroup rgLang;
        private DevExpress.XtraEditors.SimpleButton btnLangImport;
        private DevExpress.XtraEditors.RadioGroup rgEncoding;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lyRgLang;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lyEncoding;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
