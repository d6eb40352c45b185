using System.Diagnostics;
using Microsoft.Win32;

namespace RWLauncher.Helpers
{
    /// <summary>
    /// The .NET Hosting Bundle, which adds the ASP.NET Core Module to IIS.
    /// </summary>
    public static class DotNetHelper
    {
        /// <returns>The installed version, else empty.</returns>
        public static string CheckDotNetInstalled()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\IIS Extensions\IIS AspNetCore Module V2"))
                return key?.GetValue("Version") as string ?? "";
        }

        public static void InstallDotNet(string installer)
        {
            InstallHelper.StartProcess(installer, "/install /norestart");
        }
    }
}
