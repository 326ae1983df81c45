using System;
using System.Collections.Generic;
using System.Linq;

namespace CyraRia
{
    /// <summary>
    /// Hong Kong RBC (Insurance Authority, Insurance (Valuation and Capital) Rules) market risk, the "PCR"
    /// figures. It mirrors SingRBC: Smith-Wilson base curves with tenor-based up/down stresses, rating-based spread
    /// widening, equity/property/currency factors, and a correlation aggregation of the five market charges. The
    /// equity factors take the countercyclical adjustment cca (in percent, refData.cca_HKRBC) on top of the base
    /// factor. The factor tables follow the IA's prescribed market-risk factors as far as known here; where not,
    /// they are plain and plausible figures of the same shape (commented).
    /// </summary>
    public class HKRBC
    {
        #region Curves

        /// <summary>
        /// Clones the downloaded Smith-Wilson parameters and overlays the HK RBC ones for the Asian and US
        /// government curves that Form1.Download adds: arguments name, UFR (%), convergence point (years), LLP, alpha,
        /// CRA, VA. UFR 3.8% for the developed-market currencies and a higher one for the emerging-market ones,
        /// convergence by 60 years (plain and plausible).
        /// </summary>
        public static Dictionary<string, SMparameters> OverlaySMParas(Dictionary<string, SMparameters> SMParas)
        {
            // clone each to avoid mutating the downloaded parameters
            Dictionary<string, SMparameters> HKTCMs = new Dictionary<string, SMparameters>();
            foreach (KeyValuePair<string, SMparameters> kvp in SMParas)
            {
                HKTCMs[kvp.Key] = new SMparameters(kvp.Value);
            }

            HKTCMs["United States"] = new SMparameters("United States", 3.8, 60, 30, 0.0, 0.0, 0.0, "Spot");
            HKTCMs["Japan"] = new SMparameters("Japan", 3.8, 60, 30, 0.0, 0.0, 0.0, "Spot");
            HKTCMs["Singapore"] = new SMparameters("Singapore", 3.8, 60, 20, 0.0, 0.0, 0.0, "Spot");
            HKTCMs["China"] = new SMparameters("China", 4.8, 60, 30, 0.0, 0.0, 0.0, "Spot");
            HKTCMs["Taiwan"] = new SMparameters("Taiwan", 3.8, 60, 20, 0.0, 0.0, 0.0, "Spot");
            HKTCMs["Thailand"] = new SMparameters("Thailand", 4.8, 60, 20, 0.0, 0.0, 0.0, "Spot");

            return HKTCMs;
        }

        /// <summary>
        /// The three HK RBC scenarios "Base", "Up" and "Down". The base curves are the Smith-Wilson fits of the
        /// market spots, built exactly as for the Singapore RBC; Up and Down are the HK tenor-based stresses of Base.
        /// </summary>
        public static Dictionary<string, CurveSet> GenerateAllCurveSets(CurveSet mktSpots, Dictionary<string, SMparameters> smParas, DateTime theDate)
        {
            Dictionary<string, CurveSet> allCSs = new Dictionary<string, CurveSet>();

            allCSs["Base"] = SingRBC.GenerateAllCurveSets(mktSpots, smParas, theDate)["Base"];
            allCSs["Up"] = GenerateStressedCurveFrom(allCSs["Base"], "HKRBCUpRFRs", 1.0);
            allCSs["Down"] = GenerateStressedCurveFrom(allCSs["Base"], "HKRBCDownRFRs", -1.0);

            return allCSs;
        }

        /// <summary>
        /// Relative up shock by maturity in years (fraction of the rate), falling with the tenor (plain and plausible,
        /// the shape of the IA's tenor table).
        /// </summary>
        public static double UpShockPct(double mat)
        {
            if (mat <= 1) return 0.75;
            if (mat <= 20) return LinearInterpolation.Between2Points(0.75, 1, 0.35, 20, mat, true);
            if (mat <= 60) return LinearInterpolation.Between2Points(0.35, 20, 0.25, 60, mat, true);
            return 0.25;
        }

        /// <summary>
        /// Relative down shock by maturity in years (fraction of the rate), as UpShockPct.
        /// </summary>
        public static double DownShockPct(double mat)
        {
            if (mat <= 1) return 0.65;
            if (mat <= 20) return LinearInterpolation.Between2Points(0.65, 1, 0.30, 20, mat, true);
            if (mat <= 60) return LinearInterpolation.Between2Points(0.30, 20, 0.25, 60, mat, true);
            return 0.25;
        }

        /// <summary>
        /// Up: each rate rises by its relative shock, at least 0.5 and at most 2.5 percentage points. Down: each rate
        /// falls by its relative shock, at most 2.5 percentage points; a negative rate is not shocked down.
        /// </summary>
        private static CurveSet GenerateStressedCurveFrom(CurveSet baseRFRset, string name, double direction)
        {
            CurveSet stressed = new CurveSet(name);
            foreach (KeyValuePair<string, Curve> kvp in baseRFRset.Curves)
            {
                stressed.Curves[kvp.Key] = direction > 0
                    ? kvp.Value.CollaredTieredPctShocks(UpShockPct, 2.5, 0.5, 1.0)
                    : kvp.Value.CollaredTieredPctShocks(DownShockPct, 2.5, 0.0, -1.0, false, true);
            }
            stressed.UpdateDownloadedStr(1.0);
            return stressed;
        }

