// Stand-in on this machine for the rates data server https://www.rates-data.example/, which cannot
// be reached here. Served under http://127.0.0.1:PORT/rates/. Its answers are computed from the
// small made-up data set data.json (Nelson-Siegel parameters per currency, FX, symmetric
// adjustments, ...) for a few month-ends, in the text formats that the program's readers expect
// (Form1.Download.cs Source* methods, CurveSet's string constructor, ICS.GenerateAllCurveSets,
// BSCRIntRateRisk.GenAllCurveSets, LICAT.GetSpds):
//   rows separated by "<br/>" (no line breaks), numbers with '.' as decimal mark,
//   "No Record Found" for a date before every stored one, "Invalid Request" for a missing or
//   malformed parameter. A date between two stored ones takes the latest stored one before it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json.Linq;

namespace CyraRia.Servers
{
    /// <summary>The parameters of one currency (see data.json "_about").</summary>
    public sealed class CurrencyParams
    {
        public string Code, Group;
        public double B0, B1, B2, Tau, Ufr, Alpha, Cra, Va, Gov, UsdFx, Corp;
        public int Llp;
        public double? LtasOverEur;
    }

    /// <summary>One Solvency II curve country.</summary>
    public sealed class CountryInfo
    {
        public string Name, Code, Currency, Rating;
    }

    /// <summary>One stored month-end.</summary>
    public sealed class DateData
    {
        public DateTime Date;
        public double Sa, SaPra, Credit, UsdIndex;
        public Dictionary<string, double> Fx = new Dictionary<string, double>();
        public Dictionary<string, double[]> Shift = new Dictionary<string, double[]>();
    }

    public static class RatesDataSite
    {
        public const string NoRecord = "No Record Found";
        public const string Invalid = "Invalid Request";
        private const string Br = "<br/>";
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static List<CurrencyParams> Currencies { get; private set; }
        public static List<CountryInfo> Countries { get; private set; }
        public static List<DateData> Dates { get; private set; }
        private static Dictionary<string, CurrencyParams> byCode;
        private static Dictionary<string, double> licatSpreads;
        private static Dictionary<string, string> licatCurves;
        private static string praCurveCountry;
        private static double praCurveShift, praFsFactor, praGovFactor;
        private static string[] praFsCurrencies, praGovCodes;
        private static readonly object loadGate = new object();

        /// <summary>Maximum annual tenor a curve request may ask for.</summary>
        public const int MaxTenor = 150;

        // Credit quality steps 0..6: corporate long-term average spreads (percent, non-financials),
        // annual default probabilities (fraction) and costs of downgrade (percent).
        private static readonly double[] CorpLtas = { 0.40, 0.60, 0.95, 1.70, 3.10, 4.80, 6.50 };
        private static readonly double[] CorpPd = { 0.00005, 0.0002, 0.0006, 0.0022, 0.0095, 0.028, 0.075 };
        private static readonly double[] CorpCod = { 0.06, 0.12, 0.22, 0.40, 0.55, 0.65, 0.55 };
        private const double LossGivenDefault = 0.7;
        private static readonly Dictionary<string, double> GovLtasByRating = new Dictionary<string, double>
        {
            { "AAA", 0.10 }, { "AA", 0.25 }, { "A", 0.55 }, { "BBB", 1.05 }, { "BB", 2.30 }, { "B", 4.00 }
        };

        #region data

        public static void EnsureLoaded()
        {
            lock (loadGate)
            {
                if (Currencies != null) return;
                using (Stream s = typeof(RatesDataSite).Assembly.GetManifestResourceStream("CyraRia.Servers.data.json"))
                using (var r = new StreamReader(s, Encoding.UTF8))
                    Load(JObject.Parse(r.ReadToEnd()));
            }
        }

