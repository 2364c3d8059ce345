using Microsoft.Win32;

namespace SpaceInstallerGUI
{
    /// <summary>
    /// Answers whether Windows' User Account Control is on and whether this process runs elevated.
    /// </summary>
    public static class UacHelper
    {
        private const string PolicyKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";

        /// <summary>
        /// True where UAC is on: EnableLUA under the system policy key is non-zero. An absent key or value means off.
        /// </summary>
        public static bool IsUacEnabled
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(PolicyKey))
                {
                    return key != null && System.Convert.ToInt32(key.GetValue("EnableLUA", 0)) != 0;
                }
            }
        }

        /// <summary>
        /// True where the process runs as administrator.
        /// </summary>
        public static bool IsProcessElevated
        {
            get { return Install.IsAdministrator(); }
        }
    }
}
