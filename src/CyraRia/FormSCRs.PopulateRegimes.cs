/*
 * Fills one panel of text boxes per capital regime with charge figures read from theAsset, then
 * draws waterfall charts from what those boxes show. ShowAmount picks the format for every figure:
 * a fraction times MV_LC as a plain amount, or times 100 with a "%" suffix. Most Populate methods
 * clear every TextBox in their flow panel before writing, so a figure that is not written stays
 * blank. The redraw handlers pass box text, not asset values, to Utilities. The CROSS redraw also
 * runs the other way: it parses the domestic boxes back into fractions, recalculates theAsset, and
 * refills the boxes before drawing. Each method catches its own exceptions and shows the message
 * instead of rethrowing.
 */
using System;
using System.Windows.Forms;
using CyraRia;
using TextBox = System.Windows.Forms.TextBox;

namespace CyraRia
{
    public partial class FormSCRs : FormBase
    {
        /// <summary>
        /// Turns the three domestic CROSS boxes back into fractions and passes them to
        /// theAsset.Calc_CROSS_DIV_BEN, undoing the display format. For example, with ShowAmount
        /// off, "2.50%" becomes 2.5 / 100 = 0.025. With ShowAmount on, MV_LC of 1,000,000 and text
        /// "25000", it becomes 0.025 too. The new results only reach the screen when
        /// PopulateCROSS_ForeignRiskBoxes runs afterwards, as btnRedrawCROSS_Click does.
        /// </summary>
        public void ReCalcCROSS_DivBen_With_Domestic_Inputs()
        {
            try
            {

                // A box left empty counts as 0, not as an error, so clearing a domestic box drops
                // that input from the recalculation.
                double DomInt = 0, DomGrth = 0, Re = 0;

                if (!string.IsNullOrEmpty(txtDomesticIntRateCROSS.Text))
                    DomInt = Convert.ToDouble(txtDomesticIntRateCROSS.Text.Replace("%", "")) / (ShowAmount ? theAsset.MV_LC : 100);
                if (!string.IsNullOrEmpty(txtDomesticGrowthCROSS.Text))
                    DomGrth = Convert.ToDouble(txtDomesticGrowthCROSS.Text.Replace("%", "")) / (ShowAmount ? theAsset.MV_LC : 100);
                if (!string.IsNullOrEmpty(txtDomesticRECROSS.Text))
                    Re = Convert.ToDouble(txtDomesticRECROSS.Text.Replace("%", "")) / (ShowAmount ? theAsset.MV_LC : 100);

                // All three inputs are passed together, so every domestic box is read again on
                // each call, not only the box that changed.
                theAsset.Calc_CROSS_DIV_BEN(DomInt, DomGrth, Re);

            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so a caller such as btnRedrawCROSS_Click
                // carries on, and theAsset keeps its earlier CROSS results.
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes the CROSS foreign risk figures and the CROSS totals from theAsset. Only one of
        /// the EM or DM pairs is filled, chosen by IsEM_CROSS.
        /// </summary>
        public void PopulateCROSS_ForeignRiskBoxes()
        {
            try
            {
                // The domestic boxes are user input that feeds the recalculation, so they are
                // kept, as is the hidden explain link. Every other box is cleared so that no stale
                // figure survives a refresh.
                var txts = flpCROSS.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    if (TXT != txtDomesticGrowthCROSS && TXT != txtDomesticIntRateCROSS && TXT != txtDomesticRECROSS && TXT != lblExplainCROSShidden)
                        TXT.Clear();
                }

                // The branch not taken leaves its pair of boxes blank after the clearing above,
                // and those empty strings are what the CROSS chart later receives.
                if (theAsset.IsEM_CROSS)
                {
                    // Example of the shared format: 0.01234 shows as "1.23%", or with MV_LC of
                    // 2,000,000 as "24680.00". "0.00" rounds to two decimals and adds no thousands
                    // separator.
                    txtEMGrowthCROSS.Text = ShowAmount ? (theAsset.CROSS_Foreign_EM_Growth * theAsset.MV_LC).ToString("0.00") : (theAsset.CROSS_Foreign_EM_Growth * 100).ToString("0.00") + "%";
                    txtEMFICROSS.Text = ShowAmount ? (theAsset.CROSS_Foreign_EM_FI * theAsset.MV_LC).ToString("0.00") : (theAsset.CROSS_Foreign_EM_FI * 100).ToString("0.00") + "%";
                }
                else
                {
                    txtDMGrowthCROSS.Text = ShowAmount ? (theAsset.CROSS_Foreign_DM_Growth * theAsset.MV_LC).ToString("0.00") : (theAsset.CROSS_Foreign_DM_Growth * 100).ToString("0.00") + "%";
                    txtDMFICROSS.Text = ShowAmount ? (theAsset.CROSS_Foreign_DM_FI * theAsset.MV_LC).ToString("0.00") : (theAsset.CROSS_Foreign_DM_FI * 100).ToString("0.00") + "%";
                }
                txtFXCROSS.Text = ShowAmount ? (theAsset.CROSS_Foreign_Currency_Risk * theAsset.MV_LC).ToString("0.00") : (theAsset.CROSS_Foreign_Currency_Risk * 100).ToString("0.00") + "%";
                // The return on capital is written as the raw stored number in both modes. It is
                // neither scaled by MV_LC nor given a "%".
                txtRoRC_CROSS.Text = theAsset.YldonCROSS.ToString("0.00");
                txtTotalMktRiskCROSS.Text = ShowAmount ? (theAsset.CROSS_Total_Mkt_Risk * theAsset.MV_LC).ToString("0.00") : (theAsset.CROSS_Total_Mkt_Risk * 100).ToString("0.00") + "%";
                txtDivBenCROSS.Text = ShowAmount ? (theAsset.CROSS_Div_Ben * theAsset.MV_LC).ToString("0.00") : (theAsset.CROSS_Div_Ben * 100).ToString("0.00") + "%";

            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Clears every box in the LAGIC panel, then writes both the up and the down figure for
        /// real interest, expected inflation and currency, plus the single-direction equity,
        /// property and credit spread charges, the totals and the return on capital.
        /// </summary>
        public void PopulateLAGIC()
        {
            try
            {
                var txts = flpLAGIC.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    TXT.Clear();
                }

                // The up and down charges go to separate boxes with their signs as stored. No
                // absolute value is taken here, unlike the interest boxes for SingRBC, HKRBC and
                // LICAT.
                txtRealIntUpLAGIC.Text = ShowAmount ? (theAsset.RealIntUp_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.RealIntUp_LAGIC * 100).ToString("0.00") + "%";
                txtRealIntDownLAGIC.Text = ShowAmount ? (theAsset.RealIntDown_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.RealIntDown_LAGIC * 100).ToString("0.00") + "%";
                txtExpInfUpLAGIC.Text = ShowAmount ? (theAsset.ExpInfUp_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.ExpInfUp_LAGIC * 100).ToString("0.00") + "%";
                txtExpInfDownLAGIC.Text = ShowAmount ? (theAsset.ExpInfDown_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.ExpInfDown_LAGIC * 100).ToString("0.00") + "%";
                txtCurrUpLAGIC.Text = ShowAmount ? (theAsset.CurrencyUp_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.CurrencyUp_LAGIC * 100).ToString("0.00") + "%";
                txtCurrDownLAGIC.Text = ShowAmount ? (theAsset.CurrencyDown_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.CurrencyDown_LAGIC * 100).ToString("0.00") + "%";
                txtEqChargeLAGIC.Text = ShowAmount ? (theAsset.Equity_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.Equity_LAGIC * 100).ToString("0.00") + "%";
                txtPropChargeLAGIC.Text = ShowAmount ? (theAsset.Property_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.Property_LAGIC * 100).ToString("0.00") + "%";
                txtCreditSpreadChargeLAGIC.Text = ShowAmount ? (theAsset.CreditSpread_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.CreditSpread_LAGIC * 100).ToString("0.00") + "%";
                txtTotalAssetRiskChargeLAGIC.Text = ShowAmount ? (theAsset.TotalAssetRisk_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.TotalAssetRisk_LAGIC * 100).ToString("0.00") + "%";
                txtDivBenLAGIC.Text = ShowAmount ? (theAsset.DivBen_LAGIC * theAsset.MV_LC).ToString("0.00") : (theAsset.DivBen_LAGIC * 100).ToString("0.00") + "%";
                // The return on capital uses the unscaled "0.00" format, as in the other regimes.
                txtRoRC_LAGIC.Text = theAsset.YldonLAGIC.ToString("0.00");

            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
        /// <summary>
        /// Clears every box in the S&amp;P panel, then writes four risk components, the total, the
        /// diversification benefit and the return on capital. Each is written unconditionally, with
        /// the same ShowAmount formatting.
        /// </summary>
        public void PopulateSnPCapital()
        {
            try
            {
                var txts = flpSnP.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    TXT.Clear();
                }

                // If any assignment throws, the catch skips all later ones, so the boxes below it
                // keep the blank left by the clearing.
                txtSnPEqRisk.Text = ShowAmount ? (theAsset.SnPEqRisk * theAsset.MV_LC).ToString("0.00") : (theAsset.SnPEqRisk * 100).ToString("0.00") + "%";
                txtSnPPropRisk.Text = ShowAmount ? (theAsset.SnPPropRisk * theAsset.MV_LC).ToString("0.00") : (theAsset.SnPPropRisk * 100).ToString("0.00") + "%";
                txtSnPBondMktRisk.Text = ShowAmount ? (theAsset.SnPBondMktRisk * theAsset.MV_LC).ToString("0.00") : (theAsset.SnPBondMktRisk * 100).ToString("0.00") + "%";
                txtSnPBondCreditRisk.Text = ShowAmount ? (theAsset.SnPBondCreditRisk * theAsset.MV_LC).ToString("0.00") : (theAsset.SnPBondCreditRisk * 100).ToString("0.00") + "%";
                txtSnPTotalRisk.Text = ShowAmount ? (theAsset.SnPTotalAssetRisk * theAsset.MV_LC).ToString("0.00") : (theAsset.SnPTotalAssetRisk * 100).ToString("0.00") + "%";
                txtSnPDivBen.Text = ShowAmount ? (theAsset.SnPDivBen * theAsset.MV_LC).ToString("0.00") : (theAsset.SnPDivBen * 100).ToString("0.00") + "%";
                txtRoRC_SnP.Text = theAsset.YldonSnPCapital.ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Clears every box in the ICS panel, then writes the ICS components, including the equity
        /// split by market and infrastructure. Total market and diversification benefit are written
        /// only when TotalMarketICS has a value.
        /// </summary>
        public void PopulateICS()
        {
            try
            {

                var txts = flpICS.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    TXT.Clear();
                }

                txtICSIntRate.Text = ShowAmount ? (theAsset.IntRateICS * theAsset.MV_LC).ToString("0.00") : (theAsset.IntRateICS * 100).ToString("0.00") + "%";
                txtICSEq.Text = ShowAmount ? (theAsset.EqICS * theAsset.MV_LC).ToString("0.00") : (theAsset.EqICS * 100).ToString("0.00") + "%";
                txtICSEqDMNonInfra.Text = ShowAmount ? (theAsset.EqDMICS_non_infra * theAsset.MV_LC).ToString("0.00") : (theAsset.EqDMICS_non_infra * 100).ToString("0.00") + "%";
                txtICSEqDMInfra.Text = ShowAmount ? (theAsset.EqDMICS_infra * theAsset.MV_LC).ToString("0.00") : (theAsset.EqDMICS_infra * 100).ToString("0.00") + "%";
                txtICSEqEMNonInfra.Text = ShowAmount ? (theAsset.EqEMICS_non_infra * theAsset.MV_LC).ToString("0.00") : (theAsset.EqEMICS_non_infra * 100).ToString("0.00") + "%";
                txtICSEqEMInfra.Text = ShowAmount ? (theAsset.EqEMICS_infra * theAsset.MV_LC).ToString("0.00") : (theAsset.EqEMICS_infra * 100).ToString("0.00") + "%";
                txtICSEqHybrid.Text = ShowAmount ? (theAsset.EqHybridICS * theAsset.MV_LC).ToString("0.00") : (theAsset.EqHybridICS * 100).ToString("0.00") + "%";
                txtICSEqOther.Text = ShowAmount ? (theAsset.EqOtherICS * theAsset.MV_LC).ToString("0.00") : (theAsset.EqOtherICS * 100).ToString("0.00") + "%";
                txtICSEqLevel.Text = ShowAmount ? (theAsset.EqLevelICS * theAsset.MV_LC).ToString("0.00") : (theAsset.EqLevelICS * 100).ToString("0.00") + "%";
                txtICSEqVol.Text = ShowAmount ? (theAsset.EqVolICS * theAsset.MV_LC).ToString("0.00") : (theAsset.EqVolICS * 100).ToString("0.00") + "%";
                txtICSProp.Text = ShowAmount ? (theAsset.PropertyICS * theAsset.MV_LC).ToString("0.00") : (theAsset.PropertyICS * 100).ToString("0.00") + "%";
                txtICSSpdUp.Text = ShowAmount ? (theAsset.SpdUpICS * theAsset.MV_LC).ToString("0.00") : (theAsset.SpdUpICS * 100).ToString("0.00") + "%";
                txtICSSpdDown.Text = ShowAmount ? (theAsset.SpdDownICS * theAsset.MV_LC).ToString("0.00") : (theAsset.SpdDownICS * 100).ToString("0.00") + "%";
                txtICSCurr.Text = ShowAmount ? (theAsset.CurrencyICS * theAsset.MV_LC).ToString("0.00") : (theAsset.CurrencyICS * 100).ToString("0.00") + "%";
                txtICSConc.Text = ShowAmount ? (theAsset.ConcentrationICS * theAsset.MV_LC).ToString("0.00") : (theAsset.ConcentrationICS * 100).ToString("0.00") + "%";
                txtRoRC_ICS.Text = theAsset.YldonICS.ToString("0.00");
                // TotalMarketICS is nullable. When it is null, the total market and
                // diversification benefit boxes stay empty instead of showing a number.
                if (theAsset.TotalMarketICS != null)
                {
                    // The explicit (double) casts unwrap the nullable values. The guard above
                    // tests only TotalMarketICS.
                    txtICSTotMkt.Text = ShowAmount ? ((double)theAsset.TotalMarketICS * theAsset.MV_LC).ToString("0.00") : ((double)theAsset.TotalMarketICS * 100).ToString("0.00") + "%";
                    txtICSDivBen.Text = ShowAmount ? ((double)theAsset.DivBenICS * theAsset.MV_LC).ToString("0.00") : ((double)theAsset.DivBenICS * 100).ToString("0.00") + "%";
                }
                // The credit figure sits outside the nullable block, so it is written whether or
                // not a total market value exists.
                txtICSCredit.Text = ShowAmount ? (theAsset.CreditICS * theAsset.MV_LC).ToString("0.00") : (theAsset.CreditICS * 100).ToString("0.00") + "%";
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Fills the SingRBC panel. IntStressUp picks whether the up or down interest charge is
        /// shown, and both default to true. With KeepIntRateSCRPositive, a stored -0.015 shows as
        /// "1.50%". Without it, that value shows as "-1.50%".
        /// </summary>
        public void PopulateSingRBC(bool IntStressUp = true, bool KeepIntRateSCRPositive = true)
        {
            try
            {
                var txts = flpSingRBC.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    TXT.Clear();
                }

                txtSingRBCEq.Text = ShowAmount ? (theAsset.EqSingRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.EqSingRBC * 100).ToString("0.00") + "%";

                // Only one interest direction gets a box, so a caller that wants the other
                // direction must call again with IntStressUp false. The clearing step wipes the
                // old value first.
                if (IntStressUp == true)
                {
                    double intSCR = theAsset.IntRateUpSingRBC;
                    if (KeepIntRateSCRPositive) intSCR = Math.Abs(intSCR);
                    txtSingRBCIntRate.Text = ShowAmount ? ((double)intSCR * theAsset.MV_LC).ToString("0.00") : ((double)intSCR * 100).ToString("0.00") + "%";
                }
                else
                {
                    double intSCR = theAsset.IntRateDownSingRBC;
                    if (KeepIntRateSCRPositive) intSCR = Math.Abs(intSCR);
                    txtSingRBCIntRate.Text = ShowAmount ? (intSCR * theAsset.MV_LC).ToString("0.00") : (intSCR * 100).ToString("0.00") + "%";
                }

                txtSingRBCSpd.Text = ShowAmount ? (theAsset.SpdSingRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.SpdSingRBC * 100).ToString("0.00") + "%";
                txtSingRBCProp.Text = ShowAmount ? (theAsset.PropertySingRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.PropertySingRBC * 100).ToString("0.00") + "%";
                txtSingRBCCurr.Text = ShowAmount ? (theAsset.CurrencySingRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.CurrencySingRBC * 100).ToString("0.00") + "%";
                
                txtRoRC_SgRBC.Text = theAsset.YldonSingRBC.ToString("0.00");
                // As with ICS, total market and diversification benefit stay blank when
                // TotalMarketSingRBC is null.
                if (theAsset.TotalMarketSingRBC != null)
                {
                    txtSingRBCTotMkt.Text = ShowAmount ? ((double)theAsset.TotalMarketSingRBC * theAsset.MV_LC).ToString("0.00") : ((double)theAsset.TotalMarketSingRBC * 100).ToString("0.00") + "%";
                    txtSingRBCDivBen.Text = ShowAmount ? ((double)theAsset.DivBenSingRBC * theAsset.MV_LC).ToString("0.00") : ((double)theAsset.DivBenSingRBC * 100).ToString("0.00") + "%";
                }

            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Clears the Taiwan RBC panel and writes every figure unconditionally. There is no
        /// nullable guard and no interest stress choice, so all eight boxes written here get a
        /// value unless an exception cuts the sequence short.
        /// </summary>
        public void PopulateTaiwanRBC()
        {
            try
            {

                var txts = flpTaiwanRBC.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    TXT.Clear();
                }

                txtTaiwanRBCEq.Text = ShowAmount ? (theAsset.EquityRiskTaiwanRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.EquityRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCProp.Text = ShowAmount ? (theAsset.PropertyRiskTaiwanRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.PropertyRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCFI.Text = ShowAmount ? (theAsset.FIRiskTaiwanRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.FIRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCCurr.Text = ShowAmount ? (theAsset.CurrencyRiskTaiwanRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.CurrencyRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCConc.Text = ShowAmount ? (theAsset.ConcentrationRiskTaiwanRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.ConcentrationRiskTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCTotMkt.Text = ShowAmount ? (theAsset.TotalMarketRiskCapitalTaiwanRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.TotalMarketRiskCapitalTaiwanRBC * 100).ToString("0.00") + "%";
                txtTaiwanRBCDivBen.Text = ShowAmount ? (theAsset.DivBenTaiwanRBC * theAsset.MV_LC).ToString("0.00") : (theAsset.DivBenTaiwanRBC * 100).ToString("0.00") + "%";
                txtRoRC_TaiwanRBC.Text = theAsset.YldonTaiwanRBC.ToString("0.00");


            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Fills the HKRBC panel. IntStressUp has no default here and picks the up or down interest
        /// charge. Unlike SingRBC, the absolute value is always taken, so a negative stored charge
        /// always shows as positive.
        /// </summary>
        public void PopulateHKRBC(bool IntStressUp)
        {
            try
            {

                var txts = flpHKRBC.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    TXT.Clear();
                }

                txtHKRBCEq.Text = ShowAmount ? (theAsset.EqPCR * theAsset.MV_LC).ToString("0.00") : (theAsset.EqPCR * 100).ToString("0.00") + "%";
                if (IntStressUp == true)
                {
                    // Math.Abs applies in both branches, so the sign of the interest charge can
                    // never reach the box or the chart.
                    double intSCR = Math.Abs(theAsset.IntUpPCR);
                    txtHKRBCir.Text = ShowAmount ? (intSCR * theAsset.MV_LC).ToString("0.00") : (intSCR * 100).ToString("0.00") + "%";
                }
                else
                {
                    double intSCR = Math.Abs(theAsset.IntDownPCR);
                    txtHKRBCir.Text = ShowAmount ? (intSCR * theAsset.MV_LC).ToString("0.00") : (intSCR * 100).ToString("0.00") + "%";
                }

                txtHKRBCspd.Text = ShowAmount ? (theAsset.SpdPCR * theAsset.MV_LC).ToString("0.00") : (theAsset.SpdPCR * 100).ToString("0.00") + "%";
                txtHKRBCprop.Text = ShowAmount ? (theAsset.PropertyPCR * theAsset.MV_LC).ToString("0.00") : (theAsset.PropertyPCR * 100).ToString("0.00") + "%";
                txtHKRBCcurr.Text = ShowAmount ? (theAsset.CurrencyPCR * theAsset.MV_LC).ToString("0.00") : (theAsset.CurrencyPCR * 100).ToString("0.00") + "%";

                txtHKRBCroc.Text = theAsset.YldonPCR.ToString("0.00");
                // When TotalMarketPCR is null, the total market and diversification benefit boxes
                // stay blank after the clearing.
                if (theAsset.TotalMarketPCR != null)
                {
                    txtHKRBCtotmkt.Text = ShowAmount ? ((double)theAsset.TotalMarketPCR * theAsset.MV_LC).ToString("0.00") : ((double)theAsset.TotalMarketPCR * 100).ToString("0.00") + "%";
                    txtHKRBCdivben.Text = ShowAmount ? ((double)theAsset.DivBen_HKRBC * theAsset.MV_LC).ToString("0.00") : ((double)theAsset.DivBen_HKRBC * 100).ToString("0.00") + "%";
                }

            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Clears the LICAT panel and writes the equity, property, four stress scenario, interest,
        /// currency, market and credit figures plus the return on capital.
        /// </summary>
        public void PopulateLICAT()
        {
            try
            {
                var txts = flpLICAT.GetAllSubControls<TextBox>();
                foreach (var TXT in txts)
                {
                    TXT.Clear();
                }

                txtLICATequity.Text = ShowAmount ? (theAsset.EquityRiskLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.EquityRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATproperty.Text = ShowAmount ? (theAsset.PropertyRiskLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.PropertyRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATddd.Text = ShowAmount ? (theAsset.DDDStressLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.DDDStressLICAT * 100).ToString("0.00") + "%";
                txtLICATund.Text = ShowAmount ? (theAsset.UNDStressLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.UNDStressLICAT * 100).ToString("0.00") + "%";
                txtLICATuuu.Text = ShowAmount ? (theAsset.UUUStressLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.UUUStressLICAT * 100).ToString("0.00") + "%";
                txtLICATduu.Text = ShowAmount ? (theAsset.DUUStressLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.DUUStressLICAT * 100).ToString("0.00") + "%";
                // Only the interest rate figure is made positive. The four stress scenario values
                // above are shown with their signs as stored.
                var intrate = Math.Abs(theAsset.IntRateRiskLICAT);
                txtLICATintrate.Text = ShowAmount ? (intrate * theAsset.MV_LC).ToString("0.00") : (intrate * 100).ToString("0.00") + "%";
                txtLICATcurrency.Text = ShowAmount ? (theAsset.FXRiskLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.FXRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATmarket.Text = ShowAmount ? (theAsset.MarketRiskLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.MarketRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATcredit.Text = ShowAmount ? (theAsset.CreditRiskLICAT * theAsset.MV_LC).ToString("0.00") : (theAsset.CreditRiskLICAT * 100).ToString("0.00") + "%";

                txtLICATroc.Text = theAsset.YldonLICAT.ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// A close started by the user is cancelled and the form is hidden. The instance and
        /// everything already filled into its boxes survive to be shown again. Any other close
        /// reason goes ahead normally.
        /// </summary>
        private void FormSIISCR_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Draws the SII waterfall from the current box text, not from theAsset. Whatever the boxes
        /// show, including manual edits, is what gets charted. ShowAmount tells the drawing routine
        /// which format the strings are in.
        /// </summary>
        private void btnRedrawSIIWaterfall_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DrawSIIWaterfall(txtIntRateSCR.Text, txtEqSCR.Text, txtPropSCR.Text, txtSpdSCR.Text, txtConcSCR.Text, txtCurrSCR.Text, txtDivBen.Text, this.ChartSII, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnRedrawBSCR_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the nine BSCR boxes, with the three equity type boxes kept separate, to
                // the drawing routine with the BSCR chart.
                Utilities.DrawBSCRWaterfall(txtIntRateBSCR.Text, txtEqType1BSCR.Text, txtEqType2BSCR.Text, txtEqInfraBSCR.Text, txtREBSCR.Text, txtFIBSCR.Text, txtCurrBSCR.Text, txtConcBSCR.Text, txtDivBenBSCR.Text, this.ChartBSCR, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnRedrawSST_Click(object sender, EventArgs e)
        {
            try
            {
                // The seventh argument is always the literal "0" rather than box text. The other
                // values come straight from the SST boxes.
                Utilities.DrawSSTWaterfall(txtIntRateSST.Text, txtEqSST.Text, txtPESST.Text, txtHFSST.Text, txtPropSST.Text, txtSpdSST.Text, "0", txtCurrSST.Text, txtScenesSST.Text, txtDivBenSST.Text, this.ChartSST, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// The order matters. First, the domestic inputs are folded into theAsset. Then the CROSS
        /// boxes are refilled from the new results, and the chart is drawn from that refreshed
        /// text. Drawing before the refill would chart the previous diversification benefit. Both
        /// helper calls swallow their own exceptions, so a parse error in a domestic box still lets
        /// the chart draw with the earlier figures.
        /// </summary>
        private void btnRedrawCROSS_Click(object sender, EventArgs e)
        {
            try
            {
                ReCalcCROSS_DivBen_With_Domestic_Inputs();
                PopulateCROSS_ForeignRiskBoxes();
                // Both the EM and DM box pairs are passed, and one pair is always empty after the
                // refill. The total market risk and return on capital boxes are not passed.
                Utilities.DrawCROSSWaterfall(txtDomesticIntRateCROSS.Text, txtDomesticGrowthCROSS.Text, txtDomesticRECROSS.Text, txtEMFICROSS.Text, txtDMFICROSS.Text, txtEMGrowthCROSS.Text, txtDMGrowthCROSS.Text, txtFXCROSS.Text, txtDivBenCROSS.Text, this.ChartCRoss, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Passes ten of the LAGIC boxes to the drawing routine, each up and down pair as separate
        /// values plus the diversification benefit. The total asset risk and return on capital
        /// boxes are not included.
        /// </summary>
        private void btnREDRAWLAGIC_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DrawLAGICWaterfall(txtRealIntUpLAGIC.Text, txtRealIntDownLAGIC.Text, txtExpInfUpLAGIC.Text, txtExpInfDownLAGIC.Text, txtCurrUpLAGIC.Text, txtCurrDownLAGIC.Text, txtEqChargeLAGIC.Text, txtPropChargeLAGIC.Text, txtCreditSpreadChargeLAGIC.Text, txtDivBenLAGIC.Text, this.ChartLAGIC, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
    }
}
