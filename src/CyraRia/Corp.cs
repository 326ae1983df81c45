/*
 * Models a corporate bond on top of FI and computes its spread and credit charges under two
 * schemes: the Solvency 2 path (calcSpdSCR, calcFIBSCR) and the SST path (calcCreditSST,
 * calcSpdSST). The constructor fixes Category. For the first two unrated categories it also reads
 * one extra number into collateral or IssuerSR, and calcSpdSCR later reads that number back with
 * .Value. Each calc method stores its results in inherited properties and builds a query string
 * for an explain page. The SST text reports CreditSST, so it shows whatever value calcCreditSST
 * last stored.
 */
using System;
using System.Collections.Generic;

namespace CyraRia
{
    public class Corp: FI
    {
        public string Category { get; set; }
        public bool FinBond { get; set; }
        public Seniority_Rank Seniority { get; set; }
        /// <summary>
        /// Set only when Category equals Unrated_Category_Names[0]; otherwise it stays null.
        /// </summary>
        public double? collateral { get; set; }
        /// <summary>
        /// Set only when Category equals Unrated_Category_Names[1]; otherwise it stays null.
        /// </summary>
        public double? IssuerSR { get; set; }
        public Corp(string category, DateTime valdate, string id, double expret, string countryname, string issuer, string currencycode, double mv,
            string rating, double couponRate, int couponFreq, double nominal, DateTime maturity,
            DateTime amortisationFinalDate, int amortisationType, double amortisationFinalNotional, double[] callPrices, DateTime[] callDates, double[] putPrices, DateTime[] putDates,
            bool floating, string comboID, bool bondyldconvention, bool isFuture, DateTime futureDeliveryDate, bool finbond, Seniority_Rank seniority = Seniority_Rank.Senior, params double[] additional_params)
            : base (valdate, id, expret, countryname, issuer, currencycode, mv,
                   rating, couponRate, couponFreq, nominal, maturity,
                   amortisationFinalDate, callPrices, callDates, putPrices, putDates, floating, comboID, bondyldconvention, true, amortisationType, amortisationFinalNotional)
        {
            IsFuture = isFuture;
            FutureDeliveryDate = futureDeliveryDate;

            // An "NR" bond with an empty category becomes "normal unrated", which calcSpdSCR
            // handles in its default corp2 branch. A rated bond with an empty category keeps "".
            if (rating == "NR" && category == "")
            {
                Category = "normal unrated";
            }
            else
            {
                Category = category;
            }

            FinBond = finbond;

            Seniority = seniority;
            SSTCat = "corp";
            // Callers with either of the first two categories must pass at least one value in
            // additional_params. With none, indexing [0] throws IndexOutOfRangeException.
            if (Category == Unrated_Category_Names[0])
            {
                collateral = additional_params[0];
            }
            else if (Category == Unrated_Category_Names[1])
            {
                IssuerSR = additional_params[0];
            }
        }
        /// <summary>
        /// Order matters: the constructor and calcSpdSCR test indices 0 to 3 by exact,
        /// case-sensitive comparison. Index 4 is only assigned, never tested.
        /// </summary>
        public static String[] Unrated_Category_Names = new String[] { "collaterallised",
                                                                   "issued by a solvent insurer",
                                                                   "issued by an insolvent insurer",
                                                                   "issued by other financial institutions",
                                                                   "normal unrated" };
        /// <summary>
        /// A rating that maps to a CQS always wins over Category. For example, a bond whose cqs is
        /// 2 and whose category is "collaterallised" still takes the corp1 branch. Category decides
        /// the formula only when RAT2CQS returns -1.
        /// </summary>
        public override void calcSpdSCR()
        {
            int cqs = Ratings.RAT2CQS(Rating);
            double scr = 0;
            double collateralScr0 = 0, scr0 = 0;
            double scrParIndex = 0;
            double[] scr4_paras = null;
            if (cqs != -1)
            {
                SIICat = "corp1";
                scr = SIISpreadSCR.corp1(ModifiedDuration, cqs);
            }
            else if (Category == Unrated_Category_Names[0])
            {
                SIICat = "corp3";
                // collateral was filled by the constructor for this category, so .Value relies on
                // that assignment. The unadjusted corp2 charge is passed to corp3 together with
                // the collateral value.
                collateralScr0 = collateral.Value;
                scr0 = SIISpreadSCR.corp2(ModifiedDuration);
                scr = SIISpreadSCR.corp3(scr0, collateral.Value);
            }
            else if (Category == Unrated_Category_Names[1])
            {
                SIICat = "corp4";
                // corp4_paras returns the intermediate values that appear in the explain text.
                // Indices 0 to 5 are read below.
                scr4_paras = SIISpreadSCR.corp4_paras(IssuerSR.Value, ModifiedDuration);
                scr = SIISpreadSCR.corp4(IssuerSR.Value, ModifiedDuration);
            }
            else if (Category == Unrated_Category_Names[2])
            {
                SIICat = "corp5";
                scr = SIISpreadSCR.corp5(ModifiedDuration);
            }
            else if (Category == Unrated_Category_Names[3])
            {
                SIICat = "corp6";
                scr = SIISpreadSCR.corp6(ModifiedDuration);
            }
            else
            {
                SIICat = "corp2";
                scr = SIISpreadSCR.corp2(ModifiedDuration);
            }

            // ExpRet is in percent. For example, ExpRet 3 and scr 0.06 give 0.03 / 0.06 = 0.5. A
            // charge of zero or below yields positive infinity instead of a division.
            if (scr > 0)
            {
                YldonSCR = ExpRet / 100d / scr;
            }
            else
            {
                YldonSCR = Double.PositiveInfinity;
            }

            // The common part of the explain query string. Numbers use fixed decimal formats and
            // the date uses yyyy-MM-dd.
            SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 +
                              "regime=s2" + "&cat=" + SIICat + "&country=" + CountryCode + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                              "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") + "&intrateupscr=" + IntUpSCR.ToString("0.0000") + "&intratedownscr=" + IntDownSCR.ToString("0.0000") +
                              "&valdate=" + ValuationDate.ToString("yyyy-MM-dd") + "&float=" + (Floating ? "1" : "0") +
                              "&dur=" + ModifiedDuration.ToString("0.00");

