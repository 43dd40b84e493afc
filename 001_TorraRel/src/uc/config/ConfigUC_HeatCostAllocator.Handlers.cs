/*
 * Handles input on the heat cost allocator settings control: it hides and clears three "all"
 * options, picks one of two device values from the splitter choice, and keeps two number fields to
 * three decimals.
 */
namespace TorraRel.uc.config {
    public partial class ConfigUC_HeatCostAllocator : System.Windows.Forms.UserControl {
        /// <summary>
        /// Hides the three layout items and unchecks their boxes together, so a hidden box is never
        /// left checked.
        /// </summary>
        void InvCkAll() {
            lychAllB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lychAllC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lychAllF.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            chAllB.Checked = false;
            chAllC.Checked = false;
            chAllF.Checked = false;
        }

        /// <summary>
        /// Index 0 returns HCA1, and any other index returns HCA2, including -1 when nothing is
        /// selected.
        /// </summary>
        public int getSelectedDevValue() {
            if (rgDeviceType_Splitter.SelectedIndex == 0)
                return HCA1;
            return HCA2;
        }

        void nuKQ_EditValueChanged(object sender, System.EventArgs e) {
            // Rounds the value to three decimals. decimal.Round sends midpoints to the even digit,
            // so 1.2345 becomes 1.234.
            nuKQ.Value = decimal.Round(nuKQ.Value, 3);
        }

        void nuKC_EditValueChanged(object sender, System.EventArgs e) {
            // Applies the same three-decimal rounding as the handler above.
            nuKC.Value = decimal.Round(nuKC.Value, 3);
        }

        void rgDeviceVers_SelectedIndexChanged(object sender, System.EventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            // Disposes the components only when called from Dispose and when the container exists.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
