/*
 * Holds a set of Asset objects, builds them from input tables, and rolls each asset's results up
 * into portfolio figures. ReadAssetsFromBBGSheet or ReadAssetsFromDataTable builds one asset per
 * row, sets up its curves and cash flows, and registers it through Add, which also records the
 * currencies and Port labels seen. ReadFXRatesAndHC fills the FX rates and hedging-cost points.
 * CalcStats, which first calls CheckCurrency, converts each asset to portfolio currency, totals
 * value, durations, yields and rating, and sets each asset's Weight. The SumUp methods add asset
 * figures times Weight and call the aggregation routines, so they depend on CalcStats having run;
 * at portfolio level MV_LC holds the total of MV_PC.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;

namespace CyraRia
{
    public partial class PORTFOLIO : Asset
    {
        // members
        public List<Asset> Assets;

        public Dictionary<string, Cashflows> AllCFs;
        public Dictionary<string, Cashflows> AllCFsFlatUp;
        public Dictionary<string, Cashflows> AllCFsFlatDown;
        public Dictionary<string, Cashflows> AllCFsCurveBase;
        public Dictionary<string, Cashflows> AllCFsCurveUp;
        public Dictionary<string, Cashflows> AllCFsCurveDown;

        /// <summary>
        /// Sums of MV_PC by asset group, filled in CalcStats: FI assets go to MV_FI, CASH to
        /// MV_Cash, CDS and EQUITY_OPTION to MV_Derivatives, and every other non-FI asset to
        /// MV_Growth.
        /// </summary>
        public double MV_FI { get; set; }
        public double MV_Growth { get; set; }
        public double MV_Cash { get; set; }
        public double MV_Derivatives { get; set; }

        public double CashYld { get; set; }

        /// <summary>
        /// Durations and convexities averaged over FI market value only. CalcStats derives them by
        /// rescaling the whole-portfolio averages by MV_LC / MV_FI, and leaves them at 0 when MV_FI
        /// is not positive.
        /// </summary>
        public double MacDur_FI { get; set; }
        public double ModDur_FI { get; set; }
        public double EffDur_FI { get; set; }
        public double MacConvex_FI { get; set; }
        public double EffConvex_FI { get; set; }

        /// <summary>
        /// Rat is the rating text that Ratings.Idx2RatFrac gives for the FI-value-weighted average
        /// RatIdx. OAS is the FI-value-weighted SpreadOverRFR after the hedging-cost deduction.
        /// </summary>
        public string Rat { get; set; }
        public double OAS { get; set; }

        /// <summary>
        /// Whole-portfolio averages weighted by MV_PC and divided by the total MV_LC, so non-FI
        /// assets add nothing to the sums but still enlarge the divisor and dilute the result.
        /// </summary>
        public double MacDur { get; set; }
        public double ModDur { get; set; }
        public double EffDur { get; set; }
        public double MacConvex { get; set; }
        public double EffConvex { get; set; }

        // to be provided by user
        public double SA { get; set; }

        /// <summary>
        /// Lower-case category names that both readers treat as FI. A row whose Cat is in this
        /// array takes the FI branch, which needs rating, coupon, notional and maturity columns and
        /// builds cash flows.
        /// </summary>
        public string[] FI_Cats { get; set; }

        /// <summary>
        /// MV_PC-weighted mean of Yield_PC over FI assets only, filled by CalcStats when MV_FI is
        /// positive.
        /// </summary>
        public double FI_AveYld { get; set; }

        // for currency analysis
        // to be extracted from the submitted Asset info
        public HashSet<string> MyUniqueCurrencies { get; set; }

        // for clash check
        public HashSet<string> MyUniquePorts { get; set; }

        // to be extracted from the FX input form
        public Dictionary<string, double> FXRatesDic { get; set; }
        /// <summary>
        /// Per currency, hedging-cost values and their tenors in years (1, 5, 10 or 20), appended
        /// together by ReadFXRatesAndHC so the same index in both lists belongs to one point.
        /// CalcStats interpolates these at each asset's life.
        /// </summary>
        public Dictionary<string, List<double>> FXHCValues { get; set; }
        public Dictionary<string, List<double>> FXHCTenors { get; set; }

        /// <summary>
        /// Local-currency market value summed per currency, rebuilt on every CalcStats call.
        /// calcIntRateICS uses its keys as the list of currencies and their order as the column
        /// order of its simulation matrices.
        /// </summary>
        public Dictionary<string, double> FXexposures;

        // concentration scr by SII calc variables start
        public Dictionary<string, SIIConcSCR.ConcExposure> ConcInScopes;
        /// <summary>
        /// Issuer-keyed exposures for assets whose Conc.in_scope is false. They are collected for
        /// reporting but do not enter the square-root sum that gives ConcentrationSCR.
        /// </summary>
        public Dictionary<string, SIIConcSCR.ConcExposure> ConcOutofScopes;
        // concentration scr by SII calc variables end

        public double[] portRFEint;
        public double[] portRFEspd;
        public double[] portRFEcurr;
        public double[] portRFEgrowth;
        public double[] portRFEeq;
        public double[] portRFEre;
        public double[] portRFEpe;
        public double[] portRFEhf;

        /// <summary>
        /// Filled by CalcStats from FI assets that have a non-zero MA value. MA_Asset_Weight ends
        /// as those assets' share of MV_LC, and MA_Potential as a duration-scaled average of their
        /// MA after hedging costs.
        /// </summary>
        public double MA_Potential { get; set; }
        public double MA_Asset_Weight { get; set; }

        // concentration risk by LIC calc variables start

        public Dictionary<string, double> NPNG_Exposures, NPNG_Exposure_RatingIndices,
                                            NPNG_Exposures_EquityRiskAmt, NPNG_Exposures_CreditRiskAmt,
                                            Property_Exposures, Top_NPNG_Exposures;

        /// <summary>
        /// Result tables rebuilt by calcConcentrationICS: one row per top NPNG issuer and one per
        /// property issuer, with the exposure, excess and contribution that went into the
        /// concentration figure.
        /// </summary>
        public DataTable dtTopNPNGIssuerConcRisks, dtPropertyIssuersConcRisks;

        // concentration risk by LIC calc variables end

        // ICS IR calc variables start
        public Dictionary<string, double> MRi, LUi, LDi, TUi, TDi;
        /// <summary>
        /// FI assets whose currency has no curve in the Base ICS curve set, keyed by asset ID with
        /// the currency as value. These assets are left out of the interest-rate scenarios
        /// entirely.
        /// </summary>
        public Dictionary<string, string> OutofScopeAssetIDs;
        /// <summary>
        /// One row per revalued FI asset holding its identifiers, modified duration and the PV
        /// under each ICS curve set, for display alongside the interest-rate result.
        /// </summary>
        public DataTable ICSIntRateCalcRecords;

        /// <summary>
        /// Matrices sized [simulations, currencies]. Xi and Yi come from Normal.SimpleMultiVariate;
        /// LTi holds the loss each simulation gives each currency, built from the scenario PV
        /// changes and the draws.
        /// </summary>
        public double[,] Xi, Yi, LTi;

        /// <summary>
        /// LTiSums holds, per simulation, the sum over currencies of LTi converted into portfolio
        /// currency with ICSIntRateFXrates, which has one rate per currency column.
        /// </summary>
        public double[] LTiSums;
        public double[] ICSIntRateFXrates;
        /// <summary>
        /// Var995LTiSum is the 0.005 percentile of LTiSums; MRiSum is the MR scenario PV change
        /// summed over currencies in portfolio currency. Both feed IntRateICS.
        /// </summary>
        public double Var995LTiSum;
        public double MRiSum;
        // ICS IR calc variables end

        // licat calculated by portfolio started
        public double licat_ddd_ca, licat_ddd_us, licat_ddd_uk, licat_ddd_eu, licat_ddd_jp, licat_ddd_othe_region,
                        licat_und_ca, licat_und_us, licat_und_uk, licat_und_eu, licat_und_jp, licat_und_othe_region,
                        licat_uuu_ca, licat_uuu_us, licat_uuu_uk, licat_uuu_eu, licat_uuu_jp, licat_uuu_othe_region,
                        licat_duu_ca, licat_duu_us, licat_duu_uk, licat_duu_eu, licat_duu_jp, licat_duu_othe_region;
        /// <summary>
        /// Per-region interest-rate figures: each is the absolute value of the scenario result with
        /// the largest magnitude for that region, set in SumUpLICAT.
        /// </summary>
        public double licat_ir_ca, licat_ir_us, licat_ir_uk, licat_ir_eu, licat_ir_jp, licat_ir_othe_region;
        /// <summary>
        /// Currency figures summed from assets with positive Weight (net long) and from the rest
        /// (net short); the larger in magnitude becomes FXRiskLICAT.
        /// </summary>
        public double licatFXNetLong, licatFXNetShort;

        // CDSCR start
        public Dictionary<string, double[]> Type1CounterParties;

        #region PORTFOLIO ChildFormPort

        // constructor

        public PORTFOLIO(string BaseCurr, DateTime valDate, double sa, string[] fi_cats) : base("", "", "", BaseCurr, 0, 0, valDate, "na")
        {
            // The base Asset is built with empty ID, issuer and port, zero values and category
            // "na", so the portfolio is itself an Asset whose inherited fields (MV_LC, ExpRet, the
            // capital totals) hold the aggregated figures.
            Assets = new List<Asset>();
            PortfolioCurrency = BaseCurr;
            SA = sa;
            FI_Cats = fi_cats;

            WAL = 0;

            // All collections start empty. Add and the readers fill the currency and Port sets;
            // ReadFXRatesAndHC fills the FX rate and hedging-cost dictionaries, which
            // CheckCurrency later requires for every foreign currency.
            MyUniqueCurrencies = new HashSet<string>();

            MyUniquePorts = new HashSet<string>();

            FXRatesDic = new Dictionary<string, double>();
            FXHCValues = new Dictionary<string, List<double>>();
            FXHCTenors = new Dictionary<string, List<double>>();

            FXexposures = new Dictionary<string, double>();
        }

        // methods
        public void Add(Asset a)
        {
            // Null is ignored, and so is an asset already in the list by List.Contains, so adding
            // the same object twice keeps one entry. The HashSets drop repeated currencies or
            // ports, so each set ends with one entry per distinct value.
            if (a != null && !Assets.Contains(a))
            {
                Assets.Add(a);
                MyUniqueCurrencies.Add(a.Currency);
                MyUniquePorts.Add(a.Port);
            }
        }

        /// <summary>
        /// Maps four sector-level texts to {cat, subcat, info}. Tests run in order and the first
        /// match wins: any level exactly "CASH" gives cash; L1 with Treasury or government gives
        /// gov, or regional when L2 mentions local authorit; corporate gives corp, tagging finbond
        /// when L2 mentions financial; securiti gives covered or sec. Anything else returns three
        /// empty strings. Example: ("Corporate", "Financial", "", "") returns {"corp", "",
        /// "finbond;"}.
        /// </summary>
        public static string[] BBG2Cat(string L1, string L2, string L3, string L4)
        {
            string cat = "";
            string subcat = "";
            string info = "";
            if (L1 == "CASH" || L2 == "CASH" || L3 == "CASH" || L4 == "CASH")
            {
                cat = "cash";
            }
            else if (L1.ContainsIC("Treasury") || L1.ContainsIC("government"))
            {
                if (L2.ContainsIC("local authorit"))
                {
                    cat = "regional";
                }
                else
                {
                    cat = "gov";
                }
            }
            else if (L1.ContainsIC("corporate"))
            {
                cat = "corp";
                if (L2.ContainsIC("financial"))
                {
                    info += "finbond;";
                }
            }
            else if (L1.ContainsIC("securiti"))
            {
                if (L2.ContainsIC("Covered"))
                {
                    cat = "covered";
                    // A covered bond whose L4 does not mention Non-Pfandbriefe gets the
                    // legislative tag. The readers later test Info for that substring and pass 1
                    // to Covered when found, 2 otherwise.
                    if (!L4.ContainsIC("Non-Pfandbriefe"))
                    {
                        info += "legislative; ";
                    }
                }
                else
                {
                    cat = "sec";
                    // pass-through is tested first, then cmbs (agency in L3 gives Agency CMBS),
                    // then ABS (residential mortgages in L3 gives Other RMBS). A sec with none of
                    // these keeps an empty subcat, which the reader's IndexOf-plus-one lookup
                    // turns into category index 0.
                    if (L2.ContainsIC("pass-through"))
                    {
                        subcat = "Agency RMBS";
                    }
                    else if (L2.ContainsIC("cmbs"))
                    {
                        if (L3.ContainsIC("agency"))
                        {
                            subcat = "Agency CMBS";
                        }
                        else
                        {
                            subcat = "Other CMBS";
                        }
                    }
                    else if (L2.ContainsIC("ABS"))
                    {
                        if (L3.ContainsIC("Residential Mortgages"))
                        {
                            subcat = "Other RMBS";
                        }
                        else
                        {
                            subcat = "ABS";
                        }
                    }
                }
            }
            return new string[3] { cat, subcat, info };
        }

        /// <summary>
        /// Builds assets from a BBG-style sheet, one per row, and writes the derived Port, Cat, Sub
        /// Cat, Info and ID values back into dt, hence ref. Missing key or classification columns
        /// and a zero market value show a message and return false; any exception is caught, shown,
        /// and returns false. Assets added before a failure stay in the portfolio. Each asset is
        /// flagged BBGReadMVWrong so CalcStats can redo its currency conversion once.
        /// </summary>
        public bool ReadAssetsFromBBGSheet(ref DataTable dt,
                                                bool UKDateFmt, Dictionary<string, Dictionary<string, CurveSet>> AllCurveSets)
        {
            try
            {
                // check which columns to locate fields
                string idcols = dt.TryCols("Isin", "ISIN", "Cusip", "CUSIP", "Sedol", "SEDOL", "ID");
                // TryCols gives the first listed column name that dt contains, or null. The
                // argument order sets priority, so a sheet with both Isin and Cusip columns is
                // keyed by Isin.
                if (idcols == null)
                {
                    MessageBox2.Show("The input data does not contain an ISIN, CUSIP, SEDOL or ID column. Please revise.",
                                        "Missing Input", MessageBoxButtons.OK, 400);
                    return false;
                }

                string tickercols = dt.TryCols("Ticker", "TICKER", "Issuer", "ISSUER");
                if (tickercols == null)
                {
                    MessageBox2.Show("The input data does not contain a Ticker or Issuer column. Please revise.",
                                        "Missing Input", MessageBoxButtons.OK, 400);
                    return false;
                }

                // add columns as necessary
                bool hasPort = true;
                bool hasCat = true;
                bool hasSubCat = true;
                bool hasInfo = true;
                // Each missing column is added next to the key column through AddColumnsAfter and
                // its flag set false, so the row loop fills it from a default or from BBG2Cat
                // rather than reading an empty cell.
                if (!dt.Columns.Contains("Info"))
                {
                    dt.AddColumnsAfter(idcols, false, "Info");
                    hasInfo = false;
                }
                if (!dt.Columns.Contains("Sub Cat"))
                {
                    dt.AddColumnsAfter(idcols, false, "Sub Cat");
                    hasSubCat = false;
                }
                if (!dt.Columns.Contains("Cat"))
                {
                    dt.AddColumnsAfter(idcols, false, "Cat");
                    hasCat = false;
                }
                if (!dt.Columns.Contains("Port"))
                {
                    dt.AddColumnsAfter(idcols, false, "Port");
                    hasPort = false;
                }

                // When the key came from an ISIN, CUSIP or SEDOL column, a separate ID column is
                // added and copied from it, so later lookups by "ID", such as dt.Find in
                // CalcStats, work whatever the key column was.
                if (idcols != "ID")
                {
                    dt.AddColumnsAfter(idcols, false, "ID");
                    foreach (DataRow tmpRow in dt.Rows)
                    {
                        tmpRow["ID"] = tmpRow[idcols];
                    }
                }

                // The four sector columns are checked only when Cat must be derived. Sub Cat and
                // Info derivation read them as well, so a sheet with Cat but lacking Sub Cat or
                // Info still needs them, or the row read throws into the catch block.
                if (!hasCat)
                {
                    if (!dt.Columns.Contains("Sector Level 1") ||
                        !dt.Columns.Contains("Sector Level 2") ||
                        !dt.Columns.Contains("Sector Level 3") ||
                        !dt.Columns.Contains("Sector Level 4"))
                    {
                        MessageBox2.Show("Cannot find 'Cat' column or the four Bloomberg Classification columns!", "Missing Inputs", MessageBoxButtons.OK, 400);
                        return false;
                    }
                }

                System.Windows.Forms.ProgressBar pb;
                // initialisation
                Form fm = Utilities.WaitForm(out pb, "Please Wait", 0, 0, 1, 100, 700, 100);

                fm.Show();

                int rowCount = dt.Rows.Count, rowRead = 0;

                foreach (DataRow row in dt.Rows)
                {
                    Asset a = null;

                    string port;
                    // Without a Port column every row goes to Port1, and the value is written back
                    // into the row so later code reading dt sees the same port.
                    if (hasPort)
                    {
                        port = row["Port"].ToString();
                    }
                    else
                    {
                        port = "Port1";
                        row["Port"] = port;
                    }
                    // The port is recorded before the category is known, so a row that is later
                    // skipped for an unhandled category still leaves its port in MyUniquePorts.
                    MyUniquePorts.Add(port);

                    string cat;
                    // Cat is lower-cased whether read or derived, so the branch tests below
                    // compare against lower-case names. BBG2Cat is called once for each missing
                    // column, each call taking one element of its three-element result.
                    if (hasCat)
                    {
                        cat = row["Cat"].ToString().ToLower();
                    }
                    else
                    {
                        cat = BBG2Cat(row["Sector Level 1"].ToString(), row["Sector Level 2"].ToString(),
                                        row["Sector Level 3"].ToString(), row["Sector Level 4"].ToString())[0].ToLower();
                        row["Cat"] = cat;
                    }

                    string subcat;
                    if (hasSubCat)
                    {
                        subcat = row["Sub Cat"].ToString();
                    }
                    else
                    {
                        subcat = BBG2Cat(row["Sector Level 1"].ToString(), row["Sector Level 2"].ToString(),
                                        row["Sector Level 3"].ToString(), row["Sector Level 4"].ToString())[1];
                        row["Sub Cat"] = subcat;
                    }

                    string info;
                    if (hasInfo)
                    {
                        info = row["Info"].ToString();
                    }
                    else
                    {
                        info = BBG2Cat(row["Sector Level 1"].ToString(), row["Sector Level 2"].ToString(),
                                        row["Sector Level 3"].ToString(), row["Sector Level 4"].ToString())[2];
                        row["info"] = info;
                    }

                    // The key value comes from whichever ID column TryCols chose, and the issuer
                    // from the chosen ticker or issuer column.
                    string assetID = row[idcols].ToString();
                    string Issuer = row[tickercols].ToString();

                    string country = row["Country"].ToString();
                    string cty;
                    if (country == "CASH")
                    {
                        // Cash rows are given a country name through a lookup of the row's
                        // currency instead of the country code.
                        cty = Countries.FullNames[Array.IndexOf(Currencies.ThreeLetterCodes, row["Currency"].ToString())];
                    }
                    else
                    {
                        // Country codes are looked up by position: the index in
                        // Countries.TwoLetterCodes selects the entry in Countries.FullNames, so
                        // the two arrays must stay aligned. An unknown code gives IndexOf −1, the
                        // indexer throws, and the read ends through the catch block.
                        cty = Countries.FullNames[Array.IndexOf(Countries.TwoLetterCodes, country)];
                    }

                    string assetCurr = row["Currency"].ToString();
                    MyUniqueCurrencies.Add(assetCurr);

                    // Local market value is face value times clean price plus accrued interest,
                    // with prices quoted per 100 of face. Example: face 1,000,000, price 98.5,
                    // accrued 1.2 gives 1,000,000 × 99.7 / 100 = 997,000.
                    double MV_LC = Convert.ToDouble(row["Face Value"]) * (Convert.ToDouble(row["Price"]) + Convert.ToDouble(row["Accrued Interest"])) / 100;
                    if (MV_LC == 0)
                    {
                        MessageBox2.Show(assetID + " Market Value cannot be zero!", "Error", MessageBoxButtons.OK, 400);
                        return false;
                    }

                    // Yield stays 0 when the sheet has no Yield to Worst column; it is passed as
                    // the yield argument to every asset type built below.
                    double Yield = 0;
                    if (dt.Columns.Contains("Yield to Worst"))
                    {
                        Yield = Convert.ToDouble(row["Yield to Worst"]);
                    }

                    // ToDic splits Info on ; and = into a dictionary. When Info is empty the
                    // dictionary stays empty rather than null, so the ContainsKey tests below find
                    // nothing and fall back to defaults.
                    Dictionary<string, string> fundamentals = new Dictionary<string, string>();
                    if (!string.IsNullOrEmpty(info))
                    {
                        fundamentals = info.ToDic(";", "=");
                    }
                    // Sheet rows carry no combo IDs, so every asset built by this reader gets an
                    // empty combo ID and combo and future-delivery flags set to false.
                    string tmpComboID = String.Empty;

                    if (FI_Cats.Contains(cat))
                    {
                        string rating = row["Composite Rating"].ToString();
                        double coupon = Convert.ToDouble(row["Coupon"]);
                        // Coupon frequency defaults to 2 per year in this reader; a non-empty Cpn
                        // Freq cell overrides it, read as a double and truncated to int, so 4.0
                        // gives 4.
                        int coupFreq = 2;
                        if (dt.Columns.Contains("Cpn Freq") && !string.IsNullOrEmpty(row["Cpn Freq"].ToString()))
                        {
                            coupFreq = (int)Convert.ToDouble(row["Cpn Freq"]);
                        }
                        double notional = Convert.ToDouble(row["Face Value"]);
                        DateTime maturity = row["Maturity"].ToString().ToDateTime(UKDateFmt);

                        // amortiseType stays 0 without amorType; Fixed Annuity gives 1 and any
                        // other text 2. The end date defaults to maturity and the end value to 0;
                        // amorFinalPct is a fraction of notional, so 0.2 on notional 5,000,000
                        // gives 1,000,000.
                        int amortiseType = 0;
                        if (fundamentals != null && fundamentals.ContainsKey("amorType"))
                        {
                            amortiseType = fundamentals["amorType"].ToString() == "Fixed Annuity" ? 1 : 2;
                        }
                        DateTime amortEndDate = maturity;
                        if (fundamentals != null && fundamentals.ContainsKey("amorFinalDate"))
                        {
                            amortEndDate = DateTime.Parse(fundamentals["amorFinalDate"]);
                        }
                        double amortEndVal = 0;
                        if (fundamentals != null && fundamentals.ContainsKey("amorFinalPct"))
                        {
                            amortEndVal = Convert.ToDouble(fundamentals["amorFinalPct"]) * notional;
                        }

                        DateTime[] Calldates = null;
                        DateTime[] PutDates = null;
                        double[] Calls = null;
                        double[] Puts = null;
                        // CallPutSchedule holds entries separated by ;, each as
                        // date,call-or-put,price, for example 2030-06-15,call,100. Entries without
                        // exactly three comma-separated parts, or with a type other than call or
                        // put, are dropped; dates use ToDateTime(true) rather than UKDateFmt. Each
                        // array pair stays null when no entry of that type exists.
                        if (row.Table.Columns.Contains("CallPutSchedule"))
                        {
                            List<DateTime> tmpCalldates = new List<DateTime>();
                            List<DateTime> tmpPutDates = new List<DateTime>();
                            List<double> tmpCalls = new List<double>();
                            List<double> tmpPuts = new List<double>();
                            string CallPutSchedule = row["CallPutSchedule"].ToString();
                            if (!string.IsNullOrEmpty(CallPutSchedule))
                            {
                                foreach (string t in CallPutSchedule.Split(';'))
                                {
                                    string t2 = t.Trim('\n').Trim();
                                    if (!string.IsNullOrEmpty(t2))
                                    {
                                        string[] sch = t2.Split(",");
                                        if (sch.Length == 3)
                                        {
                                            DateTime newCPdate = sch[0].ToDateTime(true);
                                            double newCP = Convert.ToDouble(sch[2]);
                                            if (sch[1].Trim().ToLower() == "call")
                                            {
                                                tmpCalldates.Add(newCPdate);
                                                tmpCalls.Add(newCP);
                                            }
                                            else if (sch[1].Trim().ToLower() == "put")
                                            {
                                                tmpPutDates.Add(newCPdate);
                                                tmpPuts.Add(newCP);
                                            }
                                        }
                                    }
                                }
                            }
                            if (tmpCalls.Count > 0)
                            {
                                Calls = tmpCalls.ToArray();
                                Calldates = tmpCalldates.ToArray();
                            }
                            if (tmpPuts.Count > 0)
                            {
                                Puts = tmpPuts.ToArray();
                                PutDates = tmpPutDates.ToArray();
                            }
                        }
                        // Any non-empty Floating cell marks the bond as floating, whatever its
                        // text; without the column every bond is fixed.
                        bool floater = false;
                        if (row.Table.Columns.Contains("Floating"))
                        {
                            floater = !string.IsNullOrEmpty(row["Floating"].ToString());
                        }
                        // IsAmortising is passed as true for every FI built in this reader,
                        // whatever amortiseType holds.
                        bool IsAmortising = true;

                        Seniority_Rank SenRank;
                        // Without a Type column every bond is Senior. junior or jsub is tested
                        // before mezz or sub because jsub also contains sub, so "jsub notes" gives
                        // Junior and "sub debt" gives Sub; anything else is Senior.
                        if (!dt.Columns.Contains("Type"))
                        {
                            SenRank = Seniority_Rank.Senior;
                        }
                        else
                        {
                            string SenTmp = row["Type"].ToString();
                            if (
                                SenTmp.ContainsIC("junior") ||
                                SenTmp.ContainsIC("jsub")
                                )
                            {
                                SenRank = Seniority_Rank.Junior;
                            }
                            else if (SenTmp.ContainsIC("mezz") || SenTmp.ContainsIC("sub"))
                            {
                                SenRank = Seniority_Rank.Sub;
                            }
                            else
                            {
                                SenRank = Seniority_Rank.Senior;
                            }
                        }

                        // fi starts null because a is still null at this point; the branch
                        // matching cat assigns it.
                        FI fi = a as FI;
                        if (cat == "gov")
                        {
                            fi = new Gov(base.ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC, rating, coupon, coupFreq,
                                        notional, maturity, Calls, Calldates, Puts, PutDates, floater, IsAmortising, false, maturity, false, tmpComboID);
                        }
                        else if (cat == "regional")
                        {
                            // scr_exempt anywhere in the Info text selects 1 for the last
                            // argument, otherwise 2; the same 1-or-2 form is used for the
                            // legislative flag on Covered.
                            fi = new Regional(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                                                 rating, coupon, coupFreq, notional,
                                                                 maturity, amortEndDate, amortiseType, amortEndVal,
                                                                 Calls, Calldates, Puts, PutDates, floater, tmpComboID,
                                                                 IsAmortising, false, maturity, info.Contains("scr_exempt") ? 1 : 2);
                        }
                        else if (cat == "corp")
                        {
                            // finbond is a substring test on the raw Info text, so it holds both
                            // for Info derived by BBG2Cat and for sheet Info that mentions finbond
                            // anywhere.
                            bool finBond = info.Contains("finbond");
                            // The two subcategories in Corp.Unrated_Category_Names take an extra
                            // input: the first takes collateral, a percentage stripped of % and
                            // divided by 100 (40% gives 0.4); the second takes issuerSR with %
                            // stripped but not divided. Both default to 0 when absent; other
                            // subcats build a plain Corp.
                            if (subcat == Corp.Unrated_Category_Names[0])
                            {
                                double coll = 0;
                                if (fundamentals.ContainsKey("collateral"))
                                {
                                    coll = Convert.ToDouble(fundamentals["collateral"].ToString().Replace("%", "")) / 100;
                                }
                                fi = new Corp(subcat, ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                    rating, coupon, coupFreq,
                                    notional, maturity, amortEndDate, amortiseType, amortEndVal,
                                    Calls, Calldates, Puts, PutDates, floater, tmpComboID,
                                    IsAmortising, false, maturity, finBond, SenRank, new[] { coll });
                            }
                            else if (subcat == Corp.Unrated_Category_Names[1])
                            {
                                double issSR = 0;
                                if (fundamentals.ContainsKey("issuerSR"))
                                {
                                    issSR = Convert.ToDouble(fundamentals["issuerSR"].ToString().Replace("%", ""));
                                }
                                fi = new Corp(subcat, ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                    rating, coupon, coupFreq,
                                    notional, maturity, amortEndDate, amortiseType, amortEndVal,
                                    Calls, Calldates, Puts, PutDates, floater, tmpComboID,
                                    IsAmortising, false, maturity, finBond, SenRank, new[] { issSR });
                            }
                            else
                            {
                                fi = new Corp(subcat, ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                    rating, coupon, coupFreq,
                                    notional, maturity, amortEndDate, amortiseType, amortEndVal,
                                    Calls, Calldates, Puts, PutDates, floater, tmpComboID,
                                    IsAmortising, false, maturity, finBond, SenRank);
                            }
                        }
                        else if (cat == "infra")
                        {
                            // For infra bonds the Sub Cat text is passed on as the infra category,
                            // or an empty string when the cell is blank.
                            string infraCat = "";
                            if (!string.IsNullOrEmpty(row["Sub Cat"].ToString()))
                            {
                                infraCat = row["Sub Cat"].ToString();
                            }
                            fi = new InfraDebt(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                                    rating, coupon, coupFreq,
                                                    notional, maturity, amortEndDate, amortiseType, amortEndVal,
                                                    Calls, Calldates, Puts, PutDates, floater, tmpComboID,
                                                    IsAmortising, false, maturity, infraCat, SenRank);
                        }
                        else if (cat == "covered")
                        {
                            fi = new Covered(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                                    rating, coupon, coupFreq,
                                                    notional, maturity, amortEndDate, amortiseType, amortEndVal,
                                                    Calls, Calldates, Puts, PutDates, floater, tmpComboID,
                                                    IsAmortising, false, maturity,
                                                    info.Contains("legislative") ? 1 : 2, SenRank);
                        }

                        else if (cat == "mort" || cat == "sec")
                        {
                            // The subcategory index is the 1-based position of subcat in the
                            // category-name array, so the first name gives 1 and a name not in the
                            // array gives 0.
                            int subCatIdx;
                            if (cat == "mort")
                            {
                                subCatIdx = Array.IndexOf(Mortgage.Category_Names, subcat) + 1;
                            }
                            else if (cat == "sec")
                            {
                                subCatIdx = Array.IndexOf(SEC.Category_Names, subcat) + 1;
                            }
                            else
                            {
                                subCatIdx = 1;
                            }

                            // Prepayment inputs default when Info lacks them: cpr0 0.2% and cprf
                            // 6% (Info values are percentages divided by 100, so cpr0=1 gives
                            // 0.01), 36 months, upscale 2, downscale 0.5 and no delay. The same
                            // values feed Mortgage; SEC takes none of them.
                            double cpr0 = 0.002;
                            if (fundamentals.ContainsKey("cpr0"))
                            {
                                cpr0 = Convert.ToDouble(fundamentals["cpr0"]) / 100;
                            }
                            int mths = 36;
                            if (fundamentals.ContainsKey("mths"))
                            {
                                mths = (int)Convert.ToDouble(fundamentals["mths"]);
                            }
                            double cprf = 0.06;
                            if (fundamentals.ContainsKey("cprf"))
                            {
                                cprf = Convert.ToDouble(fundamentals["cprf"]) / 100;
                            }
                            double upscale = 2;
                            if (fundamentals.ContainsKey("upscale"))
                            {
                                upscale = Convert.ToDouble(fundamentals["upscale"]);
                            }
                            double downscale = 0.5;
                            if (fundamentals.ContainsKey("downscale"))
                            {
                                downscale = Convert.ToDouble(fundamentals["downscale"]);
                            }
                            int delaymths = 0;
                            if (fundamentals.ContainsKey("delaymths"))
                            {
                                delaymths = (int)Convert.ToDouble(fundamentals["delaymths"]);
                            }

                            if (cat == "mort")
                            {
                                // ltv defaults to 0.8 and guarantee to 0; both accept a % sign and
                                // are divided by 100, so 75% gives 0.75. dscr is read as a plain
                                // number and defaults to 0.
                                double ltv = 0.8;
                                if (fundamentals.ContainsKey("ltv"))
                                {
                                    ltv = Convert.ToDouble(fundamentals["ltv"].Replace("%", "")) / 100;
                                }
                                double guarantee = 0;
                                if (fundamentals.ContainsKey("guarantee"))
                                {
                                    guarantee = Convert.ToDouble(fundamentals["guarantee"].Replace("%", "")) / 100;
                                }
                                double DSCR = 0;
                                if (fundamentals.ContainsKey("dscr"))
                                {
                                    DSCR = Convert.ToDouble(fundamentals["dscr"]);
                                }

                                fi = new Mortgage(ValuationDate, assetID, Yield, cty, assetCurr, MV_LC,
                                        coupon, notional, maturity, floater,
                                        subCatIdx, tmpComboID,
                                        ltv, DSCR, guarantee,
                                        cpr0, mths, cprf, upscale, downscale, delaymths);
                            }
                            else if (cat == "sec")
                            {
                                // STS, legacy and scr_exempt are substring tests on the Info text,
                                // so any Info containing those letters sets the flag.
                                bool STS = info.Contains("sts");
                                bool Legacy = info.Contains("legacy_type1");
                                fi = new SEC(ValuationDate, assetID, Yield, cty, assetCurr, rating, MV_LC,
                                        coupon, coupFreq, notional, maturity, floater,
                                        subCatIdx, tmpComboID,
                                        SenRank, info.Contains("scr_exempt") ? true : false, STS, Legacy);
                            }
                        }
                        else if (cat == "cds")
                        {
                            // CDS rows cannot be read from this sheet: the exception ends the
                            // whole read through the catch block, which shows the message and
                            // returns false.
                            throw new InvalidOperationException("BBG inputsheet currently cannot handle CDS input!");
                        }
                        // set up Curvebase
                        fi.CheckAddMyRFRCurve(AllCurveSets);
                        // AllCurveSets must hold an SII set with a Base entry whose Curves include
                        // the asset's country, or the lookup throws. The curve is attached before
                        // generateCFs, which runs with both arguments 0.
                        fi.SIICurveBase = AllCurveSets["SII"]["Base"].Curves[fi.Country];
                        fi.generateCFs(0, 0); //Hard code = 0 rec value

                        // WAL comes from calcWAL_BBGonly on this path; ReadAssetsFromDataTable
                        // does not call it.
                        fi.calcWAL_BBGonly();

                        a = fi;
                    }
                    else if (cat == "cash")
                    {
                        // Cash takes the rating of its country (for a CASH row, the one found from
                        // its currency above) instead of a sheet column.
                        string rating = Countries.GetBig3Rating(Countries.TwoLetterCodes[Array.IndexOf(Countries.FullNames, cty)], 0);
                        a = new CASH(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                                    rating, tmpComboID);
                    }
                    else if (cat == "eq")
                    {
                        // Sub Cat holds the equity category, and the sheet's Coupon column is read
                        // as dividend yield, left null when blank so CalcStats gives such an
                        // equity a cash yield of 0.
                        string EquityCat = row["Sub Cat"].ToString();

                        double? DivYld = null;
                        if (!string.IsNullOrEmpty(row["Coupon"].ToString()))
                        {
                            DivYld = Convert.ToDouble(row["Coupon"].ToString());
                        }
                        bool LongTerm = info.Contains("long_term");

                        // Info with option_type makes an EQUITY_OPTION from Info keys S, X, P, T
                        // and r, with T truncated to int; a missing key throws and ends the read.
                        // Only the subcategory equal to EQUITY.Categories_LongName_EU[1] passes
                        // the sheet's Composite Rating; others pass an empty string (equity) or
                        // null (option).
                        if (fundamentals == null || !fundamentals.Keys.Contains("option_type"))      //not option
                        {
                            if (row["Sub Cat"].ToString() == EQUITY.Categories_LongName_EU[1])
                            {
                                string rat_tmp = row["Composite Rating"].ToString();
                                a = new EQUITY(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                    EquityCat, tmpComboID, LongTerm, SA, DivYld, rat_tmp);
                            }
                            else
                            {
                                a = new EQUITY(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                    EquityCat, tmpComboID, LongTerm, SA, DivYld, "");
                            }
                        }
                        else        //option
                        {
                            string opt_type = fundamentals["option_type"];
                            double S = Convert.ToDouble(fundamentals["S"]);
                            double X = Convert.ToDouble(fundamentals["X"]);
                            double P = Convert.ToDouble(fundamentals["P"]);
                            int T = (int)Convert.ToDouble(fundamentals["T"]);
                            double r = Convert.ToDouble(fundamentals["r"]);
                            if (row["Sub Cat"].ToString() == EQUITY.Categories_LongName_EU[1])
                            {
                                string rat_tmp = row["Composite Rating"].ToString();

                                a = new EQUITY_OPTION(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                EquityCat, LongTerm, SA, DivYld, opt_type, tmpComboID, S, X, r, T, P, rat_tmp, true);
                            }
                            else
                            {
                                a = new EQUITY_OPTION(ValuationDate, assetID, Yield, cty, Issuer, assetCurr, MV_LC,
                                EquityCat, LongTerm, SA, DivYld, opt_type, tmpComboID, S, X, r, T, P, null, true);
                            }
                        }
                    }
                    else if (cat == "prop")
                    {
                        // Sub Cat is the property category, the Coupon column is the rental yield
                        // (null when blank), and leverage from Info is a percentage divided by
                        // 100, so 30% gives 0.3.
                        string prop_category = row["Sub Cat"].ToString();

                        double? RentalYield = null;
                        if (!string.IsNullOrEmpty(row["Coupon"].ToString()))
                        {
                            RentalYield = Convert.ToDouble(row["Coupon"].ToString());
                        }

                        double? leverage = null;
                        if (fundamentals != null && fundamentals.Keys.Contains("leverage"))
                        {
                            leverage = Convert.ToDouble(fundamentals["leverage"].Replace("%", "")) / 100;
                        }

                        a = new PROPERTY(ValuationDate, assetID, Yield, cty, assetCurr, MV_LC,
                            prop_category, tmpComboID, RentalYield, leverage);
                    }

                    // A row whose category matched no branch above has no asset and is skipped.
                    if (a == null) continue;
                    // Issuer and Port are set after construction for every type, since Mortgage,
                    // SEC and PROPERTY take no issuer argument. BBGReadMVWrong tells CalcStats in
                    // BBG mode to convert a foreign asset once and regenerate FI cash flows, after
                    // which it clears the flag.
                    a.Issuer = Issuer;
                    a.Port = port;
                    a.BBGReadMVWrong = true;

                    // CurrHR is a percentage stored as a fraction in FXHR, so 75 gives 0.75. Blank
                    // or absent gives 0, which removes the hedging-cost deduction for this asset
                    // in CalcStats.
                    if (dt.Columns.Contains("CurrHR") && !string.IsNullOrEmpty(row["CurrHR"].ToString()))
                    {
                        a.FXHR = Convert.ToDouble(row["CurrHR"]) / 100;
                    }
                    else
                    {
                        a.FXHR = 0.0;
                    }

                    Add(a);

                    rowRead++;

                    pb.Value = (int)(rowRead * 1.0 / rowCount);
                }

                fm.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                return false;
            }
        }

        /// <summary>
        /// Builds assets from the app's own input table, whose fixed columns (ID, Issuer, Country,
        /// Currency, Port, Cat, Sub Cat, Rating, Cpn Rate, Cpn Freq, Notional, Maturity, Floating,
        /// Seniority, Info, CurrHR, Exp Ret LC and MV_LC or MV_PC) must exist. Unlike the BBG
        /// reader it requires Info fields instead of defaulting them, checks maturity range,
        /// supports CDS, future delivery and combo IDs, and throws on an unbuildable row. Every
        /// exception closes the wait form, is shown, and returns false.
        /// </summary>
        public bool ReadAssetsFromDataTable(ref DataTable dt, bool UKDateFmt, int MV_Choice,
                                                    Dictionary<string, double> FX_Dic, string BaseCurr,
                                                    Dictionary<string, Dictionary<string, CurveSet>> AllCurveSets)
        {
            ProgressBar pb;
            Form fm = Utilities.WaitForm(out pb, "Please Wait", 0, 0, 1, 100, 700, 100);
            try
            {
                fm.Show();

                int rowCount = dt.Rows.Count, rowRead = 0;
                foreach (DataRow row in dt.Rows)
                {
                    Asset a = null;

                    string cat = row["Cat"].ToString().ToLower();

                    string assetID = row["ID"].ToString();
                    string Issuer = row["Issuer"].ToString();
                    string country = row["Country"].ToString();
                    // Country must be a code present in Countries.TwoLetterCodes; this reader
                    // makes no CASH substitution, so a cash row also needs a real country code.
                    string cty = Countries.FullNames[Array.IndexOf(Countries.TwoLetterCodes, country)];
                    string assetCurr = row["Currency"].ToString();
                    MyUniqueCurrencies.Add(assetCurr);

                    string port = row["Port"].ToString();
                    MyUniquePorts.Add(port);
                    // MV_Choice 1 reads MV_LC directly. Any other value reads MV_PC and multiplies
                    // by FX_Dic under base plus asset currency: for a USD asset in a GBP portfolio
                    // the key is GBPUSD, and a rate of 1.25 turns MV_PC 800 into MV_LC 1,000. Same
                    // currency uses 1.
                    double MV_LC;
                    if (MV_Choice == 1)
                    {
                        MV_LC = Convert.ToDouble(row["MV_LC"]);
                    }
                    else
                    {
                        double FX;
                        string FXkey = BaseCurr + assetCurr;
                        if (BaseCurr == assetCurr)
                        {
                            FX = 1;
                        }
                        else if (FX_Dic.ContainsKey(FXkey))
                        {
                            FX = FX_Dic[FXkey];
                        }
                        else
                        {
                            // A missing pair prompts the user; blank input stops the read.
                            // Otherwise the rate is stored in FX_Dic under the same key, so later
                            // rows in that currency, and later calls given the same dictionary,
                            // reuse it without asking again.
                            string FXinput = InputPrompt.ShowDialog("Please enter how much " + assetCurr + " is equivalent to 1 " + BaseCurr, "FX Rate");
                            if (string.IsNullOrEmpty(FXinput))
                            {
                                MessageBox2.Show(assetID + " missing FX rate for market value reading!", "Error", MessageBoxButtons.OK, 400);
                                return false;
                            }
                            FX = Convert.ToDouble(FXinput);
                            FX_Dic[FXkey] = FX;
                        }
                        MV_LC = Convert.ToDouble(row["MV_PC"]) * FX;
                    }

                    if (MV_LC == 0)
                    {
                        MessageBox2.Show(assetID + " Market Value cannot be zero!", "Error", MessageBoxButtons.OK, 400);
                        return false;
                    }

                    // Expected return defaults to 0 when blank and is passed where the BBG reader
                    // passes the yield.
                    double expRet = 0;
                    if (!string.IsNullOrEmpty(row["Exp Ret LC"].ToString()))
                    {
                        expRet = Convert.ToDouble(row["Exp Ret LC"]);
                    }

                    string info = row["Info"].ToString();
                    // fundamentals stays null when Info is blank, unlike the BBG reader's empty
                    // dictionary, so the optional lookups below test for null before ContainsKey.
                    Dictionary<string, string> fundamentals = null;
                    if (!string.IsNullOrEmpty(info))
                    {
                        fundamentals = info.ToDic(";", "=");
                    }
                    if (FI_Cats.Contains(cat))
                    {
                        string rating = row["Rating"].ToString();
                        double coupon = Convert.ToDouble(row["Cpn Rate"]);
                        // Coupon frequency defaults to 12 per year in this reader, not 2 as in the
                        // BBG reader; a non-empty Cpn Freq overrides it.
                        int coupFreq = 12;
                        if (!string.IsNullOrEmpty(row["Cpn Freq"].ToString()))
                        {
                            coupFreq = (int)Convert.ToDouble(row["Cpn Freq"]);
                        }
                        double notional = Convert.ToDouble(row["Notional"]);
                        DateTime maturity = row["Maturity"].ToString().ToDateTime(UKDateFmt);
                        // Maturity must be on or after ValuationDate, and its year at most 100
                        // above the valuation year: with valuation in year Y, maturity in year
                        // Y+100 passes and Y+101 throws.
                        if (maturity < base.ValuationDate)
                        {
                            throw new ArgumentException("Maturity date of Asset '" + assetID + "' "
                                + maturity.ToString("dd-MM-yyyy") + " is before Valuation Date. Please re-select an earlier Valuation Date!");
                        }
                        if (maturity.Year > base.ValuationDate.Year + 100)
                        {
                            throw new ArgumentException("Maturity date of Asset '" + assetID + "' "
                                + maturity.ToString("dd-MM-yyyy") + " exceeds 100 years from now. Please revise and retry.");
                        }

                        int amortiseType = 0;
                        if (fundamentals != null && fundamentals.ContainsKey("amorType"))
                        {
                            amortiseType = fundamentals["amorType"].ToString() == "Fixed Annuity" ? 1 : 2;
                        }
                        DateTime amortEndDate = maturity;
                        if (fundamentals != null && fundamentals.ContainsKey("amorFinalDate"))
                        {
                            amortEndDate = DateTime.Parse(fundamentals["amorFinalDate"]);
                        }
                        double amortEndVal = 0;
                        if (fundamentals != null && fundamentals.ContainsKey("amorFinalPct"))
                        {
                            amortEndVal = Convert.ToDouble(fundamentals["amorFinalPct"]) * notional;
                        }

                        DateTime[] Calldates = null;
                        DateTime[] PutDates = null;
                        double[] Calls = null;
                        double[] Puts = null;
                        if (row.Table.Columns.Contains("CallPutSchedule"))
                        {
                            List<DateTime> tmpCalldates = new List<DateTime>();
                            List<DateTime> tmpPutDates = new List<DateTime>();
                            List<double> tmpCalls = new List<double>();
                            List<double> tmpPuts = new List<double>();
                            string CallPutSchedule = row["CallPutSchedule"].ToString();
                            if (!string.IsNullOrEmpty(CallPutSchedule))
                            {
                                foreach (string t in CallPutSchedule.Split(';'))
                                {
                                    string t2 = t.Trim('\n').Trim();
                                    if (!string.IsNullOrEmpty(t2))
                                    {
                                        string[] sch = t2.Split(",");
                                        if (sch.Length == 3)
                                        {
                                            DateTime newCPdate = sch[0].ToDateTime(true);
                                            double newCP = Convert.ToDouble(sch[2]);
                                            if (sch[1].Trim().ToLower() == "call")
                                            {
                                                tmpCalldates.Add(newCPdate);
                                                tmpCalls.Add(newCP);
                                            }
                                            else if (sch[1].Trim().ToLower() == "put")
                                            {
                                                tmpPutDates.Add(newCPdate);
                                                tmpPuts.Add(newCP);
                                            }
                                        }
                                    }
                                }
                            }
                            if (tmpCalls.Count > 0)
                            {
                                Calls = tmpCalls.ToArray();
                                Calldates = tmpCalldates.ToArray();
                            }
                            if (tmpPuts.Count > 0)
                            {
                                Puts = tmpPuts.ToArray();
                                PutDates = tmpPutDates.ToArray();
                            }
                        }
                        // The Floating column must exist here; any non-empty cell marks the bond
                        // as floating.
                        bool floater = !string.IsNullOrEmpty(row["Floating"].ToString());
                        bool IsAmortising = true;
                        // Seniority must equal Sub or Junior exactly, as an ordinal string
                        // compare; any other text, including blank or lower-case spellings, leaves
                        // Senior.
                        Seniority_Rank SenRank = Seniority_Rank.Senior;
                        if (row["Seniority"].ToString() == "Sub")
                        {
                            SenRank = Seniority_Rank.Sub;
                        }
                        if (row["Seniority"].ToString() == "Junior")
                        {
                            SenRank = Seniority_Rank.Junior;
                        }

                        FI fi = a as FI;
                        // FutureDelivery in Info both switches future delivery on and gives its
                        // date, parsed by DateTime.Parse under the current culture; without it the
                        // date defaults to maturity. ComboID likewise sets the combo flag and ID,
                        // and the ID stays null otherwise.
                        bool FutureDelivery = false;
                        DateTime FutureDeliveryDate = maturity;
                        if (fundamentals != null && fundamentals.ContainsKey("FutureDelivery"))
                        {
                            FutureDelivery = true;
                            FutureDeliveryDate = DateTime.Parse(fundamentals["FutureDelivery"]);
                        }
                        bool ComboDeal = false;
                        string ComboID = null;
                        if (fundamentals != null && fundamentals.ContainsKey("ComboID"))
                        {
                            ComboDeal = true;
                            ComboID = fundamentals["ComboID"];
                        }

                        if (cat == "gov")
                        {
                            fi = new Gov(base.ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                            rating, coupon, coupFreq, notional, maturity, Calls, Calldates,
                                            Puts, PutDates, floater, IsAmortising, FutureDelivery, FutureDeliveryDate,
                                            ComboDeal, ComboID);
                        }
                        else if (cat == "regional")
                        {
                            fi = new Regional(ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                        rating, coupon, coupFreq, notional, maturity, amortEndDate,
                                        amortiseType, amortEndVal, Calls, Calldates, Puts,
                                        PutDates, floater, ComboID, IsAmortising,
                                        FutureDelivery, FutureDeliveryDate,
                                        info.Contains("scr_exempt") ? 1 : 2);
                        }
                        else if (cat == "corp")
                        {
                            bool finBond = info.Contains("finbond");
                            // A corp with a blank Sub Cat is treated as "rated", which builds the
                            // plain Corp unless that text is one of the unrated category names.
                            string subs = "rated";
                            if (!string.IsNullOrEmpty(row["Sub Cat"].ToString()))
                            {
                                subs = row["Sub Cat"].ToString();
                            }
                            if (subs == Corp.Unrated_Category_Names[0])
                            {
                                // Unlike the BBG reader, the unrated subcategories require their
                                // Info value here: a missing collateral or issuerSR throws
                                // InvalidDataException naming the asset.
                                if (fundamentals == null || !fundamentals.Keys.Contains("collateral"))
                                {
                                    throw new InvalidDataException("'Collateral' missing in 'Info' column for asset '" + assetID + "'");
                                }
                                double coll = Convert.ToDouble(fundamentals["collateral"].ToString().Replace("%", "")) / 100;
                                fi = new Corp(subs, ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                            rating, coupon, coupFreq, notional, maturity, amortEndDate,
                                            amortiseType, amortEndVal, Calls, Calldates, Puts, PutDates,
                                            floater, ComboID, IsAmortising,
                                            FutureDelivery, FutureDeliveryDate, finBond, SenRank, new[] { coll });
                            }
                            else if (subs == Corp.Unrated_Category_Names[1])
                            {
                                if (fundamentals == null || !fundamentals.Keys.Contains("issuerSR"))
                                {
                                    throw new InvalidDataException("'issuerSR' missing in 'Info' column for asset '" + assetID + "'");
                                }
                                double issSR = Convert.ToDouble(fundamentals["issuerSR"].ToString().Replace("%", ""));
                                fi = new Corp(subs, ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                            rating, coupon, coupFreq, notional, maturity, amortEndDate,
                                            amortiseType, amortEndVal, Calls, Calldates, Puts, PutDates,
                                            floater, ComboID, IsAmortising,
                                            FutureDelivery, FutureDeliveryDate, finBond, SenRank, new[] { issSR });
                            }
                            else
                            {
                                fi = new Corp(subs, ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                            rating, coupon, coupFreq, notional, maturity, amortEndDate,
                                            amortiseType, amortEndVal, Calls, Calldates, Puts, PutDates,
                                            floater, ComboID, IsAmortising,
                                            FutureDelivery, FutureDeliveryDate, finBond, SenRank);
                            }
                        }
                        else if (cat == "infra")
                        {
                            string infraCat = "";
                            if (!string.IsNullOrEmpty(row["Sub Cat"].ToString()))
                            {
                                infraCat = row["Sub Cat"].ToString();
                            }
                            fi = new InfraDebt(ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                            rating, coupon, coupFreq, notional, maturity, amortEndDate,
                                            amortiseType, amortEndVal, Calls, Calldates, Puts, PutDates,
                                            floater, ComboID, IsAmortising,
                                            FutureDelivery, FutureDeliveryDate, infraCat, SenRank);
                        }
                        else if (cat == "covered")
                        {
                            fi = new Covered(ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                        rating, coupon, coupFreq, notional, maturity, amortEndDate,
                                        amortiseType, amortEndVal, Calls, Calldates, Puts, PutDates,
                                        floater, ComboID, IsAmortising,
                                        FutureDelivery, FutureDeliveryDate,
                                        info.Contains("legislative") ? 1 : 2, SenRank);
                        }
                        else if (cat == "mort" || cat == "sec")
                        {
                            int subCatIdx;
                            if (cat == "mort")
                            {
                                subCatIdx = Array.IndexOf(Mortgage.Category_Names, row["Sub Cat"].ToString()) + 1;
                            }
                            else if (cat == "sec")
                            {
                                subCatIdx = Array.IndexOf(SEC.Category_Names, row["Sub Cat"].ToString()) + 1;
                            }
                            else
                            {
                                subCatIdx = 1;
                            }

                            // Mortgages require Info and all of cpr0, mths, cprf, upscale,
                            // downscale, delaymths and ltv, each missing key throwing with its
                            // name; guarantee and dscr stay optional with default 0. Units match
                            // the BBG reader: cpr0 and cprf in percent, ltv and guarantee may
                            // carry %.
                            if (cat == "mort")
                            {
                                if (fundamentals == null)
                                {
                                    throw new ArgumentException("'Info' field is blank for asset '" + assetID + "'! Please check your input sheet!", "Error");
                                }
                                if (!fundamentals.ContainsKey("cpr0"))
                                {
                                    throw new ArgumentException("Missing 'cpr0' field in 'Info' column for asset '" + assetID + "'!", "Error");
                                }
                                if (!fundamentals.ContainsKey("mths"))
                                {
                                    throw new ArgumentException("Missing 'mths' field in 'Info' column for asset '" + assetID + "'!", "Error");
                                }
                                if (!fundamentals.ContainsKey("cprf"))
                                {
                                    throw new ArgumentException("Missing 'cprf' field in 'Info' column for asset '" + assetID + "'!", "Error");
                                }
                                if (!fundamentals.ContainsKey("upscale"))
                                {
                                    throw new ArgumentException("Missing 'upscale' field in 'Info' column for asset '" + assetID + "'!", "Error");
                                }
                                if (!fundamentals.ContainsKey("downscale"))
                                {
                                    throw new ArgumentException("Missing 'downscale' field in 'Info' column for asset '" + assetID + "'!", "Error");
                                }
                                if (!fundamentals.ContainsKey("delaymths"))
                                {
                                    throw new ArgumentException("Missing 'delaymths' field in 'Info' column for asset '" + assetID + "'!", "Error");
                                }

                                double cpr0 = Convert.ToDouble(fundamentals["cpr0"]) / 100;
                                int mths = (int)Convert.ToDouble(fundamentals["mths"]);
                                double cprf = Convert.ToDouble(fundamentals["cprf"]) / 100;
                                double upscale = Convert.ToDouble(fundamentals["upscale"]);
                                double downscale = Convert.ToDouble(fundamentals["downscale"]);
                                int delaymths = (int)Convert.ToDouble(fundamentals["delaymths"]);

                                if (!fundamentals.ContainsKey("ltv"))
                                {
                                    throw new ArgumentException("Missing 'ltv' field in 'Info' column for asset '" + assetID + "'!", "Error");
                                }
                                double ltv = Convert.ToDouble(fundamentals["ltv"].Replace("%", "")) / 100;
                                double guarantee = 0;
                                if (fundamentals.ContainsKey("guarantee"))
                                {
                                    guarantee = Convert.ToDouble(fundamentals["guarantee"].Replace("%", "")) / 100;
                                }
                                double DSCR = 0;
                                if (fundamentals.ContainsKey("dscr"))
                                {
                                    DSCR = Convert.ToDouble(fundamentals["dscr"]);
                                }

                                fi = new Mortgage(ValuationDate, assetID, expRet, cty, assetCurr, MV_LC,
                                        coupon, notional, maturity, floater, subCatIdx, ComboID, ltv, DSCR, guarantee,
                                        cpr0, mths, cprf, upscale, downscale, delaymths);
                            }
                            else if (cat == "sec")
                            {
                                bool STS = info.Contains("sts");
                                bool Legacy = info.Contains("legacy_type1");
                                fi = new SEC(ValuationDate, assetID, expRet, cty, assetCurr, rating, MV_LC,
                                        coupon, coupFreq, notional, maturity, floater,
                                        subCatIdx, ComboID,
                                        SenRank, info.Contains("scr_exempt") ? true : false, STS, Legacy);
                            }
                        }
                        else if (cat == "cds")
                        {
                            // The CDS coupon is divided by 100 before use, the RR argument is
                            // fixed at 0.6, and underlying_cs is required with any bps suffix
                            // removed, so underlying_cs=120bps gives 120.
                            coupon /= 100;
                            double RR = 0.6;
                            if (!fundamentals.ContainsKey("underlying_cs"))
                            {
                                throw new ArgumentException("Missing 'underlying_cs' field in 'Info' column for asset '" + assetID + "'!", "Error");
                            }
                            double underlyingCS = Convert.ToDouble(fundamentals["underlying_cs"].Replace("bps", ""));
                            fi = new CDS(ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                    rating, coupon, coupFreq, notional, maturity, Calls, Calldates, Puts, PutDates,
                                    floater, ComboID,
                                    IsAmortising, RR, underlyingCS,
                                    info.Contains("scr_exempt") ? true : false);

                        }
                        // set up Curvebase
                        fi.CheckAddMyRFRCurve(AllCurveSets);
                        fi.SIICurveBase = AllCurveSets["SII"]["Base"].Curves[fi.Country];
                        // As in the BBG reader, the SII base curve for the asset's country must
                        // exist before cash flows are generated with both arguments 0.
                        fi.generateCFs(0, 0); //Hard code = 0 rec value

                        a = fi;
                    }
                    else if (cat == "cash")
                    {
                        // Cash takes its rating from the Rating column here, not from its country
                        // as in the BBG reader.
                        string rating = row["Rating"].ToString();
                        a = new CASH(ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                        rating, ComboID);
                    }
                    else if (cat == "eq")
                    {
                        string EquityCat = row["Sub Cat"].ToString();

                        double? DivYld = null;
                        if (!string.IsNullOrEmpty(row["Cpn Rate"].ToString()))
                        {
                            DivYld = Convert.ToDouble(row["Cpn Rate"].ToString());
                        }
                        bool LongTerm = info.Contains("long_term");

                        if (fundamentals == null || !fundamentals.Keys.Contains("option_type"))      //not option
                        {
                            if (row["Sub Cat"].ToString() == EQUITY.Categories_LongName_EU[1])
                            {
                                string rat_tmp = row["Rating"].ToString();
                                a = new EQUITY(ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                    EquityCat, ComboID, LongTerm, SA, DivYld, rat_tmp);
                            }
                            else
                            {
                                a = new EQUITY(ValuationDate, assetID, expRet, cty, Issuer, assetCurr, MV_LC,
                                    EquityCat, ComboID, LongTerm, SA, DivYld, "");
                            }
                        }
                        else        //option
                        {
                            // For options the Notional column, not MV_LC, is passed in the
                            // market-value position of EQUITY_OPTION; S, X, P, T and r must all be
                            // in Info or the read stops with a message naming the key.
                            double notional_units = Convert.ToDouble(row["Notional"]);
                            string opt_type = fundamentals["option_type"];
                            if (!fundamentals.ContainsKey("S"))
                            {
                                throw new ArgumentException("Missing 'S' field in 'Info' column for asset '" + assetID + "'!", "Error");
                            }
                            if (!fundamentals.ContainsKey("X"))
                            {
                                throw new ArgumentException("Missing 'X' field in 'Info' column for asset '" + assetID + "'!", "Error");
                            }
                            if (!fundamentals.ContainsKey("P"))
                            {
                                throw new ArgumentException("Missing 'P' field in 'Info' column for asset '" + assetID + "'!", "Error");
                            }
                            if (!fundamentals.ContainsKey("T"))
                            {
                                throw new ArgumentException("Missing 'T' field in 'Info' column for asset '" + assetID + "'!", "Error");
                            }
                            if (!fundamentals.ContainsKey("r"))
                            {
                                throw new ArgumentException("Missing 'r' field in 'Info' column for asset '" + assetID + "'!", "Error");
                            }
                            double S = Convert.ToDouble(fundamentals["S"]);
                            double X = Convert.ToDouble(fundamentals["X"]);
                            double P = Convert.ToDouble(fundamentals["P"]);
                            int T = (int)Convert.ToDouble(Convert.ToDouble(fundamentals["T"]));
                            double r = Convert.ToDouble(fundamentals["r"]);
                            if (row["Sub Cat"].ToString() == EQUITY.Categories_LongName_EU[1])
                            {
                                string rat_tmp = row["Rating"].ToString();

                                a = new EQUITY_OPTION(ValuationDate, assetID, expRet, cty, Issuer, assetCurr,
                                    notional_units, EquityCat, LongTerm, SA, DivYld, opt_type, ComboID,
                                    S, X, r, T, P, rat_tmp, true);
                            }
                            else
                            {
                                a = new EQUITY_OPTION(ValuationDate, assetID, expRet, cty, Issuer, assetCurr,
                                    notional_units, EquityCat, LongTerm, SA, DivYld, opt_type, ComboID,
                                    S, X, r, T, P, null, true);
                            }
                        }
                    }
                    else if (cat == "prop")
                    {
                        string prop_category = row["Sub Cat"].ToString();

                        double? RentalYield = null;
                        if (!string.IsNullOrEmpty(row["Cpn Rate"].ToString()))
                        {
                            RentalYield = Convert.ToDouble(row["Cpn Rate"].ToString());
                        }

                        double? leverage = null;
                        if (fundamentals != null && fundamentals.Keys.Contains("leverage"))
                        {
                            leverage = Convert.ToDouble(fundamentals["leverage"].Replace("%", "")) / 100;
                        }

                        a = new PROPERTY(ValuationDate, assetID, expRet, cty, assetCurr, MV_LC,
                            prop_category, ComboID, RentalYield, leverage);
                    }

                    // Unlike the BBG reader, a category matching no branch is an error here and
                    // stops the read rather than skipping the row.
                    if (a == null)
                    {
                        throw new ArgumentException("Failed to initiate Asset ID '" + assetID + "'. Please check its data.");
                    }

                    a.Issuer = row["Issuer"].ToString();
                    a.Port = row["Port"].ToString();

                    if (!string.IsNullOrEmpty(row["CurrHR"].ToString()))
                    {
                        a.FXHR = Convert.ToDouble(row["CurrHR"]) / 100;
                    }
                    else
                    {
                        a.FXHR = 0.0;
                    }

                    Add(a);

                    rowRead++;
                    pb.Value = (int)(rowRead * 1.0 / rowCount);
                }

                fm.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The wait form is created before the try, so the catch can reset the bar and
                // close the form before showing the message.
                pb.Value = 0;
                fm.Close();
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                return false;
            }
        }

        /// <summary>
        /// Reads one row per currency using the column names in FormPort.dtFXtitles: currency,
        /// rate, then hedging costs at 1, 5, 10 and 20 years. Each row replaces that currency's
        /// rate and restarts its lists, so a repeated currency keeps only its last row. Blank cells
        /// are skipped, keeping values and tenors aligned: only 1y and 10y filled gives values [a,
        /// b] with tenors [1, 10].
        /// </summary>
        public void ReadFXRatesAndHC(in DataTable dtFX)
        {
            // check which columns to locate fields
            string[] titles = FormPort.dtFXtitles;

            foreach (DataRow row in dtFX.Rows)
            {
                string currency = row[titles[0]].ToString();
                double fxRate = Convert.ToDouble(row[titles[1]]);
                FXRatesDic[currency] = fxRate;
                FXHCValues[currency] = new List<double>();
                FXHCTenors[currency] = new List<double>();
                if (!string.IsNullOrEmpty(row[titles[2]].ToString()))
                {
                    double hc1yr = Convert.ToDouble(row[titles[2]]);
                    FXHCValues[currency].Add(hc1yr);
                    FXHCTenors[currency].Add(1);
                }
                if (!string.IsNullOrEmpty(row[titles[3]].ToString()))
                {
                    double hc5yr = Convert.ToDouble(row[titles[3]]);
                    FXHCValues[currency].Add(hc5yr);
                    FXHCTenors[currency].Add(5);
                }
                if (!string.IsNullOrEmpty(row[titles[4]].ToString()))
                {
                    double hc10yr = Convert.ToDouble(row[titles[4]]);
                    FXHCValues[currency].Add(hc10yr);
                    FXHCTenors[currency].Add(10);
                }
                if (!string.IsNullOrEmpty(row[titles[5]].ToString()))
                {
                    double hc20yr = Convert.ToDouble(row[titles[5]]);
                    FXHCValues[currency].Add(hc20yr);
                    FXHCTenors[currency].Add(20);
                }
            }
        }

        /// <summary>
        /// Returns true when any held currency differs from PortfolioCurrency, and throws when such
        /// a currency lacks an FX rate or hedging-cost entry, so CalcStats can index both
        /// dictionaries without checks. A single-currency portfolio needs neither dictionary
        /// filled.
        /// </summary>
        public bool CheckCurrency()
        {
            bool MultiCurrency = false;
            foreach (string curr in MyUniqueCurrencies)
            {
                if (curr != PortfolioCurrency)
                {
                    MultiCurrency = true;
                    // error checking to make sure relevant currencies needed for risk calculations are all included
                    if (FXRatesDic == null || FXRatesDic.Count == 0 || !FXRatesDic.Keys.Contains(curr))
                    {
                        throw new InvalidOperationException("FX Rates not available for " + curr + "!");
                    }
                    if (FXHCValues == null || FXHCValues.Count == 0 || !FXHCValues.Keys.Contains(curr))
                    {
                        throw new InvalidOperationException("FX Hedging Costs not available for " + curr + "!");
                    }
                }
            }
            return MultiCurrency;
        }

        // indiv portfolio inputs
        public bool CalcStats(Dictionary<string, Dictionary<string, CurveSet>> AllCurveSets,
                            in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, string Mode, ref DataTable dt, bool PRAData)
        {
            // Converts each asset to portfolio currency, accumulates MV_PC-weighted sums, then
            // turns them into averages and sets each Weight. Mode "Basic" computes FI yield,
            // duration, spread and MA from curves; the BBG mode copies them from dt rows found by
            // ID, which is why dt is passed. Totals are reset first, so a repeated call recomputes
            // them. Any exception, including from CheckCurrency, shows a message and returns
            // false.
            try
            {
                bool MultiCurrency = CheckCurrency();

                // initialising calculation variables
                MV_LC = 0;
                ExpRet = 0;
                CashYld = 0;
                RatIdx = 0;

                MV_FI = 0;
                MV_Growth = 0;
                MV_Cash = 0;
                MV_Derivatives = 0;

                MacDur = 0;
                ModDur = 0;
                EffDur = 0;
                MacConvex = 0;
                EffConvex = 0;

                MacDur_FI = 0;
                ModDur_FI = 0;
                EffDur_FI = 0;
                MacConvex_FI = 0;
                EffConvex_FI = 0;

                WAL = 0;

                OAS = 0;

                MA_Asset_Weight = 0; MA_Potential = 0;

                FI_AveYld = 0;

                FXexposures = new Dictionary<string, double>();

                foreach (Asset a in Assets)
                {
                    if (a != null)
                    {
                        // calculate weightings step 1
                        if (!MultiCurrency || a.Currency == PortfolioCurrency)
                        {
                            a.MV_PC = a.MV_LC;
                            a.ExpRet_PC = a.ExpRet;
                            if (a is FI)
                            {
                                a.CashYld_PC = (a as FI).CouponRate;
                            }
                            else if (a is EQUITY && (a as EQUITY).DivYld != null)
                            {
                                a.CashYld_PC = (a as EQUITY).DivYld.Value;
                            }
                            else if (a is PROPERTY && (a as PROPERTY).RentalYld != null)
                            {
                                a.CashYld_PC = (a as PROPERTY).RentalYld.Value;
                            }
                            else
                            {
                                a.CashYld_PC = 0;
                            }
                        }
                        else
                        {
                            //Basic Mode -> Calculate MV_PC
                            //Bloomberg Mode -> MV_LC already calced, calc MV_PC
                            if (Mode == "Basic")
                            {
                                // In Basic mode MV_PC is MV_LC divided by the currency's rate, so
                                // MV_LC 1,250 with rate 1.25 gives MV_PC 1,000.
                                a.MV_PC = a.MV_LC / FXRatesDic[a.Currency];
                            }
                            else if (Mode == "Bloomberg")
                            {
                                // ReEvauate Cashflows and MV because originally computed assuming
                                // Bloomberg exposure is already in Portfolio currency
                                if (a.BBGReadMVWrong)
                                {
                                    // In BBG mode the sheet value stored as MV_LC is taken to be
                                    // in portfolio currency: it becomes MV_PC, MV_LC is multiplied
                                    // by the rate, and FI cash flows are regenerated for the new
                                    // MV_LC. Clearing the flag stops a later CalcStats call from
                                    // multiplying again.
                                    a.MV_PC = a.MV_LC;
                                    a.MV_LC *= FXRatesDic[a.Currency];
                                    if (a is FI)
                                    {
                                        (a as FI).generateCFs(0, 0);
                                    }
                                    a.BBGReadMVWrong = false;
                                }
                            }
                            else
                            {
                                MessageBox2.Show("Unknown mode " + Mode + " when calculating statistics!", "Error", MessageBoxButtons.OK, 400);
                                return false;
                            }

                            // interpolate hedging cost
                            double lifeForHC = 1;
                            // The hedging cost is interpolated at the FI asset's Life, or at 1
                            // year for other assets, from the currency's hedging-cost points read
                            // by ReadFXRatesAndHC.
                            if (a is FI)
                            {
                                lifeForHC = (a as FI).Life;
                            }
                            double[] xValues = FXHCValues[a.Currency].ToArray();
                            double[] yValues = FXHCTenors[a.Currency].ToArray();
                            a.fxhc_bps = LinearInterpolation.ManyPoints(xValues, yValues, lifeForHC, true);

                            // The hedging cost in bps is divided by 100 to percent points and
                            // scaled by FXHR: ExpRet 5, fxhc_bps 80 and FXHR 0.5 give 5 − 0.8 ×
                            // 0.5 = 4.6. The same deduction applies to coupon, dividend or rental
                            // yield.
                            a.ExpRet_PC = a.ExpRet - (a.fxhc_bps / 100.0) * a.FXHR;
                            if (a is FI)
                            {
                                a.CashYld_PC = (a as FI).CouponRate - (a.fxhc_bps / 100.0) * a.FXHR;
                            }
                            else if (a is EQUITY && (a as EQUITY).DivYld != null)
                            {
                                a.CashYld_PC = (a as EQUITY).DivYld.Value - (a.fxhc_bps / 100.0) * a.FXHR;
                            }
                            else if (a is PROPERTY && (a as PROPERTY).RentalYld != null)
                            {
                                a.CashYld_PC = (a as PROPERTY).RentalYld.Value - (a.fxhc_bps / 100.0) * a.FXHR;
                            }
                            else
                            {
                                a.CashYld_PC = 0;
                            }
                        }

                        // The portfolio MV_LC was reset above and now sums MV_PC, so at portfolio
                        // level it is the total in portfolio currency, used as the divisor for
                        // every weight and average below.
                        MV_LC += a.MV_PC;

                        // add FX exposure
                        if (FXexposures.ContainsKey(a.Currency))
                        {
                            // FX exposures add each asset's MV_LC, in its own currency, including
                            // the portfolio currency itself.
                            FXexposures[a.Currency] += a.MV_LC;
                        }
                        else
                        {
                            FXexposures[a.Currency] = a.MV_LC;
                        }

                        if (a is FI)
                        {
                            FI fi = (FI)a;
                            MV_FI += fi.MV_PC;
                            // RatIdx accumulates FI rating indices weighted by MV_PC, divided by
                            // MV_FI later to give the average used for Rat.
                            RatIdx += fi.RatIdx * fi.MV_PC;

                            fi.CheckAddMyRFRCurve(AllCurveSets);

                            if (Mode == "Basic")
                            {
                                fi.Calculate_YldDurConvSpdMA(AllCurveSets["SII"]["Base"], fsDic, ltasDic, PRAData);
                            }
                            else if (Mode == "Bloomberg")
                            {
                                // dt.Find locates the sheet row by ID, so every FI asset must have
                                // a row there. Duration to Worst fills both Macaulay and modified
                                // duration, and Effective Duration the effective one.
                                DataRow r = dt.Find("ID", fi.ID);
                                // Bloomberg methods
                                fi.Yield = Convert.ToDouble(r["Yield to Worst"]);

                                fi.MacaulayDuration = fi.ModifiedDuration = Convert.ToDouble(r["Duration to Worst"]);
                                fi.EffectiveDuration = Convert.ToDouble(r["Effective Duration"]);
                                fi.Convexity = fi.EffectiveConvexity = 0.0;    // No convex calcs from BBG

                                // OAS vs Swap is in bps and divided by 100 to percent points, so
                                // 150 gives 1.5; it is set before GetFundamentalSpread and calcMA
                                // run.
                                fi.SpreadOverRFR = Convert.ToDouble(r["OAS vs Swap"]) / 100;

                                fi.GetFundamentalSpread(in fsDic, in ltasDic, PRAData);
                                fi.calcMA();
                            }
                            else
                            {
                                throw new InvalidOperationException("Unknown mode '" + Mode + "' incurred!");
                            }
                            MacDur += fi.MacaulayDuration * fi.MV_PC;
                            ModDur += fi.ModifiedDuration * fi.MV_PC;
                            EffDur += fi.EffectiveDuration * fi.MV_PC;
                            MacConvex += fi.Convexity * fi.MV_PC;
                            EffConvex += fi.EffectiveConvexity * fi.MV_PC;

                            WAL += fi.MV_PC * fi.WAL;
                            // Spread, MA potential and yield each take the same hedging-cost
                            // deduction, fxhc_bps / 100 × FXHR, before being weighted by MV_PC.
                            OAS += (fi.SpreadOverRFR - (fi.fxhc_bps / 100.0) * a.FXHR) * fi.MV_PC;

                            if (fi.MA.HasValue)
                            {
                                // Only FI assets with an MA value that is present and non-zero
                                // enter MA_Asset_Weight and MA_Potential; the latter sums MV_PC ×
                                // (MA less hedging cost) × modified duration.
                                if (fi.MA.Value != 0.0)
                                {
                                    MA_Asset_Weight += fi.MV_PC;
                                    MA_Potential += fi.MV_PC * (fi.MA.Value - (fi.fxhc_bps / 100.0) * a.FXHR) * fi.ModifiedDuration;
                                }
                            }
                            fi.Yield_PC = fi.Yield - (fi.fxhc_bps / 100.0) * a.FXHR;

                            FI_AveYld += fi.MV_PC * fi.Yield_PC;
                        }
                        else
                        {
                            // Non-FI assets are split into cash, derivatives and growth by their
                            // type for the market-value breakdown; all assets still add to ExpRet
                            // and CashYld.
                            if (a is CASH)
                            {
                                MV_Cash += a.MV_PC;
                            }
                            else if (a is CDS || a is EQUITY_OPTION)
                            {
                                MV_Derivatives += a.MV_PC;
                            }
                            else
                            {
                                MV_Growth += a.MV_PC;
                            }
                        }
                        ExpRet += a.ExpRet_PC * a.MV_PC;
                        CashYld += a.CashYld_PC * a.MV_PC;
                    }
                }

                // With a zero total no division happens, so weights and averages keep whatever
                // values they had.
                if (MV_LC != 0)
                {
                    // calculate weightings step 2
                    if (Mode == "Basic")
                    {
                        foreach (Asset a in Assets)
                        {
                            // Basic-mode weights are MV_PC / MV_LC and sum to 1; for example 250
                            // in a 1,000 portfolio gives 0.25.
                            a.Weight = a.MV_PC / MV_LC;
                        }
                    }
                    else if (Mode == "Bloomberg")
                    {
                        foreach (Asset a in Assets)
                        {
                            DataRow r = dt.Find("ID", a.ID);
                            // BBG-mode weights come from the sheet's % Weight column divided by
                            // 100, so 2.5 gives 0.025; they follow the sheet rather than the MV_PC
                            // totals computed here.
                            a.Weight = Convert.ToDouble(r["% Weight"]) / 100;
                        }
                    }
                    ExpRet /= MV_LC;
                    ExpRet_PC = ExpRet;
                    CashYld /= MV_LC;

                    // MA_Potential is divided first by the MA assets' own value, MA_Asset_Weight
                    // then becomes their share, and after ModDur is averaged MA_Potential is
                    // divided by it. Example: one asset of 100 with MA 0.5, no hedge, ModDur 6, in
                    // a 200 portfolio averaging ModDur 4: 100 × 0.5 × 6 / 100 = 3, then 3 / 4 =
                    // 0.75.
                    MA_Potential /= MA_Asset_Weight;
                    MA_Asset_Weight /= MV_LC;

                    MacDur /= MV_LC;
                    ModDur /= MV_LC;
                    EffDur /= MV_LC;
                    MacConvex /= MV_LC;
                    EffConvex /= MV_LC;

                    MA_Potential /= ModDur;

                    if (MV_FI > 0)
                    {
                        // Multiplying the whole-portfolio average back by MV_LC and dividing by
                        // MV_FI gives the average over FI value: ModDur 3 in a 200 portfolio
                        // holding 120 of FI gives 3 × 200 / 120 = 5.
                        MacDur_FI = MacDur * MV_LC / MV_FI;
                        ModDur_FI = ModDur * MV_LC / MV_FI;
                        EffDur_FI = EffDur * MV_LC / MV_FI;
                        MacConvex_FI = MacConvex * MV_LC / MV_FI;
                        EffConvex_FI = EffConvex * MV_LC / MV_FI;

                        OAS /= MV_FI;

                        FI_AveYld /= MV_FI;

                        // calculate aggregate rating
                        RatIdx /= MV_FI;
                        WAL /= MV_FI;
                        // The rating text is found from the FI-weighted average index with 0
                        // passed as the second argument.
                        Rat = Ratings.Idx2RatFrac(RatIdx, 0);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                return false;
            }
        }

        public void CheckAddCFToDT(in Cashflows cfs, DataTable dt, string colName, bool AddInterest)
        {
            if (cfs != null && cfs.Dates.Count > 0)
            {
                for (int i = 0; i < cfs.Dates.Count; i++)
                {
                    string cfDateStr = cfs.Dates[i].EOMonth(0).ToString("yyyy-MM-dd");
                    DataRow[] selectedRows = dt.Select(string.Format("Date ='{0}' ", cfDateStr));
                    if (selectedRows.Length == 1)
                    {
                        DataRow row = selectedRows[0];
                        double tmpCF = Convert.ToDouble(row[colName]);
                        if (AddInterest)
                        {
                            tmpCF += cfs.Interest[i];
                        }
                        else
                        {
                            tmpCF += cfs.Principal[i];
                        }

                        row[colName] = tmpCF;
                    }
                }
            }
        }


        // abstract override concentration risk calc
        // SII concentration risk indiv portfolio inputs
        public override void calcConcSCR()
        {
            // Groups assets by Issuer into in-scope and out-of-scope exposures as fractions of
            // MV_LC, with ETC summing exposure times equiv_cqs. Only in-scope issuers get
            // calcConc, and their ConcSCR values combine as a square root of summed squares: two
            // issuers at 0.03 and 0.04 give 0.05. CalcStats must have set MV_PC and MV_LC first.
            ConcInScopes = new Dictionary<string, SIIConcSCR.ConcExposure>();
            ConcOutofScopes = new Dictionary<string, SIIConcSCR.ConcExposure>();

            // calc concentration by SII
            foreach (Asset ass in Assets)
            {
                // calc market_exposure and cqs
                ass.CheckConc();

                // cqs is −1 for non-FI assets and is passed only as text in the Issue record; FI
                // assets use their full rating through Ratings.RAT2CQS.
                int cqs = -1;
                if (ass is FI)
                {
                    // use Full Rating here, rather than rating fraction
                    cqs = Ratings.RAT2CQS((ass as FI).Rating);
                }

                double Asset_Exposure = ass.MV_PC / MV_LC;

                SIIConcSCR.Issue i = new SIIConcSCR.Issue(ass.ID, ass.SIICat, Asset_Exposure, cqs.ToString(), ass.Conc.equiv_cqs, ass.Conc.in_scope);

                if (ass.Conc.in_scope)
                {
                    // The first asset of an issuer creates its entry with that asset's SIICat;
                    // later assets of the issuer only add exposure and ETC, so the issuer keeps
                    // the first asset's category.
                    if (!ConcInScopes.ContainsKey(ass.Issuer))
                    {
                        ConcInScopes.Add(ass.Issuer, new SIIConcSCR.ConcExposure(ass.SIICat, Asset_Exposure, Asset_Exposure * ass.Conc.equiv_cqs));
                    }
                    else
                    {
                        ConcInScopes[ass.Issuer].Exposure += Asset_Exposure;
                        ConcInScopes[ass.Issuer].ETC += Asset_Exposure * ass.Conc.equiv_cqs;
                    }
                    ConcInScopes[ass.Issuer].Assets.Add(i);
                }
                else
                {
                    if (!ConcOutofScopes.ContainsKey(ass.Issuer))
                    {
                        ConcOutofScopes.Add(ass.Issuer, new SIIConcSCR.ConcExposure(ass.SIICat, Asset_Exposure, Asset_Exposure * ass.Conc.equiv_cqs));
                    }
                    else
                    {
                        ConcOutofScopes[ass.Issuer].Exposure += Asset_Exposure;
                        ConcOutofScopes[ass.Issuer].ETC += Asset_Exposure * ass.Conc.equiv_cqs;
                    }
                    ConcOutofScopes[ass.Issuer].Assets.Add(i);
                }
            }

            double root = 0;
            foreach (string issuer in ConcInScopes.Keys)
            {
                ConcInScopes[issuer].calcConc();
                // Each in-scope issuer's ConcSCR is squared and summed after calcConc runs on it,
                // and the root of the sum becomes the portfolio figure.
                root += Math.Pow(ConcInScopes[issuer].ConcSCR, 2);
            }
            root = Math.Sqrt(root);
            ConcentrationSCR = root;
        }

        public override void calcCDSCR()
        {
            // clear memory
            Type1CounterParties = new Dictionary<string, double[]>();
            // Type 2 sums Type2CDSCR × MV_PC over assets with SIICat mort1; type 1 groups CASH
            // assets by Issuer as {PD, EAD}. The first CASH asset of an issuer fixes its PD, and
            // later ones only add EAD. Both totals are divided by MV_LC and combined by
            // SIICDSCR.Agg; a zero MV_LC gives 0 for both.
            Type2CDSCR = 0;

            foreach (Asset a in Assets)
            {
                if (a.SIICat == "mort1")
                {
                    Type2CDSCR += a.Type2CDSCR * a.MV_PC;
                }
                else if (a.SIICat == "cash")
                {
                    CASH c = a as CASH;
                    int cqs = Ratings.RAT2CQS(c.Rating);
                    double CashPD = SIICDSCR.Type1PD(c.CountryCode, cqs);
                    double CashEAD = c.MV_PC;
                    if (Type1CounterParties.Keys.Contains(c.Issuer))
                    {
                        Type1CounterParties[c.Issuer][1] += CashEAD;
                    }
                    else
                    {
                        Type1CounterParties.Add(c.Issuer, new double[] { CashPD, CashEAD });
                    }
                }
            }
            // With no cash counterparties the PD grouping and variance steps are skipped and type
            // 1 is 0.
            if (Type1CounterParties.Count > 0)
            {
                List<double[]> pdgrp = SIICDSCR.PDGrouping(Type1CounterParties);
                double v_inter = SIICDSCR.Vinter(pdgrp);

                double v_intra = SIICDSCR.Vintra(pdgrp);

                Type1CDSCR = SIICDSCR.cash(v_inter, v_intra);
            }
            else
            {
                Type1CDSCR = 0;
            }

            if (MV_LC != 0)
            {
                Type1CDSCR /= MV_LC;
                Type2CDSCR /= MV_LC;
            }
            else
            {
                Type1CDSCR = 0.0;
                Type2CDSCR = 0.0;
            }

            CounterpartyDefaultSCR = SIICDSCR.Agg(Type1CDSCR, Type2CDSCR);
        }

        /// <summary>
        /// Resets the SII totals, adds each asset's figures times Weight, then aggregates.
        /// Concentration is computed only when CalcConcRisk is set, otherwise left at 0;
        /// counterparty default is always computed. Weights must already be set by CalcStats.
        /// </summary>
        public void SumUpSIISCRs(bool RateStressDn, bool IntRateSCRKeepPositive, bool calcIntRateRisk, bool calcCurrencyRisk, bool CalcConcRisk)
        {
            // add SII SCRs + wtd SII SCRs
            EqSCR = 0;
            EqType1SCR = 0;
            EqType2SCR = 0;
            EqInfraSCR = 0;
            EqInfraCorpSCR = 0;

            IntUpSCR = 0;
            IntDownSCR = 0;
            SpdSCR = 0;
            SpdBondSCR = 0;
            SpdCreditDerivativesUpSCR = 0;
            SpdCreditDerivativesDownSCR = 0;
            SpdSecuritisedSCR = 0;
            PropertySCR = 0;
            CurrencySCR_FXdown = 0;
            ConcentrationSCR = 0;

            TotalMarketSCR = 0;
            DiversificationBenfit = 0;
            CounterpartyDefaultSCR = 0;
            Type1CDSCR = 0;
            Type2CDSCR = 0;

            foreach (Asset a in Assets)
            {
                // calc equity scrs
                EqType1SCR += a.EqType1SCR * a.Weight;
                EqType2SCR += a.EqType2SCR * a.Weight;
                EqInfraSCR += a.EqInfraSCR * a.Weight;
                EqInfraCorpSCR += a.EqInfraCorpSCR * a.Weight;

                // calc IntRate up and down scr
                if (calcIntRateRisk) { IntUpSCR += a.IntUpSCR * a.Weight; }
                if (calcIntRateRisk) { IntDownSCR += a.IntDownSCR * a.Weight; }

                // calc spread scrs
                SpdBondSCR += a.SpdBondSCR * a.Weight;
                SpdSecuritisedSCR += a.SpdSecuritisedSCR * a.Weight;
                SpdCreditDerivativesUpSCR += a.SpdCreditDerivativesUpSCR * a.Weight;
                SpdCreditDerivativesDownSCR += a.SpdCreditDerivativesDownSCR * a.Weight;

                // calc property scrs
                PropertySCR += a.PropertySCR * a.Weight;

                // FX Down
                if (calcCurrencyRisk && a.CurrencySCR_FXdown != 0)
                {
                    CurrencySCR_FXdown += a.CurrencySCR_FXdown * a.Weight;
                }
            }
            // Spread SCR takes the larger of the credit-derivative down and up totals: bond 0.02,
            // securitised 0.01, derivatives up 0.003 and down 0.005 give 0.035.
            SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesDownSCR, SpdCreditDerivativesUpSCR);

            EqSCR = SIIEquitySCR.Agg(EqType1SCR, EqType2SCR, EqInfraSCR, EqInfraCorpSCR);

            // Concentration
            if (CalcConcRisk)
            {
                calcConcSCR();
            }
            // Counterparty Default
            calcCDSCR();

            // Totals and the yield on capital need a non-zero MV_LC. The yield divides ExpRet in
            // percent by 100 and by the total, so 4.5 with a total of 0.09 gives 0.5; it is left
            // unchanged when the total is null or not positive.
            if (MV_LC != 0)
            {
                // total workings
                calcTotalMktSCR(RateStressDn, IntRateSCRKeepPositive);
                // Yield on Capital Calc
                if (TotalMarketSCR != null && TotalMarketSCR > 0) { YldonSCR = ExpRet / 100 / (double)TotalMarketSCR; }
            }
        }

        // abstract override concentration risk calc
        // BSCR concentration risk indiv portfolio inputs
        public override void calcConcBSCR()
        {
            // calc concentration by BSCR: peripheral estimation
            // count issuers concentration
            Dictionary<string, double> ConcBSCRs = new Dictionary<string, double>();
            // Issuer weights are summed, the ten largest kept by SelectTopNLargest, and each asset
            // of those issuers gets ConcentrationBSCR = FIBSCR + EqBSCR. The portfolio figure is
            // their MV_PC-weighted sum over MV_LC. Assets of other issuers keep their earlier
            // ConcentrationBSCR value.
            foreach (Asset ass in Assets)
            {
                if (!ConcBSCRs.ContainsKey(ass.Issuer))
                {
                    ConcBSCRs.Add(ass.Issuer, ass.Weight);
                }
                else
                {
                    ConcBSCRs[ass.Issuer] += ass.Weight;
                }
            }

            // peripheral estimation of top 10 issuers
            Dictionary<string, double> Conc_top10 = ConcBSCRs.SelectTopNLargest(10, true);

            double root = 0;
            foreach (Asset ass in Assets)
            {
                if (Conc_top10.Keys.Contains(ass.Issuer))
                {
                    ass.ConcentrationBSCR = ass.FIBSCR + ass.EqBSCR;
                    // equity and fixed income component of RBC
                    root += ass.ConcentrationBSCR * ass.MV_PC;
                }
            }

            // definition of concentration risk
            ConcentrationBSCR = root / MV_LC;
        }

        // BSCR indiv portfolio inputs
        public void SumUpBSCRs(bool RateStressDn, bool IntRateSCRKeepPositive, bool calcIntRateRisk, bool calcCurrencyRisk, bool CalcConcRisk)
        {
            // clear memory
            EqType1BSCR = 0;
            // Same pattern as the SII sum-up for the BSCR measures: weighted sums, equity parts
            // combined by BSCREquityRisk.Agg, optional concentration, then totals and yield only
            // when MV_LC is non-zero.
            EqType2BSCR = 0;
            EqType3BSCR = 0;
            EqType4BSCR = 0;
            IntUpBSCR = 0;
            IntDownBSCR = 0;
            FIBSCR = 0;
            CurrencyBSCR = 0;
            EqBSCR = 0;
            ConcentrationBSCR = 0;
            TotalMarketBSCR = 0;
            DiversificationBenfitBSCR = 0;

            // add BSCRs + wtd BSCRs
            foreach (Asset a in Assets)
            {
                EqType1BSCR += a.EqType1BSCR * a.Weight;
                EqType2BSCR += a.EqType2BSCR * a.Weight;
                EqType3BSCR += a.EqType3BSCR * a.Weight;
                EqType4BSCR += a.EqType4BSCR * a.Weight;

                // calc IntRate up and down bscr
                if (calcIntRateRisk) { IntUpBSCR += a.IntUpBSCR * a.Weight; }
                if (calcIntRateRisk) { IntDownBSCR += a.IntDownBSCR * a.Weight; }

                if (calcCurrencyRisk) { CurrencyBSCR += a.CurrencyBSCR * a.Weight; }

                // calc FIBSCRs
                FIBSCR += a.FIBSCR * a.Weight;
            }

            // combine sub equity components
            EqBSCR = BSCREquityRisk.Agg(EqType1BSCR, EqType2BSCR, EqType3BSCR, EqType4BSCR);

            // calc concentration
            if (CalcConcRisk) { calcConcBSCR(); }

            if (MV_LC != 0)
            {
                // total workings
                calcTotalMktBSCR(RateStressDn, IntRateSCRKeepPositive);
                // Yield on Capital Calc
                if (TotalMarketBSCR != null && TotalMarketBSCR > 0) { YldonBSCR = ExpRet / 100 / (double)TotalMarketBSCR; }
            }
        }

        // portfolio sum up SST function added
        public void SumUpSSTs(bool calcIntRateRisk, bool calcCurrencyRisk)
        {
            // Sums each asset's risk-factor exposure vectors times Weight into portfolio vectors
            // of length SST.RFs.Length, with growth also split by SSTCat into eq, re or reit, pe
            // and hf. Each vector's SD from SST.GetSD with CovaMat is scaled by ES, and by EffDur
            // for rates and ModDur for spread, so CalcStats must run first.
            int numRFs = SST.RFs.Length;
            double[] portint = new double[numRFs];
            double[] portspd = new double[numRFs];
            CreditSST = 0;
            double[] portcurr = new double[numRFs];
            double[] portGrowth = new double[numRFs];
            double[] portEq = new double[numRFs];
            double[] portRe = new double[numRFs];
            double[] portPE = new double[numRFs];
            double[] portHF = new double[numRFs];

            foreach (Asset a in Assets)
            {
                // calculate each portfolio's IR, Spd, and Curr exps
                portint.AddElementsFrom(a.IntRateRFE.Times( a.Weight));
                portspd.AddElementsFrom(a.SpdRFE.Times(a.Weight));
                CreditSST += a.CreditSST * a.Weight;
                portcurr.AddElementsFrom(a.CurrRFE.Times( a.Weight));

                // share Growth exposures by asset classes
                portGrowth.AddElementsFrom(a.GrowthRFE.Times(a.Weight));
                if (a.SSTCat == "eq") { portEq.AddElementsFrom(a.GrowthRFE.Times(a.Weight)); }
                if (a.SSTCat == "re" || a.SSTCat == "reit") { portRe.AddElementsFrom(a.GrowthRFE.Times(a.Weight)); }
                if (a.SSTCat == "pe") { portPE.AddElementsFrom(a.GrowthRFE.Times(a.Weight)); }
                if (a.SSTCat == "hf") { portHF.AddElementsFrom(a.GrowthRFE.Times(a.Weight)); }
            }

            // calculate portfolio-level SDs
            double sd = SST.GetSD(portint, CovaMat);
            IntRateSST = sd * ES * EffDur;
            // Rate and currency SDs are computed regardless of the switches; a switched-off figure
            // is simply set to 0 afterwards.
            if (!calcIntRateRisk) { IntRateSST = 0; }

            sd = SST.GetSD(portcurr, CovaMat);
            CurrSST = sd * ES;
            if (!calcCurrencyRisk) { CurrSST = 0; }

            sd = SST.GetSD(portspd, CovaMat);
            SpdSST = sd * ES * ModDur;

            sd = SST.GetSD(portGrowth, CovaMat);
            GrowthSST = sd * ES;

            sd = SST.GetSD(portEq, CovaMat);
            EqSST = sd * ES;

            sd = SST.GetSD(portRe, CovaMat);
            PropSST = sd * ES;

            sd = SST.GetSD(portPE, CovaMat);
            PESST = sd * ES;

            sd = SST.GetSD(portHF, CovaMat);
            HFSST = sd * ES;

            double[] portMKT = new double[numRFs];

            if (calcIntRateRisk)
            {
                portMKT.AddElementsFrom(portint);
            }
            if (calcCurrencyRisk)
            {
                portMKT.AddElementsFrom(portcurr);
            }

            // The combined market vector includes rates and currency only when enabled, and spread
            // and growth always.
            portMKT.AddElementsFrom(portspd);
            portMKT.AddElementsFrom(portGrowth);

            sd = SST.GetSD(portMKT, CovaMat);

            PreSceneSST = sd * ES;
            double[] preScene = SST.getAggSceneShocks();
            // The scenario part passes the market vector, SST.RFDeltaNormalUnit, the aggregate
            // scenario shocks and ModDur to SST.GetDNE, scales the result by 0.01 and takes its SD
            // with SST.RFCorMat.
            double[] DR = SST.GetDNE(portMKT, SST.RFDeltaNormalUnit, preScene, ModDur, 0);

            DR = DR.Times(0.01);
            SceneSST = SST.GetSD(DR, SST.RFCorMat);
            
            // Market SST blends 95% pre-scenario with 5% scenario, so 0.10 and 0.20 give 0.105.
            // Total combines market and credit with 0.9 on the cross term: market 0.105 and credit
            // 0.05 give sqrt(0.011025 + 0.00945 + 0.0025) ≈ 0.1516.
            MarketSST = 0.95 * PreSceneSST + 0.05 * SceneSST;
            TotalSST = Math.Sqrt(MarketSST * MarketSST + 2 * MarketSST * CreditSST * 0.9 + CreditSST * CreditSST);
            // The diversification benefit is the sum of the stand-alone figures minus the total;
            // the growth total is not in that sum, only its equity, property, pe and hf parts.
            DivBenSST = IntRateSST + EqSST + PESST + HFSST + PropSST + SpdSST + CreditSST + CurrSST + SceneSST - TotalSST;

            // calc yield on capital
            if (TotalSST > 0) { YldonSST = ExpRet / 100.0 / TotalSST; }
        }
        // portfolio sum up SST function added end

        // portfolio sum up CROSS Foreign Risk Components
        public void SumUpCROSSForeignRiskComponents()
        {
            // sum up components
            CROSS_Foreign_Currency_Risk = 0;
            // Weighted sums only, with no aggregation step or MV_LC check; asset figures must
            // already be computed.
            CROSS_Foreign_DM_FI = 0;
            CROSS_Foreign_EM_FI = 0;
            CROSS_Foreign_DM_Growth = 0;
            CROSS_Foreign_EM_Growth = 0;

            foreach (Asset a in Assets)
            {
                CROSS_Foreign_Currency_Risk += a.CROSS_Foreign_Currency_Risk * a.Weight;
                CROSS_Foreign_EM_FI += a.CROSS_Foreign_EM_FI * a.Weight;
                CROSS_Foreign_EM_Growth += a.CROSS_Foreign_EM_Growth * a.Weight;
                CROSS_Foreign_DM_FI += a.CROSS_Foreign_DM_FI * a.Weight;
                CROSS_Foreign_DM_Growth += a.CROSS_Foreign_DM_Growth * a.Weight;
            }
        }
        // portfolio sum up CROSS Foreign Risk Components end

        // CALC LAGIC
        // LIC: calc lagics
        public void SumUpLAGICs(bool calcIntRateRisk, bool calcCurrencyRisk)
        {
            // clear memory
            Equity_LAGIC = 0;
            // Weighted sums with the rate parts added only when calcIntRateRisk is set and the
            // currency parts only when calcCurrencyRisk is set; calcTotalAssetRisk_LAGIC needs
            // non-zero MV_LC, and the yield needs a positive total.
            CreditSpread_LAGIC = 0;
            Property_LAGIC = 0;
            RealIntUp_LAGIC = 0;
            RealIntDown_LAGIC = 0;
            ExpInfUp_LAGIC = 0;
            ExpInfDown_LAGIC = 0;
            CurrencyUp_LAGIC = 0;
            CurrencyDown_LAGIC = 0;
            TotalAssetRisk_LAGIC = 0;
            DivBen_LAGIC = 0;

            // calc each components
            foreach (Asset a in Assets)
            {
                // add up
                Equity_LAGIC += a.Equity_LAGIC * a.Weight;
                CreditSpread_LAGIC += a.CreditSpread_LAGIC * a.Weight;
                Property_LAGIC += a.Property_LAGIC * a.Weight;
                if (calcIntRateRisk)
                {
                    RealIntUp_LAGIC += a.RealIntUp_LAGIC * a.Weight;
                    RealIntDown_LAGIC += a.RealIntDown_LAGIC * a.Weight;
                    ExpInfUp_LAGIC += a.ExpInfUp_LAGIC * a.Weight;
                    ExpInfDown_LAGIC += a.ExpInfDown_LAGIC * a.Weight;
                }
                if (calcCurrencyRisk)
                {
                    CurrencyUp_LAGIC += a.CurrencyUp_LAGIC * a.Weight;
                    CurrencyDown_LAGIC += a.CurrencyDown_LAGIC * a.Weight;
                }
            }
            if (MV_LC != 0)
            {
                // total asset risk for lagic
                calcTotalAssetRisk_LAGIC();
                // Yield on Capital Calc
                if (TotalAssetRisk_LAGIC > 0) { YldonLAGIC = ExpRet / 100 / TotalAssetRisk_LAGIC; }
            }
        }

        // CALC S&P Capital
        // portfolio sum up S&P Capital
        public void SumUpSnPCapital(bool RateStressDn, bool IntRateSCRKeepPositive, bool calcIntRateRisk, string InsurerRating)
        {
            // clear memory
            SnPEqRisk = 0;
            // Weighted component sums, then SnP.calcSnPTotalRisk receives this portfolio with the
            // flags; calcIntRateRisk does not stop the rate components being summed here.
            SnPPropRisk = 0;
            SnPBondIRUpMktIRisk = 0;
            SnPBondIRDownMktRisk = 0;
            SnPBondCreditRisk = 0;

            // add SnP Capital Component Risks + wtd SnP Capital Component Risks
            foreach (Asset a in Assets)
            {
                SnPEqRisk += a.SnPEqRisk * a.Weight;
                SnPPropRisk += a.SnPPropRisk * a.Weight;
                SnPBondIRUpMktIRisk += a.SnPBondIRUpMktIRisk * a.Weight;
                SnPBondIRDownMktRisk += a.SnPBondIRDownMktRisk * a.Weight;
                SnPBondCreditRisk += a.SnPBondCreditRisk * a.Weight;
            }
            if (MV_LC != 0)
            {
                // total S&P Capital calcs
                SnP.calcSnPTotalRisk(this, RateStressDn, IntRateSCRKeepPositive, calcIntRateRisk, InsurerRating);
                // Yield on Capital Calc
                if (SnPTotalAssetRisk > 0) { YldonSnPCapital = ExpRet / 100 / SnPTotalAssetRisk; }
            }
        }
        // portfolio sum up S&P Capital End

        // ICS concentration risk portfolio inputs
        public override void calcConcentrationICS(RefData refData)
        {
            // count issuers' concentration
            NPNG_Exposures = new Dictionary<string, double>();
            // Builds issuer weight sums in two groups, PROPERTY assets and assets that are neither
            // PROPERTY nor Gov (NPNG), leaving Gov out. For NPNG issuers it also sums EqICS ×
            // MV_PC and CreditICS × MV_PC. The top 100 NPNG issuers are scored by the K-ICS or the
            // other method, property issuers separately, and the two results combine as a square
            // root of summed squares.
            NPNG_Exposure_RatingIndices = new Dictionary<string, double>();
            NPNG_Exposures_EquityRiskAmt = new Dictionary<string, double>();
            NPNG_Exposures_CreditRiskAmt = new Dictionary<string, double>();

            Property_Exposures = new Dictionary<string, double>();

            foreach (Asset ass in Assets)
            {
                if (ass is PROPERTY)
                {
                    if (!Property_Exposures.ContainsKey(ass.Issuer))
                    {
                        Property_Exposures.Add(ass.Issuer, ass.Weight);
                    }
                    else
                    {
                        Property_Exposures[ass.Issuer] += ass.Weight;
                    }
                }
                else if (!(ass is Gov))
                {
                    // none-property rows
                    if (!NPNG_Exposures.ContainsKey(ass.Issuer))
                    {
                        NPNG_Exposures.Add(ass.Issuer, ass.Weight);
                        // The rating index is stored only when an issuer's first asset is FI, so
                        // an issuer first seen through a non-FI asset has no index and is passed
                        // over by the K-ICS loop.
                        if (ass is FI)
                        {
                            FI a = ass as FI;
                            NPNG_Exposure_RatingIndices.Add(ass.Issuer, Ratings.Rat2ICSRC(a.Rating));
                        }
                        // for equity_risk_amt and credit_risk_amt
                        NPNG_Exposures_EquityRiskAmt.Add(ass.Issuer, ass.EqICS * ass.MV_PC);
                        NPNG_Exposures_CreditRiskAmt.Add(ass.Issuer, ass.CreditICS * ass.MV_PC);
                    }
                    else
                    {
                        NPNG_Exposures[ass.Issuer] += ass.Weight;
                        NPNG_Exposures_EquityRiskAmt[ass.Issuer] += ass.EqICS * ass.MV_PC;
                        NPNG_Exposures_CreditRiskAmt[ass.Issuer] += ass.CreditICS * ass.MV_PC;
                    }
                }
            }

            // Non-Property part
            Top_NPNG_Exposures = NPNG_Exposures.SelectTopNLargest(100, true);
            dtTopNPNGIssuerConcRisks = new DataTable();

            // K-ICS: rating index up to 2 gives threshold 4% and factor 0.15, up to 4 gives 3% and
            // 0.25, higher gives 1.5% and 0.5. Index 3 with exposure 0.05 gives excess 0.02 and
            // contribution 0.005; contributions add directly.
            if (refData.ICSmode == "K-ICS")
            {
                dtTopNPNGIssuerConcRisks.AddColumns(new string[] { "Name", "Exposure", "Excess Exposure", "Risk Threshold", "Conc Risk Contrib" });
                
                ConcentrationICS_Non_Property = 0;
                foreach (string issuer in Top_NPNG_Exposures.Keys)
                {
                    if (NPNG_Exposure_RatingIndices.ContainsKey(issuer))
                    {
                        // K-ICS: Ratings calc
                        double act_rat_no = NPNG_Exposure_RatingIndices[issuer];
                        double Concentration_Threshold;
                        double Concentration_Risk_Factor;

                        // K-ICS: Conc Threshold
                        if (act_rat_no <= 2.0)
                        {
                            Concentration_Threshold = 0.04;
                        }
                        else if (act_rat_no <= 4.0)
                        {
                            Concentration_Threshold = 0.03;
                        }
                        else { Concentration_Threshold = 0.015; }

                        // K-ICS: Conc Risk Factors
                        if (act_rat_no <= 2.0)
                        {
                            Concentration_Risk_Factor = 0.15;
                        }
                        else if (act_rat_no <= 4.0)
                        {
                            Concentration_Risk_Factor = 0.25;
                        }
                        else { Concentration_Risk_Factor = 0.5; }

                        // calc Excessed Exposure and conc risk component for K-ICS
                        double NewConcRiskContrib;
                        double ExcessedExposure = Math.Max(0, Top_NPNG_Exposures[issuer] - Concentration_Threshold);
                        NewConcRiskContrib = ExcessedExposure * Concentration_Risk_Factor;
                        // add K-ICS conc risk component
                        ConcentrationICS_Non_Property += NewConcRiskContrib;

                        DataRow row = dtTopNPNGIssuerConcRisks.NewRow();
                        row["Name"] = issuer;
                        row["Exposure"] = Top_NPNG_Exposures[issuer];
                        row["Excess Exposure"] = ExcessedExposure;
                        row["Risk Threshold"] = Concentration_Risk_Factor;
                        row["Conc Risk Contrib"] = NewConcRiskContrib;
                        dtTopNPNGIssuerConcRisks.Rows.Add(row);
                    }
                }
            }
            else
            {
                // LIC concentration risk
                double Conc_RF = 0.71656;
                double EquityCorrelation = 0.95;
                double Numerator_NonProp = 0;
                double Denominator_NonProp = 0;
                dtTopNPNGIssuerConcRisks.AddColumns(new string[] { "Name", "Exposure", "Excess Exposure", "Equity Risk Amt", "Credit Risk Amt", "Total Risk Amt", "Conc Risk Contrib" });
                foreach (string issuer in Top_NPNG_Exposures.Keys)
                {
                    double ExcessedExposure = Math.Max(0, Top_NPNG_Exposures[issuer] - refData.ICSConcentrationRiskThreshold / 100.0);
                    double riskAmt = EquityCorrelation * NPNG_Exposures_EquityRiskAmt[issuer] + NPNG_Exposures_CreditRiskAmt[issuer];
                    Numerator_NonProp += ExcessedExposure * riskAmt;
                    Denominator_NonProp += riskAmt;
                    DataRow row = dtTopNPNGIssuerConcRisks.NewRow();
                    row["Name"] = issuer;
                    row["Exposure"] = Top_NPNG_Exposures[issuer];
                    row["Excess Exposure"] = ExcessedExposure;
                    row["Equity Risk Amt"] = NPNG_Exposures_EquityRiskAmt[issuer];
                    row["Credit Risk Amt"] = NPNG_Exposures_CreditRiskAmt[issuer];
                    row["Total Risk Amt"] = riskAmt;
                    row["Conc Risk Contrib"] = ExcessedExposure * riskAmt;
                    dtTopNPNGIssuerConcRisks.Rows.Add(row);
                }
                if (Denominator_NonProp != 0)
                {
                    ConcentrationICS_Non_Property = (Numerator_NonProp / Denominator_NonProp + refData.ICSConcentrationRiskThreshold / 100.0) * Conc_RF;
                }
                else
                {
                    // A zero denominator means no issuer carried risk amounts; the message is
                    // shown and the non-property figure is not recomputed.
                    MessageBox2.Show("Concentration risk calculation denominator = 0. Concentration risk not calculated!", "Calculation Error", MessageBoxButtons.OK, 400);
                }
            }

            dtPropertyIssuersConcRisks = new DataTable();
            dtPropertyIssuersConcRisks.AddColumns(new string[] { "Name", "Property Exposure Amt", "Property Exposure Pct", "Excess Amt", "Conc Risk Contrib" });
            double Numerator_Prop = 0;
            // Each property issuer above 3% of the portfolio has its excess in money charged at
            // 25%, and the sum is divided by MV_LC: weight 0.05 with MV_LC 1,000 gives excess 20,
            // charge 5, and 0.005.
            foreach (string issuer in Property_Exposures.Keys)
            {
                double NumberandWeight = 0;
                double ExcessAmt = 0;
                if (Property_Exposures[issuer] > 0.03)
                {
                    ExcessAmt = (Property_Exposures[issuer] - 0.03) * MV_LC;
                    NumberandWeight = ExcessAmt * 0.25;
                    Numerator_Prop += NumberandWeight;
                }

                DataRow row = dtPropertyIssuersConcRisks.NewRow();
                row["Name"] = issuer;
                row["Property Exposure Amt"] = Property_Exposures[issuer] * MV_LC;
                if (MV_LC != 0)
                {
                    row["Property Exposure Pct"] = Property_Exposures[issuer];
                }
                row["Excess Amt"] = ExcessAmt;
                row["Conc Risk Contrib"] = NumberandWeight / MV_LC;
                dtPropertyIssuersConcRisks.Rows.Add(row);
            }
            if (MV_LC != 0)
            {
                Numerator_Prop /= MV_LC;
            }

            ConcentrationICS_Property = Numerator_Prop;

            double PropertySquare = ConcentrationICS_Property * ConcentrationICS_Property;
            double Non_PropertySquare = ConcentrationICS_Non_Property * ConcentrationICS_Non_Property;
            // The two concentration parts combine as a square root of summed squares, so 0.003 and
            // 0.004 give 0.005.
            ConcentrationICS = Math.Sqrt(PropertySquare + Non_PropertySquare);
        }

        // ICS IR calc functions
        public override void calcIntRateICS(Dictionary<string, CurveSet> icsCurveSets,
                                                int ICSInterestRateSimNo, int[] RandSeeds)
        {
            // The currency list comes from FXexposures, which CalcStats fills, so nothing is
            // computed before it has run.
            if (FXexposures == null || FXexposures.Count == 0)
            {
                return;
            }

            // things needed
            OutofScopeAssetIDs = new Dictionary<string, string>();

            // MRi, LUi and LDi are accumulated below as scenario PV minus base PV per currency;
            // TUi and TDi are set to zero here and not added to in this method.
            MRi = new Dictionary<string, double>();
            LUi = new Dictionary<string, double>();
            LDi = new Dictionary<string, double>();
            TUi = new Dictionary<string, double>();
            TDi = new Dictionary<string, double>();

            foreach (string currency in FXexposures.Keys)
            {
                MRi[currency] = LUi[currency] = LDi[currency] = TUi[currency] = TDi[currency] = 0.0;
            }

            ICSIntRateCalcRecords = new DataTable();
            ICSIntRateCalcRecords.AddColumns(new string[] { "ID", "Currency", "MV_PC", "MV_LC", "Issuer",
                                                        "Duration",
                                                        "Base PV", "MR PV", "LU PV", "LD PV", "TU PV", "TD PV"
                                                      });

            // Only FI assets whose currency has a Base ICS curve are revalued; the MR, LU and LD
            // sets must hold that currency too, or the lookup throws. Non-FI assets are ignored.
            foreach (Asset ass in Assets)
            {
                if (ass is FI)
                {
                    if (icsCurveSets["Base"].Curves.ContainsKey(ass.Currency))
                    {
                        FI fi = ass as FI;
                        DataRow r = ICSIntRateCalcRecords.NewRow();
                        r["ID"] = fi.ID;
                        r["Currency"] = fi.Currency;
                        r["MV_PC"] = fi.MV_PC;
                        r["MV_LC"] = fi.MV_LC;
                        r["Issuer"] = fi.Issuer;
                        r["Duration"] = fi.ModifiedDuration;
                        _ = fi.SpreadOverRFR;
                        // Calc PV for each scenario + Goal Seek spread adjusmtents for LUTs
                        {
                            // Base PV
                            Curve CurveBase = icsCurveSets["Base"].Curves[ass.Currency];
                            fi.generateCurveBasedCFs(ValuationDate, CurveBase, 0, 0, false);
                            // dealing with CDS: no spread components is calculated into PV, so set SpreadOverRFR = 0
                            double spreadused;
                            // A non-CDS asset's spread is goal-sought so its Base-curve PV matches
                            // MV_LC, falling back to 0 if that throws. The one spread is reused
                            // for MR, LU and LD, so only the curve differs between scenarios.
                            if (fi is CDS) { fi.SpreadOverRFR = 0; spreadused = 0; }
                            else
                            {
                                try { fi.goalseekeSpreadOverCurve(ValuationDate, CurveBase, fi.MV_LC); }
                                catch { fi.SpreadOverRFR = 0; }
                                spreadused = fi.SpreadOverRFR;
                            }
                            fi.calcCurveBasedPV_SpdDur(ValuationDate, CurveBase, spreadused);
                            double tmpPVBase = fi.PV;
                            r["Base PV"] = fi.PV;

                            // MR PV
                            Curve CurveMR = icsCurveSets["MR"].Curves[ass.Currency];
                            fi.generateCurveBasedCFs(ValuationDate, CurveMR, 0, 0, false);
                            fi.calcCurveBasedPV_SpdDur(ValuationDate, CurveMR, spreadused);
                            double tmpPVMR = fi.PV;
                            r["MR PV"] = tmpPVMR;
                            MRi[fi.Currency] += tmpPVMR - tmpPVBase;

                            // LU PV
                            Curve CurveLU = icsCurveSets["LU"].Curves[ass.Currency];
                            // LU and LD regenerate cash flows with +1 and −1 as the last numeric
                            // argument, where Base and MR pass 0.
                            fi.generateCurveBasedCFs(ValuationDate, CurveLU, 0, +1, false);
                            fi.calcCurveBasedPV_SpdDur(ValuationDate, CurveLU, spreadused);
                            double tmpPVLU = fi.PV;
                            r["LU PV"] = tmpPVLU;
                            LUi[fi.Currency] += tmpPVLU - tmpPVBase;

                            // LD PV
                            Curve CurveLD = icsCurveSets["LD"].Curves[ass.Currency];
                            fi.generateCurveBasedCFs(ValuationDate, CurveLD, 0.0, -1, false);
                            fi.calcCurveBasedPV_SpdDur(ValuationDate, CurveLD, spreadused);
                            double tmpPVLD = fi.PV;
                            r["LD PV"] = tmpPVLD;
                            LDi[fi.Currency] += tmpPVLD - tmpPVBase;

                            ICSIntRateCalcRecords.Rows.Add(r);

                            // reset asset cash flows to the base curve
                            fi.generateCurveBasedCFs(ValuationDate, fi.SIICurveBase, 0, 0, false);
                        }
                    }
                    else
                    {
                        OutofScopeAssetIDs[ass.ID] = ass.Currency;
                    }
                }
            }
            // The currency count comes from MRi, which has one key per FXexposures currency; the
            // simulation count comes from the caller.
            int numOfCurrCurrency = MRi.Count, numOfRatioOrMonthSims = ICSInterestRateSimNo;

            // Xi and Yi use separate seeds, RandSeeds[0] and RandSeeds[1], each giving simulations
            // × currencies draws with 0.75 passed as the first argument.
            Xi = Normal.SimpleMultiVariate(0.75, numOfRatioOrMonthSims, numOfCurrCurrency, RandSeeds[0]);
            Yi = Normal.SimpleMultiVariate(0.75, numOfRatioOrMonthSims, numOfCurrCurrency, RandSeeds[1]);

            double stressedScenarioLoss = 2.575829;

            LTi = new double[numOfRatioOrMonthSims, numOfCurrCurrency];
            LTiSums = new double[numOfRatioOrMonthSims];
            // Matrix column n belongs to currencys[n], taken in the order of FXexposures.Keys, the
            // same keys MRi and the other dictionaries were filled from.
            var currencys = FXexposures.Keys.ToArray();

            ICSIntRateFXrates = new double[numOfCurrCurrency];

            // Rates per column: 1 for the portfolio currency, otherwise FXRatesDic, which
            // CheckCurrency has confirmed holds every foreign currency.
            for (int i = 0; i < numOfCurrCurrency; i++)
            {
                if (currencys[i] == PortfolioCurrency)
                {
                    ICSIntRateFXrates[i] = 1.0;
                }
                else
                {
                    ICSIntRateFXrates[i] = FXRatesDic[currencys[i]];
                }
            }

            for (int m = 0; m < numOfRatioOrMonthSims; m++)
            {
                LTiSums[m] = 0.0;
                for (int n = 0; n < numOfCurrCurrency; n++)
                {
                    string currStr = currencys[n];
                    // Positive draws weight LU and TU, negative draws LD and TD, all divided by
                    // stressedScenarioLoss, then converted by the column rate. LUi −1,000, LDi
                    // 800, Xi 1.2 and Yi 0 give −1,200 / 2.575829 ≈ −465.9.
                    LTi[m, n] = (1 / stressedScenarioLoss) * (
                                        (LUi[currStr] * Math.Max(Xi[m, n], 0.0))
                                        - (LDi[currStr] * Math.Min(Xi[m, n], 0.0))
                                        + (TUi[currStr] * Math.Max(Yi[m, n], 0.0))
                                        - (TDi[currStr] * Math.Min(Yi[m, n], 0.0)));
                    LTiSums[m] += LTi[m, n] / ICSIntRateFXrates[n];
                }
            }
            // Var995LTiSum is the 0.005 percentile of the simulated sums via GetExcelPercentile.
            // IntRateICS = max(0, −MRiSum − Var995LTiSum) / MV_LC: MRiSum −2,000 and percentile
            // −3,000 give 5,000, which over MV_LC 100,000 is 0.05.
            Var995LTiSum = LTiSums.GetExcelPercentile(0.005);
            MRiSum = 0.0;
            for (int i = 0; i < numOfCurrCurrency; i++)
            {
                MRiSum += MRi[currencys[i]] / ICSIntRateFXrates[i];
            }

            double LowerPortion = Math.Max(0, -MRiSum - Var995LTiSum);

            // portfolio-level interest rate risk
            IntRateICS = LowerPortion / MV_LC;
        }

        // portfolio sum up ICSs
        public void SumUpICSs(bool calcIntRateRisk, bool calcCurrencyRisk, bool CalcConcRisk, Dictionary<string,string> ProxyCurrs,
                                Dictionary<string, double> FX_Dic, RefData refData,
                                Dictionary<string, CurveSet> icsCurveSets, int[] RandSeeds)
        {
            // clear memory
            IntRateICS = 0;

            // Weighted spread, equity, property and credit sums come first; concentration,
            // currency and interest rate run only when enabled and MV_LC is non-zero, before
            // calcTotalMktICS and the yield.
            SpdUpICS = 0;
            SpdDownICS = 0;

            EqVolICS = 0;
            EqDMICS_non_infra = 0;
            EqDMICS_infra = 0;
            EqEMICS_non_infra = 0;
            EqEMICS_infra = 0;
            EqHybridICS = 0;
            EqOtherICS = 0;

            PropertyICS = 0;
            CreditICS = 0;

            EqLevelICS = 0;
            EqICS = 0;

            ConcentrationICS = 0;
            CurrencyICS = 0;

            TotalMarketICS = 0;
            DivBenICS = 0;

            // add ICSs + wtd ICSs
            foreach (Asset a in Assets)
            {
                SpdUpICS += a.SpdUpICS * a.Weight;
                SpdDownICS += a.SpdDownICS * a.Weight;

                EqVolICS += a.EqVolICS * a.Weight;
                EqDMICS_non_infra += a.EqDMICS_non_infra * a.Weight;
                EqDMICS_infra += a.EqDMICS_infra * a.Weight;
                EqEMICS_non_infra += a.EqEMICS_non_infra * a.Weight;
                EqEMICS_infra += a.EqEMICS_infra * a.Weight;
                EqHybridICS += a.EqHybridICS * a.Weight;
                EqOtherICS += a.EqOtherICS * a.Weight;

                PropertyICS += a.PropertyICS * a.Weight;
                CreditICS += a.CreditICS * a.Weight;
            }

            // The equity level parts combine through ICS.EqLevelAgg, and the equity total adds the
            // weighted volatility part to that result.
            EqLevelICS = ICS.EqLevelAgg(EqDMICS_non_infra, EqDMICS_infra, EqEMICS_non_infra, EqEMICS_infra, EqHybridICS, EqOtherICS);
                
            EqICS = EqLevelICS + EqVolICS;

            if (MV_LC != 0)
            {
                // portfolio-level concentration risk
                if (CalcConcRisk) { calcConcentrationICS(refData); }

                if (calcCurrencyRisk)
                {
                    // Currency risk builds a per-currency amount from FXexposures, proxy
                    // currencies and FX_Dic, takes ICS.PortFXRiskAmt of it, and divides by MV_LC
                    // to give a share of the portfolio.
                    double CurrIcs = ICS.PortFXRiskAmt(ICS.GetPortFXRiskAmtDic(PortfolioCurrency,FXexposures, ProxyCurrs, FX_Dic));
                    CurrencyICS = CurrIcs / MV_LC;
                }
                // Calcs for LTi based on FXExposures and MRi 
                if (calcIntRateRisk)
                {
                    calcIntRateICS(icsCurveSets, refData.ICSInterestRateSimNo, RandSeeds);
                }


                calcTotalMktICS();
                // Yield on Capital Calc
                if (TotalMarketICS != null && TotalMarketICS > 0) { YldonICS = ExpRet / 100 / (double)TotalMarketICS; }
            }
        }
        // portfolio sum up ICSs end

        // portfolio sum up SingRBCs
        public void SumUpSingRBCs(bool RateStressDn, bool IntRateSCRKeepPositive, bool calcIntRateRisk, bool calcCurrencyRisk)
        {
            // add SingRBC + wtd SingRBC
            EqSingRBC = 0;
            // Weighted sums with rate and currency parts gated by their flags; here the yield is
            // computed for any non-zero total, including a negative one.
            IntRateUpSingRBC = IntRateDownSingRBC = 0;
            PropertySingRBC = 0;
            SpdSingRBC = 0;
            CurrencySingRBC = 0;
            TotalMarketSingRBC = 0;
            DivBenSingRBC = 0;

            // calc each components
            foreach (Asset a in Assets)
            {
                EqSingRBC += a.EqSingRBC * a.Weight;
                if (calcIntRateRisk) { IntRateUpSingRBC += a.IntRateUpSingRBC * a.Weight; }
                if (calcIntRateRisk) { IntRateDownSingRBC += a.IntRateDownSingRBC * a.Weight; }
                PropertySingRBC += a.PropertySingRBC * a.Weight;
                SpdSingRBC += a.SpdSingRBC * a.Weight;
                if (calcCurrencyRisk) { CurrencySingRBC += a.CurrencySingRBC * a.Weight; }
            }

            if (MV_LC != 0)
            {
                // total workings
                calcTotalMktSingRBC(RateStressDn, IntRateSCRKeepPositive);
                // Yield on Capital Calc
                if (TotalMarketSingRBC != null && TotalMarketSingRBC != 0) { YldonSingRBC = ExpRet / 100 / (double)TotalMarketSingRBC; }
            }
        }
        // portfolio sum up SingRBCs end

        // SumUpTaiwanRBCs
        public void SumUpTaiwanRBCs(bool calcCurrencyRisk, bool calcConcentrationRisk)
        {
            // Weighted sums of equity, property, FI and optional currency parts. Concentration is
            // the Herfindahl scaler minus 1, and the yield is ExpRet / (total × 100), the same
            // percent scaling as the other yields.
            EquityRiskTaiwanRBC = 0;
            PropertyRiskTaiwanRBC = 0;
            FIRiskTaiwanRBC = 0;
            ConcentrationRiskTaiwanRBC = 0;
            CurrencyRiskTaiwanRBC = 0;

            TotalMarketRiskCapitalTaiwanRBC = 0;
            DivBenTaiwanRBC = 0;

            // add RBC components + wtd RBC components
            foreach (Asset a in Assets)
            {
                EquityRiskTaiwanRBC += a.EquityRiskTaiwanRBC * a.Weight;
                PropertyRiskTaiwanRBC += a.PropertyRiskTaiwanRBC * a.Weight;
                FIRiskTaiwanRBC += a.FIRiskTaiwanRBC * a.Weight;
                if (calcCurrencyRisk) { CurrencyRiskTaiwanRBC += a.CurrencyRiskTaiwanRBC * a.Weight; }
            }

            // calc concentration risk from Herfindahl index
            if (calcConcentrationRisk)
            {
                double Herfindahl = calcHerfindahlforTaiwanRBC();
                ConcentrationRiskTaiwanRBC = TaiwanRBC.Herfindahl_Scaler(Herfindahl) - 1;
            }
            if (MV_LC != 0)
            {
                // total RBC calcs
                calcTotalForeignAssetRiskCapitalTaiwanRBC();
                YldonTaiwanRBC = ExpRet / (TotalMarketRiskCapitalTaiwanRBC * 100);
            }
        }

        /// <summary>
        /// Sums Weight per issuer over assets that are neither CASH nor Gov and returns the sum of
        /// squared issuer weights: issuers at 0.3, 0.2 and 0.1 give 0.09 + 0.04 + 0.01 = 0.14.
        /// Weights stay portfolio shares, so excluded assets lower the index rather than being
        /// renormalised away.
        /// </summary>
        public double calcHerfindahlforTaiwanRBC()
        {
            double Herfindahl = 0;
            Dictionary<string, double> issuerWeights = new Dictionary<string, double>();
            // count issuers for Herfindahl index
            foreach (Asset ass in Assets)
            {
                if (!(ass is CASH || ass is Gov))
                {
                    if (!issuerWeights.ContainsKey(ass.Issuer))
                    {
                        issuerWeights.Add(ass.Issuer, ass.Weight);
                    }
                    else
                    {
                        issuerWeights[ass.Issuer] += ass.Weight;
                    }
                }
            }
            foreach (KeyValuePair<string, double> kv in issuerWeights)
            {
                Herfindahl += Math.Pow(kv.Value, 2);
            }
            return Herfindahl;
        }

        // SumUpHKRBCs Child Form Port
        public void SumUpHKRBCs(bool RateStressDn, bool calcIntRateRisk, bool calcCurrencyRisk)
        {
            // add RBC components + wtd RBC components
            EqPCR = 0;
            // Weighted sums with rate and currency parts gated by their flags; totals need
            // non-zero MV_LC, and the yield needs a non-null, non-zero total.
            IntUpPCR = IntDownPCR = 0;
            PropertyPCR = 0;
            SpdPCR = 0;
            CurrencyPCR = 0;
            TotalMarketPCR = 0;
            DivBen_HKRBC = 0;

            // calc each components
            foreach (Asset a in Assets)
            {
                EqPCR += a.EqPCR * a.Weight;
                if (calcIntRateRisk) { IntUpPCR += a.IntUpPCR * a.Weight; IntDownPCR += a.IntDownPCR * a.Weight; }
                PropertyPCR += a.PropertyPCR * a.Weight;
                SpdPCR += a.SpdPCR * a.Weight;
                if (calcCurrencyRisk) { CurrencyPCR += a.CurrencyPCR * a.Weight; }
            }

            if (MV_LC != 0)
            {
                // total RBC calcs
                calcTotalMktPCR(RateStressDn);
                // Yield on Capital Calc
                if (TotalMarketPCR != null && TotalMarketPCR != 0) { YldonPCR = ExpRet / 100 / (double)TotalMarketPCR; }
            }
        }

        // SumUpLICAT
        public void SumUpLICAT(bool RateStressDn, bool calcIntRateRisk, bool calcCurrencyRisk)
        {
            // Rate stresses are summed by licatWorldRegion into Canada, United States, United
            // Kingdom, Germany (the eu fields) and Japan; any other region is added to the US
            // fields, so the other-region fields stay 0. Every component is then divided by the
            // total weight before the yield is taken.
            double tmp_total_weight = 0;
            licat_ir_ca = 0;
            licat_ir_us = 0;
            licat_ir_uk = 0;
            licat_ir_eu = 0;
            licat_ir_othe_region = 0;
            licat_ddd_ca = licat_ddd_us = licat_ddd_uk = licat_ddd_eu = licat_ddd_jp = licat_ddd_othe_region = 0;
            licat_und_ca = licat_und_us = licat_und_uk = licat_und_eu = licat_und_jp = licat_und_othe_region = 0;
            licat_uuu_ca = licat_uuu_us = licat_uuu_uk = licat_uuu_eu = licat_uuu_jp = licat_uuu_othe_region = 0;
            licat_duu_ca = licat_duu_us = licat_duu_uk = licat_duu_eu = licat_duu_jp = licat_duu_othe_region = 0;
            licatFXNetLong = licatFXNetShort = 0;
                        
            IntRateRiskLICAT = 0;
            EquityRiskLICAT = 0;
            PropertyRiskLICAT = 0;
            FXRiskLICAT = 0;
            MarketRiskLICAT = 0;
            CreditRiskLICAT = 0;
            // calc each components
            foreach (Asset a in Assets)
            {
                tmp_total_weight += a.Weight;
                if (calcIntRateRisk)
                {
                    // world portion added block
                    if (a.licatWorldRegion == "Canada")
                    {
                        licat_ddd_ca += a.DDDStressLICAT * a.Weight;
                        licat_und_ca += a.UNDStressLICAT * a.Weight;
                        licat_uuu_ca += a.UUUStressLICAT * a.Weight;
                        licat_duu_ca += a.DUUStressLICAT * a.Weight;
                    }
                    else if (a.licatWorldRegion == "United States")
                    {
                        licat_ddd_us += a.DDDStressLICAT * a.Weight;
                        licat_und_us += a.UNDStressLICAT * a.Weight;
                        licat_uuu_us += a.UUUStressLICAT * a.Weight;
                        licat_duu_us += a.DUUStressLICAT * a.Weight;
                    }
                    else if (a.licatWorldRegion == "United Kingdom")
                    {
                        licat_ddd_uk += a.DDDStressLICAT * a.Weight;
                        licat_und_uk += a.UNDStressLICAT * a.Weight;
                        licat_uuu_uk += a.UUUStressLICAT * a.Weight;
                        licat_duu_uk += a.DUUStressLICAT * a.Weight;
                    }
                    else if (a.licatWorldRegion == "Germany")
                    {
                        licat_ddd_eu += a.DDDStressLICAT * a.Weight;
                        licat_und_eu += a.UNDStressLICAT * a.Weight;
                        licat_uuu_eu += a.UUUStressLICAT * a.Weight;
                        licat_duu_eu += a.DUUStressLICAT * a.Weight;
                    }
                    else if (a.licatWorldRegion == "Japan")
                    {
                        licat_ddd_jp += a.DDDStressLICAT * a.Weight;
                        licat_und_jp += a.UNDStressLICAT * a.Weight;
                        licat_uuu_jp += a.UUUStressLICAT * a.Weight;
                        licat_duu_jp += a.DUUStressLICAT * a.Weight;
                    }
                    else
                    {
                        licat_ddd_us += a.DDDStressLICAT * a.Weight;
                        licat_und_us += a.UNDStressLICAT * a.Weight;
                        licat_uuu_us += a.UUUStressLICAT * a.Weight;
                        licat_duu_us += a.DUUStressLICAT * a.Weight;
                    }
                }
                EquityRiskLICAT += a.EquityRiskLICAT * a.Weight;
                PropertyRiskLICAT += a.PropertyRiskLICAT * a.Weight;
                CreditRiskLICAT += a.CreditRiskLICAT * a.Weight;
                if (calcCurrencyRisk)
                {
                    // Currency risk is split by the sign of Weight: positive weights add to net
                    // long, the rest to net short, and the larger in magnitude is used.
                    if (a.Weight > 0)
                    {
                        licatFXNetLong += a.FXRiskLICAT * a.Weight;
                    }
                    else
                    {
                        licatFXNetShort += a.FXRiskLICAT * a.Weight;
                    }
                }
            }

            if (MV_LC != 0)
            {

                // integrate ir risk exposure for each regions
                licat_ir_ca = (Extensions.MaxABS(licat_ddd_ca, licat_und_ca, licat_uuu_ca, licat_duu_ca)).ABS();
                licat_ir_us = (Extensions.MaxABS(licat_ddd_us, licat_und_us, licat_uuu_us, licat_duu_us)).ABS();
                double tmp_licat_ddd_north = licat_ddd_ca + licat_ddd_us;
                double tmp_licat_und_north = licat_und_ca + licat_und_us;
                double tmp_licat_uuu_north = licat_uuu_ca + licat_uuu_us;
                double tmp_licat_duu_north = licat_duu_ca + licat_duu_us;
                // Canada and US are combined per scenario before the maximum, so the total uses
                // this north figure and offsetting exposures can reduce it: CA −0.01 and US 0.015
                // in one scenario give 0.005.
                double licat_ir_north = (Extensions.MaxABS(tmp_licat_ddd_north, tmp_licat_und_north, tmp_licat_uuu_north, tmp_licat_duu_north)).ABS();
                licat_ir_uk = (Extensions.MaxABS(licat_ddd_uk, licat_und_uk, licat_uuu_uk, licat_duu_uk)).ABS();
                licat_ir_eu = (Extensions.MaxABS(licat_ddd_eu, licat_und_eu, licat_uuu_eu, licat_duu_eu)).ABS();
                licat_ir_jp = (Extensions.MaxABS(licat_ddd_jp, licat_und_jp, licat_uuu_jp, licat_duu_jp)).ABS();
                licat_ir_othe_region = (Extensions.MaxABS(licat_ddd_othe_region, licat_und_othe_region, licat_uuu_othe_region, licat_duu_othe_region)).ABS();

                // Northern Global Interest Rate Component
                IntRateRiskLICAT = licat_ir_north + licat_ir_uk + licat_ir_eu + licat_ir_jp + licat_ir_othe_region;
                double[] tmpFXRisks = new double[] { licatFXNetLong, licatFXNetShort };
                FXRiskLICAT = (Extensions.MaxABS(tmpFXRisks)).ABS();

                //with some weights calculation
                IntRateRiskLICAT = IntRateRiskLICAT / tmp_total_weight;
                EquityRiskLICAT = EquityRiskLICAT / tmp_total_weight;
                PropertyRiskLICAT = PropertyRiskLICAT / tmp_total_weight;
                FXRiskLICAT = FXRiskLICAT / tmp_total_weight;
                MarketRiskLICAT = IntRateRiskLICAT + EquityRiskLICAT + PropertyRiskLICAT;
                CreditRiskLICAT = CreditRiskLICAT / tmp_total_weight;
                // Yield on Capital Calc
                YldonLICAT = ExpRet / 100 / (MarketRiskLICAT + CreditRiskLICAT);
            }
        }
        // SumUpLICAT end

        public Asset FindAssetByID(string id)
        {
            // Linear search returning the first asset whose ID matches, or null; Add does not
            // enforce unique IDs, so with duplicates the earliest added asset is returned.
            foreach (Asset a in Assets)
            {
                if (a.ID == id)
                {
                    return a;
                }
            }
            return null;
        }
        #endregion
    }
}
