namespace TorraRel.uc.config
{
    /// <summary>Values the water meter's IR configuration keeps between steps, and its error texts.</summary>
    public static class TorraRelValue
    {
        public const int ERROR_SENDING_DATA = 0;
        public static string[] errors = { "Error sending data" };
        public static string GCGSSERIAL;
        public static string GCGSDEVUI;
        public static string GCGSDEVADDR;
        public static string HIDRODIGIT_DEVEUI;
    }
}
