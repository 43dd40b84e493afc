namespace TorraRel.form
{
    partial class ShowIrDAMoreInfo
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
            this.txtInfo = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySave = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtInfo);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(780, 560);
            this.layoutControl1.TabIndex = 0;
            // 
            // txtInfo: the report is column-aligned, so it needs a fixed-width font
            // 
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Properties.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.txtInfo.Properties.ReadOnly = true;
            this.txtInfo.StyleController = this.layoutControl1;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.Text = "Salva";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lyInfo,
            this.lySave});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 560);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyInfo
            // 
            this.lyInfo.Control = this.txtInfo;
            this.lyInfo.Location = new System.Drawing.Point(0, 0);
            this.lyInfo.Name = "lyInfo";
            this.lyInfo.Size = new System.Drawing.Size(760, 500);
            this.lyInfo.TextVisible = false;
            // 
            // lySave
            // 
            this.lySave.Control = this.btnSave;
            this.lySave.Location = new System.Drawing.Point(640, 510);
            this.lySave.Name = "lySave";
            this.lySave.Size = new System.Drawing.Size(120, 30);
            this.lySave.TextVisible = false;
            // 
            // ShowIrDAMoreInfo
            // 
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowIrDAMoreInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informazioni IrDA";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit txtInfo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyInfo;
        private DevExpress.XtraLayout.LayoutControlItem lySave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
