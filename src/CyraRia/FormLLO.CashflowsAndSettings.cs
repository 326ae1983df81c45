/*
 * Turns the projected cashflow columns of the current, candidate and optimised portfolio tables
 * into a stacked column chart in its own window, and saves or clears the optimiser's constraint
 * inputs. Each of the three show buttons checks that its table has rows and at least one
 * period-like column, then passes the table, frequency, cutoff and grouping column to
 * showCashflowsChart. That method sums the period cells per distinct category value, draws the
 * chart and puts it in a new form. The form's export button carries the chart in its Tag for
 * btnExportCFCht_Click, and ChartCFs_GetToolTipText labels hovered bars. The remaining handlers
 * rebuild the result table when the sold-bond choice changes, blank the constraint boxes, and
 * write the settings as Parameter/Value rows to a spreadsheet.
 */
using System;
using System.Linq;

using System.Data;
using ExcelDataReader.Exceptions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// Builds the chart and window for one table. Period columns are named by a frequency
        /// letter plus a one-based index, so Monthly with Prd 3 reads M1, M2 and M3. Any frequency
        /// text other than Quarterly or Monthly, including empty, falls back to Y. Rows sharing a
        /// category value are summed per period: two Bank rows with Q1 of 10 and 5 plus a Corp row
        /// with 7 give Bank 15 and Corp 7 in the Q1 column. A period column missing from the table
        /// makes the row indexer throw, which the callers catch and show.
        /// </summary>
        public void showCashflowsChart(ref DataTable dt, string freqStr, int Prd, string theCatCol, Chart theCht, Form theForm, string frmCaption)
        {
            // build stacked column chart
            int nCF = dt.Rows.Count;
            string cfFreqText;
            if (freqStr == "Quarterly")
            {
                cfFreqText = "Q";
            }
            else if (freqStr == "Monthly")
            {
                cfFreqText = "M";
            }
            else // default = yearly
            {
                cfFreqText = "Y";
            }
            // Holds the period column names, which are also the x-axis categories handed to Draw.
            string[] cfs = new string[Prd];
            // Category of each row, kept in row order so labels[i] lines up with dt.Rows[i] in the
            // summing loop.
            string[] labels = dt.GetAllEntries<string>(theCatCol).ToArray();

            string[] uniqueLabels = labels.Unique<string>();
            int nUnqLabels = uniqueLabels.Length;
            // One stacked column series per distinct category. Rows of data follow the order of
            // uniqueLabels and its columns follow the periods.
            SeriesChartType[] sct = SeriesChartType.StackedColumn.Rep<SeriesChartType>(nUnqLabels);
            double[,] data = new double[nUnqLabels, Prd];

            for (int j = 0; j < Prd; j++)
            {
                cfs[j] = cfFreqText + (j + 1).ToString();
                for (int i = 0; i < nCF; i++)
                {
                    if (!String.IsNullOrEmpty(dt.Rows[i][cfs[j]].ToString().Trim()))
                    {
                        // Maps this row's category to its series row in data, so rows sharing a
                        // category accumulate into the same stacked segment.
                        int id = Array.IndexOf(uniqueLabels, labels[i]);
                        data[id, j] += Convert.ToDouble(dt.Rows[i][cfs[j]]);
                    }
                }
            }
            // This freshly drawn chart is the one placed in the window and tied to the export
            // button below.
            theCht = Utilities.Draw<string>("Cashflows by " + theCatCol, cfs, uniqueLabels, sct, data, true, false, false);

            // put in a form
            theForm = Utilities.BlankForm(1000, 500, frmCaption, FormBorderStyle.Sizable);
            // Layout is suspended while the splitter, button and chart are added, then resumed
            // without forcing an immediate layout pass.
            theForm.SuspendLayout();

            var cfSplitter = new SplitContainer();
            // Sets a narrow left panel for the export button before the splitter is docked to fill
            // the form.
            cfSplitter.SplitterDistance = 25;
            theForm.Controls.Add(cfSplitter);
            cfSplitter.Dock = DockStyle.Fill;

            var ctlBtn = new System.Windows.Forms.Button();
            ctlBtn.Text = "Export Cashflow Chart";
            cfSplitter.Panel1.Controls.Add(ctlBtn);
            ctlBtn.Location = new System.Drawing.Point(25, 25);
            // The chart travels in the button's Tag, so btnExportCFCht_Click, which is wired to
            // the button in every window made here, reads from the clicked button which chart to
            // export.
            ctlBtn.Tag = theCht;
            ctlBtn.Click += new System.EventHandler(btnExportCFCht_Click);
            ctlBtn.BringToFront();

            cfSplitter.Panel2.Controls.Add(theCht);
            theCht.TabIndex = 0;
            theCht.Dock = DockStyle.Fill;
            theCht.Location = new System.Drawing.Point(0, 50);

            theCht.GetToolTipText += new EventHandler<ToolTipEventArgs>(ChartCFs_GetToolTipText);

            theForm.ResumeLayout(false);
            theForm.Icon = Properties.Resources.favicon;
            theForm.StartPosition = FormStartPosition.Manual;

            // Places the window on the screen index given by getScreen, offset 100 pixels right
            // and down from this form's top-left corner.
            int s1 = this.getScreen();
            theForm.showOnScreen(s1, this.Left + 100, this.Top + 100);

            // Show is modeless, so the user can keep working in this form and open further chart
            // windows.
            theForm.Show();

            return;
        }

        /// <summary>
        /// Shows the current portfolio's cashflows. A null or empty table returns quietly, and a
        /// table with no period-like column gets a message instead. The pattern accepts names made
        /// of M, Q or Y letters followed by digits, so Q12 and Y1 match while Yield does not. Only
        /// one matching column is needed here, whatever frequency is selected.
        /// </summary>
        private void btnShowCFsCurr_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtCurr == null || dtCurr.Rows.Count == 0)
                {
                    return;
                }
                string[] arrCFNames = dtCurr.ColumnNames();
                string pattern = @"^[MQY]+(\d)+";
                bool cfCols = arrCFNames.ContainsRegex(pattern, false);
                if (!cfCols)
                {
                    MessageBox2.Show("No cashflows!" + Environment.NewLine + "Cashflow columns must beging with 'Y', 'M' or 'Q' followed by an integer.", "");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // The cutoff text becomes the number of periods charted. int.Parse throws on
                // anything that is not an integer, and the catch below reports it.
                showCashflowsChart(ref dtCurr, this.cboCFFreqCurr.Text, int.Parse(this.txtCutOffPrdCurr.Text), this.cboNonNumColCurr.Text, this.CFchartCurr, this.CFFormCurr, "Current Portfolio Cashflows");
                return;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                return;
            }
            finally
            {
                // Runs on every exit, including the early returns taken before the wait cursor was
                // set.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same flow as the current-portfolio button, reading the candidate table and its own
        /// frequency, cutoff and grouping controls.
        /// </summary>
        private void btnShowCFsNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtNew == null || dtNew.Rows.Count == 0)
                {
                    return;
                }
                string[] arrCFNames = dtNew.ColumnNames();
                string pattern = @"^[MQY]+(\d)+";
                bool cfCols = arrCFNames.ContainsRegex(pattern, false);
                if (!cfCols)
                {
                    MessageBox2.Show("No cashflows!" + Environment.NewLine + "Cashflow columns must beging with 'Y', 'M' or 'Q' followed by an integer.", "");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                showCashflowsChart(ref dtNew, this.cboCFFreqNew.Text, int.Parse(this.txtCutOffPrdNew.Text), this.cboNonNumColNew.Text, this.CFchartNew, this.CFFormNew, "Investible Universe Cashflows");

                return;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same flow for the optimised result table. Frequency and cutoff come from the
        /// current-portfolio controls, and only the grouping column has its own selector.
        /// </summary>
        private void btnShowCFsResult_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtResult == null || dtResult.Rows.Count == 0)
                {
                    return;
                }

                string[] arrCFNames = dtResult.ColumnNames();
                string pattern = @"^[MQY]+(\d)+";
                bool cfCols = arrCFNames.ContainsRegex(pattern, false);
                if (!cfCols)
                {
                    MessageBox2.Show("No cashflows!" + Environment.NewLine + "Cashflow columns must beging with 'Y', 'M' or 'Q' followed by an integer.", "");
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                showCashflowsChart(ref dtResult, this.cboCFFreqCurr.Text, int.Parse(this.txtCutOffPrdCurr.Text), this.cboNonNumColOut.Text, this.CFchartResult, this.CFFormResult, "Optimised Portfolio Cashflows");

                return;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Exports the chart stored in the clicked button's Tag. The first item returned by the
        /// list prompt is taken as the chosen format. A null choice or a missing chart ends the
        /// handler. PowerPoint is handled explicitly, and any other choice falls through to saving
        /// a picture.
        /// </summary>
        private void btnExportCFCht_Click(object sender, EventArgs e)
        {
            try
            {
                string format = InputPrompt.ShowListBox("Which format to export?", new string[] {"PowerPoint", "Picture"}, "Export Format")[0];
                Chart theCF = (sender as Button).Tag as Chart;
                if (format == null || theCF == null)
                {
                    return;
                }
                if (format == "PowerPoint")
                {
                    // build a datatable first to plot on ppt
                    int nPt = theCF.Series[0].Points.Count;
                    int nSeries = theCF.Series.Count;
                    // Series 0 to nSeries-1, one column each under its name, after the periods' labels.
                    int[] colNames = Enumerable.Range(0, nSeries).ToArray();
                    DataTable dt = theCF.ToDT2(colIndexes: colNames);
                    string names = "Cashflows";
                    // Exported as a stacked column chart, so the slide matches the on-screen
                    // stacking of categories within each period.
                    dt.ToPPT(names, "Time in Future", "Cashflow Projection", "General", "0", chartType: Microsoft.Office.Core.XlChartType.xlColumnStacked);
                    return;
                }
                // Picture export uses a fixed 900 by 450 size.
                theCF.SaveAsImage(900, 450);
                return;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                return;
            }
        }
        /// <summary>
        /// Builds hover text for a bar segment: the one-based period number, then the series name
        /// and its value to two decimals. For example, point index 2 of series Bank worth 15.5
        /// shows "Cashflow #3:", then "Bank 15.50" on the next line. Other chart elements get no
        /// custom text.
        /// </summary>
        private void ChartCFs_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                try
                {
                    int i = e.HitTestResult.PointIndex;
                    string l = e.HitTestResult.Series.Name;
                    DataPoint dp = e.HitTestResult.Series.Points[i];
                    e.Text = "Cashflow #" + (i + 1) + ":" + Environment.NewLine + l + " " +
                        dp.YValues[0].ToString("0.00");
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error");
                }
            }
        }
        private void rdbSoldBondsHide_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(this.txtEndWgt.Text) || Convert.ToDouble(this.txtEndWgt.Text) <= 0)
                {
                    MessageBox2.Show("Total Target Weight " + this.txtEndWgt.Text + " does not make sense. Please amend", "Error");
                    this.txtEndWgt.Focus();
                    return;
                }
                double endWgt = Convert.ToDouble(this.txtEndWgt.Text);

                // BuildOptimisedPortfolio receives the Show button's Checked state as its flag,
                // together with the parsed target weight.
                dtResult = this.BuildOptimisedPortfolio(this.dtCurr, this.dtNew, this.x, this.rdbSoldBondsShow.Checked, endWgt);

                // Rebinding the grid and refreshing the count keeps both in step with the rebuilt
                // table.
                this.dgvResult.DataSource = this.dtResult;
                this.txtCountResult.Text = this.dtResult.Rows.Count.ToString();
                return;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
        /// <summary>
        /// Blanks the country, sector, issuer-rating, asset-rating, gain/loss, ESG, carbon,
        /// amount-outstanding and customised-constraint boxes after ClearCommonConstraints runs. If
        /// settings are saved afterwards, these boxes are written as empty values.
        /// </summary>
        private void btnClearAllSettings_Click(object sender, EventArgs e)
        {
            try
            {
                this.ClearCommonConstraints();

                this.txtConDMCountry.Text = string.Empty;
                this.txtConEMCountry.Text = string.Empty;
                this.txtConSectorLevel1.Text = string.Empty;
                this.txtConSectorLevel2.Text = string.Empty;
                this.txtConSectorLevel3.Text = string.Empty;
                this.txtConSectorLevel4.Text = string.Empty;

                this.txtIssuerAACap.Text = string.Empty;
                this.txtIssuerACap.Text = string.Empty;
                this.txtIssuerBBBCap.Text = string.Empty;
                this.txtIssuerBBCap.Text = string.Empty;
                this.txtIssuerBCap.Text = string.Empty;
                this.txtIssuerCCCCap.Text = string.Empty;
                this.txtIssuerNRCap.Text = string.Empty;

                this.txtConAaaMax.Text = string.Empty;
                this.txtConAaMax.Text = string.Empty;
                this.txtConAa1Max.Text = string.Empty;
                this.txtConAa2Max.Text = string.Empty;
                this.txtConAa3Max.Text = string.Empty;
                this.txtConAMax.Text = string.Empty;
                this.txtConA1Max.Text = string.Empty;
                this.txtConA2Max.Text = string.Empty;
                this.txtConA3Max.Text = string.Empty;
                this.txtConBaaMax.Text = string.Empty;
                this.txtConBaa1Max.Text = string.Empty;
                this.txtConBaa2Max.Text = string.Empty;
                this.txtConBaa3Max.Text = string.Empty;
                this.txtConBaMax.Text = string.Empty;
                this.txtConBa1Max.Text = string.Empty;
                this.txtConBa2Max.Text = string.Empty;
                this.txtConBa3Max.Text = string.Empty;
                this.txtConBaMax.Text = string.Empty;
                this.txtConBMax.Text = string.Empty;
                this.txtConB1Max.Text = string.Empty;
                this.txtConB2Max.Text = string.Empty;
                this.txtConB3Max.Text = string.Empty;
                this.txtConCCCMax.Text = string.Empty;
                this.txtConNRMax.Text = string.Empty;

                this.txtConPnLFloor.Text = string.Empty;
                this.txtConPnLCap.Text = string.Empty;
                this.txtConESGScoreFloor.Text = string.Empty;

                this.txtCarbon1Cap.Text = string.Empty;
                this.txtCarbon2Cap.Text = string.Empty;
                this.txtCarbon3Cap.Text = string.Empty;

                this.txtConMaxAOB.Text = string.Empty;
                this.txtConMinAO.Text = string.Empty;

                this.txtCC.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
        /// <summary>
        /// Writes the settings as two-column Parameter/Value rows in a fixed order and exports them
        /// under the name BOSettings. Blank inputs are written as empty strings without a percent
        /// sign, while filled percentage limits get a trailing %.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.AddColumns(new string[] {"Parameter", "Value" });
                // add all settings
                if (this.rdbObjMaxYld.Checked)
                {
                    dt.AddRow(new string[] { "Objective", "MaxYTW" });
                }
                else if (this.rdbObjMaxOAS.Checked)
                {
                    dt.AddRow(new string[] { "Objective", "MaxOAS" });
                }
                else if (this.rdbMinTurnover.Checked)
                {
                    dt.AddRow(new string[] { "Objective", "MinTurnover" });
                }
                else
                {
                    // A custom objective is stored as the direction, then W.A. for "Weighted
                    // Average of" or P.S. for any other metric, then the column. For example,
                    // direction Max with the weighted metric and column OAS gives "Max W.A. OAS".
                    string ss;
                    if (this.cboObjMetric.Text == "Weighted Average of")
                    {
                        ss = "W.A.";
                    }
                    else
                    {
                        ss = "P.S.";
                    }
                    dt.AddRow(new string[] { "Objective", this.cboObjDirection.Text + " " + ss + " " + this.cboObjColumn.Text});
                }
                dt.AddRow(new string[] { "Min Portfolio Size", this.txtMinTotWgt.Text });
                dt.AddRow(new string[] { "Max Portfolio Size", this.txtMaxTotWgt.Text });
                dt.AddRow(new string[] { "Target Portfolio Size", this.txtEndWgt.Text });
                // Unlike the limits below, the % is appended even when the box is blank, which
                // gives a lone %.
                dt.AddRow(new string[] { "Max Turnover", this.txtMaxTurnover.Text + "%" });
                dt.AddRow(new string[] { "MinDur", String.IsNullOrEmpty(this.txtConMinPortDur.Text) ? "" : this.txtConMinPortDur.Text});
                dt.AddRow(new string[] { "MaxDur", String.IsNullOrEmpty(this.txtConMaxPortDur.Text) ? "" : this.txtConMaxPortDur.Text});
                // Dates use day/month/year order, and the / in a custom format is replaced by the
                // current culture's date separator.
                dt.AddRow(new string[] { "MinMaturity", this.dtpMinMatAssets.Value.ToString("dd/MM/yyyy")});
                dt.AddRow(new string[] { "MaxMaturity", this.dtpMaxMatAssets.Value.ToString("dd/MM/yyyy")});
                dt.AddRow(new string[] { "MinOAS", String.IsNullOrEmpty(this.txtConMinPortOAS.Text) ? "" : this.txtConMinPortOAS.Text });
                dt.AddRow(new string[] { "MaxDTS", String.IsNullOrEmpty(this.txtConMaxPortDTS.Text) ? "" : this.txtConMaxPortDTS.Text });
                dt.AddRow(new string[] { "MinPortRating", String.IsNullOrEmpty(this.cboMinRatPort.Text) ? "" : this.cboMinRatPort.Text});
                dt.AddRow(new string[] { "MinAssetRating", String.IsNullOrEmpty(this.cboMinRatAssets.Text) ? "" : this.cboMinRatAssets.Text});
                dt.AddRow(new string[] { "MaxNonIGAssetWeight", String.IsNullOrEmpty(this.txtConMaxNonIGWgt.Text) ? "" : this.txtConMaxNonIGWgt.Text + "%"});
                dt.AddRow(new string[] { "MaxSubordinatedAssetWeight", String.IsNullOrEmpty(this.txtConMaxSubAssetsWgt.Text) ? "" : this.txtConMaxSubAssetsWgt.Text + "%" });
                dt.AddRow(new string[] { "MinYTW", String.IsNullOrEmpty(this.txtConMinPortYTW.Text) ? "" : this.txtConMinPortYTW.Text });
                dt.AddRow(new string[] { "MinBondPrice", String.IsNullOrEmpty(this.txtConMinBondPrice.Text) ? "" : this.txtConMinBondPrice.Text });
                dt.AddRow(new string[] { "DM Country Limit", String.IsNullOrEmpty(this.txtConDMCountry.Text) ? "" : this.txtConDMCountry.Text + "%" });
                dt.AddRow(new string[] { "EM Country Limit", String.IsNullOrEmpty(this.txtConEMCountry.Text) ? "" : this.txtConEMCountry.Text + "%" });
                dt.AddRow(new string[] { "Sector Level 1 Limit", String.IsNullOrEmpty(this.txtConSectorLevel1.Text) ? "" : this.txtConSectorLevel1.Text + "%" });
                dt.AddRow(new string[] { "Sector Level 2 Limit", String.IsNullOrEmpty(this.txtConSectorLevel2.Text) ? "" : this.txtConSectorLevel2.Text + "%" });
                dt.AddRow(new string[] { "Sector Level 3 Limit", String.IsNullOrEmpty(this.txtConSectorLevel3.Text) ? "" : this.txtConSectorLevel3.Text + "%" });
                dt.AddRow(new string[] { "Sector Level 4 Limit", String.IsNullOrEmpty(this.txtConSectorLevel4.Text) ? "" : this.txtConSectorLevel4.Text + "%" });
                dt.AddRow(new string[] { "Issuer AAA/AA Cap", String.IsNullOrEmpty(this.txtIssuerAACap.Text) ? "" : this.txtIssuerAACap.Text + "%" });
                dt.AddRow(new string[] { "Issuer A Cap", String.IsNullOrEmpty(this.txtIssuerACap.Text) ? "" : this.txtIssuerACap.Text + "%" });
                dt.AddRow(new string[] { "Issuer BBB Cap", String.IsNullOrEmpty(this.txtIssuerBBBCap.Text) ? "" : this.txtIssuerBBBCap.Text + "%" });
                dt.AddRow(new string[] { "Issuer BB Cap", String.IsNullOrEmpty(this.txtIssuerBBCap.Text) ? "" : this.txtIssuerBBCap.Text + "%" });
                dt.AddRow(new string[] { "Issuer B Cap", String.IsNullOrEmpty(this.txtIssuerBCap.Text) ? "" : this.txtIssuerBCap.Text + "%" });
                dt.AddRow(new string[] { "Issuer CCC/Below Cap", String.IsNullOrEmpty(this.txtIssuerCCCCap.Text) ? "" : this.txtIssuerCCCCap.Text + "%" });
                dt.AddRow(new string[] { "Issuer Unrated Cap", String.IsNullOrEmpty(this.txtIssuerNRCap.Text) ? "" : this.txtIssuerNRCap.Text + "%" });
                // Written as-is, with no blank check or suffix, like the customised constraints at
                // the end.
                dt.AddRow(new string[] { "Issuer Rating By", this.cboRateIssuerBy.Text });
                dt.AddRow(new string[] { "Asset Aaa Cap", String.IsNullOrEmpty(this.txtConAaaMax.Text) ? "" : this.txtConAaaMax.Text + "%" });
                dt.AddRow(new string[] { "Asset Aa Cap", String.IsNullOrEmpty(this.txtConAaMax.Text) ? "" : this.txtConAaMax.Text + "%" });
                dt.AddRow(new string[] { "Asset Aa1 Cap", String.IsNullOrEmpty(this.txtConAa1Max.Text) ? "" : this.txtConAa1Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Aa2 Cap", String.IsNullOrEmpty(this.txtConAa2Max.Text) ? "" : this.txtConAa2Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Aa3 Cap", String.IsNullOrEmpty(this.txtConAa3Max.Text) ? "" : this.txtConAa3Max.Text + "%" });
                dt.AddRow(new string[] { "Asset A Cap", String.IsNullOrEmpty(this.txtConAMax.Text) ? "" : this.txtConAMax.Text + "%" });
                dt.AddRow(new string[] { "Asset A1 Cap", String.IsNullOrEmpty(this.txtConA1Max.Text) ? "" : this.txtConA1Max.Text + "%" });
                dt.AddRow(new string[] { "Asset A2 Cap", String.IsNullOrEmpty(this.txtConA2Max.Text) ? "" : this.txtConA2Max.Text + "%" });
                dt.AddRow(new string[] { "Asset A3 Cap", String.IsNullOrEmpty(this.txtConA3Max.Text) ? "" : this.txtConA3Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Baa Cap", String.IsNullOrEmpty(this.txtConBaaMax.Text) ? "" : this.txtConBaaMax.Text + "%" });
                dt.AddRow(new string[] { "Asset Baa1 Cap", String.IsNullOrEmpty(this.txtConBaa1Max.Text) ? "" : this.txtConBaa1Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Baa2 Cap", String.IsNullOrEmpty(this.txtConBaa2Max.Text) ? "" : this.txtConBaa2Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Baa3 Cap", String.IsNullOrEmpty(this.txtConBaa3Max.Text) ? "" : this.txtConBaa3Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Ba Cap", String.IsNullOrEmpty(this.txtConBaMax.Text) ? "" : this.txtConBaMax.Text + "%" });
                dt.AddRow(new string[] { "Asset Ba1 Cap", String.IsNullOrEmpty(this.txtConBa1Max.Text) ? "" : this.txtConBa1Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Ba2 Cap", String.IsNullOrEmpty(this.txtConBa2Max.Text) ? "" : this.txtConBa2Max.Text + "%" });
                dt.AddRow(new string[] { "Asset Ba3 Cap", String.IsNullOrEmpty(this.txtConBa3Max.Text) ? "" : this.txtConBa3Max.Text + "%" });
                dt.AddRow(new string[] { "Asset B Cap", String.IsNullOrEmpty(this.txtConBMax.Text) ? "" : this.txtConBMax.Text + "%" });
                dt.AddRow(new string[] { "Asset B1 Cap", String.IsNullOrEmpty(this.txtConB1Max.Text) ? "" : this.txtConB1Max.Text + "%" });
                dt.AddRow(new string[] { "Asset B2 Cap", String.IsNullOrEmpty(this.txtConB2Max.Text) ? "" : this.txtConB2Max.Text + "%" });
                dt.AddRow(new string[] { "Asset B3 Cap", String.IsNullOrEmpty(this.txtConB3Max.Text) ? "" : this.txtConB3Max.Text + "%" });
                dt.AddRow(new string[] { "Asset CCC Cap", String.IsNullOrEmpty(this.txtConCCCMax.Text) ? "" : this.txtConCCCMax.Text + "%" });
                dt.AddRow(new string[] { "Asset NR Cap", String.IsNullOrEmpty(this.txtConNRMax.Text) ? "" : this.txtConNRMax.Text + "%" });
                // The gain/loss, ESG and carbon values carry no % suffix, unlike the weight caps
                // above.
                dt.AddRow(new string[] { "G/L Crystallisation Floor", String.IsNullOrEmpty(this.txtConPnLFloor.Text) ? "" : this.txtConPnLFloor.Text });
                dt.AddRow(new string[] { "G/L Crystallisation Cap", String.IsNullOrEmpty(this.txtConPnLCap.Text) ? "" : this.txtConPnLCap.Text });
                dt.AddRow(new string[] { "ESG Score Floor", String.IsNullOrEmpty(this.txtConESGScoreFloor.Text) ? "" : this.txtConESGScoreFloor.Text });
                dt.AddRow(new string[] { "Carbon Intensity Scope 1", String.IsNullOrEmpty(this.txtCarbon1Cap.Text) ? "" : this.txtCarbon1Cap.Text });
                dt.AddRow(new string[] { "Carbon Intensity Scope 2", String.IsNullOrEmpty(this.txtCarbon2Cap.Text) ? "" : this.txtCarbon2Cap.Text });
                dt.AddRow(new string[] { "Carbon Intensity Scope 3", String.IsNullOrEmpty(this.txtCarbon3Cap.Text) ? "" : this.txtCarbon3Cap.Text });
                dt.AddRow(new string[] { "Max % Amount Outstanding Buyable Per Issue", String.IsNullOrEmpty(this.txtConMaxAOB.Text) ? "" : this.txtConMaxAOB.Text + "%" });
                dt.AddRow(new string[] { "Min Amount Outstanding Required Per Issue", String.IsNullOrEmpty(this.txtConMinAO.Text) ? "" : this.txtConMinAO.Text });
                dt.AddRow(new string[] { "Customised Constraints", this.txtCC.Text });

                dt.ExportToExcel("BOSettings");
                return;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
    }
}
