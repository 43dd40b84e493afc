using TorraRel.db;
using TorraRel.Properties;

namespace TorraRel.uc.config
{
    /// <summary>Values the water meter's IR configuration keeps between steps, and its error texts.</summary>
    public static class TorraRelValue
    {
        public const int ERROR_SENDING_DATA = 0;
        /// <summary>Translated when read, so they follow the language chosen.</summary>
        public static string[] errors => new[] { LangManager.TranslatedMessage(LangManager.GetNameOf(() => Resources.errorWriteIR)) };
        public static string GCGSSERIAL;
        public static string GCGSDEVUI;
        public static string GCGSDEVADDR;
        public static string HIDRODIGIT_DEVEUI;
    }
}
