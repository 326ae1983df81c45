/*
 * Turns the single-instrument input panel into an asset object, then copies the same inputs into a
 * new row of the portfolio panel's table. ReadAssetInputs validates the visible inputs, parses
 * them and picks an asset class from the selected category. It stores the result in theAsset and
 * returns false after showing a message on any failure. btnSaveAsset_Click proceeds only once
 * theAsset is set, so a successful ReadAssetInputs must come first. It then reads the controls
 * again rather than the stored asset, writes the standard columns plus a semicolon-separated Info
 * string, and hands the row to the portfolio form; both methods catch every exception and show its
 * message.
 */
namespace CyraRia;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public partial class Form1 : FormBase

{
    /// <summary>
    /// Returns true only when theAsset holds a fully built asset. Every validation failure, user
    /// cancellation or parse exception returns false after a message box. Fixed-income categories
    /// also get an RFR base curve and generated cash-flows before they are stored.
    /// </summary>
    public bool ReadAssetInputs()
    {
        try
        {
            // Cleared first, so an exception or early return leaves no asset for the save button
            // to pick up from an earlier read.
            theAsset = null;
            // The full DateTime, time of day included, goes to the constructors; ValuationDate is
            // overwritten with only its date part near the end.
            var valDate = dtpValDate.Value;
            // Cats is indexed by the category combo's position, so the two must be kept in the
            // same order; btnSaveAsset_Click repeats this lookup.
            var cat = Cats[cboAC.SelectedIndex];

            // These two boxes are left out of the empty check: ComboID is optional and is read
            // later only when non-empty, and the hidden ICS mode box is not read in this method.
            var excludedControls = new Control[] { txtHiddenICSmode, txtComboID };
            int Nempty = 0;
            List<string> nms = new List<string>();
            // Walks every nested control of the asset input panel. A TextBox or ComboBox counts as
            // missing only when its immediate parent is visible and its text is empty, so inputs
            // on hidden rows never block the read.
            foreach (Control c in flpAssetInputs.GetAllSubControls<Control>())
            {
                if (excludedControls.Contains(c))
                    continue;

                if (c is TextBox || c is ComboBox)
                {
                    if (c.Parent.Visible && string.IsNullOrEmpty(c.Text))
                    {
                        Nempty++;
                        nms.Add(c.Name);
                        if (Nempty == 1)
                            // Set focus to the first empty textbox
                            c.Focus();
                    }
                }
            }

            // Example: three visible empty boxes give "There are 3 inputs empty", with focus
            // already on the first one met in traversal order.
            if (Nempty > 0)
            {
                MessageBox2.Show("There are " + Nempty.ToString("0") + " inputs empty. Please check and fill them in. The first is highlighted.", "Missing Input", MessageBoxButtons.OK, 400);
                return false;
            }

            var code = "";
            var name = "";
            var country = txtCountry.Text;
            var currency = txtCurrency.Text;
            var mv = Convert.ToDouble(txtMV.Text);

            // Only exactly zero is rejected; negative market values pass through to the
            // constructors.
            if (mv == 0)
            {

                MessageBox2.Show("Asset Market Value cannot be zero!", "Error", MessageBoxButtons.OK, 400);
                txtMV.Focus();
                return false;
            }


            var exRet = Convert.ToDouble(nudExpRet.Value);
            // The first RoR3 radio button serves as a flag for several categories. It becomes the
            // 1/2 type argument for Regional and Covered and a bool for SEC and CDS, and it is
            // read again as dulo for equity.
            var IcsexEqType1 = rdbRoR3a.Checked;
            var futDel = chkFutureDelivery.Checked;
            DateTime maturity = dtpMaturity.Value;
            // hzn below is still taken from dtpMaturity, so with future delivery the horizon and
            // the maturity passed to constructors can differ.
            if (futDel)
                maturity = dtpFutureDelivery.Value.Date; // Use Future Delivery Date if available

            string comboID = string.Empty;
            // comboID reaches the constructors only when its row is visible and filled, and it is
            // trimmed. futGov, by contrast, looks at txtComboID text alone, whatever the row's
            // visibility.
            if (tlpComboID.Visible && !string.IsNullOrEmpty(txtComboID.Text))
            {
                comboID = txtComboID.Text.Trim();
            }

            // Check if it's a gov future
            bool futGov = (cat == "gov" && !string.IsNullOrEmpty(txtComboID.Text));

            // Fixed-income categories share one block: the common bond inputs are read once, the
            // switch builds the class for the category, and then the curve and cash-flow steps run
            // on whatever was built.
            if (FI_Cats.Contains(cat))
            {
                var rating = cboRating.Text;
                var cpnRate = Convert.ToDouble(txtCpnRate.Text);
                var cpnFreq = GetCouponFreq();

                var nominal = Convert.ToDouble(txtNominal.Text);
                var hzn = dtpMaturity.Value.Date;
                var floating = chkFloating.Checked;
                var bondYldConvention = chkBondYldConvention.Checked;
                var finBond = chkRoR5.Checked;

                var rank = GetRank();
                var amorType = cboAmortised.SelectedIndex;
                var amorFinalDate = dtpAmortised.Value.Date;
                // The amortisation control holds a percentage: 25 gives amorFinalPct 0.25, and
                // with nominal 1,000,000 amorFinalAmount is 250,000. These values are computed for
                // every fixed-income category, but only some constructors receive them.
                var amorFinalPct = (double)nudAmortised.Value / 100;
                var amorFinalAmount = nominal * amorFinalPct;

                if (cat != "cds" && !futGov)
                {
                    // Warns when either magnitude is below 30% of the other. For example, nominal
                    // 100 and mv 25 gives 25 < 30, so the prompt appears, while nominal 100 and mv
                    // 40 passes. Answering No returns false with no asset built. CDS and gov
                    // futures skip the check.
                    if (Math.Abs(nominal) < 0.3 * Math.Abs(mv) || Math.Abs(mv) < 0.3 * Math.Abs(nominal))
                    {
                        if (MessageBox2.Show($"Nominal ({nominal:0.00}) and market value ({mv:0.00}) are very different. Goal-seek of yield may fail. Proceed?", "Confirmation", MessageBoxButtons.YesNo, 400) == DialogResult.No)
                            return false;
                    }
                }

                // theAsset was nulled at the top, so this starts as null. A category in FI_Cats
                // with no case below leaves it null, and the curve call then throws into the
                // catch.
                FI asset = theAsset as FI;

                switch (cat)
                {
                    case "gov":

                        // Any text other than "No" is treated as an option type and passed on
                        // unchanged as optionType.
                        if (cboIsItDerivative.Text == "No")
                        {
                            asset = new Gov(valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, CallPrices, CallDates, PutPrices, PutDates,
                                            floating, bondYldConvention, futDel, maturity, futGov, comboID);
                        }
                        else
                        {
                            // Bond Option
                            var optionType = cboIsItDerivative.Text;
                            double S = Convert.ToDouble(txtCallS.Text);
                            double X = Convert.ToDouble(txtCallX.Text);
                            double r = Convert.ToDouble(txtCallr.Text);
                            // T is parsed as a double and then cast to int, so 2.9 becomes 2.
                            int T = (int)Convert.ToDouble(txtCallT.Text);
                            double P = Convert.ToDouble(txtCallPrice.Text);
                            bool european = true;
                            asset = new BOND_OPTION(valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, CallPrices, CallDates, PutPrices, PutDates,
                                                    floating, bondYldConvention, futDel, maturity, futGov, comboID, optionType, S, X, r, T, P, european);
                        }
                        break;

                    case "regional":

                        asset = new Regional(valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn,
                                           amorFinalDate, amorType, amorFinalAmount, CallPrices, CallDates,
                                           PutPrices, PutDates, floating, comboID, bondYldConvention, futDel, maturity, (IcsexEqType1 ? 1 : 2));
                        break;

                    case "corp":

                        // A rated corp bond takes the fixed category "rated" and an empty extra
                        // array; only the rating text "NR" switches to the unrated category chosen
                        // in cboRoR.
                        if (rating != "NR")
                        {
                            asset = new Corp("rated", valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, amorFinalDate, amorType, amorFinalAmount, CallPrices, CallDates,
                                                       PutPrices, PutDates, floating, comboID, bondYldConvention, futDel, maturity, finBond, rank, Array.Empty<double>());
                        }
                        else
                        {

                            var RoR = cboRoR.Text; // Category
                            // The first two unrated categories each pass one txtRoR2 percentage as
                            // a single-element array (40 becomes 0.4). Any other unrated category
                            // passes an empty array.
                            if (RoR == Corp.Unrated_Category_Names[0])
                            {
                                double collateral = Convert.ToDouble(txtRoR2.Text) / 100;
                                asset = new Corp(RoR, valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, amorFinalDate, amorType, amorFinalAmount, CallPrices, CallDates,
                                                           PutPrices, PutDates, floating, comboID, bondYldConvention, futDel, maturity, finBond, rank, new double[] { collateral });
                            }
                            else if (RoR == Corp.Unrated_Category_Names[1])
                            {
                                // Issuer SR
                                double corpSR = Convert.ToDouble(txtRoR2.Text) / 100;
                                asset = new Corp(RoR, valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, amorFinalDate, amorType, amorFinalAmount, CallPrices, CallDates,
                                                           PutPrices, PutDates, floating, comboID, bondYldConvention, futDel, maturity, finBond, rank, new double[] { corpSR });
                            }
                            else
                            {
                                // Insurer & Insurer Parent
                                asset = new Corp(RoR, valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, amorFinalDate, amorType, amorFinalAmount, CallPrices, CallDates,
                                                           PutPrices, PutDates, floating, comboID, bondYldConvention, futDel, maturity, finBond, rank, Array.Empty<double>());
                            }
                        }


                        break;

                    case "sec":
                        // SelectedIndex is zero-based, so the first listed securitisation category
                        // becomes 1, and no selection (-1) becomes 0.
                        int securCat = cboRoR.SelectedIndex + 1;
                        bool isSTS = chkRoR5.Checked;
                        bool isLegacyType1 = chkRoR6.Checked;
                        asset = new SEC(valDate, code, exRet, country, currency, rating, mv, cpnRate, cpnFreq, nominal, hzn, floating, securCat, comboID, rank, IcsexEqType1 ? true : false, isSTS, isLegacyType1);
                        break;

                    case "infra":
                        var infraType = cboRoR.Text; // Project/Corp
                        asset = new InfraDebt(valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, amorFinalDate, amorType, amorFinalAmount, CallPrices, CallDates,
                                                       PutPrices, PutDates, floating, comboID, bondYldConvention, futDel, maturity, infraType, rank);
                        break;

                    case "covered":
                        // Ratings.Rat2Idx maps the rating text to an index. Any index above 10 is
                        // refused here, before a Covered object is built, and focus moves to the
                        // rating box.
                        if (Ratings.Rat2Idx(rating) > 10)
                        {
                            MessageBox2.Show("HY bonds are not qualifiable as Solvency 2 covered bond!", "", MessageBoxButtons.OK, 400);
                            cboRating.Focus();
                            return false;
                        }
                        asset = new Covered(valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, amorFinalDate, amorType, amorFinalAmount, CallPrices, CallDates,
                                                       PutPrices, PutDates, floating, comboID, bondYldConvention, futDel, maturity, (IcsexEqType1 ? 1 : 2), rank);
                        break;
                    case "mort":
                        // As with sec, the mortgage type is the one-based combo position.
                        int mortType = cboRoR.SelectedIndex + 1;
                        // CPR inputs are percentages divided by 100 (6 gives 0.06). The PSA scales
                        // are used as entered, and the two month counts are truncated to int.
                        double CPRinit = Convert.ToDouble(txtCPRinit.Text) / 100;
                        int mths = (int)Convert.ToDouble(txtCPRMths.Text);
                        double cprFinal = Convert.ToDouble(txtCPRfinal.Text) / 100;
                        double upscale = Convert.ToDouble(txtPSAUpScale.Text);
                        double downscale = Convert.ToDouble(txtPSADownScale.Text);
                        int delayMths = (int)Convert.ToDouble(txtPSADelayMths.Text);

                        if (cat == "mort")
                        {
                            double LTV = Convert.ToDouble(nudLTV.Value) / 100;
                            double DSCR = Convert.ToDouble(nudDSCR.Value);
                            double gteePct = 0;
                                                // if it's a guaranteed mortgage:
                            if (tlpRoR2.Visible && !string.IsNullOrEmpty(txtRoR2.Text))
                            {
                                // The guarantee share is read only when its row is visible and
                                // filled; otherwise gteePct stays 0 in the Mortgage constructor
                                // call.
                                gteePct = Convert.ToDouble(txtRoR2.Text) / 100;
                            }

                            asset = new Mortgage(valDate, code, exRet, country, currency, mv, cpnRate, nominal, hzn, floating, mortType, comboID, LTV, DSCR, gteePct, CPRinit, mths, cprFinal, upscale, downscale, delayMths);
                        }
                        break;

                    case "cds":
                        {
                            cpnRate = cpnRate / 100; // because it comes in BPs
                            // CR is fixed at 0.6 in code rather than read from any input.
                            double CR = 0.6;
                            // Unlike the other txtRoR2 uses, this value is not divided by 100, and
                            // on save it is logged with a "bps" suffix.
                            double refEntCS = Convert.ToDouble(txtRoR2.Text); // This is fixed, we're not going to fetch new curve
                            asset = new CDS(valDate, code, exRet, country, name, currency, mv, rating, cpnRate, cpnFreq, nominal, hzn, CallPrices, CallDates, PutPrices, PutDates,
                                            floating, comboID, bondYldConvention, CR, refEntCS, (IcsexEqType1 ? true : false));
                        }
                        break;
                } // end FI

                // Prepare the asset's EIOPA RFR curve
                asset.CheckAddMyRFRCurve(AllCurveSetsDicForCheck); // Checks whether exists required Country Base Curve in Form1.SIICurveSets, and adds it if not.

                // Both indexers throw if the "Base" set or the asset's country is absent. That is
                // why the CheckAddMyRFRCurve call above has to run first.
                asset.SIICurveBase = SIICurveSets["Base"].Curves[asset.Country];

                // Asset generates its own cash-flows
                asset.generateCFs(0.0, 0);


                // Assigned only after the curve and cash-flow steps succeed, so an exception in
                // either leaves theAsset null and the save button finds nothing.
                theAsset = asset;
            }
            else if (cat == "cash")
            {
                var rating = cboRating.Text;
                // Cash skips the curve and cash-flow steps; its rating comes straight from the
                // combo text.
                theAsset = new CASH(valDate, code, exRet, country, name, currency, mv, rating, comboID);
            }

            else if (cat == "eq")
            {
                // When creating EIOPA EQUITY type, it uses the symmetric adjustment from the refData tables.

                var eqRoR = cboRoR.Text;
                // The expected dividend stays null when the coupon row is hidden or empty, so "not
                // supplied" stays distinct from an entered zero.
                double? expDiv = (tlpCoupon.Visible && !string.IsNullOrEmpty((txtCpnRate.Text))) ? Convert.ToDouble(txtCpnRate.Text) : null;
                var dulo = rdbRoR3a.Checked;
                // The symmetric adjustment is held as a percentage and divided by 100 here, so 5
                // becomes 0.05.
                var SymAdj = refData.SymmetricAdjustment.Value / 100;
                if (cboIsItDerivative.Text == "No")
                {
                    // Index 1 of cboRoR marks a global associate. For that choice the rating combo
                    // holds the associate's country, which is passed as assocCountry; other
                    // choices pass an empty string.
                    if (cboRoR.SelectedIndex == 1)
                    {
                        // Global associate
                        var assocCountry = cboRating.Text; // Country
                        theAsset = new EQUITY(valDate, code, exRet, country, name, currency, mv, eqRoR, comboID, dulo, SymAdj, expDiv, assocCountry);

                    }
                    else
                    {
                        theAsset = new EQUITY(valDate, code, exRet, country, name, currency, mv, eqRoR, comboID, dulo, SymAdj, expDiv, "");
                    }
                }
                else
                {
                    // Equity Option
                    var optionType = cboIsItDerivative.Text;
                    double S = Convert.ToDouble(txtCallS.Text);
                    double X = Convert.ToDouble(txtCallX.Text);
                    double r = Convert.ToDouble(txtCallr.Text);
                    int T = (int)Convert.ToDouble(txtCallT.Text);
                    double P = Convert.ToDouble(txtCallPrice.Text);
                    // The same associate rule applies to equity options, but the non-associate
                    // overload is called without assocCountry at all.
                    if (cboRoR.SelectedIndex == 1)
                    {
                        // Global associate
                        var assocCountry = cboRating.Text; // Country
                        theAsset = new EQUITY_OPTION(valDate, code, exRet, country, name, currency, mv, eqRoR, dulo, SymAdj, expDiv, optionType, comboID, S, X, r, T, P, assocCountry);

                    }
                    else
                    {
                        theAsset = new EQUITY_OPTION(valDate, code, exRet, country, name, currency, mv, eqRoR, dulo, SymAdj, expDiv, optionType, comboID, S, X, r, T, P);
                    }
                }

            }

            else if (cat == "prop")
            {
                var propRoR = cboRoR.Text;
                double? ExpRent = (tlpCoupon.Visible && !string.IsNullOrEmpty((txtCpnRate.Text))) ? Convert.ToDouble(txtCpnRate.Text) : null;
                // Both optional property inputs stay null when their rows are hidden or empty. The
                // debt share is divided by 100, while the expected rent is used as entered.
                double? propDebt = (tlpRoR2.Visible && !string.IsNullOrEmpty(txtRoR2.Text)) ? Convert.ToDouble(txtRoR2.Text) / 100 : null;

                theAsset = new PROPERTY(valDate, code, exRet, country, currency, mv, propRoR, comboID, ExpRent, propDebt);
            }

            // Every category branch reaches this point. If the category matched none of them,
            // theAsset is still null here, and the resulting NullReferenceException is caught
            // below.
            theAsset.ValuationDate = dtpValDate.Value.Date;
            // With the haircut control hidden the value is 0; otherwise an entry of 25 becomes
            // 0.25.
            theAsset.FXHR = nudCurrencyHR.Visible ? (double)nudCurrencyHR.Value / 100 : 0;  // Input as e.g. 25 for eg EUR.GBP 25% FX haircut
            theAsset.PortfolioCurrency = txtBaseCurr.Text;


            return true; // assuming it reaches here, we have an Asset that is ready to be saved.
        }
        catch (Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            return false;
        }

    }
    /// <summary>
    /// Requires theAsset to be set by ReadAssetInputs, but builds the portfolio row from the panel
    /// controls again, not from theAsset's properties. The row is added through
    /// frmPort.AddRowAndUpdate, and the panel outputs are cleared afterwards.
    /// </summary>
    private void btnSaveAsset_Click(object sender, EventArgs e)
    {
        try
        {
            if (theAsset != null)
            {
                // When OpenPortfolioForm returns false, the save stops without a message.
                if (!OpenPortfolioForm()) return;

                // Rows are appended only to portfolios imported in "Basic" mode; any other mode
                // shows a message and adds nothing.
                if (frmPort.ImportSheetMode != "Basic")
                {
                    MessageBox2.Show("Asset Addition from the Single Instrument Panel to an already populated Portfolio Panel can only be done if the Portfolio Panel data has been imported using the Basic Inputsheet", "", MessageBoxButtons.OK, 400);
                    return;
                }

                // Hide other windows because also there'll be an existing Port selected/calc'ed in which case this asset woldn't show when add-row-and-update is carried out.
                if (frmCFs != null)
                    frmCFs.Hide();
                if (frmSCRs != null)
                    frmSCRs.Hide();

                btnSaveAsset.Visible = false; // Hide Save Asset button while the IC SCR table is there.
                btnClearSIOutputs.Visible = false;

                if (frmPort != null)
                {
                    frmPort.Visible = true;
                    frmPort.Restore();
                }

                // Add the Asset as a new row to the portfolio datatable
                // -----------------------------------------------------
                var DR = frmPort.dtMain.NewRow();
                string Extras = "";

                var cat = Cats[cboAC.SelectedIndex];


                // The ID comes from GetNextID over dtMain's rows, while Issuer and Port get the
                // fixed values "TBD" and "Port1".
                DR["ID"] = GetNextID(frmPort.dtMain);
                DR["Issuer"] = "TBD";
                DR["Port"] = "Port1";
                DR["Cat"] = cat;

                // The full country name is mapped to its two-letter code by position, so
                // Countries.FullNames and TwoLetterCodes must stay parallel. A name not in the
                // list gives index -1, and the array access throws into the catch.
                DR["Country"] = Countries.TwoLetterCodes[Array.IndexOf(Countries.FullNames, txtCountry.Text)];

                // Each optional column is written only when its input row is visible; otherwise
                // that column is left unset in the new row.
                if (tlpNominal.Visible)
                    DR["Notional"] = txtNominal.Text;

                DR["Currency"] = txtCurrency.Text;
                DR["MV_LC"] = txtMV.Text;

                if (tlpCurrencyHR.Visible)
                    DR["CurrHR"] = nudCurrencyHR.Value;

                if (tlpExpRet.Visible)
                    DR["Exp Ret LC"] = nudExpRet.Value;

                if (tlpRating.Visible)
                    DR["Rating"] = cboRating.Text;

                if (tlpMaturity.Visible)
                    DR["Maturity"] = dtpMaturity.Value.Date.ToString("yyyy-MM-dd");

                if (tlpCoupon.Visible)
                    DR["Cpn Rate"] = txtCpnRate.Text;

                // If none of the four frequency boxes is checked, 2 is written.
                if (tlpCouponFreq.Visible)
                    DR["Cpn Freq"] = cpnfreq1.Checked ? 1 :
                                     cpnfreq2.Checked ? 2 :
                                     cpnfreq4.Checked ? 4 :
                                     cpnfreq12.Checked ? 12 : 2;

                if (tlpFloating.Visible)
                    DR["Floating"] = chkFloating.Checked ? "1" : "";


                // The schedule is reset, then rebuilt with calls first and puts after, each entry
                // as "yyyy-MM-dd,kind,price;". For example, a call at 101.5 gives
                // "<date>,call,101.50;".
                if (DR.Table.Columns.Contains("CallPutSchedule"))
                {
                    DR["CallPutSchedule"] = string.Empty;  // default is an empty string.
                    // don't append it because we want to reset it each time sent to portfolio panel e.g. from edit PFS AssetInputs.
                    if (CallDates != null && CallPrices != null)
                    {
                        // If the call date and price arrays differ in length, the calls are left
                        // out with no message; the put block below follows the same rule.
                        if (CallDates.Length == CallPrices.Length)
                        {
                            int n = CallDates.Length;
                            string temp = "";
                            for (int i = 0; i < n; i++)
                            {

                                temp += CallDates[i].Date.ToString("yyyy-MM-dd") + ",call," + CallPrices[i].ToString("0.00") + ";";
                            }
                            DataRow dr1 = DR;
                            dr1["CallPutSchedule"] = dr1["CallPutSchedule"]?.ToString() + temp;
                        }
                    }

                    if (PutDates != null && PutPrices != null)
                    {
                        if (PutDates.Length == PutPrices.Length)
                        {
                            int n = PutDates.Length;
                            string temp = "";
                            for (int i = 0; i < n; i++)
                            {

                                temp += PutDates[i].Date.ToString("yyyy-MM-dd") + ",put," + PutPrices[i].ToString("0.00") + ";";
                            }
                            DataRow dr1 = DR;
                            // Appending to the value the call block may already have set keeps
                            // calls and puts in one string.
                            dr1["CallPutSchedule"] = dr1["CallPutSchedule"]?.ToString() + temp;
                        }
                    }
                }

                if (tlpSeniority.Visible)
                    DR["Seniority"] = rdbSenior.Checked ? "" : rdbJunior.Checked ? "Junior" : rdbSub.Checked ? "Sub" : "";

                if (tlpRoR.Visible && !string.IsNullOrEmpty(cboRoR.Text)) // eg Corp Secur Cat, Mort Type
                {
                    DR["Sub Cat"] = cboRoR.Text;
                }

                if (tlpAmortised.Visible && cboAmortised.SelectedIndex != 0)
                {
                    // SelectedIndex 0 means no amortisation and writes nothing; 1 is Fixed Annuity
                    // and any other index Equal Principal. The percentage is stored as a fraction
                    // with three decimals, so 25 gives "amorFinalPct=0.250;".
                    Extras += "amorType=" + (cboAmortised.SelectedIndex == 1 ? "Fixed Annuity" : "Equal Principal") + ";";
                    Extras += "amorFinalDate=" + dtpAmortised.Value.Date.ToString("yyyy-MM-dd") + ";";
                    Extras += "amorFinalPct=" + ((double)nudAmortised.Value * 0.01).ToString("0.000") + ";";
                }

                if (tlpLTV.Visible)
                {
                    // LTV keeps its percent form with a "%" suffix, as in "ltv=75.00%;", whereas
                    // ReadAssetInputs divides it by 100.
                    Extras += "ltv=" + nudLTV.Value.ToString("0.00") + "%;";
                }

                if (tlpDSCR.Visible)
                {
                    Extras += "dscr=" + nudDSCR.Value.ToString("0.00") + ";";
                }

                // ComboID is written whenever its text is non-empty, without the row-visibility
                // check that ReadAssetInputs applies.
                if (!string.IsNullOrEmpty(txtComboID.Text))
                {
                    Extras += "ComboID=" + txtComboID.Text.Trim() + ";";
                }

                // The same txtRoR2 box means a different input per category, so the key is chosen
                // by cat. Unrated corp categories beyond the first two, and categories not listed,
                // write nothing.
                if (tlpRoR2.Visible && !string.IsNullOrEmpty(txtRoR2.Text))
                {
                    if (cat == "corp")
                    {
                        if (cboRoR.Text == Corp.Unrated_Category_Names[0])
                        {
                            Extras += "collateral=" + txtRoR2.Text + "%;";
                        }
                        else if (cboRoR.Text == Corp.Unrated_Category_Names[1])
                        {
                            Extras += "issuerSR=" + txtRoR2.Text + "%;";
                        }
                    }
                    else if (cat == "prop")
                    {
                        Extras += "leverage=" + txtRoR2.Text + "%;";
                    }
                    else if (cat == "mort")
                    {
                        Extras += "guarantee=" + txtRoR2.Text + "%;";
                    }
                    else if (cat == "cds")
                    {
                        Extras += "underlying_cs=" + txtRoR2.Text + "bps;";
                    }
                }


                // The first RoR3 radio becomes a category-specific flag. For every category except
                // infra, an unchecked radio adds nothing.
                if (tlpRoR3.Visible)
                {
                    if (cat == "infra")
                    {
                        Extras += rdbRoR3a.Checked ? "proj;" : "corp;";
                    }
                    else if (cat == "covered")
                    {
                        Extras += rdbRoR3a.Checked ? "legislative;" : "";
                    }
                    else if (cat == "eq")
                    {
                        Extras += rdbRoR3a.Checked ? "long_term;" : "";
                    }
                    else if (cat == "regional" || cat == "sec" || cat == "cds")
                    {
                        Extras += rdbRoR3a.Checked ? "scr_exempt;" : "";
                    }
                }


                if (tlpRoR5.Visible)
                {
                    if (cat == "gov" || cat == "corp")
                    {
                        Extras += chkRoR5.Checked ? "finbond;" : "";
                    }
                    else if (cat == "sec")
                    {
                        Extras += chkRoR5.Checked ? "sts;" : "";
                    }
                }

                if (tlpRoR6.Visible && cat == "sec")
                {
                    Extras += chkRoR6.Checked ? "legacy_type1;" : "";
                }

                if (tlpPDLGD.Visible)
                {
                    // The PD/LGD and PSA entries use "; " with a trailing space as separator,
                    // unlike the other Extras entries.
                    Extras += "pd=" + nudPD.Value.ToString("0.000") + "%; lgd=" + nudLGD.Value.ToString("0.0") + "%; ";
                }

                if (tlpPSA.Visible)
                {
                    Extras += "cpr0=" + txtCPRinit.Text + "; mths=" + txtCPRMths.Text + "; cprf=" + txtCPRfinal.Text + "; upscale=" + txtPSAUpScale.Text + "; downscale=" + txtPSADownScale.Text + "; delaymths=" + txtPSADelayMths.Text + "; ";
                }


                if (tlpCallPut.Visible)
                {
                    // For options, the notional column takes the market-value text and MV_LC is
                    // rescaled as P / S × MV. For example, P 5, S 100 and MV 1,000,000 give
                    // 50,000.
                    DR["Notional"] = txtMV.Text;
                    // Double division by zero does not throw, so without this check S = 0 would
                    // store infinity or NaN as MV_LC. The thrown exception is shown by the catch
                    // below, and no row is added.
                    if (Convert.ToDouble(txtCallS.Text) == 0)
                    {
                        throw new InvalidOperationException("Option strike price cannot equal zero!");
                    }
                    var PriceExpressedInLC = Convert.ToDouble(txtCallPrice.Text) / Convert.ToDouble(txtCallS.Text) * Convert.ToDouble(txtMV.Text);
                    DR["MV_LC"] = PriceExpressedInLC;
                    Extras += "option_type=" + cboIsItDerivative.Text + "; S=" + txtCallS.Text + "; X=" + txtCallX.Text + "; P=" + txtCallPrice.Text + "; T=" + txtCallT.Text + "; r=" + txtCallr.Text + "; ";
                }

                // Info receives the accumulated string, which is empty when no extra input
                // applied.
                DR["Info"] = Extras;

                // NewRow does not attach the row to dtMain, so an exception at any earlier step
                // leaves the portfolio table unchanged; the row is added only here.
                frmPort.AddRowAndUpdate(DR);

                Tmp.prevTime = DateTime.Now;

                // Logs the time, the new ID, the currency code immediately followed by MV_LC, and
                // the category to the portfolio stats box.
                frmPort.txtPortStats.AppendLine($"{DateTime.Now:h:mm:ss tt}: added Issue {DR["ID"].ToString()}, {DR["Currency"].ToString()}{DR["MV_LC"].ToString()} {DR["Cat"].ToString()}");
                frmPort.dgv1.Visible = true;
                frmPort.dgv1.ClearSelection();
                // Selects the last grid row, the position where the newly added asset is expected
                // to appear.
                frmPort.dgv1.Rows[frmPort.dgv1.Rows.Count - 1].Selected = true;
                frmPort.tabPortResults.Visible = true;
                frmPort.flpPortCtrls.Visible = true;
                frmPort.tlpInputSheetType.Visible = false;
                frmPort.btnPortImport.Visible = false; // stop Port1.xlsx coming back
                frmPort.btnClear.Visible = true;

                // Hide the Save Button now there is a saved asset from SI stage.
                btnClearSIOutputs_Click(null, null);
            }
            else
            {
                // Reached whenever theAsset is null, for example after a failed ReadAssetInputs,
                // which clears it before doing anything else.
                MessageBox2.Show("No asset to save!", "Error", MessageBoxButtons.OK, 400);
            }
        }
        catch(Exception ex)
        {
            MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
        }

    }




}
