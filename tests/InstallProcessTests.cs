/*
 * Runs InstallProcess.StartInstall end to end against the configured download server, each time
 * into a fresh temp folder. The tests cover three outcomes: a finished Live build with ordered
 * progress, a failed download that reports through status and never completes, and a cancel that
 * installs nothing yet completes once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SpaceInstallLib;
using Xunit;

namespace SpaceInstallerGUI.Tests
{
    public class InstallProcessTests
    {
        /// <summary>
        /// Records each report on the calling thread, so every value is in the list when
        /// StartInstall returns; Progress&lt;double&gt; would post reports through its
        /// synchronization context instead.
        /// </summary>
        private sealed class Recorder : IProgress<double>
        {
            public readonly List<double> Values = new List<double>();
            public void Report(double value) { Values.Add(value); }
        }

        internal static string NewFolder()
        {
            // Only this folder is created; tests add a subfolder that ExtractToDirectory creates.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void InstallsTheLiveBuildIntoANewFolder()
        {
            string folder = Path.Combine(NewFolder(), "teldevik");
            Recorder progress = new Recorder();
            int completed = 0;

            new InstallProcess().StartInstall(folder, ReleaseChannel.Live, progress, s => { }, CancellationToken.None, () => completed++);

            Assert.True(File.Exists(Path.Combine(folder, "teldevik.exe")));
            Assert.Contains("<Grid>1</Grid>", File.ReadAllText(Path.Combine(folder, "teldevik_Data", "StreamingAssets", "Config.xml")));
            // Sorting must leave the list unchanged, so reports never decrease; a last value of
            // exactly 1.0 needs a positive Content-Length, since Download reports nothing
            // otherwise.
            Assert.Equal(progress.Values.OrderBy(v => v), progress.Values);
            Assert.All(progress.Values, v => Assert.InRange(v, 0.0, 1.0));
            Assert.Equal(1.0, progress.Values.Last());
            Assert.Equal(1, completed);
        }

        [Fact]
        public void BuildThatIsNotFoundReportsFailureWithoutCompleting()
        {
            string folder = Path.Combine(NewFolder(), "teldevik");
            List<string> status = new List<string>();
            int completed = 0;

            // The server keeps no build for a channel outside the enum, so it answers 404.
            new InstallProcess().StartInstall(folder, (ReleaseChannel)99, new Recorder(), status.Add, CancellationToken.None, () => completed++);

            Assert.StartsWith("Installation failed: ", status.Last());
            Assert.Equal(0, completed);
            Assert.False(File.Exists(Path.Combine(folder, "teldevik.exe")));
        }

        [Fact]
        public void CancelledInstallLeavesNoClientAndStillCompletes()
        {
            string folder = Path.Combine(NewFolder(), "teldevik");
            int completed = 0;

            // The token is cancelled before the call, so either the download throws and the catch
            // lets it pass, or unpacking is skipped; both paths reach completed once.
            new InstallProcess().StartInstall(folder, ReleaseChannel.Live, new Recorder(), s => { }, new CancellationToken(true), () => completed++);

            Assert.False(File.Exists(Path.Combine(folder, "teldevik.exe")));
            Assert.Equal(1, completed);
        }
    }
}
