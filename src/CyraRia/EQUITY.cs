/*
 * Computes the capital charge of one equity holding under several regimes (SII, BSCR, SST, CROSS,
 * LAGIC, ICS, SingRBC, TaiwanRBC and PCR), each as an override of an Asset method. Every method
 * maps the Category string to a regime category code, sometimes together with the country's
 * membership in that regime's country list, the LongTerm flag or the preferred stock rating. It
 * stores the charge in inherited per-bucket fields, aggregates them where the regime has buckets,
 * and derives a yield on capital from ExpRet and the charge. Each method also builds a query
 * string of its inputs and results, which records inherited currency values as they stand when it
 * runs.
 */
using System;
using System.Linq;

namespace CyraRia
{
    public class EQUITY : Asset
    {
        /// <summary>
        /// Compared verbatim and case-sensitively with the literals in Categories_LongName_EU. A
        /// value that matches none of them falls to each method's last branch. An empty or null
        /// value counts as listed common stock in calcEqSCR and calcEqBSCR, but elsewhere it takes
        /// the fallback branch.
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Selects the long-term variants: the SII charge functions receive it, BSCR uses the
        /// eq1a/eq2a charges, ICS in Japan-ESR mode uses the "longterm" type, and calcEqPCR treats
        /// it as strategic ahead of every other test.
        /// </summary>
        public bool LongTerm { get; set; }
        public bool Listed { get; set; }
        public double? DivYld { get; set; }

        /// <summary>
        /// Passed to the SII equity functions in calcEqSCR, and used as the ICS add-on nad, but
        /// only when refData.SymmetricAdjustment is not null.
        /// </summary>
        public double SA { get; set; }
        /// <summary>
        /// Defaults to "" through the constructor. In calcEqBSCR a listed preferred stock in a BMA
        /// DM country throws when this is null or empty.
        /// </summary>
        public string Preferred_Stock_Rating { get; set; }
                                
        /// <summary>
        /// Set on each calcEqICS call from ICS.IsDM(Country). It chooses between the DM and EM ICS
        /// buckets.
        /// </summary>
        public bool IsICSDM;
        /// <summary>
        /// Type label chosen in calcEqICS and written into the ICS query string as "type".
        /// </summary>
        public string ICSeqcat;

        /// <summary>
        /// Eleven categories; the calc methods compare Category against these exact strings. The
        /// five fund types from "Unleveraged, Close-ended AIF" to "European long-term investment
        /// fund" are grouped together in every method.
        /// </summary>
        public static string[] Categories_LongName_EU = { "Listed Common Stock", "Listed Preferred Stock", "Infrastructure Equity", "Infrastructure Corporate Equity", "Unleveraged, Close-ended AIF", "High quality EEA PE Portfolio", "EU Social Entrepreneurship Fund", "EU Venture Capital Fund", "European long-term investment fund", "Other Private Equity", "Hedge Fund" };
        /// <summary>
        /// Seven categories: the EU list without the four EU-only fund types.
        /// </summary>
        public static string[] Categories_LongName_nonEU = { "Listed Common Stock", "Listed Preferred Stock", "Infrastructure Equity", "Infrastructure Corporate Equity", "Unleveraged, Close-ended AIF", "Other Private Equity", "Hedge Fund" };

        /// <summary>
        /// The base constructor takes its arguments in a different order from this one, with expret
        /// moved after mv. The rating is optional and defaults to an empty string.
        /// </summary>
        public EQUITY(DateTime valdate, string id, double expret, string countryname, string issuer, string currencycode, double mv, string category, string comboID, bool lt, double sa, double? divYld, string rating = "") : base(id, countryname, issuer, currencycode, mv, expret, valdate, comboID)
        {
            this.Category = category;
            this.LongTerm = lt;
            this.DivYld = divYld;
            this.SA = sa;
            Preferred_Stock_Rating = rating;
        }
        

