using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace CyraRia
{
    /// <summary>
    /// This object contains all common variables for asset classes. These classes include:
    /// - FI (fixed income securities)
    /// - EQUITY (equities)
    /// - PROPERTY (real estate)
    /// - CASH (cash and equivalent)
    /// 
    /// Classes inheriting from the Asset base class must allow for different risk capital regimes:
    /// - Solvency II Standard Formula
    /// - BMA BSCR
    /// - Swiss Solvency Test (SST)
    /// - C-ROSS
    /// - APRA LAGIC
    /// - S&P Capital Model
    /// - ICS
    /// - Singapore RBC
    /// - Taiwan RBC
    /// - Hong Kong RBC
    /// - LICAT
    /// 
    /// When adding new regimes, remember to be consistent with the data series throughout eg.
    /// - Curve Collections
    /// - Cashflow Collections
    /// - DataRows of Call/Put date PVs
    /// Add them to the end if necessary
    /// </summary>
    public abstract class Asset
    {
        #region SCR Calculator 2.x Properties
        public bool ILGstyle;
        /// <summary>
        /// BSCR Category
        /// </summary>
        public string BSCRCat;
        /// <summary>
        /// BSCR label text
        /// </summary>
        public string BSCRlblText;
        /// <summary>
        /// Gets or sets a property value by its name
        /// </summary>
        public object this[string propertyName]
        {
            // The name must be a public property of the runtime type. Public fields such as
            // BSCRCat or SSTCat are not found, and an unknown name gives a null PropertyInfo, so
            // the call throws.
            get { return GetType().GetProperty(propertyName).GetValue(this, null); }
            // The value must be assignable to the property's type; no conversion is done.
            set { GetType().GetProperty(propertyName).SetValue(this, value, null); }
        }
        /// <summary>
        /// Asset identifier
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// Combined identifier
        /// </summary>
        public string ComboID { get; set; }
        /// <summary>
        /// Issuer of the security
        /// </summary>
        public string Issuer { get; set; }
        /// <summary>
        /// Asset Portfolio Tag ("Port")
        /// </summary>
        public string Port { get; set; }
        /// <summary>
        /// Asset Country ("Country")
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Asset Country Code ("CountryCode")
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// Asset Currency Code
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// Market value in terms of Local Currency
        /// </summary>
        public double MV_LC { get; set; }
        /// <summary>
        /// Market value in terms of Portfolio Currency
        /// </summary>
        public double MV_PC { get; set; }
        /// <summary>
        /// Weight as a percentage of the portfolio
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// Expected rate of return in Local Currency
        /// </summary>
        public double ExpRet { get; set; }
        /// <summary>
        /// Expected return in the PORTFOLIO Currency
        /// </summary>
        public double ExpRet_PC { get; set; }
        /// <summary>
        /// String of Portfolio currency code for dynamic label text
        /// </summary>
        public string PortfolioCurrency { get; set; }
        /// <summary>
        /// Asset-Currency to Portfolio-Currency rate
        /// </summary>
        public double FXRate { get; set; }
        public string currencyUsedForBSCRYldCurve { get; set; } = "USD";
        public string bmaYldCurveType { get; set; } = "RFR";
        /// <summary>
        /// FX Hedge Ratio
        /// </summary>
        public double FXHR { get; set; }
        /// <summary>
        /// Set in various scenario load methods.
        /// </summary>
        public double fxhc_bps { get; set; }
        /// <summary>
        /// Portfolio-Currency expected yield on cash (for F/X Forward calcs)
        /// </summary>
        public double CashYld_PC { get; set; }
        /// <summary>
        /// The valuation date of the curve associated with this asset.
        /// </summary>
        public DateTime ValuationDate { get; set; }
        /// <summary>
        /// Prices of calls
        /// </summary>
        public double[] CallPrices { get; set; }
        /// <summary>
        /// Dates of corresponding calls
        /// </summary>
        public DateTime[] CallDates { get; set; }
        /// <summary>
        /// Puts prices
        /// </summary>
        public double[] PutPrices { get; set; }
        /// <summary>
        /// Dates of corresponding puts
        /// </summary>
        public DateTime[] PutDates { get; set; }
        public bool BBGReadMVWrong { get; set; }
        #endregion

        #region Rating, Curves and Cashflows
        public string Rating { get; set; }
        public double RatIdx { get; set; }
        public Curve LastYieldCurveUsed { get; set; }
        public bool HasInterestRateCurve { get; set; }
        public double SpreadOverRFR { get; set; }
        public double SpdDur { get; set; }
        public Cashflows CFs { get; set; }
        public DataTable dtCallPutDatePVs { get; set; }

        public Curve SIICurveBase { get; set; }
        public Curve SIICurveUp { get; set; }
        public Curve SIICurveDown { get; set; }
        public Cashflows CFsSIICurveBase { get; set; }
        public Cashflows CFsSIICurveUp { get; set; }
        public Cashflows CFsSIICurveDown { get; set; }
        public DataTable dtCallPutDatePVsSIIBase { get; set; }
        public DataTable dtCallPutDatePVsSIIUp { get; set; }
        public DataTable dtCallPutDatePVsSIIDown { get; set; }

        public Curve BMACurveBase { get; set; }
        public Curve BMACurveUp { get; set; }
        public Curve BMACurveDown { get; set; }
        public Cashflows CFsBMACurveBase { get; set; }
        public Cashflows CFsBMACurveUp { get; set; }
        public Cashflows CFsBMACurveDown { get; set; }
        public DataTable dtCallPutDatePVsBMABase { get; set; }
        public DataTable dtCallPutDatePVsBMAUp { get; set; }
        public DataTable dtCallPutDatePVsBMADown { get; set; }

        public Curve HKRBCCurveBase { get; set; }
        public Curve HKRBCCurveUp { get; set; }
        public Curve HKRBCCurveDown { get; set; }
        public Cashflows CFsHKRBCCurveBase { get; set; }
        public Cashflows CFsHKRBCCurveUp { get; set; }
        public Cashflows CFsHKRBCCurveDown { get; set; }
        public DataTable dtCallPutDatePVsHKRBCBase { get; set; }
        public DataTable dtCallPutDatePVsHKRBCUp { get; set; }
        public DataTable dtCallPutDatePVsHKRBCDown { get; set; }

        public Curve LAGICCurveBase { get; set; }
        public Curve LAGICCurveRealIRUp { get; set; }
        public Curve LAGICCurveRealIRDown { get; set; }
        public Curve LAGICCurveExpInfUp { get; set; }
        public Curve LAGICCurveExpInfDown { get; set; }
        public Cashflows CFsLAGICBase { get; set; }
        public Cashflows CFsLAGICRealUp { get; set; }
        public Cashflows CFsLAGICRealDown { get; set; }
        public Cashflows CFsLAGICInfUp { get; set; }
        public Cashflows CFsLAGICInfDown { get; set; }
        public DataTable dtCallPutDatePVsLAGICBase { get; set; }
        public DataTable dtCallPutDatePVsLAGICRealIRUp { get; set; }
        public DataTable dtCallPutDatePVsLAGICRealIRDown { get; set; }
        public DataTable dtCallPutDatePVsLAGICExpInfUp { get; set; }
        public DataTable dtCallPutDatePVsLAGICExpInfDown { get; set; }

        public Curve ICSCurveBase { get; set; }
        public Curve ICSCurveMR { get; set; }
        public Curve ICSCurveLU { get; set; }
        public Curve ICSCurveLD { get; set; }
        public Cashflows CFsICSBase { get; set; }
        public Cashflows CFsICSMR { get; set; }
        public Cashflows CFsICSLU { get; set; }
        public Cashflows CFsICSLD { get; set; }
        public DataTable dtCallPutDatePVsICSBase { get; set; }
        public DataTable dtCallPutDatePVsICSMR { get; set; }
        public DataTable dtCallPutDatePVsICSLU { get; set; }
        public DataTable dtCallPutDatePVsICSLD { get; set; }

        public Curve SingCurveBase { get; set; }
        public Curve SingCurveUp { get; set; }
        public Curve SingCurveDown { get; set; }
        public Cashflows CFsSingCurveBase { get; set; }
        public Cashflows CFsSingCurveUp { get; set; }
        public Cashflows CFsSingCurveDown { get; set; }
        public DataTable dtCallPutDatePVsSingBase { get; set; }
        public DataTable dtCallPutDatePVsSingUp { get; set; }
        public DataTable dtCallPutDatePVsSingDown { get; set; }

        public Curve LicatBase { get; set; }
        public Curve LicatDDD { get; set; }
        public Curve LicatUND { get; set; }
        public Curve LicatUUU { get; set; }
        public Curve LicatDUU { get; set; }
        public Cashflows CFsLicatBase { get; set; }
        public Cashflows CFsLicatDDD { get; set; }
        public Cashflows CFsLicatUND { get; set; }
        public Cashflows CFsLicatUUU { get; set; }
        public Cashflows CFsLicatDUU { get; set; }
        public DataTable dtCallPutDatePVsLicatBase { get; set; }
        public DataTable dtCallPutDatePVsLicatDDD { get; set; }
        public DataTable dtCallPutDatePVsLicatUND { get; set; }
        public DataTable dtCallPutDatePVsLicatUUU { get; set; }
        public DataTable dtCallPutDatePVsLicatDUU { get; set; }
        #endregion

        #region Credit Quality and Fixed Income Properties
        public int CQS { get; set; }
        public double? MA { get; set; }
        public double? DurXMA { get; set; }
        public bool PRAData { get; set; }
        public int CQS1 { get; set; }
        public int CQS2 { get; set; }
        public double LHS_sf { get; set; }
        public bool NotchUsed { get; set; }
        public List<double?> PDprob { get; set; }
        public List<double?> PDpct { get; set; }
        public List<double?> CoD { get; set; }
        public List<double?> LTAS { get; set; }
        public List<double?> FS { get; set; }
        public List<double?> PDprob_Better { get; set; }
        public List<double?> PDpct_Better { get; set; }
        public List<double?> CoD_Better { get; set; }
        public List<double?> LTAS_Better { get; set; }
        public List<double?> FS_Better { get; set; }
        public List<double?> PDprob_Worse { get; set; }
        public List<double?> PDpct_Worse { get; set; }
        public List<double?> CoD_Worse { get; set; }
        public List<double?> LTAS_Worse { get; set; }
        public List<double?> FS_Worse { get; set; }
        public double PV { get; set; }
        public double MacaulayDuration { get; set; }
        public double ModifiedDuration { get; set; }
        public double EffectiveDuration { get; set; }
        public double WAL { get; set; }
        public double Convexity { get; set; }
        public double EffectiveConvexity { get; set; }
        public double Yield { get; set; }
        public double Yield_PC { get; set; }
        public bool BondYldConvention { get; set; }
        public double CouponRate { get; set; }
        public int CouponFreq { get; set; }
        public double Price { get; set; }
        public double Notional { get; set; }
        public DateTime Maturity { get; set; }
        public int MatYrs { get; set; }
        public double Life { get; set; }
        public bool Floating { get; set; }
        public bool RedemptionExists { get; set; }
        public int Counterparty_Grade { get; set; }
        public int ICS_RC { get; set; }
        public string SingRBC_Rat { get; set; }
        #endregion

        #region SST V.2 Stuff
        /// <summary>
        /// Fine display label.
        /// </summary>
        public string SSTCat;
        /// <summary>
        /// Asset Label Text for WebExplain Explanation of Calculation
        /// </summary>
        public string SSTlblText;
        /// <summary>
        /// Covariance Matrix used to aggregate risk factors multiplied by S.Ds of RFs
        /// </summary>
        public double[,] CovaMat = SST.GetCovaMat(SST.RFVolatilities, SST.RFCorMat);
        /// <summary>
        /// Expected Shortfall Multiplier
        /// </summary>
        public double ES = SST.GetESMultiplier(0.01, 2.33);
        /// <summary>
        /// Interest Rate Risk Factor Exposure Dictionary
        /// </summary>
        public Dictionary<string, SSTRFinfo> IntRateRD;
        /// <summary>
        /// Interest Rate RF Exposure
        /// </summary>
        public double[] IntRateRFE;
        /// <summary>
        /// Spread Risk Factor Exposure Dictionary
        /// </summary>
        public Dictionary<string, SSTRFinfo> SpdRD;
        /// <summary>
        /// Spread RF Exposure
        /// </summary>
        public double[] SpdRFE;
        /// <summary>
        /// Currency Risk Factor Exposure Dictionary
        /// </summary>
        public Dictionary<string, SSTRFinfo> CurrRD;
        /// <summary>
        /// Currency RF Exposures
        /// </summary>
        public double[] CurrRFE;
        /// <summary>
        /// Growth Risk Factor Exposure Dictionary
        /// </summary>
        public Dictionary<string, SSTRFinfo> GrowthRD;
        /// <summary>
        /// Growth RF Exposures
        /// </summary>
        public double[] GrowthRFE;
        /// <summary>
        /// Full RF Exposure Vector
        /// </summary>
        public double[] RFE;
        /// <summary>
        /// Individual RF Exposure Vector for asset under each Pre-Scenario (Where the scenarios differ by interest rate exposure only)
        /// </summary>
        public double[] AllPreSceneRFE;
        /// <summary>
        /// label text
        /// </summary>
        public string CROSSlblText = "";
        #endregion

        /// <summary>
        /// Constructor from essential data inputs
        /// </summary>
        /// <param name="id">Card tag ID</param>
        /// <param name="countryname">Country of Risk (nationality) in FULL</param>
        /// <param name="issuer">Issuer of the security (could be top parent)</param>
        /// <param name="currencycode">ISO Currency Code</param>
        /// <param name="mv">Local Market Value</param>
        /// <param name="expret">Expected Rate of Return</param>
        /// <param name="valdate">Valuation Date</param>
        /// <param name="comboID">Combined identifier</param>
        public Asset(string id, string countryname, string issuer, string currencycode, Double mv, Double expret, DateTime valdate, string comboID = "")
        {
            // Only identity, value and date are set here; regime fields and curves are filled
            // later by the calculation methods.
            ID = id;
            Issuer = issuer;
            Country = countryname;
            if(!string.IsNullOrEmpty(Country))
            {
                // A country that is not in Countries.FullNames gives index -1 and throws. An empty
                // or null country leaves CountryCode unset.
                CountryCode = Countries.TwoLetterCodes[Array.IndexOf(Countries.FullNames, Country)];
            }
            Currency = currencycode;
            MV_LC = mv;
            ExpRet = expret;
            ValuationDate = valdate;
            ComboID = comboID;
        }
        /// <summary>
        /// Calculate the Cashflow 1bp Sensitivities for the SII standard formula shocks using the insurer's modified curves
        /// </summary>
        /// <param name="AllCurveSets">The curve sets, including SII Base/Up/Down.</param>
        /// <param name="refData">The reference data we will pull from, as it contains the tickers.</param>
        /// <param name="fsDic">the financial strength risk dictionary for CQS specification</param>
        /// <param name="ltasDic">the long term average spread risk dictionary for CQS specification</param>
        /// <param name="PRAData">true if PRA data is to be used</param>
        public void CalcCFSensSIIShocks(Dictionary<string, Dictionary<string, CurveSet>> AllCurveSets, RefData refData, Dictionary<string, double[]> fsDic, Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            // EUR, USD and GBP assets use the currency-area curve rather than their own country's.
            // All other currencies use the asset's Country key.
            string applicableCountry = Country;
            if (Currency == "EUR")
                applicableCountry = "European Union";
            else if (Currency == "USD")
                applicableCountry = "United States";
            else if (Currency == "GBP")
                applicableCountry = "United Kingdom";
            // Runs before the curve lookups so that a missing country can be given proxy curves
            // first. Only the Country key is checked, not applicableCountry.
            CheckAddMyRFRCurve(AllCurveSets);

            // Throws if SII Up or Down lack the key, since only the Base set is checked above.
            Curve cBaseRFRi = AllCurveSets["SII"]["Base"].Curves[applicableCountry];
            Curve cUpRFRi = AllCurveSets["SII"]["Up"].Curves[applicableCountry];
            Curve cDownRFRi = AllCurveSets["SII"]["Down"].Curves[applicableCountry];

            if (this is FI)
            {
                FI fi = this as FI;
                fi.SIICurveBase = cBaseRFRi;
                // The base curve must be assigned before cash flows are generated, and yield,
                // duration and spread before the rate and spread charges, because each step reads
                // the previous one's results.
                fi.generateCFs(0, 0);
                fi.Calculate_YldDurConvSpdMA(AllCurveSets["SII"]["Base"], fsDic, ltasDic, PRAData);
                this.calcIntRateSCR(ref cBaseRFRi, ref cUpRFRi, ref cDownRFRi);
                this.calcSpdSCR();
                // Credit derivatives count only under the worse of the up and down spread shocks,
                // while bonds and securitisations add directly.
                this.SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
            }
            // An option on a bond prepares the underlying's cash flows and spread, but the charges
            // are calculated on the option itself.
            if (this is Option && (this as Option).Underlying_Asset is FI)
            {
                FI our = (this as Option).Underlying_Asset as FI;
                our.SIICurveBase = cBaseRFRi;
                our.generateCFs(0, 0);
                our.Calculate_YldDurConvSpdMA(AllCurveSets["SII"]["Base"], fsDic, ltasDic, PRAData);
                this.calcIntRateSCR(ref cBaseRFRi, ref cUpRFRi, ref cDownRFRi);
                this.calcSpdSCR();
                this.SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
            }
            this.calcCurrencySCR(this.PortfolioCurrency, this.FXHR);
            this.calcEqSCR();
            // The equity aggregate must follow calcEqSCR, which fills the four type charges.
            this.EqSCR = SIIEquitySCR.Agg(this.EqType1SCR, this.EqType2SCR, this.EqInfraSCR, this.EqInfraCorpSCR); 
            this.calcPropSCR();
        }

        private void AddProxyCurves(Dictionary<string, Dictionary<string, CurveSet>> allCurveSets, string proxyCountry)
        {
            // Copies the proxy curve into every curve set of every regime under this asset's
            // country, replacing any existing entry. Each set must contain the proxy country or
            // the call throws.
            foreach (var csgroup in allCurveSets)
                foreach (var curveset in csgroup.Value)
                    curveset.Value.Curves[Country] = new Curve(curveset.Value.Curves[proxyCountry]);
        }

        private bool HandleMissingCountry(Dictionary<string, Dictionary<string, CurveSet>> allCurveSets, CurveSet brfr)
        {
            var options = brfr.Curves.Keys.ToArray();
            // Blocks on a user dialog, so this path needs an interactive session.
            var selectedItems = InputPrompt.ShowListBox($"Select proxy for {Country}", options, "Proxy Needed");
            // Assumes the dialog returns at least one item; an empty selection array throws here.
            var selectedValue = selectedItems[0];

            if (!string.IsNullOrEmpty(selectedValue))
            {
                AddProxyCurves(allCurveSets, selectedValue);
                return true;
            }
            MessageBox2.Show($"You haven't selected proxy curves for {Country}", "Proxy Missing");
            return false;
        }

        public bool CheckAddMyRFRCurve(Dictionary<string, Dictionary<string, CurveSet>> allCurveSets)
        {
            // Returns false without throwing, so callers that go on to index the curve sets will
            // still fail on their own lookups.
            if (allCurveSets == null || !allCurveSets.ContainsKey("SII") || !allCurveSets["SII"].ContainsKey("Base"))
            {
                MessageBox2.Show("Required curve sets are missing.", "Error");
                return false;
            }

            var brfr = allCurveSets["SII"]["Base"];
            // A country already present short-circuits, so the prompt appears only when the curve
            // is missing.
            return brfr.Curves.ContainsKey(Country) || HandleMissingCountry(allCurveSets, brfr);
        }

        /// <summary>
        /// Function for calculating all risk capital regimes for this single asset.
        /// </summary>
        /// <param name="AllCurveSets">Interest Rate curves for the SII shocks</param>
        /// <param name="bmaCurveSets">Curves for the BMA interest rate shocks</param>
        /// <param name="refData">The class containing reference data such as Tickers etc.</param>
        /// <param name="icsCurveSets">Curve sets for the ICS interest rate shocks.</param>
        /// <param name="DoICSIntRateCalcs">Whether or not to calculate the interest rate ICS elements</param>
        /// <param name="RandSeeds">only used for ICS calcs</param>
        /// <param name="KeepEqRiskPositive">Whether to keep all equity risk positive</param>
        /// <param name="UseIntDnShock">whether or not to apply a negative rates shock under diversification</param>
        /// <param name="KeepIntShockPos">Whether to keep the interest rate shock positive always</param>
        /// <param name="errMessage">a generated error message, if run off this function directly</param>
        /// <param name="Regimes">an array of booleans.  First value is ignored (SII is always calculated).  Sequence of regime calcs is [SII, BMA, SST, C-ROSS, LAGIC, SnP, ICS, SingRBC, TaiwanRBC, HongKongRBC, LICAT].</param>
        /// <returns>false if there was a calculation error, true if it was entirely successful.</returns>
        public bool CalcAllCapitalRegimesForThisSingleAsset(Dictionary<string, Dictionary<string, CurveSet>> AllCurveSets, Dictionary<string, CurveSet> bmaCurveSets, Dictionary<string, CurveSet> licatCurveSets, Dictionary<string, CurveSet> lagicCurveSets, RefData refData, Dictionary<string, CurveSet> icsCurveSets, bool DoICSIntRateCalcs, int[] RandSeeds, bool KeepEqRiskPositive, bool UseIntDnShock, bool KeepIntShockPos, bool IncIntRateRiskCalc, bool IncCurrRiskCalc, bool CalcConcRisk, out string errMessage,  params bool[] Regimes)
        {
            // Any exception in any regime is caught and its message returned with false. Results
            // already written by earlier regimes stay on the asset.
            try
            {
                #region SII
                string applicableCountry = Country;
                if (Currency == "EUR")
                    applicableCountry = "European Union";
                else if (Currency == "USD")
                    applicableCountry = "United States";
                else if (Currency == "GBP")
                    applicableCountry = "United Kingdom";

                // Remain null for non-FI assets, so any override that uses these curves must allow
                // for null.
                Curve cBaseRFRi = null;
                Curve cUpRFRi = null;
                Curve cDownRFRi = null;
                errMessage = "";
                if (this is FI)
                {
                    FI fi = this as FI;
                    // A zero notional stops everything before any regime runs and returns false
                    // with this message.
                    if(fi.Notional == 0)
                    {
                        errMessage += $"FI Asset '{fi.ID}' Notional = 0. Cannot proceed.\n";
                        return false;
                    }
                    // The return value is ignored, so a declined proxy leads to a lookup exception
                    // that the catch turns into false.
                    fi.CheckAddMyRFRCurve(AllCurveSets);
                    cBaseRFRi = AllCurveSets["SII"]["Base"].Curves[applicableCountry];
                    cUpRFRi = AllCurveSets["SII"]["Up"].Curves[applicableCountry];
                    cDownRFRi = AllCurveSets["SII"]["Down"].Curves[applicableCountry];
                }
                // When rate risk is excluded, IntUpSCR and IntDownSCR keep whatever values they
                // already held.
                if (IncIntRateRiskCalc)
                    this.calcIntRateSCR(ref cBaseRFRi, ref cUpRFRi, ref cDownRFRi);
                if (KeepIntShockPos)
                {
                    this.IntDownSCR = Math.Abs(this.IntDownSCR);
                    this.IntUpSCR = Math.Abs(this.IntUpSCR);
                }
                if (IncCurrRiskCalc)
                    this.calcCurrencySCR(this.PortfolioCurrency, this.FXHR);
                if (CalcConcRisk)
                    this.calcConcSCR();
                // SII always runs, whatever Regimes[0] holds.
                this.calcSpdSCR();
                this.SpdSCR = SpdBondSCR + SpdSecuritisedSCR + Math.Max(SpdCreditDerivativesUpSCR, SpdCreditDerivativesDownSCR);
                this.calcCDSCR();
                this.calcEqSCR();
                this.EqSCR = SIIEquitySCR.Agg(this.EqType1SCR, this.EqType2SCR, this.EqInfraSCR, this.EqInfraCorpSCR);
                if(KeepEqRiskPositive)
                {
                    this.EqSCR = Math.Abs(this.EqSCR);
                    this.EqType1SCR = Math.Abs(this.EqType1SCR);
                    this.EqType2SCR = Math.Abs(this.EqType2SCR);
                    this.EqInfraSCR = Math.Abs(this.EqInfraSCR);
                    this.EqInfraCorpSCR = Math.Abs(this.EqInfraCorpSCR);
                }
                this.calcPropSCR();
                this.calcTotalMktSCR(UseIntDnShock, KeepIntShockPos);
                #endregion
                #region BMA
                // Regimes must have at least 11 entries in the order SII, BMA, SST, C-ROSS, LAGIC,
                // SnP, ICS, SingRBC, TaiwanRBC, HongKongRBC, LICAT. A shorter array throws, and
                // the method returns false.
                if (Regimes[1])
                {
                    if (IncIntRateRiskCalc)
                        this.calcIntRateBSCR(bmaCurveSets, refData);
                    if (KeepIntShockPos)
                    {
                        this.IntDownBSCR = Math.Abs(this.IntDownBSCR);
                        this.IntUpBSCR = Math.Abs(this.IntUpBSCR);
                    }
                    if (IncCurrRiskCalc)
                        this.calcCurrencyBSCR(this.PortfolioCurrency, this.FXHR);
                    if (CalcConcRisk)
                        this.calcConcBSCR();
                    this.calcFIBSCR();
                    this.calcEqBSCR();
                    this.EqBSCR = BSCREquityRisk.Agg(this.EqType1BSCR, this.EqType2BSCR, this.EqType3BSCR, this.EqType4BSCR);
                    if (KeepEqRiskPositive)
                    {
                        this.EqBSCR = Math.Abs(this.EqBSCR);
                        this.EqType1BSCR = Math.Abs(this.EqType1BSCR);
                        this.EqType2BSCR = Math.Abs(this.EqType2BSCR);
                        this.EqType3BSCR = Math.Abs(this.EqType3BSCR);
                        this.EqType4BSCR = Math.Abs(this.EqType4BSCR);
                    }
                    this.calcTotalMktBSCR(UseIntDnShock, KeepIntShockPos);
                }
                #endregion
                #region SST
                if (Regimes[2])
                {
                    if (IncIntRateRiskCalc)
                        this.calcIntRateSST();
                    if (KeepIntShockPos)
                        this.IntRateSST = Math.Abs(this.IntRateSST);
                    if (IncCurrRiskCalc)
                        this.calcCurrSST(this.FXHR);
                    // Credit and spread must be set before calcTotalSST, which reads SpdSST for
                    // bond option signs.
                    this.calcCreditSST();
                    this.calcSpdSST();
                    this.calcGrowthSST();
                    if (KeepEqRiskPositive)
                        this.GrowthSST = Math.Abs(this.GrowthSST);
                    this.calcTotalSST();
                }
                #endregion
                #region C-ROSS
                if (Regimes[3])
                {
                    Calc_CROSS_COMPONENTS();
                    // Aggregation reads the components, so it must follow Calc_CROSS_COMPONENTS.
                    // The absolute values below are applied after the benefit is computed and do
                    // not change it.
                    Calc_CROSS_DIV_BEN();
                    if (KeepEqRiskPositive)
                    {
                        this.CROSS_Foreign_EM_Growth = Math.Abs(this.CROSS_Foreign_EM_Growth);
                        this.CROSS_Foreign_DM_Growth = Math.Abs(this.CROSS_Foreign_DM_Growth);
                    }
                }
                #endregion
                #region LAGIC
                if (Regimes[4])
                {
                    calcEquity_LAGIC(refData.ASX200_divyld);
                    if (KeepEqRiskPositive)
                        this.Equity_LAGIC = Math.Max(0, this.Equity_LAGIC);
                    calcProperty_LAGIC(refData.ASX200_divyld);
                    calcCreditSpread_LAGIC(lagicCurveSets, refData);
                    if (IncIntRateRiskCalc)
                    {
                        // These use the "Lagic" entry of AllCurveSets, not the lagicCurveSets
                        // argument.
                        calcRealInt_LAGIC(AllCurveSets["Lagic"]);
                        calcExpInf_LAGIC(AllCurveSets["Lagic"]);
                    }
                    if (IncCurrRiskCalc)
                        calcCurrency_LAGIC(this.PortfolioCurrency, this.FXHR);
                    calcTotalAssetRisk_LAGIC();
                }
                #endregion
                #region SnP
                if (Regimes[5])
                {
                    if (this is PROPERTY)
                        SnP.calcPropMktRisk(this, refData.SnPInsurerTargetRating);
                    else if (this is EQUITY)
                    {
                        SnP.calcEqMktRisk(this, refData.SnPInsurerTargetRating);
                        if (KeepEqRiskPositive)
                            this.SnPEqRisk = Math.Abs(this.SnPEqRisk);
                    }
                    else if (this is FI)
                    {
                        if (IncIntRateRiskCalc)
                            SnP.calcIntRateMktRisk_SnP(this as FI, cBaseRFRi);
                    }
                    if (this is FI || this is CASH)
                        SnP.calcCreditRisk(this, refData.SnPInsurerTargetRating, refData.SnPBondPortfolioType);
                    // The total reads every charge set above, so it comes last. FI rate risk uses
                    // the SII base curve.
                    SnP.calcSnPTotalRisk(this, UseIntDnShock, KeepIntShockPos, IncIntRateRiskCalc, refData.SnPInsurerTargetRating);
                }
                #endregion
                #region ICS
                if (Regimes[6])
                {
                    if (IncCurrRiskCalc)
                        calcCurrencyICS(this.PortfolioCurrency, this.Currency, this.FXHR); // calcCurrencyICS is a virtual function defined here and overriden in applicable classes
                    // Spread is given the SII base curve, which is null for non-FI assets.
                    calcSpdICS(ref cBaseRFRi, refData);
                    calcEqICS(refData);
                    if (KeepEqRiskPositive)
                    {
                        this.EqDMICS_non_infra = Math.Abs(this.EqDMICS_non_infra);
                        this.EqDMICS_infra = Math.Abs(this.EqDMICS_infra);
                        this.EqEMICS_non_infra = Math.Abs(this.EqEMICS_non_infra);
                        this.EqEMICS_infra = Math.Abs(this.EqEMICS_infra);
                        this.EqHybridICS = Math.Abs(this.EqHybridICS);
                        this.EqOtherICS = Math.Abs(this.EqOtherICS);
                        this.EqICS = Math.Abs(this.EqICS);
                    }
                    calcPropertyICS();
                    calcCreditICS();
                    if (IncIntRateRiskCalc && DoICSIntRateCalcs)
                        calcIntRateICS(icsCurveSets, refData.ICSInterestRateSimNo, RandSeeds);
                    if (KeepIntShockPos)
                        this.IntRateICS = Math.Max(0, this.IntRateICS);
                    // The total is aggregated after the rate charge and its floor, so it uses them.
                    calcTotalMktICS();
                }
                #endregion
                #region SingRBC
                if (Regimes[7])
                {
                     calcSpdSingRBC(ref cBaseRFRi);
                     calcEqSingRBC();
                     if (KeepEqRiskPositive)
                         this.EqSingRBC = Math.Abs(this.EqSingRBC);
                     calcPropSingRBC();
                     if (IncIntRateRiskCalc)
                         calcIntRateSingRBC(AllCurveSets["SingaporeRBC"]);
                     if (KeepIntShockPos)
                     {
                         this.IntRateDownSingRBC = Math.Abs(this.IntRateDownSingRBC);
                         this.IntRateUpSingRBC = Math.Abs(this.IntRateUpSingRBC);
                     }
                     if (IncCurrRiskCalc)
                         calcCurrencySingRBC(this.Currency, this.FXHR);
                     calcTotalMktSingRBC(UseIntDnShock, KeepIntShockPos);
                }
                #endregion
                #region TaiwanRBC
                if (Regimes[8])
                {
                    calcEquityRiskTaiwanRBC(refData);
                    calcOtherRiskTaiwanRBC();
                    // Taiwan currency risk is always calculated, whatever IncCurrRiskCalc holds.
                    calcCurrencyRiskTaiwanRBC(PortfolioCurrency, FXHR);
                    calcTotalForeignAssetRiskCapitalTaiwanRBC();
                }
                #endregion
                #region HKRBC
                if (Regimes[9])
                {
                    this.calcCurrencyPCR(this.FXHR);
                    // Currency is calculated first so that the label is built, then zeroed if
                    // currency risk is excluded.
                    if (!IncCurrRiskCalc)
                        this.CurrencyPCR = 0;
                    if (this is FI)
                    {
                        if (IncIntRateRiskCalc)
                        {
                            FI fi = this as FI;
                            Dictionary<string, CurveSet> hkrbcCurveSets = AllCurveSets["HKRBC"];
                            HKRBC.calcIntRatePCR(fi, in hkrbcCurveSets);
                            if (KeepIntShockPos)
                            {
                                this.IntDownPCR = Math.Abs(this.IntDownPCR);
                                this.IntUpPCR = Math.Abs(this.IntUpPCR);
                            }
                        }
                        else
                        {
                            // With rate risk excluded, both HKRBC shocks are set to zero rather
                            // than left at earlier values.
                            this.IntDownPCR = 0;
                            this.IntUpPCR = 0;
                        }
                        HKRBC.calcSpdPCR(this, ref cBaseRFRi);
                    }
                    if (this is EQUITY || this is EQUITY_OPTION)
                    {
                        calcEqPCR(refData.cca_HKRBC);
                        if (KeepEqRiskPositive)
                            this.EqPCR = Math.Abs(this.EqPCR);
                    }
                    if (this is PROPERTY)
                        calcPropPCR(refData.cca_HKRBC);
                    this.calcTotalMktPCR(UseIntDnShock);
                }
                #endregion
                #region LICAT
                if (Regimes[10])
                {
                    // The world region must be set before the credit and equity charges, which
                    // depend on it.
                    LICAT.getWorldRegion(this);
                    LICAT.calcCreditRisk(this);
                    LICAT.calcEquityRisk(this);
                    LICAT.calcPropertyRisk(this);
                    if (KeepEqRiskPositive)
                        this.EquityRiskLICAT = Math.Abs(this.EquityRiskLICAT);
                    if (IncIntRateRiskCalc)
                    {
                        LICAT.calcIntRateRisk(this, licatCurveSets);
                        if (KeepIntShockPos)
                            this.IntRateRiskLICAT = Math.Abs(this.IntRateRiskLICAT);                       
                    }
                    if (IncCurrRiskCalc)
                        LICAT.calcFXRisk(this, this.PortfolioCurrency, this.FXHR);
                    // Combines the charges above, so it must stay last in this block.
                    LICAT.calcTotalMktCreditLICAT(this);
                }
                #endregion

                // Runs the SII rate calculation again after all other regimes, so the stored SII
                // shocks come from this run. TotalMarketSCR keeps the value aggregated earlier.
                if (IncIntRateRiskCalc)
                    this.calcIntRateSCR(ref cBaseRFRi, ref cUpRFRi, ref cDownRFRi);
                if (KeepIntShockPos)
                {
                    this.IntDownSCR = Math.Abs(this.IntDownSCR);
                    this.IntUpSCR = Math.Abs(this.IntUpSCR);
                }
                return true;
            }
            catch (Exception ex)
            {
                errMessage = ex.Message;
                return false;
            }
        }

        #region SII
        /// <summary>
        /// Asset Category
        /// </summary>
        public string SIICat { get; set; }
        /// <summary>
        /// Fine display label.
        /// </summary>
        public string SIIllbText { get; set; }
        /// <summary>
        /// The yield on SCR for this asset
        /// </summary>
        public double YldonSCR { get; set; }
        /// <summary>
        /// Interest rate up shock SCR
        /// </summary>
        public double IntUpSCR { get; set; }
        /// <summary>
        /// Interest rate down shock SCR
        /// </summary>
        public double IntDownSCR { get; set; }
        /// <summary>
        /// Equity SCR
        /// </summary>
        public double EqSCR { get; set; }
        /// <summary>
        /// Equity Type 1 SCR
        /// </summary>
        public double EqType1SCR { get; set; }
        /// <summary>
        /// Equity Type 2 SCR
        /// </summary>
        public double EqType2SCR { get; set; }
        /// <summary>
        /// Equity Infra SCR
        /// </summary>
        public double EqInfraSCR { get; set; }
        /// <summary>
        /// Equity Infra Corp SCR
        /// </summary>
        public double EqInfraCorpSCR { get; set; }
        /// <summary>
        /// SCR for Credit & Spread Risk
        /// </summary>
        public double SpdSCR { get; set; }
        /// <summary>
        /// SCR for Credit & Spread Risk - Bond
        /// </summary>
        public double SpdBondSCR { get; set; }
        /// <summary>
        /// SCR for Credit & Spread Risk - Securitised
        /// </summary>
        public double SpdSecuritisedSCR { get; set; }
        /// <summary>
        /// SCR for Credit & Spread Risk - Credit Derivatives at the shocked spread level
        /// </summary>
        public double SpdCreditDerivativesUpSCR { get; set; }
        /// <summary>
        /// SCR for Credit & Spread Risk - Credit Derivatives at the shocked spread level
        /// </summary>
        public double SpdCreditDerivativesDownSCR { get; set; }
        /// <summary>
        /// Currency SCR, foreign currency down
        /// </summary>
        public double CurrencySCR_FXdown { get; set; }
        /// <summary>
        /// Currency SCR, foreign currency up
        /// </summary>
        public double CurrencySCR_FXup { get; set; }
        /// <summary>
        /// Concentration SCR
        /// </summary>
        public double ConcentrationSCR { get; set; }
        /// <summary>
        /// Property SCR
        /// </summary>
        public double PropertySCR { get; set; }
        /// <summary>
        /// Total Market SCR WITH DIVERSIFICATION APPLIED
        /// </summary>
        public double? TotalMarketSCR { get; set; }
        /// <summary>
        /// Diversification Benefit (SCR without diversification less SCR with diversification)
        /// </summary>
        public double? DiversificationBenfit { get; set; }
        /// <summary>
        /// Counterparty Default SCR
        /// </summary>
        public double CounterpartyDefaultSCR { get; set; }
        /// <summary>
        /// Counterparty Default Type 1 SCR
        /// </summary>
        public double Type1CDSCR { get; set; }
        /// <summary>
        /// Counterparty Default Type 2 SCR
        /// </summary>
        public double Type2CDSCR { get; set; }
        /// <summary>
        /// Virtual Function for calculating SCR Spread Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcSpdSCR()
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Virtual Function for calculating SCR Equity Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcEqSCR()
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating SCR Currency Risk for this asset based on given base currency
        /// </summary>
        /// <param name="baseCurr">Base (portfolio) Currency for FX stress percentile</param>
        /// <param name="hr">FX Hedge Ratio</param>
        public virtual void calcCurrencySCR(string baseCurr, double hr)
        {
            // Stores the base currency and hedge ratio on the asset, so later regimes and labels
            // read these values.
            this.PortfolioCurrency = baseCurr;
            this.FXHR = hr;
            this.CurrencySCR_FXdown = SIICurrencySCR.CcySCR(baseCurr, this.Currency, hr);
            // The up charge is always the exact negative of the down charge.
            this.CurrencySCR_FXup = 0.0 - this.CurrencySCR_FXdown;
        }
        /// <summary>
        /// Function for calculating SCR Interest Rate Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcIntRateSCR(ref Curve BaseRFR, ref Curve UpRFR, ref Curve DownRFR)
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating SCR Concentration Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcConcSCR()
        {
            //Implemented in individual classes
        }
        public SIIConcSCR.Conclusion Conc { get; set; }

        public virtual void CheckConc()
        {
            // Assets other than FI are checked with CQS 5.
            int cqs = 5;
            bool isFI = this is FI;
            {
                if (isFI)
                {
                    cqs = Ratings.RAT2CQS((this as FI).Rating);
                }
            }
            double sr = 0.0;
            // IssuerSR is read only when the concrete type exposes it as a property; otherwise the
            // solvency ratio passed on is zero.
            if (this.HasProperty("IssuerSR"))
            {
                // Goes through the name indexer, which reflects over public properties only.
                sr = Convert.ToDouble(this["IssuerSR"]);
            } 

            Conc = SIIConcSCR.CheckConc(SIICat, isFI, cqs, sr);
        }
        /// <summary>
        /// Function for calculating SCR Property Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcPropSCR()
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating SCR Counterparty Default Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcCDSCR()
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating SCR Total Market Risk for this asset, with or without negative interest rates
        /// </summary>
        /// <param name="Down">True for keeping negative rate SCRs, False for up.</param>
        /// <param name="IntRateSCRKeepPositive">Whether to keep the Interest Rate SCR always positive</param>
        public void calcTotalMktSCR(bool Down, bool IntRateSCRKeepPositive)
        {
            //Get the IntRateSCR to be used (takes the selected calculation scenario into account)
            double IntRateSCR = (Down) ? this.IntDownSCR : this.IntUpSCR;
            if (IntRateSCRKeepPositive)
                IntRateSCR = Math.Abs(IntRateSCR);
            // The order here (rate, equity, property, spread, concentration, currency) must match
            // the order that SIIDivBen.getMktSCR expects for its correlation matrix.
            double[] SCRs = { IntRateSCR, this.EqSCR, this.PropertySCR, this.SpdSCR, this.ConcentrationSCR, this.CurrencySCR_FXdown };
            //Only calculate Market SCR when all components are non-negative
            if (IntRateSCR >= 0.0 && this.EqSCR >= 0.0 && this.PropertySCR >= 0.0 && this.SpdSCR >= 0.0 && this.ConcentrationSCR >= 0.0 && this.CurrencySCR_FXdown >= 0.0)
            {
                this.TotalMarketSCR = SIIDivBen.getMktSCR(SCRs, Down);
                //Flip the aggregated market SCR for equity options only (but maintaining the correct divbenfit calc)
                if (this is EQUITY_OPTION && this.EqSCR < 0.0)
                    this.TotalMarketSCR = this.TotalMarketSCR * -1;
                // Only the FX-down currency charge counts. FX-up is its negative and would fail
                // the non-negative check.
                double baseDivBen = IntRateSCR + this.EqSCR + this.PropertySCR + this.SpdSCR + this.ConcentrationSCR + this.CurrencySCR_FXdown;
                this.DiversificationBenfit = baseDivBen - this.TotalMarketSCR;
            }
        }
        #endregion

        #region BMA
        /// <summary>
        /// The yield on BSCR for this asset
        /// </summary>
        public double YldonBSCR { get; set; }
        /// <summary>
        /// FI BSCR SCR
        /// </summary>
        public double FIBSCR { get; set; }
        /// <summary>
        /// Equity SCR
        /// </summary>
        public double EqBSCR { get; set; }
        /// <summary>
        /// Equity Type 1 SCR
        /// </summary>
        public double EqType1BSCR { get; set; }
        /// <summary>
        /// Equity Type 2 SCR
        /// </summary>
        public double EqType2BSCR { get; set; }
        /// <summary>
        /// Equity Type 3 SCR
        /// </summary>
        public double EqType3BSCR { get; set; }
        /// <summary>
        /// Equity Type 4 SCR
        /// </summary>
        public double EqType4BSCR { get; set; }
        /// <summary>
        /// Interest rate up shock BSCR
        /// </summary>
        public double IntUpBSCR { get; set; }
        /// <summary>
        /// Interest rate down shock BSCR
        /// </summary>
        public double IntDownBSCR { get; set; }
        /// <summary>
        /// Currency exposure
        /// </summary>
        public double CurrencyBSCR { get; set; }
        /// <summary>
        /// Concentration SCR
        /// </summary>
        public double ConcentrationBSCR { get; set; }
        /// <summary>
        /// Total Market SCR WITH DIVERSIFICATION APPLIED
        /// </summary>
        public double? TotalMarketBSCR { get; set; }
        /// <summary>
        /// Diversification Benefit (SCR without diversification less SCR with diversification).
        /// </summary>
        public double? DiversificationBenfitBSCR { get; set; }
        /// <summary>
        /// Virtual Function for calculating Interest Rate SCR based on the object's SIICat
        /// </summary>
        public virtual void calcIntRateBSCR(in Dictionary<string, CurveSet> bmaCurveSets, RefData refData)
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        /// <summary>
        /// Virtual Function for calculating Fixed Income Risk based on the object's SIICat
        /// </summary>
        public virtual void calcFIBSCR()
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        /// <summary>
        /// Virtual Function for calculating Equity Risk based on the object's SIICat
        /// </summary>
        public virtual void calcEqBSCR()
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        /// <summary>
        /// Function for calculating Currency Risk for this asset
        /// </summary>
        /// <param name="baseCurr">Base (portfolio) Currency for FX stress percentile</param>
        /// <param name="hr">FX Hedge Ratio</param>
        public virtual void calcCurrencyBSCR(string baseCurr, double hr)
        {
            // Unlike the SII version, this does not store the base currency or hedge ratio on the
            // asset.
            this.CurrencyBSCR = BSCRCurrency.CcyBSCR(baseCurr, this.Currency, hr);
        }
        /// <summary>
        /// Virtual Function for calculating Concentration Risk based on the object's SIICat
        /// </summary>
        public virtual void calcConcBSCR()
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        /// <summary>
        /// Function for calculating Total Market Risk and the Diversification Benefit for this asset, with or without negative interest rates
        /// </summary>
        /// <param name="Down">True for keeping negative rate SCRs, False for up.</param>
        /// <param name="IntRateBSCRKeepPositive">Whether to keep the Interest Rate SCR always positive</param>
        public void calcTotalMktBSCR(bool Down, bool IntRateBSCRKeepPositive)
        {
            //Get the IntRateBSCR to be used (takes the selected calculation scenario into account)
            this.EqBSCR = BSCREquityRisk.Agg(this.EqType1BSCR, this.EqType2BSCR, this.EqType3BSCR, this.EqType4BSCR);
            double IntRateBSCR = (Down) ? this.IntDownBSCR : this.IntUpBSCR;
            if (IntRateBSCRKeepPositive)
                IntRateBSCR = Math.Abs(IntRateBSCR);
            // The order here (FI, equity, rate, currency, concentration) must match what
            // BSCRDivBen.getMktBSCR expects.
            double[] BSCRs = { this.FIBSCR, this.EqBSCR, IntRateBSCR, this.CurrencyBSCR, this.ConcentrationBSCR };
            //Only calculate Market SCR when all components are non-negative
            if (this.FIBSCR >= 0.0 && this.EqBSCR >= 0.0 && IntRateBSCR >= 0.0 && this.CurrencyBSCR >= 0.0 && this.ConcentrationBSCR >= 0.0)
            {
                this.TotalMarketBSCR = BSCRDivBen.getMktBSCR(BSCRs, Down);
                //Flip the aggregated market BSCR for equity options only (but maintaining the correct divbenfit calc)
                if (this is EQUITY_OPTION && this.EqBSCR < 0.0)
                    this.TotalMarketBSCR = this.TotalMarketBSCR * -1;
                // The standalone sum uses the four equity types, not the aggregated EqBSCR.
                double baseDivBen = IntRateBSCR + this.EqType1BSCR + this.EqType2BSCR + this.EqType3BSCR + this.EqType4BSCR + this.FIBSCR + this.ConcentrationBSCR + this.CurrencyBSCR;
                this.DiversificationBenfitBSCR = baseDivBen - this.TotalMarketBSCR;
            }
        }
        #endregion

        #region SST
        /// <summary>
        /// SST Yield
        /// </summary>
        public double YldonSST { get; set; }
        /// <summary>
        /// SST 
        /// </summary>
        public double IntRateSST { get; set; }
        public double SpdSST { get; set; }  
        public double CreditSST { get; set; }
        public double TotalFISST { get; set; }
        public void calcTotalFISST()
        {
            // Credit and spread must both be set before this combination.
            TotalFISST = SST.GetTotalFIRisk(CreditSST, SpdSST);
        }
        public double CurrSST { get; set; }
        public double GrowthSST { get; set; }
        public double EqSST { get; set; }
        public double PropSST { get; set; }
        public double PESST { get; set; }
        public double HFSST { get; set; }
        public double PreSceneSST { get; set; }
        public double SceneSST { get; set; }
        public double MarketSST { get; set; }
        public double TotalSST { get; set; }
        public double DivBenSST { get; set; }
        public virtual void calcIntRateSST()
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        public virtual void calcSpdSST()
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        /// <summary>
        /// CurrencyHedgeRatio reduces the currency risk factors. When no currency factor applies
        /// (an empty dictionary), the charge is exactly zero rather than a deviation of an empty
        /// vector.
        /// </summary>
        public void calcCurrSST(double CurrencyHedgeRatio)
        {
            this.CurrRD = SST.GetCurrencyRFs(Currency, CurrencyHedgeRatio, 1.0);
            if (this.CurrRD.Count > 0)
            {
                this.CurrRFE = SST.GetSingleAssetRFE(this.CurrRD);
                double sd = SST.GetSD(this.CurrRFE, this.CovaMat);
                //Scale down if this is an equity option (which scales to the underlying's exposure)
                if (this is EQUITY_OPTION)
                {
                    EQUITY_OPTION equity_option = this as EQUITY_OPTION;
                    // An option's currency exposure is taken from its underlying, so the deviation
                    // is scaled by the option value over the underlying value. For example, an
                    // option worth 10 on an underlying worth 200 keeps 5% of the deviation. An
                    // Underlying_MV of zero gives an infinite or NaN result.
                    sd *= (equity_option.MV_LC / equity_option.Underlying_MV); 
                }
                //Scale down if this is an bond option (which scales to the underlying's exposure)
                if (this is BOND_OPTION)
                {
                    BOND_OPTION bond_option = this as BOND_OPTION;
                    sd *= (bond_option.MV_LC / bond_option.Underlying_MV);
                }
                // ES converts a standard deviation into an expected shortfall. It is computed once
                // per asset from the 1% level and the 2.33 quantile.
                this.CurrSST = sd * this.ES;
            }
            else
            {
                this.CurrSST = 0.0;
            }
        }
        public virtual void calcGrowthSST()
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        public virtual void calcCreditSST()
        {
            //Virtual function, implemented in the relevant subclasses.
        }
        /// <summary>
        /// Builds one vector of length SST.RFs.Length with every risk factor slot at zero, then
        /// adds each exposure vector that is present. For a non-FI asset both durations stay 1.0,
        /// so scaling has no effect.
        /// </summary>
        private double[] AddUpSSTRFEs(bool ScaleUpByDuration)
        {
            //Get Effective Duration from the asset where applicable (so long as it's an FI)
            double effDur = 1.0, modDur = 1.0;
            if (this is FI)
            {
                effDur = (this as FI).EffectiveDuration;
                modDur = (this as FI).ModifiedDuration;
            }
            //First, add up IntRateRFE, SpreadRFE and CurrRFE individually, assigning them to individual RFE[] array indices properly (tracking the index Names in an array too)
            double[] returnRFE = new double[SST.RFs.Length];
            for (int i = 0; i < SST.RFs.Length; i++)
            {
                // Each slot is set to zero explicitly before the exposure vectors are added in.
                returnRFE[i] = 0.0;
            }
            if (IntRateRFE != null)
                returnRFE.AddElementsFrom(IntRateRFE.Times(ScaleUpByDuration ? effDur : 1.0));
            if (CurrRFE != null)
                returnRFE.AddElementsFrom(CurrRFE);
            if (SpdRFE != null)
                returnRFE.AddElementsFrom(SpdRFE.Times(ScaleUpByDuration ? modDur : 1.0));
            if (GrowthRFE != null)
                returnRFE.AddElementsFrom(GrowthRFE); 
            return returnRFE;
        }
        public void calcTotalSST()
        {
            // Interest rate exposures are scaled by effective duration and spread exposures by
            // modified duration. Currency and growth exposures are used as they are.
            this.RFE = AddUpSSTRFEs(true);
            double sd = SST.GetSD(this.RFE, this.CovaMat);
            // The covariance form always yields a non-negative deviation. For options the sign is
            // restored from the dominant component, so a short-exposure option reports a negative
            // total.
            if (this is BOND_OPTION)
            {
                if (this.SpdSST < 0.0)
                    sd *= -1;
            }
            if (this is EQUITY_OPTION)
            {
                if (this.EqSST < 0.0)
                    sd *= -1;
            }
            //Edit SD to mitigate for Counterparty Default (move the DeltaN of the underlying post-shock back into the standard deviation of the primary asset)
            if (this is CDS)
            {
                CDS cds = this as CDS;
                // The counterparty exposure of a CDS is turned into a second standard deviation
                // from DeltaNormalE and the plain correlation matrix. It is scaled by Notional
                // over MV_LC and divided by ES, so that multiplying by ES at the end puts it back
                // on the same footing as sd.
                double sdCP = SST.GetSD(cds.DeltaNormalE, SST.RFCorMat) * cds.Notional / cds.MV_LC / cds.ES;
                // Adds the two deviations as if their correlation were one half: sqrt(a² + a·b +
                // b²). For example, sd 3 and sdCP 4 give sqrt(9 + 12 + 16) ≈ 6.08, which lies
                // between the root-sum-square of 5 and the plain sum of 7.
                sd = Math.Sqrt(sd*sd + sd * sdCP + sdCP*sdCP);
            }
            //End edit for counterparty default risk
            this.TotalSST = sd * this.ES;
            // The diversification benefit is the sum of the standalone components less the
            // combined charge. EqSST, PropSST and the other growth parts are not added here; only
            // GrowthSST stands for them.
            this.DivBenSST = this.IntRateSST + this.CurrSST + this.SpdSST + this.GrowthSST - this.TotalSST;
        }


        #endregion

        #region LAGIC

        /// <summary>
        /// LAGIC label text
        /// </summary>
        public string LAGIClblText;

        /// <summary>
        /// LAGIC Yield 
        /// </summary>
        public double YldonLAGIC { get; set; }

        /// <summary>
        /// LAGIC Real Interest Rate up
        /// </summary>
        public double RealIntUp_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Real Interest Rate down
        /// </summary>
        public double RealIntDown_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Expected Inflation Rate up
        /// </summary>
        public double ExpInfUp_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Expected Inflation Rate down
        /// </summary>
        public double ExpInfDown_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Currency up
        /// </summary>
        public double CurrencyUp_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Currency down
        /// </summary>
        public double CurrencyDown_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Equity 
        /// </summary>
        public double Equity_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Property shock
        /// </summary>
        public double Property_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Credit Spread shock
        /// </summary>
        public double CreditSpread_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Combined Asset Risk Charge
        /// </summary>
        public double TotalAssetRisk_LAGIC { get; set; }
        /// <summary>
        /// LAGIC Diversification Benefit
        /// </summary>
        public double DivBen_LAGIC { get; set; }

        /// <summary>
        /// Function for calculating Interest Rate Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcRealInt_LAGIC(Dictionary<string, CurveSet> lagicCurveSets)
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating Interest Rate Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcExpInf_LAGIC(Dictionary<string, CurveSet> lagicCurveSets)
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating LAGIC Currency Risk for this asset based on given base currency
        /// </summary>
        /// <param name="baseCurr">Base (portfolio) Currency</param>
        /// <param name="hr">FX Hedge Ratio</param>
        public virtual void calcCurrency_LAGIC(string baseCurr, double hr)
        {
            if (this.Currency == "AUD")
                this.CurrencyUp_LAGIC = this.CurrencyDown_LAGIC = 0; //If the currency = AUD, then the risk is zero
            else
            {
                // A quarter of the unhedged share is at risk. With a hedge ratio of 0.6, down is
                // 0.25 × 0.4 = 0.1 and up is -0.1. A hedge ratio of 1 gives zero, and a ratio
                // above 1 gives a negative down shock.
                this.CurrencyDown_LAGIC = 0.25 * (1.0 - hr);
                this.CurrencyUp_LAGIC = 0 - this.CurrencyDown_LAGIC;
            }
            // The label reports the larger of the two shocks, which for a hedge ratio up to 1 is
            // the down value.
            double ForexAbs = Math.Max(this.CurrencyDown_LAGIC, this.CurrencyUp_LAGIC);
            // Appends to the label rather than replacing it, so calling this more than once on the
            // same asset repeats the query fields.
            this.LAGIClblText += $"&country={this.CountryCode}&currency={this.Currency}&basecurrency={this.PortfolioCurrency}&hedgeratio={this.FXHR.ToString("0.0000")}&currency_lagic={ForexAbs.ToString("0.0000")}";
        }
        /// <summary>
        /// Function for calculating Equity shock for this asset based on its Category.
        /// </summary>
        public virtual void calcEquity_LAGIC(double ASXDivYld)
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating Property shock for this asset based on its Category.
        /// </summary>
        public virtual void calcProperty_LAGIC(double ASXDivYld)
        {
            //Implemented in individual classes
        }
        /// <summary>
        /// Function for calculating Credit Spread SCR for this asset based on its Category.
        /// </summary>
        public virtual void calcCreditSpread_LAGIC(Dictionary<string, CurveSet> lagicCurveSets, RefData refData)
        {
            //Implemented in individual classes
        }

        /// <summary>
        /// Combined LAGIC Asset Risk Charge, plus diversification benefit.
        /// </summary>
        public void calcTotalAssetRisk_LAGIC()
        {
            // Starts at zero, so a case where every one of the eight combinations gives a
            // non-positive charge leaves both the total and the diversification benefit at zero.
            this.TotalAssetRisk_LAGIC = 0.0;
            double preliminarySum = 0.0;
            //loop through the down/up combinations of real interest, expected inflation and currency, keeping the maximum asset risk charge

            foreach (double realInt in new double[] { this.RealIntDown_LAGIC, this.RealIntUp_LAGIC })
                foreach (double expInf in new double[] { this.ExpInfDown_LAGIC, this.ExpInfUp_LAGIC })
                    foreach (double currency in new double[] { this.CurrencyDown_LAGIC, this.CurrencyUp_LAGIC })
                    {
                        double tempTotalAssetRisk = LAGIC.getAssetRiskCharge(new double[] { realInt, expInf, currency, this.Equity_LAGIC, this.Property_LAGIC, this.CreditSpread_LAGIC });
                        if (tempTotalAssetRisk > this.TotalAssetRisk_LAGIC)
                        {
                            this.TotalAssetRisk_LAGIC = tempTotalAssetRisk;
                            // Absolute values are used so that down shocks, which are stored as
                            // negatives, still add to the undiversified total.
                            preliminarySum = Math.Abs(realInt) + Math.Abs(expInf) + Math.Abs(currency) + Math.Abs(this.Equity_LAGIC) + Math.Abs(this.Property_LAGIC) + Math.Abs(this.CreditSpread_LAGIC);
                        }
                    }

            this.DivBen_LAGIC = preliminarySum - this.TotalAssetRisk_LAGIC;
        }

        #endregion

        #region C-ROSS
        /// <summary>
        /// A bool representing whether the country in question is in the DM+ list or EM list
        /// </summary>
        public bool IsEM_CROSS { get; set; }
        /// <summary>
        /// The yield on CROSS for this asset
        /// </summary>
        public double YldonCROSS { get; set; }
        /// <summary>
        /// C_ROSS component for a foreign Developed Market Fixed Income asset
        /// </summary>
        public double CROSS_Foreign_DM_FI { get; set; }
        /// <summary>
        /// C_ROSS component for a foreign Emerging Market Fixed Income asset
        /// </summary>
        public double CROSS_Foreign_EM_FI { get; set; }
        /// <summary>
        /// Aggregated Foreign FI CROSS charges
        /// </summary>
        public double CROSS_Foreign_FI_Agg { get; set; }
        /// <summary>
        /// C_ROSS component for a foreign Developed Market growth asset (equity, property or infrastructure).
        /// </summary>
        public double CROSS_Foreign_DM_Growth { get; set; }
        /// <summary>
        /// C_ROSS component for a foreign Emerging Market growth asset (equity, property or infrastructure).
        /// </summary>
        public double CROSS_Foreign_EM_Growth { get; set; }
        /// <summary>
        /// Aggregated Foreign Growth CROSS charges
        /// </summary>
        public double CROSS_Foreign_Growth_Agg { get; set; }
        /// <summary>
        /// C_ROSS foreign currency risk charge
        /// </summary>
        public double CROSS_Foreign_Currency_Risk { get; set; }
        /// <summary>
        /// C_ROSS Total Market Risk
        /// </summary>
        public double CROSS_Total_Mkt_Risk { get; set; }
        /// <summary>
        /// C_ROSS Diversification Benefit
        /// </summary>
        public double CROSS_Div_Ben { get; set; }
        /// <summary>
        /// Calculates the C-ROSS components for this asset.
        /// </summary>
        public virtual void Calc_CROSS_COMPONENTS()
        {
            // Any country not in the C-ROSS developed-market list, including an empty or unknown
            // name, is treated as emerging.
            this.IsEM_CROSS = !Countries.DM_C_ROSS_allowed.Contains(this.Country);
            this.CROSS_Foreign_Currency_Risk = C_ROSS_II.Foreign_Currency_Charge(this.Currency, this.FXHR);
            // The base class sets every foreign FI and growth component to zero. Subclasses are
            // expected to fill in the ones that apply after calling this.
            this.CROSS_Foreign_DM_FI = 0;
            this.CROSS_Foreign_EM_FI = 0;
            this.CROSS_Foreign_DM_Growth = 0;
            this.CROSS_Foreign_EM_Growth = 0;
        }
        /// <summary>
        /// The domestic arguments default to zero, so a call with no arguments aggregates only the
        /// foreign components and currency.
        /// </summary>
        public virtual void Calc_CROSS_DIV_BEN(double domesticintrate = 0, double domesticgrowth = 0, double domesticre = 0)
        {
            this.CROSS_Foreign_FI_Agg = C_ROSS_II.Foreign_FI_Risk(this.CROSS_Foreign_DM_FI, this.CROSS_Foreign_EM_FI);
            this.CROSS_Foreign_Growth_Agg = C_ROSS_II.Foreign_Growth_Risk(this.CROSS_Foreign_DM_Growth, this.CROSS_Foreign_EM_Growth);
            this.CROSS_Total_Mkt_Risk = C_ROSS_II.MktRiskAgg(new double[] { domesticintrate, domesticgrowth, domesticre, CROSS_Foreign_FI_Agg, CROSS_Foreign_Growth_Agg, CROSS_Foreign_Currency_Risk });
            // The standalone sum uses the individual DM and EM parts, not the aggregated FI and
            // growth values, so the benefit covers both levels of aggregation.
            this.CROSS_Div_Ben = domesticintrate + domesticgrowth + domesticre + CROSS_Foreign_DM_FI + CROSS_Foreign_EM_FI + CROSS_Foreign_DM_Growth + CROSS_Foreign_EM_Growth + CROSS_Foreign_Currency_Risk - CROSS_Total_Mkt_Risk;
            // Negative benefits are floored at zero. For example, a standalone sum of 10 against
            // an aggregate of 10.5 reports 0, not -0.5.
            if (CROSS_Div_Ben < 0)
                this.CROSS_Div_Ben = 0;
        }
        #endregion

        #region SnP

        public string SnPllbText { get; set; }
        /// <summary>
        /// The BICRA score
        /// </summary>
        public int BICRA { get; set; }
        /// <summary>
        /// The SnP Recovery Category
        /// </summary>
        public int SnPBondRecoveryCategory { get; set; }
        /// <summary>
        /// The mapped SnP rating.
        /// </summary>
        public string SnPMappedRating { get; set; }
        public int SnPBondTermBand { get; set; }

        public double SnPEqRisk { get; set; }
        public double SnPPropRisk { get; set; }
        public double SnPBondIRUpMktIRisk { get; set; }
        public double SnPBondIRDownMktRisk { get; set; }
        public double SnPBondMktRisk { get; set; }
        public double SnPBondCreditRisk { get; set; }
        public double SnPTotalAssetRisk { get; set; }
        public double SnPDivBenBeforeHaircut { get; set; }
        public double SnPDivBen { get; set; }
        public double YldonSnPCapital { get; set; }
        #endregion


        #region ICS

        /// <summary>
        /// ICS Category
        /// </summary>
        public string ICSCat { get; set; }
        /// <summary>
        /// Fine display label.
        /// </summary>
        public string ICSllbText { get; set; }
        /// <summary>
        /// The yield on ICS for this asset
        /// </summary>
        public double YldonICS { get; set; }
        /// <summary>
        /// Interest Rate ICS SCR
        /// </summary>
        public double IntRateICS { get; set; }
        /// <summary>
        /// Credit Spread Up shocked amount
        /// </summary>
        public double SpdUpICS { get; set; }
        /// <summary>
        /// Credit Spread Down shocked amount
        /// </summary>
        public double SpdDownICS { get; set; }
        /// <summary>
        /// Equity 
        /// </summary>
        public double EqICS { get; set; }   
        /// <summary>
        /// Equity Level amount
        /// </summary>
        public double EqLevelICS { get; set; }
        /// <summary>
        /// Equity Volatility amount
        /// </summary>
        public double EqVolICS { get; set; }
        /// <summary>
        /// Equity Developed Market Infrastructure amount
        /// </summary>
        public double EqDMICS_infra { get; set; }
        /// <summary>
        /// Equity Developed Market non-Infrastructure amount
        /// </summary>
        public double EqDMICS_non_infra { get; set; }
        /// <summary>
        /// Equity Emerging Market Infrastructure amount
        /// </summary>
        public double EqEMICS_infra { get; set; }
        /// <summary>
        /// Equity Emerging Market non-Infrastructure amount
        /// </summary>
        public double EqEMICS_non_infra { get; set; }
        /// <summary>
        /// Hybrid amount
        /// </summary>
        public double EqHybridICS { get; set; }
        /// <summary>
        /// Other Equity
        /// </summary>
        public double EqOtherICS { get; set; }
        /// <summary>
        /// Property SCR
        /// </summary>
        public double PropertyICS { get; set; }
        /// <summary>
        /// Currency SCR
        /// </summary>
        public double CurrencyICS { get; set; }
        /// <summary>
        /// Unhedged Currency SCR WITHOUT the FX HR adjusted in
        /// </summary>
        public double UnhedgedCurrencyICS { get; set; }
        /// <summary>
        /// Concentration SCR
        /// </summary>
        public double ConcentrationICS { get; set; }
        /// <summary>
        /// Property Only Concentration SCR
        /// </summary>
        public double ConcentrationICS_Property { get; set; }
        /// <summary>
        /// Non-Property only Concentration SCR
        /// </summary>
        public double ConcentrationICS_Non_Property { get; set; }
        /// <summary>
        /// Total Market proper
        /// </summary>
        public double? TotalMarketICS { get; set; }
        /// <summary>
        /// Diversification Benefit (SCR without diversification less SCR with diversification)
        /// </summary>
        public double? DivBenICS { get; set; }
        /// <summary>
        /// Credit ICS SCR - Credit Risk Charge plus Concentration Credit Risk Charge
        /// </summary>
        public double CreditICS { get; set; }

        /// <summary>
        /// Function for calculating ICS Interest Rate Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcIntRateICS(Dictionary<string, CurveSet> icsCurveSets, int SimNo, int[] RandSeeds)
        {
            //Implemented in individual classes.
        }
        /// <summary>
        /// Function for calculating ICS Credit Spread Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcSpdICS(ref Curve baseCurve, RefData refData)
        {
            //Implemented in individual classes.
        }
        /// <summary>
        /// Function for calculating ICS Equity Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcEqICS(RefData refData)
        {
            //Implemented in individual classes.
        }
        /// <summary>
        /// Function for calculating ICS Property Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcPropertyICS()
        {
            //Implemented in individual classes.
        }
        /// <summary>
        /// Function for calculating ICS Concentration Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcConcentrationICS(RefData refData)
        {
            //Implemented in individual classes.
        }
        /// <summary>
        /// Function for calculating ICS Currency Risk for this asset.
        /// </summary>
        public virtual void calcCurrencyICS(string baseCurr, string ForeignCurr, double HR)
        {
            try
            {
                UnhedgedCurrencyICS = ICS.FXStressPct(baseCurr, ForeignCurr);
                // With a hedge ratio of 0.5 and a stress of 0.3, the charge is 0.15. A ratio above
                // 1 makes it negative, which then stops the total market aggregation.
                CurrencyICS = UnhedgedCurrencyICS * (1 - HR);
            }
            catch (Exception)
            {
                // Any failure looking up the FX stress (for example a currency pair with no entry)
                // falls back to a 45% charge with no hedge applied. UnhedgedCurrencyICS is then
                // left unchanged.
                CurrencyICS = 0.45;
            }

        }
        /// <summary>
        /// Function for calculating ICS Total Market Risk for this asset.
        /// </summary>
        public void calcTotalMktICS()
        {
            // Both spread directions enter the aggregation as separate components, not the larger
            // of the two.
            double[] ICSs = { IntRateICS, SpdUpICS, SpdDownICS, EqICS, PropertyICS, CurrencyICS, ConcentrationICS };
            //Only calculate Market SCR when all components are non-negative
            if (IntRateICS >= 0 && SpdUpICS >= 0 && SpdDownICS >= 0 && EqICS >= 0 && PropertyICS >= 0 && CurrencyICS >= 0 && ConcentrationICS >= 0)
            {
                // TotalMarketICS and DivBenICS are only set when every component is non-negative.
                // Otherwise they keep their previous value, which is null for a new asset.
                TotalMarketICS = ICS.Agg(ICSs);
                double baseDivBen = IntRateICS + SpdUpICS + SpdDownICS + EqICS + PropertyICS + CurrencyICS + ConcentrationICS;
                DivBenICS = baseDivBen - TotalMarketICS;
            }
        }
        /// <summary>
        /// Function for calculating ICS Credit Risk for this asset.
        /// </summary>
        public virtual void calcCreditICS()
        {
            //Implemented by individual classes
        }
        #endregion

        #region SingRBC

        public string SingRBCCat { get; set; }
        /// <summary>
        /// Fine display label.
        /// </summary>
        public string SingRBCllbText { get; set; }
        public double YldonSingRBC { get; set; }
        public double IntRateUpSingRBC { get; set; }
        public double IntRateDownSingRBC { get; set; }
        public double SpdSingRBC { get; set; }
        public double EqSingRBC { get; set; }
        public double PropertySingRBC { get; set; }
        public double UnhedgedCurrencySingRBC { get; set; }
        public double CurrencySingRBC { get; set; }
        public double? TotalMarketSingRBC { get; set; }
        /// <summary>
        /// Singapore RBC diversification benefit
        /// </summary>
        public double? DivBenSingRBC { get; set; }

        public virtual void calcIntRateSingRBC(Dictionary<string, CurveSet> AllCurveSets)
        {
            // Virtual function, implemented in the relevant subclasses.
        }
        public virtual void calcSpdSingRBC(ref Curve baseCurve)
        {
            //Implemented in individual classes.
        }
        public virtual void calcEqSingRBC()
        {
            //Implemented in individual classes.
        }
        public virtual void calcPropSingRBC()
        {
            //Implemented in individual classes.
        }
        public virtual void calcCurrencySingRBC(string ForeignCurr, double HR)
        {
            // The unhedged charge depends only on the asset currency, not on the portfolio
            // currency.
            UnhedgedCurrencySingRBC = SingRBC.CurrencyRisk(ForeignCurr);
            CurrencySingRBC = UnhedgedCurrencySingRBC * (1 - HR);
            // Appended, not assigned, so the label grows with each call.
            SingRBCllbText += $"&country={CountryCode}&currency={Currency}&basecurrency={PortfolioCurrency}&hedgeratio={HR.ToString("0.0000")}&unhedgedcurrencySingRBC={UnhedgedCurrencySingRBC.ToString("0.0000")}&currencySingRBC={CurrencySingRBC.ToString("0.0000")}";
        }
        public void calcTotalMktSingRBC(bool Down, bool IntRateSingRBCKeepPositive)
        {
            // Down selects the down-rate shock; KeepIntShockPos then takes its absolute value
            // before the sign check below.
            double IntRateSingRBC = (Down) ? IntRateDownSingRBC : IntRateUpSingRBC;
            if (IntRateSingRBCKeepPositive)
                IntRateSingRBC = Math.Abs(IntRateSingRBC);
            double[] SCRs = { EqSingRBC, IntRateSingRBC, SpdSingRBC, PropertySingRBC, CurrencySingRBC };
            //Only calculate Market SCR when all components are non-negative
            if (EqSingRBC >= 0 && IntRateSingRBC >= 0 && SpdSingRBC >= 0 && PropertySingRBC >= 0 && CurrencySingRBC >= 0)
            {
                // When every component is non-negative, the components are aggregated with
                // diversification.
                TotalMarketSingRBC = SingRBC.TotalMkt(SCRs, Down);
                double baseDivBen = EqSingRBC + IntRateSingRBC + SpdSingRBC + PropertySingRBC + CurrencySingRBC;
                DivBenSingRBC = baseDivBen - TotalMarketSingRBC;
            }
            else
            {
                // Otherwise take the undiversified sum with no diversification benefit
                TotalMarketSingRBC = EqSingRBC + IntRateSingRBC + SpdSingRBC + PropertySingRBC + CurrencySingRBC;
                DivBenSingRBC = 0;
            }
        }
        #endregion

        #region TaiwanRBC

        public string TaiwanRBCCat { get; set; }
        /// <summary>
        /// Fine display label.
        /// </summary>
        public string TaiwanRBCllbText { get; set; }
        public double YldonTaiwanRBC { get; set; }
        public double UnhedgedCurrencyRiskTaiwanRBC { get; set; }
        public double CurrencyRiskTaiwanRBC { get; set; }
        public double EquityRiskTaiwanRBC { get; set; }
        public double FIRiskTaiwanRBC { get; set; }
        public double PropertyRiskTaiwanRBC { get; set; }
        public double ConcentrationRiskTaiwanRBC { get; set; }
        public double TotalMarketRiskCapitalTaiwanRBC { get; set; }
        public double DivBenTaiwanRBC { get; set; }

        public virtual void calcEquityRiskTaiwanRBC(RefData refData)
        {
            //Implemented in individual classes.
        }
        public virtual void calcOtherRiskTaiwanRBC()
        {
            //Implemented in individual classes.
        }
        public void calcCurrencyRiskTaiwanRBC(string BaseCurr, double HR)
        {
            UnhedgedCurrencyRiskTaiwanRBC = TaiwanRBC.CurrencyRisk(Currency, BaseCurr);
            CurrencyRiskTaiwanRBC = UnhedgedCurrencyRiskTaiwanRBC * (1 - HR);
            TaiwanRBCllbText += $"&country={CountryCode}&currency={Currency}&basecurrency={PortfolioCurrency}&hedgeratio={HR.ToString("0.0000")}&unhedgedcurrencyTaiwanRBC={UnhedgedCurrencyRiskTaiwanRBC.ToString("0.0000")}&currencyTaiwanRBC={CurrencyRiskTaiwanRBC.ToString("0.0000")}";
        }
        public void calcTotalForeignAssetRiskCapitalTaiwanRBC()
        {
            //Equity, Other and Currency as 3 groups
            double EqRisk = EquityRiskTaiwanRBC;
            double FIRisk = FIRiskTaiwanRBC;
            double PropRisk = PropertyRiskTaiwanRBC;
            double ConcRisk = ConcentrationRiskTaiwanRBC;
            // FI, property and concentration are added linearly within the "other" group before
            // the square-root step.
            double OtherCapital = FIRisk + PropRisk + ConcRisk;
            double currencyRisk = CurrencyRiskTaiwanRBC;
            // The three groups (equity, the sum of FI, property and concentration, and currency)
            // are combined as if uncorrelated. For example, equity 3, other 4 and currency 0 give
            // sqrt(9 + 16) = 5 and a benefit of 2.
            double totalMktRisk = Math.Sqrt(Math.Pow(EqRisk, 2) + Math.Pow(OtherCapital, 2) + Math.Pow(currencyRisk, 2));
            TotalMarketRiskCapitalTaiwanRBC = totalMktRisk;
            DivBenTaiwanRBC = EqRisk + currencyRisk + OtherCapital - totalMktRisk;
        }
        #endregion

        #region PCR

        /// <summary>
        /// The Hong Kong RBC Category
        /// </summary>
        public string HKRBCCat { get; set; }
        /// <summary>
        /// The mapped HKRBC rating
        /// </summary>
        public int HKRBCRat { get; set; }
        /// <summary>
        /// Fine display label.
        /// </summary>
        public string HKRBCllbText { get; set; }
        /// <summary>
        /// The yield on Regulatory Capital for this asset
        /// </summary>
        public double YldonPCR { get; set; }
        /// <summary>
        /// Up shock amount (not defined for equity assets)
        /// </summary>
        public double IntUpPCR { get; set; }
        /// <summary>
        /// Down shock amount (not defined for equity assets)
        /// </summary>
        public double IntDownPCR { get; set; }
        /// <summary>
        /// Equity shock
        /// </summary>
        public double EqPCR { get; set; }
        /// <summary>
        /// Spread shock
        /// </summary>
        public double SpdPCR { get; set; }
        /// <summary>
        /// Unhedged currency shock
        /// </summary>
        public double UnhedgedCurrencyPCR { get; set; }
        /// <summary>
        /// Currency shock and Hedge ratio combined
        /// </summary>
        public double CurrencyPCR { get; set; }
        /// <summary>
        /// Property shock
        /// </summary>
        public double PropertyPCR { get; set; }
        /// <summary>
        /// Total required shock, with diversification benefit applied.
        /// </summary>
        public double? TotalMarketPCR { get; set; }
        /// <summary>
        /// Diversification Benefit.
        /// </summary>
        public double? DivBen_HKRBC { get; set; }

        /// <summary>
        /// Function for calculating PCR Equity Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcEqPCR(double cca)
        {
            //Implemented in individual classes.
        }
        /// <summary>
        /// Function for calculating PCR Currency Risk for this asset.
        /// </summary>
        public virtual void calcCurrencyPCR(double hr)
        {
            string tempBaseCurrency = PortfolioCurrency;
            // Portfolio currency is switched to HKD only while the label is built, so the label
            // always reads HKD. It is then restored for the other regimes.
            PortfolioCurrency = "HKD";
            FXHR = hr;
            UnhedgedCurrencyPCR = HKRBC.CurrencyPCR(Currency);
            // A hedge ratio above 1 is floored so the charge cannot go negative. With a ratio of
            // 1.2, 1 - 1.2 = -0.2 and the charge becomes 0.
            CurrencyPCR = UnhedgedCurrencyPCR * Math.Max(0, (1 - hr));
            // Replaces the whole HKRBC label, so this must run before anything that appends to
            // HKRBCllbText.
            HKRBCllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + $"regime=HKRBC&country={CountryCode}&currency={Currency}&basecurrency={PortfolioCurrency}&hedgeratio={FXHR.ToString("0.0000")}&unhedgedcurrencypcr={UnhedgedCurrencyPCR.ToString("0.0000")}&currencypcr={CurrencyPCR.ToString("0.0000")}";
            PortfolioCurrency = tempBaseCurrency;
        }
        /// <summary>
        /// Function for calculating PCR Property Risk for this asset based on its Category.
        /// </summary>
        public virtual void calcPropPCR(double ssa)
        {
            //Implemented in individual classes.
        }

        /// <summary>
        /// Function for calculating PCR Total Market Risk for this asset.
        /// </summary>
        public void calcTotalMktPCR(bool Down)
        {
            // The rate shock is taken in absolute value here regardless of KeepIntShockPos, so
            // HKRBC never aggregates a negative interest charge.
            double IntRatePCR = (Down) ? IntDownPCR : IntUpPCR;
            IntRatePCR = Math.Abs(IntRatePCR);
            double[] PCRs = { IntRatePCR, SpdPCR, EqPCR, PropertyPCR, CurrencyPCR };
            //Only calculate Market SCR when all components are non-negative
            if (IntRatePCR >= 0 && SpdPCR >= 0 && EqPCR >= 0 && PropertyPCR >= 0 && CurrencyPCR >= 0)
            {
                TotalMarketPCR = HKRBC.getMktPCR(PCRs, Down);
                //Flip the aggregated market SCR for equity options only (but maintaining the correct divbenfit calc)
                if (this is EQUITY_OPTION && EqPCR < 0.0)
                    TotalMarketPCR = TotalMarketPCR * -1;
                double baseDivBen = IntRatePCR + SpdPCR + EqPCR + PropertyPCR + CurrencyPCR;
                DivBen_HKRBC = baseDivBen - TotalMarketPCR;
            }
        }
        #endregion

        #region LICAT

        public string licatWorldRegion { get; set; }
        public int licatWorldRegionCode { get; set; }
        /// <summary>
        /// The LICAT Category: FI, EQUITY, PROPERTY
        /// </summary>
        public string LICATCat { get; set; }
        /// <summary>
        /// Fine display label.
        /// </summary>
        public string LICATllbText { get; set; }
        /// <summary>
        /// The yield on Regulatory Capital for this asset
        /// </summary>
        public double YldonLICAT { get; set; }
        /// <summary>
        /// DDD stress charge amount
        /// </summary>
        public double DDDStressLICAT { get; set; }
        /// <summary>
        /// UND stress charge amount
        /// </summary>
        public double UNDStressLICAT { get; set; }
        /// <summary>
        /// UUU stress charge amount
        /// </summary>
        public double UUUStressLICAT { get; set; }
        /// <summary>
        /// DUU stress charge amount
        /// </summary>
        public double DUUStressLICAT { get; set; }
        /// <summary>
        /// Interest Rate risk charge amount
        /// </summary>
        public double IntRateRiskLICAT { get; set; }
        /// <summary>
        /// Equity risk charge amount
        /// </summary>
        public double EquityRiskLICAT { get; set; }
        /// <summary>
        /// Property risk charge amount
        /// </summary>
        public double PropertyRiskLICAT { get; set; }
        /// <summary>
        /// Unhedged Currency risk charge amount
        /// </summary>
        public double UnhedgedFXRiskLICAT { get; set; }
        /// <summary>
        /// Currency risk charge amount
        /// </summary>
        public double FXRiskLICAT { get; set; }
        /// <summary>
        /// The total market risk WITH diversification benefit included
        /// </summary>
        public double MarketRiskLICAT { get; set; }
        /// <summary>
        /// The credit risk amount
        /// </summary>
        public double CreditRiskLICAT { get; set; }
        #endregion
    }
}
