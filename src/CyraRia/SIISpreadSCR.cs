/*
 * Turns a duration dur and an integer grade cqs into charge factors. Each category has its own
 * table, either piecewise-linear bands (mostly breaking at 5, 10, 15 and 20) or a single factor
 * times dur capped at 1.0. Several methods are built from others: eureg2 and fgov2 forward to
 * fgov1 and corp1, and corp4 uses corp4_paras to pick two corp1 grades from sr and hands them to
 * LinearInterpolation.Between2Points. corp6 fixes sr for corp4, and mort2 feeds corp2 into the
 * collateral adjustment in corp3. covered, qid, qicd and seco3 throw InvalidOperationException for
 * grades they do not list, while the other graded tables send unlisted grades to their highest
 * row. cds_deltaSpd returns a spread change instead of a charge.
 */
using System;

namespace CyraRia
{
    /// <summary>
    /// Every member is a public static method that reads only its arguments and no fields, so
    /// nothing has to be created or set up first and calls can come in any order.
    /// </summary>
    internal class SIISpreadSCR
    {
        /// <summary>
        /// Returns zero on every call. It takes no inputs, so neither duration nor grade affects
        /// this category.
        /// </summary>
        public static double eugov()
        {
            return 0.0d;
        }
        /// <summary>
        /// Like eugov, this is a constant zero with no inputs.
        /// </summary>
        public static double eureg1()
        {
            return 0.0d;
        }
        /// <summary>
        /// Forwards to fgov1 with cqs fixed at 2, so only dur matters; for example dur 7 gives
        /// 0.006 * (7 - 5) + 0.055 = 0.067.
        /// </summary>
        public static double eureg2(double dur)
        {
            return SIISpreadSCR.fgov1(dur, 2);
        }
        /// <summary>
        /// The outer if chain picks the dur band (up to 5, 10, 15, 20, then above 20) and the inner
        /// switch picks slope and intercept for cqs. Every band after the first is written as slope
        /// * (dur - band start) + value at band start. cqs 0 and 1 give zero in every band. cqs 5,
        /// and any value outside 0 to 4 including negatives, takes the default row, so nothing here
        /// throws.
        /// </summary>
        public static double fgov1(double dur, int cqs)
        {
            double charge;
            // In the first band a flat rate multiplies dur floored at 1 by Math.Max, so a dur
            // below 1 (zero or negative too) is charged as 1; dur 0.4 with cqs 3 gives 0.014.
            if (dur <= 5.0d)
            {
                switch (cqs)
                {
                    case 0:
                    case 1:
                        charge = 0.0d;
                        break;
                    case 2:
                        charge = 0.011 * Math.Max(1.0d, dur);
                        break;
                    case 3:
                        charge = 0.014 * Math.Max(1.0d, dur);
                        break;
                    case 4:
                        charge = 0.025 * Math.Max(1.0d, dur);
                        break;
                    default:
                        charge = 0.045 * Math.Max(1.0d, dur);
                        break;
                }
            }
            else if (dur <= 10.0d)
            {
                // Example: dur 7 with cqs 3 gives 0.007 * 2 + 0.07 = 0.084. The intercept 0.07
                // equals the first band's 0.014 * 5, so this row joins up at dur 5.
                switch (cqs)
                {
                    case 0:
                    case 1:
                        charge = 0.0d;
                        break;
                    case 2:
                        charge = 0.006 * (dur - 5.0d) + 0.055d;
                        break;
                    case 3:
                        charge = 0.007 * (dur - 5.0d) + 0.07d;
                        break;
                    case 4:
                        charge = 0.015 * (dur - 5.0d) + 0.125d;
                        break;
                    default:
                        charge = 0.025 * (dur - 5.0d) + 0.225d;
                        break;
                }
            }
            else if (dur <= 15.0d)
            {
                // From 10 to 15, cqs 2 and 3 both rise 0.005 a year, cqs 4 rises 0.01 and the
                // default row 0.018.
                switch (cqs)
                {
                    case 0:
                    case 1:
                        charge = 0.0d;
                        break;
                    case 2:
                        charge = 0.005 * (dur - 10.0d) + 0.084d;
                        break;
                    case 3:
                        charge = 0.005 * (dur - 10.0d) + 0.105d;
                        break;
                    case 4:
                        charge = 0.01 * (dur - 10.0d) + 0.2d;
                        break;
                    default:
                        charge = 0.018 * (dur - 10.0d) + 0.35d;
                        break;
                }
            }
            else if (dur <= 20.0d)
            {
                switch (cqs)
                {
                    case 0:
                    case 1:
                        charge = 0.0d;
                        break;
                    case 2:
                        charge = 0.005 * (dur - 15.0d) + 0.109d;
                        break;
                    case 3:
                        charge = 0.005 * (dur - 15.0d) + 0.13d;
                        break;
                    case 4:
                        charge = 0.01 * (dur - 15.0d) + 0.25d;
                        break;
                    default:
                        // The default row's slope drops to 0.005 here, below cqs 4's 0.01. Its
                        // value at 20 is 0.44 + 0.025 = 0.465, the intercept of the last band.
                        charge = 0.005 * (dur - 15.0d) + 0.44d;
                        break;
                }
            }
            else
                switch (cqs)
                {
                    // Above 20 every row from cqs 2 up rises 0.005 a year with no Math.Min, so dur
                    // 40 with the default row gives 0.465 + 0.005 * 20 = 0.565.
                    case 0:
                    case 1:
                        charge = 0.0d;
                        break;
                    case 2:
                        charge = 0.005 * (dur - 20.0d) + 0.134d;
                        break;
                    case 3:
                        charge = 0.005 * (dur - 20.0d) + 0.155d;
                        break;
                    case 4:
                        charge = 0.005 * (dur - 20.0d) + 0.3d;
                        break;
                    default:
                        charge = 0.005 * (dur - 20.0d) + 0.465d;
                        break;
                }
            return charge;
        }
        /// <summary>
        /// Returns corp1 unchanged for the same dur and cqs, including corp1's default row for
        /// grades it does not list.
        /// </summary>
        public static double fgov2(double dur, int cqs)
        {
            return SIISpreadSCR.corp1(dur, cqs);
        }
        /// <summary>
        /// Has rates for cqs 0 and 1 only. Any other cqs, in either dur band, throws
        /// InvalidOperationException, with dur written to four decimals in the message.
        /// </summary>
        public static double covered(double dur, int cqs)
        {
            double charge;
            // Only two dur bands exist. Up to 5 the rate multiplies dur floored at 1, and the
            // second band starts from the first band's end value (0.007 * 5 = 0.035, 0.009 * 5 =
            // 0.045).
            if (dur <= 5.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.007 * Math.Max(1.0d, dur);
                        break;
                    case 1:
                        charge = 0.009 * Math.Max(1.0d, dur);
                        break;
                    default:
                        // cqs is an int formatted with "0.0", so a cqs of 2 appears in the message
                        // as 2.0.
                        throw new InvalidOperationException("The 'SpreadRiskCharge.covered' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else
                switch (cqs)
                {
                    case 0:
                        // Math.Min caps the charge at 1.0, which cqs 0 reaches only at dur 198,
                        // when 0.005 * 193 = 0.965. Example: dur 9 gives 0.005 * 4 + 0.035 =
                        // 0.055.
                        charge = Math.Min(1.0d, 0.005 * (dur - 5.0d) + 0.035d);
                        break;
                    case 1:
                        charge = Math.Min(1.0d, 0.005 * (dur - 5.0d) + 0.045d);
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.covered' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            return charge;
        }
        /// <summary>
        /// Has five dur bands like fgov1 but accepts only cqs 0 to 3 and -1. Any other cqs,
        /// including 4 and 5, throws InvalidOperationException. Each band's intercept equals the
        /// previous band's end value, so every accepted row is continuous in dur: cqs 0 runs 0.032,
        /// 0.05, 0.068, 0.086 at 5, 10, 15 and 20. No cap applies past 20.
        /// </summary>
        public static double qid(double dur, int cqs)
        {
            double charge;
            if (dur <= 5.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.0064 * Math.Max(1.0d, dur);
                        break;
                    case 1:
                        charge = 0.0078 * Math.Max(1.0d, dur);
                        break;
                    case 2:
                        charge = 0.01 * Math.Max(1.0d, dur);
                        break;
                    case 3:
                    // -1 gets the same rate as cqs 3 here and in every later band.
                    case -1:
                        charge = 0.0167 * Math.Max(1.0d, dur);
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qid' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else if (dur <= 10.0d)
            {
                switch (cqs)
                {
                    case 0:
                        // Example: dur 8 with cqs 0 gives 0.0036 * 3 + 0.032 = 0.0428.
                        charge = 0.0036 * (dur - 5.0d) + 0.032d;
                        break;
                    case 1:
                        charge = 0.0043 * (dur - 5.0d) + 0.039d;
                        break;
                    case 2:
                        charge = 0.005 * (dur - 5.0d) + 0.05d;
                        break;
                    case 3:
                    case -1:
                        charge = 0.01 * (dur - 5.0d) + 0.0835d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qid' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else if (dur <= 15.0d)
            {
                switch (cqs)
                {
                    case 0:
                        // From 10 onward cqs 0, 1 and 2 share slope 0.0036 and differ only in
                        // intercept.
                        charge = 0.0036 * (dur - 10.0d) + 0.05d;
                        break;
                    case 1:
                        charge = 0.0036 * (dur - 10.0d) + 0.0605d;
                        break;
                    case 2:
                        charge = 0.0036 * (dur - 10.0d) + 0.075d;
                        break;
                    case 3:
                    case -1:
                        charge = 0.0067 * (dur - 10.0d) + 0.1335d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qid' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else if (dur <= 20.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.0036 * (dur - 15.0d) + 0.068d;
                        break;
                    case 1:
                        charge = 0.0036 * (dur - 15.0d) + 0.0785d;
                        break;
                    case 2:
                        charge = 0.0036 * (dur - 15.0d) + 0.093d;
                        break;
                    case 3:
                    case -1:
                        charge = 0.0067 * (dur - 15.0d) + 0.167d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qid' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.0036 * (dur - 20.0d) + 0.086d;
                        break;
                    case 1:
                        charge = 0.0036 * (dur - 20.0d) + 0.0965d;
                        break;
                    case 2:
                        charge = 0.0036 * (dur - 20.0d) + 0.111d;
                        break;
                    case 3:
                    case -1:
                        // Above 20 the cqs 3 and -1 slope drops from 0.0067 to 0.0036, the same as
                        // the other grades.
                        charge = 0.0036 * (dur - 20.0d) + 0.2005d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qid' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            return charge;
        }
        /// <summary>
        /// Same layout and accepted grades as qid (cqs 0 to 3, -1 treated as 3, anything else
        /// throws), but every slope and intercept is higher than in the matching qid cell.
        /// </summary>
        public static double qicd(double dur, int cqs)
        {
            double charge;
            if (dur <= 5.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.0068 * Math.Max(1.0d, dur);
                        break;
                    case 1:
                        charge = 0.0083 * Math.Max(1.0d, dur);
                        break;
                    case 2:
                        charge = 0.0105 * Math.Max(1.0d, dur);
                        break;
                    case 3:
                    case -1:
                        charge = 0.0188 * Math.Max(1.0d, dur);
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qicd' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else if (dur <= 10.0d)
            {
                switch (cqs)
                {
                    case 0:
                        // Example: dur 6 with cqs 1 gives 0.0045 * 1 + 0.0413 = 0.0458.
                        charge = 0.0038 * (dur - 5.0d) + 0.0338d;
                        break;
                    case 1:
                        charge = 0.0045 * (dur - 5.0d) + 0.0413d;
                        break;
                    case 2:
                        charge = 0.0053 * (dur - 5.0d) + 0.0525d;
                        break;
                    case 3:
                    case -1:
                        charge = 0.0113 * (dur - 5.0d) + 0.0938d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qicd' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else if (dur <= 15.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.0038 * (dur - 10.0d) + 0.0525d;
                        break;
                    case 1:
                        charge = 0.0038 * (dur - 10.0d) + 0.0638d;
                        break;
                    case 2:
                        charge = 0.0038 * (dur - 10.0d) + 0.0788d;
                        break;
                    case 3:
                    case -1:
                        // Example: dur 12 with cqs 3 gives 0.0075 * 2 + 0.15 = 0.165.
                        charge = 0.0075 * (dur - 10.0d) + 0.15d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qicd' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else if (dur <= 20.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.0038 * (dur - 15.0d) + 0.0713d;
                        break;
                    case 1:
                        charge = 0.0038 * (dur - 15.0d) + 0.0825d;
                        break;
                    case 2:
                        charge = 0.0038 * (dur - 15.0d) + 0.0975d;
                        break;
                    case 3:
                    case -1:
                        charge = 0.0075 * (dur - 15.0d) + 0.1875d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qicd' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            else
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.0038 * (dur - 20.0d) + 0.09d;
                        break;
                    case 1:
                        charge = 0.0038 * (dur - 20.0d) + 0.1013d;
                        break;
                    case 2:
                        charge = 0.0038 * (dur - 20.0d) + 0.1163d;
                        break;
                    case 3:
                    case -1:
                        charge = 0.0038 * (dur - 20.0d) + 0.225d;
                        break;
                    default:
                        throw new InvalidOperationException("The 'SpreadRiskCharge.qicd' internal procedure failed when duration= " + dur.ToString("0.0000") + " and cqs='" + cqs.ToString("0.0") + "' \nPlease send a screenshot of this error message to the software vendor.");
                }
            }
            return charge;
        }
        /// <summary>
        /// The main graded table has six rows: cqs 0 to 4 and a default row. The default row also
        /// takes cqs 5, -1 and any other integer, so nothing throws. fgov2 returns this directly,
        /// corp4_paras evaluates it at two grades, and corp5 repeats its default row with a cap.
        /// Past dur 20 every row rises 0.005 a year with no cap.
        /// </summary>
        public static double corp1(double dur, int cqs)
        {
            double charge;
            // Through Math.Max a dur below 1 is charged as 1; cqs 4 at dur 0.5 gives 0.045.
            if (dur <= 5.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.009 * Math.Max(1.0d, dur);
                        break;
                    case 1:
                        charge = 0.011 * Math.Max(1.0d, dur);
                        break;
                    case 2:
                        charge = 0.014 * Math.Max(1.0d, dur);
                        break;
                    case 3:
                        charge = 0.025 * Math.Max(1.0d, dur);
                        break;
                    case 4:
                        charge = 0.045 * Math.Max(1.0d, dur);
                        break;
                    default:
                        charge = 0.075 * Math.Max(1.0d, dur);
                        break;
                }
            }
            else if (dur <= 10.0d)
            {
                switch (cqs)
                {
                    case 0:
                        // Example: dur 8 with cqs 0 gives 0.005 * 3 + 0.045 = 0.06. At dur 10 this
                        // row reaches 0.07, the next band's intercept.
                        charge = 0.005 * (dur - 5.0d) + 0.045d;
                        break;
                    case 1:
                        charge = 0.006 * (dur - 5.0d) + 0.055d;
                        break;
                    case 2:
                        charge = 0.007 * (dur - 5.0d) + 0.07d;
                        break;
                    case 3:
                        charge = 0.015 * (dur - 5.0d) + 0.125d;
                        break;
                    case 4:
                        charge = 0.025 * (dur - 5.0d) + 0.225d;
                        break;
                    default:
                        charge = 0.042 * (dur - 5.0d) + 0.375d;
                        break;
                }
            }
            else if (dur <= 15.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.005 * (dur - 10.0d) + 0.07d;
                        break;
                    case 1:
                        charge = 0.005 * (dur - 10.0d) + 0.085d;
                        break;
                    case 2:
                        charge = 0.005 * (dur - 10.0d) + 0.105d;
                        break;
                    case 3:
                        charge = 0.01 * (dur - 10.0d) + 0.2d;
                        break;
                    case 4:
                        charge = 0.018 * (dur - 10.0d) + 0.35d;
                        break;
                    default:
                        // The default row's slope falls from 0.042 to 0.005 here, after reaching
                        // 0.375 + 0.042 * 5 = 0.585 at dur 10.
                        charge = 0.005 * (dur - 10.0d) + 0.585d;
                        break;
                }
            }
            else if (dur <= 20.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.005 * (dur - 15.0d) + 0.095d;
                        break;
                    case 1:
                        charge = 0.005 * (dur - 15.0d) + 0.11d;
                        break;
                    case 2:
                        charge = 0.005 * (dur - 15.0d) + 0.13d;
                        break;
                    case 3:
                        charge = 0.01 * (dur - 15.0d) + 0.25d;
                        break;
                    case 4:
                        charge = 0.005 * (dur - 15.0d) + 0.44d;
                        break;
                    default:
                        charge = 0.005 * (dur - 15.0d) + 0.61d;
                        break;
                }
            }
            else
                switch (cqs)
                {
                    case 0:
                        charge = 0.005 * (dur - 20.0d) + 0.12d;
                        break;
                    case 1:
                        charge = 0.005 * (dur - 20.0d) + 0.135d;
                        break;
                    case 2:
                        charge = 0.005 * (dur - 20.0d) + 0.155d;
                        break;
                    case 3:
                        charge = 0.005 * (dur - 20.0d) + 0.3d;
                        break;
                    case 4:
                        charge = 0.005 * (dur - 20.0d) + 0.466d;
                        break;
                    default:
                        charge = 0.005 * (dur - 20.0d) + 0.635d;
                        break;
                }
            return charge;
        }
        /// <summary>
        /// A single-row table with no cqs. It has four dur bands, one of which spans 10 to 20. The
        /// bands join at 0.15 (dur 5), 0.235 (dur 10) and 0.355 (dur 20), and only the last band is
        /// capped at 1.0. mort2 passes this result to corp3 as the charge before collateral.
        /// </summary>
        public static double corp2(double dur)
        {
            double charge;
            if (dur <= 5.0d)
            {
                charge = 0.03 * Math.Max(1.0d, dur);
            }
            else if (dur <= 10.0d)
            {
                charge = 0.017 * (dur - 5.0d) + 0.15d;
            }
            else if (dur <= 20.0d)
            {
                // Example: dur 12 gives 0.012 * 2 + 0.235 = 0.259.
                charge = 0.012 * (dur - 10.0d) + 0.235d;
            }
            else
            {
                charge = Math.Min(1.0d, 0.005 * (dur - 20.0d) + 0.355d);
            }
            return charge;
        }
        /// <summary>
        /// Adjusts a charge for collateral. A collateralPct above 1 halves the charge outright.
        /// Otherwise coverRatio compares collateralPct with the share not already charged (1 -
        /// spdSCR_before_collateral). Above 1, the result is the average of the charge and the
        /// uncovered share 1 - collateralPct; otherwise the charge is returned unchanged.
        /// </summary>
        public static double corp3(double spdSCR_before_collateral, double collateralPct)
        {
            double coverRatio = collateralPct / (1.0d - spdSCR_before_collateral);
            double charge;
            // At collateralPct exactly 1 the second branch gives (s + 0) / 2 for a charge s from 0
            // up to below 1. That is the same half, so the two branches meet at 1.
            if (collateralPct > 1.0d)
            {
                charge = spdSCR_before_collateral / 2.0d;
            }
            else
            {
                // Example: charge 0.2 with collateral 0.9 gives coverRatio 0.9 / 0.8 = 1.125, so
                // the result is (0.2 + 0.1) / 2 = 0.15. Collateral 0.5 gives 0.625, so 0.2 is
                // kept.
                charge = coverRatio > 1.0d ? (spdSCR_before_collateral + (1.0d - collateralPct)) / 2.0d : spdSCR_before_collateral;
            }
            return charge;
        }
        /// <summary>
        /// Places sr in a bracket of two grades and two ratio bounds taken from 75, 95, 122, 175
        /// and 196, and evaluates corp1 at both grades for dur. It returns six values in the fixed
        /// order lowerCharge, lowerRatio, upperCharge, upperRatio, lowerCqs, upperCqs, with the
        /// ints widened to double. A higher sr maps to a lower cqs. corp4 reads the first four by
        /// index, so their order must not change.
        /// </summary>
        public static double[] corp4_paras(double sr, double dur)
        {
            int lowerCqs;
            int upperCqs;
            int lowerRatio;
            int upperRatio;
            // At or below 75 both ends are cqs 5 at ratio 75, and cqs 5 falls into corp1's default
            // row.
            if (sr <= 75.0d)
            {
                lowerCqs = 5;
                upperCqs = 5;
                lowerRatio = 75;
                upperRatio = 75;
            }
            else if (sr > 75.0d && sr <= 95.0d)
            {
                lowerCqs = 5;
                upperCqs = 4;
                lowerRatio = 75;
                upperRatio = 95;
            }
            else if (sr > 95.0d && sr <= 122.0d)
            {
                // Example: sr 100 lands here, pairing corp1 at cqs 4 (ratio 95) with corp1 at cqs
                // 3 (ratio 122).
                lowerCqs = 4;
                upperCqs = 3;
                lowerRatio = 95;
                upperRatio = 122;
            }
            else if (sr > 122.0d && sr <= 175.0d)
            {
                lowerCqs = 3;
                upperCqs = 2;
                lowerRatio = 122;
                upperRatio = 175;
            }
            else if (sr > 175.0d && sr <= 196.0d)
            {
                lowerCqs = 2;
                upperCqs = 1;
                lowerRatio = 175;
                upperRatio = 196;
            }
            else
            {
                // Above 196 both ends are cqs 1 at ratio 196, the same point twice.
                lowerCqs = 1;
                upperCqs = 1;
                lowerRatio = 196;
                upperRatio = 196;
            }
            double lowerCharge = corp1(dur, lowerCqs);
            double upperCharge = corp1(dur, upperCqs);
            return new double[6]
            {
                lowerCharge,
                lowerRatio,
                upperCharge,
                upperRatio,
                lowerCqs,
                upperCqs
            };
        }
        /// <summary>
        /// Passes Between2Points the lower (charge, ratio) pair, the upper pair, sr and true, all
        /// taken by position from the corp4_paras array. When sr is at or below 75 or above 196,
        /// the two pairs are identical.
        /// </summary>
        public static double corp4(double sr, double dur)
        {
            double[] paras = SIISpreadSCR.corp4_paras(sr, dur);
            return LinearInterpolation.Between2Points(paras[0], paras[1], paras[2], paras[3], sr, true);
        }
        /// <summary>
        /// Repeats corp1's default row band for band. The one change is that Math.Min caps the last
        /// band at 1.0, which it reaches at dur 93 (0.635 + 0.005 * 73 = 1.0).
        /// </summary>
        public static double corp5(double dur)
        {
            double charge;
            if (dur <= 5.0d)
            {
                charge = 0.075 * Math.Max(1.0d, dur);
            }
            else if (dur <= 10.0d)
            {
                charge = 0.042 * (dur - 5.0d) + 0.375d;
            }
            else if (dur <= 15.0d)
            {
                charge = 0.005 * (dur - 10.0d) + 0.585d;
            }
            else if (dur <= 20.0d)
            {
                charge = 0.005 * (dur - 15.0d) + 0.61d;
            }
            else
            {
                charge = Math.Min(1.0d, 0.005 * (dur - 20.0d) + 0.635d);
            }
            return charge;
        }
        /// <summary>
        /// Fixes sr at 100, which corp4_paras puts in the 95 to 122 bracket, so the result depends
        /// on corp1 at cqs 4 and cqs 3 for dur.
        /// </summary>
        public static double corp6(double dur)
        {
            return SIISpreadSCR.corp4(100.0d, dur);
        }
        /// <summary>
        /// Chains corp2 and corp3: the corp2 charge for dur is the charge before collateral, and
        /// 0.75 / ltv is the collateral share. Example for dur 5 (0.15): ltv 0.5 gives 1.5, so
        /// 0.075. ltv 0.8 gives 0.9375 and coverRatio about 1.103, so (0.15 + 0.0625) / 2 =
        /// 0.10625. ltv 1 gives 0.75 and a ratio of about 0.88, so 0.15 stays.
        /// </summary>
        public static double mort2(double dur, double ltv)
        {
            double chargeBeforeCollateral = SIISpreadSCR.corp2(dur);
            // An ltv of 0 divides to positive infinity under double arithmetic, which takes
            // corp3's halving branch.
            double collateralPct = 0.75 / ltv;
            return SIISpreadSCR.corp3(chargeBeforeCollateral, collateralPct);
        }
        /// <summary>
        /// As in corp1, any cqs not matched falls to the highest rate and nothing throws. The bands
        /// are continuous: CQS 0 ends at 0.08 at 10 years and the next band starts at 0.08.
        /// </summary>
        public static double sts1(double dur, int cqs)
        {
            double charge;
            if (dur <= 5.0d)
            {
                switch (cqs)
                {
                    case 0:
                        // Example: dur 3 with cqs 0 gives 0.01 * 3 = 0.03; any dur under 1 is
                        // charged as 1 through Math.Max.
                        charge = 0.01 * Math.Max(1.0d, dur);
                        break;
                    case 1:
                        charge = 0.012 * Math.Max(1.0d, dur);
                        break;
                    case 2:
                        charge = 0.016 * Math.Max(1.0d, dur);
                        break;
                    case 3:
                        charge = 0.028 * Math.Max(1.0d, dur);
                        break;
                    case 4:
                        charge = 0.056 * Math.Max(1.0d, dur);
                        break;
                    default:
                        charge = 0.094 * Math.Max(1.0d, dur);
                        break;
                }
            }
            else if (dur <= 10.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.006 * (dur - 5.0d) + 0.05d;
                        break;
                    case 1:
                        charge = 0.007 * (dur - 5.0d) + 0.06d;
                        break;
                    case 2:
                        charge = 0.008 * (dur - 5.0d) + 0.08d;
                        break;
                    case 3:
                        charge = 0.017 * (dur - 5.0d) + 0.14d;
                        break;
                    case 4:
                        charge = 0.031 * (dur - 5.0d) + 0.28d;
                        break;
                    default:
                        // The default row reaches 0.47 + 0.053 * 5 = 0.735 at dur 10 and
                        // afterwards rises only 0.006 a year.
                        charge = 0.053 * (dur - 5.0d) + 0.47d;
                        break;
                }
            }
            else if (dur <= 15.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.006 * (dur - 10.0d) + 0.08d;
                        break;
                    case 1:
                        charge = 0.005 * (dur - 10.0d) + 0.095d;
                        break;
                    case 2:
                        charge = 0.006 * (dur - 10.0d) + 0.12d;
                        break;
                    case 3:
                        charge = 0.011 * (dur - 10.0d) + 0.225d;
                        break;
                    case 4:
                        charge = 0.022 * (dur - 10.0d) + 0.435d;
                        break;
                    default:
                        charge = 0.006 * (dur - 10.0d) + 0.735d;
                        break;
                }
            }
            else if (dur <= 20.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.006 * (dur - 15.0d) + 0.11d;
                        break;
                    case 1:
                        charge = 0.005 * (dur - 15.0d) + 0.12d;
                        break;
                    case 2:
                        charge = 0.006 * (dur - 15.0d) + 0.15d;
                        break;
                    case 3:
                        charge = 0.011 * (dur - 15.0d) + 0.28d;
                        break;
                    case 4:
                        charge = 0.006 * (dur - 15.0d) + 0.545d;
                        break;
                    default:
                        charge = 0.006 * (dur - 15.0d) + 0.765d;
                        break;
                }
            }
            else
                switch (cqs)
                {
                    // Past 20 there is no Math.Min; dur 30 with cqs 1 gives 0.145 + 0.005 * 10 =
                    // 0.195.
                    case 0:
                        charge = 0.006 * (dur - 20.0d) + 0.14d;
                        break;
                    case 1:
                        charge = 0.005 * (dur - 20.0d) + 0.145d;
                        break;
                    case 2:
                        charge = 0.006 * (dur - 20.0d) + 0.18d;
                        break;
                    case 3:
                        charge = 0.006 * (dur - 20.0d) + 0.335d;
                        break;
                    case 4:
                        charge = 0.006 * (dur - 20.0d) + 0.575d;
                        break;
                    default:
                        charge = 0.006 * (dur - 20.0d) + 0.795d;
                        break;
                }
            return charge;
        }
        /// <summary>
        /// Like eugov, this is a constant zero with no inputs.
        /// </summary>
        public static double sts1a()
        {
            return 0.0d;
        }
        /// <summary>
        /// Laid out like sts1 with higher rates in every listed cell. The worst grades switch to a
        /// flat 1.0 once dur passes a threshold. For the default row (cqs 5, negatives and anything
        /// outside 0 to 4) that threshold is 5; for cqs 4 it is 10. Past 20 the remaining rows keep
        /// their slopes with no Math.Min.
        /// </summary>
        public static double sts2(double dur, int cqs)
        {
            double charge;
            if (dur <= 5.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.028 * Math.Max(1.0d, dur);
                        break;
                    case 1:
                        charge = 0.034 * Math.Max(1.0d, dur);
                        break;
                    case 2:
                        charge = 0.046 * Math.Max(1.0d, dur);
                        break;
                    case 3:
                        charge = 0.079 * Math.Max(1.0d, dur);
                        break;
                    case 4:
                        charge = 0.158 * Math.Max(1.0d, dur);
                        break;
                    default:
                        charge = 0.267 * Math.Max(1.0d, dur);
                        break;
                }
            }
            else if (dur <= 10.0d)
            {
                switch (cqs)
                {
                    case 0:
                        // Example: dur 8 with cqs 0 gives 0.016 * 3 + 0.14 = 0.188.
                        charge = 0.016 * (dur - 5.0d) + 0.14d;
                        break;
                    case 1:
                        charge = 0.019 * (dur - 5.0d) + 0.17d;
                        break;
                    case 2:
                        charge = 0.023 * (dur - 5.0d) + 0.23d;
                        break;
                    case 3:
                        charge = 0.047 * (dur - 5.0d) + 0.395d;
                        break;
                    case 4:
                        charge = 0.088 * (dur - 5.0d) + 0.79d;
                        break;
                    default:
                        charge = 1.0d;
                        break;
                }
            }
            else if (dur <= 15.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.016 * (dur - 10.0d) + 0.22d;
                        break;
                    case 1:
                        charge = 0.015 * (dur - 10.0d) + 0.265d;
                        break;
                    case 2:
                        charge = 0.016 * (dur - 10.0d) + 0.345d;
                        break;
                    case 3:
                        charge = 0.032 * (dur - 10.0d) + 0.63d;
                        break;
                    case 4:
                        charge = 1.0d;
                        break;
                    default:
                        charge = 1.0d;
                        break;
                }
            }
            else if (dur <= 20.0d)
            {
                switch (cqs)
                {
                    case 0:
                        charge = 0.016 * (dur - 15.0d) + 0.3d;
                        break;
                    case 1:
                        charge = 0.015 * (dur - 15.0d) + 0.34d;
                        break;
                    case 2:
                        charge = 0.016 * (dur - 15.0d) + 0.425d;
                        break;
                    case 3:
                        // Example: dur 17 with cqs 3 gives 0.032 * 2 + 0.79 = 0.854.
                        charge = 0.032 * (dur - 15.0d) + 0.79d;
                        break;
                    case 4:
                        charge = 1.0d;
                        break;
                    default:
                        charge = 1.0d;
                        break;
                }
            }
            else
                switch (cqs)
                {
                    case 0:
                        charge = 0.016 * (dur - 20.0d) + 0.38d;
                        break;
                    case 1:
                        charge = 0.015 * (dur - 20.0d) + 0.415d;
                        break;
                    case 2:
                        charge = 0.016 * (dur - 20.0d) + 0.505d;
                        break;
                    case 3:
                        charge = 0.016 * (dur - 20.0d) + 0.95d;
                        break;
                    case 4:
                        charge = 1.0d;
                        break;
                    default:
                        charge = 1.0d;
                        break;
                }
            return charge;
        }
        /// <summary>
        /// A single-row table with no cqs, built like corp2 with one band from 10 to 20. The bands
        /// join at 0.23, 0.355 and 0.535, and only the last band is capped at 1.0.
        /// </summary>
        public static double sts3(double dur)
        {
            double charge;
            if (dur <= 5.0d)
            {
                charge = 0.046 * Math.Max(1.0d, dur);
            }
            else if (dur <= 10.0d)
            {
                charge = 0.025 * (dur - 5.0d) + 0.23d;
            }
            else if (dur <= 20.0d)
            {
                // Example: dur 14 gives 0.018 * 4 + 0.355 = 0.427.
                charge = 0.018 * (dur - 10.0d) + 0.355d;
            }
            else
            {
                charge = Math.Min(1.0d, 0.005 * (dur - 20.0d) + 0.535d);
            }
            return charge;
        }
        /// <summary>
        /// Matches sts1's default row up to dur 20. Above 20 the slope is 0.005 instead of 0.006,
        /// and Math.Min caps the result at 1.0, reached at dur 61 (0.795 + 0.005 * 41 = 1.0).
        /// </summary>
        public static double sts4(double dur)
        {
            double charge;
            if (dur <= 5.0d)
            {
                charge = 0.094 * Math.Max(1.0d, dur);
            }
            else if (dur <= 10.0d)
            {
                charge = 0.053 * (dur - 5.0d) + 0.47d;
            }
            else if (dur <= 15.0d)
            {
                charge = 0.006 * (dur - 10.0d) + 0.735d;
            }
            else if (dur <= 20.0d)
            {
                charge = 0.006 * (dur - 15.0d) + 0.765d;
            }
            else
            {
                charge = Math.Min(1.0d, 0.005 * (dur - 20.0d) + 0.795d);
            }
            return charge;
        }
        /// <summary>
        /// Not banded by dur: each cqs multiplies dur by one factor, capped at 1.0, and unlike the
        /// banded tables there is no floor of 1 on dur. Any cqs other than 0 to 3 (4, 5, negatives)
        /// uses factor 1, so the result is dur itself up to the cap. Example: cqs 2 with dur 1.5
        /// gives 0.51 * 1.5 = 0.765, and cqs 3 hits the cap once dur passes about 1.099.
        /// </summary>
        public static double resec(double dur, int cqs)
        {
            double charge;
            if (cqs == 0)
            {
                charge = Math.Min(1.0d, 0.33 * dur);
            }
            else if (cqs == 1)
            {
                charge = Math.Min(1.0d, 0.4 * dur);
            }
            else if (cqs == 2)
            {
                charge = Math.Min(1.0d, 0.51 * dur);
            }
            else if (cqs == 3)
            {
                charge = Math.Min(1.0d, 0.91 * dur);
            }
            else
            {
                charge = Math.Min(1.0d, 1.0d * dur);
            }
            return charge;
        }
        /// <summary>
        /// Has the same shape as resec, with its own factors for cqs 0 to 4; only values outside 0
        /// to 4 fall to factor 1. Example: cqs 1 with dur 5 gives 0.134 * 5 = 0.67, while cqs 4 is
        /// capped at 1.0 for dur above about 1.22.
        /// </summary>
        public static double seco1(double dur, int cqs)
        {
            double charge;
            if (cqs == 0)
            {
                charge = Math.Min(1.0d, 0.125 * dur);
            }
            else if (cqs == 1)
            {
                charge = Math.Min(1.0d, 0.134 * dur);
            }
            else if (cqs == 2)
            {
                charge = Math.Min(1.0d, 0.166 * dur);
            }
            else if (cqs == 3)
            {
                charge = Math.Min(1.0d, 0.197 * dur);
            }
            else if (cqs == 4)
            {
                charge = Math.Min(1.0d, 0.82 * dur);
            }
            else
            {
                charge = Math.Min(1.0d, 1.0d * dur);
            }
            return charge;
        }
        /// <summary>
        /// Returns a constant 1.0, the same value the capped tables reach at their limit.
        /// </summary>
        public static double seco2()
        {
            return 1.0d;
        }
        /// <summary>
        /// cqs 0 uses factor 0.021 and cqs 1, 2 and 3 share 0.03, both capped at 1.0. Any other
        /// cqs, including 4, 5 and negatives, throws InvalidOperationException before a charge is
        /// set. Example: cqs 2 with dur 10 gives 0.3, and cqs 0 reaches the cap only near dur 47.6.
        /// </summary>
        public static double seco3(double dur, int cqs)
        {
            double charge;
            if (cqs == 0)
            {
                charge = Math.Min(1.0d, 0.021 * dur);
            }
            else
            {
                if (cqs != 1 && cqs != 2 && cqs != 3)
                    throw new InvalidOperationException("Type 1 only applies when CQS <=3, i.e. investment grade securitisations.");
                charge = Math.Min(1.0d, 0.03 * dur);
            }
            return charge;
        }
        /// <summary>
        /// With up true (the default), ignores oas and picks a fixed amount by cqs: 130, 150, 260,
        /// 450 and 840 for cqs 0 to 4, 500 for -1, and 1620 for cqs 5 and every other value. With
        /// up false, ignores cqs and returns three quarters of oas with the sign flipped.
        /// </summary>
        public static double cds_deltaSpd(int cqs, double oas, bool up = true)
        {
            double deltaSpread;
            if (up)
            {
                if (cqs == 0)
                {
                    deltaSpread = 130.0d;
                }
                else if (cqs == 1)
                {
                    deltaSpread = 150.0d;
                }
                else if (cqs == 2)
                {
                    deltaSpread = 260.0d;
                }
                else if (cqs == 3)
                {
                    deltaSpread = 450.0d;
                }
                else if (cqs == -1)
                {
                    deltaSpread = 500.0d;
                }
                else if (cqs == 4)
                {
                    deltaSpread = 840.0d;
                }
                else
                {
                    deltaSpread = cqs != 5 ? 1620.0d : 1620.0d;
                }
            }
            else
            {
                // The result is a multiple of oas and so in the same units; oas 200 gives -150.
                deltaSpread = -0.75 * oas;
            }
            return deltaSpread;
        }
    }
}
