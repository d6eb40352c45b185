namespace RWLauncher
{
    partial class ServerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerForm));
            this.AppGroupBox = new System.Windows.Forms.GroupBox();
            this.InstallUpdatePanel = new System.Windows.Forms.Panel();
            this.MigrateLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SaveServerButton = new System.Windows.Forms.Button();
            this.AppInstallButton = new System.Windows.Forms.Button();
            this.IPAddressTextBox = new System.Windows.Forms.TextBox();
            this.AppFolderPanel = new System.Windows.Forms.Panel();
            this.BrowseLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AppFolderTextBox = new System.Windows.Forms.TextBox();
            this.AppFolderLabel = new System.Windows.Forms.Label();
            this.AppUrlPanel = new System.Windows.Forms.Panel();
            this.AppUrlLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AppUrlLabel = new System.Windows.Forms.Label();
            this.AppInstallPanel = new System.Windows.Forms.Panel();
            this.AppInstallStatLabel = new System.Windows.Forms.Label();
            this.AppFolderPicBox = new System.Windows.Forms.PictureBox();
            this.RWToolsButton = new System.Windows.Forms.Button();
            this.StatusProgressBar = new System.Windows.Forms.ProgressBar();
            this.DotNetGroupBox = new System.Windows.Forms.GroupBox();
            this.DotNetInstallButton = new System.Windows.Forms.Button();
            this.DotNetDownload = new System.Windows.Forms.Button();
            this.DotNetInstallPanel = new System.Windows.Forms.Panel();
            this.DotNetInstallStatLabel = new System.Windows.Forms.Label();
            this.DotNetPictureBox = new System.Windows.Forms.PictureBox();
            this.SqlGroupBox = new System.Windows.Forms.GroupBox();
            this.SqlInstallButton = new System.Windows.Forms.Button();
            this.SqlDownloadButton = new System.Windows.Forms.Button();
            this.SqlInstallPanel = new System.Windows.Forms.Panel();
            this.SqlInstallStatLabel = new System.Windows.Forms.Label();
            this.SqlPictureBox = new System.Windows.Forms.PictureBox();
            this.SSMSGroupBox = new System.Windows.Forms.GroupBox();
            this.SSMSOpenButton = new System.Windows.Forms.Button();
            this.SSMSDownloadButton = new System.Windows.Forms.Button();
            this.SSMSInstallPanel = new System.Windows.Forms.Panel();
            this.SSMSInstallStatLabel = new System.Windows.Forms.Label();
            this.SSMSPictureBox = new System.Windows.Forms.PictureBox();
            this.IISGroupBox = new System.Windows.Forms.GroupBox();
            this.IISOpenButton = new System.Windows.Forms.Button();
            this.IISInstallButton = new System.Windows.Forms.Button();
            this.IISInstallPanel = new System.Windows.Forms.Panel();
            this.IISInstallStatLabel = new System.Windows.Forms.Label();
            this.IISPictureBox = new System.Windows.Forms.PictureBox();
            this.StatusDescLabel = new System.Windows.Forms.Label();
            this.StatusCompleteLabel = new System.Windows.Forms.Label();
            this.RefreshLinkLabel = new System.Windows.Forms.LinkLabel();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.ClientServerPanel = new System.Windows.Forms.Panel();
            this.ServerRadioButton = new System.Windows.Forms.RadioButton();
            this.ClientRadioButton = new System.Windows.Forms.RadioButton();
            this.RefreshPanel = new System.Windows.Forms.Panel();
            this.AppPanel = new System.Windows.Forms.Panel();
            this.SqlPanel = new System.Windows.Forms.Panel();
            this.SSMSPanel = new System.Windows.Forms.Panel();
            this.IISPanel = new System.Windows.Forms.Panel();
            this.DotNetPanel = new System.Windows.Forms.Panel();
            this.AppGroupBox.SuspendLayout();
            this.InstallUpdatePanel.SuspendLayout();
            this.AppFolderPanel.SuspendLayout();
            this.AppUrlPanel.SuspendLayout();
            this.AppInstallPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AppFolderPicBox)).BeginInit();
            this.DotNetGroupBox.SuspendLayout();
            this.DotNetInstallPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DotNetPictureBox)).BeginInit();
            this.SqlGroupBox.SuspendLayout();
            this.SqlInstallPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SqlPictureBox)).BeginInit();
            this.SSMSGroupBox.SuspendLayout();
            this.SSMSInstallPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SSMSPictureBox)).BeginInit();
            this.IISGroupBox.SuspendLayout();
            this.IISInstallPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IISPictureBox)).BeginInit();
            this.StatusPanel.SuspendLayout();
            this.ClientServerPanel.SuspendLayout();
            this.RefreshPanel.SuspendLayout();
            this.AppPanel.SuspendLayout();
            this.SqlPanel.SuspendLayout();
            this.SSMSPanel.SuspendLayout();
            this.IISPanel.SuspendLayout();
            this.DotNetPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AppGroupBox
            // 
            this.AppGroupBox.Controls.Add(this.InstallUpdatePanel);
            this.AppGroupBox.Controls.Add(this.AppFolderPanel);
            this.AppGroupBox.Controls.Add(this.AppUrlPanel);
            this.AppGroupBox.Controls.Add(this.AppInstallPanel);
            this.AppGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.AppGroupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppGroupBox.Location = new System.Drawing.Point(10, 0);
            this.AppGroupBox.Name = "AppGroupBox";
            this.AppGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.AppGroupBox.Size = new System.Drawing.Size(520, 180);
            this.AppGroupBox.TabIndex = 0;
            this.AppGroupBox.TabStop = false;
            this.AppGroupBox.Text = "Application";
            // 
            // InstallUpdatePanel
            // 
            this.InstallUpdatePanel.Controls.Add(this.MigrateLinkLabel);
            this.InstallUpdatePanel.Controls.Add(this.SaveServerButton);
            this.InstallUpdatePanel.Controls.Add(this.AppInstallButton);
            this.InstallUpdatePanel.Controls.Add(this.IPAddressTextBox);
            this.InstallUpdatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InstallUpdatePanel.Location = new System.Drawing.Point(3, 134);
            this.InstallUpdatePanel.Name = "InstallUpdatePanel";
            this.InstallUpdatePanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.InstallUpdatePanel.Size = new System.Drawing.Size(514, 40);
            this.InstallUpdatePanel.TabIndex = 3;
            // 
            // MigrateLinkLabel
            // 
            this.MigrateLinkLabel.AutoSize = true;
            this.MigrateLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.MigrateLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MigrateLinkLabel.Location = new System.Drawing.Point(266, 5);
            this.MigrateLinkLabel.Name = "MigrateLinkLabel";
            this.MigrateLinkLabel.Padding = new System.Windows.Forms.Padding(3);
            this.MigrateLinkLabel.Size = new System.Drawing.Size(54, 21);
            this.MigrateLinkLabel.TabIndex = 2;
            this.MigrateLinkLabel.TabStop = true;
            this.MigrateLinkLabel.Text = "Migrate";
            this.MigrateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MigrateLinkLabel_LinkClicked);
            // 
            // SaveServerButton
            // 
            this.SaveServerButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveServerButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveServerButton.Enabled = false;
            this.SaveServerButton.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveServerButton.ForeColor = System.Drawing.Color.Blue;
            this.SaveServerButton.Location = new System.Drawing.Point(434, 5);
            this.SaveServerButton.Name = "SaveServerButton";
            this.SaveServerButton.Size = new System.Drawing.Size(70, 30);
            this.SaveServerButton.TabIndex = 3;
            this.SaveServerButton.Text = "Save";
            this.SaveServerButton.UseVisualStyleBackColor = true;
            this.SaveServerButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // AppInstallButton
            // 
            this.AppInstallButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AppInstallButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.AppInstallButton.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppInstallButton.ForeColor = System.Drawing.Color.Blue;
            this.AppInstallButton.Location = new System.Drawing.Point(110, 5);
            this.AppInstallButton.Name = "AppInstallButton";
            this.AppInstallButton.Size = new System.Drawing.Size(156, 30);
            this.AppInstallButton.TabIndex = 1;
            this.AppInstallButton.Text = "Install / Update";
            this.AppInstallButton.UseVisualStyleBackColor = true;
            this.AppInstallButton.Click += new System.EventHandler(this.AppInstallButton_Click);
            // 
            // IPAddressTextBox
            // 
            this.IPAddressTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.IPAddressTextBox.Location = new System.Drawing.Point(10, 5);
            this.IPAddressTextBox.Name = "IPAddressTextBox";
            this.IPAddressTextBox.Size = new System.Drawing.Size(100, 33);
            this.IPAddressTextBox.TabIndex = 0;
            this.IPAddressTextBox.Visible = false;
            // 
            // AppFolderPanel
            // 
            this.AppFolderPanel.Controls.Add(this.BrowseLinkLabel);
            this.AppFolderPanel.Controls.Add(this.AppFolderTextBox);
            this.AppFolderPanel.Controls.Add(this.AppFolderLabel);
            this.AppFolderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AppFolderPanel.Location = new System.Drawing.Point(3, 94);
            this.AppFolderPanel.Name = "AppFolderPanel";
            this.AppFolderPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.AppFolderPanel.Size = new System.Drawing.Size(514, 40);
            this.AppFolderPanel.TabIndex = 2;
            // 
            // BrowseLinkLabel
            // 
            this.BrowseLinkLabel.AutoSize = true;
            this.BrowseLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.BrowseLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BrowseLinkLabel.Location = new System.Drawing.Point(373, 5);
            this.BrowseLinkLabel.Name = "BrowseLinkLabel";
            this.BrowseLinkLabel.Padding = new System.Windows.Forms.Padding(3);
            this.BrowseLinkLabel.Size = new System.Drawing.Size(51, 21);
            this.BrowseLinkLabel.TabIndex = 2;
            this.BrowseLinkLabel.TabStop = true;
            this.BrowseLinkLabel.Text = "Browse";
            this.BrowseLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BrowseLinkLabel_LinkClicked);
            // 
            // AppFolderTextBox
            // 
            this.AppFolderTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.AppFolderTextBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppFolderTextBox.Location = new System.Drawing.Point(110, 5);
            this.AppFolderTextBox.Name = "AppFolderTextBox";
            this.AppFolderTextBox.Size = new System.Drawing.Size(263, 29);
            this.AppFolderTextBox.TabIndex = 1;
            this.AppFolderTextBox.Text = "s:\\rw\\";
            this.AppFolderTextBox.TextChanged += new System.EventHandler(this.AppFolderTextBox_TextChanged);
            // 
            // AppFolderLabel
            // 
            this.AppFolderLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.AppFolderLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppFolderLabel.Location = new System.Drawing.Point(10, 5);
            this.AppFolderLabel.Name = "AppFolderLabel";
            this.AppFolderLabel.Size = new System.Drawing.Size(100, 30);
            this.AppFolderLabel.TabIndex = 0;
            this.AppFolderLabel.Text = "App Folder";
            this.AppFolderLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AppUrlPanel
            // 
            this.AppUrlPanel.Controls.Add(this.AppUrlLinkLabel);
            this.AppUrlPanel.Controls.Add(this.AppUrlLabel);
            this.AppUrlPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AppUrlPanel.Location = new System.Drawing.Point(3, 59);
            this.AppUrlPanel.Name = "AppUrlPanel";
            this.AppUrlPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.AppUrlPanel.Size = new System.Drawing.Size(514, 35);
            this.AppUrlPanel.TabIndex = 1;
            // 
            // AppUrlLinkLabel
            // 
            this.AppUrlLinkLabel.AutoSize = true;
            this.AppUrlLinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.AppUrlLinkLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppUrlLinkLabel.Location = new System.Drawing.Point(110, 5);
            this.AppUrlLinkLabel.Name = "AppUrlLinkLabel";
            this.AppUrlLinkLabel.Size = new System.Drawing.Size(63, 21);
            this.AppUrlLinkLabel.TabIndex = 1;
            this.AppUrlLinkLabel.TabStop = true;
            this.AppUrlLinkLabel.Text = "App Url";
            this.AppUrlLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AppUrlLinkLabel_LinkClicked);
            // 
            // AppUrlLabel
            // 
            this.AppUrlLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.AppUrlLabel.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.AppUrlLabel.Location = new System.Drawing.Point(10, 5);
            this.AppUrlLabel.Name = "AppUrlLabel";
            this.AppUrlLabel.Size = new System.Drawing.Size(100, 25);
            this.AppUrlLabel.TabIndex = 0;
            this.AppUrlLabel.Text = "App Url";
            this.AppUrlLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AppInstallPanel
            // 
            this.AppInstallPanel.Controls.Add(this.AppInstallStatLabel);
            this.AppInstallPanel.Controls.Add(this.AppFolderPicBox);
            this.AppInstallPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AppInstallPanel.Location = new System.Drawing.Point(3, 26);
            this.AppInstallPanel.Name = "AppInstallPanel";
            this.AppInstallPanel.Size = new System.Drawing.Size(514, 33);
            this.AppInstallPanel.TabIndex = 0;
            // 
            // AppInstallStatLabel
            // 
            this.AppInstallStatLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.AppInstallStatLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppInstallStatLabel.ForeColor = System.Drawing.Color.Red;
            this.AppInstallStatLabel.Location = new System.Drawing.Point(300, 0);
            this.AppInstallStatLabel.Name = "AppInstallStatLabel";
            this.AppInstallStatLabel.Size = new System.Drawing.Size(190, 33);
            this.AppInstallStatLabel.TabIndex = 0;
            this.AppInstallStatLabel.Text = "Not Installed";
            this.AppInstallStatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AppFolderPicBox
            // 
            this.AppFolderPicBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.AppFolderPicBox.Image = global::RWLauncher.Properties.Resources.warning32;
            this.AppFolderPicBox.Location = new System.Drawing.Point(490, 0);
            this.AppFolderPicBox.Name = "AppFolderPicBox";
            this.AppFolderPicBox.Size = new System.Drawing.Size(24, 33);
            this.AppFolderPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AppFolderPicBox.TabIndex = 4;
            this.AppFolderPicBox.TabStop = false;
            // 
            // RWToolsButton
            // 
            this.RWToolsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RWToolsButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.RWToolsButton.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RWToolsButton.Location = new System.Drawing.Point(10, 5);
            this.RWToolsButton.Name = "RWToolsButton";
            this.RWToolsButton.Size = new System.Drawing.Size(60, 30);
            this.RWToolsButton.TabIndex = 0;
            this.RWToolsButton.Text = "Tools";
            this.RWToolsButton.UseVisualStyleBackColor = true;
            this.RWToolsButton.Click += new System.EventHandler(this.RWToolsButton_Click);
            // 
            // StatusProgressBar
            // 
            this.StatusProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusProgressBar.Location = new System.Drawing.Point(10, 5);
            this.StatusProgressBar.Name = "StatusProgressBar";
            this.StatusProgressBar.Size = new System.Drawing.Size(520, 25);
            this.StatusProgressBar.Step = 1;
            this.StatusProgressBar.TabIndex = 0;
            this.StatusProgressBar.Visible = false;
            // 
            // DotNetGroupBox
            // 
            this.DotNetGroupBox.Controls.Add(this.DotNetInstallButton);
            this.DotNetGroupBox.Controls.Add(this.DotNetDownload);
            this.DotNetGroupBox.Controls.Add(this.DotNetInstallPanel);
            this.DotNetGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DotNetGroupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.DotNetGroupBox.Location = new System.Drawing.Point(10, 5);
            this.DotNetGroupBox.Name = "DotNetGroupBox";
            this.DotNetGroupBox.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.DotNetGroupBox.Size = new System.Drawing.Size(520, 65);
            this.DotNetGroupBox.TabIndex = 0;
            this.DotNetGroupBox.TabStop = false;
            this.DotNetGroupBox.Text = ".Net Hosting Bundle";
            // 
            // DotNetInstallButton
            // 
            this.DotNetInstallButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DotNetInstallButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.DotNetInstallButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.DotNetInstallButton.Location = new System.Drawing.Point(110, 27);
            this.DotNetInstallButton.Name = "DotNetInstallButton";
            this.DotNetInstallButton.Size = new System.Drawing.Size(70, 33);
            this.DotNetInstallButton.TabIndex = 1;
            this.DotNetInstallButton.Text = "Install";
            this.DotNetInstallButton.UseVisualStyleBackColor = true;
            this.DotNetInstallButton.Click += new System.EventHandler(this.DotNetInstallButton_Click);
            // 
            // DotNetDownload
            // 
            this.DotNetDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DotNetDownload.Dock = System.Windows.Forms.DockStyle.Left;
            this.DotNetDownload.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.DotNetDownload.Location = new System.Drawing.Point(10, 27);
            this.DotNetDownload.Name = "DotNetDownload";
            this.DotNetDownload.Size = new System.Drawing.Size(100, 33);
            this.DotNetDownload.TabIndex = 0;
            this.DotNetDownload.Text = "Download";
            this.DotNetDownload.UseVisualStyleBackColor = true;
            this.DotNetDownload.Click += new System.EventHandler(this.DotNetDownload_Click);
            // 
            // DotNetInstallPanel
            // 
            this.DotNetInstallPanel.Controls.Add(this.DotNetInstallStatLabel);
            this.DotNetInstallPanel.Controls.Add(this.DotNetPictureBox);
            this.DotNetInstallPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.DotNetInstallPanel.Location = new System.Drawing.Point(286, 27);
            this.DotNetInstallPanel.Name = "DotNetInstallPanel";
            this.DotNetInstallPanel.Size = new System.Drawing.Size(224, 33);
            this.DotNetInstallPanel.TabIndex = 2;
            // 
            // DotNetInstallStatLabel
            // 
            this.DotNetInstallStatLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.DotNetInstallStatLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DotNetInstallStatLabel.ForeColor = System.Drawing.Color.Red;
            this.DotNetInstallStatLabel.Location = new System.Drawing.Point(10, 0);
            this.DotNetInstallStatLabel.Name = "DotNetInstallStatLabel";
            this.DotNetInstallStatLabel.Size = new System.Drawing.Size(190, 33);
            this.DotNetInstallStatLabel.TabIndex = 0;
            this.DotNetInstallStatLabel.Text = "Not Installed";
            this.DotNetInstallStatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DotNetPictureBox
            // 
            this.DotNetPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.DotNetPictureBox.Image = global::RWLauncher.Properties.Resources.warning32;
            this.DotNetPictureBox.Location = new System.Drawing.Point(200, 0);
            this.DotNetPictureBox.Name = "DotNetPictureBox";
            this.DotNetPictureBox.Size = new System.Drawing.Size(24, 33);
            this.DotNetPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DotNetPictureBox.TabIndex = 4;
            this.DotNetPictureBox.TabStop = false;
            // 
            // SqlGroupBox
            // 
            this.SqlGroupBox.Controls.Add(this.SqlInstallButton);
            this.SqlGroupBox.Controls.Add(this.SqlDownloadButton);
            this.SqlGroupBox.Controls.Add(this.SqlInstallPanel);
            this.SqlGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SqlGroupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SqlGroupBox.Location = new System.Drawing.Point(10, 5);
            this.SqlGroupBox.Name = "SqlGroupBox";
            this.SqlGroupBox.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.SqlGroupBox.Size = new System.Drawing.Size(520, 65);
            this.SqlGroupBox.TabIndex = 0;
            this.SqlGroupBox.TabStop = false;
            this.SqlGroupBox.Text = "Sql Server";
            // 
            // SqlInstallButton
            // 
            this.SqlInstallButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SqlInstallButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.SqlInstallButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.SqlInstallButton.Location = new System.Drawing.Point(110, 27);
            this.SqlInstallButton.Name = "SqlInstallButton";
            this.SqlInstallButton.Size = new System.Drawing.Size(70, 33);
            this.SqlInstallButton.TabIndex = 1;
            this.SqlInstallButton.Text = "Install";
            this.SqlInstallButton.UseVisualStyleBackColor = true;
            this.SqlInstallButton.Click += new System.EventHandler(this.SqlInstallButton_Click);
            // 
            // SqlDownloadButton
            // 
            this.SqlDownloadButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SqlDownloadButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.SqlDownloadButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.SqlDownloadButton.Location = new System.Drawing.Point(10, 27);
            this.SqlDownloadButton.Name = "SqlDownloadButton";
            this.SqlDownloadButton.Size = new System.Drawing.Size(100, 33);
            this.SqlDownloadButton.TabIndex = 0;
            this.SqlDownloadButton.Text = "Download";
            this.SqlDownloadButton.UseVisualStyleBackColor = true;
            this.SqlDownloadButton.Click += new System.EventHandler(this.SqlDownloadButton_Click);
            // 
            // SqlInstallPanel
            // 
            this.SqlInstallPanel.Controls.Add(this.SqlInstallStatLabel);
            this.SqlInstallPanel.Controls.Add(this.SqlPictureBox);
            this.SqlInstallPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SqlInstallPanel.Location = new System.Drawing.Point(286, 27);
            this.SqlInstallPanel.Name = "SqlInstallPanel";
            this.SqlInstallPanel.Size = new System.Drawing.Size(224, 33);
            this.SqlInstallPanel.TabIndex = 2;
            // 
            // SqlInstallStatLabel
            // 
            this.SqlInstallStatLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SqlInstallStatLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SqlInstallStatLabel.ForeColor = System.Drawing.Color.Red;
            this.SqlInstallStatLabel.Location = new System.Drawing.Point(10, 0);
            this.SqlInstallStatLabel.Name = "SqlInstallStatLabel";
            this.SqlInstallStatLabel.Size = new System.Drawing.Size(190, 33);
            this.SqlInstallStatLabel.TabIndex = 0;
            this.SqlInstallStatLabel.Text = "Not Installed";
            this.SqlInstallStatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SqlPictureBox
            // 
            this.SqlPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.SqlPictureBox.Image = global::RWLauncher.Properties.Resources.warning32;
            this.SqlPictureBox.Location = new System.Drawing.Point(200, 0);
            this.SqlPictureBox.Name = "SqlPictureBox";
            this.SqlPictureBox.Size = new System.Drawing.Size(24, 33);
            this.SqlPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SqlPictureBox.TabIndex = 4;
            this.SqlPictureBox.TabStop = false;
            // 
            // SSMSGroupBox
            // 
            this.SSMSGroupBox.Controls.Add(this.SSMSOpenButton);
            this.SSMSGroupBox.Controls.Add(this.SSMSDownloadButton);
            this.SSMSGroupBox.Controls.Add(this.SSMSInstallPanel);
            this.SSMSGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SSMSGroupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SSMSGroupBox.Location = new System.Drawing.Point(10, 5);
            this.SSMSGroupBox.Name = "SSMSGroupBox";
            this.SSMSGroupBox.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.SSMSGroupBox.Size = new System.Drawing.Size(520, 65);
            this.SSMSGroupBox.TabIndex = 0;
            this.SSMSGroupBox.TabStop = false;
            this.SSMSGroupBox.Text = "Sql Server Management Studio";
            // 
            // SSMSOpenButton
            // 
            this.SSMSOpenButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SSMSOpenButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.SSMSOpenButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.SSMSOpenButton.Location = new System.Drawing.Point(110, 27);
            this.SSMSOpenButton.Name = "SSMSOpenButton";
            this.SSMSOpenButton.Size = new System.Drawing.Size(60, 33);
            this.SSMSOpenButton.TabIndex = 1;
            this.SSMSOpenButton.Text = "Open";
            this.SSMSOpenButton.UseVisualStyleBackColor = true;
            this.SSMSOpenButton.Click += new System.EventHandler(this.SSMSOpenButton_Click);
            // 
            // SSMSDownloadButton
            // 
            this.SSMSDownloadButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SSMSDownloadButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.SSMSDownloadButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.SSMSDownloadButton.Location = new System.Drawing.Point(10, 27);
            this.SSMSDownloadButton.Name = "SSMSDownloadButton";
            this.SSMSDownloadButton.Size = new System.Drawing.Size(100, 33);
            this.SSMSDownloadButton.TabIndex = 0;
            this.SSMSDownloadButton.Text = "Download";
            this.SSMSDownloadButton.UseVisualStyleBackColor = true;
            this.SSMSDownloadButton.Click += new System.EventHandler(this.SSMSDownloadButton_Click);
            // 
            // SSMSInstallPanel
            // 
            this.SSMSInstallPanel.Controls.Add(this.SSMSInstallStatLabel);
            this.SSMSInstallPanel.Controls.Add(this.SSMSPictureBox);
            this.SSMSInstallPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SSMSInstallPanel.Location = new System.Drawing.Point(286, 27);
            this.SSMSInstallPanel.Name = "SSMSInstallPanel";
            this.SSMSInstallPanel.Size = new System.Drawing.Size(224, 33);
            this.SSMSInstallPanel.TabIndex = 2;
            // 
            // SSMSInstallStatLabel
            // 
            this.SSMSInstallStatLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SSMSInstallStatLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SSMSInstallStatLabel.ForeColor = System.Drawing.Color.Red;
            this.SSMSInstallStatLabel.Location = new System.Drawing.Point(10, 0);
            this.SSMSInstallStatLabel.Name = "SSMSInstallStatLabel";
            this.SSMSInstallStatLabel.Size = new System.Drawing.Size(190, 33);
            this.SSMSInstallStatLabel.TabIndex = 0;
            this.SSMSInstallStatLabel.Text = "Not Installed";
            this.SSMSInstallStatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SSMSPictureBox
            // 
            this.SSMSPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.SSMSPictureBox.Image = global::RWLauncher.Properties.Resources.warning32;
            this.SSMSPictureBox.Location = new System.Drawing.Point(200, 0);
            this.SSMSPictureBox.Name = "SSMSPictureBox";
            this.SSMSPictureBox.Size = new System.Drawing.Size(24, 33);
            this.SSMSPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SSMSPictureBox.TabIndex = 4;
            this.SSMSPictureBox.TabStop = false;
            // 
            // IISGroupBox
            // 
            this.IISGroupBox.Controls.Add(this.IISOpenButton);
            this.IISGroupBox.Controls.Add(this.IISInstallButton);
            this.IISGroupBox.Controls.Add(this.IISInstallPanel);
            this.IISGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISGroupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            this.IISGroupBox.Location = new System.Drawing.Point(10, 5);
            this.IISGroupBox.Name = "IISGroupBox";
            this.IISGroupBox.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.IISGroupBox.Size = new System.Drawing.Size(520, 65);
            this.IISGroupBox.TabIndex = 0;
            this.IISGroupBox.TabStop = false;
            this.IISGroupBox.Text = "Internet Information Services (IIS)";
            // 
            // IISOpenButton
            // 
            this.IISOpenButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IISOpenButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.IISOpenButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.IISOpenButton.Location = new System.Drawing.Point(80, 27);
            this.IISOpenButton.Name = "IISOpenButton";
            this.IISOpenButton.Size = new System.Drawing.Size(60, 33);
            this.IISOpenButton.TabIndex = 1;
            this.IISOpenButton.Text = "Open";
            this.IISOpenButton.UseVisualStyleBackColor = true;
            this.IISOpenButton.Click += new System.EventHandler(this.IISOpenButton_Click);
            // 
            // IISInstallButton
            // 
            this.IISInstallButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IISInstallButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.IISInstallButton.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.IISInstallButton.Location = new System.Drawing.Point(10, 27);
            this.IISInstallButton.Name = "IISInstallButton";
            this.IISInstallButton.Size = new System.Drawing.Size(70, 33);
            this.IISInstallButton.TabIndex = 0;
            this.IISInstallButton.Text = "Install";
            this.IISInstallButton.UseVisualStyleBackColor = true;
            this.IISInstallButton.Click += new System.EventHandler(this.IISInstallButton_Click);
            // 
            // IISInstallPanel
            // 
            this.IISInstallPanel.Controls.Add(this.IISInstallStatLabel);
            this.IISInstallPanel.Controls.Add(this.IISPictureBox);
            this.IISInstallPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.IISInstallPanel.Location = new System.Drawing.Point(286, 27);
            this.IISInstallPanel.Name = "IISInstallPanel";
            this.IISInstallPanel.Size = new System.Drawing.Size(224, 33);
            this.IISInstallPanel.TabIndex = 2;
            // 
            // IISInstallStatLabel
            // 
            this.IISInstallStatLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.IISInstallStatLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IISInstallStatLabel.ForeColor = System.Drawing.Color.Red;
            this.IISInstallStatLabel.Location = new System.Drawing.Point(10, 0);
            this.IISInstallStatLabel.Name = "IISInstallStatLabel";
            this.IISInstallStatLabel.Size = new System.Drawing.Size(190, 33);
            this.IISInstallStatLabel.TabIndex = 0;
            this.IISInstallStatLabel.Text = "Not Installed";
            this.IISInstallStatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IISPictureBox
            // 
            this.IISPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.IISPictureBox.Image = global::RWLauncher.Properties.Resources.warning32;
            this.IISPictureBox.Location = new System.Drawing.Point(200, 0);
            this.IISPictureBox.Name = "IISPictureBox";
            this.IISPictureBox.Size = new System.Drawing.Size(24, 33);
            this.IISPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IISPictureBox.TabIndex = 4;
            this.IISPictureBox.TabStop = false;
            // 
            // StatusDescLabel
            // 
            this.StatusDescLabel.AutoSize = true;
            this.StatusDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusDescLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusDescLabel.Location = new System.Drawing.Point(236, 10);
            this.StatusDescLabel.Name = "StatusDescLabel";
            this.StatusDescLabel.Size = new System.Drawing.Size(66, 13);
            this.StatusDescLabel.TabIndex = 2;
            this.StatusDescLabel.Text = "Description";
            this.StatusDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusCompleteLabel
            // 
            this.StatusCompleteLabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusCompleteLabel.ForeColor = System.Drawing.Color.Green;
            this.StatusCompleteLabel.Location = new System.Drawing.Point(80, 5);
            this.StatusCompleteLabel.Name = "StatusCompleteLabel";
            this.StatusCompleteLabel.Size = new System.Drawing.Size(380, 30);
            this.StatusCompleteLabel.TabIndex = 1;
            this.StatusCompleteLabel.Text = "Complete";
            this.StatusCompleteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.StatusCompleteLabel.Visible = false;
            // 
            // RefreshLinkLabel
            // 
            this.RefreshLinkLabel.AutoSize = true;
            this.RefreshLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RefreshLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefreshLinkLabel.Location = new System.Drawing.Point(478, 0);
            this.RefreshLinkLabel.Name = "RefreshLinkLabel";
            this.RefreshLinkLabel.Size = new System.Drawing.Size(52, 17);
            this.RefreshLinkLabel.TabIndex = 0;
            this.RefreshLinkLabel.TabStop = true;
            this.RefreshLinkLabel.Text = "Refresh";
            this.RefreshLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshLinkLabel_LinkClicked);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Controls.Add(this.StatusDescLabel);
            this.StatusPanel.Controls.Add(this.StatusCompleteLabel);
            this.StatusPanel.Controls.Add(this.StatusProgressBar);
            this.StatusPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusPanel.Location = new System.Drawing.Point(0, 542);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.StatusPanel.Size = new System.Drawing.Size(540, 40);
            this.StatusPanel.TabIndex = 7;
            // 
            // ClientServerPanel
            // 
            this.ClientServerPanel.Controls.Add(this.ServerRadioButton);
            this.ClientServerPanel.Controls.Add(this.ClientRadioButton);
            this.ClientServerPanel.Controls.Add(this.RWToolsButton);
            this.ClientServerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ClientServerPanel.Location = new System.Drawing.Point(0, 0);
            this.ClientServerPanel.Name = "ClientServerPanel";
            this.ClientServerPanel.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.ClientServerPanel.Size = new System.Drawing.Size(540, 40);
            this.ClientServerPanel.TabIndex = 0;
            // 
            // ServerRadioButton
            // 
            this.ServerRadioButton.AutoCheck = false;
            this.ServerRadioButton.AutoSize = true;
            this.ServerRadioButton.Checked = true;
            this.ServerRadioButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.ServerRadioButton.Location = new System.Drawing.Point(285, 5);
            this.ServerRadioButton.Name = "ServerRadioButton";
            this.ServerRadioButton.Size = new System.Drawing.Size(77, 25);
            this.ServerRadioButton.TabIndex = 2;
            this.ServerRadioButton.TabStop = true;
            this.ServerRadioButton.Text = "Server";
            this.ServerRadioButton.UseVisualStyleBackColor = true;
            // 
            // ClientRadioButton
            // 
            this.ClientRadioButton.AutoCheck = false;
            this.ClientRadioButton.AutoSize = true;
            this.ClientRadioButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.ClientRadioButton.Location = new System.Drawing.Point(175, 5);
            this.ClientRadioButton.Name = "ClientRadioButton";
            this.ClientRadioButton.Size = new System.Drawing.Size(73, 25);
            this.ClientRadioButton.TabIndex = 1;
            this.ClientRadioButton.Text = "Client";
            this.ClientRadioButton.UseVisualStyleBackColor = true;
            this.ClientRadioButton.Click += new System.EventHandler(this.ClientRadioButton_Click);
            // 
            // RefreshPanel
            // 
            this.RefreshPanel.Controls.Add(this.RefreshLinkLabel);
            this.RefreshPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RefreshPanel.Location = new System.Drawing.Point(0, 40);
            this.RefreshPanel.Name = "RefreshPanel";
            this.RefreshPanel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.RefreshPanel.Size = new System.Drawing.Size(540, 17);
            this.RefreshPanel.TabIndex = 1;
            // 
            // AppPanel
            // 
            this.AppPanel.Controls.Add(this.AppGroupBox);
            this.AppPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AppPanel.Location = new System.Drawing.Point(0, 57);
            this.AppPanel.Name = "AppPanel";
            this.AppPanel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.AppPanel.Size = new System.Drawing.Size(540, 185);
            this.AppPanel.TabIndex = 2;
            // 
            // SqlPanel
            // 
            this.SqlPanel.Controls.Add(this.SqlGroupBox);
            this.SqlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SqlPanel.Location = new System.Drawing.Point(0, 242);
            this.SqlPanel.Name = "SqlPanel";
            this.SqlPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.SqlPanel.Size = new System.Drawing.Size(540, 75);
            this.SqlPanel.TabIndex = 3;
            // 
            // SSMSPanel
            // 
            this.SSMSPanel.Controls.Add(this.SSMSGroupBox);
            this.SSMSPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SSMSPanel.Location = new System.Drawing.Point(0, 317);
            this.SSMSPanel.Name = "SSMSPanel";
            this.SSMSPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.SSMSPanel.Size = new System.Drawing.Size(540, 75);
            this.SSMSPanel.TabIndex = 4;
            // 
            // IISPanel
            // 
            this.IISPanel.Controls.Add(this.IISGroupBox);
            this.IISPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.IISPanel.Location = new System.Drawing.Point(0, 392);
            this.IISPanel.Name = "IISPanel";
            this.IISPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.IISPanel.Size = new System.Drawing.Size(540, 75);
            this.IISPanel.TabIndex = 5;
            // 
            // DotNetPanel
            // 
            this.DotNetPanel.Controls.Add(this.DotNetGroupBox);
            this.DotNetPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DotNetPanel.Location = new System.Drawing.Point(0, 467);
            this.DotNetPanel.Name = "DotNetPanel";
            this.DotNetPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.DotNetPanel.Size = new System.Drawing.Size(540, 75);
            this.DotNetPanel.TabIndex = 6;
            // 
            // ServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 582);
            this.Controls.Add(this.SqlPanel);
            this.Controls.Add(this.SSMSPanel);
            this.Controls.Add(this.IISPanel);
            this.Controls.Add(this.DotNetPanel);
            this.Controls.Add(this.StatusPanel);
            this.Controls.Add(this.AppPanel);
            this.Controls.Add(this.RefreshPanel);
            this.Controls.Add(this.ClientServerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RW Server";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServerForm_FormClosing);
            this.Load += new System.EventHandler(this.ServerForm_Load);
            this.AppGroupBox.ResumeLayout(false);
            this.InstallUpdatePanel.ResumeLayout(false);
            this.InstallUpdatePanel.PerformLayout();
            this.AppFolderPanel.ResumeLayout(false);
            this.AppFolderPanel.PerformLayout();
            this.AppUrlPanel.ResumeLayout(false);
            this.AppUrlPanel.PerformLayout();
            this.AppInstallPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AppFolderPicBox)).EndInit();
            this.DotNetGroupBox.ResumeLayout(false);
            this.DotNetInstallPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DotNetPictureBox)).EndInit();
            this.SqlGroupBox.ResumeLayout(false);
            this.SqlInstallPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SqlPictureBox)).EndInit();
            this.SSMSGroupBox.ResumeLayout(false);
            this.SSMSInstallPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SSMSPictureBox)).EndInit();
            this.IISGroupBox.ResumeLayout(false);
            this.IISInstallPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IISPictureBox)).EndInit();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            this.ClientServerPanel.ResumeLayout(false);
            this.ClientServerPanel.PerformLayout();
            this.RefreshPanel.ResumeLayout(false);
            this.RefreshPanel.PerformLayout();
            this.AppPanel.ResumeLayout(false);
            this.SqlPanel.ResumeLayout(false);
            this.SSMSPanel.ResumeLayout(false);
            this.IISPanel.ResumeLayout(false);
            this.DotNetPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox AppGroupBox;
        private System.Windows.Forms.PictureBox AppFolderPicBox;
        private System.Windows.Forms.Button AppInstallButton;
        private System.Windows.Forms.Label SqlInstallStatLabel;
        private System.Windows.Forms.Label AppFolderLabel;
        private System.Windows.Forms.TextBox AppFolderTextBox;
        private System.Windows.Forms.GroupBox DotNetGroupBox;
        private System.Windows.Forms.PictureBox DotNetPictureBox;
        private System.Windows.Forms.Panel AppInstallPanel;
        private System.Windows.Forms.Label AppInstallStatLabel;
        private System.Windows.Forms.Button RWToolsButton;
        private System.Windows.Forms.LinkLabel AppUrlLinkLabel;
        private System.Windows.Forms.Panel DotNetInstallPanel;
        private System.Windows.Forms.Label DotNetInstallStatLabel;
        private System.Windows.Forms.Button DotNetDownload;
        private System.Windows.Forms.Button DotNetInstallButton;
        private System.Windows.Forms.Button SqlDownloadButton;
        private System.Windows.Forms.Button SqlInstallButton;
        private System.Windows.Forms.PictureBox SqlPictureBox;
        private System.Windows.Forms.Button SSMSDownloadButton;
        private System.Windows.Forms.Label SSMSInstallStatLabel;
        private System.Windows.Forms.PictureBox SSMSPictureBox;
        private System.Windows.Forms.GroupBox IISGroupBox;
        private System.Windows.Forms.Button IISOpenButton;
        private System.Windows.Forms.Button IISInstallButton;
        private System.Windows.Forms.Label IISInstallStatLabel;
        private System.Windows.Forms.PictureBox IISPictureBox;
        private System.Windows.Forms.ProgressBar StatusProgressBar;
        private System.Windows.Forms.Label StatusDescLabel;
        private System.Windows.Forms.Label StatusCompleteLabel;
        private System.Windows.Forms.Label AppUrlLabel;
        private System.Windows.Forms.GroupBox SqlGroupBox;
        private System.Windows.Forms.GroupBox SSMSGroupBox;
        private System.Windows.Forms.Panel SqlInstallPanel;
        private System.Windows.Forms.Panel SSMSInstallPanel;
        private System.Windows.Forms.Panel IISInstallPanel;
        private System.Windows.Forms.Button SaveServerButton;
        private System.Windows.Forms.LinkLabel BrowseLinkLabel;
        private System.Windows.Forms.Button SSMSOpenButton;
        private System.Windows.Forms.LinkLabel RefreshLinkLabel;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.Panel ClientServerPanel;
        private System.Windows.Forms.RadioButton ServerRadioButton;
        private System.Windows.Forms.RadioButton ClientRadioButton;
        private System.Windows.Forms.TextBox IPAddressTextBox;
        private System.Windows.Forms.Panel RefreshPanel;
        private System.Windows.Forms.Panel AppPanel;
        private System.Windows.Forms.Panel SqlPanel;
        private System.Windows.Forms.Panel SSMSPanel;
        private System.Windows.Forms.Panel IISPanel;
        private System.Windows.Forms.Panel DotNetPanel;
        private System.Windows.Forms.Panel AppUrlPanel;
        private System.Windows.Forms.Panel AppFolderPanel;
        private System.Windows.Forms.Panel InstallUpdatePanel;
        private System.Windows.Forms.LinkLabel MigrateLinkLabel;
    }
}
