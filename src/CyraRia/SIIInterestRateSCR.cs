/*
 * Interest-rate stress tools. SIIQuickCalcs estimates the relative change in value of one payment
 * at a given duration between a base curve and a shocked curve. SIIIntRateSCR holds the up and
 * down relative shock tables by maturity, applies them to every curve of a set, and builds market
 * spot curves from the LLP and CRA parameters. Each CurveSet method returns a new set keyed like
 * its input.
 */
using System;
using System.Collections.Generic;

namespace CyraRia
{
    internal class SIIQuickCalcs
    {
        /// <summary>
        /// Returns 0 when either curve is null. Rates are read as percentages with yearly
        /// compounding. For dur 10, base 2% and shocked 2.5% give discount factors of 0.8203 and
        /// 0.7812, a relative change of 0.0477 and a result of about 0.0573.
        /// </summary>
        public static double IntRateSCRSimple(double dur, in Curve baseCurve, in Curve shockedCurve)
        {
            if (baseCurve == null || shockedCurve == null) return 0;

            // Both rate arrays are looked up against the base curve's dates, so the shocked
            // curve's rates must line up with those dates.
            DateTime[] ts = baseCurve.GetAllDates();

            double[] r1 = baseCurve.GetAllRates();
            double[] r2 = shockedCurve.GetAllRates();

            // The first date is the anchor, and dur counts years of 365.25 days.
            DateTime mat = ts[0].AddDays(dur * 365.25);

            double r1this = LinearInterpolation.ManyDatedValues(r1, ts, mat, true);
            double r2this = LinearInterpolation.ManyDatedValues(r2, ts, mat, true);

            double df1 = 1 / Math.Pow(1 + r1this / 100, dur);
            double df2 = 1 / Math.Pow(1 + r2this / 100, dur);

            if (df1 != 0)
            {
                double rel = Math.Abs(1 - df2 / df1);

                double scale = 1.2;   // to include all points in the SCR Lookup

                return rel * scale;
            }
            else return 0;
        }
    }

    internal class SIIIntRateSCR
    {
        /// <summary>
        /// Relative upward shock by maturity in years: 0.70 up to 2, then one band per year up to
        /// 20, a single band from 0.26 at 20 to 0.20 at 90, and 0.20 beyond that. For example, mat
        /// 2.5 falls between 0.70 at 2 and 0.64 at 3.
        /// </summary>
        public static double IntUpDeltaPct(double mat)
        {
            double scr;
            if (mat <= 2) scr = 0.70;
            else if (mat <= 3) scr = LinearInterpolation.Between2Points(0.70, 2, 0.64, 3, mat, true);
            else if (mat <= 4) scr = LinearInterpolation.Between2Points(0.64, 3, 0.59, 4, mat, true);
            else if (mat <= 5) scr = LinearInterpolation.Between2Points(0.59, 4, 0.55, 5, mat, true);
            else if (mat <= 6) scr = LinearInterpolation.Between2Points(0.55, 5, 0.52, 6, mat, true);
            else if (mat <= 7) scr = LinearInterpolation.Between2Points(0.52, 6, 0.49, 7, mat, true);
            else if (mat <= 8) scr = LinearInterpolation.Between2Points(0.49, 7, 0.47, 8, mat, true);
            else if (mat <= 9) scr = LinearInterpolation.Between2Points(0.47, 8, 0.44, 9, mat, true);
            else if (mat <= 10) scr = LinearInterpolation.Between2Points(0.44, 9, 0.42, 10, mat, true);
            else if (mat <= 11) scr = LinearInterpolation.Between2Points(0.42, 10, 0.39, 11, mat, true);
            else if (mat <= 12) scr = LinearInterpolation.Between2Points(0.39, 11, 0.37, 12, mat, true);
            else if (mat <= 13) scr = LinearInterpolation.Between2Points(0.37, 12, 0.35, 13, mat, true);
            else if (mat <= 14) scr = LinearInterpolation.Between2Points(0.35, 13, 0.34, 14, mat, true);
            else if (mat <= 15) scr = LinearInterpolation.Between2Points(0.34, 14, 0.33, 15, mat, true);
            else if (mat <= 16) scr = LinearInterpolation.Between2Points(0.33, 15, 0.31, 16, mat, true);
            else if (mat <= 17) scr = LinearInterpolation.Between2Points(0.31, 16, 0.30, 17, mat, true);
            else if (mat <= 18) scr = LinearInterpolation.Between2Points(0.30, 17, 0.29, 18, mat, true);
            else if (mat <= 19) scr = LinearInterpolation.Between2Points(0.29, 18, 0.27, 19, mat, true);
            else if (mat <= 20) scr = LinearInterpolation.Between2Points(0.27, 19, 0.26, 20, mat, true);
            else if (mat <= 90) scr = LinearInterpolation.Between2Points(0.26, 20, 0.20, 90, mat, true);
            else scr = 0.20;

            return scr;
        }

