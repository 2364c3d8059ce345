namespace SpaceInstallerGUI
{
    partial class Install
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Install));
            this.btnInstall = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.checkShortcutDesktop = new System.Windows.Forms.CheckBox();
            this.checkShortcutStart = new System.Windows.Forms.CheckBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.btnLocationPick = new System.Windows.Forms.Button();
            this.lblWhichVersion = new System.Windows.Forms.Label();
            this.radioCreator = new System.Windows.Forms.RadioButton();
            this.radioLive = new System.Windows.Forms.RadioButton();
            this.lblWelcomeDesc = new System.Windows.Forms.Label();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelInstall = new System.Windows.Forms.Panel();
            this.lblInstallDesc = new System.Windows.Forms.Label();
            this.lblInstallHeader = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelOptions.SuspendLayout();
            this.panelInstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new System.Drawing.Point(405, 327);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(97, 23);
            this.btnInstall.TabIndex = 0;
            this.btnInstall.Text = "Install >";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(517, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelOptions
            // 
            this.panelOptions.BackColor = System.Drawing.SystemColors.Window;
            this.panelOptions.Controls.Add(this.checkShortcutDesktop);
            this.panelOptions.Controls.Add(this.checkShortcutStart);
            this.panelOptions.Controls.Add(this.lblPath);
            this.panelOptions.Controls.Add(this.textBoxPath);
            this.panelOptions.Controls.Add(this.btnLocationPick);
            this.panelOptions.Controls.Add(this.lblWhichVersion);
            this.panelOptions.Controls.Add(this.radioCreator);
            this.panelOptions.Controls.Add(this.radioLive);
            this.panelOptions.Controls.Add(this.lblWelcomeDesc);
            this.panelOptions.Controls.Add(this.lblWelcome);
            this.panelOptions.Location = new System.Drawing.Point(162, 0);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(447, 314);
            this.panelOptions.TabIndex = 2;
            // 
            // checkShortcutDesktop
            // 
            this.checkShortcutDesktop.AutoSize = true;
            this.checkShortcutDesktop.Checked = true;
            this.checkShortcutDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShortcutDesktop.Location = new System.Drawing.Point(24, 278);
            this.checkShortcutDesktop.Name = "checkShortcutDesktop";
            this.checkShortcutDesktop.Size = new System.Drawing.Size(154, 17);
            this.checkShortcutDesktop.TabIndex = 10;
            this.checkShortcutDesktop.Text = "Create shortcut on desktop";
            this.checkShortcutDesktop.UseVisualStyleBackColor = true;
            // 
            // checkShortcutStart
            // 
            this.checkShortcutStart.AutoSize = true;
            this.checkShortcutStart.Checked = true;
            this.checkShortcutStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShortcutStart.Location = new System.Drawing.Point(24, 255);
            this.checkShortcutStart.Name = "checkShortcutStart";
            this.checkShortcutStart.Size = new System.Drawing.Size(161, 17);
            this.checkShortcutStart.TabIndex = 9;
            this.checkShortcutStart.Text = "Create shortcut in start menu";
            this.checkShortcutStart.UseVisualStyleBackColor = true;
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(21, 204);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(156, 13);
            this.lblPath.TabIndex = 8;
            this.lblPath.Text = "Where would you like to install?";
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(24, 220);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.ReadOnly = true;
            this.textBoxPath.Size = new System.Drawing.Size(316, 20);
            this.textBoxPath.TabIndex = 7;
            this.textBoxPath.Text = "C:\\Program Files\\teldevik\\";
            // 
            // btnLocationPick
            // 
            this.btnLocationPick.Location = new System.Drawing.Point(346, 219);
            this.btnLocationPick.Name = "btnLocationPick";
            this.btnLocationPick.Size = new System.Drawing.Size(75, 22);
            this.btnLocationPick.TabIndex = 6;
            this.btnLocationPick.Text = "Browse...";
            this.btnLocationPick.UseVisualStyleBackColor = true;
            this.btnLocationPick.Click += new System.EventHandler(this.btnLocationPick_Click);
            // 
            // lblWhichVersion
            // 
            this.lblWhichVersion.AutoSize = true;
            this.lblWhichVersion.Location = new System.Drawing.Point(21, 92);
            this.lblWhichVersion.Name = "lblWhichVersion";
            this.lblWhichVersion.Size = new System.Drawing.Size(192, 13);
            this.lblWhichVersion.TabIndex = 5;
            this.lblWhichVersion.Text = "Which version would you like to install?";
            // 
            // radioCreator
            // 
            this.radioCreator.AutoSize = true;
            this.radioCreator.Location = new System.Drawing.Point(24, 134);
            this.radioCreator.Name = "radioCreator";
            this.radioCreator.Size = new System.Drawing.Size(142, 17);
            this.radioCreator.TabIndex = 3;
            this.radioCreator.Text = "Creator Preview Release";
            this.radioCreator.UseVisualStyleBackColor = true;
            // 
            // radioLive
            // 
            this.radioLive.AutoSize = true;
            this.radioLive.Checked = true;
            this.radioLive.Location = new System.Drawing.Point(24, 111);
            this.radioLive.Name = "radioLive";
            this.radioLive.Size = new System.Drawing.Size(215, 17);
            this.radioLive.TabIndex = 2;
            this.radioLive.TabStop = true;
            this.radioLive.Text = "Current Release Version (recommended)";
            this.radioLive.UseVisualStyleBackColor = true;
            // 
            // lblWelcomeDesc
            // 
            this.lblWelcomeDesc.AutoSize = true;
            this.lblWelcomeDesc.Location = new System.Drawing.Point(21, 43);
            this.lblWelcomeDesc.Name = "lblWelcomeDesc";
            this.lblWelcomeDesc.Size = new System.Drawing.Size(343, 13);
            this.lblWelcomeDesc.TabIndex = 1;
            this.lblWelcomeDesc.Text = "This application will install the teldevik client viewer on your computer";
            // 
            // lblWelcome
            // 
            this.lblWelcome.AutoSize = true;
            this.lblWelcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcome.Location = new System.Drawing.Point(20, 19);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(306, 24);
            this.lblWelcome.TabIndex = 0;
            this.lblWelcome.Text = "Welcome to the teldevik installer ";
            // 
            // lblAbout
            // 
            this.lblAbout.AutoSize = true;
            this.lblAbout.BackColor = System.Drawing.Color.Transparent;
            this.lblAbout.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblAbout.Location = new System.Drawing.Point(12, 332);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(212, 13);
            this.lblAbout.TabIndex = 4;
            this.lblAbout.Text = "©2009-2017 Example Studio Ltd.";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(-13, 308);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(641, 100);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // panelInstall
            // 
            this.panelInstall.BackColor = System.Drawing.SystemColors.Window;
            this.panelInstall.Controls.Add(this.lblInstallDesc);
            this.panelInstall.Controls.Add(this.lblInstallHeader);
            this.panelInstall.Controls.Add(this.lblProgress);
            this.panelInstall.Controls.Add(this.progressBar);
            this.panelInstall.Location = new System.Drawing.Point(162, 0);
            this.panelInstall.Name = "panelInstall";
            this.panelInstall.Size = new System.Drawing.Size(447, 314);
            this.panelInstall.TabIndex = 11;
            // 
            // lblInstallDesc
            // 
            this.lblInstallDesc.AutoSize = true;
            this.lblInstallDesc.Location = new System.Drawing.Point(21, 56);
            this.lblInstallDesc.Name = "lblInstallDesc";
            this.lblInstallDesc.Size = new System.Drawing.Size(365, 26);
            this.lblInstallDesc.TabIndex = 3;
            this.lblInstallDesc.Text = "We're currently downloading and installing the teldevik viewer application,\r\nthis may take a short while.";
            // 
            // lblInstallHeader
            // 
            this.lblInstallHeader.AutoSize = true;
            this.lblInstallHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallHeader.Location = new System.Drawing.Point(20, 19);
            this.lblInstallHeader.Name = "lblInstallHeader";
            this.lblInstallHeader.Size = new System.Drawing.Size(188, 24);
            this.lblInstallHeader.TabIndex = 2;
            this.lblInstallHeader.Text = "Installing teldevik...";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(21, 230);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(93, 13);
            this.lblProgress.TabIndex = 1;
            this.lblProgress.Text = "Initiating installer...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(24, 246);
            this.progressBar.Maximum = 1000;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(397, 23);
            this.progressBar.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SpaceInstallerGUI.Properties.Resources.NewSpaceInstaller;
            this.pictureBox1.InitialImage = global::SpaceInstallerGUI.Properties.Resources.NewSpaceInstaller;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(164, 314);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Install
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 362);
            this.Controls.Add(this.panelInstall);
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInstall);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Install";
            this.Text = "Install teldevik";
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.panelInstall.ResumeLayout(false);
            this.panelInstall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkShortcutDesktop;
        private System.Windows.Forms.CheckBox checkShortcutStart;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Button btnLocationPick;
        private System.Windows.Forms.Label lblWhichVersion;
        private System.Windows.Forms.RadioButton radioCreator;
        private System.Windows.Forms.RadioButton radioLive;
        private System.Windows.Forms.Label lblWelcomeDesc;
        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelInstall;
        private System.Windows.Forms.Label lblInstallDesc;
        private System.Windows.Forms.Label lblInstallHeader;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
