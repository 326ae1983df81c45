using System;
using System.Collections.Generic;
using System.Linq;

namespace CyraRia
{
    /// <summary>
    /// Swiss Solvency Test (SST) market-risk model: a delta-normal risk-factor model in the form of
    /// FINMA's SST standard model for market risk.
    ///
    /// Every asset maps its exposure onto named risk factors (RFs): interest rates per currency and
    /// maturity, credit spreads per currency and rating, exchange rates against the Swiss franc,
    /// equity indices, real estate, hedge funds and private equity. An exposure vector, one entry
    /// per RF, is combined with the covariance matrix (volatility x correlation x volatility) into
    /// a standard deviation, which the expected-shortfall multiplier turns into the capital charge.
    ///
    /// Units:
    ///  - Interest-rate and spread RFs are rates; their volatilities are annual absolute changes
    ///    in decimals (0.0060 = 60 bp). Exposures to them are per unit of duration: the callers
    ///    multiply by the effective or modified duration.
    ///  - All other RFs are prices; their volatilities are annual relative changes (0.16 = 16%).
    ///  - Exposures are shares of the asset's market value (weight w times scale factor sf). sf is
    ///    negative for rate-type RFs, whose rise lowers the value, so that rate, spread and price
    ///    exposures combine with the right signs in one vector.
    ///
    /// The reporting currency of the SST is the Swiss franc, so CHF positions carry no FX factor.
    /// </summary>
    public static class SST
    {
        #region Risk-factor catalogue (tables)

        // The catalogue keeps to the RFs the asset mappings below use. FINMA's template is far
        // larger (several hundred RFs: more maturities, more currencies, sector spreads, many
        // indices); the tables here are a condensed approximation of it.

        /// <summary>Currencies with their own interest-rate curve; any other currency uses "OTH".</summary>
        private static readonly string[] IRCurrencies = { "CHF", "EUR", "USD", "GBP", "JPY", "OTH" };

        /// <summary>Maturity buckets (years) of the interest-rate RFs.</summary>
        private static readonly double[] IRTenors = { 1, 2, 5, 10, 20, 30 };

        /// <summary>
        /// Annual volatilities of absolute zero-rate changes (decimals), rows as IRCurrencies,
        /// columns as IRTenors. Approximation of the FINMA SST standard-model volatilities of the
        /// government zero curves; "OTH" is a conservative proxy for the remaining currencies.
        /// </summary>
        private static readonly double[,] IRVols =
        {
            { 0.0045, 0.0052, 0.0060, 0.0062, 0.0060, 0.0058 },   // CHF
            { 0.0050, 0.0058, 0.0066, 0.0066, 0.0064, 0.0062 },   // EUR
            { 0.0085, 0.0092, 0.0095, 0.0090, 0.0085, 0.0082 },   // USD
            { 0.0080, 0.0088, 0.0092, 0.0090, 0.0088, 0.0085 },   // GBP
            { 0.0020, 0.0025, 0.0035, 0.0042, 0.0045, 0.0047 },   // JPY
            { 0.0100, 0.0105, 0.0105, 0.0100, 0.0095, 0.0090 },   // OTH
        };

        /// <summary>Currencies with their own credit-spread RFs; any other currency uses "OTH".</summary>
        private static readonly string[] SpdCurrencies = { "CHF", "EUR", "USD", "GBP", "OTH" };

        /// <summary>Rating buckets of the spread RFs, in SST rating order 1 (AAA) to 6 (B and below).</summary>
        private static readonly string[] SpdRatings = { "AAA", "AA", "A", "BBB", "BB", "B" };

        /// <summary>
        /// Annual volatilities of absolute credit-spread changes (decimals), rows as SpdCurrencies,
        /// columns as SpdRatings. Approximation of the FINMA SST standard-model spread volatilities
        /// (corporate spreads per rating class).
        /// </summary>
        private static readonly double[,] SpdVols =
        {
            { 0.0012, 0.0018, 0.0028, 0.0045, 0.0110, 0.0190 },   // CHF
            { 0.0015, 0.0022, 0.0035, 0.0060, 0.0150, 0.0250 },   // EUR
            { 0.0015, 0.0023, 0.0038, 0.0065, 0.0160, 0.0270 },   // USD
            { 0.0016, 0.0025, 0.0040, 0.0068, 0.0165, 0.0280 },   // GBP
            { 0.0020, 0.0030, 0.0045, 0.0075, 0.0180, 0.0300 },   // OTH
        };

