/*
 * Drives the main window's menu jobs end to end by invoking named click handlers through TestUi,
 * answering file dialogs through FileDialogs and reading every written workbook back from
 * Utilities.LastExportPath. Most tests make a round trip: Export captures what a Get handler
 * writes, Shifted or Edited writes a changed copy to the temp folder, Upload feeds that copy to a
 * Set handler, and Calc reruns the single-asset calculation so the effect shows in Main.theAsset.
 * All test classes in the MainWindow collection share one main window, so curve sets, reference
 * data, call schedules and settings are put back in finally blocks, and xUnit runs the
 * collection's tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The main window's menus and settings strip, run as a user runs them: a menu item's
    /// handler is clicked, its file dialogs are answered with a workbook, the workbooks it writes
    /// are read back, and the next calculation shows what it changed. Every test puts back what
    /// it changes in the shared main window.
    /// </summary>
    [Collection("MainWindow")]
    public class MainMenuJobsTests
    {
        /// <summary>
        /// The collection fixture instance that xUnit injects and shares across the MainWindow
        /// collection; it owns the single Form1 that every test drives.
        /// </summary>
        private readonly MainWindowFixture fx;
        public MainMenuJobsTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>
        /// Read through the fixture on each use, so every helper and test acts on the same window.
        /// </summary>
        private Form1 Main => fx.Main;

        // ---- job 6: curve data Get / Set / Set Base ----

        [Fact]
        public void SiiRfrSetIsUsedByTheNextCalculation()
        {
            // The unedited curves are kept as a workbook path so the finally block can upload
            // exactly what was there before.
            string original = Export("menuItemGetRFRs_Click");
            double upBefore = Calc().IntUpSCR;
            try
            {
                // Only double cells after the first column of UpCurve are raised by 1.0, so the
                // label column and any text cells stay as they were.
                string raised = Shifted(original, "UpCurve", 1.0);
                Assert.Equal(new[] { "Success: Solvency II curves uploaded" }, Upload(Main, "menuItemSetRFRs_Click", raised));
                // A margin of 0.01 separates a real effect from rounding noise in the recalculated
                // SCR.
                Assert.True(Calc().IntUpSCR > upBefore + 0.01, "the raised up-shock curve gives a larger interest-rate up SCR");
            }
            finally { Upload(Main, "menuItemSetRFRs_Click", original); }
            // After the restoring upload, the SCR must match the baseline to 10 decimals, which
            // shows the upload in finally brought back the exact curves.
            Assert.Equal(upBefore, Calc().IntUpSCR, 10);
        }

        // Each family reads its own sheet layout back: the FS/LTAS dictionaries, currency-keyed
        // Bermuda curves, ICS (other sets kept) and LICAT (spreads sheet beside the curves).
        [Theory]
        [InlineData("menuItemSIIFSGet_Click", "menuItemSIIFSSet_Click")]
        [InlineData("menuItemBMACurvesGet_Click", "menuItemBMACurvesSet_Click")]
        [InlineData("menuItemGetICSRFR_Click", "menuItemSetICSRFR_Click")]
        [InlineData("menuItemLICATGet_Click", "menuItemLICATSet_Click")]
        public void SetReadsBackWhatGetWrote(string get, string set)
        {
            // Whatever the family's Get writes is the input for its own Set.
            string first = Export(get);
            // Exactly one message may start with Success; other notices are allowed as long as
            // they do not.
            Assert.Single(Upload(Main, set, first), m => m.StartsWith("Success"));
            // Cells flattens every sheet to text rows, so a Set that dropped a sheet, moved a
            // column or reordered rows would make the second export differ.
            Assert.Equal(Cells(first), Cells(Export(get)));
        }

        // A blank year cell in a fundamental spread sheet leaves every other value at its own year.
        [Fact]
        public void FsSetKeepsEachValueAtItsYear()
        {
            // This export is the restore point for the finally block.
            string original = Export("menuItemSIIFSGet_Click");
            double[] de = Main.FS_Dic["DE"];
            // The sheet is read without headers, so column 0 holds the country key and column c
            // holds year c; blanking column 5 of the DE row blanks year 5, which is index 4 of the
            // FS_Dic array.
            string blanked = Edited(original, "GovFS", dt => dt.Rows.Cast<DataRow>().First(r => r[0].ToString() == "DE")[5] = DBNull.Value);
            try
            {
                Assert.Single(Upload(Main, "menuItemSIIFSSet_Click", blanked), m => m.StartsWith("Success"));
                // The blank cell arrives as NaN at index 4 rather than being dropped.
                Assert.True(double.IsNaN(Main.FS_Dic["DE"][4]), "year 5 is blank");
                // Indexes 5 onward still match, so later years were not shifted down into the gap.
                Assert.Equal(de.Skip(5), Main.FS_Dic["DE"].Skip(5));
            }
            finally { Upload(Main, "menuItemSIIFSSet_Click", original); }
            // Once the original is uploaded again, the whole DE array matches the values taken
            // before the edit.
            Assert.Equal(de, Main.FS_Dic["DE"]);
        }

        // The RBC curves as downloaded are dated as their own Get workbook dates them (year 1 a
        // year after the valuation date), so setting back an unedited Get changes no result.
        [Fact]
        public void RbcCurvesSetBackFromTheirGetKeepTheResult()
        {
            Asset before = Calc();
            // Each Set is fed the workbook its own Get has just written, with no edits in between.
            Assert.Single(Upload(Main, "menuItemSingRBCRFRSet_Click", Export("menuItemSingRBCRFRGet_Click")), m => m.StartsWith("Success"));
            Assert.Single(Upload(Main, "menuItemHKRBCRFRSet_Click", Export("menuItemHKRBCRFRGet_Click")), m => m.StartsWith("Success"));
            Asset after = Calc();
            // A tolerance of 1e-5 covers the rounding the Get applies to the rates it writes.
            Assert.Equal(before.IntRateUpSingRBC, after.IntRateUpSingRBC, 1e-5);   // the Get rounds the rates
            // The Hong Kong curves are checked through IntUpPCR, just as the Singapore ones are
            // through IntRateUpSingRBC.
            Assert.Equal(before.IntUpPCR, after.IntUpPCR, 1e-5);
        }

        // Each Set Base has its own generator of the stressed curves.
        [Theory]
        [InlineData("menuItemGetRFRs_Click", "menuItemSIIRFRSetBase_Click", "menuItemSetRFRs_Click", "BaseCurve", "UpCurve")]
        [InlineData("menuItemBMACurvesGet_Click", "menuItemBMACurvesSetBase_Click", "menuItemBMACurvesSet_Click", "BaseRFR", "UpRFR")]
        [InlineData("menuItemLAGICGet_Click", "menuItemLAGICSetBase_Click", "menuItemLAGICSet_Click", "Base", "RealIntUp")]
        [InlineData("menuItemSingRBCRFRGet_Click", "menuItemSingRBCSetBase_Click", "menuItemSingRBCRFRSet_Click", "Base", "Up")]
        [InlineData("menuItemLICATGet_Click", "menuItemLICATSetBase_Click", "menuItemLICATSet_Click", "Base", "UUU")]
        public void SetBaseRegeneratesTheStressedCurves(string get, string setBase, string set, string baseSheet, string stressedSheet)
        {
            // The full Get workbook, holding base and stressed sheets, is what the plain Set
            // uploads in finally to undo the Set Base.
            string original = Export(get);
            try
            {
                // Only the base sheet is raised; Set Base has to rebuild the stressed sheets from
                // it.
                Assert.Single(Upload(Main, setBase, Shifted(original, baseSheet, 1.0)), m => m.StartsWith("Success"));
                string after = Export(get);
                // Reads row 0, column 1 of a sheet read without headers, which is the first rate
                // after the label column.
                double Rate(string path, string sheet) => Convert.ToDouble(Sheet(path, sheet).Rows[0][1]);
                // The base rate written back is the original plus exactly 1.0, to 6 decimals.
                Assert.Equal(Rate(original, baseSheet) + 1.0, Rate(after, baseSheet), 6);
                // A rise above 0.5 shows the stressed curve was regenerated from the new base and
                // not carried over from the old workbook.
                Assert.True(Rate(after, stressedSheet) > Rate(original, stressedSheet) + 0.5, "stressed curve follows the raised base");
            }
            finally { Upload(Main, set, original); }
        }

        [Fact]
        public void SetRefusesAWorkbookWithoutItsSheetsAndKeepsTheCurves()
        {
            var before = Main.SIICurveSets;
            // A Singapore RBC workbook lacks the three SII sheets, so the SII Set must turn it
            // down.
            var shown = Upload(Main, "menuItemSetRFRs_Click", Export("menuItemSingRBCRFRGet_Click"));
            // The error names every missing sheet in one message, and no other message is shown.
            Assert.Equal(new[] { "Error: Input sheets empty or incomplete: the workbook needs the sheet(s) DownCurve, UpCurve, BaseCurve." }, shown);
            // Reference identity proves the stored curve-set object was not replaced, not merely
            // that equal values came back.
            Assert.Same(before, Main.SIICurveSets);
        }

        // ---- job 7: portfolio input templates ----

        // The Basic templates are checked in ModelRuleTests; the Bloomberg template loads as written
        // into the portfolio window in Bloomberg mode and, its rows as the Current and New sheets,
        // into the bond optimiser.
        [Fact]
        public void BloombergTemplateLoadsIntoThePortfolioWindowAndTheBondOptimiser()
        {
            // The exported BBG template becomes the input both for the portfolio window and,
            // reshaped, for the optimiser.
            string book = Export("menuItemBBGTemplate_Click");
            TestUi.Click(Main, "menuItemPortfolioSCRForm_Click");
            FormPort port = Main.frmPort;
            try
            {
                // The import reads the workbook in the layout of the selected mode, so the mode is
                // chosen first.
                TestUi.Field<ListBox>(port, "lstPortMode").SelectedItem = "Bloomberg";
                // No message at all means the template imported without warnings.
                Assert.Empty(Upload(port, "btnPortImport_Click", book));
                // The template holds exactly one asset, and its maturity must survive the import
                // unchanged.
                Assert.Equal(new DateTime(2027, 3, 21), Assert.Single(port.Port1.Assets).Maturity);
            }
            finally { TestUi.Messages(() => port.btnClear_Click(null, null)); }

            // The Port1 rows are read with their header row as column names so they can be saved
            // again under those names.
            var rows = MiniExcelLibs.MiniExcel.Query(book, true, "Port1").ToList();
            string sheets = Path.Combine(Path.GetTempPath(), "cyraria-bbg-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The same rows are written as both the Current and New sheets, which is the layout
            // the optimiser's import reads.
            MiniExcelLibs.MiniExcel.SaveAs(sheets, new Dictionary<string, object> { ["Current"] = rows, ["New"] = rows });
            TestUi.Click(Main, "menuItemFIOptimiser_Click");
            // Each optimiser click adds a form to frmLLOs, so the last entry is the one just
            // opened.
            var llo = TestUi.Field<List<Form>>(Main, "frmLLOs").Last();
            try
            {
                // Any dialog is answered with Yes, and the import must still show no message.
                Assert.Empty(TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(llo, "btnImportCurr_Click"), sheets), DialogResult.Yes));
                // Both maximum-maturity boxes show the asset's maturity in day/month/year form, so
                // each sheet was read.
                Assert.Equal("21/03/2027", TestUi.Field<TextBox>(llo, "txtMaxMatCurr").Text);
                Assert.Equal("21/03/2027", TestUi.Field<TextBox>(llo, "txtMaxMatNew").Text);
            }
            finally { llo.Close(); llo.Dispose(); }
        }

        // ---- job 8: tools ----

        [Fact]
        public void FxRatesShowTheValuationDatesRates()
        {
            // The tool reports through a single message box, which Messages captures.
            var shown = TestUi.Messages(() => TestUi.Click(Main, "menuItemFXRates_Click"));
            string date = TestUi.Field<DateTimePicker>(Main, "dtpValDate").Value.ToString("yyyy-MM-dd");
            Assert.Single(shown);
            // The expected text keeps two spaces after "as of", and the date is the valuation date
            // in ISO form.
            Assert.StartsWith("FX rates as of  " + date + ": All EIOPA and ICS currencies are in scope:", shown[0]);
            var first = Main.FX_Dic.First();
            // Each rate is listed as its key followed by the value to four decimals; the first
            // dictionary entry stands for all of them.
            Assert.Contains(first.Key + ": " + first.Value.ToString("0.0000"), shown[0]);
        }

        [Fact]
        public void RatingConvertorFillsInTheTemplate()
        {
            // The template written by one handler is uploaded straight to the converter, which
            // must finish without messages.
            Assert.Empty(Upload(Main, "menuItemRatingConvertorUpload_Click", Export("menuItemRatingConvertorTemplate_Click")));
            // The filled-in output is the workbook last written, read with its header row.
            DataRow row = Utilities.ReadSingleDTFromExcel(Utilities.LastExportPath, true, true, "Ratings").Rows[0];
            // The first six cells are compared as text; the index columns come back as doubles
            // printed with one decimal.
            Assert.Equal(new object[] { "Ba1", "BB", "BB+", "11.0", "12.0", "11.0" }, row.ItemArray.Take(6).Select(v => v.ToString()).ToArray());
            Assert.Equal("11.0", row["2nd Best Idx"].ToString());
            // Columns are also looked up by header, so the named index columns are tied to their
            // positions.
            Assert.Equal("12.0", row["Worst Idx"].ToString());
        }

        [Fact]
        public void NssTemplateFromTheDemoSiteIsFitted()
        {
            // The download goes to the Downloads folder and is reported in a single message.
            var shown = TestUi.Messages(() => TestUi.Click(Main, "menuItemNSSget_Click"));
            Assert.Equal(new[] { "File Downloaded: Please find the 'NSSfit.xlsx' file in your 'Downloads' folder!" }, shown);
            // The template's path is built from the known Downloads folder, matching the name the
            // message gives.
            string template = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), "NSSfit.xlsx");
            // Cleared so the path read next can only be the fitted output.
            Utilities.LastExportPath = null;
            Assert.Empty(Upload(Main, "menuItemNSSset_Click", template));
            var pars = Sheet(Utilities.LastExportPath, "Parameters", true).ToDic();
            // A non-zero Beta0 shows the fit produced parameters.
            Assert.NotEqual(0.0, pars["Beta0"][0]);
            DataTable fitted = Sheet(Utilities.LastExportPath, "Fitted", true);
            // Every fitted row carries a number in its second column, with no blank or text cells.
            Assert.All(fitted.Rows.Cast<DataRow>(), r => Assert.IsType<double>(r[1]));
        }

        [Fact]
        public void SmithWilsonTemplateIsFitted()
        {
            // the spot sheet gets a half-year point, headed "6m" as a month count
            string template = Edited(Export("menuItemEIOPASWDownload_Click"), "Set1", dt =>
            {
                // The new column is inserted at ordinal 1, just after the label column, so it
                // becomes the shortest tenor.
                dt.Columns.Add("6m", typeof(object)).SetOrdinal(1);
                // The header row gets the label "6m" and every data row gets a rate of 0.1.
                foreach (DataRow r in dt.Rows) r[1] = r == dt.Rows[0] ? "6m" : (object)0.1;
            });
            // Returning every offered item accepts all choices in any list prompt the upload
            // raises.
            InputPrompt.ListHandler = (prompt, items, title) => items;
            // The handler is reset in finally so later tests get the real prompt back.
            try { Assert.Empty(Upload(Main, "menuItemEIOPASWUpload_Click", template)); }
            finally { InputPrompt.ListHandler = null; }
            string output = Utilities.LastExportPath;
            // The fitted output is a new workbook and does not overwrite the template.
            Assert.NotEqual(template, output);
            // The Params sheet must contain the Alpha_SW row.
            Assert.NotNull(Sheet(output, "Params", true).FindRow("Params", "Alpha_SW"));
            foreach (string set in new[] { "Set1", "Set2" })
                Assert.Equal(Sheet(template, set, true).Rows.Count, Sheet(output, set + "_s", true).Rows.Count);

            // forwards are fitted as the spots they compound to: 0.155% then 0.266% give a
            // two-year spot of (1.00155 x 1.00266)^(1/2) - 1
            template = Edited(Export("menuItemEIOPASWDownload_Click"), "Set1", dt => dt.Rows[0][0] = "Fwd");
            InputPrompt.ListHandler = (prompt, items, title) => items;
            try { Assert.Empty(Upload(Main, "menuItemEIOPASWUpload_Click", template)); }
            finally { InputPrompt.ListHandler = null; }
            // Worked value: 1.00155 × 1.00266 = 1.004214, whose square root minus 1 is about
            // 0.0021048, or 0.2105 in percent, matched to 3 decimals in column "2".
            Assert.Equal((Math.Sqrt(1.00155 * 1.00266) - 1) * 100, Convert.ToDouble(Sheet(Utilities.LastExportPath, "Set1_s", true).Rows[0]["2"]), 3);
        }

        [Fact]
        public void SplineTemplateIsFittedWithEachFitType()
        {
            // The spline template is fitted as exported.
            string template = Export("menuItemLIget_Click");
            // Accepting every item selects all fit types, so each curve is fitted once per type.
            InputPrompt.ListHandler = (prompt, items, title) => items;
            try { Assert.Empty(Upload(Main, "menuItemNSS_LI_Click", template)); }
            finally { InputPrompt.ListHandler = null; }
            DataTable spots = Sheet(Utilities.LastExportPath, "US_s", true);
            var curves = Sheet(template, "US", true).Rows.Cast<DataRow>().Select(r => r[0].ToString());
            // Expected labels run curve by curve, each followed by its fit types in
            // Spline.FitTypes order, as "Curve (Type)".
            var expected = curves.SelectMany(c => Spline.FitTypes.Select(f => c + " (" + f + ")"));
            Assert.Equal(expected, spots.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // a number that is not finite is written as an empty cell, which other software opens
            using (var xlsx = new System.IO.Compression.ZipArchive(File.OpenRead(Utilities.LastExportPath)))
                Assert.All(xlsx.Entries, e => Assert.DoesNotContain(">NaN<", new StreamReader(e.Open()).ReadToEnd()));
            // forwards are fitted as the spots they compound to: 5.39% then 4.99% give a two-year
            // spot of (1.0539 x 1.0499)^(1/2) - 1
            string fwd = Edited(template, "US", dt => dt.Rows[0][0] = "Fwd");
            InputPrompt.ListHandler = (prompt, items, title) => items;
            try { Assert.Empty(Upload(Main, "menuItemNSS_LI_Click", fwd)); }
            finally { InputPrompt.ListHandler = null; }
            DataRow curve1 = Sheet(Utilities.LastExportPath, "US_s", true).Rows.Cast<DataRow>().First(r => r[0].ToString() == "Curve1 (Monotone)");
            // Worked value: 1.0539 × 1.0499 = 1.10649, whose square root is about 1.051898, giving
            // a two-year spot of about 5.1898 percent, checked to 4 decimals.
            Assert.Equal((Math.Sqrt(1.0539 * 1.0499) - 1) * 100, Convert.ToDouble(curve1["2"]), 4);
        }

        [Fact]
        public void ExcelToolsFindNoRunningExcel()
        {
            // Answer's return value holds the notice this tool shows, while Messages around it
            // must capture nothing.
            List<string> boxes = null;
            Assert.Empty(TestUi.Messages(() => boxes = FileDialogs.Answer(() => TestUi.Click(Main, "selectRangeToolStripMenuItem_Click"))));
            // With no spreadsheet application running, the range tool reports that alone.
            Assert.Equal(new[] { "No running instance of Excel found." }, boxes);
            // The confirmation is answered Yes, and it must be the only message shown.
            var shown = TestUi.Messages(() => TestUi.Click(Main, "menuItemKillHiddenExcel_Click"), DialogResult.Yes);
            Assert.Equal(new[] { "Confirmation: This will kill ALL Excel instances hidden or not. Are you sure?" }, shown);
        }

        // ---- job 9: help ----

        [Fact]
        public void DemoInputsheetsWindowDownloadsTheChosenTemplate()
        {
            // The demo window opens modeless, so it is found among the open forms; the using block
            // disposes it.
            TestUi.Click(Main, "menuItemDemoInputs_Click");
            using (FormDemo demo = Application.OpenForms.OfType<FormDemo>().Last())
            {
                var list = TestUi.Field<ListBox>(demo, "lstDemos");
                // The list offers 16 demo templates.
                Assert.Equal(16, list.Items.Count);
                list.SelectedItem = "Bloomberg Inputsheet";
                // Cleared so the check below can only see the workbook this download writes.
                Utilities.LastExportPath = null;
                Assert.Empty(TestUi.Messages(() => TestUi.Click(demo, "btnDownload_Click")));
                // The downloaded template must contain a Port1 sheet.
                Assert.Contains("Port1", Utilities.LastExportPath.GetAllSheetNames());
            }
        }

        [Fact]
        public void HelpLinksAreHandedToTheBrowser()
        {
            // Browsed captures the links that would be opened and waits for the three expected.
            string[] opened = TestUi.Browsed(() =>
            {
                // None of the three handlers may show a message box.
                foreach (string handler in new[] { "menuItemUserManual_Click", "menuItemLatestReleaseNote_Click", "menuItemFeedback_Click" })
                    Assert.Empty(TestUi.Messages(() => TestUi.Click(Main, handler)));
            }, 3);
            // the three openers run side by side, so their lines come in any order
            Assert.Equal(new[] { "https://www.curvetool.example/usermanual.php", "https://www.solvency-tool.example/releasenotes.php?note=100", "mailto:contact@curvetool.example" }.OrderBy(l => l),
                opened.OrderBy(l => l));
        }

        // ---- job 10: reference data & parameters ----

        [Fact]
        public void RefDataChangesAreUsedByTheNextCalculation()
        {
            // The asset-class box decides which SCR modules the calculation fills.
            var cboAC = TestUi.Field<ComboBox>(Main, "cboAC");
            RefData refData = Main.refData;
            // The current values are kept so the finally block can type them back in.
            double sa = refData.SymmetricAdjustment.Value, cca = refData.cca_HKRBC;
            string seeds = refData.RandomSeedsStr, mode = refData.ICSmode;
            try
            {
                // Choosing this asset class makes EqSCR and EqPCR the results to watch.
                cboAC.SelectedIndex = cboAC.Items.IndexOf("Equity, Options & HF");
                Asset before = Calc();
                double eqBefore = before.EqSCR, pcrBefore = before.EqPCR;
                // Values are typed into the form's text boxes rather than set on refData, so the
                // form's own parsing and validation run.
                EditRefData(f =>
                {
                    TestUi.Field<TextBox>(f, "txtSA").Text = (sa + 5).ToString();
                    TestUi.Field<TextBox>(f, "txtHKRBCcca").Text = (cca + 10).ToString();   // in %, as the window asks
                    TestUi.Field<ComboBox>(f, "cboICSMode").Text = "K-ICS";
                    TestUi.Field<TextBox>(f, "txtRandSimSeedsStr").Text = "7,8,9";
                });
                // The form stores the typed symmetric adjustment back in refData.
                Assert.Equal(sa + 5, refData.SymmetricAdjustment.Value, 6);
                // The seed string "7,8,9" comes back as three integers in their typed order.
                Assert.Equal(new[] { 7, 8, 9 }, Main.GiveRandSeeds());
                // The ICS tab on the SCR window is renamed after the mode chosen.
                Assert.Equal("K-ICS", TestUi.Field<FormSCRs>(Main, "frmSCRs").tabICS.Text);
                Asset after = Calc();
                // Raising the symmetric adjustment by 5 raises EqSCR by 0.05, to 6 decimals.
                Assert.Equal(eqBefore + 0.05, after.EqSCR, 6);
                // Raising the charge by 10 raises EqPCR by 0.10.
                Assert.Equal(pcrBefore + 0.10, after.EqPCR, 6);
            }
            finally
            {
                EditRefData(f =>
                {
                    TestUi.Field<TextBox>(f, "txtSA").Text = sa.ToString();
                    TestUi.Field<TextBox>(f, "txtHKRBCcca").Text = cca.ToString();
                    TestUi.Field<ComboBox>(f, "cboICSMode").Text = mode;
                    TestUi.Field<TextBox>(f, "txtRandSimSeedsStr").Text = seeds;
                });
                // The asset-class box goes back to its first entry.
                cboAC.SelectedIndex = 0;
            }
            // Re-checked after the restore, outside try, so a failed restore is reported.
            Assert.Equal(sa, refData.SymmetricAdjustment.Value, 6);
        }

        // ---- job 11: call/put schedule ----

        [Fact]
        public void CallScheduleRoundTripsAndShortensTheBond()
        {
            // The baseline duration has no call schedule.
            double durBefore = Calc().EffectiveDuration;
            try
            {
                TestUi.Click(Main, "btnScheduleCallPut_Click");
                var f = Application.OpenForms.OfType<FormCallPutSchedule>().Last();
                // The example fills the grid with a sample row, whose price is then set to 101.
                TestUi.Click(f, "btnExample_Click");
                f.dtMain.Rows[0]["Price"] = 101.0;
                Utilities.LastExportPath = null;
                // The download writes the schedule to a workbook, whose path is read from
                // LastExportPath.
                Assert.Empty(TestUi.Messages(() => TestUi.Click(f, "btnDownload_Click")));
                TestUi.Click(f, "btnClearAll_Click");
                // Clearing the form clears the main window's call dates at once, so the upload
                // below must bring them back.
                Assert.Null(Main.CallDates);
                Assert.Empty(Upload(f, "btnUpload_Click", Utilities.LastExportPath));
                // Done closes and disposes the form, handing the schedule to the main window.
                TestUi.Click(f, "btnDone_Click");
                Assert.True(f.IsDisposed);

                // The example's call date falls two years after the valuation date.
                DateTime callDate = TestUi.Field<DateTimePicker>(Main, "dtpValDate").Value.Date.AddYears(2);
                Assert.Equal(new[] { callDate }, Main.CallDates);
                Assert.Equal(new[] { 101.0 }, Main.CallPrices);
                // A call in two years cuts effective duration by more than one year.
                Assert.True(Calc().EffectiveDuration < durBefore - 1, "a bond called in two years is shorter");
            }
            finally { Main.CallDates = null; Main.CallPrices = null; }
        }

        // ---- job 12: settings strip ----

        [Fact]
        public void SettingsStripChangesTheShownScr()
        {
            var amount = TestUi.Field<RadioButton>(Main, "rdbSCRasAmount");
            var pct = TestUi.Field<RadioButton>(Main, "rdbSCRasPct");
            var intRate = TestUi.Field<CheckBox>(Main, "chkIncIntRateCalc");
            // A calculation first fills the SCR window's boxes so there is text to compare.
            Calc();
            var box = TestUi.Field<TextBox>(TestUi.Field<FormSCRs>(Main, "frmSCRs"), "txtIntRateSCR");
            string asPct = box.Text;
            try
            {
                // The percentage display ends in a % sign.
                Assert.EndsWith("%", asPct);
                amount.Checked = true;
                // Switching to amount reformats the box at once, without recalculating.
                Assert.Equal(asPct.TrimEnd('%'), box.Text);   // MV 100: the amount is the percentage's figure
                pct.Checked = true;
                Assert.Equal(asPct, box.Text);

                // Excluding the interest-rate calculation only shows after the next calculation.
                intRate.Checked = false;
                Calc();
                Assert.NotEqual(asPct, box.Text);
            }
            finally { pct.Checked = true; intRate.Checked = true; }
            // Recalculating with the settings restored must reproduce the first text exactly.
            Calc();
            Assert.Equal(asPct, box.Text);
        }

        // ---- helpers ----

        /// <summary>Clicks Calculate SCR and gives the calculated asset.</summary>
        private Asset Calc()
        {
            // A calculation that shows any message fails the test.
            Assert.Empty(TestUi.Messages(() => TestUi.Click(Main, "btnOneCalc_Click")));
            return Main.theAsset;
        }

        /// <summary>Clicks a handler that writes a workbook and gives its path.</summary>
        private string Export(string handler)
        {
            // Clearing first means a handler that writes nothing fails the NotNull check and
            // cannot pass off a stale path.
            Utilities.LastExportPath = null;
            Assert.Empty(TestUi.Messages(() => TestUi.Click(Main, handler)));
            Assert.NotNull(Utilities.LastExportPath);
            return Utilities.LastExportPath;
        }

        /// <summary>Clicks a handler and answers its file dialog with the path; gives the messages shown.</summary>
        private static List<string> Upload(object owner, string handler, string path) =>
            TestUi.Messages(() => FileDialogs.Answer(() => TestUi.Click(owner, handler), path));

        /// <summary>
        /// With column names, the first row becomes the headers; without them, the first row is
        /// data, as Rate and Cells expect.
        /// </summary>
        private static DataTable Sheet(string path, string sheet, bool colNames = false) =>
            colNames ? Utilities.ReadSingleDTFromExcel(path, true, true, sheet) : Utilities.ReadDTsFromExcel_v2(path, false, new[] { sheet })[0];

        /// <summary>Every sheet's cells, as text.</summary>
        private static List<string> Cells(string path) =>
            path.GetAllSheetNames().SelectMany(s => Sheet(path, s).Rows.Cast<DataRow>()
                .Select(r => s + ": " + string.Join(",", r.ItemArray))).ToList();

        /// <summary>A copy of the workbook with every rate of one sheet raised by the shift.</summary>
        private static string Shifted(string path, string sheet, double shift) => Edited(path, sheet, dt =>
        {
            // Column 0 is skipped, and only cells read as doubles are shifted, so labels and
            // header text are left alone.
            foreach (DataRow r in dt.Rows)
                for (int c = 1; c < r.ItemArray.Length; c++)
                    if (r[c] is double d) r[c] = d + shift;
        });

        /// <summary>A copy of the workbook with one sheet (read without column names) edited.</summary>
        private static string Edited(string path, string sheet, Action<DataTable> edit)
        {
            // Every sheet is read and written again, so the copy keeps all sheets besides the one
            // edited.
            string[] names = path.GetAllSheetNames();
            DataTable[] dts = Utilities.ReadDTsFromExcel_v2(path, false, names);
            // The sheet must exist; otherwise IndexOf gives -1 and the array access throws.
            edit(dts[Array.IndexOf(names, sheet)]);
            // A fresh Guid name means the copy never overwrites the source or another copy.
            string copy = Path.Combine(Path.GetTempPath(), "cyraria-shifted-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Utilities.ExportDTsToExcel(names, new bool[names.Length], copy, dts);
            return copy;
        }

        /// <summary>Opens Reference Data &amp; Parameters, edits it as a user types, and clicks OK.</summary>
        private void EditRefData(Action<RefDataForm> edit)
        {
            // The handler opens the form modeless, so it is fetched from the open forms next.
            TestUi.Click(Main, "menuItemOpenRefDataForm_Click");
            var f = Application.OpenForms.OfType<RefDataForm>().Last();
            edit(f);
            // Runs the controls' Validating handlers, as leaving each edited field would, before
            // OK reads them.
            f.ValidateChildren();
            Assert.Empty(TestUi.Messages(() => TestUi.Click(f, "btnOK_Click")));
            // A disposed form shows OK accepted the edits and closed the window.
            Assert.True(f.IsDisposed);
        }
    }
}
