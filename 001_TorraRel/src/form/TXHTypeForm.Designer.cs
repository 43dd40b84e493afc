namespace TorraRel.form
{
    partial class TXHTypeForm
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
            this.picTypes = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // picTypes
            // 
            this.picTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picTypes.Image = global::TorraRel.Properties.Resources.TXH_types;
            this.picTypes.Name = "picTypes";
            this.picTypes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // TXHTypeForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.picTypes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TXHTypeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipi TXH";
            ((System.ComponentModel.ISupportInitialize)(this.picTypes)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picTypes;
    }
}
