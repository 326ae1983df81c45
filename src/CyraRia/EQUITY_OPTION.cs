/*
 * Models an equity option or futures position on top of the EQUITY base and revalues it under
 * several capital and stress regimes. The constructor turns the underlying market value into the
 * option's market value and solves for an implied volatility from the quoted price. Each regime
 * override first runs the base equity calculation, turns its shock into a moved share price or a
 * raised volatility, and reprices through one of the three pricing helpers. It then replaces the
 * base result with the relative fall in option price, signed by position direction, and adds the
 * working figures to that regime's explain query string. Sigma, S, X, R and T must all be set
 * before any repricing.
 */
using System;
using System.Windows.Forms;


namespace CyraRia
{
    /// <summary>
    /// Equity position whose value is a Call, Put or Futures contract on the underlying share.
    /// Every regime result is taken from the contract's repriced value, not from the share price
    /// directly.
    /// </summary>
    public class EQUITY_OPTION : EQUITY
    {
        /// <summary>
        /// Array order defines Option_Category_Index, so Call is 0, Put is 1 and Futures is 2. Any
        /// other string, including a different letter case, gets index -1.
        /// </summary>
        public static string[] Equity_Option_Categories = new string[] { "Call", "Put", "Futures" };

        /// <summary>
        /// The pricing helpers branch on this exact string. Anything other than "Call" or "Put" is
        /// priced as a futures contract.
        /// </summary>
        public string Option_Category { get; set; }  // Type of Equity Option,  eg. Call, Put, futures

        public int Option_Category_Index { get; set; }  // index of option categories:  call = 0, put = 1, futures = 2

        public double S { get; set; }     // underlying price ($/share)

        public double Moved_S { get; set; }    // shocked underlying price ($/share)

        public double X { get; set; }     // exercise price ($/share)

        public double R { get; set; }     // risk-free interest rate (%)

        public double T { get; set; }     // time of option expirations (months)

        /// <summary>
        /// Filled by the constructor only for Call and Put. For Futures, or when the goal seek
        /// fails, it keeps its default of 0. It is passed to the pricers unchanged, so the goal
        /// seek's starting guess of 0.1 means 10%.
        /// </summary>
        public double Sigma { get; set; }   // implied vol (%)

        public double newSigma { get; set; } //implied vol + vol shock (%)

        /// <summary>
        /// Holds the value the base placed in MV_LC, captured before MV_LC is replaced by the
        /// option value.
        /// </summary>
        public double Underlying_MV { get; set; }  // Underlying_Market_Value (market value of Underlying shares portion of this option)

        public double Option_Price { get; set; }   // Option Price ($/share)

        public double Moved_Option_Price { get; set; }   // Shocked Option Price ($/share)

        public double LossAmount { get; set; }  // Option Capital Loss

        public bool European { get; set; }   // European exercise flag

        public EQUITY_OPTION(DateTime valdate, string id, double expret, string countryname, string issuer, string currencycode,
                             double underlying_mv, string category, bool lt, double sa, double? divYld, string option_category,
                             string comboID, double s, double x, double r, double t, double option_price, string rating = null, bool european = true)
            : base(valdate, id, expret, countryname, issuer, currencycode, underlying_mv, category, comboID, lt, sa, divYld, rating)
        {
            Option_Category = option_category;
            // Exact, case-sensitive match against Equity_Option_Categories. An unknown category
            // gives -1 and raises no error.
            Option_Category_Index = Array.IndexOf(Equity_Option_Categories, option_category);
            S = s;     // share price ($/share)
            X = x;     // exercise price ($/share)
            R = r;     // risk-free interest rate (%)
            T = t;     // time of option expirations (months)
            Option_Price = option_price;    // option price ($/share)
            // Order matters here: MV_LC still holds the base's underlying value and is overwritten
            // on the next line.
            Underlying_MV = MV_LC;
            // Share count times option price. For example, an underlying value of 10000 at S = 50
            // is 200 shares, and at an option price of 3 that gives an MV_LC of 600. S = 0 would
            // divide by zero.
            MV_LC = Underlying_MV / S * Option_Price;

            if (Option_Category == "Call" || Option_Category == "Put")
            {
                try
                {
                    // Try to find implied volatlity
                    Sigma = GoalSeekImpliedVol(Math.Abs(Option_Price));   // implied volatility (%))
                }
                catch (GoalSeekException)
                {
                    // Failures are reported to the user rather than thrown, so construction still
                    // completes with Sigma left at 0.
                    MessageBox2.Show("Goal seek failed. Please check your option inputs.", "", MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK);
                }
            }

            European = european;

        }


