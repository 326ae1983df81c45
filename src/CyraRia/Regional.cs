/*
 * Models a regional or cantonal government bond as a fixed-income asset and chooses its regime
 * categories from the bond's details. The main inputs are whether the bond's currency is its
 * country's own currency, whether the country is in the EU, the integer Category, and the rating.
 * The country's position in Countries.FullNames is also used to index the parallel currency and
 * two-letter code arrays. If Country is not in FullNames, Array.IndexOf returns -1 and the array
 * access throws IndexOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Math;

namespace CyraRia
{
    public class Regional : FI
    {
        public int Category { get; set; }

        /// <summary>
        /// Passes the literal true to the base constructor, sets SSTCat to "canton" for every
        /// instance, and keeps the future flag and delivery date on the instance.
        /// </summary>
        public Regional(DateTime valdate, string id, double expret, string country, string issuer, string currencycode, double mv, string rating,
            double couponRate, int couponFreq, double nominal, DateTime maturity,
            DateTime amortisationFinalDate, int amortisationType, double amortisationFinalNotional, double[] callPrices, DateTime[] callDates, double[] putPrices, DateTime[] putDates, bool floating, string comboID,
            bool bondyldconvention, bool isFuture, DateTime futureDeliveryDate, int category) :
            base(valdate, id, expret, country, issuer, currencycode, mv, rating, couponRate, couponFreq, nominal, maturity, amortisationFinalDate, callPrices, callDates, putPrices, putDates, floating, comboID, bondyldconvention, true, amortisationType, amortisationFinalNotional)
        {
            IsFuture = isFuture;
            FutureDeliveryDate = futureDeliveryDate;
            Category = category;

            // define the SST Category for Swiss Cantons
            SSTCat = "canton";
        }

        public override void calcCreditICS()
        {
            base.calcCreditICS();
            // The base method builds the credit label; this only adds the public-issuer type.
            ICSllbText = ICSllbText + "&type=public";
        }



        /// <summary>
        /// The Solvency II category is chosen as follows. Own currency, EU and Category 1 gives
        /// eureg1, with no duration input. Own currency and EU otherwise gives eureg2 by duration.
        /// Own currency outside the EU gives fgov1 by duration and CQS. A foreign-currency issue
        /// gives fgov2. For example, an EU regional bond in its own currency with Category 2 falls
        /// into eureg2.
        /// </summary>
        public override void calcSpdSCR()
        {
            int i = Array.IndexOf(Countries.FullNames, Country);
            bool iscurrencymatch = Currencies.ThreeLetterCodes[i] == Currency;
            bool isEU = Countries.EU_country_names.Contains(Country);

            int cqs = Ratings.RAT2CQS(Rating);

            double scr;
            if (iscurrencymatch)
            {
                if (isEU && Category == 1)
                {
                    SIICat = "eureg1";
                    scr = SIISpreadSCR.eureg1();
                }
                else if (isEU)
                {
                    SIICat = "eureg2";
                    scr = SIISpreadSCR.eureg2(ModifiedDuration);
                }
                else
                {
                    SIICat = "fgov1";
                    scr = SIISpreadSCR.fgov1(ModifiedDuration, cqs);
                }
            }
            else
            {
                SIICat = "fgov2";
                scr = SIISpreadSCR.fgov2(ModifiedDuration, cqs);
            }

            // A zero charge is reported as infinite yield on capital instead of dividing by the
            // charge.
            if (scr > 0) YldonSCR = (ExpRet / 100) / scr;
            else YldonSCR = double.PositiveInfinity;

            SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=s2&cat=" + SIICat +
                "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                "&intrateupscr=" + IntUpSCR.ToString("0.0000") + "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                "&valdate=" + ValuationDate.ToString("yyyy-MM-dd") + "&float=" + ((Floating) ? "1" : "0") +
                "&dur=" + ModifiedDuration.ToString("0.00") + "&rating=" + Rating + "&cqs=" + cqs.ToString("0") +
                "&ExpRet=" + ExpRet.ToString("0.0000") + "&SCR=" + scr.ToString("0.0000") + "&YldonSCR=" + YldonSCR.ToString("0.0000");
            // Matching-adjustment flags are added only when MA is set; the PRA and notch flags are
            // checked only inside that case.
            if (MA != null)
            {
                SIIllbText = SIIllbText + "&ma=1";
                if (PRAData) SIIllbText = SIIllbText + "&pra=1";
                if (NotchUsed) SIIllbText = SIIllbText + "&notch=1";
            }

            SpdBondSCR = scr;
            // The total spread charge is the bond charge plus the securitised charge plus the
            // larger of the two credit-derivative charges; this method only sets the bond part.
            SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
        }

        public override void GetFundamentalSpread(in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            int i = Array.IndexOf(Countries.FullNames, Country);
            string country = Countries.TwoLetterCodes[i];
            // The two-letter code GB is rewritten as UK before the lookup; every other code is
            // passed through unchanged.
            if (country == "GB") country = "UK";

            // Regional bonds look up matching-adjustment parameters in the "gov" sector with the
            // "nonfin" type.
            LookUpMAParams(in fsDic, in ltasDic, "gov", country, "nonfin", PRAData);

        }

        public override void calcFIBSCR()
        {
            int cqs = Ratings.RAT2CQS(Rating);

            int i = Array.IndexOf(Countries.FullNames, Country);

            double fi;
            // A bond in its own currency with CQS 0 or 1 counts as high-quality government debt.
            // Any other bond uses the ordinary bond table, keyed by the BSCR rating.
            if (Currencies.ThreeLetterCodes[i] == Currency && cqs <= 1)
            {
                BSCRCat = "hqgov";
                fi = BSCRFIRisk.hqgov();
            }
            else
            {
                BSCRCat = "bond";

                int brat = Ratings.Rat2BRat(Rating);

                fi = BSCRFIRisk.bond(brat);
            }
            // FIBSCR is assigned before base.calcFIBSCR runs.
            FIBSCR = fi;
            base.calcFIBSCR();
        }

        public override void calcCreditSST()
        {
            // The first argument of GetCreditRisk is fixed at 1 for these bonds.
            double l = 1;

            int r = Ratings.Rat2SSTRat(Rating);

            double credit = SST.GetCreditRisk(SSTCat, l, r);

            CreditSST = credit;
        }

        public override void calcSpdSST()
        {
            double sd = 0;
            double EqSST;
            int sstrat = Ratings.Rat2SSTRat(Rating);

            SpdRD = SST.GetSpreadRFs(SSTCat, Currency, sstrat, 1.0d);
            if (SpdRD.Count > 0)
            {

                SpdRFE = SST.GetSingleAssetRFE(SpdRD);
                sd = SST.GetSD(SpdRFE, CovaMat);
                // The spread charge is sd × ES × modified duration; for example sd 0.01, ES 2 and
                // duration 5 give 0.1.
                EqSST = sd * ES * ModifiedDuration;
            }
            else
            {
                EqSST = 0;
            }

            SpdSST = EqSST;
            // The total is recomputed here, after SpdSST is set, so the yield below divides by a
            // total that includes the new spread charge.
            calcTotalFISST();

            if (TotalFISST > 0) YldonSST = (ExpRet / 100) / TotalFISST;
            else YldonSST = double.PositiveInfinity;


            string RF = "";
            int nRiskFactorUsed = 0;
            foreach (var kvp in SpdRD)
            {
                nRiskFactorUsed += 1;
                string sRiskFactorUsed = "rf" + nRiskFactorUsed.ToString("0");
                RF += (nRiskFactorUsed > 1 ? "&" : "") + sRiskFactorUsed + "=" + kvp.Key + "&" + sRiskFactorUsed + "w=" + kvp.Value.w.ToString("0.000") + "&" + sRiskFactorUsed + "sf=" + kvp.Value.sf.ToString("0.000");
            }

            SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat +
                "&float=" + ((Floating) ? "1" : "0") +
                "&IntRateRisk=" + IntRateSST.ToString("0.0000") +
                "&rating0=" + Rating +
                "&country=" + CountryCode +
                "&currency=" + Currency +
                "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                "&dur=" + ModifiedDuration.ToString("0.0000") +
                "&rating=" + sstrat.ToString("0") +
                "&ExpRet=" + ExpRet.ToString("0.0000") + "&sd=" + sd.ToString("0.0000") + "&ES=" + ES.ToString("0.0000") +
                "&SpdRisk=" + SpdSST.ToString("0.0000") + "&CreditRisk=" + CreditSST.ToString("0.0000")
                + "&TotalFIRisk=" + TotalFISST.ToString("0.0000") + "&YldonSCR=" + YldonSST.ToString("0.0000")
                + "&" + RF;
        }
    }
}