        #endregion Curves

        #region FI

        /// <summary>
        /// Interest-rate charges of a fixed-income asset: relative PV losses from the HK RBC Base curve to the Up and
        /// Down curves at the asset's current spread, set in IntUpPCR and IntDownPCR. The curves, the projected cash
        /// flows and the call/put tables of each scenario are kept for display. A country without an HK RBC curve
        /// uses the US one (HKD is pegged to USD).
        /// </summary>
        public static void calcIntRatePCR(FI fi, in Dictionary<string, CurveSet> hkrbcCurveSets)
        {
            double spd = fi.SpreadOverRFR;
            string country = hkrbcCurveSets["Base"].Curves.ContainsKey(fi.Country) ? fi.Country : "United States";

            fi.HKRBCCurveBase = hkrbcCurveSets["Base"].Curves[country];
            fi.generateCurveBasedCFs(fi.ValuationDate, fi.HKRBCCurveBase, 0, 0);
            fi.CFsHKRBCCurveBase = new Cashflows(fi.CFs);
            if (fi.dtCallPutDatePVs != null)
                fi.dtCallPutDatePVsHKRBCBase = fi.dtCallPutDatePVs.Copy();
            fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.HKRBCCurveBase, spd);
            double curPV = fi.PV;

            fi.HKRBCCurveUp = hkrbcCurveSets["Up"].Curves[country];
            fi.generateCurveBasedCFs(fi.ValuationDate, fi.HKRBCCurveUp, 0, 1);
            fi.CFsHKRBCCurveUp = new Cashflows(fi.CFs);
            if (fi.dtCallPutDatePVs != null)
                fi.dtCallPutDatePVsHKRBCUp = fi.dtCallPutDatePVs.Copy();
            fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.HKRBCCurveUp, spd);
            double upPV = fi.PV;

