/*
 * Builds the Singapore RBC interest-rate scenarios and supplies the fixed factors used to
 * aggregate its risk charges. OverlaySMParas copies a caller's per-currency parameter dictionary
 * and replaces or adds the Singapore settings. GenerateAllCurveSets feeds each market spot curve
 * and its parameters through SW2.BruteForce to build a 150-year "Base" set, then derives "Up" and
 * "Down" sets from that base using the tiered shock tables. The static correlation matrices, the
 * charge tables and the spread tables are looked up by the aggregation and charge methods; the
 * only shared state is the two public matrices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic.FileIO;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Web.WebView2.WinForms;
using System.Web;
using ExcelDataReader;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using Newtonsoft.Json;
using System.Text.Json.Nodes;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Windows.Forms.LinkLabel;

namespace CyraRia
{
    public class SingRBC
    {

        /// <summary>
        /// Returns a new dictionary, so the caller's dictionary keeps its own entries. Keys absent
        /// from the overlay keep the values passed in, and the 22 overlay keys are replaced or
        /// added. Each overlay entry uses curve type "Spot", zero alpha, CRA and VA, and a
        /// convergence point of 60, except United Kingdom at 80 and Saudi Arabia at 55.
        /// </summary>
        public static Dictionary<string, SMparameters> OverlaySMParas(Dictionary<string, SMparameters> SMParas)
        {
            // clone each to avoid adding Sing sub-dict as side effect - mutating the default static
            Dictionary<string, SMparameters> SingTCMs = new Dictionary<string, SMparameters>();
            // Copying every entry before the overlay means that assigning to the result's keys or
            // to its DLPTenors never touches the objects held in SMParas.
            foreach (KeyValuePair<string, SMparameters> kvp in SMParas)
            {
                SingTCMs[kvp.Key] = new SMparameters(kvp.Value);
            }
            // Arguments: name, UFR (%), convergence point (LLP + convergence period, years), LLP, alpha, CRA, VA.
            // UFR is later read as a percentage and divided by 100, so 3.8 becomes 0.038.
            SingTCMs["Singapore"] = new SMparameters("Singapore", 3.8, 60, 20, 0.0, 0.0, 0.0, "Spot");
            // A tenor list limits which annual maturities are fitted in GenerateAllCurveSets;
            // countries without a list here keep whatever DLPTenors the constructor leaves.
            SingTCMs["Singapore"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 15, 20 };

            SingTCMs["United States"] = new SMparameters("United States", 3.8, 60, 30, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Australia"] = new SMparameters("Australia", 3.8, 60, 30, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Canada"] = new SMparameters("Canada", 3.8, 60, 30, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Switzerland"] = new SMparameters("Switzerland", 2.8, 60, 20, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["China"] = new SMparameters("China", 6.0, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Denmark"] = new SMparameters("Denmark", 3.8, 60, 20, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["European Union"] = new SMparameters("European Union", 3.8, 60, 20, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["United Kingdom"] = new SMparameters("United Kingdom", 3.8, 80, 50, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Hong Kong"] = new SMparameters("Hong Kong", 4.4, 60, 15, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Indonesia"] = new SMparameters("Indonesia", 8.0, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Indonesia"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

            SingTCMs["India"] = new SMparameters("India", 7, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["India"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

            SingTCMs["Japan"] = new SMparameters("Japan", 3.8, 60, 30, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["South Korea"] = new SMparameters("South Korea", 4.4, 60, 20, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Malaysia"] = new SMparameters("Malaysia", 5.0, 60, 15, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Malaysia"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 15 };

            SingTCMs["Norway"] = new SMparameters("Norway", 5, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["New Zealand"] = new SMparameters("New Zealand", 4.8, 60, 20, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Philippines"] = new SMparameters("Philippines", 7.0, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Philippines"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

            SingTCMs["Saudi Arabia"] = new SMparameters("Saudi Arabia", 6.0, 55, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Saudi Arabia"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

            SingTCMs["Sweden"] = new SMparameters("Sweden", 3.8, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Thailand"] = new SMparameters("Thailand", 5.0, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["Thailand"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

            SingTCMs["Taiwan"] = new SMparameters("Taiwan", 4.4, 60, 10, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["South Africa"] = new SMparameters("South Africa", 7.0, 60, 30, 0.0, 0.0, 0.0, "Spot");
            SingTCMs["South Africa"].DLPTenors = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 15, 20, 30 };


            return SingTCMs;
        }

        /// <summary>
        /// Returns three curve sets keyed "Base", "Up" and "Down". Every key in mktSpots.Curves
        /// must also be a key in smParas, or the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, CurveSet> GenerateAllCurveSets(CurveSet mktSpots, Dictionary<string, SMparameters> smParas, DateTime theDate)
        {
            //these are the three scenarios for STING RBC 

            Dictionary<string, CurveSet> allCSs = new Dictionary<string, CurveSet>();

            // One SW2 instance of size n + 1 = 151 is created once and reused for every currency;
            // the loop below reads rows 1..150 of its output.
            int n = 150; // # of annual points
            //SW for SingRBC
            SW2 sw = new SW2(n + 1);

            CurveSet baseRFRset = new CurveSet();
            baseRFRset.SetCurveName("Base");         

            foreach (KeyValuePair<string, Curve> kvp in mktSpots.Curves)
            {
                Curve crv = kvp.Value;

                SMparameters smPara = smParas[kvp.Key];
                
                string curve_type = smPara.Curve_type;

                double[] inputs = crv.GetAllRates(0.01);

                // For any curve type other than "Spot" or "Zero", the inputs are converted to par
                // rates first; the overlay sets every entry it adds to "Spot", so those entries
                // skip this branch.
                if ((curve_type != "Spot") && (curve_type != "Zero"))
                {
                    inputs = crv.SpotToPar().GetAllRates(0.01);
                }
                // Maturities are 1, 2, … in years, one per input rate, so index i always stands
                // for tenor i + 1.
                double[] mats = Extensions.ToDouble(Enumerable.Range(1, inputs.Length).ToArray());


                // DLPTenors
                int[] DLPTenors = smPara.DLPTenors;

                // Flags each maturity as fitted (1) or ignored (0). With Malaysia's list {1..10,
                // 12, 15} and 20 input rates, indices 0–9, 11 and 14 get 1 and the rest get 0.
                int[] use_type = new int[inputs.Length];
                if (DLPTenors == null)  // using all
                {
                    for (int i = 0; i < inputs.Length; i++)
                    {
                        use_type[i] = 1;
                    }
                }
                else // only some allowed
                {
                    for (int i = 0; i < inputs.Length; i++)
                    {
                        if (DLPTenors.Contains(i + 1))
                        {
                            use_type[i] = 1;
                        }
                        else
                        {
                            use_type[i] = 0;
                        }
                    }
                }

                // These inputs are the same for every currency; only CRA, UFR, cp and alpha come
                // from the parameters.
                int Robj = 1; 
                double CRA = smPara.CRA;
                double ufr = (double)smPara.UFR / 100.0;
                double ffr = 0.05;
                double prob = 0.1;
                int cp = smPara.cp;
                int alterpp = 5;
                double alpha = smPara.alpha;

                DataTable ans;

                // Only the "SpotAC" column of the returned table is read below.
                sw.BruteForce(out ans, curve_type, use_type, mats, inputs, Robj, CRA, ufr, ffr, prob, cp, alterpp, alpha);

                Curve ACcrv = new Curve();
                for (int i = 0; i < n; i++)
                {
                    double irVal;
                    // Row 0 of ans is skipped, so the curve takes rows 1..n, read as one point per
                    // year: row i + 1 is dated i + 1 years after theDate. A cell that fails to parse
                    // leaves irVal at 0 and does not raise.
                    double.TryParse(ans.Rows[i + 1]["SpotAC"].ToString(), out irVal);
                    // Point i is dated (i + 1) × 12 months after theDate, so i = 0 gives theDate
                    // plus one year and i = 149 gives plus 150 years.
                    CurvePoint cp1 = new CurvePoint(theDate.AddMonths((i + 1) * 12), irVal);
                    ACcrv.AddCurvePoint(cp1);
                }
                // Assigning by key means a currency appears at most once in the base set.
                baseRFRset.Curves[kvp.Key] = ACcrv;
            }
            baseRFRset.UpdateDownloadedStr(1.0);
            allCSs["Base"] = baseRFRset;

            //SingRBC's up, down stress scenarios from base scenario
            allCSs["Up"] = SingRBC.GenerateUpStressedCurveFrom(allCSs["Base"]);
            allCSs["Down"] = SingRBC.GenerateDownStressedCurveFrom(allCSs["Base"]);

            return allCSs;
        }



        #region RiskAgg

        /// <summary>
        /// Five-by-five correlation matrices for the market risk components, both symmetric with a
        /// unit diagonal. They are public and mutable, so any write to them changes every later
        /// TotalMkt result.
        /// </summary>
        public static double[,] MktCMup = new double[,] {{1,0.1,0.8,0.8,0.1},
                                                          { 0.1, 1, 0.1, 0.1, 0.1 },
                                                          { 0.8, 0.1, 1, 0.5, 0.1 },
                                                          { 0.8, 0.1, 0.5, 1, 0.1  },
                                                          { 0.1, 0.1, 0.1, 0.1, 1 } };

        public static double[,] MktCMdn = new double[,] {{1,0.5,0.8,0.8,0.1},
                                                          { 0.5, 1, 0.5, 0.25, 0.1 },
                                                          { 0.8, 0.5, 1, 0.5, 0.1 },
                                                          { 0.8, 0.25, 0.5, 1, 0.1},
                                                          { 0.1, 0.1, 0.1, 0.1, 1 } };
        /// <summary>
        /// Takes exactly five component charges in the same order as the matrix rows. The default
        /// RateStressDn = true selects MktCMdn; false selects MktCMup. The result is the square
        /// root of the single value of SCRs × matrix × SCRs.
        /// </summary>
        public static double TotalMkt(double[] SCRs, bool RateStressDn = true)
        {
            if (SCRs.Length!=5)
            {
                throw new ArgumentException("Market risk components # = " + SCRs.Length.ToString() + " which is wrong");
            }
            double[,] tmp;
            if (RateStressDn)
            {
                tmp = Matrix.Mult(Matrix.Mult(SCRs, MktCMdn), SCRs, true);
            }
            else
                tmp= Matrix.Mult(Matrix.Mult(SCRs, MktCMup), SCRs, true);

            return Math.Sqrt(Matrix.ToDouble(tmp));
        }

        /// <summary>
        /// The misc charge is added outside the root. Example: mkt = 3, cd = 4, misc = 1 gives 1 +
        /// √(9 + 16 + 12) = 1 + √37 ≈ 7.08.
        /// </summary>
        public static double TotalC2Risk(double mkt, double cd, double misc)
        {
            return misc + Math.Sqrt(mkt * mkt + cd * cd + 1.0 * mkt * cd);
        }

        public static double DMEqRisk()
        {
            return 0.35;
        }

        public static double OtherEqRisk()
        {
            return 0.5;
        }

        /// <summary>
        /// Returns 0.5 for a REIT and 0.3 otherwise.
        /// </summary>
        public static double PropRisk(bool IsREIT)
        {
            double ans = 0.3;
            if (IsREIT == true)
                ans = 0.5;
            return ans;
        }

        /// <summary>
        /// Only the exact string "SGD" gives 0; the comparison is case-sensitive, so "sgd" or null
        /// gets 0.12.
        /// </summary>
        public static double CurrencyRisk(string CurrencyCode)
        {
            double ans = 0.12;
            if (CurrencyCode == "SGD")
                ans = 0.0;
            return ans;
        }


        /// <summary>
        /// Each band's upper bound is inclusive, and the result falls with duration. Example: dur =
        /// 7 matches "&lt;= 8.0" and returns 0.80; dur = 2 returns 1.00; anything above 19 returns
        /// 0.25.
        /// </summary>
        public static double UpShockPct(double dur)
        {
            double ans;
            if (dur <= 2.0) ans = 100.0;
            else if (dur <= 4.0) ans = 95.0;
            else if (dur <= 5.0) ans = 90.0;
            else if (dur <= 6.0) ans = 85.0;
            else if (dur <= 8.0) ans = 80.0;
            else if (dur <= 9.0) ans = 75.0;
            else if (dur <= 10.0) ans = 70.0;
            else if (dur <= 11.0) ans = 65.0;
            else if (dur <= 13.0) ans = 60.0;
            else if (dur <= 14.0) ans = 55.0;
            else if (dur <= 15.0) ans = 50.0;
            else if (dur <= 16.0) ans = 45.0;
            else if (dur <= 17.0) ans = 40.0;
            else if (dur <= 18.0) ans = 35.0;
            else if (dur <= 19.0) ans = 30.0;
            else ans = 25.0;
            return ans / 100.0;
        }

        /// <summary>
        /// Like UpShockPct, but with fewer and lower bands. Example: dur = 12 matches "&lt;= 13.0"
        /// and returns 0.35; dur = 1 returns 0.70.
        /// </summary>
        public static double DownShockPct(double dur)
        {
            double ans;
            if (dur <= 2.0) ans = 70.0;
            else if (dur <= 4.0) ans = 65.0;
            else if (dur <= 5.0) ans = 60.0;
            else if (dur <= 6.0) ans = 55.0;
            else if (dur <= 8.0) ans = 50.0;
            else if (dur <= 9.0) ans = 45.0;
            else if (dur <= 11.0) ans = 40.0;
            else if (dur <= 13.0) ans = 35.0;
            else if (dur <= 17.0) ans = 30.0;
            else ans = 25.0;
            return ans / 100.0;
        }


        /// <summary>
        /// Shocks each base curve with the UpShockPct table and the last argument +1.0. It differs
        /// from GenerateDownStressedCurveFrom only in that table, that sign and the set name.
        /// </summary>
        public static CurveSet GenerateUpStressedCurveFrom(CurveSet baseRFRset)
        {

            CurveSet UpStressedRFRs = new CurveSet();
            UpStressedRFRs.SetCurveName("SingRBCUpRFRs");

            foreach (KeyValuePair<string, Curve> kvp in baseRFRset.Curves)
            {
                UpStressedRFRs.Curves[kvp.Key] =
                  kvp.Value.CollaredTieredPctShocks(UpShockPct, 2.0, 0.0, 1.0);
            }
            UpStressedRFRs.UpdateDownloadedStr(1.0);

            return UpStressedRFRs;

        }

        public static CurveSet GenerateDownStressedCurveFrom(CurveSet baseRFRset)
        {

            CurveSet DownStressedRFRs = new CurveSet();
            DownStressedRFRs.SetCurveName("SingRBCDownRFRs");

            foreach (KeyValuePair<string, Curve> kvp in baseRFRset.Curves)
            {
                DownStressedRFRs.Curves[kvp.Key] =
                  kvp.Value.CollaredTieredPctShocks(DownShockPct, 2.0, 0.0, -1.0);
            }
            DownStressedRFRs.UpdateDownloadedStr(1.0);

            return DownStressedRFRs;

        }

        /// <summary>
        /// Any value other than "A" to "F", including null or a lower-case letter, falls through to
        /// the highest charge, 0.485.
        /// </summary>
        public static double CDRisk(string SingRBCRat)
        {

            double ans;
            if (SingRBCRat == "A") ans = 0.005;
            else if (SingRBCRat == "B") ans = 0.01;
            else if (SingRBCRat == "C") ans = 0.02;
            else if (SingRBCRat == "D") ans = 0.05;
            else if (SingRBCRat == "E") ans = 0.105;
            else if (SingRBCRat == "F") ans = 0.2;
            else ans = 0.485;

            return ans;
        }

        /// <summary>
        /// The band bounds are exclusive: dur = 5 falls in the second band (298) and dur = 10 in
        /// the last (285).
        /// </summary>
        public static double SpreadStress_Unrated(double dur)
        {

            double ans;
            if (dur < 5) ans = 325;
            else if (dur < 10) ans = 298;
            else ans = 285;


            return ans;
        }

        /// <summary>
        /// Duration picks the band with the same exclusive bounds as the unrated table, then the
        /// rating picks the value. Any rating other than "A" to "E" takes the band's last value.
        /// Example: dur = 7 and rat = "C" give 145.
        /// </summary>
        public static double SpreadStress_Rated(double dur, string rat)
        {

            double ans;
            if (dur < 5)
            {
                if (rat == "A") ans = 105;
                else if (rat == "B") ans = 120;
                else if (rat == "C") ans = 165;
                else if (rat == "D") ans = 245;
                else if (rat == "E") ans = 405;
                else ans = 540;
            }
            else if (dur < 10)
            {
                if (rat == "A") ans = 95;
                else if (rat == "B") ans = 115;
                else if (rat == "C") ans = 145;
                else if (rat == "D") ans = 230;
                else if (rat == "E") ans = 365;
                else ans = 500;
            }
            else
            {
                if (rat == "A") ans = 90;
                else if (rat == "B") ans = 95;
                else if (rat == "C") ans = 125;
                else if (rat == "D") ans = 215;
                else if (rat == "E") ans = 355;
                else ans = 475;
            }

            return ans;
        }



        #endregion RiskAgg
    }


}
