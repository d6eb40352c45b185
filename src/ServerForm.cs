/*
 * Lets the user check and install the server pieces: the application itself, the .NET hosting
 * bundle, SQL Server, SSMS and IIS. On load it picks the app folder and ini path, reads the ini
 * data, and then SetUpAll refreshes every status row. Three things are shared across the handlers:
 * `folders`, which SetUpApp rebuilds from the folder text box; `iniFileData`, the in-memory ini
 * values that UpdateIniFile writes back; and SaveServerButton.Enabled, which acts as the
 * unsaved-changes flag checked on refresh and on close. The install path works in stages: create
 * folders, download rw.zip and data.zip, extract both, refresh the status and write the ini.
 * Handlers that read `folders` depend on ServerForm_Load having run SetUpAll first.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using RWLauncher.Helpers;
using RWLauncher.Models;
using RWLauncher.Properties;

namespace RWLauncher
{
    public partial class ServerForm : Form
    {
        /// <summary>
        /// Temp for dev machine.
        /// </summary>
        private readonly bool _dev;
        /// <summary>
        /// The client form instance so we can show it.
        /// </summary>
        private readonly Form _clientForm;
        /// <summary>
        /// Stays null until SetUpApp first runs from ServerForm_Load. After that it is rebuilt each
        /// time the folder text changes, so it always follows the text box.
        /// </summary>
        private AppFolders folders;
        /// <summary>
        /// Data from the ini file.
        /// </summary>
        private IniFileData iniFileData;
        /// <summary>
        /// Flag to show the client instead of closing the app.
        /// </summary>
        private bool openClient;
        /// <summary>
        /// The path of the rwapp.ini file.
        /// </summary>
        private string iniFile;
        /// <summary>
        /// The path to the local application path.
        /// </summary>
        private string appDataFolder;

        /// <summary>
        /// The client form is passed in so it can be made visible again when the user switches to
        /// Client instead of ending the program.
        /// </summary>
        public ServerForm(Form clientForm)
        {
            this.InitializeComponent();
            this.Text = $"RW Server ({VersionHelper.GetAppVersion()})";
            this._clientForm = clientForm;

            // The check runs once, at construction. When it is true, the load step uses a fixed
            // ini path instead of looking up the folder in the app data.
            if (Directory.Exists(@"S:\_dev_surface"))
                this._dev = true;

            // Both labels start empty; SetUpApp fills the URL only after it finds an install.
            this.AppUrlLinkLabel.Text = "";
            this.StatusDescLabel.Text = "";
        }

        private void ServerForm_Load(object sender, EventArgs e)
        {
            // This folder is also used later by UpdateIniFile, which writes the chosen app folder
            // back to it.
            this.appDataFolder = AppDataHelper.GetAppDataFolder();

            // Check to see if we are in a dev machine.
            if (this._dev)
            {
                this.iniFile = @"S:\rw\rwapp.ini";
            }
            else
            {
                // Each assignment to the text box raises AppFolderTextBox_TextChanged, which
                // enables Save and runs SetUpApp; this is why Save is turned off again at the end
                // of load.
                if (Directory.Exists(this.appDataFolder))
                    this.AppFolderTextBox.Text = AppDataHelper.GetRWFolder(this, this.appDataFolder);
                else
                    this.AppFolderTextBox.Text = @"c:\rw\";

                // Path for the ini file.
                this.iniFile = Path.Combine(this.AppFolderTextBox.Text, "rwapp.ini");
            }

            // Read the possible ini file.
            this.iniFileData = IniFileHelper.ReadIniFile(this, this.iniFile);

            // Make sure the app folder is populated.
            if (!string.IsNullOrWhiteSpace(this.iniFileData.AppFolder))
                this.AppFolderTextBox.Text = this.iniFileData.AppFolder;

            // Runs after the ini folder has been applied, so `folders` is built from the final
            // text box value.
            this.SetUpAll();

            // The text assignments above raised TextChanged and enabled Save, so it is reset here
            // and the form opens with no pending changes.
            this.SaveServerButton.Enabled = false;
        }

        private void ServerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised again by this handler's own Application.Exit: already answered, and must not exit again.
            if (e?.CloseReason == CloseReason.ApplicationExitCall) return;

            // Save being enabled means the folder was edited and not yet saved.
            if (this.SaveServerButton.Enabled)
            {
                var result = MessageBox.Show(this, @"Do you want to save your changes?", "Save Changes",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                switch (result)
                {
                    // Cancel keeps the form open and leaves the unsaved edit in place.
                    case DialogResult.Cancel:
                        if (e != null) e.Cancel = true;
                        return;
                    case DialogResult.Yes:
                        // If the save fails, for example because the folder is not a valid
                        // install, the close is cancelled so the user can fix the folder.
                        // Answering No goes on to close without saving.
                        if (!this.SaveInfo())
                        {
                            if (e != null)
                                e.Cancel = true;
                            return;
                        }

                        break;
                }
            }

            // `openClient` is set only by ClientRadioButton_Click. Application.Exit raises this
            // event again with ApplicationExitCall, and the guard at the top returns early for
            // that case.
            if (this.openClient)
                this._clientForm.Visible = true;
            else
                Application.Exit();
        }

        /// <summary>
        /// The whole form is disabled across the awaits, so no other button can start while a
        /// download or extraction is running.
        /// </summary>
        private async void AppInstallButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            // Stores the typed folder now so that the UpdateIniFile call at the end writes it.
            this.iniFileData.AppFolder = this.AppFolderTextBox.Text;

            StatusHelper.SetStatus(false, "", this.StatusProgressBar, this.StatusDescLabel, this.StatusCompleteLabel);

            // Both zip paths come from the `folders` value built by the most recent SetUpApp,
            // which TextChanged keeps in step with the text box.
            var fileMain = Path.Combine(this.folders.InstallFolder, "rw.zip");
            var fileData = Path.Combine(this.folders.InstallFolder, "data.zip");

            this.StatusDescLabel.Text = "Create Folders";

            if (InstallHelper.CreateInstallFolders(this, this.folders))
            {
                this.StatusDescLabel.Text = "Downloading";

                // Removes any earlier copy before downloading to the same path.
                if (File.Exists(fileMain))
                    File.Delete(fileMain);

                if (File.Exists(fileData))
                    File.Delete(fileData);

                // DownloadFile returns null on success and an error message otherwise; a non-null
                // value is shown at the end of this method.
                var result = await DownloadHelper.DownloadFile($"{ConfigurationManager.AppSettings["DownloadServer"]}/rw/rw.zip", fileMain, this.StatusProgressBar);

                if (result == null)
                {
                    // data.zip is downloaded only after rw.zip has succeeded. Reusing `result`
                    // means a failure from either download is reported by the one message below.
                    result = await DownloadHelper.DownloadFile($"{ConfigurationManager.AppSettings["DownloadServer"]}/rw/data.zip",
                        fileData, this.StatusProgressBar);

                    if (result == null)
                    {
                        this.StatusDescLabel.Text = "Extracting";

                        // After the downloads, the progress bar moves in fixed steps: 40 before
                        // extraction, 70 after the app files, 100 when done.
                        this.StatusProgressBar.Value = 40;

                        // The first call passes true and the retry passes false. A false result is
                        // treated as the website being in use: IIS is opened and the user is asked
                        // to restart it and retry.
                        var extractResult = DownloadHelper.ExtractDownload(this, fileMain, this.folders.RootFolder, true, this.iniFileData);

                        if (!extractResult)
                        {
                            IISHelper.OpenIIS();

                            if (MessageBox.Show(this,
                                    @"The website is in use.  Please Restart IIS and click Retry.",
                                    @"Website in Use",
                                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                            {
                                // On Cancel the status is reset and the form is enabled again. The
                                // early return skips UpdateIniFile.
                                StatusHelper.SetStatus(true, "", this.StatusProgressBar, this.StatusDescLabel, this.StatusCompleteLabel);

                                this.Enabled = true;

                                MessageBox.Show(this,
                                    @"The update failed.  Please Retry the update after restarting IIS.",
                                    @"Website in Use",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }

                            // Only one retry is made. If it fails again, no further message is
                            // shown and the method goes on to UpdateIniFile.
                            extractResult = DownloadHelper.ExtractDownload(this, fileMain,
                                this.folders.RootFolder, false, this.iniFileData);
                        }

                        if (extractResult)
                        {
                            this.StatusProgressBar.Value = 70;

                            // Extraction runs on the UI thread, so DoEvents lets the progress bar
                            // repaint between stages.
                            Application.DoEvents();

                            // Because `||` short-circuits, data.zip is extracted only when
                            // data\RW_Sql.mdf does not exist yet, so an existing database file is
                            // left in place.
                            if (File.Exists(Path.Combine(this.folders.RootFolder, "data", "RW_Sql.mdf")) ||
                                DownloadHelper.ExtractDownload(this, fileData,
                                    this.folders.RootFolder, false, this.iniFileData))
                            {
                                this.StatusProgressBar.Value = 100;

                                Application.DoEvents();

                                StatusHelper.SetStatus(true, "App Install Complete", this.StatusProgressBar, this.StatusDescLabel,
                                    this.StatusCompleteLabel);

                                // Re-checks the install so the status label, IP address and URL
                                // reflect the new files before the success message appears.
                                this.SetUpApp();

                                MessageBox.Show(this, @"The install has Completed successfully.", @"Success",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }

                // `result` is non-null only when a download failed; extraction failures never set
                // it and show no message here.
                if (result != null)
                {
                    MessageBox.Show(this, result, @"AppInstallButton_Click", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Runs after every outcome except the Cancel return above, including when folder
            // creation failed.
            this.UpdateIniFile();

            this.Enabled = true;
        }

        /// <summary>
        /// Downloads the hosting bundle into the install folder and then starts the same installer
        /// the Install button does.
        /// </summary>
        private async void DotNetDownload_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            StatusHelper.SetStatus(false, "", this.StatusProgressBar, this.StatusDescLabel, this.StatusCompleteLabel);

            // This file name must match the one in DotNetInstallButton_Click, which runs the file
            // from the same path.
            string fileMain = Path.Combine(this.folders.InstallFolder, "dotnet-hosting-9.0.8-win.exe");

            this.StatusDescLabel.Text = "Downloading";

            if (File.Exists(fileMain))
                File.Delete(fileMain);

            var result = await DownloadHelper.DownloadFile($"{ConfigurationManager.AppSettings["DownloadServer"]}/microsoft/dotnet-hosting-9.0.8-win.exe", fileMain, this.StatusProgressBar);

            if (result == null)
            {
                StatusHelper.SetStatus(true, "Download Complete", this.StatusProgressBar, this.StatusDescLabel,
                    this.StatusCompleteLabel);

                // The installer is started only after a successful download.
                this.DotNetInstallButton_Click(sender, e);
            }
            else
            {
                MessageBox.Show(this, result, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Enabled = true;
        }

        private void DotNetInstallButton_Click(object sender, EventArgs e)
        {
            // Runs whatever file is at this path. The Download button saves it here.
            DotNetHelper.InstallDotNet(Path.Combine(this.folders.InstallFolder, "dotnet-hosting-9.0.8-win.exe"));
        }

        private void IISInstallButton_Click(object sender, EventArgs e)
        {
            IISHelper.InstallIIS();
        }

        private void IISOpenButton_Click(object sender, EventArgs e)
        {
            IISHelper.OpenIIS();
        }

        private async void MigrateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = $"{this.AppUrlLinkLabel.Text}/api/migration";

            try
            {
                // Disabled while the request is awaited so it cannot be sent twice. Both the
                // success path and the catch enable it again.
                this.MigrateLinkLabel.Enabled = false;

                using (HttpClient client = new HttpClient())
                {
                    using (HttpResponseMessage response = await client.GetAsync(url))
                    {
                        // A non-success status throws here, and the catch reports it with the
                        // exception message.
                        response.EnsureSuccessStatusCode();

                        string result = await response.Content.ReadAsStringAsync();

                        this.MigrateLinkLabel.Enabled = true;

                        MessageBox.Show(this, result, @"Migrate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                this.MigrateLinkLabel.Enabled = true;

                MessageBox.Show(this, $@"There was an error running the database migrations. {ex.Message}", @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RWToolsButton_Click(object sender, EventArgs e)
        {
            // Make sure we're up to date.
            this.iniFileData = IniFileHelper.ReadIniFile(this, this.iniFile);

            // Writes the current folder, IP address and defaults to the ini before the tools
            // start.
            this.UpdateIniFile();

            try
            {
                // UseShellExecute with the "runas" verb asks for elevation. A declined prompt or a
                // missing RWTools.exe throws, and the catch shows the message. Disposing the
                // Process object does not stop the program it started.
                using (var proc = new Process()
                {
                    StartInfo = new ProcessStartInfo()
                    {
                        FileName = Path.Combine(this.folders.ToolsFolder, "RWTools.exe"),
                        UseShellExecute = true,
                        Verb = "runas"
                    }
                })
                {
                    proc.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as the .NET download: clear the status, download to the install folder,
        /// then start the installer only on success.
        /// </summary>
        private async void SqlDownloadButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            StatusHelper.SetStatus(false, "", this.StatusProgressBar, this.StatusDescLabel, this.StatusCompleteLabel);

            // This file name must match the one in SqlInstallButton_Click.
            string fileMain = Path.Combine(this.folders.InstallFolder, "SQL2022-SSEI-Expr.exe");

            this.StatusDescLabel.Text = "Downloading";

            if (File.Exists(fileMain))
                File.Delete(fileMain);

            var result = await DownloadHelper.DownloadFile($"{ConfigurationManager.AppSettings["DownloadServer"]}/microsoft/sqlexpress2022/SQL2022-SSEI-Expr.exe", fileMain, this.StatusProgressBar);

            if (result == null)
            {
                StatusHelper.SetStatus(true, "Download Complete", this.StatusProgressBar, this.StatusDescLabel,
                    this.StatusCompleteLabel);

                this.SqlInstallButton_Click(sender, e);
            }
            else
            {
                MessageBox.Show(this, result, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Enabled = true;
        }

        private void SqlInstallButton_Click(object sender, EventArgs e)
        {
            SqlServerHelper.InstallSql(Path.Combine(this.folders.InstallFolder, "SQL2022-SSEI-Expr.exe"));
        }

        private void SSMSDownloadButton_Click(object sender, EventArgs e)
        {
            SSMSHelper.DownloadSSMS();
        }

        private void SSMSOpenButton_Click(object sender, EventArgs e)
        {
            SSMSHelper.OpenSSMS();
        }

        /// <summary>
        /// SetUpApp runs first because it builds `folders`, which the other handlers use. The SSMS
        /// check returns both an installed flag and a version, so it is passed as parameters.
        /// </summary>
        private void SetUpAll()
        {
            this.SetUpApp();
            this.SetUpDotNet();
            this.SetUpSql();
            this.SetUpIIS();
            var ssmsResults = SSMSHelper.GetFullListInstalledApplication();
            this.SetUpSSMS(ssmsResults.SSMSInstalled, ssmsResults.SSMSVersion);
        }

        private void SetUpApp()
        {
            // Rebuilds every folder path from the current text, so a folder change moves the
            // install, tools and data paths with it.
            this.folders = GetFolders(this.AppFolderTextBox.Text);

            if (InstallHelper.CheckRWInstalled(this.folders))
            {
                // The IP address goes into the hidden text box, which UpdateIniFile saves as
                // ServerIPAddress and uses to fill a blank AppUrl.
                string ipAddress = IPAddressHelper.GetLocalIPAddress(this);

                this.IPAddressTextBox.Text = ipAddress;

                this.AppUrlLinkLabel.Text = $"https://{ipAddress}";

                // Shows the same value as the window title, from VersionHelper.GetAppVersion.
                this.AppInstallStatLabel.Text = VersionHelper.GetAppVersion();
                this.AppInstallStatLabel.ForeColor = Color.Black;
                this.AppFolderPicBox.Image = Resources.success32;
            }
            else
            {
                // The IP text box and URL label keep whatever an earlier successful check set.
                this.AppInstallStatLabel.Text = @"Not Installed";
                this.AppInstallStatLabel.ForeColor = Color.Red;
                this.AppFolderPicBox.Image = Resources.warning32;
            }
        }

        private void SetUpDotNet()
        {
            // A blank or whitespace result counts as not installed. The SQL and IIS checks below
            // follow the same rule.
            string result = DotNetHelper.CheckDotNetInstalled();

            if (!string.IsNullOrWhiteSpace(result))
            {
                this.DotNetInstallStatLabel.Text = $"Version: {result}";
                this.DotNetInstallStatLabel.ForeColor = Color.Black;
                this.DotNetPictureBox.Image = Resources.success32;
            }
            else
            {
                this.DotNetInstallStatLabel.Text = @"Not Installed";
                this.DotNetInstallStatLabel.ForeColor = Color.Red;
                this.DotNetPictureBox.Image = Resources.warning32;
            }
        }

        private void SetUpSql()
        {
            string result = SqlServerHelper.CheckSqlInstalled();

            if (!string.IsNullOrWhiteSpace(result))
            {
                this.SqlInstallStatLabel.Text = $"Version: {result}";
                this.SqlInstallStatLabel.ForeColor = Color.Black;
                this.SqlPictureBox.Image = Resources.success32;
            }
            else
            {
                this.SqlInstallStatLabel.Text = @"Not Installed";
                this.SqlInstallStatLabel.ForeColor = Color.Red;
                this.SqlPictureBox.Image = Resources.warning32;
            }
        }

        /// <summary>
        /// The status is decided by the caller; this only updates the label and icon.
        /// </summary>
        private void SetUpSSMS(bool installed, string version)
        {
            if (installed)
            {
                this.SSMSInstallStatLabel.Text = $"Version: {version}";
                this.SSMSInstallStatLabel.ForeColor = Color.Black;
                this.SSMSPictureBox.Image = Resources.success32;
            }
            else
            {
                this.SSMSInstallStatLabel.Text = @"Not Installed";
                this.SSMSInstallStatLabel.ForeColor = Color.Red;
                this.SSMSPictureBox.Image = Resources.warning32;
            }
        }

        private void SetUpIIS()
        {
            string result = IISHelper.CheckIISInstalled();

            if (!string.IsNullOrWhiteSpace(result))
            {
                this.IISInstallStatLabel.Text = $"Version: {result}";
                this.IISInstallStatLabel.ForeColor = Color.Black;
                this.IISPictureBox.Image = Resources.success32;
            }
            else
            {
                this.IISInstallStatLabel.Text = @"Not Installed";
                this.IISInstallStatLabel.ForeColor = Color.Red;
                this.IISPictureBox.Image = Resources.warning32;
            }
        }

        /// <summary>
        /// Example: root "c:\rw\" gives InstallFolder "c:\rw\install" and ToolsFolder
        /// "c:\rw\tools". Nothing on disk is read or created here.
        /// </summary>
        private static AppFolders GetFolders(string root)
        {
            return new AppFolders()
            {
                RootFolder = root,
                BackupFolder = Path.Combine(root, "backup"),
                DataFolder = Path.Combine(root, "data"),
                InstallFolder = Path.Combine(root, "install"),
                SSLFolder = Path.Combine(root, "ssl"),
                TempFolder = Path.Combine(root, "temp"),
                ToolsFolder = Path.Combine(root, "tools"),
                WWWRootFolder = Path.Combine(root, "wwwroot")
            };
        }

        private bool SaveInfo()
        {
            // Builds a local set of folders to check the typed path; the form's `folders` field is
            // not changed.
            AppFolders folders = GetFolders(this.AppFolderTextBox.Text);

            if (!InstallHelper.CheckRWInstalled(folders))
            {
                MessageBox.Show(this, @"The App Folder is invalid.", @"Save Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Returns true only when the folder holds an install and IniFileHelper reports that
            // the write succeeded.
            if (this.UpdateIniFile())
            {
                MessageBox.Show(this, @"The data has been saved successfully.", @"Save Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            
            return false;
        }

        private bool UpdateIniFile()
        {
            // The result of the app data write is not checked; only the ini write below decides
            // the return value.
            AppDataHelper.WriteAppDataIniFile(this, this.appDataFolder, this.AppFolderTextBox.Text);

            // Update the data.
            this.iniFileData.AppFolder = this.AppFolderTextBox.Text;
            this.iniFileData.ServerIPAddress = this.IPAddressTextBox.Text;

            // AppUrl is filled only when it is blank and an IP address is known; an existing URL
            // is kept even if the IP address changed.
            this.iniFileData.AppUrl = string.IsNullOrWhiteSpace(this.iniFileData.AppUrl) && !string.IsNullOrWhiteSpace(this.IPAddressTextBox.Text)
                ? $"https://{this.IPAddressTextBox.Text}"
                : this.iniFileData.AppUrl;

            // The database name and username get defaults only when blank, so values already in
            // the ini are never overwritten.
            this.iniFileData.SqlDbName = string.IsNullOrWhiteSpace(this.iniFileData.SqlDbName)
                ? "RW_Sql"
                : this.iniFileData.SqlDbName;

            this.iniFileData.SqlUsername = string.IsNullOrWhiteSpace(this.iniFileData.SqlUsername)
                ? "sa"
                : this.iniFileData.SqlUsername;

            return IniFileHelper.UpdateIniFile(this, this.iniFileData);
        }

        private void AppFolderTextBox_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke, so each character typed marks the form as changed and
            // re-checks the install at the new path.
            this.SaveServerButton.Enabled = true;

            GetFolders(this.AppFolderTextBox.Text);

            // Updates `folders` and the install status for the text as it now stands.
            this.SetUpApp();
        }

        /// <summary>
        /// Opens the URL through the shell. Any exception is caught and nothing is shown.
        /// </summary>
        private void AppUrlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (var proc = new Process())
                {
                    proc.StartInfo = new ProcessStartInfo()
                    {
                        UseShellExecute = true,
                        FileName = this.AppUrlLinkLabel.Text
                    };
                    proc.Start();
                }
            }
            catch (Exception)
            {
            }
        }

        private void BrowseLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog opens at the current folder text.
            using (var fbd = new FolderBrowserDialog()
            {
                SelectedPath = this.AppFolderTextBox.Text
            })
            {
                // A cancelled dialog or blank selection leaves the folder unchanged. Assigning the
                // text raises TextChanged, which enables Save.
                if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    this.AppFolderTextBox.Text = fbd.SelectedPath;

                    GetFolders(this.AppFolderTextBox.Text);

                    this.SetUpApp();
                }
            }
        }

        /// <summary>
        /// The radio button has AutoCheck off, so clicking it does not check it. Close raises
        /// FormClosing, which reads `openClient` to show the client form instead of exiting.
        /// </summary>
        private void ClientRadioButton_Click(object sender, EventArgs e)
        {
            this.openClient = true;

            this.Close();

            // Still open when the close was cancelled: a later close ends the program.
            this.openClient = false;
        }

        private void RefreshLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the same save prompt as closing. Cancel, or a failed save after Yes, abandons
            // the refresh.
            if (this.SaveServerButton.Enabled)
            {
                var result = MessageBox.Show(this, @"Do you want to save your changes?", "Save Changes",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                switch (result)
                {
                    case DialogResult.Cancel:
                        return;
                    case DialogResult.Yes:
                        if (!this.SaveInfo()) return;
                        break;
                }
            }

            // Make sure the app folder is populated.
            if (!string.IsNullOrWhiteSpace(this.iniFileData.AppFolder))
            {
                // Restores the folder from the in-memory ini data, which UpdateIniFile keeps
                // updated after a save. This assignment raises TextChanged, which enables Save, so
                // Save is turned off again on the next line.
                this.AppFolderTextBox.Text = this.iniFileData.AppFolder;
                this.SaveServerButton.Enabled = false;
            }

            // Re-checks all five components against the restored folder.
            this.SetUpAll();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Save stays enabled after a failed save, so the prompts on refresh and close still
            // appear.
            if (this.SaveInfo())
                this.SaveServerButton.Enabled = false;
        }
    }
}
