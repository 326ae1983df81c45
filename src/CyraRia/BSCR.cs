/*
 * Returns capital charge factors for fixed-income, equity and currency risk, and aggregates
 * component charges for equity and market risk. Rating-based methods map an integer rating to a
 * factor and throw InvalidOperationException for any rating their table lacks. Parameterless
 * methods return fixed constants. cds turns either a rating or a spread into a shock in basis
 * points and applies a duration and convexity approximation. Agg and getMktBSCR combine component
 * charges as the square root of a quadratic form over a fixed correlation matrix, using the Matrix
 * helpers.
 */
using System;
using System.Linq;

namespace CyraRia
{
    class BSCRFIRisk
    {
        public static double hqgov()
        {
            return 0.00;
        }

        /// <summary>
        /// Ratings 1 to 8 map to rising factors, so bond(3) returns 0.015. Zero, negative or higher
        /// ratings reach the default branch and throw.
        /// </summary>
        public static double bond(int BSCRrat)
        {
            switch (BSCRrat)
            {
                case 1:
                    return 0.004;
                case 2:
                    return 0.008;
                case 3:
                    return 0.015;
                case 4:
                    return 0.030;
                case 5:
                    return 0.080;
                case 6:
                    return 0.150;
                case 7:
                    return 0.263;
                case 8:
                    return 0.350;
                default:
                    throw new InvalidOperationException(String.Concat("The 'BSCRFIRisk.bond' internal procedure failed when BSCRrat= ",
                        BSCRrat.ToString("0"), "\nPlease send a screenshot of this error message to the software vendor."));
            }
        }

        /// <summary>
        /// Uses the same 1 to 8 scale as bond, but ratings 7 and 8 share the top factor of 0.35.
        /// </summary>
        public static double rmbs(int BSCRrat)
        {
            switch (BSCRrat)
            {
                case 1:
                    return 0.006;
                case 2:
                    return 0.012;
                case 3:
                    return 0.020;
                case 4:
                    return 0.040;
                case 5:
                    return 0.110;
                case 6:
                    return 0.250;
                case 7:
                    return 0.35;
                case 8:
                    return 0.35;
                default:
                    throw new InvalidOperationException(String.Concat("The 'BSCRFIRisk.rmbs' internal procedure failed when BSCRrat= ",
                        BSCRrat.ToString("0"), "\nPlease send a screenshot of this error message to the software vendor."));
            }
        }

        public static double cmbs(int BSCRrat)
        {
            switch (BSCRrat)
            {
                case 1:
                    return 0.005;
                case 2:
                    return 0.010;
                case 3:
                    return 0.018;
                case 4:
                    return 0.035;
                case 5:
                    return 0.100;
                case 6:
                    return 0.200;
                case 7:
                    return 0.300;
                case 8:
                    return 0.350;
                default:
                    throw new InvalidOperationException(String.Concat("The 'BSCRFIRisk.cmbs' internal procedure failed when BSCRrat= ",
                        BSCRrat.ToString("0"), "\nPlease send a screenshot of this error message to the software vendor."));
            }
        }

        /// <summary>
        /// Uses the same 1 to 8 scale, with the smallest factors of the rating tables here.
        /// </summary>
        public static double cash(int BSCRrat)
        {
            switch (BSCRrat)
            {
                case 1:
                    return 0.001;
                case 2:
                    return 0.002;
                case 3:
                    return 0.003;
                case 4:
                    return 0.005;
                case 5:
                    return 0.015;
                case 6:
                    return 0.040;
                case 7:
                    return 0.060;
                case 8:
                    return 0.090;
                default:
                    throw new InvalidOperationException(String.Concat("The 'BSCRFIRisk.cash' internal procedure failed when BSCRrat= ",
                        BSCRrat.ToString("0"), "\nPlease send a screenshot of this error message to the software vendor."));
            }
        }

        public static double mort1()
        {
            return 0.003;
        }

        public static double mort2()
        {
            return 0.015;
        }

        public static double mort3()
        {
            return 0.050;
        }

        public static double mort4()
        {
            return 0.250;
        }

        public static double otherfi()
        {
            return 0.05;
        }

