/*
 * Event handlers on the form cover three jobs: composing verbal constraint text, editing the
 * allocations grid, and exporting charts or tables. A grid edit starts in dgvAllocs_CellBeginEdit,
 * which saves the cell's position, column name, asset class and old text in Tmp.
 * dgvAllocs_CellEndEdit and dgvAllocs_DataError then read that saved state to validate the edit
 * through ValidAllocsCell or to restore the old value. After a changed cell, the handler may fill
 * Currency and Rating, then recalculates. Most handlers catch exceptions and show them in
 * MessageBox2 instead of passing them on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia;


public partial class FormEF : FormBase { 

    #region "Verbal Constraints or Transportable Views"
    /// <summary>
    /// Builds one line of text of the form "asset: entries type [constant] [+ coeff * (view
    /// entries)]" and appends it to the rich text box. Example: asset Equity, entries A and B, type
    /// &lt;=, constant 0.05, coefficient 2, view entries C and D gives "Equity: A + B &lt;= 0.05 +
    /// 2 * (C + D)".
    /// </summary>
    private void btnVConAdd_Click(object sender, EventArgs e) {
        try {
            // get verbal constraint defining assest class
            string col1Asset = cboVConCol1.Text;
            
            // get other verbal constraint assest classes
            string[] col1Others = lbxVConEntries1.SelectedItems();
            // At least one left-hand entry is required; the right-hand view list may be empty.
            if (col1Others.Length == 0) {
                MessageBox2.Show(@"Cannot decide any entries for setting up the verbal constraint", "Verbal Constraint Error", icon: 400);
                return;
            }
            
            // get top view
            string[] col2Others = lbxVConEntries2.SelectedItems();

            // get others and stack strings using type, addval and coeff
            double addVal = 0;
            if (!string.IsNullOrEmpty(txtVConAddVal.Text))
                addVal = Convert.ToDouble(txtVConAddVal.Text);
            
            // The coefficient defaults to 1, which the builder below treats as "no multiplier".
            double coeff = 1;
            if (!string.IsNullOrEmpty(txtVConCoeffi.Text))
                coeff = Convert.ToDouble(txtVConCoeffi.Text);
                    
            // build the verbal constraint/ transportable view

            string str4 = col1Asset + ": ";
            foreach (var xx in col1Others) {
                str4 += xx + " + ";
            }
            // The " + " left after the last entry is removed before the comparison type is added.
            str4 = str4.TrimEnd(" + ");
            str4 +=  " " + cboVConType.Text + " ";
            // A zero constant is left out entirely, so with a zero constant and no view entries
            // the line ends right after the type.
            if (addVal != 0) {
                str4 += addVal.ToString();
            }
            // The view part is skipped when no view entries are selected or the coefficient is 0.
            if (col2Others.Length > 0 && coeff != 0) {
                // The joining " + " is only needed when a constant was written before it.
                if (addVal != 0) {
                    str4 += " + ";
                }
                if (coeff != 1) {
                    str4 += coeff.ToString() + " * ";
                }
                // Parentheses are added only when a non-unit coefficient multiplies two or more
                // entries, e.g. "2 * (C + D)" but "2 * C" and "C + D".
                if (coeff != 1 && col2Others.Length > 1) {
                    str4 += "(";
                }
                foreach (var xx in col2Others) {
                    str4 += xx + " + ";
                }
                str4 = str4.TrimEnd(" + ");
                if (coeff != 1 && col2Others.Length > 1) {
                    str4 += ")";
                }
            }
            // Each click appends a new line; earlier lines are kept.
            rbxVConAll.Text += str4 + Environment.NewLine;
        } catch (System.Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }
    #endregion
    
    #region "EF Tab"

    private void btnExportRRChart_Click(object sender, EventArgs e) {
        try {
            // The same two-choice prompt is used by every export button here; a null first element
            // ends the handler without exporting.
            var exportType = InputPrompt.ShowListBox("Which format to export?", new string[] { "PowerPoint", "Picture" }, "Export Format");
            if (exportType[0] == null) return;

            if (exportType[0] == "PowerPoint") {
                // For PowerPoint, the chart data becomes a table, and series 0's point labels are
                // passed to ToPPT as a matrix so the scatter points keep their labels.
                var tmpDT = ChartRiskReturn.ToDT(isSeriesPos0: false, colIndexes: new int[] { 0 });
                var tmpMatrix = Matrix.ToMatrix(ChartRiskReturn.GetSeriesLabels(0));
                var pptTitle = cboRRxaxis.Text + " ~ " + cboRRyaxis.Text;
                tmpDT.ToPPT(pptTitle, cboRRxaxis.Text, cboRRyaxis.Text, "0.00%", "General", false, null, true, tmpMatrix,
                    Microsoft.Office.Core.XlChartType.xlXYScatter, null, 0,
                    Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank, Microsoft.Office.Interop.Excel.XlRowCol.xlColumns);
            } else {
                // Any choice other than PowerPoint saves the chart as a 900 by 450 image.
                ChartRiskReturn.SaveAsImage(900, 450);
            }
        } catch (Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }
    
    /// <summary>
    /// Captures the cell's state before editing so that CellEndEdit can detect a real change and
    /// roll it back, and DataError can restore it. The edit is cancelled on the row with index M,
    /// and on rows whose Asset Class is empty or "Total".
    /// </summary>
    private void dgvAllocs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
        try {
            // A null cell value throws here; the catch shows the message and leaves e.Cancel
            // unchanged.
            Tmp.EditCell_OldEntry = dgvAllocs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            Tmp.EditCell_Column = e.ColumnIndex;
            Tmp.EditCell_Row = e.RowIndex;
            Tmp.EditCell_ColumnName = dgvAllocs.Columns[e.ColumnIndex].Name;
            Tmp.EditCell_ID = Convert.ToString(dgvAllocs.Rows[e.RowIndex].Cells.GetCellValueFromColumnHeader("Asset Class"));
            
            // Cancel editing if the cell is a 'Total' row or in certain columns
            if (Tmp.EditCell_Row == M || string.IsNullOrEmpty(Tmp.EditCell_ID) || Tmp.EditCell_ID == "Total") {
                e.Cancel = true;
            } else {
                e.Cancel = false;
            }
        } catch (System.Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }
    
    // check if input data entry is valid to do some calculation if it's valid
    private bool ValidAllocsCell(DataTable dt, string colName, int rowNo, 
        string NewEntry, out string Msg) {
        // Returns true for any column not named below. Msg is empty on success and holds the
        // reason on failure.
        try {
            Msg = "";
            
            // Uniqueness is checked against the other rows via UniqueNewEntry, with rowNo passed
            // so the row being edited can be excluded.
            if (colName == "Index" || colName == "Asset Class") {
                if (string.IsNullOrEmpty(NewEntry) ||
                    !dt.UniqueNewEntry(colName, NewEntry, rowNo)) {
                    Msg = "New entry in Column '" + colName + "' must be non-empty and unique!";
                    return false;
                }
            }
                
            if (colName == "Expected Return") {
                if (string.IsNullOrEmpty(NewEntry) || !NewEntry.CanConvert(typeof(double))) {
                    Msg = "New entry in Column '" + colName + "' must be non-empty and numeric!";
                    return false;
                }
            }
                
            // The three columns share the numeric check, but the message only mentions emptiness.
            if (colName == "Current Allocation" || colName == "Lower Bound" || colName == "Upper Bound") {
                if (string.IsNullOrEmpty(NewEntry) || !NewEntry.CanConvert(typeof(double))) {
                    Msg = "New entry in Column '" + colName + "' must not be empty!";
                    return false;
                }

                if (colName == "Lower Bound" || colName == "Upper Bound") {
                    // The bounds are compared as stored in the table row, not as parsed from the
                    // new text, so both cells must already hold numbers.
                    if (Convert.ToDouble(dt.Rows[rowNo]["Lower Bound"]) > Convert.ToDouble(dt.Rows[rowNo]["Upper Bound"])) {
                        Msg = "Lower Bound must be <= Upper Bound!";
                        return false;
                    }
                }
            }

            // These two columns accept an empty entry; a non-empty one must parse as a number of
            // at least 0, so "-0.1" fails and "0" passes.
            if (colName == "Annualised Volatility" || colName == "Duration") {
                if (!string.IsNullOrEmpty(NewEntry)) {
                    if (!NewEntry.CanConvert(typeof(double)) ||
                        (NewEntry.CanConvert(typeof(double)) && Convert.ToDouble(NewEntry) < 0)) {
                        Msg = "New entry in Column '" + colName + "' must be numeric and non-negative!";
                        return false;
                    }
                }
            }

            if (colName == "Currency") {
                // The code must appear exactly in Currencies.ThreeLetterCodes, with no case
                // folding.
                if (string.IsNullOrEmpty(NewEntry) || !Currencies.ThreeLetterCodes.Contains(NewEntry)) {
                    Msg = "New entry in Column '" + colName + "' must be non-empty and comply with ISO 3-letter codes!";
                    return false;
                }
            }

            if (colName == "Rating") {
                // Ratings are compared in upper case, so "aa" matches an "AA" entry; empty is
                // allowed.
                if (!string.IsNullOrEmpty(NewEntry) && !Ratings.All.Contains(NewEntry.ToUpper())) {
                    Msg = "New entry in Column '" + colName + "' not valid!";
                    return false;
                }
            }
            
            return true;
        } catch (System.Exception ex) {
            // On an exception the entry is treated as invalid, so the caller rolls it back.
            MessageBox2.Show(ex.Message, "Error", icon: 400);
            Msg = "Validation failed with the new entry!";
            return false;
        }
    }
    
    // deal with data type errors when click a cell in outputs
    private void dgvAllocs_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        // The column name comes from the state saved at begin-edit, and the row from the event.
        // The old text is written back to the bound table, which replaces the value the grid could
        // not convert.
        var colName = Tmp.EditCell_ColumnName;
        var rowNo = e.RowIndex;
        var oldEntry = Tmp.EditCell_OldEntry;
        MessageBox2.Show("Data format not allowed!", "", icon: 400);
        dtAllocs.Rows[rowNo][colName] = oldEntry;
    }

    // check and update new entry in a cell in the outputs
    private void dgvAllocs_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
        try {
            // Guards against header cells (index -1) and indices past the grid's current size.
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.RowIndex < dgvAllocs.Rows.Count && e.ColumnIndex < dgvAllocs.Columns.Count) {
                Tmp.EditCell_NewEntry = dgvAllocs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                var colName = Tmp.EditCell_ColumnName;
                var rowNo = e.RowIndex;
                var id = dgvAllocs.Rows[e.RowIndex].Cells["Asset Class"].Value.ToString();
                var oldEntry = Tmp.EditCell_OldEntry;
                var newEntry = Tmp.EditCell_NewEntry;
                // Work is done only when the cell that ended editing is the one recorded at
                // begin-edit and its text actually changed; otherwise the handler does nothing.
                if (Tmp.EditCell_Column == e.ColumnIndex && Tmp.EditCell_Row == e.RowIndex && !Tmp.EditCell_OldEntry.Equals(Tmp.EditCell_NewEntry)) {
                    if (!this.ValidAllocsCell(dtAllocs, colName, rowNo, newEntry, out var invalidMsg)) {
                        MessageBox2.Show(invalidMsg, "", icon: 400);
                        // Rejected entries are rolled back on the bound DataTable, not the grid
                        // cell, so the grid shows the old value after the binding refreshes.
                        // Execution skips the Asset Class lookup but still continues to the
                        // recalculation below.
                        dtAllocs.Rows[rowNo][colName] = oldEntry;
                    }

                    // assign Currency and Rating if user just updated the 'Asset Class'
                    if (colName == "Asset Class" && string.IsNullOrEmpty(invalidMsg)) {
                        // invalidMsg is empty only when validation passed. The new asset class
                        // name must match a country exactly for Currency and Rating to be filled
                        // in.
                        var assetClass = newEntry.FindCountry(distance: 0); // exact match
                        if (assetClass != null) {
                            // Countries.FullNames, Currencies.ThreeLetterCodes and
                            // Countries.TwoLetterCodes are indexed by the same position, so the
                            // three arrays must stay aligned.
                            var countryIdx = Array.IndexOf(Countries.FullNames, assetClass);
                            var currency = Currencies.ThreeLetterCodes[countryIdx];
                            // Each derived column is written only if the table has it, so tables
                            // without Currency or Rating still work.
                            if (dtAllocs.Columns.Contains("Currency")) {
                                dtAllocs.Rows[e.RowIndex]["Currency"] = currency;
                            }

                            // find big 3 avg (e.g. S&P, Moodys, Fitch) rating based on country's 2-letter ISO iso2 code;
                            // Assume the minimum rating requirement or regulation applies to the worst of the three ratings and requested
                            const int method = 0; // round up to mimic the min opinion rule - otherwise use method 5
                            var ratingIdx = Countries.GetBig3RatingIdx(Countries.TwoLetterCodes[countryIdx]);
                            var rating = Ratings.Idx2Rat(ratingIdx, method);
                            if (dtAllocs.Columns.Contains("Rating")) {
                                dtAllocs.Rows[e.RowIndex]["Rating"] = rating;
                            }
                        }
                    }
                    
                    // update ratings index column
                    if (colName == "Rating" && dtAllocs.ColumnNames().Contains("Rating Index")) {
                        // Reruns the rating-index handler so the index column follows the edited
                        // rating.
                        this.btnRatIdx_Click(null, null);       
                    }

                    // recalc and capture evolved data table
                    this.CalcRefreshTotalMarketSCR();
                    
                    // recalc and update the allocation trend chart for stacked area chart as well
                    btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
                }
            }
        } catch (System.Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }

    private void ChartEFAA_GetToolTipText(object sender, ToolTipEventArgs e) {
        // Only data points get a tooltip; other chart elements keep the default text.
        if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint) {
            try {
                var i = e.HitTestResult.PointIndex;
                var dpSeriesName = e.HitTestResult.Series.Name;
                var dp = e.HitTestResult.Series.Points[i];
                // The Y value is shown as a percentage with two decimals, e.g. 0.0523 becomes
                // "Series, 5.23%".
                e.Text = dpSeriesName + ", " + (dp.YValues[0] * 100).ToString("0.00") + "%";
            } catch (Exception ex) {
                MessageBox2.Show(ex.Message, "Error", icon: 400); 
            }
        }
    }
    
    /// <summary>
    /// This has the same tooltip formatting as ChartEFAA_GetToolTipText, applied to the
    /// current-allocation chart.
    /// </summary>
    private void ChartCurrAA_GetToolTipText(object sender, ToolTipEventArgs e) {
        if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint) {
            try {
                var i = e.HitTestResult.PointIndex;
                var dpSeriesName = e.HitTestResult.Series.Name;
                var dp = e.HitTestResult.Series.Points[i];
                e.Text = dpSeriesName + ", " + (dp.YValues[0] * 100).ToString("0.00") + "%";
            } catch (Exception ex) {
                MessageBox2.Show(ex.Message, "Error", icon: 400); 
            }
        }
    }

    private void btnExportEFChart_Click(object sender, EventArgs e) {
        try {
            var exportType = InputPrompt.ShowListBox("Which format to export?", new string[] { "PowerPoint", "Picture" }, "Export Format");
            if (exportType[0] == null) return;

            if (exportType[0] == "PowerPoint") {
                var tmpDT = ChartEF.ToDT();
                var pptTitle = "Efficient Frontier";
                // The frontier goes out as a scatter-with-lines chart with the whole chart table.
                tmpDT.ToPPT(pptTitle, "Annualised Volatility", "Expected Returns (%)", "0.0%", "General", false, null, false, null,
                    Microsoft.Office.Core.XlChartType.xlXYScatterLines, null, 2,
                    Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank, Microsoft.Office.Interop.Excel.XlRowCol.xlColumns);
            } else {
                ChartEF.SaveAsImage(900, 450);
            }
        } catch (Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }

    private void btnExportEFAAChart_Click(object sender, EventArgs e) {
        try {
            var exportType = InputPrompt.ShowListBox("Which format to export?", new string[] { "PowerPoint", "Picture" }, "Export Format");
            if (exportType[0] == null) return;

            if (exportType[0] == "PowerPoint") {
                int cols = ChartEFAA.Series[0].Points.Count; // M + 1 
                // Columns 0 to M are exported, i.e. M + 1 columns; with M = 5 that is indexes 0 to
                // 5.
                int[] colIndexes = Enumerable.Range(0, M+1).ToArray();
                // The table uses the same column selection as the stacked 100% area chart it
                // feeds.
                var tmpDT = ChartEFAA.ToDT(isSeriesPos0: false, colIndexes : colIndexes);
                var pptTitle = "Asset Allocation Trend";
                tmpDT.ToPPT(pptTitle, "Expected Returns (%)", "Allocation Weight (%)", "General", "0%", false, null, false, null,
                    Microsoft.Office.Core.XlChartType.xlAreaStacked100, "0.00", 3,
                    Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank, Microsoft.Office.Interop.Excel.XlRowCol.xlColumns);
            } else {
                ChartEFAA.SaveAsImage(900, 450);
            }
        } catch (Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }

    private void btnExportCorrMat_Click(object sender, EventArgs e) {
        try {
            // Nothing happens when the correlation table is null or has no rows.
            if (dtCorrMat != null && dtCorrMat.Rows.Count > 0) {
                dtCorrMat.ExportToExcel("CORR");
            }
        } catch (Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }

    private void lbxEFs_KeyDown(object sender, KeyEventArgs e) {
        try {
            // The Delete key removes the selected frontier by its list text; the key is ignored
            // when nothing is selected.
            if (e.KeyCode == Keys.Delete) {
                if (lbxEFs.SelectedIndex != -1) {
                    var selected = lbxEFs.SelectedItem.ToString();
                    deleteEF(selected);
                }
            }
        } catch (Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }

    // right mouse click event on the EF list box
    private void lbxEFs_MouseDown(object sender, MouseEventArgs e) {
        // A right click first selects the item under the pointer, so the menu acts on that item
        // and not on the earlier selection.
        if (e.Button.HasFlag(MouseButtons.Right)) {
            lbxEFs.SelectedIndex = lbxEFs.IndexFromPoint(e.Location);
            // IndexFromPoint gives -1 over empty space, so no menu appears there.
            if (lbxEFs.SelectedIndex != -1) {
                var cms = new ContextMenuStrip();
                var selected = lbxEFs.SelectedItem.ToString();
                // The item name is carried in Tag for DeleteSeriesByContextMenu; a new menu is
                // built on each right click.
                var itemDelete = new ToolStripMenuItem("Delete This EF", null, DeleteSeriesByContextMenu) {
                    Tag = selected
                };
                cms.Items.Add(itemDelete);
            
                cms.Show(lbxEFs, e.Location);
            }
        }
    }

    private void btnExportTRSSeries_Click(object sender, EventArgs e) {
        try {
            var exportType = InputPrompt.ShowListBox("Which format to export?", new string[] { "PowerPoint", "Picture" }, "Export Format");
            if (exportType[0] == null) return;

            if (exportType[0] == "PowerPoint") {
                int cols = ChartTRS.Series[0].Points.Count; // M
                int[] colIndexes = Enumerable.Range(0, M).ToArray();
                var tmpDT = ChartTRS.ToDT2(isSeriesPos0: false, colIndexes: colIndexes);
                var pptTitle = "Historical Total Returns";
                tmpDT.ToPPT(pptTitle, "Years", "Total Return Indices", "General", "General", false, null, false, null,
                    Microsoft.Office.Core.XlChartType.xlLine, null, 0,
                    Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutBlank, Microsoft.Office.Interop.Excel.XlRowCol.xlColumns);
            } else {
                ChartTRS.SaveAsImage(900, 450);
            }
        } catch (Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }


    #endregion

    #region Cosmetics
    /// <summary>
    /// Gives fixed widths by column name: 150 for Asset Class, 40 for Index, and 70 for all other
    /// columns.
    /// </summary>
    private void dgvAllocs_ColumnAdded(object sender, DataGridViewColumnEventArgs e) {
        // cosmetics
        if (e.Column.Name == "Asset Class")
            e.Column.Width = 150;
        else if (e.Column.Name == "Index")
            e.Column.Width = 40;
        else
            e.Column.Width = 70;

        // Header sorting is turned off because CellEndEdit and DataError use the grid row index
        // directly as the DataTable row index, which only holds while the grid keeps the table's
        // row order.
        e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
    }

    /// <summary>
    /// Each row i of the matrix fills the controls numbered i + 1 on the numeric constraints tab.
    /// Columns 0 to 3 go to the add-constraint combo, the metric combo, the type combo and the
    /// value box. Example: row 0 sets cboEFAddCon1, cboEFCon1Metric, cboEFCon1Type and
    /// txtEFCon1Val.
    /// </summary>
    public void PopulateNumConsFromStrMatrix(string[,] numcons) {
        try {
            for (int i = 0; i < numcons.GetLength(0); i++) {
                var ctrlName1 = "cboEFAddCon" + (i + 1).ToString();
                var cbo1 = tabNumCon.FindSubControl<ComboBox>(ctrlName1);
                // A control that is not found is skipped, so matrix rows beyond the tab's controls
                // are ignored.
                if (cbo1 != null) cbo1.Text = numcons[i, 0];

                var ctrlName2 = "cboEFCon" + (i + 1).ToString() + "Metric";
                var cbo2 = tabNumCon.FindSubControl<ComboBox>(ctrlName2);
                if (cbo2 != null) cbo2.Text = numcons[i, 1];

                var ctrlName3 = "cboEFCon" + (i + 1).ToString() + "Type";
                var cbo3 = tabNumCon.FindSubControl<ComboBox>(ctrlName3);
                if (cbo3 != null) cbo3.Text = numcons[i, 2];

                var ctrlName4 = "txtEFCon" + (i + 1).ToString() + "Val";
                var txt1 = tabNumCon.FindSubControl<TextBox>(ctrlName4);
                // A matrix with fewer than four columns throws on the missing index, and the catch
                // shows the message. Rows filled before that keep their values.
                if (txt1 != null) txt1.Text = numcons[i, 3];
            }
        } catch (Exception ex) {
            MessageBox2.Show(ex.Message, "Error", icon: 400); 
        }
    }
    #endregion


}
