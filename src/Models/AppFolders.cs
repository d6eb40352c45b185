/*
 * Holds the paths of the app's folder tree. InstallHelper creates every one of them and checks
 * WWWRootFolder for web.config to tell whether the app is installed.
 */
namespace RWLauncher.Models
{
    /// <summary>
    /// The folders of the app folder.
    /// </summary>
    public class AppFolders
    {
        public string RootFolder { get; set; }
        public string BackupFolder { get; set; }
        public string DataFolder { get; set; }
        public string InstallFolder { get; set; }
        public string SSLFolder { get; set; }
        public string TempFolder { get; set; }
        public string ToolsFolder { get; set; }
        public string WWWRootFolder { get; set; }
    }
}
