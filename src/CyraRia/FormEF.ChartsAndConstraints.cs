/*
 * Builds the efficient-frontier charts and handles the constraint inputs for the form. It draws a
 * stacked allocation chart with a red volatility line on the secondary axis. It parses one verbal
 * constraint line into relation, column, constant, factor and two asset lists. It exports the
 * selected frontier to an Excel workbook, reads settings and constraints back from such a
 * workbook, and plots a risk/return scatter with a linear trend line. Export and import share the
 * sheet names SETTINGS, NCON and VCON and their column headings, so a change to one side must be
 * matched on the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ExcelDataReader;

namespace CyraRia
{
    public partial class FormEF : FormBase
    {
        // ________________________________________________________________________
        // # DrawAAStackedAreaChart
        // # draw stacked area efficient frontier chart
        // ________________________________________________________________________
        //
        public void DrawAAStackedAreaChart(
            Chart cht,
            string[] ac,
            int m,
            double[,] efweights,
            double[] efvols,
            double low,
            double stp,
            double Y1min,
            double Y1max,
            double Y2min,
            double Y2max,
            bool ShowAANames = true,
            bool ShowRiskLineLabel = true
        )
        {
            // Rows of efweights are asset classes and columns are frontier points, so n is the
            // number of points. Series are cleared before the early return, so an empty frontier
            // leaves an empty chart.
            int n = efweights.GetLength(1);
            cht.Series.Clear();
            if (n == 0)
                return;

            // Create Series for AAs
            //
            int m2 = m;
            // Series are added in asset order after the clear, so series i is asset i. The loop
            // stops at the first name whose first four letters are "liab" in any case, and neither
            // that class nor any later one is charted. Example: ac = {Equity, Bonds, Liab1, Cash}
            // with m = 4 gives m2 = 2, so series 0 and 1 are assets.
            for (int i = 0; i < m; i++)
            {
                if (Extensions.Left(ac[i], 4).ToLower() == "liab")
                {
                    m2 = i;
                    break;
                }

                cht.Series.Add(ac[i]);
                cht.Series[i].IsVisibleInLegend = false;
                // A single frontier point is drawn as a stacked column, because an area needs at
                // least two x values.
                if (n == 1)
                    cht.Series[i].ChartType = SeriesChartType.StackedColumn;
                else
                    cht.Series[i].ChartType = SeriesChartType.StackedArea;
            }

            // create series for risk line
            //
            cht.Series.Add("Annualised Volatility");
            // The volatility series is added straight after the m2 asset series, so its index is
            // m2. The chart code below reaches it as Series[m2].
            if (ShowRiskLineLabel)
            {
                cht.Series[m2].ChartType = SeriesChartType.Spline;
                cht.Series[m2].Color = Color.Red;
                cht.Series[m2].BorderWidth = 3;
                cht.Series[m2].BorderDashStyle = ChartDashStyle.Dash; // as oppose to point, label, plot etc
            }
            else
            {
                // Without a label the volatility line is drawn as red points instead of a dashed
                // spline.
                cht.Series[m2].ChartType = SeriesChartType.Point;
                cht.Series[m2].Color = Color.Red;
                cht.Series[m2].BorderWidth = 3;
            }

            // Assign risk line to second axis
            //
            cht.Series[m2].YAxisType = AxisType.Secondary;
            // Volatility has its own scale, set from Y2min and Y2max at the end, so it is put on
            // the secondary axis. That axis line and grid are hidden so they do not clash with the
            // allocation grid.
            cht.Series[m2].IsVisibleInLegend = false;
            cht.ChartAreas[0].AxisY2.LineColor = Color.Transparent;
            cht.ChartAreas[0].AxisY2.MajorGrid.Enabled = false;
            cht.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;

            // Determine highest allocation for each AA, to determine
            // best opportunity for name placement on stacked area chart
            //
            int[] indmax = new int[m2];
            // For each charted asset this finds the first column holding its largest weight, which
            // is where its name is placed. The comparison is strict and starts from 0, so an asset
            // with no positive weight keeps index 0.
            for (int i = 0; i < m2; i++) // each row
            {
                double max = 0d;
                for (int j = 0; j < n; j++) // each col
                {
                    if (efweights[i, j] > max)
                    {
                        max = efweights[i, j];
                        indmax[i] = j;
                    }
                }
            }

            // Ensure AA-name located not right up the edge of chart
            // and not too close to left chart edge either
            //
            for (int i = 0; i < m2; i++)
            {
                // Moves each label index one step toward the middle of the chart. Example: n = 10
                // gives bounds 3 and 7. Index 0 becomes 1, index 9 becomes 8, and an index between
                // the bounds stays put. Only one step is taken, so an index far outside the bounds
                // is not brought fully inside.
                if (indmax[i] < Math.Round(n / 3d, 0))
                    indmax[i]++;
                if (indmax[i] > Math.Round(n / 1.5, 0))
                    indmax[i]--;
            }

            // Write details to Chart, using above guidelines
            //
            for (int x = 0; x < n; x++) // Each EF point
            {
                // The x value is the target return of point x. Example: low = 2, stp = 0.5, x = 3
                // gives 3.5. efvols must hold at least n values.
                double target_ret = low + stp * x;
                for (int yy = 0; yy < m2; yy++) // Each AA
                {
                    cht.Series[yy].Points.AddXY(target_ret, efweights[yy, x]);
                    // Each series gets exactly one point per x, so Points[x] is the point just
                    // added.
                    DataPoint dp = cht.Series[yy].Points[x];
                    if (ShowAANames && x == indmax[yy])
                    {
                        dp.Label = ac[yy];
                        // The font and white text are set only on the one labelled point of each
                        // asset.
                        cht.Series[yy].Points[x].Font = new Font("Tahoma", 9f);
                        cht.Series[yy].Points[x].LabelForeColor = Color.White;
                    }
                }
                cht.Series[m2].Points.AddXY(target_ret, efvols[x]);
            }

            // column with just one pt not auto-sized
            //
            if (n == 1)
            {
                // The width is set only on series 0. The x title shows the single return to two
                // decimals, e.g. low = 5.237 gives "5.24".
                cht.Series[0]["PointWidth"] = "0.8"; // measured between 0-1            
                cht.ChartAreas[0].AxisX.Title = Math.Round(low, 2).ToString("0.00") + "\nCurr Ret (%)";
            }
            else
            {
                cht.ChartAreas[0].AxisX.Title = "Expected Return (%)";
                cht.ChartAreas[0].AxisY.Title = "Allocation (%)";

                // ThereAreLiabilities switches the wording between surplus volatility and asset
                // volatility, here and in the line label below.
                if (ThereAreLiabilities)
                    cht.ChartAreas[0].AxisY2.Title = "Ann. Surplus Vol.";
                else
                    cht.ChartAreas[0].AxisY2.Title = "Ann. Asset Vol.";
            }

            // write labels for Risk Line on chart
            //
            if (ShowRiskLineLabel)
            {
                // The label sits a quarter of the way along the line, using integer division: n =
                // 10 gives point 2, and n from 1 to 3 gives point 0.
                DataPoint dp = cht.Series[m2].Points[n / 4];
                if (ThereAreLiabilities)
                    dp.Label = "Ann. Surplus Vol. (rhs-axis)";
                else
                    dp.Label = "Ann. Asset Vol. (rhs-axis)";

                dp.LabelForeColor = Color.Red;
                dp.LabelAngle = 15;
            }

            // calculate min & max for axes
            //
            cht.ChartAreas[0].AxisX.Minimum = low;
            // The x range ends at the last target return, low + stp * (n - 1), so no space is left
            // past the final point.
            cht.ChartAreas[0].AxisX.Maximum = low + stp * (n - 1);
            cht.ChartAreas[0].AxisY.Minimum = Y1min;
            cht.ChartAreas[0].AxisY.Maximum = Y1max;
            cht.ChartAreas[0].AxisY2.Minimum = Y2min;
            cht.ChartAreas[0].AxisY2.Maximum = Y2max;
        }

        // ________________________________________________________________________
        // Parse EF Constraint parameters (type, col names, value)
        // ________________________________________________________________________

        public void ParseParamsVerbalConstraint(
            string ln,             // IN
            out string TYPE,       // OUT
            out string COL,        // OUT
            out double A,          // OUT
            out double B,          // OUT
            out List<string> LHS,  // OUT
            out List<string> RHS   // OUT
            )
        {
            // Dividing statement into left and right side
            string[] sides;

            // constraint type
            if (ln.Contains(" < "))
                TYPE = "<";
            else if (ln.Contains(" = "))
                TYPE = "=";
            else if (ln.Contains(" > "))
                TYPE = ">";
            else
                throw new ArgumentException("Cannot determine constraint relation in '" + ln + "'. Constraint not applied", "Constraint Error");

            // determine sides
            sides = ln.Split(TYPE); // left and right hand sides

            // checks on content
            string lhs = sides[0].Trim();
            // Both sides must be non-empty after trimming. The exceptions pass "Constraint Error"
            // as the parameter name, and the message shown to the user ends with it.
            if (string.IsNullOrEmpty(lhs))
                throw new ArgumentException("Left hand side empty in '" + ln + "'. Constraint not applied.", "Constraint Error");

            // The split is on the bare relation symbol, so only the text before its first
            // occurrence and the text up to its second occurrence are used. The relation is found
            // by testing " < ", then " = ", then " > " with spaces, and the first match wins.
            string rhs = sides[1].Trim();
            if (string.IsNullOrEmpty(rhs))
                throw new ArgumentException("Right hand side emptyin '" + ln + "'. Constraint not applied.", "Constraint Error");

            // columns must exist
            if (!lhs.Contains(":"))
                throw new ArgumentException("No column name in '" + ln + "'. Constraint not applied.", "Constraint Error");

            // Determine Column Name and AAs (LHS)
            string[] sideL = lhs.Split(':');

            // column names
            COL = sideL[0].Trim();

            // AAs
            string[] tmp = sideL[1].Split(" + ");
            // Everything after the first colon up to any second colon is split on " + ", so
            // "Weight: Equity + Bonds" gives column Weight and assets [Equity, Bonds]. Blank
            // entries are dropped.
            LHS = new List<string>();
            foreach (string s in tmp)
            {
                string z = s.Trim();
                if (!string.IsNullOrEmpty(z))
                    LHS.Add(z);
            }

            // Determine Value and other AAs (RHS)
            string[] sideR;
            //
            // Constant may be supplied with value
            // check if need for adjustment based on factor
            //
            if (rhs.IndexOf(" * ") != -1)
            {
                // get factor/column
                string[] tmp2 = rhs.Split(" * ");

                // factor and constant (if any)
                string col = tmp2[0]; // constant and factor

                // constant and factor supplied?
                if (col.Contains(" + "))
                {
                    string[] col2 = col.Split(" + ");
                    A = Convert.ToDouble(col2[0].Trim()); // constant value
                    B = Convert.ToDouble(col2[1].Trim()); // factor value
                }
                else
                {
                    // With no constant, the whole text before " * " is the factor. For example "2
                    // * (Cash)" gives A = 0 and B = 2.
                    A = 0d;
                    B = Convert.ToDouble(tmp2[0]); // only factor supplied
                }

                // axis constraint relates to
                sideR = tmp2[1].Trim(' ', '(', ')').Split(" + ");
            }
            else
            {
                // only list of axis is supplied
                // but check anyways for "value + axis" format

                // no worries, B is Factor, A is Constant
                A = 0d;
                // Without " * " the factor is 1. A leading number is taken as the constant: "0.05
                // + Bonds" gives A = 0.05 and RHS [Bonds]. A right side that is only "0.3" gives A
                // = 0.3 and an empty RHS.
                B = 1d;

                // to be safe, check first column for constant value
                sideR = rhs.Trim(' ', '(', ')').Split(" + ");
                if (double.TryParse(sideR[0], out double constant))
                {
                    A = constant;
                    // The constant is removed so that only asset names remain in RHS.
                    sideR = sideR.RemoveAt(0);
                }
            }
            // easier to work with
            RHS = new List<string>();
            foreach (string s in sideR)
            {
                string z = s.Trim();
                if (!string.IsNullOrEmpty(z))
                    RHS.Add(z);
            }
        }

        // ________________________________________________________________________
        // Export EF data to Excel
        // ________________________________________________________________________
        //
        private void btnExportEF_Click(object sender, EventArgs e)
        {



            // Every stored frontier whose name matches the list box selection is exported, each to
            // its own workbook call.
            foreach (EF row in EF_Records)
            {
                if (row.Name == lbxEFs.Text)
                {

                    // results

                    EF rec = row;

                    // Settings

                    DataTable dtSettings = new DataTable();
                    // Settings are written as text with two decimals. The import handler reads
                    // these same three headings back into the return and step text boxes.
                    dtSettings.AddColumns("Name", "Lowest Target Return", "Highest Target Return", "Step");
                    DataRow row2 = dtSettings.NewRow();
                    row2["Name"] = rec.Name;
                    row2["Lowest Target Return"] = rec.retLow.ToString("0.00");
                    row2["Highest Target Return"] = rec.retHigh.ToString("0.00");
                    row2["Step"] = rec.retStep.ToString("0.00");
                    dtSettings.Rows.Add(row2);

                    //EF Constraint Entries

                    string[,] strmat = SaveNumConsToStrMatrix(NoNumCons);
                    // The numerical constraint rows come from the form controls, not from the
                    // stored frontier record. Rows with an empty Data Field are removed.
                    DataTable dtNCON = Extensions.ToDatatable(strmat, new[] { "Data Field", "Metric", "Relation", "Value" });
                    // The loop runs backwards so that removing a row does not shift the rows still
                    // to be checked.
                    for (int x = dtNCON.Rows.Count - 1; x >= 0; x--)
                    {
                        DataRow row3 = dtNCON.Rows[x];
                        if (String.IsNullOrEmpty(row3["Data Field"].ToString()))
                            dtNCON.Rows.Remove(row3);
                    }
                    dtNCON.AcceptChanges();

                    // Verbal Constraints

                    string verb_cons = rbxVConAll.Text.Trim();
                    DataTable dtVC = new DataTable();
                    dtVC.AddColumns("Verbal Constraint");
                    if (!String.IsNullOrEmpty(verb_cons))
                    {
                        // Each line of the verbal constraint box becomes one trimmed row. Empty
                        // lines are skipped.
                        string[] cons = rbxVConAll.Text.Split("\n");
                        if (cons?.Length > 0)
                        {
                            foreach (string vcon in cons)
                            {
                                if (!String.IsNullOrEmpty(vcon))
                                {
                                    DataRow row3 = dtVC.NewRow();
                                    row3["Verbal Constraint"] = vcon.Trim();
                                    dtVC.Rows.Add(row3);
                                }
                            }
                            dtVC.AcceptChanges();
                        }
                    }

                    // The sheet names are paired in order with the DataTables that follow. The
                    // CustomObj sheet is added only when the record holds a custom objective
                    // matrix.
                    if (rec.dtCustomObjCorrMat != null)
                    {
                        // Custom Obj

                        Utilities.ExportDTsToExcel(
                            new[] { "EF", "CORR", "VCON", "NCON", "SETTINGS", "TRS", "ALLOC", "CustomObj" },
                            null,
                            null,
                            rec.dtEFresultsCopy,
                            rec.dtCorrMatCopy,
                            dtVC,
                            dtNCON,
                            dtSettings,
                            rec.dtTRSCopy,
                            rec.dtAllocsCopy,
                            rec.dtCustomObjCorrMat
                        );
                    }
                    else
                    {
                        Utilities.ExportDTsToExcel(
                            new[] { "EF", "CORR", "VCON", "NCON", "SETTINGS", "TRS", "ALLOC" },
                            null,
                            null,
                            rec.dtEFresultsCopy,
                            rec.dtCorrMatCopy,
                            dtVC,
                            dtNCON,
                            dtSettings,
                            rec.dtTRSCopy,
                            rec.dtAllocsCopy
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Returns one row per numerical constraint with the columns field, metric, relation and
        /// value. The row order matches the export headings.
        /// </summary>
        public string[,] SaveNumConsToStrMatrix(int noNumCons)
        {
            // Controls are found by name with a 1-based suffix, e.g. cboEFAddCon1 and txtEFCon1Val
            // for row 0. A control that is not found leaves its cell null.
            string[,] strmat = new string[noNumCons, 4];
            for (int i = 0; i < strmat.GetLength(0); i++)
            {
                // get name
                string cname = "cboEFAddCon" + (i + 1).ToString();
                var ctls = Extensions.FindSubControl<ComboBox>(tabNumCon, cname);
                if (ctls != null)
                    strmat[i, 0] = ctls.Text;

                // get metric
                cname = "cboEFCon" + (i + 1).ToString() + "Metric";
                ctls = Extensions.FindSubControl<ComboBox>(tabNumCon, cname);
                if (ctls != null)
                    strmat[i, 1] = ctls.Text;

                // get relation
                cname = "cboEFCon" + (i + 1).ToString() + "Type";
                ctls = Extensions.FindSubControl<ComboBox>(tabNumCon, cname);
                if (ctls != null)
                    strmat[i, 2] = ctls.Text;

                // get value
                cname = "txtEFCon" + (i + 1).ToString() + "Val";
                var tbxs = Extensions.FindSubControl<TextBox>(tabNumCon, cname);
                if (tbxs != null)
                    strmat[i, 3] = tbxs.Text;
            }
            return strmat;
        }
        // ________________________________________________________________________
        // Verbal Constraints
        // ________________________________________________________________________
        //
        private void btnImportConstraints_Click(object sender, EventArgs e)
        {
            // select file
            openFileDialog1.Title = "Inputsheet to load:";
            // The dialog is reset so no earlier file name is offered. The filter also lists CSV
            // files, but the reads below ask for named sheets.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // assign to text box
                string fileName = openFileDialog1.FileName;
                // Only a non-blank path goes on to read the workbook.
                if (fileName.Trim() != "")   // something not null
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        // Read Settings

                        DataTable dtSettings = Utilities.ReadSingleDTFromExcel(fileName, true, true, "SETTINGS");
                        // Settings are applied only when the SETTINGS sheet has exactly one row.
                        // Any other count leaves the text boxes unchanged.
                        if (dtSettings is { Rows.Count: 1 })
                        {
                            txtEFLowRet.Text = dtSettings.Rows[0]["Lowest Target Return"].ToString();
                            txtEFHighRet.Text = dtSettings.Rows[0]["Highest Target Return"].ToString();
                            txtEFResolution.Text = dtSettings.Rows[0]["Step"].ToString();
                        }

                        // Read Extra Numerical Constraints

                        DataTable dtNumCons = Utilities.ReadSingleDTFromExcel(fileName, true, true, "NCON");
                        // Rows of the NCON sheet are turned into a string matrix and handed to
                        // PopulateNumConsFromStrMatrix, which is the reverse of
                        // SaveNumConsToStrMatrix.
                        if (dtNumCons is { Rows.Count: > 0 })
                        {
                            PopulateNumConsFromStrMatrix(dtNumCons.ToStrArray(false));
                        }

                        // Read Custom Cons

                        var dtCC = Utilities.ReadSingleDTFromExcel(fileName, true, true, "VCON");
                        // A non-empty VCON sheet replaces the whole verbal constraint box, with
                        // one row per line.
                        if (dtCC is { Rows.Count: > 0 })
                        {
                            rbxVConAll.Clear();
                            string verb_cons = "";
                            foreach (DataRow row in dtCC.Rows)
                            {
                                verb_cons += row["Verbal Constraint"] + "\n";
                            }
                            rbxVConAll.Text = verb_cons;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Sheets are applied in order, so an error leaves any earlier sheet's
                        // values in place and skips the rest. The cursor is restored whatever
                        // happens.
                        MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        // ________________________________________________________________________
        // EF Scatter Plot
        // ________________________________________________________________________
        //
        public void PlotRRScatter()
        {
            try
            {
                // Both axis columns must be chosen, so the selection handlers do nothing until
                // both combo boxes have text.
                string xaxis = cboRRxaxis.Text;
                string yaxis = cboRRyaxis.Text;

                if (!string.IsNullOrEmpty(xaxis) && !string.IsNullOrEmpty(yaxis))
                {
                    // M rows of each chosen dtAllocs column are plotted. Each point is labelled
                    // with its "Asset Class".
                    double[] x = dtAllocs.Column2DblArray(xaxis, M);
                    double[] y = dtAllocs.Column2DblArray(yaxis, M);

                    //plot
                    Chart cht = ChartRiskReturn;
                    cht.Series.Clear();
                    cht.Series.Add("Scatter");
                    cht.Series[0].ChartType = SeriesChartType.Point;

                    for (int i = 0; i < M; i++)
                    {
                        cht.Series[0].Points.AddXY(x[i], y[i]);
                        cht.Series[0].Points[i].Label = dtAllocs.Rows[i]["Asset Class"].ToString();
                    }

                    // Linear Regression
                    //
                    cht.Series.Add("TrendLine");
                    cht.Series["TrendLine"].ChartType = SeriesChartType.Line;
                    cht.Series["TrendLine"].BorderWidth = 3;
                    cht.Series["TrendLine"].Color = Color.Red;
                    // These parameters ask the chart's Forecasting formula for a linear fit. Its
                    // output goes into the TrendLine series.
                    string[] formulaParameters = {
                    "Linear",      //Trend
                    "1",           //ForecastPeriod
                    "false",       //ShowForecast
                    "false"        //ShowRegression
                };
                    var formulaParamNames = String.Join(",", formulaParameters);

                    // Points are sorted by X so the trend is built in x order. Each label moves
                    // with its point.
                    cht.Series[0].Sort(PointSortOrder.Ascending, "X");
                    // A regression needs at least two points, so with one point the TrendLine
                    // series stays empty.
                    if (cht.Series[0].Points.Count > 1)
                    {
                        cht.DataManipulator.FinancialFormula(
                            FinancialFormula.Forecasting,
                            formulaParamNames,
                            cht.Series[0],
                            cht.Series["TrendLine"]);

                        cht.Series["TrendLine"].MarkerStyle = MarkerStyle.None;
                        cht.Series["TrendLine"].BorderDashStyle = ChartDashStyle.Dash;
                    }

                    // Labels set on points still show, because IsValueShownAsLabel only controls
                    // the automatic value labels.
                    foreach (Series s in cht.Series)
                    {
                        s.IsVisibleInLegend = false;
                        s.IsValueShownAsLabel = false;
                        s.Font = new Font("Tahoma", 9f);
                    }

                    // Adjust axis
                    if (x.Max() < 1)
                    {
                        // A maximum below 1 is treated as a fraction. The limits are rounded to
                        // two decimals and padded by 0.01, with the minimum kept at 0 or above.
                        // Example: x from 0.034 to 0.087 gives an axis from 0.02 to 0.10.
                        cht.ChartAreas[0].AxisX.Minimum = Math.Max(0, (x.Min() * 100).Round(0) / 100 - 0.01);
                        cht.ChartAreas[0].AxisX.Maximum = (x.Max() * 100).Round(0) / 100 + 0.01;
                    }
                    else
                    {
                        // Larger values are rounded to whole numbers and padded by 1. Example: x
                        // from 3.4 to 8.7 gives an axis from 2 to 10.
                        cht.ChartAreas[0].AxisX.Minimum = Math.Max(0, x.Min().Round(0) - 1);
                        cht.ChartAreas[0].AxisX.Maximum = x.Max().Round(0) + 1;
                    }
                    cht.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;

                    if (y.Max() < 1)
                    {
                        // The y axis is scaled by the same two rules as x.
                        cht.ChartAreas[0].AxisY.Minimum = Math.Max(0, (y.Min() * 100).Round(0) / 100 - 0.01);
                        cht.ChartAreas[0].AxisY.Maximum = (y.Max() * 100).Round(0) / 100 + 0.01;
                    }
                    else
                    {
                        cht.ChartAreas[0].AxisY.Minimum = Math.Max(0, y.Min().Round(0) - 1);
                        cht.ChartAreas[0].AxisY.Maximum = y.Max().Round(0) + 1;
                    }
                    cht.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;

                    cht.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    cht.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                    cht.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                    cht.ChartAreas[0].AxisY.MinorGrid.Enabled = false;

                    cht.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
                    cht.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
                    cht.ChartAreas[0].BorderDashStyle = ChartDashStyle.Dash;

                    cht.ChartAreas[0].AxisX.Title = xaxis;
                    cht.ChartAreas[0].AxisY.Title = yaxis;
                }
            }
            catch (Exception err)
            {
                MessageBox2.Show(err.Message, "Error", MessageBoxButtons.OK, 400);
            }

        }

        /// <summary>
        /// Changing either axis choice redraws the whole scatter.
        /// </summary>
        private void cboRRxaxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlotRRScatter();
        }

        private void cboRRyaxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlotRRScatter();
        }

        private void ChartRiskReturn_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Tooltips are given only for data points and show X and Y to four decimals. Errors
            // are shown in a message box.
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                try
                {
                    int i = e.HitTestResult.PointIndex;

                    DataPoint dp = e.HitTestResult.Series.Points[i];
                    e.Text = "X=" + dp.XValue.ToString("0.0000") + ", Y=" + dp.YValues[0].ToString("0.0000");
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                }
            }
        }
        private void cboVConCol1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string col = cboVConCol1.Text;
            // Both entry lists are filled with the distinct values of the chosen dtAllocs column.
            // They are filled only when a column is chosen and M > 0.
            if (!string.IsNullOrEmpty(col) && M > 0)
            {
                string[] vc1 = dtAllocs.Column2StrArray(col, M);
                vc1 = vc1.Unique();
                lbxVConEntries1.Populate(vc1);
                lbxVConEntries2.Populate(vc1);
            }
        }
           


    }
}
