using System.IO;

namespace SpaceInstallerGUI
{
    /// <summary>
    /// Creates shortcuts as Internet Shortcut (.url) files, which need no COM.
    /// </summary>
    public static class ShortcutGenerator
    {
        /// <summary>
        /// Writes folder/name.url, which opens launcherPath and shows executablePath's icon. Creates the folder
        /// where it is missing and overwrites a shortcut of the same name.
        /// </summary>
        public static void CreateShortcut(string name, string folder, string executablePath, string launcherPath)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, name + ".url"), new[]
            {
                "[InternetShortcut]",
                "URL=file:///" + launcherPath,
                "IconFile=" + executablePath,
                "IconIndex=0"
            });
        }
    }
}