        private static void Load(JObject root)
        {
            var ccys = new List<CurrencyParams>();
            foreach (JArray a in root["currencies"])
            {
                ccys.Add(new CurrencyParams
                {
                    Code = (string)a[0], B0 = (double)a[1], B1 = (double)a[2], B2 = (double)a[3], Tau = (double)a[4],
                    Llp = (int)a[5], Ufr = (double)a[6], Alpha = (double)a[7], Cra = (double)a[8], Va = (double)a[9],
                    Gov = (double)a[10], UsdFx = (double)a[11], Group = (string)a[12], Corp = (double)a[13],
                    LtasOverEur = a[14].Type == JTokenType.Null ? (double?)null : (double)a[14]
                });
            }
            var ctrs = new List<CountryInfo>();
            foreach (JArray a in root["countries"])
                ctrs.Add(new CountryInfo { Name = (string)a[0], Code = (string)a[1], Currency = (string)a[2], Rating = (string)a[3] });
            var dates = new List<DateData>();
            foreach (JObject o in root["dates"])
            {
                var d = new DateData
                {
                    Date = DateTime.ParseExact((string)o["date"], "yyyy-MM-dd", Inv),
                    Sa = (double)o["sa"], SaPra = (double)o["saPra"], Credit = (double)o["credit"], UsdIndex = (double)o["usdIndex"]
                };
                foreach (var p in (JObject)o["fx"]) d.Fx[p.Key] = (double)p.Value;
                foreach (var p in (JObject)o["shift"]) d.Shift[p.Key] = ((JArray)p.Value).Select(v => (double)v).ToArray();
                dates.Add(d);
            }
            dates.Sort((x, y) => x.Date.CompareTo(y.Date));
            licatSpreads = ((JObject)root["licatSpreads"]).Properties().ToDictionary(p => p.Name, p => (double)p.Value);
            licatCurves = ((JObject)root["licatCurves"]).Properties().ToDictionary(p => p.Name, p => (string)p.Value);
            var pra = (JObject)root["pra"];
            praCurveCountry = (string)pra["curveCountry"];
            praCurveShift = (double)pra["curveShift"];
            praFsCurrencies = pra["fsCurrencies"].Select(v => (string)v).ToArray();
            praFsFactor = (double)pra["fsFactor"];
            praGovCodes = pra["govCodes"].Select(v => (string)v).ToArray();
            praGovFactor = (double)pra["govFactor"];

            byCode = ccys.ToDictionary(c => c.Code);
            Countries = ctrs;
            Dates = dates;
            Currencies = ccys;
        }

        /// <summary>
        /// The stored month-end that answers for a requested date: the latest one on or before it,
        /// null when the date is before every stored one.
        /// </summary>
        public static DateData DataFor(DateTime date)
        {
            EnsureLoaded();
            DateData found = null;
            foreach (var d in Dates)
                if (d.Date <= date.Date) found = d;
            return found;
        }

        #endregion

        #region curves

        /// <summary>Nelson-Siegel zero rate (percent, continuously compounded) at t years.</summary>
        private static double NelsonSiegel(double b0, double b1, double b2, double tau, double t)
        {
            if (t <= 1e-9) return b0 + b1;
            double x = t / tau, e = Math.Exp(-x), l1 = (1 - e) / x;
            return b0 + b1 * l1 + b2 * (l1 - e);
        }

        /// <summary>Nelson-Siegel instantaneous forward rate (percent, continuously compounded).</summary>
        private static double NelsonSiegelForward(double b0, double b1, double b2, double tau, double t)
        {
            double x = t / tau, e = Math.Exp(-x);
            return b0 + b1 * e + b2 * x * e;
        }