        /// <summary>
        /// Resolves the country to a two-letter code by position: FullNames and TwoLetterCodes must
        /// be parallel arrays. A Country that is absent from FullNames gives index -1 and throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override void calcEqSCR()
        {
            // EU-specific
            string thisccode = Countries.TwoLetterCodes[Array.IndexOf(Countries.FullNames, this.Country)];
            bool isEEA = Countries.EEA_country_codes.Contains(thisccode);
            bool isOECD = Countries.OECD_country_codes.Contains(thisccode);

            // Only the prefix is set here; the category code is appended below, once SIICat has
            // been chosen.
            this.SIIllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=s2&cat=";

            // Listed or empty categories split on EEA or OECD membership: eq1 inside, eq2 outside.
            // The five fund types always take eq1 and infrastructure takes its own charge,
            // whatever the country. Anything else, such as "Other Private Equity" or "Hedge Fund",
            // takes eq2.
            double thisScr;
            if (string.IsNullOrEmpty(Category) || Category == "Listed Common Stock" || Category == "Listed Preferred Stock")
            {
                // standard  SCR
                if (isEEA || isOECD)
                {
                    this.SIICat = "eq1";
                    thisScr = SIIEquitySCR.eq1(SA, LongTerm);
                    this.EqType1SCR = thisScr;
                }
                else
                {
                    this.SIICat = "eq2";
                    thisScr = SIIEquitySCR.eq2(SA, LongTerm);
                    this.EqType2SCR = thisScr;
                }
            }
            else
            {
                if (Category == "Infrastructure Equity")
                {
                    this.SIICat = "qieq";
                    // Infrastructure Equity Holdings which are not held through an undertaking-specific arrangement that gives priority to the infrastructure corporate equity holder
                    thisScr = SIIEquitySCR.qieq(SA, LongTerm);
                    this.EqInfraSCR = thisScr;
                }
                else if (Category == "Infrastructure Corporate Equity")
                {
                    this.SIICat = "qiceq";
                    // Infrastructure Equity Holdings which are held through an undertaking-specific arrangement that gives priority to the infrastructure corporate equity holder
                    thisScr = SIIEquitySCR.qiceq(SA, LongTerm);
                    this.EqInfraCorpSCR = thisScr;
                }
                else if (Category == "Unleveraged, Close-ended AIF" || Category == "High quality EEA PE Portfolio" || Category == "EU Social Entrepreneurship Fund" || Category == "EU Venture Capital Fund" || Category == "European long-term investment fund")
                {
                    this.SIICat = "eq1";
                    thisScr = SIIEquitySCR.eq1(SA, LongTerm);
                    this.EqType1SCR = thisScr;
                }
                else
                {
                    this.SIICat = "eq2";
                    thisScr = SIIEquitySCR.eq2(SA, LongTerm);
                    this.EqType2SCR = thisScr;
                }
            }

            // ExpRet is divided by the charge scaled by 100, e.g. ExpRet 6 with a charge of 0.39
            // gives 6 / 39 ≈ 0.1538. There is no zero check here, so a zero charge yields
            // infinity, or NaN when ExpRet is also zero.
            this.YldonSCR = this.ExpRet / (thisScr * 100);

            this.SIIllbText += SIICat + "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") + "&currencyscr=" + CurrencySCR_FXdown.ToString("0.0000") + "&ExpRet=" + this.ExpRet.ToString("0.0000") + "&valdate=" +
                this.ValuationDate.ToString("yyyy-MM-dd") + "&sa=" + this.SA.ToString("0.0000") + "&LT=" + (this.LongTerm? "LT" : "") + "&SCR=" + thisScr.ToString("0.0000") + "&YldonSCR=" + this.YldonSCR.ToString("0.0000");

            // Agg receives all four per-type fields, of which this call sets only one; the other
            // three keep whatever values they already held.
            this.EqSCR = SIIEquitySCR.Agg(this.EqType1SCR, this.EqType2SCR, this.EqInfraSCR, this.EqInfraCorpSCR);

            
        }


