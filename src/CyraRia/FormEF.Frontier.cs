/*
 * Calibrates efficient frontiers and handles their display on this form. The calibration builds a
 * quadratic program from the allocation table and the user's numerical and verbal constraints, and
 * solves it with alglib once for each target return between the low and high bounds. The solutions
 * are saved as an EF record, whose first weight column, volatility and return belong to the
 * current allocation, with the frontier points after them. The chart, restore and custom-objective
 * helpers depend on that layout and either skip element 0 or show it alone. The calibration,
 * restore and drawing methods catch exceptions and show the message in a box instead of
 * rethrowing.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Versioning;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Windows.Forms.AxHost;
using static System.Windows.Forms.DataVisualization.Charting.SeriesChartType;
using ExcelDataReader;
using static System.Net.Mime.MediaTypeNames;
using System.Text.Json;
using System.Resources;
using Microsoft.Web.WebView2.WinForms;
using System.Windows.Forms;
using System;

namespace CyraRia
{
    public partial class FormEF : FormBase
    {
        #region Temp Event Handlers

        /// <summary>
        /// Keeps the DataTable's column order in step with a column the user dragged to a new place
        /// in the grid, so later copies of dtAllocs carry the displayed order.
        /// </summary>
        private void dgvAllocs_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A column index of -1 means the row header was clicked, and the row header has no
            // matching data column.
            if (e.ColumnIndex != -1)
            {
                var theDGV = dgvAllocs.Columns[e.ColumnIndex];
                var dgvName = theDGV.Name;
                var dgvOrder = theDGV.DisplayIndex;
                // Columns are matched by name, so each grid column must be bound to a DataTable
                // column of the same name; a missing one gives null and the next line throws.
                var dtAllocs_col = dtAllocs.Columns[dgvName];
                int dtAllocs_colOrder = dtAllocs_col.Ordinal;
                if (dgvOrder != dtAllocs_colOrder)
                {
                    // SetOrdinal moves the column and shifts the others. Both display index and
                    // ordinal count from zero, so dragging a column to display index 2 makes it
                    // the table's third column.
                    dtAllocs_col.SetOrdinal(dgvOrder);
                }
            }
        }

        /// <summary>
        /// Finds the y-axis range for the stacked-area charts. For each solution column it walks
        /// down the rows, adds each non-liability weight to a running total, and records the lowest
        /// and highest totals seen. It starts from 0 and 1, so the range always covers [0, 1].
        /// Example: weights 0.7 and 0.5 and a liability row of -0.2 give totals 0, 0.7 and 1.2, so
        /// max becomes 1.2. ac needs at least as many entries as ef_weights has rows.
        /// </summary>
        public double[] GetY1MinMax(double[,] ef_weights, string[] ac)
        {
            double min = 0.0; //by definition, the surplus weight is =>0
            double max = 1.0; //by definition, the surplus weight is =>0
            for (int col = 0; col < ef_weights.GetLength(1); col++)
            {
                double s = 0;
                for (int row = 0; row < ef_weights.GetLength(0); row++)
                {
                    // The total is checked before the current row is added, so the total after the
                    // last row is only caught by the Min/Max after the loop.
                    if (s < min)
                    {
                        min = s;
                    }
                    if (s > max)
                    {
                        max = s;
                    }
                    // Rows whose asset class name begins with "liab", in any case, are left out of
                    // the total. They are still visited, so the running total is checked at their
                    // position.
                    if (ac[row].Left(4).ToLower() != "liab")
                    {
                        s += ef_weights[row, col];
                    }
                }
                min = Math.Min(min, s);
                max = Math.Max(max, s);
            }
            // Rounded to two decimals, so 1.234 becomes 1.23; rounding can shave a little off a
            // max such as 1.2349.
            min = Math.Round(min, 2);
            max = Math.Round(max, 2);
            return new double[] { min, max };
        }

        /// <summary>
        /// Restores the form to the state saved in an EF record: the return range texts, the
        /// allocation, TRS and correlation tables, the constraints, the results grid, both
        /// allocation charts and the custom objective. Tables and arrays are copied from the
        /// record, so later edits on the form leave the stored record unchanged.
        /// </summary>
        public void UpdateEverythingWithEF(EF theEF)
        {
            try
            {
                txtEFLowRet.Text = theEF.retLow.ToString("0.0000");
                txtEFHighRet.Text = theEF.retHigh.ToString("0.0000");
                txtEFResolution.Text = theEF.retStep.ToString("0.0000");

                dtAllocs = theEF.dtAllocsCopy.Copy();
                //this line is to allow the dgvAllocs to be reloaded from dtAllocs
                //despite it has been sorted by iColumnSortNumber before.
                dgvAllocs.DataSource = null;
                dgvAllocs.DataSource = dtAllocs;
                // Rebuilds the constraint comboboxes from the newly bound table.
                PopulateNumColumnsInComboboxes();

                // The arrays used by calibration are refreshed from the restored table, reading M
                // rows of each named column.
                ACExpRets = dtAllocs.Column2DblArray("Expected Return", M);
                CurrAllocs = dtAllocs.Column2DblArray("Current Allocation", M);
                AnnVols = dtAllocs.Column2DblArray("Annualised Volatility", M).ToList();
                build_and_display_dtAnnVols(AnnVols);

                // Clone gives a separate array, so the form's TRS can change without touching the
                // record.
                TRS = theEF.TRScopy.Clone() as double[,];
                dtTRS = theEF.dtTRSCopy.Copy();
                dgvTRS.DataSource = null;
                dgvTRS.DataSource = dtTRS;

                CorrMat = theEF.CorrMat.Clone() as double[,];
                dtCorrMat = theEF.dtCorrMatCopy.Copy();
                dgvCorrMat.DataSource = null;
                dgvCorrMat.DataSource = dtCorrMat;

                DrawTRSChart();

                // Numerical constraints are stored as a string matrix and written back into the
                // constraint controls.
                PopulateNumConsFromStrMatrix(theEF.NumericalConstraints);
                rbxVConAll.Text = theEF.VerbalConstraints;

                dgvEFdata.DataSource = null;
                dgvEFdata.DataSource = theEF.dtEFresultsCopy.Copy();

                // Column 0 of resultWgts and element 0 of EFvols belong to the current allocation.
                // Dropping them leaves only the frontier points for the main chart.
                var ef_weights = theEF.resultWgts.RemoveColumn(0);
                var ef_risks = theEF.EFvols.RemoveElement(0);

                // One y range is computed from the frontier weights and reused for the
                // current-allocation chart, so both charts share a scale.
                var y1MinMax = GetY1MinMax(ef_weights, this.ASSET_CLASSES);
                var y1Min = y1MinMax[0];
                var y1Max = y1MinMax[1];

                // The x range is the lowest volatility rounded to two decimals minus 0.01, never
                // below 0, up to the highest rounded plus 0.01. For example, 0.0834 and 0.1567
                // give 0.07 and 0.17. EFvols includes the current allocation, so its point lies
                // inside the range.
                var minx = Math.Max(0.0, (theEF.EFvols.Min() * 100.0).Round(0) / 100.0 - 0.0100);
                var maxx = (theEF.EFvols.Max() * 100.0).Round(0) / 100.0 + 0.0100;


                // EFrets[1] is the return of the first frontier point.
                DrawAAStackedAreaChart(ChartEFAA, this.ASSET_CLASSES, this.M, ef_weights, ef_risks, theEF.EFrets[1], theEF.retStep, y1Min, y1Max, minx, maxx);

                // The second chart shows only the current allocation: its weight column as a
                // one-column matrix, plus its volatility and return at index 0.
                ef_weights = theEF.resultWgts.ColumnAs1DMatrix(0);
                ef_risks = new double[] { theEF.EFvols[0] };
                DrawAAStackedAreaChart(ChartCurrAA, this.ASSET_CLASSES, this.M, ef_weights, ef_risks, theEF.EFrets[0], theEF.retStep, y1Min, y1Max, minx, maxx, false, false);


                // A record with a custom objective matrix turns the custom objective back on and
                // rebuilds its names and numbers from the restored table. Without one, every
                // custom-objective field is cleared, so calibration uses CovaMat.
                if (theEF.dtCustomObjCorrMat != null)
                {
                    UseCustomObj = true;
                    dgvCustomObj.Enabled = true;
                    dgvCustomObj.DataSource = null;
                    dgvCustomObj.DataSource = theEF.dtCustomObjCorrMat.Copy();
                    btnDownloadCustomObj.Enabled = true;

                    // The table is read back from the grid, so the field and the grid share one
                    // instance.
                    dtCustomObjCorrMat = (DataTable)dgvCustomObj.DataSource;
                    // The first column is left out, and all other column names are taken as the
                    // asset classes of the custom matrix.
                    CustomObjACs = dtCustomObjCorrMat.ColumnNames().Except(new string[] { dtCustomObjCorrMat.ColumnNames()[0] });
                    CustomObjCorrMat = dtCustomObjCorrMat.ToDblArray(true);
                }
                else
                {
                    UseCustomObj = false;
                    dgvCustomObj.Enabled = false;
                    dgvCustomObj.DataSource = null;
                    btnDownloadCustomObj.Enabled = false;
                    dtCustomObjCorrMat = null;
                    CustomObjCorrMat = null;
                    CustomObjACs = null;
                }
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the earlier steps applied and skips the rest
                // of the restore.
                MessageBox2.Show(ex.Message, "Error", buttons: MessageBoxButtons.OK, TopMost: 400);
            }
        }


        /// <summary>
        /// For each named custom matrix, puts a column of that name right after "Annualised
        /// Volatility" in the record's results table. It fills the column with one value per
        /// solution: the square roots of the diagonal of the quadratic form of the transposed
        /// weights with that matrix, rounded to noDigits. The record's table is changed in place.
        /// </summary>
        private void UpdateCustomObjStats(EF ef, in Dictionary<string, double[,]> coAs, int noDigits = 6)
        {
            try
            {
                if (coAs != null && coAs.Count > 0)
                {
                    foreach (var p in coAs)
                    {
                        var colName = p.Key;
                        var custObjCorrMat = p.Value;
                        // A failure for one matrix is ignored so the remaining matrices still get
                        // their columns; that record may be left with the column empty or absent.
                        try
                        {
                            // An existing column of the same name is removed first, so calling
                            // this again for every record replaces values rather than adding a
                            // second column.
                            if (ef.dtEFresultsCopy.ColumnNames().Contains(colName))
                            {
                                ef.dtEFresultsCopy.RemoveColumns(new[] { colName });
                            }
                            ef.dtEFresultsCopy.AddColumnsAfter("Annualised Volatility", false, new string[] { colName });
                            var custom_vol = ef.resultWgts.Transpose().quad_form(custObjCorrMat).Diag().Sqrt().Round(noDigits);
                            ef.dtEFresultsCopy.PopulateColumn(colName, custom_vol);
                        }
                        catch
                        {; }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", buttons: MessageBoxButtons.OK, TopMost: 400);
            }
        }

        #endregion

        #region Button Clicks


        /// <summary>
        /// Builds and solves one quadratic program per target return, from the low to the high
        /// bound in steps of the resolution. It then saves the solved points as a new EF record and
        /// redraws the charts and grids. Each program minimises portfolio variance subject to the
        /// total-weight row, the numerical and verbal constraint rows, a row fixing expected return
        /// to the target, and per-asset lower and upper bounds. Column 0 of the stored results is
        /// the current allocation, and each later column is one solved point.
        /// </summary>
        private void btnCalibrateEF_Click(object sender, EventArgs e)
        {
            try
            {
                var retLow = Convert.ToDouble(txtEFLowRet.Text);
                var retHigh = Convert.ToDouble(txtEFHighRet.Text);
                var retStep = Convert.ToDouble(txtEFResolution.Text);

                // With a custom objective, the matrix to minimise is the quadratic form of the
                // custom-objective columns of dtAllocs with CustomObjCorrMat. The volatilities
                // reported below still use AnnVols and CorrMat.
                var covaMatrix2Opt = CovaMat;
                if (UseCustomObj)
                {
                    covaMatrix2Opt = dtAllocs.Columns2DblMatrix(CustomObjACs, M).quad_form(CustomObjCorrMat);
                }

                // alglib's minqp minimises 0.5·xᵀAx + bᵀx, so doubling the matrix makes the
                // objective xᵀΣx. c is all zeros, so there is no linear term, and s gives every
                // variable a scale of 1.
                double[,] q = covaMatrix2Opt.Dot(2.0);
                double[] c = new double[M];
                double[] s = new double[M];
                s.Populate(1.0);

                List<int> signCons = new();
                // Each constraint row holds M coefficients and then the right-hand side, as
                // minqpsetlc expects. signCons keeps one sign per row: -1 for ≤, 0 for = and 1 for
                // ≥. The first row makes the weights sum exactly to the total-weight box divided
                // by 100, so 100 gives 1.0.
                double sumOfWeightsMax = Convert.ToDouble(txtTotWgtCon.Text) / 100.0;

                double[] sumOfWeightsCon = new double[M + 1];
                sumOfWeightsCon.Populate(1.0);
                sumOfWeightsCon[M] = sumOfWeightsMax;
                signCons.Add(0);

                double[,] cons2Frontier = sumOfWeightsCon.ToMatrix();

                // Numerical constraint i is read from four controls named by its one-based number.
                // A blank column choice skips it, and each other problem below skips only that
                // constraint after a message.
                for (int i = 0; i < NoNumCons; i++)
                {
                    var cboCol = this.FindSubControl<ComboBox>(tabNumCon, $"cboEFAddCon{i + 1}")!;
                    var cboMetric = this.FindSubControl<ComboBox>(tabNumCon, $"cboEFCon{i + 1}Metric")!;
                    var cboType = this.FindSubControl<ComboBox>(tabNumCon, $"cboEFCon{i + 1}Type")!;
                    var txtVal = this.FindSubControl<TextBox>(tabNumCon, $"txtEFCon{i + 1}Val")!;

                    if (cboCol == null || cboMetric == null || cboType == null || txtVal == null)
                    {
                        // Missing controls throw, and the outer catch abandons the whole
                        // calibration.
                        throw new ArgumentException($"Constraint #{i}state not identifiable", "Constraint Error");
                    }

                    if (!string.IsNullOrEmpty(cboCol.Text))
                    {

                        string colName = cboCol.Text;
                        var colData = dtAllocs.Column2DblArray(colName, M);

                        // Column2DblArray returning no values is taken to mean the column is
                        // absent.
                        if (colData.Length == 0)
                        {

                            MessageBox2.Show($"Cannot find data column '{colName}'. This constraint is not applied.", "Constraint Error", buttons: MessageBoxButtons.OK, TopMost: 400);
                            continue;
                        }
                        if (SummaryMetricChoices == null ||
                            SummaryMetricChoices.Count == 0 ||
                            !SummaryMetricChoices.ContainsKey(colName)
                            )
                        {
                            MessageBox2.Show("Cannot determine the calculation method for this constraint. This constraint is not applied.", "Constraint Error", buttons: MessageBoxButtons.OK, TopMost: 400);
                            continue;
                        }
                        var metric = SummaryMetricChoices[colName];
                        var metricValueSelection = cboMetric.Text;
                        double val = Convert.ToDouble(txtVal.Text);
                        if (string.IsNullOrEmpty(metricValueSelection))
                        {
                            MessageBox2.Show($"Metric missing for the constraint on column '{colName}'. This constraint is not applied.", "Constraint Error", buttons: MessageBoxButtons.OK, TopMost: 400);
                            continue;
                        }

                        double[] act2add;
                        // In delta form, each row with a value gets the coefficient (value −
                        // target) and the right side becomes 0, so the constraint compares the
                        // weighted average of the column over those rows with the target. Example:
                        // values 3 and 5, target 4 and "<" give −w1 + w2 ≤ 0, which is
                        // (3w1+5w2)/(w1+w2) ≤ 4. Rows with empty cells keep a coefficient of 0.
                        if (metricValueSelection == SummaryMetrics[0]) //as delta, state the value increase relation between new and current allocations.
                        {
                            //check if there are 0 current weights going to suffer a change
                            if ((dtAllocs.ConditionalWeightSum(M, "Current Allocation", colName)).Round(6) == 0.0)
                            {
                                MessageBox2.Show($"Allocation weights relating to the constraint on column '{colName}'is zero. This constraint is not applied.", "Constraint Error", buttons: MessageBoxButtons.OK, TopMost: 400);
                                continue;
                            }
                            act2add = new double[M];
                            for (int ii = 0; ii < M; ii++)
                            {
                                if (!string.IsNullOrEmpty(dtAllocs.Rows[ii][colName].ToString()))
                                {
                                    act2add[ii] = colData[ii] - val;
                                }
                            }
                            val = 0.0;
                            //otherwise, don't use delta, the default choice is to use as is (colData)
                        }
                        else if (metricValueSelection == SummaryMetrics[1])
                        {
                            // The column values are used directly as coefficients, so the
                            // constraint bounds Σ wᵢxᵢ by the value, for example Σ wᵢxᵢ ≥ 0.5.
                            act2add = colData;
                        }
                        else
                        {
                            act2add = 1.0.Rep(M);
                        }
                        if (string.IsNullOrEmpty(txtVal.Text))
                        {
                            MessageBox2.Show("Constraint value is empty for the constraint on column '" + colName + "'is zero. This constraint is not applied.", "Constraint Error", buttons: MessageBoxButtons.OK, TopMost: 400);
                            continue;
                        }
                        else
                        {
                            // Each appended row adds one entry to the sign list, which keeps its
                            // length equal to the row count of cons2Frontier. A type other than
                            // "<" or ">" makes an equality.
                            var act2Constrain = act2add.Append(val);
                            cons2Frontier = cons2Frontier.VStack(act2Constrain);

                            if (cboType.Text == "<") signCons.Add(-1);
                            else if (cboType.Text == ">") signCons.Add(1);
                            else signCons.Add(0);
                        }
                    }
                }

                // Verbal constraints come one per line, and blank lines are skipped. Each other
                // line becomes one row built from a text column of dtAllocs.
                var verbal_cons = rbxVConAll.Text;
                if (!string.IsNullOrEmpty(verbal_cons))
                {
                    foreach (var vc in verbal_cons.Split("\n", StringSplitOptions.None))
                    {
                        var vc_c = vc.Trim();
                        if (!string.IsNullOrEmpty(vc_c))
                        {
                            ParseParamsVerbalConstraint(vc_c, out string sign2s, out string colName, out double sumVal, out double ind_diff, out List<string> ind1, out List<string> ind0);

                            if (!dtAllocs.Columns.Contains(colName))
                            {
                                // An unknown column throws, so one bad line stops the whole
                                // calibration rather than only that constraint.
                                throw new ArgumentException($"Cannot locate column '{colName}'. Verbal Constraint '{vc_c}' not applied.", "Constraint Error");
                            }

                            var theCol = dtAllocs.Column2StrArray(colName, M);
                            if (theCol != null)
                            {
                                // Rows whose text is in ind1 get 1, rows in ind0 get −ind_diff, a
                                // row in both gets 1 − ind_diff, and all others get 0. For
                                // example, ind1 {Equity}, ind0 {Bonds}, ind_diff 2, sign ">" and
                                // sum 0 give w_equity − 2·w_bonds ≥ 0.
                                double[] theColAs01 = new double[M];
                                for (int r = 0; r < M; r++)
                                {
                                    if (ind1.Contains(theCol[r]))
                                    {
                                        theColAs01[r] += 1.0;
                                    }
                                    if (ind0.Contains(theCol[r]))
                                    {
                                        theColAs01[r] -= ind_diff;
                                    }
                                }
                                var newAllocs = theColAs01.Append(sumVal);
                                cons2Frontier = cons2Frontier.VStack(newAllocs);
                                if (sign2s == "<") signCons.Add(-1);
                                else if (sign2s == ">") signCons.Add(1);
                                else signCons.Add(0);
                            }
                        }
                    }
                }

                // x0s gathers one code per weight column. The first entry goes with the current
                // allocation, and each solved point adds alglib's termination type.
                List<double> x0s = new List<double>() { 2.0 };
                // The current allocation, returns and volatilities are re-read, so the current
                // point and every solution are valued against the table as it is now.
                CurrAllocs = dtAllocs.Column2DblArray("Current Allocation", M);
                ACExpRets = dtAllocs.Column2DblArray("Expected Return", M);
                AnnVols = dtAllocs.Column2DblArray("Annualised Volatility", M).ToList();
                build_and_display_dtAnnVols(AnnVols);

                var weiEFs = CurrAllocs.ToMatrix(false);
                var curRet = CurrAllocs.SumProduct(ACExpRets);
                List<double> rets1 = new() { curRet };
                // Current risk is the portfolio volatility from AnnVols and CorrMat, the same
                // measure used for each solution below.
                var curRisk = Matrix.PortVol(CurrAllocs, AnnVols.ToArray(), CorrMat);
                List<double> risks1 = new() { curRisk };

                // Only columns whose summary choice is not "None" get a summary column in the
                // results. Row 0 of numConSummary holds the values for the current allocation.
                var summaryMetricCols = new List<string>();
                foreach (var ncp in SummaryMetricChoices)
                {
                    if (ncp.Value != "None")
                    {
                        summaryMetricCols.Add(ncp.Key);
                    }
                }
                double[,] numConSummary = new double[1, summaryMetricCols.Count];
                for (int i = 0; i < summaryMetricCols.Count; i++)
                {
                    var theCol = summaryMetricCols[i];
                    // A listed column missing from the table keeps 0 in its cell.
                    if (dtAllocs.Columns.Contains(theCol))
                    {
                        string iColumnType = GetColumnSummaryType(theCol, M);
                        numConSummary[0, i] = GetColumnSummaryValue(dtAllocs, iColumnType, theCol, M, true, 6);
                    }
                }

                // This is the sign for the target-return row, which each iteration appends last.
                signCons.Add(0);
                int[] signCons1d = signCons.ToArray();
                // This working copy has its "Current Allocation" column overwritten with each
                // solution, so the same summary functions value every solved point while dtAllocs
                // itself stays unchanged.
                var dtAllocsCopy = dtAllocs.Copy();
                // Each pass targets one return r. A zero or negative step runs no pass at all
                // instead of looping forever.
                for (double r = retLow; r <= retHigh && retStep > 0; r += retStep)
                {
                    // The return row sets Σ wᵢ·expected returnᵢ equal to the target r.
                    var retCon = dtAllocs.Column2DblArray("Expected Return", M).Append(r);
                    var constraints = cons2Frontier.VStack(retCon); //both, equity, and, return constraints

                    var lowerB = dtAllocs.Column2DblArray("Lower Bound", M);
                    var upperB = dtAllocs.Column2DblArray("Upper Bound", M);

                    // Each target gets a fresh solver state. The false flag makes alglib read the
                    // lower triangle of q, and BLEIC with zero stopping values lets alglib choose
                    // its own stopping criteria.
                    alglib.minqpcreate(this.M, out alglib.minqpstate _state);
                    alglib.minqpsetquadraticterm(_state, q, false);
                    alglib.minqpsetlinearterm(_state, c);
                    alglib.minqpsetlc(_state, constraints, signCons1d);
                    alglib.minqpsetbc(_state, lowerB, upperB);
                    alglib.minqpsetscale(_state, s);
                    alglib.minqpsetalgobleic(_state, 0.0, 0.0, 0.0, 0);

                    alglib.minqpoptimize(_state);
                    alglib.minqpresults(_state, out double[] wgts, out alglib.minqpreport _rep);

                    // Positive termination types mean success. Failed targets are dropped without
                    // a message, so the frontier can have fewer points than targets.
                    if (_rep.terminationtype > 0)
                    {
                        x0s.Add(_rep.terminationtype);
                        weiEFs = weiEFs.HStack(wgts);
                        // The solution's return is rounded to six decimals, and its volatility
                        // uses the same measure as the current point.
                        var rett = wgts.SumProduct(ACExpRets).Round(6);
                        rets1.Add(rett);
                        var volt = Matrix.PortVol(wgts, AnnVols.ToArray(), CorrMat);
                        risks1.Add(volt);

                        //adding values to the dtAllocsCopy for calculating numCon metrics
                        for (int i = 0; i < M; i++)
                        {
                            dtAllocsCopy.Rows[i]["Current Allocation"] = wgts[i];
                        }

                        double[,] yi = new double[1, summaryMetricCols.Count];
                        for (int i = 0; i < summaryMetricCols.Count; i++)
                        {
                            var theCol = summaryMetricCols[i];
                            if (dtAllocsCopy.Columns.Contains(theCol))
                            {
                                string iColumnType = GetColumnSummaryType(theCol, M);
                                yi[0, i] = GetColumnSummaryValue(dtAllocsCopy, iColumnType, theCol, M, true, 6);
                            }
                        }
                        // One summary row is added per solution, keeping the rows of numConSummary
                        // in step with the columns of weiEFs.
                        numConSummary = numConSummary.VStack(yi);
                    }
                }

                // A single entry, the current allocation's, means no target was solved.
                if (rets1.Count == 1)
                {
                    MessageBox2.Show("No efficient frontier point found!", "Empty Result", buttons: MessageBoxButtons.OK, TopMost: 400);
                    return;
                }

                // The main chart gets frontier points only. The axis ranges follow the same
                // rounding as in UpdateEverythingWithEF, and risks1 includes the current risk.
                var ef_weights = weiEFs.RemoveColumn(0);
                var ef_risks = risks1.RemoveElement(0);
                var y1MinMax = GetY1MinMax(ef_weights, this.ASSET_CLASSES);
                var y1Min = y1MinMax[0];
                var y1Max = y1MinMax[1];

                var minx = Math.Max(0.0, (risks1.Min() * 100.0).Round(0) / 100.0 - 0.0100);
                var maxx = (risks1.Max() * 100.0).Round(0) / 100.0 + 0.0100;
                if (ef_risks.Length > 0)
                {
                    DrawAAStackedAreaChart(ChartEFAA, this.ASSET_CLASSES, this.M, ef_weights, ef_risks, rets1[1], retStep, y1Min, y1Max, minx, maxx);
                    tabControlAAChartData.SelectedTab = tabEFAAChart;
                }

                ef_weights = weiEFs.ColumnAs1DMatrix(0);
                ef_risks = new double[] { risks1[0] };
                DrawAAStackedAreaChart(ChartCurrAA, this.ASSET_CLASSES, this.M, ef_weights, ef_risks, rets1[0], retStep, y1Min, y1Max, minx, maxx, false, false);
                tabControlAAChartData.Visible = true;

                // The new name's number is one more than the highest value ParseInt reads from the
                // existing record names. It is then bumped while the list box already holds that
                // name.
                int auto_n = 1;
                foreach (var ef in EF_Records)
                {
                    int its_n = ef.Name.ParseInt();
                    if (its_n >= auto_n)
                    {
                        auto_n = its_n + 1;
                    }
                }

                var default_ef_name = "Efficient Frontier #" + auto_n;
                while (lbxEFs.Items.Contains(default_ef_name))
                {
                    auto_n++;
                    default_ef_name = "Efficient Frontier #" + auto_n;
                }
                lbxEFs.Items.Add(default_ef_name);
                lbxEFs.SelectedItems.Clear();
                lbxEFs.SelectedItem = default_ef_name;

                string[,] numConConvert2Str = SaveNumConsToStrMatrix(NoNumCons);
                // Stacks rows for a counter, the termination codes, the volatilities, one row per
                // summary metric and M weight rows, then transposes. Each table row is then one
                // solution, with row 0 the current allocation, and the row order must match
                // EF_Colnames.
                double[,] solutions2bTransposed = x0s.Count
                                                    .MakeIncreSeriesArr().VStack(x0s.ToArray())                     //row numbers, then termination codes
                                                    .VStack(risks1.ToArray().Round(6))                              //Annualised Volatility
                                                    .VStack(numConSummary.Transpose().Round(6))                     //numerical consraints summary
                                                    .VStack(weiEFs.Round(6))                                        //weights of solutions
                                                    .Transpose();

                string[] EF_Colnames = "#".Add("OpResCode")                                                         //as the output of minqpreport struct.
                                          .Add("Annualised Volatility")
                                          .Add(summaryMetricCols.ToArray())
                                          .Add(this.ASSET_CLASSES);


                var dt2ef = solutions2bTransposed.ToDatatable(EF_Colnames, null, "Date");

                // The record keeps the raw weights, volatilities and returns with index 0 for the
                // current allocation, which RedrawEFLineChart and UpdateEverythingWithEF rely on.
                var myEF = new EF(default_ef_name, retLow, retHigh, retStep, numConConvert2Str, rbxVConAll.Text, in dtAllocs, in dt2ef, weiEFs, risks1.ToArray(), rets1.ToArray(), in dtTRS, in dtCorrMat, TRS, CorrMat, dtCustomObjCorrMat);
                EF_Records.Add(myEF);

                // The matrix minimised here is filed under CustomObjName only the first time that
                // name appears; an existing entry is kept.
                if (CustomObjAsCollection != null && CustomObjName != null && !CustomObjAsCollection.ContainsKey(CustomObjName))
                {
                    CustomObjAsCollection.Add(CustomObjName, covaMatrix2Opt);
                }

                // Every record, not just the new one, has its custom-objective columns recomputed,
                // so all tables carry a column for each stored matrix.
                foreach (var ef in EF_Records)
                {
                    UpdateCustomObjStats(ef, in CustomObjAsCollection);
                }

                dgvEFdata.DataSource = null;
                dgvEFdata.DataSource = myEF.dtEFresultsCopy;

                // The x-axis list offers volatility plus each custom objective name, matching the
                // result columns added above. The first entry is selected before redrawing.
                var xAches = new string[] { "Annualised Volatility" };
                if (CustomObjAsCollection != null && CustomObjAsCollection.Count > 0)
                {
                    xAches = xAches.Add(CustomObjAsCollection.Keys.ToArray());
                }
                this.lbxEFXAxisChoices.Populate(xAches);
                lbxEFXAxisChoices.SelectedIndex = 0;
                RedrawEFLineChart(this.ChartEF, lbxEFXAxisChoices.Text, ThereAreLiabilities, EF_Records);

                ChartEF.Visible = true;
                lblEFXAxisChoices.Visible = true;
                lbxEFXAxisChoices.Visible = true;

                btnExportEF.Visible = true;
                btnExportEFChart.Visible = true;
                btnExportEFAAChart.Visible = true;

            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", buttons: MessageBoxButtons.OK, TopMost: 400);
            }
        }

        /// <summary>
        /// Redraws the frontier line chart. Series 0 is kept and shows the first record's current
        /// allocation as one point. Each record gets its own spline series named after it, plotting
        /// the results column named by xAxisChoice against the stored returns, with element 0
        /// skipped.
        /// </summary>
        public void RedrawEFLineChart(Chart cht, string xAxisChoice, bool thereIsLiab, List<EF> efRecords)
        {
            try
            {
                if (thereIsLiab)
                {
                    cht.ChartAreas[0].AxisX.Title = $"Surplus {xAxisChoice}";
                }
                else
                {
                    cht.ChartAreas[0].AxisX.Title = $"Asset {xAxisChoice}";
                }

                cht.ChartAreas[0].AxisY.Title = "Expected Return";

                // Counting down removes every series except index 0 without shifting the indices
                // still to be removed.
                for (int j = cht.Series.Count - 1; j > 0; j--)
                {
                    cht.Series.RemoveAt(j);
                }

                for (int j = 0; j < efRecords.Count; j++)
                {
                    EF myEF = efRecords[j];
                    // q counts the record's points including the current allocation, so the q − 1
                    // frontier points start at index 1.
                    int q = myEF.EFrets.Length;

                    // The x values come from the results table, so xAxisChoice must name one of
                    // its columns, such as "Annualised Volatility" or a custom objective name.
                    var EFvol = myEF.dtEFresultsCopy.Column2DblArray(xAxisChoice, q);
                    var EFver = myEF.EFrets;
                    var x1 = new ArraySegment<double>(EFvol, 1, q - 1);
                    var y1 = new ArraySegment<double>(EFver, 1, q - 1);
                    var x = x1.ToArray();
                    var y = y1.ToArray();

                    // Only the first record sets the current point and the axis ranges, so the
                    // ranges cover that record's data, current point included.
                    if (j == 0)
                    {
                        //note: if not checking data availability, the chart seriers will be added in additional to the previous items
                        //so the chart will be slower when after more drawing because a lot of records are loaded but invisible
                        if (cht.Series[0].Points.Count == 0)
                        {
                            //for unknown reason, when the current array is empty, cht.Series[0].Points[0].SetValueXY will raise an error
                            cht.Series[0].Points.AddXY(EFvol[0], EFver[0]);
                        }
                        else
                        {
                            cht.Series[0].Points[0].SetValueXY(EFvol[0], EFver[0]);
                        }
                        cht.ChartAreas[0].AxisX.Minimum = Math.Max(0.0, (EFvol.Min() * 100.0).Round(0) / 100.0 - 0.0100);
                        cht.ChartAreas[0].AxisX.Maximum = (EFvol.Max() * 100.0).Round(0) / 100.0 + 0.0100;
                        // The y range is rounded to whole units and floored at 0, so returns from
                        // 3.4 to 7.6 give an axis from 2 to 9.
                        cht.ChartAreas[0].AxisY.Minimum = Math.Max(0.0, EFver.Min().Round(0) - 1.0);
                        cht.ChartAreas[0].AxisY.Maximum = EFver.Max().Round(0) + 1.0;
                    }
                    // The series is named after the record and then looked up by that name, so
                    // record names need to be unique.
                    cht.Series.Add(myEF.Name);
                    cht.Series[myEF.Name].Points.Clear();

                    for (int i = 0; i < x.Length; i++)
                    {
                        cht.Series[myEF.Name].Points.AddXY(x[i], y[i]);
                    }
                    cht.Series[myEF.Name].ChartType = SeriesChartType.Spline;
                    cht.Series[myEF.Name].MarkerStyle = MarkerStyle.Diamond;
                    cht.Series[myEF.Name].IsVisibleInLegend = true;
                    cht.Series[myEF.Name].IsValueShownAsLabel = false;
                    cht.Series[myEF.Name].Font = new System.Drawing.Font("Tahoma", 9.0F);
                }

                cht.Legends[0].IsDockedInsideChartArea = true;

                cht.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                cht.ChartAreas[0].AxisX.MinorGrid.Enabled = false;

                cht.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                cht.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", buttons: MessageBoxButtons.OK, TopMost: 400);
            }
        }

        #endregion
    }
}
