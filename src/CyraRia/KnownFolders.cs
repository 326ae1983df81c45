/*
 * Finds the current user's Downloads folder. On Windows NT it asks the shell through
 * SHGetKnownFolderPath. Anywhere else, or when that call fails, it joins the user profile
 * directory with "Downloads".
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace CyraRia
{
    public enum KnownFolder
    {
        Downloads
    }

    /// <summary>
    /// Paths of the user's known folders (Windows shell SHGetKnownFolderPath); elsewhere the
    /// folder of that name in the home directory.
    /// </summary>
    public static class KnownFolders
    {
        private static readonly Guid FOLDERID_Downloads = new Guid("374DE290-123F-4565-9164-39C4925E467B");

        [DllImport("shell32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, out string ppszPath);

        public static string GetPath(KnownFolder knownFolder)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                try
                {
                    // A zero return is S_OK. Flags of 0 and a null token ask for the current
                    // user's folder.
                    if (SHGetKnownFolderPath(FOLDERID_Downloads, 0, IntPtr.Zero, out string path) == 0)
                        return path;
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                }
            }
            // This line is reached off Windows, when the call returns nonzero, or when shell32 or
            // its entry point cannot be loaded.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            return Path.Combine(home, "Downloads");
        }
    }
}
