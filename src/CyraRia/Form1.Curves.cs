using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        #region Curve uploads ("Set" and "Set Base")

        // Each "Set" reads back the sheets its "Get" (Form1.CurveGetMenus.cs) writes: no header row, the
        // curve name in the first column and one rate per year after it. The uploaded sets replace
        // the ones stored for the valuation date in DownloadedData, and the working sets get copies
        // of them, as the fundamental spread "Set" does. A "Set Base" reads only the base curves
        // and builds the stressed sets with the regime's own generator.

        public void menuItemSetRFRs_Click(object sender, EventArgs e)
        {
            // Sheet order as written by menuItemGetRFRs_Click.
            UploadCurves(new[] { "DownCurve", "UpCurve", "BaseCurve" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Countries.FullNames, theDayData.SIICurveSets, "Base");
                var theSets = new Dictionary<string, CurveSet>();
                theSets["Base"] = CurveSetFromSheet(theValDate, theDTs[2], "RFR_spot_no_VA", theValidNames);
                theSets["Up"] = CurveSetFromSheet(theValDate, theDTs[1], "Spot_NO_VA_shock_UP", theValidNames);
                theSets["Down"] = CurveSetFromSheet(theValDate, theDTs[0], "Spot_NO_VA_shock_DOWN", theValidNames);

                theDayData.SIICurveSets = theSets;
                SIICurveSets = theDayData.SIICurveSets.Copy();
                ApplyDataChoiceToSIICurves();
                RefreshCurveSetsForCheck();
                return "Solvency II curves uploaded";
            });
        }

        public void menuItemSIIRFRSetBase_Click(object sender, EventArgs e)
        {
            UploadCurves(new[] { "BaseCurve" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Countries.FullNames, theDayData.SIICurveSets, "Base");
                var theBase = CurveSetFromSheet(theValDate, theDTs[0], "RFR_spot_no_VA", theValidNames);

                // The up and down curves are the standard formula's relative shocks of the base.
                var theSets = new Dictionary<string, CurveSet>();
                theSets["Base"] = theBase;
                theSets["Up"] = SIIIntRateSCR.IntUpStressing(theBase);
                theSets["Down"] = SIIIntRateSCR.IntDownStressing(theBase);

                theDayData.SIICurveSets = theSets;
                SIICurveSets = theDayData.SIICurveSets.Copy();
                ApplyDataChoiceToSIICurves();
                RefreshCurveSetsForCheck();
                return "Solvency II base curves uploaded; up and down curves regenerated";
            });
        }

        public void menuItemBMACurvesSet_Click(object sender, EventArgs e)
        {
            // Sheet order as written by menuItemBMACurvesGet_Click.
            UploadCurves(new[] { "DownCORP", "UpCORP", "BaseCORP", "DownRFR", "UpRFR", "BaseRFR" }, (theDayData, theDTs) =>
            {
                // The Bermuda curves are keyed by currency.
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Currencies.ThreeLetterCodes, theDayData.BMACurveSets, "RFR");
                var theSets = new Dictionary<string, CurveSet>();
                theSets["RFR"] = CurveSetFromSheet(theValDate, theDTs[5], "RFR", theValidNames);
                theSets["RFRup"] = CurveSetFromSheet(theValDate, theDTs[4], "RFRup", theValidNames);
                theSets["RFRdown"] = CurveSetFromSheet(theValDate, theDTs[3], "RFRdown", theValidNames);
                theSets["CORP"] = CurveSetFromSheet(theValDate, theDTs[2], "CORP", theValidNames);
                theSets["CORPup"] = CurveSetFromSheet(theValDate, theDTs[1], "CORPup", theValidNames);
                theSets["CORPdown"] = CurveSetFromSheet(theValDate, theDTs[0], "CORPdown", theValidNames);

                theDayData.BMACurveSets = theSets;
                BMACurveSets = theDayData.BMACurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "Bermuda curves uploaded";
            });
        }

        public void menuItemBMACurvesSetBase_Click(object sender, EventArgs e)
        {
            UploadCurves(new[] { "BaseCORP", "BaseRFR" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Currencies.ThreeLetterCodes, theDayData.BMACurveSets, "RFR");
                var theCORP = CurveSetFromSheet(theValDate, theDTs[0], "CORP", theValidNames);
                var theRFR = CurveSetFromSheet(theValDate, theDTs[1], "RFR", theValidNames);

                // The Bermuda generator takes the curves in their downloaded text form.
                theDayData.BMACurveSets = BSCRIntRateRisk.GenAllCurveSets(theValDate, theRFR.DownloadedCurveStr, theCORP.DownloadedCurveStr);
                BMACurveSets = theDayData.BMACurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "Bermuda base curves uploaded; up and down curves regenerated";
            });
        }

        public void menuItemLAGICSet_Click(object sender, EventArgs e)
        {
            // Sheet order as written by menuItemLAGICGet_Click.
            UploadCurves(new[] { "ExpInfDown", "ExpInfUp", "RealIntDown", "RealIntUp", "Base" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Countries.FullNames, theDayData.LAGICCurveSets, "Base");
                var theSets = new Dictionary<string, CurveSet>();
                theSets["Base"] = CurveSetFromSheet(theValDate, theDTs[4], "Base", theValidNames);
                theSets["RealIntUp"] = CurveSetFromSheet(theValDate, theDTs[3], "RealIntUp", theValidNames);
                theSets["RealIntDown"] = CurveSetFromSheet(theValDate, theDTs[2], "RealIntDown", theValidNames);
                theSets["ExpInfUp"] = CurveSetFromSheet(theValDate, theDTs[1], "ExpInfUp", theValidNames);
                theSets["ExpInfDown"] = CurveSetFromSheet(theValDate, theDTs[0], "ExpInfDown", theValidNames);

                theDayData.LAGICCurveSets = theSets;
                LagicCurveSets = theDayData.LAGICCurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "LAGIC curves uploaded";
            });
        }

        public void menuItemLAGICSetBase_Click(object sender, EventArgs e)
        {
            UploadCurves(new[] { "Base" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Countries.FullNames, theDayData.LAGICCurveSets, "Base");
                var theBase = CurveSetFromSheet(theValDate, theDTs[0], "Base", theValidNames);

                theDayData.LAGICCurveSets = LAGIC.GenerateAllCurveSets(theBase);
                LagicCurveSets = theDayData.LAGICCurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "LAGIC base curves uploaded; real interest and inflation stressed curves regenerated";
            });
        }

        public void menuItemSetICSRFR_Click(object sender, EventArgs e)
        {
            // menuItemGetICSRFR_Click writes the sets of ICS.CurveSetNames in reverse order.
            var theSheetNames = Enumerable.Reverse(ICS.CurveSetNames).ToArray();
            UploadCurves(theSheetNames, (theDayData, theDTs) =>
            {
                // The ICS curves are keyed by currency. Only the uploaded sets are replaced; the
                // other sets the ICS generator keeps (raw and RFR curves) stay as they are.
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(ICS.CurrenciesInScope, theDayData.ICSCurveSets, "Base");
                var theSets = theDayData.ICSCurveSets == null ? new Dictionary<string, CurveSet>() : new Dictionary<string, CurveSet>(theDayData.ICSCurveSets);
                for (int i = 0; i < theSheetNames.Length; i++)
                {
                    theSets[theSheetNames[i]] = CurveSetFromSheet(theValDate, theDTs[i], theSheetNames[i], theValidNames);
                }

                theDayData.ICSCurveSets = theSets;
                ICSCurveSets = theDayData.ICSCurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "ICS curves uploaded";
            });
        }

        public void menuItemSingRBCRFRSet_Click(object sender, EventArgs e)
        {
            // Sheet order as written by menuItemSingRBCRFRGet_Click.
            UploadCurves(new[] { "Down", "Up", "Base" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Countries.FullNames, theDayData.SingaporeCurveSets, "Base");
                var theSets = new Dictionary<string, CurveSet>();
                theSets["Base"] = CurveSetFromSheet(theValDate, theDTs[2], "Base", theValidNames);
                theSets["Up"] = CurveSetFromSheet(theValDate, theDTs[1], "SingRBCUpRFRs", theValidNames);
                theSets["Down"] = CurveSetFromSheet(theValDate, theDTs[0], "SingRBCDownRFRs", theValidNames);

                theDayData.SingaporeCurveSets = theSets;
                SingaporeCurveSets = theDayData.SingaporeCurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "Singapore RBC curves uploaded";
            });
        }

        public void menuItemSingRBCSetBase_Click(object sender, EventArgs e)
        {
            UploadCurves(new[] { "Base" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Countries.FullNames, theDayData.SingaporeCurveSets, "Base");
                var theBase = CurveSetFromSheet(theValDate, theDTs[0], "Base", theValidNames);

                // The uploaded curves are taken as the fitted base; up and down are the Singapore
                // RBC stresses of it.
                var theSets = new Dictionary<string, CurveSet>();
                theSets["Base"] = theBase;
                theSets["Up"] = SingRBC.GenerateUpStressedCurveFrom(theBase);
                theSets["Down"] = SingRBC.GenerateDownStressedCurveFrom(theBase);

                theDayData.SingaporeCurveSets = theSets;
                SingaporeCurveSets = theDayData.SingaporeCurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "Singapore RBC base curves uploaded; up and down curves regenerated";
            });
        }

        public void menuItemHKRBCRFRSet_Click(object sender, EventArgs e)
        {
            // Sheet order as written by menuItemHKRBCRFRGet_Click.
            UploadCurves(new[] { "Down", "Up", "Base" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = ValidCurveNames(Countries.FullNames, theDayData.HKRBCCurveSets, "Base");
                var theSets = new Dictionary<string, CurveSet>();
                theSets["Base"] = CurveSetFromSheet(theValDate, theDTs[2], "Base", theValidNames);
                theSets["Up"] = CurveSetFromSheet(theValDate, theDTs[1], "HKRBCUpRFRs", theValidNames);
                theSets["Down"] = CurveSetFromSheet(theValDate, theDTs[0], "HKRBCDownRFRs", theValidNames);

                theDayData.HKRBCCurveSets = theSets;
                HKRBCCurveSets = theDayData.HKRBCCurveSets.Copy();
                RefreshCurveSetsForCheck();
                return "Hong Kong RBC curves uploaded";
            });
        }

        public void menuItemLICATSet_Click(object sender, EventArgs e)
        {
            // Sheet order as written by menuItemLICATGet_Click.
            UploadCurves(new[] { "CountrySpreadsFlat", "DUU", "UUU", "UND", "DDD", "Base" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theValidNames = LICAT.ValidLICATCurveNames;
                var theSpds = LICATSpdsFromSheet(theDTs[0]);
                var theSets = new Dictionary<string, CurveSet>();
                theSets["Base"] = CurveSetFromSheet(theValDate, theDTs[5], "LICAT", theValidNames);
                theSets["DDD"] = CurveSetFromSheet(theValDate, theDTs[4], "DDD", theValidNames);
                theSets["UND"] = CurveSetFromSheet(theValDate, theDTs[3], "UND", theValidNames);
                theSets["UUU"] = CurveSetFromSheet(theValDate, theDTs[2], "UUU", theValidNames);
                theSets["DUU"] = CurveSetFromSheet(theValDate, theDTs[1], "DUU", theValidNames);

                theDayData.LICATCurveSets = theSets;
                theDayData.LICATSpds = theSpds;
                licatCurveSets = theDayData.LICATCurveSets.Copy();
                LICATSpds = theDayData.LICATSpds.Copy();
                RefreshCurveSetsForCheck();
                return "LICAT curves uploaded";
            });
        }

        public void menuItemLICATSetBase_Click(object sender, EventArgs e)
        {
            UploadCurves(new[] { "CountrySpreadsFlat", "Base" }, (theDayData, theDTs) =>
            {
                var theValDate = dtpValDate.Value.Date;
                var theSpds = LICATSpdsFromSheet(theDTs[0]);
                var theBase = CurveSetFromSheet(theValDate, theDTs[1], "LICAT", LICAT.ValidLICATCurveNames);

                theDayData.LICATCurveSets = LICAT.GenAllCurveSets(theBase, theSpds);
                theDayData.LICATSpds = theSpds;
                licatCurveSets = theDayData.LICATCurveSets.Copy();
                LICATSpds = theDayData.LICATSpds.Copy();
                RefreshCurveSetsForCheck();
                return "LICAT base curves and spreads uploaded; stressed curves regenerated";
            });
        }

        /// <summary>
        /// Runs one upload: asks for the workbook, reads its sheets (in the order given) for the
        /// valuation date's stored data, lets apply store the curves, and shows apply's message;
        /// any error is shown and leaves the stored curves as they were.
        /// </summary>
        private void UploadCurves(string[] sheetNames, Func<DownloadedDailyData, DataTable[], string> apply)
        {
            string file = AskForCurveWorkbook();
            if (file == null)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                var theDayData = DownloadedDataOfValDate();
                if (theDayData == null)
                    return;
                var theDTs = ReadCurveSheets(file, sheetNames);
                if (theDTs == null)
                    return;
                MessageBox2.Show(apply(theDayData, theDTs), "Success");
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

        /// <summary>
        /// Asks for the workbook to upload; null when the user cancels or gives a blank name.
        /// </summary>
        private string AskForCurveWorkbook()
        {
            openFileDialog1.Title = "Inputsheet to load:";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return null;
            string file = openFileDialog1.FileName;
            return file.Trim() != "" ? file : null;
        }

        /// <summary>
        /// The data stored for the valuation date, or null after a message when none was
        /// downloaded: the uploaded curves are kept with the rest of that day's data.
        /// </summary>
        private DownloadedDailyData DownloadedDataOfValDate()
        {
            var theDateStr = dtpValDate.Value.ToString("yyyy-MM-dd");
            if (DownloadedData == null || !DownloadedData.ContainsKey(theDateStr) || DownloadedData[theDateStr] == null)
            {
                MessageBox2.Show("No data has been downloaded for the valuation date " + theDateStr + ": please download it before uploading curves.", "Error");
                return null;
            }
            return DownloadedData[theDateStr];
        }

        /// <summary>
        /// Reads the sheets by name, in the given order (the Get handlers write no header row);
        /// null after a message when a sheet is missing or has no rows, so that a partial upload
        /// never replaces stored curves.
        /// </summary>
        private static DataTable[] ReadCurveSheets(string file, string[] sheetNames)
        {
            var theDTs = Utilities.ReadDTsFromExcel_v2(file, false, sheetNames);
            if (theDTs == null || theDTs.Length < sheetNames.Length || theDTs.Any(dt => dt == null || dt.Rows.Count == 0))
            {
                MessageBox2.Show("Input sheets empty or incomplete: the workbook needs the sheet(s) " + string.Join(", ", sheetNames) + ".", "Error");
                return null;
            }
            return theDTs;
        }

        /// <summary>
        /// Builds a curve set from a sheet: name in the first column, then the rates for years 1,
        /// 2, ... Rows without a name are left out. Curves of different lengths end in blank cells
        /// (LAGIC and Bermuda curves do); those rows are read one at a time up to their last rate.
        /// Names that are not in validNames are mapped through renamedCountries (or asked for).
        /// </summary>
        private CurveSet CurveSetFromSheet(DateTime valDate, DataTable dt, string curveName, string[] validNames)
        {
            renamedCountries ??= new Dictionary<string, string>();

            var theRows = new List<object[]>();
            int theCols = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted || Extensions.IsBlank(row[0]))
                    continue;
                var theCells = row.ItemArray;
                int n = theCells.Length;
                while (n > 1 && Extensions.IsBlank(theCells[n - 1]))
                    n--;
                var theRow = theCells.Take(n).ToArray();
                theRow[0] = theRow[0].ToString().Trim();
                theRows.Add(theRow);
                theCols = Math.Max(theCols, n);
            }

            if (theRows.Count == 0)
                throw new FormatException("Sheet '" + dt.TableName + "' holds no curves.");

            bool isRectangular = theRows.All(r => r.Length == theCols && !r.Skip(1).Any(Extensions.IsBlank));
            if (isRectangular)
                return new CurveSet(valDate, RowsToDT(theRows, theCols), curveName, renamedCountries, validNames);

            var theSet = new CurveSet(curveName);
            var theStr = new System.Text.StringBuilder();
            foreach (var theRow in theRows)
            {
                if (theRow.Length < 2)
                    throw new FormatException("Curve '" + theRow[0] + "' in sheet '" + dt.TableName + "' has no rates.");
                if (theRow.Skip(1).Any(Extensions.IsBlank))
                    throw new FormatException("Curve '" + theRow[0] + "' in sheet '" + dt.TableName + "' has a blank rate.");
                var theOne = new CurveSet(valDate, RowsToDT(new List<object[]> { theRow }, theRow.Length), curveName, renamedCountries, validNames);
                foreach (var kvp in theOne.Curves)
                    theSet.Curves[kvp.Key] = kvp.Value;
                theStr.Append(theOne.DownloadedCurveStr);
            }
            theSet.SetDownloadedCurveStr(theStr.ToString());
            return theSet;
        }

        private static DataTable RowsToDT(List<object[]> rows, int nCols)
        {
            var dt = new DataTable();
            for (int c = 0; c < nCols; c++)
                dt.Columns.Add("Column" + c, typeof(object));
            foreach (var r in rows)
                dt.Rows.Add(r);
            return dt;
        }

        /// <summary>
        /// The LICAT spreads from the CountrySpreadsFlat sheet as written by the LICAT Get: the
        /// region in the first column, its spread in the second.
        /// </summary>
        private static Dictionary<string, double> LICATSpdsFromSheet(DataTable dt)
        {
            var theSpds = new Dictionary<string, double>();
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted || Extensions.IsBlank(row[0]))
                    continue;
                theSpds[row[0].ToString().Trim()] = Convert.ToDouble(row[1]);
            }
            return theSpds;
        }

        /// <summary>
        /// The recognised curve names: the regime's list plus the names the stored set already
        /// holds, so that a workbook written by Get reads back without questions.
        /// </summary>
        private static string[] ValidCurveNames(string[] knownNames, Dictionary<string, CurveSet> storedSets, string setName)
        {
            IEnumerable<string> theNames = knownNames;
            if (storedSets != null && storedSets.ContainsKey(setName) && storedSets[setName] != null)
                theNames = theNames.Union(storedSets[setName].Curves.Keys);
            return theNames.ToArray();
        }

        /// <summary>
        /// As DownloadData does when it loads the stored SII curves: EIOPA drops the _PRA curves,
        /// PRA lets them replace their base curves.
        /// </summary>
        private void ApplyDataChoiceToSIICurves()
        {
            if (refData == null)
                return;
            if (refData.DataChoice == "EIOPA")
            {
                foreach (var cs in SIICurveSets)
                    cs.Value.RemoveAllItemsWithSuffix("_PRA");
            }
            else if (refData.DataChoice == "PRA")
            {
                foreach (var cs in SIICurveSets)
                    cs.Value.OverwriteAccordingToSuffix("_PRA");
            }
        }

        /// <summary>
        /// As DownloadData does: the check dictionary holds the working SII, Singapore RBC, LAGIC
        /// and HK RBC sets, so the next calculation uses the uploaded curves.
        /// </summary>
        private void RefreshCurveSetsForCheck()
        {
            AllCurveSetsDicForCheck = new();
            AllCurveSetsDicForCheck["SII"] = SIICurveSets;
            AllCurveSetsDicForCheck["SingaporeRBC"] = SingaporeCurveSets;
            AllCurveSetsDicForCheck["Lagic"] = LagicCurveSets;
            AllCurveSetsDicForCheck["HKRBC"] = HKRBCCurveSets;
        }

        #endregion
    }
}