        /// <summary>
        /// The risk-free spot rate (percent, annual compounding) of a currency at t years on a date:
        /// Nelson-Siegel up to the last liquid point, then a forward rate that converges to the UFR
        /// at speed alpha.
        /// </summary>
        public static double RiskFreeSpot(CurrencyParams c, DateData d, double t)
        {
            double[] sh;
            if (!d.Shift.TryGetValue(c.Group, out sh)) sh = new double[] { 0, 0 };
            double b0 = c.B0 + sh[0], b1 = c.B1 + sh[1];
            double r;
            if (t <= c.Llp)
                r = NelsonSiegel(b0, b1, c.B2, c.Tau, t);
            else
            {
                double llp = c.Llp;
                double ufr = 100 * Math.Log(1 + c.Ufr / 100);
                double fL = NelsonSiegelForward(b0, b1, c.B2, c.Tau, llp);
                double rL = NelsonSiegel(b0, b1, c.B2, c.Tau, llp);
                double h = t - llp;
                r = (rL * llp + ufr * h + (fL - ufr) * (1 - Math.Exp(-c.Alpha * h)) / c.Alpha) / t;
            }
            return 100 * (Math.Exp(r / 100) - 1);
        }

        /// <summary>Relative up shock of the Solvency II standard formula at a maturity in years.</summary>
        public static double UpShock(double t) => Interp(t, new double[] { 0.70, 0.70, 0.70, 0.64, 0.59, 0.55, 0.52, 0.49, 0.47, 0.44, 0.42, 0.39, 0.37, 0.35, 0.34, 0.33, 0.31, 0.30, 0.29, 0.27, 0.26 }, 0.20);

        /// <summary>Relative down shock of the Solvency II standard formula at a maturity in years.</summary>
        public static double DownShock(double t) => Interp(t, new double[] { 0.75, 0.75, 0.65, 0.56, 0.50, 0.46, 0.42, 0.39, 0.36, 0.33, 0.31, 0.30, 0.29, 0.28, 0.28, 0.27, 0.28, 0.28, 0.28, 0.29, 0.29 }, 0.20);

        // table[i] holds the shock at i years for i = 0..20; straight line from 20 to 90 years, flat after.
        private static double Interp(double t, double[] table, double at90)
        {
            if (t <= 0) return table[0];
            if (t >= 90) return at90;
            if (t >= 20) return table[20] + (at90 - table[20]) * (t - 20) / 70.0;
            int i = (int)Math.Floor(t);
            double w = t - i;
            return i >= 20 ? table[20] : table[i] * (1 - w) + table[i + 1] * w;
        }

        /// <summary>
        /// Shocked rate (percent) by the standard formula: up = r + max(r * s_up, 1 percentage
        /// point); down = r * (1 - s_down) for a positive rate, no down shock for a negative one.
        /// </summary>
        public static double Shocked(double r, double t, int direction)
        {
            if (direction > 0) return r + Math.Max(r * UpShock(t), 1.0);
            if (direction < 0) return r > 0 ? r * (1 - DownShock(t)) : r;
            return r;
        }

        private static string Num(double x, int decimals = 4) => Math.Round(x, decimals).ToString("0." + new string('0', decimals), Inv);

        private static void AppendCurveRow(StringBuilder sb, string name, int firstTenor, int lastTenor, Func<double, double> rate)
        {
            sb.Append(name);
            for (int t = firstTenor; t <= lastTenor; t++)
                sb.Append(',').Append(Num(rate(t)));
            sb.Append(Br);
        }

        #endregion

        #region pages

        public static SiteAnswer Answer(string page, Dictionary<string, string> args, string path)
        {
            EnsureLoaded();
            switch (page)
            {
                case "":
                case "index.php":
                    return SiteAnswer.Text(IndexPage());
                case "fx.php": return Plain(Fx(args));
                case "ylds.php": return Plain(SiiCurves(args));
                case "ma.php": return Plain(FsOrLtas(args, true));
                case "ltas.php": return Plain(FsOrLtas(args, false));
                case "sa.php": return Plain(SymmetricAdjustment(args));
                case "smparameters.php": return Plain(SmParameters(args));
                case "ylds_ics.php": return Plain(IcsCurves(args));
                case "ylds_bma.php": return Plain(BmaCurves(args));
                case "licat.php": return Plain(LicatCurves(args));
                case "licat_spds.php": return Plain(LicatSpreads(args));
                default: return SiteAnswer.NotFound(path);
            }
        }

