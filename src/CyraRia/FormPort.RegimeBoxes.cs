/*
 * Fills the portfolio form's result text boxes for several capital measures from Port1, where each
 * risk figure is a fraction of market value. Each figure is shown either as a percentage (fraction
 * × 100 with a "%" suffix) or as an amount (fraction × Port1.MV_LC), chosen by a bool argument or
 * by MainForm.rdbSCRasAmount. The CROSS boxes work in both directions: the three domestic boxes
 * are user inputs that are parsed back into fractions and passed to Port1.Calc_CROSS_DIV_BEN. The
 * foreign, total and diversification boxes are then refilled and a waterfall chart is drawn from
 * the box texts themselves. Because those texts carry state, the domestic inputs are rewritten in
 * place whenever the display switches between amounts and percentages.
 */
using System;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        /// <summary>
        /// Picks one of two forms for every SST figure. With MV_LC = 2,000,000 and GrowthSST =
        /// 0.0325, the percent view shows "3.25%" and the amount view shows "65000.00". Both
        /// branches write the same fourteen boxes, so switching views leaves no stale text behind.
        /// </summary>
        private void PopulateSSTBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtPortGrowthSST.Text = (Port1.GrowthSST * 100).ToString("0.00") + "%";
                txtPortEqSST.Text = (Port1.EqSST * 100).ToString("0.00") + "%";
                txtPortPropSST.Text = (Port1.PropSST * 100).ToString("0.00") + "%";
                txtPortHFSST.Text = (Port1.HFSST * 100).ToString("0.00") + "%";
                txtPortPESST.Text = (Port1.PESST * 100).ToString("0.00") + "%";
                txtPortIntRateSST.Text = (Port1.IntRateSST * 100).ToString("0.00") + "%";
                txtPortCurrSST.Text = (Port1.CurrSST * 100).ToString("0.00") + "%";
                txtPortSpdSST.Text = (Port1.SpdSST * 100).ToString("0.00") + "%";
                txtPortPreSceneSST.Text = (Port1.PreSceneSST * 100).ToString("0.00") + "%";
                txtPortSceneSST.Text = (Port1.SceneSST * 100).ToString("0.00") + "%";
                txtPortMktSST.Text = (Port1.MarketSST * 100).ToString("0.00") + "%";
                txtPortCreditSST.Text = (Port1.CreditSST * 100).ToString("0.00") + "%";
                txtPortTotalSST.Text = (Port1.TotalSST * 100).ToString("0.00") + "%";
                txtPortDivBenSST.Text = (Port1.DivBenSST * 100).ToString("0.00") + "%";
            }
            else
            {
                txtPortGrowthSST.Text = (Port1.GrowthSST * Port1.MV_LC).ToString("0.00");
                txtPortEqSST.Text = (Port1.EqSST * Port1.MV_LC).ToString("0.00");
                txtPortPropSST.Text = (Port1.PropSST * Port1.MV_LC).ToString("0.00");
                txtPortHFSST.Text = (Port1.HFSST * Port1.MV_LC).ToString("0.00");
                txtPortPESST.Text = (Port1.PESST * Port1.MV_LC).ToString("0.00");
                txtPortIntRateSST.Text = (Port1.IntRateSST * Port1.MV_LC).ToString("0.00");
                txtPortCurrSST.Text = (Port1.CurrSST * Port1.MV_LC).ToString("0.00");
                txtPortSpdSST.Text = (Port1.SpdSST * Port1.MV_LC).ToString("0.00");
                txtPortPreSceneSST.Text = (Port1.PreSceneSST * Port1.MV_LC).ToString("0.00");
                txtPortSceneSST.Text = (Port1.SceneSST * Port1.MV_LC).ToString("0.00");
                txtPortMktSST.Text = (Port1.MarketSST * Port1.MV_LC).ToString("0.00");
                txtPortCreditSST.Text = (Port1.CreditSST * Port1.MV_LC).ToString("0.00");
                txtPortTotalSST.Text = (Port1.TotalSST * Port1.MV_LC).ToString("0.00");
                txtPortDivBenSST.Text = (Port1.DivBenSST * Port1.MV_LC).ToString("0.00");
            }
            // The yield box is written in both views and is never scaled by 100 or MV_LC. It shows
            // Port1.YldonSST as a raw ratio with four decimals.
            txtYldonSST.Text = Port1.YldonSST.ToString("0.0000");
        }
        /// <summary>
        /// Follows the same pattern as the SST boxes for the eleven LAGIC figures: × 100 with "%"
        /// when ShowAmt is false, × MV_LC otherwise.
        /// </summary>
        private void PopulateLAGICBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtPortLAGICequity.Text = (Port1.Equity_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICproperty.Text = (Port1.Property_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICspread.Text = (Port1.CreditSpread_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICrealintup.Text = (Port1.RealIntUp_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICrealintdn.Text = (Port1.RealIntDown_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICexpinfup.Text = (Port1.ExpInfUp_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICexpinfdn.Text = (Port1.ExpInfDown_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICcurrup.Text = (Port1.CurrencyUp_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICcurrdn.Text = (Port1.CurrencyDown_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICtotalmkt.Text = (Port1.TotalAssetRisk_LAGIC * 100).ToString("0.00") + "%";
                txtPortLAGICdivben.Text = (Port1.DivBen_LAGIC * 100).ToString("0.00") + "%";
            }
            else
            {
                txtPortLAGICequity.Text = (Port1.Equity_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICproperty.Text = (Port1.Property_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICspread.Text = (Port1.CreditSpread_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICrealintup.Text = (Port1.RealIntUp_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICrealintdn.Text = (Port1.RealIntDown_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICexpinfup.Text = (Port1.ExpInfUp_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICexpinfdn.Text = (Port1.ExpInfDown_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICcurrup.Text = (Port1.CurrencyUp_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICcurrdn.Text = (Port1.CurrencyDown_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICtotalmkt.Text = (Port1.TotalAssetRisk_LAGIC * Port1.MV_LC).ToString("0.00");
                txtPortLAGICdivben.Text = (Port1.DivBen_LAGIC * Port1.MV_LC).ToString("0.00");
            }
            // Like the SST yield, this ratio is shown unscaled with four decimals whichever view
            // is active.
            txtPortRetOnLAGIC.Text = Port1.YldonLAGIC.ToString("0.0000");
        }

        /// <summary>
        /// Recalculates the diversification benefit from the domestic inputs first, so Port1
        /// reflects the user's edits, and refills the foreign, total and diversification boxes from
        /// it before the chart is drawn. The chart is drawn from the box texts, and isAmountView
        /// tells it whether those texts are amounts or percentages.
        /// </summary>
        private void btnPortRedrawCROSS_Click(object? sender, EventArgs e)
        {
            // Read once and passed to the chart so it knows how to parse the box texts. The two
            // methods called below read the same radio button themselves, so all three agree only
            // while it does not change mid-click.
            var isAmountView = MainForm.rdbSCRasAmount.Checked;

            try
            {
                // Recalculate Div Ben based on attribution inputs
                ReCalcPort1CROSS_DivBen_With_Domestic_Inputs();
                // Runs after the recalculation so the foreign, total and diversification boxes
                // show figures derived from the domestic inputs just entered. The chart below
                // reads these same texts, so this must also come before the draw.
                PopulatePortCROSS_ForeignAndTotalRiskBoxes();

                // Update attribution charts
                Utilities.DrawCROSSWaterfall(txtPortDomesIntRateCROSS.Text, txtPortDomesGrowthCROSS.Text,
                    txtPortDomesRECROSS.Text, txtPortEMFICROSS.Text, txtPortDMFICROSS.Text,
                    txtPortEMGrowthCROSS.Text, txtPortDMGrowthCROSS.Text, txtPortFXCROSS.Text,
                    txtPortDivBenCROSS.Text, ChartCROSS, isAmountView);
            }
            catch (Exception ex)
            {
                // Errors are shown in a dialog instead of escaping the click handler.
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
        /// <summary>
        /// Rewrites the three domestic CROSS input texts in place when the display form changes, so
        /// each keeps its value in the new form. NewStatusIsShowAmount is the form being switched
        /// to. The method expects the texts to still be in the opposite form, so it should run once
        /// per switch. If percent→amount ran twice, "65000.00" would be read as a percentage and
        /// multiplied up again.
        /// </summary>
        public void UpdateCROSSDomesticInputs(bool NewStatusIsShowAmount)
        {
            try
            {
                // When Port1 is missing or MV_LC is zero or negative, nothing is converted and the
                // texts stay as they are. This also prevents division by zero in the
                // amount→percent branch.
                if ((Port1 != null) && (Port1.MV_LC > 0))
                {
                    if (NewStatusIsShowAmount)
                    {
                        // Empty boxes are skipped so they stay empty instead of failing to parse.
                        // A missing value counts as zero later in
                        // ReCalcPort1CROSS_DivBen_With_Domestic_Inputs.
                        if (!string.IsNullOrEmpty(txtPortDomesIntRateCROSS.Text))
                        {
                            // The "%" is stripped before parsing. With MV_LC = 2,000,000, "3.25%"
                            // becomes 3.25 / 100 × 2,000,000 = 65000, shown as "65000.00".
                            double dAmt = (Convert.ToDouble(txtPortDomesIntRateCROSS.Text.Replace("%", "")) / 100) * Port1.MV_LC;
                            txtPortDomesIntRateCROSS.Text = dAmt.ToString("0.00");
                        }
                        if (!string.IsNullOrEmpty(txtPortDomesGrowthCROSS.Text))
                        {
                            double dAmt = (Convert.ToDouble(txtPortDomesGrowthCROSS.Text.Replace("%", "")) / 100) * Port1.MV_LC;
                            txtPortDomesGrowthCROSS.Text = dAmt.ToString("0.00");
                        }
                        if (!string.IsNullOrEmpty(txtPortDomesRECROSS.Text))
                        {
                            double dAmt = (Convert.ToDouble(txtPortDomesRECROSS.Text.Replace("%", "")) / 100) * Port1.MV_LC;
                            txtPortDomesRECROSS.Text = dAmt.ToString("0.00");
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtPortDomesIntRateCROSS.Text))
                        {
                            // No "%" is stripped here, so the text must be a plain number.
                            // "65000.00" with MV_LC = 2,000,000 gives 65000 / 2,000,000 × 100 =
                            // 3.25, shown as "3.25%". Text that still holds a "%" throws
                            // FormatException and lands in the catch.
                            double dPercent = Convert.ToDouble(txtPortDomesIntRateCROSS.Text) / Port1.MV_LC * 100;
                            txtPortDomesIntRateCROSS.Text = dPercent.ToString("0.00") + "%";
                        }
                        if (!string.IsNullOrEmpty(txtPortDomesGrowthCROSS.Text))
                        {
                            double dPercent = Convert.ToDouble(txtPortDomesGrowthCROSS.Text) / Port1.MV_LC * 100;
                            txtPortDomesGrowthCROSS.Text = dPercent.ToString("0.00") + "%";
                        }
                        if (!string.IsNullOrEmpty(txtPortDomesRECROSS.Text))
                        {
                            double dPercent = Convert.ToDouble(txtPortDomesRECROSS.Text) / Port1.MV_LC * 100;
                            txtPortDomesRECROSS.Text = dPercent.ToString("0.00") + "%";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The boxes are converted one after another, so when one fails, those already
                // converted keep the new form while the rest keep the old one.
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
        /// <summary>
        /// Turns the three domestic inputs into fractions of market value using the form named by
        /// the radio button, then hands them to Port1. An empty box contributes 0. Port1 is used
        /// without a null check here, unlike in UpdateCROSSDomesticInputs.
        /// </summary>
        public void ReCalcPort1CROSS_DivBen_With_Domestic_Inputs()
        {
            var isShowAmount = MainForm.rdbSCRasAmount.Checked;
            double dDomesticInt = 0;
            if (!string.IsNullOrEmpty(txtPortDomesIntRateCROSS.Text))
            {
                // The "%" is stripped in both views so either text form parses. In percent view
                // "3.25%" gives 3.25 / 100 = 0.0325; in amount view "65000.00" / 2,000,000 gives
                // the same 0.0325. With MV_LC zero in amount view, double division yields Infinity
                // or NaN rather than throwing.
                dDomesticInt = Convert.ToDouble(txtPortDomesIntRateCROSS.Text.Replace("%", "")) / (isShowAmount ? Port1.MV_LC : 100);
            }
            double dDomesticGrowth = 0;
            if (!string.IsNullOrEmpty(txtPortDomesGrowthCROSS.Text))
            {
                dDomesticGrowth = Convert.ToDouble(txtPortDomesGrowthCROSS.Text.Replace("%", "")) / (isShowAmount ? Port1.MV_LC : 100);
            }
            double dDomesticRE = 0;
            if (!string.IsNullOrEmpty(txtPortDomesRECROSS.Text))
            {
                dDomesticRE = Convert.ToDouble(txtPortDomesRECROSS.Text.Replace("%", "")) / (isShowAmount ? Port1.MV_LC : 100);
            }

            // The arguments go in the order interest rate, growth, real estate, all as fractions,
            // matching how the other Port1 figures are held.
            Port1.Calc_CROSS_DIV_BEN(dDomesticInt, dDomesticGrowth, dDomesticRE);
        }

        /// <summary>
        /// Unlike the other Populate methods, this one takes no view flag and reads the radio
        /// button directly. Its texts must use the same form the chart is told to expect in
        /// btnPortRedrawCROSS_Click. Example: CROSS_Div_Ben = -0.004 with MV_LC = 2,000,000 shows
        /// "-8000.00" as an amount or "-0.40%" as a percentage.
        /// </summary>
        public void PopulatePortCROSS_ForeignAndTotalRiskBoxes()
        {
            var isView = MainForm.rdbSCRasAmount.Checked;
            txtPortEMGrowthCROSS.Text = isView ? (Port1.CROSS_Foreign_EM_Growth * Port1.MV_LC).ToString("0.00") : (Port1.CROSS_Foreign_EM_Growth * 100).ToString("0.00") + "%";
            txtPortDMGrowthCROSS.Text = isView ? (Port1.CROSS_Foreign_DM_Growth * Port1.MV_LC).ToString("0.00") : (Port1.CROSS_Foreign_DM_Growth * 100).ToString("0.00") + "%";
            txtPortEMFICROSS.Text = isView ? (Port1.CROSS_Foreign_EM_FI * Port1.MV_LC).ToString("0.00") : (Port1.CROSS_Foreign_EM_FI * 100).ToString("0.00") + "%";
            txtPortDMFICROSS.Text = isView ? (Port1.CROSS_Foreign_DM_FI * Port1.MV_LC).ToString("0.00") : (Port1.CROSS_Foreign_DM_FI * 100).ToString("0.00") + "%";
            txtPortFXCROSS.Text = isView ? (Port1.CROSS_Foreign_Currency_Risk * Port1.MV_LC).ToString("0.00") : (Port1.CROSS_Foreign_Currency_Risk * 100).ToString("0.00") + "%";
            // The total market box is filled for display only; it is not among the texts passed to
            // DrawCROSSWaterfall.
            txtPortTotalMktCROSS.Text = isView ? (Port1.CROSS_Total_Mkt_Risk * Port1.MV_LC).ToString("0.00") : (Port1.CROSS_Total_Mkt_Risk * 100).ToString("0.00") + "%";
            txtPortDivBenCROSS.Text = isView ? (Port1.CROSS_Div_Ben * Port1.MV_LC).ToString("0.00") : (Port1.CROSS_Div_Ben * 100).ToString("0.00") + "%";
        }
        /// <summary>
        /// Same two-form pattern for the six SnP figures: × 100 with "%" or × MV_LC.
        /// </summary>
        private void PopulateSnPBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtPortEqSnP.Text = (Port1.SnPEqRisk * 100).ToString("0.00") + "%";
                txtPortPropSnP.Text = (Port1.SnPPropRisk * 100).ToString("0.00") + "%";
                txtPortBondCreditSnP.Text = (Port1.SnPBondCreditRisk * 100).ToString("0.00") + "%";
                txtPortBondMktSnP.Text = (Port1.SnPBondMktRisk * 100).ToString("0.00") + "%";
                txtPortTotalRiskSnP.Text = (Port1.SnPTotalAssetRisk * 100).ToString("0.00") + "%";
                txtPortDivBenSnP.Text = (Port1.SnPDivBen * 100).ToString("0.00") + "%";
            }
            else
            {
                txtPortEqSnP.Text = (Port1.SnPEqRisk * Port1.MV_LC).ToString("0.00");
                txtPortPropSnP.Text = (Port1.SnPPropRisk * Port1.MV_LC).ToString("0.00");
                txtPortBondCreditSnP.Text = (Port1.SnPBondCreditRisk * Port1.MV_LC).ToString("0.00");
                txtPortBondMktSnP.Text = (Port1.SnPBondMktRisk * Port1.MV_LC).ToString("0.00");
                txtPortTotalRiskSnP.Text = (Port1.SnPTotalAssetRisk * Port1.MV_LC).ToString("0.00");
                txtPortDivBenSnP.Text = (Port1.SnPDivBen * Port1.MV_LC).ToString("0.00");
            }
            // The return-on-capital ratio is unscaled, four decimals, and written in both views.
            txtPortRoSnPCapital.Text = Port1.YldonSnPCapital.ToString("0.0000");
        }
        /// <summary>
        /// Same two-form pattern for the ICS figures, including the equity sub-splits, plus a
        /// nullable total and diversification benefit handled below.
        /// </summary>
        public void PopulateICSBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtPortICSEq.Text = (Port1.EqICS * 100).ToString("0.00") + "%";
                txtPortICSEqDMNonInfra.Text = (Port1.EqDMICS_non_infra * 100).ToString("0.00") + "%";
                txtPortICSEqDMInfra.Text = (Port1.EqDMICS_infra * 100).ToString("0.00") + "%";
                txtPortICSEqEMNonInfra.Text = (Port1.EqEMICS_non_infra * 100).ToString("0.00") + "%";
                txtPortICSEqEMInfra.Text = (Port1.EqEMICS_infra * 100).ToString("0.00") + "%";
                txtPortICSEqHybrid.Text = (Port1.EqHybridICS * 100).ToString("0.00") + "%";
                txtPortICSEqOther.Text = (Port1.EqOtherICS * 100).ToString("0.00") + "%";
                txtPortICSEqLvl.Text = (Port1.EqLevelICS * 100).ToString("0.00") + "%";
                txtPortICSEqVol.Text = (Port1.EqVolICS * 100).ToString("0.00") + "%";
                txtPortICSProp.Text = (Port1.PropertyICS * 100).ToString("0.00") + "%";
                txtPortICSIntRate.Text = (Port1.IntRateICS * 100).ToString("0.00") + "%";
                txtPortICSSpdUp.Text = (Port1.SpdUpICS * 100).ToString("0.00") + "%";
                txtPortICSSpdDown.Text = (Port1.SpdDownICS * 100).ToString("0.00") + "%";
                txtPortICSCurr.Text = (Port1.CurrencyICS * 100).ToString("0.00") + "%";
                txtPortICSConc.Text = (Port1.ConcentrationICS * 100).ToString("0.00") + "%";
                // TotalMarketICS can be null. In that case the total and diversification boxes
                // keep whatever text they had before. DivBenICS.Value is read under this same
                // check, so it must have a value whenever TotalMarketICS does, or .Value throws
                // InvalidOperationException.
                if (Port1.TotalMarketICS != null)
                {
                    txtPortICSTotMkt.Text = (Port1.TotalMarketICS.Value * 100).ToString("0.00") + "%";
                    txtPortICSDivBen.Text = (Port1.DivBenICS.Value * 100).ToString("0.00") + "%";
                }
                // Credit is written outside the null check, so it updates even when the total is
                // absent.
                txtPortICSCredit.Text = (Port1.CreditICS * 100).ToString("0.00") + "%";
            }
            else
            {
                txtPortICSEq.Text = (Port1.EqICS * Port1.MV_LC).ToString("0.00");
                txtPortICSEqDMNonInfra.Text = (Port1.EqDMICS_non_infra * Port1.MV_LC).ToString("0.00");
                txtPortICSEqDMInfra.Text = (Port1.EqDMICS_infra * Port1.MV_LC).ToString("0.00");
                txtPortICSEqEMNonInfra.Text = (Port1.EqEMICS_non_infra * Port1.MV_LC).ToString("0.00");
                txtPortICSEqEMInfra.Text = (Port1.EqEMICS_infra * Port1.MV_LC).ToString("0.00");
                txtPortICSEqHybrid.Text = (Port1.EqHybridICS * Port1.MV_LC).ToString("0.00");
                txtPortICSEqOther.Text = (Port1.EqOtherICS * Port1.MV_LC).ToString("0.00");
                txtPortICSEqLvl.Text = (Port1.EqLevelICS * Port1.MV_LC).ToString("0.00");
                txtPortICSEqVol.Text = (Port1.EqVolICS * Port1.MV_LC).ToString("0.00");
                txtPortICSProp.Text = (Port1.PropertyICS * Port1.MV_LC).ToString("0.00");
                txtPortICSIntRate.Text = (Port1.IntRateICS * Port1.MV_LC).ToString("0.00");
                txtPortICSSpdUp.Text = (Port1.SpdUpICS * Port1.MV_LC).ToString("0.00");
                txtPortICSSpdDown.Text = (Port1.SpdDownICS * Port1.MV_LC).ToString("0.00");
                txtPortICSCurr.Text = (Port1.CurrencyICS * Port1.MV_LC).ToString("0.00");
                txtPortICSConc.Text = (Port1.ConcentrationICS * Port1.MV_LC).ToString("0.00");
                if (Port1.TotalMarketICS != null)
                {
                    txtPortICSTotMkt.Text = (Port1.TotalMarketICS.Value * Port1.MV_LC).ToString("0.00");
                    txtPortICSDivBen.Text = (Port1.DivBenICS.Value * Port1.MV_LC).ToString("0.00");
                }
                txtPortICSCredit.Text = (Port1.CreditICS * Port1.MV_LC).ToString("0.00");
            }
            // The ICS ratio is written after both branches and does not depend on the nullable
            // total.
            txtPortRoICS.Text = Port1.YldonICS.ToString("0.0000");
        }
        /// <summary>
        /// Same pattern for the SingRBC figures. Unlike ICS, the return ratio is written only
        /// inside the null check on the total.
        /// </summary>
        public void PopulateSingRBCBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtSingRBCEq.Text = (Port1.EqSingRBC * 100).ToString("0.00") + "%";
                txtSingRBCIntRateUp.Text = (Port1.IntRateUpSingRBC * 100).ToString("0.00") + "%";
                txtSingRBCIntRateDn.Text = (Port1.IntRateDownSingRBC * 100).ToString("0.00") + "%";
                txtSingRBCProp.Text = (Port1.PropertySingRBC * 100).ToString("0.00") + "%";
                txtSingRBCSpd.Text = (Port1.SpdSingRBC * 100).ToString("0.00") + "%";
                txtSingRBCCurrency.Text = (Port1.CurrencySingRBC * 100).ToString("0.00") + "%";
                // When TotalMarketSingRBC is null, the total, diversification and ratio boxes all
                // keep their previous text. DivBenSingRBC.Value assumes a value exists whenever
                // the total does.
                if (Port1.TotalMarketSingRBC != null)
                {
                    txtSingRBCTotMkt.Text = (Port1.TotalMarketSingRBC.Value * 100).ToString("0.00") + "%";
                    txtSingRBCDivBen.Text = (Port1.DivBenSingRBC.Value * 100).ToString("0.00") + "%";
                    txtRoSingRBC.Text = Port1.YldonSingRBC.ToString("0.0000");
                }
            }
            else
            {
                txtSingRBCEq.Text = (Port1.EqSingRBC * Port1.MV_LC).ToString("0.00");
                txtSingRBCIntRateUp.Text = (Port1.IntRateUpSingRBC * Port1.MV_LC).ToString("0.00");
                txtSingRBCIntRateDn.Text = (Port1.IntRateDownSingRBC * Port1.MV_LC).ToString("0.00");
                txtSingRBCProp.Text = (Port1.PropertySingRBC * Port1.MV_LC).ToString("0.00");
                txtSingRBCSpd.Text = (Port1.SpdSingRBC * Port1.MV_LC).ToString("0.00");
                txtSingRBCCurrency.Text = (Port1.CurrencySingRBC * Port1.MV_LC).ToString("0.00");
                if (Port1.TotalMarketSingRBC != null)
                {
                    txtSingRBCTotMkt.Text = (Port1.TotalMarketSingRBC.Value * Port1.MV_LC).ToString("0.00");
                    txtSingRBCDivBen.Text = (Port1.DivBenSingRBC.Value * Port1.MV_LC).ToString("0.00");
                    txtRoSingRBC.Text = Port1.YldonSingRBC.ToString("0.0000");
                }
            }
        }

        /// <summary>
        /// The Taiwan figures have no nullable total, so every box, including the unscaled
        /// four-decimal ratio, is rewritten in both views.
        /// </summary>
        public void PopulateTaiwanRBCBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtTaiwanRBCEq.Text = (Port1.EquityRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCProp.Text = (Port1.PropertyRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCFI.Text = (Port1.FIRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCCurr.Text = (Port1.CurrencyRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCConc.Text = (Port1.ConcentrationRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCTotMkt.Text = (Port1.TotalMarketRiskCapitalTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCDivBen.Text = (Port1.DivBenTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCRoC.Text = Port1.YldonTaiwanRBC.ToString("0.0000");
            }
            else
            {
                txtTaiwanRBCEq.Text = (Port1.EquityRiskTaiwanRBC * Port1.MV_LC).ToString("0.00");
                txtTaiwanRBCProp.Text = (Port1.PropertyRiskTaiwanRBC * Port1.MV_LC).ToString("0.00");
                txtTaiwanRBCFI.Text = (Port1.FIRiskTaiwanRBC * Port1.MV_LC).ToString("0.00");
                txtTaiwanRBCCurr.Text = (Port1.CurrencyRiskTaiwanRBC * Port1.MV_LC).ToString("0.00");
                txtTaiwanRBCConc.Text = (Port1.ConcentrationRiskTaiwanRBC * Port1.MV_LC).ToString("0.00");
                txtTaiwanRBCTotMkt.Text = (Port1.TotalMarketRiskCapitalTaiwanRBC * Port1.MV_LC).ToString("0.00");
                txtTaiwanRBCDivBen.Text = (Port1.DivBenTaiwanRBC * Port1.MV_LC).ToString("0.00");
                txtTaiwanRBCRoC.Text = Port1.YldonTaiwanRBC.ToString("0.0000");
            }
        }

        /// <summary>
        /// Mirrors the SingRBC method for the PCR-based figures: the six component boxes always
        /// update, while the total, diversification and ratio boxes update only when TotalMarketPCR
        /// has a value.
        /// </summary>
        public void PopulateHKRBCBoxes(bool ShowAmt)
        {
            if (!ShowAmt)
            {
                txtHKRBCeq.Text = (Port1.EqPCR * 100).ToString("0.00") + "%";
                txtHKRBCir_up.Text = (Port1.IntUpPCR * 100).ToString("0.00") + "%";
                txtHKRBCir_down.Text = (Port1.IntDownPCR * 100).ToString("0.00") + "%";
                txtHKRBCprop.Text = (Port1.PropertyPCR * 100).ToString("0.00") + "%";
                txtHKRBCspd.Text = (Port1.SpdPCR * 100).ToString("0.00") + "%";
                txtHKRBCcurr.Text = (Port1.CurrencyPCR * 100).ToString("0.00") + "%";
                // DivBen_HKRBC.Value is read under the check on TotalMarketPCR, so the two must be
                // set together or .Value throws InvalidOperationException.
                if (Port1.TotalMarketPCR != null)
                {
                    txtHKRBCtotmkt.Text = (Port1.TotalMarketPCR.Value * 100).ToString("0.00") + "%";
                    txtHKRBCdivben.Text = (Port1.DivBen_HKRBC.Value * 100).ToString("0.00") + "%";
                    txtHKRBCroc.Text = Port1.YldonPCR.ToString("0.0000");
                }
            }
            else
            {
                txtHKRBCeq.Text = (Port1.EqPCR * Port1.MV_LC).ToString("0.00");
                txtHKRBCir_up.Text = (Port1.IntUpPCR * Port1.MV_LC).ToString("0.00");
                txtHKRBCir_down.Text = (Port1.IntDownPCR * Port1.MV_LC).ToString("0.00");
                txtHKRBCprop.Text = (Port1.PropertyPCR * Port1.MV_LC).ToString("0.00");
                txtHKRBCspd.Text = (Port1.SpdPCR * Port1.MV_LC).ToString("0.00");
                txtHKRBCcurr.Text = (Port1.CurrencyPCR * Port1.MV_LC).ToString("0.00");
                if (Port1.TotalMarketPCR != null)
                {
                    txtHKRBCtotmkt.Text = (Port1.TotalMarketPCR.Value * Port1.MV_LC).ToString("0.00");
                    txtHKRBCdivben.Text = (Port1.DivBen_HKRBC.Value * Port1.MV_LC).ToString("0.00");
                    txtHKRBCroc.Text = Port1.YldonPCR.ToString("0.0000");
                }
            }
        }
    }
}
