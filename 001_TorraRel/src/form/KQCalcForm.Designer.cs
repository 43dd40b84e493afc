namespace TorraRel.form
{
    partial class KQCalcForm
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
            this.nuPower = new DevExpress.XtraEditors.SpinEdit();
            this.nuPowerRif = new DevExpress.XtraEditors.SpinEdit();
            this.txtFactor = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lyPower = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyPowerRif = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lySave = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.nuPower);
            this.layoutControl1.Controls.Add(this.nuPowerRif);
            this.layoutControl1.Controls.Add(this.txtFactor);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(340, 130);
            this.layoutControl1.TabIndex = 0;
            // 
            // nuPower, nuPowerRif: watts
            // 
            this.nuPower.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nuPower.Name = "nuPower";
            this.nuPower.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nuPower.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuPower.StyleController = this.layoutControl1;
            this.nuPower.EditValueChanged += new System.EventHandler(this.ComputeFactor);
            this.nuPowerRif.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nuPowerRif.Name = "nuPowerRif";
            this.nuPowerRif.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nuPowerRif.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nuPowerRif.StyleController = this.layoutControl1;
            this.nuPowerRif.EditValueChanged += new System.EventHandler(this.ComputeFactor);
            // 
            // txtFactor
            // 
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Properties.ReadOnly = true;
            this.txtFactor.StyleController = this.layoutControl1;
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
            this.lyPower,
            this.lyPowerRif,
            this.lyFactor,
            this.lySave,
            this.lyCancel});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(340, 130);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lyPower, lyPowerRif, lyFactor
            // 
            this.lyPower.Control = this.nuPower;
            this.lyPower.Location = new System.Drawing.Point(0, 0);
            this.lyPower.Name = "lyPower";
            this.lyPower.Size = new System.Drawing.Size(320, 24);
            this.lyPower.Text = "Potenza (W)";
            this.lyPower.TextSize = new System.Drawing.Size(150, 13);
            this.lyPowerRif.Control = this.nuPowerRif;
            this.lyPowerRif.Location = new System.Drawing.Point(0, 24);
            this.lyPowerRif.Name = "lyPowerRif";
            this.lyPowerRif.Size = new System.Drawing.Size(320, 24);
            this.lyPowerRif.Text = "Potenza di riferimento (W)";
            this.lyPowerRif.TextSize = new System.Drawing.Size(150, 13);
            this.lyFactor.Control = this.txtFactor;
            this.lyFactor.Location = new System.Drawing.Point(0, 48);
            this.lyFactor.Name = "lyFactor";
            this.lyFactor.Size = new System.Drawing.Size(320, 24);
            this.lyFactor.Text = "KQ";
            this.lyFactor.TextSize = new System.Drawing.Size(150, 13);
            // 
            // lySave, lyCancel
            // 
            this.lySave.Control = this.btnSave;
            this.lySave.Location = new System.Drawing.Point(80, 80);
            this.lySave.Name = "lySave";
            this.lySave.Size = new System.Drawing.Size(120, 30);
            this.lySave.TextVisible = false;
            this.lyCancel.Control = this.btnCancel;
            this.lyCancel.Location = new System.Drawing.Point(200, 80);
            this.lyCancel.Name = "lyCancel";
            this.lyCancel.Size = new System.Drawing.Size(120, 30);
            this.lyCancel.TextVisible = false;
            // 
            // KQCalcForm
            // 
            this.ClientSize = new System.Drawing.Size(340, 130);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KQCalcForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calcolo KQ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit nuPower;
        private DevExpress.XtraEditors.SpinEdit nuPowerRif;
        private DevExpress.XtraEditors.TextEdit txtFactor;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lyPower;
        private DevExpress.XtraLayout.LayoutControlItem lyPowerRif;
        private DevExpress.XtraLayout.LayoutControlItem lyFactor;
        private DevExpress.XtraLayout.LayoutControlItem lySave;
        private DevExpress.XtraLayout.LayoutControlItem lyCancel;
    }
}
