namespace TorraRel.uc.config
{
    partial class ConfigUC_AmbSensor
    {
        private void InitializeComponent()
        {
        }
    }
}
