using System;

namespace TorraRel.Models
{
    /// <summary>
    /// One last read of a LoRa meter as the server's GetLastRead answers it (JSON).
    /// </summary>
    public class LoraLastRead
    {
        public string EUI { get; set; }
        public string Data { get; set; }
        public DateTime DateIns { get; set; }
    }
}
