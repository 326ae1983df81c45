/*
 * Models a covered bond on top of FI, with the same SST path as Corp under category "corp". Its
 * Solvency 2 spread charge is chosen from the rating's CQS and the integer Category. The
 * fundamental-spread lookup always uses the "nonfin" corporate table. Each calc method stores its
 * results in inherited properties and builds an explain query string.
 */
using System;
using System.Collections.Generic;

namespace CyraRia
{
    public class Covered: FI
    {
        public Seniority_Rank Seniority { get; set; }
        /// <summary>
        /// Only the value 1 matters to calcSpdSCR. Any other value sends a CQS 0 or 1 bond to the
        /// corp1 formula.
        /// </summary>
        public int Category { get; set; }
        public Covered(DateTime valdate, string id, double expret, string countryname, string issuer, string currencycode, double mv, 
            string rating, double couponRate, int couponFreq, double nominal, DateTime maturity,
            DateTime amortisationFinalDate, int amortisationType, double amortisationFinalNotional, double[] callPrices, DateTime[] callDates, double[] putPrices, DateTime[] putDates,
            bool floating, string comboID, bool bondyldconvention, bool isFuture, DateTime futureDeliveryDate, int category, Seniority_Rank seniority = Seniority_Rank.Senior)
            : base(valdate, id, expret, countryname, issuer, currencycode, mv,
                   rating, couponRate, couponFreq, nominal, maturity,
                   amortisationFinalDate, callPrices, callDates, putPrices, putDates, floating, comboID, bondyldconvention, true, amortisationType, amortisationFinalNotional)
        {
            IsFuture = isFuture;
            FutureDeliveryDate = futureDeliveryDate;
            Seniority = seniority;
            Category = category;
            SSTCat = "corp";
        }
        public override void calcSpdSCR()
        {
            int CQS = Ratings.RAT2CQS(Rating);
            double scr;

            // An unrated bond (-1) or one with a CQS above 3 throws instead of being given a
            // charge. Callers must handle this exception.
            if (CQS == -1 || CQS > 3)
            {
                throw new InvalidOperationException("CQS " + CQS.ToString("0") + " (HY) is not qualifiable as Solvency 2 covered bond.");
            }
            else if ((CQS == 0 || CQS == 1) && (Category == 1))
            {
                SIICat = "covered";
                scr = SIISpreadSCR.covered(ModifiedDuration, CQS);
            }
            else
            {
                SIICat = "corp1";
                scr = SIISpreadSCR.corp1(ModifiedDuration, CQS);
            }

            // ExpRet is in percent. For example, ExpRet 2 and scr 0.04 give 0.5. A charge of zero
            // or below yields positive infinity.
            if (scr > 0)
            {
                YldonSCR = ExpRet / 100d / scr;
            }
            else
            {
                YldonSCR = Double.PositiveInfinity;
            }

            SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 +
                              "regime=s2" + "&cat=" + SIICat + "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                              "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") + "&intrateupscr=" + IntUpSCR.ToString("0.0000") + "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                              "&valdate=" + ValuationDate.ToString("yyyy-MM-dd") + "&float=" + (Floating ? "1" : "0") +
                              "&dur=" + ModifiedDuration.ToString("0.00") + "&rating=" + Rating;

            SIIllbText = SIIllbText + "&cqs=" + CQS.ToString("0") + "&ExpRet=" + ExpRet.ToString("0.0000") + "&SCR=" + scr.ToString("0.0000") + "&YldonSCR=" + YldonSCR.ToString("0.0000");

            // The matching-adjustment flags are appended only when MA is set. The pra and notch
            // flags depend on it.
            if ((MA != null))
            {
                SIIllbText += "&ma=1";
                if (PRAData)
                {
                    SIIllbText += "&pra=1";
                }
                if (NotchUsed)
                {
                    SIIllbText += "&notch=1";
                }
            }

            SpdBondSCR = scr;
            // The total adds the securitised charge and the larger of the credit-derivative up and
            // down charges to the bond charge.
            SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
        }

        public override void GetFundamentalSpread(in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            // The financial/non-financial split does not apply here; the lookup always uses
            // "nonfin".
            LookUpMAParams(fsDic, ltasDic, "corp", Currency, "nonfin", PRAData);
        }

        public override void calcFIBSCR()
        {
            // FIBSCR is set from the rating before base.calcFIBSCR runs.
            BSCRCat = "bond";
            int bscr = Ratings.Rat2BRat(Rating);
            FIBSCR = BSCRFIRisk.bond(bscr);
            base.calcFIBSCR();
        }

        public override void calcCreditSST()
        {
            // Loss given default is fixed at 1.
            double LGD = 1;
            int sstRat = Ratings.Rat2SSTRat(Rating);
            double scr = SST.GetCreditRisk(SSTCat, LGD, sstRat);
            CreditSST = scr;
        }

        public override void calcSpdSST()
        {
            double VaR = 0;
            double scr;
            int sstRat = Ratings.Rat2SSTRat(Rating);
            SpdRD = SST.GetSpreadRFs(SSTCat, Currency, sstRat, 1);
            if (SpdRD.Count > 0)
            {
                SpdRFE = SST.GetSingleAssetRFE(SpdRD);
                VaR = SST.GetSD(SpdRFE, CovaMat);
                // sd times ES times duration. For example, 0.02 × 2 × 4 = 0.16. An empty
                // risk-factor set gives 0.
                scr = VaR * ES * ModifiedDuration;
            }
            else
            {
                scr = 0;
            }
            SpdSST = scr;

            // Runs after SpdSST is stored so that the total includes it.
            calcTotalFISST();

            // With a total of zero or below, the yield is positive infinity.
            if (TotalFISST > 0)
            {
                YldonSST = ExpRet / 100d / TotalFISST;
            }
            else
            {
                YldonSST = Double.PositiveInfinity;
            }

            string rfstr = "";
            int index = 0;
            // Numbered rf fields carry each factor's name, w and sf. An empty set leaves a
            // trailing "&" on the text.
            foreach (string rfname in SpdRD.Keys)
            {
                index = index + 1;
                string tag = "rf" + index.ToString("0");
                rfstr += (index > 1 ? "&" : "") + tag + "=" + rfname + "&" + tag + "w=" + SpdRD[rfname].w.ToString("0.000") + "&" + tag + "sf=" + SpdRD[rfname].sf.ToString("0.000");
            }

            SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 +
                              "regime=sst" + "&cat=" + SSTCat + "&float=" + (Floating ? "1" : "0") + "&IntRateRisk=" + IntRateSST.ToString("0.0000") +
                              "&rating0=" + Rating + "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                              "&CurrencyRisk=" + CurrSST.ToString("0.0000") + "&dur=" + ModifiedDuration.ToString("0.0000");

            SSTlblText = SSTlblText + "&rating=" + sstRat.ToString("0") + "&ExpRet=" + ExpRet.ToString("0.0000") + "&sd=" + VaR.ToString("0.0000") + "&ES=" + ES.ToString("0.0000") +
                                     "&SpdRisk=" + SpdSST.ToString("0.0000") + "&CreditRisk=" + CreditSST.ToString("0.0000") + "&TotalFIRisk=" + TotalFISST.ToString("0.0000") + "&YldonSCR=" + YldonSST.ToString("0.0000") + "&" + rfstr;

        }
    }
}