        /// <summary>
        /// With up set, the shock comes from the rating: 0 gives no shock, 1 to 5 each have their
        /// own basis-point value, and 6 and above share 1620; a negative rating throws. With up
        /// cleared, rating 0 returns 0 and any other rating uses -0.75 times oas as the shock.
        /// </summary>
        public static double cds(double dur, int BSCRrat, double oas, bool up = true, double convex = 0.00)
        {
            if (up)
            {
                double cs01;
                if (BSCRrat == 0)
                {
                    cs01 = 0;
                }
                else if (BSCRrat == 1)
                {
                    cs01 = 130.0;
                }
                else if (BSCRrat == 2)
                {
                    cs01 = 150.0;
                }
                else if (BSCRrat == 3)
                {
                    cs01 = 260.0;
                }
                else if (BSCRrat == 4)
                {
                    cs01 = 450.0;
                }
                else if (BSCRrat == 5)
                {
                    cs01 = 840.0;
                }
                else if (BSCRrat >= 6)
                {
                    cs01 = 1620.0;
                }
                else
                {
                    throw new InvalidOperationException(String.Concat("Credit Derivatives BSCR calculation failed with BSCRrat=", BSCRrat.ToString("0")));
                }
                // The shock is in basis points, so dividing by 10000 gives a decimal. For rating
                // 3, dur 5 and convex 0, the result is 0.026 * 5 = 0.13; with convex 40 it becomes
                // 0.13 - 0.5 * 40 * 0.000676 = 0.11648.
                return (cs01 / 10000) * dur - 0.5 * convex * (cs01 / 10000) * (cs01 / 10000);
            }
            else
            {
                if (BSCRrat == 0)
                {
                    return 0.00;
                }
                // For oas 200 and dur 4, the shock is -150 and the duration term gives -0.06. The
                // convexity term uses the squared shock, so a positive convex still lowers the
                // result.
                double cs01 = -0.75 * oas;
                return (cs01 / 10000) * dur - 0.5 * convex * (cs01 / 10000) * (cs01 / 10000);
            }
        }
    }

    class BSCREquityRisk
    {
        /// <summary>
        /// Reads eq[0] to eq[3] directly, so fewer than four values throw IndexOutOfRangeException.
        /// </summary>
        public static double Agg(params double[] eq)
        {
            // The first three components correlate with each other at 0.75, and the fourth
            // correlates with each of them at 0.50.
            double[,] corr = new double[4, 4] {  { 1.00 , 0.75 , 0.75 , 0.50 },
                                                 { 0.75 , 1.00 , 0.75 , 0.50 },
                                                 { 0.75 , 0.75 , 1.00 , 0.50 },
                                                 { 0.50 , 0.50 , 0.50 , 1.00 } };
            double value = Math.Sqrt(Matrix.ToDouble(Matrix.Mult(Matrix.Mult(eq, corr, false), eq, true)));
            double neq1 = eq[0];
            double neq1a = eq[1];
            double neq2 = eq[2];
            double neq2a = eq[3];
            // The square root is never negative, so the sign is put back only when exactly one
            // component is negative and the rest are zero. For eq = {-10, 0, 0, 0}, the form is
            // 100 and the method returns -10. Mixed signs give a positive value.
            if ((neq1 < 0 && neq1a == 0 && neq2 == 0 && neq2a == 0) || (neq1 == 0 && neq1a < 0 && neq2 == 0 && neq2a == 0) || (neq1 == 0 && neq1a == 0 && neq2 < 0 && neq2a == 0) || (neq1 == 0 && neq1a == 0 && neq2 == 0 && neq2a < 0))
            {
                value = value * -1.00;
            }
            return value;
        }

        public static double eq1()
        {
            return 0.35;
        }
        public static double eq1a()
        {
            return 0.2;
        }
        /// <summary>
        /// Holds the same table as rmbs, so it matches rmbs for every rating from 1 to 8.
        /// </summary>
        public static double eq1p(int BSCRrat)
        {
            switch (BSCRrat)
            {
                case 1:
                    return 0.006;
                case 2:
                    return 0.012;
                case 3:
                    return 0.020;
                case 4:
                    return 0.040;
                case 5:
                    return 0.110;
                case 6:
                    return 0.250;
                case 7:
                    return 0.35;
                case 8:
                    return 0.35;
                default:
                    throw new InvalidOperationException(String.Concat("The 'BSCREquityRisk.eq1p' internal procedure failed when BSCRrat= ",
                        BSCRrat.ToString("0"), "\nPlease send a screenshot of this error message to the software vendor."));
            }
        }

        public static double eq2()
        {
            return 0.45;
        }

        public static double eq2a()
        {
            return 0.2;
        }

