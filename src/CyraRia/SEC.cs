/*
 * Models a securitised bond. Its integer Category is a 1-based position in Category_Names, so 1 is
 * Agency RMBS and 7 is re-securitisation. calcSpdSCR chooses the Solvency II charge from Category,
 * the STS and legacy flags, seniority and whether the rating has a CQS. It puts the result into
 * the securitised component and zeroes the bond and credit-derivative components. The SST yield
 * uses only CreditSST, so calcCreditSST must run before calcSpdSST.
 */
using System;
using static System.Math;

namespace CyraRia
{
    public class SEC : FI
    {
        public static string[] Category_Names { get; set; } = new string[]
        {
            "Agency RMBS",
            "Other RMBS",
            "Agency CMBS",
            "Other CMBS",
            "ABS",
            "CLO",
            "Re-securitisation e.g. CMO, CDO"
        };


        public int Category { get; set; }
        public Seniority_Rank Seniority { get; set; }

        public double CPR0 { get; set; }
        public int CPRmths { get; set; }
        public double CPRf { get; set; }
        public double PsaUpscale { get; set; }
        public double PsaDownscale { get; set; }
        public int DelayMths { get; set; }
        public double PD { get; set; }
        public double LGD { get; set; }

        public bool STS { get; set; }
        public bool LegacyType1 { get; set; }

        public bool EU_SCR_Exempt;

        public PSA Psa;

        /// <summary>
        /// Passes maturity as the amortisation final date, null call and put schedules, and fixed
        /// values false, true, 0, 0 to the base constructor; the last two are zero amortisation
        /// type and notional.
        /// </summary>
        public SEC(DateTime valdate, string id, double expret, string countryname, string currencycode, string rating, double mv, double couponRate, int couponFreq, double nominal, DateTime maturity, bool floating, int category, string comboID, Seniority_Rank seniority, bool eu_scr_exempt, bool sts, bool legacytype1) : base(valdate, id, expret, countryname, "NA", currencycode, mv, rating, couponRate, couponFreq, nominal, maturity, maturity, null, null, null, null, floating, comboID, false, true, 0, 0)
        {

            Category = category;
            Seniority = seniority;
            EU_SCR_Exempt = eu_scr_exempt;
            STS = sts;
            LegacyType1 = legacytype1;

            SSTCat = "sec";
        }

        public override void calcCreditICS()
        {
            base.calcCreditICS();
            // Categories 6 and above (CLO and re-securitisation) are tagged resec. This boundary
            // differs from the Solvency II rule, where only 7 counts as resec.
            if (Category >= 6) ICSllbText = ICSllbText + "&type=resec";
            else ICSllbText = ICSllbText + "&type=sec";
        }

