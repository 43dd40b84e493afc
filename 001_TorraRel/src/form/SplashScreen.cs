namespace TorraRel.form
{
    public partial class SplashScreen : DevExpress.XtraSplashScreen.SplashScreen
    {
        public enum SplashScreenCommand { ChangeText }
    }
}
