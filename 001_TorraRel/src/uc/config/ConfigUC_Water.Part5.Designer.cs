namespace TorraRel.uc.config
{
    partial class ConfigUC_Water
    {
        private void InitializeComponentPart5()
        {
        }
    }
}
