/*
 * Values a position that pays or receives a premium in exchange for protection payments, driven by
 * a single rate pd. Calc_PV_based_on_PD discounts the premiums in CFs.Interest at the flat RNDR
 * and subtracts expected protection payments built from monthly survival factors. generateCFs
 * solves for the pd that makes this value equal MV_LC. The stress methods scale that pd by the
 * ratio of a stressed spread to originalSpread, reprice, and report (MV_LC − stressed value) /
 * |MV_LC|. Calc_PV_based_on_PD overwrites PD and PV, so each stress method saves them in currentPD
 * and currentPV and reprices at currentPD at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace CyraRia
{
    /// <summary>
    /// Adds a protection leg and pd-based repricing on top of FI; the overrides replace the spread,
    /// credit and cross results with either a shocked-pd repricing or Notional / MV_LC scaling.
    /// </summary>
    public class CDS : FI
    {
        /// <summary>
        /// Display labels in the same order as Category: the constructor sets 1 for the paying side
        /// and 2 for the receiving side.
        /// </summary>
        public static string[] Category_Names { get; set; } = {"Buy Protection (pay premium)","Sell Protection (receive premium)"};
        public int Category { get; set; }
        /// <summary>
        /// Calc_PV_based_on_PD adds one expected protection payment per period on each call, on top
        /// of whatever this already holds.
        /// </summary>
        public Cashflows ProtectionLegCFs { get; set; }

        /// <summary>
        /// Last pd passed to Calc_PV_based_on_PD; after generateCFs it is the solved value, and the
        /// stress methods put it back by repricing at currentPD.
        /// </summary>
        public double PD { get; set; }
        public double LGD { get; set; }
        /// <summary>
        /// Shocked pd is PD times the shocked spread divided by this value, so when this is zero
        /// every stress keeps pd unchanged.
        /// </summary>
        public double originalSpread { get; set; }
        /// <summary>
        /// When set, calcSpdSCR reports zero spread charge under category cdsex and skips
        /// repricing.
        /// </summary>
        public bool EU_SCR_exempt { get; set; }
        /// <summary>
        /// Flat annual discount rate: a cashflow at year fraction yf is divided by (1 + RNDR)^yf,
        /// e.g. 1.04^0.5 ≈ 1.0198 for half a year.
        /// </summary>
        public double RNDR { get; set; } = 0.040;

        /// <summary>
        /// Built with down deltas for Category 1 and up deltas otherwise; its spread through
        /// SST.GetSD gives the raw spread risk.
        /// </summary>
        public double [] DeltaNormalE { get; set; }

        /// <summary>
        /// Snapshot taken before a stress reprices, so the base PD and PV can be restored and shown
        /// in the explanation text.
        /// </summary>
        public double currentPD { get; set; }
        public double currentPV { get; set; }

        /// <summary>
        /// Shared by the SCR, LAGIC, ICS and SingRBC paths, so it holds the result of whichever ran
        /// last.
        /// </summary>
        public double SpdShockedPD { get; set; }
        /// <summary>
        /// Written only by calcSpdICS; SpdDownMV and SpdDownStressAmount below are set there for
        /// Category 1 only.
        /// </summary>
        public double SpdDownPD { get; set; }
        public double SpdShockedMV_LC { get; set; }
        public double SpdDownMV { get; set; }
        public double SpdShock_MV_LC_Change { get; set; }
        public double SpdDownStressAmount { get; set; }

        /// <summary>
        /// Set by calcSpdSCR and read again by calcFIBSCR, so calcSpdSCR has to run first for the
        /// BSCR text to show current values.
        /// </summary>
        public double deltaSpd { get; set; }
        public double newSpd { get; set; }
        // Constructor
        public CDS(
            DateTime valdate,
            string id,
            double expret,
            string country,
            string issuer,
            string currencycode,
            double mv,
            string rating,
            double couponRate,
            int couponFreq,
            double nominal,
            DateTime maturity,
            double[] callPrices,
            DateTime[] callDates,
            double[] putPrices,
            DateTime[] putDates,
            bool floating,
            string comboID,
            bool bondyldconvention,
            double lgd,
            double underlyingCS,
            bool eu_scr_exempt) : base(valdate, id, expret, country, issuer, currencycode, mv, rating, couponRate, couponFreq, nominal, maturity, maturity, callPrices, callDates, putPrices, putDates, floating, comboID, bondyldconvention, false, 0, 0)
        {
            // A nominal above zero is the receiving side; zero or negative falls to the paying
            // side, whose Notional is negative.
            if (nominal > 0)
            {
                Category = 2; // receive premium
            }
            else
            {
                Category = 1; // pay premium
            }
            ProtectionLegCFs = new Cashflows(currencycode, rating);
            this.LGD = lgd;
            this.originalSpread = underlyingCS;
            this.EU_SCR_exempt = eu_scr_exempt;
            // SSTCat keys the risk lookups in calcSpdSST and calcCreditSST.
            this.SSTCat = "cds";
        }
        /// <summary>
        /// For each period, adds the discounted premium CFs.Interest[k] and subtracts the
        /// discounted expected payment Notional × (prev_S − S) × LGD; it also sets PD and PV.
        /// </summary>
        public double Calc_PV_based_on_PD(double pd)
        {
            double pv = 0;
            DateTime cdsDate = Maturity;
            int ncoupons;
            double yf;
            DateTime currDate;
            DateTime fixedBaseDate;
            int paymentFreq;
            double notionalVal;
            double prev_S;
            double S;
            double Seventspread;
            double Peventspread;
            currDate = ValuationDate;
            ncoupons = Dates.NMths(currDate, cdsDate);
            // ncoupons is used as a month count: the schedule starts that many months before
            // maturity, so when ncoupons is a multiple of paymentFreq the last period ends on
            // maturity's date.
            fixedBaseDate = cdsDate.Date.AddMonths(-ncoupons);
            DateTime fixedDate = fixedBaseDate;
            // Months per period by integer division: CouponFreq 4 gives 3, 5 gives 2, and 0 throws
            // DivideByZeroException.
            paymentFreq = 12 / CouponFreq;
            notionalVal = Notional;  //Notional is negative when pay premium 
            prev_S = 1.0;
            for (int i = 0; i < ncoupons; i += paymentFreq)
            {
                fixedDate = fixedBaseDate.AddMonths(i + paymentFreq);
                yf = Dates.YearFrac(ValuationDate, fixedDate.Date);
                // pd is applied as a monthly factor 1 − pd/12 compounded over the period, e.g. pd
                // 0.12 and paymentFreq 3 give S = 0.99^3 = 0.970299 from prev_S 1.
                S = prev_S * Math.Pow(1 - pd / 12.0, paymentFreq);
                // Share of survival lost inside this period, prev_S − S; with the numbers above,
                // 0.029701.
                Peventspread = prev_S * (1 - Math.Pow(1 - pd / 12, paymentFreq));
                // Period k = i / paymentFreq reads CFs.Interest[k], so CFs.Interest needs an entry
                // for every period or an index exception is thrown.
                double fee = CFs.Interest[i / paymentFreq];
                pv += (fee) / Math.Pow(1 + RNDR, yf);

                // The sign follows Notional: with Notional −1,000,000 and LGD 0.6 this is
                // −17,820.6, and subtracting it raises pv, so the paying side gains value as pd
                // rises.
                Seventspread = notionalVal * Peventspread * LGD;
                ProtectionLegCFs.AddCashflow(Seventspread, fixedDate);
                pv -= Seventspread / Math.Pow(1 + RNDR, yf);
                prev_S = S;
            }
            // Callers wanting only a stressed value must restore PD and PV afterwards, which the
            // stress methods do by repricing at currentPD.
            PD = pd;
            PV = pv;
            return pv;
        }
        /// <summary>
        /// Solves for the default probability at which Calc_PV_based_on_PD returns MV_LC. It uses
        /// Newton steps with a forward-difference slope, starting from pd 0.1. When the loop ends,
        /// PD and PV hold the last evaluation at pd, not at newpd.
        /// </summary>
        public override void generateCFs(double flatRateShock, int type)
        {
            // Runs before the solve because every pricing reads CFs.Interest.
            generateCurveBasedCFs(ValuationDate, SIICurveBase, flatRateShock, type);
            try
            {
                // pdguess is the finite-difference step for the slope, not a starting value.
                double pdguess = 0.0001;
                double precision = 0.000001;
                int nsteps = 200;
                double pd = 0.1;
                // Example: PV(0.1) = 500 and PV(0.1001) = 490 give dpv = −100,000; with MV_LC 300
                // the next pd is 0.1 − 200 / −100,000 = 0.102.
                double dpv = (Calc_PV_based_on_PD(pd + pdguess) - Calc_PV_based_on_PD(pd)) / pdguess;
                // A flat first slope keeps pd, so delpd is 0 and the loop never runs.
                double newpd = dpv == 0.0 ? pd : pd - (Calc_PV_based_on_PD(pd) - MV_LC) / dpv;
                double delpd = Math.Abs(newpd - pd);
                int i;
                // Stops once a step is within 1e-6 or after 200 iterations; each iteration prices
                // three times.
                for (i = 0; delpd > precision && i < nsteps; i++)
                {
                    pd = newpd;
                    dpv = (Calc_PV_based_on_PD(pd + pdguess) - Calc_PV_based_on_PD(pd)) / pdguess;
                    newpd = pd - (Calc_PV_based_on_PD(pd) - MV_LC) / dpv;
                    delpd = Math.Abs(newpd - pd);
                }
            }
            catch (Exception)
            {
                // Any exception from pricing or the solve lands here; PD and PV keep what the last
                // pricing set.
                MessageBox2.Show("The CDS premium and market value combination are unsolvable. Please adjust inputs and recalculate.");
            }
        }
        //overrided for CDS adding different share calulation
        public override void calcSpdSCR()
        {
            try
            {
                // cqs drives the spread movement lookup and is also written into the explanation
                // text.
                int cqs = Ratings.RAT2CQS(this.Rating);
                SIICat = "cds";
                if (EU_SCR_exempt)
                {
                    SpdCreditDerivativesDownSCR = 0;
                    SpdCreditDerivativesUpSCR = 0;
                    SIICat = "cdsex";

                }
                else
                {
                    currentPD = PD;
                    currentPV = PV;
                    
                    // The last argument is true only for the receiving side.
                    deltaSpd = SIISpreadSCR.cds_deltaSpd(cqs, originalSpread, Category == 2);

                    newSpd = originalSpread + deltaSpd;

                    if (originalSpread != 0)
                    {
                        // Example: PD 0.02, originalSpread 100 and deltaSpd 50 give newSpd 150 and
                        // SpdShockedPD 0.03.
                        SpdShockedPD = PD * newSpd / originalSpread;
                    }
                    else
                    {
                        SpdShockedPD = PD;
                    }
                    SpdShockedMV_LC = Calc_PV_based_on_PD(SpdShockedPD);
                    // Positive when the shocked value is below MV_LC; dividing by |MV_LC| keeps
                    // the sign of MV_LC from flipping the result.
                    SpdShock_MV_LC_Change = MV_LC - SpdShockedMV_LC;
                    // The paying side's result goes into the down slot and the receiving side's
                    // into the up slot; the other slot is zeroed.
                    if (Category == 1)
                    {
                        SpdCreditDerivativesDownSCR = SpdShock_MV_LC_Change / Math.Abs(MV_LC);
                        SpdCreditDerivativesUpSCR = 0;
                    }
                    else
                    {
                        SpdCreditDerivativesDownSCR = 0;
                        SpdCreditDerivativesUpSCR = SpdShock_MV_LC_Change / Math.Abs(MV_LC);

                    }
                    // Repricing at currentPD returns PD and PV to their pre-shock values.
                    PV = Calc_PV_based_on_PD(currentPD);

                }

                // For exempt positions both slots are 0, so sp is 0 and the yield below becomes
                // infinite.
                double sp = Category == 1 ? SpdCreditDerivativesDownSCR : SpdCreditDerivativesUpSCR;
                if (sp != 0)
                {
                    // ExpRet is divided by 100 first, e.g. ExpRet 2 and sp 0.05 give 0.4.
                    YldonSCR = ExpRet / 100.0 / sp;
                }
                else
                {
                    YldonSCR = double.PositiveInfinity;
                }

                SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=s2&cat=" +
                    SIICat + "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                    "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                    "&intrateupscr=" + IntUpSCR.ToString("0.0000") +
                    "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                    "&valdate=" + ValuationDate.ToString("yyyy-MM-dd") + "&float=" + (Floating ? "1" : "0") +
                    "&dur=" + ModifiedDuration.ToString("0.00") + "&rating=" + Rating + "&cqs=" + cqs.ToString("0") +
                    "&ExpRet=" + ExpRet.ToString("0.0000") + "&SCR=" + sp.ToString("0.0000") +
                    "&YldonSCR=" + YldonSCR.ToString("0.0000")+ "&category=" + Category.ToString("0");
                // Only the non-exempt path computed these repricing values, so only it appends
                // them.
                if (SIICat == "cds" )
                {
                    SIIllbText += "&current_underlying_spd=" + originalSpread.ToString("0") +
                        "&underlying_spd_movement=" + deltaSpd.ToString("0") +
                        "&new_underlying_spd=" + newSpd.ToString("0") +
                        "&current_pd=" + currentPD.ToString("0.0000") +
                        "&new_pd=" + SpdShockedPD.ToString("0.0000") +
                        "&current_mv=" + MV_LC.ToString("0.0000") +
                        "&new_mv=" + SpdShockedMV_LC.ToString("0.0000") +
                        "&stressed_amount=" + SpdShock_MV_LC_Change.ToString("0.0000");
                }
                SpdBondSCR = 0;
                SpdSecuritisedSCR = 0;
                // One of the two credit-derivative slots is always 0, so Max returns the active
                // side's charge, or 0 if that charge is negative, such as −0.01.
                SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
        public override void calcFIBSCR()
        {
            // FIBSCR is the spread charge alone from calcSpdSCR; both fields are set before the
            // base call runs.
            BSCRCat = "cds";
            FIBSCR = SpdSCR;
            base.calcFIBSCR();

            // These values come from the last calcSpdSCR, or from a later stress that rewrote the
            // shared fields, so call order decides what appears.
            BSCRlblText += "&category=" + Category.ToString("0") + "&current_underlying_spd=" + originalSpread.ToString("0") +
                        "&underlying_spd_movement=" + deltaSpd.ToString("0") +
                        "&new_underlying_spd=" + newSpd.ToString("0") +
                        "&current_pd=" + currentPD.ToString("0.0000") +
                        "&new_pd=" + SpdShockedPD.ToString("0.0000") +
                        "&current_mv=" + MV_LC.ToString("0.0000") +
                        "&new_mv=" + SpdShockedMV_LC.ToString("0.0000") +
                        "&stressed_amount=" + SpdShock_MV_LC_Change.ToString("0.0000");
        }
        public override void calcSpdSST()
        {
            try
            {
                double spdsst;
                // SST uses its own rating scale from Rat2SSTRat, not the cqs used for SCR.
                int cqs = Ratings.Rat2SSTRat(this.Rating);
                SpdRD = SST.GetSpreadRFs(SSTCat, Currency, cqs, 1.0);
                // No risk factors for this category, currency and rating means zero spread risk.
                if (SpdRD.Count > 0)
                {
                    SpdRFE = SST.GetSingleAssetRFE(SpdRD);
                    if (Category == 1)
                    {
                        DeltaNormalE = SST.GetDNE(SpdRFE, SST.RFDeltaNormalUnit, SST.RFDeltaNormalDown, ModifiedDuration, Convexity);
                    }
                    else
                    {
                        DeltaNormalE = SST.GetDNE(SpdRFE, SST.RFDeltaNormalUnit, SST.RFDeltaNormalUp, ModifiedDuration, Convexity);
                    }
                    spdsst = SST.GetSD(DeltaNormalE, SST.RFCorMat);
                }
                else
                {
                    spdsst = 0;
                }

                if (MV_LC != 0)
                {
                    // Rescales by Notional / MV_LC, e.g. spdsst 0.02, Notional 1,000,000 and MV_LC
                    // 50,000 give 0.4; the result takes the sign of that ratio.
                    SpdSST = spdsst * Notional / MV_LC;
                }
                else
                {
                    SpdSST = 0;
                }

                calcTotalFISST();

                // Zero total risk gives an infinite yield instead of a division by zero.
                if (TotalFISST != 0)
                {
                    YldonSST = ExpRet / 100.0 / TotalFISST;
                }
                else
                {
                    YldonSST = double.PositiveInfinity;
                }
                // Builds rf1=key&rf1w=…&rf1sf=…&rf2=… with no & before the first entry; an empty
                // SpdRD leaves rfs empty.
                string rfs = "";
                int i = 0;
                foreach (string key in SpdRD.Keys)
                {
                    i++;
                    string rf = "rf" + i.ToString("0");
                    rfs += (i > 1 ? "&" : "") + rf + "=" + key + "&" + rf + "w=" + SpdRD[key].w.ToString("0.000") + "&" + rf + "sf=" + SpdRD[key].sf.ToString("0.000");
                }
                SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat + "&rating0=" + Rating +
                    "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString() +
                    "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                    "&dur=" + ModifiedDuration.ToString("0.0000") + "&convexity=" + Convexity.ToString("0.0000") + "&rating=" + cqs.ToString("0") +
                    "&ExpRet=" + ExpRet.ToString("0.0000") +
                    "&SpdRiskAmount=" + (SpdSST * MV_LC).ToString("0.0000") + "&SpdRisk=" + SpdSST.ToString("0.0000") +
                    "&CreditRisk=" + CreditSST.ToString("0.0000") + "&CreditRiskAmount=" + (CreditSST * MV_LC).ToString("0.0000") +
                    "&TotalFIRisk=" + TotalFISST.ToString("0.0000") + "&TotalFIRiskAmount=" + (TotalFISST * MV_LC).ToString("0.0000") +
                    "&YldonSCR=" + YldonSST.ToString("0.0000") +
                    "&" + rfs;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
        public override void calcCreditSST()
        {
            {
                // The credit risk lookup uses a fixed correlation of 1.0.
                double correl = 1.0;
                int cqs = Ratings.Rat2SSTRat(Rating);

                double result = SST.GetCreditRisk(SSTCat, correl, cqs);
                if (MV_LC != 0)
                {
                    // Same Notional / MV_LC rescaling as SpdSST, with 0 when MV_LC is zero.
                    CreditSST = result * Notional / MV_LC;
                }
                else
                {
                    CreditSST = 0;
                }

            }
        }
        public override void Calc_CROSS_COMPONENTS()
        {
            base.Calc_CROSS_COMPONENTS();
            // Only the component that IsEM_CROSS selects is rescaled; the other keeps the base
            // value.
            if (IsEM_CROSS)
            {
                // A zero component gives YldonCROSS 0, unlike the infinite yields used in the SCR
                // and SST paths.
                CROSS_Foreign_EM_FI *= Notional / MV_LC;
                if (CROSS_Foreign_EM_FI != 0.0)
                {
                    YldonCROSS = ExpRet / 100.0 / CROSS_Foreign_EM_FI;
                }
                else
                {
                    YldonCROSS = 0.0;
                }
            }
            else
            {
                CROSS_Foreign_DM_FI *= Notional / MV_LC;
                if (CROSS_Foreign_DM_FI != 0.0)
                {
                    YldonCROSS = ExpRet / 100.0 / CROSS_Foreign_DM_FI;
                }
                else
                {
                    YldonCROSS = 0.0;
                }
            }
            CROSSlblText += "&subcat=cds" + "&notional=" + Notional.ToString("0.000000") +
                "&mv=" + MV_LC.ToString("0.000000");
        }
        public override void calcCreditSpread_LAGIC(Dictionary<string, CurveSet> lagicCurveSets, RefData refData)
        {
            base.calcCreditSpread_LAGIC(lagicCurveSets, refData);
            // Snapshot before the shocked repricing below changes PD and PV.
            currentPD = PD;
            currentPV = PV;

            double oldSpread = originalSpread;
            // The grade's stress is multiplied by 100 before it is added to the spread, e.g. 0.5
            // becomes 50.
            double shockSpread = LAGIC.StructuredSpreadStress(Counterparty_Grade) * 100.0;
            // This local hides the newSpd property, so the property keeps the value from
            // calcSpdSCR.
            double newSpd = oldSpread + shockSpread;
            if (originalSpread != 0)
            {
                SpdShockedPD = PD * newSpd / originalSpread;
            }
            else
            {
                SpdShockedPD = PD;
            }
            SpdShockedMV_LC = Calc_PV_based_on_PD(SpdShockedPD);
            SpdShock_MV_LC_Change = MV_LC - SpdShockedMV_LC;

            // Neither floored at zero nor split by Category, unlike the ICS path.
            CreditSpread_LAGIC = (SpdShock_MV_LC_Change / Math.Abs(MV_LC));
            PV = Calc_PV_based_on_PD(currentPD);

            // Equivalent to ExpRet / 100 / CreditSpread_LAGIC.
            YldonLAGIC = ExpRet / (CreditSpread_LAGIC * 100.0);

            LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=credit&type=cds" +
                "&basePV=" + currentPV.ToString("0.0000") +
                "&Counterparty_Grade=" + Counterparty_Grade.ToString("0") +
                "&spd=" + oldSpread.ToString("0.0000") +
                "&newspd=" + newSpd.ToString("0.0000") +
                "&pd=" + PD.ToString("0.0000") +
                "&newPD=" + SpdShockedPD.ToString("0.0000") +
                "&category=" + Category.ToString("0") +
                "&Notional=" + Notional.ToString("0.0000") +
                "&MV_LC=" + MV_LC.ToString("0.0000") +
                "&stress_amount=" + SpdShock_MV_LC_Change.ToString("0.0000") +
                "&stress=" + CreditSpread_LAGIC.ToString("0.0000") +
                "&mv=" + MV_LC.ToString("0.0000") +
                "&expret=" + ExpRet.ToString("0.0000") +
                "&YldonLAGIC=" + YldonLAGIC.ToString("0.0000");
        }
        public override void calcIntRateICS(Dictionary<string, CurveSet> icsCurveSets, int SimNo, int[] RandSeeds)
        {
            String ccy = Currency;

            // Nothing changes if the Base set lacks the currency; otherwise the MR, LU and LD sets
            // are indexed directly and throw KeyNotFoundException if they lack it.
            if (icsCurveSets["Base"].Curves.ContainsKey(ccy))
            {
                ICSCurveBase = icsCurveSets["Base"].Curves[ccy];
                ICSCurveMR = icsCurveSets["MR"].Curves[ccy];
                ICSCurveLU = icsCurveSets["LU"].Curves[ccy];
                ICSCurveLD = icsCurveSets["LD"].Curves[ccy];
                // Cashflows are generated from the base curve only; the other curves are stored
                // but not used here.
                generateCurveBasedCFs(ValuationDate, ICSCurveBase);

                // All four fields refer to the same new Cashflows object built from CFs.
                CFsICSBase = CFsICSMR = CFsICSLU = CFsICSLD = new Cashflows(CFs);
            }
        }
        /// <summary>
        /// Runs the base calculation first, then replaces the spread result with pd repricing;
        /// ICSmode only picks the regime label for the text.
        /// </summary>
        public override void calcSpdICS(ref Curve baseCurve, RefData refData)
        {
            base.calcSpdICS(ref baseCurve, refData);
            String regime = "ics";
            if (refData.ICSmode == "Japan-ESR")
            {
                regime = "jpesr";
            }
            else if (refData.ICSmode == "K-ICS")
            {
                regime = "kics";
            }
            try
            {

                currentPD = PD;
                currentPV = PV;

                ICS_RC = Ratings.Rat2ICSRC(Rating);
                // Both shocked spreads are computed, but Category decides which one is repriced.
                double upSpread = ICS.spdAfterUpShock(originalSpread, ICS_RC);
                double downSpread = ICS.spdAfterDownShock(originalSpread, ICS_RC);

                double icsRisk;
                if (originalSpread != 0)
                {
                    // Example: PD 0.02, originalSpread 100 and an up spread of 180 give 0.036.
                    SpdShockedPD = PD * upSpread / originalSpread;
                    SpdDownPD = PD * downSpread / originalSpread;
                }
                else
                {
                    SpdDownPD = SpdShockedPD = PD;
                }

                // The paying side is stressed with the down spread and the receiving side with the
                // up spread; losses are floored at 0, so a gain gives no charge.
                if (Category == 1)
                {
                    SpdUpICS = 0;
                    SpdDownMV = Calc_PV_based_on_PD(SpdDownPD);
                    SpdDownStressAmount = Math.Max(0, MV_LC - SpdDownMV);
                    if (MV_LC != 0)
                    {
                        SpdDownICS = Math.Max(SpdDownStressAmount / Math.Abs(MV_LC), 0);
                    }
                    else
                    {
                        SpdDownICS = 0;
                    }
                    icsRisk = SpdDownICS;
                }
                else
                {
                    SpdDownICS = 0;
                    // Only the active side's value fields are updated; the other side's keep
                    // values from earlier calls and still go into the text.
                    SpdShockedMV_LC = Calc_PV_based_on_PD(SpdShockedPD);
                    SpdShock_MV_LC_Change = Math.Max(0, MV_LC - SpdShockedMV_LC);
                    if (MV_LC != 0)
                    {
                        SpdUpICS = SpdShock_MV_LC_Change / Math.Abs(MV_LC);
                    }
                    else
                    {
                        SpdUpICS = 0;
                    }
                    icsRisk = SpdUpICS;
                }

                // Restores PD and PV to the pre-shock state.
                PV = Calc_PV_based_on_PD(currentPD);
                ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime +
                    "&cat=cds" + "&country=" + CountryCode +
                     "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                     "&unhedgedcurrencyics=" + UnhedgedCurrencyICS.ToString("0.0000") +
                     "&currencyics=" + CurrencyICS.ToString("0.0000") +
                     "&dur=" + ModifiedDuration.ToString("0.00") + "&rating=" + Rating + "&ics_rc=" + ICS_RC.ToString("0") +
                     "&ExpRet=" + ExpRet.ToString("0.0000") +
                     "&ICS=" + icsRisk.ToString("0.0000") + "&YldonICS=" + YldonICS.ToString("0.0000") +
                     "&current_underlying_spd=" + originalSpread.ToString("0") +
                     "&upspd=" + upSpread.ToString("0") + "&downspd=" + downSpread.ToString("0") +
                     "&current_pd=" + currentPD.ToString("0.0000") +
                     "&spduppd=" + SpdShockedPD.ToString("0.0000") + "&spddownpd=" + SpdDownPD.ToString("0.0000") +
                     "&current_mv=" + MV_LC.ToString("0.0000") +
                     "&spdupmv=" + SpdShockedMV_LC.ToString("0.0000") + "&spddownmv=" + SpdDownMV.ToString("0.0000") +
                     "&spdupstressamount=" + SpdShock_MV_LC_Change.ToString("0.0000") +
                     "&spddownstressamount=" + SpdDownStressAmount.ToString("0.0000") +
                     "&spdupics=" + SpdUpICS.ToString("0.0000") + "&spddownics=" + SpdDownICS.ToString("0.0000") +
                     "&ICSversion=2025" + "&category=" + Category.ToString("0") + "&finalstress=" + icsRisk.ToString("0.0000");
            }
            catch ( Exception ex)
            { MessageBox2.Show(ex.Message, "Error");
            }
        }
        /// <summary>
        /// Reprices at originalSpread plus a stress looked up by SpdDur and rating, using the
        /// unrated table when Rat2SingRBCRat returns NR.
        /// </summary>
        public override void  calcSpdSingRBC(ref Curve baseCurve)
        {
            base.calcSpdSingRBC(ref baseCurve);
            String regime = "SingRBC";
            SingRBCCat = "cds";

            try
            {
                currentPD = PD;
                currentPV = PV;

                SingRBC_Rat = Ratings.Rat2SingRBCRat(Rating);
                double shock;
                if (SingRBC_Rat == "NR")
                {
                    shock = SingRBC.SpreadStress_Unrated(SpdDur);
                }
                else
                {
                    shock = SingRBC.SpreadStress_Rated(SpdDur, SingRBC_Rat);
                }

                // Example: shock 60 and originalSpread 100 give upSpread 160 and SpdShockedPD = PD
                // × 1.6.
                double upSpread = shock + originalSpread;
                if (originalSpread != 0)
                {
                    SpdShockedPD = PD * upSpread / originalSpread;
                }
                else
                {
                    SpdShockedPD = PD;
                }
                SpdShockedMV_LC = Calc_PV_based_on_PD(SpdShockedPD);
                // Not floored or split by Category, so a gain yields a negative charge.
                SpdShock_MV_LC_Change =  MV_LC - SpdShockedMV_LC;
                if ( MV_LC !=0 )
                {
                    SpdSingRBC = SpdShock_MV_LC_Change / Math.Abs ( MV_LC);
                } else
                {
                    SpdSingRBC = 0;
                }

                // Same form as YldonLAGIC: ExpRet / 100 / SpdSingRBC.
                YldonSingRBC = ExpRet / (SpdSingRBC * 100.0);

                PV = Calc_PV_based_on_PD(currentPD);
                SingRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + regime +
                    "&cat=cds" + "&dur=" + ModifiedDuration.ToString("0.00") + "&rating=" + Rating + "&SingRBC_Rat=" + SingRBC_Rat +
                    "&current_underlying_spd=" + originalSpread.ToString("0") + "&spdshock=" + shock.ToString("0") +
                    "&upspd=" + upSpread.ToString("0") +
                    "&current_pd=" + currentPD.ToString("0.0000") +
                    "&spduppd=" + SpdShockedPD.ToString("0.0000") +
                    "&current_mv=" + MV_LC.ToString("0.0000") +
                    "&spdupmv=" + SpdShockedMV_LC.ToString("0.0000") +
                    "&spdupstressamount=" + SpdShock_MV_LC_Change.ToString("0.0000") +
                    "&category=" + Category.ToString("0") + "&spdcharge=" + SpdSingRBC.ToString("0.0000") +
                    "&expret=" + ExpRet.ToString("0.0000") + "&YldonSingRBC=" + YldonSingRBC.ToString("0.0000");
            }
            catch ( Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

    }
}
