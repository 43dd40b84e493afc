namespace TorraRel.form
{
    /// <summary>
    /// The splash of the Cybenia build: its logo and name; it takes the same commands.
    /// </summary>
    public partial class SplashScreenCybenia : SplashScreen
    {
        public SplashScreenCybenia()
        {
            pictureLogo.Image = Properties.Resources.cybenia_logo;
            lblTitle.Text = "GESWY001";
        }
    }
}
