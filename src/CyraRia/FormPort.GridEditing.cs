/*
 * Handles editing of the asset grid dgv1 and the FX grid dgv2: scaling or deleting an asset from a
 * context menu, checking and reverting cell edits, keeping the FX rate dictionary up to date,
 * checking or unchecking the result checkboxes of a tab, and redrawing the capital waterfall
 * charts. An asset change is written to dtMain and to the dtMain_backup row with the same ID,
 * logged to txtPortStats, and then passed to Validate_dtMain_and_Generate_Port1. Only when that
 * returns true does the rest run: FXEntriesValid is checked, and if it fails the FX tab is
 * selected, otherwise btnPortCalcStatsAndSCRs_Click recalculates. The end-edit handlers rely on
 * the begin-edit handlers having first stored the old value, position and column name in the
 * shared Tmp fields, which both grids use.
 */
using ExcelDataReader;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        /// <summary>
        /// Rescales one asset so that the column the user picks (MV_LC or MV_PC) reaches a typed
        /// target, and multiplies MV_LC, MV_PC and Notional by the same factor so the three columns
        /// keep their ratios. The result is copied to the backup table, and then the portfolio is
        /// revalidated and recalculated.
        /// </summary>
        private void ScaleMVDgvRow(object sender, EventArgs e)
        {
            try
            {
                string[] mvtypes = new string[] { "MV_LC", "MV_PC" };

                // ShowListBox returns an array and only its first entry is used; an empty choice
                // is treated as a cancel and nothing changes.
                string MVtype = InputPrompt.ShowListBox("Adjust this asset by?", mvtypes, "MV Choice", false)[0];
                if (string.IsNullOrEmpty(MVtype))
                    return;

                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                if (menuItem != null)
                {
                    // The menu item does not carry the asset itself, so the DataRow is read from
                    // the Tag of the owning ContextMenuStrip. Only its ID is used from here on,
                    // and the rows that are changed are looked up again by that ID in both tables.
                    DataRow rowToScale = (menuItem.Owner as ContextMenuStrip).Tag as DataRow;
                    if (rowToScale == null)
                    {
                        MessageBox.Show("Failed to retrieve data row from context menu.");
                        return;
                    }
                    // PortCurr only affects the currency label in the prompt and the log text, not
                    // any value.
                    string PortCurr = Port1.PortfolioCurrency;
                    string ID = rowToScale["ID"].ToString();
                    double oldMV = 0;
                    double newMV = 0;
                    double resultFactor;

                    // Notional is not offered as a choice, but it is scaled along with the chosen
                    // column.
                    string[] allMVs = new string[] { "MV_LC", "MV_PC", "Notional" };

                    //Adjust main
                    DataRow[] foundMainRows = dtMain.Select("ID = '" + ID.Replace("'", "''") + "'");
                    // Exactly one row must match; zero matches, or duplicate IDs, abort with a
                    // message before anything is changed.
                    if (foundMainRows.Length == 1)
                    {
                        DataRow da = foundMainRows[0];
                        // A missing or zero source value skips the whole scaling step. This guard
                        // also keeps the division below from being by zero, and leaves oldMV at 0
                        // for the check further down.
                        if (dtMain.Columns.Contains(MVtype) && da[MVtype] != null && Convert.ToDouble(da[MVtype]) != 0)
                        {
                            // When MV_LC is chosen and the row has a three-character Currency, the
                            // amount is labelled in that local currency; in every other case it is
                            // labelled in the portfolio currency.
                            if (MVtype == "MV_LC" && dtMain.Columns.Contains("Currency") && da["Currency"] != null && da["Currency"].ToString().Length == 3)
                            {
                                PortCurr = da["Currency"].ToString();
                            }
                            else
                            {
                                PortCurr = Port1.PortfolioCurrency;
                            }

                            // The prompt is pre-filled with the current raw value; an empty reply
                            // or a cancel returns before any change is made.
                            string newMVstr = InputPrompt.ShowDialog($"Current {MVtype} = {Convert.ToDouble(da[MVtype]):0.0000} {PortCurr}. How much to change it to?", "Target MV", $"{da[MVtype]}");
                            if (string.IsNullOrEmpty(newMVstr))
                                return;
                            try
                            {
                                oldMV = Convert.ToDouble(da[MVtype].ToString());
                                newMV = Convert.ToDouble(newMVstr);
                                // For example, MV_LC 200 with a target of 150 gives a factor of
                                // 0.75, so MV_PC 180 becomes 135 and Notional 1000 becomes 750.
                                resultFactor = newMV / oldMV;
                                foreach (string MV_i in allMVs)
                                {
                                    if (dtMain.Columns.Contains(MV_i) && da[MV_i] != null && !string.IsNullOrEmpty(da[MV_i].ToString()) && Convert.ToDouble(da[MV_i]) != 0)
                                    {
                                        da[MV_i] = resultFactor * Convert.ToDouble(da[MV_i]);
                                    }
                                }
                                //Adjust backup
                                DataRow[] foundBackupRows = dtMain_backup.Select("ID = '" + ID.Replace("'", "''") + "'");
                                if (foundBackupRows.Length == 1)
                                {
                                    DataRow db = foundBackupRows[0];
                                    // The already scaled main values are copied across rather than
                                    // scaling the backup row again, so both tables end up holding
                                    // identical numbers even if they differed before.
                                    foreach (string MV_i in allMVs)
                                    {
                                        // Only columns present in both tables are copied, so a
                                        // column that exists in just one table is neither read nor
                                        // written.
                                        if (dtMain_backup.Columns.Contains(MV_i) && dtMain.Columns.Contains(MV_i))
                                        {
                                            db[MV_i] = da[MV_i];
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Cannot scale Asset '" + ID + "' in backup table");
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                // Any exception while scaling lands here, for example a target
                                // that is not a number. It returns with a message and skips the
                                // log and the recalculation.
                                MessageBox.Show("Failed to scale Asset '" + ID + "' in main table");
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Cannot scale Asset '" + ID + "' in main table");
                        return;
                    }

                    // oldMV stays zero when the chosen column was missing or zero, so in that
                    // case no validation or recalculation runs and a failure message is shown
                    // instead.
                    if (oldMV != 0)
                    {
                        string logPrint = $"Changed asset '{ID}' {MVtype} from {oldMV} to {newMV} {PortCurr}";
                        PrintTime();
                        txtPortStats.AppendText(logPrint + Environment.NewLine);

                        // If the portfolio cannot be rebuilt from the scaled table, the user is
                        // told, and the grids and results are not refreshed.
                        if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt))
                        {
                            MessageBox.Show("Asset '" + ID + "' became invalid after MV scaling!");
                            return;
                        }

                        // This runs before the FX check so the grids show the new values even when
                        // the recalculation has to wait for FX entries.
                        Populate_dgv1dgv2_Set_EditableCols_Check_FX_Subport(UKDateFmt);

                        // When FX entries are incomplete, the FX tab is brought forward instead of
                        // recalculating; the new values stay in the tables.
                        if (!FXEntriesValid())
                        {
                            tabPortResults.SelectedTab = tabFX;
                        }
                        else
                        {
                            // The calculation handler is reused directly, with this menu item as
                            // sender and null event arguments.
                            btnPortCalcStatsAndSCRs_Click(sender, null);
                            RefreshDgv1();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to scale Asset '" + ID + "'!");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Removes one asset from both dtMain and dtMain_backup by ID, then follows the same log,
        /// revalidate, repopulate and recalculate sequence as scaling.
        /// </summary>
        private void DeleteDgvRow(object sender, EventArgs e)
        {
            try
            {
                // Only an explicit No cancels; any other result of the dialog continues with the
                // delete.
                if (MessageBox.Show("Are you sure?", "Confirm to Delete", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                if (menuItem != null)
                {
                    DataRow rowToDelete = (menuItem.Owner as ContextMenuStrip).Tag as DataRow;
                    if (rowToDelete == null)
                    {
                        MessageBox.Show("Failed to retrieve data row from context menu.");
                        return;
                    }
                    string ID = rowToDelete["ID"].ToString();

                    // Single quotes in the ID are doubled for the DataTable filter syntax, so an
                    // ID O'Neil becomes the filter ID ='O''Neil'.
                    DataRow[] foundRows = dtMain.Select("ID ='" + ID.Replace("'", "''") + "'");
                    // Anything other than exactly one match throws; the outer catch shows the
                    // message.
                    if (foundRows.Length == 1) // delete main
                    {
                        foundRows[0].Delete();
                    }
                    else
                    {
                        throw new InvalidOperationException("Cannot delete Asset '" + ID + "' from main table");
                    }

                    // The main row has already been deleted when this lookup runs, so a missing
                    // backup row throws with the main deletion in place.
                    foundRows = dtMain_backup.Select("ID ='" + ID.Replace("'", "''") + "'");
                    if (foundRows.Length == 1) // delete backup
                    {
                        foundRows[0].Delete();
                    }
                    else
                    {
                        throw new InvalidOperationException("Cannot delete Asset '" + ID + "' from backup table");
                    }
                    string logPrint = "Deleted Asset '" + ID + "'";
                    PrintTime();
                    txtPortStats.AppendText(logPrint + Environment.NewLine);

                    // Unlike scaling, a failed validation here returns with no message of its own.
                    if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt))
                        return;

                    Populate_dgv1dgv2_Set_EditableCols_Check_FX_Subport(UKDateFmt);

                    if (!FXEntriesValid())
                    {
                        tabPortResults.SelectedTab = tabFX;
                    }
                    else
                    {
                        btnPortCalcStatsAndSCRs_Click(sender, null);
                        RefreshDgv1();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Records what the edited dgv1 cell held before the edit, so that dgv1_CellEndEdit can
        /// detect a real change, revert an invalid one and write a log entry.
        /// </summary>
        private void dgv1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

            if (dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                // A null value is recorded as an empty string so the later Equals comparison never
                // runs on null.
                Tmp.EditCell_OldEntry = dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            else
            {
                Tmp.EditCell_OldEntry = string.Empty;
            }
            Tmp.EditCell_Column = e.ColumnIndex;
            Tmp.EditCell_Row = e.RowIndex;
            Tmp.EditCell_ColumnName = dgv1.Columns[e.ColumnIndex].Name;

            // The ID is captured now, before the edit, so the log names the asset even when the ID
            // cell itself is the one being changed.
            Tmp.EditCell_ID = Convert.ToString(dgv1.Rows[e.RowIndex].Cells.GetCellValueFromColumnHeader("ID"));
        }

        /// <summary>
        /// Checks a proposed cell value according to the name of its column; columns that are not
        /// listed accept any value. Parse-based checks treat an exception as invalid, and most
        /// checks look at new_entry itself.
        /// </summary>
        public bool Validate(DataTable dt, string new_entry, int rowIdx, int colIdx, bool UKDateFmt)
        {
            string colName = dt.Columns[colIdx].ColumnName;
            if (colName == "Maturity")
            {
                try
                {
                    // A date check only: a Maturity value passes if ToDateTime accepts it with the
                    // given UK or non-UK order, and the parsed date is thrown away.
                    new_entry.ToDateTime(UKDateFmt);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else if (colName == "ID" || colName.ToUpper() == "SEDOL" || colName.ToUpper() == "ISIN" || colName.ToUpper() == "CUSIP")
            {
                if (string.IsNullOrEmpty(new_entry))
                {
                    return false;
                }
                // This uniqueness test looks at the column as it currently is in dt, not at
                // new_entry. It fails when GetUniqueEntries returns fewer values than there are
                // rows, so it only sees the new value if dt already holds it.
                if (dt.GetUniqueEntries<string>(colName).Count < dt.Rows.Count)
                    return false;
                else
                    return true;
            }
            else if (colName == "Cat")
            {
                if (Form1.Cats.Contains(new_entry))
                    return true;
                else
                    return false;
            }
            else if (colName == "Sub Cat")
            {
                // An empty Sub Cat is always allowed, even when the Cat column is missing.
                if (string.IsNullOrEmpty(new_entry))
                {
                    return true;
                }
                if (!dt.Columns.Contains("Cat"))
                    return false;
                // The row's Cat is read by rowIdx, so rowIdx must index dt directly.
                string ThisRowCat = dt.Rows[rowIdx]["Cat"].ToString();
                // The lists are tried in this order, and the first list that contains the entry
                // decides. For example, a name from Mortgage.Category_Names that appears in none
                // of the earlier lists passes only on a row whose Cat is mort, and a name found in
                // no list fails.
                if (InfraDebt.Category_Names.Contains(new_entry))
                {
                    if (ThisRowCat == "infra")
                        return true;
                    else
                        return false;

                }
                else if (Corp.Unrated_Category_Names.Contains(new_entry))
                {
                    if (ThisRowCat == "corp")
                        return true;
                    else
                        return false;
                }
                else if (Mortgage.Category_Names.Contains(new_entry))
                {
                    if (ThisRowCat == "mort")
                        return true;
                    else
                        return false;
                }
                else if (SEC.Category_Names.Contains(new_entry))
                {
                    if (ThisRowCat == "sec")
                        return true;
                    else
                        return false;
                }
                else if (CDS.Category_Names.Contains(new_entry))
                {
                    if (ThisRowCat == "cds")
                        return true;
                    else
                        return false;
                }
                else if (EQUITY.Categories_LongName_EU.Contains(new_entry))
                {
                    if (ThisRowCat == "eq")
                        return true;
                    else
                        return false;
                }
                else if (PROPERTY.Category_Names.Contains(new_entry))
                {
                    if (ThisRowCat == "prop")
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            else if (colName == "Country")
            {
                if (Countries.TwoLetterCodes.Contains(new_entry))
                    return true;
                else
                    return false;

            }
            else if (colName == "Currency")
            {
                if (Currencies.ThreeLetterCodes.Contains(new_entry))
                    return true;
                else
                    return false;

            }
            else if (colName == "Rating" || colName == "Composite Rating")
            {
                try
                {
                    // The index from Rat2Idx is ignored; only whether it throws matters.
                    Ratings.Rat2Idx(new_entry);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else if (colName == "Coupon" || colName == "Cpn Rate" || colName == "Face Value" || colName == "Price" || colName == "Accrued Interest" || colName == "% Weight"
                || colName == "Duration To Worst" || colName == "Yield to Worst" || colName == "Effective Duration" || colName == "Effective Yield" || colName == "OAS vs Govt"
                || colName == "Asset Swap Spread" || colName == "OAS vs Swap"
                )
            {
                try
                {
                    Convert.ToDouble(new_entry);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else if (colName == "Cpn Freq")
            {
                try
                {
                    // The value is truncated before the comparison, so 2.7 is accepted as 2 while
                    // 3 is rejected; the allowed frequencies are 1, 2, 4, 6, 12 and 52 per year.
                    int gCpnFreq = (int)Convert.ToDouble(new_entry);
                    if (gCpnFreq == 1 || gCpnFreq == 2 || gCpnFreq == 4 || gCpnFreq == 6 || gCpnFreq == 12 || gCpnFreq == 52)
                    {
                        return true;
                    }
                    return false;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                // Columns not listed above take any value.
                return true;
            }
        }

        /// <summary>
        /// Changing one cell triggers validation of dtMain
        /// Any failed validation will stop recalc and re-populate of dgv1 and dgv2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Handles a committed edit in dgv1. Invalid values are reverted; valid ones are
            // mirrored to the backup table by ID, logged, and followed by revalidation,
            // registration of currencies and portfolios, and a recalculation when the FX entries
            // allow it.
            try
            {
                // Once the grid's data has changed, the edited cell may be gone or hold no value.
                if (dgv1.Rows.Count > e.RowIndex && dgv1.Columns.Count > e.ColumnIndex && dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    Tmp.EditCell_NewEntry = dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    // The edit is only processed when the stored begin-edit position matches this
                    // cell and the text really changed. Re-entering the same text does nothing,
                    // not even a log entry.
                    if (Tmp.EditCell_Column == e.ColumnIndex && Tmp.EditCell_Row == e.RowIndex && !Tmp.EditCell_OldEntry.Equals(Tmp.EditCell_NewEntry))
                    {
                        // Validate is given dtMain with the grid's row and column indices, so
                        // those indices must line up with dtMain's rows and columns.
                        if (!Validate(dtMain, Tmp.EditCell_NewEntry, e.RowIndex, e.ColumnIndex, UKDateFmt))
                        {
                            // The revert goes through dtMain by column name, and the backup table
                            // is not touched because it never received the invalid value.
                            dtMain.Rows[e.RowIndex][Tmp.EditCell_ColumnName] = Tmp.EditCell_OldEntry;
                            MessageBox2.Show("Invalid change abandoned; Revert to original value.", "Invalid Change");
                            return;
                        }
                        string logPrint = $"Modified Asset {Tmp.EditCell_ID}'s " +
                            $" '{Tmp.EditCell_ColumnName}' from '{Tmp.EditCell_OldEntry}' to '{Tmp.EditCell_NewEntry}'";
                        PrintTime();
                        txtPortStats.AppendLine(logPrint);

                        if (dtMain_backup != null)
                        {
                            string this_ID = dtMain.Rows[e.RowIndex]["ID"].ToString();
                            // After an ID edit the row already carries the new ID, so the backup
                            // row is found by the old one. For example, changing A1 to A2 looks up
                            // A1 in the backup and sets its ID to A2.
                            if (dtMain.Columns[e.ColumnIndex].ColumnName == "ID")
                            {
                                this_ID = Tmp.EditCell_OldEntry;
                            }
                            DataRow[] backup_asset_row = dtMain_backup.Select(string.Format("ID ='{0}' ", this_ID.Replace("'", "''")));
                            if (backup_asset_row.Length == 1)
                            {
                                backup_asset_row[0][Tmp.EditCell_ColumnName] = Tmp.EditCell_NewEntry;
                            }
                            else
                            {
                                // Exactly one backup row must match, otherwise this throws after
                                // dtMain has already been changed and the log line written.
                                throw new InvalidOperationException("Cannot update backup table for Asset '" + this_ID + "'");
                            }
                        }

                        if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt))
                            return;

                        // Every row's Currency and Port values are passed to CheckAddCurrency and
                        // CheckAddPortfolio before the FX check below.
                        foreach (DataRow dr in dtMain.Rows)
                        {
                            CheckAddCurrency(dr["Currency"].ToString(), Port1.PortfolioCurrency);
                            CheckAddPortfolio(dr["Port"].ToString());
                        }

                        if (!FXEntriesValid())
                        {
                            tabPortResults.SelectedTab = tabFX;
                        }
                        else
                        {
                            btnPortCalcStatsAndSCRs_Click(sender, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Checks the rows of dtFX and builds a message. An unknown currency code adds a line and
        /// continues, while a bad rate or hedging cost adds a line and returns false at once. Msg
        /// is empty when everything passes.
        /// </summary>
        public bool ValidateDtFX(out string Msg)
        {
            bool b_valid = true;
            Msg = "";
            for (int i = 0; i < dtFX.Rows.Count; i++)
            {
                DataRow dr = dtFX.Rows[i];
                string cell00 = dr[0].ToString();
                // Rows with an empty first cell are skipped entirely, whatever the other columns
                // hold.
                if (!string.IsNullOrEmpty(cell00))
                {
                    if (!Currencies.ThreeLetterCodes.Contains(cell00))
                    {
                        Msg += "Currency " + cell00 + " is out of scope!" + Environment.NewLine;
                        b_valid = false;
                    }
                    try
                    {
                        // Column 1 holds the exchange rate and must convert to a number; an empty
                        // rate fails too.
                        Convert.ToDouble(dr[1]);
                    }
                    catch
                    {
                        Msg += "FX rate in FX table row " + (i + 1).ToString() + " is wrong." + Environment.NewLine;
                        return false;
                    }
                    // i_col is declared outside the loop so the catch block can report which
                    // column failed.
                    int i_col = 2;
                    try
                    {
                        // Columns 2 to 5 are optional, and only the non-empty ones must be
                        // numeric.
                        for (i_col = 2; i_col <= 5; i_col++)
                        {
                            if (!string.IsNullOrEmpty(dr[i_col].ToString()))
                                Convert.ToDouble(dr[i_col]);
                        }
                    }
                    catch
                    {
                        // Row and column are reported counting from 1, so a failure at row index 0
                        // and column index 3 reads row 1 column 4.
                        Msg += "FX hedging cost in FX table row " + (i + 1).ToString() + " column " + (i_col + 1).ToString() + " is wrong." + Environment.NewLine;
                        return false;
                    }
                }
            }
            return b_valid;
        }

        /// <summary>
        /// Adds FX_Dic entries in both directions between MainForm.txtBaseCurr and each currency in
        /// dtFX. Keys that already exist are never overwritten, so a changed rate for a currency
        /// already in FX_Dic leaves that entry as it was.
        /// </summary>
        public void CheckAddFXDicFromDtFX()
        {
            try
            {
                foreach (DataRow dr in dtFX.Rows)
                {
                    // Rows with no currency or no rate, or with a rate that does not parse, are
                    // skipped without a message.
                    if (dr[0] == DBNull.Value || dr[1] == DBNull.Value)
                        continue;
                    string currency = dr[0]?.ToString();
                    if (string.IsNullOrEmpty(currency))
                        continue;
                    if (!double.TryParse(dr[1]?.ToString(), out double rate))
                        continue;
                    // Keys are the two codes joined together. With base GBP and a USD row at 1.25,
                    // GBPUSD is set to 1.25 and USDGBP to 0.8.
                    string key = MainForm.txtBaseCurr.Text + currency;
                    if (Currencies.ThreeLetterCodes.Contains(currency) && !MainForm.FX_Dic.ContainsKey(key))
                    {
                        MainForm.FX_Dic[key] = rate;
                    }
                    key = currency + MainForm.txtBaseCurr.Text;
                    // A zero rate still sets the base-to-foreign key, but its inverse is skipped
                    // so there is no division by zero.
                    if (Currencies.ThreeLetterCodes.Contains(currency) && !MainForm.FX_Dic.ContainsKey(key) && rate != 0)
                    {
                        MainForm.FX_Dic[key] = 1 / rate;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Handles a committed edit in dgv2. Numeric text is kept and fed into FX_Dic, while any
        /// other new text is reverted in dtFX and the user is shown the messages from ValidateDtFX.
        /// </summary>
        private void dgv2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Tmp.EditCell_NewEntry = dgv2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                if (Tmp.EditCell_Column == e.ColumnIndex && Tmp.EditCell_Row == e.RowIndex && !Tmp.EditCell_OldEntry.Equals(Tmp.EditCell_NewEntry))
                {
                    // Only whether the new text parses as a double is tested here; the currency
                    // code and hedging columns are not checked on this path.
                    if (double.TryParse(Tmp.EditCell_NewEntry, out _))
                    {
                        this.CheckAddFXDicFromDtFX();
                    }
                    else
                    {
                        dtFX.Rows[e.RowIndex][Tmp.EditCell_ColumnName] = Tmp.EditCell_OldEntry;
                        string Msg = string.Empty;
                        // ValidateDtFX is called for its message only; its result is ignored,
                        // since the cell has already been reverted.
                        ValidateDtFX(out Msg);
                        MessageBox2.Show(Msg, "");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        private void dgv2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A cell without a value is recorded as an empty string.
            Tmp.EditCell_OldEntry = Convert.ToString(dgv2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // These fields are shared with dgv1, so the position check in either end-edit handler
            // compares against whichever grid started editing last.
            Tmp.EditCell_Column = e.ColumnIndex;
            Tmp.EditCell_Row = e.RowIndex;
            Tmp.EditCell_ColumnName = dgv2.Columns[e.ColumnIndex].Name;
        }

        /// <summary>
        /// Re-check all the checked checkboxes so their data columns are refreshed.
        /// </summary>
        /// <param name="tabPage"></param>
        public void refreshDataColumns(TabPage tabPage)
        {
            try
            {
                // The wait cursor is restored in the finally block even if toggling a checkbox
                // throws.
                this.Cursor = Cursors.WaitCursor;
                IEnumerable<CheckBox> checkBoxes = tabPage.GetAllSubControls<CheckBox>();
                foreach (CheckBox checkBox in checkBoxes)
                {
                    if (checkBox.Checked)
                    {
                        // Setting Checked to false and then back to true changes its value twice,
                        // so the CheckedChanged handlers run for both changes and the data columns
                        // tied to the box are rebuilt.
                        checkBox.Checked = false; // Uncheck
                        checkBox.Checked = true;  // Re-check
                    }
                }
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

        /// <summary>
        /// Ticks every checkbox on the selected results tab after a series of guards, each of which
        /// shows its own message and stops.
        /// </summary>
        public void btnPortChkAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabPortResults.SelectedTab == tabFX)
                {
                    MessageBox2.Show("Nothing to do in the FX tab!", "");
                    return;
                }
                if (dtMain == null || dtMain.Rows.Count == 0)
                {
                    MessageBox2.Show("Empty datatable!", "");
                    return;
                }
                // Tabs other than the SII tab need LicenseType 1 and the SII-only option switched
                // off; the SII tab is exempt from both checks.
                if (tabPortResults.SelectedTab != tabSII && MainForm.LicenseType != 1)
                {
                    MessageBox2.Show("License restriction!", "");
                    return;
                }
                if (tabPortResults.SelectedTab != tabSII && chkSIICalcsOnly.Checked)
                {
                    MessageBox2.Show("Please de-select the 'SII-only' checkbox!", "");
                    return;
                }
                // The wait cursor is set only after the guards; the finally block resets it in
                // every case anyway.
                this.Cursor = Cursors.WaitCursor;
                IEnumerable<CheckBox> checkBoxes = tabPortResults.SelectedTab.GetAllSubControls<CheckBox>();
                foreach (CheckBox checkBox in checkBoxes)
                {
                    // Checking each box may run its CheckedChanged handler, so this loop can take
                    // a while on a large portfolio.
                    checkBox.Checked = true; // check
                }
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

        private void btnPortUnchkAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IEnumerable<CheckBox> checkBoxes = tabPortResults.SelectedTab.GetAllSubControls<CheckBox>();
                foreach (CheckBox checkBox in checkBoxes)
                {
                    checkBox.Checked = false; // uncheck
                }
                // On the statistics tab the weight box is ticked again straight after clearing all
                // boxes, so Unchk All never leaves it off there.
                if (this.tabPortResults.SelectedTab == this.tabStats)
                    chkWeight.Checked = true;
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

        /// <summary>
        /// Refills the MV boxes and redraws the result boxes and waterfall charts for each regime,
        /// showing capital as amounts or as another form chosen by MainForm.rdbSCRasAmount. It
        /// reads the current interest rate options from MainForm.
        /// </summary>
        public void rdbSCRasAmount_CheckedChanged(object sender, EventArgs e)
        {
            FillinMVTextBoxes();
            bool showSCRasAmount = MainForm.rdbSCRasAmount.Checked;
            bool showIntRateDownStress = MainForm.rdbIRStressDown.Checked;
            bool IntRateSCRtakePositive = MainForm.chkIntRateSCRKeepPos.Checked;
            bool WithIntRateCalc = MainForm.chkIncIntRateCalc.Checked;
            // Without a portfolio or with no assets, only FillinMVTextBoxes runs and no chart is
            // drawn.
            if (Port1 != null && Port1.Assets.Count > 0)
            {
                PopulateSIIBoxes(showSCRasAmount);
                // Each Draw call reads the text boxes its Populate call has just filled, so each
                // Populate must run before its Draw. The interest rate box is the down or up
                // stress result, following rdbIRStressDown.
                Utilities.DrawSIIWaterfall(showIntRateDownStress ? txtPortIntDownSCR.Text : txtPortIntUpSCR.Text, txtPortEqSCR.Text,
                    txtPortPropertySCR.Text, txtPortSpdSCR.Text, txtPortConcenSCR.Text, txtPortCurrencySCR.Text, txtPortDivBen.Text, ChartSII, showSCRasAmount);

                // SII is always redrawn; every other regime needs LicenseType 1 and the SII-only
                // option switched off.
                if (MainForm.LicenseType == 1 && !chkSIICalcsOnly.Checked)
                {
                    PopulateBSCRBoxes(showSCRasAmount);
                    Utilities.DrawBSCRWaterfall(showIntRateDownStress ? txtPortIntDownBSCR.Text : txtPortIntUpBSCR.Text, txtPortEqType1BSCR.Text, txtPortEqType2BSCR.Text, txtPortEqType3BSCR.Text, txtPortEqType4BSCR.Text,
             txtPortFIBSCR.Text, txtPortCurrencyBSCR.Text, txtPortConcenBSCR.Text, txtPortDivBenBSCR.Text, ChartBSCR, showSCRasAmount);

                    PopulateSSTBoxes(showSCRasAmount);
                    Utilities.DrawSSTWaterfall(txtPortIntRateSST.Text, txtPortEqSST.Text, txtPortPESST.Text, txtPortHFSST.Text, txtPortPropSST.Text, txtPortSpdSST.Text,
            txtPortCreditSST.Text, txtPortCurrSST.Text, txtPortSceneSST.Text, txtPortDivBenSST.Text, ChartSST, showSCRasAmount);

                    // For CROSS, the domestic inputs are updated, the diversification benefit is
                    // recalculated from them, and then the foreign and total boxes are filled, in
                    // that order, before drawing.
                    UpdateCROSSDomesticInputs(showSCRasAmount);
                    ReCalcPort1CROSS_DivBen_With_Domestic_Inputs();
                    PopulatePortCROSS_ForeignAndTotalRiskBoxes();
                    Utilities.DrawCROSSWaterfall(txtPortDomesIntRateCROSS.Text, txtPortDomesGrowthCROSS.Text, txtPortDomesRECROSS.Text, txtPortEMFICROSS.Text,
             txtPortDMFICROSS.Text, txtPortEMGrowthCROSS.Text, txtPortDMGrowthCROSS.Text, txtPortFXCROSS.Text, txtPortDivBenCROSS.Text, ChartCROSS, showSCRasAmount);

                    PopulateLAGICBoxes(showSCRasAmount);
                    Utilities.DrawLAGICWaterfall(txtPortLAGICrealintup.Text, txtPortLAGICrealintdn.Text, txtPortLAGICexpinfup.Text, txtPortLAGICexpinfdn.Text, txtPortLAGICcurrup.Text,
             txtPortLAGICcurrdn.Text, txtPortLAGICequity.Text, txtPortLAGICproperty.Text, txtPortLAGICspread.Text, txtPortLAGICdivben.Text, ChartLAGIC, showSCRasAmount);

                    // S&P capital is summed again here with the current interest rate options
                    // before its boxes are filled, unlike the other regimes, which only
                    // repopulate.
                    Port1.SumUpSnPCapital(showIntRateDownStress, IntRateSCRtakePositive, WithIntRateCalc, MainForm.refData.SnPInsurerTargetRating);
                    PopulateSnPBoxes(showSCRasAmount);
                    Utilities.DrawSnPWaterfall(txtPortEqSnP.Text, txtPortPropSnP.Text, txtPortBondCreditSnP.Text, txtPortBondMktSnP.Text, txtPortDivBenSnP.Text, ChartSnP, showSCRasAmount);

                    PopulateICSBoxes(showSCRasAmount);
                    Utilities.DrawICSWaterfall(txtPortICSIntRate.Text, txtPortICSSpdUp.Text, txtPortICSSpdDown.Text, txtPortICSEq.Text, txtPortICSProp.Text,
             txtPortICSCurr.Text, txtPortICSConc.Text, txtPortICSDivBen.Text, ChartICS, showSCRasAmount);

                    PopulateSingRBCBoxes(showSCRasAmount);
                    string singIRBox = showIntRateDownStress ? txtSingRBCIntRateDn.Text : txtSingRBCIntRateUp.Text;
                    Utilities.DrawSingRBCWaterfall(txtSingRBCEq.Text, singIRBox, txtSingRBCSpd.Text, txtSingRBCProp.Text, txtSingRBCCurrency.Text, txtSingRBCDivBen.Text, ChartSingRBC, showSCRasAmount);

                    PopulateTaiwanRBCBoxes(showSCRasAmount);
                    Utilities.DrawTaiwanRBCWaterfall(txtTaiwanRBCEq.Text, txtTaiwanRBCProp.Text, txtTaiwanRBCFI.Text, txtTaiwanRBCCurr.Text, txtTaiwanRBCConc.Text, txtTaiwanRBCDivBen.Text, ChartTaiwanRBC, showSCRasAmount);

                    PopulateHKRBCBoxes(showSCRasAmount);
                    string hkIRBox = showIntRateDownStress ? txtHKRBCir_down.Text : txtHKRBCir_up.Text;
                    Utilities.DrawHKRBCWaterfall(txtHKRBCeq.Text, hkIRBox, txtHKRBCspd.Text, txtHKRBCprop.Text, txtHKRBCcurr.Text, txtHKRBCdivben.Text, ChartHKRBC, showSCRasAmount);

                    PopulateLICATBoxes(showSCRasAmount);
                    Utilities.DrawLICATWaterfall(txtLICATeq.Text, txtLICATprop.Text, txtLICATir.Text, txtLICATcurr.Text, txtLICATcredit.Text, "0", chartLicat, showSCRasAmount);
                }
            }
        }

        /// <summary>
        /// Writes Port1's foreign currency exposures into the MV_LC and MV_PC columns of the
        /// matching dtFX rows. Rows whose currency has no exposure keep whatever they held.
        /// </summary>
        public void FillinFXExposures()
        {
            foreach (KeyValuePair<string, double> FXexposure_i in Port1.FXexposures)
            {
                string foreignCurr_i = FXexposure_i.Key;
                double foreignExposure_i = FXexposure_i.Value;

                foreach (DataRow dr in dtFX.Rows)
                {
                    // Matching is exact on the currency code, and every dtFX row with that code is
                    // updated.
                    if (dr["Foreign Currency"].ToString() == foreignCurr_i)
                    {
                        dr["MV_LC"] = foreignExposure_i;
                        if (!string.IsNullOrEmpty(dr["Exchange Rate to 1 Base Currency"].ToString()))
                        {
                            double fxRate_i = Convert.ToDouble(dr["Exchange Rate to 1 Base Currency"]);
                            // MV_PC is only written when a positive rate is present; an empty or
                            // non-positive rate leaves the old MV_PC in place next to the new
                            // MV_LC.
                            if (fxRate_i > 0)
                            {
                                // The rate is units of foreign currency per one unit of base
                                // currency, so dividing converts to base: an exposure of 1,000,000
                                // at a rate of 1.25 gives 800000, rounded to 6 decimals.
                                dr["MV_PC"] = Math.Round(foreignExposure_i / fxRate_i, 6);
                            }
                        }
                    }
                }
            }
        }
    }
}
