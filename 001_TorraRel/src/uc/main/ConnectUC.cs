using System.Drawing;
using System.Windows.Forms;
using TorraRel.uc.config;
using TorraRel.utils;

namespace TorraRel.uc.main
{
    public partial class ConnectUC : UserControl
    {
        private MainForm mainForm;
        public HydrodigitMethods hydrodigitMethods;

        public ConnectUC(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        public void LoadLanguage() { }
        public void setselected(bool radio, bool ir) { }
        public bool CheckIROpen() { return false; }
        public bool CheckIRSelected() { return false; }
        public void OpenIR() { }
        public void CloseIR() { }
        public void ReadFromIrDA() { }
        public void ConfigFromIrDA() { }
        public void ResetAllarmFromIrDA() { }
        public void ForceConfigViaIrDA() { }
        public string getIRPort() { return ""; }
        public void openHidrodigit() { }
        public void closeHidrodigit() { }
        public void ishydrodigit(bool isHydrodigit) { }
        public void setcnfWatUC(ConfigUC_Water cnfWatUC) { }
        public void writeRibbonMessage(string message, Color color, bool showNotification) { }
    }
}
