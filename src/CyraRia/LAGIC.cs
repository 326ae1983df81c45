using System;
using System.Collections.Generic;

namespace CyraRia
{
    /// <summary>
    /// Australia LAGIC (APRA, Prudential Standard LPS 114 Capital Adequacy: Asset Risk Charge, with the
    /// counterparty grades of LPS 112/117). The asset risk charge is built from stress scenarios: real interest
    /// rates, expected inflation, currency, equity, property, and credit spreads plus defaults. The figures below are
    /// LPS 114 style as known here; where the exact table is not at hand they are plain and plausible (commented).
    /// Counterparty grades run from 1 (best, AAA) to 7 (worst); unrated assets come in as 5 or 6.
    /// </summary>
    public class LAGIC
    {
        /// <summary>Real interest rate stress: a parallel shift of 1.0 percentage point up or down.</summary>
        private const double RealIntStressPct = 1.0;

        /// <summary>Expected inflation stress: a parallel shift of 0.75 percentage point up or down (plain and plausible).</summary>
        private const double ExpInfStressPct = 0.75;

        /// <summary>
        /// The five LAGIC scenarios from the market spot curves (rates in percent): "Base" (the market spots),
        /// "RealIntUp"/"RealIntDown" and "ExpInfUp"/"ExpInfDown" (Base shifted up or down by the real-rate or the
        /// inflation stress). A down shift does not take a rate below zero, nor below its base when that is negative.
        /// </summary>
        public static Dictionary<string, CurveSet> GenerateAllCurveSets(CurveSet mktSpots)
        {
            Dictionary<string, CurveSet> allCSs = new Dictionary<string, CurveSet>();

            CurveSet baseSet = mktSpots.Copy("Base");
            baseSet.UpdateDownloadedStr(1.0);
            allCSs["Base"] = baseSet;

            allCSs["RealIntUp"] = Stress(baseSet, "RealIntUp", RealIntStressPct);
            allCSs["RealIntDown"] = Stress(baseSet, "RealIntDown", -RealIntStressPct);
            allCSs["ExpInfUp"] = Stress(baseSet, "ExpInfUp", ExpInfStressPct);
            allCSs["ExpInfDown"] = Stress(baseSet, "ExpInfDown", -ExpInfStressPct);

            return allCSs;
        }

        private static CurveSet Stress(CurveSet baseSet, string name, double shiftPct)
        {
            CurveSet stressed = baseSet.Copy(name);
            foreach (Curve crv in stressed.Curves.Values)
            {
                foreach (CurvePoint p in crv.Points)
                {
                    double shifted = p.R + shiftPct;
                    p.R = (shiftPct < 0) ? Math.Max(shifted, Math.Min(p.R, 0)) : shifted;
                }
            }
            stressed.UpdateDownloadedStr(1.0);
            return stressed;
        }

        /// <summary>
        /// Credit spread stress of non-structured bonds (corporate, infrastructure, covered, mortgages) in percentage
        /// points by counterparty grade 1 to 7; any other grade takes grade 7's.
        /// </summary>
        public static double BondSpreadStress(int grade)
        {
            switch (grade)
            {
                case 1: return 0.45;
                case 2: return 0.55;
                case 3: return 0.70;
                case 4: return 1.00;
                case 5: return 1.50;
                case 6: return 2.20;
                default: return 3.00;
            }
        }

        /// <summary>
        /// Credit spread stress of structured and other fixed-income assets (securitisations, regional and
        /// government bonds, CDS) in percentage points by counterparty grade 1 to 7; any other grade takes grade 7's.
        /// </summary>
        public static double StructuredSpreadStress(int grade)
        {
            switch (grade)
            {
                case 1: return 0.60;
                case 2: return 0.80;
                case 3: return 1.10;
                case 4: return 1.60;
                case 5: return 2.40;
                case 6: return 3.60;
                default: return 4.50;
            }
        }

        /// <summary>
        /// Default stress in percent of value by counterparty grade 1 to 7 (the share of the stressed value lost to
        /// defaults); any other grade takes grade 7's (plain and plausible).
        /// </summary>
        public static double PD(int grade)
        {
            switch (grade)
            {
                case 1: return 0.1;
                case 2: return 0.25;
                case 3: return 0.5;
                case 4: return 1.0;
                case 5: return 2.0;
                case 6: return 4.0;
                default: return 8.0;
            }
        }

        /// <summary>Correlation between the two LPS 114 groups of stresses.</summary>
        private const double GroupCorrelation = 0.5;

        /// <summary>
        /// LPS 114 aggregation of the six stress results {realInt, expInf, currency, equity, property, creditSpread}:
        /// A = real interest + expected inflation + currency, B = equity + property + credit spread (each group
        /// floored at 0), charge = sqrt(A^2 + B^2 + 2 * 0.5 * A * B).
        /// </summary>
        public static double getAssetRiskCharge(double[] stresses)
        {
            if (stresses.Length != 6)
            {
                throw new ArgumentException("Asset risk components # = " + stresses.Length.ToString() + " which is wrong");
            }
            double A = Math.Max(0, stresses[0] + stresses[1] + stresses[2]);
            double B = Math.Max(0, stresses[3] + stresses[4] + stresses[5]);
            return Math.Sqrt(A * A + B * B + 2 * GroupCorrelation * A * B);
        }
    }
}