        /// <summary>
        /// Reprices the contract at a moved share price S1 with the stored volatility. R is
        /// converted from percent and T from months, so R = 5 and T = 6 become 0.05 and 0.5. A
        /// missing dividend yield counts as 0. Futures are valued without any volatility.
        /// </summary>
        public double CalcEquityOptionPriceFromMovedUnderlyingPrice(double S1)
        {
            double divyld = DivYld.HasValue ? DivYld.Value : 0.0;
            double new_option_price;

            if (Option_Category == "Call")
                new_option_price = Derivatives.CallPrice(S1, X, R / 100, divyld / 100, Sigma, T / 12);
            else if (Option_Category == "Put")
                new_option_price = Derivatives.PutPrice(S1, X, R / 100, divyld / 100, Sigma, T / 12);
            else
                new_option_price = Derivatives.FuturesContractValue(S1, X, R / 100, divyld / 100, T / 12);

            return new_option_price;
        }

        /// <summary>
        /// Reprices at the current share price with volatility new_sigma. For Futures it returns
        /// the stored Option_Price, so a volatility shock gives a futures position zero loss.
        /// </summary>
        public double CalcEquityOptionPriceFromImpliedVol(double new_sigma) // implied vol + vol shock (%)
        {
            double divyld = DivYld.HasValue ? DivYld.Value : 0.0;
            double new_option_price;

            if (Option_Category == "Call")
                new_option_price = Derivatives.CallPrice(S, X, R / 100, divyld / 100, new_sigma, T / 12);
            else if (Option_Category == "Put")
                new_option_price = Derivatives.PutPrice(S, X, R / 100, divyld / 100, new_sigma, T / 12);
            else
                new_option_price = Option_Price;

            return new_option_price;

        }

        /// <summary>
        /// Combines both shocks, a moved share price and a new volatility, using the same unit
        /// conversions as the other two helpers.
        /// </summary>
        public double CalcEquityOptionPriceFromMovedUnderlyingPriceAndVol(double S1, double new_sigma) //New_Underlying * New_Implied Vol
        {
            double divyld = DivYld.HasValue ? DivYld.Value : 0.0;
            double new_option_price;

            if (Option_Category == "Call")
                new_option_price = Derivatives.CallPrice(S1, X, R / 100, divyld / 100, new_sigma, T / 12);
            else if (Option_Category == "Put")
                new_option_price = Derivatives.PutPrice(S1, X, R / 100, divyld / 100, new_sigma, T / 12);
            else
                new_option_price = Derivatives.FuturesContractValue(S1, X, R / 100, divyld / 100, T / 12);

            return new_option_price;
        }

