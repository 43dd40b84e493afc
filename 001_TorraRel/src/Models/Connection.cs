namespace TorraRel.Models
{
    /// <summary>
    /// A server the last LoRa reads are fetched from (a row of US_CONN in the main database).
    /// </summary>
    public class Connection
    {
        public int id { get; set; }
        public string name { get; set; }
        public string server { get; set; }
        public string username { get; set; }
        public string password { get; set; }
    }
}
