namespace TorraRel.form
{
    public partial class SplashScreenCybenia : DevExpress.XtraSplashScreen.SplashScreen
    {
        public enum SplashScreenCommand { ChangeText }
    }
}