        /// <summary>Foreign currencies with their own exchange-rate RF against CHF; others use "OTH".</summary>
        private static readonly string[] FXCurrencies = { "EUR", "USD", "GBP", "JPY", "OTH" };

        /// <summary>
        /// Annual volatilities of the exchange rates against CHF (relative changes). Approximation
        /// of the FINMA SST standard-model FX volatilities.
        /// </summary>
        private static readonly double[] FXVols = { 0.075, 0.095, 0.095, 0.115, 0.120 };

        /// <summary>Currencies pegged closely to one of the FX RFs, mapped to it.</summary>
        private static readonly Dictionary<string, string> FXPegs = new Dictionary<string, string>
        {
            { "DKK", "EUR" }, { "HKD", "USD" }
        };

        /// <summary>Equity index regions: Switzerland, euro area and other Europe, UK, US, Japan, emerging and other markets.</summary>
        private static readonly string[] EqRegions = { "CH", "EU", "GB", "US", "JP", "EM" };

        /// <summary>
        /// Annual volatilities of the equity indices in local currency (relative changes).
        /// Approximation of the FINMA SST standard-model index volatilities (SPI, Euro Stoxx,
        /// FTSE, S&amp;P 500, Topix, MSCI EM).
        /// </summary>
        private static readonly double[] EqVols = { 0.160, 0.195, 0.170, 0.175, 0.195, 0.220 };

        /// <summary>Currency to equity region; currencies not listed go to "EM".</summary>
        private static readonly Dictionary<string, string> EqRegionOfCurrency = new Dictionary<string, string>
        {
            { "CHF", "CH" }, { "EUR", "EU" }, { "DKK", "EU" }, { "SEK", "EU" }, { "NOK", "EU" },
            { "GBP", "GB" }, { "USD", "US" }, { "CAD", "US" }, { "JPY", "JP" }
        };

        /// <summary>
        /// Real estate, hedge funds and private equity: names and annual volatilities (relative
        /// changes). Approximation of the FINMA SST standard model (Swiss direct real estate,
        /// Swiss real-estate funds, foreign real estate direct and listed, HFRI-type hedge-fund
        /// index, listed private-equity index).
        /// </summary>
        private static readonly string[] OtherGrowthRFs = { "RE_CH", "REIT_CH", "RE_INTL", "REIT_INTL", "HF", "PE" };
        private static readonly double[] OtherGrowthVols = { 0.070, 0.110, 0.120, 0.200, 0.090, 0.250 };

        #endregion

        #region Risk factors, volatilities, correlations

        /// <summary>
        /// Risk-factor names. Their order fixes the index of every exposure vector:
        /// IR_ccy_tenorY, SPD_ccy_rating, FX_ccy, EQ_region, then RE/REIT/HF/PE.
        /// </summary>
        public static readonly string[] RFs = BuildRFNames();

        /// <summary>Annual volatility of each RF, aligned with RFs.</summary>
        public static readonly double[] RFVolatilities = BuildRFVolatilities();

        /// <summary>Correlation matrix of the RF changes, aligned with RFs (positive semi-definite).</summary>
        public static readonly double[,] RFCorMat = BuildRFCorMat();

        /// <summary>
        /// Kind of each RF for the delta-normal revaluation: 1 for rate-type RFs (interest rates
        /// and spreads, acting through duration and convexity), 0 for price-type RFs (FX, equity,
        /// real estate, hedge funds, private equity, acting one to one on the value).
        /// </summary>
        public static readonly double[] RFDeltaNormalUnit = RFs.Select(rf => IsRateType(rf) ? 1.0 : 0.0).ToArray();

