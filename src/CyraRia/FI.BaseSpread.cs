using System;
using System.Data;

namespace CyraRia
{
    public partial class FI
    {
        /// <summary>
        /// The common spread over the curve at which every exercise scenario of a callable or puttable bond is priced.
        /// In the base projection (type 0) it is the spread at which the rolled-back value of the scenarios (the issuer
        /// takes the cheaper of calling and the later value, the holder the dearer of putting and the later value)
        /// equals the market value. In a stressed projection (type 1 or -1) only the curve moves, so the spread is the
        /// one already fixed before the shocks (SpreadOverRFR); the same holds when the base seek fails.
        /// </summary>
        private double DetermineBaseSpread(DateTime valDate, Curve curve, Cashflows[] scens, int M, int type)
        {
            if (type != 0) return SpreadOverRFR;

            double goalMV = this is BOND_OPTION ? ((BOND_OPTION)this).Underlying_MV : MV_LC;

            // Rolled-back value of the earliest row at spread spd, as in CalculateWiValues.
            double rolledBackPV(double spd)
            {
                double wi = 0;
                for (int i = M - 1; i >= 0; i--)
                {
                    double pv = calcScenarioPV_SpdDur(valDate, curve, scens[i], spd)[0];
                    if (i == M - 1) wi = pv;
                    else if (dtCallPutDatePVs.Rows[i]["Type"].ToString() == "call") wi = Math.Min(pv, wi);
                    else wi = Math.Max(pv, wi);
                }
                return wi;
            }

            // The tolerance follows the size of the market value: a fixed 1e-10 lies below the
            // rounding of a PV in the millions, so the seek ran out of steps and fell back.
            Solver solver = new Solver(200, Math.Max(1e-10, Math.Abs(goalMV) * 1e-12));
            string message;
            double res = solver.Solve(-10, 300, goalMV, rolledBackPV, out message);

            return double.IsNaN(res) ? SpreadOverRFR : res;
        }

        /// <summary>
        /// Writes the PV of each exercise scenario, priced at the common spread spd, into dtCallPutDatePVs.
        /// </summary>
        private void UpdateScenarioPVsBasedOnBaseSpread(DateTime valDate, Curve curve, Cashflows[] scens, int M, double spd)
        {
            for (int i = 0; i < M; i++)
            {
                dtCallPutDatePVs.Rows[i]["PV"] = calcScenarioPV_SpdDur(valDate, curve, scens[i], spd)[0];
            }
        }
    }
}
