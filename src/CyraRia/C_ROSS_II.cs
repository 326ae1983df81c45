/*
 * Holds fixed factors and formulas for market risk charges. A six-by-six correlation matrix
 * combines six component charges into one figure. Two square-root formulas combine a developed
 * part and an emerging part. Lookup methods return charge rates from a type string, an emerging
 * flag, a currency code or a hedge ratio. All members are static, and the shown code only reads
 * the matrix.
 */
using System;

namespace CyraRia
{
    public class C_ROSS_II
    {
        /// <summary>
        /// The matrix is symmetric with ones on the diagonal. Its row and column order must match
        /// the order of the six entries passed to MktRiskAgg, because the same index pairs each
        /// component with its correlations.
        /// </summary>
        public static double[,] MktRiskCM = {
                {1, -0.14, -0.18, 0, -0.16, 0.07},
                {-0.14, 1, 0.22, 0.06, 0.5, 0.04},
                {-0.18, 0.22, 1, 0.18, 0.19, -0.14},
                {0, 0.06, 0.18, 1, 0.04, -0.01},
                {-0.16, 0.5, 0.19, 0.04, 1, -0.19},
                {0.07, 0.04, -0.14, -0.01, -0.19, 1}
        };

        public static double MktRiskAgg(double[] MktRiskVector)
        {
            // Any length other than six is rejected, so the vector always lines up with the six
            // rows of MktRiskCM.
            if (MktRiskVector.Length != 6)
            {
                throw new ArgumentException("Component SCR dimension = " + MktRiskVector.Length + " which is wrong");
            }

            // Takes the square root of the vector times the matrix times the vector. With a single
            // non-zero entry of 100 the result is 100, since the diagonal is 1.
            return Math.Sqrt(Matrix.ToDouble(Matrix.Mult(Matrix.Mult(MktRiskVector, MktRiskCM, false), MktRiskVector, true)));
        }

        /// <summary>
        /// The cross coefficient 0.273 is used as written, standing for twice a correlation of
        /// 0.1365. For example, DM 3 and EM 4 give 9 + 3.276 + 16 = 28.276, whose square root is
        /// about 5.32.
        /// </summary>
        public static double Foreign_FI_Risk(double Foreign_DM_FI, double Foreign_EM_FI)
        {
            // Interest risk
            return Math.Sqrt(Foreign_DM_FI*Foreign_DM_FI + 0.273 * Foreign_DM_FI * Foreign_EM_FI + Foreign_EM_FI*Foreign_EM_FI);
        }

        public static double Foreign_FI_Charge(string Type, bool EM)
        {
            double Charge = 0;
            // The match is exact and case-sensitive, so any other string, null included, gets
            // 0.08.
            if (Type == "MM")
            {
                Charge = 0.03;
            }
            else
            {
                Charge = 0.08;
            }

            // The emerging uplift applies after the type choice, so a non-MM emerging charge is
            // 0.08 × 1.25 = 0.1.
            if (EM)
            {
                Charge *= 1.25;
            }

            return Charge;
        }

        /// <summary>
        /// Same form as Foreign_FI_Risk, but the cross coefficient is 0.75.
        /// </summary>
        public static double Foreign_Growth_Risk(double Foreign_DM_Growth, double Foreign_EM_Growth)
        {
            return Math.Sqrt(Foreign_DM_Growth*Foreign_DM_Growth + 0.75 * Foreign_DM_Growth * Foreign_EM_Growth + Foreign_EM_Growth*Foreign_EM_Growth);
        }

        public static double Foreign_Fund_Charge(string Type, bool EM)
        {
            double Charge = 0;
            // Only three exact strings are recognised; every other type gets 0.45, or 0.5625 when
            // emerging.
            if (Type == "MM")
            {
                Charge = 0.01;
            }
            else if (Type == "FI")
            {
                Charge = 0.08;
            }
            else if (Type == "Listed Equity")
            {
                Charge = 0.39;
            }
            else
            {
                Charge = 0.45;
            }

            if (EM)
            {
                Charge *= 1.25;
            }

            return Charge;
        }

        public static double Foreign_Property_Charge(bool EM)
        {
            double Charge = 0.15;

            // The result is 0.15 × 1.4 = 0.21 when emerging, otherwise 0.15 × 1.2 = 0.18.
            if (EM)
            {
                Charge *= 1.4;
            }
            else
            {
                Charge *= 1.2;
            }

            return Charge;
        }

        public static double Foreign_Currency_Charge(string Currency, double FXHedgeRatio)
        {
            // The ratio must lie in [0, 1]; the message shows it as a percentage, so 1.2 reads
            // "120.00%".
            if ((FXHedgeRatio < 0) || (FXHedgeRatio > 1))
            {
                throw new System.InvalidOperationException("Hedge ratio " + (100 * FXHedgeRatio).ToString("0.00") + "% is invalid!");
            }

            // CNY returns 0 before the hedge ratio is used.
            if (Currency == "CNY")
            {
                return 0;
            }

            if (Currency == "USD")
            {
                // For example, a hedge ratio of 0.6 gives 0.05 × 0.4 = 0.02.
                return 0.05 * (1 - FXHedgeRatio);
            }

            if ((Currency == "EUR") || (Currency == "GBP"))
            {
                return 0.08 * (1 - FXHedgeRatio);
            }

            // Any other code, null included, falls through to the 0.15 rate.
            return 0.15 * (1 - FXHedgeRatio);
        }
    }
}
