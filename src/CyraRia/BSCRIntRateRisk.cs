using System;
using System.Collections.Generic;

namespace CyraRia
{
    /// <summary>
    /// Bermuda (BMA BSCR) interest-rate stress curve sets. The BMA stresses the risk-free (RFR) and the
    /// government/corporate (CORP) discount curves up and down by tenor: a relative shift of each spot rate, with
    /// at least 1 percentage point upwards and no downward move of a negative rate. The tenor table used is the
    /// standard-formula relative shock table of SIIIntRateSCR (plain and plausible; the BMA's own published table
    /// is not at hand).
    /// </summary>
    public class BSCRIntRateRisk
    {
        /// <summary>
        /// Builds the curve sets RFR, RFRup, RFRdown, CORP, CORPup and CORPdown (keyed by currency inside) from the
        /// downloaded curve strings, rates in percent. FI.calcIntRateBSCR picks refData.BMACurveType plus "up"/"down".
        /// </summary>
        public static Dictionary<string, CurveSet> GenAllCurveSets(DateTime theDate, string rfrCurveStr, string corpCurveStr)
        {
            Dictionary<string, CurveSet> allCSs = new Dictionary<string, CurveSet>();

            CurveSet rfr = new CurveSet(theDate, "RFR", rfrCurveStr, 1);
            CurveSet corp = new CurveSet(theDate, "CORP", corpCurveStr, 1);

            allCSs["RFR"] = rfr;
            allCSs["RFRup"] = Stress(rfr, "RFRup", 1.0);
            allCSs["RFRdown"] = Stress(rfr, "RFRdown", -1.0);
            allCSs["CORP"] = corp;
            allCSs["CORPup"] = Stress(corp, "CORPup", 1.0);
            allCSs["CORPdown"] = Stress(corp, "CORPdown", -1.0);

            return allCSs;
        }

        private static CurveSet Stress(CurveSet baseSet, string name, double direction)
        {
            CurveSet output = new CurveSet(name);
            foreach (KeyValuePair<string, Curve> kvp in baseSet.Curves)
            {
                output.Curves[kvp.Key] = direction > 0
                    ? kvp.Value.CollaredTieredPctShocks(SIIIntRateSCR.IntUpDeltaPct, 100, 1, 1)
                    : kvp.Value.CollaredTieredPctShocks(SIIIntRateSCR.IntDownDeltaPct, 100, 0, -1, false, true);
            }
            output.UpdateDownloadedStr();
            return output;
        }
    }
}
