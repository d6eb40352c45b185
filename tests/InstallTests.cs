/*
 * Drives the launcher's buttons through the server window and waits with Machine.Until for a
 * result. That result shows in the caught message boxes, the window's state, or the log that each
 * started program appends its name and arguments to. The installers in Machine.Stubs also set the
 * registry values that the status labels read, so tests can check both what was started and what
 * the window then reports.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using RWLauncher.Helpers;
using Xunit;

namespace RWLauncher.Tests
{
    /// <summary>
    /// What downloads, installs, starts and checks other programs, against the stand-ins of stubs/.
    /// </summary>
    [Collection("Machine")]
    public class InstallTests
    {
        /// <summary>
        /// Clicks Install, then waits until a box has appeared and the server window is enabled,
        /// before requiring exactly one box with the expected text. Checking the count only after
        /// both conditions hold means a second box shown by the same run is caught.
        /// </summary>
        private static void Install(Window window, string expected)
        {
            using (var boxes = new MessageBoxes())
            {
                window.Click("AppInstallButton_Click");
                Machine.Until(() => boxes.Texts.Count > 0 && window.Server.Enabled);
                Assert.Equal(new[] { expected }, boxes.Texts);
            }
        }

        [Fact]
        public void InstallPutsTheAppIntoTheAppFolder()
        {
            // The folder has a space and a trailing separator. The asserts below require that
            // exact string in rwapp.ini and in the app-data ini.
            string folder = Machine.NewFolder("my app") + Path.DirectorySeparatorChar;
            string data = Path.Combine(Machine.Stubs, "out", "downloads", "rw", "data.zip");

            using (var window = new Window())
            {
                window.Get<TextBox>("AppFolderTextBox").Text = folder;

                // With data.zip moved away, the download answers 404 and the install reports that
                // text. The finally puts the file back even when the assert fails, so later tests
                // still find it.
                File.Move(data, data + ".moved");
                try
                {
                    Install(window, "404 File not found: http://127.0.0.1:8766/rw/data.zip");
                }
                finally
                {
                    File.Move(data + ".moved", data);
                }

                // The second install into the same, partly filled folder succeeds.
                Install(window, "The install has Completed successfully.");

                Assert.Equal("App Install Complete", window.Text("StatusCompleteLabel"));
                // An installed folder shows the launcher's own version as its status.
                Assert.Equal(VersionHelper.GetAppVersion(), window.Text("AppInstallStatLabel"));
            }

            // The site, the tools and the database file all come from the downloads. The path is
            // saved both in the folder's rwapp.ini and as the launcher's app folder.
            Assert.True(File.Exists(Path.Combine(folder, "wwwroot", "web.config")));
            Assert.True(File.Exists(Path.Combine(folder, "tools", "RWTools.exe")));
            Assert.True(File.Exists(Path.Combine(folder, "data", "RW_Sql.mdf")));
            Assert.Contains($"AppFolder={folder}", File.ReadAllLines(Path.Combine(folder, "rwapp.ini")));
            Assert.Equal(folder, AppDataHelper.GetRWFolder(null, AppDataHelper.GetAppDataFolder()));
        }

        [Fact]
        public void UpdateReplacesTheAppAndKeepsTheDatabase()
        {
            // Marker contents make the update visible: web.config must be replaced, while
            // data\RW_Sql.mdf must keep its "data".
            string folder = Machine.InstalledFolder();
            File.WriteAllText(Path.Combine(folder, "wwwroot", "web.config"), "old");
            File.WriteAllText(Path.Combine(folder, "data", "RW_Sql.mdf"), "data");

            using (var window = new Window())
            {
                window.Get<TextBox>("AppFolderTextBox").Text = folder;
                Install(window, "The install has Completed successfully.");
            }

            Assert.NotEqual("old", File.ReadAllText(Path.Combine(folder, "wwwroot", "web.config")));
            Assert.Equal("data", File.ReadAllText(Path.Combine(folder, "data", "RW_Sql.mdf")));
        }

        [Fact]
        public void UpdateRetriesWhenTheWebsiteIsInUse()
        {
            string folder = Machine.InstalledFolder();

            // web.config stays locked for the whole install, so every extract fails. The single
            // Cancel answers the retry prompt, and the update then gives up with the failure box
            // as the second text.
            using (var window = new Window())
            using (File.Open(Path.Combine(folder, "wwwroot", "web.config"), FileMode.Open, FileAccess.Read, FileShare.None))
            using (var boxes = new MessageBoxes(DialogResult.Cancel))
            {
                window.Get<TextBox>("AppFolderTextBox").Text = folder;
                window.Click("AppInstallButton_Click");
                Machine.Until(() => boxes.Texts.Count == 2 && window.Server.Enabled);

                Assert.Equal(new[] { "The website is in use.  Please Restart IIS and click Retry.",
                    "The update failed.  Please Retry the update after restarting IIS." }, boxes.Texts);
                // The in-use path also starts IIS Manager, which logs inetmgr with no arguments.
                Assert.Contains("inetmgr", Machine.StubLogLines());
            }
        }

        [Fact]
        public void ToolsStartsTheAppsTools()
        {
            // The log is deleted so that the wait only sees lines this test causes.
            File.Delete(Machine.StubLog);

            using (var window = new Window())
            {
                window.Get<TextBox>("AppFolderTextBox").Text = Machine.InstalledFolder();
                window.Click("RWToolsButton_Click");
                // The line must be exactly RWTools.exe, meaning the tools start with no arguments.
                // Until polls because the program runs apart from the test.
                Machine.Until(() => Machine.StubLogLines().Contains("RWTools.exe"));
            }
        }

        [Fact]
        public void DotNetDownloadDownloadsAndRunsTheInstaller()
        {
            File.Delete(Machine.StubLog);
            string folder = Machine.InstalledFolder();
            Directory.CreateDirectory(Path.Combine(folder, "install"));

            using (var window = new Window())
            {
                window.Get<TextBox>("AppFolderTextBox").Text = folder;
                window.Click("DotNetDownload_Click");
                // The exact line proves the downloaded installer ran with DotNetHelper's /install
                // /norestart arguments.
                Machine.Until(() => Machine.StubLogLines().Contains("dotnet-hosting-9.0.8-win.exe /install /norestart"));

                Assert.Equal("Download Complete", window.Text("StatusCompleteLabel"));
            }
        }

        [Fact]
        public void StatusesFollowTheInstalledPrograms()
        {
            // Deleting HKLM\SOFTWARE clears every value the four checks read, so each label starts
            // as Not Installed. Passing false keeps it from throwing when the key is already
            // absent.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            string[] labels = { "DotNetInstallStatLabel", "SqlInstallStatLabel", "SSMSInstallStatLabel", "IISInstallStatLabel" };

            using (var window = new Window())
            {
                Assert.All(labels, label => Assert.Equal("Not Installed", window.Text(label)));

                // Each installer is run and awaited, so the registry holds its values before
                // Refresh rereads them. dism.exe sets the IIS version.
                foreach (string installer in new[] { "out/downloads/microsoft/dotnet-hosting-9.0.8-win.exe",
                             "out/downloads/microsoft/sqlexpress2022/SQL2022-SSEI-Expr.exe", "out/bin/SSMS-Setup-ENU.exe", "out/bin/dism.exe" })
                    Process.Start("mono", Path.Combine(Machine.Stubs, installer)).WaitForExit();

                window.Click("RefreshLinkLabel_LinkClicked");

                // Each label prefixes the helper's string with "Version: ". IIS reads
                // MajorVersion.MinorVersion, so 10 and 0 give 10.0.
                Assert.Equal(new[] { "Version: 9.0.8", "Version: 16.0.1000.6", "Version: 20.2.30.0", "Version: 10.0" },
                    labels.Select(label => window.Text(label)));
            }
        }

        [Fact]
        public void IISAndSSMSButtonsStartTheirPrograms()
        {
            File.Delete(Machine.StubLog);

            using (var window = new Window())
            {
                string[] handlers = { "IISInstallButton_Click", "IISOpenButton_Click", "SSMSOpenButton_Click" };
                // Each click waits until the log holds one more line, so the lines are in click
                // order. The lambda captures i, but it is only read while Until runs inside that
                // iteration, so it still holds that click's index.
                for (int i = 0; i < handlers.Length; i++)
                {
                    window.Click(handlers[i]);
                    Machine.Until(() => Machine.StubLogLines().Length == i + 1);
                }
            }

            Assert.Equal(new[] { "dism.exe", "inetmgr", "ssms.exe" }, Machine.StubLogLines().Select(line => line.Split(' ')[0]));
            // The first line, from dism.exe, carries IISHelper.InstallIIS's feature arguments.
            Assert.Contains("/Enable-Feature", Machine.StubLogLines()[0]);
        }

        [Fact]
        public void MigrateShowsTheWebAppsAnswerOrTheError()
        {
            string folder = Machine.InstalledFolder();
            // The host serves the installed wwwroot at the URL set below, so the migration call
            // receives the content of the api/migration file.
            Process host = Machine.Start("python3", Path.Combine(Machine.Stubs, "web-host.py"), "127.0.0.1", "8767", Path.Combine(folder, "wwwroot"));

            using (var window = new Window())
            using (var boxes = new MessageBoxes())
            {
                window.Get<LinkLabel>("AppUrlLinkLabel").Text = "http://127.0.0.1:8767";
                window.Click("MigrateLinkLabel_LinkClicked");
                Machine.Until(() => boxes.Texts.Count == 1);
                // With the host stopped, the second click fails. Its box starts with the migration
                // error text, and the link is enabled again afterwards.
                Machine.Stop(host);
                window.Click("MigrateLinkLabel_LinkClicked");
                Machine.Until(() => boxes.Texts.Count == 2);

                Assert.Equal(File.ReadAllText(Path.Combine(folder, "wwwroot", "api", "migration")), boxes.Texts[0]);
                Assert.StartsWith("There was an error running the database migrations. ", boxes.Texts[1]);
                Assert.True(window.Get<LinkLabel>("MigrateLinkLabel").Enabled);
            }
        }
    }
}