        /// <summary>
        /// Up move of each RF at the expected-shortfall level (decimals): the volatility times
        /// the ES multiplier.
        /// </summary>
        public static readonly double[] RFDeltaNormalUp = RFVolatilities.Select(v => v * GetESMultiplier()).ToArray();

        /// <summary>Down move of each RF at the expected-shortfall level (decimals).</summary>
        public static readonly double[] RFDeltaNormalDown = RFVolatilities.Select(v => -v * GetESMultiplier()).ToArray();

        private static readonly Dictionary<string, int> RFIndex = RFs.Select((rf, i) => new { rf, i }).ToDictionary(x => x.rf, x => x.i);

        private static string IRName(string ccy, double tenor) => "IR_" + ccy + "_" + tenor.ToString("0") + "Y";
        private static string SpdName(string ccy, string rating) => "SPD_" + ccy + "_" + rating;

        private static bool IsRateType(string rf) => rf.StartsWith("IR_") || rf.StartsWith("SPD_");

        private static string[] BuildRFNames()
        {
            List<string> names = new List<string>();
            foreach (string c in IRCurrencies)
                foreach (double t in IRTenors)
                    names.Add(IRName(c, t));
            foreach (string c in SpdCurrencies)
                foreach (string r in SpdRatings)
                    names.Add(SpdName(c, r));
            foreach (string c in FXCurrencies)
                names.Add("FX_" + c);
            foreach (string r in EqRegions)
                names.Add("EQ_" + r);
            names.AddRange(OtherGrowthRFs);
            return names.ToArray();
        }

        private static double[] BuildRFVolatilities()
        {
            List<double> vols = new List<double>();
            for (int c = 0; c < IRCurrencies.Length; c++)
                for (int t = 0; t < IRTenors.Length; t++)
                    vols.Add(IRVols[c, t]);
            for (int c = 0; c < SpdCurrencies.Length; c++)
                for (int r = 0; r < SpdRatings.Length; r++)
                    vols.Add(SpdVols[c, r]);
            vols.AddRange(FXVols);
            vols.AddRange(EqVols);
            vols.AddRange(OtherGrowthVols);
            return vols.ToArray();
        }

