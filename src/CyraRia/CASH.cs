/*
 * Computes the capital charges for a cash holding under several solvency regimes by overriding
 * Asset's per-regime hooks. Most regime methods set a category, a charge and a yield-on-capital
 * ratio, which is ExpRet (a percent) divided by the charge, or positive infinity when the charge
 * is not positive. Each then builds an explanation URL that carries its inputs as query
 * parameters. Those URLs also read fields this class never assigns, such as FXHR,
 * CurrencySCR_FXdown, CurrencyBSCR, CurrSST and CurrencyICS, so they show whatever values were
 * computed before the call. Four of the overrides call the base version first, so their own
 * assignments override the base results.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace CyraRia
{
    public class CASH : Asset
    {
        //constructor
        public CASH(DateTime valdate, string id, double expret, string countryname, string issuer, string currencycode, double mv, string rating, string comboID) : base(id, countryname, issuer, currencycode, mv, expret, valdate, comboID) //带入属性的函数
        {
            Rating = rating;
            // The LAGIC link depends on no computed value, so it is built once here rather than in
            // a calc method.
            LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=cash";
        }

        //methods
        public override void calcCDSCR()
        {
            int cqs = Ratings.RAT2CQS(Rating);
            // Country is looked up by its position in FullNames and that index is reused in
            // TwoLetterCodes, so the two arrays must stay parallel; a country not in FullNames
            // gives index -1, which throws.
            string cc2 = Countries.TwoLetterCodes[Array.IndexOf(Countries.FullNames, Country)];
            double pd = SIICDSCR.Type1PD(cc2, cqs);
            // Cash is given a fixed duration of one for the counterparty default calculation.
            double dur = 1;
            // A one-entry dictionary keyed by "Cash " plus the currency makes the grouping and
            // variance helpers treat this holding as a single exposure.
            Dictionary<string, double[]> pddur = new Dictionary<string, double[]> { { "Cash " + this.Currency, new double[] { pd, dur } } };
            List<double[]> PDs = SIICDSCR.PDGrouping(pddur);
            double Vinter = SIICDSCR.Vinter(PDs);
            double Vintra = SIICDSCR.Vintra(PDs);
            double Cashcpdscr = SIICDSCR.cash(Vinter, Vintra);
    

            this.Type1CDSCR = Cashcpdscr;
            SIICat = "cash";
            this.CounterpartyDefaultSCR = Type1CDSCR;
            if (this.CounterpartyDefaultSCR > 0)
            {
                // ExpRet is a percent, so it is divided by 100 first: ExpRet 2 with an SCR of
                // 0.004 gives 0.02 / 0.004 = 5.
                this.YldonSCR = this.ExpRet / 100 / this.CounterpartyDefaultSCR;
            }
            else
            {
                this.YldonSCR = double.PositiveInfinity;
            }

            this.SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=s2&cat=cash" + "&country=" + cc2 +
                                  "&currency=" + this.Currency +
                                  "&basecurrency=" + this.PortfolioCurrency +
                                  "&hedgeratio=" + this.FXHR.ToString("0.0000") +
                                  "&currencyscr=" + this.CurrencySCR_FXdown.ToString("0.0000") +
                                  "&rating=" + Rating +
                                  "&cqs=" + cqs +
                                  "&pd=" + pd.ToString("0.000000") +
                                  "&vInter=" + Vinter.ToString("0.000000") +
                                  "&vIntra=" + Vintra.ToString("0.000000") +
                                  "&ExpRet=" + this.ExpRet.ToString("0.0000") +
                                  "&SCR=" + this.Type1CDSCR.ToString("0.0000") +
                                  "&YldonSCR=" + this.YldonSCR.ToString("0.0000");
        }
        
        public override void calcFIBSCR()
        {
            BSCRCat = "cash";
            int BRat = Ratings.Rat2BRat(Rating);
            // The BSCR fixed-income charge for cash depends only on the BSCR rating bucket derived
            // from Rating.
            FIBSCR = BSCRFIRisk.cash(BRat);
            if (FIBSCR > 0)
            {
                YldonBSCR = ExpRet / 100 / FIBSCR;
            }
            else
            {
                YldonBSCR = Double.PositiveInfinity;
            }
            // This repeats the BRat conversion; the value goes into the "rating" URL parameter
            // next to the raw rating0.
            int BRatio = Ratings.Rat2BRat(Rating);

            BSCRlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=bscr" + "&cat=" + BSCRCat +
                        "&currency=" + Currency +
                        "&basecurrency=" + PortfolioCurrency +
                        "&hedgeratio=" + FXHR.ToString("0.0000") +
                        "&currencyBSCR=" + CurrencyBSCR.ToString("0.0000") +
                        "&rating0=" + Rating +
                        "&rating=" + BRatio.ToString("0") +
                        "&ExpRet=" + ExpRet.ToString("0.0000") +
                        "&fiRisk=" + FIBSCR.ToString("0.0000") +
                        "&YldonBSCR=" + YldonBSCR.ToString("0.0000");
        }
        public override void calcSpdSST()
        {
            SSTCat = "cash";
            int Rsst = Ratings.Rat2SSTRat(Rating);

            // No SST spread charge is computed for cash, and the yield is set to zero rather than
            // infinity.
            YldonSST = 0;
            SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat + "&rating0=" +
               Rating + "&country=" + this.CountryCode +
               "&currency=" + this.Currency +
               "&basecurrency=" + PortfolioCurrency +
               "&hedgeratio=" + this.FXHR.ToString("0.0000") +
               "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
               "&rating=" + Rsst.ToString("0") +
               "&ExpRet=" + ExpRet.ToString("0.0000");

        }

        public override void Calc_CROSS_COMPONENTS()
        {
            base.Calc_CROSS_COMPONENTS();

            // The EM flag decides which field gets the money-market foreign fund charge; the other
            // field keeps whatever value it already had.
            if (IsEM_CROSS)
            {
                CROSS_Foreign_EM_FI = C_ROSS_II.Foreign_Fund_Charge("MM", IsEM_CROSS);
                if (CROSS_Foreign_EM_FI > 0)
                {
                    YldonCROSS = ExpRet / 100 / CROSS_Foreign_EM_FI;
                }
                else
                {
                    YldonCROSS = Double.PositiveInfinity;
                }
            }

            else
            {
                CROSS_Foreign_DM_FI = C_ROSS_II.Foreign_Fund_Charge("MM", IsEM_CROSS);
                if (CROSS_Foreign_DM_FI > 0)
                {
                    YldonCROSS = ExpRet / 100 / CROSS_Foreign_DM_FI;
                }
                else
                {
                    YldonCROSS = Double.PositiveInfinity;
                }
            }

            // The CROSS link records the EM flag as y or n together with the currency charge.
            CROSSlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=cross" + "&cat=cash" +
                "&isem=" + (IsEM_CROSS ? "y" : "n") +
                "&country=" + CountryCode +
                "&currency=" + Currency +
                "&basecurrency=" + PortfolioCurrency +
                "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&currency_cross=" + CROSS_Foreign_Currency_Risk.ToString("0.0000");
        }

        public override void calcSpdICS(ref Curve baseCurve, RefData refData)
        {
            string key = "ics";
            // ICSmode only changes the regime key in the link; any value other than the two named
            // modes, including null, keeps "ics".
            if (refData.ICSmode == "Japan-ESR")
            {
                key = "jpesr";
            }
            else if (refData.ICSmode == "K-ICS")
            {
                key = "kics";
            }

            base.calcSpdICS(ref baseCurve, refData);
            // This assignment comes after the base call, so cash always reports infinite ICS yield
            // whatever the base set.
            this.YldonICS = Double.PositiveInfinity;

            this.ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + key + "&cat=" + "cash" +
                "&country=" + CountryCode +
                "&currency=" + Currency +
                "&basecurrency=" + PortfolioCurrency +
                "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&unhedgedcurrencyics=" + UnhedgedCurrencyICS.ToString("0.0000") +
                "&currencyics=" + CurrencyICS.ToString("0.0000");
        }
        public override void calcSpdSingRBC(ref Curve baseCurve)
        {
            base.calcSpdSingRBC(ref baseCurve);
            // The base spread charge is replaced with zero, which is why the yield below is
            // infinite.
            SpdSingRBC = 0;
            YldonSingRBC = Double.PositiveInfinity;
            string key2 = "SingRBC";
            SingRBCCat = "cash";
            SingRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + key2 +
            "&cat=" + SingRBCCat;
        }
        
        public override void calcOtherRiskTaiwanRBC()
        {
            base.calcOtherRiskTaiwanRBC();
            // The developed-market flag depends on whether the full country name appears in the
            // Taiwan RBC list.
            bool dm = Countries.TaiwanRBC_DM_countries.Contains(Country);
            double fc = TaiwanRBC.ForeignFundCharges(Currency, dm, "MM");
            this.FIRiskTaiwanRBC = fc;
            if (fc > 0)
            {
                // Dividing by fc * 100 is the same as ExpRet / 100 / fc: ExpRet 3 with fc 0.05
                // gives 3 / 5 = 0.6.
                this.YldonTaiwanRBC = this.ExpRet / (fc * 100);
            }
            else
            {
                YldonTaiwanRBC = Double.PositiveInfinity;
            }

            string key = "TaiwanRBC";
            TaiwanRBCCat = "cash";
            TaiwanRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + key +
                "&cat=" + TaiwanRBCCat +
                    "&dm=" + (dm ? 1 : 0) +
                    "&stress=" + fc.ToString("0.0000") +
                    "&expret=" + ExpRet.ToString("0.0000") +
                    "&YldonTaiwanRBC=" + YldonTaiwanRBC.ToString("0.0000");
        }
        
    }
}