            fi.HKRBCCurveDown = hkrbcCurveSets["Down"].Curves[country];
            fi.generateCurveBasedCFs(fi.ValuationDate, fi.HKRBCCurveDown, 0, -1);
            fi.CFsHKRBCCurveDown = new Cashflows(fi.CFs);
            if (fi.dtCallPutDatePVs != null)
                fi.dtCallPutDatePVsHKRBCDown = fi.dtCallPutDatePVs.Copy();
            fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.HKRBCCurveDown, spd);
            double downPV = fi.PV;

            if (curPV != 0)
            {
                fi.IntUpPCR = (curPV - upPV) / curPV;
                fi.IntDownPCR = (curPV - downPV) / curPV;
            }
            else
            {
                fi.IntUpPCR = 0;
                fi.IntDownPCR = 0;
            }

            fi.HKRBCllbText = fi.HKRBCllbText + "&intrateuppcr=" + fi.IntUpPCR.ToString("0.0000") + "&intratedownpcr=" + fi.IntDownPCR.ToString("0.0000") +
                "&valdate=" + fi.ValuationDate.ToString("yyyy-MM-dd") + "&dur=" + fi.ModifiedDuration.ToString("0.0000") + "&float=" + (fi.Floating ? "1" : "0");

            //Restore to the original current
            fi.generateCurveBasedCFs(fi.ValuationDate, fi.SIICurveBase, 0, 0);
            fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.SIICurveBase, spd);
        }

        /// <summary>
        /// Spread charge of a fixed-income asset: the relative PV loss when its spread widens by SpreadStress(grade)
        /// over the SII base curve (structured securities x1.5). Governments of grades 1 to 3 carry none.
        /// </summary>
        public static void calcSpdPCR(Asset a, ref Curve siiBaseCurve)
        {
            FI fi = a as FI;

            fi.HKRBCRat = Ratings.Rat2HKRBCRat(fi.Rating);

            if (fi is Gov && fi.HKRBCRat >= 1 && fi.HKRBCRat <= 3)
            {
                fi.HKRBCCat = "hq_gov";
                fi.SpdPCR = 0;
                fi.YldonPCR = double.PositiveInfinity;
                fi.HKRBCllbText = fi.HKRBCllbText + "&cat=hq_gov&rating=" + fi.Rating + "&HKRBCRat=" + fi.HKRBCRat;
                return;
            }

            if (fi is CDS) return;

            if (fi is SEC) fi.HKRBCCat = "structured";
            else if (fi is Gov) fi.HKRBCCat = "gov";
            else fi.HKRBCCat = "bond";

            double spdShock = SpreadStress(fi.HKRBCRat);
            double spdBase = fi.SpreadOverRFR;
            // The shock is in basis points; it is converted to percent and added to the base spread.
            double spdUp = spdShock / 100.0 + spdBase;

            fi.SIICurveBase = siiBaseCurve;
            fi.generateCurveBasedCFs(fi.ValuationDate, fi.SIICurveBase, 0, 0);
            fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.SIICurveBase, spdBase);
            double basePV = fi.PV;
            fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.SIICurveBase, spdUp);
            double upPV = fi.PV;

            double spdStress = 0;
            if (basePV != 0)
            {
                spdStress = Math.Max(0, (basePV - upPV) / basePV);
                fi.SpdPCR = (fi is SEC) ? 1.5 * spdStress : spdStress;
                fi.YldonPCR = fi.SpdPCR > 0 ? fi.ExpRet / (fi.SpdPCR * 100) : double.PositiveInfinity;
            }
            else
            {
                fi.SpdPCR = 0;
                fi.YldonPCR = 0;
            }

            fi.HKRBCllbText = fi.HKRBCllbText + "&cat=" + fi.HKRBCCat + "&dur=" + fi.ModifiedDuration.ToString("0.00") + "&rating=" + fi.Rating +
                "&HKRBCRat=" + fi.HKRBCRat + "&spdbase=" + (spdBase * 100).ToString("0.0000") + "&spdshock=" + spdShock.ToString("0") +
                "&basePV=" + basePV.ToString("0.0000") + "&upPV=" + upPV.ToString("0.0000") + "&spdcharge=" + fi.SpdPCR.ToString("0.0000") +
                "&expret=" + fi.ExpRet.ToString("0.0000") + "&YldonPCR=" + fi.YldonPCR.ToString("0.0000");

            //Restore to base
            fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.SIICurveBase, spdBase);
        }

        /// <summary>
        /// Spread widening in bps by HK RBC rating grade (Rat2HKRBCRat: 1 = AAA ... 7 = CCC and below), unrated
        /// (-1) as grade 5 (plain and plausible, the shape of the IA's credit spread table).
        /// </summary>
        public static double SpreadStress(int grade)
        {
            switch (grade)
            {
                case 1: return 100;
                case 2: return 115;
                case 3: return 150;
                case 4: return 225;
                case 5: return 375;
                case 6: return 500;
                case 7: return 650;
                default: return 375;
            }
        }

        #endregion FI

        #region Factors

        /// <summary>Listed equity of the developed markets (Countries.HKRBC_DMcountries): 35% plus cca.</summary>
        public static double DMEqRisk(double cca)
        {
            return 0.35 + cca / 100.0;
        }

        /// <summary>Other equity (emerging-market and unlisted): 48% plus cca.</summary>
        public static double OtherEqRisk(double cca)
        {
            return 0.48 + cca / 100.0;
        }

        /// <summary>Strategic (long-term) equity holdings: 20% plus cca.</summary>
        public static double Strategic(double cca)
        {
            return 0.20 + cca / 100.0;
        }

        /// <summary>Property: 25% fall in value.</summary>
        public static double PropRisk()
        {
            return 0.25;
        }

        /// <summary>
        /// Unhedged currency charge of holding ccy against the HKD: 0 for HKD, 5% for the pegged USD, 25% otherwise.
        /// </summary>
        public static double CurrencyPCR(string ccy)
        {
            if (ccy == "HKD") return 0.0;
            if (ccy == "USD") return 0.05;
            return 0.25;
        }

        #endregion Factors

        #region RiskAgg

        // Order: interest rate, spread, equity, property, currency. Interest rate is uncorrelated with the others
        // under the up shock and 0.5 under the down shock; equity-spread and equity-property 0.75, spread-property 0.5,
        // currency 0.25 with all (the standard-formula market correlations, plain and plausible for HK).
        public static double[,] MktCMup = new double[,] { { 1, 0, 0, 0, 0.25 },
                                                          { 0, 1, 0.75, 0.5, 0.25 },
                                                          { 0, 0.75, 1, 0.75, 0.25 },
                                                          { 0, 0.5, 0.75, 1, 0.25 },
                                                          { 0.25, 0.25, 0.25, 0.25, 1 } };

        public static double[,] MktCMdn = new double[,] { { 1, 0.5, 0.5, 0.5, 0.25 },
                                                          { 0.5, 1, 0.75, 0.5, 0.25 },
                                                          { 0.5, 0.75, 1, 0.75, 0.25 },
                                                          { 0.5, 0.5, 0.75, 1, 0.25 },
                                                          { 0.25, 0.25, 0.25, 0.25, 1 } };

        /// <summary>
        /// sqrt(s' C s) of the five market charges {IntRate, Spd, Eq, Property, Currency}, with the down or up
        /// interest-rate correlations.
        /// </summary>
        public static double getMktPCR(double[] PCRs, bool down)
        {
            if (PCRs.Length != 5)
            {
                throw new ArgumentException("Market risk components # = " + PCRs.Length.ToString() + " which is wrong");
            }
            return Matrix.Quad(PCRs, down ? MktCMdn : MktCMup);
        }

        #endregion RiskAgg
    }
}
