namespace TorraRel.form
{
    partial class WizardImport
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
            this.lyGrpStep1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGrpStep2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.rgType = new DevExpress.XtraEditors.RadioGroup();
            this.lyModuleType = new DevExpress.XtraLayout.LayoutControlItem();
            this.edFilename = new DevExpress.XtraEditors.TextEdit();
            this.lyFilename = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.lyOpenFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.edSeparatore = new DevExpress.XtraEditors.TextEdit();
            this.lySeparatore = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyID = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbModulo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyModulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbContatore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyContatore = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbSurname = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lySurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbAddress = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbCAP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyCAP = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbNote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lyKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcSample = new DevExpress.XtraGrid.GridControl();
            this.vwSample = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lyGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.lyBack = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.lyNext = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSeparatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbContatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwSample)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rgType);
            this.layoutControl1.Controls.Add(this.edFilename);
            this.layoutControl1.Controls.Add(this.btnOpenFile);
            this.layoutControl1.Controls.Add(this.edSeparatore);
            this.layoutControl1.Controls.Add(this.cbID);
            this.layoutControl1.Controls.Add(this.cbModulo);
            this.layoutControl1.Controls.Add(this.cbContatore);
            this.layoutControl1.Controls.Add(this.cbSurname);
            this.layoutControl1.Controls.Add(this.cbName);
            this.layoutControl1.Controls.Add(this.cbAddress);
            this.layoutControl1.Controls.Add(this.cbNumber);
            this.layoutControl1.Controls.Add(this.cbCity);
            this.layoutControl1.Controls.Add(this.cbCAP);
            this.layoutControl1.Controls.Add(this.cbNote);
            this.layoutControl1.Controls.Add(this.cbKey);
            this.layoutControl1.Controls.Add(this.gcSample);
            this.layoutControl1.Controls.Add(this.btnBack);
            this.layoutControl1.Controls.Add(this.btnNext);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(640, 480);
            this.layoutControl1.TabIndex = 0;
            // 
            // rgType
            // 
            this.rgType.Name = "rgType";
            this.rgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "Water"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "Heat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)3, "Heat cost allocator"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)4, "Ambient sensor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)5, "Other")});
            this.rgType.StyleController = this.layoutControl1;
            this.rgType.TabIndex = 1;
            // 
            // edFilename
            // 
            this.edFilename.Name = "edFilename";
            this.edFilename.StyleController = this.layoutControl1;
            this.edFilename.TabIndex = 2;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(40, 24);
            this.btnOpenFile.StyleController = this.layoutControl1;
            this.btnOpenFile.TabIndex = 3;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // edSeparatore
            // 
            this.edSeparatore.Name = "edSeparatore";
            this.edSeparatore.Properties.MaxLength = 1;
            this.edSeparatore.StyleController = this.layoutControl1;
            this.edSeparatore.TabIndex = 4;
            // 
            // cbID
            // 
            this.cbID.Name = "cbID";
            this.cbID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbID.StyleController = this.layoutControl1;
            this.cbID.TabIndex = 10;
            // 
            // lyID
            // 
            this.lyID.Control = this.cbID;
            this.lyID.Location = new System.Drawing.Point(0, 0);
            this.lyID.Name = "lyID";
            this.lyID.Size = new System.Drawing.Size(300, 28);
            this.lyID.Text = "ID:";
            this.lyID.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbModulo
            // 
            this.cbModulo.Name = "cbModulo";
            this.cbModulo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbModulo.StyleController = this.layoutControl1;
            this.cbModulo.TabIndex = 11;
            // 
            // lyModulo
            // 
            this.lyModulo.Control = this.cbModulo;
            this.lyModulo.Location = new System.Drawing.Point(0, 28);
            this.lyModulo.Name = "lyModulo";
            this.lyModulo.Size = new System.Drawing.Size(300, 28);
            this.lyModulo.Text = "Serial:";
            this.lyModulo.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbContatore
            // 
            this.cbContatore.Name = "cbContatore";
            this.cbContatore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbContatore.StyleController = this.layoutControl1;
            this.cbContatore.TabIndex = 12;
            // 
            // lyContatore
            // 
            this.lyContatore.Control = this.cbContatore;
            this.lyContatore.Location = new System.Drawing.Point(0, 56);
            this.lyContatore.Name = "lyContatore";
            this.lyContatore.Size = new System.Drawing.Size(300, 28);
            this.lyContatore.Text = "Counter:";
            this.lyContatore.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbSurname
            // 
            this.cbSurname.Name = "cbSurname";
            this.cbSurname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSurname.StyleController = this.layoutControl1;
            this.cbSurname.TabIndex = 13;
            // 
            // lySurname
            // 
            this.lySurname.Control = this.cbSurname;
            this.lySurname.Location = new System.Drawing.Point(0, 84);
            this.lySurname.Name = "lySurname";
            this.lySurname.Size = new System.Drawing.Size(300, 28);
            this.lySurname.Text = "Surname:";
            this.lySurname.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbName
            // 
            this.cbName.Name = "cbName";
            this.cbName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbName.StyleController = this.layoutControl1;
            this.cbName.TabIndex = 14;
            // 
            // lyName
            // 
            this.lyName.Control = this.cbName;
            this.lyName.Location = new System.Drawing.Point(0, 112);
            this.lyName.Name = "lyName";
            this.lyName.Size = new System.Drawing.Size(300, 28);
            this.lyName.Text = "Name:";
            this.lyName.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbAddress
            // 
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbAddress.StyleController = this.layoutControl1;
            this.cbAddress.TabIndex = 15;
            // 
            // lyAddress
            // 
            this.lyAddress.Control = this.cbAddress;
            this.lyAddress.Location = new System.Drawing.Point(0, 140);
            this.lyAddress.Name = "lyAddress";
            this.lyAddress.Size = new System.Drawing.Size(300, 28);
            this.lyAddress.Text = "Address:";
            this.lyAddress.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbNumber
            // 
            this.cbNumber.Name = "cbNumber";
            this.cbNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNumber.StyleController = this.layoutControl1;
            this.cbNumber.TabIndex = 16;
            // 
            // lyNumber
            // 
            this.lyNumber.Control = this.cbNumber;
            this.lyNumber.Location = new System.Drawing.Point(300, 0);
            this.lyNumber.Name = "lyNumber";
            this.lyNumber.Size = new System.Drawing.Size(300, 28);
            this.lyNumber.Text = "Number:";
            this.lyNumber.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbCity
            // 
            this.cbCity.Name = "cbCity";
            this.cbCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCity.StyleController = this.layoutControl1;
            this.cbCity.TabIndex = 17;
            // 
            // lyCity
            // 
            this.lyCity.Control = this.cbCity;
            this.lyCity.Location = new System.Drawing.Point(300, 28);
            this.lyCity.Name = "lyCity";
            this.lyCity.Size = new System.Drawing.Size(300, 28);
            this.lyCity.Text = "City:";
            this.lyCity.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbCAP
            // 
            this.cbCAP.Name = "cbCAP";
            this.cbCAP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCAP.StyleController = this.layoutControl1;
            this.cbCAP.TabIndex = 18;
            // 
            // lyCAP
            // 
            this.lyCAP.Control = this.cbCAP;
            this.lyCAP.Location = new System.Drawing.Point(300, 56);
            this.lyCAP.Name = "lyCAP";
            this.lyCAP.Size = new System.Drawing.Size(300, 28);
            this.lyCAP.Text = "Postal code:";
            this.lyCAP.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbNote
            // 
            this.cbNote.Name = "cbNote";
            this.cbNote.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNote.StyleController = this.layoutControl1;
            this.cbNote.TabIndex = 19;
            // 
            // lyNote
            // 
            this.lyNote.Control = this.cbNote;
            this.lyNote.Location = new System.Drawing.Point(300, 84);
            this.lyNote.Name = "lyNote";
            this.lyNote.Size = new System.Drawing.Size(300, 28);
            this.lyNote.Text = "Note:";
            this.lyNote.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cbKey
            // 
            this.cbKey.Name = "cbKey";
            this.cbKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbKey.StyleController = this.layoutControl1;
            this.cbKey.TabIndex = 20;
            // 
            // lyKey
            // 
            this.lyKey.Control = this.cbKey;
            this.lyKey.Location = new System.Drawing.Point(300, 112);
            this.lyKey.Name = "lyKey";
            this.lyKey.Size = new System.Drawing.Size(300, 28);
            this.lyKey.Text = "Key:";
            this.lyKey.TextSize = new System.Drawing.Size(90, 13);
            // 
            // gcSample
            // 
            this.gcSample.MainView = this.vwSample;
            this.gcSample.Name = "gcSample";
            this.gcSample.TabIndex = 30;
            this.gcSample.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwSample});
            // 
            // vwSample
            // 
            this.vwSample.GridControl = this.gcSample;
            this.vwSample.Name = "vwSample";
            this.vwSample.OptionsView.ColumnAutoWidth = false;
            this.vwSample.OptionsView.ShowGroupPanel = false;
            // 
            // btnBack
            // 
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 30);
            this.btnBack.StyleController = this.layoutControl1;
            this.btnBack.TabIndex = 31;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 30);
            this.btnNext.StyleController = this.layoutControl1;
            this.btnNext.TabIndex = 32;
            this.btnNext.Text = "Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyGrpStep1,
            this.lyGrpStep2,
            this.lyBack,
            this.lyNext});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(640, 480);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyGrpStep1
            // 
            this.lyGrpStep1.GroupBordersVisible = false;
            this.lyGrpStep1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyModuleType,
            this.lyFilename,
            this.lyOpenFile,
            this.lySeparatore});
            this.lyGrpStep1.Location = new System.Drawing.Point(0, 0);
            this.lyGrpStep1.Name = "lyGrpStep1";
            this.lyGrpStep1.Size = new System.Drawing.Size(600, 414);
            this.lyGrpStep1.TextVisible = false;
            // 
            // lyModuleType
            // 
            this.lyModuleType.Control = this.rgType;
            this.lyModuleType.Location = new System.Drawing.Point(0, 0);
            this.lyModuleType.Name = "lyModuleType";
            this.lyModuleType.Size = new System.Drawing.Size(600, 60);
            this.lyModuleType.Text = "Module type:";
            this.lyModuleType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyModuleType.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyFilename
            // 
            this.lyFilename.Control = this.edFilename;
            this.lyFilename.Location = new System.Drawing.Point(0, 66);
            this.lyFilename.Name = "lyFilename";
            this.lyFilename.Size = new System.Drawing.Size(554, 28);
            this.lyFilename.Text = "File:";
            this.lyFilename.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyOpenFile
            // 
            this.lyOpenFile.Control = this.btnOpenFile;
            this.lyOpenFile.FillControlToClientArea = false;
            this.lyOpenFile.Location = new System.Drawing.Point(558, 66);
            this.lyOpenFile.Name = "lyOpenFile";
            this.lyOpenFile.Size = new System.Drawing.Size(42, 28);
            this.lyOpenFile.TextVisible = false;
            // 
            // lySeparatore
            // 
            this.lySeparatore.Control = this.edSeparatore;
            this.lySeparatore.Location = new System.Drawing.Point(0, 100);
            this.lySeparatore.Name = "lySeparatore";
            this.lySeparatore.Size = new System.Drawing.Size(200, 28);
            this.lySeparatore.Text = "Separator:";
            this.lySeparatore.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyGrpStep2
            // 
            this.lyGrpStep2.GroupBordersVisible = false;
            this.lyGrpStep2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyID,
            this.lyModulo,
            this.lyContatore,
            this.lySurname,
            this.lyName,
            this.lyAddress,
            this.lyNumber,
            this.lyCity,
            this.lyCAP,
            this.lyNote,
            this.lyKey,
            this.lyGrid});
            this.lyGrpStep2.Location = new System.Drawing.Point(0, 0);
            this.lyGrpStep2.Name = "lyGrpStep2";
            this.lyGrpStep2.Size = new System.Drawing.Size(600, 414);
            this.lyGrpStep2.TextVisible = false;
            // 
            // lyGrid
            // 
            this.lyGrid.Control = this.gcSample;
            this.lyGrid.Location = new System.Drawing.Point(0, 174);
            this.lyGrid.Name = "lyGrid";
            this.lyGrid.Size = new System.Drawing.Size(600, 240);
            this.lyGrid.Text = "Sample:";
            this.lyGrid.TextLocation = DevExpress.Utils.Locations.Top;
            this.lyGrid.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lyBack
            // 
            this.lyBack.Control = this.btnBack;
            this.lyBack.FillControlToClientArea = false;
            this.lyBack.Location = new System.Drawing.Point(0, 420);
            this.lyBack.Name = "lyBack";
            this.lyBack.Size = new System.Drawing.Size(300, 40);
            this.lyBack.TextVisible = false;
            // 
            // lyNext
            // 
            this.lyNext.Control = this.btnNext;
            this.lyNext.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lyNext.FillControlToClientArea = false;
            this.lyNext.Location = new System.Drawing.Point(300, 420);
            this.lyNext.Name = "lyNext";
            this.lyNext.Size = new System.Drawing.Size(300, 40);
            this.lyNext.TextVisible = false;
            // 
            // WizardImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSeparatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbContatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwSample)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpStep1;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpStep2;
        private DevExpress.XtraEditors.RadioGroup rgType;
        private DevExpress.XtraLayout.LayoutControlItem lyModuleType;
        private DevExpress.XtraEditors.TextEdit edFilename;
        private DevExpress.XtraLayout.LayoutControlItem lyFilename;
        private DevExpress.XtraEditors.SimpleButton btnOpenFile;
        private DevExpress.XtraLayout.LayoutControlItem lyOpenFile;
        private DevExpress.XtraEditors.TextEdit edSeparatore;
        private DevExpress.XtraLayout.LayoutControlItem lySeparatore;
        private DevExpress.XtraEditors.ComboBoxEdit cbID;
        private DevExpress.XtraLayout.LayoutControlItem lyID;
        private DevExpress.XtraEditors.ComboBoxEdit cbModulo;
        private DevExpress.XtraLayout.LayoutControlItem lyModulo;
        private DevExpress.XtraEditors.ComboBoxEdit cbContatore;
        private DevExpress.XtraLayout.LayoutControlItem lyContatore;
        private DevExpress.XtraEditors.ComboBoxEdit cbSurname;
        private DevExpress.XtraLayout.LayoutControlItem lySurname;
        private DevExpress.XtraEditors.ComboBoxEdit cbName;
        private DevExpress.XtraLayout.LayoutControlItem lyName;
        private DevExpress.XtraEditors.ComboBoxEdit cbAddress;
        private DevExpress.XtraLayout.LayoutControlItem lyAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cbNumber;
        private DevExpress.XtraLayout.LayoutControlItem lyNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cbCity;
        private DevExpress.XtraLayout.LayoutControlItem lyCity;
        private DevExpress.XtraEditors.ComboBoxEdit cbCAP;
        private DevExpress.XtraLayout.LayoutControlItem lyCAP;
        private DevExpress.XtraEditors.ComboBoxEdit cbNote;
        private DevExpress.XtraLayout.LayoutControlItem lyNote;
        private DevExpress.XtraEditors.ComboBoxEdit cbKey;
        private DevExpress.XtraLayout.LayoutControlItem lyKey;
        private DevExpress.XtraGrid.GridControl gcSample;
        private DevExpress.XtraGrid.Views.Grid.GridView vwSample;
        private DevExpress.XtraLayout.LayoutControlItem lyGrid;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraLayout.LayoutControlItem lyBack;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraLayout.LayoutControlItem lyNext;
    }
}
