/*
 * Builds an option position on top of Gov's bond data and reprices it under each shock the base
 * class computes. Each override first lets the base class derive its relative move of the
 * underlying price. It then moves B by that fraction, reprices through
 * CalcBondOptionPriceFromMovedBondPrice, and replaces the base factor with the option's own
 * relative loss, signed for long or short. The Moved_* and LossAmount_* fields are shared by all
 * regimes and hold whatever the last method wrote. calcFIBSCR reports the interest results of
 * calcIntRateBSCR, and calcSpdSST reports those of calcIntRateSST, so each pair only gives
 * consistent explain text when it runs in that order.
 */
using System;
using System.Linq;


namespace CyraRia
{
    /// <summary>
    /// Inherits the underlying's fields and shock calculations from Gov. The constructor restates
    /// Gov's market value at the option price, and every override applies a reprice-and-replace
    /// step on top of the base result.
    /// </summary>
    public class BOND_OPTION : Gov
    {
        //NOTE: ANY CHANGES HERE SHOULD BE REFLECTED IN CyraRia.BondOptionRowValidation()
        public static string[] Bond_Option_Categories = new string[3] { "Call", "Put", "Futures" };
        /// <summary>
        /// This raw text, not the index, picks the pricing branch in every Calc method.
        /// </summary>
        public string Option_Category { get; set; }
        /// <summary>
        /// Computed once in the constructor. Assigning Option_Category later does not update it,
        /// and the pricing methods do not read it.
        /// </summary>
        public int Option_Category_Index { get; set; }  // 0 = Call, 1 = Put, 2 = Futures. Other values are an error.
        /// <summary>
        /// Per-unit underlying price. The constructor divides by it to turn Gov's value into units,
        /// and every shock scales it, so a 0.03 shock gives 0.97 * B.
        /// </summary>
        public double B { get; set; }  // Underlying value
        /// <summary>
        /// Not set by the constructor, so it stays 0 unless assigned. The Call and Put branches
        /// subtract it from the underlying price, and the fallback ignores it.
        /// </summary>
        public double missed_coupons_pv { get; set; }  // Only applies to Call or Put on Futures
        public double X { get; set; }  // Strike price
        /// <summary>
        /// Held in percent. The pricing methods divide by 100, so 5 becomes 0.05.
        /// </summary>
        public double R { get; set; }  // Short-term interest rate
        /// <summary>
        /// Divided by 12 to give years for pricing, so 6 gives 0.5. It is truncated to whole months
        /// for FutureDeliveryDate.
        /// </summary>
        public double T { get; set; }  // Expiration (months)
        /// <summary>
        /// Not set by the constructor, so it is 0 until assigned. The moved-price repricing for
        /// Call and Put uses it.
        /// </summary>
        public double Sigma { get; set; }  // Volatility
        public double NewSigma { get; set; }  // New Volatility
        /// <summary>
        /// Holds the value Gov left in MV_LC before the constructor rescales MV_LC to the option.
        /// </summary>
        public double Underlying_MV { get; set; }
        public double Option_Price { get; set; }  // Per unit
        /// <summary>
        /// This and the other Moved_* and LossAmount_* fields are scratch results shared by every
        /// shock override. Each override rewrites the Int or SpdWidening group it uses, so the
        /// values reflect the last method run.
        /// </summary>
        public double Moved_B_IntDown { get; set; }
        public double Moved_Option_Price_IntDown { get; set; }
        public double LossAmount_IntDown { get; set; }
        public double Moved_B_IntUp { get; set; }
        public double Moved_Option_Price_IntUp { get; set; }
        public double LossAmount_IntUp { get; set; }
        public double Moved_B_SpdWidening { get; set; }
        public double Moved_Option_Price_SpdWidening { get; set; }
        public double LossAmount_SpdWidening { get; set; }
        public bool European { get; set; }

        //NOTE: ANY CHANGES HERE SHOULD BE REFLECTED IN CyraRia.BondOptionRowValidation()
        public BOND_OPTION(DateTime valdate, string id, double expret, string country, string issuer, string  currencycode, double mv, string rating, double couponRate, int couponFreq, double nominal, DateTime maturity, double[] callPrices, DateTime[] callDates, double[] putPrices, DateTime[] putDates, bool floating, bool bondyldconvention, bool isFuture, DateTime futureDeliveryDate, bool isSwapLeg, string comboID, string optionCategory, double b, double x, double r, double t, double optionPrice, bool european = true) : 
            base(valdate, id, expret, country, issuer, currencycode, mv, rating, couponRate, couponFreq, nominal, maturity, callPrices, callDates, putPrices, putDates, floating, bondyldconvention, isFuture, futureDeliveryDate, isSwapLeg, comboID) 
        {
            Option_Category = optionCategory;
            Option_Category_Index = Array.IndexOf(Bond_Option_Categories,optionCategory); // This is OK if Option_Category is null, it will return -1.
            B = b;
            X = x;
            R = r;
            T = t;
            Option_Price = optionPrice;
            // Captured before the next line replaces MV_LC.
            Underlying_MV = MV_LC;
            // Treats Gov's value as units times B and restates it at the option price. An
            // underlying value of 1,000,000 with B = 100 and Option_Price = 2 gives 20,000. The
            // sign carries through, which the shock methods use to tell long from short. A B of 0
            // makes this infinity or NaN.
            MV_LC = Underlying_MV / B * Option_Price;
            // For options, the ValuationDate and FutureDeliveryDate have been switched relative to futures definition, so need to reverse that.
            FutureDeliveryDate = ValuationDate.AddMonths((int)T);
            European = european;
        }

