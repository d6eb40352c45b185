using System.Reflection;

namespace RWLauncher.Helpers
{
    public static class VersionHelper
    {
        /// <summary>
        /// The version of the launcher.
        /// </summary>
        public static string GetAppVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
