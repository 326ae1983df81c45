/*
 * Fills the optimiser's constraint inputs with defaults taken from the loaded current portfolio,
 * imports a "New" asset sheet and derives its summary statistics, and handles export,
 * row-numbering and enable/disable events on the form. An import starts in btnImportNew_Click,
 * which refuses to run until dtCurr holds rows, then hands the file to read_New_Assets.
 * read_New_Assets cleans the table, adds derived columns, computes weighted statistics and
 * market-value arrays, and binds the result to the grid and the column pickers. The form-level
 * fields it writes, such as dtNew, NumColumnsNew/VerbalColumnsNew, the maturity bounds and the
 * *_New arrays, are shared with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {

        #region Common Code

        /// <summary>
        /// Seeds each constraint box from the current-portfolio metrics. If any step throws, the
        /// error is shown and the boxes after that step keep their old contents.
        /// </summary>
        private void PopulateCommonConstraints()
        {
            try
            {
                PopulateOtherObjectivesCombo();
                // The duration band is the current duration ±0.5, with the lower edge floored at
                // zero. For example, CurrentDuration 0.3 gives a min of 0 and a max of 0.8, while
                // 4.2 gives 3.7 and 4.7.
                txtConMinPortDur.Text = Math.Max(0, CurrentDuration - 0.5).Round(2).ToString();
                txtConMaxPortDur.Text = (CurrentDuration + 0.5).Round(2).ToString();
                dtpMinMatAssets.Value = minMatDateCurr;
                dtpMaxMatAssets.Value = maxMatDateCurr;
                txtConMinPortOAS.Text = CurrentPortOAS.Round(2).ToString();
                txtConMaxPortDTS.Text = CurrentPortDTS.Round(2).ToString();
                cboMinRatPort.Populate(Ratings.Simple_All);
                // The portfolio's average rating index is rounded to a whole index before it is
                // mapped back to a rating label.
                cboMinRatPort.Text = Ratings.Idx2Rat(CurrentRatIdx.Round(0));
                int rowCount = dtCurr.Rows.Count;
                // Takes the largest Rating Index held. Elsewhere in this file an index above 10
                // counts as non-IG, so a larger index is a weaker rating, and this picks the
                // weakest holding as the asset-level floor. Max on an empty column throws, and the
                // catch below reports it.
                double maxRatIdx = dtCurr.Column2DblArray("Rating Index", rowCount).Max();
                cboMinRatAssets.Populate(Ratings.Simple_All);
                cboMinRatAssets.Text = Ratings.Idx2Rat(maxRatIdx);
                // The non-IG and subordinated weights are held as fractions and shown as
                // percentages, so 0.125 is displayed as 12.50.
                txtConMaxNonIGWgt.Text = (CurrentNonIGWgt * 100).ToString("0.00");
                txtConMaxSubAssetsWgt.Text = (CurrentSubordinatedWgt * 100).ToString("0.00");
                txtConMinPortYTW.Text = CurrentYTW.Round(2).ToString();
                // The lowest current clean price becomes the default minimum bond price, so the
                // current holdings already satisfy it.
                txtConMinBondPrice.Text = dtCurr.Column2DblArray("Price", rowCount).Min().ToString();
                // The total-weight band starts collapsed to the current total, so min and max are
                // equal until the user widens it.
                txtMinTotWgt.Text = TotalWgtCurrentPortfolio.Round(2).ToString();
                txtMaxTotWgt.Text = TotalWgtCurrentPortfolio.Round(2).ToString();
                txtEndWgt.Clear();  // this generally only gets entered after a rebalance
                // Offers the numeric and verbal column names combined, minus Description, as
                // candidates for a column constraint.
                cboCCCol.Populate(NumColumnsCurr.Add(VerbalColumnsCurr).Except(new[] { "Description" }));
            }

            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }

        }

        /// <summary>
        /// Blanks only the text-box constraints. The date pickers, rating combos and total-weight
        /// boxes keep their values.
        /// </summary>
        private void ClearCommonConstraints()
        {
            txtConMinPortDur.Text = string.Empty;
            txtConMaxPortDur.Text = string.Empty;
            txtConMinPortOAS.Text = string.Empty;
            txtConMaxPortDTS.Text = string.Empty;
            txtConMaxSubAssetsWgt.Text = string.Empty;
            txtConMaxNonIGWgt.Text = string.Empty;
            txtConMinPortYTW.Text = string.Empty;
            txtConMinBondPrice.Text = string.Empty;
        }

        /// <summary>
        /// Lists the numeric columns not in the exclusion set as possible alternative objectives.
        /// If none remain, the "other" objective option is disabled and its combos are hidden. When
        /// NumColumnsCurr is null, nothing changes.
        /// </summary>
        private void PopulateOtherObjectivesCombo()
        {
            if (NumColumnsCurr != null)
            {
                var cols = NumColumnsCurr.ToArray().Except(new[] { "Yield to Worst", "OAS vs Swap", "Coupon", "Rating Index", "Face Value", "Price", "Accrued Interest", "% Weight", "Lb", "Ub" });
                if (cols != null && cols.Count() > 0)
                {
                    cboObjColumn.Populate(cols);
                    // Falls back to Duration to Worst only when Populate leaves nothing selected.
                    if (cboObjColumn.SelectedIndex == -1)
                    { cboObjColumn.Text = "Duration to Worst"; }  // Set Combo and Default values for the client
                    rdbObjOther.Enabled = true;
                    cboObjDirection.Visible = true;
                    cboObjColumn.Visible = true;
                }
                else
                {
                    rdbObjOther.Enabled = false;
                    cboObjDirection.Visible = false;
                    cboObjColumn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the "New" sheet into dtNew and cleans and augments it in a fixed order. The order
        /// matters because Rating Index and DtS must exist before the weighted statistics read
        /// them.
        /// </summary>
        private void read_New_Assets(string sFileName)
        {
            // The workbook is read before the overwrite prompt below, so reading happens even if
            // the user then declines.
            DataTable dt1 = Utilities.ReadSingleDTFromExcel(sFileName, true, true, "New");
            // Answering No keeps the existing table untouched. Answering Yes clears dtNew and the
            // added-column state before the new table is checked.
            if (dtNew != null && dtNew.Rows.Count > 0)
            {
                string s1 = "You have to empty the datagrid before you can re-populate it. All displayed data will be lost. Proceed?";
                string s2 = "Datagrid Not Empty";
                var but = MessageBoxButtons.YesNo;
                var re = MessageBox2.Show(s1, s2, but);
                if (re == DialogResult.Yes)
                {
                    dtNew = null;
                    AddedCFColNamesNew = null;
                    btnAddCFNew.Visible = true;
                    btnRemoveCFsNew.Visible = false;
                }
                else return;
            }

            if (dt1 == null) return;  // some error has already been reported; might be due to tab not in correct format.

            dt1.TrimColNames();
            dtNew = dt1;

            if (dtNew.Columns.Contains("ISIN"))
            {
                // Walks backwards so that removing a row does not shift the index of rows still to
                // be visited. Rows whose ISIN is blank are dropped.
                for (int i = dtNew.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = dtNew.Rows[i];
                    if (string.IsNullOrEmpty(dr["ISIN"].ToString())) dr.Delete();
                }
            }

            // A sheet that fails validation leaves dtNew null, so the later handlers see no new
            // assets.
            if (!ValidBBGInputsheet(dtNew)) { dtNew = null; return; }

            if (dtNew.Columns.Contains("Maturity"))
                if (!dtNew.TidyUpExcelDateCol("dd/MM/yyyy", "Maturity"))
                { MessageBox2.Show("Maturity Date Column Problematic", "Error"); return; }  // this should not really happen because we have already checked it

            // Inserts Rating Index after Composite Rating and fills it by mapping each rating
            // label through Ratings.Rat2Idx.
            dtNew.AddColumnsAfter("Composite Rating", false, "Rating Index");
            foreach (DataRow drra in dtNew.Rows) // update Rating Index
            {
                drra["Rating Index"] = Ratings.Rat2Idx(drra["Composite Rating"].ToString()); ;
            }

            // DtS is duration times spread. For example, 5.0 years × 120 gives 600.
            dtNew.AddColumnsAfter("OAS vs Swap", false, "DtS");
            foreach (DataRow drd in dtNew.Rows)  // update DtS
            {
                double dur = Convert.ToDouble(drd["Duration To Worst"]);
                double sprd = Convert.ToDouble(drd["OAS vs Swap"]);
                drd["DtS"] = dur * sprd;
            }

            // Lb/Ub are written here only when the matching recalc flag is set, as 0 and 4.
            // Otherwise this loop leaves them as AddColumnsAfter created them.
            dtNew.AddColumnsAfter("% Weight", false, "Lb", "Ub");
            foreach (DataRow drwgt in dtNew.Rows)
            {
                if (recalcLb) drwgt["Lb"] = 0;
                if (recalcUb) drwgt["Ub"] = 4;
            }

            // These are sentinels for the scan below. If every bond matures more than ten years
            // out, minMatDateNew stays at today+120 months, and if none matures after today,
            // maxMatDateNew stays at today.
            maxMatDateNew = DateTime.Now;  // start with today being the latest maturity date, but we will revise this in the code below because all bonds in the inputsheet will mature in the future, hopefully
            minMatDateNew = DateTime.Now.AddMonths(120);

            double rowWgtNonIG = 0;
            double rowWgtSubordinatedNew = 0;
            foreach (DataRow dr in dtNew.Rows)
            {
                DateTime thismat = dr["Maturity"].ToString().ToDateTime(UKDateFmt);
                if (thismat > maxMatDateNew) maxMatDateNew = thismat;
                if (thismat < minMatDateNew) minMatDateNew = thismat;
                // Weights are summed raw here and normalised by the total weight later. Index
                // above 10 marks non-IG, and any Type other than SENR, SECR or SNPR counts as
                // subordinated.
                if (Convert.ToDouble(dr["Rating Index"]) > 10) rowWgtNonIG += Convert.ToDouble(dr["% Weight"]);
                if (dr["Type"].ToString() != "SENR" && dr["Type"].ToString() != "SECR" && dr["Type"].ToString() != "SNPR") rowWgtSubordinatedNew += Convert.ToDouble(dr["% Weight"]);
            }

            // New Assets Display post-load statistics
            int rowCount = dtNew.Rows.Count;
            // The statistics panel is filled only when there are rows and a nonzero total weight.
            // Otherwise these boxes keep their earlier text and the MV arrays are not rebuilt.
            if (rowCount > 0)
            {
                double totWgt = dtNew.SumProductColumns(rowCount, "% Weight");
                if (totWgt != 0)
                {
                    // Weighted average duration is Σ(duration × weight) / Σweight. For example,
                    // weights 2 and 3 with durations 4 and 6 give (8+18)/5 = 5.20y.
                    txtNewDur.Text = (dtNew.SumProductColumns(rowCount, "Duration To Worst", "% Weight") / totWgt).ToString("0.00") + "y";
                    // The weighted rating index can be fractional, so it is mapped with
                    // Idx2RatFrac rather than Idx2Rat.
                    string wgtAvgRating = Ratings.Idx2RatFrac(dtNew.SumProductColumns(rowCount, "Rating Index", "% Weight") / totWgt);
                    txtNewRat.Text = wgtAvgRating;
                    txtMaxMatNew.Text = maxMatDateNew.ToString("dd/MM/yyyy");
                    double maxWgt = dtNew.Column2DblArray("% Weight", rowCount).Max();
                    txtMaxWgtNew.Text = maxWgt.ToString("0.00");
                    txtNewYTW.Text = (dtNew.SumProductColumns(rowCount, "% Weight", "Yield to Worst") / totWgt).ToString("0.00");
                    txtNewDTS.Text = (dtNew.SumProductColumns(rowCount, "% Weight", "DtS") / totWgt).ToString("0.00");
                    txtNewOAS.Text = (dtNew.SumProductColumns(rowCount, "% Weight", "OAS vs Swap") / totWgt).ToString("0.00");
                    // Converts the summed non-IG weight to a share of the total. For example, 1.5
                    // out of a total of 5 becomes 0.3, shown as 30.00.
                    rowWgtNonIG /= totWgt;
                    txtNewNonIGWgt.Text = (rowWgtNonIG * 100).ToString("0.00");

                    rowWgtSubordinatedNew /= totWgt;
                    txtNewSubWgt.Text = (rowWgtSubordinatedNew * 100).ToString("0.00");

                    if (dtNew.Columns.Contains("Amount Outstanding"))
                    {
                        // Rows with a blank Amount Outstanding are skipped. If every row is blank,
                        // minAO stays at positive infinity and is shown that way.
                        double maxPctAOBoughtNew = 0;
                        double minAO = Double.PositiveInfinity;
                        for (int i = 0; i < rowCount; i++)
                        {
                            if (!string.IsNullOrEmpty(dtNew.Rows[i]["Amount Outstanding"].ToString()))
                            {
                                double AO = Convert.ToDouble(dtNew.Rows[i]["Amount Outstanding"]);
                                double FV = Convert.ToDouble(dtNew.Rows[i]["Face Value"]);
                                // The share of the issue held is face value over amount
                                // outstanding. For example, FV 2 against AO 500 gives 0.004, shown
                                // as 0.40%.
                                double PctBought = FV / AO;
                                if (AO < minAO) minAO = AO;
                                if (PctBought > maxPctAOBoughtNew) maxPctAOBoughtNew = PctBought;
                            }
                        }
                        txtMaxPctAOBoughtNew.Text = (maxPctAOBoughtNew * 100).ToString("0.00") + "%";
                        txtMinAONew.Text = minAO.ToString();
                    }

                    // Builds per-row arrays aligned with the dtNew row order. Dirty price is clean
                    // price plus accrued interest, and MV = FV × dirty / 100. For example, FV 1000
                    // with clean 98.5 and accrued 1.5 gives dirty 100 and MV 1000.
                    TotalMV_New = 0;
                    FVs_New = dtNew.Column2DblArray("Face Value", rowCount);
                    CleanPrices_New = dtNew.Column2DblArray("Price", rowCount);
                    AccruedInterest_New = dtNew.Column2DblArray("Accrued Interest", rowCount);
                    DirtyPrices_New = new double[rowCount];
                    MVs_New = new double[rowCount];
                    for (int i = 0; i < rowCount; i++)
                    {
                        DirtyPrices_New[i] = CleanPrices_New[i] + AccruedInterest_New[i];
                        MVs_New[i] = (FVs_New[i] * DirtyPrices_New[i]) / 100;
                        TotalMV_New += MVs_New[i];
                    }

                    panelCountNew.Visible = true;
                    // The total market value is multiplied by 1000 only for display; TotalMV_New
                    // itself stays unscaled.
                    txtTotalMVNew.Text = (TotalMV_New * 1000).ToString("N2");
                    txtCountNew.Text = rowCount.ToString();
                }
            }

            dgvNew.DataSource = dtNew;
            dgvNew.Visible = true;
            flpNewStats.Visible = true;
            tlpNew.Visible = true;
            // Rebuilds both column lists from scratch on every load and splits the columns by
            // IsNumericColumn. The pickers and the other-objective logic rely on these lists.
            NumColumnsNew = new List<string>();
            VerbalColumnsNew = new List<string>();
            foreach (string col in dtNew.ColumnNames())
            {
                if (dtNew.IsNumericColumn(col)) NumColumnsNew.Add(col);
                else VerbalColumnsNew.Add(col);
            }

            // Keeps the user's previous numeric column if the new table still has it; otherwise
            // falls back to the first entry.
            string selNum = cboNumColNew.Text; cboNumColNew.Populate(NumColumnsNew); cboNumColNew.SelectedIndex = 0; if (NumColumnsNew.Contains(selNum)) cboNumColNew.Text = selNum;
            // Defaults the category picker to Composite Rating unless the previous choice still
            // exists.
            string selCat = cboNonNumColNew.Text; cboNonNumColNew.Populate(VerbalColumnsNew); cboNonNumColNew.Text = "Composite Rating"; if (VerbalColumnsNew.Contains(selCat)) cboNonNumColNew.Text = selCat;

            ChartPieNew.Visible = true;
            btnExportChartNew.Visible = true;
        }
        /// <summary>
        /// Importing new assets requires a loaded current portfolio. The wait cursor is restored in
        /// finally even when read_New_Assets throws, and the exception message is shown instead of
        /// propagating.
        /// </summary>
        private void btnImportNew_Click(object sender, EventArgs e)
        {
            if (dtCurr == null || dtCurr.Rows.Count == 0)
            { MessageBox2.Show("Current portfolio not present yet. Please amend", "Error"); return; }

            openFileDialog1.Title = "Inputsheet to load:";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sFileName = openFileDialog1.FileName;
                if (sFileName.Trim() != "")
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.read_New_Assets(sFileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox2.Show(ex.Message, "Error");
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the summary boxes for the chosen current-portfolio column. It does nothing
        /// for an empty selection, an empty table or an unknown column.
        /// </summary>
        private void cboNumColCurr_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string colName = cboNumColCurr.Text;
                if (!string.IsNullOrEmpty(colName) && dtCurr != null && dtCurr.Rows.Count > 0 && dtCurr.ColumnNames().Contains(colName))
                {
                    int rowCount = dtCurr.Rows.Count;
                    double[] numCol = dtCurr.Column2DblArray(colName, rowCount);
                    txtNumColMaxCurr.Text = numCol.Max().ToString("0.0000");
                    txtNumColMinCurr.Text = numCol.Min().ToString("0.0000");
                    txtNumColMeanCurr.Text = numCol.Average().ToString("0.0000");
                    double totWgt = dtCurr.SumProductColumns(rowCount, "% Weight");
                    double weightedSum = dtCurr.SumProductColumns(rowCount, "% Weight", colName);
                    // With a zero total weight, the weighted-mean box keeps its previous value
                    // rather than showing a division by zero.
                    if (totWgt != 0) txtNumColWeightedMeanCurr.Text = (weightedSum / totWgt).ToString("0.0000");
                    double SD_Curr = numCol.StandardDeviation();
                    txtNumColSDCurr.Text = SD_Curr.ToString("0.0000");
                    txtNumColSumCurr.Text = numCol.Sum().ToString("0.0000");
                }
            }

            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        #endregion

        #region Proposal Checkbox Supporting Code
        /// <summary>
        /// Sets Enabled on the text boxes, combos, date pickers, buttons and list boxes that
        /// GetAllSubControls returns for the container. Other control types, such as radio buttons
        /// and labels, are left alone.
        /// </summary>
        private void ToggleInputs(Control ct1, bool onoff)
        {
            var tbs = ct1.GetAllSubControls<TextBox>();
            foreach (var ct in tbs) ct.Enabled = onoff;
            var cbs = ct1.GetAllSubControls<ComboBox>();
            foreach (var ct in cbs) ct.Enabled = onoff;
            var dps = ct1.GetAllSubControls<DateTimePicker>();
            foreach (var ct in dps) ct.Enabled = onoff;
            var btns = ct1.GetAllSubControls<Button>();
            foreach (var ct in btns) ct.Enabled = onoff;
            var lbs = ct1.GetAllSubControls<ListBox>();
            foreach (var ct in lbs) ct.Enabled = onoff;
        }

        /// <summary>
        /// CheckedChanged fires both on check and on uncheck, so the panel is enabled when the
        /// button is selected and disabled when another one takes over.
        /// </summary>
        private void rdbUseCPC_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(tlpCPC, rdb.Checked);
        }

        private void rdbUseGL_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(grpGL, rdb.Checked);
        }

        private void rdbUseAO_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(grpAO, rdb.Checked);
        }

        /// <summary>
        /// This option controls two containers, the group and its definition table, and both follow
        /// the radio state.
        /// </summary>
        private void rdbUseCC_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(grpCC, rdb.Checked);
            ToggleInputs(tlpCCDef, rdb.Checked);
        }

        private void rdbUseCS_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(tlpCS, rdb.Checked);
        }
        private void rdbUseRC_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(tlpRC, rdb.Checked);
        }

        private void rdbUseIC_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(tlpIC, rdb.Checked);
        }

        private void rdbUseEC_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdb = (RadioButton)sender;
            ToggleInputs(grpEC, rdb.Checked);
        }
        #endregion
        /// <summary>
        /// Asks for an export format; a null first choice means the prompt was cancelled. For
        /// PowerPoint, each point's first Y value is formatted to one decimal as label data next to
        /// the chart's table. Otherwise the chart is saved as a 900×450 image. A chart without a
        /// series, title or chart area throws, and the catch reports it.
        /// </summary>
        private void btnExportChartCurr_Click(object sender, System.EventArgs e)
        {
            try
            {
                string[] edit_options = new string[] { "PowerPoint", "Picture" };
                var choice = InputPrompt.ShowListBox("Which format to export?", edit_options, "Export Format");
                if (choice[0] == null) return;
                if (choice[0] == "PowerPoint")
                {
                    Chart cht = ChartPieCurr;
                    int NoOfRows = cht.Series[0].Points.Count;
                    DataTable dt1 = cht.ToDT2(false, false, 0);
                    string[,] chartData = new string[NoOfRows, 1];
                    for (int i = 0; i < NoOfRows; i++)
                    {
                        chartData[i, 0] = cht.Series[0].Points[i].YValues[0].ToString("0.0");
                    }
                    dt1.ToPPT(cht.Titles[0].Text, "Count", cht.ChartAreas[0].AxisY.Title, "General", "General", false, null, true, chartData);
                }
                else ChartPieCurr.SaveAsImage(900, 450);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Same export flow as the current-portfolio chart, applied to the result chart.
        /// </summary>
        private void btnExportChartResult_Click(object sender, EventArgs e)
        {
            try
            {
                string[] edit_options = new string[] { "PowerPoint", "Picture" };
                var choice = InputPrompt.ShowListBox("Which format to export?", edit_options, "Export Format");
                if (choice[0] == null) return;
                if (choice[0] == "PowerPoint")
                {
                    Chart cht = ChartPieResult;
                    int NoOfRows = cht.Series[0].Points.Count;
                    DataTable dt1 = cht.ToDT2(false, false, 0);
                    string[,] chartData = new string[NoOfRows, 1];
                    for (int i = 0; i < NoOfRows; i++)
                    {
                        chartData[i, 0] = cht.Series[0].Points[i].YValues[0].ToString("0.0");
                    }
                    dt1.ToPPT(cht.Titles[0].Text, "Count", cht.ChartAreas[0].AxisY.Title, "General", "General", false, null, true, chartData);
                }
                else ChartPieResult.SaveAsImage(900, 450);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
        /// <summary>
        /// Same export flow, applied to the new-assets chart.
        /// </summary>
        private void btnExportChartNew_Click(object sender, EventArgs e)
        {
            try
            {
                string[] edit_options = new string[] { "PowerPoint", "Picture" };
                var choice = InputPrompt.ShowListBox("Which format to export?", edit_options, "Export Format");
                if (choice[0] == null) return;
                if (choice[0] == "PowerPoint")
                {
                    Chart cht = ChartPieNew;
                    int NoOfRows = cht.Series[0].Points.Count;
                    DataTable dt1 = cht.ToDT2(false, false, 0);
                    string[,] chartData = new string[NoOfRows, 1];
                    for (int i = 0; i < NoOfRows; i++)
                    {
                        chartData[i, 0] = cht.Series[0].Points[i].YValues[0].ToString("0.0");
                    }
                    dt1.ToPPT(cht.Titles[0].Text, "Count", cht.ChartAreas[0].AxisY.Title, "General", "General", false, null, true, chartData);
                }
                else ChartPieNew.SaveAsImage(900, 450);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
        /// <summary>
        /// Exports only when a current table is loaded; otherwise the click does nothing.
        /// </summary>
        private void btnExportCurr_Click(object sender, EventArgs e)
        {
            if (dtCurr != null)
                dtCurr.ExportToExcel("Current");
        }

        /// <summary>
        /// Draws a centred row number in the row header after each row is painted. RowIndex is
        /// zero-based and 2 is added, so the first data row is labelled 2, the row it would occupy
        /// on a worksheet whose row 1 holds the headers.
        /// </summary>
        private void dgvCurr_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString();

            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        /// <summary>
        /// Same numbering as the current grid: index plus two, centred across the header width.
        /// </summary>
        private void dgvNew_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString();

            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        /// <summary>
        /// Same numbering for the result grid.
        /// </summary>
        private void dgvResult_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString();

            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        /// <summary>
        /// Exports only when new assets are loaded.
        /// </summary>
        private void btnExportNew_Click(object sender, EventArgs e)
        {
            if (dtNew != null)
                dtNew.ExportToExcel("New");
        }

        /// <summary>
        /// Same statistics as the current-portfolio handler, computed over dtNew. The weighted mean
        /// is updated only when the total weight is nonzero.
        /// </summary>
        private void cboNumColNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string colName = cboNumColNew.Text;
                if (!string.IsNullOrEmpty(colName) && dtNew != null && dtNew.Rows.Count > 0 && dtNew.ColumnNames().Contains(colName))
                {
                    int rowCount = dtNew.Rows.Count;
                    double[] numCol = dtNew.Column2DblArray(colName, rowCount);
                    txtNumColMaxNew.Text = numCol.Max().ToString("0.0000");
                    txtNumColMinNew.Text = numCol.Min().ToString("0.0000");
                    txtNumColMeanNew.Text = numCol.Average().ToString("0.0000");
                    double totWgt = dtNew.SumProductColumns(rowCount, "% Weight");
                    double weightedSum = dtNew.SumProductColumns(rowCount, "% Weight", colName);
                    if (totWgt != 0) txtNumColWeightedMeanNew.Text = (weightedSum / totWgt).ToString("0.0000");
                    double SD_Curr = numCol.StandardDeviation();
                    txtNumColSDNew.Text = SD_Curr.ToString("0.0000");
                    txtNumColSumNew.Text = numCol.Sum().ToString("0.0000");
                }
            }

            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
        /// <summary>
        /// Each preset cut-off equals ten years of periods: 10 annual, 40 quarterly or 120 monthly.
        /// Any other frequency leaves the box unchanged.
        /// </summary>
        private void cboCFFreqCurr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCFFreqCurr.Text == "Annual") txtCutOffPrdCurr.Text = 10.ToString();
            else if (cboCFFreqCurr.Text == "Quarterly") txtCutOffPrdCurr.Text = 40.ToString();
            else if (cboCFFreqCurr.Text == "Monthly") txtCutOffPrdCurr.Text = 120.ToString();
        }
    }
}
