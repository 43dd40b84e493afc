namespace TorraRel.db
{
    /// <summary>
    /// The module edit of the New / Update Module form.
    /// </summary>
    partial class DBManager
    {
        public static bool UpdateModule(long id_module, string id_device, string module, string counter, string address, string number, string surname, string name, string city, string postal_code, string note)
        {
            return Update(TABLE_TR_MODULELIST, ModuleFields(id_device, module, counter, address, number, surname, name, city, postal_code, note), "ID_MODULE = ?", db_data_conn, id_module);
        }
    }
}
