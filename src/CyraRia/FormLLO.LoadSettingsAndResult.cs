/*
 * Loads optimiser settings from a spreadsheet into the form's controls, rebuilds an optimised
 * portfolio table from a weight vector, and redraws category composition charts for the current
 * and new holdings. It also sums the weight of the custom-constraint items a user selects, checks
 * an input sheet for required columns, and resets the form. The handlers share the form's tables
 * dtCurr, dtNew and dtResult. BuildOptimisedPortfolio also reads MVs_Curr, MVs_New, TotalMV_Curr
 * and AddedCFColNamesCurr. Its callers must supply weights and market values in the same row
 * order: all dtCurr0 rows, then all dtNew0 rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia;

public partial class FormLLO : FormBase
{
    #region Event_handlers

    /// <summary>
    /// Reads the "BOSettings" sheet and maps each Parameter/Value row onto one control. Unknown
    /// parameters are ignored, and rows with an empty Value leave the control's current content
    /// unchanged. A repeated parameter is applied again, so the last row wins. On an invalid
    /// objective the loop stops, but every row already applied stays applied. Any exception, such
    /// as a failed parse, is shown in a message box rather than thrown.
    /// </summary>
    private void btnLoadSettings_Click(object sender, EventArgs e)
    {
        openFileDialog1.Title = "Inputsheet to load:";
        // Clearing FileName stops the dialog from preselecting the previously chosen file.
        openFileDialog1.FileName = "";
        openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";
        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
            var fileName = openFileDialog1.FileName;
            if (fileName.Trim() != "")
            {
                String fileExt = Path.GetExtension(fileName);
                {
                    try
                    {
                        // The wait cursor is reset in the finally block, which also runs on the
                        // early returns inside this try.
                        Cursor = Cursors.WaitCursor;
                        DataTable dt = Utilities.ReadSingleDTFromExcel(fileName, true, true, "BOSettings");
                        // A missing sheet or a sheet with no rows stops loading before any control
                        // is touched.
                        if (dt == null || dt.Rows.Count == 0) { MessageBox2.Show("Settings empty. Please amend.", "Error"); return; }
                        // Both columns are read by name for every row, so their absence is checked
                        // once up front.
                        if (!dt.ColumnNames().Contains("Parameter") || !dt.ColumnNames().Contains("Value")) { MessageBox2.Show("'Parameter' / 'Value' Columns missing. Please amend.", "Error"); return; }
                        //Settings
                        foreach (DataRow r in dt.Rows)
                        {
                            string k = r["Parameter"].ToString();
                            string v = r["Value"].ToString();
                            if (!string.IsNullOrEmpty(v))
                            {
                                // The objective is either one of three fixed names or a custom
                                // string that encodes direction, metric and column together.
                                if (k == "Objective")
                                {
                                    if (v == "MaxYTW") { rdbObjMaxYld.Checked = true; }
                                    else if (v == "MaxOAS") { rdbObjMaxOAS.Checked = true; }
                                    else if (v == "MinTurnover") { rdbMinTurnover.Checked = true; }
                                    else
                                    {
                                        // A custom objective is read by fixed positions:
                                        // characters 0-7 give the direction, 8-12 the metric tag,
                                        // and 13 onward the column. For example, "Maximise W.A.
                                        // Yield" yields "Maximise", then " W.A." trimmed to
                                        // "W.A.", then " Yield" trimmed to "Yield". A value
                                        // shorter than 13 characters makes Substring throw, and
                                        // the catch reports it.
                                        string Col = v.Substring(13).Trim();
                                        // The column is validated against the combo's existing
                                        // items before direction and metric are parsed, so a bad
                                        // column aborts first.
                                        if (!cboObjColumn.Items.Contains(Col)) { MessageBox2.Show(Col + " as objective column name is invalid. Please amend", "Error"); return; }
                                        cboObjColumn.Text = Col;
                                        string maxormin = v.Substring(0, 8).Trim();
                                        if (maxormin == "Maximise") { cboObjDirection.Text = "Maximise"; }
                                        else if (maxormin == "Minimise") { cboObjDirection.Text = "Minimise"; }
                                        else { MessageBox2.Show(Col + " maximise/minimise unclear. Please amend", "Error"); return; }
                                        // Any tag other than "W.A.", including a blank one, falls
                                        // through to "Proportional Sum of".
                                        var woproportional = v.Substring(8, 5).Trim();
                                        if (woproportional == "W.A.") { cboObjMetric.Text = "Weighted Average of"; }
                                        else { cboObjMetric.Text = "Proportional Sum of"; }
                                        // The radio button is set only after the column, direction
                                        // and metric combos are filled and validated.
                                        rdbObjOther.Checked = true;
                                    }
                                }
                                else if (k == "Min Portfolio Size") { txtMinTotWgt.Text = v; }
                                else if (k == "Max Portfolio Size") { txtMaxTotWgt.Text = v; }
                                else if (k == "Target Portfolio Size") { txtEndWgt.Text = v; }
                                else if (k == "Max Turnover") { txtMaxTurnover.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "MinDur") { txtConMinPortDur.Text = v; }
                                else if (k == "MaxDur") { txtConMaxPortDur.Text = v; }
                                else if (k == "MinMaturity") { dtpMinMatAssets.Value = v.ToDateTime(true); }
                                else if (k == "MaxMaturity") { dtpMaxMatAssets.Value = v.ToDateTime(true); }
                                else if (k == "MinOAS") { txtConMinPortOAS.Text = v; }
                                else if (k == "MaxDTS") { txtConMaxPortDTS.Text = v; }
                                else if (k == "MinPortRating") { cboMinRatPort.Text = v; }
                                else if (k == "MinAssetRating") { cboMinRatAssets.Text = v; }
                                else if (k == "MaxNonIGAssetWeight") { txtConMaxNonIGWgt.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "MaxSubordinatedAssetWeight") { txtConMaxSubAssetsWgt.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "MinYTW") { txtConMinPortYTW.Text = v; }
                                else if (k == "MinBondPrice") { txtConMinBondPrice.Text = v; }
                                else if (k == "DM Country Limit") { txtConDMCountry.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "EM Country Limit") { txtConEMCountry.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Sector Level 1 Limit") { txtConSectorLevel1.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Sector Level 2 Limit") { txtConSectorLevel2.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Sector Level 3 Limit") { txtConSectorLevel3.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Sector Level 4 Limit") { txtConSectorLevel4.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer AAA/AA Cap") { txtIssuerAACap.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer A Cap") { txtIssuerACap.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer BBB Cap") { txtIssuerBBBCap.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer BB Cap") { txtIssuerBBCap.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer B Cap") { txtIssuerBCap.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer CCC/Below Cap") { txtIssuerCCCCap.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer Unrated Cap") { txtIssuerNRCap.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Issuer Rating By") { cboRateIssuerBy.Text = v; }
                                else if (k == "Asset Aaa Cap") { txtConAaaMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Aa Cap") { txtConAaMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Aa1 Cap") { txtConAa1Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Aa2 Cap") { txtConAa2Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Aa3 Cap") { txtConAa3Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset A Cap") { txtConAMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset A1 Cap") { txtConA1Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset A2 Cap") { txtConA2Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset A3 Cap") { txtConA3Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Baa Cap") { txtConBaaMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Baa1 Cap") { txtConBaa1Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Baa2 Cap") { txtConBaa2Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Baa3 Cap") { txtConBaa3Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Ba Cap") { txtConBaMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Ba1 Cap") { txtConBa1Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Ba2 Cap") { txtConBa2Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset Ba3 Cap") { txtConBa3Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset B Cap") { txtConBMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset B1 Cap") { txtConB1Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset B2 Cap") { txtConB2Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset B3 Cap") { txtConB3Max.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset CCC Cap") { txtConCCCMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Asset NR Cap") { txtConNRMax.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "G/L Crystallisation Floor") { txtConPnLFloor.Text = v; }
                                else if (k == "G/L Crystallisation Cap") { txtConPnLCap.Text = v; }
                                else if (k == "ESG Score Floor") { txtConESGScoreFloor.Text = v; }
                                else if (k == "Carbon Intensity Scope 1") { txtCarbon1Cap.Text = v; }
                                else if (k == "Carbon Intensity Scope 2") { txtCarbon2Cap.Text = v; }
                                else if (k == "Carbon Intensity Scope 3") { txtCarbon3Cap.Text = v; }
                                else if (k == "Max % Amount Outstanding Buyable Per Issue") { txtConMaxAOB.Text = (v.PctStrToDblVal() * 100).Round(2).ToString(); }
                                else if (k == "Min Amount Outstanding Required Per Issue") { txtConMinAO.Text = v; }
                                else if (k == "Customised Constraints") { txtCC.Text = v; }

                            }

                        }
                    }
                    catch (Exception ex) { MessageBox2.Show(ex.Message, "Error"); }
                    finally { Cursor = Cursors.Default; }
                    return;
                }

            }
        }
    }

    /// <summary>
    /// Builds the result table from the current and new holdings using the optimiser weights. Each
    /// entry of wgts is matched by position to a dtCurr0 row, then to a dtNew0 row. Face values and
    /// the other value columns are rescaled to the new weight. On return, "% Weight" holds the new
    /// weight and "% Weight Old" the previous one.
    /// </summary>
    private DataTable BuildOptimisedPortfolio(DataTable dtCurr0, DataTable dtNew0, double[] wgts, bool ShowSoldBonds, double TotalTargetWeight)
    {//a row of wgts corresponds to totalrow, i.e. row of dtCurr then dtNew

        int no_currrows = dtCurr0.Rows.Count; int no_newrows = 0;
        // dtNew0 may be null, in which case only current rows are processed.
        if (dtNew0 != null) { no_newrows = dtNew0.Rows.Count; }
        int totalrow = no_currrows + no_newrows;
        // Columns come from the current table only, so every new-holding row must also contain
        // each of these columns.
        String[] fieldnames_curr = dtCurr0.ColumnNames();
        String[] fieldnames_curr_change = new String[] { "Face Value" };
        // Unrealised G/L is scaled together with Face Value when the current table has it.
        if (dtCurr0.Columns.Contains("Unrealised G/L")) fieldnames_curr_change = "Face Value".Add("Unrealised G/L");
        // Columns added through AddedCFColNamesCurr are scaled the same way as Face Value.
        if (AddedCFColNamesCurr != null) fieldnames_curr_change = fieldnames_curr_change.Add(AddedCFColNamesCurr.ToArray()); //car added field  
        // Clone copies the schema but no rows; the new weight column is inserted right after "%
        // Weight".
        DataTable dtResultWOFV = dtCurr0.Clone();
        dtResultWOFV.AddColumnsAfter("% Weight", false, "% Weight New");

        // The weights are normalised by their own sum, so they need not add up to 100.
        double weightSum = (from d in wgts select d).Sum();

        for (int i = 0; i < totalrow; i++)
        {
            // Weights at or below 0.000001 count as zero and drop the row. Current rows are kept
            // regardless when ShowSoldBonds is set, so sold bonds appear with a zero new weight.
            if (wgts[i] > 0.000001 || (ShowSoldBonds && i < no_currrows))
            {
                DataRow r = dtResultWOFV.NewRow();
                foreach (String fieldname in fieldnames_curr)
                {
                    if (i < no_currrows) { r[fieldname] = dtCurr0.Rows[i][fieldname]; }
                    else { r[fieldname] = dtNew0.Rows[i - no_currrows][fieldname]; }
                }
                r["% Weight New"] = wgts[i];
                double newwgt = wgts[i];
                double mv;
                // MVs_Curr and MVs_New must be aligned with the rows of dtCurr0 and dtNew0.
                if (i < no_currrows) { mv = MVs_Curr[i]; }
                else { mv = MVs_New[i - no_currrows]; }
                // A zero market value skips rescaling, which avoids dividing by zero; the copied
                // values then stay unchanged.
                if (mv != 0)
                {
                    // The multiplier is the row's target market value divided by its current
                    // market value. With TotalTargetWeight 100, TotalMV_Curr 1,000,000, newwgt 2,
                    // weightSum 100 and mv 10,000, the target is 20,000, so fvMult is 2 and the
                    // face value doubles.
                    double fvMult = TotalTargetWeight / 100 * TotalMV_Curr * newwgt / weightSum / mv;
                    foreach (String field in fieldnames_curr_change)
                    {
                        double newFV = Convert.ToDouble(r[field]) * fvMult;
                        r[field] = newFV;
                    }
                }
                // New holdings had no previous weight, so their old weight is set to 0.
                if (i >= no_currrows) r["% Weight"] = 0;
                dtResultWOFV.Rows.Add(r);
            }
        }

        // The old column is renamed first to free the name "% Weight" for the new column;
        // reversing the two renames would clash on a duplicate column name.
        dtResultWOFV.Columns["% Weight"].ColumnName = "% Weight Old";
        dtResultWOFV.Columns["% Weight New"].ColumnName = "% Weight";
        return dtResultWOFV;
    }





    /// <summary>
    /// Adds up "% Weight" over the current rows whose value in the chosen custom-constraint column
    /// is among the list box selections. For example, rows A 3.5, B 2 and A 1.25 with only A
    /// selected give "4.75%". Nothing is updated when the column is blank, absent from dtCurr, or
    /// the list box is hidden.
    /// </summary>
    private void lbxCustomColItems_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            String cccol = cboCCCol.Text;
            if (!string.IsNullOrEmpty(cccol) && dtCurr.Columns.Contains(cccol) && lbxCCs.Visible)
            {
                String[] selecteditems = lbxCCs.SelectedItems();

                int rowsCount = dtCurr.Rows.Count;
                // Both arrays are read with the same row count, so index i refers to the same
                // holding in each.
                double[] wgts = dtCurr.Column2DblArray("% Weight", rowsCount);
                String[] column_vals = dtCurr.Column2StrArray(cccol, rowsCount);

                Double sum_wgt = 0;
                for (int i = 0; i < rowsCount; i++)
                {
                    if (selecteditems.Contains(column_vals[i]))
                    {
                        sum_wgt += wgts[i];
                    }
                }
                // The total is shown with two decimals and a percent sign.
                txtCCThreshold.Text = sum_wgt.ToString("0.00") + "%";
            }
        }
        catch (Exception ex) { MessageBox2.Show(ex.Message, "Error"); }
    }

    /// <summary>
    /// Groups the current holdings by the chosen non-numeric column, sums "% Weight" per category
    /// and redraws ChartPieCurr as a horizontal bar chart. The chart is left as it was when no
    /// column is chosen, dtCurr is null or empty, or it lacks that column.
    /// </summary>
    private void cboNonNumColCurr_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            String nonnumericalcontextual = cboNonNumColCurr.Text;
            if (!string.IsNullOrEmpty(nonnumericalcontextual) && dtCurr != null && dtCurr.Rows.Count > 0 && dtCurr.ColumnNames().Contains(nonnumericalcontextual))
            {
                Dictionary<string, double> data = new Dictionary<string, double>();
                foreach (DataRow r in dtCurr.Rows)
                {
                    // Categories are compared as text, so a DBNull cell becomes an empty-string
                    // category.
                    string cat = r[nonnumericalcontextual].ToString();
                    double wg = Convert.ToDouble(r["% Weight"]);
                    // Repeated categories accumulate, so each bar is the total weight of its
                    // group.
                    if (data.ContainsKey(cat)) { data[cat] += wg; }
                    else { data[cat] = wg; }
                }
                // The groups are sorted by total weight, largest first, before plotting.
                var d = data.OrderByDescending(x => x.Value).ToDictionary(x => x.Key, x => x.Value);

                // Assigning the chart to a variable keeps a reference to the same Chart object, so
                // every change below applies to ChartPieCurr itself.
                var chart4Currclone = ChartPieCurr;
                chart4Currclone.Titles.Clear();
                chart4Currclone.Titles.Add(nonnumericalcontextual);
                // Titles and series are cleared first so repeated selections replace the chart
                // rather than stacking onto it.
                chart4Currclone.Series.Clear();
                Series series = chart4Currclone.Series.Add("Composition");
                series.ChartType = SeriesChartType.Bar;
                series.XValueType = ChartValueType.String;
                // Indexed X values place bars by their position in the series, because the
                // categories are strings.
                series.IsXValueIndexed = true;
                series.IsVisibleInLegend = false;
                series.IsValueShownAsLabel = false;
                series.Font = new System.Drawing.Font("Tahoma", 9f);
                chart4Currclone.ChartAreas[0].AxisY.Title = "% Weight";

                foreach (KeyValuePair<string, double> val in d)
                {
                    DataPoint point = new DataPoint();
                    // The category name serves as both point label and axis label, and the weight
                    // is the bar's single Y value.
                    point.Label = val.Key; point.AxisLabel = val.Key; point.YValues[0] = val.Value;
                    series.Points.Add(point);
                }
            }
        }
        catch (Exception ex) { MessageBox2.Show(ex.Message, "Error"); }
    }

    /// <summary>
    /// Same as the current-holdings handler, but reads dtNew and redraws ChartPieNew.
    /// </summary>
    private void cboNonNumColNew_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            String nonnumericalcontextual = cboNonNumColNew.Text;
            if (!string.IsNullOrEmpty(nonnumericalcontextual) && dtNew != null && dtNew.Rows.Count > 0 && dtNew.ColumnNames().Contains(nonnumericalcontextual))
            {
                Dictionary<string, double> data = new Dictionary<string, double>();
                foreach (DataRow r in dtNew.Rows)
                {
                    string cat = r[nonnumericalcontextual].ToString();
                    double wg = Convert.ToDouble(r["% Weight"]);
                    if (data.ContainsKey(cat)) { data[cat] += wg; }
                    else { data[cat] = wg; }
                }
                var d = data.OrderByDescending(x => x.Value).ToDictionary(x => x.Key, x => x.Value);

                var chart4Newclone = ChartPieNew;
                chart4Newclone.Titles.Clear();
                chart4Newclone.Titles.Add(nonnumericalcontextual);
                chart4Newclone.Series.Clear();
                Series series = chart4Newclone.Series.Add("Composition");
                series.ChartType = SeriesChartType.Bar;
                series.XValueType = ChartValueType.String;
                series.IsXValueIndexed = true;
                series.IsVisibleInLegend = false;
                series.IsValueShownAsLabel = false;
                series.Font = new System.Drawing.Font("Tahoma", 9f);
                chart4Newclone.ChartAreas[0].AxisY.Title = "% Weight";

                foreach (KeyValuePair<string, double> val in d)
                {
                    DataPoint point = new DataPoint();
                    point.Label = val.Key; point.AxisLabel = val.Key; point.YValues[0] = val.Value;
                    series.Points.Add(point);
                }
            }
        }
        catch (Exception ex) { MessageBox2.Show(ex.Message, "Error"); }
    }

    #endregion

    #region Methods
    /// <summary>
    /// Reports every column in FormPort.BLOOMBERG_INPUTSHEET_COLUMNS that dt lacks, listing all of
    /// them in one comma-separated message. Returns false if any are missing and true otherwise.
    /// </summary>
    private bool ValidBBGInputsheet(DataTable dt)
    {
        var missingcols = dt.FindMissingCols(FormPort.BLOOMBERG_INPUTSHEET_COLUMNS);
        if (missingcols.Count > 0)
        {
            MessageBox2.Show("These columns are needed but missing: " + String.Join(", ", missingcols) + ". Please revise.", "Missing Columns");
            return false;
        }
        else { return true; }
    }

    #endregion

    #region others
    /// <summary>
    /// Returns the form to its initial state. It clears all settings, drops the three data tables,
    /// hides the grids, statistics panels, charts and export buttons, and shows only the add-column
    /// buttons again.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
        // The clear-settings handler is called directly with null sender and arguments, so it must
        // not depend on either.
        btnClearAllSettings_Click(null, null);
        // Setting the tables to null makes the chart handlers above skip drawing until new data is
        // loaded.
        dtCurr = null; dtNew = null; dtResult = null;
        dgvCurr.Visible = false;
        flpCurrStats.Visible = false;
        tlpCurrent.Visible = false;
        ChartPieCurr.Visible = false;
        btnExportChartCurr.Visible = false;
        panelCountCurr.Visible = false;
        btnAddCFCurr.Visible = true;
        btnRemoveCFsCurr.Visible = false;
        dgvNew.Visible = false;
        flpNewStats.Visible = false;
        tlpNew.Visible = false;
        ChartPieNew.Visible = false;
        btnExportChartNew.Visible = false;
        btnAddCFNew.Visible = true;
        btnRemoveCFsNew.Visible = false;
        dgvResult.Visible = false;
        flpResultStats.Visible = false;
        tlpResult.Visible = false;
        ChartPieResult.Visible = false;
        btnExportChartResult.Visible = false;
        panelCountResult.Visible = false;
        // Both target size boxes are cleared here as well.
        txtEndWgt.Clear(); txtEndWgt2.Clear();
        // Moving the tab pages into tabsHidden removes them from the visible tab strip without
        // disposing them.
        tabNew.Parent = tabsHidden;
        tabSettings.Parent = tabsHidden;
        tabResult.Parent = tabsHidden;
    }
    #endregion

    private void rdbMuteGL_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void rdbMuteRC_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void txtCC_TextChanged(object sender, EventArgs e)
    {

    }

    private void label33_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Follows the designer pattern: the components container is disposed only when disposing is
    /// true, and the base class is always called afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