        /// <summary>
        /// Adds Interest and Principal for every cashflow dated before futureDeliveryDate; a
        /// cashflow on the delivery date itself is excluded. The break relies on CFs.Dates being in
        /// ascending order. With no dates the result is 0. The sum is given per 100 of notional, as B
        /// and X are, and no discounting is applied in this loop.
        /// </summary>
        public double CalculateMissedCouponsPV(DateTime futureDeliveryDate)
        {
            // Sum the interest and principal cashflows falling before the future delivery date.
            double pv = 0.0;
            // Indexes CFs.Interest and CFs.Principal in step with CFs.Dates, so those lists need
            // at least as many entries as Dates.
            for (int i = 0; i < CFs.Dates.Count; i++)
            {
                if (CFs.Dates[i] >= futureDeliveryDate)
                { break; }
                pv += CFs.Interest[i];
                pv += CFs.Principal[i];
            }
            // Example: cashflows of 3 on a Notional of 50 give 6. A Notional of 0 makes the
            // division infinity or NaN.
            return pv / Notional * 100.0;
        }

        /// <summary>
        /// Reprices for a shocked underlying price B1 at the current Sigma, and every shock
        /// override calls it. Call and Put go through the Derivatives pricers with R turned to a
        /// decimal and T to years. Any other category grows the underlying move at the short rate
        /// and adds it to the current price. For example, Option_Price 2, B 100, B1 98, R 5 and T
        /// 12 give 2 - 2 * exp(0.05), about -0.103.
        /// </summary>
        public double CalcBondOptionPriceFromMovedBondPrice(double B1)
        {
            double newOptionPrice;
            if (Option_Category == "Call")
            {
                // Missed coupons come off the moved price, so the shock scales the full underlying
                // before that adjustment.
                newOptionPrice = Derivatives.BondCallPrice(B1-missed_coupons_pv, X, R / 100.0, Sigma, T / 12.0);
            }
            else if (Option_Category == "Put")
            {
                newOptionPrice = Derivatives.BondPutPrice(B1-missed_coupons_pv, X, R / 100.0, Sigma, T / 12.0);
            }
            else
            {
                // For other categories we just shift the option price by the move in the underlying, accrued at the short-term rate.
                newOptionPrice = Option_Price + (B1 - B)*Math.Exp(R / 100.0 * T / 12.0);
            }
            return newOptionPrice;
        }

        /// <summary>
        /// Prices at the current B with a trial volatility, and GoalSeekImpliedVol calls it
        /// repeatedly. Its fallback branch returns B itself, not an option price, and does not
        /// depend on newSigma.
        /// </summary>
        public double CalcBondOptionPriceFromImpliedVol(double newSigma)
        {
            double newOptionPrice;
            if (Option_Category == "Call")
            {
                newOptionPrice = Derivatives.BondCallPrice(B - missed_coupons_pv, X, R / 100.0, newSigma, T / 12.0);
            }
            else if (Option_Category == "Put")
            {
                newOptionPrice = Derivatives.BondPutPrice(B - missed_coupons_pv, X, R / 100.0, newSigma, T / 12.0);
            }
            else
            {
                // Because this result is flat in newSigma, GoalSeekImpliedVol sees a zero first
                // slope for these categories. It skips the loop and throws.
                newOptionPrice = B;   // The sigma does not affect the price for other categories.
            }
            return newOptionPrice;
        }

        /// <summary>
        /// Applies both a moved underlying and a new volatility for Call and Put. The fallback
        /// ignores newSigma and matches CalcBondOptionPriceFromMovedBondPrice, so for those
        /// categories only B1 matters.
        /// </summary>
        public double CalcBondOptionPriceFromMovedBondPriceAndVol(double B1, double newSigma)
        {
            double newOptionPrice;
            if (Option_Category == "Call")
            {
                newOptionPrice = Derivatives.BondCallPrice(B1 - missed_coupons_pv, X, R / 100.0, newSigma, T / 12.0);
            }
            else if (Option_Category == "Put")
            {
                newOptionPrice = Derivatives.BondPutPrice(B1 - missed_coupons_pv, X, R / 100.0, newSigma, T / 12.0);
            }
            else
            {
                // For other categories we just shift the option price by the move in the underlying, accrued at the short-term rate.
                newOptionPrice = Option_Price + (B1 - B) * Math.Exp( R / 100.0 * T / 12.0);
            }
            return newOptionPrice;
        }

