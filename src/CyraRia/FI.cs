/*
 * Values a fixed income holding and works out its capital charges under several regimes, using
 * cash flows it projects itself. generateCurveBasedCFs builds the coupon, amortisation and
 * redemption flows into CFs from a curve's forward rates. It then swaps them, when options exist,
 * for the call, put or maturity scenario picked by backward induction, and zeroes flows before a
 * future delivery date. The flat-yield and curve-spread pricers read CFs and write PV, Yield,
 * durations, SpreadOverRFR and LastYieldCurveUsed, and the solvers drive those pricers to a target
 * market value. Most stress methods regenerate CFs on shocked curves, keep a copy per scenario,
 * compare PVs, then rebuild flows on SIICurveBase, so that curve must already be set when they
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace CyraRia
{
    public partial class FI : Asset
    {
        /// <summary>
        /// Any value other than 1 or 2 turns amortisation off in ProjectAllCashflows, so the
        /// notional is then repaid only at maturity.
        /// </summary>
        public int AmortisationType { get; set; } //1 = fixed payment, 2 = fixed amortisation, 0 = regular  
        /// <summary>
        /// Read only when AmortisationType is 1 or 2. Amortisation is paid on coupon dates up to
        /// and including this date, and the date also sets how many periods the payments are spread
        /// over.
        /// </summary>
        public DateTime AmortisationFinalDate { get; set; }

        /// <summary>
        /// Balance the amortisation schedule runs down to. Both amortisation types size their
        /// payments on Notional minus this amount, so it stays outstanding after the last
        /// amortising date unless maturity falls inside the schedule.
        /// </summary>
        public double AmortisationFinalNotional { get; set; }

        /// <summary>
        /// When true, generateCurveBasedCFs keeps the full schedule but zeroes interest and
        /// principal on every date before FutureDeliveryDate, so only flows from delivery onward
        /// are valued.
        /// </summary>
        public bool IsFuture { get; set; }
        public DateTime FutureDeliveryDate { get; set; }

        /// <summary>
        /// Stores the instrument terms and derives the time-based fields. Life is the year fraction
        /// from ValuationDate to maturity, and RatIdx is the numeric rating index that
        /// LookUpMAParams and calcOtherRiskTaiwanRBC branch on.
        /// </summary>
        public FI(DateTime valdate, string id, double expret, string countryname, string issuer, string currencycode, double mv, string rating, double couponRate, int couponFreq, double nominal, DateTime maturity, DateTime amortisationFinalDate, double[] callPrices, DateTime[] callDates, double[] putPrices, DateTime[] putDates, bool floating, string comboID, bool bondyldconvention, bool redemptionexists = true, int amortisationType = 0, double amortisationFinalNotional = 0d)
            : base(id, countryname, issuer, currencycode, mv, expret, valdate, comboID)
        {
            this.Rating = rating;
            this.RatIdx = Ratings.Rat2Idx(this.Rating);
            this.CouponRate = couponRate;
            this.CouponFreq = couponFreq;
            // Price is market value per unit of nominal. A zero nominal skips the division, and
            // Price keeps whatever value it already had.
            if (nominal != 0)
            {
                this.Price = mv / nominal;
            }
            this.Notional = nominal;
            this.Maturity = maturity;
            this.AmortisationFinalDate = amortisationFinalDate;
            this.Life = Dates.YearFrac(ValuationDate, Maturity);
            // Rounds Life up to whole years, e.g. a Life of 4.2 gives MatYrs 5, and a Life of
            // exactly 4.0 stays 4.
            this.MatYrs = (int)Convert.ToDouble(Math.Ceiling(Life));
            // HasCallOrPutOptions later accepts a side only when its price array has the same
            // length as its date array.
            this.CallPrices = Extensions.Copy(callPrices);
            this.CallDates = Extensions.Copy(callDates);
            this.PutPrices = Extensions.Copy(putPrices);
            this.PutDates = Extensions.Copy(putDates);
            this.Floating = floating;
            this.BondYldConvention = bondyldconvention;
            this.RedemptionExists = redemptionexists;
            this.AmortisationType = amortisationType;
            this.AmortisationFinalNotional = amortisationFinalNotional;
        }

        /// <summary>
        /// Entry point for the base analytics. It returns false after showing the message when a
        /// step throws, and true otherwise. The curve lookup by Country sits outside any try block,
        /// so a country missing from BaseRFRs throws to the caller instead of being reported.
        /// </summary>
        public bool Calculate_YldDurConvSpdMA(CurveSet BaseRFRs, Dictionary<string, double[]> fsDic, Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            Curve baseCurve = BaseRFRs.Curves[this.Country];
            double goal = MV_LC;

            if (this is BOND_OPTION)
            {
                // For a BOND_OPTION both solvers aim at the underlying's market value rather than
                // the option's own value.
                goal = ((BOND_OPTION)this).Underlying_MV;
            }

            if (this is CDS)
            {
                // CDS instruments skip the spread solve and the MA steps entirely.
                return CalculateCDS_YldDurConvSpdMA(goal);
            }

            return CalculateBond_YldDurConvSpdMA(goal, baseCurve, fsDic, ltasDic, PRAData);
        }

        /// <summary>
        /// Shared by both calculation paths so that a failure shows ex.Message and the caller
        /// returns false instead of propagating.
        /// </summary>
        private void HandleException(Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }

        private bool CalculateCDS_YldDurConvSpdMA(double goal)
        {
            try
            {
                // Prices the existing CFs at a zero flat yield only to fill MacaulayDuration and
                // Convexity. PV is then overwritten with goal, so the CDS keeps its market value
                // rather than the zero-yield price.
                calcFlatPV2(0);
                this.PV = goal;
                // With Yield left at 0 by the call above, modified duration would equal Macaulay
                // anyway, so both durations simply take the Macaulay figure.
                this.ModifiedDuration = this.EffectiveDuration = this.MacaulayDuration;
                this.EffectiveConvexity = this.Convexity;
                return true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// The steps form a dependency chain. The flat-yield solve leaves Yield, PV and
        /// MacaulayDuration for calcModDur and calcEffDur_EffConvexity, which use PV and Yield as
        /// their base point. The spread solve then sets SpreadOverRFR, which calcMA reads with FS
        /// and ModifiedDuration. Reordering would feed stale values forward.
        /// </summary>
        private bool CalculateBond_YldDurConvSpdMA(double goal, Curve theCurve, Dictionary<string, double[]> fsDic, Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            try
            {
                goalseekYTM_MacDur(goal);
                calcModDur();
                calcEffDur_EffConvexity(1);
                goalseekeSpreadOverCurve(ValuationDate, theCurve, goal);
                GetFundamentalSpread(fsDic, ltasDic, PRAData);
                calcMA();
                return true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Always projects on SIICurveBase, so that curve must be assigned first.
        /// calcEffDur_EffConvexity uses this with a rate shock and a type of 1 or -1 for the up and
        /// down legs.
        /// </summary>
        public virtual void generateCFs(double flatRateShock, int type)
        {
            generateCurveBasedCFs(ValuationDate, SIICurveBase, flatRateShock, type);
        }

        /// <summary>
        /// Rebuilds CFs from scratch on every call, discarding the previous flows. flatRateShock is
        /// added to every forward used for floating coupons. type is passed only to the option
        /// step, and forbidCall skips that step so the contractual schedule is kept.
        /// </summary>
        public virtual void generateCurveBasedCFs(DateTime ValDate, in Curve theCurve, double flatRateShock = 0, int type = 0, bool forbidCall = false)
        {
            // Floating coupons are set from forward rates, so the spot curve is converted once
            // here and read by date for each coupon.
            Curve forwadCurve = theCurve.SpotToForward(ValDate);
            double[] fwdRates = forwadCurve.GetAllRates();
            DateTime[] CurveDates = forwadCurve.GetAllDates();

            // A fresh container means nothing from an earlier scenario survives into this
            // projection.
            CFs = new Cashflows(this.Currency, this.Rating);

            // Project all cash flows
            ProjectAllCashflows(ValDate, fwdRates, CurveDates, flatRateShock);

            //This handles call / put options
            if (HasCallOrPutOptions() && !forbidCall)
            {
                // Replaces CFs with one early-redemption or maturity scenario and stores the
                // scenario table in dtCallPutDatePVs, which the stress methods snapshot.
                AdjustCashflowsForCallOrPutOptions(ValDate, theCurve, fwdRates, CurveDates, type);
            }

            // Handles future markets
            if (IsFuture)
            {
                // Entries before delivery are zeroed rather than removed, so Dates, Interest and
                // Principal keep the same length and order.
                for (int i = 0; i < CFs.Dates.Count; i++)
                {
                    if (CFs.Dates[i] < FutureDeliveryDate)
                    {
                        CFs.Interest[i] = 0d;
                        CFs.Principal[i] = 0d;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the schedule backward from maturity in steps of 12 / CouponFreq months. This is
        /// integer division, so 4 gives 3 and 2 gives 6. A CouponFreq of 0 or less adds nothing to
        /// CFs, not even the redemption, and a maturity before ValDate yields no dates at all.
        /// </summary>
        private void ProjectAllCashflows(DateTime ValDate, double[] fwdRates, DateTime[] CurveDates, double flatRateShock)
        {
            if (this.CouponFreq > 0)
            {
                int n = 12 / CouponFreq;
                DateTime finalRedemptionDate = Maturity.Date;

                int ultCF = 1;
                // Steps back one period at a time until a date falls before ValDate. Example:
                // maturity 30 Jun 2030, semiannual, ValDate 15 Jan 2029. The dates tried are 30
                // Dec 2029, 30 Jun 2029 and 30 Dec 2028, and the loop stops with ultCF 4.
                while (finalRedemptionDate >= ValDate.Date)
                {
                    finalRedemptionDate = Maturity.Date.AddMonths(-ultCF * n);
                    ultCF++;
                }

                int penultCF = ultCF - 1;
                // In that example penultCF is 3, so penultimateDate is maturity less 12 months, 30
                // Jun 2029, the earliest coupon date not before ValDate. A coupon falling exactly
                // on ValDate is kept, because the loop above stops only once a date is strictly
                // earlier.
                DateTime penultimateDate = Maturity.Date.AddMonths(-(penultCF - 1) * n);

                //Amortisation Stuff
                bool doAmort = AmortisationType == 1 || AmortisationType == 2;

                DateTime finalAmortisationDate = doAmort ? AmortisationFinalDate : Maturity.Date;
                double curr_Notional = Notional;
                int amortCF = 0;
                if (doAmort)
                {
                    // Counts only the remaining amortising periods, measured from the first future
                    // coupon rather than from issue. A year fraction of 1.5 at frequency 2 gives 3
                    // periods, and any fractional remainder is rounded up to a whole period.
                    amortCF = (int)Math.Ceiling(Dates.YearFrac(penultimateDate, finalAmortisationDate) * CouponFreq);
                }
                double FixedIncomeCoupon = 0;
                double FixedAmortisation = 0;
                if (doAmort && AmortisationType == 1)
                {
                    double perPeriodCouponRate = CouponRate / 100.0 / CouponFreq;
                    // Level payment of an annuity on the part above the final notional, plus plain
                    // interest on the final notional. Example: Notional 100, final 0, coupon 6,
                    // frequency 2 gives r 0.03 and 2 periods, so the payment is about 52.26.
                    // Period one pays 3 interest and 49.26 principal.
                    FixedIncomeCoupon = (curr_Notional - AmortisationFinalNotional) * (perPeriodCouponRate / (1.0 - Math.Pow(1.0 + perPeriodCouponRate, -amortCF))) + AmortisationFinalNotional * perPeriodCouponRate;
                }
                else if (doAmort && AmortisationType == 2)
                {
                    // Equal principal each period. Example: Notional 100, final notional 40 and 3
                    // periods give 20 per period, leaving 40 outstanding.
                    FixedAmortisation = (curr_Notional - AmortisationFinalNotional) / amortCF;
                }

                // Reinitialize ultCF and other counters
                ultCF = 0;

                // Handle cash flows from the penultimate date onwards
                DateTime currentDate = penultimateDate;

                // Counts down once per amortising date, so no more than amortCF amortisation
                // payments are made even if AmortisationFinalDate lies further out.
                int leftAmort = amortCF;
                // Each date is rebuilt from the maturity date, as penultimateDate is, and not from
                // the previous date, so month-end rolls do not drift and the last date is the
                // maturity. Example: maturity 31 Dec with a first coupon on 30 Jun still pays on 31 Dec.
                while (currentDate <= Maturity.Date)
                {
                    double interestPayment;
                    if (this.Floating)
                    {
                        // The forward is read at the payment date itself, not at the start of the
                        // accrual period.
                        double fwd = LinearInterpolation.ManyDatedValues(fwdRates, CurveDates, currentDate);
                        double timeFromStart = Dates.YearFrac(ValDate, currentDate.Date);
                        // CouponRate acts as a margin added to the forward plus the shock, and
                        // negative totals are floored at zero. Example: margin 1.5, forward 3.2,
                        // quarterly, notional 100 gives 4.7 / 100 * 100 / 4 = 1.175.
                        interestPayment = (Math.Max(0, this.CouponRate + fwd + flatRateShock)) / 100d * curr_Notional / (double)CouponFreq;
                    }
                    else
                    {
                        // Interest is charged on the current balance, so amortisation reduces
                        // later coupons. Example: 5 on 100 at frequency 2 pays 2.5.
                        interestPayment = this.CouponRate / 100d * curr_Notional / (double)CouponFreq;
                    }

                    // Interest goes in with the two-argument call, and every principal amount
                    // below uses the call with false. Interest is added first on each date.
                    CFs.AddCashflow(interestPayment, currentDate);

                    if (doAmort)
                    {
                        // Amortises only on dates up to AmortisationFinalDate and while periods
                        // remain. Later dates fall to the plain redemption rule in the else
                        // branch.
                        if (currentDate <= AmortisationFinalDate && leftAmort > 0)
                        {
                            double actualAmort = 0;
                            if (currentDate == Maturity.Date) // last cashflow
                            {
                                // When maturity falls inside the amortisation window, the whole
                                // remaining balance is paid here whatever RedemptionExists says.
                                actualAmort = curr_Notional;
                            }
                            else if (AmortisationType == 1) // fixed total payment amortisation
                            {
                                // The principal part is the level payment less this period's
                                // interest. Because interest falls with the balance, principal
                                // grows each period; in the example above the second payment is
                                // about 50.74 principal and 1.52 interest.
                                actualAmort = FixedIncomeCoupon - interestPayment;
                            }
                            else if (AmortisationType == 2) // fixed amortisation
                            {
                                actualAmort = FixedAmortisation;
                            }

                            // A zero or negative amount is skipped, which happens with type 1 when
                            // a floating coupon exceeds the level payment. The balance is then
                            // left unchanged.
                            if (actualAmort > 0)
                            {
                                curr_Notional -= actualAmort;
                                CFs.AddCashflow(actualAmort, currentDate, false);
                            }
                            leftAmort--;
                        }
                        else
                        {
                            // Past the amortising window, whatever balance remains, normally
                            // AmortisationFinalNotional, is repaid at maturity only when
                            // RedemptionExists.
                            if (currentDate == Maturity.Date && this.RedemptionExists)
                            {
                                CFs.AddCashflow(curr_Notional, currentDate, false);
                            }
                        }
                    }
                    else
                    {
                        // Without amortisation the full Notional is repaid at maturity. When
                        // RedemptionExists is false the schedule carries interest only.
                        if (currentDate == Maturity.Date && this.RedemptionExists)
                        {
                            CFs.AddCashflow(curr_Notional, currentDate, false);
                        }
                    }


                    ultCF++;
                    // The offset shrinks by one period per pass. In the example it moves from 30
                    // Jun 2029 to 30 Dec 2029, then to the maturity, then past maturity, which
                    // ends the loop.
                    currentDate = Maturity.Date.AddMonths(-(penultCF - 1 - ultCF) * n);
                }
            }


        }
        /// <summary>
        /// True when either the call side or the put side has at least one date and a price array
        /// of equal length.
        /// </summary>
        private bool HasCallOrPutOptions()
        {
            return ((CallDates != null && CallDates.Length > 0 && CallPrices != null && CallPrices.Length == CallDates.Length) ||
                    (PutDates != null && PutDates.Length > 0 && PutPrices != null && PutPrices.Length == PutDates.Length));
        }

        /// <summary>
        /// Builds one redemption scenario per table row from the projected CFs, values them, and
        /// keeps the one chosen by backward induction. CashflowScens[i] comes from row i of the
        /// sorted table, so array and table stay index-aligned, which SelectFinalCashflowsBasedOnPV
        /// relies on.
        /// </summary>
        private void AdjustCashflowsForCallOrPutOptions(DateTime ValDate, Curve theCurve, double[] fwdRates, DateTime[] CurveDates, int type)
        {
            // M counts every call date, every put date and one extra row for maturity.
            int M = InitializeCallPutDataTable();

            Cashflows[] CashflowScens = new Cashflows[M];
            for (int i = 0; i < M; i++)
            {
                DataRow drScen = dtCallPutDatePVs.Rows[i];
                DateTime redemptionDate = (DateTime)drScen["Date"];
                double redemptionPrice = (double)drScen["Price"];

                CashflowScens[i] = new Cashflows(CFs);
                AdjustScenarioCashflowsForRedemption(CashflowScens[i], redemptionDate, redemptionPrice);
            }

            // These two steps run before CalculateWiValues, which reads each row's PV column; that
            // column starts at 0 when the table is built.
            double DetSpd = DetermineBaseSpread(ValDate, theCurve, CashflowScens, M, type);
            UpdateScenarioPVsBasedOnBaseSpread(ValDate, theCurve, CashflowScens, M, DetSpd);
            CalculateWiValues(M);
            SelectFinalCashflowsBasedOnPV(CashflowScens, M);
        }

        /// <summary>
        /// Recreates dtCallPutDatePVs on every projection with one row per exercise date plus
        /// maturity. It then replaces the table with a date-sorted copy, so row order is
        /// chronological regardless of whether calls or puts were added first.
        /// </summary>
        private int InitializeCallPutDataTable()
        {
            int numCallDates = CallDates?.Length ?? 0;
            int numPutDates = PutDates?.Length ?? 0;
            int M = numCallDates + numPutDates + 1;

            this.dtCallPutDatePVs = new DataTable();
            string[] columnNames = { "Date", "Type", "Price", "PV", "Wi" };
            Type[] columnTypes = { typeof(DateTime), typeof(string), typeof(double), typeof(double), typeof(double) };
            this.dtCallPutDatePVs.AddColumnsWithType(columnNames, columnTypes);

            AddCallPutDataToTable(CallDates, CallPrices, "call");
            AddCallPutDataToTable(PutDates, PutPrices, "put");

            DataRow drMaturity = this.dtCallPutDatePVs.NewRow();
            drMaturity["Date"] = Maturity;
            drMaturity["Type"] = "maturity";
            // Maturity redeems at 100, so its scenario principal works out to exactly Notional.
            drMaturity["Price"] = 100;
            drMaturity["PV"] = 0;
            drMaturity["Wi"] = 0;
            this.dtCallPutDatePVs.Rows.Add(drMaturity);

            this.dtCallPutDatePVs = this.dtCallPutDatePVs.Sorted("Date", "ASC");

            return M;
        }

        private void AddCallPutDataToTable(DateTime[] dates, double[] prices, string type)
        {
            // A side without dates or prices adds no rows.
            if (dates == null || prices == null)
            {
                return;
            }

            for (int i = 0; i < dates.Length; i++)
            {
                DataRow dr = this.dtCallPutDatePVs.NewRow();
                dr["Date"] = dates[i];
                dr["Type"] = type;
                dr["Price"] = prices[i];
                dr["PV"] = 0;
                dr["Wi"] = 0;
                this.dtCallPutDatePVs.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Turns a copy of the schedule into an early redemption. Flows after the date are zeroed,
        /// and principal on the date becomes Notional * price / 100. Example: Notional 1,000,000 at
        /// 102 gives 1,020,000. Interest on that date is kept.
        /// </summary>
        private void AdjustScenarioCashflowsForRedemption(Cashflows scenarioCFs, DateTime redemptionDate, double redemptionPrice)
        {
            bool principalAdjusted = false;

            // Adjust cashflows after the early redemption date
            for (int j = 0; j < scenarioCFs.Dates.Count; j++)
            {
                if (scenarioCFs.Dates[j] > redemptionDate)
                {
                    scenarioCFs.Principal[j] = 0;
                    scenarioCFs.Interest[j] = 0;
                }
                else if (scenarioCFs.Dates[j] == redemptionDate)
                {
                    // Uses the original Notional, not an amortised balance, and replaces any
                    // principal already on that date rather than adding to it.
                    scenarioCFs.Principal[j] = this.Notional * redemptionPrice / 100.0;
                    principalAdjusted = true;
                }
            }

            // If there's no cashflow on the redemption date, insert one
            if (!principalAdjusted)
            {
                // When the date is not a payment date, a principal-only entry is inserted into
                // Dates, Interest and Principal at the same index to keep them parallel. The scan
                // starts at index 1 and stops at the first later date; if no later date exists,
                // nothing is inserted.
                for (int j = 1; j < scenarioCFs.Dates.Count; j++)
                {
                    if (scenarioCFs.Dates[j] > redemptionDate)
                    {
                        scenarioCFs.Interest.Insert(j, 0);
                        scenarioCFs.Principal.Insert(j, this.Notional * redemptionPrice / 100.0);
                        scenarioCFs.Dates.Insert(j, redemptionDate);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Backward induction from the last row. A call row keeps the lower of its PV and the next
        /// row's value, and put and maturity rows keep the higher. Example: call 2026 PV 101, call
        /// 2027 PV 99, maturity 2028 PV 100 gives values 99, 99, 100.
        /// </summary>
        private void CalculateWiValues(int M)
        {
            for (int i = M - 1; i >= 0; i--)
            {
                DataRow dr = this.dtCallPutDatePVs.Rows[i];
                if (i == M - 1)
                {
                    // The last row seeds the recursion with its own PV.
                    dr["Wi"] = dr["PV"];
                }
                else
                {
                    // Rows are date-sorted, so i + 1 is the next later exercise date.
                    DataRow previousRow = this.dtCallPutDatePVs.Rows[i + 1];
                    double currentPV = (double)dr["PV"];
                    double previousWi = (double)previousRow["Wi"];

                    if (dr["Type"].ToString() == "call")
                    {
                        dr["Wi"] = Math.Min(currentPV, previousWi);
                    }
                    else
                    {
                        dr["Wi"] = Math.Max(currentPV, previousWi);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the first row whose induction value equals its own PV; in the example above that
        /// is the 2027 call. The last row always matches itself unless its PV is NaN, so CFs are
        /// replaced on every call.
        /// </summary>
        private void SelectFinalCashflowsBasedOnPV(Cashflows[] ScenCFs, int M)
        {
            for (int i = 0; i < M; i++)
            {
                DataRow dr = this.dtCallPutDatePVs.Rows[i];
                if (Convert.ToDouble(dr["Wi"]) == Convert.ToDouble(dr["PV"]))
                {
                    this.CFs = ScenCFs[i];
                    break;
                }
            }
        }

        /// <summary>
        /// Average cash flow time, weighted by undiscounted interest plus principal. Example: 5 at
        /// 1 year and 105 at 2 years gives (5 + 210) / 110, about 1.95.
        /// </summary>
        public void calcWAL_BBGonly()
        {
            try
            {
                DateTime curr_ValDate = ValuationDate;
                double sumWI = 0.0;
                WAL = 0.0;
                for (int i = 0; i < CFs.Dates.Count; i++)
                {
                    DateTime i_Date = CFs.Dates[i];
                    double timeFromStart;
                    double cashflow = CFs.Interest[i] + CFs.Principal[i];
                    timeFromStart = Dates.YearFrac(curr_ValDate.Date, i_Date.Date);
                    WAL += cashflow * timeFromStart;
                    sumWI += cashflow;
                }

                // An empty or all-zero schedule gives WAL 0 instead of a division by zero.
                if (sumWI != 0)
                {
                    WAL /= sumWI;
                }
                else
                {
                    WAL = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Does nothing here, so calcMA sees whatever FS the caller or LookUpMAParams left.
        /// </summary>
        public virtual void GetFundamentalSpread(in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, bool PRAData)
        {

        }
        /// <summary>
        /// PV-weighted average of SpreadOverRFR less FS over the cash flows, discounted at the flat
        /// yield and scaled by PDprob.cumuSurvival. The result is floored at 0 and multiplied by
        /// ModifiedDuration into DurXMA. With no FS list, both results are set to 0.
        /// </summary>
        public virtual void calcMA()
        {
            try
            {
                if (FS != null && FS.Count > 0)
                {
                    double sumMA = 0;
                    DateTime curr_ValDate = ValuationDate;

                    double curr_yield = Yield;

                    if (BondYldConvention && CouponFreq != 1)
                    {
                        // Turns a nominal yield compounded CouponFreq times a year into an annual
                        // effective yield. Example: 5 at frequency 2 gives (1.025^2 - 1) * 100 =
                        // 5.0625.
                        curr_yield = (Math.Pow((1 + curr_yield / 100 / CouponFreq), CouponFreq) - 1) * 100;
                    }

                    double num = 0;

                    for (int i = 0; i < CFs.Dates.Count; i++)
                    {
                        DateTime i_Date = CFs.Dates[i];
                        double cumSurv;
                        double cashflow, discountvalue;
                        double timeFromStart = Dates.YearFrac(curr_ValDate.Date, i_Date.Date);

                        // Whole years to the payment, floored. Cash flows dated before the
                        // valuation date give negative times and are clamped to horizon 0.
                        int pd_hor = Math.Max(0, (int)(Convert.ToDouble(Math.Floor(timeFromStart))));
                        cumSurv = PDprob.cumuSurvival(pd_hor);
                        cashflow = CFs.Interest[i] + CFs.Principal[i];
                        // cumSurv multiplies the discounted cash flow, so it scales that flow's
                        // weight in the average.
                        discountvalue = cashflow / Math.Pow(1 + curr_yield / 100, timeFromStart) * cumSurv; //Final result here

                        int fs_index = pd_hor;

                        // Payments beyond the list reuse its last entry. Example: FS with 5
                        // entries and a cash flow at 7.3 years reads index 4.
                        if (FS.Count - 1 < fs_index)
                        {
                            fs_index = FS.Count - 1;
                        }

                        double? my_fs = FS[fs_index];

                        // Every cash flow enters the denominator, but only those with an FS value
                        // add to the numerator, so missing values pull the average toward zero.
                        num += discountvalue;
                        if (my_fs.HasValue)
                        {
                            sumMA += discountvalue * (SpreadOverRFR - my_fs.Value);
                        }
                    }

                    if (num != 0)
                    {
                        // Example: weights 40 and 60 with spread differences 0.5 and 1.0 give (20
                        // + 60) / 100 = 0.8.
                        sumMA /= num;
                    }
                    else
                    {
                        sumMA = 0;
                    }

                    MA = new double?(sumMA);

                    // A negative average is floored at zero.
                    if (sumMA < 0)
                    {
                        MA = 0;
                    }

                    if (MA.HasValue)
                    {
                        DurXMA = new double?(MA.Value * ModifiedDuration);
                    }



                }
                else
                {
                    // No FS values means no MA, and the duration product is zeroed with it.
                    MA = 0;
                    DurXMA = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Tenors are one-based positions in the curve array, so tenor 3 reads index 2 and tenor 30
        /// needs at least 30 values. The Dictionary indexer throws KeyNotFoundException for an
        /// absent curveName.
        /// </summary>
        public double Interpo(string curveName, Dictionary<string, double[]> theDic, int tenor1, int tenor2, double dur)
        {
            double[] curveData = theDic[curveName];

            // Arrays are 0-based; hence subtract 1
            double tenor1Value = curveData[tenor1 - 1];
            double tenor2Value = curveData[tenor2 - 1];

            return LinearInterpolation.Between2Points(tenor1Value, tenor1, tenor2Value, tenor2, dur);
        }


        public double?[] fsParamsLookup(string cc, string countryCode, string fin, double dur, int cqs, Dictionary<string, double[]> fsDic, Dictionary<string, double[]> ltasDic)
        {
            // An unrated value of -1 is looked up as 4.
            if (cqs == -1)
            {
                cqs = 4;
            }

            //Lookup FS
            string fs_lookup = cc + "_" + fin + "_fs_" + cqs.ToString("0");
            string ltas_lookup;
            // The bracketing tenors are clamped to 1 to 30. Duration 0.4 uses 1 and 2, 7.6 uses 7
            // and 8, and 45 uses 30 and 30.
            int horizon = Math.Max(Math.Min(30, (int)Math.Floor(dur)), 1);
            int h2 = Math.Min(30, horizon + 1);
            // Slots hold, in order, the pd_prob, pd_pct, cod, fs and LTAS values. Any key absent
            // from its dictionary leaves its slot null.
            double?[] theArray = new double?[5];

            // Keys are built from the inputs; cc EUR, fin "fin" and cqs 2 give EUR_fin_pd_prob_2.
            string thename = cc + "_" + fin + "_pd_prob_" + cqs.ToString("0");

            if (fsDic != null && fsDic.Keys.Contains(thename))
            {
                theArray[0] = Interpo(thename, fsDic, horizon, h2, dur);
            }

            thename = cc + "_" + fin + "_pd_pct_" + cqs.ToString("0");

            if (fsDic != null && fsDic.Keys.Contains(thename))
            {
                theArray[1] = Interpo(thename, fsDic, horizon, h2, dur);
            }

            thename = cc + "_" + fin + "_cod_" + cqs.ToString("0");

            if (fsDic != null && fsDic.Keys.Contains(thename))
            {
                theArray[2] = Interpo(thename, fsDic, horizon, h2, dur);
            }

            if (fsDic != null && fsDic.Keys.Contains(fs_lookup))
            {
                theArray[3] = Interpo(fs_lookup, fsDic, horizon, h2, dur);
            }

            // Only the exact string "fin" selects Financials; every other value is treated as
            // Non-Financials.
            string item = (fin == "fin") ? "Financials" : "Non-Financials";

            if (cc == "EUR" || cc == "GBP" || cc == "USD")
            {
                // EUR, GBP and USD read their own LTAS curve.
                ltas_lookup = cc + "_" + item + "_" + cqs.ToString("0");

                if (ltasDic != null && ltasDic.Keys.Contains(ltas_lookup))
                {
                    theArray[4] = Interpo(ltas_lookup, ltasDic, horizon, h2, dur);
                }
            }
            else
            {
                ltas_lookup = "EUR_" + item + "_" + cqs.ToString("0");

                string ltas_key_id = countryCode + "overEURO";

                if (ltasDic != null && ltasDic.Keys.Contains(ltas_lookup) &&
                    ltasDic.Keys.Contains(ltas_key_id))
                {
                    double my_eur = Interpo(ltas_lookup, ltasDic, horizon, h2, dur);  //LTASDic
                    double my_cd = Interpo(ltas_key_id, ltasDic, horizon, h2, dur);   //LTASDic
                    // Other currencies take the EUR curve plus half the country's overEURO curve,
                    // e.g. 0.8 + 0.4 * 0.5 = 1.0. Both keys must exist, or the slot stays null.
                    theArray[4] = my_eur + my_cd * 0.50;
                }
            }

            return theArray;
        }

        /// <summary>
        /// Sets CQS and the blend weights, then refills FS and LTAS and, for corporates, PDprob,
        /// PDpct and CoD, one entry per year of remaining life. Failures are shown as a message and
        /// leave the lists partly filled.
        /// </summary>
        public void LookUpMAParams(in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, string BondType, string cc, string fin, bool PRAData)
        {
            try
            {
                this.PRAData = PRAData;
                CQS = Ratings.RAT2CQS(this.Rating);

                // Index 10.5 is blended evenly between steps 3 and 4.
                if (this.RatIdx == 10.5)
                {
                    CQS1 = 3;
                    CQS2 = 4;
                    LHS_sf = 0.5;
                }
                else if (this.RatIdx % 3 == 2)
                {
                    CQS1 = CQS - 1;
                    CQS2 = CQS;
                    LHS_sf = 0.333;
                }
                else
                {
                    CQS1 = CQS;
                    CQS2 = CQS + 1;
                    LHS_sf = 0.667;
                }

                // Fresh lists discard values from any earlier lookup.
                this.LTAS = new List<double?>();
                this.FS = new List<double?>();

                if (BondType == "corp")
                {
                    this.PDprob = new List<double?>();
                    this.PDpct = new List<double?>();
                    this.CoD = new List<double?>();
                    double?[] pars;
                    
                    // Unblended lookups are used when PRAData is off or the index is 1, 17 or
                    // above, or a multiple of 3.
                    if (!PRAData || RatIdx == 1 || RatIdx >= 17 || RatIdx % 3 == 0)
                    {
                        
                        // Durations run from Life down in one-year steps, so a Life of 3.4 looks
                        // up 3.4, 2.4, 1.4 and 0.4. A Life of zero or less leaves every list
                        // empty.
                        for (double i = this.Life; i > 0; i--)
                        {
                            pars = fsParamsLookup(cc, this.CountryCode, fin, i, (int)this.CQS, fsDic, ltasDic);
                            this.PDprob.Add(pars[0]);
                            this.PDpct.Add(pars[1]);
                            this.CoD.Add(pars[2]);
                            this.FS.Add(pars[3]);
                            this.LTAS.Add(pars[4]);
                        }
                    }
                    else
                    {
                        // The unblended inputs for both neighbouring steps are kept in the Better
                        // and Worse lists beside the blended ones.
                        this.NotchUsed = true;
                        this.PDprob_Better = new List<double?>();
                        this.PDpct_Better = new List<double?>();
                        this.CoD_Better = new List<double?>();
                        this.FS_Better = new List<double?>();
                        this.LTAS_Better = new List<double?>();

                        this.PDprob_Worse = new List<double?>();
                        this.PDpct_Worse = new List<double?>();
                        this.CoD_Worse = new List<double?>();
                        this.FS_Worse = new List<double?>();
                        this.LTAS_Worse = new List<double?>();

                        for (double i = this.Life; i > 0; i--)
                        {
                            double?[] par1 = fsParamsLookup(cc, this.CountryCode, fin, i, (int)this.CQS1, fsDic, ltasDic);
                            this.PDprob_Better.Add(par1[0]);
                            this.PDpct_Better.Add(par1[1]);
                            this.CoD_Better.Add(par1[2]);
                            this.FS_Better.Add(par1[3]);
                            this.LTAS_Better.Add(par1[4]);

                            double?[] pars2 = fsParamsLookup(cc, this.CountryCode, fin, i, (int)this.CQS2, fsDic, ltasDic);
                            this.PDprob_Worse.Add(pars2[0]);
                            this.PDpct_Worse.Add(pars2[1]);
                            this.CoD_Worse.Add(pars2[2]);
                            this.FS_Worse.Add(pars2[3]);
                            this.LTAS_Worse.Add(pars2[4]);

                            // Nullable arithmetic: if either neighbour's value is null, the blend
                            // is null.
                            double? pd = (par1[0] * LHS_sf) + (pars2[0] * (1.0 - LHS_sf));
                            this.PDprob.Add(pd);

                            double? pdp = (par1[1] * LHS_sf) + (pars2[1] * (1.0 - LHS_sf));
                            double? cod = (par1[2] * LHS_sf) + (pars2[2] * (1.0 - LHS_sf));
                            double? ltas = (par1[4] * LHS_sf) + (pars2[4] * (1.0 - LHS_sf));

                            this.PDpct.Add(pdp);
                            this.CoD.Add(cod);
                            this.LTAS.Add(ltas);
                            // FS is rebuilt here rather than interpolated: max(pdp + cod, 0.35 *
                            // ltas). Example: 0.1 + 0.3 against 0.35 * 1.5 gives 0.525. A null
                            // pdp, cod or ltas makes .Value throw, and the catch reports it.
                            this.FS.Add(Math.Max(pdp.Value + cod.Value, 0.35 * ltas.Value));
                        }
                    }
                }
                else
                {
                    // Non-corporate lookups use the currency code itself as the key. A list only
                    // grows when its key exists, and PDprob, PDpct and CoD are not reassigned in
                    // this branch.
                    string ca1, ltas_lookup;
                    ca1 = cc;
                    ltas_lookup = cc;

                    for (double t = this.Life; t > 0; t--)
                    {
                        int horizon = Math.Max(Math.Min(30, (int)Math.Floor(t)), 1);
                        int h2 = Math.Min(30, horizon + 1);

                        if (ltasDic != null && ltasDic.ContainsKey(ltas_lookup))
                        {
                            this.LTAS.Add(Interpo(ltas_lookup, ltasDic, horizon, h2, t));
                        }

                        if (fsDic != null && fsDic.ContainsKey(ca1))
                        {
                            this.FS.Add(Interpo(ca1, fsDic, horizon, h2, t));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// All three curves are priced with the spread held at its current SpreadOverRFR, so only
        /// the curve moves between scenarios.
        /// </summary>
        public override void calcIntRateSCR(ref Curve BaseRFR, ref Curve UpRFR, ref Curve DownRFR)
        {
            double spd = this.SpreadOverRFR;

            this.SIICurveBase = BaseRFR;

            generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);

            // Each scenario's flows, and the option table when one exists, are kept so the
            // scenario can be inspected later.
            this.CFsSIICurveBase = new Cashflows(this.CFs);
            if(dtCallPutDatePVs != null)
                this.dtCallPutDatePVsSIIBase = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
            double curPV = this.PV;
            this.SIICurveUp = UpRFR;
            generateCurveBasedCFs(ValuationDate, UpRFR, 0, 1);
            this.CFsSIICurveUp = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsSIIUp = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, UpRFR, spd);

            double upPV = this.PV;
            // A positive value means a loss under the up curve. Example: base 100 and up 95 give
            // an up charge of 5 / 100 = 0.05.
            double Up = curPV - upPV;

            this.SIICurveDown = DownRFR;
            generateCurveBasedCFs(ValuationDate, DownRFR, 0, -1);

            this.CFsSIICurveDown = new Cashflows(this.CFs);
            if(dtCallPutDatePVs != null)
                this.dtCallPutDatePVsSIIDown = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, DownRFR, spd);

            double downPV = this.PV;
            double Down = curPV - downPV;

            // A floating swap leg of a Gov asset gets no interest-rate charge.
            if (this is Gov && ((Gov)this).IsSwapLeg && Floating) // Special case Floating Swap Leg of Gov, shoud equal to 0 stress
            {
                this.IntUpSCR = 0;
                this.IntDownSCR = 0;
            }
            else if (curPV != 0)
            {
                this.IntUpSCR = Up / curPV;
                this.IntDownSCR = Down / curPV;
            }
            else
            {
                // A zero base PV makes both charges infinite rather than dividing by zero.
                this.IntDownSCR = this.IntUpSCR = double.PositiveInfinity;
            }

            //Restore current curve
            generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);
        }

        /// <summary>
        /// The curve set is named by refData.BMACurveType, and the shocked sets by that name with
        /// "up" or "down" appended. A currency missing from the base set falls back to USD, which
        /// then has to exist in all three sets.
        /// </summary>
        public override void calcIntRateBSCR(in Dictionary<string, CurveSet> bmaCurveSets, RefData refData)
        {
            double spd = this.SpreadOverRFR;

            string curveType = refData.BMACurveType;

            string curr_ccy = this.Currency;

            if (!bmaCurveSets[curveType].Curves.Keys.ToArray().Contains(curr_ccy))
            {
                curr_ccy = "USD";
            }

            this.BMACurveBase = bmaCurveSets[curveType].Curves[curr_ccy];
            generateCurveBasedCFs(ValuationDate, this.BMACurveBase, 0, 0);
            this.CFsBMACurveBase = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsBMABase = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, BMACurveBase, spd);
            double curPV = this.PV;

            this.BMACurveUp = bmaCurveSets[curveType + "up"].Curves[curr_ccy];
            generateCurveBasedCFs(this.ValuationDate, this.BMACurveUp, 0, 1);
            this.CFsBMACurveUp = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsBMAUp = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, this.BMACurveUp, spd);
            double upPV = this.PV;

            this.BMACurveDown = bmaCurveSets[curveType + "down"].Curves[curr_ccy];
            generateCurveBasedCFs(this.ValuationDate, BMACurveDown, 0, -1);
            this.CFsBMACurveDown = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsBMADown = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, BMACurveDown, spd);
            double downPV = this.PV;

            if (curPV != 0)
            {
                // Same sign convention as calcIntRateSCR: (base PV minus shocked PV) / base PV.
                this.IntUpBSCR = (curPV - upPV) / curPV;
                this.IntDownBSCR = (curPV - downPV) / curPV;
            }
            else
            {
                this.IntUpBSCR = this.IntDownBSCR = double.PositiveInfinity;
            }
            this.currencyUsedForBSCRYldCurve = curr_ccy;
            this.bmaYldCurveType = refData.BMACurveType;

            //Restore current curve
            generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);
            // Unlike calcIntRateSCR, this also reprices on SIICurveBase, so PV and SpreadOverRFR
            // end at base-curve values.
            calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
        }

        public override void calcFIBSCR()
        {
            // Example: ExpRet 4 over a charge of 0.08 gives 4 / 100 / 0.08 = 0.5. A zero or
            // negative charge gives infinity.
            if (this.FIBSCR > 0)
            {
                this.YldonBSCR = this.ExpRet / 100 / this.FIBSCR;
            }
            else
            {
                this.YldonBSCR = double.PositiveInfinity;
            }

            int Tab_Rat = Ratings.Rat2BRat(Rating);

            // Figures go into the explanation text with fixed decimal formats, and the valuation
            // date uses yyyy-MM-dd.
            this.BSCRlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=bscr&cat=" + this.BSCRCat + "&country=" + CountryCode + "&currency=" + Currency +
                       "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + this.FXHR.ToString("0.0000") + "&currencyBSCR=" + this.CurrencyBSCR.ToString("0.0000") + "&intrateupbscr=" + this.IntUpBSCR.ToString("0.0000") + "&intratedownbscr=" +
                       this.IntDownBSCR.ToString("0.0000") + "&currencyused=" + this.currencyUsedForBSCRYldCurve + "&bmacurvetype=" + this.bmaYldCurveType +
                       "&valdate=" + this.ValuationDate.ToString("yyyy-MM-dd") + "&dur=" + this.ModifiedDuration.ToString("0.0000") + "&float=" + (this.Floating ? "1" : "0") +
                       "&ExpRet=" + this.ExpRet.ToString("0.0000") + "&fiRisk=" + this.FIBSCR.ToString("0.0000") + "&rating0=" + Rating + "&rating=" + Tab_Rat.ToString("0") + "&YldonBSCR=" + this.YldonBSCR.ToString("0.0000");
        }

        public override void calcIntRateSST()
        {
            double x_temp4;

            // Uses effective duration, so the option-adjusted measure from calcEffDur_EffConvexity
            // must already be set.
            double dur = this.EffectiveDuration;
            this.IntRateRD = SST.GetIntRateRFs(this.SSTCat, this.Currency, dur);



            if (this.IntRateRD.Count > 0)
            {
                this.IntRateRFE = SST.GetSingleAssetRFE(this.IntRateRD);
                // The result of SST.GetSD is scaled by ES and the effective duration. An empty
                // risk-factor list makes the charge 0.
                x_temp4 = SST.GetSD(this.IntRateRFE, this.CovaMat) * this.ES * dur;
            }
            else
            {
                x_temp4 = 0;
            }

            this.IntRateSST = x_temp4;

        }


        public override void Calc_CROSS_COMPONENTS()
        {


            base.Calc_CROSS_COMPONENTS();

            // A modified duration of 0.25 or less is charged in the "MM" category, anything longer
            // in "FI". Each call writes only the EM or the DM field, depending on IsEM_CROSS.
            if (ModifiedDuration <= 0.25)
            {
                if (IsEM_CROSS)
                {
                    CROSS_Foreign_EM_FI = C_ROSS_II.Foreign_FI_Charge("MM", IsEM_CROSS);

                    if (CROSS_Foreign_EM_FI > 0)
                    {
                        // Same yield-on-charge rule as elsewhere: ExpRet / 100 over the charge, or
                        // infinity when the charge is not positive.
                        YldonCROSS = ExpRet / 100 / CROSS_Foreign_EM_FI;
                    }
                    else
                    {
                        YldonCROSS = double.PositiveInfinity;
                    }
                    
                }
                else
                {
                    CROSS_Foreign_DM_FI = C_ROSS_II.Foreign_FI_Charge("MM", IsEM_CROSS);
                    if (CROSS_Foreign_DM_FI > 0)
                    {
                        YldonCROSS = ExpRet / 100 / CROSS_Foreign_DM_FI;
                    }
                    else
                    {
                        YldonCROSS = double.PositiveInfinity;
                    }

                }

                CROSSlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=cross&cat=mm&isem=" + (IsEM_CROSS ? "y" : "n");

            }
            else
            {
                if (IsEM_CROSS)
                {
                    CROSS_Foreign_EM_FI = C_ROSS_II.Foreign_FI_Charge("FI", IsEM_CROSS);

                    if (CROSS_Foreign_EM_FI > 0)
                    {
                        YldonCROSS = ExpRet / 100 / CROSS_Foreign_EM_FI;
                    }
                    else
                    {
                        YldonCROSS = double.PositiveInfinity;
                    }
                    
                }
                else
                {
                    CROSS_Foreign_DM_FI = C_ROSS_II.Foreign_FI_Charge("FI", IsEM_CROSS);

                    if (CROSS_Foreign_DM_FI > 0)
                    {
                        YldonCROSS = ExpRet / 100 / CROSS_Foreign_DM_FI;
                    }
                    else
                    {
                        YldonCROSS = double.PositiveInfinity;
                    }
                }
                CROSSlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=cross&cat=fi&isem=" + (IsEM_CROSS ? "y" : "n");


            }
            if (this is CDS)
            {
                // For a CDS the currency charge is rescaled from market value to notional.
                // Example: notional 10 million on market value 0.5 million multiplies it by 20.
                CROSS_Foreign_Currency_Risk = CROSS_Foreign_Currency_Risk * Notional / MV_LC;
            }

            CROSSlblText = CROSSlblText + "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") + "&currency_cross=" + CROSS_Foreign_Currency_Risk.ToString("0.0000");

         

        }

        public override void calcCreditSpread_LAGIC(Dictionary<string, CurveSet> lagicCurveSets, RefData refData)
        {
            base.calcCreditSpread_LAGIC(lagicCurveSets, refData);
            bool Commonwealth = Countries.COMMONWEALTH_COUNTRIES.Contains(this.Country);
            int Tab_Rat = Ratings.RAT2CQS(this.Rating);

            // RAT2CQS returns -1 for unrated assets, which are graded from their own features.
            if (Tab_Rat == -1)
            {
                //Unrated
                if (this is Mortgage)
                {
                    var FI = (Mortgage)this;
                    // Categories 1 and 2 use looser LTV steps (0.9 and 1). Other categories use
                    // 0.6, 0.8 and 1, so an LTV of 0.85 gives grade 3 in category 1 but grade 4
                    // otherwise.
                    if (FI.Category == 1 || FI.Category == 2)
                    {
                        if(FI.LTV <= 0.9)
                        {
                            this.Counterparty_Grade = 2;
                        }
                        else if (FI.LTV <= 1)
                        {
                            this.Counterparty_Grade = 3;
                        }
                        else
                        {
                            this.Counterparty_Grade = 4;
                        }

                    }
                    else
                    {
                        if (FI.LTV <= 0.6)
                        {
                            this.Counterparty_Grade = 2;
                        }
                        else if (FI.LTV <= 0.8)
                        {
                            this.Counterparty_Grade = 3;
                        }
                        else if (FI.LTV <= 1)
                        {
                            this.Counterparty_Grade = 4;
                        }
                        else
                        {
                            this.Counterparty_Grade = 5;
                        }
                    }
                }
                else if (this is Corp && ((Corp)this).Category == Corp.Unrated_Category_Names[0])
                {
                    //Collateralisation
                    var FI = (Corp)this;

                    // Collateral uses the same steps as non-category mortgages. Without a
                    // collateral value, a "Life" portfolio type gives grade 6 and anything else,
                    // including a null refData, gives 5.
                    if (FI.collateral != null)
                    {
                        double theCollat = FI.collateral.Value;

                        if (theCollat <= 0.6)
                        {
                            this.Counterparty_Grade = 2;
                        }
                        else if (theCollat <= 0.8)
                        {
                            this.Counterparty_Grade = 3;
                        }
                        else if (theCollat <= 1)
                        {
                            this.Counterparty_Grade = 4;
                        }
                        else
                        {
                            this.Counterparty_Grade = 5;
                        }
                    }
                    else if (refData != null && refData.SnPBondPortfolioType == "Life")
                    {
                        this.Counterparty_Grade = 6;
                    }
                    else
                    {
                        this.Counterparty_Grade = 5;
                    }

                }
                else if (refData != null && refData.SnPBondPortfolioType == "Life")
                {
                    this.Counterparty_Grade = 6;
                }
                else
                {
                    this.Counterparty_Grade = 5;
                }
            }
            else // Rated
            {
                // Rated assets map step N to grade N + 1, so step 0 becomes grade 1.
                this.Counterparty_Grade = Tab_Rat + 1;
            }

            if (this is Gov || this is Regional)
            {
                //Special for Australia
                if (this.Country == "Australia" && this.Counterparty_Grade > 1)
                {
                    // Australian government and regional assets move one grade better, never past
                    // grade 1.
                    this.Counterparty_Grade -= 1;
                }
            }

            if (this is Gov || this is Regional)
            {
                // Commonwealth issuers and grade 1 carry no credit stress. The method returns
                // before any repricing, so CFs and PV are left untouched.
                if (Commonwealth || this.Counterparty_Grade == 1)
                {
                    CreditSpread_LAGIC = 0;
                    YldonLAGIC = double.PositiveInfinity;
                    LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=credit&type=fi&subtype=commonwealthorAAAgov";
                    return;
                }
            }

            if (this is CDS)
            {
                // A CDS leaves with its grade set but no stress, yield or text update.
                return;
            }


            double spdShift = 0;

            if ((this is Corp || this is InfraDebt || this is Covered || this is Mortgage))
            {
                // Corp, InfraDebt, Covered and Mortgage take the bond shift, and every other type
                // takes the structured shift.
                spdShift = LAGIC.BondSpreadStress(this.Counterparty_Grade);
            }
            else
            {
                spdShift = LAGIC.StructuredSpreadStress(this.Counterparty_Grade);
            }


            double spd = this.SpreadOverRFR;
            // Calculate the Spread Duration
            this.LAGICCurveBase = lagicCurveSets["Base"].Curves[this.Country];
            // LAGIC curves are keyed by Country, while the ICS and BSCR curves are keyed by
            // currency.
            generateCurveBasedCFs(ValuationDate, this.LAGICCurveBase, 0, 0);
            calcCurveBasedPV_SpdDur(ValuationDate, this.LAGICCurveBase, spd);

            double basePV = this.PV;

            // The shift is applied to the curve, so the spread passed in stays the same and the
            // whole move shows up through the curve.
            var LAGICCurveLagicCurveBaseTemp = this.LAGICCurveBase.FlatShift(spdShift);
            generateCurveBasedCFs(ValuationDate, LAGICCurveLagicCurveBaseTemp, 0, 1);

            calcCurveBasedPV_SpdDur(ValuationDate, LAGICCurveLagicCurveBaseTemp, spd);
            double upPV = this.PV;
            //Adjusted PV
            double pd1 = LAGIC.PD(this.Counterparty_Grade) / 100;

            // The shocked PV is then cut by the grade's default probability, given in percent.
            // Example: basePV 100, upPV 96 and pd 2 give 94.08 and a stress of 0.0592.
            double adjPV = upPV * (1 - pd1);

            //Credit Spread Stress
            if (basePV != 0)
            {
                this.CreditSpread_LAGIC = (basePV - adjPV) / basePV;
            }
            else
            {
                CreditSpread_LAGIC = double.PositiveInfinity;
            }


            if (this.CreditSpread_LAGIC > 0)
            {
                // Example: ExpRet 4 against a stress of 0.0592 gives 4 / 5.92, about 0.68.
                YldonLAGIC = this.ExpRet / (this.CreditSpread_LAGIC * 100);
            }
            else
            {
                YldonLAGIC = double.PositiveInfinity;
            }

            this.LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=credit&type=fi&spdshift=" + spdShift.ToString("0.0000") + "&rating=" + this.Rating + "&basePV=" + basePV.ToString("0.0000") +
                "&Counterparty_Grade=" + this.Counterparty_Grade.ToString("0") + "&spdUpShift=" + spdShift.ToString("0.0000") + "&upPV=" + upPV.ToString("0.0000") + "&pd=" + pd1.ToString("0.0000") +
                    "&adjPV=" + adjPV.ToString("0.0000") + "&stress=" + this.CreditSpread_LAGIC.ToString("0.0000") + "&expret=" + this.ExpRet.ToString("0.0000") + "&YldonLAGIC=" + this.YldonLAGIC.ToString("0.0000");

            //Restore current curve
            generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);
            // Rebuilds CFs and PV on SIICurveBase so later steps see base values again.
            calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
        }

        public override void calcRealInt_LAGIC(Dictionary<string, CurveSet> lagicCurveSets)
        {
            var spd = this.SpreadOverRFR;

            var isFloating = this.Floating;
            // Floating is switched off during the stress so coupons stay fixed at CouponRate and
            // every flow is discounted by its own time. It is set back before the final rebuild.
            this.Floating = false;

            this.LAGICCurveBase = lagicCurveSets["Base"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, LAGICCurveBase, 0, 0);
            this.CFsLAGICBase = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsLAGICBase = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, LAGICCurveBase, spd);
            var basePV = this.PV;

            this.LAGICCurveRealIRUp = lagicCurveSets["RealIntUp"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, LAGICCurveRealIRUp, 0, 1);
            this.CFsLAGICRealUp = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsLAGICRealIRUp = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, LAGICCurveRealIRUp, spd);
            var curPVUp = this.PV;


            this.LAGICCurveRealIRDown = lagicCurveSets["RealIntDown"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, LAGICCurveRealIRDown, 0, -1);
            this.CFsLAGICRealDown = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsLAGICRealIRDown= this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, LAGICCurveRealIRDown, spd);
            var curPVDown = this.PV;


            //Results
            if (basePV != 0)
            {
                // (base PV minus shocked PV) / base PV, so a positive figure is a loss in that
                // direction.
                this.RealIntUp_LAGIC = (basePV -  curPVUp) / basePV;
                this.RealIntDown_LAGIC = (basePV - curPVDown) / basePV;
            }
            else
            {
                this.RealIntUp_LAGIC = double.PositiveInfinity;
                this.RealIntDown_LAGIC = double.PositiveInfinity;
            }

            // Appends to whatever LAGIClblText holds, which calcCreditSpread_LAGIC sets fresh.
            this.LAGIClblText = this.LAGIClblText + "&realintup=" + this.RealIntUp_LAGIC.ToString("0.000000") +
                "&realintdown=" + this.RealIntDown_LAGIC.ToString("0.000000") + "&basepvrealint=" + basePV.ToString("0.000000") + "&uppvrealint=" + curPVUp.ToString("0.000000") + "&downpvrealint=" + curPVDown.ToString("0.000000");

            this.Floating = isFloating;

            //Restore current curve
            generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);
            calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
        }

        /// <summary>
        /// Same pattern as calcRealInt_LAGIC but Floating is left as it is, so floating coupons
        /// follow each shocked curve's forwards.
        /// </summary>
        public override void calcExpInf_LAGIC(Dictionary<string, CurveSet> lagicCurveSets)
        {
            var spd = this.SpreadOverRFR;

            this.LAGICCurveBase = lagicCurveSets["Base"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, LAGICCurveBase, 0, 0);
            this.CFsLAGICBase = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsLAGICBase = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, LAGICCurveBase, spd);
            var basePV = this.PV;

            this.LAGICCurveExpInfUp = lagicCurveSets["ExpInfUp"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, LAGICCurveExpInfUp, 0, 1);
            this.CFsLAGICInfUp = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsLAGICExpInfUp = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, this.LAGICCurveExpInfUp, spd);
            var curPVUp = this.PV;

            this.LAGICCurveExpInfDown = lagicCurveSets["ExpInfDown"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, LAGICCurveExpInfDown, 0, -1);
            this.CFsLAGICInfDown = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsLAGICExpInfDown = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, LAGICCurveExpInfDown, spd);
            var curPVDown = this.PV;


            //Results
            if (basePV != 0)
            {
                // Positive values are losses relative to the base PV. A zero base PV makes both
                // results infinite.
                this.ExpInfUp_LAGIC = (basePV - curPVUp) / basePV;
                this.ExpInfDown_LAGIC = (basePV - curPVDown) / basePV;
            }
            else
            {
                this.ExpInfUp_LAGIC = double.PositiveInfinity;
                this.ExpInfDown_LAGIC = double.PositiveInfinity;
            }

            this.LAGIClblText = this.LAGIClblText + "&expinfup=" + this.ExpInfUp_LAGIC.ToString("0.000000") +
                "&expinfdown=" + this.ExpInfDown_LAGIC.ToString("0.000000") + "&basepvexpinf=" + basePV.ToString("0.000000") + "&uppvexpinf=" + curPVUp.ToString("0.000000") + "&downpvexpinf=" + curPVDown.ToString("0.000000");

            //Restore current curve
            generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);
            calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
        }

        public override void calcSpdICS(ref Curve baseCurve, RefData refData)
        {
            string regime = "ics";
            // Only the regime label in the explanation text changes with ICSmode; the K-ICS mode
            // also changes the branch below.
            if (refData.ICSmode == "Japan-ESR")
            {
                regime = "jpesr";
            }
            else if (refData.ICSmode == "K-ICS")
            {
                regime = "kics";
            }
            base.calcSpdICS(ref baseCurve, refData);

            this.ICS_RC = Ratings.Rat2ICSRC(this.Rating);
            double spdUpShock = 0;
            double spdDownShock = 0;
            double spd = 0;

            double basePV = 0;
            double upPV = 0;
            double downPV = 0;

            bool isSubordinated = false;
            // && binds tighter than ||, so this reads as a non-senior Corp or a non-senior SEC.
            // Such assets take an equity-style charge and no spread charge.
            if (
                this is Corp && ((Corp)this).Seniority != Seniority_Rank.Senior ||
                this is SEC && ((SEC)this).Seniority != Seniority_Rank.Senior)
            {
                //具備損失吸収能力特性（LAC）の非劣後負債 or 大臣が定める種類の優先株式
                isSubordinated = true;
                this.EqICS = ICS.EqLevelRiskHybridDebtPreferredEquity(this.ICS_RC);
                this.SpdUpICS = this.SpdDownICS = 0;
            }
            else if (refData.ICSmode == "K-ICS")
            {
                this.SpdUpICS = this.SpdDownICS = 0;
                if (this is Gov && CountryCode == "KR")
                {
                    ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=gov";
                }
                else if (this is Regional && CountryCode == "KR")
                {
                    ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=krregional";
                }
                else
                {
                    ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=fi&ics_rc=" + this.ICS_RC.ToString("0");
                }
            }
            else if (this is Gov)
            {
                ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=gov" ;
                this.SpdUpICS = 0;
                this.SpdDownICS = 0;
            }
            else if (refData.ICSmode == "Japan-ESR" && this is Regional && CountryCode == "JP")
            {
                ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=jpregional";
                this.SpdUpICS = 0;
                this.SpdDownICS = 0;
            }
            else if (!(this is CDS))
            {
                // The spread is passed scaled by 100 and the results scaled back by 100, so
                // spdUpShock and spdDownShock are in SpreadOverRFR's own units.
                spdUpShock = ICS.spdAfterUpShock(this.SpreadOverRFR * 100, this.ICS_RC) / 100;
                spdDownShock = ICS.spdAfterDownShock(this.SpreadOverRFR * 100, this.ICS_RC) / 100;

                spd = this.SpreadOverRFR;

                this.SIICurveBase = baseCurve;
                // CFs are built once on the base curve; the up and down results are spread-only
                // repricings of the same flows.
                generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);

                calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
                basePV = this.PV;

                calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spdUpShock);
                upPV = this.PV;

                calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spdDownShock);
                downPV = this.PV;

                if (basePV != 0)
                {
                    // Each direction's charge is floored at zero, so a PV gain is not a negative
                    // charge.
                    this.SpdUpICS = Math.Max(0, (basePV - upPV) / basePV);
                    this.SpdDownICS = Math.Max(0, (basePV - downPV) / basePV);
                }
                else
                {
                    this.SpdDownICS = this.SpdUpICS = double.PositiveInfinity;
                }

                //Restore original curve
                calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
            }

            if (Math.Max(SpdUpICS, SpdDownICS) > 0)
            {
                // Divides by the larger of the two charges. Example: ExpRet 4 with charges 0.03
                // and 0.05 gives 4 / 5 = 0.8.
                YldonICS = ExpRet / (Math.Max(SpdUpICS, SpdDownICS) * 100);
            }
            else
            {
                YldonICS = double.PositiveInfinity;
            }

            ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=fi&country=" + CountryCode + "&currency=" + Currency +
                        "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + this.FXHR.ToString("0.0000") + "&unhedgedcurrencyics=" + this.UnhedgedCurrencyICS.ToString("0.0000") + "&currencyics=" + this.CurrencyICS.ToString("0.0000") + "&dur=" + this.ModifiedDuration.ToString("0.00") + "&rating=" + Rating + "&ics_rc=" + this.ICS_RC.ToString("0") + "&spdbase=" + spd.ToString("0.0000") + "&spdup=" + spdUpShock.ToString("0.0000") +
                "&spddown=" + spdDownShock.ToString("0.0000") + "&basePV=" + basePV.ToString("0.0000") + "&upPV=" + upPV.ToString("0.0000") +
                "&downPV=" + downPV.ToString("0.0000") + "&spdUpStress=" + this.SpdUpICS.ToString("0.0000") + "&spdDownStress=" + this.SpdDownICS.ToString("0.0000") + "&expret=" + this.ExpRet.ToString("0.0000") + "&YldonICS=" + this.YldonICS.ToString("0.0000")
                + "&ICSversion=2025";

            if (isSubordinated)
            {
                ICSllbText += "&issub=true";
            }
        }


        public override void calcCreditICS()
        {
            base.calcCreditICS();

            ICS_RC = Ratings.Rat2ICSRC(Rating);

            if (this is Gov)
            {
                CreditICS = 0;
                
            }
            else if(this is Mortgage)
            {
                
            }else if(this is CDS)
            {
                CreditICS = 0;
                
            }
            else if(this is Regional)
            {
                // Japanese and Korean regional bonds carry no credit charge.
                if(CountryCode == "JP" || CountryCode == "KR") { CreditICS = 0; }
                else{ CreditICS = ICS.CreditRiskCharge(ICS_RC, WAL, (int) CreditICSCategory.Regional_Bond);}
            }
            else if(this is Corp || this is Covered || this is InfraDebt)
            {
                CreditICS = ICS.CreditRiskCharge(ICS_RC, WAL, (int)CreditICSCategory.FIN_BANK_BOND);
                if (this is InfraDebt)
                {
                    // InfraDebt is charged three quarters of the corporate charge for the same
                    // ICS_RC and WAL.
                    CreditICS *= 0.75;
                }

            }
            else if(this is SEC)
            {

                var snp = (SEC)this;

                // A NaN WAL throws out of this method; there is no catch here.
                if (double.IsNaN(WAL))
                {
                    throw new ArgumentException($"Asset '{ID}' WAL is NaN! Please check");
                }

                // Category 5 and above is charged as structured notes, lower categories as
                // structured bonds.
                if (snp.Category >= 5)
                {
                    CreditICS = ICS.CreditRiskCharge(ICS_RC, WAL, (int)CreditICSCategory.Structured_Notes);
                }
                else
                {
                    CreditICS = ICS.CreditRiskCharge(ICS_RC, WAL, (int)CreditICSCategory.Structured_Bond);
                }
            }

            ICSllbText = ICSllbText + "&wal=" + WAL.ToString("0.0000") +
                "&credit_ics=" + CreditICS.ToString("0.000000");

            if (this is InfraDebt) ICSllbText += "&infradebt=yes";
        }

        /// <summary>
        /// Re-solves the spread to market value on the ICS base curve before the scenarios. It then
        /// measures PV changes under the mean-reversion, level-up and level-down curves and
        /// simulates a combined level loss. A currency missing from the base set changes nothing.
        /// </summary>
        public override void calcIntRateICS(Dictionary<string, CurveSet> icsCurveSets, int ICSInterestRateSimNo, int[] RandSeeds)
        {
            try
            {
                double mrImpact, luImpact, ldImpact;
                string curr_ccy = this.Currency;

                if (icsCurveSets["Base"].Curves.ContainsKey(curr_ccy))
                {
                    double spd = this.SpreadOverRFR;

                    this.ICSCurveBase = icsCurveSets["Base"].Curves[curr_ccy];
                    generateCurveBasedCFs(ValuationDate, ICSCurveBase, 0, 0);
                    this.CFsICSBase = new Cashflows(this.CFs);
                    if (dtCallPutDatePVs != null)
                        this.dtCallPutDatePVsICSBase = this.dtCallPutDatePVs.Copy();

                    double goalMV = this is BOND_OPTION ? ((BOND_OPTION)this).Underlying_MV : MV_LC;
                    // The spread is re-solved on this curve so basePV reproduces the market value
                    // (the underlying's for a BOND_OPTION). Scenario PVs are then taken at that
                    // same spread.
                    goalseekeSpreadOverCurve(ValuationDate, ICSCurveBase, goalMV);
                    double icsSpd = this.SpreadOverRFR;
                    calcCurveBasedPV_SpdDur(ValuationDate, ICSCurveBase, icsSpd);
                    double basePV = this.PV;

                    // Mean reversion scenario
                    this.ICSCurveMR = icsCurveSets["MR"].Curves[curr_ccy];
                    generateCurveBasedCFs(ValuationDate, ICSCurveMR, 0, 0);
                    this.CFsICSMR = new Cashflows(this.CFs);
                    if (dtCallPutDatePVs != null)
                        this.dtCallPutDatePVsICSMR = this.dtCallPutDatePVs.Copy();
                    calcCurveBasedPV_SpdDur(ValuationDate, ICSCurveMR, icsSpd);
                    // Impacts are PV changes, so a negative value is a loss.
                    mrImpact = this.PV - basePV;

                    // Level up scenario
                    this.ICSCurveLU = icsCurveSets["LU"].Curves[curr_ccy];
                    generateCurveBasedCFs(ValuationDate, ICSCurveLU, 0, 1);
                    this.CFsICSLU = new Cashflows(this.CFs);
                    if (dtCallPutDatePVs != null)
                        this.dtCallPutDatePVsICSLU = this.dtCallPutDatePVs.Copy();
                    calcCurveBasedPV_SpdDur(ValuationDate, ICSCurveLU, icsSpd);
                    luImpact = this.PV - basePV;

                    // Level down scenario
                    this.ICSCurveLD = icsCurveSets["LD"].Curves[curr_ccy];
                    generateCurveBasedCFs(ValuationDate, ICSCurveLD, 0, -1);
                    this.CFsICSLD = new Cashflows(this.CFs);
                    if (dtCallPutDatePVs != null)
                        this.dtCallPutDatePVsICSLD = this.dtCallPutDatePVs.Copy();
                    calcCurveBasedPV_SpdDur(ValuationDate, ICSCurveLD, icsSpd);
                    ldImpact = this.PV - basePV;

                    int numFactors = 1;
                    int simNo = ICSInterestRateSimNo;
                    // Draws simNo single-factor normal shocks from the first seed.
                    double[,] shocks = Normal.SimpleMultiVariate(0.75, simNo, numFactors, RandSeeds[0]);
                    Normal.SimpleMultiVariate(0.75, simNo, numFactors, RandSeeds[1]);
                    // 99.5 percent quantile of the standard normal, used to scale shocks so that a
                    // draw at that quantile reproduces the full scenario impact.
                    double z995 = 2.575829;

                    double[,] losses = new double[simNo, numFactors];
                    double[] totalLosses = new double[simNo];
                    for (int i = 0; i < simNo; i++)
                    {
                        totalLosses[i] = 0;
                        for (int j = 0; j < numFactors; j++)
                        {
                            // Positive draws scale the level-up impact and negative draws the
                            // level-down impact. Example: z = 2.575829 gives exactly luImpact, and
                            // z = -1.288 gives half of ldImpact.
                            losses[i, j] = 1 / z995 * (luImpact * Math.Max(shocks[i, j], 0) - ldImpact * Math.Min(shocks[i, j], 0));
                            totalLosses[i] += losses[i, j];
                        }
                    }

                    // Takes the 0.5 percent percentile, the most negative tail of the simulated PV
                    // changes.
                    double lti995 = Extensions.GetExcelPercentile(totalLosses, 0.005);
                    // Example: mrImpact -2 and lti995 -6 give a loss of 8; on basePV 100 that is
                    // 0.08. A combined gain floors the loss at 0.
                    double intRateLoss = Math.Max(0, -mrImpact - lti995);
                    this.IntRateICS = intRateLoss / basePV;

                    ICSllbText = ICSllbText + "&mri=" + (0 - mrImpact).ToString("0.0000") + "&lui=" + (0 - luImpact).ToString("0.0000") + "&ldi=" + (0 - ldImpact).ToString("0.0000") +
                        "&lti995=" + (0 - lti995).ToString("0.0000") + "&simno=" + ICSInterestRateSimNo.ToString() + "&intrate_ics=" + IntRateICS.ToString("0.000000") + "&ver_no=Feb25";

                    //Restore current curve
                    generateCurveBasedCFs(ValuationDate, ICSCurveBase, 0, 0);
                    // Restores with the spread held before this method, not the ICS-solved one, so
                    // SpreadOverRFR returns to its earlier value.
                    calcCurveBasedPV_SpdDur(ValuationDate, ICSCurveBase, spd);
                }
            }
            catch (GoalSeekException)
            {
                // A failed spread solve is reported and IntRateICS keeps its previous value.
                MessageBox2.Show("Goal seek failed!", "", MessageBoxButtons.OK, 400);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }

        }

        public override void calcIntRateSingRBC(Dictionary<string, CurveSet> singaporeCurveSets)
        {
            double spd = this.SpreadOverRFR;
            this.SingCurveBase = singaporeCurveSets["Base"].Curves[this.Country];
            generateCurveBasedCFs(this.ValuationDate, this.SingCurveBase, 0, 0);
            this.CFsSingCurveBase = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsSingBase = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, SingCurveBase, spd);
            double curPV = this.PV;

            this.SingCurveUp = singaporeCurveSets["Up"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, SingCurveUp, 0, 1);
            this.CFsSingCurveUp = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsSingUp = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, SingCurveUp, spd);
            double upPV = this.PV;

            this.SingCurveDown = singaporeCurveSets["Down"].Curves[this.Country];
            generateCurveBasedCFs(ValuationDate, SingCurveDown, 0, -1);
            this.CFsSingCurveDown = new Cashflows(this.CFs);
            if (dtCallPutDatePVs != null)
                this.dtCallPutDatePVsSingDown = this.dtCallPutDatePVs.Copy();
            calcCurveBasedPV_SpdDur(ValuationDate, SingCurveDown, spd);
            double downPV = this.PV;

            if (curPV != 0)
            {
                this.IntRateUpSingRBC = (curPV - upPV) / curPV;
                this.IntRateDownSingRBC = (curPV - downPV) / curPV;
            }
            else
            {
                // Unlike the other interest-rate methods, a zero base PV here gives charges of 0
                // rather than infinity.
                this.IntRateUpSingRBC = 0;
                this.IntRateDownSingRBC = 0;
            }
            

            // Appends, so it extends whatever SingRBCllbText holds on entry.
            this.SingRBCllbText = this.SingRBCllbText + "&currency=" + Currency + "&intrateupSingRBC=" + IntRateUpSingRBC.ToString("0.0000") + "&intratedownSingRBC=" + IntRateDownSingRBC.ToString("0.0000") +
                "&valdate=" + ValuationDate.ToString("yyyy-MM-dd") + "&dur=" + ModifiedDuration.ToString("0.0000") + "&float=" + (Floating ? "1" : "0");


            //Restore to the original current
            generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);
            calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spd);
        }

        public override void calcSpdSingRBC(ref Curve baseCurve)
        {
            
            string regime = "SingRBC";
            base.calcSpdSingRBC(ref baseCurve);

            this.SingRBC_Rat = Ratings.Rat2SingRBCRat(this.Rating);

            if (this is Gov)
            {
                // Government bonds in grades A, B or C carry no spread charge, and the method
                // returns without repricing.
                if(SingRBC_Rat == "A" || SingRBC_Rat == "B" || SingRBC_Rat == "C")
                {
                    SingRBCCat = "hq_gov";
                    SpdSingRBC = 0;

                    SingRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=hq_gov&rating=" + Rating + "&SingRBC_Rat=" + SingRBC_Rat;
                    return;
                }


            }


            if(!(this is CDS))
            {

                string curr_SingRBC_Rat = SingRBC_Rat;
                double spdShock;
                if(this is Gov)
                {
                    // Other government bonds are stressed one grade better than their own rating.
                    curr_SingRBC_Rat = Ratings.UpOneGradeSingRBC(SingRBC_Rat);
                    SingRBCCat = "upgraded_gov";
                }
                else if(this is SEC)
                {
                    SingRBCCat = "structured";
                }
                else
                {
                    SingRBCCat = "bond";
                }
                
                if(SingRBC_Rat == "NR")
                {
                    // The shock depends on SpdDur as left by the last curve valuation, which runs
                    // before this method reprices.
                    spdShock = SingRBC.SpreadStress_Unrated(this.SpdDur);
                } else
                {
                    spdShock = SingRBC.SpreadStress_Rated(this.SpdDur, curr_SingRBC_Rat);
                }

                double spdBase, spdUp;
                spdBase = this.SpreadOverRFR;

                // spdShock is divided by 100 before it is added. Example: a shock of 120 on a base
                // spread of 1.1 gives 2.3.
                spdUp = (spdShock / 100.0) + spdBase;


                double basePV, upPV;

                this.SIICurveBase = baseCurve;
                generateCurveBasedCFs(ValuationDate, SIICurveBase, 0, 0);
                calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spdBase);
                basePV = this.PV;

                calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spdUp);
                upPV = this.PV;

                double spdStress;

                if (basePV != 0)
                {
                    spdStress = Math.Max(0, (basePV - upPV) / basePV);

                    if(this is SEC)
                    {
                        // Structured assets are charged 1.5 times the measured PV loss.
                        SpdSingRBC = 1.5 * spdStress;
                    }
                    else
                    {
                        SpdSingRBC = spdStress;
                    }

                    // A zero charge here divides to infinity, while a zero base PV sets the yield
                    // to 0 instead.
                    YldonSingRBC = ExpRet / (SpdSingRBC * 100);
                }
                else
                {
                    spdStress = 0;
                    SpdSingRBC = 0;
                    YldonSingRBC = 0;
                }

                

                SingRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=" + SingRBCCat + "&dur=" + ModifiedDuration.ToString("0.00") + "&rating=" + Rating + "&SingRBC_Rat=" + SingRBC_Rat
                    + "&RBCRat=" + curr_SingRBC_Rat + "&spdbase=" + (spdBase * 100).ToString("0.0000") + "&spdshock=" + spdShock.ToString("0") + "&spdup=" + (spdUp * 100).ToString("0.0000")
                    + "&basePV=" + basePV.ToString("0.0000") + "&upPV=" + upPV.ToString("0.0000") + "&spdUpStress=" + spdStress.ToString("0.0000") + "&spdcharge="
                     + SpdSingRBC.ToString("0.0000") + "&expret=" + ExpRet.ToString("0.0000") + "&YldonSingRBC=" + YldonSingRBC.ToString("0.0000");


                //Restore to base
                calcCurveBasedPV_SpdDur(ValuationDate, SIICurveBase, spdBase);

            }


        }

        public override void calcOtherRiskTaiwanRBC()
        {
            base.calcOtherRiskTaiwanRBC();

            // The charge comes straight from a table keyed by currency and RatIdx, with no
            // repricing.
            double FirRisk = TaiwanRBC.FILookThroughCharge(this.Currency, this.RatIdx);

            FIRiskTaiwanRBC = FirRisk;

            if (FirRisk > 0)
            {
                YldonTaiwanRBC = ExpRet / (FirRisk * 100);

            }
            else
            {
                YldonTaiwanRBC = 0;
            }

            string regime = "TaiwanRBC";
            TaiwanRBCCat = "fi";

            TaiwanRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime + "&cat=" + TaiwanRBCCat + "&rating=" + Rating + "&stress=" + FirRisk.ToString("0.0000") +
                        "&expret=" + ExpRet.ToString("0.0000") + "&YldonTaiwanRBC=" + YldonTaiwanRBC.ToString("0.0000");
        }

        /// <summary>
        /// Same discounting as calcCurveBasedPV_SpdDur, but on a supplied scenario. It returns PV
        /// and spread duration without writing any fields.
        /// </summary>
        public double[] calcScenarioPV_SpdDur(DateTime ValDate, in Curve curve, in Cashflows thisScenCFs, double spd = 0)
        {
            double[] rates = curve.GetAllRates();
            DateTime[] curveDates = curve.GetAllDates();
            double pv = 0;
            double spdDur = 0;
            double discountFactor = 1;

            for (int i = 0; i < thisScenCFs.Dates.Count; i++)
            {
                DateTime i_Date = thisScenCFs.Dates[i];
                double rate = LinearInterpolation.ManyDatedValues(rates, curveDates, i_Date);
                double cashflow = thisScenCFs.Interest[i] + thisScenCFs.Principal[i];
                double timeFromStart = Dates.YearFrac(ValDate.Date, i_Date.Date);
                double discountvalue;

                if (!this.Floating)
                {
                    // Fixed flows are discounted at curve rate plus spread over their own time.
                    // Example: 105 at 2 years with rate 3 and spread 1 gives 105 / 1.04^2, about
                    // 97.08.
                    discountvalue = cashflow / Math.Pow(1 + (rate + spd) / 100, timeFromStart);
                }
                else
                {
                    // Floating flows chain one period factor per entry, using the rate at that
                    // entry's date. Each factor is 1 / (1 + (rate + spread) / 100)^(1 /
                    // CouponFreq), about 0.9902 for 4 quarterly.
                    discountFactor /= Math.Pow(1 + (rate + spd) / 100, 1.0 / Math.Max(1, CouponFreq));
                    discountvalue = cashflow * discountFactor;
                }

                pv += discountvalue;
                // Spread duration is the PV-weighted average time, left unscaled when PV is 0.
                spdDur += discountvalue * timeFromStart;
            }

            if (pv != 0)
            {
                spdDur /= pv;
            }

            return new double[] { pv, spdDur };
        }

        /// <summary>
        /// Prices CFs at flat yield yld0 (in percent) and writes PV, Yield, MacaulayDuration,
        /// Convexity and WAL. Each solver trial passes through here, so those fields hold the last
        /// trial's values.
        /// </summary>
        public void calcPV_MacDur_Convexity_WAL_withFlatYld(double yld0)
        {
            try
            {
                DateTime curr_ValDate = ValuationDate;
                double curr_yield = yld0;

                // Bond-convention yields are converted to annual effective before discounting, as
                // in calcMA.
                if (BondYldConvention && CouponFreq != 1)
                {
                    curr_yield = (Math.Pow(1 + yld0 / 100 / CouponFreq, CouponFreq) - 1) * 100;
                }

                double pv = 0;
                double macDur = 0;
                double convexitySum = 0;
                WAL = 0;
                double sumCF = 0;

                for (int i = 0; i < CFs.Dates.Count; i++)
                {
                    DateTime i_Date = CFs.Dates[i];
                    double cashflow = CFs.Interest[i] + CFs.Principal[i];
                    double timeFromStart = Dates.YearFrac(curr_ValDate.Date, i_Date.Date);
                    double discountvalue = cashflow / Math.Pow(1 + curr_yield / 100, timeFromStart);

                    pv += discountvalue;
                    macDur += discountvalue * timeFromStart;
                    WAL += cashflow * timeFromStart;
                    sumCF += cashflow;
                    // Convexity weights each discounted flow by t * (t + 1 / CouponFreq).
                    convexitySum += discountvalue * timeFromStart * (timeFromStart + 1.0 / CouponFreq);
                }

                if (pv != 0)
                {
                    macDur /= pv;
                    // WAL uses undiscounted flows, so it is divided by their sum, not by PV.
                    WAL /= sumCF;
                }
                else
                {
                    macDur = 0;
                    WAL = 0;
                }

                if (BondYldConvention && CouponFreq != 1)
                {
                    // Converts back to the nominal convention, so Yield equals yld0: 5.0625
                    // effective returns 5 at frequency 2.
                    Yield = (Math.Pow(1 + curr_yield / 100, 1.0 / CouponFreq) - 1) * CouponFreq * 100;
                }
                else
                {
                    Yield = curr_yield;
                }

                ValuationDate = curr_ValDate;
                PV = pv;
                MacaulayDuration = macDur;
                // Discounted by the per-period yield squared. A PV of 0 makes this divide by zero
                // without raising, since it is double arithmetic.
                Convexity = convexitySum / pv / Math.Pow(1 + Yield / 100 / CouponFreq, 2);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Adapter for the solver: runs the full flat-yield pricing and returns PV.
        /// </summary>
        public double calcFlatPV2(double r)
        {
            calcPV_MacDur_Convexity_WAL_withFlatYld(r);
            return PV;
        }

        /// <summary>
        /// Searches flat yields between -10 and 300 percent for one whose PV equals goal, and
        /// returns the yield found.
        /// </summary>
        public double goalseekYTM_MacDur(double goal)
        {
            Solver solver = new Solver(200, 1e-10f);
            string message;
            return solver.Solve(-10, 300, goal, calcFlatPV2, out message);
        }

        public void calcModDur()
        {
            if (CouponFreq != 0)
            {
                // Example: Macaulay 4.5 at yield 5 with frequency 2 gives 4.5 / 1.025, about 4.39.
                // A frequency of 0 leaves the Macaulay figure.
                ModifiedDuration = MacaulayDuration / (1 + Yield / 100 / CouponFreq);
                return;
            }
            ModifiedDuration = MacaulayDuration;
        }

        /// <summary>
        /// Reprices at the base yield plus and minus flatRateShift. For floating bonds the forwards
        /// are shifted too; fixed bonds only change the option branch through the type argument. PV
        /// and Yield on entry are taken as the base point.
        /// </summary>
        public void calcEffDur_EffConvexity(double flatRateShift = 1)
        {
            double basePV = PV;
            double baseYield = Yield;

            if (Floating)
            {
                generateCFs(flatRateShift, 1);
            }
            else
            {
                generateCFs(0, 1);
            }
            calcPV_MacDur_Convexity_WAL_withFlatYld(baseYield + flatRateShift);
            double upPV = PV;

            if (Floating)
            {
                generateCFs(-flatRateShift, -1);
            }
            else
            {
                generateCFs(0, -1);
            }
            calcPV_MacDur_Convexity_WAL_withFlatYld(baseYield - flatRateShift);
            double downPV = PV;

            // Example: base 100, up 95.3 and down 104.9 at a shift of 1 give (9.6 / 200) * 100 =
            // 4.8.
            EffectiveDuration = (downPV - upPV) / (2 * basePV) * 100;
            // Same example: (95.3 + 104.9 - 200) / (100 * 0.0001) = 20.
            double effConvexity = (upPV + downPV - 2 * basePV) / (basePV * (flatRateShift / 100) * (flatRateShift / 100));
            EffectiveConvexity = effConvexity;

            // Rebuilds the unshocked flows and reprices at the base yield, so later steps see the
            // base state.
            generateCFs(0, 0);
            calcPV_MacDur_Convexity_WAL_withFlatYld(baseYield);
        }

        /// <summary>
        /// Discounts CFs at curve rate plus spd, both in percent, then stores the spread, PV,
        /// spread duration, date and curve. LastYieldCurveUsed is what calcCurvePV2 reuses during a
        /// solve.
        /// </summary>
        public void calcCurveBasedPV_SpdDur(DateTime ValDate, in Curve curve, double spd = 0)
        {
            double[] rates = curve.GetAllRates();
            DateTime[] curveDates = curve.GetAllDates();
            double pv = 0;
            double spdDur = 0;
            double discountFactor = 1;

            for (int i = 0; i < CFs.Dates.Count; i++)
            {
                DateTime i_Date = CFs.Dates[i];
                double rate = LinearInterpolation.ManyDatedValues(rates, curveDates, i_Date);
                double cashflow = CFs.Interest[i] + CFs.Principal[i];
                double timeFromStart = Dates.YearFrac(ValDate.Date, i_Date.Date);
                double discountvalue;

                if (!this.Floating)
                {
                    discountvalue = cashflow / Math.Pow(1 + (rate + spd) / 100, timeFromStart);
                }
                else
                {
                    discountFactor /= Math.Pow(1 + (rate + spd) / 100, 1.0 / Math.Max(1, CouponFreq));
                    discountvalue = cashflow * discountFactor;
                }

                pv += discountvalue;
                spdDur += discountvalue * timeFromStart;
            }

            if (pv != 0)
            {
                spdDur /= pv;
            }

            // Every caller that "restores" a state relies on these writes, including the spread,
            // which is overwritten even when spd is 0.
            SpreadOverRFR = spd;
            PV = pv;
            SpdDur = spdDur;
            ValuationDate = ValDate;
            LastYieldCurveUsed = curve;
        }

        public double calcCurvePV2(double spd)
        {
            // Reprices on LastYieldCurveUsed, so a curve must have been priced once before the
            // solver calls this.
            calcCurveBasedPV_SpdDur(ValuationDate, LastYieldCurveUsed, spd);
            return PV;
        }

        public double goalseekeSpreadOverCurve(DateTime ValDate, in Curve curve, double goalMV)
        {
            // The zero-spread pricing stores curve as LastYieldCurveUsed for calcCurvePV2. The
            // solver then searches spreads from -10 to 300 for one that reproduces goalMV.
            calcCurveBasedPV_SpdDur(ValDate, curve, 0);
            Solver solver = new Solver(200, 1e-10f);
            string message;
            return solver.Solve(-10, 300, goalMV, calcCurvePV2, out message);
        }
    }
}
