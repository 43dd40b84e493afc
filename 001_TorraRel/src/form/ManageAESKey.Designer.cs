namespace TorraRel.form
{
    partial class ManageAESKey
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
            this.rbGlobalKey = new System.Windows.Forms.RadioButton();
            this.rbIndividualKey = new System.Windows.Forms.RadioButton();
            this.txtKey1 = new DevExpress.XtraEditors.TextEdit();
            this.txtKey2 = new DevExpress.XtraEditors.TextEdit();
            this.txtKey3 = new DevExpress.XtraEditors.TextEdit();
            this.txtKey4 = new DevExpress.XtraEditors.TextEdit();
            this.txtKey5 = new DevExpress.XtraEditors.TextEdit();
            this.rgSelectedKey = new DevExpress.XtraEditors.RadioGroup();
            this.txtOldTX1Key = new DevExpress.XtraEditors.TextEdit();
            this.btnImportKeys = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyGlobalKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyIndividualKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKey1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKey2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKey3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKey4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyKey5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySelectedKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyOldTX1Key = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyImportKeys = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rbGlobalKey);
            this.layoutControl1.Controls.Add(this.rbIndividualKey);
            this.layoutControl1.Controls.Add(this.txtKey1);
            this.layoutControl1.Controls.Add(this.txtKey2);
            this.layoutControl1.Controls.Add(this.txtKey3);
            this.layoutControl1.Controls.Add(this.txtKey4);
            this.layoutControl1.Controls.Add(this.txtKey5);
            this.layoutControl1.Controls.Add(this.rgSelectedKey);
            this.layoutControl1.Controls.Add(this.txtOldTX1Key);
            this.layoutControl1.Controls.Add(this.btnImportKeys);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(540, 240);
            this.layoutControl1.TabIndex = 0;
            // 
            // rbGlobalKey
            // 
            this.rbGlobalKey.Name = "rbGlobalKey";
            this.rbGlobalKey.Text = "Chiave globale";
            this.rbGlobalKey.CheckedChanged += new System.EventHandler(this.rbGlobalKey_CheckedChanged);
            // 
            // rbIndividualKey
            // 
            this.rbIndividualKey.Name = "rbIndividualKey";
            this.rbIndividualKey.Text = "Chiave individuale";
            // 
            // txtKey1 .. txtKey5, txtOldTX1Key: 16 bytes as 32 hex digits
            // 
            this.txtKey1.Name = "txtKey1";
            this.txtKey1.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtKey1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKey1.StyleController = this.layoutControl1;
            this.txtKey2.Name = "txtKey2";
            this.txtKey2.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtKey2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKey2.StyleController = this.layoutControl1;
            this.txtKey3.Name = "txtKey3";
            this.txtKey3.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtKey3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKey3.StyleController = this.layoutControl1;
            this.txtKey4.Name = "txtKey4";
            this.txtKey4.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtKey4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKey4.StyleController = this.layoutControl1;
            this.txtKey5.Name = "txtKey5";
            this.txtKey5.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtKey5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKey5.StyleController = this.layoutControl1;
            this.txtOldTX1Key.Name = "txtOldTX1Key";
            this.txtOldTX1Key.Properties.Mask.EditMask = "[0-9A-Fa-f]{32}";
            this.txtOldTX1Key.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOldTX1Key.StyleController = this.layoutControl1;
            // 
            // rgSelectedKey: which of the five keys is the selected one, one item a row beside its key
            // 
            this.rgSelectedKey.Name = "rgSelectedKey";
            this.rgSelectedKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSelectedKey.Properties.Columns = 1;
            this.rgSelectedKey.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(5)), "")});
            this.rgSelectedKey.StyleController = this.layoutControl1;
            // 
            // btnImportKeys
            // 
            this.btnImportKeys.Name = "btnImportKeys";
            this.btnImportKeys.StyleController = this.layoutControl1;
            this.btnImportKeys.Text = "Importa chiavi";
            this.btnImportKeys.Click += new System.EventHandler(this.btnImportKeys_Click);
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
            this.lyGlobalKey,
            this.lyIndividualKey,
            this.lyKey1,
            this.lyKey2,
            this.lyKey3,
            this.lyKey4,
            this.lyKey5,
            this.lySelectedKey,
            this.lyOldTX1Key,
            this.lyImportKeys,
            this.lySave,
            this.lyCancel});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(540, 240);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyGlobalKey
            // 
            this.lyGlobalKey.Control = this.rbGlobalKey;
            this.lyGlobalKey.Location = new System.Drawing.Point(0, 0);
            this.lyGlobalKey.Name = "lyGlobalKey";
            this.lyGlobalKey.Size = new System.Drawing.Size(260, 26);
            this.lyGlobalKey.TextVisible = false;
            // 
            // lyIndividualKey
            // 
            this.lyIndividualKey.Control = this.rbIndividualKey;
            this.lyIndividualKey.Location = new System.Drawing.Point(260, 0);
            this.lyIndividualKey.Name = "lyIndividualKey";
            this.lyIndividualKey.Size = new System.Drawing.Size(260, 26);
            this.lyIndividualKey.TextVisible = false;
            // 
            // lyKey1 .. lyKey5
            // 
            this.lyKey1.Control = this.txtKey1;
            this.lyKey1.Location = new System.Drawing.Point(0, 30);
            this.lyKey1.Name = "lyKey1";
            this.lyKey1.Size = new System.Drawing.Size(480, 24);
            this.lyKey1.Text = "Chiave 1";
            this.lyKey1.TextSize = new System.Drawing.Size(120, 13);
            this.lyKey2.Control = this.txtKey2;
            this.lyKey2.Location = new System.Drawing.Point(0, 54);
            this.lyKey2.Name = "lyKey2";
            this.lyKey2.Size = new System.Drawing.Size(480, 24);
            this.lyKey2.Text = "Chiave 2";
            this.lyKey2.TextSize = new System.Drawing.Size(120, 13);
            this.lyKey3.Control = this.txtKey3;
            this.lyKey3.Location = new System.Drawing.Point(0, 78);
            this.lyKey3.Name = "lyKey3";
            this.lyKey3.Size = new System.Drawing.Size(480, 24);
            this.lyKey3.Text = "Chiave 3";
            this.lyKey3.TextSize = new System.Drawing.Size(120, 13);
            this.lyKey4.Control = this.txtKey4;
            this.lyKey4.Location = new System.Drawing.Point(0, 102);
            this.lyKey4.Name = "lyKey4";
            this.lyKey4.Size = new System.Drawing.Size(480, 24);
            this.lyKey4.Text = "Chiave 4";
            this.lyKey4.TextSize = new System.Drawing.Size(120, 13);
            this.lyKey5.Control = this.txtKey5;
            this.lyKey5.Location = new System.Drawing.Point(0, 126);
            this.lyKey5.Name = "lyKey5";
            this.lyKey5.Size = new System.Drawing.Size(480, 24);
            this.lyKey5.Text = "Chiave 5";
            this.lyKey5.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lySelectedKey
            // 
            this.lySelectedKey.Control = this.rgSelectedKey;
            this.lySelectedKey.Location = new System.Drawing.Point(480, 30);
            this.lySelectedKey.Name = "lySelectedKey";
            this.lySelectedKey.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lySelectedKey.Size = new System.Drawing.Size(40, 120);
            this.lySelectedKey.TextVisible = false;
            // 
            // lyOldTX1Key
            // 
            this.lyOldTX1Key.Control = this.txtOldTX1Key;
            this.lyOldTX1Key.Location = new System.Drawing.Point(0, 160);
            this.lyOldTX1Key.Name = "lyOldTX1Key";
            this.lyOldTX1Key.Size = new System.Drawing.Size(480, 24);
            this.lyOldTX1Key.Text = "Chiave TX1 vecchia";
            this.lyOldTX1Key.TextSize = new System.Drawing.Size(120, 13);
            // 
            // lyImportKeys, lySave, lyCancel
            // 
            this.lyImportKeys.Control = this.btnImportKeys;
            this.lyImportKeys.Location = new System.Drawing.Point(0, 190);
            this.lyImportKeys.Name = "lyImportKeys";
            this.lyImportKeys.Size = new System.Drawing.Size(160, 30);
            this.lyImportKeys.TextVisible = false;
            this.lySave.Control = this.btnSave;
            this.lySave.Location = new System.Drawing.Point(280, 190);
            this.lySave.Name = "lySave";
            this.lySave.Size = new System.Drawing.Size(120, 30);
            this.lySave.TextVisible = false;
            this.lyCancel.Control = this.btnCancel;
            this.lyCancel.Location = new System.Drawing.Point(400, 190);
            this.lyCancel.Name = "lyCancel";
            this.lyCancel.Size = new System.Drawing.Size(120, 30);
            this.lyCancel.TextVisible = false;
            // 
            // ManageAESKey
            // 
            this.ClientSize = new System.Drawing.Size(540, 240);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManageAESKey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestione chiavi AES";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.RadioButton rbGlobalKey;
        private System.Windows.Forms.RadioButton rbIndividualKey;
        private DevExpress.XtraEditors.TextEdit txtKey1;
        private DevExpress.XtraEditors.TextEdit txtKey2;
        private DevExpress.XtraEditors.TextEdit txtKey3;
        private DevExpress.XtraEditors.TextEdit txtKey4;
        private DevExpress.XtraEditors.TextEdit txtKey5;
        private DevExpress.XtraEditors.RadioGroup rgSelectedKey;
        private DevExpress.XtraEditors.TextEdit txtOldTX1Key;
        private DevExpress.XtraEditors.SimpleButton btnImportKeys;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyGlobalKey;
        private DevExpress.XtraLayout.LayoutControlItem lyIndividualKey;
        private DevExpress.XtraLayout.LayoutControlItem lyKey1;
        private DevExpress.XtraLayout.LayoutControlItem lyKey2;
        private DevExpress.XtraLayout.LayoutControlItem lyKey3;
        private DevExpress.XtraLayout.LayoutControlItem lyKey4;
        private DevExpress.XtraLayout.LayoutControlItem lyKey5;
        private DevExpress.XtraLayout.LayoutControlItem lySelectedKey;
        private DevExpress.XtraLayout.LayoutControlItem lyOldTX1Key;
        private DevExpress.XtraLayout.LayoutControlItem lyImportKeys;
        private DevExpress.XtraLayout.LayoutControlItem lySave;
        private DevExpress.XtraLayout.LayoutControlItem lyCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
