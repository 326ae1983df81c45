/*
 * Defines a DataGridView column whose cells are CalendarCell, and a Cashflows container for one
 * currency and rating. Cashflows holds dates, interest amounts and principal amounts in three
 * parallel lists that stay aligned by index. Every method that adds, merges or reorders entries
 * changes all three lists together. Adding to a date that is already present adds to its amounts
 * rather than creating a new entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;

using System.Reflection;

namespace CyraRia
{
    public class CalendarColumn : DataGridViewColumn
    {
        /// <summary>
        /// Passes a CalendarCell as the cell template, so new rows in this column get that cell
        /// type.
        /// </summary>
        public CalendarColumn() : base(new CalendarCell())
        {

        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a CalendarCell.
                if (value != null &&
                        !value.GetType().IsAssignableFrom(typeof(CalendarCell)))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }
                base.CellTemplate = value;
            }
        }
    }

    public class Cashflows
    {
        /// <summary>
        /// The setters are private, but callers receive the lists themselves and can change them.
        /// Callers must keep the three lists the same length.
        /// </summary>
        public string Currency { get; private set; }
        public string Rating { get; private set; }
        public List<double> Interest { get; private set; }
        public List<double> Principal { get; private set; }
        public List<DateTime> Dates { get; private set; }

     
        public Cashflows(string currency, string rating = "NR")
        {
            Currency = currency;
            Rating = rating;
            Dates = new List<DateTime>();
            Interest = new List<double>();
            Principal = new List<double>();
        }

        /// <summary>
        /// Builds new lists from the source's items, so later adds or reversals on either object do
        /// not affect the other.
        /// </summary>
        public Cashflows(Cashflows cashflows)
        {
            Currency = cashflows.Currency;
            Rating = cashflows.Rating;
            Dates = new List<DateTime>(cashflows.Dates);
            Interest = new List<double>(cashflows.Interest);
            Principal = new List<double>(cashflows.Principal);
        }


        /// <summary>
        /// Returns a new object and leaves this one unchanged. Dates in the same month are not
        /// merged, so two mid-January dates become two separate January month-end entries.
        /// </summary>
        public Cashflows RecastToMonthEnd()
        {
            Cashflows newCashflows = new Cashflows(Currency, Rating);
            for (int i = 0; i < Dates.Count; i++)
            {
                DateTime newDate = Extensions.EOMonth(Dates[i]);
                newCashflows.Dates.Add(newDate);
                newCashflows.Interest.Add(Interest[i]);
                newCashflows.Principal.Add(Principal[i]);
            }
            return newCashflows;
        }
        /// <summary>
        /// Each incoming date is moved to its month end before being looked up in this object's
        /// dates. For example, an existing Jan 31 entry with interest 5 plus an incoming Jan 15
        /// entry with interest 3 gives 8. Incoming dates with no match are appended as given, not
        /// moved to month end.
        /// </summary>
        public void CombineAssumeAllMonthEnd(Cashflows newCashflows)
        {
            for (int i = 0; i < newCashflows.Dates.Count; i++)
            {
                DateTime newDate = Extensions.EOMonth(newCashflows.Dates[i]);
                int ientry = Array.IndexOf(Dates.ToArray(), newDate);
                if (ientry >= 0)
                {
                    Interest[ientry] += newCashflows.Interest[i];
                    Principal[ientry] += newCashflows.Principal[i];
                }
                else
                {
                    Dates.Add(newCashflows.Dates[i]);
                    Interest.Add(newCashflows.Interest[i]);
                    Principal.Add(newCashflows.Principal[i]);
                }
            }
        }

        public void AddCashflow(double amount, DateTime time, bool IsInterest = true)
        {
            // The lookup uses time including its time of day, while new entries store time.Date. A
            // match therefore needs an exact DateTime match.
            int ie = Dates.IndexOf(time);
            if (ie >= 0)
            {
                if (IsInterest)
                {
                    Interest[ie] += amount;
                }
                else
                {
                    Principal[ie] += amount;
                }
            }
            else
            {
                // A new date gets zero in the other list to keep the lists aligned. For example,
                // AddCashflow(100, d, false) stores interest 0 and principal 100.
                Dates.Add(time.Date);
                if (IsInterest)
                {
                    Interest.Add(amount);
                    Principal.Add(0.00);
                }
                else
                {
                    Interest.Add(0.00);
                    Principal.Add(amount);
                }
            }
        }

        /// <summary>
        /// All three lists are reversed together so their indices stay aligned. This reverses the
        /// current order and does not sort by date.
        /// </summary>
        public void Reverse()
        {
            this.Dates.Reverse();
            this.Interest.Reverse();
            this.Principal.Reverse();
        }
    }
}
