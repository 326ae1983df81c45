using System;
using System.Runtime.InteropServices;

namespace CyraRia
{
    /// <summary>
    /// The Desktop Window Manager call that tells whether a window is cloaked (e.g. on another
    /// virtual desktop).
    /// </summary>
    public static class DWMapi
    {
        public enum DWMWINDOWATTRIBUTE
        {
            DWMWA_CLOAKED = 14
        }

        /// <summary>
        /// The window is cloaked by the shell (e.g. it sits on another virtual desktop).
        /// </summary>
        public const int DWM_CLOAKED_SHELL = 0x2;

        [DllImport("dwmapi.dll", EntryPoint = "DwmGetWindowAttribute")]
        private static extern int NativeDwmGetWindowAttribute(IntPtr hwnd, DWMWINDOWATTRIBUTE dwAttribute, out int pvAttribute, int cbAttribute);

        /// <summary>
        /// Reads a window attribute; returns the HRESULT. Where there is no dwmapi.dll (Mono on
        /// Linux) the value is 0 (not cloaked) and the result E_NOTIMPL.
        /// </summary>
        public static int DwmGetWindowAttribute(IntPtr hwnd, DWMWINDOWATTRIBUTE dwAttribute, out int pvAttribute, int cbAttribute)
        {
            try
            {
                return NativeDwmGetWindowAttribute(hwnd, dwAttribute, out pvAttribute, cbAttribute);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                pvAttribute = 0;
                return unchecked((int)0x80004001);
            }
        }
    }
}
