using System;

namespace TorraRel.form
{
    /// <summary>
    /// The splash shown while the program starts; SplashScreenCommand.ChangeText shows the text
    /// sent with it.
    /// </summary>
    public partial class SplashScreen : DevExpress.XtraSplashScreen.SplashScreen
    {
        public enum SplashScreenCommand { ChangeText }

        public SplashScreen()
        {
            InitializeComponent();
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if (cmd.Equals(SplashScreenCommand.ChangeText))
                lblText.Text = arg.ToString();
        }
    }
}
