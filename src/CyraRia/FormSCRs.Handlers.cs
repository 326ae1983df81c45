/*
 * Handles the user actions on the capital-regime window: switching tabs, the fundamental spread
 * check, redrawing and exporting each regime's waterfall chart, and opening each regime's
 * explanation page. Every handler works on state that UpdateAsset and the Populate methods leave
 * behind: theAsset, ShowAmount, the regime text boxes, and the hidden labels that hold each
 * explanation target. ClickExplainLlb maps the selected tab to its link handler, and each of those
 * handlers acts only when its hidden label is non-empty. Each handler catches its own exceptions
 * and shows the message in a MessageBox2, so a failure ends in a message and the form stays open.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class FormSCRs
    {
        private void FormSCRs_Load(object sender, EventArgs e)
        {
            // Everything is set up by the constructor and UpdateAsset, as in FormCFs_Load.
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The explain page follows the selected regime's tab.
            ClickExplainLlb();
        }

        /// <summary>
        /// Invokes the "Explain the Calcs" link of the selected tab. Form1 calls it after each
        /// calculation with AlsoShowNewExplainPage set from its "Auto Web Explain" check box.
        /// </summary>
        public void ClickExplainLlb()
        {
            // When AlsoShowNewExplainPage is false, neither a tab change nor a finished
            // calculation opens anything.
            if (!AlsoShowNewExplainPage) return;

            TabPage tab = tabControl1.SelectedTab;
            // Each link handler is called directly, with its own link label as sender and null
            // event args. The handlers read neither argument. A selected tab outside this chain
            // opens nothing.
            if (tab == tabSII) llbExplainSII_LinkClicked(llbExplainSII, null);
            else if (tab == tabBSCR) llbExplainBSCR_LinkClicked(llbExplainBSCR, null);
            else if (tab == tabSST) llbExplainSST_LinkClicked(llbExplainSST, null);
            else if (tab == tabCROSS) lblExplainCROSS_LinkClicked(lblExplainCROSS, null);
            else if (tab == tabLAGIC) lblExplainLAGIC_LinkClicked(lblExplainLAGIC, null);
            else if (tab == tabSnP) llbSnP_LinkClicked(lblExplainSnP, null);
            else if (tab == tabICS) lblExplainICS_LinkClicked(lblExplainICS, null);
            else if (tab == tabSingRBC) lblExplainSingRBC_LinkClicked(lblExplainSingRBC, null);
            else if (tab == tabTaiwanRBC) lblExplainTaiwanRBC_LinkClicked(lblExplainTaiwanRBC, null);
            else if (tab == tabHKRBC) lblExplainHKRBC_LinkClicked(lblExplainHKRBC, null);
            else if (tab == tabLICAT) lblExplainLICAT_LinkClicked(lblExplainLICAT, null);
        }

        /// <summary>
        /// Shows the fundamental spread of the asset year by year, with the probability of default,
        /// cost of downgrade and long-term average spread it was calibrated from (all in bps).
        /// </summary>
        private void btnCheckFS_Click(object sender, EventArgs e)
        {
            // Any exception raised while building the text is shown as an error message, so it
            // does not propagate out of the click.
            try
            {
                FI fi = theAsset as FI;
                // Non-fixed-income assets, for which the cast gives null, get a notice instead of
                // a table. So do bonds with a null or empty FS curve.
                if (fi == null || fi.FS == null || fi.FS.Count == 0)
                {
                    // The extra sentence is added only when MainForm is set and its FS_Dic is null
                    // or empty. It points the user to the loaded data rather than to the asset.
                    string why = (MainForm != null && (MainForm.FS_Dic == null || MainForm.FS_Dic.Count == 0)) ? " No fundamental spread data is loaded for the valuation date." : "";
                    MessageBox2.Show("This asset has no fundamental spread figures." + why, "Fundamental Spread");
                    return;
                }

                StringBuilder sb = new StringBuilder();
                // The header shows the asset ID, the data source (PRA when PRAData is set,
                // otherwise EIOPA) and the CQS. With NotchUsed, the blend weights follow: for
                // example, LHS_sf 0.6 prints "60.0%" against CQS1 and "40.0%" against CQS2.
                sb.AppendLine(fi.ID + ": " + (fi.PRAData ? "PRA" : "EIOPA") + " data, CQS " + fi.CQS
                    + (fi.NotchUsed ? " (blended " + (fi.LHS_sf * 100).ToString("0.0") + "% CQS " + fi.CQS1 + ", " + ((1 - fi.LHS_sf) * 100).ToString("0.0") + "% CQS " + fi.CQS2 + ")" : ""));
                sb.AppendLine("Government bonds: FS = max(0.30 x LTAS, PD + CoD); corporate bonds: FS = max(0.35 x LTAS, PD + CoD).");
                sb.AppendLine();
                // The columns are tab-separated, one row per FS entry, and every figure is on the
                // ×100 scale that Bps applies.
                sb.AppendLine("Years left\tPD (bps)\tCoD (bps)\tLTAS (bps)\tFS (bps)");
                // Index 0 is the full remaining life, each next entry one year less.
                for (int i = 0; i < fi.FS.Count; i++)
                {
                    // The number of rows comes from FS alone; for Life 5.25 the first column reads
                    // 5.25, 4.25, 3.25 and so on. The other curves may be shorter or hold nulls,
                    // and Bps prints those entries as "-".
                    sb.AppendLine((fi.Life - i).ToString("0.00") + "\t" + Bps(fi.PDpct, i) + "\t" + Bps(fi.CoD, i) + "\t" + Bps(fi.LTAS, i) + "\t" + Bps(fi.FS, i));
                }
                // MA uses the same ×100 scale and one decimal as the table columns.
                if (fi.MA != null) sb.AppendLine().AppendLine("MA potential (bps): " + (fi.MA.Value * 100).ToString("0.0"));

                MessageBox2.Show(sb.ToString(), "Fundamental Spread", MessageBoxButtons.OK, 500);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Formats one curve entry on the table's ×100 scale with one decimal, so 0.856 becomes
        /// "85.6". A null list, an index past the end or a null entry all give "-", so curves of
        /// unequal length do not throw here.
        /// </summary>
        private static string Bps(System.Collections.Generic.List<double?> values, int i)
        {
            return (values != null && i < values.Count && values[i] != null) ? (values[i].Value * 100).ToString("0.0") : "-";
        }

        #region Redraw
        /// <summary>
        /// The redraw handlers rebuild a chart from the current text of its regime's boxes, so
        /// values the user typed replace the ones the Populate methods wrote. ShowAmount is
        /// whatever the last PopulateSolvency2SCR set. If the draw throws on the current text, the
        /// catch shows the message.
        /// </summary>
        private void btnRedrawSnP_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DrawSnPWaterfall(txtSnPEqRisk.Text, txtSnPPropRisk.Text, txtSnPBondCreditRisk.Text, txtSnPBondMktRisk.Text, txtSnPDivBen.Text, this.ChartSnP, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnRedrawICS_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DrawICSWaterfall(txtICSIntRate.Text, txtICSSpdUp.Text, txtICSSpdDown.Text, txtICSEq.Text, txtICSProp.Text,
                     txtICSCurr.Text, txtICSConc.Text, txtICSDivBen.Text, this.ChartICS, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnRedrawSingRBC_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DrawSingRBCWaterfall(txtSingRBCEq.Text, txtSingRBCIntRate.Text, txtSingRBCSpd.Text, txtSingRBCProp.Text,
                    txtSingRBCCurr.Text, txtSingRBCDivBen.Text, this.ChartSingRBC, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnRedrawTaiwanRBC_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DrawTaiwanRBCWaterfall(txtTaiwanRBCEq.Text, txtTaiwanRBCProp.Text, txtTaiwanRBCFI.Text,
                    txtTaiwanRBCCurr.Text, txtTaiwanRBCConc.Text, txtTaiwanRBCDivBen.Text, this.ChartTaiwanRBC, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnRedrawHKRBC_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.DrawHKRBCWaterfall(txtHKRBCEq.Text, txtHKRBCir.Text, txtHKRBCspd.Text, txtHKRBCprop.Text,
                    txtHKRBCcurr.Text, txtHKRBCdivben.Text, this.ChartHKRBC, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void btnRedrawLICAT_Click(object sender, EventArgs e)
        {
            try
            {
                // The literal "0" goes in the slot after credit, the same value UpdateAsset passes
                // when it first draws LICAT.
                Utilities.DrawLICATWaterfall(txtLICATequity.Text, txtLICATproperty.Text, txtLICATintrate.Text, txtLICATcurrency.Text, txtLICATcredit.Text, "0", this.ChartLICAT, ShowAmount);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// Exports a regime's waterfall chart, titled by its tab and named after the tab and the
        /// asset, as FormPort's btnDownloadChart_Click does.
        /// </summary>
        private void ExportRegimeWaterfall(System.Windows.Forms.DataVisualization.Charting.Chart chart, TabPage tab)
        {
            try
            {
                // The title is the tab caption, and the file name appends the asset ID: tab "ICS"
                // and asset "A1" give "ICS, A1". With no asset loaded, theAsset.ID throws, and the
                // catch turns that into an error message.
                string ChartTitle = tab.Text;
                string FileName = ChartTitle + ", " + theAsset.ID;
                Utilities.ExportWaterfall(MainForm, chart, ChartTitle, FileName);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Each export button pairs one chart with one tab. The pairs must stay aligned, or a chart
        /// would be exported under another regime's title and file name.
        /// </summary>
        private void btnExportSCRWaterfall_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartSII, tabSII); }

        private void btnExportBSCRWaterfall_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartBSCR, tabBSCR); }

        private void btnExportSSTWaterfall_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartSST, tabSST); }

        private void btnExportCRossWaterfall_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartCRoss, tabCROSS); }

        private void btnExportLAGICWaterfall_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartLAGIC, tabLAGIC); }

        private void btnExportSnPWaterfall_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartSnP, tabSnP); }

        private void btnExportICS_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartICS, tabICS); }

        private void btnExportSingRBC_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartSingRBC, tabSingRBC); }

        private void btnExportTaiwanRBC_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartTaiwanRBC, tabTaiwanRBC); }

        private void btnExportHKRBC_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartHKRBC, tabHKRBC); }

        private void btnExportLICAT_Click(object sender, EventArgs e) { ExportRegimeWaterfall(ChartLICAT, tabLICAT); }
        #endregion

        #region Explain the Calcs
        /// <summary>
        /// The hidden label holds the explanation target that UpdateAsset copied from the asset.
        /// While it is empty, for example before any asset has been loaded, the click does nothing.
        /// The explain handlers below follow the same pattern, each with its own hidden label.
        /// </summary>
        private void llbExplainSII_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainSIIHidden.Text)) Utilities.VisitLink(lblExplainSIIHidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void llbExplainBSCR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainBSCRhidden.Text)) Utilities.VisitLink(lblExplainBSCRhidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void llbExplainSST_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainSSThidden.Text)) Utilities.VisitLink(lblExplainSSThidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void lblExplainCROSS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainCROSShidden.Text)) Utilities.VisitLink(lblExplainCROSShidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void lblExplainLAGIC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainLAGIChidden.Text)) Utilities.VisitLink(lblExplainLAGIChidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        /// <summary>
        /// ClickExplainLlb calls this handler with lblExplainSnP as sender; the sender is not read.
        /// </summary>
        private void llbSnP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainSnPhidden.Text)) Utilities.VisitLink(lblExplainSnPhidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void lblExplainICS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainICShidden.Text)) Utilities.VisitLink(lblExplainICShidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void lblExplainSingRBC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainSingRBChidden.Text)) Utilities.VisitLink(lblExplainSingRBChidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void lblExplainTaiwanRBC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainTaiwanRBChidden.Text)) Utilities.VisitLink(lblExplainTaiwanRBChidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void lblExplainHKRBC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblExplainHKRBChidden.Text)) Utilities.VisitLink(lblExplainHKRBChidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }

        private void lblExplainLICAT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LICAT's target is copied only when the asset has a LICATCat, even though the text
            // itself comes from LICATllbText.
            try { if (!string.IsNullOrEmpty(lblExplainLICAThidden.Text)) Utilities.VisitLink(lblExplainLICAThidden.Text); }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }
        }
        #endregion
    }
}