        /// <summary>
        /// BSCR categories depend on the BMA DM country list, the category, LongTerm and, for DM
        /// preferred stock, the rating. Like calcEqSCR, this throws if Country is not found in
        /// Countries.FullNames.
        /// </summary>
        public override void calcEqBSCR()
        {
            string thisccode = Countries.TwoLetterCodes[Array.IndexOf(Countries.FullNames, this.Country)];
            bool BMADMcountries = Countries.BMA_DM_country_codes.Contains(thisccode);

            if (string.IsNullOrEmpty(Category) || Category == "Listed Common Stock" || Category == "Listed Preferred Stock")
            {
                if (BMADMcountries)
                {
                    // Only DM preferred stock requires a rating; preferred stock from other
                    // countries falls through to eq2 or eq2a without one.
                    if (Category == "Listed Preferred Stock")
                    {
                        if (!string.IsNullOrEmpty(Preferred_Stock_Rating))
                        {
                            this.BSCRCat = "eq1p";
                            int brat = Ratings.Rat2BRat(Preferred_Stock_Rating);
                            // The rating is first converted by Ratings.Rat2BRat to an integer
                            // scale, which BSCREquityRisk.eq1p then uses.
                            this.EqType1BSCR = BSCREquityRisk.eq1p(brat);
                        }
                        else
                        {
                            throw new InvalidOperationException("No information about the rating of this preferred stock!");
                        }
                    }
                    else if (this.LongTerm)
                    {
                        this.BSCRCat = "eq1a";
                        this.EqType1BSCR = BSCREquityRisk.eq1a();
                    }
                    else
                    {
                        this.BSCRCat = "eq1";
                        this.EqType1BSCR = BSCREquityRisk.eq1();
                    }
                }
                else
                {
                    if (LongTerm)
                    {
                        this.BSCRCat = "eq2a";
                        this.EqType2BSCR = BSCREquityRisk.eq2a();
                    }
                    else
                    {
                        this.BSCRCat = "eq2";
                        this.EqType2BSCR = BSCREquityRisk.eq2();
                    }
                }
            }
            else
            {
                // Both infrastructure kinds share one charge and are stored in EqType3BSCR, the
                // only place that field is set in this class.
                if (Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity")
                {
                    // listed and unlisted infrastructure equity
                    // Infrastructure Equity Holdings are categorised in the same way as common equity holdings and Infrastructure Corporate Equity Holdings are categorised in the same way as preferred equity holdings that are not traded. 
                    this.BSCRCat = "eqinfra";
                    this.EqType3BSCR = BSCREquityRisk.eqinfra();
                }
                else if (Category == "Unleveraged, Close-ended AIF" || Category == "High quality EEA PE Portfolio" || Category == "EU Social Entrepreneurship Fund" || Category == "EU Venture Capital Fund" || Category == "European long-term investment fund")
                {
                    if (LongTerm)
                    {
                        this.BSCRCat = "eq1a";
                        this.EqType1BSCR = BSCREquityRisk.eq1a();
                    }
                    else
                    {
                        this.BSCRCat = "eq1";
                        this.EqType1BSCR = BSCREquityRisk.eq1();
                    }
                }
                else
                {
                    // other than the above categories
                    if (LongTerm)
                    {
                        this.BSCRCat = "eq2a";
                        this.EqType2BSCR = BSCREquityRisk.eq2a();
                    }
                    else
                    {
                        this.BSCRCat = "eq2";
                        this.EqType2BSCR = BSCREquityRisk.eq2();
                    }
                }
            }

            // EqType4BSCR is never set in this class but is still passed to the aggregation
            // alongside the three type fields.
            this.EqBSCR = BSCREquityRisk.Agg(new double[] { this.EqType1BSCR, this.EqType2BSCR, this.EqType3BSCR, this.EqType4BSCR });


            // ExpRet is first converted from percent, e.g. ExpRet 6 with EqBSCR 0.35 gives 0.06 /
            // 0.35 ≈ 0.1714. A zero or negative charge maps to positive infinity instead of a
            // division.
            if (this.EqBSCR > 0)
            {
                this.YldonBSCR = (this.ExpRet / 100.0) / this.EqBSCR;
            }
            else
            {
                this.YldonBSCR = Double.PositiveInfinity;
            }

            this.BSCRlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=bscr&cat=" + this.BSCRCat +
                                "&currency=" + Currency + "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") + "&currencyBSCR=" + CurrencyBSCR.ToString("0.0000") +
                                "&ExpRet=" + this.ExpRet.ToString("0.0000") + "&eqRisk=" + this.EqBSCR.ToString("0.0000") + "&YldonBSCR=" + this.YldonBSCR.ToString("0.0000");

            // The rating is converted again only for the text; eq1p is reached only when the
            // rating is non-empty.
            if (this.BSCRCat == "eq1p")
            {
                int brat = Ratings.Rat2BRat(Preferred_Stock_Rating);
                this.BSCRlblText += "&rating0=" + Preferred_Stock_Rating + "&rating=" + brat.ToString();
            }

        }

