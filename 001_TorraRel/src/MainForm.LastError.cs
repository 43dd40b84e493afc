using System.Drawing;

namespace TorraRel
{
    public partial class MainForm
    {
        /// <summary>Shows an error of a meter operation in the ribbon's message line.</summary>
        public void SetLastError(string error)
        {
            updateRibbonMessage(error, Color.Red);
        }
    }
}
