/*
 * Runs the single-asset calculation and a set of menu and window handlers on the main form.
 * btnOneCalc_Click reads the inputs and shows the cash flow form. It then calls
 * CalibrateSensitivities, which fits yield, duration, convexity, spread and MA for fixed-income
 * assets and implied volatility for call and put bond options. Last it calls CalcSISCR, which
 * computes every capital regime for theAsset and shows the results in frmSCRs. The handlers share
 * theAsset and the child form fields frmCFs, frmSCRs, frmPort, frmEFs and frmLLOs, plus the ID
 * counter state IDPrefix and MaxIDnumber. Other handlers gate module forms on the user's
 * privileges, send the user back to the login dialog on close, fit spline curves from Excel sheets
 * and export them, and run fixed test inputs through SW1 and SW2.
 */
#pragma warning disable CA1416, IDE1006

#nullable disable warnings

using System;
using System.Diagnostics;
using System.Text.Json;

using ExcelDataReader;
using System.Data;
using System.IO;
using System.Linq;

using System.Collections.Generic;
using System.Windows.Forms;

using System.Text.RegularExpressions;

using System.Net.Http;
using System.Net.Http.Headers;

using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using System.Security;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Win32;

using System.Linq.Expressions;
using System.Diagnostics.Metrics;
using Microsoft.VisualBasic;
using System.Drawing.Printing;

using System.Media; // for playing sound
using Microsoft.Web.WebView2.WinForms;

using System.Text.Encodings.Web;
using System.ComponentModel.DataAnnotations;

