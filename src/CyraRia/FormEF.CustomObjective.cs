/*
 * Handles the custom optimisation objective on the efficient-frontier form, along with grid,
 * chart-axis, column-help, rating-index and SCR waterfall events. A custom objective is a square
 * correlation matrix over chosen allocation columns. It is either built from name-based rules in
 * btnSetCustomObj_Click, or read from Excel in btnUploadCustomObj_Click and checked by
 * validateCuCoMatDT. Both paths set dtCustomObjCorrMat, CustomObjACs, CustomObjName,
 * CustomObjCorrMat and UseCustomObj, bind dgvCustomObj, and then call btnCalibrateEF_Click so the
 * frontier is recalibrated with the new matrix. btnClearCustomObj_Click turns UseCustomObj off and
 * unbinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using ExcelDataReader;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Label = System.Windows.Forms.Label;
using DataGridView = System.Windows.Forms.DataGridView;

namespace CyraRia;

public partial class FormEF : FormBase
{

    #region BtnClickEvents

    private void btnSetCustomObj_Click(object sender, EventArgs e)
    {
        try
        {
            // Candidate columns are the allocation table's columns minus the minimum required set
            // and the five listed descriptive or total columns. LINQ Except also drops duplicate
            // names.
            string[] nonCustObjCols = Extensions.ColumnNames(dtAllocs).Except(MinimumAllocsColumns.Add(new string[] { "Currency", "Rating", "Rating Index", "Duration", "Total Market SCR" })).ToArray();
            if (nonCustObjCols.Length == 0)
            {
                MessageBox2.Show("No viable data columns to use as customised objectives. Please add columns to your allocation table.", "Lack of Viable Columns", MessageBoxButtons.OK, 400);
                return;
            }
            string[] selcols = InputPrompt.ShowListBox("Select columns to be used to calculate the customised optimisation objective",
                nonCustObjCols, "Column Selection", true, 150);
            // Stops quietly when the prompt yields null, an empty array, or a single null entry.
            if (selcols == null || selcols.Length == 0 || selcols.Length == 1 && selcols[0] == null) return;
            // A single column is allowed, but only after the user confirms it.
            if (selcols.Length == 1 && MessageBox2.Show("You selected a single column as the optimisation objective. Are you sure?", "Confirmation", MessageBoxButtons.YesNo, 200) == DialogResult.No)
                return;

            CustomObjACs = selcols;

            if (CustomObjAsCollection == null)
                CustomObjAsCollection = new Dictionary<string, double[,]>();

            // The default name counts existing entries; for example, with two stored objectives
            // the proposal is "CustomObj3".
            string defVal = "CustomObj" + (CustomObjAsCollection.Count + 1).ToString();
            string CustObjName = InputPrompt.ShowDialog("Give this customised objective a name", "Input Needed", defVal, false);
            if (string.IsNullOrEmpty(CustObjName))
            {
                MessageBox2.Show("Invalid name entered. Procedure aborted!", "Caution", MessageBoxButtons.OK, 400);
                return;
            }
            // Names must be unique within CustomObjAsCollection, so a name already used there
            // aborts.
            if (CustomObjAsCollection.ContainsKey(CustObjName))
            {
                MessageBox2.Show("This name was always used. Procedure aborted!", "Caution", MessageBoxButtons.OK, 400);
                return;
            }

            CustomObjName = CustObjName;
            // The first column is named after the objective and holds row labels; one column per
            // selected name follows, so the numeric part is square.
            dtCustomObjCorrMat = new DataTable();
            dtCustomObjCorrMat.Clear();
            dtCustomObjCorrMat.Columns.Add(this.CustomObjName);

            foreach (string sc in CustomObjACs)
                dtCustomObjCorrMat.Columns.Add(sc);

            // Pairs involving an interest-rate column get 0.5 when the rate-down stress option is
            // checked, and 0 otherwise.
            double ElemIR2En = MainForm.rdbIRStressDown.Checked ? 0.5 : 0;

            foreach (string sr in CustomObjACs)
            {
                DataRow dr = dtCustomObjCorrMat.NewRow();
                dr[this.CustomObjName] = sr;

                foreach (string sc in CustomObjACs)
                {
                    // The rules are tested in order and the first match wins, with either name
                    // checked by ContainsIC. For example, "Equity SCR" against "Currency SCR" hits
                    // "curr" first and gets 0.25, not 0.75. "Interest Rate SCR" against "Equity
                    // SCR" hits "int" and gets ElemIR2En. Any name merely containing "int" also
                    // matches that rule. The final two branches both give 0.5.
                    if (sr == sc)
                        dr[sc] = 1;
                    else if (sr.ContainsIC("conc", true)
                        || sc.ContainsIC("conc", true)
                        ) dr[sc] = 0;
                    else if (sr.ContainsIC("curr", true)
                        || sc.ContainsIC("curr", true)
                        ) dr[sc] = 0.25;
                    else if (sr.ContainsIC("int", true)
                        || sc.ContainsIC("int", true)
                        ) dr[sc] = ElemIR2En;
                    else if (sr.ContainsIC("eq", true)
                        || sc.ContainsIC("eq", true)
                        ) dr[sc] = 0.75;
                    else if (sr.ContainsIC("prop", true)
                        || sc.ContainsIC("prop", true)
                        ) dr[sc] = 0.5;
                    else dr[sc] = 0.5;
                }
                // The matrix is symmetric because every rule tests both names in the same way.
                dtCustomObjCorrMat.Rows.Add(dr);
            }

            // The DataSource is cleared before it is reassigned so the grid rebinds to the newly
            // created table.
            dgvCustomObj.DataSource = null;
            dgvCustomObj.DataSource = dtCustomObjCorrMat;
            dgvCustomObj.Enabled = true;
            btnDownloadCustomObj.Enabled = true;


            UseCustomObj = true;
            // The numeric matrix used by calibration comes from the table through ToDblArray, so
            // later edits to the grid table do not reach it unless this is repeated.
            CustomObjCorrMat = Extensions.ToDblArray(dtCustomObjCorrMat, true);


            // Recalibrates the frontier immediately with the new objective, passing null sender
            // and args.
            btnCalibrateEF_Click(null, null);

            return;
        }
        catch (Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }
    }

    private void btnDownloadCustomObj_Click(object sender, EventArgs e)
    {
        try
        {
            // Export happens only once a matrix exists and a name has been set; otherwise the
            // click does nothing.
            if (dtCustomObjCorrMat != null
                && this.CustomObjName != null)
                dtCustomObjCorrMat.ExportToExcel("CustomObj");

        }
        catch (Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }
    }

    /// <summary>
    /// Collects every problem into AllWarnings instead of stopping at the first one, and returns
    /// true only when nothing was collected. Column 0 holds labels, so value checks start at column
    /// 1. Messages give zero-based row numbers and column indices, not names. The diagonal message
    /// is added once per cell that is not 1.
    /// </summary>
    public 
    bool validateCuCoMatDT(DataTable DT, out string AllWarnings)
    {
        AllWarnings = "";

        // Data have to be doubles or ints
        for (int iCol = 1; iCol < DT.Columns.Count; iCol++)
        {
            for (int iRow = 0; iRow < DT.Rows.Count; iRow++)
            {
                string tmpDecStr = DT.Rows[iRow][iCol].ToString();
                if (tmpDecStr == "" || !tmpDecStr.CanConvert(typeof(double))) 
                    AllWarnings += "Empty or invalid value in row " + iRow.ToString() 
                        + ", column '" + iCol.ToString() + "'!" + Environment.NewLine;
            }
        }

        // The checks below run on the numeric form of the table produced by ToDblArray.
        double[,] myMatrix = DT.ToDblArray(true);
        int NoOfRows = myMatrix.GetLength(0);
        int NoOfCols = myMatrix.GetLength(1);

        // Check dimensions
        if (NoOfRows != NoOfCols) AllWarnings += "Dimension mismatch!" + Environment.NewLine;

        // Check if diagonal values are all 1
        for (int x = 0; x < NoOfRows; x++)
            if (myMatrix[x, x] != 1) AllWarnings += "Diagonal values not all 1!" + Environment.NewLine;

        // Check if matrix is positive definite
        bool ChlResult = alglib.spdmatrixcholesky(myMatrix, true);
        // A Cholesky factorisation succeeds only for a positive-definite matrix. For example,
        // [[1,0.9],[0.9,1]] passes, while [[1,1.2],[1.2,1]] fails because 1 − 1.44 < 0.
        if (!ChlResult)
            AllWarnings += "Not positive definite!" + Environment.NewLine;

        if (AllWarnings == "")
            return true;
        else return false;
    }

    private void btnUploadCustomObj_Click(object sender, EventArgs e)
    {
        openFileDialog1.Title = "Inputsheet to load:";
        openFileDialog1.FileName = "";
        openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

        // Cancelling the file dialog leaves the current objective untouched.
        if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

        string SolvFile = openFileDialog1.FileName;
        if (SolvFile.Trim() == "") return;

        try
        {
            this.Cursor = Cursors.WaitCursor;
            // A null result from the reader ends the procedure; the finally block still restores
            // the cursor.
            DataTable? dt = Utilities.ReadSingleDTFromExcel(SolvFile, true, true, "CustomObj");
            if (dt == null) return;

            dt.TrimColNames();
            // The header of the first column is taken as the objective name, matching the layout
            // that btnSetCustomObj_Click builds and exports.
            string dt_CCMName = dt.ColumnNames()[0];
            if (string.IsNullOrEmpty(dt_CCMName))
            {
                MessageBox2.Show("Empty Customised objective name. Procedure aborted!", "", MessageBoxButtons.OK, 400);
                return;
            }

            // A name already stored in CustomObjAsCollection aborts the upload.
            if (CustomObjAsCollection != null
                && CustomObjAsCollection.ContainsKey(dt_CCMName))  
            {
                MessageBox2.Show("Empty Customised objective name. Procedure aborted!", "", MessageBoxButtons.OK, 400);
                return;
            }
            else if (CustomObjAsCollection == null)
                CustomObjAsCollection = new Dictionary<string, double[,]>();

            string AllErr = "";
            string[] nonCustObjCols = Extensions.ColumnNames(dtAllocs).Except(MinimumAllocsColumns.Add(new string[] { "Currency", "Rating", "Rating Index", "Duration", "Total Market SCR" })).ToArray();

            // Every header after the first must be a candidate allocation column; all misses are
            // listed together before aborting.
            for (int iC = 1; iC < dt.Columns.Count; iC++)
            {
                string dt_RowName = dt.Columns[iC].ColumnName;
                if (!dt_RowName.Within(nonCustObjCols))
                    AllErr += "Column ' " + dt_RowName + "' Missing" + Environment.NewLine;
            }

            if (AllErr != "")
            {
                MessageBox2.Show(AllErr, "Procedure Aborted", MessageBoxButtons.OK, 400);
                this.Cursor = Cursors.Default;
                return;
            }

            AllErr = "";

            // Structural checks run only after the column names pass, so both kinds of error are
            // never shown together.
            if (!validateCuCoMatDT(dt, out AllErr))
            {
                MessageBox2.Show(AllErr, "Error Inputs", MessageBoxButtons.OK, 400);
                this.Cursor = Cursors.Default;
                return;
            }

            dtCustomObjCorrMat = dt;
            string[] cols = Extensions.ColumnNames(dtCustomObjCorrMat);
            // The objective's columns are all headers except the first, which is the label column.
            CustomObjACs = cols.Except(new string[] { cols[0] });

            dgvCustomObj.DataSource = null;
            dgvCustomObj.DataSource = dtCustomObjCorrMat;
            dgvCustomObj.Enabled = true;
            btnDownloadCustomObj.Enabled = true;

            this.UseCustomObj = true;
            // The state is set in the same order as after a manual build, and then the frontier is
            // recalibrated.
            this.CustomObjCorrMat = dtCustomObjCorrMat.ToDblArray(true);
            this.CustomObjName = dt_CCMName;
            btnCalibrateEF_Click(null, null);
            return;
        }
        catch (Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }
        finally
        {
            // Runs on every exit, including the early returns inside try, so the wait cursor never
            // sticks.
            this.Cursor = Cursors.Default;
        }
    }

    private void btnClearCustomObj_Click(object sender, EventArgs e)
    {
        try
        {
            // Declining the prompt leaves both the frontier and the objective unchanged.
            if (MessageBox2.Show("This will also delete the current selected Efficient Frontier. Proceed?", "Confirmation", MessageBoxButtons.YesNo, 400) == DialogResult.No)
                return;

            // A frontier is deleted only when one is selected in lbxEFs; the objective is cleared
            // either way.
            if (lbxEFs.SelectedIndex != -1)
            {
                string EF_ToDel = lbxEFs.SelectedItem.ToString();
                this.deleteEF(EF_ToDel);
                btnDownloadCustomObj.Enabled = false;
            }

            // Only the table, grid binding and UseCustomObj flag are reset here; CustomObjACs,
            // CustomObjName and CustomObjCorrMat keep their values.
            dtCustomObjCorrMat = null;
            dgvCustomObj.DataSource = null;
            dgvCustomObj.Enabled = false;
            this.UseCustomObj = false;
        }
        catch (Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }
    }
    #endregion

    #region DataGridView functions
    private void dgvEFdata_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
    {
        // Every column added to the frontier grid is made unsortable, so header clicks never
        // reorder rows.
        e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
    }


    #endregion


    #region Listbox Functions
    private void lbxEFXAxisChoices_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The chart is redrawn with the selected listbox text as the x-axis metric, plus the
        // liabilities flag and the stored frontier records.
        this.RedrawEFLineChart(ChartEF, lbxEFXAxisChoices.Text, ThereAreLiabilities, EF_Records); 
    }

    #endregion 

    private void dgvEFdata_MouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            DataGridView? dgv = sender as DataGridView;

            var hti = dgv.HitTest(e.X, e.Y);
            int nRowInd = hti.RowIndex;
            int nColInd = hti.ColumnIndex;

            // HitTest returns row index -1 with a column index ≥ 0 for a column header, so the
            // menu opens only on a right-click of a header.
            if (e.Button.HasFlag(MouseButtons.Right)
                && nRowInd == -1 && nColInd >= 0)
            {
                ContextMenuStrip cms_Dgv = new ContextMenuStrip();

                ToolStripMenuItem tsmiSeeMetricDef
                    = new ToolStripMenuItem("See Column Definition", null, SeeColumnDef);
                // The column Name travels to SeeColumnDef through the menu item's Tag.
                tsmiSeeMetricDef.Tag = dgv.Columns[nColInd].Name;
                cms_Dgv.Items.Add(tsmiSeeMetricDef);

                if (cms_Dgv.Items.Count > 0)
                    cms_Dgv.Show(dgv, new System.Drawing.Point(e.X, e.Y));
            }
        }
        catch (Exception ex)
        { System.Windows.Forms.MessageBox.Show(ex.Message, "Error"); }
    }

    /// <summary>
    /// Shows help text only when the tagged column is "OpResCode", listing the optimiser's success
    /// and failure result codes; other columns produce no output.
    /// </summary>
    private void SeeColumnDef(object sender, EventArgs e)
    {
        try
        {
            var clickedOn = sender as ToolStripMenuItem;
            if (clickedOn is not null)
            {

                string? ColName = clickedOn.Tag?.ToString();
                if (!string.IsNullOrEmpty(ColName))
                {
                    if (ColName == "OpResCode")
                        MessageBox2
                            .Show(
"Success Codes:\r\n" +
"        1    Relative function improvement is no more than EpsF.\r\n" +
"        2    Relative step is no more than EpsX.\r\n" +
"        4    Gradient norm is no more than EpsG.\r\n" +
"        5    MaxIts steps was taken.\r\n" +
"        7    Stopping conditions are too stringent;\r\n" +
"              further improvement is impossible;\r\n" +
"              X contains best point found so far.\r\n" +
"        8    Terminated by user who called mincgrequesttermination();\r\n" +
"              X contains a point which was \"current accepted\" when " +
" termination  request  was submitted.\r\n" +
"\r\n" +
"Failure Codes:\r\n" +
"        -2   IPM solver has difficulty finding primal/dual feasible point;\r\n" +
"              It is likely that the problem is either infeasible or unbounded,\r\n" +
"              but it is difficult to determine exact reason for termination;\r\n" +
"              X contains best point found so far.\r\n" +
"        -3   Inconsistent constraints (or, maybe, feasible point is too hard to find).\r\n" +
"        -4   The function is unbounded from below even under constraints, no meaningful minimum can be found.\r\n" +
"        -5   Inappropriate solver was used:\r\n" +
"              QuickQP solver for problem with general linear constraints.\r\n" +
"        -9   Failure of the automatic scale evaluation:  \r\n" +
"              One of the diagonal elements of the quadratic term is non-positive. \r\n" +
"              Specify variable scales manually!", ColName, MessageBoxButtons.OK, 600);
                }
            }
        }
        catch (Exception ex)
        { System.Windows.Forms.MessageBox.Show(ex.Message, "Error"); }
    }

    private void FormEF_Load(object sender, EventArgs e)
    {

    }

    private void dgvAllocs_RowPostPaint_1(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        DataGridView? dgv = sender as DataGridView;

        // Row index 0 is drawn as "2", so every header number is two more than the zero-based
        // index.
        var gridIndex = (e.RowIndex + 2).ToString();

        var sf = new StringFormat
        {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center
        };

        // The text is centred in a rectangle spanning the row-header width and the row's height.
        var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
        e.Graphics.DrawString(gridIndex, this.Font, SystemBrushes.ControlText, headerBounds, sf);
    }

    private void btnRatIdx_Click(object sender, EventArgs e)
    {
        try
        {
            if (dtAllocs != null
                && dtAllocs.Rows.Count > 0
                && dtAllocs.Columns.Contains("Rating"))
            {
                // Adds "Rating Index" right after "Rating"; a new column is shown by rebinding the
                // grid (not while a cell edit calls this, since the column then already exists).
                bool newCol = !dtAllocs.Columns.Contains("Rating Index");
                dtAllocs.AddColumnsAfter("Rating", false, new string[] { "Rating Index" });

                foreach (DataRow dr in dtAllocs.Rows)
                {
                    string ratStr = dr["Rating"].ToString();
                    if (!string.IsNullOrEmpty(ratStr))
                    {
                        try
                        {
                            // A rating that Ratings.Rat2Idx cannot convert is skipped silently,
                            // leaving that cell as it was.
                            dr["Rating Index"] = Ratings.Rat2Idx(ratStr);
                        }
                        catch (Exception) { }
                    }
                }

                if (newCol) { dgvAllocs.DataSource = null; dgvAllocs.DataSource = dtAllocs; }
                // Afterwards the asset-class and summary-row update runs, so totals reflect the
                // new index.
                this.btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
            }
        }
        catch (Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }
    }

    private void btnSCRWaterfall_Click(object sender, EventArgs e)
    {
        try
        {
            // Only the first selected entry is used; an empty result ends the procedure.
            string PctsOrAmounts = InputPrompt.ShowListBox(
                "Do you like to present SCRs as % or £?", new string[] { "Percentages", "Monetary Amounts" }, "SCR Format", false, 100)[0];

            if (string.IsNullOrEmpty(PctsOrAmounts)) return;

            bool presAsAmounts = (PctsOrAmounts == "Monetary Amounts");

            // M is set to the last row index, and every SCR value is read from that row of
            // dgvAllocs.
            M = dtAllocs.Rows.Count - 1;
            int? colW = dgvAllocs.Columns["Current Allocation"]?.Index;
            // A column that is missing leaves its component at 0. Interest rate and currency are
            // also 0 unless their include options are checked, and concentration is always 0 here.
            int? ircol = dgvAllocs.Columns["Interest Rate SCR"]?.Index;
            int? eqcol = dgvAllocs.Columns["Equity SCR"]?.Index;
            int? prcol = dgvAllocs.Columns["Property SCR"]?.Index;
            int? spcol = dgvAllocs.Columns["Spread SCR"]?.Index;
            int? fxcol = dgvAllocs.Columns["Currency SCR"]?.Index;

            bool doIR = MainForm.chkIncIntRateCalc.Checked;
            double IR = 0;
            if (ircol != null && doIR)
                IR = Convert.ToDouble(dgvAllocs.Rows[M].Cells[(int)ircol].Value);

            double Eq = 0;
            if (eqcol != null)
                Eq = Convert.ToDouble(dgvAllocs.Rows[M].Cells[(int)eqcol].Value);

            double Pr = 0;
            if (prcol != null)
                Pr = Convert.ToDouble(dgvAllocs.Rows[M].Cells[(int)prcol].Value);

            double Sp = 0;
            if (spcol != null)
                Sp = Convert.ToDouble(dgvAllocs.Rows[M].Cells[(int)spcol].Value);

            double conc = 0;

            bool doFX = MainForm.chkIncCurrRisk.Checked;
            double fx = 0;
            if (fxcol != null && doFX)
                fx = Convert.ToDouble(dgvAllocs.Rows[M].Cells[(int)fxcol].Value);

            if (!presAsAmounts)
            {
                if (colW != null)
                {
                    double W = Convert.ToDouble(dgvAllocs.Rows[M].Cells[(int)colW].Value);
                    if (W == 0)
                    {
                        MessageBox2.Show("Current Allocation Total = 0. Cannot determine SCRs as percentages.", "Weight Error", MessageBoxButtons.OK, 400);
                        return;
                    }
                    // Percentages are each SCR divided by the total weight; for example, W = 200
                    // and Eq = 30 gives 15.
                    IR *= 100 / W;
                    Eq *= 100 / W;
                    Pr *= 100 / W;
                    Sp *= 100 / W;
                    conc *= 100 / W;
                    fx *= 100 / W;
                }
                else
                {
                    MessageBox2.Show("Current Allocation Weight not found. Cannot determine SCRs as percentages.", "Weight Error", MessageBoxButtons.OK, 400);
                    return;
                }
            }


            // The chart opens only when every component is non-negative; otherwise nothing is
            // shown and no message appears.
            if (IR >= 0 && Eq >= 0 && Pr >= 0 && Sp >= 0 && conc >= 0 && fx >= 0)
            {
                double[] StackValsMkt = new double[] { IR, Eq, Pr, Sp, conc, fx };
                double mktSCR = SIIDivBen.getMktSCR(StackValsMkt, MainForm.rdbIRStressDown.Checked);

                // The diversification benefit is the plain sum minus the combined market SCR; for
                // example, a sum of 100 with mktSCR 80 gives 20.
                double Diff = IR + Eq + Pr + Sp + conc + fx - mktSCR;

                // Values are rounded to 2 decimals after the benefit is appended, so the seven
                // values line up with StackNames.
                double[] StackVals = StackValsMkt.Append(Diff).Round(2);
                string[] StackNames = new string[] { "Interest Rate SCR", "Equity SCR", "Property SCR", "Spread SCR", "Concentration SCR", "Currency SCR", "Diversification Benefit" };

                // The using block disposes the waterfall form once its modal dialog closes.
                using (FormQuickWaterfall f = new FormQuickWaterfall(MainForm, StackVals, StackNames, presAsAmounts))
                {
                    f.ShowDialog();
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }
    }

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // The designer's component container is disposed only on an explicit dispose, not during
        // finalisation.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