        /// <summary>
        /// Newton's method on the option price as a function of volatility, with the slope taken by
        /// forward difference. For example, if the price at 0.1 is 2.0, the goal is 2.5 and the
        /// slope is 10, the next guess is 0.1 - (2.0 - 2.5) / 10 = 0.15.
        /// </summary>
        public double GoalSeekImpliedVol(double goal, double lb = 0.0, double ub = 1.0)
        {
            double xi = .0001;     //finite difference interval
            double EPS = 1e-6;     //fractional accuracy desired
            double JMAX = 200;     //max iterations
            double x1 = 0.1;       //initial guess  = 10%

            double dy_dx = (this.CalcEquityOptionPriceFromImpliedVol(x1 + xi)
                            - this.CalcEquityOptionPriceFromImpliedVol(x1)) / xi;

            // A zero starting slope leaves x2 equal to x1. dx is then 0, so the loop is skipped
            // and the zero-slope check below throws.
            double x2 = dy_dx == 0.0 ? x1 :
                               x1 - (this.CalcEquityOptionPriceFromImpliedVol(x1) - goal) / dy_dx;

            double dx = Math.Abs(x2 - x1);

            // The loop stops once a step is below EPS or after JMAX iterations. An estimate that
            // has not converged, or a zero slope, raises an exception.
            for (int j = 0; dx > EPS && j < JMAX; j++)
            {
                x1 = x2;
                dy_dx = (this.CalcEquityOptionPriceFromImpliedVol(x1 + xi) - this.CalcEquityOptionPriceFromImpliedVol(x1)) / xi;
                x2 = x1 - (this.CalcEquityOptionPriceFromImpliedVol(x1) - goal) / dy_dx;
                dx = Math.Abs(x2 - x1);
            }

            // !(dx <= EPS) also catches a NaN dx. A zero slope inside the loop shows up here as an
            // infinite or NaN x2.
            if (dy_dx == 0.0 || double.IsNaN(x2) || double.IsInfinity(x2) || !(dx <= EPS))
                throw new GoalSeekException("Goal seek failed. Please check your option inputs.");

            return x2;
        }

        public override void calcEqSCR()
        {
            // The base leaves EqSCR as the underlying's fall fraction, and that fraction drives
            // the moved share price.
            base.calcEqSCR();    // calc spot equity eqSCR (%), and base scrData
            // For example, EqSCR = 0.39 with S = 50 gives a moved price of 30.5.
            Moved_S = (1.0 - EqSCR) * S;
            Moved_Option_Price = CalcEquityOptionPriceFromMovedUnderlyingPrice(Moved_S);
            // This is the relative price drop, flipped for short positions (MV_LC <= 0). For
            // example, a call moving from 3 to 1.2 gives 0.6, and with MV_LC = 600 the LossAmount
            // is 360. A put's price rises when the share falls, so it gives a negative value for a
            // long position. An Option_Price of 0 produces infinity or NaN.
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);
            EqSCR = scr;

            // Only the first sub-type the base marked non-zero is overwritten, so the option
            // charge stays in the bucket the underlying was assigned to. If every bucket is zero,
            // none is changed.
            if (EqType1SCR != 0.0)
                EqType1SCR = scr;
            else if (EqType2SCR != 0.0)
                EqType2SCR = scr;
            else if (EqInfraSCR != 0.0)
                EqInfraSCR = scr;
            else if (EqInfraCorpSCR != 0.0)
                EqInfraCorpSCR = scr;

            // Zeroed because the yield on the option charge is not derived in this regime.
            YldonSCR = 0.0;

            // Appended to the query string the base built, so the base call must come first.
            SIIllbText += $"&option_category={Option_Category}" +
                                       $"&underlying_price={S.ToString("0.0000")}" +
                                       $"&moved_underlying_price={Moved_S.ToString("0.0000")}" +
                                       $"&option_price={Option_Price.ToString("0.0000")}" +
                                       $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                                       $"&loss_amount={LossAmount.ToString("0.0000")}" +
                                       $"&option_mv={MV_LC.ToString("0.0000")}" +
                                       $"&option_scr={EqSCR.ToString("0.0000")}" +
                                       $"&new_yldonscr={YldonSCR.ToString("0.0000")}";
        }

        public override void calcEqBSCR()
        {
            base.calcEqBSCR();
            // The base leaves EqBSCR as the underlying's fall fraction, and it is replaced by the
            // option charge below.
            Moved_S = (1.0 - EqBSCR) * S;
            Moved_Option_Price = CalcEquityOptionPriceFromMovedUnderlyingPrice(Moved_S);
            // Same signed relative drop as in calcEqSCR, now driven by the BSCR shock.
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);
            EqBSCR = scr;