using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class Form1 : CyraRia.FormBase
    {

        /// <summary>
        /// Calibrates theAsset's sensitivities and pushes them to frmCFs. Only FI assets are
        /// calibrated; other asset types skip to the frmCFs refresh and resize. Any exception is
        /// shown in a message box rather than thrown to the caller.
        /// </summary>
        private void CalibrateSensitivities()
        {
            try 
            { 
                if (theAsset == null) return;

                // The "Base" set of SIICurveSets is read during FI calibration below, so a null
                // collection stops the run here for every asset type.
                if (SIICurveSets == null)
                { MessageBox2.Show("Please download EIOPA data!", "Action Needed", MessageBoxButtons.OK, 400); return; }

                if (theAsset != null && theAsset is FI)
                {
                    FI constFI = theAsset as FI;
                    // The flag is stored on the asset because CalcSISCR reads it later to decide
                    // whether to run or to hide frmSCRs.
                    constFI.HasInterestRateCurve = constFI.CheckAddMyRFRCurve(AllCurveSetsDicForCheck);

                    // With no matching curve there is nothing to show, so the cash flow form is
                    // hidden and calibration ends here.
                    if (!constFI.HasInterestRateCurve) 
                    { 
                        if (frmCFs != null) frmCFs.Hide(); 
                        return; 
                    }

                    // The last argument is true only when refData.DataChoice is exactly "PRA". A
                    // false return aborts the calibration with a message.
                    if (!constFI.Calculate_YldDurConvSpdMA(SIICurveSets["Base"], FS_Dic, LTAS_Dic, refData.DataChoice == "PRA"))
                    { MessageBox2.Show("'CalcYldDurConvSpreadAndMA' function failed in 'CalibrateSensitivities' procedure. Action aborted.", "", MessageBoxButtons.OK, 400); return; }

                    if (constFI is BOND_OPTION)
                    {
                        BOND_OPTION optFI = (BOND_OPTION)constFI;
                        // The missed coupons PV is computed for the option's FutureDeliveryDate
                        // and stored on the option before the volatility search.
                        optFI.missed_coupons_pv = optFI.CalculateMissedCouponsPV(optFI.FutureDeliveryDate);

                        // Only "Call" and "Put" categories get a new Sigma. Any other category
                        // keeps the Sigma it already has.
                        if (optFI.Option_Category == "Call" || optFI.Option_Category == "Put")
                        { 
                            // The option price is taken as an absolute value, and the volatility
                            // is searched between 0 and 1. A failed search reports the error,
                            // clears Sigma and stops calibration.
                            try { optFI.Sigma = optFI.GoalSeekImpliedVol(Math.Abs(optFI.Option_Price), 0, 1); }
                            catch (Exception ex) { optFI.Sigma = double.NaN; MessageBox2.Show("Error in Goal Seek: " + ex.Message); if (frmCFs != null) frmCFs.Hide(); return; }
                        }
                    }

                }

                // Non-FI assets reach this point too, so their figures are refreshed whenever the
                // cash flow form exists.
                if (frmCFs != null) 
                { 
                    frmCFs.UpdateAsset(ref theAsset);
                    frmCFs.FillSensitivityFigures(); 
                }

                ResizeForm();

            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// Computes the capital figures for theAsset and shows them in frmSCRs. It depends on
        /// CalibrateSensitivities having run first, because it reads the HasInterestRateCurve flag
        /// set there. UseIntDnShock is passed to the form negated, so the form receives the
        /// up-stress state.
        /// </summary>
        private void CalcSISCR(bool SCRasAmount, bool UseIntDnShock, bool KeepIntShockPos, bool CalcIntRateRisk, bool CalCurrRisk, bool KeepEqRiskPositive) 
        {
            try 
            {
                if (theAsset == null) return;

                // The flag was set by CalibrateSensitivities. FI assets without a curve hide the
                // SCR form and produce no figures.
                if (theAsset is FI && !(theAsset as FI).HasInterestRateCurve)
                {
                    if (frmSCRs != null) frmSCRs.Hide();
                    return;
                }

                // A CDS always reports SCR as an amount, so both the radio button and the local
                // parameter are overridden.
                if (theAsset is CDS)  { rdbSCRasAmount.Checked = true; SCRasAmount = true; }

                // A zero ASX200 dividend yield is treated as unset, and the menu handler is run to
                // set it before any calculation.
                if (refData.ASX200_divyld == 0) { menuItemSetASX200DivYld_Click(null, null); }

                int[] RandSeeds = GiveRandSeeds();

                string OutputMessage;

                // Eleven flags, all true, so every credit-risk shock scenario is run.
                bool[] CrediRiskShocks = { true, true, true, true, true, true, true, true, true, true, true}; // 11 CredRisk Shock Scenarios

                if (!theAsset.CalcAllCapitalRegimesForThisSingleAsset(AllCurveSetsDicForCheck, BMACurveSets, licatCurveSets, LagicCurveSets, refData, ICSCurveSets, 
                                                                      true, RandSeeds, KeepEqRiskPositive, UseIntDnShock, KeepIntShockPos, CalcIntRateRisk, CalCurrRisk, false, out OutputMessage, CrediRiskShocks))
                { 
                    // The return is outside the if, so a failed calculation always stops here, and
                    // an empty OutputMessage stops it without any message.
                    if (!string.IsNullOrEmpty(OutputMessage)) MessageBox2.Show(OutputMessage, "", MessageBoxButtons.OK, 400); return; 
                }

                frmCFs.UpdateAsset(ref theAsset);

                // The SCR form is built once and reused afterwards. rdbSCRasAmount_CheckedChanged
                // passes rdbIRStressUp.Checked in the same argument position.
                if (frmSCRs == null) { frmSCRs = new FormSCRs(this, ref theAsset, SCRasAmount, !UseIntDnShock, KeepIntShockPos); }
                else { frmSCRs.UpdateAsset(ref theAsset, SCRasAmount, !UseIntDnShock, KeepIntShockPos); }

                frmSCRs.NiceReshapeReposition();

                // The tab title follows refData.ICSmode; any value other than "Japan-ESR" or
                // "K-ICS" is labelled "ICS".
                if      (refData.ICSmode == "Japan-ESR") { frmSCRs.tabICS.Text = "Japan-ESR"; }
                else if (refData.ICSmode == "K-ICS")     { frmSCRs.tabICS.Text = "K-ICS"; }
                else                                     { frmSCRs.tabICS.Text = "ICS"; }

                // The explain page opens only when "Auto Web Explain" is ticked.
                frmSCRs.AlsoShowNewExplainPage = chkAutoWebExplain.Checked; frmSCRs.ClickExplainLlb();

                frmSCRs.Show();

            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// Runs the whole single-asset pipeline in a fixed order. Calibration must come before
        /// CalcSISCR because it sets the curve flag that CalcSISCR checks. If ReadAssetInputs
        /// returns false, nothing runs and the save and clear buttons keep their state.
        /// </summary>
        public void btnOneCalc_Click(object sender, EventArgs e)
        {
            try 
            { 
                if (ReadAssetInputs()) 
                { 
                    DisplayCashflowsForm(); 
                    CalibrateSensitivities();
                    // rdbIRStressDown.Checked becomes UseIntDnShock, and CalcSISCR negates it for
                    // the form.
                    CalcSISCR(rdbSCRasAmount.Checked, rdbIRStressDown.Checked, chkIntRateSCRKeepPos.Checked, chkIncIntRateCalc.Checked, chkIncCurrRisk.Checked, chkEqAlwaysPos.Checked);
                    btnSaveAsset.Visible = true; btnClearSIOutputs.Visible = true;
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }
        
        /// <summary>
        /// Resets the single-asset view. Setting theAsset to null makes CalibrateSensitivities,
        /// CalcSISCR and the SCR-as-amount handler do nothing until a new calculation. The module
        /// menu handlers call this method before they open their own forms.
        /// </summary>
        private void btnClearSIOutputs_Click(object sender, EventArgs e)
        {
            if (frmCFs != null) { frmCFs.ClearTextboxes(); frmCFs.Hide(); }
            if (frmSCRs != null) { frmSCRs.Hide(); } 
            theAsset = null;
            ResizeForm();
            btnOneCalc.Visible = true; btnSaveAsset.Visible = false; btnClearSIOutputs.Visible = false;
        }

        /// <summary>
        /// The concentration-risk report buttons follow the checkbox. The portfolio is recalculated
        /// only when the box is ticked and the portfolio table has rows; unticking changes
        /// visibility only.
        /// </summary>
        private void chkIncConcenRisk_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (frmPort != null)
                {
                    frmPort.btnConcRiskReport.Visible = chkIncConcenRisk.Checked;
                    frmPort.btnICSConcRiskReport.Visible = chkIncConcenRisk.Checked;
                    if (chkIncConcenRisk.Checked && frmPort.dtMain != null && frmPort.dtMain.Rows.Count > 0) { frmPort.btnPortCalcStatsAndSCRs_Click(null, null); }
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// Refreshes the display mode of the existing results without recalculating, then passes
        /// the change on to the portfolio form.
        /// </summary>
        private void rdbSCRasAmount_CheckedChanged(object sender, EventArgs e)
        {
            try 
            { 
                if (frmSCRs != null && theAsset != null) frmSCRs.UpdateAsset(ref theAsset, rdbSCRasAmount.Checked, rdbIRStressUp.Checked, chkIntRateSCRKeepPos.Checked);
                if (frmPort != null) frmPort.rdbSCRasAmount_CheckedChanged(null, null);
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// Creates the portfolio form only when none exists or the last one was disposed, then
        /// shows it. It always returns true.
        /// </summary>
        bool OpenPortfolioForm()
        {
            if (frmPort == null || frmPort.IsDisposed)
            {
                frmPort = new FormPort(this);
                // Shown before it is placed, so that its panels' children are anchored at the
                // constructed width rather than at the narrower placed one.
                frmPort.Show();
                frmPort.SetHumbleDesiredLocationAndSize();
            }
            
            frmPort.Show();
            return true;
        }

        /// <summary>
        /// Returns the next asset ID as IDPrefix plus MaxIDnumber padded to four digits. For a null
        /// or empty table, the current counter is used and advanced. Otherwise the counter is
        /// raised past the largest trailing number found in the "ID" column, and the result is
        /// returned without advancing. Example: with MaxIDnumber 5 and IDs "A0007" and "B0003",
        /// "A0007" gives 7 ≥ 5, so the prefix becomes "A" and the counter 8; 3 &lt; 8 is skipped;
        /// the result is "A0008".
        /// </summary>
        public string GetNextID(in DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0) { string NextID = IDPrefix + MaxIDnumber.ToString("D4"); MaxIDnumber += 1; return NextID; }
            else             
            {
                string[] UniqueIDs = dt.GetUniqueEntries<string>("ID").ToArray();
                // The pattern matches only digits at the end of an ID. IDs with no trailing digits
                // are ignored.
                string NumericPattern = @"[0-9]+$"; Regex NumericRegex = new Regex(NumericPattern);
    
                foreach (string ThisID in UniqueIDs)
                {
                    Match NumericMatch = NumericRegex.Match(ThisID);
                    if (NumericMatch.Success) 
                    {
                        // Groups[0] is the whole match, that is the trailing digits. Leading zeros
                        // disappear on conversion, so "0007" gives 7.
                        string NumPart = NumericMatch.Groups[0].Value; int NumInt = (int)Convert.ToDouble(NumPart);
                        // The counter only rises as the IDs are scanned, so each later ID must be
                        // at least the new counter to change the prefix.
                        if (NumInt >= MaxIDnumber) { IDPrefix = ThisID.Replace(NumPart, ""); MaxIDnumber = NumInt + 1; }
                    }
                }
        
                return IDPrefix + MaxIDnumber.ToString("D4");
            }
        }

        /// <summary>
        /// A new reference data form is opened on each click, sharing the same refData object.
        /// </summary>
        private void menuItemOpenRefDataForm_Click(object sender, EventArgs e) { RefDataForm myForm = new RefDataForm(this, refData); myForm.Show(); }

        /// <summary>
        /// The hidden label holds the link target, and an empty label makes the click do nothing;
        /// the RoR5 and RoR6 handlers below work the same way.
        /// </summary>
        private void llbRoR4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblRoR4Hidden.Text)) Utilities.VisitLink(lblRoR4Hidden.Text); }
            catch (Exception ex) {  MessageBox2.Show(ex.Message); }
        }

        private void llbRoR5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblRoR5Hidden.Text)) Utilities.VisitLink(lblRoR5Hidden.Text); }
            catch (Exception ex) {  MessageBox2.Show(ex.Message); }
        }

        private void llbRoR6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { if (!string.IsNullOrEmpty(lblRoR6Hidden.Text)) Utilities.VisitLink(lblRoR6Hidden.Text); }
            catch (Exception ex) {  MessageBox2.Show(ex.Message); }
        }

        /// <summary>
        /// The ICS interest-rate report button follows the checkbox. The portfolio is recalculated
        /// only when the box is ticked and the table has rows.
        /// </summary>
        private void chkIncIntRateCalc_CheckStateChanged(object sender, EventArgs e)
        {
            try 
            {
                if (frmPort != null)
                {
                    frmPort.btnICSIntRateReport.Visible = chkIncIntRateCalc.Checked;
                    if (chkIncIntRateCalc.Checked && frmPort.dtMain != null && frmPort.dtMain.Rows.Count > 0) { frmPort.btnPortCalcStatsAndSCRs_Click(null, null); }
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// A change of ICS mode reruns whichever results are on screen: the single asset when the
        /// SCR form is visible with an asset, and the portfolio when it is visible with rows.
        /// Errors from either rerun are discarded without a message.
        /// </summary>
        private void txtHiddenICSmode_TextChanged(object sender, EventArgs e)
        {
            if (frmSCRs != null && frmSCRs.theAsset != null && frmSCRs.Visible) { try { btnOneCalc_Click(null, null); } catch { } }
            if (frmPort != null && frmPort.dtMain != null && frmPort.dtMain.Rows.Count > 0 && frmPort.Visible) { try { frmPort.btnPortCalcStatsAndSCRs_Click(null, null); } catch { } }
        }

        /// <summary>
        /// Access needs a "Privilege" entry that contains "PORT" under ContainsIC, and a
        /// LicenseType other than 2. The single-asset outputs are cleared before the portfolio form
        /// opens.
        /// </summary>
        private void menuItemPortfolioSCRForm_Click(object sender, EventArgs e)
        {
            try
            {
                // examine User Info for privilege
                if (!UserInfo.ContainsKey("Privilege") || !UserInfo["Privilege"].ContainsIC("PORT") || LicenseType == 2)
                { 
                    MessageBox2.Show("Your subscription has expired or you have no access to the Portfolio SCR module", "License Purchase/Renewal Needed", MessageBoxButtons.OK, 400);
                    return;
                }

                btnClearSIOutputs_Click(null, null);
                OpenPortfolioForm();
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// The same gate uses "EF". Each click adds a new FormEF to frmEFs, which FormClosing
        /// closes all together.
        /// </summary>
        private void menuItemAAOptimiser_Click(object sender, EventArgs e)
        {
            try
            {
                // examine User Info for privilege
                if (!UserInfo.ContainsKey("Privilege") || !UserInfo["Privilege"].ContainsIC("EF") || LicenseType == 2)
                { 
                    MessageBox2.Show("Your subscription has expired or you have no access to the SAA module", "License Purchase/Renewal Needed", MessageBoxButtons.OK, 400);
                    return;
                }
                btnClearSIOutputs_Click(null, null);

                FormEF frmEF = new FormEF(this);
                if (frmEFs == null) frmEFs = new List<Form>();
                frmEFs.Add(frmEF);

                frmEF.Show();
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// The same gate uses "LLO". Each click adds a new FormLLO to frmLLOs for closing in
        /// FormClosing.
        /// </summary>
        private void menuItemFIOptimiser_Click(object sender, EventArgs e)
        {
            try
            {
                // examine User Info for privilege
                if (!UserInfo.ContainsKey("Privilege") || !UserInfo["Privilege"].ContainsIC("LLO") || LicenseType == 2)
                { 
                    MessageBox2.Show("Your subscription has expired or you have no access to the Bond Optimiser module", "License Purchase/Renewal Needed", MessageBoxButtons.OK, 400);
                    return;
                }
                btnClearSIOutputs_Click(null, null);

                FormLLO frmLLO = new FormLLO(this);
                if (frmLLOs == null) frmLLOs = new List<Form>();
                frmLLOs.Add(frmLLO);

                frmLLO.Show();
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// Only a user close, such as the X button, is intercepted; other close reasons proceed
        /// normally. The form is hidden rather than closed, every child form is closed and its
        /// field nulled, and the login dialog is shown modally.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.UserClosing) // 1/5/2025 aborts closing when X is clicked.
                {
                    e.Cancel = true; Hide();

                    if (frmCFs  != null) { frmCFs.Close(); frmCFs = null; }
                    // The portfolio data is cleared through its own Clear handler before the form
                    // is closed.
                    if (frmPort != null) { frmPort.btnClear_Click(null, null); frmPort.Close(); frmPort = null; }
                    if (frmSCRs != null) { frmSCRs.Close(); frmSCRs = null; }

                    if (frmEFs != null)  { foreach (Form frm in frmEFs) if (frm != null) frm.Close(); frmEFs = null; }
                    if (frmLLOs != null) { foreach (Form frm in frmLLOs) if (frm != null) frm.Close(); frmLLOs = null; }

                    // SignOutButton_Click runs after the dialog returns, whatever the result. OK
                    // shows this form again for the new login, Cancel ends the process, and any
                    // other result leaves the form hidden.
                    DialogResult DR = loginForm.ShowDialog(); loginForm.SignOutButton_Click(null, null);
                    
                    if (DR == DialogResult.OK)          { UpdateLoginUser(loginForm); Show(); }
                    else if (DR == DialogResult.Cancel) { loginForm.Hide(); Environment.Exit(0); }
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); }  
        }

        /// <summary>
        /// Attaches to a running Excel instance, brings it forward, and waits on a modal message
        /// while the user selects a range. After OK, the current selection is read and its values
        /// are written to the console, tab-separated and one row per line.
        /// </summary>
        private void selectRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application excelApp = ExcelInterop.GetRunningExcelApplication(); 
                
                if (excelApp == null)
                {
                    System.Windows.Forms.MessageBox.Show("No running instance of Excel found.");
                    return;
                }
                excelApp.Visible = true; excelApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlNormal;

                MessageBox.Show("Please select a range in the open Excel window and click OK.", "Select Range", MessageBoxButtons.OK);
                Microsoft.Office.Interop.Excel.Range selectedRange = excelApp.Selection as Microsoft.Office.Interop.Excel.Range;

                if (selectedRange == null)
                {
                    MessageBox.Show("No range was selected. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                dynamic cellsArray = selectedRange.Value;
                object[,] result = (object[,])cellsArray;

                // Process the selected range.
                for (int i = 1; i <= result.GetLength(0); i++)
                {
                    for (int j = 1; j <= result.GetLength(1); j++)
                    {
                        Console.Write(result[i, j]?.ToString() + "\t");
                    }
                    Console.WriteLine();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Fits spline curves to rows of curve data read from chosen workbook sheets. For each
        /// sheet and each data row, every chosen method fits a new Spline. Each chosen output (par
        /// yield, discount factor, spot or forward) is then written as a 150-tenor row to a table
        /// named after the sheet with a suffix. All tables go to Excel in one export at the end.
        /// Cancelling any of the three selection prompts stops the run.
        /// </summary>
        public void SplineCurveFitting(string[] FitTypes)
        {
            openFileDialog1.Title = "Inputsheet to load:"; openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = openFileDialog1.FileName;
                if (path.Trim() != "")
                {
                    string ext = Path.GetExtension(path);

                    try
                    {
                        string[] SheetNames = path.GetAllSheetNames();
                        string[] CurvesSelect = InputPrompt.ShowListBox("Please select sheets containing input curves data and parameters for import:", SheetNames, "Select Worksheets", true, 350, SheetNames);
                        if (CurvesSelect == null || CurvesSelect.Length == 0) { MessageBox2.Show("No worksheets selected! Cannot proceed.", "", MessageBoxButtons.OK, 400); Cursor = Cursors.Default; return; }

                        string[] ExportSheets = new string[] { "Par Yield", "Discount Rate", "Spot Rate", "Forward Rate" };
                        string[] ExportSelect = InputPrompt.ShowListBox("Please select sheets for export.", ExportSheets, "Select Worksheets", true, 350, ExportSheets);
                        if (ExportSelect == null || ExportSelect.Length == 0) { MessageBox2.Show("No worksheets to write! Cannot proceed.", "", MessageBoxButtons.OK, 400); Cursor = Cursors.Default; return; }

                        // "Monotone" is offered preselected; any subset of FitTypes may be chosen.
                        string[] MethodSelect = InputPrompt.ShowListBox("Please choose curve fit method(s) to use.", FitTypes, "Select fit method", true, 350, new string[] { "Monotone" });
                        if (MethodSelect == null || MethodSelect.Length == 0) { MessageBox2.Show("No fit method chosen! Cannot proceed.", "", MessageBoxButtons.OK, 400); Cursor = Cursors.Default; return; }

                        bool ParYld = ExportSelect.Contains("Par Yield");
                        bool DiscFs = ExportSelect.Contains("Discount Rate");
                        bool Spots  = ExportSelect.Contains("Spot Rate");
                        bool FwdRts = ExportSelect.Contains("Forward Rate");

                        // allCurves[w] is later paired with CurvesSelect[w] by index, so the
                        // reader is expected to return one table per chosen sheet in the same
                        // order.
                        DataTable[] allCurves = Utilities.ReadDTsFromExcel_v2(path, true, CurvesSelect);
                        if (allCurves == null || allCurves.Length == 0) { MessageBox2.Show("Reading worksheets failed!", "", MessageBoxButtons.OK, 400); Cursor = Cursors.Default; return; }

                        Dictionary<string, DataTable> dts = new Dictionary<string, DataTable>();
                        DataTable dtPS = null; DataTable dtDF = null; DataTable dtSp = null; DataTable dtFw = null;

                        // The total row count across all sheets drives the progress bar and its
                        // title text.
                        int RowCount = 0;
                        for (int i = 0; i < allCurves.Length; i++) 
                        { 
                            DataTable dt = allCurves[i]; RowCount += dt.Rows.Count;  
                        }

                        Cursor = Cursors.WaitCursor;
                        frmWait = Utilities.WaitForm(out ProgressBar pbar, "Please Wait", 0, 0, 1, 100, 700, 100); frmWait.Show(); int count = 0;

                        for (int w = 0; w < allCurves.Length; w++)
                        {
                            DataTable dt = allCurves[w];
                            string SheetName = CurvesSelect[w];

                            dt.TrimColNames(); dt.RemoveEmptyColsFromRHS();
                            
                            dts.Add(SheetName, dt);
                            // Output columns are headed "1" to "150". The copies below read fit
                            // result rows 0 to 149, so each fit result needs at least 150 rows.
                            const int NumTenorColums = 150;
                            string[] TenorColNames = Enumerable.Range(1, NumTenorColums).ToArray().ToStringArray();
                            
                            // Each sheet gets fresh output tables with a string label column
                            // followed by 150 double columns, and the table fields always point at
                            // the current sheet's tables.
                            if (ParYld) { 
                                dtPS = new DataTable(); 
                                dtPS.AddColumnsWithType(new string[] { "ParYld" }.Add(TenorColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(NumTenorColums)));
                                dts.Add(SheetName+"_p", dtPS);
                            }
                            if (DiscFs) { 
                                dtDF = new DataTable(); 
                                dtDF.AddColumnsWithType(new string[] { "DiscF" }.Add(TenorColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(NumTenorColums)));
                                dts.Add(SheetName+"_d", dtDF);
                            }                          
                            if (Spots)  { 
                                dtSp = new DataTable(); 
                                dtSp.AddColumnsWithType(new string[] { "Spot"  }.Add(TenorColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(NumTenorColums)));
                                dts.Add(SheetName+"_s", dtSp);  
                            }

                            if (FwdRts) { 
                                dtFw = new DataTable(); 
                                dtFw.AddColumnsWithType(new string[] { "Fwd"   }.Add(TenorColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(NumTenorColums)));
                                dts.Add(SheetName+"_f", dtFw);  
                            }

                            // The first column header names the curve type. Spot and Zero both map
                            // to "Spot", Par and Swap to "Par", and Fwd and Forward to "Fwd", which
                            // the spline fits as the spots its forwards compound to.
                            string CurveType = dt.Columns[0].ColumnName;
                            if (!new string[] { "Spot", "Zero", "Par", "Swap", "Fwd", "Forward" }.ContainsIC(CurveType)) 
                            { MessageBox2.Show("Curve Type '" + CurveType + "' unrecognised. Cannot proceed.", "Input Error", MessageBoxButtons.OK, 400); Cursor = Cursors.Default; return; }

                            if (new string[] { "Spot", "Zero" }.ContainsIC(CurveType)) { CurveType = "Spot"; }
                            else                 if (new string[] { "Par", "Swap" }.ContainsIC(CurveType)) { CurveType = "Par"; }
                            else                                                                           { CurveType = "Fwd"; }

                            // Every column after the first is a tenor, and its header gives the
                            // tenor in years.
                            int ValCols = dt.Columns.Count - 1; 
                            double[] values = new double[ValCols];

                            double[] valus; DataTable result; DataRow row;

                            string[] cnames = dt.ColumnNames(); for (int i = 0; i < ValCols; i++) 
                            {   
                                // Headers ending in "m" are months and are converted to years by
                                // multiplying by one twelfth. Example: "6M" becomes "6m", then
                                // "6", then 6 × 0.0833 = 0.5; "10" stays 10 years. A header that
                                // does not parse throws and ends the run.
                                values[i] = double.Parse(cnames[i + 1].ToLowerInvariant().Replace("m", "")); 
                                if (cnames[i + 1].ContainsIC("m")) values[i] *= 0.08333333333333333;
                            }
                            
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                valus = new double[ValCols]; row = dt.Rows[j];
                                // The percentage is rounded up and capped at the bar's maximum.
                                // Example: row 3 of 8 gives 37.5, shown as 38.
                                count += 1; pbar.Value = Math.Min(pbar.Maximum, (int)Convert.ToDouble(Math.Ceiling((double)count / RowCount * 100))); frmWait.Text = "Processing Curve " + count.ToString() + " of " + RowCount.ToString() + " in sheet '" + SheetName + "' ... ";
                                if (count == RowCount) { frmWait.Text = "Exporting Results to Excel ..."; }

                                for (int i = 0; i < ValCols; i++) 
                                { 
                                    // A non-numeric cell is rethrown with its sheet, its
                                    // zero-based data row and its column. The outer catch reports
                                    // it, and nothing is exported.
                                    try { valus[i] = Convert.ToDouble(row[i+1]); }  
                                    catch { throw new ArgumentException("Sheet '" + SheetName + "' Row " + j + " Col " + (i+1) + " Value '" + row[i+1] + "' causes error. Cannot Proceed", "Input Value Error"); }
                                }

                                result = null;

                                foreach (string method in MethodSelect)
                                {
                                    // A new Spline is built for each method from the same tenors
                                    // and values, so one fit does not affect another.
                                    Spline spl = new Spline(CurveType, values, valus);
                                    // A nonzero Fit result aborts the whole run, and nothing from
                                    // earlier sheets is exported.
                                    if (spl.Fit(method) != 0) { MessageBox2.Show("Curve Fitting With '" + method + "' Method Failed. Cannot proceed.", "Error", MessageBoxButtons.OK, 400); Cursor = Cursors.Default; return; }
                                
                                    spl.Result(out result);
                                    object Label = row[0];

                                    if (ParYld) 
                                    { 
                                        // Each output row is labelled with the input row's first
                                        // cell and the method, for example "GBP (Monotone)".
                                        DataRow Newrow = dtPS.NewRow();  Newrow[0] = Label + " (" + method + ")";
                                        for (int i = 0; i < NumTenorColums; i++) Newrow[i + 1] = result.Rows[i]["ParYld"]; dtPS.Rows.Add(Newrow);
                                    }
                                    if (DiscFs) {
                                        DataRow Newrow = dtDF.NewRow();  Newrow[0] = Label + " (" + method + ")";
                                        for (int i = 0; i < NumTenorColums; i++) Newrow[i + 1] = result.Rows[i]["DiscF"]; dtDF.Rows.Add(Newrow);
                                    }
                                    if (Spots) {
                                        DataRow Newrow = dtSp.NewRow();  Newrow[0] = Label + " (" + method + ")";
                                        for (int i = 0; i < NumTenorColums; i++) Newrow[i + 1] = result.Rows[i]["SpotAC"]; dtSp.Rows.Add(Newrow);
                                    }
                                    if (FwdRts) {
                                        DataRow Newrow = dtFw.NewRow();  Newrow[0] = Label + " (" + method + ")";
                                        for (int i = 0; i < NumTenorColums; i++) Newrow[i + 1] = result.Rows[i]["FwdAC"]; dtFw.Rows.Add(Newrow);
                                    }
                                } 
                            }
                        }

                        // Keys and values are reversed together, so each table name stays paired
                        // with its table.
                        Utilities.ExportDTsToExcel(dts.Keys.Reverse().ToArray(), null, null, dts.Values.Reverse().ToArray());
                        if (frmWait != null ) frmWait.Dispose();
                        Cursor = Cursors.Default;
                    }
                    catch (Exception ex) { if (frmWait != null) frmWait.Dispose(); Cursor = Cursors.Default; MessageBox2.Show(ex.Message); }
                    finally { if (frmWait != null) frmWait.Dispose(); Cursor = Cursors.Default; }
                }
            }
        }

        /// <summary>
        /// Offers every fit type that Spline declares.
        /// </summary>
        private void menuItemNSS_LI_Click(object sender, EventArgs e)
        {
            SplineCurveFitting(Spline.FitTypes); 
        }

        /// <summary>
        /// Runs SW1 on fixed inputs: nine par swap tenors with yields given in percent and scaled
        /// to decimals (5.02 becomes 0.0502). Nothing is shown to the user.
        /// </summary>
        private void menuItemSW1_Click(object sender, EventArgs e)
        {
            double LL = 0.042; double F = 60; int[] IsParSwaps = { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            double[] Times = { 0.25, 0.5, 1, 2, 3, 5, 7, 10, 20 };
            double[] PYs   = new double[] { 5.02, 5.07, 5.08, 4.64, 4.51, 4.12, 4.06, 4.00, 3.76 }.Times(1e-2);
            double UFRs = 21;
            SW1 sw1 = new SW1(LL, Times, PYs, IsParSwaps, F, UFRs);

            // The check points are 0.25 and 0.5 followed by 1 to 120, which is 122 points in all.
            double[] a = { 0.25, 0.5 }; double[] b = Enumerable.Range(1, 120).ToArray().ToDouble(); double[] SWCPs = a.Join(b);
            
            double UFRt = 0.05; double alpha_min = 0.2;
            double tau = 1; double epsilon = 1e-5;
            
            sw1.FindMinAlpha(SWCPs, UFRt, alpha_min, tau, epsilon);

            // The alpha found by FindMinAlpha is replaced by this fixed value before the forward
            // rates are computed at the check points.
            sw1.Alpha = 0.094457;
            sw1.calcFwdRateAtCP(sw1.Alpha);
         
        }

        /// <summary>
        /// Runs SW2's brute-force alpha search on seven fixed par swap points, with yields scaled
        /// from percent to decimals, and shows the alpha it returns.
        /// </summary>
        private void menuItemSW2_Click(object sender, EventArgs e)
        {
            SW2 sw2 = new SW2();

            double LL = 0.042; int BMA_equals_1 = 1; double BMA = 0;
            double UFRt = 0.05; double UFRs = 1.0; int F = 60; int[] IsParSwaps = { 1, 1, 1, 1, 1, 1, 1 };
            double[] ParSwapTimes = { 1, 2, 3, 5, 7, 10, 20 };
            double[] ParYields = new double[] { 5.08, 4.64, 4.51, 4.12, 4.06, 4.00, 3.76 }.Times(1e-2);

            DataTable dtVectors; 
            double alpha  = sw2.BruteForce(out dtVectors, "Swap", IsParSwaps, ParSwapTimes, ParYields, BMA_equals_1, BMA, LL, UFRt, UFRs, F);
            MessageBox2.Show("Alpha = " + alpha, "", MessageBoxButtons.OK, 400);
        }

        /// <summary>
        /// Downloads the NSSfit.xlsx example workbook from the configured demo URL, then tells the
        /// user to look for it in the Downloads folder.
        /// </summary>
        private void menuItemNSSget_Click(object sender, EventArgs e)
        {
            try 
            {
                string FileName = "NSSfit.xlsx";
                Utilities.DownloadFile(FileName, GlobalConfig.DemoDownloadURL);
                MessageBox2.Show("Please find the '" + FileName + "' file in your 'Downloads' folder!", "File Downloaded", MessageBoxButtons.OK, 400);
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message); } 
        }
    }
}