        private static SiteAnswer Plain(string body) => SiteAnswer.Text(body);

        private static string IndexPage()
        {
            return "<html><head><title>Rates data (stand-in)</title></head><body>" +
                   "<p>Stand-in on this machine for the rates data server. Pages: fx.php, ylds.php, ma.php, ltas.php, sa.php, " +
                   "smparameters.php, ylds_ics.php, ylds_bma.php, licat.php, licat_spds.php; parameter date=yyyy-MM-dd.</p>" +
                   "<p>Stored month-ends: " + string.Join(", ", Dates.Select(d => d.Date.ToString("yyyy-MM-dd", Inv))) + "</p></body></html>";
        }

        /// <summary>
        /// Reads the date parameter. Returns null and sets error to "Invalid Request" (missing or
        /// malformed) or "No Record Found" (before every stored date).
        /// </summary>
        private static DateData ReadDate(Dictionary<string, string> args, out string error)
        {
            error = null;
            string s;
            DateTime date;
            if (!args.TryGetValue("date", out s) || !DateTime.TryParseExact(s, "yyyy-MM-dd", Inv, DateTimeStyles.None, out date))
            {
                error = Invalid;
                return null;
            }
            DateData d = DataFor(date);
            if (d == null) error = NoRecord;
            return d;
        }

        /// <summary>Reads the optional tenor parameter (1..MaxTenor); false when it is malformed.</summary>
        private static bool ReadTenor(Dictionary<string, string> args, int defaultTenor, out int tenor)
        {
            tenor = defaultTenor;
            string s;
            if (!args.TryGetValue("tenor", out s)) return true;
            return int.TryParse(s, NumberStyles.None, Inv, out tenor) && tenor >= 1 && tenor <= MaxTenor;
        }

        private static bool CurveIs(Dictionary<string, string> args, params string[] allowed)
        {
            string c;
            return args.TryGetValue("curve", out c) && allowed.Contains(c);
        }

        // fx.php?date=D: one row per currency pair, "EURUSD 1.1787" = USD per 1 EUR.
        private static string Fx(Dictionary<string, string> args)
        {
            string err;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            var usd = new List<KeyValuePair<string, double>>();
            foreach (var c in Currencies)
            {
                double v;
                if (!d.Fx.TryGetValue(c.Code, out v))
                    v = c.Code == "USD" ? 1.0 : c.UsdFx * d.UsdIndex;
                usd.Add(new KeyValuePair<string, double>(c.Code, v));
            }
            var sb = new StringBuilder();
            foreach (var a in usd)
                foreach (var b in usd)
                    if (a.Key != b.Key)
                        sb.Append(a.Key).Append(b.Key).Append(' ').Append(Significant(b.Value / a.Value, 6)).Append(Br);
            return sb.ToString();
        }

        private static string Significant(double x, int digits)
        {
            if (x == 0) return "0";
            int mag = (int)Math.Floor(Math.Log10(Math.Abs(x)));
            int decimals = Math.Max(0, digits - 1 - mag);
            return Math.Round(x, Math.Min(decimals, 15)).ToString("0." + new string('#', Math.Max(1, Math.Min(decimals, 15))), Inv);
        }

