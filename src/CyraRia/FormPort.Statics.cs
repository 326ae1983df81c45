namespace CyraRia
{
    public partial class FormPort
    {
        /// <summary>
        /// Column titles of the FX table (dtFX): the foreign currency, its rate to one unit of the base currency,
        /// the hedging costs in bps at 1, 5, 10 and 20 years (PORTFOLIO.ReadFXRatesAndHC reads these by position),
        /// and the exposures in local and portfolio currency that FillinFXExposures writes.
        /// </summary>
        public static string[] dtFXtitles = { "Foreign Currency", "Exchange Rate to 1 Base Currency", "Hedging Cost 1Y (bps)", "Hedging Cost 5Y (bps)", "Hedging Cost 10Y (bps)", "Hedging Cost 20Y (bps)", "MV_LC", "MV_PC" };
    }
}
