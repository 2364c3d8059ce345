using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;

namespace SpaceInstallLib
{
    /// <summary>
    /// Downloads a build of the client from the download server and unpacks it into the install folder.
    /// </summary>
    public class InstallProcess
    {
        /// <summary>
        /// The name under which the download server keeps this machine's build.
        /// </summary>
        private static string Platform
        {
            get { return Environment.Is64BitOperatingSystem ? "Win64" : "Win32"; }
        }

        /// <summary>
        /// Returns the default install folder, applicationName under Program Files, and gives this machine's platform.
        /// </summary>
        public static string GetPlatformAndInstallPath(out string platform, string applicationName)
        {
            platform = Platform;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), applicationName);
        }

        /// <summary>
        /// Downloads the channel's build for this platform, unpacks it into installPath and calls completed, on the
        /// caller's thread. Once the token is cancelled it stops where it is and still calls completed. A failure is
        /// reported through status, and completed is not called.
        /// </summary>
        public void StartInstall(string installPath, ReleaseChannel channel, IProgress<double> progress, Action<string> status, CancellationToken token, Action completed)
        {
            string archive = Path.GetTempFileName();
            try
            {
                Uri source = new Uri(new Uri(ConfigurationManager.AppSettings["DownloadServer"]), Platform + "/" + channel + ".zip");
                status("Downloading " + source + "...");
                Download(source, archive, progress, token);
                if (!token.IsCancellationRequested)
                {
                    status("Unpacking...");
                    ZipFile.ExtractToDirectory(archive, installPath);
                }
            }
            catch (Exception e)
            {
                // After a cancel, the aborted download is no failure: the caller is told it is done.
                if (!token.IsCancellationRequested)
                {
                    status("Installation failed: " + e.Message);
                    return;
                }
            }
            finally
            {
                File.Delete(archive);
            }
            completed();
        }

        /// <summary>
        /// Saves source to archive, reporting the fraction of the bytes received, until done or cancelled. A cancel
        /// aborts a request that waits on the server.
        /// </summary>
        private static void Download(Uri source, string archive, IProgress<double> progress, CancellationToken token)
        {
            WebRequest request = WebRequest.Create(source);
            using (token.Register(request.Abort))
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (Stream output = File.Create(archive))
            {
                long length = response.ContentLength;
                long received = 0;
                byte[] buffer = new byte[81920];
                int read;
                while (!token.IsCancellationRequested && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    received += read;
                    if (length > 0)
                    {
                        progress.Report(Math.Min(1.0, (double)received / length));
                    }
                }
            }
        }
    }
}
