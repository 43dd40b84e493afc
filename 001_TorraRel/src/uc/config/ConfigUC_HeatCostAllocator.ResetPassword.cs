/*
 * Declares pwdresall, a private static string shared by every instance of this control.
 */
using System.Windows.Forms;


namespace TorraRel.uc.config
{
    public partial class ConfigUC_HeatCostAllocator : UserControl
    {
        static string pwdresall = "RESET_PASSWORD_PLACEHOLDER";


    }
}