        // ylds.php?date=D&curve=RFR_spot_no_VA|Spot_NO_VA_shock_UP|Spot_NO_VA_shock_DOWN&tenor=N:
        // one row per country ("Euro" for the euro curve), spot rates in percent for 1..N years,
        // plus "<country>_PRA" rows for the PRA's own curve.
        private static string SiiCurves(Dictionary<string, string> args)
        {
            string err;
            int tenor;
            if (!CurveIs(args, "RFR_spot_no_VA", "Spot_NO_VA_shock_UP", "Spot_NO_VA_shock_DOWN") || !ReadTenor(args, MaxTenor, out tenor))
                return Invalid;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            string curve = args["curve"];
            int dir = curve == "Spot_NO_VA_shock_UP" ? 1 : curve == "Spot_NO_VA_shock_DOWN" ? -1 : 0;
            var sb = new StringBuilder();
            foreach (var ctry in Countries)
            {
                CurrencyParams c = byCode[ctry.Currency];
                AppendCurveRow(sb, ctry.Name, 1, tenor, t => Shocked(RiskFreeSpot(c, d, t), t, dir));
            }
            CountryInfo pra = Countries.First(x => x.Name == praCurveCountry);
            CurrencyParams pc = byCode[pra.Currency];
            AppendCurveRow(sb, pra.Name + "_PRA", 1, tenor, t => Shocked(RiskFreeSpot(pc, d, t) + praCurveShift, t, dir));
            return sb.ToString();
        }

        // smparameters.php?date=D: "country,UFR,convergence point,LLP,alpha,CRA,VA" per country
        // (UFR in percent, CRA and VA in bps).
        private static string SmParameters(Dictionary<string, string> args)
        {
            string err;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            var sb = new StringBuilder();
            foreach (var ctry in Countries)
            {
                CurrencyParams c = byCode[ctry.Currency];
                int cp = Math.Max(c.Llp + 40, 60);
                sb.Append(ctry.Name).Append(',').Append(c.Ufr.ToString("0.00", Inv)).Append(',').Append(cp.ToString(Inv))
                  .Append(',').Append(c.Llp.ToString(Inv)).Append(',').Append(c.Alpha.ToString("0.000000", Inv))
                  .Append(',').Append(c.Cra.ToString("0", Inv)).Append(',').Append(c.Va.ToString("0", Inv)).Append(Br);
            }
            return sb.ToString();
        }

        // sa.php?date=D: JSON with the EIOPA and the PRA symmetric adjustment as fractions.
        private static string SymmetricAdjustment(Dictionary<string, string> args)
        {
            string err;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            return "{\"date\":\"" + d.Date.ToString("yyyy-MM-dd", Inv) + "\",\"final_sa\":" + d.Sa.ToString("0.0000", Inv) +
                   ",\"final_sa_PRA\":" + d.SaPra.ToString("0.0000", Inv) + "}";
        }

        // ylds_ics.php?date=D&tenor=N: XXX_GOV, XXX_SWAP and XXX_OIS rows for every currency,
        // spot rates in percent for 0..N years (the first value is the 0-year rate, which
        // ICS.GenerateAllCurveSets drops).
        private static string IcsCurves(Dictionary<string, string> args)
        {
            string err;
            int tenor;
            if (!ReadTenor(args, 120, out tenor)) return Invalid;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            var sb = new StringBuilder();
            foreach (var c in Currencies)
            {
                AppendCurveRow(sb, c.Code + "_GOV", 0, tenor, t => RiskFreeSpot(c, d, t) + c.Gov);
                AppendCurveRow(sb, c.Code + "_SWAP", 0, tenor, t => RiskFreeSpot(c, d, t) + c.Cra / 100);
                AppendCurveRow(sb, c.Code + "_OIS", 0, tenor, t => RiskFreeSpot(c, d, t) + c.Cra / 100 - 0.08);
            }
            return sb.ToString();
        }

        // ylds_bma.php?date=D&curve=RFR|CORP&tenor=N: one row per currency code; RFR = government
        // curve, CORP = government curve plus an A-rated corporate spread.
        private static string BmaCurves(Dictionary<string, string> args)
        {
            string err;
            int tenor;
            if (!CurveIs(args, "RFR", "CORP") || !ReadTenor(args, MaxTenor, out tenor)) return Invalid;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            bool corp = args["curve"] == "CORP";
            var sb = new StringBuilder();
            foreach (var c in Currencies)
                AppendCurveRow(sb, c.Code, 1, tenor, t => RiskFreeSpot(c, d, t) + c.Gov + (corp ? CorpCurveSpread(d, t) : 0));
            return sb.ToString();
        }

