/*
 * Loads the efficient-frontier inputs into this form and draws the tables and charts that show
 * them. Current allocations come either from a spreadsheet (btnImportTable_Click) or from the
 * model portfolio held by MainForm.frmPort (btnPullPortfolio_Click). Either route rebuilds
 * dtAllocs, sets the asset count M, and then reveals btnImportTRS. That button reads a
 * total-return sheet into dtTRS and fills the shared fields N, DATES, ASSET_CLASSES and TRS,
 * together with the per-series start/end indices and return arrays. It then draws ChartTRS and
 * runs correlation, frontier and rating-index calibration. So an allocation import must come
 * before the return import, which relies on M and on dtAllocs rows lining up with its columns.
 */
using CyraRia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace CyraRia
{
    public partial class FormEF : FormBase
    {
        #region Portfolio & Returns Import Controls

        /// <summary>
        /// Replaces dtAllocs with a cleansed copy of a chosen spreadsheet. It drops "total" rows,
        /// validates every cell and the required columns, fills defaults for missing bound and
        /// Index columns, and orders columns by MinimumAllocsColumns. It then recounts M, rebinds
        /// the grid, swaps buttons and refreshes the rating index and market SCR.
        /// </summary>
        private void btnImportTable_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a non-empty table would be lost. Answering No
            // leaves dtAllocs untouched.
            if ((dtAllocs != null && dtAllocs.Rows.Count > 0)
                && MessageBox2.Show("This will clear the Current Allocations table. Proceed?", "Import Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            openFileDialog1.Title = @"Inputsheet to load:";
            openFileDialog1.FileName = "";
            // Filter to Excel, macro-enabled & binary Excel, and csv.
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

            // Display OpenFileDialog by calling ShowDialog method.
            DialogResult result = openFileDialog1.ShowDialog();

            // Test result.
            if (result == DialogResult.OK) // Test result.
            {
                string fn = openFileDialog1.FileName;
                // A cancelled or blank selection does nothing. No cursor change or table reset
                // happens before this point.
                if (fn.Trim() != "")
                {
                    string extension = Path.GetExtension(fn);
                    try
                    {
                        // The wait cursor is restored by the finally block on every exit from this
                        // try, including the early returns below.
                        Cursor = Cursors.WaitCursor;

                        // The sheet is read into a new table rather than into dtAllocs, so a
                        // failed validation below leaves the current allocations in place. A null
                        // result ends the import quietly.
                        DataTable dtNewAllocs = Utilities.ReadSingleDTFromExcel(fn, true, true, "ALLOC");

                        if (dtNewAllocs == null)
                        {
                            return;
                        }
                        else
                        {
                            // With LicenseType 2 the import is refused above 10 rows. The count is
                            // taken before "total" rows are removed, so a total row counts toward
                            // the limit.
                            if (MainForm.LicenseType == 2 && dtNewAllocs.Rows.Count > 10)
                            {
                                MessageBox2.Show("Your subscription has expired and cannot run efficient frontier for more than 10 assets.", "License Purchase/Renewal Needed");
                                return;
                            }
                            #region Data cleansing & validation

                            // Need to trim all column headers.
                            foreach (DataColumn col in dtNewAllocs.Columns)
                            {
                                // Trimming must happen before any lookup by name, or headers such
                                // as "Asset Class " would fail Contains and the validation below.
                                col.ColumnName = col.ColumnName.Trim();
                            }
                            // Walks backwards so that RemoveAt does not shift rows that have not
                            // been checked yet. Matching is case-insensitive on the lowered text.
                            for (int i = dtNewAllocs.Rows.Count - 1; i >= 0; i--)
                            {
                                if (dtNewAllocs.Columns.Contains("Asset Class") && dtNewAllocs.Rows[i]["Asset Class"].ToString().ToLower() == "total")
                                {
                                    dtNewAllocs.Rows.RemoveAt(i);
                                }
                            }

                            string Message = "", IdxMessage;
                            // Every cell is checked and every error message is collected, so the
                            // user sees all problems in one box instead of one per attempt.
                            for (int rowidx = 0; rowidx < dtNewAllocs.Rows.Count; rowidx++)
                            {
                                foreach (string c in dtNewAllocs.ColumnNames())
                                {
                                    string s = dtNewAllocs.Rows[rowidx][c].ToString();
                                    if (!ValidAllocsCell(dtNewAllocs, c, rowidx, s, out IdxMessage))
                                    {
                                        Message = Message + IdxMessage + Environment.NewLine;
                                    }
                                }
                            }
                            // Required columns missing from the sheet are added to the same
                            // message. Any message at all aborts before dtAllocs or the grid is
                            // touched.
                            foreach (string symbol in AbsoluteRequiredColumns)
                            {
                                if (!dtNewAllocs.ColumnNames().Contains(symbol))
                                {
                                    IdxMessage = "Column '" + symbol + "' missing";
                                    Message = Message + IdxMessage + Environment.NewLine;
                                }
                            }

                            if (Message != "")
                            {
                                MessageBox2.Show(Message, "Error Inputs");
                                Cursor = Cursors.Default;
                                return;
                            }
                            for (int x = 0; x < dtNewAllocs.Rows.Count; x++)
                            {
                                // Any row whose Asset Class Left(4) prefix, lowercased, reads
                                // "liab" sets ThereAreLiabilities. This loop sets it to true and
                                // never back to false.
                                if ((Convert.ToString(dtNewAllocs.Rows[x]["Asset Class"]).Left(4)).ToLower() == "liab")
                                {
                                    ThereAreLiabilities = true;
                                }
                            }

                            #endregion
                            #region Add missing columns that are required for EF Calculator

                            // Only columns that are absent get added and filled. Values already in
                            // the sheet are kept as they are.
                            foreach (string s in MinimumAllocsColumns)
                            {
                                if (!dtNewAllocs.Columns.Contains(s))
                                {
                                    if (s == "Index")
                                    {
                                        // Index is created as a double column, so the 1-based row
                                        // numbers written below are stored as doubles.
                                        dtNewAllocs.Columns.Add(new DataColumn { DataType = typeof(double), ColumnName = "Index" });
                                    }
                                    else
                                    {
                                        dtNewAllocs.AddColumns(new string[] { s });
                                    }
                                    #region Populate added columns appropriately

                                    /// Currencies are strings and are left empty; Index and bounds get defaults.
                                    if (s == "Index")
                                    {
                                        // Rows are numbered 1..count in sheet order after total
                                        // rows were removed, so three rows get 1, 2 and 3.
                                        for (int x = 0; x < dtNewAllocs.Rows.Count; x++)
                                        {
                                            dtNewAllocs.Rows[x]["Index"] = x + 1;
                                        }
                                    }
                                    if (s == "Lower Bound")
                                    {
                                        for (int x = 0; x < dtNewAllocs.Rows.Count; x++)
                                        {
                                            if ((Convert.ToString(dtNewAllocs.Rows[x]["Asset Class"]).Left(4)).ToLower() != "liab")
                                            {
                                                // Non-liability assets start with a zero floor.
                                                // Liabilities get the same value for both bounds,
                                                // which pins their weight at the current allocation.
                                                dtNewAllocs.Rows[x]["Lower Bound"] = 0;
                                            }
                                            else
                                            {
                                                dtNewAllocs.Rows[x]["Lower Bound"] = dtNewAllocs.Rows[x]["Current Allocation"];
                                            }
                                        }
                                    }
                                    if (s == "Upper Bound")
                                    {
                                        for (int x = 0; x < dtNewAllocs.Rows.Count; x++)
                                        {
                                            if ((Convert.ToString(dtNewAllocs.Rows[x]["Asset Class"]).Left(4)).ToLower() != "liab")
                                            {
                                                // The default cap is twice the current weight,
                                                // capped at 1, rounded up to the next 0.05, and
                                                // never below 0.1. For example 0.12 gives 0.24, then
                                                // 4.8 steps, ceiling 5, so 0.25. A weight of 0.02
                                                // gives 0.05 and is raised to 0.1. A weight of 0.7
                                                // gives 1.4, capped at 1.0.
                                                dtNewAllocs.Rows[x]["Upper Bound"] = Math.Max(0.1, Math.Ceiling(Math.Min(1, (Convert.ToDouble(dtNewAllocs.Rows[x]["Current Allocation"]) * 2)) / 0.05) * 0.05);
                                            }
                                            else
                                            {
                                                dtNewAllocs.Rows[x]["Upper Bound"] = dtNewAllocs.Rows[x]["Current Allocation"];
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                            /// Arrange columns in the order of MinimumAllocsColumns
                            for (int j = 0; j < MinimumAllocsColumns.Length; j++)
                            {
                                // SetOrdinal moves each listed column to position j in turn, so
                                // the required columns lead in list order and any extra sheet
                                // columns follow.
                                dtNewAllocs.Columns[MinimumAllocsColumns[j]].SetOrdinal(j);
                            }


                            #endregion
                            #region Refresh current wt % sum summary table
                            // M is the asset count that the frontier and return code use to size
                            // arrays and to index rows 0..M-1. It counts rows whose Asset Class is
                            // not "total".
                            M = 0;
                            foreach (DataRow currRow in dtNewAllocs.Rows)
                            {
                                if (currRow["Asset Class"].ToString().ToLower() != "total")
                                {
                                    M++;
                                }
                            }
                            double wtsum = 0;
                            // Blank allocations are skipped rather than treated as errors. Weights
                            // 0.25 and 0.75 give a displayed total of 100.
                            for (int x = 0; x < M; x++)
                            {
                                if (!string.IsNullOrEmpty(Convert.ToString(dtNewAllocs.Rows[x]["Current Allocation"])))
                                {
                                    double d = Convert.ToDouble(dtNewAllocs.Rows[x]["Current Allocation"]);
                                    wtsum = wtsum + d;
                                }
                            }
                            txtTotWgtCon.Text = Math.Round(wtsum * 100, 2).ToString();
                            #endregion

                            dtAllocs = null;
                            // The new table is put in place only after validation and defaulting
                            // have succeeded.
                            dtAllocs = dtNewAllocs;

                            // Clearing DataSource first makes the grid drop its old columns and
                            // rebind to the new table's schema.
                            dgvAllocs.DataSource = null;
                            dgvAllocs.DataSource = dtAllocs;
                            CheckAddSummaryMetricChoices(M);

                            #region Button Change

                            // Once allocations are loaded, both import routes are hidden and the
                            // return-series import and rating/SCR tools become available.
                            btnImportTable.Visible = false;
                            btnReadFromPort.Visible = false;
                            btnRapidSCR.Visible = true;
                            btnRatIdx.Visible = true;
                            ShowHidePullColumnButton();
                            btnImportTRS.Visible = true;
                            btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);

                            this.WindowState = FormWindowState.Maximized;

                            #endregion

                            // The rating index and market SCR refresh are best effort. A failure
                            // in either is swallowed so that the import still counts as done.
                            try
                            {
                                btnRatIdx_Click(null, null);
                            }
                            catch { }
                            try
                            {
                                CalcRefreshTotalMarketSCR();
                            }
                            catch { }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox2.Show(ex.Message, "Error");
                    }
                    finally
                    { Cursor = Cursors.Default; }
                }
            }
        }

        /// <summary>
        /// Imports a total-return sheet whose first column is a date and whose following columns
        /// are asset series. It checks the sheet against dtAllocs, rebases each series to 100 and
        /// works out total and annualised returns. It fills blank or zero expected returns, then
        /// draws the chart and runs correlation, frontier and rating-index calibration. It relies
        /// on M being set by an earlier allocation import.
        /// </summary>
        private void btnImportTRS_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = @"Inputsheet to load:";
            openFileDialog1.FileName = "";
            // Filter to Excel, macro-enabled & binary Excel, and csv.
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

            // Display OpenFileDialog by calling ShowDialog method.
            DialogResult result = openFileDialog1.ShowDialog();

            // Test result.
            if (result == DialogResult.OK) // Test result.
            {
                string fn = openFileDialog1.FileName;
                if (fn.Trim() != "")
                {
                    string extension = Path.GetExtension(fn);
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        // The result is stored straight into the dtTRS field. Each abort path
                        // below sets it back to null so that a rejected sheet is not left in
                        // place.
                        dtTRS = Utilities.ReadSingleDTFromExcel(fn, true, true, "TRS");

                        if (dtTRS == null)
                        {
                            return;
                        }
                        else
                        {
                            if (dtAllocs != null && dtAllocs.Rows.Count > 0)
                            {
                                // The sheet is rejected when its column count differs from the
                                // number of allocation rows. The check is skipped when no
                                // allocations are loaded.
                                if (dtAllocs.Rows.Count != dtTRS.Columns.Count)
                                {
                                    System.Windows.Forms.MessageBox.Show("Number of asset classes different. Cannot proceed.", "Dimension Mismatch");
                                    dtTRS = null;
                                    Cursor = Cursors.Default;
                                    return;
                                }
                                else
                                {
                                    bool idOrderDifferent = true;
                                    for (int i = 0; i < M; i++)
                                    {
                                        // TRS asset columns start at index 1 because column 0
                                        // holds the dates. Any name that differs from the matching
                                        // Asset Class row sets the flag and triggers the prompt
                                        // below.
                                        string s1 = dtTRS.Columns[i + 1].ColumnName.Trim();
                                        string s2 = dtAllocs.Rows[i]["Asset Class"].ToString().Trim();
                                        if (s1 != s2)
                                        {
                                            idOrderDifferent = false;
                                        }
                                    }
                                    if (!idOrderDifferent)
                                    {
                                        if (MessageBox2.Show("Asset class naming or ordering different. If you continue, TRS names will overwrite current names. Continue?", "Naming or Ordering Difference", MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            dtTRS = null;
                                            Cursor = Cursors.Default;
                                            return;
                                        }
                                    }
                                }
                            }
                            #region Get dates and parse
                            // The day/month order is taken from the portfolio's Maturity column
                            // when the portfolio form and that column exist, and from this sheet's
                            // Date column otherwise. It is reused below when DATES are turned into
                            // DateTime values.
                            bool mdy = true;
                            if (MainForm.frmPort == null)
                            {
                                mdy = dtTRS.IsUKFmt("Date");
                            }
                            else
                            {
                                if (MainForm.frmPort.dtMain != null && MainForm.frmPort.dtMain.Columns.Contains("Maturity"))
                                {
                                    mdy = MainForm.frmPort.dtMain.IsUKFmt("Maturity");
                                }
                                else
                                {
                                    mdy = dtTRS.IsUKFmt("Date");
                                }
                            }
                            // Dates are rewritten as yyyy-MM-dd strings. DATES and the chart's
                            // axis labels use this text.
                            dtTRS.ParseColAsDateStr("Date", mdy, "yyyy-MM-dd");
                            #endregion

                            dgvTRS.DataSource = null;
                            dgvTRS.DataSource = dtTRS;

                            #region Dim stuff

                            // N is the number of dated rows. The per-asset arrays below are sized
                            // by M, the asset count from the allocation import, not by the sheet's
                            // columns.
                            N = dtTRS.Rows.Count;
                            ASSET_CLASSES = new string[M];
                            for (int j = 0; j < M; j++)
                            {
                                // Series names come from the column headers, skipping the date
                                // column.
                                ASSET_CLASSES[j] = dtTRS.ColumnNames()[j + 1];
                            }

                            if (dtAllocs != null && dtAllocs.Columns.Contains("Asset Class"))
                            {
                                /// Substitute missing names only.
                                for (int j = 0; j < M; j++)
                                {
                                    // Only blank allocation names are filled from the TRS headers.
                                    // Existing names are kept even after the user chose to
                                    // continue at the naming-difference prompt.
                                    if (string.IsNullOrEmpty(dtAllocs.Rows[j]["Asset Class"].ToString()))
                                    {
                                        dtAllocs.Rows[j]["Asset Class"] = ASSET_CLASSES[j];
                                    }
                                }
                            }

                            DATES = new string[N];
                            for (int i = 0; i < N; i++)
                            {
                                DATES[i] = Convert.ToString(dtTRS.Rows[i][0]);
                            }
                            HasNAValsInRets = false;
                            IsQtrlySeries = new bool[M];
                            TRS = new double[N, M];
                            TOTAL_YEARS = new double[M];
                            TOTAL_RETURNS = new double[M];
                            ANNUALISED_RETURNS = new double[M];
                            k_start = new int[M];
                            k_end = new int[M];
                            #endregion
                            #region Check for NA's
                            for (int i = 0; i < N && !HasNAValsInRets; i++)
                            {
                                for (int j = 0; j < M; j++)
                                {
                                    try
                                    {
                                        double x = Convert.ToDouble(dtTRS.Rows[i][j + 1]);
                                    }
                                    catch
                                    {
                                        HasNAValsInRets = true;
                                        break;
                                    }
                                }
                            }
                            #endregion
                            #region Filter Calibration Options if HasNAValsInRets

                            // With gaps in the returns, only full-sample calibration is offered
                            // and the monthly/selected return tabs are moved to tabHiddenTabs.
                            // Setting Checked raises rdbCorrCalibAll_CheckedChanged, which runs a
                            // correlation calibration.
                            if (HasNAValsInRets)
                            {
                                rdbCorrCalibAll.Enabled = true;
                                rdbCorrCalibAll.Checked = true;
                                rdbCorrCalibBottom50.Enabled = false;
                                rdbCorrCalibBottom25.Enabled = false;
                                rdbCorrCalibBottom10.Enabled = false;
                                tabReturnSeries.HideAwayTabs(tabHiddenTabs, "tabMonthlyReturns", "tabSelectedReturns");
                            }
                            else
                            {
                                rdbCorrCalibBottom50.Enabled = true;
                                rdbCorrCalibBottom25.Enabled = true;
                                rdbCorrCalibBottom10.Enabled = true;
                                tabReturnSeries.GetBackTabs(tabHiddenTabs, "tabMonthlyReturns", "tabSelectedReturns");
                            }

                            #endregion
                            #region Cleanse series, Back-Calc Return Series, Calc Total Returns and Total Years
                            for (int j = 0; j < M; j++)
                            {
                                // NumMissings counts both leading and interior gaps for this
                                // series. It decides below whether the series is treated as
                                // quarterly.
                                double NumMissings = 0;
                                // Skip up to two missing values at the start of the series.
                                k_start[j] = 0;
                                try
                                {
                                    // Up to two unreadable leading cells are marked NaN and
                                    // skipped. If the third is also unreadable, import stops with
                                    // a message, so k_start[j] ends at 0, 1 or 2.
                                    double x = Convert.ToDouble(dtTRS.Rows[k_start[j]][j + 1]);
                                }
                                catch
                                {
                                    TRS[k_start[j], j] = double.NaN;
                                    k_start[j]++;
                                    try
                                    {
                                        double x = Convert.ToDouble(dtTRS.Rows[k_start[j]][j + 1]);
                                    }
                                    catch
                                    {
                                        TRS[k_start[j], j] = double.NaN;
                                        k_start[j]++;
                                        try
                                        {
                                            double x = Convert.ToDouble(dtTRS.Rows[k_start[j]][j + 1]);
                                        }
                                        catch
                                        {
                                            /// Get out, cannot proceed, because too many missings.
                                            MessageBox2.Show("Series " + j + " has more than 3 missing values at the beginning! Returns calibration aborted.", "Error");
                                            return;
                                        }
                                    }
                                }
                                NumMissings = NumMissings + k_start[j];
                                // The first readable value becomes the base, and every later value
                                // is rebased to an index starting at 100. For example a start of
                                // 250 and a later 275 give 110.
                                double TRStart = Convert.ToDouble(dtTRS.Rows[k_start[j]][j + 1]);
                                TRS[k_start[j], j] = 100;
                                for (int i = k_start[j] + 1; i < N; i++)
                                {
                                    try
                                    {
                                        double TRNormed = Convert.ToDouble(dtTRS.Rows[i][j + 1]);
                                        TRS[i, j] = TRNormed / TRStart * 100;
                                    }
                                    catch
                                    {
                                        // Interior gaps stay NaN in TRS instead of being filled.
                                        // The chart and the end trimming below rely on NaN to spot
                                        // them.
                                        TRS[i, j] = double.NaN;
                                        NumMissings++;
                                    }
                                }
                                // N / 2 is integer division. With N = 120, more than 60 gaps in a
                                // series marks it as quarterly, as with a monthly grid holding
                                // quarterly values.
                                if (NumMissings > (N / 2))
                                {
                                    IsQtrlySeries[j] = true;

                                }
                                else
                                {
                                    IsQtrlySeries[j] = false;
                                }
                                k_end[j] = N - 1;
                                // Steps back over trailing NaNs but not below N-4. When the last
                                // three rows of a series are all missing, k_end reaches N-4 and
                                // the import stops. Two trailing gaps leave k_end at N-3.
                                while (double.IsNaN(TRS[k_end[j], j]) && k_end[j] > (N - 4))
                                {
                                    k_end[j]--;
                                }
                                if (k_end[j] == (N - 4))
                                {
                                    /// Get out, cannot proceed, because too many missings.
                                    MessageBox2.Show("Series " + j + " has more than 3 missing values at the end! Returns calibration aborted.", "Error");
                                    return;
                                }

                                // Total return uses the first and last readable points. Because
                                // the start is rebased to 100, an end of 110 gives 0.10.
                                TOTAL_RETURNS[j] = TRS[k_end[j], j] / TRS[k_start[j], j] - 1;
                                // TOTAL_YEARS is the year fraction between the start and end dates
                                // read with the day/month order chosen above. Zero or a negative
                                // span stops the import, which keeps the exponent below finite.
                                TOTAL_YEARS[j] = Dates.YearFrac(DATES[k_start[j]].ToDateTime(mdy), DATES[k_end[j]].ToDateTime(mdy));
                                if (TOTAL_YEARS[j] <= 0)
                                {
                                    MessageBox2.Show("Time span for Series " + j + " cannot be zero or negative! Returns calibration aborted", "Error");
                                    return;
                                }
                                // Compounds the total return into an annual rate. For example 0.10
                                // over 2 years gives 1.10^0.5 - 1, about 0.0488.
                                ANNUALISED_RETURNS[j] = Math.Pow(1 + TOTAL_RETURNS[j], 1 / TOTAL_YEARS[j]) - 1;
                                #region ER: If PP sheet is empty or missing, overwrite data from TRS sheet.
                                // This reads allocation row j for series column j, so the two
                                // tables must be in the same order. A blank or zero Expected
                                // Return is replaced by the annualised return in percent, for
                                // example 0.0488 becomes "4.88".
                                string s = dtAllocs.Rows[j]["Expected Return"].ToString();
                                if (string.IsNullOrEmpty(s) || Convert.ToDouble(s) == 0)
                                {
                                    ///Copy back to 'dtAllocs' -- to pass to function 'CalibEfficFrontier(dtAllocs)' later
                                    ///Don't change dgvAllocs.DataSource because we don't want to overwrite user EV1 and EV2 data, which is in dtMain.

                                    dtAllocs.Rows[j]["Expected Return"] = Math.Round(ANNUALISED_RETURNS[j] * 100, 2).ToString();
                                }
                                #endregion
                            }

                            #endregion
                            #region Draw Chart, and Then Calibrate Returns Correlation Matrix (i.e. create initial Frontier)

                            // The chart needs ASSET_CLASSES, DATES and TRS, so it can only be
                            // drawn after the loop above has filled them.
                            DrawTRSChart();

                            // Correlation calibration runs before the frontier controls are shown.
                            // Its matrix is then available to the frontier and scatter steps
                            // below.
                            btnCalibrateCorrelation_Click(null, null);
                            // Switching to the TRS tab and later to the current allocations tab
                            // leaves the user on the allocations view once the import ends.
                            tabControlMain.SelectedTab = tabTRS;

                            PopulateNumColumnsInComboboxes();


                            panelEFControls.Visible = true;
                            btnCalibrateEF.Visible = true;
                            btnImportTRS.Visible = false;
                            btnExportTRSSeries.Visible = true;
                            panelCalibrateTailCorrs.Visible = true;
                            tabReturnSeries.Visible = true;
                            dgvAnnVols.Visible = true;
                            dgvCorrMat.Visible = true;
                            ChartTRS.Visible = true;
                            tabControlMain.SelectedTab = tabCurrAllocs;

                            PlotRRScatter();
                            #endregion
                            #region Finally, calibrate Eff Frontier and rating indices

                            // Frontier and rating-index calibration are best effort. Their
                            // exceptions are swallowed so that a failure in either does not undo
                            // the return import or show an error box.
                            try
                            {
                                btnCalibrateEF_Click(null, null);
                            }
                            catch { }
                            try
                            {
                                btnRatIdx_Click(null, null);
                            }
                            catch { }
                            try
                            {
                                btnRapidSCR.Visible = true;
                            }
                            catch { }

                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox2.Show(ex.Message, "Error");
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        #endregion
        #region // Charts and Tables
        /// <summary>
        /// Rebuilds ChartTRS with one line series per asset, named from ASSET_CLASSES, and one
        /// point per date. It reads M, N, DATES and TRS, so it must run after the return import has
        /// filled them.
        /// </summary>
        public void DrawTRSChart()
        {
            ChartTRS.Series.Clear();
            for (int j = 0; j < M; j++)
            {
                // The series are created in asset order, so Series[j] lines up with column j of
                // TRS in the loop below.
                ChartTRS.Series.Add(ASSET_CLASSES[j]);
                ChartTRS.Series[j].ChartType = SeriesChartType.Line;
            }
            foreach (var currentSeries in ChartTRS.Series)
            {
                currentSeries.IsVisibleInLegend = true;
                currentSeries.IsValueShownAsLabel = false;
                currentSeries.Font = new System.Drawing.Font("Tahoma", 9);
            }
            for (int j = 0; j < M; j++)
            {
                for (int i = 0; i < N; i++)
                {
                    string d = DATES[i];
                    if (!double.IsNaN(TRS[i, j]))
                    {
                        DataPoint point = new DataPoint(i, TRS[i, j]);
                        point.AxisLabel = d;
                        ChartTRS.Series[j].Points.Add(point);
                    }
                    else /// Missing: add a zero point to keep the time series index matched
                    {
                        // Points use the row index i as X and a NaN value is plotted as 0. Each
                        // series therefore has exactly N points, and a point's index equals its
                        // date row, which the tooltip handler depends on.
                        DataPoint point = new DataPoint(i, 0);
                        point.AxisLabel = d;
                        ChartTRS.Series[j].Points.Add(point);
                    }
                }
            }
            // Grid lines are turned off and the axes titled, with the date strings shown as axis
            // labels.
            ChartTRS.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            ChartTRS.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
            ChartTRS.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            ChartTRS.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
            ChartTRS.ChartAreas[0].AxisX.Title = "Year";
            ChartTRS.ChartAreas[0].AxisY.Title = "Total Return";
        }

        /// <summary>
        /// Colours the correlation matrix grid by value. Column 0 holds labels, so only columns
        /// 1..M and rows 0..M-1 are coloured from the matching cell of dtCorrMat.
        /// </summary>
        private void dgvCorrMat_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.ColumnIndex < M + 1 && e.RowIndex > -1 && e.RowIndex < M)
            {
                double ColorDeterminant = Convert.ToDouble(dtCorrMat.Rows[e.RowIndex][e.ColumnIndex]);
                // Values that round to 1 at four decimals, such as the diagonal, are painted white
                // instead of taking a colorList entry.
                if (Math.Round(ColorDeterminant, 4) == 1)
                {
                    e.CellStyle.BackColor = Color.White;
                    return;
                }
                else
                {
                    // Maps a correlation to an index by truncating toward zero. For example -1
                    // gives 0, 0 gives 50, 0.5 gives 75, 0.99 gives 99 and -0.33 gives 34.
                    int ColorCode = (int)(ColorDeterminant * 50) + 50;
                    e.CellStyle.BackColor = colorList[ColorCode];
                }
            }
        }
        #endregion

        /// <summary>
        /// Selecting a different calibration window raises CheckedChanged on both the old and the
        /// new radio button, so recalibration runs for each of them.
        /// </summary>
        private void rdbCorrCalibAll_CheckedChanged(object sender, EventArgs e)
        {
            btnCalibrateCorrelation_Click(null, null);
        }

        /// <summary>
        /// Same recalibration as the other window options. The choice itself is read inside
        /// btnCalibrateCorrelation_Click.
        /// </summary>
        private void rdbCorrCalibBottom50_CheckedChanged(object sender, EventArgs e)
        {

            btnCalibrateCorrelation_Click(null, null);
        }

        /// <summary>
        /// Re-runs the correlation calibration when this window option changes.
        /// </summary>
        private void rdbCorrCalibBottom25_CheckedChanged(object sender, EventArgs e)
        {
            btnCalibrateCorrelation_Click(null, null);
        }

        /// <summary>
        /// Re-runs the correlation calibration when this window option changes.
        /// </summary>
        private void rdbCorrCalibBottom10_CheckedChanged(object sender, EventArgs e)
        {
            btnCalibrateCorrelation_Click(null, null);
        }

        /// <summary>
        /// Builds a tooltip with series name, date label and value to two decimals. Only data
        /// points are handled; the chart's other elements keep their default text.
        /// </summary>
        private void ChartTRS_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                try
                {
                    int selectedIndex = e.HitTestResult.PointIndex;
                    string seriesName = e.HitTestResult.Series.Name;
                    // PointIndex matches the date row because DrawTRSChart adds exactly one point
                    // per row, including zero points for gaps.
                    DataPoint selectedDataPoint = e.HitTestResult.Series.Points[selectedIndex];
                    e.Text = seriesName + ", " + selectedDataPoint.AxisLabel + ", " + selectedDataPoint.YValues[0].ToString("0.00");
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error");
                }
            }
        }

        /// <summary>
        /// Builds dtAllocs from the portfolio form's main table. Each row becomes an asset with
        /// Index, Asset Class from ID, its weight, currency, duration, rating and expected return,
        /// plus default bounds. Above 10 assets, it can merge rows by currency and a Cat or Port
        /// code. It leaves return-series calibration to btnImportTRS_Click.
        /// </summary>
        private void btnPullPortfolio_Click(object sender, EventArgs e)
        {
            try
            {
                // Proceeds only when the portfolio form is open and holds rows. Otherwise a
                // warning is shown and nothing changes.
                if (MainForm.frmPort != null && MainForm.frmPort.dtMain != null && MainForm.frmPort.dtMain.Rows.Count > 0)
                {
                    if ((dtAllocs != null && dtAllocs.Rows.Count > 0)
                && MessageBox2.Show("This will clear the Current Allocations table. Proceed?", "Import Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // With LicenseType 2, portfolios of more than 10 rows are refused before any
                    // checkbox or table change.
                    if (MainForm.LicenseType == 2 && MainForm.frmPort.dtMain.Rows.Count > 10)
                    {
                        MessageBox2.Show("Your subscription has expired and cannot run efficient frontier for more than 10 assets.", "License Purchase/Renewal Needed");
                        return;
                    }
                    Cursor = Cursors.WaitCursor;

                    /// Cautionary: this triggers events so that extra columns may be added to the portfolio MarketValue Block
                    /// which the pull purposely needs
                    MainForm.frmPort.chkWeight.Checked = false;
                    // Unchecking first makes the following true assignments real changes, so their
                    // CheckedChanged events fire even when a box was already checked.
                    MainForm.frmPort.chkCashYld.Checked = false;
                    MainForm.frmPort.chkExpRetPC.Checked = false;
                    MainForm.frmPort.chkRatIdx.Checked = false;
                    MainForm.frmPort.chkModDurFI.Checked = false;
                    MainForm.frmPort.chkYld.Checked = false;

                    // The columns read below (Weight, ExpRet_PC, ModifiedDuration, RatIdx and so
                    // on) rely on these checkboxes being on.
                    MainForm.frmPort.chkWeight.Checked = true;
                    MainForm.frmPort.chkCashYld.Checked = true;
                    MainForm.frmPort.chkExpRetPC.Checked = true;
                    MainForm.frmPort.chkRatIdx.Checked = true;
                    MainForm.frmPort.chkModDurFI.Checked = true;
                    MainForm.frmPort.chkYld.Checked = true;

                    #region Preparatory Declarations and blanking of allocations table etc
                    // The existing table object is emptied and rebuilt in place: Index as a
                    // double, the other minimum columns, then Currency, Duration and Rating.
                    dtAllocs.Rows.Clear();
                    dtAllocs.Columns.Clear();
                    dtAllocs.Columns.Add(new DataColumn { DataType = typeof(double), ColumnName = "Index" });
                    dtAllocs.AddColumns(MinimumAllocsColumns.Except(new string[] { "Index" }).Add(new string[] { "Currency", "Duration", "Rating" }));
                    #endregion
                    #region Parse dtMain and read into dtAllocs

                    // This holds a reference to the portfolio's table, not a copy, and it is only
                    // read here. M is set from its row count before aggregation may change it.
                    dtMain_EFCopy = MainForm.frmPort.dtMain;
                    M = dtMain_EFCopy.Rows.Count;

                    if (dtMain_EFCopy != null && dtMain_EFCopy.Rows.Count > 0)
                    {
                        int i = 0;
                        foreach (DataRow row in dtMain_EFCopy.Rows)
                        {
                            DataRow dr = dtAllocs.NewRow();
                            i++;
                            dr["Index"] = i;
                            dr["Asset Class"] = row["ID"];
                            dr["Current Allocation"] = row["Weight"];
                            dr["Currency"] = row["Currency"];
                            dr["Duration"] = row["ModifiedDuration"];
                            dr["Rating"] = row["Rating"];

                            // Expected return is rounded to six decimals and bounds follow the
                            // same defaults as the spreadsheet import: a zero floor and a cap of
                            // twice the weight, rounded up to 0.05 and at least 0.1.
                            dr["Expected Return"] = Math.Round(Convert.ToDouble(row["ExpRet_PC"]), 6);
                            dr["Lower Bound"] = 0;
                            dr["Upper Bound"] = Math.Max(0.1, Math.Ceiling(Math.Min(1, Convert.ToDouble(row["Weight"]) * 2) / 0.05) * 0.05);

                            dtAllocs.Rows.Add(dr);
                        }
                        #region Data Aggregation Request Prompt for more than 10 items

                        if (dtAllocs.Rows.Count > 10)
                        {
                            // Only the first selected item is used. Any answer other than "No" or
                            // the Cat option leads to Port aggregation.
                            string selChoice = InputPrompt.ShowListBox("Do you want to aggregate?", new[] { "No", "Yes, by Cat Code", "Yes, by Port Code" }, "Data Aggregation")[0];

                            if (!string.IsNullOrEmpty(selChoice) && selChoice == "No")
                            {
                                MPCol4Agg = null;
                            }
                            else
                            {
                                if (selChoice == "Yes, by Cat Code")
                                {
                                    MPCol4Agg = "Cat";
                                }
                                else
                                {
                                    MPCol4Agg = "Port";
                                }
                                Dictionary<string, double[]> newData = new Dictionary<string, double[]>();
                                Dictionary<string, string> newCurrency = new Dictionary<string, string>();

                                foreach (DataRow row in dtMain_EFCopy.Rows)
                                {
                                    // Rows are grouped by currency plus the uppercased Cat or Port
                                    // value. For example GBP with code "eq" becomes "GBP EQ", so
                                    // the same code in two currencies stays as two groups.
                                    string idx = row[MPCol4Agg].ToString();
                                    string currency = row["Currency"].ToString();
                                    string newIDx = currency + " " + idx.ToUpper();
                                    if (!newData.Keys.Contains(newIDx))
                                    {
                                        newData[newIDx] = new double[4];
                                        newCurrency[newIDx] = currency;
                                    }
                                    // Each group keeps four running sums: weight, then weight
                                    // times expected return, weight times duration, and weight
                                    // times rating index. Rows with a blank duration or rating add
                                    // nothing to those two sums.
                                    double ww = Convert.ToDouble(row["Weight"]);
                                    newData[newIDx][0] += ww;
                                    double ee = Convert.ToDouble(row["ExpRet_PC"]);
                                    newData[newIDx][1] += ww * ee;
                                    if (!string.IsNullOrEmpty(row["ModifiedDuration"].ToString()))
                                    {
                                        double dur = Convert.ToDouble(row["ModifiedDuration"]);
                                        newData[newIDx][2] += ww * dur;
                                    }
                                    if (!string.IsNullOrEmpty(row["RatIdx"].ToString()))
                                    {
                                        double rat = Convert.ToDouble(row["RatIdx"]);
                                        newData[newIDx][3] += ww * rat;
                                    }
                                }

                                #region Create New Aggregated dtAlloc Table

                                i = 0;
                                // Clone copies the schema only, so the aggregated rows go into an
                                // empty table with the same columns.
                                DataTable dtAllocAgg = dtAllocs.Clone();
                                foreach (KeyValuePair<string, double[]> row in newData)
                                {
                                    i++;
                                    DataRow dr = dtAllocAgg.NewRow();

                                    double weightsum = newData[row.Key][0];
                                    dr["Index"] = i;
                                    dr["Asset Class"] = row.Key;
                                    dr["Current Allocation"] = Math.Round(weightsum, 6);
                                    dr["Lower Bound"] = 0;
                                    // The upper bound is recalculated from the group weight. For
                                    // example groups of 0.2 and 0.3 together give 0.5, then 1.0
                                    // after doubling, so 1.0.
                                    dr["Upper Bound"] = Math.Max(0.1, Math.Ceiling(Math.Min(1, (weightsum) * 2) / 0.05) * 0.05);

                                    // A group whose weights sum to zero is given only Index, name,
                                    // weight and bounds, which avoids dividing by zero below.
                                    if (weightsum != 0)
                                    {
                                        dr["Currency"] = newCurrency[row.Key];
                                        // The weight-averaged expected return is rounded to two
                                        // decimals. For example weights 0.2 and 0.3 with returns 4
                                        // and 6 give 2.6 / 0.5 = 5.2.
                                        dr["Expected Return"] = Math.Round(newData[row.Key][1] / newData[row.Key][0], 2);
                                        // Duration and rating are set only when some weighted
                                        // duration was added. The rating is the weighted index
                                        // average, rounded to one decimal and turned back into a
                                        // rating by Ratings.IdxDbl2Rat.
                                        if (newData[row.Key][2] > 0)
                                        {
                                            dr["Duration"] = Math.Round(newData[row.Key][2] / newData[row.Key][0], 2);
                                            double idxWAvg = Math.Round(newData[row.Key][3] / newData[row.Key][0], 1);
                                            dr["Rating"] = Ratings.IdxDbl2Rat(idxWAvg);
                                        }
                                    }
                                    dtAllocAgg.Rows.Add(dr);
                                }

                                dtAllocs = null;
                                dtAllocs = dtAllocAgg;
                                // M is reset to the group count so that later array sizing and the
                                // TRS column check match the aggregated table.
                                M = dtAllocs.Rows.Count;
                                dgvAllocs.DataSource = null;
                                dgvAllocs.DataSource = dtAllocs;

                                #endregion
                            }
                        }

                        #endregion
                    }

                    #endregion
                    // The summary choices and summary row are refreshed for the final M, whether
                    // or not aggregation ran.
                    CheckAddSummaryMetricChoices(M);
                    btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
                    btnReadFromPort.Visible = false;
                    btnImportTable.Visible = false;
                    btnRapidSCR.Visible = true;
                    btnRatIdx.Visible = true;
                    ShowHidePullColumnButton();
                    btnImportTRS.Visible = true;

                    // Maximising shows the now-visible tools. Return import and calibration are
                    // left for btnImportTRS_Click, as noted below.
                    this.WindowState = FormWindowState.Maximized;

                    /// Since we don't have a reliable calculation of return time series and their correlation matrix yet, 
                    /// Don't calibrate yet.
                    /// When btnImportTRS is clicked, the calibration is then initiated there.
                }
                else
                {
                    MessageBox2.Show("Model Portfolio Empty", "Warning");
                }
            }
            catch (Exception ex)
            {
                // Errors, including a missing portfolio column or a value that cannot be
                // converted, end the pull with a message. Changes already made to dtAllocs remain.
                MessageBox2.Show(ex.Message, "Error");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
