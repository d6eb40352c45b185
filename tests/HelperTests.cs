/*
 * Calls the helpers directly and opens a Window only where a message box must be caught. Being in
 * the Machine collection, these tests never run in parallel with other classes of that collection,
 * which read and write the same folders, registry and app data.
 */
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using RWLauncher.Helpers;
using RWLauncher.Models;
using Xunit;

namespace RWLauncher.Tests
{
    /// <summary>
    /// The helpers' rules: the ini file, the installed check, the download and the extract.
    /// </summary>
    [Collection("Machine")]
    public class HelperTests
    {
        [Fact]
        public void IniFileReadsBackWhatWasWrittenAndNothingWhenMissing()
        {
            var data = new IniFileData() { AppFolder = Machine.NewFolder(), ServerIPAddress = "192.0.2.1", AppUrl = "https://192.0.2.1", SqlDbName = "RW_Sql", SqlUsername = "sa" };

            // A null owner is passed, since the box is only needed on failure.
            Assert.True(IniFileHelper.UpdateIniFile(null, data));
            IniFileData read = IniFileHelper.ReadIniFile(null, Path.Combine(data.AppFolder, "rwapp.ini"));

            Assert.Equal(new[] { data.AppFolder, data.ServerIPAddress, data.AppUrl, data.SqlDbName, data.SqlUsername },
                new[] { read.AppFolder, read.ServerIPAddress, read.AppUrl, read.SqlDbName, read.SqlUsername });
            // A missing file gives an IniFileData with nothing set rather than an error.
            Assert.Null(IniFileHelper.ReadIniFile(null, Path.Combine(Machine.NewFolder(), "rwapp.ini")).AppFolder);
        }

        [Fact]
        public void TheAppIsInstalledOnlyWithItsSiteInWWWRoot()
        {
            string folder = Machine.NewFolder();
            var folders = new AppFolders() { RootFolder = folder, WWWRootFolder = Path.Combine(folder, "wwwroot") };
            Directory.CreateDirectory(folders.WWWRootFolder);

            // An empty wwwroot doesn't count as installed. An empty web.config is enough, since
            // only its presence is checked.
            Assert.False(InstallHelper.CheckRWInstalled(folders));
            File.WriteAllText(Path.Combine(folder, "wwwroot", "web.config"), "");
            Assert.True(InstallHelper.CheckRWInstalled(folders));
        }

        [Fact]
        public void DownloadFileTellsAMissingFileAndARefusedConnection()
        {
            string file = Path.Combine(Machine.NewFolder(), "rw.zip");
            var progressBar = new ProgressBar();

            // A 404 comes back as the result text with the URL in it. For the refused connection,
            // only the word "refused" is checked.
            Assert.Equal("404 File not found: http://127.0.0.1:8766/rw/none.zip",
                Machine.Wait(DownloadHelper.DownloadFile("http://127.0.0.1:8766/rw/none.zip", file, progressBar)));
            Assert.Contains("refused", Machine.Wait(DownloadHelper.DownloadFile("http://127.0.0.1:9/rw/rw.zip", file, progressBar)));
            // Neither failure leaves a file at the target path.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ExtractDownloadReplacesTheFilesAndTellsOnlyALaterTryThatOneIsInUse()
        {
            string folder = Machine.NewFolder();
            string zip = Path.Combine(Machine.NewFolder(), "rw.zip");
            Directory.CreateDirectory(Path.Combine(folder, "wwwroot"));
            File.WriteAllText(Path.Combine(folder, "wwwroot", "web.config"), "new");
            // The zip is made while web.config holds "new", and the folder is then set to "old",
            // so a successful extract shows in the file's content.
            ZipFile.CreateFromDirectory(folder, zip);
            File.WriteAllText(Path.Combine(folder, "wwwroot", "web.config"), "old");

            using (new Window())
            using (var boxes = new MessageBoxes())
            {
                // Holding web.config with FileShare.None makes every extract into the folder fail
                // while this block runs.
                using (File.Open(Path.Combine(folder, "wwwroot", "web.config"), FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    // With the fourth argument true, the failed extract shows no box. With false,
                    // exactly one box is recorded.
                    Assert.False(DownloadHelper.ExtractDownload(null, zip, folder, true, null));
                    Assert.Empty(boxes.Texts);
                    Assert.False(DownloadHelper.ExtractDownload(null, zip, folder, false, null));
                    Assert.Single(boxes.Texts);
                }

                // Once the lock is released, the same zip extracts and replaces "old" with "new".
                Assert.True(DownloadHelper.ExtractDownload(null, zip, folder, true, null));
            }

            Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "wwwroot", "web.config")));
        }
    }
}
