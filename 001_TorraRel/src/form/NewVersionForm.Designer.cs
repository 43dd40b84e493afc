namespace TorraRel.form
{
    partial class NewVersionForm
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
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.lnkUrl = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 12);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(416, 40);
            // 
            // lnkUrl
            // 
            this.lnkUrl.Location = new System.Drawing.Point(12, 60);
            this.lnkUrl.Name = "lnkUrl";
            this.lnkUrl.Size = new System.Drawing.Size(416, 20);
            this.lnkUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUrl_LinkClicked);
            // 
            // NewVersionForm
            // 
            this.ClientSize = new System.Drawing.Size(440, 92);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lnkUrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewVersionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblText;
        private System.Windows.Forms.LinkLabel lnkUrl;
    }
}
