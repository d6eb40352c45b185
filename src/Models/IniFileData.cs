namespace RWLauncher.Models
{
    /// <summary>
    /// The values of the rwapp.ini file.
    /// </summary>
    public class IniFileData
    {
        public string AppFolder { get; set; }
        public string ServerIPAddress { get; set; }
        public string AppUrl { get; set; }
        public string SqlDbName { get; set; }
        public string SqlUsername { get; set; }
    }
}