        private static double CorpCurveSpread(DateData d, double t) => d.Credit * (0.85 + 0.45 * (1 - Math.Exp(-t / 7.0)));

        // licat.php?date=D&curve=Gov&tenor=N: government curves of the LICAT regions.
        private static string LicatCurves(Dictionary<string, string> args)
        {
            string err;
            int tenor;
            if (!CurveIs(args, "Gov") || !ReadTenor(args, MaxTenor, out tenor)) return Invalid;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            var sb = new StringBuilder();
            foreach (var kv in licatCurves)
            {
                CurrencyParams c = byCode[kv.Value];
                AppendCurveRow(sb, kv.Key, 1, tenor, t => RiskFreeSpot(c, d, t) + c.Gov);
            }
            return sb.ToString();
        }

        // licat_spds.php?date=D&curve=Default: "region,spread" (percent).
        private static string LicatSpreads(Dictionary<string, string> args)
        {
            string err;
            int tenor;
            if (!CurveIs(args, "Default") || !ReadTenor(args, MaxTenor, out tenor)) return Invalid;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            var sb = new StringBuilder();
            foreach (var kv in licatSpreads)
                sb.Append(kv.Key).Append(',').Append(Num(kv.Value * d.Credit)).Append(Br);
            return sb.ToString();
        }

        #endregion

        #region fundamental spreads and long-term average spreads

        private static double Ramp(double t, double scale) => 1 - Math.Exp(-t / scale);

        private static double GovLtas(CountryInfo ctry, double t)
        {
            double l;
            if (!GovLtasByRating.TryGetValue(ctry.Rating, out l)) l = 1.0;
            return l * (0.55 + 0.45 * Ramp(t, 6));
        }

        /// <summary>Corporate LTAS (percent) of EUR, GBP or USD by CQS, duration, financial or not.</summary>
        private static double CorpBasicLtas(CurrencyParams c, bool fin, int cqs, double t)
        {
            double shape = cqs <= 3 ? 0.75 + 0.25 * Ramp(t, 6) : 1.15 - 0.15 * Ramp(t, 6);
            return CorpLtas[cqs] * (fin ? 1.15 : 1.0) * c.Corp * shape;
        }

        private static double CorpPdProb(CurrencyParams c, bool fin, int cqs, double t)
            => CorpPd[cqs] * (fin ? 1.2 : 1.0) * c.Corp * (1 + 0.015 * Math.Min(t, 20));

        private static double CorpPdPct(CurrencyParams c, bool fin, int cqs, double t)
            => -100 * Math.Log(1 - CorpPdProb(c, fin, cqs, t) * LossGivenDefault);

        private static double CorpCodPct(CurrencyParams c, bool fin, int cqs, double t)
            => CorpCod[cqs] * (fin ? 1.15 : 1.0) * c.Corp * (0.8 + 0.2 * Ramp(t, 8));

        /// <summary>The LTAS the program uses for the 35% floor: the currency's own for EUR/GBP/USD, else EUR plus half the spread over EUR.</summary>
        private static double CorpLtasUsed(CurrencyParams c, bool fin, int cqs, double t)
        {
            if (c.Code == "EUR" || c.Code == "GBP" || c.Code == "USD") return CorpBasicLtas(c, fin, cqs, t);
            return CorpBasicLtas(byCode["EUR"], fin, cqs, t) + 0.5 * (c.LtasOverEur ?? 0);
        }

        private static void AppendRow(StringBuilder sb, string key, string label, Func<double, double> value)
        {
            sb.Append(key).Append(',').Append(label);
            for (int t = 1; t <= 30; t++) sb.Append(',').Append(Num(value(t), 6));
            sb.Append(Br);
        }

