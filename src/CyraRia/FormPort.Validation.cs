/*
 * Checks an imported input table (dtMain) against the rules for its template and builds the
 * portfolio Port1 from it, then backs the grid, FX table and context-menu handling of the
 * portfolio window. Validate_dtMain_and_Generate_Port1 is the entry point: it creates a fresh
 * PORTFOLIO, checks columns and, for the Basic template, row contents, settles the market-value
 * basis and hands dtMain to the asset reader. Add_dtMain_to_dtSet_and_create_dtMain_backup and
 * Populate_dgv1dgv2_Set_EditableCols_Check_FX_Subport work on the dtMain and Port1 left by that
 * step, and FXEntriesValid checks dtFX against Port1's currencies. The form fields dtMain, Port1,
 * dtFX and dtSet, and the MainForm reference, are shared by every method here, so Port1 must be
 * built before the methods that read it run.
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
    public partial class FormPort : FormBase
    {
        /// <summary>
        /// Returns true only when the asset reader succeeds. Any mode other than "Basic" takes the
        /// Bloomberg branch. On a validation failure Port1 is left as the new, empty portfolio
        /// built below. Port1 is set to null only when the reader itself reports failure. Every
        /// exception, including one from bad user input, is shown in a dialog and turns into false.
        /// </summary>
        private bool Validate_dtMain_and_Generate_Port1(string mode, bool UKDateFmt,bool AskPCLC = false)
        {
            try //mode can only be Basic or Bloomberg either with individually-reviewed IDs.
            {
                // Cleared first, so that if the constructor below throws, Port1 is null rather
                // than the previous portfolio.
                Port1 = null;

                // The reference value is a percentage and the portfolio takes a fraction: 5
                // becomes 0.05.
                double Symmetric_Adjustment = (double)MainForm.refData.SymmetricAdjustment / 100;

                Port1 = new PORTFOLIO(MainForm.txtBaseCurr.Text, MainForm.dtpValDate.Value.Date,Symmetric_Adjustment, Form1.FI_Cats);

                // Runs before the column checks below, so whatever it changes in the column names
                // applies to them.
                if (dtMain != null)
                    dtMain.TrimColNames();

                // Holds the reader's success result in both branches, not only the Basic one.
                bool portGeneratedbyBasicTemplate;

                if (mode == "Basic")
                {
                    //Validation part
                    var missingCols = dtMain.FindMissingCols(BASIC_INPUTSHEET_COLUMNS.Except(new string[] { "MV_LC" }));

                    // MV_LC is exempt from the required list because the market value may come
                    // instead from MV_PC or from Weight; that choice is settled after the row
                    // checks.
                    if (missingCols.Count > 0)
                    {
                        MessageBox2.Show("These columns are needed but missing: " + string.Join(", ", missingCols) + ". Please revise.", "Missing Columns");
                        return false;
                    }

                    //Mandatory fields for mort/sec/corp/infra/cds/eq/prop subcats
                    List<int> collat_rows_with_missing_ratio = new List<int>();
                    // Each list gathers 1-based row numbers failing one rule. All rows are checked
                    // before any message is built, so the user sees every failing row at once. A
                    // row can appear in several lists, for example an infra row with a bad Sub Cat
                    // and a missing Maturity.
                    List<int> mort_fields_invalid = new List<int>();
                    List<int> sec_subcat_invalid = new List<int>();
                    List<int> nr_corp_subcat_invalid = new List<int>();
                    List<int> infra_subcat_invalid = new List<int>();
                    List<int> cds_subcat_invalid = new List<int>();
                    List<int> eq_subcat_invalid = new List<int>();
                    List<int> prop_subcat_invalid = new List<int>();
                    List<int> fi_rows_with_missing_fields = new List<int>();

                    // Valid subcat values
                    var validMortgageSubcats = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Insured/Guaranteed Mortgages",
            "Other Residential Mortgages",
            "Other Commercial and Farm Mortgages",
            "Mortgages not in good standing",
            "Construction Loans",
            "Delinquent Commercial Mortgage",
            "Commercial Mortgage In Foreclosure",
        };

                    // All sets use OrdinalIgnoreCase, so "ABS" and "abs" both pass, but spelling
                    // must match exactly. "collaterallised" here must stay identical to the string
                    // tested in rule 1.
                    var validNrCorpSubcats = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "collaterallised",
            "issued by a solvent insurer",
            "issued by an insolvent insurer",
            "issued by other financial institutions",
            "normal unrated"
        };

                    var validInfraSubcats = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Infra Project",
            "Infra Corporate"
        };

                    var validCdsSubcats = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Buy Protection (pay premium)",
            "Sell Protection (receive premium)"
        };

                    var validSecSubcats = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Agency RMBS",
            "Other RMBS",
            "Agency CMBS",
            "Other CMBS",
            "ABS",
            "CLO",
            "Re-securitisation e.g. CMO, CDO"
        };

                    var validEqSubcats = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Listed Common Stock",
            "Listed Preferred Stock",
            "Infrastructure Equity",
            "Infrastructure Corporate Equity",
            "Unleveraged, Close-ended AIF",
            "High quality EEA PE Portfolio",
            "EU Social Entrepreneurship Fund",
            "EU Venture Capital Fund",
            "European long-term investment fund",
            "Other Private Equity",
            "Hedge Fund",
            "Other Private Equity & Hedge Fund"
        };

                    var validPropSubcats = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Physical Property, Investment",
            "Physical Property, Own Use",
            "Property Fund, No Leverage",
            "Property Fund, With Leverage"
        };

                    // Fixed-income mandatory fields
                    var fiCatsForMandatoryFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "corp", "covered", "gov", "infra", "mort", "sec"
        };

                    // Allowed coupon frequencies (as strings because DataRow[...] returns object)
                    var validCouponFreq = new HashSet<string>() { "0", "1", "2", "4", "12" };

                    // Row i is reported as i + 1, so the first data row is row 1 in every message.
                    for (int i = 0; i < dtMain.Rows.Count; i++)
                    {
                        var row = dtMain.Rows[i];

                        // A blank cell holds DBNull, whose ToString() is an empty string, so blank
                        // Sub Cat or Cat values reach the IsNullOrEmpty checks as "". Info is not
                        // trimmed.
                        string subcat = row["Sub Cat"]?.ToString().Trim();
                        string info = row["Info"]?.ToString();
                        string cat = row["Cat"]?.ToString().Trim();
                        string rating = row["Rating"]?.ToString().Trim();

                        // 1) Collateralised: Info must contain "collateral=" when Sub Cat is collaterallised (case-insensitive)
                        if (string.Equals(subcat, "collaterallised", StringComparison.OrdinalIgnoreCase))
                        {
                            // The Sub Cat test ignores case but this Contains is ordinal and
                            // case-sensitive, so "Collateral=50%" does not satisfy it.
                            if (info == null || !info.Contains("collateral="))
                            {
                                collat_rows_with_missing_ratio.Add(i + 1); // 1-based row index
                            }
                        }

                        // 2) Mortgage subcat validation
                        if (string.Equals(cat, "mort", StringComparison.OrdinalIgnoreCase))
                        {
                            // An empty Sub Cat on a mort row is reported the same way as an
                            // unknown one.
                            if (string.IsNullOrEmpty(subcat) || !validMortgageSubcats.Contains(subcat))
                            {
                                mort_fields_invalid.Add(i + 1);
                            }
                        }

                        // 3) NR Corporate subcat validation (only when Rating == "NR")
                        if (string.Equals(cat, "corp", StringComparison.OrdinalIgnoreCase) &&
                            string.Equals(rating, "NR", StringComparison.OrdinalIgnoreCase))
                        {
                            // Rated corp rows (Rating other than "NR") skip the Sub Cat check
                            // entirely.
                            if (string.IsNullOrEmpty(subcat) || !validNrCorpSubcats.Contains(subcat))
                            {
                                nr_corp_subcat_invalid.Add(i + 1);
                            }
                        }

                        // 4) Infra subcat validation
                        if (string.Equals(cat, "infra", StringComparison.OrdinalIgnoreCase))
                        {
                            if (string.IsNullOrEmpty(subcat) || !validInfraSubcats.Contains(subcat))
                            {
                                infra_subcat_invalid.Add(i + 1);
                            }
                        }

                        // 5) CDS subcat validation
                        if (string.Equals(cat, "cds", StringComparison.OrdinalIgnoreCase))
                        {
                            if (string.IsNullOrEmpty(subcat) || !validCdsSubcats.Contains(subcat))
                            {
                                cds_subcat_invalid.Add(i + 1);
                            }
                        }

                        // 6) Securitisation subcat validation
                        if (string.Equals(cat, "sec", StringComparison.OrdinalIgnoreCase))
                        {
                            if (string.IsNullOrEmpty(subcat) || !validSecSubcats.Contains(subcat))
                            {
                                sec_subcat_invalid.Add(i + 1);
                            }
                        }

                        // 7) Equity subcat validation
                        if (string.Equals(cat, "eq", StringComparison.OrdinalIgnoreCase))
                        {
                            if (string.IsNullOrEmpty(subcat) || !validEqSubcats.Contains(subcat))
                            {
                                eq_subcat_invalid.Add(i + 1);
                            }
                        }

                        // 8) Property subcat validation
                        if (string.Equals(cat, "prop", StringComparison.OrdinalIgnoreCase))
                        {
                            if (string.IsNullOrEmpty(subcat) || !validPropSubcats.Contains(subcat))
                            {
                                prop_subcat_invalid.Add(i + 1);
                            }
                        }

                        // 9) Fixed-income mandatory fields validation
                        if (fiCatsForMandatoryFields.Contains(cat))
                        {
                            // Read only for the six fixed-income categories; any other Cat never
                            // looks at these columns.
                            string notional = row["Notional"]?.ToString().Trim();
                            string maturity = row["Maturity"]?.ToString().Trim();
                            string cpnRate = row["Cpn Rate"]?.ToString().Trim();
                            string cpnFreq = row["Cpn Freq"]?.ToString().Trim();

                            // Cpn Freq may be empty for mort and sec
                            bool cpnFreqRequired =
                                !string.Equals(cat, "mort", StringComparison.OrdinalIgnoreCase) &&
                                !string.Equals(cat, "sec", StringComparison.OrdinalIgnoreCase);

                            // Whitespace-only counts as missing. Cpn Rate is only checked for
                            // presence, never parsed.
                            bool missingAny =
                                string.IsNullOrWhiteSpace(notional) ||
                                string.IsNullOrWhiteSpace(maturity) ||
                                string.IsNullOrWhiteSpace(cpnRate) ||
                                (cpnFreqRequired && string.IsNullOrWhiteSpace(cpnFreq));

                            bool invalid = false;

                            // Format checks run only when nothing is missing. Whether one field or
                            // several fail, the row is added once.
                            if (!missingAny)
                            {
                                // Notional must be numeric
                                if (!decimal.TryParse(notional, out _))
                                {
                                    // decimal.TryParse uses the current culture's separators, so
                                    // "1,000.5" may pass or fail depending on the machine.
                                    invalid = true;
                                }

                                // Maturity must be a valid date, read as the portfolio reader reads it
                                try { maturity.ToDateTime(UKDateFmt); }
                                catch
                                {
                                    // Any exception from the conversion marks the row invalid. The
                                    // converted value is thrown away; only whether it parses
                                    // matters here, using the same UKDateFmt flag the reader gets.
                                    invalid = true;
                                }

                                // Cpn Freq must be one of allowed values
                                if (cpnFreqRequired && !validCouponFreq.Contains(cpnFreq))
                                {
                                    // Compared as trimmed text, not as a number, so "2" passes
                                    // while "2.0" or "02" are rejected.
                                    invalid = true;
                                }
                            }

                            // A missing field and an invalid one are reported together under a
                            // single heading.
                            if (missingAny || invalid)
                            {
                                fi_rows_with_missing_fields.Add(i + 1);
                            }
                        }
                    }

                    // Build combined error message if any validation failed
                    if (collat_rows_with_missing_ratio.Any() ||
                        mort_fields_invalid.Any() ||
                        nr_corp_subcat_invalid.Any() ||
                        infra_subcat_invalid.Any() ||
                        cds_subcat_invalid.Any() ||
                        sec_subcat_invalid.Any() ||
                        eq_subcat_invalid.Any() ||
                        prop_subcat_invalid.Any() ||
                        fi_rows_with_missing_fields.Any())
                    {
                        // Sections are appended in a fixed order by rule, not by row. Each section
                        // lists its allowed values from the same set used for the check.
                        string message = "";

                        if (collat_rows_with_missing_ratio.Any())
                        {
                            message += "\nCOLLATERAL RATIO MISSING\n";
                            message += "Rows with 'Sub Cat' as 'collaterallised' must contain 'collateral=x%' in 'Info'.\n\n";
                            message += "Rows: " + string.Join(", ", collat_rows_with_missing_ratio) + "\n\n";
                        }

                        if (mort_fields_invalid.Any())
                        {
                            message += "\nMORTGAGE SUBCAT MISSING/INVALID\n";
                            message += "Rows where 'Cat' is 'mort' must have a valid 'Sub Cat' value from the following list:\n";
                            message += string.Join("\n", validMortgageSubcats) + "\n\n";
                            message += "Rows: " + string.Join(", ", mort_fields_invalid) + "\n\n";
                        }

                        if (nr_corp_subcat_invalid.Any())
                        {
                            message += "\nNR CORPORATE SUBCAT MISSING/INVALID\n";
                            message += "Rows where 'Cat' is 'corp' and 'Rating' is 'NR' ";
                            message += "must have a valid 'Sub Cat' from the following list:\n";
                            message += string.Join("\n", validNrCorpSubcats) + "\n\n";
                            message += "Rows: " + string.Join(", ", nr_corp_subcat_invalid) + "\n\n";
                        }

                        if (infra_subcat_invalid.Any())
                        {
                            message += "\nINFRA SUBCAT MISSING/INVALID\n";
                            message += "Rows where 'Cat' is 'infra' must have a valid 'Sub Cat' from the following list:\n";
                            message += string.Join("\n", validInfraSubcats) + "\n\n";
                            message += "Rows: " + string.Join(", ", infra_subcat_invalid) + "\n\n";
                        }

                        if (cds_subcat_invalid.Any())
                        {
                            message += "\nCDS SUBCAT MISSING/INVALID\n";
                            message += "Rows where 'Cat' is 'cds' must have a valid 'Sub Cat' from the following list:\n";
                            message += string.Join("\n", validCdsSubcats) + "\n\n";
                            message += "Rows: " + string.Join(", ", cds_subcat_invalid) + "\n\n";
                        }

                        if (sec_subcat_invalid.Any())
                        {
                            message += "\nSECURITISATION SUBCAT MISSING/INVALID\n";
                            message += "Rows where 'Cat' is 'sec' must have a valid 'Sub Cat' from the following list:\n";
                            message += string.Join("\n", validSecSubcats) + "\n\n";
                            message += "Rows: " + string.Join(", ", sec_subcat_invalid) + "\n\n";
                        }

                        if (eq_subcat_invalid.Any())
                        {
                            message += "\nEQUITY SUBCAT MISSING/INVALID\n";
                            message += "Rows where 'Cat' is 'eq' must have a valid 'Sub Cat' from the following list:\n";
                            message += string.Join("\n", validEqSubcats) + "\n\n";
                            message += "Rows: " + string.Join(", ", eq_subcat_invalid) + "\n\n";
                        }

                        if (prop_subcat_invalid.Any())
                        {
                            message += "\nPROPERTY SUBCAT MISSING/INVALID\n";
                            message += "Rows where 'Cat' is 'prop' must have a valid 'Sub Cat' from the following list:\n";
                            message += string.Join("\n", validPropSubcats) + "\n\n";
                            message += "Rows: " + string.Join(", ", prop_subcat_invalid) + "\n\n";
                        }

                        if (fi_rows_with_missing_fields.Any())
                        {
                            message += "\nFIXED INCOME MANDATORY FIELDS MISSING OR INVALID\n";
                            message += "For rows where 'Cat' is one of: corp, covered, gov, infra, mort, sec\n";
                            message += "the following fields are required and must be valid:\n";
                            message += "- Notional: must be numeric\n";
                            message += "- Maturity: must be a valid date\n";
                            message += "- Cpn Rate: must not be empty\n";
                            // The allowed frequencies are written out by hand here. If
                            // validCouponFreq changes, this text must change with it.
                            message += "- Cpn Freq: must be one of 0, 1, 2, 4, 12 (except for 'mort' and 'sec', where it can be empty)\n\n";
                            message += "Rows: " + string.Join(", ", fi_rows_with_missing_fields) + "\n\n";
                        }

                        // One dialog covers every failed rule, then the method stops before any
                        // weight or market-value handling.
                        MessageBox2.Show(message, "Validation Errors");
                        return false;
                    }

                    // Used only when neither market-value column exists. Weights are turned into
                    // MV_PC by scaling to a total the user enters. Weights 2 and 3 with a total of
                    // 100 give 40 and 60.
                    if (!dtMain.Columns.Contains("MV_LC") && !dtMain.Columns.Contains("MV_PC") && dtMain.Columns.Contains("Weight"))
                    {
                        double total_weight = dtMain.SumProductColumns(dtMain.Rows.Count, new string[] { "Weight" });
                        // A zero sum would make every derived value a division by zero, so it is
                        // refused.
                        if (total_weight != 0)
                        {
                            double total_mv = 100;
                            var inputForm = InputPrompt.ShowDialog("Please enter the total market value of your portfolio", "Total MV", "100");
                            if (!string.IsNullOrEmpty(inputForm))
                                total_mv = Convert.ToDouble(inputForm);

                            dtMain.AddColumns(new string[] { "MV_PC" });
                            foreach (DataRow row in dtMain.Rows)
                            {
                                row["MV_PC"] = Math.Round(Convert.ToDouble(row["Weight"]) / total_weight * total_mv, 6);
                            }
                        }
                        else
                        {
                            MessageBox2.Show("Total Weight sum to zero. Cannot proceed.", "Total MV Error");
                            return false;
                        }
                    }

                    // 1 means MV_LC is the valuation basis and 2 means MV_PC; this code is passed
                    // to ReadAssetsFromDataTable. After the Weight step above only MV_PC exists,
                    // so that path lands on 2.
                    int portfolio_generated_by_this_asset_value = 0;
                    if (dtMain.Columns.Contains("MV_LC") && !dtMain.Columns.Contains("MV_PC"))
                        portfolio_generated_by_this_asset_value = 1;
                    else if (!dtMain.Columns.Contains("MV_LC") && dtMain.Columns.Contains("MV_PC"))
                        portfolio_generated_by_this_asset_value = 2;
                    else if (dtMain.Columns.Contains("MV_LC") && dtMain.Columns.Contains("MV_PC"))
                    {
                        // Without AskPCLC, or if the prompt is cancelled, MV_LC wins when both
                        // columns exist.
                        if (AskPCLC)
                        {
                            string[] options = { "MV_LC", "MV_PC" };
                            var inputForm = InputPrompt.ShowListBox("You have both 'MV_LC' and 'MV_PC'. Which one is valuation basis?", options,
                                "Market Value Basis", false, 150);
                            if (inputForm != null)
                            {
                                string mv_selection = inputForm[0];
                                // The position in options plus one gives the basis code: "MV_LC"
                                // gives 1 and "MV_PC" gives 2.
                                portfolio_generated_by_this_asset_value = Array.IndexOf(options, mv_selection) + 1;
                            } else
                                portfolio_generated_by_this_asset_value = 1;
                        } else
                            portfolio_generated_by_this_asset_value = 1;
                    }
                    else
                    {
                        // Reached only when there is no MV_LC, no MV_PC and no Weight column,
                        // since a zero Weight total has already returned.
                        MessageBox2.Show("At least one of 'MV_LC' and 'MV_PC' columns is needed. Please revise your inputsheet.", "Missing Columns");
                        return false;
                    }

                    // The right-click handler indexes dtMain rows directly, so it is detached
                    // while dtMain, passed by ref, is read and may be changed or replaced. It is
                    // attached again afterwards.
                    dgv1.MouseDown -= dgv1_MouseDown;
                    portGeneratedbyBasicTemplate = Port1.ReadAssetsFromDataTable(ref dtMain, UKDateFmt, portfolio_generated_by_this_asset_value,
                        MainForm.FX_Dic, MainForm.txtBaseCurr.Text, MainForm.AllCurveSetsDicForCheck);
                    dgv1.MouseDown += dgv1_MouseDown;
                }
                else //Bloomberg template
                {
                    // Unlike the Basic branch, every Bloomberg column is required, with no
                    // exemption and no row-level checks before reading.
                    Cursor = Cursors.WaitCursor;
                    var missingCols = dtMain.FindMissingCols(BLOOMBERG_INPUTSHEET_COLUMNS);
                    Cursor = Cursors.Default;

                    if (missingCols.Count > 0)
                    {
                        MessageBox2.Show("These columns are needed but missing: " + string.Join(", ", missingCols) + ". Please revise.", "Missing Columns");
                        return false;
                    }

                    Cursor = Cursors.WaitCursor;
                    portGeneratedbyBasicTemplate = Port1.ReadAssetsFromBBGSheet(ref dtMain, UKDateFmt, 
                        MainForm.AllCurveSetsDicForCheck);
                    Cursor = Cursors.Default;
                }

                // Only the reader's failure clears Port1 and writes to the stats box. The early
                // validation returns above leave both untouched.
                if (!portGeneratedbyBasicTemplate)
                {
                    Port1 = null;
                    PrintTime();
                    txtPortStats.AppendLine("Failed to generate portfolio. Please revise and retry.");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Catches anything thrown while building, validating or reading, including bad
                // prompt input, and reports only its message.
                MessageBox2.Show(ex.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// Builds a new DataSet each call holding dtMain and a separate copy. Both tables are
        /// renamed so they can be told apart inside the set.
        /// </summary>
        private void Add_dtMain_to_dtSet_and_create_dtMain_backup()
        {
            dtSet = null;
            dtSet = new DataSet();
            dtSet.Clear();

            dtMain.TableName = "dtMain";
            dtSet.Tables.Add(dtMain);


            dtMain_backup = null;
            // DataTable.Copy duplicates structure and rows, so the backup keeps dtMain's contents
            // as they stand at this call; later edits to dtMain do not reach it.
            dtMain_backup = dtMain.Copy();
            dtMain_backup.TableName = "dtMain_backup";
            dtSet.Tables.Add(dtMain_backup);
        }

        /// <summary>
        /// Uses Port1.PortfolioCurrency, so the portfolio must already be built. Each row's
        /// currency and Port value is passed on for registration, then the FX grid is bound to
        /// dtFX.
        /// </summary>
        private void Populate_dgv1dgv2_Set_EditableCols_Check_FX_Subport(bool UKStyle)
        {
            RefreshDgv1();

            // Maturity cells are rewritten in place as yyyy-MM-dd text after being read with the
            // UKStyle flag, so the table then holds ISO dates whatever the input style was. A
            // blank Maturity is left as it is.
            foreach (DataRow row in dtMain.Rows)
            {
                CheckAddCurrency(row["Currency"].ToString(), Port1.PortfolioCurrency);
                CheckAddPortfolio(row["Port"].ToString());

                //Modify Maturity display format
                if (!string.IsNullOrEmpty(row["Maturity"].ToString()))
                    row["Maturity"] = row["Maturity"].ToString().ToDateTime(UKStyle).ToString("yyyy-MM-dd");
            }

            dgv2.DataSource = dtFX;
        }

        private void SetNiceMaxWindowSplit()
        {
        }

        /// <summary>
        /// Below 200 pixels of tab height all three charts are hidden; at 200 or more they are
        /// shown.
        /// </summary>
        private void tabPortResults_Resize(object sender, EventArgs e)
        {
            if (tabPortResults.Height < 200)
            {
                ChartSII.Visible = false;
                ChartBSCR.Visible = false;
                ChartSST.Visible = false;
            } else
            {
                ChartSII.Visible = true;
                ChartBSCR.Visible = true;
                ChartSST.Visible = true;
            }
        }

        /// <summary>
        /// Appends a clock time to the stats box only if more than 10 seconds have passed since the
        /// last one printed. prevTime moves only when something prints. After printing at 12:00:00,
        /// a call at 12:00:05 prints nothing and a call at 12:00:11 prints and resets the mark.
        /// </summary>
        private void PrintTime()
        {
            Tmp.currTime = DateTime.Now;
            Tmp.elapsedSecs = (Tmp.currTime - Tmp.prevTime).TotalMilliseconds / 1000;
            if (Tmp.elapsedSecs > 10)
            {
                txtPortStats.AppendLine(Environment.NewLine + DateTime.Now.ToString("h:mm:ss tt"));
                Tmp.prevTime = Tmp.currTime;
            }
        }

        /// <summary>
        /// The owner is activated before closing so focus returns to it. Close raises FormClosing,
        /// where FormPort_FormClosing decides whether the form is hidden instead of closed.
        /// </summary>
        public void btnClear_Click(object sender, EventArgs e)
        {
            if (this.Owner != null)
                this.Owner.Activate();
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// The checkbox Tag is a comma-separated list. Its first entry is passed as the position
        /// for the new columns, and the rest are asset property names. "Notional, Duration,
        /// Convexity" adds or removes the columns Duration and Convexity.
        /// </summary>
        private void AddDataColumn(object sender, EventArgs e)
        {
            try
            {
                var cb = sender as CheckBox;
                string[] tags = cb.Tag.ToString().Split(",");
                // A tag without at least one property name throws, and the catch below shows the
                // message.
                if (tags.Length < 2)
                    throw new InvalidOperationException("Cannot determine data field to add");

                for (int i = 0; i < tags.Length; i++)
                {
                    tags[i] = tags[i].Trim();
                }

                string[] colsToAdd = tags.Skip(1).ToArray();
                if (colsToAdd.Length > 0)
                {
                    if (cb.Checked)
                    {
                        dtMain.AddColumnsAfter(tags[0], false, colsToAdd);

                        foreach (DataRow row in dtMain.Rows)
                        {
                            string asset_id = row["ID"].ToString();
                            // Each grid row is matched to its asset through the ID column, so
                            // dtMain rows and Port1 assets must share IDs.
                            Asset asset = Port1.FindAssetByID(asset_id);

                            for (int i = 0; i < colsToAdd.Length; i++)
                            {
                                string prop = colsToAdd[i].Trim();

                                // A property the asset lacks leaves that cell blank rather than
                                // failing.
                                if (asset.HasProperty(prop))
                                {
                                    var val = asset[prop];
                                    // Any generic List value is cast to List<double?> and
                                    // flattened into a single cell string. Other values are stored
                                    // as they are.
                                    if (val != null && val.GetType().IsGenericType &&
                                        val.GetType().GetGenericTypeDefinition() == typeof(List<>))
                                    {
                                        row[colsToAdd[i]] = (val as List<double?>).ToCSString();
                                    }
                                    else
                                    {
                                        row[colsToAdd[i]] = val;
                                    }
                                }
                            }
                        }
                    } else
                    {
                        // Unchecking removes the same columns that checking added.
                        dtMain.PermanentRemoveColumns(colsToAdd);
                    }

                    // The grid is redrawn in both cases so it matches dtMain's new column set.
                    RefreshDgv1();
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        private void FormPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into hiding the form and restoring the main window, so
            // this form's state survives. Other close reasons go ahead normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                MainForm.Restore();
            }
        }

        /// <summary>
        /// A null or empty FX table counts as valid. Otherwise every portfolio currency except the
        /// base currency must have a row, and each row needs a currency name, an exchange rate and
        /// at least one of four hedging-cost fields.
        /// </summary>
        private bool FXEntriesValid()
        {
            if (dtFX == null)
                return true;

            // Column 0 holds the currency codes matched against the portfolio's currencies.
            string[] existingccy = dtFX.GetUniqueEntries<string>(0).ToArray();
            if (existingccy == null || existingccy.Length == 0)
                return true;

            List<string> missingccy = new List<string>();
            foreach (string ccy in Port1.MyUniqueCurrencies)
            {
                // The base currency needs no FX row. With base EUR, holdings in EUR, USD and GBP,
                // and a table holding only USD, GBP is reported missing.
                if (!existingccy.Contains(ccy) && ccy != Port1.PortfolioCurrency)
                    missingccy.Add(ccy);
            }

            // One missing currency and several missing currencies get differently worded messages;
            // both return before the row checks.
            if (missingccy.Count == 1)
            {
                MessageBox2.Show(missingccy[0] + " is missing in the FX table. Please add.", "Error");
                return false;
            }
            else if (missingccy.Count > 1)
            {
                MessageBox2.Show("Foreign currencies " + string.Join(", ", missingccy) + " are missing in the FX table. Please revise.", "Error");
                return false;
            }

            List<string> missingfxrate = new List<string>();
            List<string> missingFXparams = new List<string>();
            // Select() returns an array of rows, so removing blank rows inside the loop does not
            // disturb the iteration.
            foreach (DataRow row in dtFX.Select())
            {
                // A row with nothing in it is the grid's blank new row, which Mono commits when the
                // user clicks from it into another cell: it is dropped rather than refused.
                if (row.ItemArray.All(x => string.IsNullOrEmpty(x.ToString())))
                {
                    dtFX.Rows.Remove(row);
                    continue;
                }
                // A row with some values but no currency stops validation at once; rate and
                // hedging messages for other rows are not shown.
                if (string.IsNullOrEmpty(row[dtFXtitles[0]].ToString()))
                {
                    MessageBox2.Show("Currency name in one of the columns missing! Please revise.", "Error");
                    return false;
                }

                if (string.IsNullOrEmpty(row[dtFXtitles[1]].ToString()))
                    missingfxrate.Add(row[dtFXtitles[0]].ToString());

                // The row fails only if all four hedging-cost columns are empty; one filled entry
                // is enough.
                if (string.IsNullOrEmpty(row[dtFXtitles[2]].ToString()) &&
                    string.IsNullOrEmpty(row[dtFXtitles[3]].ToString()) &&
                    string.IsNullOrEmpty(row[dtFXtitles[4]].ToString()) &&
                    string.IsNullOrEmpty(row[dtFXtitles[5]].ToString()))
                    missingFXparams.Add(row[dtFXtitles[0]].ToString());
            }

            // Both the rate message and the hedging message can be shown before false is returned.
            bool isValid = true;

            if (missingfxrate.Count > 0)
            {
                MessageBox2.Show("Please add Exchange Rate for " + string.Join(", ", missingfxrate) + ".", "More Input Needed");
                isValid = false;
            }

            if (missingFXparams.Count > 0)
            {
                MessageBox2.Show("Please add FX hedging costs for " + string.Join(", ", missingFXparams) + ". At least one entry needed per row..", 
                    "More Input Needed");
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Sorting is disabled because dgv1_MouseDown uses the grid's row and column index directly
        /// on dtMain. A sorted grid would map a click to the wrong DataRow.
        /// </summary>
        private void dgv1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Name == "ID")
                e.Column.Width = 200;
            else
                e.Column.Width = 70;
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// The clicked cell's indices are stored in form fields on every press. Header and
        /// blank-area clicks give -1 and open no menu.
        /// </summary>
        private void dgv1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                DataGridView.HitTestInfo hitTest = (sender as DataGridView).HitTest(e.X, e.Y);
                rowIndexFromMouseDown = hitTest.RowIndex;
                colIndexFromMouseDown = hitTest.ColumnIndex;

                if (e.Button.HasFlag(MouseButtons.Right) && rowIndexFromMouseDown >= 0 && colIndexFromMouseDown >= 0) //Right button Clicked
                {
                    dgv1.Rows[rowIndexFromMouseDown].Selected = true;

                    DataColumn column = dtMain.Columns[colIndexFromMouseDown];
                    var value = dtMain.Rows[rowIndexFromMouseDown][colIndexFromMouseDown];
                    string columnName = column.ColumnName;

                    ContextMenuStrip mnu = new ContextMenuStrip();
                    // The DataRow travels in the menu's Tag, and each menu handler reads it back
                    // through its item's Owner.
                    mnu.Tag = dtMain.Rows[rowIndexFromMouseDown];

                    mnu.Items.Add("Investigate this asset?", null, InvestigateDgvRow);
                    mnu.Items.Add("Scale market value?", null, ScaleMVDgvRow);
                    mnu.Items.Add("Delete this asset?", null, DeleteDgvRow);

                    if (mnu.Items.Count > 0)
                        mnu.Show(dgv1, new Point(e.X, e.Y));
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Loads the row into the main form's single-asset view, using the importer that matches
        /// ImportSheetMode, then minimises this window and starts the main form's calculation.
        /// </summary>
        private void InvestigateDgvRow(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = sender as ToolStripMenuItem;
                if (item != null)
                {
                    var row = (item.Owner as ContextMenuStrip).Tag as DataRow;
                    if (row != null)
                    {
                        if (ImportSheetMode == "Basic")
                            MainForm.InvestigateThisAsset(in row, UKDateFmt);
                        else if (ImportSheetMode == "Bloomberg")
                            MainForm.InvestigateThisAssetBBGTemplate(in row, UKDateFmt);
                        // Runs even if ImportSheetMode is neither template, in which case no row
                        // was loaded before the calculation is started.
                        base.WindowState = FormWindowState.Minimized;
                        MainForm.btnOneCalc_Click(null,null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }
    }
}
