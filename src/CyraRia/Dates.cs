using System;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// Provides methods for handling dates, including calculating year fractions.
    /// </summary>
    public class Dates
    {
        /// <summary>
        /// Calculates the fractional number of years between two dates using the 30/360 day count convention.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>The fractional year count.</returns>
        public static double YearFrac(in DateTime startDate, DateTime endDate)
        {
            // Dates in reverse order throw rather than giving a negative fraction.
            if (endDate < startDate)
            {
                throw new ArgumentOutOfRangeException("endDate cannot be less than startDate");
            }

            int noDays = endDate.Day;
            int noDaysStart = startDate.Day;

            switch (noDaysStart)
            {
                // The 30/360 rule sets a start day of 31 to 30, and the end day 31 to 30 only when
                // the start is on day 30 or 31.
                case 31:
                    noDaysStart = 30;
                    if (noDays == 31) noDays = 30;
                    break;
                case 30:
                    if (noDays == 31) noDays = 30;
                    break;
                case 29:
                    if (startDate.Month == 2)
                    {
                        noDaysStart = 30;
                        // A start on the last day of February counts as day 30; an end on the last
                        // day of February does too.
                        if ((endDate.Month == 2) && (endDate.Day == 28 + (DateTime.IsLeapYear(endDate.Year) ? 1 : 0))) noDays = 30;
                        if (noDays == 31) noDays = 30;
                    }
                    break;
                case 28:
                    if (startDate.Month == 2 && !DateTime.IsLeapYear(startDate.Year))
                    {
                        noDaysStart = 30;
                        if (noDays == 31) noDays = 30;
                        if ((endDate.Month == 2) && (endDate.Day == 28 + (DateTime.IsLeapYear(endDate.Year) ? 1 : 0))) noDays = 30;
                    }
                    break;
                default:
                    break;
            }

            // Example: from 31 Jan to 31 Jul gives 0 + 6/12 + (30 - 30)/360 = 0.5.
            return (endDate.Year - startDate.Year) + (endDate.Month - startDate.Month) / 12d + (noDays - noDaysStart) / 360d;
        }

        /// <summary>
        /// Calculates the number of full months between two dates.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>The number of full months.</returns>
        public static int NMths(in DateTime startDate, in DateTime endDate)
        {
            // Days are ignored, so 31 Jan to 1 Feb counts as one month.
            return ((endDate.Year - startDate.Year) * 12) + (endDate.Month - startDate.Month);
        }

        /// <summary>
        /// Calculates the fractional number of months between two dates, taking into account the partial months.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>The fractional number of months.</returns>
        public static double NMthsFrac(in DateTime startDate, in DateTime endDate)
        {
            // Each month of days counts as 30, so the day part can be negative, e.g. 31 Jan to 1
            // Feb gives 1 - 30/30 = 0.
            return ((endDate.Year - startDate.Year) * 12) + (endDate.Month - startDate.Month) + ((endDate.Day - startDate.Day) / 30d);
        }


    }
}