        /// <summary>
        /// Category 7 and Category 1 are checked before the STS flag, so they win even on an STS
        /// deal. Agency RMBS uses the corp1 charge under its own label.
        /// </summary>
        public override void calcSpdSCR()
        {
            int cqs = Ratings.RAT2CQS(Rating);

            double scr;

            if (Category == 7)
            {
                SIICat = "resec";
                scr = SIISpreadSCR.resec(ModifiedDuration, cqs);
            }
            else if (Category == 1)
            {
                SIICat = "AgencyRMBS";
                scr = SIISpreadSCR.corp1(ModifiedDuration, cqs);
            }
            else if (STS)
            {
                // A CQS of -1 sends an STS deal to sts3 or sts4, which use duration only; rated
                // deals use sts1, sts2 or the flat sts1a for exempt senior tranches.
                if (cqs != -1)
                {
                    if (Seniority == Seniority_Rank.Senior)
                    {
                        if (EU_SCR_Exempt)
                        {
                            SIICat = "sts1a";
                            scr = SIISpreadSCR.sts1a();
                        }
                        else
                        {
                            SIICat = "sts1";
                            scr = SIISpreadSCR.sts1(ModifiedDuration, cqs);
                        }
                    }
                    else
                    {
                        SIICat = "sts2";
                        scr = SIISpreadSCR.sts2(ModifiedDuration, cqs);
                    }
                }
                else
                {
                    if (Seniority == Seniority_Rank.Senior)
                    {
                        SIICat = "sts3";
                        scr = SIISpreadSCR.sts3(ModifiedDuration);
                    }
                    else
                    {
                        SIICat = "sts4";
                        scr = SIISpreadSCR.sts4(ModifiedDuration);
                    }
                }
            }
            else if (LegacyType1)
            {
                SIICat = "seco3";
                scr = SIISpreadSCR.seco3(ModifiedDuration, cqs);
            }
            else
            {
                // A non-STS, non-legacy deal with CQS -1 gets the flat seco2 charge, with no
                // duration or rating input.
                if (cqs != -1)
                {
                    SIICat = "seco1";
                    scr = SIISpreadSCR.seco1(ModifiedDuration, cqs);
                }
                else
                {
                    SIICat = "seco2";
                    scr = SIISpreadSCR.seco2();
                }
            }

            if (scr > 0) YldonSCR = (ExpRet / 100) / scr;
            else YldonSCR = double.PositiveInfinity;

            SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=s2&cat=" + SIICat +
                "&category=" + Category.ToString() + "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                "&intrateupscr=" + IntUpSCR.ToString("0.0000") + "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                "&valdate=" + ValuationDate.ToString("yyyy-MM-dd") + "&float=" + ((Floating) ? "1" : "0") +
                "&dur=" + ModifiedDuration.ToString("0.00") + "&rating=" + Rating + "&cqs=" + cqs.ToString("0") +
                "&ExpRet=" + ExpRet.ToString("0.0000") + "&SCR=" + scr.ToString("0.0000") + "&YldonSCR=" + YldonSCR.ToString("0.0000");
            if (MA != null) SIIllbText = SIIllbText + "&ma=1";

            SpdSecuritisedSCR = scr;
            // Zeroing the other components makes SpdSCR equal the securitised charge alone, since
            // Max(0, 0) adds nothing.
            SpdBondSCR = SpdCreditDerivativesUpSCR = SpdCreditDerivativesDownSCR = 0;

            SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
        }

        public override void calcFIBSCR()
        {
            int brat = Ratings.Rat2BRat(Rating);
            // Only Category 1 or lower uses the rmbs table. Every Category above 1, including 2,
            // uses the cmbs table.
            if (Category <= 1)
            {
                BSCRCat = "rmbs";
                FIBSCR = BSCRFIRisk.rmbs(brat);
            }
            else
            {
                BSCRCat = "cmbs";
                FIBSCR = BSCRFIRisk.cmbs(brat);
            }
            base.calcFIBSCR();
        }

        public override void calcCreditSST()
        {
            int r = Ratings.Rat2SSTRat(Rating);

            // The first argument of GetCreditRisk is fixed at 1, as for regional bonds.
            double credit = SST.GetCreditRisk(SSTCat, 1, r);

            CreditSST = credit;
        }

        public override void calcSpdSST()
        {
            // No spread factors are used for securitisations; the yield divides by the credit
            // charge alone, which calcCreditSST must already have set.
            if (CreditSST > 0) YldonSST = (ExpRet / 100) / CreditSST;
            else YldonSST = double.PositiveInfinity;

            SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat +
 "&country=" + CountryCode + "&currency=" + Currency +
                "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString() +
                "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                "&dur=" + ModifiedDuration.ToString("0.0000") + "&float=" + ((Floating) ? "1" : "0") +
                "&IntRateRisk=" + IntRateSST.ToString("0.0000") +
                "&ExpRet=" + ExpRet.ToString("0.0000") + "&CreditRisk=" + CreditSST.ToString("0.0000") + "&YldonSCR=" + YldonSST.ToString("0.0000");

        }
    }
}
