/*
 * Gets an Excel Application object by passing the display name "Excel.Application" to the COM
 * function CoGetObject, then returns it as the typed interop interface. Every failure gives the
 * caller null: an exception from the call, or a returned object that isn't that interface.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace CyraRia
{
    public class ExcelInterop
    {


        public static Microsoft.Office.Interop.Excel.Application GetRunningExcelApplication()
        {
            try
            {
                // Define the BIND_OPTS3 structure
                BIND_OPTS3 bindOptions = new BIND_OPTS3
                {
                    cbStruct = Marshal.SizeOf(typeof(BIND_OPTS3)),
                    grfFlags = 0,
                    grfMode = 0,
                    dwTickCountDeadline = 0,
                    dwTrackFlags = 0,
                    dwClassContext = 0,
                    locale = 0,
                    pServerInfo = IntPtr.Zero,
                    hwnd = IntPtr.Zero
                };

                // Interface ID of IDispatch
                Guid clsid = new Guid("00020400-0000-0000-C000-000000000046");

                // Call CoGetObject to get the running Excel instance
                object excelApp;
                // The import is declared with PreserveSig false, so a failing HRESULT from this
                // call arrives as an exception, which the catch blocks below turn into a console
                // line and null.
                CoGetObject("Excel.Application", ref bindOptions, ref clsid, out excelApp);

                // Return the Excel Application object
                return excelApp as Microsoft.Office.Interop.Excel.Application;
            }
            catch (COMException ex)
            {
                // Log the COM exception details
                Console.WriteLine("COMException: " + ex.Message);
                return null;
            }
            catch (Exception ex)
            {
                // Log any other exceptions
                Console.WriteLine("Exception: " + ex.Message);
                return null;
            }
        }


        // Define the BIND_OPTS3 structure
        [StructLayout(LayoutKind.Sequential)]
        private struct BIND_OPTS3
        {
            /// <summary>
            /// cbStruct must hold the marshalled size, set with Marshal.SizeOf by the caller. The
            /// field order and sequential layout put each field at the offset the native BIND_OPTS3
            /// expects. The two IntPtr fields make that size differ between 32- and 64-bit
            /// processes.
            /// </summary>
            public int cbStruct;
            public int grfFlags;
            public int grfMode;
            public int dwTickCountDeadline;
            public int dwTrackFlags;
            public int dwClassContext;
            public int locale;
            public IntPtr pServerInfo;
            public IntPtr hwnd;
        }

        /// <summary>
        /// CharSet.Unicode and LPWStr pass the name as a wide string, and UnmanagedType.Interface
        /// hands the returned interface back as a runtime callable wrapper in ppunk.
        /// </summary>
        [DllImport("ole32.dll", PreserveSig = false, CharSet = CharSet.Unicode)]
        private static extern void CoGetObject(
            [MarshalAs(UnmanagedType.LPWStr)] string pszName,
            ref BIND_OPTS3 pBindOptions,
            ref Guid riid,
            [MarshalAs(UnmanagedType.Interface)] out object ppunk);
    }
}
