using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CyraRia
{
    public partial class PORTFOLIO
    {
        /// <summary>
        /// Monthly cash flows of the portfolio's fixed-income assets under one regime's curves,
        /// one table per curve scenario of that regime ("SII Base", "SII Rate Up", ...). Each table
        /// has a Date column (month ends, yyyy-MM-dd) and an Interest and a Principal column per
        /// group: a currency and rating band ("EUR AA Interest") when aggregating, or a bond
        /// ("Bond1 (EUR) Interest") when perBond is set. Amounts stay in each asset's currency.
        ///
        /// The cash flows are the ones each asset kept while its regime charge was calculated
        /// (CFsSIICurveBase and the like), so for callable and puttable bonds they already follow
        /// the exercise date picked for that curve (see the dtCallPutDatePVs tables). Assets whose
        /// flows for the regime were not projected are left out.
        /// </summary>
        public List<DataTable> GetMthlyAggCFs(string regime, bool perBond)
        {
            string[] titles;
            Func<Asset, Cashflows>[] scenarioCFs;
            switch (regime)
            {
                case "SII":
                    titles = new[] { "Base", "Rate Up", "Rate Down" };
                    scenarioCFs = new Func<Asset, Cashflows>[] { a => a.CFsSIICurveBase, a => a.CFsSIICurveUp, a => a.CFsSIICurveDown };
                    break;
                case "Bermuda":
                    titles = new[] { "Base", "Rate Up", "Rate Down" };
                    scenarioCFs = new Func<Asset, Cashflows>[] { a => a.CFsBMACurveBase, a => a.CFsBMACurveUp, a => a.CFsBMACurveDown };
                    break;
                case "Singapore":
                    titles = new[] { "Base", "Rate Up", "Rate Down" };
                    scenarioCFs = new Func<Asset, Cashflows>[] { a => a.CFsSingCurveBase, a => a.CFsSingCurveUp, a => a.CFsSingCurveDown };
                    break;
                case "LAGIC":
                    titles = new[] { "Base", "Real Up", "Real Down", "Infl Up", "Infl Down" };
                    scenarioCFs = new Func<Asset, Cashflows>[] { a => a.CFsLAGICBase, a => a.CFsLAGICRealUp, a => a.CFsLAGICRealDown, a => a.CFsLAGICInfUp, a => a.CFsLAGICInfDown };
                    break;
                default:
                    throw new ArgumentException("Unrecognised regime '" + regime + "' for the portfolio cashflows.");
            }

            // Fixed-income assets with projected flows for this regime, each with its column group
            List<Asset> bonds = new List<Asset>();
            List<string> groupOfBond = new List<string>();
            HashSet<string> usedBondNames = new HashSet<string>();
            foreach (Asset a in Assets)
            {
                Cashflows baseCFs = scenarioCFs[0](a);
                if (!(a is FI) || baseCFs == null || baseCFs.Dates.Count == 0)
                    continue;

                string group;
                if (perBond)
                {
                    string name = (string.IsNullOrWhiteSpace(a.ID) ? "Bond" + (bonds.Count + 1).ToString("0") : a.ID) + " (" + a.Currency + ")";
                    group = name;
                    // column names must be unique
                    for (int k = 2; usedBondNames.Contains(group); k++)
                        group = name + " #" + k.ToString("0");
                    usedBondNames.Add(group);
                }
                else
                {
                    group = a.Currency + " " + RatingBand(a.Rating);
                }
                bonds.Add(a);
                groupOfBond.Add(group);
            }

            // Columns in a fixed order: per bond as listed, aggregated by currency then rating band
            List<string> groups = groupOfBond.Distinct().ToList();
            if (!perBond)
            {
                string[] bandOrder = { "AAA", "AA", "A", "BBB", "BB", "B", "CCC", "NR" };
                groups = groups.OrderBy(g => g.Substring(0, g.LastIndexOf(' ')))
                               .ThenBy(g => Array.IndexOf(bandOrder, g.Substring(g.LastIndexOf(' ') + 1)))
                               .ToList();
            }

            // Month ends from the earlier of the valuation month and the first flow, to the last flow
            DateTime? first = null, last = null;
            foreach (Asset a in bonds)
            {
                foreach (Func<Asset, Cashflows> get in scenarioCFs)
                {
                    Cashflows cfs = get(a);
                    if (cfs == null || cfs.Dates.Count == 0) continue;
                    DateTime dmin = cfs.Dates.Min().EOMonth(0), dmax = cfs.Dates.Max().EOMonth(0);
                    if (first == null || dmin < first) first = dmin;
                    if (last == null || dmax > last) last = dmax;
                }
            }
            if (ValuationDate != default(DateTime))
            {
                DateTime valMonth = ValuationDate.EOMonth(0);
                if (first == null || valMonth < first) first = valMonth;
                if (last == null) last = valMonth;
            }
            int nMonths = (first == null) ? -1 : Dates.NMths(first.Value, last.Value);

            List<DataTable> result = new List<DataTable>();
            for (int s = 0; s < titles.Length; s++)
            {
                DataTable dt = new DataTable(regime + " " + titles[s]);
                dt.Columns.Add("Date", typeof(string));
                foreach (string g in groups)
                {
                    dt.Columns.Add(g + " Interest", typeof(double)).DefaultValue = 0.0;
                    dt.Columns.Add(g + " Principal", typeof(double)).DefaultValue = 0.0;
                }

                for (int m = 0; m <= nMonths; m++)
                {
                    DataRow row = dt.NewRow();
                    // each month end is taken from the first one, so the day doesn't drift
                    row["Date"] = first.Value.EOMonth(m).ToString("yyyy-MM-dd");
                    dt.Rows.Add(row);
                }

                for (int b = 0; b < bonds.Count; b++)
                {
                    Cashflows cfs = scenarioCFs[s](bonds[b]);
                    CheckAddCFToDT(cfs, dt, groupOfBond[b] + " Interest", true);
                    CheckAddCFToDT(cfs, dt, groupOfBond[b] + " Principal", false);
                }
                result.Add(dt);
            }
            return result;
        }

        /// <summary>
        /// Broad rating band of a rating label (AAA, AA, A, BBB, BB, B, CCC, NR); blank is NR.
        /// </summary>
        private static string RatingBand(string rating)
        {
            if (string.IsNullOrWhiteSpace(rating))
                return "NR";
            return Ratings.CQS2RATsimple(Ratings.RAT2CQS(rating));
        }
    }
}
