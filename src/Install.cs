using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace SpaceInstallerGUI
{
    public sealed partial class Install : Form
    {
        public const string ApplicationName = "teldevik";
        public const int GridID = 204;
        public const bool UseCustomIcon = false;
        public const string CustomIcon = "CNDG";

        
        #region -- Administrator check--
        public static bool IsAdministrator()
        {
            var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            var principal = new System.Security.Principal.WindowsPrincipal(identity);
            return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
        #endregion -- Administrator check--

        // Cancellation token for cancelling the installation process
        private System.Threading.CancellationTokenSource cts = new CancellationTokenSource();
        private bool installing = false;

        public Install()
        {
            InitializeComponent();

            // Populate the install path text box
            string platform; // Get instructions on how to get to the teldevik download files from SpaceInstallLib
            // GetFullPath turns whatever the library returns into an absolute path before the user
            // sees it.
            textBoxPath.Text = Path.GetFullPath(SpaceInstallLib.InstallProcess.GetPlatformAndInstallPath(out platform, ApplicationName)); // Use this as the install path
            // Hide the install UI controls (show after the user has decided to install)
            HideInstallPanel();

            // Set all of the "teldevik" text to be our application name instead
            lblInstallHeader.Text = lblInstallHeader.Text.Replace("teldevik", ApplicationName);
            lblInstallDesc.Text = lblInstallDesc.Text.Replace("teldevik", ApplicationName);
            lblWelcome.Text = lblWelcome.Text.Replace("teldevik", ApplicationName);
            lblWelcomeDesc.Text = lblWelcomeDesc.Text.Replace("teldevik", ApplicationName);
            this.Text = this.Text.Replace("teldevik", ApplicationName);

            #region -- Radio buttons --
            // Just check the "Live" version
            radioCreator.Visible = false;
            radioCreator.Checked = false;
            radioLive.Checked = true;
            #endregion

            #region -- Permission checks --
            // If the UAC (User Access Controll aka Administrator protection) is enabled AND we aren't running with elevated permissions, then stop the installer
            // It has to be run as an administrator because it saves files out to "Program Files", native to the Windows OS.
            if (UacHelper.IsUacEnabled && !UacHelper.IsProcessElevated)
            {
                MessageBox.Show("This installer requires administrator privileges to execute.\n\nPlease right-click and 'run-as Administrator' the installer application.");
                Environment.Exit(0);
            }
            #endregion
        }

        /// <summary>
        /// Displays a confirmation prompt before allowing the user to exit the application.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Will stop the user from quitting the application without being sure
            DialogResult r = MessageBox.Show("Are you sure you want to cancel installation?", "Cancel setup?", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                if (installing)
                {
                    // This only signals the token. The installer and OnInstallCompleted must
                    // observe it; the form does not wait for them.
                    cts.Cancel();
                }

                Application.Exit();
            }
        }

        /// <summary>
        /// Shows the labels and progress bar informing the user of the installation process. 
        /// </summary>
        private void ShowInstallPanel()
        {
            // Makes the UI elements in the install panel visible.
            lblInstallHeader.Visible = true;
            lblInstallDesc.Visible = true;
            lblProgress.Visible = true;
            progressBar.Visible = true;
            panelInstall.Visible = true;
        }

        /// <summary>
        /// Hides the labels and progress bar informing the user of the installation process. 
        /// </summary>
        private void HideInstallPanel()
        {
            // Makes the UI elements in the install panel invisible.
            lblInstallHeader.Visible = false;
            lblInstallDesc.Visible = false;
            lblProgress.Visible = false;
            progressBar.Visible = false;
            panelInstall.Visible = false;
        }

        /// <summary>
        /// Displays an open folder dialog when the install button is pressed, allowing the user to change the 
        /// install path. The text box with displaying the install path is updated with the new install directory.
        /// </summary>
        private void btnLocationPick_Click(object sender, EventArgs e)
        {
            // Creates an "open folder" dialog allowing the user to select the path to install to
            using (FolderBrowserDialog browser = new FolderBrowserDialog())
            {
                browser.Description = "Select an installation directory";
                DialogResult r = browser.ShowDialog();

                // We said okay to the selection
                if (r == DialogResult.OK && !string.IsNullOrWhiteSpace(browser.SelectedPath))
                {
                    textBoxPath.Text = browser.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Begins the installation process and hides the install button to prevent 
        /// the user from changing the install settings during installation. 
        /// </summary>
        private void btnInstall_Click(object sender, EventArgs e)
        {
            // A missing folder is passed on as is. An existing one is emptied only after an
            // explicit Yes.
            if (Directory.Exists(textBoxPath.Text))
            {
                DialogResult r = MessageBox.Show("The directory you are installing to already exists, do you want to overwrite?\n\n(This will clear any files in the folder already.)", "Directory already exists", MessageBoxButtons.YesNo);
                if (r == DialogResult.No)
                {
                    MessageBox.Show("Installation aborted.");
                    return;
                }
                else if (r == DialogResult.Yes)
                {
                    // Recursive delete then recreate leaves the target present but empty. If a
                    // file is in use, the install is aborted before anything is queued.
                    try
                    {
                        Directory.Delete(textBoxPath.Text, true);
                        Directory.CreateDirectory(textBoxPath.Text);
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        MessageBox.Show("Installation aborted.\n\n" + ex.Message);
                        return;
                    }
                }
            }

            // Set before the work is queued, so a Cancel pressed during the install signals the
            // token.
            installing = true;
            // Hiding the button prevents a second click from queuing another install on the same
            // folder.
            btnInstall.Visible = false;
            ShowInstallPanel();

            // Create the install process
            SpaceInstallLib.InstallProcess installer = new SpaceInstallLib.InstallProcess();
            // The controls are read here, on the UI thread, not in the work item.
            SpaceInstallLib.ReleaseChannel releaseChannel = radioCreator.Checked ? SpaceInstallLib.ReleaseChannel.Creator : SpaceInstallLib.ReleaseChannel.Live;
            string installPath = textBoxPath.Text;
            ThreadPool.QueueUserWorkItem((a) =>
                {
                    // Call the start install function with all of our parameters containing methods to execute on progress updates,
                    // Status updates, completion, and also cancellation to abort the install.
                    // Progress<double> is created on a pool thread, which has no synchronization
                    // context, so its callbacks run on pool threads. That is why the handlers
                    // below use Invoke.
                    installer.StartInstall(installPath, releaseChannel, new Progress<double>(OnProgressUpdate), OnStatusChange, cts.Token, OnInstallCompleted);
                });
        }

        /// <summary>
        /// The method executed by the installer when the process has completed.
        /// </summary>
        private void OnInstallCompleted()
        {
            // After a cancel, the config file is left untouched and no shortcuts are created.
            if (cts.IsCancellationRequested) return; // Simply breakout if the cancellation token requests cancellation

            // This runs on the installer's thread, so the controls are read on the UI thread.
            string installPath = null;
            bool shortcutDesktop = false, shortcutStart = false;
            this.Invoke(new Action(() =>
            {
                installPath = textBoxPath.Text;
                shortcutDesktop = checkShortcutDesktop.Checked;
                shortcutStart = checkShortcutStart.Checked;
            }));

            #region -- Grid override --
            // Set permanent grid change
            //  Open existing config file (from the install directory)
            string configPath = Path.Combine(installPath, ApplicationName + "_Data", "StreamingAssets", "Config.xml");
            string configData = File.ReadAllText(configPath);
            //  Replace Grid value with our Grid ID
            configData = configData.Replace("<Grid>1</Grid>", "<Grid>" + GridID + "</Grid>");
            //  Write the updated config back out
            File.WriteAllText(configPath, configData);
            #endregion // -- Grid override --

            string finalInstallExecutable = Path.Combine(installPath, ApplicationName + ".exe");
            string launcherPath = Path.Combine(installPath, ApplicationName + ".exe");

            // Create a shortcut on the user's desktop
            if (shortcutDesktop)
            {
                ShortcutGenerator.CreateShortcut(ApplicationName, Environment.GetFolderPath(Environment.SpecialFolder.Desktop), finalInstallExecutable, launcherPath);
            }

            // Create an application folder in our start menu "Programs" section with a shortcut
            if (shortcutStart)
            {
                string programsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "Programs");
                string folder = Path.Combine(programsPath, ApplicationName);

                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

                ShortcutGenerator.CreateShortcut(ApplicationName, folder, finalInstallExecutable, launcherPath);
            }

            // Blocks until the dialog flow on the UI thread has finished.
            this.Invoke(new Action(InstallCompleteInvoke));
        }

        private void InstallCompleteInvoke()
        {
            lblProgress.Text = "Installation Complete!";
            var result = MessageBox.Show("Would you like to launch teldevik now?", "Launch teldevik?", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                string path = Path.Combine(textBoxPath.Text, ApplicationName + ".exe");
                Process.Start(path);
            }

            // The form exits whichever button was chosen. A launched client runs as its own
            // process and is not closed by this.
            Application.Exit();
        }

        private void OnStatusChange(string s)
        {
            // Change text
            this.Invoke(new Action(() =>
                {
                    lblProgress.Text = s;
                }));
        }

        private void OnProgressUpdate(double d)
        {
            // Update form progress
            this.Invoke(new Action(() =>
            {
                // d is a fraction from 0 to 1, scaled to the bar's Maximum (1000 in the designer):
                // 0.375 shows as 375. A value outside 0..1 makes the Value setter throw.
                progressBar.Value = (int)(d * progressBar.Maximum);
            }));
        }
    }
}
