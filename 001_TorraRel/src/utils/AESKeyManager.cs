using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using TorraRel.db;

namespace TorraRel.utils
{
    /// <summary>
    /// The AES keys of the current plant: the global keys 1-5 of DB_AESKEYS (at most one of them
    /// selected), the old TX1 key (ID_KEY 6), and each module's individual key in
    /// TR_MODULECONFIG. With no global key selected, modules are programmed with their individual
    /// key.
    /// </summary>
    class AESKeyManager
    {
        public static AESKeyManager Instance { get; } = new AESKeyManager();

        private AESKeyManager()
        {
        }

        public bool IsIndividualKeySelected()
        {
            DataTable dt = DBManager.GetDefinedGlobalKeys();
            return dt == null || !dt.AsEnumerable().Any(r => r["IS_SELECTED"].ToString() == "1");
        }

        public string GetGlobalKeySelected()
        {
            return DBManager.GetSelectedGlobalKey();
        }

        /// <summary>
        /// The selected global key as 16 bytes (its hex text parsed).
        /// </summary>
        public byte[] GetByteGlobalKeySelected()
        {
            return SoapHexBinary.Parse(GetGlobalKeySelected()).Value;
        }

        /// <summary>
        /// The global keys 1-5 that hold a key.
        /// </summary>
        public List<string> GetGlobalKeysDefined()
        {
            return KeysOf(DBManager.GetDefinedGlobalKeys());
        }

        /// <summary>
        /// Keys to try on a module's frames: its individual key, if it has one, then the global
        /// keys.
        /// </summary>
        public List<string> GetDefinedKeys(long id_module)
        {
            return IndividualKey(id_module).Concat(GetGlobalKeysDefined()).ToList();
        }

        /// <summary>
        /// Keys to try on an old TX1 frame: the module's individual key, if it has one, then the
        /// old TX1 key.
        /// </summary>
        public List<string> GetOldTx1Keys(long id_module)
        {
            return IndividualKey(id_module).Concat(KeysOf(DBManager.GetOldTX1Key())).ToList();
        }

        private static List<string> IndividualKey(long id_module)
        {
            string key = DBManager.GetIndividualKey(id_module);
            return string.IsNullOrEmpty(key) ? new List<string>() : new List<string> { key };
        }

        private static List<string> KeysOf(DataTable dt)
        {
            if (dt == null)
                return new List<string>();
            return dt.AsEnumerable().Select(r => r["KEY"].ToString()).Where(k => k != "").ToList();
        }
    }
}
