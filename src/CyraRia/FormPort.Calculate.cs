/*
 * Runs the portfolio calculation behind the calculate button and shows the results on the form.
 * The handler first checks the FX entries and loads FX rates into Port1, then computes statistics
 * and market-value splits. Next it runs every enabled capital regime on each asset, then sums each
 * regime up at portfolio level. For each regime, the Populate methods write its figures into
 * textboxes and a waterfall chart is drawn from that textbox text, so each regime's boxes must be
 * filled before its chart is drawn. Port1, dtMain, dtFX and the option controls on MainForm are
 * shared state read or replaced along the way. An asset message or any exception closes and
 * disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExcelDataReader.Log;
using System.Formats.Asn1;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.NetworkInformation;
using System.Windows.Forms.VisualStyles;
using Microsoft.VisualBasic;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        #region "Event Handles"
        /// <summary>
        /// Click handler that drives the whole calculation. Stages run in a fixed order:
        /// statistics, per-asset capital, SII sum-up, then each optional regime. Each regime's
        /// sum-up, box filling and chart drawing is done as a unit before the next regime starts.
        /// </summary>
        public void btnPortCalcStatsAndSCRs_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored on the normal path at the end of the handler, in the
                // asset-message exit and in the catch block.
                this.Cursor = Cursors.WaitCursor;

                // With invalid FX entries nothing is calculated; the FX tab is brought forward so
                // the user can see the entries.
                if (!FXEntriesValid())
                {
                    tabPortResults.SelectedTab = tabFX;
                    return;
                }

                else if (Port1 != null && Port1.Assets.Count > 0)
                {
                    // FX rates are loaded from dtFX into Port1 before CalcStats or any capital
                    // figure is computed in this handler.
                    Port1.ReadFXRatesAndHC(in dtFX);
                    // dtMain is passed by ref, so CalcStats may replace the table the form holds.
                    // PRAData is true only when the reference data choice is exactly "PRA".
                    Port1.CalcStats(MainForm.AllCurveSetsDicForCheck, MainForm.FS_Dic, MainForm.LTAS_Dic, ImportSheetMode, ref dtMain,
                        PRAData: MainForm.refData.DataChoice == "PRA");
                    // These three fill steps read values CalcStats has just set on Port1, so they
                    // must stay after it.
                    FillinMVTextBoxes();
                    FillinStatsTextBoxes();
                    FillinFXExposures();
                    refreshDataColumns(tabStats);
                    // When the fix-tab box is checked, the user's current tab is kept; otherwise
                    // each stage below brings its own tab forward in turn.
                    if (!chkPortFixTab.Checked)
                        tabPortResults.SelectedTab = tabStats;

                    // The interest-rate and risk-inclusion options are read once from MainForm, so
                    // every asset and every sum-up below uses the same settings even if the
                    // controls change mid-run.
                    bool IntRateEqPos = MainForm.chkEqAlwaysPos.Checked;
                    bool IntDown = MainForm.rdbIRStressDown.Checked;
                    bool KeepIntSCRPos = MainForm.chkIntRateSCRKeepPos.Checked;
                    bool IncludeIntMktRiskCalc = MainForm.chkIncIntRateCalc.Checked;
                    bool IncCurrSCR = MainForm.chkIncCurrRisk.Checked;
                    bool IncConcenSCR = MainForm.chkIncConcenRisk.Checked;
                    // All optional regimes start off, so by default only SII (the always-true
                    // first Regimes entry below) is calculated.
                    bool CalcBSCRs = false, CalcSSTs = false, CalcCROSS = false, CalcLAGIC = false, CalcSnP = false, CalcICS = false,
                        CalcSingRBC = false, CalcTaiwanRBC = false, CalcHKRBC = false, CalcLicat = false;
                    // Only license type 1 with the SII-only box unchecked turns on the ten extra
                    // regimes, and they are switched on together, never one by one.
                    if ((MainForm.LicenseType == 1) && !chkSIICalcsOnly.Checked)
                    {
                        CalcBSCRs = true;
                        CalcSSTs = true;
                        CalcCROSS = true;
                        CalcLAGIC = true;
                        CalcSnP = true;
                        CalcICS = true;
                        CalcSingRBC = true;
                        CalcTaiwanRBC = true;
                        CalcHKRBC = true;
                        CalcLicat = true;
                    }
                    // Seeds are fetched once and shared by every asset call and by the ICS sum-up,
                    // so all of them draw from the same seed set in one run.
                    int[] randSeeds = MainForm.GiveRandSeeds();
                    // Each asset gets the base currency text before its own calculation, which
                    // overwrites any currency it held before.
                    var pcurr = MainForm.txtBaseCurr.Text;
                    // Collects messages from failing assets so they can be shown together after
                    // the loop.
                    string InstantMsg = "";
                    foreach (var asset in Port1.Assets)
                    {
                        asset.PortfolioCurrency = pcurr;
                        string AssetMsg;
                        // The Regimes array follows the flags above: index 0 is always true, then
                        // BSCR, SST, CROSS, LAGIC, SnP, ICS, Singapore RBC, Taiwan RBC, HK RBC and
                        // LICAT, eleven entries in all. A message is kept only when the call
                        // returns false and gives non-empty text. A false return with an empty
                        // message is not reported, and the loop goes on.
                        if (!asset.CalcAllCapitalRegimesForThisSingleAsset(MainForm.AllCurveSetsDicForCheck, MainForm.BMACurveSets,
                                MainForm.licatCurveSets, MainForm.LagicCurveSets, MainForm.refData, MainForm.ICSCurveSets, false, randSeeds, // 0 - Extended VAR
                                IntRateEqPos, IntDown, KeepIntSCRPos, IncludeIntMktRiskCalc, IncCurrSCR, IncConcenSCR, out AssetMsg,
                                Regimes: new bool[] {true, CalcBSCRs, CalcSSTs, CalcCROSS, CalcLAGIC, CalcSnP, CalcICS, 
                                    CalcSingRBC, CalcTaiwanRBC, CalcHKRBC, CalcLicat}) && !String.IsNullOrEmpty(AssetMsg))
                            InstantMsg += AssetMsg;
                    }
                    // If any asset reported a message, no portfolio sum-up runs: the messages are
                    // shown, dtMain is cleared and the form is closed and disposed.
                    if (!String.IsNullOrEmpty(InstantMsg))
                    {
                        MessageBox2.Show(InstantMsg, "", MessageBoxButtons.OK, 400);
                        dtMain = null;
                        if (this.Owner != null)
                            this.Owner.Activate();
                        this.Close();
                        this.Dispose();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // The SII sum-up runs only after every asset has been through the loop and
                    // gets the same direction and inclusion flags the assets used.
                    Port1.SumUpSIISCRs(RateStressDn: IntDown, IntRateSCRKeepPositive: KeepIntSCRPos, calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR, CalcConcRisk: IncConcenSCR);
                    // ShowAmt picks amounts or percentages for every Populate call and waterfall
                    // below, so all regime tabs use one display mode.
                    bool ShowAmt = MainForm.rdbSCRasAmount.Checked;
                    PopulateSIIBoxes(ShowAmt);         //populate all txtPortxxSCR textboxes on FormPort
                    refreshDataColumns(tabSII);
                    if (!chkPortFixTab.Checked)
                    {
                        // Any exception from changing the tab is swallowed, so a selection problem
                        // never stops the remaining regimes; the same pattern repeats for each
                        // regime.
                        try
                        {
                            tabPortResults.SelectedTab = tabSII;
                        }
                        catch { }
                    }
                    //  Plot SII SCR Waterfall
                    string DimesticInterestRateSCRForWaterfall = IntDown ? txtPortIntDownSCR.Text : txtPortIntUpSCR.Text;
                    // The chart is built from the textbox strings just written, not from Port1
                    // values. Only the interest-rate box for the chosen stress direction is
                    // charted. With IntDown true, the down SCR text goes in; otherwise the up text
                    // does.
                    Utilities.DrawSIIWaterfall(DimesticInterestRateSCRForWaterfall, txtPortEqSCR.Text, txtPortPropertySCR.Text,
                        txtPortSpdSCR.Text, txtPortConcenSCR.Text,
                        txtPortCurrencySCR.Text, txtPortDivBen.Text, ChartSII, ShowAmt);

                    // Each optional block below runs only when the license check above enabled it.
                    if (CalcBSCRs)
                    {
                        // Uses the same rate direction, keep-positive and inclusion flags as the
                        // SII sum-up, so SII and BSCR results match in their settings.
                        Port1.SumUpBSCRs(RateStressDn: IntDown, IntRateSCRKeepPositive: KeepIntSCRPos, calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR, CalcConcRisk: IncConcenSCR);
                        PopulateBSCRBoxes(ShowAmt);
                        refreshDataColumns(tabBSCR);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabBSCR;
                            }
                            catch { }
                        }
                        //  Plot BSCR Waterfall
                        string DimesticInterestRateBSCRForWaterfall = IntDown ? txtPortIntDownBSCR.Text : txtPortIntUpBSCR.Text;
                        // Draws from the BSCR textboxes filled above. The interest-rate entry is
                        // again the one for the chosen stress direction.
                        Utilities.DrawBSCRWaterfall(DimesticInterestRateBSCRForWaterfall, txtPortEqType1BSCR.Text,
                            txtPortEqType2BSCR.Text,
                            txtPortEqType3BSCR.Text, txtPortEqType4BSCR.Text, txtPortFIBSCR.Text,
                            txtPortCurrencyBSCR.Text, txtPortConcenBSCR.Text,
                            txtPortDivBenBSCR.Text, ChartBSCR, ShowAmt);
                    }

                    if (CalcSSTs)
                    {
                        // The SST sum-up takes only the interest-rate and currency inclusion
                        // flags; the stress direction and concentration options are not passed.
                        Port1.SumUpSSTs(calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR);
                        PopulateSSTBoxes(ShowAmt);
                        refreshDataColumns(tabSST);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabSST;
                            }
                            catch { }
                        }
                        //  Plot SST Waterfall
                        Utilities.DrawSSTWaterfall(txtPortIntRateSST.Text, txtPortEqSST.Text,
                            txtPortPESST.Text, txtPortHFSST.Text, txtPortPropSST.Text,
                            txtPortSpdSST.Text, txtPortCreditSST.Text,
                            txtPortCurrSST.Text,
                            txtPortSceneSST.Text, txtPortDivBenSST.Text, ChartSST, ShowAmt);
                    }

                    if (CalcCROSS)
                    {
                        // Unlike the other regimes, CROSS is done in two steps: the foreign
                        // components are summed first, then the diversification benefit is
                        // recalculated with the domestic inputs.
                        Port1.SumUpCROSSForeignRiskComponents();
                        ReCalcPort1CROSS_DivBen_With_Domestic_Inputs();
                        refreshDataColumns(tabCROSS);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabCROSS;
                            }
                            catch { }
                        }
                        // The CROSS boxes are filled only after the tab switch and without
                        // ShowAmt, and they must be filled before the waterfall below reads their
                        // text.
                        PopulatePortCROSS_ForeignAndTotalRiskBoxes();
                        Utilities.DrawCROSSWaterfall(txtPortDomesIntRateCROSS.Text,  // domestic interest rate risk
                            txtPortDomesGrowthCROSS.Text,         // domestic growth risk
                            txtPortDomesRECROSS.Text,             // domestic real estate risk  
                            txtPortEMFICROSS.Text,               // foreign interest rate EM risk
                            txtPortDMFICROSS.Text,               // foreign interest rate DM risk
                            txtPortEMGrowthCROSS.Text,               // foreign growth EM risk
                            txtPortDMGrowthCROSS.Text,               // foreign growth DM risk
                            txtPortFXCROSS.Text,              // outbound FX risk
                            txtPortDivBenCROSS.Text,              // diversification benefit
                            ChartCROSS, ShowAmt);                
                    }

                    if (CalcLAGIC)
                    {
                        // LAGIC receives only the interest-rate and currency inclusion flags; its
                        // waterfall charts both up and down stresses for real rates, inflation and
                        // currency, so no direction is chosen here.
                        Port1.SumUpLAGICs(calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR);
                        PopulateLAGICBoxes(ShowAmt);
                        refreshDataColumns(tabLAGIC);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabLAGIC;
                            }
                            catch { }
                        }
                        Utilities.DrawLAGICWaterfall(txtPortLAGICrealintup.Text, txtPortLAGICrealintdn.Text, txtPortLAGICexpinfup.Text, txtPortLAGICexpinfdn.Text,
                            txtPortLAGICcurrup.Text, txtPortLAGICcurrdn.Text, txtPortLAGICequity.Text,
                            txtPortLAGICproperty.Text, txtPortLAGICspread.Text, txtPortLAGICdivben.Text, ChartLAGIC, ShowAmt);
                    }
                        
                    if (CalcSnP)
                    {
                        // The S&P target rating from the reference data is passed positionally
                        // after the named flags; the currency and concentration options are not
                        // passed.
                        Port1.SumUpSnPCapital(RateStressDn: IntDown, IntRateSCRKeepPositive: KeepIntSCRPos, calcIntRateRisk: IncludeIntMktRiskCalc, MainForm.refData.SnPInsurerTargetRating);
                        PopulateSnPBoxes(ShowAmt);
                        refreshDataColumns(tabSnP);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabSnP;
                            }
                            catch { }
                        }
                        //  Plot SNP Capital Waterfall
                        Utilities.DrawSnPWaterfall(txtPortEqSnP.Text, txtPortPropSnP.Text, txtPortBondCreditSnP.Text,
                            txtPortBondMktSnP.Text, txtPortDivBenSnP.Text, ChartSnP, ShowAmt);
                    }
                    
                    if (CalcICS)
                    {
                        Dictionary<string,string> icsIssuerRatings = null;
                        // icsIssuerRatings is passed as null for the ProxyCurrs argument.
                        Port1.SumUpICSs(calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR, CalcConcRisk: IncConcenSCR,
                            ProxyCurrs: icsIssuerRatings, MainForm.FX_Dic, MainForm.refData, MainForm.ICSCurveSets, randSeeds);
                        // The ICS sum-up also gets the FX dictionary, reference data, ICS curve
                        // sets and the shared seeds, unlike the other regimes.
                        PopulateICSBoxes(ShowAmt);
                        refreshDataColumns(tabICS);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabICS;
                            }
                            catch { }
                        }
                        //  Plot ICS Capital Waterfall
                        Utilities.DrawICSWaterfall(txtPortICSIntRate.Text, txtPortICSSpdUp.Text, txtPortICSSpdDown.Text,
                            txtPortICSEq.Text, txtPortICSProp.Text,
                            txtPortICSCurr.Text, txtPortICSConc.Text, txtPortICSDivBen.Text, ChartICS, ShowAmt);
                        // The tab title follows the ICS mode: "Japan-ESR" or "K-ICS" for those
                        // exact strings, and "ICS" for any other value, including null.
                        if (MainForm.refData.ICSmode == "Japan-ESR")
                            tabICS.Text = "Japan-ESR";
                        else if (MainForm.refData.ICSmode == "K-ICS")
                            tabICS.Text = "K-ICS";
                        else
                            tabICS.Text = "ICS";
                    }  

                    if (CalcSingRBC)
                    {
                        // Singapore RBC takes the direction and keep-positive flags but no
                        // concentration flag.
                        Port1.SumUpSingRBCs(RateStressDn: IntDown, IntRateSCRKeepPositive: KeepIntSCRPos, calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR);
                        PopulateSingRBCBoxes(ShowAmt);
                        refreshDataColumns(tabSingRBC);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabSingRBC;
                            }
                            catch { }
                        }

                        // Only the interest-rate box for the chosen stress direction goes into the
                        // chart, as in the SII and BSCR charts.
                        string IntRiskScr = (IntDown == true) ?
                            txtSingRBCIntRateDn.Text : 
                            txtSingRBCIntRateUp.Text;

                        Utilities.DrawSingRBCWaterfall(txtSingRBCEq.Text, IntRiskScr, txtSingRBCSpd.Text,
                            txtSingRBCProp.Text, txtSingRBCCurrency.Text, txtSingRBCDivBen.Text, ChartSingRBC, ShowAmt);
                    }
                    if (CalcTaiwanRBC)
                    {
                        // Taiwan RBC takes only currency and concentration flags; no interest-rate
                        // option reaches it.
                        Port1.SumUpTaiwanRBCs(calcCurrencyRisk: IncCurrSCR, calcConcentrationRisk: IncConcenSCR);
                        PopulateTaiwanRBCBoxes(ShowAmt);
                        refreshDataColumns(tabTaiwanRBC);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabTaiwanRBC;
                            }
                            catch { }
                        }
                        Utilities.DrawTaiwanRBCWaterfall(txtTaiwanRBCEq.Text, txtTaiwanRBCProp.Text, txtTaiwanRBCFI.Text,
                            txtTaiwanRBCCurr.Text, txtTaiwanRBCConc.Text,
                            txtTaiwanRBCDivBen.Text, ChartTaiwanRBC, ShowAmt);
                    }
                    if (CalcHKRBC)
                    {
                        // HK RBC gets the stress direction but no keep-positive or concentration
                        // flag.
                        Port1.SumUpHKRBCs(RateStressDn: IntDown, calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR);
                        PopulateHKRBCBoxes(ShowAmt);
                        refreshDataColumns(tabHKRBC);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabHKRBC;
                            }
                            catch { }
                        }

                        // note: HK RBC has only ONE domestic interest rate risk component
                        string IntRiskScr = (IntDown == true) ?
                            txtHKRBCir_down.Text :
                            txtHKRBCir_up.Text;

                        Utilities.DrawHKRBCWaterfall(txtHKRBCeq.Text, IntRiskScr, txtHKRBCspd.Text, txtHKRBCprop.Text,
                            txtHKRBCcurr.Text, txtHKRBCdivben.Text, ChartHKRBC, ShowAmt);
                    }
                    if (CalcLicat)
                    {
                        // The LICAT sum-up takes the interest-rate direction through its RateStressDn
                        // parameter.
                        Port1.SumUpLICAT(RateStressDn: IntDown, calcIntRateRisk: IncludeIntMktRiskCalc, calcCurrencyRisk: IncCurrSCR);
                        // The LICAT boxes are filled first because the chart below reads their
                        // text.
                        PopulateLICATBoxes(ShowAmt);
                        refreshDataColumns(tabLicat);
                        if (!chkPortFixTab.Checked)
                        {
                            try
                            {
                                tabPortResults.SelectedTab = tabLicat;
                            }
                            catch { }
                        }
                        // Unlike the other charts, no diversification-benefit textbox is passed;
                        // the sixth value is the constant string "0".
                        Utilities.DrawLICATWaterfall(txtLICATeq.Text, txtLICATprop.Text, txtLICATir.Text,
                            txtLICATcurr.Text, txtLICATcredit.Text, "0", chartLicat, ShowAmt);
                    }

                    // After every regime has brought its tab forward, SII is selected again, so
                    // the run ends on the SII tab unless the fix-tab box is checked.
                    if (!chkPortFixTab.Checked)
                    {
                        try
                        {
                            tabPortResults.SelectedTab = tabSII;
                        }
                        catch { }
                    }
                    // This to fix window display sizing
                    chkWeight.Checked = false;
                    // Whatever its prior state, the checkbox ends up checked; setting it to true
                    // after false raises the CheckedChanged event at least once.
                    chkWeight.Checked = true;
                }
                else
                    return;
                // Reached only after a full run; the early FX-invalid and empty-portfolio returns
                // leave this line.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception in any stage stops the remaining regimes and ends the form the
                // same way as the asset-message exit: message, dtMain cleared, owner activated,
                // form closed and disposed.
                this.Cursor = Cursors.Default;
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                dtMain = null;
                if (this.Owner != null)
                    this.Owner.Activate();
                this.Close();
                this.Dispose();
            }
        }
        #endregion 

        #region "Methods"
        /// <summary>
        /// Copies Port1's statistics into the stats textboxes. It does not check Port1 for null, so
        /// callers must set it first; the click handler calls it only when Port1 has assets.
        /// FI_AveYld gets a "%" sign without scaling, while OAS is multiplied by 100 and shown in
        /// bps. For example, an OAS of 1.25 shows as "125.00bps" and a yield of 4.5 shows as
        /// "4.5000%".
        /// </summary>
        private void FillinStatsTextBoxes()
        {
            txtPortMV.Text = Port1.MV_LC.ToString("0.00");
            txtPortExpRet.Text = Port1.ExpRet.ToString("0.0000");
            txtPortRatIdx.Text = Port1.RatIdx.ToString("0.0000");
            txtPortRating.Text = Port1.Rat;
            txtPortCashYld.Text = Port1.CashYld.ToString("0.0000");
            txtPortMacDur.Text = Port1.MacDur.ToString("0.00");
            txtPortModDur.Text = Port1.ModDur.ToString("0.00");
            txtPortEffDur.Text = Port1.EffDur.ToString("0.00");
            txtPortConvex.Text = Port1.MacConvex.ToString("0.00");
            txtPortEffConvex.Text = Port1.EffConvex.ToString("0.00");
            txtFIMacDur.Text = Port1.MacDur_FI.ToString("0.00");
            txtFIModDur.Text = Port1.ModDur_FI.ToString("0.00");
            txtFIEffDur.Text = Port1.EffDur_FI.ToString("0.00");
            txtFIConvex.Text = Port1.MacConvex_FI.ToString("0.00");
            txtFIEffConvex.Text = Port1.EffConvex_FI.ToString("0.00");

            txtPortFIYld.Text = (Port1.FI_AveYld).ToString("0.0000") + "%";
            txtPortOAS.Text = (Port1.OAS * 100).ToString("0.00") + "bps";
            txtPortWAL.Text = Port1.WAL.ToString("0.00");            
        }
        /// <summary>
        /// Shows the fixed income, growth, cash and derivative market values as amounts or as
        /// shares of MV_LC, following the same amount option used for capital figures. It returns
        /// at once when Port1 is null.
        /// </summary>
        public void FillinMVTextBoxes()
        {
            if (Port1 == null) return;
            if (MainForm.rdbSCRasAmount.Checked)
            {
                txtPortMVFI.Text = Port1.MV_FI.ToString("0.00");
                txtPortMVGrowth.Text = Port1.MV_Growth.ToString("0.00");
                txtPortMVCash.Text = Port1.MV_Cash.ToString("0.00");
                txtPortMVDeriv.Text = Port1.MV_Derivatives.ToString("0.00");
            }
            else
            {
                // Percentages are written only when MV_LC is positive, which avoids dividing by
                // zero; otherwise the four boxes keep their previous text. For example, MV_FI 600
                // with MV_LC 1000 shows "60.00%".
                if (Port1.MV_LC > 0)
                {
                    txtPortMVFI.Text = (Port1.MV_FI / Port1.MV_LC * 100).ToString("0.00") + "%";
                    txtPortMVGrowth.Text = (Port1.MV_Growth / Port1.MV_LC * 100).ToString("0.00") + "%";
                    txtPortMVCash.Text = (Port1.MV_Cash / Port1.MV_LC * 100).ToString("0.00") + "%";
                    txtPortMVDeriv.Text = (Port1.MV_Derivatives / Port1.MV_LC * 100).ToString("0.00") + "%";                         
                }                  
            }
        }
        /// <summary>
        /// Writes the portfolio SII figures into their textboxes. The Port1 values are treated as
        /// fractions of market value: percentages multiply them by 100, amounts multiply them by
        /// MV_LC. For example, an EqSCR of 0.12 shows as "12.00%", or as "120.00" when MV_LC is
        /// 1000. The SII waterfall reads these boxes, so this must run before it.
        /// </summary>
        public void PopulateSIIBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtPortEqSCR.Text = (Port1.EqSCR * 100).ToString("0.00") + "%";
                txtPortEqType1SCR.Text = (Port1.EqType1SCR * 100).ToString("0.00") + "%";
                txtPortEqType2SCR.Text = (Port1.EqType2SCR * 100).ToString("0.00") + "%";

                txtPortEqInfraSCR.Text = (Port1.EqInfraSCR * 100).ToString("0.00") + "%";
                txtPortEqInfraCorpSCR.Text = (Port1.EqInfraCorpSCR * 100).ToString("0.00") + "%";

                txtPortSpdSCR.Text = (Port1.SpdSCR * 100).ToString("0.00") + "%";
                txtPortSpdBondSCR.Text = (Port1.SpdBondSCR * 100).ToString("0.00") + "%";
                txtPortSpdSecuritisedSCR.Text = (Port1.SpdSecuritisedSCR * 100).ToString("0.00") + "%";
                txtPortSpdCreditDerivativesUpSCR.Text = (Port1.SpdCreditDerivativesUpSCR * 100).ToString("0.00") + "%";
                txtPortSpdCreditDerivativesDownSCR.Text = (Port1.SpdCreditDerivativesDownSCR * 100).ToString("0.00") + "%";
                txtPortIntUpSCR.Text = (Port1.IntUpSCR * 100).ToString("0.00") + "%";
                txtPortIntDownSCR.Text = (Port1.IntDownSCR * 100).ToString("0.00") + "%";
                // The currency box always shows the FX-down figure, in both display modes.
                txtPortCurrencySCR.Text = (Port1.CurrencySCR_FXdown * 100).ToString("0.00") + "%";

                txtPortPropertySCR.Text = (Port1.PropertySCR * 100).ToString("0.00") + "%";
                txtPortConcenSCR.Text = (Port1.ConcentrationSCR * 100).ToString("0.00") + "%";
                // The total, diversification benefit and yield-on-SCR boxes are written only when
                // TotalMarketSCR has a value; otherwise they keep whatever text they held before.
                if (Port1.TotalMarketSCR != null)
                {
                    txtPortTotalMktSCR.Text = (Port1.TotalMarketSCR.Value * 100).ToString("0.00") + "%";
                    txtPortDivBen.Text = (Port1.DiversificationBenfit.Value * 100).ToString("0.00") + "%";
                    // Yield on SCR is written unscaled in both modes.
                    txtYldonSCR.Text = Port1.YldonSCR.ToString("0.0000");
                }
                txtPortCDSCR.Text = (Port1.CounterpartyDefaultSCR * 100).ToString("0.00") + "%";
                txtPortCDType1SCR.Text = (Port1.Type1CDSCR * 100).ToString("0.00") + "%";
                txtPortCDType2SCR.Text = (Port1.Type2CDSCR * 100).ToString("0.00") + "%";

                // The matching-adjustment figures are not switched by ShowAmt: the potential gets
                // a "%" sign without scaling, and the asset weight is always multiplied by 100.
                txtPortMAPotential.Text = Port1.MA_Potential.ToString("0.00") + "%";
                txtPortMAAssetWgt.Text = (Port1.MA_Asset_Weight * 100).ToString("0.00") + "%";
            }
            else // show $ amounts instead of percentages
            {
                // In amount mode each fraction times MV_LC gives a currency amount formatted to
                // two decimals with no unit sign.
                txtPortEqSCR.Text = (Port1.EqSCR * Port1.MV_LC).ToString("0.00");
                txtPortEqType1SCR.Text = (Port1.EqType1SCR * Port1.MV_LC).ToString("0.00");
                txtPortEqType2SCR.Text = (Port1.EqType2SCR * Port1.MV_LC).ToString("0.00");

                txtPortEqInfraSCR.Text = (Port1.EqInfraSCR * Port1.MV_LC).ToString("0.00");
                txtPortEqInfraCorpSCR.Text = (Port1.EqInfraCorpSCR * Port1.MV_LC).ToString("0.00");

                txtPortSpdSCR.Text = (Port1.SpdSCR * Port1.MV_LC).ToString("0.00");
                txtPortSpdBondSCR.Text = (Port1.SpdBondSCR * Port1.MV_LC).ToString("0.00");
                txtPortSpdSecuritisedSCR.Text = (Port1.SpdSecuritisedSCR * Port1.MV_LC).ToString("0.00");
                txtPortSpdCreditDerivativesUpSCR.Text = (Port1.SpdCreditDerivativesUpSCR * Port1.MV_LC).ToString("0.00");
                txtPortSpdCreditDerivativesDownSCR.Text = (Port1.SpdCreditDerivativesDownSCR * Port1.MV_LC).ToString("0.00");
                txtPortIntUpSCR.Text = (Port1.IntUpSCR * Port1.MV_LC).ToString("0.00");
                txtPortIntDownSCR.Text = (Port1.IntDownSCR * Port1.MV_LC).ToString("0.00");
                txtPortCurrencySCR.Text = (Port1.CurrencySCR_FXdown * Port1.MV_LC).ToString("0.00");

                txtPortPropertySCR.Text = (Port1.PropertySCR * Port1.MV_LC).ToString("0.00");
                txtPortConcenSCR.Text = (Port1.ConcentrationSCR * Port1.MV_LC).ToString("0.00");
                // As in percent mode, these three boxes change only when TotalMarketSCR has a
                // value.
                if (Port1.TotalMarketSCR != null)
                {
                    txtPortTotalMktSCR.Text = (Port1.TotalMarketSCR.Value * Port1.MV_LC).ToString("0.00");
                    txtPortDivBen.Text = (Port1.DiversificationBenfit.Value * Port1.MV_LC).ToString("0.00");
                    txtYldonSCR.Text = Port1.YldonSCR.ToString("0.0000");
                }
                txtPortCDSCR.Text = (Port1.CounterpartyDefaultSCR * Port1.MV_LC).ToString("0.00");
                txtPortCDType1SCR.Text = (Port1.Type1CDSCR * Port1.MV_LC).ToString("0.00");
                txtPortCDType2SCR.Text = (Port1.Type2CDSCR * Port1.MV_LC).ToString("0.00");

                // Same output as in percent mode, so these two boxes read alike whichever display
                // is chosen.
                txtPortMAPotential.Text = Port1.MA_Potential.ToString("0.00") + "%";
                txtPortMAAssetWgt.Text = (Port1.MA_Asset_Weight * 100).ToString("0.00") + "%";
            }
        }

        /// <summary>
        /// Writes the BSCR figures in the same way as the SII boxes: times 100 with "%" for
        /// percentages, times MV_LC for amounts. The BSCR waterfall reads these boxes, so this must
        /// run before it.
        /// </summary>
        private void PopulateBSCRBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtPortEqBSCR.Text = (Port1.EqBSCR * 100).ToString("0.00") + "%";
                txtPortEqType1BSCR.Text = (Port1.EqType1BSCR * 100).ToString("0.00") + "%";
                txtPortEqType2BSCR.Text = (Port1.EqType2BSCR * 100).ToString("0.00") + "%";
                txtPortEqType3BSCR.Text = (Port1.EqType3BSCR * 100).ToString("0.00") + "%";
                txtPortEqType4BSCR.Text = (Port1.EqType4BSCR * 100).ToString("0.00") + "%";
                txtPortFIBSCR.Text = (Port1.FIBSCR * 100).ToString("0.00") + "%";
                txtPortIntUpBSCR.Text = (Port1.IntUpBSCR * 100).ToString("0.00") + "%";
                txtPortIntDownBSCR.Text = (Port1.IntDownBSCR * 100).ToString("0.00") + "%";
                txtPortCurrencyBSCR.Text = (Port1.CurrencyBSCR * 100).ToString("0.00") + "%";
                txtPortConcenBSCR.Text = (Port1.ConcentrationBSCR * 100).ToString("0.00") + "%";
                // The total, diversification benefit and yield boxes are written only when
                // TotalMarketBSCR has a value; otherwise they keep their earlier text.
                if (Port1.TotalMarketBSCR != null)
                {
                    txtPortTotalMktBSCR.Text = (Port1.TotalMarketBSCR.Value * 100).ToString("0.00") + "%";
                    txtPortDivBenBSCR.Text = (Port1.DiversificationBenfitBSCR.Value * 100).ToString("0.00") + "%";
                    txtYldonBSCR.Text = Port1.YldonBSCR.ToString("0.0000");
                }               
            }
            else // show $ amounts instead of percentages
            {
                txtPortEqBSCR.Text = (Port1.EqBSCR * Port1.MV_LC).ToString("0.00");
                txtPortEqType1BSCR.Text = (Port1.EqType1BSCR * Port1.MV_LC).ToString("0.00");
                txtPortEqType2BSCR.Text = (Port1.EqType2BSCR * Port1.MV_LC).ToString("0.00");
                txtPortEqType3BSCR.Text = (Port1.EqType3BSCR * Port1.MV_LC).ToString("0.00");
                txtPortEqType4BSCR.Text = (Port1.EqType4BSCR * Port1.MV_LC).ToString("0.00");
                txtPortFIBSCR.Text = (Port1.FIBSCR * Port1.MV_LC).ToString("0.00");
                txtPortIntUpBSCR.Text = (Port1.IntUpBSCR * Port1.MV_LC).ToString("0.00");
                txtPortIntDownBSCR.Text = (Port1.IntDownBSCR * Port1.MV_LC).ToString("0.00");
                txtPortCurrencyBSCR.Text = (Port1.CurrencyBSCR * Port1.MV_LC).ToString("0.00");
                txtPortConcenBSCR.Text = (Port1.ConcentrationBSCR * Port1.MV_LC).ToString("0.00");
                // In amount mode, the same rule holds: these boxes change only when
                // TotalMarketBSCR has a value.
                if (Port1.TotalMarketBSCR != null)
                {
                    txtPortTotalMktBSCR.Text = (Port1.TotalMarketBSCR.Value * Port1.MV_LC).ToString("0.00");
                    txtPortDivBenBSCR.Text = (Port1.DiversificationBenfitBSCR.Value * Port1.MV_LC).ToString("0.00");
                    txtYldonBSCR.Text = Port1.YldonBSCR.ToString("0.0000");
                }
            }
        }
        #endregion "Methods"
    }
}
