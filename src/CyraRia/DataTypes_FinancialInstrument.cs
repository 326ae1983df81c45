/*
 * Defines four instrument types: Gov, InfraDebt and Mortgage, which extend FI, and Option, which
 * extends Asset. Each overrides capital-charge steps for the Solvency II spread SCR, the BSCR
 * fixed-income charge and the SST credit and spread risk; Mortgage also overrides ICS credit risk.
 * Most methods pick a category string, get a charge from a static table class, and divide
 * ExpRet/100 by that charge to get a yield-on-capital figure, which is positive infinity when the
 * charge is not positive. They then build a query-string label of their inputs for an explanation
 * web page. Several of these labels read fields that other steps fill, such as IntUpSCR, CurrSST
 * and CreditSST, so those steps should run first. Option does not price itself from tables: it
 * applies each shock from its underlying asset to the underlying price S and reprices itself
 * through Derivatives.CallPrice or PutPrice.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyraRia
{
    #region "Financial Instrument Classes"
    /// <summary>
    /// Sovereign bond. Its spread SCR depends on whether the bond is in its country's own currency
    /// and whether the country is in the EU list, and it can be zeroed when the bond is a swap leg.
    /// </summary>
    public class Gov : FI
    {
        /// <summary>
        /// When true, calcSpdSCR sets the spread charge to zero and the flag is added to both
        /// labels.
        /// </summary>
        public bool IsSwapLeg;
        public double IntUpBSCROriginal, IntDownBSCROriginal, IntRateSSTOriginal;

        /// <summary>
        /// Passes maturity to the base twice, as both the maturity and the amortisation final date,
        /// with 0 for amortisation type and final notional, so the bond does not amortise. No call
        /// or put schedule is set up here beyond the arrays passed in.
        /// </summary>
        public Gov(
            DateTime valdate, string id, double expret, string country, string issuer, string currencycode, double mv, string rating, double couponRate, int couponFreq,
            double nominal, DateTime maturity, double[] callPrices, DateTime[] callDates, double[] putPrices, DateTime[] putDates,
            bool floating, bool bondyldconvention, bool isFuture, DateTime futureDeliveryDate, bool isSwapLeg, string comboID) :
            base(valdate, id, expret, country, issuer, currencycode, mv, rating, couponRate, couponFreq, nominal, maturity, maturity, callPrices, callDates, putPrices, putDates, floating, comboID, bondyldconvention, true, 0, 0)
        {
            this.SSTCat = "gov";
            this.IsFuture = isFuture;
            this.FutureDeliveryDate = futureDeliveryDate;
            this.IsSwapLeg = isSwapLeg;
        }

        /// <summary>
        /// Sets SIICat, SpdBondSCR, SpdSCR, YldonSCR and SIIllbText. ModifiedDuration and the
        /// interest-rate and currency SCRs should already be computed, because they feed the charge
        /// or the label.
        /// </summary>
        public override void calcSpdSCR()
        {
            // Country must appear in Countries.FullNames. Otherwise IndexOf returns -1, and
            // indexing ThreeLetterCodes with -1 throws IndexOutOfRangeException. The two arrays
            // are matched by position.
            int CountryIndex = Array.IndexOf(Countries.FullNames, this.Country);  
            bool SameCurrency = (Currencies.ThreeLetterCodes[CountryIndex] == Currency);
            bool EuroCountry = Countries.EU_country_names.Contains(this.Country);
            double SpdBondSCR1;
            int CQS = Ratings.RAT2CQS(this.Rating);

            // The currency test comes before the EU test. An EU country's bond in a currency other
            // than its own's therefore falls to fgov2, not eugov.
            if (SameCurrency)
            {
                // Example: a bond from a non-EU country in that country's own currency goes to
                // fgov1, priced by duration and CQS.
                if (!(EuroCountry))  // type 1 = same currency and not Euro Country
                {
                    SIICat = "fgov1";
                    SpdBondSCR1 = SIISpreadSCR.fgov1(this.ModifiedDuration, CQS);
                }
                else  // type 1.5 = Euro Country
                {
                    SIICat = "eugov";
                    SpdBondSCR1 = SIISpreadSCR.eugov();
                }
            }
            else  // type 2 = foreign currency sovereign
            {
                SIICat = "fgov2";
                SpdBondSCR1 = SIISpreadSCR.fgov2(this.ModifiedDuration, CQS);
            }
            //If it is part of a swap without the SCR capital charges is needed.
            if (this.IsSwapLeg == true){SpdBondSCR1 = 0.0;}

            // Example: ExpRet 3 (percent) and SpdBondSCR1 0.05 give 0.03 / 0.05 = 0.6.
            if (SpdBondSCR1 > 0) { YldonSCR = (this.ExpRet / 100) / SpdBondSCR1; } else { YldonSCR = double.PositiveInfinity; }

            // Every value is written with a fixed number of decimals. The label includes the FX
            // hedge ratio, the currency SCR and the interest SCRs, which are read as they stand
            // when this runs.
            SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 +
                "regime=s2&cat=" + SIICat +
                "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency +
                "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                "&intrateupscr=" + IntUpSCR.ToString("0.0000") +
                "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                "&valdate=" + this.ValuationDate.ToString("yyyy-MM-dd") +
                "&float=" + (this.Floating ? "1" : "0") +
                "&dur=" + ModifiedDuration.ToString("0.00") +
                "&rating=" + this.Rating + "&cqs=" + CQS.ToString("0") +
                "&ExpRet=" + this.ExpRet.ToString("0.0000") +
                "&SCR=" + SpdBondSCR1.ToString("0.0000") +
                "&YldonSCR=" + this.YldonSCR.ToString("0.0000")+ 
                "&IsFuture=" + (this.IsFuture ? "1" : "0")+
                "&IsSwapLeg=" + (this.IsSwapLeg ? "1" : "0");

            // Matching-adjustment flags are added only when MA holds a value. PRA and notch flags
            // can only appear together with ma=1.
            if (MA.HasValue)
            {
                SIIllbText += "&ma=1";
                if (PRAData) { SIIllbText += "&pra=1"; }
                if (NotchUsed) { SIIllbText += "&notch=1"; }
            }

            SpdBondSCR = SpdBondSCR1;
            // The total spread SCR adds the bond, securitised and credit-derivative parts. It
            // takes only the larger of the up and down credit-derivative shocks, not their sum.
            SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
        }

        /// <summary>
        /// Looks up matching-adjustment parameters under the "gov" and "nonfin" keys, using the
        /// country's two-letter code.
        /// </summary>
        public override void GetFundamentalSpread(in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            // Needs the same position alignment between Countries.FullNames and TwoLetterCodes. An
            // unknown country throws here too.
            string Ctry = Countries.TwoLetterCodes[Array.IndexOf(Countries.FullNames, Country)];
            // The lookup dictionaries use "UK" as the key for Great Britain, so the code GB is
            // mapped to UK.
            if (Ctry == "GB") { Ctry = "UK"; }
            LookUpMAParams(fsDic, ltasDic, "gov", Ctry, "nonfin", PRAData);
        }

        /// <summary>
        /// A bond in its country's own currency with CQS 1 or better gets the high-quality
        /// sovereign charge. Every other government bond is charged as an ordinary bond by its BSCR
        /// rating.
        /// </summary>
        public override void calcFIBSCR()
        {
            int CQS = Ratings.RAT2CQS(Rating);
            int CountryIndex = Array.IndexOf(Countries.FullNames, Country);
            if ((Currencies.ThreeLetterCodes[CountryIndex] == Currency) && (CQS <= 1))
            {
                BSCRCat = "hqgov";
                FIBSCR = BSCRFIRisk.hqgov();
            }
            else
            {
                BSCRCat = "bond";
                int BRating = Ratings.Rat2BRat(this.Rating);
                FIBSCR = BSCRFIRisk.bond(BRating);
            }
            // FIBSCR and BSCRCat are set before the base call, which runs with them in place. The
            // future and swap-leg flags are appended to BSCRlblText only after that call.
            base.calcFIBSCR();
            this.BSCRlblText += "&IsFuture=" + (this.IsFuture ? "1" : "0")  + "&IsSwapLeg=" + (this.IsSwapLeg ? "1" : "0") ; 
        }

        public override void calcCreditSST()
        {
            // Composite rating is fixed at 1.0 for every government bond. The issuer rating
            // reaches the credit-risk lookup only through SSTRat.
            double CompositeRating = 1.0;  // assume senior, not in default
            int SSTRat = Ratings.Rat2SSTRat(Rating);
            double Credit_Risk = SST.GetCreditRisk(SSTCat, CompositeRating, SSTRat);
            CreditSST = Credit_Risk;
        }

        /// <summary>
        /// Spread risk is the standard deviation of the bond's spread risk factors, taken from
        /// their exposures and CovaMat, times ES and ModifiedDuration. Example: sd 0.01, ES 2.5 and
        /// duration 5 give 0.125.
        /// </summary>
        public override void calcSpdSST()
        {
            double spd_sd = 0;
            double SpdBondRisk;
            int SSTRat = Ratings.Rat2SSTRat((this.Rating));
            SpdRD = SST.GetSpreadRFs(SSTCat, Currency, SSTRat, 1.0);

            // When no spread risk factors match the category, currency and rating, spread risk is
            // zero and sd stays 0 in the label.
            if (SpdRD.Count > 0)
            {
                SpdRFE = SST.GetSingleAssetRFE(SpdRD);
                spd_sd = SST.GetSD(SpdRFE, CovaMat);
                SpdBondRisk = spd_sd * ES * ModifiedDuration;
            }
            else
            {
                SpdBondRisk = 0;
            }

            SpdSST = SpdBondRisk;
            // calcTotalFISST needs SpdSST, which is set on the line before. The yield below uses
            // its result.
            calcTotalFISST();

            if (TotalFISST > 0)
            { 
                // Example: ExpRet 2 and TotalFISST 0.08 give 0.02 / 0.08 = 0.25.
                YldonSST = (ExpRet / 100) / TotalFISST;
            }
            else 
            {
                YldonSST = Double.PositiveInfinity;
            }
            
            string SpdParams = "";
            int i = 0;
            // Each risk factor gets numbered keys rf1, rf2 and so on, with its weight and scale
            // factor. Parts are joined with a separating "&".
            foreach (string s in SpdRD.Keys)
            {
                i += 1;
                string prefix = "rf" + i.ToString("0");
                SpdParams += (i > 1 ? "&" : "") + prefix + "=" + s + "&" + prefix + "w=" + SpdRD[s].w.ToString("0.000") + "&" + prefix + "sf=" + SpdRD[s].sf.ToString("0.000");
            }

            // The SST yield is written under the key YldonSCR. When SpdRD is empty, SpdParams is
            // empty and the label ends with a bare "&".
            SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat +
                 "&float=" + (this.Floating ? "1" : "0") +
                 "&IntRateRisk=" + IntRateSST.ToString("0.0000") +
                 "&rating0=" + Rating + "&country=" + CountryCode +
                 "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency +
                 "&hedgeratio=" + FXHR.ToString("0.0000") +
                 "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                 "&dur=" + ModifiedDuration.ToString("0.0000") +
                 "&rating=" + SSTRat.ToString("0") +
                 "&ExpRet=" + ExpRet.ToString("0.0000") +
                 "&sd=" + spd_sd.ToString("0.0000") +
                 "&ES=" + ES.ToString("0.0000") +
                 "&SpdRisk=" + SpdSST.ToString("0.0000") +
                 "&CreditRisk=" + CreditSST.ToString("0.0000") +
                 "&TotalFIRisk=" + TotalFISST.ToString("0.0000") + 
                 "&YldonSCR=" + YldonSST.ToString("0.0000") + "&" + SpdParams;
        }
    }

    /// <summary>
    /// Infrastructure debt. Its spread SCR is only defined for CQS 3 or better, with unrated debt
    /// treated as CQS 3. SST uses the corporate category.
    /// </summary>
    public class InfraDebt : FI
    {
        /// <summary>
        /// Stored from the constructor and not read by any method in this class.
        /// </summary>
        public Seniority_Rank Seniority { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Only the first entry matters to calcSpdSCR. A Category equal to "Infra Project" is
        /// priced as project debt, and any other string is priced as corporate debt.
        /// </summary>
        public static string[] Category_Names { get; set; } = { "Infra Project", "Infra Corporate" };

        /// <summary>
        /// Unlike Gov, this constructor takes an amortisation final date, an amortisation type and
        /// a final notional, and passes them to the base. Seniority defaults to Senior when it is
        /// not given.
        /// </summary>
        public InfraDebt(DateTime valdate, string id, double expret, string countryname, string issuer, string currencycode, double mv, string rating,
            double couponRate, int couponFreq, double nominal, DateTime maturity, DateTime amortisationFinalDate, int amortisationType, double amortisationFinalNotional,
            double[] callPrices, DateTime[] callDates, double[] putPrices, DateTime[] putDates, bool floating, 
             string comboID, bool bondyldconvention, bool isFuture, DateTime futureDeliveryDate,  string category,
             Seniority_Rank seniority = Seniority_Rank.Senior) :
            base(valdate, id, expret, countryname, issuer, currencycode, mv, rating, couponRate, couponFreq, nominal, maturity, amortisationFinalDate, callPrices, callDates, putPrices, putDates,
                floating, comboID, bondyldconvention, true, amortisationType, amortisationFinalNotional)
        {
            this.IsFuture = isFuture;
            this.FutureDeliveryDate = futureDeliveryDate;
            this.Seniority = seniority;
            this.Category = category;
            this.SSTCat = "corp";
        }

        public override void calcSpdSCR()
        {
            int CQS = Ratings.RAT2CQS(Rating);
            // A CQS of -1 is replaced by 3, so such debt is charged as CQS 3, not rejected.
            if (CQS == -1) { CQS = 3; }
            double SpdBondSCR1;

            if ((CQS != -1) && (CQS <= 3))
            {
                // Exact, case-sensitive string comparison. A misspelt project category silently
                // gets the corporate charge.
                if (this.Category == Category_Names[0])
                {
                    SIICat = "qid";
                   SpdBondSCR1 = SIISpreadSCR.qid(ModifiedDuration, CQS);
                }
                else
                {
                    SIICat = "qicd";
                   SpdBondSCR1 = SIISpreadSCR.qicd(ModifiedDuration, CQS);
                }
            }
            else
            {
                // Example: CQS 4 reaches this branch and the whole calculation stops with
                // InvalidOperationException. SpdSCR and the label are left unchanged.
                throw new System.InvalidOperationException("CQS " + CQS.ToString("0") + " (HY) is not qualifiable as Solvency 2 infrastructure debt.");
            }

            // Example: ExpRet 4 and a charge of 0.08 give 0.04 / 0.08 = 0.5.
            if (SpdBondSCR1 > 0) { YldonSCR = (this.ExpRet / 100) / SpdBondSCR1; } else { YldonSCR = double.PositiveInfinity; }

            // Unlike Gov, this label has no future, swap-leg or matching-adjustment flags.
            SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 +
                "regime=s2&cat=" + SIICat +
                "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency +
                "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                "&intrateupscr=" + IntUpSCR.ToString("0.0000") +
                "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                "&valdate=" + this.ValuationDate.ToString("yyyy-MM-dd") +
                "&float=" + (this.Floating ? "1" : "0") +
                "&dur=" + ModifiedDuration.ToString("0.00") +
                "&rating=" + this.Rating + "&cqs=" + CQS.ToString("0") +
                "&ExpRet=" + this.ExpRet.ToString("0.0000") +
                "&SCR=" + SpdBondSCR1.ToString("0.0000") +
                "&YldonSCR=" + this.YldonSCR.ToString("0.0000");

            // There is no swap-leg zeroing here, so the table charge always goes into SpdBondSCR.
            SpdBondSCR = SpdBondSCR1;
            SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
        }

        /// <summary>
        /// Infrastructure debt always takes the ordinary bond charge for its BSCR rating. There is
        /// no high-quality category.
        /// </summary>
        public override void calcFIBSCR()
        {
            BSCRCat = "bond";
            int BRating = Ratings.Rat2BRat(this.Rating);
            FIBSCR = BSCRFIRisk.bond(BRating);
            base.calcFIBSCR();
        }

        public override void calcCreditSST()
        {
            // Same fixed composite rating as Gov. The category lookup differs only through SSTCat
            // "corp".
            double CompositeRating = 1.0;  // assume senior, not in default
            int SSTRat = Ratings.Rat2SSTRat(Rating);
            double Credit_Risk = SST.GetCreditRisk(SSTCat, CompositeRating, SSTRat);
            CreditSST = Credit_Risk;
        }

        /// <summary>
        /// Same steps as Gov.calcSpdSST, but using the "corp" spread risk factors.
        /// </summary>
        public override void calcSpdSST()
        {
            double spd_sd = 0;
            double SpdBondRisk;
            int SSTRat = Ratings.Rat2SSTRat((this.Rating));
            SpdRD = SST.GetSpreadRFs(SSTCat, Currency, SSTRat, 1.0);

            if (SpdRD.Count > 0)
            {
                SpdRFE = SST.GetSingleAssetRFE(SpdRD);
                spd_sd = SST.GetSD(SpdRFE, CovaMat);
                SpdBondRisk = spd_sd * ES * ModifiedDuration;
            }
            else
            {
                SpdBondRisk = 0;
            }

            SpdSST = SpdBondRisk;
            calcTotalFISST();

            if (TotalFISST > 0)
            {
                YldonSST = (ExpRet / 100) / TotalFISST;
            }
            else
            {
                YldonSST = Double.PositiveInfinity;
            }

            string SpdParams = "";
            int i = 0;
            // Each risk factor key becomes rf1, rf2 and so on, with its w and sf values to three
            // decimals.
            foreach (string s in SpdRD.Keys)
            {
                i += 1;
                string prefix = "rf" + i.ToString("0");
                SpdParams += (i > 1 ? "&" : "") + prefix + "=" + s + "&" + prefix + "w=" + SpdRD[s].w.ToString("0.000") + "&" + prefix + "sf=" + SpdRD[s].sf.ToString("0.000");
            }

            SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat +
                 "&float=" + (this.Floating ? "1" : "0") +
                 "&IntRateRisk=" + IntRateSST.ToString("0.0000") +
                 "&rating0=" + Rating + "&country=" + CountryCode +
                 "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency +
                 "&hedgeratio=" + FXHR.ToString("0.0000") +
                 "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                 "&dur=" + ModifiedDuration.ToString("0.0000") +
                 "&rating=" + SSTRat.ToString("0") +
                 "&ExpRet=" + ExpRet.ToString("0.0000") +
                 "&sd=" + spd_sd.ToString("0.0000") +
                 "&ES=" + ES.ToString("0.0000") +
                 "&SpdRisk=" + SpdSST.ToString("0.0000") +
                 "&CreditRisk=" + CreditSST.ToString("0.0000") +
                 "&TotalFIRisk=" + TotalFISST.ToString("0.0000") +
                 "&YldonSCR=" + YldonSST.ToString("0.0000") + "&" + SpdParams;
        }

    }

    /// <summary>
    /// Monthly-paying mortgage loan. Its cash flows come from a PSA prepayment model, and its
    /// capital charges are keyed by the integer Category and by LTV.
    /// </summary>
    public class Mortgage : FI
    {
        /// <summary>
        /// Holds the PSA model from the latest generateCurveBasedCFs call. It is replaced on each
        /// call.
        /// </summary>
        public PSA Psa;
        public double LTV { get; set; }
        public double Guarantee { get; set; }
        /// <summary>
        /// Stored from the constructor. No method shown here reads it.
        /// </summary>
        public double DSCR { get; set; }

        /// <summary>
        /// Integer code checked by the charge methods: 1 and 2, 3 and 5, and 4, 6 and 7 form the
        /// recognised groups.
        /// </summary>
        public int Category { get; set; }
        public double CPR0 { get; set; }
        public int CPRmths { get; set; }
        public double CPRf { get; set; }
        public double PsaUpscale { get; set; }
        public double PsaDownscale { get; set; }
        public int DelayMths { get; set; }
        public static string[] Category_Names { get; set; } =
        { "Insured/Guaranteed Mortgages",
               "Other Residential Mortgages",
               "Other Commercial and Farm Mortgages",
               "Mortgages not in good standing",
               "Construction Loans",
               "Delinquent Commercial Mortgage",
               "Commercial Mortgage In Foreclosure" };

        /// <summary>
        /// Passes the base a placeholder issuer "NA", rating "NR", coupon frequency 12, no call or
        /// put schedules and bondyldconvention false. The rating-driven methods therefore cannot
        /// tell one mortgage from another.
        /// </summary>
        public Mortgage(
            DateTime valdate, string id, double expret, string countryname, string currencycode, double mv, double couponRate, double nominal, DateTime maturity,
            bool floating, int category, string comboID,
            double ltv, double dscr, double gua, double cpr0, int cprmths, double cprf, double psaupsacale, double psadownscale, int delaymths) :
            base(valdate, id, expret, countryname, "NA", currencycode, mv, "NR", couponRate, 12, nominal, maturity, maturity, null, null, null, null,
                floating, comboID, false,true, 0, 0)
        {
            Category = category;
            LTV = ltv;
            DSCR = dscr;
            Guarantee = gua;
            CPR0 = cpr0;
            CPRmths = cprmths;
            CPRf = cprf;
            PsaUpscale = psaupsacale;
            PsaDownscale = psadownscale;
            DelayMths = delaymths;
            // CHF mortgages use the SST category "smb". All other currencies use "mort".
            if (Currency == "CHF") { SSTCat = "smb";  } else { SSTCat = "mort";  }
        }
        /// <summary>
        /// Builds a PSA model over the whole number of months to maturity and takes its cash flows.
        /// forbidCall is not used.
        /// </summary>
        public override void generateCurveBasedCFs(DateTime ValDate, in Curve theCurve, double flatRateShock = 0, int type = 0, bool forbidCall = false)
        {
            //type 1 = down, -1 = up scenario, 0 = no scenario
            int NPeriods = Dates.NMths(in ValDate, Maturity);
            // Only fixed-rate loans get a scaled prepayment rate. Example: CPRf 0.06 with
            // PsaDownscale 1.5 passes 0.09 in the down scenario. Floating loans always use the
            // plain CPRf.
            if ((type == 1) && (Floating == false))
            {
                Psa = new PSA(ValDate, Maturity, Currency, NPeriods, CouponRate, in theCurve, flatRateShock, Notional, Floating,
                    CPR0, CPRmths, (CPRf * PsaDownscale), DelayMths, 0,0);
            }
            else if ((type == -1) && (Floating == false))
            {
                Psa = new PSA(ValDate, Maturity, Currency, NPeriods, CouponRate, in theCurve, flatRateShock, Notional, Floating,
                    CPR0, CPRmths, (CPRf * PsaUpscale), DelayMths, 0,0);
            }
            else
            {
                Psa = new PSA(ValDate, Maturity, Currency, NPeriods, CouponRate, in theCurve, flatRateShock, Notional, Floating,
                    CPR0, CPRmths, CPRf, DelayMths, 0,0);
            }

            // CFs now holds the PSA cash flows, replacing any previous schedule.
            CFs = Psa.CFs;
        }

      /// <summary>
      /// Category 1 is charged as a type 2 counterparty-default exposure from LTV and the
      /// guarantee, not as spread risk. All other categories get a spread charge from duration and
      /// LTV.
      /// </summary>
      public override void calcSpdSCR()
        {
            double SpdRisk;

            if (Category == 1)
            {
                SIICat = "mort1";
                SpdRisk = SIICDSCR.mort1(LTV, Guarantee);
                Type2CDSCR = SpdRisk;
                // In this branch SpdSCR and SpdBondSCR are not assigned, so they keep whatever
                // values they already had.
                CounterpartyDefaultSCR = Type2CDSCR;
            }
            else
            {
                SIICat = "mort2";
                SpdRisk = SIISpreadSCR.mort2(ModifiedDuration, LTV);
                SpdBondSCR = SpdRisk;
                // Same aggregation as the bond classes, applied to the mortgage spread charge.
                SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
            }

            // Yield Calcs
            if (SpdRisk > 0) { YldonSCR = (ExpRet / 100) / SpdRisk; } else { YldonSCR = double.PositiveInfinity; }

            // lbl text
            SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=s2&cat=" + SIICat +
                "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency +
                "&hedgeratio=" + FXHR.ToString("0.0000") +
                 "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                 "&intrateupscr=" + IntUpSCR.ToString("0.0000") +
                 "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                "&valdate=" + this.ValuationDate.ToString("yyyy-MM-dd") +
                "&float=" + (this.Floating ? "1" : "0") +
                "&dur=" + ModifiedDuration.ToString("0.00") +
                "&ExpRet=" + ExpRet.ToString("0.0000") +
                "&SCR=" + SpdRisk.ToString("0.0000") + 
                "&YldonSCR=" + YldonSCR.ToString("0.0000") +
                "&ltv=" + LTV.ToString("0.0000");
            // The guarantee is only an input for mort1, so it is added to the label only in that
            // case.
            if (SIICat == "mort1") { SIIllbText += "&gua=" + Guarantee.ToString("0.0000"); }
        }

        /// <summary>
        /// Category 1 maps to mort1 and 2 to mort2. Categories 3 and 5 map to mort3, and 4, 6 and 7
        /// map to mort4.
        /// </summary>
        public override void calcFIBSCR()
        {
            if (Category == 1)
            {
                BSCRCat = "mort1";
                FIBSCR = BSCRFIRisk.mort1();
            }
            else if (Category == 2)
            {
                BSCRCat = "mort2";
                FIBSCR = BSCRFIRisk.mort2();
            }
            else if ((Category == 3) | (Category == 5))
            {
                BSCRCat = "mort3";
                FIBSCR = BSCRFIRisk.mort3();
            }
            else if ((Category == 4) | (Category == 6) | (Category == 7))
            {
                BSCRCat = "mort4";
                FIBSCR = BSCRFIRisk.mort4();
            }
            else
            {
                // Any other code, for example 0 or 8, stops the calculation with
                // InvalidOperationException.
                throw new System.InvalidOperationException("Unknown mortgage category identified - " + Category.ToString("0"));
            }
            base.calcFIBSCR();
        }

        public override void calcCreditICS()
        {
            // The base runs first, and its CreditICS is then overwritten. Its ICSllbText is kept
            // and the mortgage fields are appended to it.
            base.calcCreditICS();
            if (Category == 1)
            {
                CreditICS = ICS.mort_resi_own(LTV);
            }
            else if (Category == 2)
            {
                CreditICS = ICS.mort_resi_invest(LTV);
            }
            else if ((Category == 3 || Category == 5))
            {
                CreditICS = ICS.mort_agri(LTV);
            }
            else
            {
                // Categories 4, 6 and 7, and any unrecognised code, get the non-performing charge.
                // Unlike calcFIBSCR, nothing here throws.
                CreditICS = ICS.mort_non_performing();
            }
            this.ICSllbText += "&type=mort&subtype=" + Category.ToString() + "&ltv=" + LTV.ToString("0.00") + "&credit_ics=" + CreditICS.ToString("0.000000");
        }

        public override void calcCreditSST()
        {
            // LTV is passed in the argument slot that the bond classes use for the composite
            // rating, and the rating is fixed at 8.
            double Credit_Risk = SST.GetCreditRisk(SSTCat, LTV, 8);
            CreditSST = Credit_Risk;
        }

        /// <summary>
        /// No spread risk is computed for mortgages, so SpdSST and TotalFISST are not updated here.
        /// Yield uses CreditSST alone, so calcCreditSST must run first.
        /// </summary>
        public override void calcSpdSST()
        {
            if (CreditSST > 0) { YldonSST = (this.ExpRet / 100) / CreditSST; } else { YldonSST = double.PositiveInfinity; }

                // The hedge ratio is written with default formatting, not four decimals as in the
                // other labels.
                SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat +
                "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency +
                "&hedgeratio=" + FXHR.ToString() +
                 "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                 "&dur=" + ModifiedDuration.ToString("0.0000") +
                "&float=" + (this.Floating ? "1" : "0") +
                "&IntRateRisk=" + IntRateSST.ToString("0.0000") +
                "&ExpRet=" + ExpRet.ToString("0.0000") +
                "&CreditRisk=" + CreditSST.ToString("0.0000") +
                "&LTV=" + LTV.ToString("0.0000") + 
                "&YldonSCR=" + YldonSST.ToString("0.0000");
        }
    }

    /// <summary>
    /// Equity, interest-rate or currency option on Underlying_Asset. Each shock is applied to the
    /// underlying price S, the option is repriced, and its charge is the relative change in option
    /// price, with the sign flipped for a short position.
    /// </summary>
    public class Option : Asset
    {
        public string Category { get; set; }
        public Asset Underlying_Asset;
        /// <summary>
        /// S is the underlying price and X the strike. R and D are percentages, divided by 100
        /// before pricing. T is in months, divided by 12 to give years.
        /// </summary>
        public double S { get; set; }
        /// <summary>
        /// Underlying price after the equity shock, set by calcEqSCR.
        /// </summary>
        public double moved_S { get; set; }
        public double X { get; set; }
        public double D { get; set; }
        public double R { get; set; }
        public double T { get; set; }
        public double Sigma { get; set; }
        public double newSigma { get; set; }
        public double Option_Price { get; set; }
        public double moved_Option_Price { get; set; }
        public double lossAmount { get; set; }
        public bool European { get; set; }
        public bool Long_Position { get; set; }
        public Option(string id, string countryname, string issuer, string currencycode, double mv, DateTime valdate,
            string comboID,
            string category, Asset underlying_asset, double s, double x, double r, double d, double t, int init_type, double val, bool european = true, bool long_position = true)
            : base(id, countryname, issuer, currencycode, mv, 0, valdate, comboID)
        {
            Category = category;
            Underlying_Asset = underlying_asset;
            S = s;
            X = x;
            R = r;
            D = d;
            T = t;
            European = european;
            Long_Position = long_position;

            // With init_type 1, val is the market option price and Sigma is solved from its
            // absolute value. With any other init_type, val is Sigma and the price is computed
            // from it.
            if (init_type == 1) //sigma is not known, goal seek the implied volatility
            {
                Option_Price = val;

                try
                {
                    // Any exception from the solver is swallowed. Sigma then keeps its previous
                    // value, which is 0 for a new object.
                    Sigma = GoalSeekImpliedVol(Math.Abs(Option_Price), 0, 1);
                }
                catch
                {

                }
            }
            else
            {

                Sigma = val;
                // Any Category other than "put" is priced as a call here.
                double price = Derivatives.CallPrice(S, X, R / 100.0, D / 100.0, Sigma, T / 12.0);

                if (Category == "put")
                    { price = Derivatives.PutPrice(S, X, R / 100.0, D / 100.0, Sigma, T / 12.0); }

                Option_Price = price;
            }

            // The sign of MV_LC is forced to match the position: positive when long, negative when
            // short.
            if (Long_Position == true)
            {
                MV_LC = Math.Abs(MV_LC);
            }
            else
            {
                MV_LC = -1 * Math.Abs(MV_LC);
            }

        }

        /// <summary>
        /// Finds the volatility whose model price equals goal, using Newton's method with a
        /// forward-difference slope. It starts at 0.1, uses a step of 0.0001, and stops when
        /// successive guesses differ by at most 1e-6 or after 200 iterations. It returns the last
        /// guess even if the stop came from the iteration limit. lb and ub are not used.
        /// </summary>
        public double GoalSeekImpliedVol(double goal, double lb, double ub)
        {
            // solving Fi(sigma) - target = 0 by Newton's method
            double derivativeStep = 0.0001;
            double convergenceTol = 0.000001;
            double maxIter = 200.0;

            double GuessNow = 0.1;
            double Deriv = (CalcOptionPriceFromImpliedVol(GuessNow + derivativeStep) - CalcOptionPriceFromImpliedVol(GuessNow)) / (derivativeStep);

            // Only this first step checks for a zero slope. There the guess stays at 0.1, Distance
            // is 0, the loop is skipped and 0.1 is returned.
            double GuessNew = (Deriv == 0 ? GuessNow : GuessNow - (CalcOptionPriceFromImpliedVol(GuessNow) - goal) / Deriv);
            double Distance = Math.Abs(GuessNew - GuessNow);

            int i = 0;

            while (Distance > convergenceTol && i < maxIter)
            {
                GuessNow = GuessNew;
                Deriv = (CalcOptionPriceFromImpliedVol(GuessNow + derivativeStep) - CalcOptionPriceFromImpliedVol(GuessNow)) / (derivativeStep);
                GuessNew = (GuessNow - (CalcOptionPriceFromImpliedVol(GuessNow) - goal) / Deriv);
                Distance = Math.Abs(GuessNew - GuessNow);
                i++;
            }

            return GuessNew;
        }

        /// <summary>
        /// Reprices at a different underlying price, keeping Sigma and the other inputs. Any
        /// Category other than "call" is priced as a put.
        /// </summary>
        public double CalcOptionPriceFromUnderlyingPrice(double new_S)
        {
            double option_price;

            if (Category == "call")
            {
                option_price = Derivatives.CallPrice(new_S, X, R / 100.0, D / 100.0, Sigma, T / 12.0);
            }

            else
            {
                option_price = Derivatives.PutPrice(new_S, X, R / 100.0, D / 100.0, Sigma, T / 12.0);
            }

            return option_price;
        }

        /// <summary>
        /// Same as the method above, but varies volatility and keeps S fixed. The
        /// implied-volatility solver uses it.
        /// </summary>
        public double CalcOptionPriceFromImpliedVol(double new_sigma)
        {
            double option_price;

            if (Category == "call")
            {
                option_price = Derivatives.CallPrice(S, X, R / 100.0, D / 100.0, new_sigma, T / 12.0);
            }

            else
            {
                option_price = Derivatives.PutPrice(S, X, R / 100.0, D / 100.0, new_sigma, T / 12.0);
            }

            return option_price;
        }

        /// <summary>
        /// Computes the underlying's equity SCR first, then drops S by that fraction and reprices.
        /// Example: S 100 and EqSCR 0.39 give moved_S 61. A long call priced 10 that falls to 2
        /// gets (10 - 2) / 10 = 0.8, and a short position would get -0.8. Option_Price must be
        /// non-zero for the ratio to be finite.
        /// </summary>
        public override void calcEqSCR()
        {
            Underlying_Asset.calcEqSCR();

            moved_S = (1 - Underlying_Asset.EqSCR) * S;
            moved_Option_Price = CalcOptionPriceFromUnderlyingPrice(moved_S);

            double optionSCR = ((Option_Price - moved_Option_Price) / Option_Price) * (Long_Position == true ? 1 : -1);

            // The loss amount uses the absolute market value, because the position sign is already
            // in optionSCR.
            lossAmount = optionSCR * Math.Abs(MV_LC);

            EqSCR = optionSCR;

            // Only the first equity bucket that already holds a non-zero value is replaced,
            // checked in this order. If all four are zero, none is set and only EqSCR carries the
            // result.
            if (EqType1SCR != 0)
            {
                EqType1SCR = optionSCR;
            }
            else if (EqType2SCR != 0)
            {
                EqType2SCR = optionSCR;
            }
            else if (EqInfraSCR != 0)
            {
                EqInfraSCR = optionSCR;
            }
            else if (EqInfraCorpSCR != 0)
            {
                EqInfraCorpSCR = optionSCR;
            }

            YldonSCR = 0.0;
            // The default label stays "Long Equity Call" when Category is neither "call" nor
            // "put".
            string Option_Category = "Long Equity Call";

            if (Long_Position && Category == "call")
            { Option_Category = "Long Equity Call"; }
            else if (Long_Position && Category == "put")
            { Option_Category = "Long Equity Put"; }
            else if (!Long_Position && Category == "call")
            { Option_Category = "Short Equity Call"; }
            else if (!Long_Position && Category == "put")
            { Option_Category = "Short Equity Put"; }

            // Appends to the existing SIIllbText. The interest-rate and currency methods replace
            // the text instead.
            SIIllbText += "&option_category=" + Option_Category +
                "&underlying_price=" + S.ToString("0.0000") +
                "&moved_underlying_price=" + moved_S.ToString("0.0000") +
                "&option_price=" + Option_Price.ToString("0.0000") +
                "&moved_option_price=" + moved_Option_Price.ToString("0.0000") +
                "&loss_amount=" + lossAmount.ToString("0.0000") +
                "&option_mv=" + MV_LC.ToString("0.0000") +
                "&option_scr=" + EqSCR.ToString("0.0000") +
                "&new_yldonscr=" + YldonSCR.ToString("0.0000");
        }

        /// <summary>
        /// The underlying computes its interest up and down SCRs from the curves. S is then shocked
        /// by each fraction and the option repriced. Example: an underlying IntUpSCR of 0.05 moves
        /// S to 0.95 S.
        /// </summary>
        public override void calcIntRateSCR(ref Curve BaseRFR, ref Curve UpRFR, ref Curve DownRFR)
        {
            Underlying_Asset.calcIntRateSCR(ref BaseRFR, ref UpRFR, ref DownRFR);

            double moved_S_Up = (1 - Underlying_Asset.IntUpSCR) * S;
            double moved_Option_Price_Up = CalcOptionPriceFromUnderlyingPrice(moved_S_Up);
            IntUpSCR = ((Option_Price - moved_Option_Price_Up) / Option_Price) * (Long_Position == true ? 1 : -1);
            double lossAmountIntUp = IntUpSCR * Math.Abs(MV_LC);

            double moved_S_Down = (1 - Underlying_Asset.IntDownSCR) * S;
            double moved_Option_Price_Down = CalcOptionPriceFromUnderlyingPrice(moved_S_Down);
            IntDownSCR = ((Option_Price - moved_Option_Price_Down) / Option_Price) * (Long_Position == true ? 1 : -1);
            double lossAmountIntDown = IntDownSCR * Math.Abs(MV_LC);

            YldonSCR = 0.0;

            string option_category = "Long Interest Rate Call";
            if (Long_Position && Category == "call")
            { option_category = "Long Interest Rate Call"; }
            else if (Long_Position && Category == "put")
            { option_category = "Long Interest Rate Put"; }
            else if (!Long_Position && Category == "call")
            { option_category = "Short Interest Rate Call"; }
            else if (!Long_Position && Category == "put")
            { option_category = "Short Interest Rate Put"; }

            // Replaces SIIllbText completely, without the explanation URL prefix the other classes
            // use.
            SIIllbText = "option_category=" + option_category +
                "&underlying_price=" + S.ToString("0.0000") +
                "&moved_underlying_price_Up=" + moved_S_Up.ToString("0.0000") +
                "&moved_underlying_price_Down=" + moved_S_Down.ToString("0.0000") +
                "&option_price=" + Option_Price.ToString("0.0000") +
                "&moved_option_price_Up=" + moved_Option_Price_Up.ToString("0.0000") +
                "&moved_option_price_Down=" + moved_Option_Price_Down.ToString("0.0000") +
                "&loss_amountUp=" + lossAmountIntUp.ToString("0.0000") +
                "&loss_amountDown=" + lossAmountIntDown.ToString("0.0000") +
                "&option_mv=" + MV_LC.ToString("0.0000") +
                "&option_scr_Up=" + IntUpSCR.ToString("0.0000") +
                "&option_scr_Down=" + IntDownSCR.ToString("0.0000") +
                "&new_yldonscr=" + YldonSCR.ToString("0.0000");
        }

        /// <summary>
        /// Sets the underlying's FX shocks to plus or minus 25% of the unhedged fraction, without
        /// checking the underlying's currency. Example: hr 0.6 gives 0.1 down and -0.1 up, moving S
        /// to 0.9 S and 1.1 S. The option is repriced at each.
        /// </summary>
        public override void calcCurrencySCR(string baseCurr, double hr)
        {

            Underlying_Asset.CurrencySCR_FXup = -0.25 * (1 - hr);
            Underlying_Asset.CurrencySCR_FXdown = 0.25 * (1 - hr);

            double moved_S_Down = (1 - Underlying_Asset.CurrencySCR_FXdown) * S;
            double moved_Option_Price_Down = CalcOptionPriceFromUnderlyingPrice(moved_S_Down);
            double tmpCurDown = ((Option_Price - moved_Option_Price_Down) / Option_Price) * (Long_Position == true ? 1 : -1);

            double moved_S_Up = (1 - Underlying_Asset.CurrencySCR_FXup) * S;
            double moved_Option_Price_Up = CalcOptionPriceFromUnderlyingPrice(moved_S_Up);
            double tmpCurUp = ((Option_Price - moved_Option_Price_Up) / Option_Price) * (Long_Position == true ? 1 : -1);

            // When the market value is effectively zero, the repricing result is discarded. The
            // plain shocks are used for a foreign-currency option, and zero for one in the base
            // currency.
            if (Math.Abs(MV_LC) < 1e-6)
            {
                if (Currency != baseCurr)
                {
                    CurrencySCR_FXdown = tmpCurDown = 0.25 * (1 - hr);
                    CurrencySCR_FXup = tmpCurUp = -0.25 * (1 - hr);
                }
                else
                {
                    CurrencySCR_FXdown = tmpCurDown = 0.0;
                    CurrencySCR_FXup = tmpCurUp = 0.0;
                }
            }

            string option_category = "Unknown";

            // The label stays "Unknown" when both shocks are below 1e-7 in size, meaning there is
            // no effective currency exposure.
            if (!(Math.Abs(tmpCurDown) < 1e-7) || !(Math.Abs(tmpCurUp) < 1e-7))
            {
                if (Long_Position && Category == "call")
                { option_category = "Long Currency Call"; }
                else if (Long_Position && Category == "put")
                { option_category = "Long Currency Put"; }
                else if (!Long_Position && Category == "call")
                { option_category = "Short Currency Call"; }
                else if (!Long_Position && Category == "put")
                { option_category = "Short Currency Put"; }
            }

            double lossCCYDown = tmpCurDown * Math.Abs(MV_LC);
            double lossCCYUp = tmpCurUp * Math.Abs(MV_LC);

            // Both shocks are stored last, so they overwrite the values set in the
            // zero-market-value branch with the same numbers.
            CurrencySCR_FXdown = tmpCurDown;
            CurrencySCR_FXup = tmpCurUp;

            YldonSCR = 0.0;

            // Like calcIntRateSCR, this replaces SIIllbText. Running both methods keeps only the
            // label of whichever ran later.
            SIIllbText = "option_category=" + option_category +
                "&underlying_price=" + S.ToString("0.0000") +
                "&moved_underlying_price_fx_up=" + moved_S_Up.ToString("0.0000") +
                "&moved_underlying_price_fx_down=" + moved_S_Down.ToString("0.0000") +
                "&option_price=" + Option_Price.ToString("0.0000") +
                "&moved_option_price_up=" + moved_Option_Price_Up.ToString("0.0000") +
                "&moved_option_price_down=" + moved_Option_Price_Down.ToString("0.0000") +
                "&loss_amount_fx_up=" + lossCCYUp.ToString("0.0000") +
                "&loss_amount_fx_down=" + lossCCYDown.ToString("0.0000") +
                "&option_mv=" + MV_LC.ToString("0.0000") +
                "&option_scr_fx_down=" + CurrencySCR_FXdown.ToString("0.0000") +
                "&option_scr_fx_up=" + CurrencySCR_FXup.ToString("0.0000") +
                "&new_yldonscr=" + YldonSCR.ToString("0.0000");
        }

        /// <summary>
        /// The two Category values that the pricing and labelling code recognise by name.
        /// </summary>
        public 
            static string[] Categories = { "call", "put" };

    }
    #endregion
}
