using Microsoft.Win32;

namespace RWLauncher.Helpers
{
    /// <summary>
    /// Internet Information Services.
    /// </summary>
    public static class IISHelper
    {
        /// <returns>The installed version, else empty.</returns>
        public static string CheckIISInstalled()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\InetStp"))
            {
                object major = key?.GetValue("MajorVersion");

                return major == null ? "" : $"{major}.{key.GetValue("MinorVersion")}";
            }
        }

        /// <summary>
        /// Turns on the IIS features of Windows that the app needs.
        /// </summary>
        public static void InstallIIS()
        {
            InstallHelper.StartProcess("dism.exe", "/Online /Enable-Feature /All /FeatureName:IIS-WebServerRole /FeatureName:IIS-WebServer " +
                "/FeatureName:IIS-CommonHttpFeatures /FeatureName:IIS-StaticContent /FeatureName:IIS-DefaultDocument " +
                "/FeatureName:IIS-HttpErrors /FeatureName:IIS-WebSockets /FeatureName:IIS-ManagementConsole");
        }

        /// <summary>
        /// Opens the IIS Manager.
        /// </summary>
        public static void OpenIIS()
        {
            InstallHelper.StartProcess("inetmgr", "");
        }
    }
}
