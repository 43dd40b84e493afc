using System.Collections.Generic;

namespace TorraRel.db
{
    /// <summary>
    /// The module edit of the New / Update Module form.
    /// </summary>
    partial class DBManager
    {
        public static bool UpdateModule(long id_module, string id_device, string module, string counter, string address, string number, string surname, string name, string city, string postal_code, string note)
        {
            string[] columns = { "ID_DEVICE", "MODULE", "COUNTER", "ADDRESS", "NUMBER", "SURNAME", "NAME", "CITY", "POSTAL_CODE", "NOTE" };
            string[] values = { id_device, module, counter, address, number, surname, name, city, postal_code, note };
            Dictionary<string, string> val_list = new Dictionary<string, string>();
            for (int i = 0; i < columns.Length; i++)
            {
                val_list.Add(columns[i], values[i]);
            }
            return Update(TABLE_TR_MODULELIST, val_list, "ID_MODULE = ?", db_data_conn, id_module);
        }
    }
}