        /// <summary>
        /// The correlation matrix is built from a factor structure: every RF loads on a few common
        /// drivers (global risk appetite, global rates, the rate level and slope of its currency,
        /// global credit, the spread level of its currency, investment grade or high yield, the
        /// Swiss franc, currency blocs, European equities, real estate), and the rest of its
        /// variance is its own. corr = B·B' + diag(1 - |B_i|²) is then positive semi-definite with
        /// a unit diagonal by construction, as long as no row of loadings exceeds length one.
        ///
        /// The loadings are set so that the blocks show the usual pattern of the FINMA SST
        /// correlation matrix (an approximation, not FINMA's matrix): rates of one currency
        /// 0.70-0.95 (falling with the maturity gap), rates across currencies about 0.45,
        /// spreads 0.6-0.85 within and 0.65 across currencies, spreads against rates and
        /// equities negative (-0.2 to -0.35), foreign currencies against CHF 0.45-0.7, equity
        /// indices 0.5-0.8, equities against rates slightly positive, real estate weakly linked
        /// to equities and negatively to rates.
        /// </summary>
        private static double[,] BuildRFCorMat()
        {
            int n = RFs.Length;

            // Common drivers (columns of B)
            List<string> drivers = new List<string> { "RiskOn", "GlobalRates", "GlobalCredit", "IG", "HY", "CHFStrength", "EuropeFX", "USDBloc", "EuropeEq", "RealEstate", "SwissRE" };
            foreach (string c in IRCurrencies) { drivers.Add("Level_" + c); drivers.Add("Slope_" + c); }
            foreach (string c in SpdCurrencies) drivers.Add("Spread_" + c);
            Dictionary<string, int> d = drivers.Select((x, i) => new { x, i }).ToDictionary(x => x.x, x => x.i);

            double[,] B = new double[n, drivers.Count];

            // Loading of a currency's rates on global rates; the rest of the level goes to the
            // currency's own level driver.
            Dictionary<string, double> globalRates = new Dictionary<string, double>
            {
                { "CHF", 0.65 }, { "EUR", 0.70 }, { "USD", 0.65 }, { "GBP", 0.65 }, { "JPY", 0.40 }, { "OTH", 0.50 }
            };
            double lnMax = Math.Log(IRTenors[IRTenors.Length - 1]);

            int k = 0;
            // Interest rates
            foreach (string c in IRCurrencies)
            {
                foreach (double t in IRTenors)
                {
                    double g = globalRates[c];
                    B[k, d["RiskOn"]] = 0.20;
                    B[k, d["GlobalRates"]] = g;
                    B[k, d["Level_" + c]] = Math.Sqrt(0.7875 - g * g);
                    // slope: +0.35 at the short end, -0.35 at the long end
                    B[k, d["Slope_" + c]] = 0.35 * (1 - 2 * Math.Log(t) / lnMax);
                    k++;
                }
            }
            // Credit spreads
            for (int c = 0; c < SpdCurrencies.Length; c++)
            {
                for (int r = 0; r < SpdRatings.Length; r++)
                {
                    bool hy = r >= 4;
                    B[k, d["RiskOn"]] = hy ? -0.45 : -0.35;
                    B[k, d["GlobalRates"]] = -0.15;
                    B[k, d["GlobalCredit"]] = 0.55;
                    B[k, d[hy ? "HY" : "IG"]] = 0.45;
                    B[k, d["Spread_" + SpdCurrencies[c]]] = 0.45;
                    k++;
                }
            }
            // Exchange rates (price of the foreign currency in CHF)
            foreach (string c in FXCurrencies)
            {
                B[k, d["RiskOn"]] = (c == "JPY") ? 0.0 : 0.30;
                B[k, d["CHFStrength"]] = 0.65;
                if (c == "EUR") B[k, d["EuropeFX"]] = 0.45;
                if (c == "GBP") B[k, d["EuropeFX"]] = 0.40;
                if (c == "USD") B[k, d["USDBloc"]] = 0.45;
                if (c == "OTH") B[k, d["USDBloc"]] = 0.30;
                // higher rates of a currency go with a stronger currency
                B[k, d["Level_" + c]] = 0.20;
                k++;
            }
            // Equity indices
            Dictionary<string, double> eqRiskOn = new Dictionary<string, double>
            {
                { "CH", 0.72 }, { "EU", 0.78 }, { "GB", 0.75 }, { "US", 0.80 }, { "JP", 0.65 }, { "EM", 0.72 }
            };
            foreach (string r in EqRegions)
            {
                B[k, d["RiskOn"]] = eqRiskOn[r];
                if (r == "CH" || r == "EU" || r == "GB") B[k, d["EuropeEq"]] = 0.42;
                k++;
            }
            // Real estate, hedge funds, private equity
            foreach (string rf in OtherGrowthRFs)
            {
                switch (rf)
                {
                    case "RE_CH":
                        B[k, d["RiskOn"]] = 0.15; B[k, d["Level_CHF"]] = -0.25; B[k, d["RealEstate"]] = 0.50; B[k, d["SwissRE"]] = 0.45;
                        break;
                    case "REIT_CH":
                        B[k, d["RiskOn"]] = 0.40; B[k, d["Level_CHF"]] = -0.20; B[k, d["RealEstate"]] = 0.50; B[k, d["SwissRE"]] = 0.45;
                        break;
                    case "RE_INTL":
                        B[k, d["RiskOn"]] = 0.30; B[k, d["GlobalRates"]] = -0.20; B[k, d["RealEstate"]] = 0.60;
                        break;
                    case "REIT_INTL":
                        B[k, d["RiskOn"]] = 0.60; B[k, d["GlobalRates"]] = -0.15; B[k, d["RealEstate"]] = 0.55;
                        break;
                    case "HF":
                        B[k, d["RiskOn"]] = 0.55;
                        break;
                    case "PE":
                        B[k, d["RiskOn"]] = 0.75;
                        break;
                }
                k++;
            }

            double[,] corr = new double[n, n];
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j <= i; j++)
                {
                    double s = 0;
                    for (int f = 0; f < drivers.Count; f++)
                        s += B[i, f] * B[j, f];
                    if (i == j) s = 1.0;   // the own (idiosyncratic) part fills the diagonal up to one
                    corr[i, j] = corr[j, i] = Math.Round(s, 4);
                }
            }
            return corr;
        }

        #endregion

        #region Matrix helpers

        /// <summary>
        /// Covariance matrix from volatilities and correlations: vols[i]·corr[i,j]·vols[j].
        /// </summary>
        public static double[,] GetCovaMat(double[] vols, double[,] corr)
        {
            int n = vols.Length;
            double[,] cova = new double[n, n];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    cova[i, j] = vols[i] * corr[i, j] * vols[j];
            return cova;
        }

        /// <summary>
        /// Expected-shortfall multiplier of a standard normal at tail probability alpha: the mean
        /// loss beyond the quantile z, in standard deviations, phi(z)/alpha. For alpha 1% and z 2.33
        /// it is about 2.64, so ES = 2.64 × standard deviation.
        /// </summary>
        public static double GetESMultiplier(double alpha = 0.01, double z = 2.33)
        {
            return Normal.PDF(z) / alpha;
        }

        /// <summary>
        /// Standard deviation of an exposure vector under a covariance (or correlation) matrix:
        /// sqrt(rfe'·m·rfe), the quadratic form of Matrix.Quad.
        /// </summary>
        public static double GetSD(double[] rfe, double[,] m)
        {
            return Matrix.Quad(rfe, m);
        }

        /// <summary>
        /// Places the exposures of a risk-factor dictionary into a vector of RFs.Length entries:
        /// each RF gets w × sf. Names not in the catalogue are ignored.
        /// </summary>
        public static double[] GetSingleAssetRFE(Dictionary<string, SSTRFinfo> rd)
        {
            double[] rfe = new double[RFs.Length];
            foreach (KeyValuePair<string, SSTRFinfo> kvp in rd)
            {
                if (RFIndex.TryGetValue(kvp.Key, out int i))
                    rfe[i] += kvp.Value.w * kvp.Value.sf;
            }
            return rfe;
        }

        #endregion

        #region Risk-factor mappings

        /// <summary>
        /// Interest-rate RFs of a fixed-income asset: its effective duration is placed on the two
        /// neighbouring maturity buckets of its currency's curve, the weights splitting linearly
        /// between them and summing to one (shorter than the first bucket or longer than the last
        /// goes wholly to that bucket). The duration itself is applied by the caller. A CDS
        /// (unfunded) carries no interest-rate RF.
        /// </summary>
        public static Dictionary<string, SSTRFinfo> GetIntRateRFs(string cat, string ccy, double effDur)
        {
            Dictionary<string, SSTRFinfo> rd = new Dictionary<string, SSTRFinfo>();
            if (cat == "cds" || double.IsNaN(effDur) || double.IsInfinity(effDur))
                return rd;

            string c = IRCurrencies.Contains(ccy) ? ccy : "OTH";
            int last = IRTenors.Length - 1;
            if (effDur <= IRTenors[0])
            {
                rd[IRName(c, IRTenors[0])] = new SSTRFinfo(1.0, -1.0);
            }
            else if (effDur >= IRTenors[last])
            {
                rd[IRName(c, IRTenors[last])] = new SSTRFinfo(1.0, -1.0);
            }
            else
            {
                int i = 0;
                while (IRTenors[i + 1] < effDur) i++;
                double wLong = (effDur - IRTenors[i]) / (IRTenors[i + 1] - IRTenors[i]);
                if (1 - wLong > 0) rd[IRName(c, IRTenors[i])] = new SSTRFinfo(1 - wLong, -1.0);
                if (wLong > 0) rd[IRName(c, IRTenors[i + 1])] = new SSTRFinfo(wLong, -1.0);
            }
            return rd;
        }

        /// <summary>
        /// Credit-spread RF of a bond or CDS: the spread of its currency and SST rating (1 AAA,
        /// 2 AA, 3 A, 4 BBB, 5 BB and unrated, 6 and worse: B and below), with weight 1 and scale
        /// factor -scale. Government bonds rated AA or better carry no spread RF (their yield is
        /// the interest-rate RF itself); mortgages and cash carry none either.
        /// </summary>
        public static Dictionary<string, SSTRFinfo> GetSpreadRFs(string cat, string ccy, int sstRating, double scale)
        {
            Dictionary<string, SSTRFinfo> rd = new Dictionary<string, SSTRFinfo>();
            switch (cat)
            {
                case "gov":
                    if (sstRating <= 2) return rd;
                    break;
                case "corp":
                case "canton":
                case "cds":
                case "sec":
                    break;
                default:
                    // mort, smb, cash and growth assets have no spread RF
                    return rd;
            }
            string c = SpdCurrencies.Contains(ccy) ? ccy : "OTH";
            int r = Math.Max(1, Math.Min(sstRating, SpdRatings.Length));
            rd[SpdName(c, SpdRatings[r - 1])] = new SSTRFinfo(1.0, -scale);
            return rd;
        }

        /// <summary>
        /// Exchange-rate RF of a position in a foreign currency against the Swiss franc, the SST's
        /// reporting currency. The weight is the unhedged share 1 - hedgeRatio (at least 0), the
        /// scale factor is scale. CHF positions have no FX RF (empty dictionary).
        /// </summary>
        public static Dictionary<string, SSTRFinfo> GetCurrencyRFs(string ccy, double hedgeRatio, double scale)
        {
            Dictionary<string, SSTRFinfo> rd = new Dictionary<string, SSTRFinfo>();
            if (string.IsNullOrWhiteSpace(ccy) || ccy == "CHF")
                return rd;

            string c = ccy;
            if (FXPegs.ContainsKey(c)) c = FXPegs[c];
            if (!FXCurrencies.Contains(c)) c = "OTH";
            rd["FX_" + c] = new SSTRFinfo(Math.Max(0.0, 1.0 - hedgeRatio), scale);
            return rd;
        }

        /// <summary>
        /// Growth RF of an equity, hedge fund, private equity or property holding: the equity index
        /// of the currency's region ("eq"), the hedge-fund or private-equity index ("hf", "pe"),
        /// Swiss or foreign direct real estate ("re") or real-estate funds ("reit"). Weight 1,
        /// scale factor the leverage (1 = unlevered).
        /// </summary>
        public static Dictionary<string, SSTRFinfo> GetGrowthRFs(string cat, string ccy, double leverage)
        {
            Dictionary<string, SSTRFinfo> rd = new Dictionary<string, SSTRFinfo>();
            string rf;
            switch (cat)
            {
                case "eq":
                    rf = "EQ_" + ((ccy != null && EqRegionOfCurrency.ContainsKey(ccy)) ? EqRegionOfCurrency[ccy] : "EM");
                    break;
                case "hf":
                    rf = "HF";
                    break;
                case "pe":
                    rf = "PE";
                    break;
                case "re":
                    rf = (ccy == "CHF") ? "RE_CH" : "RE_INTL";
                    break;
                case "reit":
                    rf = (ccy == "CHF") ? "REIT_CH" : "REIT_INTL";
                    break;
                default:
                    return rd;
            }
            rd[rf] = new SSTRFinfo(1.0, leverage);
            return rd;
        }

        #endregion

        #region Credit risk

        /// <summary>Capital ratio applied to the risk weights (Basel standardised approach).</summary>
        private const double CapitalRatio = 0.08;

        // Risk weights by SST rating 1..8 (AAA, AA, A, BBB, BB, B, CCC and below, defaulted/other),
        // Basel II/III standardised approach, which the SST standard model uses for credit risk.
        private static readonly double[] RWSovereign = { 0.00, 0.00, 0.20, 0.50, 1.00, 1.00, 1.50, 1.50 };
        // Swiss cantons and other public-sector entities: the bank table (option 2)
        private static readonly double[] RWPublic = { 0.20, 0.20, 0.50, 0.50, 1.00, 1.00, 1.50, 1.50 };
        private static readonly double[] RWCorporate = { 0.20, 0.20, 0.50, 1.00, 1.00, 1.50, 1.50, 1.50 };
        // Securitisations (ratings-based approach); 12.5 x 8% = the whole exposure
        private static readonly double[] RWSecuritisation = { 0.20, 0.20, 0.50, 1.00, 3.50, 12.50, 12.50, 12.50 };

        /// <summary>
        /// Credit-risk charge per unit of market value. x is a multiplier of the exposure (the loss
        /// given default, or the composite rating factor or correlation, 1 for a senior claim)
        /// except for mortgages, where x is the loan-to-value ratio (decimal) that sets the risk
        /// weight and the rating is not used. The charge is x × risk weight × 8%, at most x.
        /// </summary>
        public static double GetCreditRisk(string cat, double x, int sstRat)
        {
            int r = Math.Max(1, Math.Min(sstRat, 8)) - 1;
            double rw;
            switch (cat)
            {
                case "gov":
                    rw = RWSovereign[r];
                    break;
                case "canton":
                    rw = RWPublic[r];
                    break;
                case "corp":
                case "cds":
                    rw = RWCorporate[r];
                    break;
                case "sec":
                    rw = RWSecuritisation[r];
                    break;
                case "smb":
                    // Swiss residential mortgages: 35% on the loan up to two thirds of the value,
                    // 75% on the part up to 80% and 100% beyond, blended over the whole loan.
                    return MortgageRW(x, new[] { 2.0 / 3.0, 0.80 }, new[] { 0.35, 0.75, 1.00 }) * CapitalRatio;
                case "mort":
                    // other residential mortgages: 35% up to 80% loan-to-value, 75% up to 100%,
                    // 100% beyond
                    return MortgageRW(x, new[] { 0.80, 1.00 }, new[] { 0.35, 0.75, 1.00 }) * CapitalRatio;
                default:
                    return 0.0;
            }
            return Math.Min(x * rw * CapitalRatio, x);
        }

        /// <summary>
        /// Average risk weight of a loan whose tranches of loan-to-value up to each bound carry the
        /// matching weight; the last weight applies above the last bound.
        /// </summary>
        private static double MortgageRW(double ltv, double[] bounds, double[] weights)
        {
            if (ltv <= 0) return weights[0];
            double weighted = 0, lower = 0;
            for (int i = 0; i < bounds.Length && lower < ltv; i++)
            {
                double upper = Math.Min(ltv, bounds[i]);
                weighted += (upper - lower) * weights[i];
                lower = upper;
            }
            if (ltv > lower) weighted += (ltv - lower) * weights[weights.Length - 1];
            return weighted / ltv;
        }

        /// <summary>Correlation between credit and spread risk, as PORTFOLIO.SumUpSSTs combines credit and market risk.</summary>
        private const double CreditSpreadCorrelation = 0.9;

        /// <summary>
        /// Combined fixed-income charge of credit and spread risk:
        /// sqrt(c² + 2·0.9·c·s + s²).
        /// </summary>
        public static double GetTotalFIRisk(double credit, double spread)
        {
            double v = credit * credit + 2 * CreditSpreadCorrelation * credit * spread + spread * spread;
            return Math.Sqrt(Math.Max(0, v));
        }

        #endregion

        #region Delta-normal revaluation and scenarios

        /// <summary>
        /// Delta-normal exposure: the value change of each RF's exposure under the given RF moves.
        /// For rate-type RFs (unit 1) the move acts through duration and convexity,
        /// rfe·(modDur·s - ½·convexity·s²), where rfe carries the minus sign of a long position;
        /// for price-type RFs (unit 0) it is rfe·s.
        /// </summary>
        public static double[] GetDNE(double[] rfe, double[] unit, double[] shock, double modDur, double convexity)
        {
            int n = rfe.Length;
            double[] dne = new double[n];
            for (int i = 0; i < n; i++)
            {
                double s = shock[i];
                if (unit[i] != 0)
                    dne[i] = rfe[i] * unit[i] * (modDur * s - 0.5 * convexity * s * s);
                else
                    dne[i] = rfe[i] * s;
            }
            return dne;
        }

        /// <summary>
        /// The historical stress scenarios, each a list of RF name patterns ('*' matches one name
        /// part, e.g. "SPD_*_BB") with their moves, in percent for prices and percentage points for rates
        /// and spreads. Later patterns override earlier ones.
        /// </summary>
        private static readonly (string pattern, double shock)[][] Scenarios =
        {
            // Approximations of the FINMA SST historical market scenarios.
            // Equity crash 1987
            new[] {
                ("IR_*_*", -0.5), ("SPD_*_*", 0.3), ("SPD_*_BB", 1.0), ("SPD_*_B", 1.5), ("FX_*", -5.0),
                ("EQ_*", -30.0), ("RE_*", -5.0), ("REIT_*", -15.0), ("HF", -10.0), ("PE", -30.0) },
            // Nikkei crash 1990
            new[] {
                ("IR_JPY_*", 1.0), ("FX_JPY", -10.0), ("EQ_*", -10.0), ("EQ_JP", -35.0), ("EQ_EM", -15.0) },
            // European currency crisis 1992
            new[] {
                ("IR_EUR_*", 1.0), ("IR_GBP_*", 1.5), ("FX_EUR", -10.0), ("FX_GBP", -20.0), ("EQ_EU", -10.0), ("EQ_GB", -10.0) },
            // US interest-rate crisis 1994
            new[] {
                ("IR_*_*", 1.2), ("IR_USD_*", 1.8), ("SPD_*_*", 0.2), ("EQ_*", -8.0), ("REIT_*", -10.0) },
            // Russia and LTCM crisis 1998
            new[] {
                ("IR_*_*", -0.6), ("SPD_*_*", 0.6), ("SPD_*_BB", 3.0), ("SPD_*_B", 4.0), ("FX_*", -8.0),
                ("EQ_*", -20.0), ("EQ_EM", -35.0), ("HF", -15.0), ("PE", -20.0) },
            // Stock market crash 2000-2001
            new[] {
                ("IR_*_*", -1.0), ("SPD_*_*", 0.8), ("SPD_*_BB", 3.0), ("SPD_*_B", 4.5), ("EQ_*", -35.0),
                ("HF", -5.0), ("PE", -40.0) },
            // Financial crisis 2008
            new[] {
                ("IR_*_*", -1.5), ("SPD_*_*", 2.0), ("SPD_*_BB", 8.0), ("SPD_*_B", 10.0), ("FX_*", -15.0),
                ("EQ_*", -40.0), ("EQ_EM", -50.0), ("RE_*", -10.0), ("REIT_*", -35.0), ("HF", -20.0), ("PE", -45.0) },
            // Real estate crisis
            new[] {
                ("IR_CHF_*", 1.0), ("RE_CH", -20.0), ("REIT_CH", -30.0), ("RE_INTL", -15.0), ("REIT_INTL", -30.0) },
        };

        private static bool MatchesPattern(string rf, string pattern)
        {
            string[] a = rf.Split('_');
            string[] p = pattern.Split('_');
            if (a.Length != p.Length) return false;
            for (int i = 0; i < a.Length; i++)
                if (p[i] != "*" && p[i] != a[i]) return false;
            return true;
        }

        /// <summary>
        /// The aggregated scenario shock vector, aligned with RFs: for every RF the largest move
        /// (by size, with its sign) over the historical scenarios, in percent for prices and
        /// percentage points for rates and spreads (the caller scales by 0.01).
        /// </summary>
        public static double[] getAggSceneShocks()
        {
            double[] agg = new double[RFs.Length];
            foreach (var scene in Scenarios)
            {
                double[] s = new double[RFs.Length];
                foreach (var ps in scene)
                    for (int i = 0; i < RFs.Length; i++)
                        if (MatchesPattern(RFs[i], ps.pattern))
                            s[i] = ps.shock;
                for (int i = 0; i < RFs.Length; i++)
                    if (Math.Abs(s[i]) > Math.Abs(agg[i]))
                        agg[i] = s[i];
            }
            return agg;
        }

        #endregion
    }
}
