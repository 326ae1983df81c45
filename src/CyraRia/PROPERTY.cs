/*
 * Works out how much capital a property holding needs under several solvency regimes, and how its
 * expected return compares with that charge. Each override picks a regime category from the exact
 * Category text, and sometimes from Leverage or RentalYld. It then works out a charge, divides
 * ExpRet by it to get a yield on capital, and builds a query string for an explanation page.
 * ExpRet is read as a percentage, so either the charge is multiplied by 100 or ExpRet is divided
 * by 100 before dividing. A Category that matches none of the four names goes to each method's
 * default branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Math;

namespace CyraRia
{
    /// <summary>
    /// A property asset that adds a text category, an optional rental yield and an optional
    /// leverage multiple to the common Asset data.
    /// </summary>
    public class PROPERTY : Asset
    {
        public string Category { get; set; }
        /// <summary>
        /// The only Category values the methods compare against, and the match is exact, so a
        /// change in spelling or case sends a holding to the else branches.
        /// </summary>
        public static string[] Category_Names { get; set; } = new string[]
        {
            "Physical Property, Investment",
            "Physical Property, Own Use",
            "Property Fund, No Leverage",
            "Property Fund, With Leverage"
        };

        /// <summary>
        /// Nullable; when set, calcProperty_LAGIC uses it in place of the dividend yield passed in.
        /// </summary>
        public double? RentalYld { get; set; }
        /// <summary>
        /// Nullable multiple. The BSCR charge of a leveraged fund is multiplied by it, and the SII
        /// reit charge and the SST growth factors take it as an argument; calcGrowthSST uses 1.0
        /// when it is null.
        /// </summary>
        public double? Leverage { set; get; }


        /// <summary>
        /// The base call passes the literal "NA" as its third argument and orders mv, expret and
        /// valdate differently from this constructor's parameters, so arguments must be matched by
        /// position against the base signature.
        /// </summary>
        public PROPERTY(DateTime valdate, string id, double expret, string countryname, string currencycode, double mv,
            string category, string comboID, double? rentalyld, double? leverage) : 
            base(id, countryname, "NA", currencycode, mv, expret, valdate, comboID)
        {
            Category = category;
            RentalYld = rentalyld;
            Leverage = leverage;
        }

        /// <summary>
        /// Only a leveraged fund whose Leverage is set uses the reit charge; a leveraged fund with
        /// no Leverage value falls back to the plain property charge with the other categories.
        /// </summary>
        public override void calcPropSCR()
        {
            if (Category == "Property Fund, With Leverage" && Leverage != null)
            {
                SIICat = "reit";
                PropertySCR = SIIPropertySCR.reit((double)Leverage);

                // ExpRet is a percentage and PropertySCR a fraction, hence the factor 100; for
                // example ExpRet 6 with a charge of 0.30 gives 6 / 30 = 0.2.
                YldonSCR = ExpRet / (PropertySCR * 100);
                SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + 
                    "regime=s2&cat=reit" + 
                    "&currency=" + Currency + 
                    "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                    "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                    "&ExpRet=" + ExpRet.ToString("0.0000") +
                    "&leverage=" + ((Leverage == null) ? "1" : ((double)Leverage).ToString("0.00")) +
                    "&SCR=" + PropertySCR.ToString("0.0000") + "&YldonSCR=" + YldonSCR.ToString("0.0000");
            }
            else
            {
                SIICat = "prop";
                PropertySCR = SIIPropertySCR.prop();
                                
                // A zero charge is reported as infinite yield on capital instead of
                // dividing by the charge.
                if (PropertySCR > 0) YldonSCR = ExpRet / (PropertySCR * 100);
                else YldonSCR = double.PositiveInfinity;

                SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 +
                    "regime=s2&cat=prop" +
                    "&currency=" + Currency +
                    "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                    "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") +
                    "&ExpRet=" + ExpRet.ToString("0.0000") +
                    "&SCR=" + PropertySCR.ToString("0.0000") + "&YldonSCR=" + YldonSCR.ToString("0.0000");
            }
        }

        /// <summary>
        /// Own-use property gets re1. A leveraged fund gets re2 multiplied by its Leverage, and
        /// throws if Leverage is null. Investment property, an unleveraged fund and any unknown
        /// category get plain re2.
        /// </summary>
        public override void calcEqBSCR()
        {

            double bscr = 0;
            if (Category == "Physical Property, Own Use")
            {
                BSCRCat = "re1";
                bscr = BSCREquityRisk.re1();
            }
            else if (Category == "Property Fund, With Leverage")
            {
                if (Leverage != null)
                {
                    BSCRCat = "re2";
                    // The charge grows in proportion to leverage; with Leverage 1.5 the fund
                    // carries one and a half times the re2 charge.
                    bscr = BSCREquityRisk.re2() * (double)Leverage;
                }
                else throw new InvalidOperationException("Cannot determine the leverage level of this property fund!");
            }
            else
            {
                BSCRCat = "re2";
                bscr = BSCREquityRisk.re2();
            }

            EqType4BSCR = bscr;
            // The same ratio as in calcPropSCR, written as ExpRet / 100 / charge; ExpRet 5 and a
            // charge of 0.25 give 0.2.
            if (EqType4BSCR > 0) YldonBSCR = ExpRet / 100 / EqType4BSCR;
            else YldonBSCR = double.PositiveInfinity;

            BSCRlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 +
                "regime=bscr&cat=" + BSCRCat +
                "&currency=" + Currency +
                "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&currencyBSCR=" + CurrencyBSCR.ToString("0.0000") +
                "&ExpRet=" + ExpRet.ToString("0.0000") +
                "&eqRisk=" + EqType4BSCR.ToString("0.0000") + "&YldonBSCR=" + YldonBSCR.ToString("0.0000");

            // Leverage is added only above 1.0, so an unleveraged fund, or one with Leverage
            // exactly 1, has no Leverage parameter. This check does not look at Category.
            if (Leverage != null && (double)Leverage > 1.0d) BSCRlblText += "&Leverage=" + ((double)Leverage).ToString("0.0000");
        }

        public override void calcGrowthSST()
        {
            // determine whether this is a Property Fund or a Physical Property
            if (Category == "Physical Property, Own Use" || Category == "Physical Property, Investment")
            {
                // For these two types, Growth assets PSSST_RE is used
                SSTCat = "re";
            }
            else
            {
                // For the other two types, Growth assets PSSST_REIT is used
                SSTCat = "reit";
            }

            // The factor lookup always gets a leverage value, with 1.0 standing in for a null
            // Leverage.
            GrowthRD = SST.GetGrowthRFs(SSTCat, Currency, (Leverage != null) ? (double)Leverage : 1.0d);
            double sd = 0;
            // With no growth factors the charge is zero and the yield below becomes positive
            // infinity, instead of a division by zero.
            if (GrowthRD.Count > 0)
            {
                GrowthRFE = SST.GetSingleAssetRFE(GrowthRD);
                sd = SST.GetSD(GrowthRFE, CovaMat);
                // The charge is the standard deviation of the asset's factor exposure, taken
                // through the covariance matrix CovaMat, multiplied by the ES multiplier.
                GrowthSST = sd * ES;
            }
            else
            {
                GrowthSST = 0;
            }

            // For property, the property SST figure is the growth charge itself.
            PropSST = GrowthSST;

            if (GrowthSST > 0) YldonSST = ExpRet / (GrowthSST * 100);
            else YldonSST = double.PositiveInfinity;

            // Each risk factor is written as numbered rfN, rfNw and rfNsf parameters in dictionary
            // order, with '&' between one factor and the next.
            string RF = "";
            int nRiskFactorUsed = 0;
            foreach (var kvp in GrowthRD)
            {
                nRiskFactorUsed += 1;
                string sRiskFactorUsed = "rf" + nRiskFactorUsed.ToString("0");
                // For example, two factors A (w 0.5, sf 1.2) and B (w 0.25, sf 1) give
                // "rf1=A&rf1w=0.500&rf1sf=1.200&rf2=B&rf2w=0.250&rf2sf=1.000".
                RF += (nRiskFactorUsed > 1 ? "&" : "") + sRiskFactorUsed + "=" + kvp.Key + "&" + sRiskFactorUsed + "w=" + kvp.Value.w.ToString("0.000") + "&" + sRiskFactorUsed + "sf=" + kvp.Value.sf.ToString("0.000");
            }


            SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + SSTCat +
                "&currency=" + Currency +
                "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                "&ExpRet=" + ExpRet.ToString("0.0000") + "&sd=" + sd.ToString("0.0000") + "&ES=" + ES.ToString("0.0000") +
                "&EqRisk=" + GrowthSST.ToString("0.0000") + "&YldonSCR=" + YldonSST.ToString("0.0000") +
                "&" + RF;
        }

        public override void Calc_CROSS_COMPONENTS()
        {
            // The base method runs first. Then, depending on IsEM_CROSS, either the EM field or
            // the DM field is written; the other field keeps whatever value it had before.
            base.Calc_CROSS_COMPONENTS();

            if (IsEM_CROSS)
            {
                CROSS_Foreign_EM_Growth = C_ROSS_II.Foreign_Property_Charge(IsEM_CROSS);
                YldonCROSS = (ExpRet / 100) / CROSS_Foreign_EM_Growth;
            }
            else
            {
                CROSS_Foreign_DM_Growth = C_ROSS_II.Foreign_Property_Charge(IsEM_CROSS);
                YldonCROSS = (ExpRet / 100) / CROSS_Foreign_DM_Growth;
            }
            CROSSlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=cross&cat=prop" +
                "&isem=" + ((IsEM_CROSS) ? "y" : "n") +
                "&country=" + CountryCode +
                "&currency=" + Currency +
                "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                "&currency_cross=" + CROSS_Foreign_Currency_Risk.ToString("0.0000");
        }

        public override void calcProperty_LAGIC(double ASXDivYld)
        {
            base.calcProperty_LAGIC(ASXDivYld);

            if (RentalYld != null)
            {
                // The stress is 1 − y/(y + 2.75), which equals 2.75/(y + 2.75), so a higher yield
                // gives a smaller stress. A rental yield of 2.75 gives 0.5, and 5.5 gives 2.75 /
                // 8.25 ≈ 0.3333.
                Property_LAGIC = 1 - (double)RentalYld / ((double)RentalYld + 2.75);
                YldonLAGIC = ExpRet / (Property_LAGIC * 100);
                LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=property" +
                    "&rentalyld=" + ((double)RentalYld).ToString("0.0000") +
                    "&expret=" + ExpRet.ToString("0.0000") +
                    "&stress=" + Property_LAGIC.ToString("0.0000") + "&YldonLAGIC=" + YldonLAGIC.ToString("0.0000");
            }
            else
            {
                // With no rental yield of its own, the holding uses the dividend yield passed in,
                // in the same formula.
                Property_LAGIC = 1 - ASXDivYld / (ASXDivYld + 2.75);
                YldonLAGIC = ExpRet / (Property_LAGIC * 100);
                LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=property" +
                "&asxdivyld=" + ASXDivYld.ToString("0.0000") +
                "&expret=" + ExpRet.ToString("0.0000") +
                "&stress=" + Property_LAGIC.ToString("0.0000") + "&YldonLAGIC=" + YldonLAGIC.ToString("0.0000");

            }
        }

        public override void calcPropertyICS()
        {
            base.calcPropertyICS();

            // A flat 25% stress applies to every category, so ExpRet 5 always gives a yield of 5 /
            // 25 = 0.2.
            PropertyICS = 0.25d;
            YldonICS = ExpRet / (PropertyICS * 100);
            ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=ics&cat=property" +
                             "&country=" + CountryCode +
                             "&currency=" + Currency +
                             "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") +
                             "&unhedgedcurrencyics=" + UnhedgedCurrencyICS.ToString("0.0000") +
                             "&currencyics=" + CurrencyICS.ToString("0.0000") +
                             "&expret=" + ExpRet.ToString("0.0000") +
                             "&stress=" + PropertyICS.ToString("0.0000") + "&YldonICS=" + YldonICS.ToString("0.0000");
        }

        public override void calcPropSingRBC()
        {
            base.calcPropSingRBC();

            string myRegime = "Sing" + "RBC";

            // Only a leveraged fund is charged as a REIT; both physical categories and the
            // unleveraged fund use the ordinary property charge.
            if (Category == "Property Fund, With Leverage")
            {
                SingRBCCat = "reits";
                PropertySingRBC = SingRBC.PropRisk(true);
            }
            else
            {
                SingRBCCat = "property";
                PropertySingRBC = SingRBC.PropRisk(false);
            }

            YldonSingRBC = ExpRet / (PropertySingRBC * 100);
            SingRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 +
                "regime=" + myRegime + "&cat=" + SingRBCCat +
                "&expret=" + ExpRet.ToString("0.0000") +
                "&stress=" + PropertySingRBC.ToString("0.0000") + "&YldonSingRBC=" + YldonSingRBC.ToString("0.0000");
        }

        public override void calcOtherRiskTaiwanRBC()
        {
            base.calcOtherRiskTaiwanRBC();

            // DM status is decided by the full country name, and every category gets the same
            // foreign-fund "RE" charge.
            bool isDMCountry = Countries.TaiwanRBC_DM_countries.Contains(Country);
            double pr = TaiwanRBC.ForeignFundCharges(Currency, isDMCountry, "RE");
            TaiwanRBCCat = "prop";
            PropertyRiskTaiwanRBC = pr;

            YldonTaiwanRBC = ExpRet / (pr * 100);

            string myRegime = "TaiwanRBC";
            TaiwanRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 +
                 "regime=" + myRegime + "&cat=" + TaiwanRBCCat +
                 "&expret=" + ExpRet.ToString("0.0000") +
                 "&propRisk=" + pr.ToString("0.0000") + "&YldonTaiwanRBC=" + YldonTaiwanRBC.ToString("0.0000");
        }

        public override void calcPropPCR(double cca)
        {
            double r;

            // A leveraged fund is charged as equity, using the DM or the other equity charge at
            // the given cca, and the result goes into EqPCR. Every other category gets the
            // property charge, stored in PropertyPCR.
            if (Category == "Property Fund, With Leverage")
            {
                HKRBCCat = "reits";
                if (Countries.HKRBC_DMcountries.Contains(Country)) r = HKRBC.DMEqRisk(cca);
                else r = HKRBC.OtherEqRisk(cca);
                EqPCR = r;
            }
            else
            {
                HKRBCCat = "prop";
                r = HKRBC.PropRisk();
                PropertyPCR = r;
            }

            YldonPCR = ExpRet / (r * 100);
            // Appends to whatever HKRBCllbText already holds, instead of starting a new URL, so
            // each call adds these parameters again.
            HKRBCllbText = HKRBCllbText + "&cat=" + HKRBCCat +
                                    "&expret=" + ExpRet.ToString("0.0000") + "&stress=" + r.ToString("0.0000") + "&YldonPCR=" + YldonPCR.ToString("0.0000");
        }

    }
}