        /// <summary>
        /// A C# function to goal seek the bond option price using the option price formula to convert to sigma.
        /// </summary>
        public double GoalSeekImpliedVol(double goal, double lb = 0.0, double ub = 1.0)
        {
            // Newton iteration using a finite-difference derivative.

            // initialize variables
            double h = 0.0001;
            // Convergence is judged on the step in volatility, not on the price error. Two
            // iterates within 0.000001 of each other end the loop.
            double tol = 0.000001;
            int iterMax = 200;

            // Start from a 10% volatility.
            double x_new = 0.1;
            // Forward difference with step h gives the price change per unit of volatility from
            // two pricer calls.
            double deriv = (CalcBondOptionPriceFromImpliedVol(x_new + h) - CalcBondOptionPriceFromImpliedVol(x_new)) / h;
            double x = (deriv == 0.0) ? x_new : x_new - (CalcBondOptionPriceFromImpliedVol(x_new) - goal) / deriv;  // If the function is flat with no derivative, just take the f(x) = 0 solution
            // Newton step example: price 3.0 at sigma 0.1, goal 3.5 and slope 20 give x = 0.1 -
            // (3.0 - 3.5) / 20 = 0.125. The step diff = 0.025 then carries into the loop.
            double diff = Math.Abs(x - x_new);

            // goal-seek until solution converges
            int iter = 0;
            // Stops once a step is no larger than tol, or after iterMax steps. An iterate that has
            // not converged, a NaN (which makes diff > tol false) or a zero slope raises an
            // exception. The & operator evaluates both sides, which has no side effects here.
            while (diff > tol & iter < iterMax)
            {
                x_new = x;
                deriv = (CalcBondOptionPriceFromImpliedVol(x_new + h) - CalcBondOptionPriceFromImpliedVol(x_new)) / h;
                // Same Newton update as the first step, recomputed from the latest iterate each
                // pass.
                x = x_new - (CalcBondOptionPriceFromImpliedVol(x_new) - goal) / deriv;
                diff = Math.Abs(x - x_new);
                // With iterMax at 200 and three pricer calls per step, plus three before the loop,
                // the search makes at most 603 pricer calls.
                iter++;
            }

            // The test is written as !(diff <= tol) so that a NaN diff also fails here.
            if (deriv == 0.0 || double.IsNaN(x) || double.IsInfinity(x) || !(diff <= tol))
                throw new GoalSeekException("Goal seek failed. Please check your option inputs.");

            // Returned as is. Nothing in this method stores it in Sigma.
            return x;
        }

        /// <summary>
        /// Reprices under the base down and up interest shocks. base.calcIntRateSCR must run first
        /// because it produces IntDownSCR and IntUpSCR as relative moves of the underlying. Both
        /// are saved for the explain text and then replaced by the option's relative loss.
        /// </summary>
        public override void calcIntRateSCR(ref Curve BaseRFR, ref Curve UpRFR, ref Curve DownRFR)
        {
            base.calcIntRateSCR(ref BaseRFR, ref UpRFR, ref DownRFR);
            double IntDownSCROriginal = IntDownSCR;
            double IntUpSCROriginal = IntUpSCR;

            // Example: B = 100 and a base IntDownSCR of 0.03 give 97. A negative shock raises the
            // price instead.
            Moved_B_IntDown = (1.0 - IntDownSCR) * B;
            Moved_Option_Price_IntDown = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntDown);
            // A positive MV_LC counts as long. Zero or negative counts as short, which flips the
            // sign so a short position loses when the option gains.
            double  adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            // Relative loss on the option: a price of 2 moving to 1.5 gives 0.25 long, or -0.25
            // short. An Option_Price of 0 makes this infinity or NaN.
            LossAmount_IntDown = (Option_Price - Moved_Option_Price_IntDown) / Option_Price * adjForLongOrShort;
            IntDownSCR = LossAmount_IntDown;  // Overwrite the IntDownSCR since we are computing this here
            // Scaled only after the fraction is stored, so IntDownSCR stays a fraction and
            // LossAmount_IntDown is an amount. For example, 0.25 on an MV_LC of 20,000 gives
            // 5,000.
            LossAmount_IntDown = LossAmount_IntDown * Math.Abs(MV_LC);

