/*
 * Each test prepares folders, the two ini files or registry keys, opens a fresh Window, drives it
 * by setting controls or invoking handlers by name, and reads labels, buttons and the caught
 * boxes. The app-data ini names the folder the window opens with, and that folder's rwapp.ini can
 * name another.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RWLauncher.Helpers;
using Xunit;

namespace RWLauncher.Tests
{
    /// <summary>
    /// The server window's start, app folder, Save, Refresh, Client and Close, through its own handlers.
    /// </summary>
    [Collection("Machine")]
    public class ServerFormTests
    {
        /// <summary>
        /// The version appears both in the title and as the status of an installed folder.
        /// </summary>
        private static readonly string Version = VersionHelper.GetAppVersion();

        [Fact]
        public void StartShowsTheSavedAppFolderReplacedByItsIniFile()
        {
            // The app-data ini points at an empty folder whose rwapp.ini names an installed one.
            // The window must show the installed one, so the AppFolder inside rwapp.ini takes
            // precedence.
            string saved = Machine.NewFolder();
            string installed = Machine.InstalledFolder();
            File.WriteAllText(Path.Combine(saved, "rwapp.ini"), $"AppFolder={installed}");
            AppDataHelper.WriteAppDataIniFile(null, AppDataHelper.GetAppDataFolder(), saved);

            using (var window = new Window())
            {
                Assert.Equal($"RW Server ({Version})", window.Server.Text);
                Assert.Equal(installed, window.Text("AppFolderTextBox"));
                Assert.Equal(Version, window.Text("AppInstallStatLabel"));
                // The URL starts with https even though rwapp.ini gives none.
                Assert.StartsWith("https://", window.Text("AppUrlLinkLabel"));
                // Nothing has been changed yet, so Save starts disabled.
                Assert.False(window.Get<Button>("SaveServerButton").Enabled);
            }
        }

        [Fact]
        public void ChoosingTheAppFolderShowsItsStatus()
        {
            using (var window = new Window())
            {
                // Setting the text alone, with no click, updates the status and enables Save.
                window.Get<TextBox>("AppFolderTextBox").Text = Machine.InstalledFolder();
                Assert.Equal(Version, window.Text("AppInstallStatLabel"));
                Assert.Equal(Color.Black, window.Get<Label>("AppInstallStatLabel").ForeColor);
                Assert.True(window.Get<Button>("SaveServerButton").Enabled);

                // A folder without wwwroot\web.config turns the status to Not Installed in red.
                window.Get<TextBox>("AppFolderTextBox").Text = Machine.NewFolder();
                Assert.Equal("Not Installed", window.Text("AppInstallStatLabel"));
                Assert.Equal(Color.Red, window.Get<Label>("AppInstallStatLabel").ForeColor);
            }
        }

        [Fact]
        public void SaveWritesBothIniFiles()
        {
            string folder = Machine.InstalledFolder();

            using (var window = new Window())
            using (var boxes = new MessageBoxes())
            {
                window.Get<TextBox>("AppFolderTextBox").Text = folder;
                // Save fills in values the test never set, such as SqlDbName RW_Sql and
                // SqlUsername sa, writes both ini files, and disables Save again.
                window.Click("SaveButton_Click");

                Assert.Equal(new[] { "The data has been saved successfully." }, boxes.Texts);
                Assert.False(window.Get<Button>("SaveServerButton").Enabled);
            }

            string[] ini = File.ReadAllLines(Path.Combine(folder, "rwapp.ini"));
            Assert.Contains($"AppFolder={folder}", ini);
            Assert.Contains("SqlDbName=RW_Sql", ini);
            Assert.Contains("SqlUsername=sa", ini);
            Assert.Equal(folder, AppDataHelper.GetRWFolder(null, AppDataHelper.GetAppDataFolder()));
        }

        [Fact]
        public void SaveRefusesAFolderWithoutTheApp()
        {
            // An empty folder fails the install check, so Save shows one box, keeps Save enabled
            // and writes no rwapp.ini.
            string folder = Machine.NewFolder();

            using (var window = new Window())
            using (var boxes = new MessageBoxes())
            {
                window.Get<TextBox>("AppFolderTextBox").Text = folder;
                window.Click("SaveButton_Click");

                Assert.Equal(new[] { "The App Folder is invalid." }, boxes.Texts);
                Assert.True(window.Get<Button>("SaveServerButton").Enabled);
            }

            Assert.False(File.Exists(Path.Combine(folder, "rwapp.ini")));
        }

        [Fact]
        public void RefreshAsksToSaveThenRereadsEverything()
        {
            string installed = Machine.InstalledFolder();
            File.WriteAllText(Path.Combine(installed, "rwapp.ini"), $"AppFolder={installed}");
            AppDataHelper.WriteAppDataIniFile(null, AppDataHelper.GetAppDataFolder(), installed);
            // IIS is unregistered when the window opens and is registered only afterwards. The
            // status therefore stays stale until a Refresh actually rereads it.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\InetStp", false);

            using (var window = new Window())
            using (var boxes = new MessageBoxes(DialogResult.Cancel, DialogResult.No))
            {
                window.Get<TextBox>("AppFolderTextBox").Text = Machine.NewFolder();
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\InetStp", "MajorVersion", 10);
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\InetStp", "MinorVersion", 0);

                // Cancel stops the Refresh, so IIS still reads Not Installed.
                window.Click("RefreshLinkLabel_LinkClicked");
                Assert.Equal("Not Installed", window.Text("IISInstallStatLabel"));

                // No skips saving and rereads everything. The folder returns to the one in the ini
                // files, and IIS now shows 10.0.
                window.Click("RefreshLinkLabel_LinkClicked");
                Assert.Equal(new[] { "Do you want to save your changes?", "Do you want to save your changes?" }, boxes.Texts);
                Assert.Equal(installed, window.Text("AppFolderTextBox"));
                Assert.Equal("Version: 10.0", window.Text("IISInstallStatLabel"));
            }
        }

        [Fact]
        public void ClientClosesTheServerWindowAndShowsTheClient()
        {
            using (var window = new Window())
            {
                // Choosing Client disposes the server window and shows the client form that
                // Program passes to it.
                window.Click("ClientRadioButton_Click");

                Assert.True(window.Server.IsDisposed);
                Assert.True(window.Client.Visible);
            }
        }

        [Fact]
        public void CloseRaisedAgainByItsApplicationExitNeitherAsksNorExitsAgain()
        {
            // Opened first, this window sees an Application.Exit before the server window does, and stops it.
            using (var first = new Form())
            {
                // exits counts the first form's FormClosing calls. It stays 0, so handling this
                // close never calls Application.Exit again.
                int exits = 0;
                first.FormClosing += (sender, e) => { exits++; e.Cancel = true; };
                first.Show();

                using (var window = new Window())
                using (var boxes = new MessageBoxes())
                {
                    window.Get<TextBox>("AppFolderTextBox").Text = Machine.NewFolder();

                    // The close is raised with the ApplicationExitCall reason while a changed
                    // folder would otherwise prompt to save.
                    window.Click("ServerForm_FormClosing", new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));

                    // For this close reason no save prompt is shown.
                    Assert.Empty(boxes.Texts);
                    Assert.Equal(0, exits);
                }
            }
        }
    }
}