            SIIllbText = SIIllbText + "&cqs=" + cqs.ToString("0") + "&ExpRet=" + ExpRet.ToString("0.0000") + "&SCR=" + scr.ToString("0.0000") + "&YldonSCR=" + YldonSCR.ToString("0.0000");

            // The matching-adjustment flags are appended only when MA is set. The pra and notch
            // flags are nested inside that check.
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

            // Adds the fields specific to the chosen category. corp5, corp6 and corp2 add nothing
            // extra.
            if (SIICat == "corp1")
            {
                SIIllbText = SIIllbText + "&rating=" + Rating;
            }
            else if (SIICat == "corp3")
            {
                SIIllbText = SIIllbText + "&collateral=" + collateralScr0.ToString("0.00") + "&SCR0=" + scr0.ToString("0.0000");
            }
            else if (SIICat == "corp4")
            {
                SIIllbText = SIIllbText + "&spdSCR1=" + scr4_paras[0].ToString("0.0000") + "&sr1=" + scr4_paras[1].ToString("0.0000") +
                                          "&spdSCR2=" + scr4_paras[2].ToString("0.0000") + "&sr2=" + scr4_paras[3].ToString("0.0000") +
                                          "&cqs1=" + scr4_paras[4].ToString("0.0000") + "&cqs2=" + scr4_paras[5].ToString("0.0000") + "&sr=" + scrParIndex.ToString("0.0000");
            }

            SpdBondSCR = scr;
            // The total spread charge adds the bond, securitised and larger credit-derivative
            // charges. For example, 0.05 + 0 + max(0.01, 0.02) = 0.07.
            SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
        }
        /// <summary>
        /// Financial issuers are looked up under "fin" and all others under "nonfin", both within
        /// the "corp" table.
        /// </summary>
        public override void GetFundamentalSpread(in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            string finCategory = FinBond ? "fin" : "nonfin";
            LookUpMAParams(fsDic, ltasDic, "corp", Currency, finCategory, PRAData);
        }
        public override void calcFIBSCR()
        {
            // FIBSCR is set from the rating before base.calcFIBSCR runs, so the base sees this
            // class's value.
            BSCRCat = "bond";
            int bscr = Ratings.Rat2BRat(Rating);
            FIBSCR = BSCRFIRisk.bond(bscr);
            base.calcFIBSCR();
        }
        public override void calcCreditSST()
        {
            // Loss given default is fixed at 1, so the whole exposure counts as lost.
            double LGD = 1;
            int sstRat = Ratings.Rat2SSTRat(Rating);
            double scr = SST.GetCreditRisk(SSTCat, LGD, sstRat);
            CreditSST = scr;
        }
        /// <summary>
        /// The spread charge is the standard deviation times ES times duration. For example, sd
        /// 0.01, ES 2.5 and duration 5 give 0.125. When no risk factors are found, both the charge
        /// and the reported sd are 0.
        /// </summary>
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
                scr = VaR * ES * ModifiedDuration;
            }
            else
            {
                scr = 0;
            }
            SpdSST = scr;
            // Runs after SpdSST is stored so that the total includes this charge.
            calcTotalFISST();

            if (TotalFISST > 0)
            {
                YldonSST = ExpRet / 100d / TotalFISST;
            }
            else
            {
                YldonSST = Double.PositiveInfinity;
            }


            // Builds numbered risk-factor fields. For factors A and B it gives
            // "rf1=A&rf1w=..&rf1sf=..&rf2=B&rf2w=..&rf2sf=..". With no factors it stays empty, and
            // the text then ends in "&".
            string rfstr = "";
            int index = 0;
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

            // The YldonSCR key carries the SST yield, YldonSST.
            SSTlblText = SSTlblText + "&rating=" + sstRat.ToString("0") + "&ExpRet=" + ExpRet.ToString("0.0000") + "&sd=" + VaR.ToString("0.0000") + "&ES=" + ES.ToString("0.0000") +
                                      "&SpdRisk=" + SpdSST.ToString("0.0000") + "&CreditRisk=" + CreditSST.ToString("0.0000") + "&TotalFIRisk=" + TotalFISST.ToString("0.0000") + "&YldonSCR=" + YldonSST.ToString("0.0000") + "&" + rfstr;
        }
    }
}
