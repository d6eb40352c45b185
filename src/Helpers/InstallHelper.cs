using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using RWLauncher.Models;

namespace RWLauncher.Helpers
{
    public static class InstallHelper
    {
        public static bool CreateInstallFolders(Form owner, AppFolders folders)
        {
            try
            {
                foreach (string folder in new[] { folders.RootFolder, folders.BackupFolder, folders.DataFolder, folders.InstallFolder,
                             folders.SSLFolder, folders.TempFolder, folders.ToolsFolder, folders.WWWRootFolder })
                    Directory.CreateDirectory(folder);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, @"Create Folders", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The app is installed when its site stands in wwwroot.
        /// </summary>
        public static bool CheckRWInstalled(AppFolders folders)
        {
            return File.Exists(Path.Combine(folders.WWWRootFolder, "web.config"));
        }

        /// <summary>
        /// Starts a program through the shell, as the Tools button does; a program that can't be started is passed over.
        /// </summary>
        internal static void StartProcess(string fileName, string arguments, string verb = "runas")
        {
            try
            {
                using (Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = true, Verb = verb }))
                {
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
