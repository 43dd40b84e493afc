using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorraRel.form;

namespace TorraRel.uc.main
{
    public partial class ConfigureUC : UserControl
    {
        public static ChangeBattValues battvalsForm;
        public RadioGroup rgDeviceCat = new RadioGroup();
        public SplitContainerControl splitCtrl = new SplitContainerControl();
        public short selectedType = -1;

        public ConfigureUC(MainForm mainForm) { }

        public void recalcBatt() { }
        public void changeProgState(bool start) { }
        public void ShowAddToList(bool show) { }
        public void EnableConfigButton(bool enable) { }
        public void EnableBloccaSbloccaButton(bool enable) { }
        public void EnableResetIRDAButton(bool enable) { }
        public void prepareConfiData_IrDA() { }
        public void barBtnSaveConfig() { }
        public void barBtnLoadConfig() { }
        public void barBtnLoadDefaultConfig() { }
        public void barBtnShowConfigAnag() { }
        public void barBtnHideConfigAnag() { }
    }
}
