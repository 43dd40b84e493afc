namespace TorraRel.form
{
    partial class WizardExport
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
            this.edFilename = new DevExpress.XtraEditors.TextEdit();
            this.lyFilename = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.lyOpenFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.edSeparatore = new DevExpress.XtraEditors.TextEdit();
            this.lySeparatore = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckWithKey = new DevExpress.XtraEditors.CheckEdit();
            this.lyWithKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckWithGeneration = new DevExpress.XtraEditors.CheckEdit();
            this.lyWithGeneration = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckWithMedium = new DevExpress.XtraEditors.CheckEdit();
            this.lyWithMedium = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckWithManufacturer = new DevExpress.XtraEditors.CheckEdit();
            this.lyWithManufacturer = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.lyNext = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSeparatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithGeneration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithMedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithManufacturer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.edFilename);
            this.layoutControl1.Controls.Add(this.btnOpenFile);
            this.layoutControl1.Controls.Add(this.edSeparatore);
            this.layoutControl1.Controls.Add(this.ckWithKey);
            this.layoutControl1.Controls.Add(this.ckWithGeneration);
            this.layoutControl1.Controls.Add(this.ckWithMedium);
            this.layoutControl1.Controls.Add(this.ckWithManufacturer);
            this.layoutControl1.Controls.Add(this.btnNext);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(641, 474);
            this.layoutControl1.TabIndex = 0;
            // 
            // edFilename
            // 
            this.edFilename.Name = "edFilename";
            this.edFilename.StyleController = this.layoutControl1;
            this.edFilename.TabIndex = 1;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(40, 24);
            this.btnOpenFile.StyleController = this.layoutControl1;
            this.btnOpenFile.TabIndex = 2;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // edSeparatore
            // 
            this.edSeparatore.Name = "edSeparatore";
            this.edSeparatore.Properties.MaxLength = 1;
            this.edSeparatore.StyleController = this.layoutControl1;
            this.edSeparatore.TabIndex = 3;
            // 
            // ckWithKey
            // 
            this.ckWithKey.Name = "ckWithKey";
            this.ckWithKey.Properties.Caption = "With keys";
            this.ckWithKey.StyleController = this.layoutControl1;
            this.ckWithKey.TabIndex = 5;
            // 
            // lyWithKey
            // 
            this.lyWithKey.Control = this.ckWithKey;
            this.lyWithKey.Location = new System.Drawing.Point(0, 34);
            this.lyWithKey.Name = "lyWithKey";
            this.lyWithKey.Size = new System.Drawing.Size(300, 28);
            this.lyWithKey.TextVisible = false;
            // 
            // ckWithGeneration
            // 
            this.ckWithGeneration.Name = "ckWithGeneration";
            this.ckWithGeneration.Properties.Caption = "With generation";
            this.ckWithGeneration.StyleController = this.layoutControl1;
            this.ckWithGeneration.TabIndex = 6;
            // 
            // lyWithGeneration
            // 
            this.lyWithGeneration.Control = this.ckWithGeneration;
            this.lyWithGeneration.Location = new System.Drawing.Point(0, 68);
            this.lyWithGeneration.Name = "lyWithGeneration";
            this.lyWithGeneration.Size = new System.Drawing.Size(300, 28);
            this.lyWithGeneration.TextVisible = false;
            // 
            // ckWithMedium
            // 
            this.ckWithMedium.Name = "ckWithMedium";
            this.ckWithMedium.Properties.Caption = "With medium";
            this.ckWithMedium.StyleController = this.layoutControl1;
            this.ckWithMedium.TabIndex = 7;
            // 
            // lyWithMedium
            // 
            this.lyWithMedium.Control = this.ckWithMedium;
            this.lyWithMedium.Location = new System.Drawing.Point(0, 96);
            this.lyWithMedium.Name = "lyWithMedium";
            this.lyWithMedium.Size = new System.Drawing.Size(300, 28);
            this.lyWithMedium.TextVisible = false;
            // 
            // ckWithManufacturer
            // 
            this.ckWithManufacturer.Name = "ckWithManufacturer";
            this.ckWithManufacturer.Properties.Caption = "With manufacturer";
            this.ckWithManufacturer.StyleController = this.layoutControl1;
            this.ckWithManufacturer.TabIndex = 8;
            // 
            // lyWithManufacturer
            // 
            this.lyWithManufacturer.Control = this.ckWithManufacturer;
            this.lyWithManufacturer.Location = new System.Drawing.Point(0, 124);
            this.lyWithManufacturer.Name = "lyWithManufacturer";
            this.lyWithManufacturer.Size = new System.Drawing.Size(300, 28);
            this.lyWithManufacturer.TextVisible = false;
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 30);
            this.btnNext.StyleController = this.layoutControl1;
            this.btnNext.TabIndex = 10;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyFilename,
            this.lyOpenFile,
            this.lySeparatore,
            this.lyWithKey,
            this.lyWithGeneration,
            this.lyWithMedium,
            this.lyWithManufacturer,
            this.lyNext});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(641, 474);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyFilename
            // 
            this.lyFilename.Control = this.edFilename;
            this.lyFilename.Location = new System.Drawing.Point(0, 0);
            this.lyFilename.Name = "lyFilename";
            this.lyFilename.Size = new System.Drawing.Size(575, 28);
            this.lyFilename.Text = "File:";
            this.lyFilename.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyOpenFile
            // 
            this.lyOpenFile.Control = this.btnOpenFile;
            this.lyOpenFile.FillControlToClientArea = false;
            this.lyOpenFile.Location = new System.Drawing.Point(579, 0);
            this.lyOpenFile.Name = "lyOpenFile";
            this.lyOpenFile.Size = new System.Drawing.Size(42, 28);
            this.lyOpenFile.TextVisible = false;
            // 
            // lySeparatore
            // 
            this.lySeparatore.Control = this.edSeparatore;
            this.lySeparatore.Location = new System.Drawing.Point(0, 34);
            this.lySeparatore.Name = "lySeparatore";
            this.lySeparatore.Size = new System.Drawing.Size(200, 28);
            this.lySeparatore.Text = "Separator:";
            this.lySeparatore.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyNext
            // 
            this.lyNext.Control = this.btnNext;
            this.lyNext.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lyNext.FillControlToClientArea = false;
            this.lyNext.Location = new System.Drawing.Point(0, 414);
            this.lyNext.Name = "lyNext";
            this.lyNext.Size = new System.Drawing.Size(621, 40);
            this.lyNext.TextVisible = false;
            // 
            // WizardExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 474);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSeparatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithGeneration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithMedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckWithManufacturer.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit edFilename;
        private DevExpress.XtraLayout.LayoutControlItem lyFilename;
        private DevExpress.XtraEditors.SimpleButton btnOpenFile;
        private DevExpress.XtraLayout.LayoutControlItem lyOpenFile;
        private DevExpress.XtraEditors.TextEdit edSeparatore;
        private DevExpress.XtraLayout.LayoutControlItem lySeparatore;
        private DevExpress.XtraEditors.CheckEdit ckWithKey;
        private DevExpress.XtraLayout.LayoutControlItem lyWithKey;
        private DevExpress.XtraEditors.CheckEdit ckWithGeneration;
        private DevExpress.XtraLayout.LayoutControlItem lyWithGeneration;
        private DevExpress.XtraEditors.CheckEdit ckWithMedium;
        private DevExpress.XtraLayout.LayoutControlItem lyWithMedium;
        private DevExpress.XtraEditors.CheckEdit ckWithManufacturer;
        private DevExpress.XtraLayout.LayoutControlItem lyWithManufacturer;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraLayout.LayoutControlItem lyNext;
    }
}
