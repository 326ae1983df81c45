// Stand-in on this machine for the demo download site https://www.downloads.example/assets/demo/,
// which cannot be reached here. Served under http://127.0.0.1:PORT/demo/.
//   NSSfit.xlsx   the Nelson-Siegel-Svensson template that Form1's "NSS template" menu downloads
//                 (Form1.Calculate.cs menuItemNSSget_Click) and its "NSS upload" reads back
//                 (Form1.CurveFitAndRatingMenus.cs menuItemNSSset_Click): sheets
//                   Input       Maturity | Rate          (years | percent), the curve to fit
//                   Parameters  Parameter | Value        Beta0, Beta1, Beta2, Beta3, Lambda, Keppa, all 0
//                                                       (0 = "fit them from Input")
//                   Fitted      Maturity                 the maturities to evaluate, 1..30 years
// The workbook is written with MiniExcel when first asked for.
using System;
using System.Collections.Generic;
using System.IO;
using MiniExcelLibs;

namespace CyraRia.Servers
{
    public static class DemoDownloadSite
    {
        private static byte[] nssTemplate;
        private static readonly object gate = new object();

        public const string XlsxContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";

        public static SiteAnswer Answer(string page, Dictionary<string, string> args, string path)
        {
            switch (page)
            {
                case "NSSfit.xlsx":
                    return new SiteAnswer { ContentType = XlsxContentType, Body = NssTemplate() };
                default:
                    return SiteAnswer.NotFound(path);
            }
        }

        /// <summary>The bytes of NSSfit.xlsx.</summary>
        public static byte[] NssTemplate()
        {
            lock (gate)
            {
                if (nssTemplate != null) return nssTemplate;
                double[] mats = { 0.25, 0.5, 1, 2, 3, 4, 5, 7, 10, 15, 20, 25, 30 };
                double[] rates = { 1.92, 1.90, 1.88, 1.95, 2.04, 2.14, 2.24, 2.42, 2.66, 2.93, 3.05, 3.06, 3.04 };
                var input = new List<Dictionary<string, object>>();
                for (int i = 0; i < mats.Length; i++)
                    input.Add(new Dictionary<string, object> { { "Maturity", mats[i] }, { "Rate", rates[i] } });
                var parameters = new List<Dictionary<string, object>>();
                foreach (string p in new[] { "Beta0", "Beta1", "Beta2", "Beta3", "Lambda", "Keppa" })
                    parameters.Add(new Dictionary<string, object> { { "Parameter", p }, { "Value", 0.0 } });
                var fitted = new List<Dictionary<string, object>>();
                for (int y = 1; y <= 30; y++)
                    fitted.Add(new Dictionary<string, object> { { "Maturity", (double)y } });
                var sheets = new Dictionary<string, object>
                {
                    { "Input", input },
                    { "Parameters", parameters },
                    { "Fitted", fitted }
                };
                using (var ms = new MemoryStream())
                {
                    MiniExcel.SaveAs(ms, sheets, true, "Input", ExcelType.XLSX);
                    nssTemplate = ms.ToArray();
                }
                return nssTemplate;
            }
        }
    }
}
