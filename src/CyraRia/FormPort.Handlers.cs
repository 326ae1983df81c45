using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        /// <summary>
        /// Writes the SCR results of every calculated regime to one Excel workbook. The "Settings"
        /// sheet holds the options and reference data the calculation used, "FX" and "Port1" the
        /// FX table and the portfolio as loaded, and each results tab (Stats, then SII to LICAT)
        /// gets a sheet listing its boxes: the label, the value as shown (amount or % of market
        /// value) and the label's tooltip, which says what the figure is and how it is found.
        /// Without a full licence, or with "SII-only" ticked, only Solvency II is calculated and
        /// so only its tab is reported.
        /// </summary>
        private void btnSCRReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Port1 == null || Port1.Assets == null || Port1.Assets.Count == 0)
                {
                    MessageBox2.Show("No SCR calculation record! Please load and calculate a portfolio first.", "Nothing to Report");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // The same condition as in btnPortCalcStatsAndSCRs_Click decides which regimes ran.
                bool allRegimes = MainForm.LicenseType == 1 && !chkSIICalcsOnly.Checked;
                TabPage[] tabs = allRegimes
                    ? new TabPage[] { tabStats, tabSII, tabBSCR, tabSST, tabCROSS, tabLAGIC, tabSnP, tabICS, tabSingRBC, tabTaiwanRBC, tabHKRBC, tabLicat }
                    : new TabPage[] { tabStats, tabSII };

                List<string> sheets = new List<string> { "Settings" };
                List<DataTable> tables = new List<DataTable> { SCRReportSettings(allRegimes) };
                if (dtFX != null) { sheets.Add("FX"); tables.Add(dtFX); }
                if (dtMain != null) { sheets.Add("Port1"); tables.Add(dtMain); }
                foreach (TabPage tab in tabs)
                {
                    sheets.Add(tab.Text);
                    tables.Add(SCRReportResults(tab));
                }
                // The last table's sheet comes first in the workbook, so the tables are given in
                // reverse to put "Settings" first.
                sheets.Reverse();
                tables.Reverse();

                Utilities.ExportDTsToExcel(sheets.ToArray(), null, null, tables.ToArray());
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error"); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The options of the main form that the portfolio calculation reads, then every reference
        /// data setting (data source, ICS mode, S&amp;P target rating, random seeds, ...).
        /// </summary>
        private DataTable SCRReportSettings(bool allRegimes)
        {
            string YesNo(bool b) => b ? "Yes" : "No";

            DataTable dt = new DataTable("Settings");
            dt.AddColumns("Setting", "Value");
            dt.Rows.Add("Valuation Date", MainForm.dtpValDate.Value.Date.ToString("yyyy-MM-dd"));
            dt.Rows.Add("Base Currency", Port1.PortfolioCurrency);
            dt.Rows.Add("Input Sheet Mode", ImportSheetMode);
            dt.Rows.Add("Portfolio", string.IsNullOrEmpty(cboSelectedPortfolio.Text) ? "All" : cboSelectedPortfolio.Text);
            dt.Rows.Add("Number of Assets", Port1.Assets.Count.ToString());
            dt.Rows.Add("Regimes", allRegimes ? "All" : "Solvency II only");
            dt.Rows.Add("SCR Shown As", MainForm.rdbSCRasAmount.Checked ? "Amount" : "% of Market Value");
            dt.Rows.Add("Interest Rate Stress", MainForm.rdbIRStressDown.Checked ? "Down" : "Up");
            dt.Rows.Add("Keep Interest Rate SCR Positive", YesNo(MainForm.chkIntRateSCRKeepPos.Checked));
            dt.Rows.Add("Keep Equity SCR Positive", YesNo(MainForm.chkEqAlwaysPos.Checked));
            dt.Rows.Add("Include Interest Rate Risk", YesNo(MainForm.chkIncIntRateCalc.Checked));
            dt.Rows.Add("Include Currency Risk", YesNo(MainForm.chkIncCurrRisk.Checked));
            dt.Rows.Add("Include Concentration Risk", YesNo(MainForm.chkIncConcenRisk.Checked));
            foreach (var prop in typeof(RefData).GetProperties())
            {
                dt.Rows.Add(prop.Name, Convert.ToString(prop.GetValue(MainForm.refData)));
            }
            return dt;
        }

        /// <summary>
        /// One row per result box of the tab, in the order shown. Each box sits in a small table
        /// layout next to its label, whose tooltip describes the figure.
        /// </summary>
        private DataTable SCRReportResults(TabPage tab)
        {
            DataTable dt = new DataTable(tab.Text);
            dt.AddColumns("Item", "Value", "Description");
            foreach (TextBox box in tab.GetAllSubControls<TextBox>())
            {
                Label label = box.Parent.Controls.OfType<Label>().FirstOrDefault();
                string description = label != null ? toolTip1.GetToolTip(label) : "";
                if (string.IsNullOrEmpty(description))
                    description = toolTip1.GetToolTip(box);
                dt.Rows.Add(label != null ? label.Text : box.Name, box.Text, description);
            }
            return dt;
        }
    }
}