            // Moves the option charge into whichever type bucket the base filled, checked in order
            // from Type1 to Type4.
            if (EqType1BSCR != 0.0)
                EqType1BSCR = EqBSCR;
            else if (EqType2BSCR != 0.0)
                EqType2BSCR = EqBSCR;
            else if (EqType3BSCR != 0.0)
                EqType3BSCR = EqBSCR;
            else if (EqType4BSCR != 0.0)
                EqType4BSCR = EqBSCR;

            YldonBSCR = 0.0;

            BSCRlblText += "&option=1" + $"&option_category={Option_Category}" +
                                                $"&underlying_price={S.ToString("0.0000")}" +
                                                $"&moved_underlying_price={Moved_S.ToString("0.0000")}" +
                                                $"&option_price={Option_Price.ToString("0.0000")}" +
                                                $"&option_mv={MV_LC.ToString("0.0000")}" +
                                                $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                                                $"&loss_amount={LossAmount.ToString("0.0000")}" +
                                                $"&option_bscr={EqBSCR.ToString("0.0000")}";
        }

        public override void calcGrowthSST()
        {
            base.calcGrowthSST();
            // The base growth stress is read as the underlying's fall fraction before being
            // replaced.
            Moved_S = (1.0 - GrowthSST) * S;
            Moved_Option_Price = CalcEquityOptionPriceFromMovedUnderlyingPrice(Moved_S);
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);
            GrowthSST = scr;

            // The repriced stress goes to the hedge-fund, private-equity or general equity figure
            // according to SSTCat. Any category other than "hf" or "pe" lands in EqSST.
            if (SSTCat == "hf")
                HFSST = GrowthSST;
            else if (SSTCat == "pe")
                PESST = GrowthSST;
            else
                EqSST = GrowthSST;

            YldonSST = 0.0;

            // Appended to the text the base built for this stress.
            SSTlblText += $"&option_category={Option_Category}" +
                                                    $"&underlying_price={S.ToString()}" +
                                                    $"&moved_underlying_price={Moved_S.ToString("0.0000")}" +
                                                    $"&option_price={Option_Price.ToString("0.0000")}" +
                                                    $"&option_mv={MV_LC.ToString("0.0000")}" +
                                                    $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                                                    $"&option_category={Option_Category}" +
                                                    $"&loss_amount={LossAmount.ToString("0.0000")}" +
                                                    $"&option_sst={GrowthSST.ToString("0.0000")}" +
                                                    $"&new_yldonsst={YldonSST.ToString("0.0000")}";
        }

        public override void Calc_CROSS_COMPONENTS()
        {
            base.Calc_CROSS_COMPONENTS(); // calcs currencyRisk

            // Emerging and developed markets use separate growth shocks. The same flag later
            // chooses which of the two is overwritten.
            if (IsEM_CROSS)
                Moved_S = S * (1.0 - CROSS_Foreign_EM_Growth);
            else
                Moved_S = S * (1.0 - CROSS_Foreign_DM_Growth);

            Moved_Option_Price = CalcEquityOptionPriceFromMovedUnderlyingPrice(Moved_S);
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);

            if (IsEM_CROSS)
                CROSS_Foreign_EM_Growth = scr;
            else
                CROSS_Foreign_DM_Growth = scr;

            // Expected return per unit of charge. For example, ExpRet = 8 and scr = 0.4 give 0.2.
            // A zero or negative charge gives positive infinity.
            if (scr > 0.0)
                YldonCROSS = ExpRet / 100 / scr;
            else
                YldonCROSS = double.PositiveInfinity;

            // Assigned, not appended, so any text the base built for this regime is replaced. The
            // option_cross value is LossAmount / MV_LC, which cancels the position sign and leaves
            // the raw relative price change.
            CROSSlblText = GlobalConfig.WebExplainURL +
                           GlobalConfig.PhpExplainPage2 + 
                           "regime=cross&cat=eq_option&isem=" + (IsEM_CROSS ? "y" : "n") +
                           $"&option_category={Option_Category}" +
                           $"&underlying_price={S.ToString("0.0000")}" +
                           $"&moved_underlying_price={Moved_S.ToString("0.0000")}" +
                           $"&option_price={Option_Price.ToString("0.0000")}" +
                           $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                           $"&option_mv={MV_LC.ToString("0.0000")}" +
                           $"&loss_amount={LossAmount.ToString("0.0000")}" +
                           $"&option_cross={(LossAmount / MV_LC).ToString("0.0000")}" +
                           $"&country={CountryCode}" +
                           $"&currency={Currency}" +
                           $"&basecurrency={PortfolioCurrency}" +
                           $"&hedgeratio={FXHR.ToString("0.0000")}" +
                           $"&currency_cross={CROSS_Foreign_Currency_Risk.ToString("0.0000")}";
        }

        public override void calcEquity_LAGIC(double ASXDivYld)
        {
            base.calcEquity_LAGIC(ASXDivYld);    // calcs eqBasic

            // A flat 0.15 is added to the volatility as used by the pricers, with no move in the
            // share price.
            double new_sigma = Sigma + 0.15; //implied vol + vol shock
            // Futures return their stored price here, so their LAGIC stress is 0.
            Moved_Option_Price = CalcEquityOptionPriceFromImpliedVol(new_sigma);
            
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);

            Equity_LAGIC = scr;

            YldonLAGIC = 0.0;

            // Assigned, not appended, so any base explain text for this regime is replaced.
            LAGIClblText = GlobalConfig.WebExplainURL +
                           GlobalConfig.PhpExplainPage2 +
                           "regime=lagic&cat=equity&type=option" +
                           $"&sigma={Sigma.ToString("0.0000")}" +
                           $"&new_sigma={new_sigma.ToString("0.0000")}" +
                           $"&option_price={Option_Price.ToString("0.0000")}" +
                           $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                           $"&underlying_price={S.ToString("0.0000")}" +
                           $"&option_category={Option_Category}" +
                           $"&loss_amount={LossAmount.ToString("0.0000")}" +
                           $"&stress={Equity_LAGIC.ToString("0.0000")}" +
                           $"&option_mv={MV_LC.ToString("0.0000")}" +
                           $"&YldonLAGIC={YldonLAGIC.ToString("0.0000")}";
        }

        public override void calcEqICS(RefData refData)
        {
            base.calcEqICS(refData);

            string regime = "ics";

            // Selects the regime name for the explain link. Any other ICSmode keeps "ics".
            if (refData.ICSmode == "Japan-ESR")
                regime = "jpesr";
            else if (refData.ICSmode == "K-ICS")
                regime = "kics";

            // The shock size depends on T, which is passed in months as stored.
            newSigma = ICS.EqVolShock(T) + Sigma;
            Moved_Option_Price = CalcEquityOptionPriceFromImpliedVol(newSigma);

            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);

            EqVolICS = scr;
            YldonICS = 0.0;
            // All level and market-type components are zeroed, so the total ICS equity charge
            // equals the volatility component alone.
            EqLevelICS = EqDMICS_non_infra = EqDMICS_infra = EqEMICS_non_infra = EqEMICS_infra = EqHybridICS = EqOtherICS = 0.0;
            EqICS = EqVolICS;

            // Assigned, not appended. The currency figures come from the base call above.
            ICSllbText = GlobalConfig.WebExplainURL +
                         GlobalConfig.PhpExplainPage2 + 
                         "regime=" + regime + 
                         "&cat=equity&type=equity_option" +
                         $"&country={CountryCode}" +
                         $"&currency={Currency}" +
                         $"&basecurrency={PortfolioCurrency}" +
                         $"&hedgeratio={FXHR.ToString("0.0000")}" +
                         $"&unhedgedcurrencyics={UnhedgedCurrencyICS.ToString("0.0000")}" +
                         $"&currencyics={CurrencyICS.ToString("0.0000")}" +
                         $"&vol={Sigma.ToString("0.0000")}" +
                         $"&newvol={newSigma.ToString("0.0000")}" +
                         $"&optionprice={Option_Price.ToString("0.0000")}" +
                         $"&option_mv={MV_LC.ToString("0.0000")}" +
                         $"&newprice={Moved_Option_Price.ToString("0.0000")}" +
                         $"&option_category={Option_Category}" +
                         $"&loss_amount={LossAmount.ToString("0.0000")}" +
                         $"&underlying_price={S.ToString("0.0000")}" +
                         $"&stress={EqVolICS.ToString("0.0000")}";
        }

        public override void calcEqSingRBC()
        {
            base.calcEqSingRBC();
            // The base shock is read as the underlying's fall fraction, then overwritten by the
            // option's signed relative drop.
            Moved_S = (1.0 - EqSingRBC) * S;

            Moved_Option_Price = CalcEquityOptionPriceFromMovedUnderlyingPrice(Moved_S);
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);
            EqSingRBC = scr;
            YldonSingRBC = 0.0;

            SingRBCllbText += $"&option_category={Option_Category}" +
                                                    $"&underlying_price={S.ToString("0.0000")}" +
                                                    $"&moved_underlying_price={Moved_S.ToString("0.0000")}" +
                                                    $"&option_price={Option_Price.ToString("0.0000")}" +
                                                    $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                                                    $"&loss_amount={LossAmount.ToString("0.0000")}" +
                                                    $"&option_mv={MV_LC.ToString("0.0000")}" +
                                                    $"&option_SingRBC={EqSingRBC.ToString("0.0000")}" +
                                                    $"&new_yldonSingRBC={YldonSingRBC.ToString("0.0000")}";
        }

        public override void calcEquityRiskTaiwanRBC(RefData refData)
        {
            base.calcEquityRiskTaiwanRBC(refData);

            // Same pattern as the other regimes: the base fall fraction moves the share price, and
            // the repriced result replaces it.
            Moved_S = (1.0 - EquityRiskTaiwanRBC) * S;
            Moved_Option_Price = CalcEquityOptionPriceFromMovedUnderlyingPrice(Moved_S);
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);
            EquityRiskTaiwanRBC = scr;
            YldonTaiwanRBC = 0.0;

            TaiwanRBCllbText += $"&option_category={Option_Category}" +
                                                            $"&underlying_price={S.ToString("0.0000")}" +
                                                            $"&moved_underlying_price={Moved_S.ToString("0.0000")}" +
                                                            $"&option_price={Option_Price.ToString("0.0000")}" +
                                                            $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                                                            $"&loss_amount={LossAmount.ToString("0.0000")}" +
                                                            $"&option_mv={MV_LC.ToString("0.0000")}" +
                                                            $"&option_TaiwanRBC={EquityRiskTaiwanRBC.ToString("0.0000")}" +
                                                            $"&new_YldonTaiwanRBC={YldonTaiwanRBC.ToString("0.0000")}";
        }

        public override void calcEqPCR(double cca)
        {
            base.calcEqPCR(cca);
            // The base PCR shock moves the share price. The result and its working are then
            // written to the PCR fields and appended to HKRBCllbText.
            Moved_S = (1.0 - EqPCR) * S;

            Moved_Option_Price = CalcEquityOptionPriceFromMovedUnderlyingPrice(Moved_S);
            double scr = ((Option_Price - Moved_Option_Price) / Option_Price) * (MV_LC > 0 ? 1.0 : -1.0);
            LossAmount = scr * Math.Abs(MV_LC);
            EqPCR = scr;
            YldonPCR = 0.0;

            HKRBCllbText += $"&option_category={Option_Category}" +
                                                    $"&underlying_price={S.ToString("0.0000")}" +
                                                    $"&moved_underlying_price={Moved_S.ToString("0.0000")}" +
                                                    $"&option_price={Option_Price.ToString("0.0000")}" +
                                                    $"&moved_option_price={Moved_Option_Price.ToString("0.0000")}" +
                                                    $"&loss_amount={LossAmount.ToString("0.0000")}" +
                                                    $"&option_mv={MV_LC.ToString("0.0000")}" +
                                                    $"&option_HKRBC={EqPCR.ToString("0.0000")}" +
                                                    $"&new_YldonPCR={YldonPCR.ToString("0.0000")}";
        }
    }
}