        /// <summary>
        /// Every key in baseRFRset.Curves needs an entry in smParas, or the dictionary lookup
        /// throws KeyNotFoundException.
        /// </summary>
        public static CurveSet GetMarketSpots(CurveSet baseRFRset, Dictionary<string, SMparameters> smParas)
        {
            CurveSet output = new CurveSet();
            output.SetCurveName("MktSpots");

            foreach (KeyValuePair<string, Curve> cS in baseRFRset.Curves)
            {
                Curve C = cS.Value;
                SMparameters SP = smParas[cS.Key];

                // set spots over llp equal to llp spot
                int llp = SP.LLP;
                Curve llpspots = C.TakeFirstNPoints(llp).SpotToPar();
                // Shift cra
                double cra = SP.CRA;
                // The CRA, scaled by 0.01, is added to the par rates, and the result is converted
                // back to spot, so these three calls must keep this order.
                Curve shiftcurve = llpspots.FlatShift(cra * 0.01).ParToSpot();
                output.Curves[cS.Key] = shiftcurve;
            }

            return output;
        }

        /// <summary>
        /// Replaces each curve with the output of CollaredTieredPctShocks, passing IntUpDeltaPct as
        /// the shock function.
        /// </summary>
        public static CurveSet IntUpStressing(CurveSet baseRFRset)
        {
            CurveSet output = new CurveSet();
            output.SetCurveName("SIIIntUpCurvesRecalc");

            foreach (KeyValuePair<string, Curve> cS in baseRFRset.Curves)
            {
                output.Curves[cS.Key] = cS.Value.CollaredTieredPctShocks(IntUpDeltaPct, 100, 1, 1);
            }
            // Called once, after every curve has been stored.
            output.UpdateDownloadedStr();

            return output;
        }

        /// <summary>
        /// Relative downward shock by maturity in years, using the same band layout as
        /// IntUpDeltaPct and 0.20 beyond 90. The chain that starts at the second check assigns scr
        /// on every path.
        /// </summary>
        public static double IntDownDeltaPct(double mat)
        {
            double scr;
            if (mat <= 1) scr = 0.75;
            if (mat <= 2) scr = LinearInterpolation.Between2Points(0.75, 1, 0.65, 2, mat, true);
            else if (mat <= 3) scr = LinearInterpolation.Between2Points(0.65, 2, 0.56, 3, mat, true);
            else if (mat <= 4) scr = LinearInterpolation.Between2Points(0.56, 3, 0.50, 4, mat, true);
            else if (mat <= 5) scr = LinearInterpolation.Between2Points(0.50, 4, 0.46, 5, mat, true);
            else if (mat <= 6) scr = LinearInterpolation.Between2Points(0.46, 5, 0.42, 6, mat, true);
            else if (mat <= 7) scr = LinearInterpolation.Between2Points(0.42, 6, 0.39, 7, mat, true);
            else if (mat <= 8) scr = LinearInterpolation.Between2Points(0.39, 7, 0.36, 8, mat, true);
            else if (mat <= 9) scr = LinearInterpolation.Between2Points(0.36, 8, 0.33, 9, mat, true);
            else if (mat <= 10) scr = LinearInterpolation.Between2Points(0.33, 9, 0.31, 10, mat, true);
            else if (mat <= 11) scr = LinearInterpolation.Between2Points(0.31, 10, 0.30, 11, mat, true);
            else if (mat <= 12) scr = LinearInterpolation.Between2Points(0.30, 11, 0.29, 12, mat, true);
            else if (mat <= 13) scr = LinearInterpolation.Between2Points(0.29, 12, 0.28, 13, mat, true);
            else if (mat <= 14) scr = LinearInterpolation.Between2Points(0.28, 13, 0.28, 14, mat, true);
            else if (mat <= 15) scr = LinearInterpolation.Between2Points(0.28, 14, 0.27, 15, mat, true);
            else if (mat <= 16) scr = LinearInterpolation.Between2Points(0.27, 15, 0.28, 16, mat, true);
            else if (mat <= 17) scr = LinearInterpolation.Between2Points(0.28, 16, 0.28, 17, mat, true);
            else if (mat <= 18) scr = LinearInterpolation.Between2Points(0.28, 17, 0.28, 18, mat, true);
            else if (mat <= 19) scr = LinearInterpolation.Between2Points(0.28, 18, 0.29, 19, mat, true);
            else if (mat <= 20) scr = LinearInterpolation.Between2Points(0.29, 19, 0.29, 20, mat, true);
            else if (mat <= 90) scr = LinearInterpolation.Between2Points(0.29, 20, 0.20, 90, mat, true);
            else scr = 0.20;

            return scr;
        }

        /// <summary>
        /// Mirrors IntUpStressing, but passes IntDownDeltaPct and sets the last two arguments to 0
        /// and -1.0.
        /// </summary>
        public static CurveSet IntDownStressing(CurveSet baseRFRset)
        {
            CurveSet output = new CurveSet();
            output.SetCurveName("SIIIntDownCurvesRecalc");

            foreach (KeyValuePair<string, Curve> cS in baseRFRset.Curves)
            {
                output.Curves[cS.Key] = cS.Value.CollaredTieredPctShocks(IntDownDeltaPct, 100, 0, -1.0);
            }
            output.UpdateDownloadedStr();

            return output;
        }
    }
}
