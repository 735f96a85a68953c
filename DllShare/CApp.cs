using System;
using System.IO;
using Microsoft.Win32;

namespace DllShare
{
    /// <summary>
    /// The program's registry key and data folder, both named by the key path given at start.
    /// </summary>
    public static class CApp
    {
        private static string RegistryPath = "";

        public static void Setup(string KeyPath)
        {
            RegistryPath = KeyPath;
        }

        /// <summary>
        /// The program's key under HKEY_CURRENT_USER, created when missing.
        /// </summary>
        public static RegistryKey GetRegistryKey_Init()
        {
            return Registry.CurrentUser.CreateSubKey(RegistryPath.TrimEnd('\\'));
        }

        /// <summary>
        /// The user's application-data folder followed by the key path without its leading
        /// "Software\", created when missing.
        /// </summary>
        public static string GetUserAppDataPath()
        {
            string sub = RegistryPath.TrimEnd('\\');
            if (sub.StartsWith("Software\\", StringComparison.OrdinalIgnoreCase))
            {
                sub = sub.Substring("Software\\".Length);
            }
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + sub;
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
