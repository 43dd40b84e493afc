namespace TorraRel.uc.main
{
    partial class ArchiveUC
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
            this.splitCtrl = new DevExpress.XtraEditors.SplitContainerControl();
            this.lyReadList = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).BeginInit();
            this.splitCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitCtrl: the node's last readings above, the module's archive below
            // 
            this.splitCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCtrl.Horizontal = false;
            this.splitCtrl.Name = "splitCtrl";
            this.splitCtrl.Panel2.Controls.Add(this.lyReadList);
            this.splitCtrl.Size = new System.Drawing.Size(751, 500);
            this.splitCtrl.SplitterPosition = 250;
            // 
            // lyReadList
            // 
            this.lyReadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyReadList.Name = "lyReadList";
            this.lyReadList.Text = "Letture del modulo";
            // 
            // ArchiveUC
            // 
            this.Controls.Add(this.splitCtrl);
            this.Name = "ArchiveUC";
            this.Size = new System.Drawing.Size(751, 500);
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).EndInit();
            this.splitCtrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitCtrl;
        private System.Windows.Forms.GroupBox lyReadList;
    }
}
