using System;
using System.IO;
using System.Windows.Forms;

namespace RWLauncher.Helpers
{
    /// <summary>
    /// The launcher's own folder in the local application data, with the app folder saved in an ini file.
    /// </summary>
    public static class AppDataHelper
    {
        private const string IniFileName = "rwlauncher.ini";

        public static string GetAppDataFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RWLauncher");
        }

        /// <summary>
        /// The saved app folder, else the default one.
        /// </summary>
        public static string GetRWFolder(Form owner, string appDataFolder)
        {
            string appFolder = IniFileHelper.ReadIniFile(owner, Path.Combine(appDataFolder, IniFileName)).AppFolder;

            return string.IsNullOrWhiteSpace(appFolder) ? @"c:\rw\" : appFolder;
        }

        public static bool WriteAppDataIniFile(Form owner, string appDataFolder, string appFolder)
        {
            try
            {
                Directory.CreateDirectory(appDataFolder);
                File.WriteAllText(Path.Combine(appDataFolder, IniFileName), $"AppFolder={appFolder}{Environment.NewLine}");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, @"Save App Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