        // ma.php / ltas.php ?date=D&type=gov|corp: "key,label,v1,...,v30" for durations 1..30 years
        // (percent; PD probabilities as fractions).
        //   gov: key = two-letter country code (UK for GB, EUR for the euro area), label = country.
        //   ma corp: CCY_fin|nonfin_pd_prob_|pd_pct_|cod_|fs_CQS;  ltas corp: CCY_Financials|Non-Financials_CQS
        //   for EUR, GBP, USD and XXoverEURO (country code) for the other currencies.
        //   PRA rows carry the suffix _PRA.
        private static string FsOrLtas(Dictionary<string, string> args, bool fs)
        {
            string err, type;
            if (!args.TryGetValue("type", out type) || (type != "gov" && type != "corp")) return Invalid;
            DateData d = ReadDate(args, out err);
            if (d == null) return err;
            var sb = new StringBuilder();
            if (type == "gov")
            {
                foreach (var ctry in Countries)
                {
                    CountryInfo cc = ctry;
                    double f = fs ? 0.30 : 1.0;
                    AppendRow(sb, cc.Code, cc.Name, t => f * GovLtas(cc, t));
                    if (praGovCodes.Contains(cc.Code))
                        AppendRow(sb, cc.Code + "_PRA", cc.Name + " (PRA)", t => f * praGovFactor * GovLtas(cc, t));
                }
                return sb.ToString();
            }

            if (fs)
            {
                foreach (var c in Currencies.Where(x => x.Corp > 0))
                    foreach (string suffix in praFsCurrencies.Contains(c.Code) ? new[] { "", "_PRA" } : new[] { "" })
                    {
                        double k = suffix == "" ? 1.0 : praFsFactor;
                        foreach (bool fin in new[] { true, false })
                        {
                            string p = c.Code + "_" + (fin ? "fin" : "nonfin") + "_";
                            for (int q = 0; q <= 6; q++)
                            {
                                int cqs = q;
                                AppendRow(sb, p + "pd_prob_" + cqs + suffix, "PD", t => k * CorpPdProb(c, fin, cqs, t));
                                AppendRow(sb, p + "pd_pct_" + cqs + suffix, "PD spread", t => k * CorpPdPct(c, fin, cqs, t));
                                AppendRow(sb, p + "cod_" + cqs + suffix, "CoD", t => k * CorpCodPct(c, fin, cqs, t));
                                AppendRow(sb, p + "fs_" + cqs + suffix, "FS",
                                    t => k * Math.Max(CorpPdPct(c, fin, cqs, t) + CorpCodPct(c, fin, cqs, t), 0.35 * CorpLtasUsed(c, fin, cqs, t)));
                            }
                        }
                    }
                return sb.ToString();
            }

            foreach (string code in new[] { "EUR", "GBP", "USD" })
            {
                CurrencyParams c = byCode[code];
                foreach (string suffix in praFsCurrencies.Contains(code) ? new[] { "", "_PRA" } : new[] { "" })
                {
                    double k = suffix == "" ? 1.0 : praFsFactor;
                    foreach (bool fin in new[] { true, false })
                        for (int q = 0; q <= 6; q++)
                        {
                            int cqs = q;
                            AppendRow(sb, code + "_" + (fin ? "Financials" : "Non-Financials") + "_" + cqs + suffix, "LTAS",
                                t => k * CorpBasicLtas(c, fin, cqs, t));
                        }
                }
            }
            foreach (var c in Currencies.Where(x => x.LtasOverEur.HasValue))
            {
                double over = c.LtasOverEur.Value;
                foreach (var ctry in Countries.Where(x => x.Currency == c.Code))
                    AppendRow(sb, ctry.Code + "overEURO", c.Code + " over EUR", t => over);
            }
            return sb.ToString();
        }

        #endregion
    }
}