        public static double eqinfra()
        {
            return 0.25;
        }

        public static double re1()
        {
            return 0.10;
        }

        public static double re2()
        {
            return 0.20;
        }
    }

    class BSCRCurrency
    {
        /// <summary>
        /// The currency codes are compared as exact, case-sensitive strings. Unmatched pairs use
        /// 0.25 scaled by (1 - hr), so hr 0.4 gives 0.15 and hr 1 gives 0.
        /// </summary>
        public static double CcyBSCR(string baseCurr, string thisCurr, double hr)
        {
            if (baseCurr == thisCurr)
            {
                return 0.00;
            }
            // These checks depend on direction. A USD base against BMD, QAR or HKD gives 0. The
            // reverse pairs give 0 for BMD, 0.05 for QAR and 0.01 for HKD, and none of these USD
            // cases use hr.
            if (baseCurr == "USD" && (thisCurr == "BMD" || thisCurr == "QAR" || thisCurr == "HKD"))
            {
                return 0.00;
            }
            if (baseCurr == "BMD" && thisCurr == "USD")
            {
                return 0.00;
            }
            if (baseCurr == "QAR" && thisCurr == "USD")
            {
                return 0.05;
            }
            if (baseCurr == "HKD" && thisCurr == "USD")
            {
                return 0.01;
            }
            // Each EUR pair below is matched in both directions, and its small factor is reduced
            // by hr in the same way as the default.
            if ((baseCurr == "EUR" && thisCurr == "DKK") || ((baseCurr == "DKK" && thisCurr == "EUR")))
            {
                return 0.0039 * (1 - hr);
            }
            if ((baseCurr == "EUR" && thisCurr == "BGN") || (baseCurr == "BGN" && thisCurr == "EUR"))
            {
                return 0.0181 * (1 - hr);
            }
            if ((baseCurr == "EUR" && thisCurr == "XOF") || (baseCurr == "XOF" && thisCurr == "EUR"))
            {
                return 0.0218 * (1 - hr);
            }
            if ((baseCurr == "EUR" && thisCurr == "XAF") || (baseCurr == "XAF" && thisCurr == "EUR"))
            {
                return 0.0196 * (1 - hr);
            }
            if ((baseCurr == "EUR" && thisCurr == "KMF") || (baseCurr == "KMF" && thisCurr == "EUR"))
            {
                return 0.0200 * (1 - hr);
            }
            return 0.25 * (1 - hr);
        }
    }

    class BSCRDivBen
    {

        /// <summary>
        /// Both matrices are symmetric, and the fifth component is uncorrelated with all others.
        /// The up matrix differs from the down matrix only in having 0.00 instead of 0.25 between
        /// the third component and the first two.
        /// </summary>
        public static double[,] MktCMup = new double[5, 5] { { 1.00, 0.50, 0.00, 0.25, 0.00 }, { 0.50, 1.00, 0.00, 0.25, 0.00 }, { 0.00, 0.00, 1.00, 0.25, 0.00 }, { 0.25, 0.25, 0.25, 1.00, 0.00 }, { 0.00, 0.00, 0.00, 0.00, 1.00 } };
        public static double[,] MktCMdn = new double[5, 5] { { 1.00, 0.50, 0.25, 0.25, 0.00 }, { 0.50, 1.00, 0.25, 0.25, 0.00 }, { 0.25, 0.25, 1.00, 0.25, 0.00 }, { 0.25, 0.25, 0.25, 1.00, 0.00 }, { 0.00, 0.00, 0.00, 0.00, 1.00 } };

        /// <summary>
        /// Requires exactly five components ordered to match the matrix rows. The result is the
        /// square root of BSCRs times the chosen matrix times BSCRs, and the down matrix is used
        /// unless RateStressDn is false.
        /// </summary>
        public static double getMktBSCR(double[] BSCRs, bool RateStressDn = true)
        {
            if (BSCRs.Length != 5)
            {
                throw new ArgumentException("Component BSCR dimension = " + BSCRs.Length.ToString() + " which is wrong");
            }
            double[,] ans;
            if (RateStressDn)
            {
                ans = Matrix.Mult(Matrix.Mult(BSCRs, MktCMdn, false), BSCRs, true);
            }
            else
            {
                ans = Matrix.Mult(Matrix.Mult(BSCRs, MktCMup, false), BSCRs, true);
            }
            return Math.Sqrt(Matrix.ToDouble(ans));
        }
    }
}
