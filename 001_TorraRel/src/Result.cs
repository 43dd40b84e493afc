namespace TorraRel
{
    /// <summary>
    /// Answer of the update check (JSON): whether this version is the latest, and where the new
    /// one is.
    /// </summary>
    public class Result
    {
        public bool IsLatestVersion { get; set; }
        public string LatestVersionUrl { get; set; }
    }
}
