namespace TorraRel.uc.grid
{
    partial class ReadUC
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitCtrl = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).BeginInit();
            this.splitCtrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitCtrl
            // 
            this.splitCtrl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCtrl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitCtrl.Horizontal = false;
            this.splitCtrl.Location = new System.Drawing.Point(0, 0);
            this.splitCtrl.Name = "splitCtrl";
            // 
            // splitCtrl.Panel1
            // 
            this.splitCtrl.Panel1.Text = "Panel1";
            // 
            // splitCtrl.Panel2
            // 
            this.splitCtrl.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.splitCtrl.Panel2.Text = "Panel2";
            this.splitCtrl.Size = new System.Drawing.Size(751, 386);
            this.splitCtrl.SplitterPosition = 200;
            this.splitCtrl.TabIndex = 0;
            this.splitCtrl.Text = "splitCtrl";
            // 
            // ReadUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCtrl);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Name = "ReadUC";
            this.Size = new System.Drawing.Size(751, 386);
            ((System.ComponentModel.ISupportInitialize)(this.splitCtrl)).EndInit();
            this.splitCtrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitCtrl;
    }
}
