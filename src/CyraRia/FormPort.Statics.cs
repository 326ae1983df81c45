using System.Linq;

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

        /// <summary>
        /// Columns of the Basic input sheet ("Port1"), in the order the templates write them. Validation
        /// requires all of them except MV_LC, which MV_PC (or Weight) may replace.
        /// </summary>
        public static string[] BASIC_INPUTSHEET_COLUMNS = { "ID", "Issuer", "Port", "Cat", "Sub Cat", "Info", "Country", "Notional", "Currency", "MV_LC", "CurrHR", "Exp Ret LC", "Rating", "Maturity", "Cpn Rate", "Cpn Freq", "Floating", "Seniority", "CallPutSchedule" };

        /// <summary>
        /// Columns a Bloomberg-layout input sheet must have, as written by the Bloomberg template and
        /// checked by FormPort and FormLLO.
        /// </summary>
        public static string[] BLOOMBERG_INPUTSHEET_COLUMNS = { "Cusip", "ISIN", "Ticker", "Coupon", "Maturity", "Composite Rating", "Currency", "Country", "Sector Level 1", "Sector Level 2", "Sector Level 3", "Sector Level 4", "Type", "Face Value", "Price", "Accrued Interest", "% Weight", "Duration to Worst", "Yield to Worst", "Effective Duration", "OAS vs Swap" };

        /// <summary>
        /// Input columns the user may edit in the portfolio grid (dgv1): those of both layouts, the
        /// optional MV_PC, and the other Bloomberg fields that the cell edit validation checks.
        /// Columns added from the asset results stay read-only.
        /// </summary>
        public static string[] EDITABLE_COLUMNS = BASIC_INPUTSHEET_COLUMNS.Concat(new string[] { "MV_PC" }).Concat(BLOOMBERG_INPUTSHEET_COLUMNS)
            .Concat(new string[] { "SEDOL", "Effective Yield", "OAS vs Govt", "Asset Swap Spread" }).Distinct().ToArray();
    }
}
