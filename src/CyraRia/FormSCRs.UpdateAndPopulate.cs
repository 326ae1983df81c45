/*
 * Places the capital-regime window beside the main window and fills its regime tabs for one asset.
 * UpdateAsset is the entry point: it stores theAsset, then runs PopulateSolvency2SCR first, which
 * also sets the ShowAmount flag that every later Populate method and draw reads. For each other
 * regime the asset carries data for, it fills the text boxes, draws the waterfall from the text
 * just written, and stores the explanation target in the hidden label that the explain handlers
 * open. Every figure is written either as a percentage or as an amount obtained by multiplying by
 * MV_LC.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class FormSCRs : FormBase
    {
        /// <summary>
        /// A PreviousTop, PreviousLeft or PreviousHeight of zero is treated as never set, so that
        /// dimension is always recomputed from MainForm.
        /// </summary>
        public void NiceReshapeReposition()
        {
            // Asks DWM whether the window is cloaked and writes the state into is_cloaked, with
            // the buffer sized as one int.
            DWMapi.DwmGetWindowAttribute(this.Handle, DWMapi.DWMWINDOWATTRIBUTE.DWMWA_CLOAKED, out int is_cloaked, Marshal.SizeOf(int.MaxValue));
            // When the shell is not cloaking the window, a position or size that differs from its
            // stored Previous value triggers a recompute. While the shell cloaks it, only a zero
            // Previous value does.
            bool UsePreviousValues = (is_cloaked != DWMapi.DWM_CLOAKED_SHELL);

            if (PreviousTop == 0 || (UsePreviousValues && Top != PreviousTop)) Top = MainForm.Top;
            if (PreviousLeft == 0 || (UsePreviousValues && Left != PreviousLeft))
            {
                int SpacingFromMainWindow = 0;
                // The proposed position is flush against the main window's right edge.
                int proposed_Left = (MainForm.Right + SpacingFromMainWindow);
                // With a 1920-pixel primary monitor, MainForm.Right 1500 gives Left 1500, while
                // 2100 gives 180.
                Left = proposed_Left % SystemInformation.PrimaryMonitorSize.Width;  // This should cycle through to the left side of the screen if there is not enough screen space on the right 
            }
            if (PreviousHeight == 0 || (UsePreviousValues && Height != PreviousHeight))
            {
                // Sizes the form to the main window plus the cash-flow form, with a floor of 750.
                // If the height read back differs from the proposed sum, frmCFs.DarkenCashflows is
                // called and the assignment retried, at most five times. For example, 500 + 350
                // gives 850, and the loop stops on the first pass once Height reads 850.
                for (int i = 0; i < 5; i++) {
                    int proposed_Height = MainForm.Height + MainForm.frmCFs.Height;
                    Height = Math.Max(proposed_Height, 750);
                    if (Height != proposed_Height) { // Test if the form height has been reduced because the screen is too tall for the form to fit 
                        // The form height has been reduced to fit the screen, so the cash flows must be set to some darker colours so that they can be see against the background white
                        MainForm.frmCFs.DarkenCashflows();
                    } else {
                        break; // Form height set successfully
                    }
                }
            }
        }

        /// <summary>
        /// The asset is only read here. Storing it in theAsset makes it the source for every later
        /// Populate call and for the export and explain handlers.
        /// </summary>
        public void UpdateAsset(ref Asset asset, bool scr_show_amount, bool ir_stress_up, bool ir_stress_positive)
        {
            try
            {
                theAsset = asset;
                // This must run first because it sets ShowAmount, which the later regime blocks
                // pass to their waterfalls and the Populate methods use for every box.
                PopulateSolvency2SCR(scr_show_amount, ir_stress_up, ir_stress_positive);
                // The waterfall is built from the text just written into the boxes, so it always
                // follows the populate step and shows percentages or amounts to match.
                Utilities.DrawSIIWaterfall(txtIntRateSCR.Text, txtEqSCR.Text, txtPropSCR.Text, txtSpdSCR.Text, txtConcSCR.Text, txtCurrSCR.Text, txtDivBen.Text, ChartSII, scr_show_amount);
                lblExplainSIIHidden.Text = theAsset.SIIllbText;

                // Each further regime is filled only when the asset carries its category or
                // explanation text. A regime that is skipped keeps the boxes, chart and hidden
                // label it already had.
                if (!string.IsNullOrEmpty(theAsset.BSCRCat))
                {
                    PopulateBermudaSCR(ir_stress_up, ir_stress_positive);
                    Utilities.DrawBSCRWaterfall(txtIntRateBSCR.Text, txtEqType1BSCR.Text, txtEqType2BSCR.Text, txtEqInfraBSCR.Text, txtREBSCR.Text, txtFIBSCR.Text, txtCurrBSCR.Text, txtConcBSCR.Text, txtDivBenBSCR.Text, ChartBSCR, scr_show_amount);
                    lblExplainBSCRhidden.Text = theAsset.BSCRlblText;
                }
                if (!string.IsNullOrEmpty(theAsset.SSTCat))
                {
                    PopulateSST();
                    Utilities.DrawSSTWaterfall(txtIntRateSST.Text, txtEqSST.Text, txtPESST.Text, txtHFSST.Text, txtPropSST.Text, txtSpdSST.Text, "0", txtCurrSST.Text, txtScenesSST.Text, txtDivBenSST.Text, ChartSST, scr_show_amount);
                    lblExplainSSThidden.Text = theAsset.SSTlblText;
                }
                if (!string.IsNullOrEmpty(theAsset.CROSSlblText))
                {
                    // Both CROSS steps run before DrawCROSSWaterfall, which reads the CROSS text
                    // boxes as they stand once those steps are done.
                    ReCalcCROSS_DivBen_With_Domestic_Inputs();
                    PopulateCROSS_ForeignRiskBoxes();
                    Utilities.DrawCROSSWaterfall(txtDomesticIntRateCROSS.Text, txtDomesticGrowthCROSS.Text, txtDomesticRECROSS.Text, txtEMFICROSS.Text, txtDMFICROSS.Text, txtEMGrowthCROSS.Text, txtDMGrowthCROSS.Text, txtFXCROSS.Text, txtDivBenCROSS.Text, ChartCRoss, scr_show_amount);
                    lblExplainCROSShidden.Text = theAsset.CROSSlblText;
                }

                if (!string.IsNullOrEmpty(theAsset.LAGIClblText))
                {
                    PopulateLAGIC();
                    // ShowAmount here equals scr_show_amount, because PopulateSolvency2SCR set it
                    // above. The same holds for the remaining regimes.
                    Utilities.DrawLAGICWaterfall(txtRealIntUpLAGIC.Text, txtRealIntDownLAGIC.Text, txtExpInfUpLAGIC.Text, txtExpInfDownLAGIC.Text,
                        txtCurrUpLAGIC.Text, txtCurrDownLAGIC.Text, txtEqChargeLAGIC.Text, txtPropChargeLAGIC.Text, txtCreditSpreadChargeLAGIC.Text,
                        txtDivBenLAGIC.Text, ChartLAGIC, ShowAmount);
                    lblExplainLAGIChidden.Text = theAsset.LAGIClblText;
                }
                if (!string.IsNullOrEmpty(theAsset.SnPllbText))
                {
                    PopulateSnPCapital();
                    Utilities.DrawSnPWaterfall(txtSnPEqRisk.Text, txtSnPPropRisk.Text, txtSnPBondCreditRisk.Text, txtSnPBondMktRisk.Text, txtSnPDivBen.Text, ChartSnP, ShowAmount);
                    lblExplainSnPhidden.Text = theAsset.SnPllbText;
                }
                if (!string.IsNullOrEmpty(theAsset.ICSllbText))
                {
                    PopulateICS();
                    Utilities.DrawICSWaterfall(txtICSIntRate.Text, txtICSSpdUp.Text, txtICSSpdDown.Text, txtICSEq.Text, txtICSProp.Text,
                         txtICSCurr.Text, txtICSConc.Text, txtICSDivBen.Text, ChartICS, ShowAmount);
                    lblExplainICShidden.Text = theAsset.ICSllbText;
                }
                if (!string.IsNullOrEmpty(theAsset.SingRBCllbText))
                {
                    // SingRBC receives both interest-rate flags, like Bermuda. HKRBC below
                    // receives only the stress direction, and the remaining Populate calls receive
                    // neither.
                    PopulateSingRBC(ir_stress_up, ir_stress_positive);
                    Utilities.DrawSingRBCWaterfall(txtSingRBCEq.Text, txtSingRBCIntRate.Text, txtSingRBCSpd.Text, txtSingRBCProp.Text,
                        txtSingRBCCurr.Text, txtSingRBCDivBen.Text, ChartSingRBC, ShowAmount);
                    lblExplainSingRBChidden.Text = theAsset.SingRBCllbText;
                }
                if (!string.IsNullOrEmpty(theAsset.TaiwanRBCllbText))
                {
                    PopulateTaiwanRBC();
                    Utilities.DrawTaiwanRBCWaterfall(txtTaiwanRBCEq.Text, txtTaiwanRBCProp.Text, txtTaiwanRBCFI.Text,
                        txtTaiwanRBCCurr.Text, txtTaiwanRBCConc.Text, txtTaiwanRBCDivBen.Text, ChartTaiwanRBC, ShowAmount);
                    lblExplainTaiwanRBChidden.Text = theAsset.TaiwanRBCllbText;
                }
                if (!string.IsNullOrEmpty(theAsset.HKRBCllbText))
                {
                    PopulateHKRBC(ir_stress_up);
                    Utilities.DrawHKRBCWaterfall(txtHKRBCEq.Text, txtHKRBCir.Text, txtHKRBCspd.Text, txtHKRBCprop.Text,
                        txtHKRBCcurr.Text, txtHKRBCdivben.Text, ChartHKRBC, ShowAmount);
                    lblExplainHKRBChidden.Text = theAsset.HKRBCllbText;
                }
                // LICAT is gated on its category, like BSCR and SST, but its link text comes from
                // LICATllbText.
                if (!string.IsNullOrEmpty(theAsset.LICATCat))
                {
                    PopulateLICAT();
                    Utilities.DrawLICATWaterfall(txtLICATequity.Text, txtLICATproperty.Text, txtLICATintrate.Text, txtLICATcurrency.Text, txtLICATcredit.Text, "0", ChartLICAT, ShowAmount);
                    lblExplainLICAThidden.Text = theAsset.LICATllbText;
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }

        /// <summary>
        /// The defaults stress rates upward and keep the interest-rate charge positive. Each box
        /// shows value×100 with "%" when ShowAmount is false, otherwise value×MV_LC; 0.125 with
        /// MV_LC 2,000,000 gives "12.50%" or "250000.00".
        /// </summary>
        public void PopulateSolvency2SCR(bool showamount, bool IntStressUp = true, bool KeepIntRateSCRPositive = true)
        {
            try
            {  // Populate NET MARKET RISK CAPITAL
                // Stored on the form for the other Populate methods, the later waterfalls in
                // UpdateAsset and the redraw buttons.
                ShowAmount = showamount;

                // Clear all txtboxes first
                foreach (TextBox txt in flpSolvency2SCR.GetAllSubControls<TextBox>()) { txt.Clear(); }

                // Because the boxes were cleared first, any figure this asset lacks shows blank
                // rather than the previous asset's number. Examples are the FI rows for an equity,
                // or the totals when TotalMarketSCR is null.
                txtCurrSCR.Text = !ShowAmount ? (theAsset.CurrencySCR_FXdown * 100).ToString("0.00") + "%" : (theAsset.CurrencySCR_FXdown * theAsset.MV_LC).ToString("0.00");
                // Only one of the up and down interest-rate charges is shown, chosen by
                // IntStressUp. The waterfall always reads that single box.
                if (IntStressUp)
                {
                    double value = theAsset.IntUpSCR;
                    // With KeepIntRateSCRPositive, an IntUpSCR of -0.034 is shown as 3.40% instead
                    // of -3.40%.
                    if (KeepIntRateSCRPositive) { value = Math.Abs(value); }
                    txtIntRateSCR.Text = !ShowAmount ? (value * 100).ToString("0.00") + "%" : (value * theAsset.MV_LC).ToString("0.00");
                }
                else
                {
                    double value = theAsset.IntDownSCR;
                    if (KeepIntRateSCRPositive) { value = Math.Abs(value); }
                    txtIntRateSCR.Text = !ShowAmount ? (value * 100).ToString("0.00") + "%" : (value * theAsset.MV_LC).ToString("0.00");
                }

                txtEqType1.Text = !ShowAmount ? (theAsset.EqType1SCR * 100).ToString("0.00") + "%" : (theAsset.EqType1SCR * theAsset.MV_LC).ToString("0.00");
                txtEqType2.Text = !ShowAmount ? (theAsset.EqType2SCR * 100).ToString("0.00") + "%" : (theAsset.EqType2SCR * theAsset.MV_LC).ToString("0.00");
                txtEqInfra.Text = !ShowAmount ? (theAsset.EqInfraSCR * 100).ToString("0.00") + "%" : (theAsset.EqInfraSCR * theAsset.MV_LC).ToString("0.00");
                txtEqInfraCorp.Text = !ShowAmount ? (theAsset.EqInfraCorpSCR * 100).ToString("0.00") + "%" : (theAsset.EqInfraCorpSCR * theAsset.MV_LC).ToString("0.00");
                txtEqSCR.Text = !ShowAmount ? (theAsset.EqSCR * 100).ToString("0.00") + "%" : (theAsset.EqSCR * theAsset.MV_LC).ToString("0.00");
                txtPropSCR.Text = !ShowAmount ? (theAsset.PropertySCR * 100).ToString("0.00") + "%" : (theAsset.PropertySCR * theAsset.MV_LC).ToString("0.00");

                txtSpdSCR.Text = !ShowAmount ? (theAsset.SpdSCR * 100).ToString("0.00") + "%" : (theAsset.SpdSCR * theAsset.MV_LC).ToString("0.00");
                txtSpdCorp.Text = !ShowAmount ? (theAsset.SpdBondSCR * 100).ToString("0.00") + "%" : (theAsset.SpdBondSCR * theAsset.MV_LC).ToString("0.00");
                txtSpdSec.Text = !ShowAmount ? (theAsset.SpdSecuritisedSCR * 100).ToString("0.00") + "%" : (theAsset.SpdSecuritisedSCR * theAsset.MV_LC).ToString("0.00");
                txtSpdUpCds.Text = !ShowAmount ? (theAsset.SpdCreditDerivativesUpSCR * 100).ToString("0.00") + "%" : (theAsset.SpdCreditDerivativesUpSCR * theAsset.MV_LC).ToString("0.00");
                txtSpdDownCds.Text = !ShowAmount ? (theAsset.SpdCreditDerivativesDownSCR * 100).ToString("0.00") + "%" : (theAsset.SpdCreditDerivativesDownSCR * theAsset.MV_LC).ToString("0.00");
                txtType1CDSCR.Text = !ShowAmount ? (theAsset.Type1CDSCR * 100).ToString("0.00") + "%" : (theAsset.Type1CDSCR * theAsset.MV_LC).ToString("0.00");
                txtType2CDSCR.Text = !ShowAmount ? (theAsset.Type2CDSCR * 100).ToString("0.00") + "%" : (theAsset.Type2CDSCR * theAsset.MV_LC).ToString("0.00");
                txtCDSCR.Text = !ShowAmount ? (theAsset.CounterpartyDefaultSCR * 100).ToString("0.00") + "%" : (theAsset.CounterpartyDefaultSCR * theAsset.MV_LC).ToString("0.00");

                // Yield on SCR is printed as it stands, never scaled by MV_LC or given a % sign.
                txtRoRC.Text = theAsset.YldonSCR.ToString("0.00");

                // When TotalMarketSCR is null, the total and diversification boxes stay empty from
                // the clearing step. The waterfall then receives empty diversification text.
                if (theAsset.TotalMarketSCR != null)
                {
                    txtMktSCR.Text = !ShowAmount ? (theAsset.TotalMarketSCR.Value * 100).ToString("0.00") + "%" : (theAsset.TotalMarketSCR.Value * theAsset.MV_LC).ToString("0.00");
                    txtDivBen.Text = !ShowAmount ? (theAsset.DiversificationBenfit.Value * 100).ToString("0.00") + "%" : (theAsset.DiversificationBenfit.Value * theAsset.MV_LC).ToString("0.00");
                }

                // POPULATE FIXED INCOME SCR MODULE
                if (theAsset is FI)
                {
                    var fi = theAsset as FI;

                    // POPULATE PROBABILITY OF DEFAULT MODULE
                    if (fi.PDprob != null && fi.PDprob.Count > 0)
                    {
                        // Each curve goes to ToCSString with a format, the factor 100 and a
                        // suffix. Only the PD probabilities get "%" and three decimals; the others
                        // get one decimal and no suffix.
                        txtPDprob.Text = fi.PDprob.ToCSString("0.000", 100, "%");
                    }
                    if (fi.PDpct != null && fi.PDpct.Count > 0)
                    {
                        txtPDpct.Text = fi.PDpct.ToCSString("0.0", 100, "");
                    }
                    if (fi.CoD != null && fi.CoD.Count > 0)
                    {
                        txtCoD.Text = fi.CoD.ToCSString("0.0", 100, "");
                    }

                    // POPULATE SPREAD RISK MODULE
                    if (fi.LTAS != null && fi.LTAS.Count > 0)
                    {
                        txtLTAS.Text = fi.LTAS.ToCSString("0.0", 100, "");
                    }
                    if (fi.FS != null && fi.FS.Count > 0)
                    {
                        txtFS.Text = fi.FS.ToCSString("0.0", 100, "");
                    }
                    // MA gets the same ×100 scaling and one decimal as in the fundamental spread
                    // check.
                    if (fi.MA != null) { txtSIIMatchingAdjustment.Text = (fi.MA.Value * 100).ToString("0.0"); }

                    // SHOW/HIDE INPUTS ACCORDING TO FIXED INCOME SUBCATEGORY
                    if (fi is Gov || fi is Regional)
                    {
                        // Government and regional bonds show LTAS, FS and MA but not the PD and
                        // CoD rows. Corporate and covered bonds show all six. Any other FI type,
                        // like every non-FI asset, hides them all.
                        tlpPDprob.Visible = tlpPDpct.Visible = tlpCoD.Visible = false;
                        tlpLTAS.Visible = tlpFS.Visible = tlpMA.Visible = true;
                    }
                    else if (fi is Corp || fi is Covered)
                    {
                        tlpPDprob.Visible = tlpPDpct.Visible = tlpCoD.Visible = true;
                        tlpLTAS.Visible = tlpFS.Visible = tlpMA.Visible = true;

                    }
                    else
                    {
                        tlpPDprob.Visible = tlpPDpct.Visible = tlpCoD.Visible = false;
                        tlpLTAS.Visible = tlpFS.Visible = tlpMA.Visible = false;
                    }
                }
                else  // Hide all inputs when the asset is not fixed income
                {
                    tlpPDprob.Visible = tlpPDpct.Visible = tlpCoD.Visible = false;
                    tlpLTAS.Visible = tlpFS.Visible = tlpMA.Visible = false;
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }

        /// <summary>
        /// Follows the same percent-or-amount rule using ShowAmount as PopulateSolvency2SCR last
        /// set it, so it must run after that method, as UpdateAsset ensures.
        /// </summary>
        public void PopulateBermudaSCR(bool IntStressUp = true, bool KeepIntRateSCRPositive = true)
        {
            try
            {
                // Clear all txtboxes first
                foreach (TextBox txt in flpBermudaSCR.GetAllSubControls<TextBox>()) { txt.Clear(); }

                // POPULATE NET MARKET RISK CAPITAL
                txtCurrBSCR.Text = !ShowAmount ? (theAsset.CurrencyBSCR * 100).ToString("0.00") + "%" : (theAsset.CurrencyBSCR * theAsset.MV_LC).ToString("0.00");
                // Uses the same choice of direction and absolute value as Solvency II, applied to
                // IntUpBSCR and IntDownBSCR.
                if (IntStressUp)
                {
                    double value = theAsset.IntUpBSCR;
                    if (KeepIntRateSCRPositive) { value = Math.Abs(value); }
                    txtIntRateBSCR.Text = !ShowAmount ? (value * 100).ToString("0.00") + "%" : (value * theAsset.MV_LC).ToString("0.00");
                }
                else
                {
                    double value = theAsset.IntDownBSCR;
                    if (KeepIntRateSCRPositive) { value = Math.Abs(value); }
                    txtIntRateBSCR.Text = !ShowAmount ? (value * 100).ToString("0.00") + "%" : (value * theAsset.MV_LC).ToString("0.00");
                }
                txtEqType1BSCR.Text = !ShowAmount ? (theAsset.EqType1BSCR * 100).ToString("0.00") + "%" : (theAsset.EqType1BSCR * theAsset.MV_LC).ToString("0.00");
                txtEqType2BSCR.Text = !ShowAmount ? (theAsset.EqType2BSCR * 100).ToString("0.00") + "%" : (theAsset.EqType2BSCR * theAsset.MV_LC).ToString("0.00");
                // The infrastructure box shows EqType3BSCR and the real-estate box shows
                // EqType4BSCR. Both boxes are passed separately to DrawBSCRWaterfall.
                txtEqInfraBSCR.Text = !ShowAmount ? (theAsset.EqType3BSCR * 100).ToString("0.00") + "%" : (theAsset.EqType3BSCR * theAsset.MV_LC).ToString("0.00");
                txtREBSCR.Text = !ShowAmount ? (theAsset.EqType4BSCR * 100).ToString("0.00") + "%" : (theAsset.EqType4BSCR * theAsset.MV_LC).ToString("0.00");
                txtEqBSCR.Text = !ShowAmount ? (theAsset.EqBSCR * 100).ToString("0.00") + "%" : (theAsset.EqBSCR * theAsset.MV_LC).ToString("0.00");
                txtFIBSCR.Text = !ShowAmount ? (theAsset.FIBSCR * 100).ToString("0.00") + "%" : (theAsset.FIBSCR * theAsset.MV_LC).ToString("0.00");
                txtConcBSCR.Text = !ShowAmount ? (theAsset.ConcentrationBSCR * 100).ToString("0.00") + "%" : (theAsset.ConcentrationBSCR * theAsset.MV_LC).ToString("0.00");
                // Yield on BSCR is written unscaled, whatever ShowAmount is.
                txtRoRC_BSCR.Text = theAsset.YldonBSCR.ToString("0.00");
                // A null TotalMarketBSCR leaves the total and diversification boxes blank, as on
                // the Solvency II tab.
                if (theAsset.TotalMarketBSCR != null)
                {
                    txtTotalMktBSCR.Text = !ShowAmount ? (theAsset.TotalMarketBSCR.Value * 100).ToString("0.00") + "%" : (theAsset.TotalMarketBSCR.Value * theAsset.MV_LC).ToString("0.00");
                    txtDivBenBSCR.Text = !ShowAmount ? (theAsset.DiversificationBenfitBSCR.Value * 100).ToString("0.00") + "%" : (theAsset.DiversificationBenfitBSCR.Value * theAsset.MV_LC).ToString("0.00");
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }

        /// <summary>
        /// Fills every SST box on the same percent-or-amount rule, with no null checks. If a line
        /// throws part way, the boxes after it stay empty from the clearing step.
        /// </summary>
        public void PopulateSST()
        {
            try
            {
                // Clear all txtboxes first
                foreach (TextBox txt in flpSST.GetAllSubControls<TextBox>()) { txt.Clear(); }

                txtGrowthSST.Text = !ShowAmount ? (theAsset.GrowthSST * 100).ToString("0.00") + "%" : (theAsset.GrowthSST * theAsset.MV_LC).ToString("0.00");
                txtEqSST.Text = !ShowAmount ? (theAsset.EqSST * 100).ToString("0.00") + "%" : (theAsset.EqSST * theAsset.MV_LC).ToString("0.00");
                txtPropSST.Text = !ShowAmount ? (theAsset.PropSST * 100).ToString("0.00") + "%" : (theAsset.PropSST * theAsset.MV_LC).ToString("0.00");
                txtPESST.Text = !ShowAmount ? (theAsset.PESST * 100).ToString("0.00") + "%" : (theAsset.PESST * theAsset.MV_LC).ToString("0.00");
                txtHFSST.Text = !ShowAmount ? (theAsset.HFSST * 100).ToString("0.00") + "%" : (theAsset.HFSST * theAsset.MV_LC).ToString("0.00");
                txtSpdSST.Text = !ShowAmount ? (theAsset.SpdSST * 100).ToString("0.00") + "%" : (theAsset.SpdSST * theAsset.MV_LC).ToString("0.00");
                // The waterfall in UpdateAsset reads the interest-rate, equity, PE, HF, property,
                // spread, currency, scenario and diversification boxes. Growth, credit and total
                // are display only.
                txtIntRateSST.Text = !ShowAmount ? (theAsset.IntRateSST * 100).ToString("0.00") + "%" : (theAsset.IntRateSST * theAsset.MV_LC).ToString("0.00");
                txtCurrSST.Text = !ShowAmount ? (theAsset.CurrSST * 100).ToString("0.00") + "%" : (theAsset.CurrSST * theAsset.MV_LC).ToString("0.00");
                txtTotalMktSST.Text = !ShowAmount ? (theAsset.TotalSST * 100).ToString("0.00") + "%" : (theAsset.TotalSST * theAsset.MV_LC).ToString("0.00");
                txtDivBenSST.Text = !ShowAmount ? (theAsset.DivBenSST * 100).ToString("0.00") + "%" : (theAsset.DivBenSST * theAsset.MV_LC).ToString("0.00");
                txtCreditSST.Text = !ShowAmount ? (theAsset.CreditSST * 100).ToString("0.00") + "%" : (theAsset.CreditSST * theAsset.MV_LC).ToString("0.00");
                // Unscaled, like the other yield-on-capital boxes.
                txtRoRC_SST.Text = theAsset.YldonSST.ToString("0.00");
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }
    }
}
