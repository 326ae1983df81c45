namespace CyraRia
{
    /// <summary>
    /// Addresses of the "Explain the calcs" web pages. A link is
    /// WebExplainURL + PhpExplainPageN + "regime=...&amp;cat=..." and so on.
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
    }
}