        /// <summary>
        /// Picks the SST risk-factor set from the category ("hf", "pe" or "eq"); an empty or
        /// unknown category lands in "eq". The charge is the standard deviation of the factor
        /// exposures times ES.
        /// </summary>
        public override void calcGrowthSST()
        {
            // hedge funds
            if (Category == "Hedge Fund")
            {
                SSTCat = "hf";
                // The dictionary returned here holds, for each risk factor, a weight w and a
                // factor sf; both are written into the query string below.
                GrowthRD = SST.GetGrowthRFs(SSTCat, Currency, 1); 
            }
            else if (Category == "Other Private Equity" || Category == "Unleveraged, Close-ended AIF" || Category == "High quality EEA PE Portfolio" || Category == "EU Social Entrepreneurship Fund" || Category == "EU Venture Capital Fund" || Category == "European long-term investment fund")
            {
                SSTCat = "pe";
                GrowthRD = SST.GetGrowthRFs(SSTCat, Currency, 1); 
            }
            else
            {
                SSTCat = "eq";
                GrowthRD = SST.GetGrowthRFs("eq", Currency, 1); 
            }            

            double thisgrowthSA;
            // Initialised to 0 so that the "sd" value in the query string is 0 when no risk
            // factors come back.
            double thisgrowthSD = 0;
            // With no risk factors the charge is 0, which then makes YldonSST positive infinity
            // below.
            if (GrowthRD.Count > 0)
            {
                GrowthRFE = SST.GetSingleAssetRFE(this.GrowthRD);
                // GetSingleAssetRFE turns the factor weights into an exposure vector, and GetSD
                // combines it with the inherited covariance matrix CovaMat.
                thisgrowthSD = SST.GetSD(GrowthRFE, CovaMat);

                thisgrowthSA = thisgrowthSD * ES;
            }
            else
            {
                thisgrowthSA = 0;
            }
            this.GrowthSST = thisgrowthSA;
            // The same charge is also copied into exactly one of HFSST, PESST or EqSST according
            // to SSTCat; the other two are left untouched.
            if (this.SSTCat == "hf")
                HFSST = GrowthSST;
            else if (this.SSTCat == "pe")
                PESST = GrowthSST;
            else
                EqSST = GrowthSST;



            if (thisgrowthSA > 0)
            {
                // For example, ExpRet 6 with a charge of 0.2 gives 6 / 20 = 0.3.
                this.YldonSST = this.ExpRet / (thisgrowthSA * 100.0);
            }
            else
            {
                this.YldonSST = Double.PositiveInfinity;
            }
            

            string rfstr = "";
            int nrf = 0;
            // The risk factors are numbered from 1 in the order the dictionary yields its keys,
            // giving rf1=…&rf1w=…&rf1sf=…. The fragments are joined with '&' between them.
            foreach (string key in GrowthRD.Keys)
            {
                nrf++;
                string rfstrtemp = "rf" + nrf.ToString("0");
                rfstr += (nrf > 1 ? "&" : "") + rfstrtemp + "=" + key + "&" + rfstrtemp + "w=" + GrowthRD[key].w.ToString("0.000") + "&" + rfstrtemp + "sf=" + GrowthRD[key].sf.ToString("0.000");
            }

            this.SSTlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=sst&cat=" + this.SSTCat + "&currency=" + this.Currency +
                                 "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") + "&CurrencyRisk=" + CurrSST.ToString("0.0000") +
                                "&ExpRet=" + this.ExpRet.ToString("0.0000") + "&sd=" + thisgrowthSD.ToString("0.0000") + "&ES=" + ES.ToString("0.0000") + "&EqRisk=" + thisgrowthSA.ToString("0.0000")
                                + "&YldonSCR=" + this.YldonSST.ToString("0.0000") + "&" + rfstr;

        }

        /// <summary>
        /// Computes the CROSS foreign growth charge. Listed and infrastructure categories use the
        /// "Listed Equity" fund charge; every other category, including an empty one and hedge
        /// funds, uses the "PE" charge. IsEM_CROSS selects whether the EM or the DM field receives
        /// it.
        /// </summary>
        public override void Calc_CROSS_COMPONENTS()
        {
            //calculate currency charges first
            base.Calc_CROSS_COMPONENTS();

            // Both fields are cleared first, so that a value from an earlier call does not remain
            // in the field this call does not write.
            CROSS_Foreign_EM_Growth = 0;
            CROSS_Foreign_DM_Growth = 0;
            if (Category == "Listed Common Stock" || Category == "Listed Preferred Stock" || Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity")
            {
                // listed equity
                if (this.IsEM_CROSS)
                {
                    this.CROSS_Foreign_EM_Growth = C_ROSS_II.Foreign_Fund_Charge("Listed Equity", this.IsEM_CROSS);
                }
                else
                {
                    this.CROSS_Foreign_DM_Growth = C_ROSS_II.Foreign_Fund_Charge("Listed Equity", this.IsEM_CROSS);
                }

                CROSSlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=cross&cat=listedeq&isem=" + (IsEM_CROSS ? "y" : "n");
            }
            else
            {
                // growth assets            

                // PE including hedge fund, but excl. infrastructure equity
                if (this.IsEM_CROSS)
                {
                    this.CROSS_Foreign_EM_Growth = C_ROSS_II.Foreign_Fund_Charge("PE", this.IsEM_CROSS);
                }
                else
                {
                    this.CROSS_Foreign_DM_Growth = C_ROSS_II.Foreign_Fund_Charge("PE", this.IsEM_CROSS);
                }

                CROSSlblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=cross&cat=pe&isem=" + (IsEM_CROSS ? "y" : "n");
            }


            // CROSS_Foreign_Currency_Risk is read here, after the base call has run.
            CROSSlblText += "&country=" + CountryCode + "&currency=" + Currency +
                                "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") + "&currency_cross=" + CROSS_Foreign_Currency_Risk.ToString("0.0000");

            // add-on for Chinese exposures
            if (CountryCode == "CN")
            {
                // For CN the EM charge is overwritten with a fixed value, even when IsEM_CROSS is
                // false and the DM field was already set.
                CROSS_Foreign_EM_Growth = 0.35;
                CROSSlblText += "&cn=true";
            }

            // The EM charge takes precedence over the DM charge. When neither is positive the
            // yield is 0, not infinity as in the other methods.
            if (CROSS_Foreign_EM_Growth > 0)
            {
                YldonCROSS = (ExpRet / 100.0) / CROSS_Foreign_EM_Growth;
            }
            else if (CROSS_Foreign_DM_Growth > 0)
            {
                YldonCROSS = (ExpRet / 100.0) / CROSS_Foreign_DM_Growth;
            }
            else
            {
                YldonCROSS = 0;
            }
        }


        /// <summary>
        /// The stress shrinks as ASXDivYld grows. For example, ASXDivYld 4 gives 1 - 4 / 6.5 ≈
        /// 0.3846 for listed stock and 1 - 4 / 7 ≈ 0.4286 otherwise. With ASXDivYld 0 the stress is
        /// 1.
        /// </summary>
        public override void calcEquity_LAGIC(double ASXDivYld)
        {
            // capital changes in percentage points (and not percentage)
            base.calcEquity_LAGIC(ASXDivYld);

            if (Category == "Listed Common Stock" || Category == "Listed Preferred Stock")
            {
                // With ExpRet 6 and ASXDivYld 4, YldonLAGIC = 6 / 38.46 ≈ 0.156.
                Equity_LAGIC = 1 - ASXDivYld / (2.5 + ASXDivYld);
                YldonLAGIC = ExpRet / (Equity_LAGIC * 100);
                LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=equity&type=listed&asxdivyld=" + ASXDivYld.ToString("0.0000") + "&expret=" + ExpRet.ToString("0.0000") + "&stress=" + Equity_LAGIC.ToString("0.0000") + "&YldonLAGIC=" + YldonLAGIC.ToString("0.0000");
            }
            else if (Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity")
            {
                Equity_LAGIC = 1 - ASXDivYld / (3 + ASXDivYld);
                YldonLAGIC = ExpRet / (Equity_LAGIC * 100);
                LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=equity&type=infra&asxdivyld=" + ASXDivYld.ToString("0.0000") + "&expret=" + ExpRet.ToString("0.0000") + "&stress=" + Equity_LAGIC.ToString("0.0000") + "&YldonLAGIC=" + YldonLAGIC.ToString("0.0000");
            }
            else
            {
                // The infrastructure and other branches use the same formula and differ only in
                // the "type" written into the text.
                Equity_LAGIC = 1 - ASXDivYld / (3 + ASXDivYld);
                YldonLAGIC = ExpRet / (Equity_LAGIC * 100);
                LAGIClblText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=lagic&cat=equity&type=pe&asxdivyld=" + ASXDivYld.ToString("0.0000") + "&expret=" + ExpRet.ToString("0.0000") + "&stress=" + Equity_LAGIC.ToString("0.0000") + "&YldonLAGIC=" + YldonLAGIC.ToString("0.0000");
            }
        }
        /// <summary>
        /// Computes the ICS equity level charge; the mode string selects "ics", "jpesr" or "kics"
        /// from refData.ICSmode. The result goes into one of six buckets that EqLevelAgg combines,
        /// and the volatility part is fixed at 0.
        /// </summary>
        public override void calcEqICS(RefData refData)
        {
            base.calcEqICS(refData);

            string icsmode = "ics";

            // Stays 0 unless refData carries a symmetric adjustment. In that case the holding's
            // own SA is added to every charge except the fixed ones in the first branch.
            double nad = 0;
            if (refData.SymmetricAdjustment != null)
            {
                nad = SA;
            }

            if (refData.ICSmode == "Japan-ESR")
            {
                icsmode = "jpesr";
            }
            else if (refData.ICSmode == "K-ICS")
            {
                icsmode = "kics";
            }

            this.IsICSDM = ICS.IsDM(this.Country);

            double thisEqICS;
            // By operator precedence this reads as (K-ICS and infrastructure) or any fund, private
            // equity or hedge fund category. The fund categories therefore get fixed charges in
            // every mode, while infrastructure gets them only under K-ICS.
            if ((icsmode == "kics") && ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity")) || (Category == "Unleveraged, Close-ended AIF" || Category == "High quality EEA PE Portfolio" || Category == "EU Social Entrepreneurship Fund" || Category == "EU Venture Capital Fund" || Category == "European long-term investment fund" || Category == "Other Private Equity" || Category == "Hedge Fund"))
            {
                // other private equity unlisted equity 
                if ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity"))
                {
                    ICSeqcat = "infra";
                    thisEqICS = 0.2;
                }
                else if (Category == "Unleveraged, Close-ended AIF" || Category == "High quality EEA PE Portfolio" || Category == "EU Social Entrepreneurship Fund" || Category == "EU Venture Capital Fund" || Category == "European long-term investment fund" || Category == "Other Private Equity")
                {
                    ICSeqcat = "pe";
                    thisEqICS = 0.25;
                }
                else
                {
                    ICSeqcat = "hf";
                    thisEqICS = 0.35;
                }

                // The bucket is chosen by IsICSDM and by whether the category is infrastructure.
                // Each call writes one bucket and leaves the others as they were.
                if (this.IsICSDM)
                {
                    if ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity"))
                    {
                        EqDMICS_infra = thisEqICS;
                    }
                    else
                    {
                        EqDMICS_non_infra = thisEqICS;
                    }
                }
                else
                {
                    if ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity"))
                    {
                        EqEMICS_infra = thisEqICS;
                    }
                    else
                    {
                        EqEMICS_non_infra = thisEqICS;
                    }
                }
            }
            else
            {
                // Only listed, empty or unknown categories can reach this point with LongTerm set,
                // because fund categories were taken above. LongTerm is tested first, so long-term
                // infrastructure is labelled "longterm" yet is still stored in an infrastructure
                // bucket.
                if (icsmode == "jpesr" && (this.LongTerm || (Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity")))
                {
                    // long-term equity, infrastructure equity or infrastructure corporate equity
                    // Long-term equity is the same charge as undertaking specific type 1 SCR.
                    // Infrastructure equity is the same charge as undertaking-specific infrastructure type 1 SCR.
                    // Infrastructure corporate equity is the same charge as undertaking-specific infrastructure type 1 SCR.
                    if (LongTerm)
                    {
                        ICSeqcat = "longterm";
                        // These charges reuse the SII functions, with nad in the place of the
                        // symmetric adjustment.
                        thisEqICS = SIIEquitySCR.eq1(nad, LongTerm);
                    }
                    else if (Category == "Infrastructure Equity")
                    {
                        ICSeqcat = "infra";
                        thisEqICS = SIIEquitySCR.qieq(nad, LongTerm);
                    }
                    else
                    {
                        ICSeqcat = "infracorp";
                        thisEqICS = SIIEquitySCR.qiceq(nad, LongTerm);
                    }

                    if (this.IsICSDM)
                    {
                        if ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity"))
                        {
                            EqDMICS_infra = thisEqICS;
                        }
                        else
                        {
                            EqDMICS_non_infra = thisEqICS;
                        }
                    }
                    else
                    {
                        if ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity"))
                        {
                            EqEMICS_infra = thisEqICS;
                        }
                        else
                        {
                            EqEMICS_non_infra = thisEqICS;
                        }
                    }
                }
                else if (Category == "Listed Common Stock" || Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity")
                {
                    // listed equity
                    if (this.IsICSDM)
                    {
                        // Infrastructure reaches this point only in plain "ics" mode. It passes
                        // true to the level-risk function and is stored in the infrastructure
                        // bucket, while labelled "DM Listed" or "EM Listed".
                        ICSeqcat = "DM Listed";
                        thisEqICS = ICS.EqLevelRiskDM(Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity") + nad;
                        if ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity"))
                        {
                            EqDMICS_infra = thisEqICS;
                        }
                        else
                        {
                            EqDMICS_non_infra = thisEqICS;
                        }
                    }
                    else
                    {
                        ICSeqcat = "EM Listed";
                        thisEqICS = ICS.EqLevelRiskEM(Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity") + nad;
                        if ((Category == "Infrastructure Equity") || (Category == "Infrastructure Corporate Equity"))
                        {
                            EqEMICS_infra = thisEqICS;
                        }
                        else
                        {
                            EqEMICS_non_infra = thisEqICS;
                        }
                    }
                }
                else if (Category == "Listed Preferred Stock")
                {
                    // A null rating throws. Otherwise the rating is mapped by Ratings.Rat2ICSRC
                    // before the charge is looked up, and the result is stored in EqHybridICS
                    // whatever the country.
                    if (Preferred_Stock_Rating != null)
                    {
                        ICSeqcat = "Hybrid/Preferred";
                        thisEqICS = ICS.EqLevelRiskHybridDebtPreferredEquity(Ratings.Rat2ICSRC(Preferred_Stock_Rating)) + nad;
                        EqHybridICS = thisEqICS;
                    }
                    else
                    {
                        throw new System.ArgumentException("Cannot identify the rating of this preferred stock for ICS capital estimate!");
                    }
                }
                else
                {
                    // Reached by empty or unrecognised categories in every mode.
                    ICSeqcat = "Other than DM listed, EM listed or Hybrid/Preferred";
                    thisEqICS = ICS.EqLevelRiskOther() + nad;
                    EqOtherICS = thisEqICS;
                }
            }

            this.EqLevelICS = ICS.EqLevelAgg(this.EqDMICS_non_infra, this.EqDMICS_infra, this.EqEMICS_non_infra, this.EqEMICS_infra,
                    this.EqHybridICS, this.EqOtherICS);

            this.EqVolICS = 0;
            this.EqICS = this.EqLevelICS + this.EqVolICS;

            // thisEqICS is the charge for this holding alone, not the aggregate; there is no zero
            // check before the division.
            this.YldonICS = ExpRet / (thisEqICS * 100.0);
            this.ICSllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + icsmode + "&cat=equity" + "&type=" + ICSeqcat +
            "&rating=" + (string.IsNullOrEmpty(Preferred_Stock_Rating) ? "" : Preferred_Stock_Rating) + "&country=" + CountryCode + "&currency=" + Currency +
                                "&basecurrency=" + PortfolioCurrency + "&hedgeratio=" + FXHR.ToString("0.0000") + "&unhedgedcurrencyics=" + UnhedgedCurrencyICS.ToString("0.0000") + "&currencyics=" + CurrencyICS.ToString("0.0000") +
                                "&expret=" + this.ExpRet.ToString("0.0000") + "&stress=" + thisEqICS.ToString("0.0000") + "&YldonICS=" + this.YldonICS.ToString("0.0000") + "&ICSversion=2023" + "&nad=" + nad.ToString("0.00000");

        }
        /// <summary>
        /// SingRBC_DM_countries is searched by the full country name, not by the two-letter code.
        /// Listed and infrastructure holdings in those countries get the DM charge; every other
        /// holding, including private equity in a DM country, gets the other-equity charge labelled
        /// "em_eq".
        /// </summary>
        public override void calcEqSingRBC()
        {
            // Singapore-specific
            base.calcEqSingRBC();

            double thiseqSingRBC;
            if (Countries.SingRBC_DM_countries.Contains(this.Country))
            {
                if (Category == "Listed Common Stock" || Category == "Listed Preferred Stock" || Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity")
                {
                    SingRBCCat = "dm_eq";
                    thiseqSingRBC = SingRBC.DMEqRisk();
                }
                else
                {
                    SingRBCCat = "em_eq";
                    thiseqSingRBC = SingRBC.OtherEqRisk();
                }
            }
            else
            {
                SingRBCCat = "em_eq";
                thiseqSingRBC = SingRBC.OtherEqRisk();
            }
            // Non-positive charges give a yield of positive infinity.
            EqSingRBC = thiseqSingRBC;
            if (thiseqSingRBC > 0)
            {
                this.YldonSingRBC = ExpRet / (thiseqSingRBC * 100.0);
            }
            else
            {
                this.YldonSingRBC = Double.PositiveInfinity;
            }
            string thismode = "SingRBC";
            this.SingRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + thismode + "&cat=" + SingRBCCat +
                                "&ExpRet=" + this.ExpRet.ToString("0.0000") + "&eqRisk=" + thiseqSingRBC.ToString("0.0000") + "&YldonSingRBC=" + this.YldonSingRBC.ToString("0.0000");
        }
        public override void calcEquityRiskTaiwanRBC(RefData refData)
        {
            // Taiwan-specific
            base.calcEquityRiskTaiwanRBC(refData);

            //  effective name and reasonably assured ultimate obligor. 
            //  https://www.ofi.gov.tw/FileResource/c1f53844-14ff-4357-9b34-83cdaee5d686
            string thismode = "TaiwanRBC";

            // Membership is tested on the full country name, while the domestic check below uses
            // CountryCode.
            bool tbasa_DM_country = Countries.TaiwanRBC_DM_countries.Contains(this.Country);

            // TBASA for equity

            double equityRbc;
            // For listed stock, TW holdings use the Taiwan domestic adjustment whether or not they
            // are in the DM list. Other holdings use the DM or EM adjustment according to the
            // list.
            if (Category == "Listed Common Stock" || Category == "Listed Preferred Stock")
            {
                if (tbasa_DM_country)
                {
                    if (this.CountryCode == "TW")
                    {
                        TaiwanRBCCat = "dm_eq";
                        // domestic listed equity
                        equityRbc = TaiwanRBC.DMEquity(this.Currency, refData.SA_Taiwan_Domestic_TaiwanRBC);
                    }
                    else
                    {
                        // listed equity 
                        TaiwanRBCCat = "dm_eq";
                        equityRbc = TaiwanRBC.DMEquity(this.Currency, refData.SA_DM_TaiwanRBC);
                    }
                }
                else
                {
                    if (this.CountryCode == "TW")
                    {
                        TaiwanRBCCat = "em_eq";
                        equityRbc = TaiwanRBC.EMEquity(this.Currency, refData.SA_Taiwan_Domestic_TaiwanRBC);
                    }
                    else
                    {
                        TaiwanRBCCat = "em_eq";
                        equityRbc = TaiwanRBC.EMEquity(this.Currency, refData.SA_EM_TaiwanRBC);
                    }
                }
            }
            else if (Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity")
            {
                // infrastructure projects
                TaiwanRBCCat = "infra";
                // Infrastructure, hedge fund and private equity holdings all use the foreign fund
                // charge, keyed by the DM flag and a type string. Empty or unknown categories take
                // the "PE" key.
                equityRbc = TaiwanRBC.ForeignFundCharges(this.Currency, tbasa_DM_country, "Infra");
            }
            else if (Category == "Hedge Fund")
            {
                TaiwanRBCCat = "hf";
                equityRbc = TaiwanRBC.ForeignFundCharges(this.Currency, tbasa_DM_country, "HF");
            }
            else
            {
                // other private equity
                TaiwanRBCCat = "pe";
                equityRbc = TaiwanRBC.ForeignFundCharges(this.Currency, tbasa_DM_country, "PE");
            }
            this.EquityRiskTaiwanRBC = equityRbc;
            if (equityRbc > 0)
            {
                this.YldonTaiwanRBC = ExpRet / (equityRbc * 100.0);
            }
            else
            {
                this.YldonTaiwanRBC = Double.PositiveInfinity;
            }
            // Only the DM and EM adjustments are written to the text; the domestic one is not,
            // even when it was used.
            this.TaiwanRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=" + thismode + "&cat=" + this.TaiwanRBCCat +
                "&dm_sa=" + refData.SA_DM_TaiwanRBC.ToString("0.00000") + "&em_sa=" + refData.SA_EM_TaiwanRBC.ToString("0.00000") +
                                "&ExpRet=" + this.ExpRet.ToString("0.0000") + "&eqRisk=" + equityRbc.ToString("0.0000") + "&YldonTaiwanRBC=" + this.YldonTaiwanRBC.ToString("0.0000");

        }
        
        /// <summary>
        /// The charge depends on LongTerm first: a long-term holding gets the strategic charge
        /// whatever its category or country. Otherwise listed and infrastructure holdings in HKRBC
        /// DM countries get the DM charge, and all others the other-equity charge. cca is passed
        /// unchanged to whichever HKRBC function is chosen.
        /// </summary>
        public override void calcEqPCR(double cca)
        {
            // mirror C-2 factors of HKRBC
            bool HKRBCDMcountries = Countries.HKRBC_DMcountries.Contains(this.Country);

            double capital_eq;

            if (this.LongTerm)
            {
                HKRBCCat = "lt_eq";
                capital_eq = HKRBC.Strategic(cca);
            }
            else
            {

                if (HKRBCDMcountries && (Category == "Listed Common Stock" || Category == "Listed Preferred Stock" || Category == "Infrastructure Equity" || Category == "Infrastructure Corporate Equity"))
                {
                    HKRBCCat = "dm_eq";
                    // developed
                    capital_eq = HKRBC.DMEqRisk(cca);
                }
                else
                {
                    // generally not developed
                    HKRBCCat = "em_eq";
                    capital_eq = HKRBC.OtherEqRisk(cca);
                }
            }


            this.EqPCR = capital_eq;

            // For example, ExpRet 6 with a charge of 0.3 gives 6 / 30 = 0.2; a non-positive charge
            // gives positive infinity.
            if (capital_eq > 0)
            {
                this.YldonPCR = ExpRet / (capital_eq * 100.0);
            }
            else
            {
                this.YldonPCR = Double.PositiveInfinity;
            }
            // This only appends, so the prefix of HKRBCllbText has to be set before this call. If
            // it is still null the text starts with "&cat=", and calling twice appends twice.
            this.HKRBCllbText += "&cat=" + HKRBCCat + 
                                "&ExpRet=" + this.ExpRet.ToString("0.0000") + "&eqRisk=" + capital_eq.ToString("0.0000") + "&YldonPCR=" + this.YldonPCR.ToString("0.0000");

        }

    }
}
