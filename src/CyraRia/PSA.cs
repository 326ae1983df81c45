using System;

namespace CyraRia
{
    /// <summary>
    /// PSA-style prepayment model of a level-payment amortising loan pool (mortgages, securitisations). The pool
    /// pays monthly; each month the scheduled annuity principal is paid and a share SMM of the remaining balance is
    /// prepaid, with SMM = 1 - (1 - CPR)^(1/12). No prepayment is made in the first delayMonths months; after them
    /// the annual CPR ramps linearly from cpr0 (first month) to cprFinal (month cprMonths) and stays there. The PSA
    /// standard (100% PSA) is cpr0 = 0.2%, cprMonths = 30, cprFinal = 6%, i.e. +0.2% a month up to 6% at month 30;
    /// scaling cprFinal scales the speed. Rates are decimals, the coupon is in percent as in FI. An optional
    /// constant default rate cdr (annual, decimal) removes balance each month, of which (1 - lossSeverity) is
    /// recovered as principal.
    /// </summary>
    public class PSA
    {
        public Cashflows CFs { get; private set; }

        public PSA(DateTime valDate, DateTime maturity, string ccy, int nMonths, double couponRate, in Curve curve, double flatRateShock, double notional, bool floating,
            double cpr0, int cprMonths, double cprFinal, int delayMonths, double cdr, double lossSeverity)
        {
            CFs = new Cashflows(ccy);
            int n = Math.Max(1, nMonths);

            // Floating loans pay the margin (couponRate) over the 1-year forward rate at the payment date, as FI does.
            double[] fwdRates = null;
            DateTime[] curveDates = null;
            if (floating && curve != null)
            {
                Curve fwdCurve = curve.SpotToForward(valDate);
                fwdRates = fwdCurve.GetAllRates();
                curveDates = fwdCurve.GetAllDates();
            }

            double mdr = 1 - Math.Pow(1 - cdr, 1.0 / 12);
            double balance = notional;

            for (int m = 1; m <= n && balance > 0; m++)
            {
                DateTime date = (m == n) ? maturity.Date : valDate.Date.AddMonths(m);

                double ratePct = couponRate;
                if (floating && fwdRates != null)
                {
                    ratePct = Math.Max(0, couponRate + LinearInterpolation.ManyDatedValues(fwdRates, curveDates, date) + flatRateShock);
                }
                double c = ratePct / 100.0 / 12;

                // Defaults come off the balance first; the recovery is paid as principal.
                double defaulted = balance * mdr;
                balance -= defaulted;

                double interest = balance * c;
                int remaining = n - m + 1;
                double payment = (c == 0) ? balance / remaining : balance * c / (1 - Math.Pow(1 + c, -remaining));
                double scheduled = Math.Min(balance, payment - interest);

                double cpr = PrepaymentCPR(m, cpr0, cprMonths, cprFinal, delayMonths);
                double smm = 1 - Math.Pow(1 - cpr, 1.0 / 12);
                double prepaid = (m == n) ? balance - scheduled : smm * (balance - scheduled);

                balance -= scheduled + prepaid;

                CFs.AddCashflow(interest, date);
                CFs.AddCashflow(scheduled + prepaid + defaulted * (1 - lossSeverity), date, false);
            }
        }

        /// <summary>
        /// Annual CPR in month m (1-based): 0 during the delay, then a linear ramp from cpr0 to cprFinal over
        /// cprMonths months, then cprFinal.
        /// </summary>
        private static double PrepaymentCPR(int m, double cpr0, int cprMonths, double cprFinal, int delayMonths)
        {
            int k = m - delayMonths;
            if (k <= 0) return 0;
            if (cprMonths <= 1 || k >= cprMonths) return cprFinal;
            return cpr0 + (cprFinal - cpr0) * (k - 1) / (cprMonths - 1);
        }
    }
}
