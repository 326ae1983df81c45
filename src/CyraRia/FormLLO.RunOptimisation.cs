/*
 * Rebalances a portfolio of current holdings, optionally joined by a table of new candidate
 * assets, by solving a linear program with ALGLIB over a range of target end weights. After the
 * header and input checks, the handler loops over end weights. Each trial rebuilds the variable
 * bounds, a stacked constraint matrix with its lower and upper bound vectors, and an objective,
 * all taken from the form's controls and the two tables. The first trial the solver reports as a
 * success becomes a result table, summary figures, a sold-assets list and chart selectors, and the
 * loop stops there. Form members for prices, market values and unrealised G/L are read, while the
 * country and sector lists, result fields and x are overwritten for other code to use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// Every way out of this handler runs the finally block, including the early returns from
        /// validation. A validation failure shows a message and returns before or during the first
        /// trial, and an exception anywhere ends the whole run. Most bounds depend on endWgt, so
        /// consecutive trials differ only where endWgt or the per-trial filters enter the
        /// constraints.
        /// </summary>
        private void btnRunOptimisation_Click(object sender, EventArgs e)
        {
            // Convert and Parse on form text throw on non-numeric input. The catch block below
            // turns any such failure into a single error message instead of a partial result.
            try
            {
                // Validate Header
                List<string> missingColumns = new List<string>();
                // Every column of the current table must exist in the new table, if there is one.
                // Extra columns in the new table are allowed.
                foreach (string columnName in dtCurr.ColumnNames())
                {
                    // When there is no new table (dtNew is null) this test is false for every
                    // column, so the check passes and only current holdings are optimised. When a
                    // new table exists, this check guarantees it has every current column, so
                    // later blocks can read a column from dtNew after testing only dtCurr.
                    if (dtNew != null && !dtNew.ColumnNames().Contains(columnName))
                    {
                        // Names are collected first so that one message lists every missing column
                        // together, rather than stopping at the first.
                        missingColumns.Add(columnName);
                    }
                }
                if (missingColumns.Count > 0)
                {
                    // Nothing has been changed yet, so returning here leaves the form as it was.
                    MessageBox2.Show("Columns " + missingColumns.Print() + " are missing in the new investible table. Please amend", "Error");
                    return;
                }

                // The wait cursor is set only after the header check passes. The finally block
                // resets it whether the run succeeds, fails or returns early.
                this.Cursor = Cursors.WaitCursor;

                // szCombinedSamples below is the number of LP variables: one per current row
                // followed by one per new row. For example, 40 current and 10 new rows give 50
                // variables, with the new rows at indices 40 to 49.
                int szCurrSample = dtCurr.Rows.Count;
                int szNewSample = 0;
                if (dtNew != null)
                {
                    szNewSample = dtNew.Rows.Count;
                }
                int szCombinedSamples = szCurrSample + szNewSample;

                //  Check for non missing inputs
                foreach (TextBox inputBox in new TextBox[] { txtMinTotWgt, txtMaxTotWgt, txtTrialSteps })
                {
                    // Only emptiness is tested here. Text that is not a number passes this test
                    // and then fails in Convert or Parse below, and the catch block reports that
                    // failure.
                    if (string.IsNullOrEmpty(inputBox.Text))
                    {
                        MessageBox2.Show("This input cannot be left empty. Please amend.", "Error");
                        inputBox.Focus();
                        return;
                    }
                }

                double minTotWgt = Convert.ToDouble(txtMinTotWgt.Text);
                double maxTotWgt = Convert.ToDouble(txtMaxTotWgt.Text);
                int trySteps = Int32.Parse(txtTrialSteps.Text);

                // End weights must be positive, min ≤ max, and at least one step is required.
                if (minTotWgt <= 0d || maxTotWgt <= 0d || minTotWgt > maxTotWgt || trySteps <= 0)
                {
                    // Focus goes to the minimum box even when the step count is the value that
                    // failed the test.
                    MessageBox2.Show("Target total weights do not make sense. Please amend.", "Error");
                    txtMinTotWgt.Focus();
                    return;
                }
                // When both limits are equal, the range is widened to exactly one step of size 1
                // so the loop below runs once at minTotWgt. For example, min = max = 100 gives max
                // = 101, stepSz = 1, and only endWgt = 100 is tried.
                if (maxTotWgt == minTotWgt)
                {
                    trySteps = 1;
                    maxTotWgt = minTotWgt + trySteps;
                }

                // success tells the code after the loop whether any trial produced a solution.
                // failureCodes gets one message per failed trial, in the order the end weights
                // were tried.
                bool success = false;
                List<string> failureCodes = new List<string>();

                // Step between trial end weights. For example, (100 - 95) / 5 = 1.
                double stepSz = (maxTotWgt - minTotWgt) / trySteps;
                // The loop tries end weights from lowest to highest. It advances only when the
                // solver fails and stops at the first weight that gives a solution, so the result
                // is the smallest feasible end weight tried. The test is strictly less than, so
                // maxTotWgt itself is never tried. For example, 95 to 100 in 5 steps tries 95, 96,
                // 97, 98 and 99.
                for (double endWgt = minTotWgt; endWgt < maxTotWgt;)
                {
                    // Bounds are rebuilt on every trial because the filters below overwrite
                    // entries in place, and the amount-outstanding caps depend on endWgt. Index
                    // layout for every vector in the LP: current rows first (0 to szCurrSample -
                    // 1), then new rows offset by szCurrSample.
                    double[] lbs = dtCurr.Column2DblArray("Lb", szCurrSample);
                    // The Lb and Ub columns give each variable's box bound. The filters below only
                    // overwrite entries of these two arrays, and nothing else changes them before
                    // they reach the solver.
                    double[] ubs = dtCurr.Column2DblArray("Ub", szCurrSample);
                    if (szNewSample > 0)
                    {
                        double[] lbs2 = dtNew.Column2DblArray("Lb", szNewSample);
                        double[] ubs2 = dtNew.Column2DblArray("Ub", szNewSample);
                        // Add appends the new-asset array after the current one. This gives the
                        // index layout that every other vector and matrix column in the LP must
                        // follow.
                        lbs = lbs.Add(lbs2);
                        ubs = ubs.Add(ubs2);
                    }

                    // Set Bound for 'min/max' Maturity dates & Max Rating Limit
                    DateTime minMaturityDateValue = dtpMinMatAssets.Value;
                    // The maturity window is read from the two date pickers on every trial,
                    // although its value does not depend on endWgt.
                    DateTime maxMaturityDateValue = dtpMaxMatAssets.Value;
                    // Rat2Idx maps the chosen rating text onto the same scale as the Rating Index
                    // column, where a larger index is a worse rating. This "min rating" box
                    // therefore gives the largest index a single asset may have.
                    double maxAssetRatIdx = Ratings.Rat2Idx(cboMinRatAssets.Text);
                    // Every row's maturity and rating are parsed on each trial, even when the CPC
                    // option is off. A bad date or rating value therefore throws and ends the run
                    // whatever that option is set to.
                    for (int nn = 0; nn < szCombinedSamples; nn++)
                    {
                        DateTime maturityDate;
                        double ratIdx;
                        if (nn < szCurrSample)
                        {
                            // Maturity text is parsed with UKDateFmt, and the new-table branch
                            // below uses the same format, so both tables must store dates the same
                            // way.
                            maturityDate = dtCurr.Rows[nn]["Maturity"].ToString().ToDateTime(UKDateFmt);
                            ratIdx = Convert.ToDouble(dtCurr.Rows[nn]["Rating Index"]);
                        }
                        else
                        {
                            // New rows are read at nn - szCurrSample, the inverse of the offset
                            // used to place them in the combined vectors.
                            maturityDate = dtNew.Rows[nn - szCurrSample]["Maturity"].ToString().ToDateTime(UKDateFmt);
                            ratIdx = Convert.ToDouble(dtNew.Rows[nn - szCurrSample]["Rating Index"]);
                        }
                        // A bond outside the maturity window, or with a rating index above the
                        // chosen limit (worse rating), gets both bounds set to 0 when the CPC
                        // option is on. Such a current holding is therefore forced to be sold
                        // entirely.
                        if (maturityDate < minMaturityDateValue || maturityDate > maxMaturityDateValue || ratIdx > maxAssetRatIdx)
                        {
                            // With the CPC option off, assets outside the window or limit keep the
                            // bounds from their table.
                            if (rdbUseCPC.Checked)
                            {
                                lbs[nn] = 0d;
                                ubs[nn] = 0d;
                            }
                        }
                    }

                    // Set Bound for Clean Price
                    if (!string.IsNullOrEmpty(txtConMinBondPrice.Text) && rdbUseCPC.Checked)
                    {
                        // The price floor is parsed once per trial, before any bound is changed,
                        // so bad text stops the run before any of these arrays is touched.
                        double minPriceValue = Convert.ToDouble(txtConMinBondPrice.Text);
                        for (int nn = 0; nn < szCurrSample; nn++)
                        {
                            // CleanPrices_Curr and CleanPrices_New are indexed in step with the
                            // table rows, so each must hold at least as many entries as its table
                            // has rows.
                            if (CleanPrices_Curr[nn] < minPriceValue)
                            {
                                // Only the upper bound is zeroed here, which stops the solver from
                                // putting weight above zero into bonds priced below the floor.
                                ubs[nn] = 0d;
                            }
                        }
                        // Each new asset's bound sits at nn + szCurrSample, after all current
                        // bounds.
                        if (szNewSample > 0)
                        {
                            for (int nn = 0; nn < szNewSample; nn++)
                            {
                                if (CleanPrices_New[nn] < minPriceValue)
                                {
                                    ubs[nn + szCurrSample] = 0d;
                                }
                            }
                        }
                    }

                    // Based on Amount Outstanding
                    if (dtCurr.Columns.Contains("Amount Outstanding") && rdbUseAO.Checked)
                    {
                        // Portfolio value at this trial, in the same units as TotalMV_Curr. For
                        // example, 500 × 98 / 100 = 490.
                        double totalPF = TotalMV_Curr * endWgt / 100d;

                        // Restrict the max percentage of bonds purchased based on the total amount outstanding
                        if (!string.IsNullOrEmpty(txtConMaxAOB.Text))
                        {
                            // maxAOPctValue is used as entered, without dividing by 100, unlike
                            // the portfolio percentage limits further down.
                            double maxAOPctValue = Convert.ToDouble(txtConMaxAOB.Text);
                            // Amount Outstanding is read from the new table as soon as the current
                            // table has it. The header check at the start makes sure a new table
                            // has the column too.
                            double[] amountOutstanding = dtCurr.Column2DblArray("Amount Outstanding", szCurrSample);
                            for (int nn = 0; nn < szCurrSample; nn++)
                            {
                                // Weight cap implied by buying at most maxAOPct of the issue's
                                // market value. For example, 10 × 200 × 1.01 / 490 ≈ 4.12. An
                                // existing upper bound that is already lower is kept.
                                double maxAOWgt = maxAOPctValue * amountOutstanding[nn] * (DirtyPrices_Curr[nn] / 100d) / totalPF;
                                if (ubs[nn] > maxAOWgt)
                                {
                                    ubs[nn] = maxAOWgt;
                                }
                            }
                            if (szNewSample > 0)
                            {
                                // New assets use the same cap formula with DirtyPrices_New and the
                                // new table's amount outstanding, and each result lands at nn +
                                // szCurrSample.
                                double[] amountOutstanding2 = dtNew.Column2DblArray("Amount Outstanding", szNewSample);
                                for (int nn = 0; nn < szNewSample; nn++)
                                {
                                    double maxAOWgt = maxAOPctValue * amountOutstanding2[nn] * (DirtyPrices_New[nn] / 100d) / totalPF;
                                    if (ubs[nn + szCurrSample] > maxAOWgt)
                                    {
                                        ubs[nn + szCurrSample] = maxAOWgt;
                                    }
                                }
                            }
                        }

                        // Min Amount Outstanding
                        if (!string.IsNullOrEmpty(txtConMinAO.Text) && rdbUseAO.Checked)
                        {
                            // The entered minimum is multiplied by 1000 before it is compared with
                            // the column. For example, 500 becomes 500000.
                            double minAmtOutValue = Convert.ToDouble(txtConMinAO.Text) * 1000;
                            // This filter runs after the percentage cap above. Setting an upper
                            // bound to 0 overrides whatever cap was computed there.
                            double[] amountOutstanding = dtCurr.Column2DblArray("Amount Outstanding", szCurrSample);
                            for (int nn = 0; nn < szCurrSample; nn++)
                            {
                                if (amountOutstanding[nn] < minAmtOutValue)
                                {
                                    ubs[nn] = 0d;
                                }
                            }
                            if (szNewSample > 0)
                            {
                                double[] amountOutstanding2 = dtNew.Column2DblArray("Amount Outstanding", szNewSample);
                                for (int nn = 0; nn < szNewSample; nn++)
                                {
                                    if (amountOutstanding2[nn] < minAmtOutValue)
                                    {
                                        ubs[nn + szCurrSample] = 0d;
                                    }
                                }
                            }
                        }
                    }

                    // Default Constraint: Working Points, whose size will be determined after assessing all other constraints
                    int szLPParamsRows = 1; // All-one constraint is a must.
                    // Row 0 of the LP is the all-ones row with both bounds set to endWgt, so the
                    // solved weights always sum to exactly endWgt. Every later block must append
                    // the same number of entries to conMin, conMax and conParams and add that
                    // count to szLPParamsRows. The sparse copy below reads conParams row by row up
                    // to szLPParamsRows, so any mismatch misaligns bounds and coefficients.
                    double[] conMin = new double[] { endWgt };
                    // conMin and conMax grow in the blocks below through Append (one value) or Add
                    // (a whole array). Both must end with exactly szLPParamsRows entries.
                    double[] conMax = new double[] { endWgt };
                    // Rep(1, szCombinedSamples) becomes a one-row matrix, row 0 of conParams. Each
                    // later VStack puts new rows underneath, in the same order as their bounds are
                    // appended.
                    double[,] conParams = Extensions.Rep(1d, szCombinedSamples).ToMatrix(true);

                    // Duration
                    if ((!string.IsNullOrEmpty(txtConMinPortDur.Text) || !string.IsNullOrEmpty(txtConMaxPortDur.Text)) && rdbUseCPC.Checked)
                    {
                        // The row count is raised before the bounds are known. Every path that
                        // carries on appends one bound pair and one row, and the only other exit
                        // is the return that ends the whole handler.
                        szLPParamsRows++;
                        double minValue;
                        double maxValue;

                        // When the minimum box is blank, -∞ × endWgt stays -∞, so only the filled
                        // side of the range binds.
                        minValue = Double.NegativeInfinity;
                        if (!string.IsNullOrEmpty(txtConMinPortDur.Text))
                        {
                            minValue = Convert.ToDouble(txtConMinPortDur.Text);
                        }

                        maxValue = Double.PositiveInfinity;
                        if (!string.IsNullOrEmpty(txtConMaxPortDur.Text))
                        {
                            maxValue = Convert.ToDouble(txtConMaxPortDur.Text);
                        }

                        // The weighted-average limit is linearised as Σ w·D between min × endWgt
                        // and max × endWgt. For example, a minimum duration of 5 at endWgt 100
                        // requires Σ w·D ≥ 500. An empty side stays ±∞.
                        conMin = conMin.Append(minValue * endWgt);
                        conMax = conMax.Append(maxValue * endWgt);

                        // The Duration To Worst values are the coefficients, so this row computes
                        // Σ w·D over the variables in combined order.
                        string columnName = "Duration To Worst";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            // A new table without this column stops the whole run, not just this
                            // constraint.
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        // VStack adds this one coefficient row under the rows already stacked,
                        // matching the bound pair appended above.
                        conParams = conParams.VStack(dataConParams);
                    }

                    // OAS
                    if (!string.IsNullOrEmpty(txtConMinPortOAS.Text) && rdbUseCPC.Checked)
                    {
                        szLPParamsRows++;

                        // A floor only. For example, a minimum of 80 at endWgt 100 requires Σ
                        // w·OAS ≥ 8000, and there is no upper limit.
                        double minValue = Convert.ToDouble(txtConMinPortOAS.Text);
                        conMin = conMin.Append(minValue * endWgt);
                        conMax = conMax.Append(Double.PositiveInfinity);

                        var columnName = "OAS vs Swap";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }

                    // Max DTS
                    if (!string.IsNullOrEmpty(txtConMaxPortDTS.Text) && rdbUseCPC.Checked)
                    {
                        szLPParamsRows++;

                        // A cap only. Σ w·DtS must stay at or below max × endWgt, so 5 at endWgt
                        // 98 gives 490.
                        double maxValue = Convert.ToDouble(txtConMaxPortDTS.Text);
                        conMin = conMin.Append(Double.NegativeInfinity);
                        conMax = conMax.Append(maxValue * endWgt);

                        var columnName = "DtS";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }

                    // Max Rating
                    if (!string.IsNullOrEmpty(cboMinRatPort.Text) && rdbUseCPC.Checked)
                    {
                        szLPParamsRows++;

                        // The rating text must be one of Ratings.Simple_All. Anything else stops
                        // the run, even though the row count has already been raised.
                        if (!Ratings.Simple_All.Contains(cboMinRatPort.Text))
                        {
                            MessageBox2.Show("Invalid minimum portfolio rating. Please amend.", "Error");
                            cboMinRatPort.Focus();
                            return;
                        }
                        // The weighted-average rating index must not exceed this index. For
                        // example, an index of 9 at endWgt 100 caps Σ w·index at 900. A larger
                        // index is a worse rating, which is why this is a cap and not a floor.
                        double maxRatIdx = Ratings.Rat2Idx(cboMinRatPort.Text);
                        conMin = conMin.Append(Double.NegativeInfinity);
                        conMax = conMax.Append(maxRatIdx * endWgt);

                        var columnName = "Rating Index";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }

                    // % of Non-IG Weight
                    if (!string.IsNullOrEmpty(txtConMaxNonIGWgt.Text) && rdbUseCPC.Checked)
                    {
                        szLPParamsRows++;

                        // The box holds a percentage, so 20 becomes 0.2 before it is scaled by
                        // endWgt.
                        double maxWgt = Convert.ToDouble(txtConMaxNonIGWgt.Text) / 100d;
                        conMin = conMin.Append(Double.NegativeInfinity);
                        conMax = conMax.Append(maxWgt * endWgt);

                        var columnName = "Rating Index";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        // Uses the same Rating Index column as the rating row above, but turns
                        // each value into a 0/1 flag. The row then sums the weight held in non-IG
                        // assets.
                        var ratIdxsBinary = new double[dataConParams.Length];
                        for (int n = 0; n < dataConParams.Length; n++)
                        {
                            // An index above 10 counts as non-IG. That includes 10.5, so Not Rated
                            // bonds count towards this limit. The cap is the percentage × endWgt,
                            // for example 20% at endWgt 98 gives 19.6.
                            if (dataConParams[n] > 10)
                            {
                                ratIdxsBinary[n] = 1d;
                            }
                            else
                            {
                                ratIdxsBinary[n] = 0d;
                            }
                        }
                        conParams = conParams.VStack(ratIdxsBinary);
                    }

                    // % of Subordinated Weight
                    if (!string.IsNullOrEmpty(txtConMaxSubAssetsWgt.Text) && rdbUseCPC.Checked)
                    {
                        szLPParamsRows++;

                        // As with the non-IG limit, the percentage becomes a fraction of endWgt.
                        // For example, 15 at endWgt 100 caps subordinated weight at 15.
                        double maxWgt = Convert.ToDouble(txtConMaxSubAssetsWgt.Text) / 100d;
                        conMin = conMin.Append(Double.NegativeInfinity);
                        conMax = conMax.Append(maxWgt * endWgt);

                        var columnName = "Type";
                        // Type values are compared as exact strings, so a value that differs from
                        // SENR, SECR or SNPR in case or spacing counts as subordinated.
                        string[] dataConParams = dtCurr.Column2StrArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            string[] dataConParams2 = dtNew.Column2StrArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        // The 0/1 flags are built over the combined array, so current and new rows
                        // share one constraint row.
                        var ratIdxsBinary = new double[dataConParams.Length];
                        for (int n = 0; n < dataConParams.Length; n++)
                        {
                            // Any Type other than SENR, SECR or SNPR counts as subordinated,
                            // including a blank value.
                            if (dataConParams[n] != "SENR" && dataConParams[n] != "SECR" && dataConParams[n] != "SNPR")
                            {
                                ratIdxsBinary[n] = 1d;
                            }
                            else
                            {
                                ratIdxsBinary[n] = 0d;
                            }
                        }
                        conParams = conParams.VStack(ratIdxsBinary);
                    }

                    // Minimum YTW
                    if (!string.IsNullOrEmpty(txtConMinPortYTW.Text) && rdbUseCPC.Checked)
                    {
                        szLPParamsRows++;
                        // Σ w·YTW must be at least min × endWgt. For example, 4 at endWgt 100
                        // needs 400.
                        double minValue = Convert.ToDouble(txtConMinPortYTW.Text);
                        conMin = conMin.Append(minValue * endWgt);
                        conMax = conMax.Append(Double.PositiveInfinity);

                        var columnName = "Yield to Worst";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }

                    // Turnover Floor (should always be included)
                    if (string.IsNullOrEmpty(txtMaxTurnover.Text))
                    {
                        // This check sits inside the loop, so an empty limit stops the run on the
                        // first trial, before the solver is ever called.
                        MessageBox2.Show("Turnover Limit is empty. Please amend.", "Error");
                        return;
                    }
                    szLPParamsRows++;

                    // The limit is entered as a percentage, so 20 becomes 0.2.
                    double maxTurnoverValue = Convert.ToDouble(txtMaxTurnover.Text) / 100d;
                    // The turnover row is always present. The summed weight of current holdings
                    // must stay at or above (1 - maxTurnover) × TotalWgtCurrentPortfolio, and new
                    // assets carry coefficient 0. For example, a 20% limit with a current total of
                    // 100 keeps at least 80 of current weight.
                    conMin = conMin.Append((1d - maxTurnoverValue) * TotalWgtCurrentPortfolio);
                    conMax = conMax.Append(Double.PositiveInfinity);

                    var turnoverConParams = new double[szCombinedSamples];
                    for (int n = 0; n < szCombinedSamples; n++)
                    {
                        if (n < szCurrSample)
                        {
                            turnoverConParams[n] = 1d;
                        }
                        else
                        {
                            turnoverConParams[n] = 0d;
                        }
                    }

                    // Unlike the other built-in rows, this bound uses TotalWgtCurrentPortfolio and
                    // not endWgt, so it is the same on every trial.
                    conParams = conParams.VStack(turnoverConParams);


                    // P&L Floor
                    if (!string.IsNullOrEmpty(txtConPnLFloor.Text) || !string.IsNullOrEmpty(txtConPnLCap.Text))
                    {
                        // If either P&L box is filled but rdbUseGL is not checked, no row and no
                        // bounds are added, and the blocks stay aligned.
                        if (rdbUseGL.Checked)
                        {
                            szLPParamsRows++;

                            // currentUG is the total unrealised G/L of all current holdings before
                            // any sale, and both bounds below are measured from it.
                            double currentUG = UnrealisedGLs.Sum();

                            double[] conParamsUG = new double[szCombinedSamples];
                            // currWgt must be on the same basis as the weights the solver returns,
                            // because each coefficient converts weight kept into G/L kept.
                            double[] currWgt = dtCurr.Column2DblArray("% Weight", szCurrSample);

                            for (int n = 0; n < szCurrSample; n++)
                            {
                                if (currWgt[n] != 0d)
                                {
                                    // The coefficient is unrealised G/L per unit of current
                                    // weight, so the sum of coefficient × x is the G/L still held
                                    // after rebalancing. Rows with zero current weight and all new
                                    // rows keep coefficient 0.
                                    conParamsUG[n] = UnrealisedGLs[n] / currWgt[n];
                                }
                            }

                            // Realised G/L equals currentUG minus the retained G/L, so the cap
                            // sets the lower bound on retained G/L and the floor sets the upper
                            // bound. For example, currentUG = 10 with cap 4 gives retained ≥ 6, so
                            // realised ≤ 4. A floor of 1 gives retained ≤ 9, so realised ≥ 1.
                            if (string.IsNullOrEmpty(txtConPnLCap.Text))
                            {
                                // With no cap, the retained G/L has no lower limit.
                                conMin = conMin.Append(Double.NegativeInfinity);
                            }
                            else
                            {
                                double minPnLValue = Convert.ToDouble(txtConPnLCap.Text);
                                conMin = conMin.Append(currentUG - minPnLValue);
                            }

                            if (string.IsNullOrEmpty(txtConPnLFloor.Text))
                            {
                                conMax = conMax.Append(Double.PositiveInfinity);
                            }
                            else
                            {
                                double maxPnLValue = Convert.ToDouble(txtConPnLFloor.Text);
                                conMax = conMax.Append(currentUG - maxPnLValue);
                            }

                            // This row matches the bound pair appended just above it.
                            conParams = conParams.VStack(conParamsUG);
                        }
                    }

                    // These members are rebuilt on every trial and read later by other code.
                    // Countries missing from the DM list are treated as EM, including blanks.
                    AllCountryCodes = dtCurr.Column2StrArray("Country", szCurrSample);
                    // Country values are stored in variable order, so AllCountryCodes[col] belongs
                    // to variable col. The country limits below rely on this.
                    if (szNewSample > 0)
                    {
                        AllCountryCodes = AllCountryCodes.Add(dtNew.Column2StrArray("Country", szNewSample));
                    }
                    // UniqueCountryCodes lists each country value once. It includes a blank value
                    // if any row has no country.
                    UniqueCountryCodes = AllCountryCodes.Distinct().ToArray();
                    var dmCountries = new List<string>();
                    var emCountries = new List<string>();
                    foreach (string country in UniqueCountryCodes)
                    {
                        // Membership in Countries.BMA_DM_country_codes is an exact string match,
                        // so any other spelling lands in the EM list.
                        if (Countries.BMA_DM_country_codes.Contains(country))
                        {
                            dmCountries.Add(country);
                        }
                        else
                        {
                            emCountries.Add(country);

                        }

                    }
                    DMCountryCodes = dmCountries.ToArray();
                    EMCountryCodes = emCountries.ToArray();

                    // DM Country Limit
                    if (!string.IsNullOrEmpty(txtConDMCountry.Text) && rdbUseCS.Checked)
                    {

                        // The cap is a percentage of endWgt. For example, 25 at endWgt 98 gives
                        // 24.5 for every DM country.
                        double maxWgt = Convert.ToDouble(txtConDMCountry.Text) / 100d * endWgt;
                        int numRequests = DMCountryCodes.Length;
                        // One row per DM country, each with the same cap of percentage × endWgt.
                        // For example, 25% at endWgt 100 caps each country at 25.
                        var indicators = new double[numRequests, szCombinedSamples];
                        for (int col = 0; col < szCombinedSamples; col++)
                        {
                            // EM countries are not in DMCountryCodes, so their columns stay 0 in
                            // every DM row.
                            int pos = Array.IndexOf(DMCountryCodes, AllCountryCodes[col]);
                            if (pos != -1)
                            {
                                indicators[pos, col] = 1d;
                            }
                        }
                        // One row per DM country, so the count added here equals the row count of
                        // indicators. If there are no DM countries, numRequests is 0 and nothing
                        // is added to the rows or the bounds.
                        szLPParamsRows += numRequests;
                        conMin = conMin.Add(Extensions.Rep(Double.NegativeInfinity, numRequests));
                        conMax = conMax.Add(Extensions.Rep(maxWgt, numRequests));

                        conParams = conParams.VStack(indicators);
                    }

                    // EM Country Limit
                    if (!string.IsNullOrEmpty(txtConEMCountry.Text) && rdbUseCS.Checked)
                    {

                        // Built the same way as the DM block, over EMCountryCodes. That list also
                        // holds blank or unrecognised countries, so each of them gets its own
                        // capped row.
                        double maxWgt = Convert.ToDouble(txtConEMCountry.Text) / 100d * endWgt;
                        int numRequests = EMCountryCodes.Length;
                        var indicators = new double[numRequests, szCombinedSamples];
                        for (int col = 0; col < szCombinedSamples; col++)
                        {
                            int pos = Array.IndexOf(EMCountryCodes, AllCountryCodes[col]);
                            if (pos != -1)
                            {
                                indicators[pos, col] = 1d;
                            }
                        }
                        szLPParamsRows += numRequests;
                        conMin = conMin.Add(Extensions.Rep(Double.NegativeInfinity, numRequests));
                        conMax = conMax.Add(Extensions.Rep(maxWgt, numRequests));

                        conParams = conParams.VStack(indicators);
                    }

                    // The sector lists are rebuilt on every trial in variable order. A blank
                    // sector value becomes its own category and gets its own row when a limit is
                    // set.
                    AllSectorLevel1 = dtCurr.Column2StrArray("Sector Level 1", szCurrSample);
                    if (szNewSample > 0)
                    {
                        AllSectorLevel1 = AllSectorLevel1.Add(dtNew.Column2StrArray("Sector Level 1", szNewSample));
                    }
                    UniqueSectorLevel1 = AllSectorLevel1.Distinct().ToArray();

                    AllSectorLevel2 = dtCurr.Column2StrArray("Sector Level 2", szCurrSample);
                    if (szNewSample > 0)
                    {
                        AllSectorLevel2 = AllSectorLevel2.Add(dtNew.Column2StrArray("Sector Level 2", szNewSample));
                    }
                    UniqueSectorLevel2 = AllSectorLevel2.Distinct().ToArray();

                    AllSectorLevel3 = dtCurr.Column2StrArray("Sector Level 3", szCurrSample);
                    if (szNewSample > 0)
                    {
                        AllSectorLevel3 = AllSectorLevel3.Add(dtNew.Column2StrArray("Sector Level 3", szNewSample));
                    }
                    UniqueSectorLevel3 = AllSectorLevel3.Distinct().ToArray();

                    AllSectorLevel4 = dtCurr.Column2StrArray("Sector Level 4", szCurrSample);
                    if (szNewSample > 0)
                    {
                        AllSectorLevel4 = AllSectorLevel4.Add(dtNew.Column2StrArray("Sector Level 4", szNewSample));
                    }
                    UniqueSectorLevel4 = AllSectorLevel4.Distinct().ToArray();


                    // Sector Limit for Sector 1
                    if (!string.IsNullOrEmpty(txtConSectorLevel1.Text) && rdbUseCS.Checked)
                    {
                        // Every distinct Sector Level 1 value gets a row with the same cap. For
                        // example, 30 at endWgt 100 caps each sector at 30.
                        double maxWgt = Convert.ToDouble(txtConSectorLevel1.Text) / 100d * endWgt;
                        int numRequests = UniqueSectorLevel1.Length;
                        var indicators = new double[numRequests, szCombinedSamples];
                        for (int col = 0; col < szCombinedSamples; col++)
                        {
                            // The index is always found, because the unique list is built from the
                            // same array.
                            int pos = Array.IndexOf(UniqueSectorLevel1, AllSectorLevel1[col]);
                            // The -1 guard never triggers here, but it keeps all four sector
                            // blocks identical to the country blocks.
                            if (pos != -1)
                            {
                                indicators[pos, col] = 1d;
                            }
                        }
                        szLPParamsRows += numRequests;
                        conMin = conMin.Add(Extensions.Rep(Double.NegativeInfinity, numRequests));
                        conMax = conMax.Add(Extensions.Rep(maxWgt, numRequests));
                        conParams = conParams.VStack(indicators);
                    }

                    // Sector Limit for Sector 2
                    if (!string.IsNullOrEmpty(txtConSectorLevel2.Text) && rdbUseCS.Checked)
                    {
                        // Built the same way as level 1, over the level 2 categories. The level 3
                        // and level 4 blocks below repeat the pattern with their own arrays.
                        double maxWgt = Convert.ToDouble(txtConSectorLevel2.Text) / 100d * endWgt;
                        int numRequests = UniqueSectorLevel2.Length;
                        var indicators = new double[numRequests, szCombinedSamples];
                        for (int col = 0; col < szCombinedSamples; col++)
                        {
                            int pos = Array.IndexOf(UniqueSectorLevel2, AllSectorLevel2[col]);
                            if (pos != -1)
                            {
                                indicators[pos, col] = 1d;
                            }
                        }
                        szLPParamsRows += numRequests;
                        conMin = conMin.Add(Extensions.Rep(Double.NegativeInfinity, numRequests));
                        conMax = conMax.Add(Extensions.Rep(maxWgt, numRequests));
                        conParams = conParams.VStack(indicators);
                    }

                    // Sector Limit for Sector 3
                    if (!string.IsNullOrEmpty(txtConSectorLevel3.Text) && rdbUseCS.Checked)
                    {
                        double maxWgt = Convert.ToDouble(txtConSectorLevel3.Text) / 100d * endWgt;
                        int numRequests = UniqueSectorLevel3.Length;
                        var indicators = new double[numRequests, szCombinedSamples];
                        for (int col = 0; col < szCombinedSamples; col++)
                        {
                            int pos = Array.IndexOf(UniqueSectorLevel3, AllSectorLevel3[col]);
                            if (pos != -1)
                            {
                                indicators[pos, col] = 1d;
                            }
                        }
                        szLPParamsRows += numRequests;
                        conMin = conMin.Add(Extensions.Rep(Double.NegativeInfinity, numRequests));
                        conMax = conMax.Add(Extensions.Rep(maxWgt, numRequests));
                        conParams = conParams.VStack(indicators);
                    }

                    // Sector Limit for Sector 4
                    if (!string.IsNullOrEmpty(txtConSectorLevel4.Text) && rdbUseCS.Checked)
                    {
                        double maxWgt = Convert.ToDouble(txtConSectorLevel4.Text) / 100d * endWgt;
                        int numRequests = UniqueSectorLevel4.Length;
                        var indicators = new double[numRequests, szCombinedSamples];
                        for (int col = 0; col < szCombinedSamples; col++)
                        {
                            int pos = Array.IndexOf(UniqueSectorLevel4, AllSectorLevel4[col]);
                            if (pos != -1)
                            {
                                indicators[pos, col] = 1d;
                            }
                        }
                        szLPParamsRows += numRequests;
                        conMin = conMin.Add(Extensions.Rep(Double.NegativeInfinity, numRequests));
                        conMax = conMax.Add(Extensions.Rep(maxWgt, numRequests));
                        conParams = conParams.VStack(indicators);
                    }


                    // Issuer Limit by Asset Rating
                    if (rdbUseIC.Checked)
                    {
                        // Filling any one cap turns this block on. Caps left blank become +∞
                        // below, but every issuer still gets a row.
                        if (!string.IsNullOrEmpty(txtIssuerAACap.Text) || !string.IsNullOrEmpty(txtIssuerACap.Text) ||
                            !string.IsNullOrEmpty(txtIssuerBBBCap.Text) || !string.IsNullOrEmpty(txtIssuerBBCap.Text) ||
                            !string.IsNullOrEmpty(txtIssuerBCap.Text) || !string.IsNullOrEmpty(txtIssuerCCCCap.Text) ||
                            !string.IsNullOrEmpty(txtIssuerNRCap.Text))
                        {


                            // IssuersDic groups the Rating Index of every row by its Ticker text
                            // across both tables. An issuer that is both held and offered is
                            // therefore capped as one.
                            IssuersDic = new Dictionary<string, List<double>>();
                            for (int n = 0; n < szCombinedSamples; n++)
                            {
                                string issuer;
                                double ratIdx;
                                if (n < szCurrSample)
                                {
                                    issuer = dtCurr.Rows[n]["Ticker"].ToString();
                                    ratIdx = Convert.ToDouble(dtCurr.Rows[n]["Rating Index"]);
                                }
                                else
                                {
                                    issuer = dtNew.Rows[n - szCurrSample]["Ticker"].ToString();
                                    ratIdx = Convert.ToDouble(dtNew.Rows[n - szCurrSample]["Rating Index"]);
                                }

                                if (!IssuersDic.ContainsKey(issuer))
                                {
                                    IssuersDic[issuer] = new List<double>();
                                }
                                IssuersDic[issuer].Add(ratIdx);
                            }
                            // "Highest" takes the lowest index per issuer, because lower indices
                            // are better ratings in the order listed below; any other choice
                            // averages. Rounding to one decimal lets the exact 10.5 test below
                            // work. For example, holdings at 10 and 11 average to 10.5 and fall
                            // under the NR cap.
                            bool conservative = cboRateIssuerBy.Text == "Highest";
                            // UniqueIssuers fixes the issuer order for both the coefficient rows
                            // and the bounds, so both must be built from this same array.
                            UniqueIssuers = IssuersDic.Keys.ToArray();
                            int szIssuers = UniqueIssuers.Length;
                            double[] asssetRatings = new double[szIssuers];
                            for (int n = 0; n < szIssuers; n++)
                            {
                                // For example, ratings 8 and 11 give 8 under "Highest" and 9.5
                                // otherwise.
                                asssetRatings[n] = conservative ? IssuersDic[UniqueIssuers[n]].Min() : IssuersDic[UniqueIssuers[n]].Average();
                                // Compared to calculating on Asset basis, @ minor rounding difference 
                                asssetRatings[n] = asssetRatings[n].Round(1);
                            }

                            // Issuer caps are read as entered, with no division by 100, and a
                            // blank box leaves the cap at +∞.
                            double maxIssuerAAWgt = double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtIssuerAACap.Text))
                            {
                                maxIssuerAAWgt = Convert.ToDouble(txtIssuerAACap.Text);
                            }
                            double maxIssuerAWgt = double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtIssuerACap.Text))
                            {
                                maxIssuerAWgt = Convert.ToDouble(txtIssuerACap.Text);
                            }
                            double maxIssuerBBBWgt = double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtIssuerBBBCap.Text))
                            {
                                maxIssuerBBBWgt = Convert.ToDouble(txtIssuerBBBCap.Text);
                            }
                            double maxIssuerBBWgt = double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtIssuerBBCap.Text))
                            {
                                maxIssuerBBWgt = Convert.ToDouble(txtIssuerBBCap.Text);
                            }
                            double maxIssuerBWgt = double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtIssuerBCap.Text))
                            {
                                maxIssuerBWgt = Convert.ToDouble(txtIssuerBCap.Text);
                            }
                            double maxIssuerCCCWgt = double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtIssuerCCCCap.Text))
                            {
                                maxIssuerCCCWgt = Convert.ToDouble(txtIssuerCCCCap.Text);
                            }
                            double maxIssuerNRWgt = double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtIssuerNRCap.Text))
                            {
                                maxIssuerNRWgt = Convert.ToDouble(txtIssuerNRCap.Text);
                            }

                            // Each issuer row puts 1 against every variable whose row has that
                            // ticker, so the row sums that issuer's total weight.
                            var issuerConParams = new double[szIssuers, szCombinedSamples];
                            for (int n = 0; n < szCombinedSamples; n++)
                            {
                                string issuer;
                                if (n < szCurrSample)
                                {
                                    issuer = dtCurr.Rows[n]["Ticker"].ToString();
                                }
                                else
                                {
                                    issuer = dtNew.Rows[n - szCurrSample]["Ticker"].ToString();
                                }
                                // Every ticker is found, because UniqueIssuers was built from the
                                // same rows and the same Ticker text.
                                int pos = Array.IndexOf(UniqueIssuers, issuer);
                                if (pos != -1)
                                {
                                    issuerConParams[pos, n] = 1d;
                                }
                            }

                            // The coefficient rows are stacked first. The loop below then appends
                            // exactly szIssuers bound pairs in UniqueIssuers order, which keeps
                            // rows and bounds aligned.
                            conParams = conParams.VStack(issuerConParams);
                            for (int n = 0; n < szIssuers; n++)
                            {
                                //AAA,AA+,AA,AA-,A+,A,A-,BBB+,BBB,BBB-,BB+,BB,BB-,B+,B,B-,CCC,Not Rated
                                szLPParamsRows++;
                                // A rounded value just above 10 that is not exactly 10.5, such as
                                // 10.3, fails the NR test and falls through to the BB cap.
                                double ratIdx = asssetRatings[n];

                                conMin = conMin.Append(Double.NegativeInfinity);
                                // Issuer caps are compared as entered and are not scaled by
                                // endWgt, unlike the percentage limits elsewhere. Band edges are
                                // index ≤ 4 for AAA/AA, ≤ 7 for A, ≤ 10 for BBB, exactly 10.5 for
                                // NR, ≤ 13 for BB, ≤ 16 for B, and everything above for CCC. The
                                // 10.5 test must come before ≤ 13, otherwise NR falls into BB.
                                if (ratIdx <= 4)
                                {
                                    conMax = conMax.Append(maxIssuerAAWgt);
                                }
                                else if (ratIdx <= 7)
                                {
                                    conMax = conMax.Append(maxIssuerAWgt);
                                }
                                else if (ratIdx <= 10)
                                {
                                    conMax = conMax.Append(maxIssuerBBBWgt);
                                }
                                else if (ratIdx == 10.5)
                                {
                                    conMax = conMax.Append(maxIssuerNRWgt);
                                }
                                else if (ratIdx <= 13)
                                {
                                    conMax = conMax.Append(maxIssuerBBWgt);
                                }
                                else if (ratIdx <= 16)
                                {
                                    conMax = conMax.Append(maxIssuerBWgt);
                                }
                                else
                                {
                                    conMax = conMax.Append(maxIssuerCCCWgt);
                                }


                            }
                        }
                    }



                    // Asset Limit by Asset Rating
                    if (rdbUseRC.Checked)
                    {
                        // Filling any one per-ISIN cap turns this block on. Each distinct ISIN
                        // then gets a row, even when the caps for its band are blank.
                        if (!string.IsNullOrEmpty(txtConAaaMax.Text) || !string.IsNullOrEmpty(txtConAaMax.Text) ||
                            !string.IsNullOrEmpty(txtConAa1Max.Text) || !string.IsNullOrEmpty(txtConAa2Max.Text) ||
                            !string.IsNullOrEmpty(txtConAa3Max.Text) || !string.IsNullOrEmpty(txtConAMax.Text) ||
                            !string.IsNullOrEmpty(txtConA1Max.Text) || !string.IsNullOrEmpty(txtConA2Max.Text) ||
                            !string.IsNullOrEmpty(txtConA3Max.Text) || !string.IsNullOrEmpty(txtConBaaMax.Text) ||
                            !string.IsNullOrEmpty(txtConBaa1Max.Text) || !string.IsNullOrEmpty(txtConBaa2Max.Text) ||
                            !string.IsNullOrEmpty(txtConBaa3Max.Text) || !string.IsNullOrEmpty(txtConBaMax.Text) ||
                            !string.IsNullOrEmpty(txtConBa1Max.Text) || !string.IsNullOrEmpty(txtConBa2Max.Text) ||
                            !string.IsNullOrEmpty(txtConBa3Max.Text) || !string.IsNullOrEmpty(txtConBMax.Text) ||
                            !string.IsNullOrEmpty(txtConB1Max.Text) || !string.IsNullOrEmpty(txtConB2Max.Text) ||
                            !string.IsNullOrEmpty(txtConB3Max.Text) || !string.IsNullOrEmpty(txtConCCCMax.Text) ||
                            !string.IsNullOrEmpty(txtConNRMax.Text))
                        {

                            // Rows are grouped by ISIN here, not by Ticker, so caps apply per
                            // security.
                            ISINsDic = new Dictionary<string, List<double>>();
                            for (int n = 0; n < szCombinedSamples; n++)
                            {
                                string issuer;
                                double ratIdx;
                                if (n < szCurrSample)
                                {
                                    issuer = dtCurr.Rows[n]["ISIN"].ToString();
                                    ratIdx = Convert.ToDouble(dtCurr.Rows[n]["Rating Index"]);
                                }
                                else
                                {
                                    issuer = dtNew.Rows[n - szCurrSample]["ISIN"].ToString();
                                    ratIdx = Convert.ToDouble(dtNew.Rows[n - szCurrSample]["Rating Index"]);
                                }
                                if (!ISINsDic.ContainsKey(issuer))
                                {
                                    ISINsDic[issuer] = new List<double>();
                                }
                                ISINsDic[issuer].Add(ratIdx);
                            }
                            // Per-ISIN ratings are always averaged. Duplicate ISIN rows share one
                            // row, so their combined weight is capped together.
                            bool conservative = false;
                            // UniqueISINs orders both the coefficient rows and the bounds below,
                            // just as UniqueIssuers does in the issuer block.
                            UniqueISINs = ISINsDic.Keys.ToArray();
                            int szISINs = UniqueISINs.Length;
                            double[] asssetRatings = new double[szISINs];
                            for (int n = 0; n < szISINs; n++)
                            {
                                asssetRatings[n] = conservative ? ISINsDic[UniqueISINs[n]].Min() : ISINsDic[UniqueISINs[n]].Average();
                                // Compared to calculating on Asset basis, @ minor rounding difference 
                                asssetRatings[n] = asssetRatings[n].Round(1);
                            }

                            // ISIN caps, like issuer caps, are used as entered and are not scaled
                            // by endWgt.
                            double maxISINAAAWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConAaaMax.Text))
                            {
                                maxISINAAAWgt = Convert.ToDouble(txtConAaaMax.Text);
                            }

                            double maxISINAAWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConAaMax.Text))
                            {
                                maxISINAAWgt = Convert.ToDouble(txtConAaMax.Text);
                            }

                            double maxISINAA1Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConAa1Max.Text))
                            {
                                maxISINAA1Wgt = Convert.ToDouble(txtConAa1Max.Text);
                            }

                            double maxISINAA2Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConAa2Max.Text))
                            {
                                maxISINAA2Wgt = Convert.ToDouble(txtConAa2Max.Text);
                            }

                            double maxISINAA3Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConAa3Max.Text))
                            {
                                maxISINAA3Wgt = Convert.ToDouble(txtConAa3Max.Text);
                            }

                            double maxISINAWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConAMax.Text))
                            {
                                maxISINAWgt = Convert.ToDouble(txtConAMax.Text);
                            }

                            double maxISINA1Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConA1Max.Text))
                            {
                                maxISINA1Wgt = Convert.ToDouble(txtConA1Max.Text);
                            }

                            double maxISINA2Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConA2Max.Text))
                            {
                                maxISINA2Wgt = Convert.ToDouble(txtConA2Max.Text);
                            }

                            double maxISINA3Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConA3Max.Text))
                            {
                                maxISINA3Wgt = Convert.ToDouble(txtConA3Max.Text);
                            }

                            double maxISINBaaWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBaaMax.Text))
                            {
                                maxISINBaaWgt = Convert.ToDouble(txtConBaaMax.Text);
                            }

                            double maxISINBaa1Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBaa1Max.Text))
                            {
                                maxISINBaa1Wgt = Convert.ToDouble(txtConBaa1Max.Text);
                            }

                            double maxISINBaa2Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBaa2Max.Text))
                            {
                                maxISINBaa2Wgt = Convert.ToDouble(txtConBaa2Max.Text);
                            }

                            double maxISINBaa3Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBaa3Max.Text))
                            {
                                maxISINBaa3Wgt = Convert.ToDouble(txtConBaa3Max.Text);
                            }

                            double maxISINBaWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBaMax.Text))
                            {
                                maxISINBaWgt = Convert.ToDouble(txtConBaMax.Text);
                            }

                            double maxISINBa1Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBa1Max.Text))
                            {
                                maxISINBa1Wgt = Convert.ToDouble(txtConBa1Max.Text);
                            }

                            double maxISINBa2Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBa2Max.Text))
                            {
                                maxISINBa2Wgt = Convert.ToDouble(txtConBa2Max.Text);
                            }

                            double maxISINBa3Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBa3Max.Text))
                            {
                                maxISINBa3Wgt = Convert.ToDouble(txtConBa3Max.Text);
                            }

                            double maxISINBWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConBMax.Text))
                            {
                                maxISINBWgt = Convert.ToDouble(txtConBMax.Text);
                            }

                            double maxISINB1Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConB1Max.Text))
                            {
                                maxISINB1Wgt = Convert.ToDouble(txtConB1Max.Text);
                            }

                            double maxISINB2Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConB2Max.Text))
                            {
                                maxISINB2Wgt = Convert.ToDouble(txtConB2Max.Text);
                            }

                            double maxISINB3Wgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConB3Max.Text))
                            {
                                maxISINB3Wgt = Convert.ToDouble(txtConB3Max.Text);
                            }

                            double maxISINCCCWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConCCCMax.Text))
                            {
                                maxISINCCCWgt = Convert.ToDouble(txtConCCCMax.Text);
                            }

                            double maxISINNRWgt = Double.PositiveInfinity;
                            if (!string.IsNullOrEmpty(txtConNRMax.Text))
                            {
                                maxISINNRWgt = Convert.ToDouble(txtConNRMax.Text);
                            }

                            var issuerConParams = new double[szISINs, szCombinedSamples];
                            for (int n = 0; n < szCombinedSamples; n++)
                            {
                                string issuer;
                                if (n < szCurrSample)
                                {
                                    issuer = dtCurr.Rows[n]["ISIN"].ToString();
                                }
                                else
                                {
                                    issuer = dtNew.Rows[n - szCurrSample]["ISIN"].ToString();
                                }
                                int pos = Array.IndexOf(UniqueISINs, issuer);
                                if (pos != -1)
                                {
                                    issuerConParams[pos, n] = 1d;
                                }
                            }

                            // The rows are stacked before the bounds, as in the issuer block. The
                            // loop below adds exactly szISINs bound pairs in the same order.
                            conParams = conParams.VStack(issuerConParams);
                            for (int n = 0; n < szISINs; n++)
                            {
                                szLPParamsRows++;
                                conMin = conMin.Append(Double.NegativeInfinity);
                                // For example, an average of 5.5 fails ≤ 5 and passes ≤ 6, so its
                                // row gets the smaller of the A cap and the A2 cap.
                                double ratIdx = asssetRatings[n];

                                //AAA,AA+,AA,AA-,A+,A,A-,BBB+,BBB,BBB-,BB+,BB,BB-,B+,B,B-,CCC,Not Rated
                                if (ratIdx <= 1)
                                {
                                    conMax = conMax.Append(maxISINAAAWgt);
                                }
                                else if (ratIdx <= 2)
                                {
                                    // Each notch uses the tighter of its broad-band cap and its
                                    // notch cap. If both are empty, the bound stays +∞ and the row
                                    // does not constrain anything.
                                    conMax = conMax.Append(Math.Min(maxISINAAWgt, maxISINAA1Wgt));
                                }
                                else if (ratIdx <= 3)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINAAWgt, maxISINAA2Wgt));
                                }
                                else if (ratIdx <= 4)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINAAWgt, maxISINAA3Wgt));
                                }
                                else if (ratIdx <= 5)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINAWgt, maxISINA1Wgt));
                                }
                                else if (ratIdx <= 6)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINAWgt, maxISINA2Wgt));
                                }
                                else if (ratIdx <= 7)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINAWgt, maxISINA3Wgt));
                                }
                                else if (ratIdx <= 8)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBaaWgt, maxISINBaa1Wgt));
                                }
                                else if (ratIdx <= 9)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBaaWgt, maxISINBaa2Wgt));
                                }
                                else if (ratIdx <= 10)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBaaWgt, maxISINBaa3Wgt));
                                }
                                else if (ratIdx == 10.5)
                                {
                                    // A rounded average between 10 and 11 other than exactly 10.5,
                                    // such as 10.2, goes to the Ba1 notch. Only 10.5 takes the NR
                                    // cap on its own.
                                    conMax = conMax.Append(maxISINNRWgt);
                                }
                                else if (ratIdx <= 11)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBaWgt, maxISINBa1Wgt));
                                }
                                else if (ratIdx <= 12)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBaWgt, maxISINBa2Wgt));
                                }
                                else if (ratIdx <= 13)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBaWgt, maxISINBa3Wgt));
                                }
                                else if (ratIdx <= 14)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBWgt, maxISINB1Wgt));
                                }
                                else if (ratIdx <= 15)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBWgt, maxISINB2Wgt));
                                }
                                else if (ratIdx <= 16)
                                {
                                    conMax = conMax.Append(Math.Min(maxISINBWgt, maxISINB3Wgt));
                                }
                                else
                                {
                                    // Anything above 16 uses the CCC cap alone, with no notch
                                    // split.
                                    conMax = conMax.Append(maxISINCCCWgt);
                                }


                            }
                        }
                    }

                    // ESG
                    if (!string.IsNullOrEmpty(txtConESGScoreFloor.Text) && dtCurr.Columns.Contains("ESG Score") && rdbUseEC.Checked)
                    {
                        // Added only when the current table has an ESG Score column. The row needs
                        // Σ w·score ≥ floor × endWgt, so 6 at endWgt 100 needs 600.
                        szLPParamsRows++;

                        double minScore = Convert.ToDouble(txtConESGScoreFloor.Text);
                        conMin = conMin.Append(minScore * endWgt);
                        conMax = conMax.Append(Double.PositiveInfinity);

                        var columnName = "ESG Score";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }

                    // Carbon
                    if (!string.IsNullOrEmpty(txtCarbon1Cap.Text) && dtCurr.Columns.Contains("Carbon Intensity Scope 1") && rdbUseEC.Checked)
                    {
                        // Each scope adds a cap Σ w·intensity ≤ cap × endWgt. For example, 100 at
                        // endWgt 100 gives 10000. Scopes 2 and 3 below follow the same pattern and
                        // are also skipped when the current table lacks their column.
                        szLPParamsRows++;

                        double maxValue = Convert.ToDouble(txtCarbon1Cap.Text);
                        conMin = conMin.Append(Double.NegativeInfinity);
                        conMax = conMax.Append(maxValue * endWgt);

                        var columnName = "Carbon Intensity Scope 1";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }

                    if (!string.IsNullOrEmpty(txtCarbon2Cap.Text) && dtCurr.Columns.Contains("Carbon Intensity Scope 2") && rdbUseEC.Checked)
                    {
                        szLPParamsRows++;

                        double maxValue = Convert.ToDouble(txtCarbon2Cap.Text);
                        conMin = conMin.Append(Double.NegativeInfinity);
                        conMax = conMax.Append(maxValue * endWgt);

                        var columnName = "Carbon Intensity Scope 2";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }

                    if (!string.IsNullOrEmpty(txtCarbon3Cap.Text) && dtCurr.Columns.Contains("Carbon Intensity Scope 3") && rdbUseEC.Checked)
                    {
                        szLPParamsRows++;

                        double maxValue = Convert.ToDouble(txtCarbon3Cap.Text);
                        conMin = conMin.Append(Double.NegativeInfinity);
                        conMax = conMax.Append(maxValue * endWgt);

                        var columnName = "Carbon Intensity Scope 3";
                        double[] dataConParams = dtCurr.Column2DblArray(columnName, szCurrSample);

                        if (szNewSample > 0)
                        {
                            if (!dtNew.Columns.Contains(columnName))
                            {
                                MessageBox2.Show("'" + columnName + "' column missing in New Assets table. Please amend.", "Error");
                                return;
                            }
                            double[] dataConParams2 = dtNew.Column2DblArray(columnName, szNewSample);
                            dataConParams = dataConParams.Add(dataConParams2);
                        }
                        conParams = conParams.VStack(dataConParams);
                    }


                    // Customised Constraint in General
                    if (!string.IsNullOrEmpty(txtCC.Text) && rdbUseCC.Checked)
                    {
                        // One constraint per line
                        string[] linesToProcess = txtCC.Text.Replace(";", Environment.NewLine).Split(Environment.NewLine);
                        // invalidConNameList and invalidLines grow together, one entry per line
                        // rejected for its column name.
                        List<string> invalidConNameList = new List<string>();
                        List<string> invalidLines = new List<string>();
                        foreach (string lineToProcess in linesToProcess)
                        {

                            // One constraint per line
                            var ln = lineToProcess.Trim();
                            // Blank pieces appear when lines end with a semicolon or contain empty
                            // lines, and they are skipped.
                            if (string.IsNullOrEmpty(ln))
                            {
                                continue;
                            }
                            if (!ln.Contains(": "))
                            {
                                continue;
                            }
                            // The expected format is "Column: <lhs> <op> <value>". Lines without
                            // ": " are skipped silently, while unknown columns are collected and
                            // reported once after the loop.
                            string[] results = ln.Split(": ");
                            // Everything before the first ": " is the column name, and results[1]
                            // holds the text after it up to any further ": ".
                            string conName = results[0];

                            // Lose lines for invalid column names
                            if (!dtCurr.Columns.Contains(conName))
                            {
                                invalidConNameList.Add(conName);
                                invalidLines.Add(ln);
                                continue;
                            }

                            // Try pinpointing the constraint signs
                            string limitsString = results[1];
                            string[] limits;
                            // -1 gives an upper bound only, 1 gives a lower bound only, and 0
                            // gives an equality with both sides equal.
                            int signIndicator = 0;
                            // "<=" and ">=" are tested before "=", because each of them contains
                            // "=". A bare < or > is not recognised.
                            if (limitsString.Contains("<="))
                            {
                                signIndicator = -1;
                                limits = limitsString.Split("<=");
                            }
                            else if (limitsString.Contains(">="))
                            {
                                signIndicator = 1;
                                limits = limitsString.Split(">=");
                            }
                            else if (limitsString.Contains("="))
                            {
                                signIndicator = 0;
                                limits = limitsString.Split("=");
                            }
                            else
                            {
                                // Nothing has been appended yet for this line, so skipping it
                                // keeps rows and bounds aligned. The message appears once per bad
                                // line.
                                MessageBox2.Show("Cannot determine constraint relation is <, = or >. Customised constraint '" + ln + "' not applied. Please amend.", "Error");
                                continue;
                            }

                            // Handle the LHS
                            string leftLimitString = limits[0].Trim();
                            if (string.IsNullOrEmpty(leftLimitString))
                            {
                                // Like the case above, this line is skipped before anything is
                                // appended.
                                MessageBox2.Show("Constraint items missing. Customised constraint '" + ln + "' not applied. Please amend.", "Error");
                                continue;
                            }
                            double currLHS;
                            // Three left-hand forms are recognised: a weighted average, a
                            // proportional sum, and any other text, which is read as a list of
                            // category values.
                            if (leftLimitString == "Weighted Average of")
                            {
                                // The RHS is scaled by currLHS. A weighted average multiplies by
                                // endWgt, as the built-in limits do. A proportional sum uses 1, so
                                // its value is absolute.
                                currLHS = endWgt;
                                double[] dataConParams = dtCurr.Column2DblArray(conName, szCurrSample);
                                if (szNewSample > 0)
                                {
                                    dataConParams = dataConParams.Add(dtNew.Column2DblArray(conName, szNewSample));
                                }
                                conParams = conParams.VStack(dataConParams);
                            }
                            else if (leftLimitString == "Proportional Sum of")
                            {
                                currLHS = 1d;

                                double[] dataConParams = dtCurr.Column2DblArray(conName, szCurrSample);
                                // currWeights is each current asset's share of total MV in
                                // percent. For example, MV 5 out of 500 gives 1.
                                currWeights = MVs_Curr.Dot(1d / TotalMV_Curr).Dot(100);
                                for (int n = 0; n < szCurrSample; n++)
                                {
                                    if (MVs_Curr[n] != 0d)
                                    {
                                        // The value is divided by the asset's current weight in
                                        // percent, so x × coefficient reproduces the value scaled
                                        // by how much of the holding is kept. New assets are also
                                        // rescaled by the MV ratio, so their weights are on the
                                        // current portfolio's basis.
                                        dataConParams[n] /= currWeights[n];
                                    }
                                    else
                                    {
                                        // The loop carries on after this message, and that row
                                        // keeps its raw column value as its coefficient.
                                        MessageBox2.Show("Current Asset # " + n.ToString() + " Weight=0. Please amend.", "Error");
                                    }
                                }
                                if (szNewSample > 0)
                                {
                                    // For example, TotalMV_New 200 and TotalMV_Curr 500 give 0.4.
                                    // A new asset holding 10% of the new MV then has its value
                                    // divided by 4.
                                    double mvRatio = TotalMV_New / TotalMV_Curr;
                                    double[] dataConParams2 = dtNew.Column2DblArray(conName, szNewSample);
                                    newWeights = MVs_New.Dot(1d / TotalMV_New).Dot(100);
                                    for (int n = 0; n < szNewSample; n++)
                                    {
                                        if (newWeights[n] != 0d)
                                        {
                                            dataConParams2[n] = dataConParams2[n] / (newWeights[n] * mvRatio);
                                        }
                                        else
                                        {
                                            MessageBox2.Show("New Asset # " + n.ToString() + " Weight=0. Please amend.", "Error");
                                        }
                                    }

                                    dataConParams = dataConParams.Add(dataConParams2);
                                }
                                conParams = conParams.VStack(dataConParams);
                            }
                            else
                            {
                                currLHS = endWgt;
                                // The LHS is a " + " separated list of category values. Each row
                                // gets 1 if its column value is in the list, so the row sums the
                                // weight in those categories.
                                string[] lhsStringsSplit = leftLimitString.Split(" + ").Trim();
                                double[] dataConParams = new double[szCurrSample];
                                for (int n = 0; n < szCurrSample; n++)
                                {
                                    // Each cell is turned into text with ToString before the
                                    // comparison, so numeric columns match only on their formatted
                                    // text.
                                    var item = dtCurr.Rows[n][conName].ToString();
                                    if (lhsStringsSplit.Contains(item))
                                    {
                                        dataConParams[n] = 1;
                                    }
                                }
                                if (szNewSample > 0)
                                {
                                    double[] dataConParams2 = new double[szNewSample];
                                    for (int n = 0; n < szNewSample; n++)
                                    {
                                        var item = dtNew.Rows[n][conName].ToString();
                                        if (lhsStringsSplit.Contains(item))
                                        {
                                            dataConParams2[n] = 1;
                                        }
                                    }
                                    dataConParams = dataConParams.Add(dataConParams2);
                                }
                                conParams = conParams.VStack(dataConParams);

                            }

                            // Handle the RHS
                            szLPParamsRows++;
                            // The coefficient row is already stacked above. An empty right-hand
                            // side therefore still appends an open pair (−∞, +∞), which keeps rows
                            // and bounds aligned before the line is skipped.
                            if (string.IsNullOrEmpty(limits[1]))
                            {
                                conMin = conMin.Append(Double.NegativeInfinity);
                                conMax = conMax.Append(Double.PositiveInfinity);
                                MessageBox2.Show("Constraint value missing. Customised constraint '" + ln + "' not applied. Please amend.", "Error");
                                continue;
                            }
                            // The parsed value v becomes the bound v × currLHS on whichever side
                            // the sign picks.
                            double currRHS = limits[1].PctStrToDblVal();
                            if (signIndicator < 0)
                            {
                                conMin = conMin.Append(Double.NegativeInfinity);
                                conMax = conMax.Append(currRHS * currLHS);
                            }
                            else if (signIndicator > 0)
                            {
                                conMin = conMin.Append(currRHS * currLHS);
                                conMax = conMax.Append(Double.PositiveInfinity);
                            }
                            else
                            {
                                // For an equality both bounds are the same value, which fixes the
                                // row's total exactly.
                                conMin = conMin.Append(currRHS * currLHS);
                                conMax = conMax.Append(currRHS * currLHS);
                            }
                        }

                        // Show failure reasons if any
                        if (invalidConNameList.Count > 0)
                        {
                            // The rejected lines are reported once, after all lines are processed,
                            // so one message covers every invalid column.
                            MessageBox2.Show("'" + string.Join("', '", invalidConNameList) + (invalidConNameList.Count == 1 ? "' is an invalid column." : "' are invalid columns.") +
                                " The following constraints are not applied: " + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, invalidLines),
                                "Invalid Columns for Constraint");
                        }
                    }


                    // Convert SO=LP params to sparse matrices
                    var alglibMatrix = new alglib.sparsematrix();
                    // Every entry is copied, including zeros, so the matrix holds szLPParamsRows ×
                    // szCombinedSamples stored values.
                    alglib.sparsecreate(szLPParamsRows, szCombinedSamples, out alglibMatrix);
                    // conParams must have at least szLPParamsRows rows. A count mismatch in any
                    // block above shows up here as an index error or misplaced coefficients.
                    for (int nn = 0; nn < szLPParamsRows; nn++)
                    {
                        for (int n = 0; n < szCombinedSamples; n++)
                        {
                            alglib.sparseset(alglibMatrix, nn, n, conParams[nn, n]);
                        }
                    }

                    // Objective function to minimise
                    double[] objParams = new double[szCombinedSamples];
                    // Exactly one objective branch runs, and SelectedObjIdx records which one so
                    // the success message can match it.
                    if (rdbObjMaxYld.Checked)
                    {
                        SelectedObjIdx = 1;
                        // For example, a YTW of 5 at endWgt 100 gives a cost of -0.05.
                        double[] ytws = dtCurr.Column2DblArray("Yield to Worst", szCurrSample);
                        if (szNewSample > 0)
                        {
                            double[] ytws2 = dtNew.Column2DblArray("Yield to Worst", szNewSample);
                            ytws = ytws.Add(ytws2);
                        }
                        for (int n = 0; n < szCombinedSamples; n++)
                        {
                            // The solver minimises, so the negated yield per unit of end weight
                            // maximises the weighted-average YTW.
                            objParams[n] = 0d - ytws[n] / endWgt;
                        }
                    }
                    else if (rdbObjMaxOAS.Checked)
                    {
                        SelectedObjIdx = 2;
                        double[] oasNorm = dtCurr.Column2DblArray("OAS vs Swap", szCurrSample);
                        if (szNewSample > 0)
                        {
                            oasNorm = oasNorm.Add(dtNew.Column2DblArray("OAS vs Swap", szNewSample));
                        }
                        for (int n = 0; n < szCombinedSamples; n++)
                        {
                            // Like the yield objective, but the negated OAS vs Swap is used as the
                            // cost.
                            objParams[n] = 0d - oasNorm[n] / endWgt;
                        }
                    }
                    else if (rdbMinTurnover.Checked)
                    {
                        SelectedObjIdx = 3;
                        for (int n = 0; n < szCombinedSamples; n++)
                        {
                            if (n < szCurrSample)
                            {
                                // A cost of -1 on current holdings maximises the weight kept,
                                // which minimises turnover. New assets cost nothing.
                                objParams[n] = -1d;
                            }
                            else
                            {
                                objParams[n] = 0d;
                            }
                        }
                    }
                    else
                    {
                        SelectedObjIdx = 4;
                        // The custom objective needs a column name, and an empty box stops the run
                        // at the first trial.
                        if (string.IsNullOrEmpty(cboObjColumn.Text))
                        {
                            MessageBox2.Show("Objective unfilled. Please amend.", "Error");
                            cboObjColumn.Focus();
                            return;
                        }
                        OtherObjColName = cboObjColumn.Text;
                        // With "Weighted Average of" the raw column values are the costs. Any
                        // other metric text rescales them as the proportional sum in custom
                        // constraints does.
                        if (cboObjMetric.Text == "Weighted Average of")
                        {
                            OtherObjConCosts = dtCurr.Column2DblArray(OtherObjColName, szCurrSample);
                            if (szNewSample > 0)
                            {
                                OtherObjConCosts = OtherObjConCosts.Add(dtNew.Column2DblArray(OtherObjColName, szNewSample));
                            }
                        }
                        else
                        {
                            OtherObjConCosts = dtCurr.Column2DblArray(OtherObjColName, szCurrSample);

                            currWeights = MVs_Curr.Dot(1d / TotalMV_Curr).Dot(100);
                            for (int n = 0; n < szCurrSample; n++)
                            {
                                if (MVs_Curr[n] != 0d)
                                {
                                    // A row with zero MV keeps its raw value after the message,
                                    // and the run carries on.
                                    OtherObjConCosts[n] /= currWeights[n];
                                }
                                else
                                {
                                    MessageBox2.Show("Current Asset # " + n.ToString() + " Weight=0. Please amend.", "Error");
                                }
                            }
                            if (szNewSample > 0)
                            {
                                double mvRatio = TotalMV_New / TotalMV_Curr;
                                double[] dataConParams = dtNew.Column2DblArray(OtherObjColName, szNewSample);
                                newWeights = MVs_New.Dot(1d / TotalMV_New).Dot(100);
                                for (int n = 0; n < szNewSample; n++)
                                {
                                    if (newWeights[n] != 0d)
                                    {
                                        dataConParams[n] = dataConParams[n] / (newWeights[n] * mvRatio);
                                    }
                                    else
                                    {
                                        MessageBox2.Show("New Asset # " + n.ToString() + " Weight=0. Please amend.", "Error");
                                    }
                                }
                                OtherObjConCosts = OtherObjConCosts.Add(dataConParams);
                            }
                        }

                        int objSign;
                        if (cboObjDirection.Text == "Maximise")
                        {
                            // For example, Maximise on a value of 3 at endWgt 100 gives a cost of
                            // -0.03.
                            objSign = 1;
                        }
                        else
                        {
                            objSign = -1;
                        }
                        for (int n = 0; n < szCombinedSamples; n++)
                        {
                            // With objSign = 1 the cost is negated, so "Maximise" is achieved by
                            // minimising. Any other direction text minimises.
                            objParams[n] = 0d - OtherObjConCosts[n] * objSign / endWgt;
                        }
                    }


                    // Config of solver 
                    alglib.minlpcreate(szCombinedSamples, out alglib.minlpstate state);
                    // objParams holds one cost per variable in the combined order used for the
                    // bounds and the matrix columns.
                    alglib.minlpsetcost(state, objParams);
                    // These are the box bounds after all the filters above have been applied.
                    alglib.minlpsetbc(state, lbs, ubs);
                    // The solver receives the matrix with two-sided bounds, conMin ≤ A·x ≤ conMax.
                    // szLPParamsRows tells it how many rows to use, so it must equal the length of
                    // both bound vectors.
                    alglib.minlpsetlc2(state, alglibMatrix, conMin, conMax, szLPParamsRows);
                    // The interior-point algorithm is chosen before the run starts.
                    alglib.minlpsetalgoipm(state);
                    alglib.minlpoptimize(state);

                    //  Results of solver
                    alglib.minlpreport rep;
                    // x is a form member, so the solved weights stay available after the handler
                    // returns. After a failed trial, the next trial overwrites them.
                    alglib.minlpresults(state, out x, out rep);

                    int terminationType = rep.terminationtype;

                    // Map responses
                    System.Collections.Generic.Dictionary<int, string> resMap = new Dictionary<int, string>(){
                    { -4, "LP problem is primal unbounded (dual infeasible)"},
                    { -3, "LP problem is primal infeasible (dual unbounded)"},
                    { -2, "IPM solver detected that problem is either infeasible or unbounded"},
                    { 1, "relative function improvement is no more than EpsF" },
                    { 2, "relative step is no more than EpsX" },
                    { 4, "gradient norm is no more than EpsG" },
                    { 5, "MaxIts steps was taken" }};

                    string resultCode2Msg = "";
                    // A code missing from resMap leaves the text empty, and only the number is
                    // recorded.
                    if (resMap.ContainsKey(terminationType))
                    {
                        resultCode2Msg = resMap[terminationType];
                    }

                    // The turnover part is whatever txtPortTurnover shows at this point. That box
                    // is rewritten only after a successful trial.
                    var failureCode = "ResCode=" + terminationType.ToString() + Environment.NewLine +
                        resultCode2Msg + Environment.NewLine + Environment.NewLine +
                        txtPortTurnover.Text + "% turnover and " + endWgt.ToString("0.00") + "% end weight.";

                    // Only positive termination codes count as a solution. Otherwise the code is
                    // logged and the next end weight is tried.
                    if (terminationType > 0)
                    {
                        // BuildOptimisedPortfolio receives both tables, the solved weights, the
                        // sold-bonds option and endWgt. Its table becomes the grid's data source.
                        dtResult = BuildOptimisedPortfolio(dtCurr, dtNew, x, rdbSoldBondsShow.Checked, endWgt);

                        // Bind to data grid view
                        dgvResult.DataSource = dtResult;
                        dgvResult.Visible = true;

                        // Calculate max maturty date
                        maxMatDateResult = DateTime.Now;
                        // Start values are chosen so any maturity earlier than ten years out
                        // lowers the minimum and any maturity after now raises the maximum.
                        minMatDateResult = DateTime.Now.AddMonths(120);
                        ResultNonIGWgt = 0d;
                        ResultSubordinatedWgt = 0d;
                        foreach (DataRow row in dtResult.Rows)
                        {
                            DateTime rowMaturityDate = row["Maturity"].ToString().ToDateTime(UKDateFmt);
                            if (rowMaturityDate > maxMatDateResult)
                            {
                                maxMatDateResult = rowMaturityDate;
                            }
                            if (rowMaturityDate < minMatDateResult)
                            {
                                minMatDateResult = rowMaturityDate;
                            }
                            // The non-IG and subordinated tests repeat the ones used to build the
                            // constraint rows, so the reported figures follow the same
                            // definitions.
                            if (Convert.ToDouble(row["Rating Index"]) > 10d)
                            {
                                ResultNonIGWgt += Convert.ToDouble(row["% Weight"]);
                            }
                            if (row["Type"].ToString() != "SENR" && row["Type"].ToString() != "SECR" && row["Type"].ToString() != "SNPR")
                            {
                                ResultSubordinatedWgt += Convert.ToDouble(row["% Weight"]);
                            }
                        }

                        int szRows = dtResult.Rows.Count;
                        // When the result has no rows, every statistic below is left as it was.
                        if (szRows > 0)
                        {
                            TotalWgtResultPortfolio = dtResult.SumProductColumns(szRows, "% Weight");

                            // A zero total would make each weighted average divide by zero, so all
                            // the statistics are skipped in that case.
                            if (TotalWgtResultPortfolio != 0d)
                            {
                                // portfolio duration
                                ResultDuration = dtResult.SumProductColumns(szRows, "Duration To Worst", "% Weight") / TotalWgtResultPortfolio;
                                // Each portfolio figure below is Σ weight × value divided by the
                                // result's total weight.
                                txtOutDur.Text = ResultDuration.ToString("0.00") + "y";

                                // portfolio rating
                                ResultRatIdx = dtResult.SumProductColumns(szRows, "Rating Index", "% Weight") / TotalWgtResultPortfolio;
                                // Idx2RatFrac turns the average index back into rating text for
                                // display.
                                ResultPortAveRat = Ratings.Idx2RatFrac(ResultRatIdx, 0);
                                txtOutRat.Text = ResultPortAveRat;

                                // max date
                                txtOutMaxMat.Text = maxMatDateResult.ToString("dd/MM/yyyy");

                                // max weight
                                double[] weightsArray = dtResult.Column2DblArray("% Weight", szRows);
                                // The largest single weight in the result is shown as it is, not
                                // as a share of the total.
                                double maxWgt = weightsArray.Max();
                                txtOutMaxWgt.Text = maxWgt.ToString("0.00");

                                // portfolio YTW
                                ResultYTW = dtResult.SumProductColumns(szRows, "% Weight", "Yield to Worst") / TotalWgtResultPortfolio;
                                txtOutYTW.Text = ResultYTW.ToString("0.00");

                                // portfolio DTS
                                ResultPortDTS = dtResult.SumProductColumns(szRows, "% Weight", "DtS") / TotalWgtResultPortfolio;
                                txtOutDTS.Text = ResultPortDTS.ToString("0.00");

                                // portfolio OAS
                                ResultPortOAS = dtResult.SumProductColumns(szRows, "% Weight", "OAS vs Swap") / TotalWgtResultPortfolio;
                                txtOutOAS.Text = ResultPortOAS.ToString("0.00");

                                // Non-IG and subordinated sums are turned into fractions of the
                                // result's total weight, then shown as percentages.
                                ResultNonIGWgt /= TotalWgtResultPortfolio;
                                txtOutNonIGWgt.Text = (ResultNonIGWgt * 100d).ToString("0.00");
                                ResultSubordinatedWgt /= TotalWgtResultPortfolio;
                                txtOutSubWgt.Text = (ResultSubordinatedWgt * 100d).ToString("0.00");

                                // These figures are computed only when the result has an Amount
                                // Outstanding column, and rows with a blank cell are skipped.
                                if (dtResult.Columns.Contains("Amount Outstanding"))
                                {
                                    double maxPctAOBought = 0;
                                    // If every cell is blank, minAO stays +∞ and that value is
                                    // shown.
                                    double minAO = Double.PositiveInfinity;
                                    for (int n = 0; n < szRows; n++)
                                    {
                                        if (!string.IsNullOrEmpty(dtResult.Rows[n]["Amount Outstanding"].ToString()))
                                        {
                                            double amtOut = Convert.ToDouble(dtResult.Rows[n]["Amount Outstanding"]);
                                            // For example, a face value of 2 against 200
                                            // outstanding gives 0.01, shown below as 1.00%.
                                            double pctBought = Convert.ToDouble(dtResult.Rows[n]["Face Value"]) / amtOut;
                                            if (amtOut < minAO)
                                            {
                                                minAO = amtOut;
                                            }
                                            if (pctBought > maxPctAOBought)
                                            {
                                                maxPctAOBought = pctBought;
                                            }
                                        }
                                    }
                                    txtMaxPctAOBoughtResult.Text = (maxPctAOBought * 100d).ToString("0.00") + "%";
                                    txtMinAOResult.Text = minAO.ToString();
                                }

                                // Market value is recomputed from the result's face values and
                                // prices. A face value of 100 at price 98 with accrued 1 gives a
                                // dirty price of 99 and an MV of 99.
                                TotalMV_Result = 0d;
                                FVs_Result = dtResult.Column2DblArray("Face Value", szRows);
                                CleanPrices_Result = dtResult.Column2DblArray("Price", szRows);
                                AccruedInterest_Result = dtResult.Column2DblArray("Accrued Interest", szRows);
                                DirtyPrices_Result = new double[szRows];
                                MVs_Result = new double[szRows];
                                for (int n = 0; n < szRows; n++)
                                {
                                    DirtyPrices_Result[n] = CleanPrices_Result[n] + AccruedInterest_Result[n];
                                    MVs_Result[n] = FVs_Result[n] * DirtyPrices_Result[n] / 100d;
                                    TotalMV_Result += MVs_Result[n];
                                }
                                panelCountResult.Visible = true;
                                // Total MV is multiplied by 1000 for display only.
                                txtTotalMVResult.Text = (TotalMV_Result * 1000d).ToString("N2");
                                txtCountResult.Text = szRows.ToString();
                            }
                        }

                        // Show Panel for stats
                        flpResultStats.Visible = true;

                        // Show Panel for results
                        tlpResult.Visible = true;


                        // portfolio sold
                        double totTakenFromCurrPortfolio = 0d;
                        double realisedGLICCurrPortfolio2Sold = 0d;
                        double[] weightsSold = new double[szCurrSample];
                        for (int n = 0; n < szCurrSample; n++)
                        {
                            // The old weight comes from the current table's % Weight. x[n] is the
                            // solved weight for the same row, because current rows come first in
                            // x.
                            double oldWgt = Convert.ToDouble(dtCurr.Rows[n]["% Weight"]);
                            // A negative soldWgt means the holding was increased. It lowers the
                            // turnover total and realises a proportionally negative G/L.
                            double soldWgt = oldWgt - x[n];
                            weightsSold[n] = soldWgt;
                            totTakenFromCurrPortfolio += soldWgt;

                            double currUnrealisedGL = 0d;
                            // Without an Unrealised G/L column, realised G/L stays 0. Rows with
                            // zero old weight are skipped, which also avoids dividing by zero.
                            if (dtCurr.Columns.Contains("Unrealised G/L"))
                            {
                                currUnrealisedGL = Convert.ToDouble(dtCurr.Rows[n]["Unrealised G/L"]);
                                if (oldWgt > 0d)
                                {
                                    // Realised G/L is proportional to the share of the holding
                                    // sold. For example, G/L of 10 with half the weight sold gives
                                    // 5.
                                    double realisedGL = currUnrealisedGL * soldWgt / oldWgt;
                                    realisedGLICCurrPortfolio2Sold += realisedGL;
                                }
                            }
                        }
                        // Turnover is the net weight taken out as a fraction of the current total.
                        // For example, 15 out of 100 displays as 15.00.
                        totTakenFromCurrPortfolio /= TotalWgtCurrentPortfolio;
                        txtPortTurnover.Text = (totTakenFromCurrPortfolio * 100d).ToString("0.00");
                        txtPortRealisedGL.Text = realisedGLICCurrPortfolio2Sold.ToString("0.00");

                        string assetsSoldList = "";
                        // assetsSoldWgt adds only positive sales above the threshold. Turnover
                        // above nets increases against sales, so the two figures can differ.
                        double assetsSoldWgt = 0d;
                        for (int n = 0; n < szCurrSample; n++)
                        {
                            // The threshold stops tiny solver residues from being listed as sales.
                            if (weightsSold[n] > 0.000001)
                            {
                                // Each listed line gives an ISIN and its sold weight, in
                                // current-table order.
                                assetsSoldList += dtCurr.Rows[n]["ISIN"].ToString() + " " + weightsSold[n].ToString() + Environment.NewLine;
                                assetsSoldWgt += weightsSold[n];
                            }
                        }
                        assetsSoldList.TrimEnd(Environment.NewLine);
                        txtAssetsSoldList.Text = assetsSoldList;
                        txtAssetsSoldWgt.Text = assetsSoldWgt.ToString("0.00");

                        // Result columns are split into numeric and text lists, which feed the
                        // chart selectors.
                        NumColumnsResult = new List<string>();
                        VerbalColumnsResult = new List<string>();
                        // IsNumericColumn decides which list each result column joins.
                        foreach (string columnName in dtResult.ColumnNames())
                        {
                            if (dtResult.IsNumericColumn(columnName))
                            {
                                NumColumnsResult.Add(columnName);
                            }
                            else
                            {
                                VerbalColumnsResult.Add(columnName);
                            }
                        }

                        //Other bin
                        string selNumColOut = cboNumColOut.Text;
                        // Populate refills the list before SelectedIndex is set, so index 0 refers
                        // to the new list.
                        cboNumColOut.Populate(NumColumnsResult);
                        // The first item is selected first, then the user's previous choice is
                        // restored if the new result still has that column.
                        cboNumColOut.SelectedIndex = 0;
                        if (NumColumnsResult.Contains(selNumColOut))
                        {
                            cboNumColOut.Text = selNumColOut;
                        }

                        string selNonNumColOut = cboNonNumColOut.Text;
                        cboNonNumColOut.Populate(VerbalColumnsResult);
                        // "Composite Rating" is the default, and the user's previous choice
                        // replaces it when the new result still has that column.
                        cboNonNumColOut.Text = "Composite Rating";
                        if (VerbalColumnsResult.Contains(selNonNumColOut))
                        {
                            cboNonNumColOut.Text = selNonNumColOut;
                        }

                        ChartPieResult.Visible = true;
                        btnExportChartResult.Visible = true;
                        txtEndWgt.Text = endWgt.ToString("0.00");
                        // Both end-weight boxes show the weight of the trial that succeeded.
                        txtEndWgt2.Text = txtEndWgt.Text;

                        string msgInfo = "";

                        // Objectives 1 and 3 both report YTW before and after, objective 2 reports
                        // OAS, and any other objective reports the chosen column.
                        if (SelectedObjIdx == 1)
                        {
                            msgInfo = "YTW before: " + txtCurrYTW.Text + " vs after: " + txtOutYTW.Text + " at " + txtPortTurnover.Text + "% turnover and " + txtEndWgt.Text + "% end weight.";
                        }
                        else if (SelectedObjIdx == 2)
                        {
                            msgInfo = "OAS before: " + txtCurrOAS.Text + " vs after: " + txtOutOAS.Text + " at " + txtPortTurnover.Text + "% turnover and " + txtEndWgt.Text + "% end weight.";
                        }
                        else if (SelectedObjIdx == 3)
                        {
                            msgInfo = "YTW before: " + txtCurrYTW.Text + " vs after: " + txtOutYTW.Text + " at " + txtPortTurnover.Text + "% turnover and " + txtEndWgt.Text + "% end weight.";
                        }
                        else
                        {
                            string objColName = cboObjColumn.Text;
                            double currObjValue;
                            double outObjValue;
                            if (cboObjMetric.Text == "Weighted Average of")
                            {
                                // The value before is the weighted average of the chosen column
                                // over the current holdings.
                                currObjValue = dtCurr.SumProductColumns(szCurrSample, objColName, "% Weight") / TotalWgtCurrentPortfolio;
                                OtherObjConCosts = dtCurr.Column2DblArray(objColName, szCurrSample);
                                if (szNewSample > 0)
                                {
                                    OtherObjConCosts = OtherObjConCosts.Add(dtNew.Column2DblArray(objColName, szNewSample));
                                }
                                // The objective value after rebalancing is recomputed from the
                                // solved weights, using the same column as the cost.
                                outObjValue = (OtherObjConCosts.SumProduct(x)) / TotalWgtResultPortfolio;

                            }
                            else
                            {
                                // For the other metric, plain column sums of the current table and
                                // the result table are compared.
                                currObjValue = dtCurr.Column2DblArray(objColName, szCurrSample).Sum();
                                outObjValue = dtResult.Column2DblArray(objColName, szCurrSample + szNewSample).Sum();
                            }

                            msgInfo = objColName + " before: " + currObjValue.ToString("0.0000") + " vs after: " + outObjValue.ToString("0.0000") + " at " + txtPortTurnover.Text + "% turnover and " + txtEndWgt.Text + "% end weight.";
                        }
                        MessageBox2.Show(msgInfo, "SUCCESS");
                        // break stops the loop, so larger end weights are never tried once one
                        // succeeds.
                        success = true;
                        break;
                    }
                    else
                    {
                        failureCodes.Add(failureCode);
                        // endWgt advances by stepSz only on failure. For example, 95 with a step
                        // of 1 goes on to 96.
                        endWgt += stepSz;
                    }
                }

                // This message appears only when every trial failed, and it lists each failure in
                // the order tried.
                if (!success)
                {
                    MessageBox2.Show("Did not find any optimal solution. Below are the error records:" +
                        string.Join(Environment.NewLine + Environment.NewLine, failureCodes), "Failure");
                }
                
            }
            catch (Exception ex)
            {
                // Any exception, for example Convert on non-numeric text, ends the run with its
                // message. The finally block restores the cursor on every exit, including the
                // early returns.
                MessageBox2.Show(ex.Message, "Error");
            }
            finally
            {
                // The cursor goes back to default on every exit, whether the run succeeded,
                // returned early or threw.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
