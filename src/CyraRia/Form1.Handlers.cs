/*
 * Drives the asset input panel. Choosing a class in cboAC shows only the rows that class reads,
 * fills the rating, sub-category and option lists, and relabels the shared rows; ResizeForm then
 * fits the window height to whatever is visible. Handlers on the sub-category, rating, country,
 * currency and option boxes re-run parts of that layout through UpdateRoR2 and ShowCurrencyHedge,
 * so the panel stays consistent as single inputs change. Leave and Validating handlers normalise
 * and check typed text, and the ">>" buttons work out a market value, notional or maturity date
 * from prompted figures. The InvestigateThisAsset methods go the other way and load a portfolio
 * DataRow into the panel; they set the class first, because that step repopulates the lists that
 * the later values are chosen from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        /// <summary>
        /// Licence kinds held in LicenseType: FormLogin sets 1 for a full licence and 2 for a
        /// restricted (trial or expired) one, which the windows cap at 10 assets.
        /// </summary>
        public static class LicenseTypes
        {
            public const int FreeTrial = 2;
        }

        // True while the valuation date calendar is dropped down, so its value changes wait for CloseUp.
        private bool valDateDroppedDown;

        /// <summary>
        /// Maps the combo index to the code in Cats by position, so the combo items must stay in
        /// the same order as Cats. With nothing selected, or an index past the array, it gives "",
        /// which the handlers treat as no class.
        /// </summary>
        private string CurrentCat => cboAC.SelectedIndex >= 0 && cboAC.SelectedIndex < Cats.Length ? Cats[cboAC.SelectedIndex] : "";

        // Which rows the current class uses; read from the class, not from Visible, which stays
        // false until the window is shown.
        private bool HasDerivatives => CurrentCat == "gov" || CurrentCat == "eq";
        /// <summary>
        /// A corporate has a sub-category only while cboRating shows "NR", so for corporates the
        /// result follows the rating as well as the class.
        /// </summary>
        private bool HasSubCat => new[] { "infra", "mort", "sec", "eq", "prop" }.Contains(CurrentCat) || (CurrentCat == "corp" && cboRating.Text == "NR");

        #region Layout

        /// <summary>
        /// Fits the window's height to the settings and the visible asset inputs.
        /// </summary>
        public void ResizeForm()
        {
            // Lets calls made before both panels exist return without any effect.
            if (flpAll == null || flpAssetInputs == null) return;
            // Client height is flpAll's top, plus the bottom edge of the asset panel inside
            // flpAll, its bottom margin, flpAll's bottom padding and 6 pixels. For example, top
            // 10, bottom 500, margin 3 and padding 3 give 522; the width is left unchanged.
            int height = flpAll.Top + flpAssetInputs.Bottom + flpAssetInputs.Margin.Bottom + flpAll.Padding.Bottom + 6;
            ClientSize = new Size(ClientSize.Width, height);
        }

        /// <summary>
        /// Showing or hiding any row changes this panel's size, so the window height follows it.
        /// </summary>
        private void flpAssetInputs_SizeChanged(object sender, EventArgs e)
        {
            ResizeForm();
        }

        /// <summary>
        /// Shows the input rows ReadAssetInputs reads for the chosen asset class, fills its lists and
        /// sets the labels.
        /// </summary>
        private void cboAC_SelectedIndexChanged(object sender, EventArgs e)
        {
            string cat = CurrentCat;
            if (cat == "") return;
            // Fixed-income classes, listed in FI_Cats, show the nominal, maturity and floating
            // rows.
            bool fi = FI_Cats.Contains(cat);

            // Batches the many visibility changes into one layout pass; the finally block resumes
            // layout and resizes even when a step throws.
            flpAssetInputs.SuspendLayout();
            try
            {
                // Each row's visibility depends on the class code alone. For example, "mort" shows
                // the LTV, DSCR and PSA rows but hides rating and coupon frequency, while "eq" and
                // "prop" show the coupon row, which is relabelled as a yield below.
                tlpRating.Visible = cat != "mort" && cat != "eq" && cat != "prop";
                tlpNominal.Visible = fi;
                tlpCoupon.Visible = fi || cat == "eq" || cat == "prop";
                tlpCouponFreq.Visible = fi && cat != "mort";
                tlpMaturity.Visible = fi;
                tlpFloating.Visible = fi;
                tlpCallable.Visible = tlpFutureDelivery.Visible = cat == "gov" || cat == "regional" || cat == "corp" || cat == "infra" || cat == "covered";
                tlpAmortised.Visible = cat == "regional" || cat == "corp" || cat == "infra" || cat == "covered";
                tlpSeniority.Visible = cat == "corp" || cat == "infra" || cat == "covered" || cat == "sec";
                tlpLTV.Visible = tlpDSCR.Visible = tlpPSA.Visible = tlpPSA2.Visible = cat == "mort";
                tlpComboID.Visible = true;
                tlpRoR3.Visible = tlpRoR4.Visible = cat == "regional" || cat == "covered" || cat == "sec" || cat == "cds" || cat == "eq";
                tlpRoR5.Visible = cat == "corp" || cat == "sec";
                tlpRoR6.Visible = cat == "sec";
                tlpIsItDerivative.Visible = HasDerivatives;

                // Ratings: unrated ("NR") only where a category handles it
                string rating = cboRating.Text;
                string[] ratings = cat == "corp" || cat == "cash" ? Ratings.Simple_All_or_unrated : Ratings.Simple_All;
                cboRating.Populate(ratings);
                // Keeps the previous rating when the new list has it. Otherwise Array.IndexOf
                // gives -1, and Math.Max turns that into index 0.
                cboRating.SelectedIndex = Math.Max(0, Array.IndexOf(ratings, rating));
                lblRating.Text = "Rating:";

                // Sub-categories
                string[] subCats = null;
                // Classes without a case leave subCats null and lblRoR unchanged; their
                // sub-category row is hidden by HasSubCat.
                switch (cat)
                {
                    case "corp": subCats = Corp.Unrated_Category_Names; lblRoR.Text = "Unrated Category:"; break;
                    case "infra": subCats = InfraDebt.Category_Names; lblRoR.Text = "Infrastructure Type:"; break;
                    case "mort": subCats = Mortgage.Category_Names; lblRoR.Text = "Mortgage Type:"; break;
                    case "sec": subCats = SEC.Category_Names; lblRoR.Text = "Securitisation Type:"; break;
                    case "eq": subCats = EquityCategories(); lblRoR.Text = "Equity Type:"; break;
                    case "prop": subCats = PROPERTY.Category_Names; lblRoR.Text = "Property Type:"; break;
                }
                // A rated corporate still gets its unrated list filled while the row is hidden, so
                // cboRating_SelectedIndexChanged can later show it by visibility alone.
                tlpRoR.Visible = HasSubCat;
                cboRoR.Populate(subCats);
                if (subCats != null) cboRoR.SelectedIndex = 0;

                // Derivatives
                if (HasDerivatives)
                {
                    // "No" is prepended as index 0, so a plain holding is the default; gov uses
                    // bond option types and eq uses equity option types.
                    cboIsItDerivative.Populate(new[] { "No" }.Concat(cat == "gov" ? BOND_OPTION.Bond_Option_Categories : EQUITY_OPTION.Equity_Option_Categories));
                    cboIsItDerivative.SelectedIndex = 0;
                }
                tlpCallPut.Visible = HasDerivatives && cboIsItDerivative.Text != "No";

                // Labels and info links
                lblCpnRate.Text = cat == "cds" ? "Premium (bps)" : cat == "eq" ? "Exp. Dividend Yield (%)" : cat == "prop" ? "Exp. Rental Yield (%)" : chkFloating.Checked ? "Margin (%)" : "Coupon Rate (%)";

                // The yes/no pair and the check boxes are reset on every class change, so a flag
                // from the previous asset never carries over; LoadSubCatAndInfo sets them
                // afterwards when loading a row.
                rdbRoR3a.Text = "Yes";
                rdbRoR3b.Text = "No";
                rdbRoR3b.Checked = true;
                // ror3Key is the Info flag that the RoR3 question stands for and also the
                // explain-link key. It stays "" for classes without that row, which gives an empty
                // link.
                string ror3Key = "";
                switch (cat)
                {
                    case "regional": lblRoR3.Text = "SCR Exempt (as Central Gov)?"; ror3Key = "scr_exempt"; break;
                    case "covered": lblRoR3.Text = "Legislative Covered Bond?"; ror3Key = "legislative"; break;
                    case "sec":
                    case "cds": lblRoR3.Text = "EU SCR Exempt?"; ror3Key = "scr_exempt"; break;
                    case "eq": lblRoR3.Text = "Long-term Equity?"; ror3Key = "long_term"; break;
                }
                // Builds the caption from the question, e.g. "Long-term Equity?" becomes "About
                // Long-term Equity:".
                lblRoR4.Text = "About " + lblRoR3.Text.TrimEnd('?') + ":";
                llbRoR4.Text = "Explain";
                lblRoR4Hidden.Text = ExplainLink(ror3Key);

                chkRoR5.Checked = chkRoR6.Checked = false;
                lblRoR5.Text = cat == "sec" ? "STS Securitisation?" : "Financial Institution Bond?";
                llbRoR5.Text = "Explain";
                lblRoR5Hidden.Text = ExplainLink(cat == "sec" ? "sts" : "finbond");
                lblRoR6.Text = "Legacy Type 1 Securitisation?";
                llbRoR6.Text = "Explain";
                lblRoR6Hidden.Text = ExplainLink("legacy_type1");

                // Runs last because UpdateRoR2 reads the repopulated cboRoR and ShowCurrencyHedge
                // resizes after the rows are set.
                UpdateRoR2();
                ShowCurrencyHedge();
            }
            catch (Exception ex)
            {
                // Runs from an event, so any failure is reported in a message box rather than
                // thrown.
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
            finally
            {
                flpAssetInputs.ResumeLayout(true);
                ResizeForm();
            }
        }

        /// <summary>
        /// Appends the category key as the cat parameter to the configured explain page, with
        /// regime fixed to s2; an empty key gives "", so no link is stored.
        /// </summary>
        private static string ExplainLink(string key) => string.IsNullOrEmpty(key) ? "" : GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage1 + "regime=s2&cat=" + key;

        /// <summary>
        /// EU countries get the EU-only equity categories too.
        /// </summary>
        private string[] EquityCategories() => Countries.EU_country_names.Contains(txtCountry.Text) ? EQUITY.Categories_LongName_EU : EQUITY.Categories_LongName_nonEU;

        /// <summary>
        /// Shows txtRoR2 where the class and sub-category read it: collateral or issuer solvency
        /// ratio of unrated corporates, mortgage guarantee, property fund leverage, CDS reference
        /// entity spread.
        /// </summary>
        private void UpdateRoR2()
        {
            // Chooses the label by class and by the position of the sub-category in its name
            // array. For example, "prop" with the fourth property category (index 3) shows
            // "Leverage (%):", and "cds" always shows a spread in bps.
            string cat = CurrentCat;
            // Reading cboRoR only when the class uses sub-categories stops a hidden, stale
            // selection from matching.
            string ror = HasSubCat ? cboRoR.Text : "";
            string label = null, unit = "%";
            if (cat == "corp" && ror == Corp.Unrated_Category_Names[0]) label = "Collateral (%):";
            else if (cat == "corp" && ror == Corp.Unrated_Category_Names[1]) label = "Issuer Solvency Ratio (%):";
            else if (cat == "mort" && ror == Mortgage.Category_Names[0]) label = "Guarantee (%):";
            else if (cat == "prop" && ror == PROPERTY.Category_Names[3]) label = "Leverage (%):";
            else if (cat == "cds") { label = "Underlying Credit Spread:"; unit = "bps"; }

            // When hidden, the old label text is left alone; only the row visibility changes.
            tlpRoR2.Visible = label != null;
            if (label != null)
            {
                lblRoR2.Text = label;
                lblRoR2b.Text = unit;
            }
        }

        private void cboRoR_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // For equities the rating row is hidden on class change; only sub-category index 1
                // shows it, under a relabelled caption.
                if (CurrentCat == "eq")
                {
                    // Preferred stocks are charged by their rating
                    tlpRating.Visible = cboRoR.SelectedIndex == 1;
                    lblRating.Text = "Pref. Stock Rating:";
                }
                UpdateRoR2();
                // Rows may have been shown or hidden above, so the window height is recomputed.
                ResizeForm();
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void cboRating_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An unrated corporate needs its unrated category
                if (CurrentCat == "corp")
                {
                    tlpRoR.Visible = HasSubCat;
                    UpdateRoR2();
                    ResizeForm();
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private void cboRating_Leave(object sender, EventArgs e)
        {
            // Accepts typed text that matches a list item when case and surrounding spaces are
            // ignored, and replaces it with the item's own spelling. Any other text brings a
            // message and falls back to index 0.
            string typed = cboRating.Text.Trim();
            string match = cboRating.Items.Cast<object>().Select(o => o.ToString()).FirstOrDefault(r => string.Equals(r, typed, StringComparison.OrdinalIgnoreCase));
            if (match == null)
            {
                MessageBox2.Show("'" + typed + "' is not a rating on the list. Please choose one from the list.", "Invalid Rating", MessageBoxButtons.OK, 400);
                cboRating.SelectedIndex = 0;
            }
            else
            {
                cboRating.SelectedItem = match;
            }
            // Called directly because assigning an item that is already selected raises no
            // SelectedIndexChanged, yet the corporate sub-category row still has to follow the
            // rating.
            cboRating_SelectedIndexChanged(sender, e);
        }

        private void cboCallPut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The call/put inputs show only when an option type other than "No" is chosen.
            tlpCallPut.Visible = HasDerivatives && cboIsItDerivative.Text != "No";
            ResizeForm();
        }

        private void cboAmortised_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means not amortised; the final date and final percentage apply only to the
            // other types.
            dtpAmortised.Enabled = nudAmortised.Enabled = cboAmortised.SelectedIndex > 0;
        }

        private void chkFutureDelivery_CheckedChanged(object sender, EventArgs e)
        {
            dtpFutureDelivery.Enabled = chkFutureDelivery.Checked;
        }

        private void chkFloating_CheckedChanged(object sender, EventArgs e)
        {
            // For a floating rate instrument the coupon input is the margin over the index
            if (FI_Cats.Contains(CurrentCat) && CurrentCat != "cds")
                lblCpnRate.Text = chkFloating.Checked ? "Margin (%)" : "Coupon Rate (%)";
        }

        /// <summary>
        /// Unchecking the other box raises its handler, but that handler acts only on a check, so
        /// the two never loop.
        /// </summary>
        private void chkRoR5_CheckedChanged(object sender, EventArgs e)
        {
            // A securitisation is either STS or legacy type 1
            if (CurrentCat == "sec" && chkRoR5.Checked) chkRoR6.Checked = false;
        }

        private void chkRoR6_CheckedChanged(object sender, EventArgs e)
        {
            if (CurrentCat == "sec" && chkRoR6.Checked) chkRoR5.Checked = false;
        }

        #endregion

        #region Valuation date

        /// <summary>
        /// While the calendar is open, value changes are ignored; CloseUp clears the flag and calls
        /// the handler once with the chosen date.
        /// </summary>
        private void dtpValDate_DropDown(object sender, EventArgs e)
        {
            valDateDroppedDown = true;
        }

        private void dtpValDate_CloseUp(object sender, EventArgs e)
        {
            valDateDroppedDown = false;
            dtpValDate_ValueChanged(sender, e);
        }

        /// <summary>
        /// A new valuation date bounds the maturity and delivery dates and needs its monthly data
        /// downloaded again.
        /// </summary>
        private void dtpValDate_ValueChanged(object sender, EventArgs e)
        {
            if (valDateDroppedDown) return;
            ValYear = dtpValDate.Value.Year;
            // Raising MinDate above a picker's current value moves that value up to the new
            // minimum, so the maturity and delivery dates can never precede the valuation date.
            dtpMaturity.MinDate = dtpValDate.Value.Date;
            dtpFutureDelivery.MinDate = dtpValDate.Value.Date;
            // The red label marks the market data as not yet downloaded for the new date.
            lblEIOPAdatadownloaded.ForeColor = Color.Red;
            lblEIOPAdatadownloaded.Text = "TO DO";
        }

        #endregion

        #region Text inputs

        private void txtCountry_Leave(object sender, EventArgs e)
        {
            // Replaces typed text with the list entry that matches when case and surrounding
            // spaces are ignored. Unmatched text is left for txtCountry_Validating to reject.
            string name = Countries.FullNames.FirstOrDefault(c => string.Equals(c, txtCountry.Text.Trim(), StringComparison.OrdinalIgnoreCase));
            if (name != null) txtCountry.Text = name;
        }

        private void txtCountry_Validating(object sender, CancelEventArgs e)
        {
            // Exact membership check. Cancelling keeps focus in the box and shows the error icon
            // until a listed country is entered.
            if (!Countries.FullNames.Contains(txtCountry.Text))
            {
                errorProvider1.SetError(txtCountry, "Please enter a country from the list.");
                e.Cancel = true;
            }
        }

        private void txtCountry_Validated(object sender, EventArgs e)
        {
            // Clears the error left by a rejected entry.
            errorProvider1.SetError(txtCountry, "");
            // EU and non-EU countries have different equity categories
            if (CurrentCat == "eq")
            {
                string ror = cboRoR.Text;
                string[] subCats = EquityCategories();
                cboRoR.Populate(subCats);
                // Keeps the chosen equity type when the new list has it; otherwise index 0 is
                // selected.
                cboRoR.SelectedIndex = Math.Max(0, Array.IndexOf(subCats, ror));
            }
        }

        private void txtCurrency_Leave(object sender, EventArgs e)
        {
            // Trimmed upper case, so typing "gbp " becomes "GBP" and passes the exact code check
            // and the base-currency comparison.
            txtCurrency.Text = txtCurrency.Text.Trim().ToUpper();
            ShowCurrencyHedge();
        }

        private void txtCurrency_Validating(object sender, CancelEventArgs e)
        {
            if (!Currencies.ThreeLetterCodes.Contains(txtCurrency.Text))
            {
                errorProvider1.SetError(txtCurrency, "Please enter a three-letter currency code from the list.");
                e.Cancel = true;
            }
        }

        private void txtCurrency_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(txtCurrency, "");
        }

        private void txtBaseCurr_Leave(object sender, EventArgs e)
        {
            txtBaseCurr.Text = txtBaseCurr.Text.Trim().ToUpper();
            ShowCurrencyHedge();
        }

        private void txtBaseCurr_Validating(object sender, CancelEventArgs e)
        {
            // The base currency must come from the EIOPA currency list, and BMD is accepted as
            // well.
            if (!Currencies.EIOPACurrenciesUnique.Contains(txtBaseCurr.Text) && txtBaseCurr.Text != "BMD")
            {
                errorProvider1.SetError(txtBaseCurr, "Please enter a base currency from the list.");
                e.Cancel = true;
            }
        }

        private void txtBaseCurr_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(txtBaseCurr, "");
        }

        /// <summary>
        /// The FX hedge ratio and the base-currency MV button matter only when the asset's currency
        /// is not the base currency.
        /// </summary>
        private void ShowCurrencyHedge()
        {
            // An empty base currency counts as not foreign, so the hedge row stays hidden until
            // one is entered; an EUR asset against a GBP base shows both the hedge ratio and the
            // button.
            bool foreign = !string.IsNullOrEmpty(txtBaseCurr.Text) && txtCurrency.Text != txtBaseCurr.Text;
            tlpCurrencyHR.Visible = foreign;
            btnGoalSeekMVLC.Visible = foreign;
            ResizeForm();
        }

        private void txtMV_Leave(object sender, EventArgs e)
        {
            CheckNumber(txtMV);
        }

        private void txtCpnRate_Leave(object sender, EventArgs e)
        {
            CheckNumber(txtCpnRate);
        }

        private void CheckNumber(TextBox txt)
        {
            // Empty text is allowed. A bad number is reported and focus returns to the box, but
            // the text is kept.
            if (!string.IsNullOrEmpty(txt.Text) && !double.TryParse(txt.Text, out _))
            {
                MessageBox2.Show("'" + txt.Text + "' is not a number.", "Invalid Input", MessageBoxButtons.OK, 400);
                txt.Focus();
            }
        }

        /// <summary>
        /// Lets through digits, one decimal point, a leading minus sign and control keys.
        /// </summary>
        private void NumValidateTXT(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextBox txt) || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            // The typed key replaces the selection, so checks run on the text without it. With
            // "1.5" and ".5" selected, typing "." is allowed because "1" has no point left.
            string rest = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength);
            // A minus sign is allowed only at the start of the text and only when no other minus
            // remains; every other character is swallowed.
            if (e.KeyChar == '.')
                e.Handled = rest.Contains('.');
            else if (e.KeyChar == '-')
                e.Handled = txt.SelectionStart != 0 || rest.Contains('-');
            else
                e.Handled = true;
        }

        #endregion

        #region ">>" buttons

        /// <summary>
        /// Converts a market value in the base (portfolio) currency into the local currency.
        /// </summary>
        private void btnCalculateMVLC_Click(object sender, EventArgs e)
        {
            try
            {
                string baseCurr = txtBaseCurr.Text, curr = txtCurrency.Text;
                string input = InputPrompt.ShowDialog("Please enter the market value in " + baseCurr, "Market Value in Base Currency");
                // A cancelled or empty prompt leaves the market value unchanged; non-numeric text
                // throws in Convert and is shown by the catch.
                if (string.IsNullOrEmpty(input)) return;
                double mvBase = Convert.ToDouble(input);

                double fx = 1;
                // FX_Dic is keyed by the base code followed by the local code, and it holds units
                // of local currency per one base unit. For example, 1000 GBP at 1.17 EUR per GBP
                // gives 1170.00.
                string key = baseCurr + curr;
                if (baseCurr != curr)
                {
                    if (FX_Dic != null && FX_Dic.ContainsKey(key))
                        fx = FX_Dic[key];
                    else
                    {
                        // With no stored rate the user supplies one; cancelling aborts the
                        // conversion.
                        string fxInput = InputPrompt.ShowDialog("Please enter how much " + curr + " is equivalent to 1 " + baseCurr, "FX Rate");
                        if (string.IsNullOrEmpty(fxInput)) return;
                        fx = Convert.ToDouble(fxInput);
                    }
                }
                txtMV.Text = (mvBase * fx).ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Notional = market value / price per 100 of notional x 100.
        /// </summary>
        private void btnCalcNotional_Click(object sender, EventArgs e)
        {
            try
            {
                string input = InputPrompt.ShowDialog("Please enter the price (per 100 notional, including accrued interest)", "Price");
                if (string.IsNullOrEmpty(input)) return;
                double price = Convert.ToDouble(input);
                if (price == 0) throw new ArgumentException("Price cannot be zero!");
                // Notional is the market value divided by the price per 100, times 100. For
                // example, MV 1020 at price 102 gives 1000.00. A non-numeric txtMV throws and is
                // reported.
                txtNominal.Text = (Convert.ToDouble(txtMV.Text) / price * 100).ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Goal-seeks the maturity date at which the bond, priced at its market value, has the
        /// modified duration the user enters.
        /// </summary>
        private void btnGoalSeekMatDate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FI_Cats.Contains(CurrentCat)) return;
                string input = InputPrompt.ShowDialog("Please enter the target modified duration (years)", "Goal-seek Maturity Date");
                if (string.IsNullOrEmpty(input)) return;
                double target = Convert.ToDouble(input);

                // Builds theAsset from the panel; a false return ends the search with nothing
                // changed.
                if (!ReadAssetInputs()) return;
                FI fi = theAsset as FI;
                if (fi == null) return;

                Cursor = Cursors.WaitCursor;
                DateTime valDate = dtpValDate.Value.Date;
                // An option position is matched on its underlying's market value, while other
                // bonds are matched on their local market value.
                double goal = fi is BOND_OPTION ? ((BOND_OPTION)fi).Underlying_MV : fi.MV_LC;
                // The search function rebuilds the same asset for each trial life: maturity is
                // years times 365.25 days, rounded (5 years is 1826 days). Any amortisation end
                // past maturity is pulled back to it, then the cash flows are regenerated and the
                // yield is solved to reprice at the goal before the modified duration is read.
                Func<double, double> duration = years =>
                {
                    fi.Maturity = valDate.AddDays(Math.Round(years * 365.25));
                    if (fi.AmortisationFinalDate > fi.Maturity) fi.AmortisationFinalDate = fi.Maturity;
                    fi.generateCFs(0.0, 0);
                    fi.goalseekYTM_MacDur(goal);
                    fi.calcModDur();
                    return fi.ModifiedDuration;
                };

                string message;
                // A day of maturity moves the duration by up to about 0.003, so 0.001 could be missed.
                double life = new Solver(50, 0.002).Solve(0.1, 100, target, duration, out message);
                // A NaN life means no maturity reached the target, and the solver's message is
                // shown as a goal-seek failure.
                if (double.IsNaN(life)) throw new GoalSeekException(message);

                // Uses the same 365.25-day conversion as the search, so the picker shows the date
                // that was tried.
                dtpMaturity.Value = valDate.AddDays(Math.Round(life * 365.25));
                // The asset read for the search no longer matches the inputs
                theAsset = null;
            }
            catch (GoalSeekException ex)
            {
                MessageBox2.Show("Goal seek failed! " + ex.Message, "", MessageBoxButtons.OK, 400);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
            finally
            {
                // Restores the cursor on every path, including the early returns after the wait
                // cursor was set.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Reading the radio buttons

        private int GetCouponFreq()
        {
            // With no button checked the frequency defaults to 2.
            return cpnfreq1.Checked ? 1 : cpnfreq2.Checked ? 2 : cpnfreq4.Checked ? 4 : cpnfreq12.Checked ? 12 : 2;
        }

        private Seniority_Rank GetRank()
        {
            // Senior is the default whenever neither Junior nor Sub is checked.
            return rdbJunior.Checked ? Seniority_Rank.Junior : rdbSub.Checked ? Seniority_Rank.Sub : Seniority_Rank.Senior;
        }

        private void SetCouponFreq(int freq)
        {
            cpnfreq1.Checked = freq == 1;
            cpnfreq4.Checked = freq == 4;
            cpnfreq12.Checked = freq == 12;
            // Any frequency other than 1, 4 or 12 selects 2. For example, 3 gives cpnfreq2.
            cpnfreq2.Checked = !(cpnfreq1.Checked || cpnfreq4.Checked || cpnfreq12.Checked);
        }

        private void SetRank(Seniority_Rank rank)
        {
            rdbJunior.Checked = rank == Seniority_Rank.Junior;
            rdbSub.Checked = rank == Seniority_Rank.Sub;
            rdbSenior.Checked = rank == Seniority_Rank.Senior;
        }

        #endregion

        #region Portfolio row into the input panel

        /// <summary>
        /// Loads a Basic-layout portfolio row into the input panel, the reverse of
        /// btnSaveAsset_Click.
        /// </summary>
        public void InvestigateThisAsset(in DataRow row, bool UKDateFmt)
        {
            // Copied to a local because a local function cannot capture an in parameter.
            DataRow dr = row;
            // A missing column reads as "", so absent and empty cells are handled the same way.
            string Col(string name) => dr.Table.Columns.Contains(name) ? dr[name].ToString() : "";

            // Lower-cased so it matches the codes in Cats.
            string cat = Col("Cat").ToLower();
            string currency = Col("Currency");
            string mv = Col("MV_LC");
            // Without MV_LC, MV_PC is converted with the base-plus-local rate. A rate of 1 is used
            // when the currencies are equal or no rate is stored; MV_PC 1000 at 1.17 gives 1170.
            if (string.IsNullOrEmpty(mv) && !string.IsNullOrEmpty(Col("MV_PC")))
            {
                string key = txtBaseCurr.Text + currency;
                double fx = txtBaseCurr.Text == currency || FX_Dic == null || !FX_Dic.ContainsKey(key) ? 1 : FX_Dic[key];
                mv = (Convert.ToDouble(Col("MV_PC")) * fx).ToString();
            }

            // The two-letter code is mapped to a full name by the same index in two parallel
            // arrays; an unknown code gives index -1, and the lookup throws.
            LoadCommonInputs(cat, Countries.FullNames[Array.IndexOf(Countries.TwoLetterCodes, Col("Country"))], currency, mv,
                             Col("CurrHR"), Col("Exp Ret LC"), Col("Rating"), Col("Notional"), Col("Cpn Rate"), Col("Maturity"), UKDateFmt);

            // Convert then cast truncates, so "4.0" gives 4. A blank value means 12 in this layout
            // but 2 in the Bloomberg one.
            if (!string.IsNullOrEmpty(Col("Cpn Freq"))) SetCouponFreq((int)Convert.ToDouble(Col("Cpn Freq")));
            else SetCouponFreq(12);
            // Any non-empty Floating cell counts as floating.
            chkFloating.Checked = !string.IsNullOrEmpty(Col("Floating"));
            SetRank(Col("Seniority") == "Sub" ? Seniority_Rank.Sub : Col("Seniority") == "Junior" ? Seniority_Rank.Junior : Seniority_Rank.Senior);
            LoadCallPutSchedule(Col("CallPutSchedule"));
            // Runs last because it chooses from the lists that LoadCommonInputs rebuilt for the
            // class.
            LoadSubCatAndInfo(cat, Col("Sub Cat"), Col("Info"), Col("Notional"));
        }

        /// <summary>
        /// Loads a Bloomberg-layout portfolio row into the input panel, the reverse of the
        /// Bloomberg reader's mapping (PORTFOLIO.ReadAssetsFromBBGSheet).
        /// </summary>
        public void InvestigateThisAssetBBGTemplate(in DataRow row, bool UKDateFmt)
        {
            DataRow dr = row;
            string Col(string name) => dr.Table.Columns.Contains(name) ? dr[name].ToString() : "";

            string cat = Col("Cat").ToLower();
            string subCat = Col("Sub Cat");
            string info = Col("Info");
            // With a blank Cat, the class, sub-category and info come from the four Bloomberg
            // sector levels, as elements 0, 1 and 2 of BBG2Cat's result.
            if (string.IsNullOrEmpty(cat) && dr.Table.Columns.Contains("Sector Level 1"))
            {
                string[] bbg = PORTFOLIO.BBG2Cat(Col("Sector Level 1"), Col("Sector Level 2"), Col("Sector Level 3"), Col("Sector Level 4"));
                cat = bbg[0].ToLower(); subCat = bbg[1]; info = bbg[2];
            }

            string currency = Col("Currency");
            // A CASH row has no country code, so the country is found through its currency, using
            // the same index in Currencies.ThreeLetterCodes and Countries.FullNames.
            string country = Col("Country") == "CASH"
                ? Countries.FullNames[Array.IndexOf(Currencies.ThreeLetterCodes, currency)]
                : Countries.FullNames[Array.IndexOf(Countries.TwoLetterCodes, Col("Country"))];
            // MV = face × (price + accrued) / 100. For example, face 1,000,000, price 99.5 and
            // accrued 0.5 give 1,000,000.
            double mv = Convert.ToDouble(Col("Face Value")) * (Convert.ToDouble(Col("Price")) + Convert.ToDouble(Col("Accrued Interest"))) / 100;

            LoadCommonInputs(cat, country, currency, mv.ToString(), Col("CurrHR"), Col("Yield to Worst"), Col("Composite Rating"),
                             Col("Face Value"), Col("Coupon"), Col("Maturity"), UKDateFmt);

            if (!string.IsNullOrEmpty(Col("Cpn Freq"))) SetCouponFreq((int)Convert.ToDouble(Col("Cpn Freq")));
            else SetCouponFreq(2);
            chkFloating.Checked = !string.IsNullOrEmpty(Col("Floating"));
            string type = Col("Type");
            // Case-insensitive substring tests, with the junior tests first because "jsub" also
            // contains "sub". So "JSUB" gives Junior and "Mezz" gives Sub.
            SetRank(type.ContainsIC("junior") || type.ContainsIC("jsub") ? Seniority_Rank.Junior :
                    type.ContainsIC("mezz") || type.ContainsIC("sub") ? Seniority_Rank.Sub : Seniority_Rank.Senior);
            LoadCallPutSchedule(Col("CallPutSchedule"));
            LoadSubCatAndInfo(cat, subCat, info, Col("Face Value"));
        }

        private void LoadCommonInputs(string cat, string country, string currency, string mv, string currHR, string expRet,
                                      string rating, string notional, string cpnRate, string maturity, bool UKDateFmt)
        {
            int idx = Array.IndexOf(Cats, cat);
            // An unknown category throws before any control is changed.
            if (idx < 0) throw new ArgumentException("Unknown asset category '" + cat + "'.");

            // Country and currency are set before the class so that the equity list and the hedge
            // row built on class change already see them.
            txtCountry.Text = country;
            // Setting SelectedIndex to its current value raises no SelectedIndexChanged, so in
            // that case the handler is called directly.
            txtCurrency.Text = currency;
            // The layout is redone even when the class stays the same
            if (cboAC.SelectedIndex == idx) cboAC_SelectedIndexChanged(cboAC, EventArgs.Empty);
            else cboAC.SelectedIndex = idx;

            txtMV.Text = mv;
            // A blank hedge ratio becomes 0, whereas a blank expected return leaves the current
            // value.
            SetNud(nudCurrencyHR, string.IsNullOrEmpty(currHR) ? "0" : currHR);
            if (!string.IsNullOrEmpty(expRet)) SetNud(nudExpRet, expRet);
            txtNominal.Text = notional;
            txtCpnRate.Text = cpnRate;
            if (FI_Cats.Contains(cat) && !string.IsNullOrEmpty(maturity))
            {
                DateTime mat = maturity.ToDateTime(UKDateFmt);
                // A maturity before the valuation date is shown as the picker's minimum, which is
                // the valuation date.
                dtpMaturity.Value = mat < dtpMaturity.MinDate ? dtpMaturity.MinDate : mat;
            }

            if (!string.IsNullOrEmpty(rating))
            {
                // A rating that is not in the list is still written as text. The handler is then
                // run directly so the corporate sub-category row follows it.
                int r = cboRating.Items.IndexOf(rating);
                if (r >= 0) cboRating.SelectedIndex = r; else cboRating.Text = rating;
                cboRating_SelectedIndexChanged(cboRating, EventArgs.Empty);
            }
        }

        private static void SetNud(NumericUpDown nud, string value)
        {
            // Clamps to the control's range, so 150 in a 0 to 100 box becomes 100; non-numeric
            // text throws.
            nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, Convert.ToDecimal(value)));
        }

        private void LoadCallPutSchedule(string schedule)
        {
            var callDates = new List<DateTime>(); var calls = new List<double>();
            var putDates = new List<DateTime>(); var puts = new List<double>();
            // Entries are split on ';' or a newline, and each must be date,type,price with the
            // type Call or Put in any case; other entries are skipped. Dates are parsed with the
            // flag fixed to true, whatever the row's date format.
            foreach (string entry in (schedule ?? "").Split(new[] { ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] sch = entry.Trim().Split(',');
                if (sch.Length != 3) continue;
                if (sch[1].Trim().ToLower() == "call") { callDates.Add(sch[0].Trim().ToDateTime(true)); calls.Add(Convert.ToDouble(sch[2])); }
                else if (sch[1].Trim().ToLower() == "put") { putDates.Add(sch[0].Trim().ToDateTime(true)); puts.Add(Convert.ToDouble(sch[2])); }
            }
            // Empty lists become null, which also clears any schedule left by a previous asset.
            CallDates = callDates.Count > 0 ? callDates.ToArray() : null;
            CallPrices = calls.Count > 0 ? calls.ToArray() : null;
            PutDates = putDates.Count > 0 ? putDates.ToArray() : null;
            PutPrices = puts.Count > 0 ? puts.ToArray() : null;
        }

        /// <summary>
        /// Sub Cat and the "key=value;" / flag entries of Info, as btnSaveAsset_Click writes them.
        /// </summary>
        private void LoadSubCatAndInfo(string cat, string subCat, string info, string notional)
        {
            info = info ?? "";
            Dictionary<string, string> fundamentals = info.ToDic(";", "=");
            // Strips "%" and "bps", so "75%" gives "75". Its indexer throws for an absent key,
            // which is why each call is guarded by ContainsKey.
            string Num(string key) => fundamentals[key].Replace("%", "").Replace("bps", "").Trim();

            // An unknown sub-category leaves the index 0 chosen on class change.
            if (!string.IsNullOrEmpty(subCat) && cboRoR.Items.Contains(subCat))
                cboRoR.SelectedItem = subCat;

            if (fundamentals.ContainsKey("amorType"))
            {
                // "Fixed Annuity" maps to index 1, and any other stored type to 2.
                cboAmortised.SelectedIndex = fundamentals["amorType"] == "Fixed Annuity" ? 1 : 2;
                if (fundamentals.ContainsKey("amorFinalDate")) dtpAmortised.Value = DateTime.Parse(fundamentals["amorFinalDate"]);
                // The final percentage is stored as a fraction and shown as a percent: 0.2 becomes
                // 20.
                if (fundamentals.ContainsKey("amorFinalPct")) SetNud(nudAmortised, (Convert.ToDouble(fundamentals["amorFinalPct"]) * 100).ToString());
            }
            else cboAmortised.SelectedIndex = 0;

            if (fundamentals.ContainsKey("ltv")) SetNud(nudLTV, Num("ltv"));
            if (fundamentals.ContainsKey("dscr")) SetNud(nudDSCR, Num("dscr"));
            txtComboID.Text = fundamentals.ContainsKey("ComboID") ? fundamentals["ComboID"] : "";

            // These keys share txtRoR2; if several are present, the last one in this order wins.
            foreach (string key in new[] { "collateral", "issuerSR", "leverage", "guarantee", "underlying_cs" })
                if (fundamentals.ContainsKey(key)) txtRoR2.Text = Num(key);

            // Flags are found by substring anywhere in Info, not as keys. The yes/no flag is
            // legislative for covered bonds, long_term for equities and scr_exempt otherwise.
            bool ror3 = cat == "covered" ? info.Contains("legislative") : cat == "eq" ? info.Contains("long_term") : info.Contains("scr_exempt");
            rdbRoR3a.Checked = ror3;
            rdbRoR3b.Checked = !ror3;
            chkRoR5.Checked = cat == "sec" ? info.Contains("sts") : info.Contains("finbond");
            chkRoR6.Checked = info.Contains("legacy_type1");

            if (fundamentals.ContainsKey("cpr0")) txtCPRinit.Text = Num("cpr0");
            if (fundamentals.ContainsKey("mths")) txtCPRMths.Text = Num("mths");
            if (fundamentals.ContainsKey("cprf")) txtCPRfinal.Text = Num("cprf");
            if (fundamentals.ContainsKey("upscale")) txtPSAUpScale.Text = Num("upscale");
            if (fundamentals.ContainsKey("downscale")) txtPSADownScale.Text = Num("downscale");
            if (fundamentals.ContainsKey("delaymths")) txtPSADelayMths.Text = Num("delaymths");

            chkFutureDelivery.Checked = fundamentals.ContainsKey("FutureDelivery");
            // Delivery date is read only when the FutureDelivery key exists.
            if (chkFutureDelivery.Checked) dtpFutureDelivery.Value = DateTime.Parse(fundamentals["FutureDelivery"]);

            // Option data are loaded only for classes that offer options; for those, a row without
            // an option type resets to "No".
            if (fundamentals.ContainsKey("option_type") && HasDerivatives)
            {
                cboIsItDerivative.SelectedItem = fundamentals["option_type"];
                if (fundamentals.ContainsKey("S")) txtCallS.Text = Num("S");
                if (fundamentals.ContainsKey("X")) txtCallX.Text = Num("X");
                if (fundamentals.ContainsKey("P")) txtCallPrice.Text = Num("P");
                if (fundamentals.ContainsKey("T")) txtCallT.Text = Num("T");
                if (fundamentals.ContainsKey("r")) txtCallr.Text = Num("r");
                // An option row holds the position size in Notional and the premium in MV_LC
                if (!string.IsNullOrEmpty(notional)) txtMV.Text = notional;
            }
            else if (HasDerivatives) cboIsItDerivative.SelectedIndex = 0;

            // Final refresh, because the sub-category and option settings above change which rows
            // show.
            UpdateRoR2();
            ResizeForm();
        }

        #endregion
    }
}
