/*
 * Event handlers that fill constraint inputs on the form and summarise the optimisation result.
 * Picking a column and a metric computes a threshold from the current holdings table dtCurr, and
 * the add button turns the column, the metric or the picked items, the relation and the threshold
 * into one text line appended to txtCC. A preset button fills the constraint boxes with fixed
 * limits plus values taken from dtCurr's weighted columns. Other handlers summarise a chosen
 * column of dtResult as statistics or as a weight-per-category chart, size grid columns, export
 * results, and solve a fixed three-variable linear program with ALGLIB to check the solver.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// Sets the default cut-off period count for the chosen cash-flow frequency: 10 annual, 40
        /// quarterly or 120 monthly periods, which all cover the same ten-year span. Any other text
        /// leaves txtCutOffPrdNew unchanged.
        /// </summary>
        private void cboCFFreqNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCFFreqNew.Text == "Annual")
            {
                txtCutOffPrdNew.Text = "10";
            }
            else if (cboCFFreqNew.Text == "Quarterly")
            {
                txtCutOffPrdNew.Text = "40";
            }
            else if (cboCFFreqNew.Text == "Monthly")
            {
                txtCutOffPrdNew.Text = "120";
            }
        }

        /// <summary>
        /// The direction and column combos apply only to the rdbObjOther objective, so they are
        /// enabled exactly while that button is checked.
        /// </summary>
        private void rdbObjOther_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbObjOther.Checked == true)
            {
                cboObjDirection.Enabled = true;
                cboObjColumn.Enabled = true;
            }
            else
            {
                cboObjDirection.Enabled = false;
                cboObjColumn.Enabled = false;
            }
        }

        private void btnSetSensibleExtraConstraints_Click(object sender, EventArgs e)
        {
            // The common defaults are applied first so that the assignments below override any of
            // the same boxes they set.
            PopulateCommonConstraints();

            txtConDMCountry.Text = "20";
            txtConEMCountry.Text = "5";

            txtConSectorLevel1.Text = "100";
            txtConSectorLevel2.Text = "75";
            txtConSectorLevel3.Text = "20";
            txtConSectorLevel4.Text = "20";

            txtIssuerAACap.Text = "10";
            txtIssuerACap.Text = "5";
            txtIssuerBBBCap.Text = "2.5";
            txtIssuerBBCap.Text = "1";
            txtIssuerBCap.Text = "0.75";
            txtIssuerCCCCap.Text = "0.5";
            txtIssuerNRCap.Text = "0.5";

            txtConAaaMax.Text = "5";
            txtConAaMax.Text = "4";
            txtConAa1Max.Text = "4";
            txtConAa2Max.Text = "4";
            txtConAa3Max.Text = "4";
            txtConAMax.Text = "3.5";
            txtConA1Max.Text = "3.5";
            txtConA2Max.Text = "3.5";
            txtConA3Max.Text = "3.5";
            txtConBaaMax.Text = "2.5";
            txtConBaa1Max.Text = "2.5";
            txtConBaa2Max.Text = "2.5";
            txtConBaa3Max.Text = "2.5";
            txtConBaMax.Text = "1";
            txtConBa1Max.Text = "1";
            txtConBa2Max.Text = "1";
            txtConBa3Max.Text = "1";
            txtConBaMax.Text = "1";
            txtConBMax.Text = "0.75";
            txtConB1Max.Text = "0.75";
            txtConB2Max.Text = "0.75";
            txtConB3Max.Text = "0.75";
            txtConCCCMax.Text = "0.5";
            txtConNRMax.Text = "0.5";

            // sumWgts is the total of the '% Weight' column and becomes the divisor for each
            // weighted average below.
            int n_r = dtCurr.Rows.Count;
            double sumWgts = dtCurr.SumProductColumns(n_r, "% Weight");

            // The P&L floor and cap come from this column only when it exists. Otherwise the two
            // boxes keep their current text.
            if (dtCurr.Columns.Contains("Unrealised G/L"))
            {
                UnrealisedGLs = dtCurr.Column2DblArray("Unrealised G/L", n_r);
                MaxUnrealisedLoss = UnrealisedGLs.SumNegativeOnly();
                MaxUnrealisedGain = UnrealisedGLs.SumPositiveOnly();

                // The floor takes SumNegativeOnly and the cap takes SumPositiveOnly of the column,
                // each with two decimals.
                txtConPnLFloor.Text = MaxUnrealisedLoss.ToString("0.00");
                txtConPnLCap.Text = MaxUnrealisedGain.ToString("0.00");
            }

            // Each weighted average is the sum-product of '% Weight' and the column divided by
            // sumWgts. With two rows weighted 60 and 40 and scores 5 and 10, that gives (300 +
            // 400) / 100 = 7.00. The zero check skips the division, so the box is left as it was
            // when weights total zero or the column is absent.
            if (dtCurr.Columns.Contains("ESG Score") && sumWgts != 0)
            {
                double weightedAvgESG = dtCurr.SumProductColumns(n_r, "% Weight", "ESG Score") / sumWgts;
                txtConESGScoreFloor.Text = weightedAvgESG.ToString("0.00");
            }

            // Each of the three carbon caps is set to the portfolio's current weighted average for
            // its scope, found the same way as the ESG floor.
            if (dtCurr.Columns.Contains("Carbon Intensity Scope 1") && sumWgts != 0)
            {
                double weightedAvgCarbon1 = dtCurr.SumProductColumns(n_r, "% Weight", "Carbon Intensity Scope 1") / sumWgts;
                txtCarbon1Cap.Text = weightedAvgCarbon1.ToString("0.00");
            }

            if (dtCurr.Columns.Contains("Carbon Intensity Scope 2") && sumWgts != 0)
            {
                double weightedAvgCarbon2 = dtCurr.SumProductColumns(n_r, "% Weight", "Carbon Intensity Scope 2") / sumWgts;
                txtCarbon2Cap.Text = weightedAvgCarbon2.ToString("0.00");
            }

            if (dtCurr.Columns.Contains("Carbon Intensity Scope 3") && sumWgts != 0)
            {
                double weightedAvgCarbon3 = dtCurr.SumProductColumns(n_r, "% Weight", "Carbon Intensity Scope 3") / sumWgts;
                txtCarbon3Cap.Text = weightedAvgCarbon3.ToString("0.00");
            }

            txtConMaxAOB.Text = "1.5";
            txtConMinAO.Text = "80";
        }

        /// <summary>
        /// Rebuilds the metric choices to fit the chosen column. Numeric columns offer two
        /// aggregate metrics. Other columns offer only item selection and fill lbxCCs with the
        /// column's distinct values.
        /// </summary>
        private void cboConCustomisedCol_SelectedIndexChanged(object sender, EventArgs e)
        {
            string customisedCol = cboCCCol.Text;

            if (!string.IsNullOrEmpty(customisedCol))
            {
                int n_r = dtCurr.Rows.Count;

                if (NumColumnsCurr.Contains(customisedCol))
                {
                    string selectedMetric = cboCCMetric.Text;

                    string[] mericsNumericCol = ["Weighted Average of", "Proportional Sum of"];

                    // Populate replaces the list, so the earlier choice is saved before it and
                    // restored only if it is still offered. Otherwise the first entry stays
                    // selected.
                    cboCCMetric.Populate(mericsNumericCol);
                    cboCCMetric.SelectedIndex = 0;

                    if (mericsNumericCol.Contains(selectedMetric))
                    {
                        cboCCMetric.Text = selectedMetric;
                    }

                    lbxCCs.Visible = false;
                }
                else
                {
                    string selectedMetric = cboCCMetric.Text;

                    string[] mericsNonNumericCol = ["Selected Items of"];

                    cboCCMetric.Populate(mericsNonNumericCol);
                    cboCCMetric.SelectedIndex = 0;

                    if (mericsNonNumericCol.Contains(selectedMetric))
                    {
                        cboCCMetric.Text = selectedMetric;
                    }

                    string[] uniques = dtCurr.Column2StrArray(customisedCol, n_r).Unique();

                    lbxCCs.Populate(uniques);
                    lbxCCs.Visible = true;
                }

                // The metric handler is called directly so the threshold and list visibility match
                // the new column even when the metric text did not change. It ignores sender and
                // e, so null is passed for both.
                cboConCustomisedMetric_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Fills txtCCThreshold with the current portfolio value of the chosen metric as a starting
        /// threshold. For item selection it clears the threshold instead and shows the list, so the
        /// user must type a value.
        /// </summary>
        private void cboConCustomisedMetric_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCCMetric.Text == "Selected Items of")
            {
                lbxCCs.Visible = true;
                txtCCThreshold.Text = "";
                return;
            }
            else
            {
                lbxCCs.Visible = false;

                int n_r = dtCurr.Rows.Count;
                string customisedCol = cboCCCol.Text;
                double valResult;

                // When weights total zero the division is skipped and the raw sum-product is shown
                // instead of an average.
                if (cboCCMetric.Text == "Weighted Average of")
                {
                    valResult = dtCurr.SumProductColumns(n_r, "% Weight", customisedCol);
                    double sumWgts = dtCurr.SumProductColumns(n_r, "% Weight");

                    if (sumWgts != 0)
                    {
                        valResult /= sumWgts;
                    }
                }
                else
                {
                    // Any metric other than the two checked above, meaning 'Proportional Sum of',
                    // uses the single-column SumProductColumns call on the chosen column.
                    valResult = dtCurr.SumProductColumns(n_r, customisedCol);
                }

                txtCCThreshold.Text = valResult.ToString("0.0000");
            }
        }

        /// <summary>
        /// Adds one text line to txtCC, for example "Sector: Tech + Energy &lt;= 30" for picked
        /// items or "Duration: Weighted Average of &gt;= 5.0000" for a metric. No line is added
        /// when the column, the item selection, the metric or the threshold is empty. Lines are
        /// appended as they are, with no check for duplicates.
        /// </summary>
        private void btnAddCustomisedCon_Click(object sender, EventArgs e)
        {
            try
            {
                string customisedCol = cboCCCol.Text;

                if (!string.IsNullOrEmpty(customisedCol))
                {
                    string customisedCon = customisedCol + ": ";

                    // A visible list box means the column is non-numeric, so the constraint names
                    // the picked items instead of a metric.
                    if (lbxCCs.Visible == true)
                    {
                        string[] selectedItems = lbxCCs.SelectedItems();

                        if (selectedItems.Length == 0)
                        {
                            return;
                        }

                        foreach (string item in selectedItems)
                        {
                            customisedCon += item + " + ";
                        }

                        // Drops the joiner left after the last item, so "A + B + " becomes "A +
                        // B".
                        customisedCon = customisedCon.TrimEnd(" + ");
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(cboCCMetric.Text))
                        {
                            return;
                        }
                        else
                        {
                            customisedCon += cboCCMetric.Text;
                        }
                    }

                    if (string.IsNullOrEmpty(txtCCThreshold.Text))
                    {
                        return;
                    }
                    else
                    {
                        // The relation text is inserted as shown in cboCCRelation, and the line
                        // ends with a newline so each constraint sits on its own line.
                        customisedCon = customisedCon + " " + cboCCRelation.Text + " " + txtCCThreshold.Text.Trim() + Environment.NewLine;
                    }

                    txtCC.Text += customisedCon;
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Solves a fixed three-variable linear program to check the ALGLIB setup. The bounds keep
        /// each variable between 0.2 and 1, the variables must sum to exactly 1, x1 + 2x2 + 3x3
        /// must not exceed 3, and 2x1 - x2 + 3x3 must lie in [-2, 4]. It minimises 0.2x1 + 0.5x2 -
        /// 0.1x3. The optimum is x = (0.2, 0.2, 0.6): x3 is raised until x1 reaches its floor,
        /// giving a cost of 0.08.
        /// </summary>
        private void btnTestLP_Click(object sender, EventArgs e)
        {
            int n_x = 3;
            // minlpsetbc takes lower bounds first and upper bounds second, so xbnd holds each
            // variable's lower bound 0.2 and xbndDown its upper bound 1.0.
            double[] xbnd = 0.2.Rep(n_x);
            double[] xbndDown = 1.0.Rep(n_x);
            int n_constraints = 1;
            double[] cMatLowerBounds = [1.0];
            double[] cMatUpperBounds = [1.0];
            double[,] cMat = new double[,] { { 1.0, 1.0, 1.0 } };

            // Each extra row adds one to n_constraints, one lower and one upper bound, and one
            // coefficient row. The three must stay the same length for the sparse copy and
            // minlpsetlc2. Negative infinity makes the row one-sided.
            n_constraints++;
            cMatLowerBounds = cMatLowerBounds.Append(double.NegativeInfinity);
            cMatUpperBounds = cMatUpperBounds.Append(3.0);
            cMat = cMat.VStack([1.0, 2.0, 3.0]);

            n_constraints++;
            cMatLowerBounds = cMatLowerBounds.Append(-2.0);
            cMatUpperBounds = cMatUpperBounds.Append(4.0);
            cMat = cMat.VStack([2.0, -1.0, 3.0]);

            alglib.sparsematrix sparseCmat;
            // The dense coefficient rows are copied into an ALGLIB sparse matrix because
            // minlpsetlc2 takes its constraints in sparse form.
            alglib.sparsecreate(n_constraints, n_x, out sparseCmat);

            for (int i = 0; i < n_constraints; i++)
            {
                for (int j = 0; j < n_x; j++)
                {
                    alglib.sparseset(sparseCmat, i, j, cMat[i, j]);
                }
            }

            double[] c = { 0.2, 0.50, -0.1 };
            alglib.minlpstate s;
            alglib.minlpcreate(n_x, out s);
            alglib.minlpsetcost(s, c);
            alglib.minlpsetbc(s, xbnd, xbndDown);
            alglib.minlpsetlc2(s, sparseCmat, cMatLowerBounds, cMatUpperBounds, n_constraints);
            // Selects the interior-point solver. Its failure code -2 is one of the messages below.
            alglib.minlpsetalgoipm(s);

            alglib.minlpoptimize(s);
            double[] x3;
            alglib.minlpreport rep3;
            alglib.minlpresults(s, out x3, out rep3);
            int resCode = rep3.terminationtype;

            Dictionary<int, string> actionDict = new Dictionary<int, string>
            {
                {-4, "LP problem is primal unbounded (dual infeasible)"},
                {-3, "LP problem is primal infeasible (dual unbounded)"},
                {-2, "IPM solver detected that problem is either infeasible or unbounded"},
                {1, "relative function improvement is no more than EpsF"},
                {2, "relative step is no more than EpsX"},
                {4, "gradient norm is no more than EpsG"},
                {5, "MaxIts steps was taken"},
            };

            string resCodeMsg = "";

            if (actionDict.ContainsKey(resCode))
            {
                resCodeMsg = actionDict[resCode];
            }

            // ALGLIB reports success with positive termination codes and failure with negative
            // ones. A code missing from actionDict leaves the message text empty.
            if (resCode > 0)
            {
                MessageBox2.Show("Success! \n" +
                    "ResCode=" + resCode.ToString() + "; " +
                    "x=" + x3.Print<double>("\t") + Environment.NewLine + resCodeMsg, "", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox2.Show("Failure! \n" +
                    "ResCode=" + resCode.ToString() + Environment.NewLine + resCodeMsg, "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Shows max, min, mean, weighted mean, standard deviation and sum of the chosen numeric
        /// column in dtResult, each with four decimals. When weights total zero the weighted-mean
        /// box keeps its previous text. Exceptions, such as a missing '% Weight' column, are shown
        /// in a message box.
        /// </summary>
        private void cboNumColOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedCol = cboNumColOut.Text;

                if (!string.IsNullOrEmpty(selectedCol))
                {
                    if (dtResult != null && dtResult.Rows.Count > 0)
                    {
                        if (dtResult.ColumnNames().Contains(selectedCol))
                        {
                            int n_r = dtResult.Rows.Count;
                            double[] dblCol = dtResult.Column2DblArray(selectedCol, n_r);

                            txtNumColMaxOut.Text = dblCol.Max().ToString("0.0000");
                            txtNumColMinOut.Text = dblCol.Min().ToString("0.0000");
                            txtNumColMeanResult.Text = dblCol.Average().ToString("0.0000");

                            double sumWgts = dtResult.SumProductColumns(n_r, "% Weight");
                            double weightedSum = dtResult.SumProductColumns(n_r, "% Weight", selectedCol);

                            if (sumWgts != 0)
                            {
                                txtNumColWeightedMeanResult.Text = (weightedSum / sumWgts).ToString("0.0000");
                            }

                            double sd = Normal.StandardDeviation(dblCol);
                            txtNumColSDResult.Text = sd.ToString("0.0000");

                            txtNumColSumResult.Text = dblCol.Sum().ToString("0.0000");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Totals '% Weight' for each distinct value of the chosen column and plots the totals as
        /// bars, largest first. Rows (A, 30), (B, 50) and (A, 40) give A = 70 and then B = 50.
        /// </summary>
        private void cboNonNumColOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedCol = cboNonNumColOut.Text;

                if (!string.IsNullOrEmpty(selectedCol))
                {
                    if (dtResult != null && dtResult.Rows.Count > 0)
                    {
                        if (dtResult.ColumnNames().Contains(selectedCol))
                        {
                            Dictionary<string, double> dctTotal = new Dictionary<string, double>();

                            foreach (DataRow row in dtResult.Rows)
                            {
                                string item = row[selectedCol].ToString();
                                double weight = Convert.ToDouble(row["% Weight"]);

                                if (dctTotal.ContainsKey(item))
                                {
                                    dctTotal[item] += weight;
                                }
                                else
                                {
                                    dctTotal[item] = weight;
                                }
                            }

                            var dctTotalSorted = dctTotal.OrderByDescending(x => x.Value).ToDictionary(x => x.Key, x => x.Value);

                            ChartPieResult.Titles.Clear();
                            ChartPieResult.Titles.Add(selectedCol);
                            // The chart is cleared and rebuilt on every selection, so only the
                            // latest column is drawn. Indexed string X values space the bars
                            // evenly and keep them in sorted order.
                            ChartPieResult.Series.Clear();
                            var series = ChartPieResult.Series.Add("Composition");
                            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                            series.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
                            series.IsXValueIndexed = true;
                            series.IsVisibleInLegend = false;
                            series.IsValueShownAsLabel = false;
                            series.Font = new Font("Tahoma", 9);

                            ChartPieResult.ChartAreas[0].AxisY.Title = "% Weight";

                            foreach (KeyValuePair<string, double> kvp in dctTotalSorted)
                            {
                                DataPoint pnt = new DataPoint();
                                pnt.Label = kvp.Key;
                                pnt.AxisLabel = kvp.Key;
                                pnt.YValues[0] = kvp.Value;
                                series.Points.Add(pnt);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each of the three grids gives every new column a fixed width of 70.
        /// </summary>
        private void dgvResult_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.Width = 70;
        }

        private void dgvNew_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.Width = 70;
        }

        private void dgvCurr_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.Width = 70;
        }

        private void btnExportResultTable_Click(object sender, EventArgs e)
        {
            if (dtResult != null)
            {
                dtResult.ExportToExcel("Optimised");
            }
        }

        /// <summary>
        /// Builds the hover text for a bar as its label and weight with two decimals and a percent
        /// sign, for example "Tech: 12.50%". Other chart elements keep their default tooltip.
        /// </summary>
        private void ChartPieResult_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint)
            {
                try
                {
                    int i = e.HitTestResult.PointIndex;
                    string name = e.HitTestResult.Series.Name;
                    DataPoint pnt = e.HitTestResult.Series.Points[i];
                    e.Text = pnt.Label + ": " + pnt.YValues[0].ToString("0.00") + "%";
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Copies each row's current '% Weight' into its 'Ub' column. Nothing happens if dtCurr is
        /// null or has no 'Ub' column.
        /// </summary>
        private void btnSetCurrentWgts_Click(object sender, EventArgs e)
        {
            if (dtCurr != null)
            {
                if (dtCurr.Columns.Contains("Ub"))
                {
                    foreach (DataRow row in dtCurr.Rows)
                    {
                        row["Ub"] = row["% Weight"];
                    }
                }
            }
        }
    }
}