            // IntUpSCR still holds the base value here, since only IntDownSCR was replaced above.
            // The up leg reuses the sign from the down leg.
            Moved_B_IntUp = (1.0 - IntUpSCR) * B;
            Moved_Option_Price_IntUp = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntUp);
            LossAmount_IntUp = (Option_Price - Moved_Option_Price_IntUp) / Option_Price * adjForLongOrShort;
            IntUpSCR = LossAmount_IntUp;  // Overwrite the IntUpSCR since we are computing this here
            LossAmount_IntUp = LossAmount_IntUp * Math.Abs(MV_LC);

            // Appends name=value pairs with four decimals, formatted under the current culture.
            // The base originals come first, then the option figures.
            SIIllbText = SIIllbText + "&intrateupscroriginal=" + IntUpSCROriginal.ToString("0.0000") + "&intratedownscroriginal=" + IntDownSCROriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_intdown=" + Moved_B_IntDown.ToString("0.0000") + "&moved_option_price_intdown=" + Moved_Option_Price_IntDown.ToString("0.0000") + "&loss_amount_intdown=" + LossAmount_IntDown.ToString("0.0000") + "&option_scr_intdown=" + IntDownSCR.ToString("0.0000") + "&moved_underlying_price_intup=" + Moved_B_IntUp.ToString("0.0000") + "&moved_option_price_intup=" + Moved_Option_Price_IntUp.ToString("0.0000") + "&loss_amount_intup=" + LossAmount_IntUp.ToString("0.0000") + "&option_scr_intup=" + IntUpSCR.ToString("0.0000");
        }

        /// <summary>
        /// Reprice-and-replace for the spread shock. The option loss goes into both SpdSCR and
        /// SpdBondSCR, and YldonSCR is set to 0.
        /// </summary>
        public override void calcSpdSCR()
        {
            base.calcSpdSCR();
            double SpdSCROriginal = SpdSCR;

            Moved_B_SpdWidening = (1.0 - SpdSCR) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);

            double  adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            // Overwrite the variables with their new computed values
            SpdBondSCR = SpdSCR = LossAmount_SpdWidening; // Overwrite the value of SpdSCR since we compute it here in this fucntion
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            YldonSCR = 0.0;
            SIIllbText = SIIllbText + "&spdscroriginal=" + SpdSCROriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_spd=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_spd=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_spd=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_scr_spd=" + SpdSCR.ToString("0.0000") + "&new_yldonscr=" + YldonSCR.ToString("0.0000");

        }

        /// <summary>
        /// Down and up interest repricing for the BSCR regime. The originals go into fields rather
        /// than locals because calcFIBSCR, not this method, writes them and the moved prices into
        /// BSCRlblText.
        /// </summary>
        public override void calcIntRateBSCR(in System.Collections.Generic.Dictionary<string, CurveSet> bmaCurveSets, RefData refData)
        {
            base.calcIntRateBSCR(in bmaCurveSets, refData);
            IntDownBSCROriginal = IntDownBSCR;
            IntUpBSCROriginal = IntUpBSCR;
            Moved_B_IntDown = (1.0 - IntDownBSCR) * B;
            Moved_Option_Price_IntDown = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntDown);
            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_IntDown = (Option_Price - Moved_Option_Price_IntDown) / Option_Price * adjForLongOrShort;
            IntDownBSCR = LossAmount_IntDown;  // Overwrite the IntDownBSCR since we are computing this here
            LossAmount_IntDown = LossAmount_IntDown * Math.Abs(MV_LC);
            
            Moved_B_IntUp = (1.0 - IntUpBSCR) * B;
            Moved_Option_Price_IntUp = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntUp);
            LossAmount_IntUp = (Option_Price - Moved_Option_Price_IntUp) / Option_Price * adjForLongOrShort;
            IntUpBSCR = LossAmount_IntUp;  // Overwrite the IntUpBSCR since we are computing this here
            LossAmount_IntUp = LossAmount_IntUp * Math.Abs(MV_LC);

            // Seeds the explain link only when the label is empty, so a label that is already set
            // keeps its contents.
            if (string.IsNullOrEmpty(BSCRlblText))
            {
                BSCRlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=bscr" + "&cat=" + this.BSCRCat;
            }
        }

        /// <summary>
        /// Spread repricing for BSCR, which also reports the interest results of calcIntRateBSCR.
        /// If that method has not run, the interest pairs show whatever an earlier method or the
        /// defaults left.
        /// </summary>
        public override void calcFIBSCR()
        {
            base.calcFIBSCR();
            double FIBSCROriginal = FIBSCR;

            Moved_B_SpdWidening = (1.0 - FIBSCR) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);

            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            // Overwrite the variables with their new computed values
            FIBSCR = LossAmount_SpdWidening;  // Overwrite the value of FIBSCR since we compute it in this (FIBSCR) function
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            // Cleared like the other Yldon fields, so only the option figure carries this shock.
            YldonBSCR = 0.0;
            if (string.IsNullOrEmpty(BSCRlblText))
            {
                BSCRlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=bscr" + "&cat=" + this.BSCRCat;
            }
            // Reads the Int fields that calcIntRateBSCR filled. Another override that writes those
            // fields in between would change what is reported here.
            BSCRlblText = BSCRlblText + "&intrateupbscroriginal=" + IntUpBSCROriginal.ToString("0.0000") + "&intratedownbscroriginal=" + IntDownBSCROriginal.ToString("0.0000") + "&moved_underlying_price_intdown=" + Moved_B_IntDown.ToString("0.0000") + "&moved_option_price_intdown=" + Moved_Option_Price_IntDown.ToString("0.0000") + "&loss_amount_intdown=" + LossAmount_IntDown.ToString("0.0000") + "&option_bscr_intdown=" + IntDownBSCR.ToString("0.0000") + "&moved_underlying_price_intup=" + Moved_B_IntUp.ToString("0.0000") + "&moved_option_price_intup=" + Moved_Option_Price_IntUp.ToString("0.0000") + "&loss_amount_intup=" + LossAmount_IntUp.ToString("0.0000") + "&option_bscr_intup=" + IntUpBSCR.ToString("0.0000");
            BSCRlblText = BSCRlblText + "&firiskoriginal=" + FIBSCROriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_spd=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_spd=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_spd=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_bscr_spd=" + FIBSCR.ToString("0.0000") + "&new_yldonbscr=" + YldonBSCR.ToString("0.0000");

        }

        /// <summary>
        /// Single interest stress for SST, kept in the IntUp group of fields. Its explain pairs are
        /// written later by calcSpdSST from IntRateSSTOriginal and these fields.
        /// </summary>
        public override void calcIntRateSST()
        {
            base.calcIntRateSST();

            // Pre-overwrite value of IntRateSST
            IntRateSSTOriginal = IntRateSST;

            // The saved original still equals IntRateSST at this point, so either would give the
            // same move.
            Moved_B_IntUp = (1.0 - IntRateSSTOriginal) * B;
            Moved_Option_Price_IntUp = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntUp);
            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_IntUp = (Option_Price - Moved_Option_Price_IntUp) / Option_Price * adjForLongOrShort;
            IntRateSST = LossAmount_IntUp;   // Overwrite the value of IntRateSST since we compute it in its respective function
            LossAmount_IntUp = LossAmount_IntUp * Math.Abs(MV_LC);

            if (string.IsNullOrEmpty(SSTlblText))
            {
                SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst" + "&cat=" + SSTCat;
            }
        }
         
        /// <summary>
        /// Spread stress for SST. It then writes both the interest results left by calcIntRateSST
        /// and its own spread results into SSTlblText.
        /// </summary>
        public override void calcSpdSST()
        {
            base.calcSpdSST();
            double SpdSSTOriginal = SpdSST;

            Moved_B_SpdWidening = (1.0 - SpdSSTOriginal) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);
            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            SpdSST = LossAmount_SpdWidening;  // Overwrite the value of SpdSST here since we compute it here
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            YldonSST = 0.0;

            if (string.IsNullOrEmpty(SSTlblText))
            {
                SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst" + "&cat=" + SSTCat;
            }
            // Uses the Moved_*_IntUp fields that calcIntRateSST fills. Other interest overrides
            // also write them, so the last writer decides what appears.
            SSTlblText = SSTlblText + "&intratesstoriginal=" + IntRateSSTOriginal.ToString("0.0000") + "&moved_underlying_price_intsst=" + Moved_B_IntUp.ToString("0.0000") + "&moved_option_price_intsst=" + Moved_Option_Price_IntUp.ToString("0.0000") + "&loss_amount_intsst=" + LossAmount_IntUp.ToString("0.0000") + "&option_stress_intsst=" + IntRateSST.ToString("0.0000");
            SSTlblText = SSTlblText + "&spdsstoriginal=" + SpdSSTOriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_spd=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_spd=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_spd=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_sst_spd=" + SpdSST.ToString("0.0000") + "&new_yldonsst=" + YldonSST.ToString("0.0000");
        }

        /// <summary>
        /// Reprices under the cross fixed-income factor, picking the EM or DM field by IsEM_CROSS.
        /// Only the chosen field is replaced, and the other keeps its base value.
        /// </summary>
        public override void Calc_CROSS_COMPONENTS()
        {
            base.Calc_CROSS_COMPONENTS();
            // Both locals read the same field. This one keeps the original for the text, while the
            // next one feeds the move.
            double CROSS_Foreign_FIOriginal = IsEM_CROSS ? CROSS_Foreign_EM_FI : CROSS_Foreign_DM_FI;

            double FIcrossSCR = IsEM_CROSS ? CROSS_Foreign_EM_FI : CROSS_Foreign_DM_FI;
            Moved_B_SpdWidening = (1.0 - FIcrossSCR) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);

            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            // Overwrite the variables with their new computed values
            if (IsEM_CROSS)
            {
                CROSS_Foreign_EM_FI = LossAmount_SpdWidening;   // Overwrite the value of CROSS_Foreign_EM_FI since we compute it in this function
            }
            else
            {
                CROSS_Foreign_DM_FI = LossAmount_SpdWidening;   // Overwrite the value of CROSS_Foreign_DM_FI since we compute it in this function
            }
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            YldonCROSS = 0.0;
            // The reported option figure is read back from whichever field was replaced above.
            CROSSlblText = CROSSlblText + "&spdcrossoriginal=" + CROSS_Foreign_FIOriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_spd=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_spd=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_spd=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_cross_spd=" + (IsEM_CROSS ? CROSS_Foreign_EM_FI : CROSS_Foreign_DM_FI  ).ToString("0.0000") + "&new_yldoncross=" + YldonCROSS.ToString("0.0000");
        }

        /// <summary>
        /// Reprices under RealIntDown_LAGIC and RealIntUp_LAGIC. The option results go into
        /// IntDownSCR and IntUpSCR, which calcIntRateSCR and calcExpInf_LAGIC also write, so
        /// whichever runs last sets them. The two LAGIC fields keep their base values.
        /// </summary>
        public override void calcRealInt_LAGIC(System.Collections.Generic.Dictionary<string, CurveSet> lagicCurveSets)
        {
            base.calcRealInt_LAGIC(lagicCurveSets);   // Compute the lagic curve sets shock factors
            // Saved only for the text. The moves below read the fields directly, and those still
            // hold the same values.
            double LagicRealIntDown4 = RealIntDown_LAGIC;
            double LagicRealIntUp4 = RealIntUp_LAGIC;

            Moved_B_IntDown = (1.0 - RealIntDown_LAGIC) * B;
            Moved_Option_Price_IntDown = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntDown);
            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_IntDown = (Option_Price - Moved_Option_Price_IntDown) / Option_Price * adjForLongOrShort;
            IntDownSCR = LossAmount_IntDown;  // Overwrite the value of IntDownSCR since we compute it in this function
            LossAmount_IntDown = LossAmount_IntDown * Math.Abs(MV_LC);

            Moved_B_IntUp = (1.0 - RealIntUp_LAGIC) * B;
            Moved_Option_Price_IntUp = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntUp);
            LossAmount_IntUp = (Option_Price - Moved_Option_Price_IntUp) / Option_Price * adjForLongOrShort;
            IntUpSCR = LossAmount_IntUp;  // Overwrite the value of IntUpSCR since we compute it in this function
            LossAmount_IntUp = LossAmount_IntUp * Math.Abs(MV_LC);

            LAGIClblText = LAGIClblText + "&realintrateupscroriginal=" + LagicRealIntUp4.ToString("0.0000") + "&realintratedownscroriginal=" + LagicRealIntDown4.ToString("0.0000") + "&option_category=" + Option_Category  + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_realintdown=" + Moved_B_IntDown.ToString("0.0000") + "&moved_option_price_realintdown=" + Moved_Option_Price_IntDown.ToString("0.0000") + "&loss_amount_realintdown=" + LossAmount_IntDown.ToString("0.0000") + "&option_scr_realintdown=" + IntDownSCR.ToString("0.0000") + "&moved_underlying_price_realintup=" + Moved_B_IntUp.ToString("0.0000") + "&moved_option_price_realintup=" + Moved_Option_Price_IntUp.ToString("0.0000") + "&loss_amount_realintup=" + LossAmount_IntUp.ToString("0.0000") + "&option_scr_realintup=" + IntUpSCR.ToString("0.0000");
        }

        /// <summary>
        /// Works like calcRealInt_LAGIC with ExpInfDown_LAGIC and ExpInfUp_LAGIC as the shocks. It
        /// also writes into IntDownSCR and IntUpSCR and leaves the two LAGIC fields unchanged.
        /// </summary>
        public override void calcExpInf_LAGIC(System.Collections.Generic.Dictionary<string, CurveSet> lagicCurveSets)
        {
            base.calcExpInf_LAGIC(lagicCurveSets);   // Compute the lagic curve sets shock factors
            double LagicExpInfDown4 = ExpInfDown_LAGIC;
            double LagicExpInfUp4 = ExpInfUp_LAGIC;

            Moved_B_IntDown = (1.0 - ExpInfDown_LAGIC) * B;
            Moved_Option_Price_IntDown = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntDown);
            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_IntDown = (Option_Price - Moved_Option_Price_IntDown) / Option_Price * adjForLongOrShort;
            IntDownSCR = LossAmount_IntDown;  // Overwrite the value of IntDownSCR since we compute it in this function
            LossAmount_IntDown = LossAmount_IntDown * Math.Abs(MV_LC);

            Moved_B_IntUp = (1.0 - ExpInfUp_LAGIC) * B;
            Moved_Option_Price_IntUp = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntUp);
            LossAmount_IntUp = (Option_Price - Moved_Option_Price_IntUp) / Option_Price * adjForLongOrShort;
            IntUpSCR = LossAmount_IntUp;  // Overwrite the value of IntUpSCR since we compute it in this function
            LossAmount_IntUp = LossAmount_IntUp * Math.Abs(MV_LC);
            
            LAGIClblText = LAGIClblText + "&expinfrateupscroriginal=" + LagicExpInfUp4.ToString("0.0000") + "&expinfratedownscroriginal=" + LagicExpInfDown4.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_expinfdown=" + Moved_B_IntDown.ToString("0.0000") + "&moved_option_price_expinfdown=" + Moved_Option_Price_IntDown.ToString("0.0000") + "&loss_amount_expinfdown=" + LossAmount_IntDown.ToString("0.0000") + "&option_scr_expinfdown=" + IntDownSCR.ToString("0.0000") + "&moved_underlying_price_expinfup=" + Moved_B_IntUp.ToString("0.0000") + "&moved_option_price_expinfup=" + Moved_Option_Price_IntUp.ToString("0.0000") + "&loss_amount_expinfup=" + LossAmount_IntUp.ToString("0.0000") + "&option_scr_expinfup=" + IntUpSCR.ToString("0.0000");
        }

        /// <summary>
        /// Spread repricing for LAGIC. Unlike the two interest methods above, it replaces the
        /// regime's own field, CreditSpread_LAGIC, and zeroes YldonLAGIC.
        /// </summary>
        public override void calcCreditSpread_LAGIC(System.Collections.Generic.Dictionary<string, CurveSet> lagicCurveSets, RefData refData)
        {
            base.calcCreditSpread_LAGIC(lagicCurveSets, refData);

            double SpdLagicOriginal = CreditSpread_LAGIC;


            Moved_B_SpdWidening = (1.0 - CreditSpread_LAGIC) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);

            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            // Overwrite the variables with their new computed values
            CreditSpread_LAGIC = LossAmount_SpdWidening;  // Overwrite the value of CreditSpread_LAGIC since we compute it in this function            
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            YldonLAGIC = 0.0;

            LAGIClblText = LAGIClblText + "&spdlagicoriginal=" + SpdLagicOriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_spd=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_spd=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_spd=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_cross_spd=" + CreditSpread_LAGIC.ToString("0.0000") + "&new_yldonlagic=" + YldonLAGIC.ToString("0.0000");
        }

        /// <summary>
        /// Reprices under the single ICS interest factor from the base call. It uses the
        /// SpdWidening group of fields rather than the Int groups, so it overwrites the spread
        /// results of any regime run before it.
        /// </summary>
        public override void calcIntRateICS(System.Collections.Generic.Dictionary<string, CurveSet> icsCurveSets, int ICSInterestRateSimNo, int[] RandSeeds)
        {
            base.calcIntRateICS(icsCurveSets, ICSInterestRateSimNo, RandSeeds);   // Calculates the three components of the shock

            double IntRateICSOriginal = IntRateICS;


            Moved_B_SpdWidening = (1.0 - IntRateICS) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);

            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            // Overwrite the variables with their new computed values
            IntRateICS = LossAmount_SpdWidening;  // Overwrite the value of IntRateICS since we compute it in this function
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            // Zeroed after the option loss replaces IntRateICS, the same step the spread overrides
            // take.
            YldonICS = 0.0;

            ICSllbText = ICSllbText + "&inticsoriginal=" + IntRateICSOriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_int=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_int=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_int=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_ics_int=" + IntRateICS.ToString("0.0000") + "&new_yldonics=" + YldonICS.ToString("0.0000");
        }

        /// <summary>
        /// Down and up interest repricing for SingRBC. Unlike the SCR version, it replaces its own
        /// fields, IntRateDownSingRBC and IntRateUpSingRBC.
        /// </summary>
        public override void calcIntRateSingRBC(System.Collections.Generic.Dictionary<string, CurveSet> singaporeCurveSets)
        {
            base.calcIntRateSingRBC(singaporeCurveSets);
            double RBCILOriginal = IntRateDownSingRBC;
            double RBCIROriginal = IntRateUpSingRBC;

            Moved_B_IntDown = (1.0 - IntRateDownSingRBC) * B;
            Moved_Option_Price_IntDown = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntDown);
            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_IntDown = (Option_Price - Moved_Option_Price_IntDown) / Option_Price * adjForLongOrShort;
            // Overwrite the IntRateDownSingRBC with the new value
            IntRateDownSingRBC = LossAmount_IntDown;
            LossAmount_IntDown = LossAmount_IntDown * Math.Abs(MV_LC);

            // IntRateUpSingRBC is still the base value here, since only the down field was
            // replaced above.
            Moved_B_IntUp = (1.0 - IntRateUpSingRBC) * B;
            Moved_Option_Price_IntUp = CalcBondOptionPriceFromMovedBondPrice(Moved_B_IntUp);
            LossAmount_IntUp = (Option_Price - Moved_Option_Price_IntUp) / Option_Price * adjForLongOrShort;
            // Overwrite the IntRateUpSingRBC with the new value
            IntRateUpSingRBC = LossAmount_IntUp;
            LossAmount_IntUp = LossAmount_IntUp * Math.Abs(MV_LC);
            SingRBCllbText = SingRBCllbText + "&intrateupscroriginal=" + RBCIROriginal.ToString("0.0000") + "&intratedownscroriginal=" + RBCILOriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_intdown=" + Moved_B_IntDown.ToString("0.0000") + "&moved_option_price_intdown=" + Moved_Option_Price_IntDown.ToString("0.0000") + "&loss_amount_intdown=" + LossAmount_IntDown.ToString("0.0000") + "&option_scr_intdown=" + IntRateDownSingRBC.ToString("0.0000") + "&moved_underlying_price_intup=" + Moved_B_IntUp.ToString("0.0000") + "&moved_option_price_intup=" + Moved_Option_Price_IntUp.ToString("0.0000") + "&loss_amount_intup=" + LossAmount_IntUp.ToString("0.0000") + "&option_scr_intup=" + IntRateUpSingRBC.ToString("0.0000");
        }

        /// <summary>
        /// Spread repricing for SingRBC. It appends to the same SingRBCllbText as
        /// calcIntRateSingRBC, so calling both builds one label with both sets of pairs.
        /// </summary>
        public override void calcSpdSingRBC(ref Curve baseCurve)
        {
            base.calcSpdSingRBC(ref baseCurve);
            double RBCROriginal = SpdSingRBC;

            Moved_B_SpdWidening = (1.0 - SpdSingRBC) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);

            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            // Overwrite the variables with their new computed values
            SpdSingRBC = LossAmount_SpdWidening;  // Overwrite the value of SpdSingRBC since we compute it in this function
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            YldonSingRBC = 0.0;
            SingRBCllbText = SingRBCllbText + "&spdscroriginal=" + RBCROriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_spd=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_spd=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_spd=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_scr_spd=" + SpdSingRBC.ToString("0.0000") + "&new_yldonscr=" + YldonSingRBC.ToString("0.0000");
        }

        /// <summary>
        /// Applies the reprice-and-replace step to the base factor FIRiskTaiwanRBC and zeroes
        /// YldonTaiwanRBC. The explain pairs go to TaiwanRBCllbText.
        /// </summary>
        public override void calcOtherRiskTaiwanRBC()
        {
            base.calcOtherRiskTaiwanRBC();
            double RBCROriginal = FIRiskTaiwanRBC;

            Moved_B_SpdWidening = (1.0 - FIRiskTaiwanRBC) * B;
            Moved_Option_Price_SpdWidening = CalcBondOptionPriceFromMovedBondPrice(Moved_B_SpdWidening);

            double adjForLongOrShort = (MV_LC > 0.0) ? 1.0 : -1.0;
            // Same signed relative loss as the other overrides. An Option_Price of 0 makes this
            // infinity or NaN.
            LossAmount_SpdWidening = (Option_Price - Moved_Option_Price_SpdWidening) / Option_Price * adjForLongOrShort;
            // Overwrite the variables with their new computed values
            FIRiskTaiwanRBC = LossAmount_SpdWidening;  // Overwrite the value of FIRiskTaiwanRBC since we compute it in this function
            LossAmount_SpdWidening = LossAmount_SpdWidening * Math.Abs(MV_LC);
            YldonTaiwanRBC = 0.0;
            TaiwanRBCllbText = TaiwanRBCllbText + "&spdscroriginal=" + RBCROriginal.ToString("0.0000") + "&option_category=" + Option_Category + "&underlying_price=" + B.ToString("0.0000") + "&option_price=" + Option_Price.ToString("0.0000") + "&option_mv=" + MV_LC.ToString("0.0000") + "&moved_underlying_price_spd=" + Moved_B_SpdWidening.ToString("0.0000") + "&moved_option_price_spd=" + Moved_Option_Price_SpdWidening.ToString("0.0000") + "&loss_amount_spd=" + LossAmount_SpdWidening.ToString("0.0000") + "&option_scr_spd=" + FIRiskTaiwanRBC.ToString("0.0000") + "&new_yldonscr=" + YldonTaiwanRBC.ToString("0.0000");
        }
    }
}
