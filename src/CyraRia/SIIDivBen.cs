/*
 * Combines six market-risk sub-charges into one figure, the square root of the SCRs vector times a
 * correlation matrix times the vector again. It chooses between two symmetric 6 by 6 matrices.
 */
using System;

namespace CyraRia
{
    internal class SIIDivBen
    {
        public static double[,] MktCMup = new double[,] { { 1.0, 0.00, 0.00, 0.00, 0.00, 0.25 },
                                                                { 0.0, 1.00, 0.75, 0.75, 0.00, 0.25 },
                                                                { 0.0, 0.75, 1.00, 0.50, 0.00, 0.25 },
                                                                { 0.0, 0.75, 0.50, 1.00, 0.00, 0.25 },
                                                                { 0.0, 0.00, 0.00, 0.00, 1.00, 0.00 },
                                                                { 0.25, 0.25, 0.25, 0.25, 0.00, 1.00 } };

        /// <summary>
        /// Differs from MktCMup only where the first entry meets the second, third and fourth, with
        /// 0.5 here against 0 there.
        /// </summary>
        public static double[,] MktCMdn = new double[,] { { 1.0, 0.50, 0.50, 0.50, 0.00, 0.25 },
                                                                { 0.5, 1.00, 0.75, 0.75, 0.00, 0.25 },
                                                                { 0.5, 0.75, 1.00, 0.50, 0.00, 0.25 },
                                                                { 0.5, 0.75, 0.50, 1.00, 0.00, 0.25 },
                                                                { 0.0, 0.00, 0.00, 0.00, 1.00, 0.00 },
                                                                { 0.25, 0.25, 0.25, 0.25, 0.00, 1.00 } };

        public static double getMktSCR(double[] SCRs, bool RateStressDn = true)
        {
            // The vector must have exactly six entries to fit the 6 by 6 matrices.
            if (SCRs.Length != 6) throw new ArgumentException("Component SCR dimension = " + SCRs.Length.ToString() + " which is wrong");

            double[,] qf;
            // RateStressDn is true by default and selects MktCMdn; false selects MktCMup.
            if (RateStressDn) qf = Matrix.Mult(Matrix.Mult(SCRs, MktCMdn), SCRs, true);
            else qf = Matrix.Mult(Matrix.Mult(SCRs, MktCMup), SCRs, true);

            return Math.Sqrt(Matrix.ToDouble(qf));
        }
    }
}
