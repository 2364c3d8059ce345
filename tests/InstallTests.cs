/*
 * Drives the Install form through its controls and private members: the options it opens with, the
 * UAC check against the real policy key, and the completion step after a download. CompleteInstall
 * downloads with InstallProcess first and points the desktop and current folder into a fresh temp
 * folder. It then runs the form's private OnInstallCompleted on a worker thread while the test
 * thread pumps messages, so the shortcuts and Config.xml it writes can be checked there.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SpaceInstallLib;
using Xunit;

namespace SpaceInstallerGUI.Tests
{
    public class InstallTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at every depth and takes the first match; a missing name
            // throws rather than giving null.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpensWithTheDefaultFolderAndOnlyTheOptions()
        {
            using (Install form = new Install())
            {
                form.Show();
                string platform;
                string path = Find<TextBox>(form, "textBoxPath").Text;

                Assert.True(Path.IsPathRooted(path));
                // The text box shows the full form of the default that InstallProcess builds under
                // Program Files.
                Assert.Equal(Path.GetFullPath(InstallProcess.GetPlatformAndInstallPath(out platform, Install.ApplicationName)), path);
                Assert.Contains(Install.ApplicationName, form.Text);
                Assert.Contains(Install.ApplicationName, Find<Label>(form, "lblWelcome").Text);
                Assert.True(Find<RadioButton>(form, "radioLive").Visible && Find<RadioButton>(form, "radioLive").Checked);
                Assert.False(Find<RadioButton>(form, "radioCreator").Visible);
                Assert.False(Find<Panel>(form, "panelInstall").Visible);
            }
        }

        [Fact]
        public void UacIsOnOnlyWhereEnableLuaIsNonZero()
        {
            // Needs write access to HKLM; CreateSubKey opens or makes the key, so the absent case
            // removes only the value.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System"))
            {
                try
                {
                    key.DeleteValue("EnableLUA", false);
                    Assert.False(UacHelper.IsUacEnabled);
                    key.SetValue("EnableLUA", 0);
                    Assert.False(UacHelper.IsUacEnabled);
                    key.SetValue("EnableLUA", 1);
                    Assert.True(UacHelper.IsUacEnabled);
                }
                finally
                {
                    // Passing false keeps the delete from throwing when the value is already gone.
                    key.DeleteValue("EnableLUA", false);
                }
            }
        }

        /// <summary>
        /// Installs into a new folder, whose Desktop and Programs folders stand for the user's, and runs the
        /// form's completion step on it. Returns the folder.
        /// </summary>
        private static string CompleteInstall(bool ticked, bool cancelled)
        {
            string folder = InstallProcessTests.NewFolder();
            string installPath = Path.Combine(folder, Install.ApplicationName);
            // Desktop shortcuts then land in folder/Desktop, where the test looks for them.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(folder, "Desktop"));
            // Under Mono the start menu folder is empty, so its Programs folder lies in the current one.
            Environment.CurrentDirectory = folder;
            using (Install form = new Install())
            {
                form.Show();
                Find<TextBox>(form, "textBoxPath").Text = installPath;
                Find<CheckBox>(form, "checkShortcutDesktop").Checked = ticked;
                Find<CheckBox>(form, "checkShortcutStart").Checked = ticked;
                // The empty completion leaves a Live build whose Config.xml still holds Grid 1, so
                // only the form's completion step below can change it.
                new InstallProcess().StartInstall(installPath, ReleaseChannel.Live, new Progress<double>(), s => { }, CancellationToken.None, () => { });
                if (cancelled)
                {
                    ((CancellationTokenSource)typeof(Install).GetField("cts", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Cancel();
                }
                // The installer calls the completion on its own thread, while the form's thread runs its messages.
                // The launch prompt is closed, which is not Yes.
                Exception failure = null;
                Thread worker = new Thread(() =>
                {
                    try
                    {
                        // Any exception from the step is kept and asserted null on the test
                        // thread, where xUnit can report it.
                        typeof(Install).GetMethod("OnInstallCompleted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                });
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // Each tick closes every open form except the installer, which dismisses the
                    // launch prompt so the worker can return.
                    closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(open => open != form).ToList().ForEach(open => open.Close());
                    closer.Start();
                    worker.Start();
                    // Joining in 10 ms slices with DoEvents between lets the timer ticks and the
                    // form's messages be handled while the worker runs.
                    while (!worker.Join(10))
                    {
                        Application.DoEvents();
                    }
                }
                Assert.Null(failure);
            }
            return folder;
        }

        [Fact]
        public void CompletionSetsTheGridAndCreatesTheTickedShortcutsUnlessCancelled()
        {
            // Each pass gets its own folder, so files from the ticked run cannot satisfy the
            // unticked one.
            foreach (bool ticked in new[] { true, false })
            {
                string folder = CompleteInstall(ticked, false);
                string client = Path.Combine(folder, Install.ApplicationName, Install.ApplicationName + ".exe");
                // The completion step rewrote the served Grid 1 to 204.
                Assert.Contains("<Grid>204</Grid>", File.ReadAllText(Path.Combine(folder, "teldevik", "teldevik_Data", "StreamingAssets", "Config.xml")));
                foreach (string shortcut in new[] { Path.Combine(folder, "Desktop", "teldevik.url"), Path.Combine(folder, "Programs", "teldevik", "teldevik.url") })
                {
                    Assert.Equal(ticked, File.Exists(shortcut));
                    if (ticked)
                    {
                        // The shortcut opens the installed client executable, in the URL line
                        // ShortcutGenerator writes.
                        Assert.Contains("URL=file:///" + client, File.ReadAllLines(shortcut));
                    }
                }
            }

            string cancelledFolder = CompleteInstall(true, true);
            Assert.Contains("<Grid>1</Grid>", File.ReadAllText(Path.Combine(cancelledFolder, "teldevik", "teldevik_Data", "StreamingAssets", "Config.xml")));
            // Though both boxes are ticked, a cancel keeps Grid 1 and leaves neither folder, which
            // CreateShortcut would have created.
            Assert.False(Directory.Exists(Path.Combine(cancelledFolder, "Desktop")));
            Assert.False(Directory.Exists(Path.Combine(cancelledFolder, "Programs")));
        }
    }
}
