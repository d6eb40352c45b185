/*
 * Detects SSMS in the Windows uninstall registry, searching the native list before the WOW6432Node
 * one. It opens the download page or the program through InstallHelper.StartProcess.
 */
using Microsoft.Win32;

namespace RWLauncher.Helpers
{
    /// <summary>
    /// SQL Server Management Studio.
    /// </summary>
    public static class SSMSHelper
    {
        /// <summary>
        /// Looks for SSMS in the list of installed applications.
        /// </summary>
        public static (bool SSMSInstalled, string SSMSVersion) GetFullListInstalledApplication()
        {
            foreach (string uninstallKey in new[] { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
                         @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall" })
            {
                using (RegistryKey applications = Registry.LocalMachine.OpenSubKey(uninstallKey))
                {
                    if (applications == null)
                        continue;

                    foreach (string name in applications.GetSubKeyNames())
                    {
                        using (RegistryKey application = applications.OpenSubKey(name))
                        {
                            // The first subkey whose DisplayName contains the product name wins. A
                            // subkey that can't be opened, or has no string DisplayName, counts as
                            // an empty name. The version is null when DisplayVersion is missing or
                            // isn't a string.
                            if ((application?.GetValue("DisplayName") as string ?? "").Contains("SQL Server Management Studio"))
                                return (true, application.GetValue("DisplayVersion") as string);
                        }
                    }
                }
            }

            return (false, "");
        }

        public static void DownloadSSMS()
        {
            // An empty verb overrides StartProcess's default runas, so the page and the program
            // start without asking for elevation. A start failure is swallowed there, so nothing
            // is reported.
            InstallHelper.StartProcess("https://learn.microsoft.com/sql/ssms/download-sql-server-management-studio-ssms", "", "");
        }

        public static void OpenSSMS()
        {
            InstallHelper.StartProcess("ssms.exe", "", "");
        }
    }
}
