using System.Configuration;

namespace CyraRia
{
    /// <summary>
    /// Addresses of the "Explain the calcs" web pages. A link is
    /// WebExplainURL + PhpExplainPageN + "regime=...&amp;cat=..." and so on. Also the base
    /// addresses of the servers the program asks for data, its licence and its demo files: each is a
    /// setting of App.config (appSettings), whose default is the address the code names.
    /// </summary>
    public static class GlobalConfig
    {
        /// <summary>
        /// The help site.
        /// </summary>
        public static string WebExplainURL = "https://www.solvency-tool.example/";

        /// <summary>
        /// Explain page of the Solvency II, Bermuda BSCR and Swiss SST calculations.
        /// </summary>
        public static string PhpExplainPage1 = "explain.php?";

        /// <summary>
        /// Explain page of the other regimes (C-ROSS, LAGIC, S&amp;P, ICS, Singapore, Taiwan and Hong
        /// Kong RBC, LICAT).
        /// </summary>
        public static string PhpExplainPage2 = "explain2.php?";

        /// <summary>
        /// The rates data server (curves, FX, spreads, symmetric adjustment).
        /// </summary>
        public static string RatesDataURL = Setting("RatesDataURL", "https://www.rates-data.example/");

        /// <summary>
        /// The vendor portal (latest version, sign-in).
        /// </summary>
        public static string VendorPortalURL = Setting("VendorPortalURL", "https://www.vendor-portal.example/");

        /// <summary>
        /// The demo download site (NSS template).
        /// </summary>
        public static string DemoDownloadURL = Setting("DemoDownloadURL", "https://www.downloads.example/assets/demo/");

        private static string Setting(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
