/*
 * Turns curve text and spread dictionaries held on the form into Excel workbooks with one sheet
 * per scenario or category, and loads edited SII spread sheets back in. Each curve export handler
 * checks that its curve dictionary exists and that a lead scenario (Base, or RFR for BMA) has
 * downloaded text. It then splits each scenario's text into rows at <br/> markers, converts the
 * rows to DataTables with ToDT2, and passes sheet names and tables in matching order to
 * Utilities.ExportDTsToExcel. The SII spread upload reads the eight sheets the spread export
 * writes, merges them into FS and LTAS dictionaries stored for the current valuation date, and
 * reassigns the form's dictionaries from that entry. Every click handler sets the wait cursor
 * inside try, reports exceptions in a message box and restores the default cursor in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Net.Http;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        /// <summary>
        /// SII curve scenarios keyed by name; the handlers here read "Base", "Up" and "Down", and
        /// both SII exports are gated on "Base" having downloaded text.
        /// </summary>
        public Dictionary<string, CurveSet> SIICurveSets { get; set; }
        /// <summary>
        /// LTAS rows keyed by series name; on export, a key containing "Financials" goes to
        /// CorpLTASbasic, one containing "overEURO" goes to CorpLTASoverEURO, and any other goes to
        /// GovLTAS.
        /// </summary>
        public Dictionary<string, double[]> LTAS_Dic { get; set; }
        /// <summary>
        /// Fundamental spread rows keyed by series name; the marker in the key (_pd_prob_,
        /// _pd_pct_, _cod_, _fs_) picks the export sheet, and keys with none of these markers go to
        /// the government sheet.
        /// </summary>
        public Dictionary<string, double[]> FS_Dic { get; set; }
        public double[] CallPrices { get; set; }
        public DateTime[] CallDates { get; set; }
        public double[] PutPrices { get; set; }
        public DateTime[] PutDates { get; set; }
        public Dictionary<string, SMparameters> SMParas { get; set; }
        public Dictionary<string, double> FX_Dic { get; set; }
        public Dictionary<string, CurveSet> HKRBCCurveSets { get; set; }
        public Dictionary<string, CurveSet> LagicCurveSets { get; set; }
        public Dictionary<string, CurveSet> ICSCurveSets { get; set; }
        public Dictionary<string, CurveSet> SingaporeCurveSets { get; set; }

        /// <summary>
        /// BMA curve sets, read under RFR, RFRup, RFRdown, CORP, CORPup and CORPdown.
        /// </summary>
        public Dictionary<string, CurveSet> BMACurveSets { get; set; }
        public Dictionary<string, CurveSet> licatCurveSets { get; set; }
        /// <summary>
        /// LICAT country spreads, exported as the first LICAT sheet after flattening with ToStrArr.
        /// </summary>
        public Dictionary<string, double> LICATSpds { get; set; }
        public RefData refData { get; set; }
        /// <summary>
        /// Per-date store keyed by the valuation date formatted yyyy-MM-dd; the spread upload
        /// writes into the entry for the date picker's current value.
        /// </summary>
        public Dictionary<string, DownloadedDailyData> DownloadedData { get; set; }
        public Dictionary<string, string> renamedCountries { get; set; }
        /// <summary>
        /// Curve sets grouped by regime and then by scenario; the SII risk-free export reads its
        /// three curves from the "SII" group here.
        /// </summary>
        public Dictionary<string, Dictionary<string, CurveSet>> AllCurveSetsDicForCheck { get; set; }

        /// <summary>
        /// Parses the comma-separated seed list from refData, so "12,7,99" gives {12, 7, 99};
        /// int.Parse accepts spaces around each number, so "12, 7" also works.
        /// </summary>
        public int[] GiveRandSeeds()
        {
            try
            {
                var theRandomSeedStr = refData.RandomSeedsStr.Split(',');
                var theRand = theRandomSeedStr.Select(int.Parse).ToArray();
                return theRand;
            }
            catch (Exception)
            {
                // Any failure is rethrown as an ArgumentException with a fixed message and without
                // the original exception attached. Failures include an empty string (Split yields
                // one empty entry), a non-integer token or a null refData.
                throw new ArgumentException("Random seed generation failed!");
            }
        }
        /// <summary>
        /// Exports the SII spread dictionaries to Excel with one sheet per category; it runs only
        /// once the SII base curve has downloaded text.
        /// </summary>
        private void menuItemSIIFSGet_Click(object sender, EventArgs e)
        {
            if (SIICurveSets != null)
            {
                if (SIICurveSets["Base"].DownloadedCurveStr != null)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        // These names match, in order, the sheets that menuItemSIIFSSet reads
                        // back, so an exported workbook can be edited and loaded again.
                        var theCategoryFS = new[] { "GovFS", "CorpFS", "CorpPDprob", "CorpPDpct", "CorpCoD" };
                        var theCategoryLTAS = new[] { "GovLTAS", "CorpLTASbasic", "CorpLTASoverEURO" };

                        // Without FS data nothing is exported, even when LTAS data exists.
                        if (FS_Dic != null && FS_Dic.Count > 0)
                        {
                            var theGovFSList = new List<string>();
                            var theCorpFSList = new List<string>();
                            var theCorpPDprobList = new List<string>();
                            var theCorpPDpctList = new List<string>();
                            var theCorpCoDList = new List<string>();
                            foreach (var kvp in FS_Dic)
                            {
                                // Each row becomes the key followed by its values, so key
                                // "EUR_fs_A" with {0.1, 0.2} becomes "EUR_fs_A,0.1,0.2"; the
                                // markers tested below can only come from the key, because the
                                // appended numbers contain no underscores.
                                var theStr = kvp.Key;
                                for (int j = 0; j < kvp.Value.Length; j++)
                                {
                                    theStr += "," + kvp.Value[j].ToString();
                                }
                                // The tests run in this order, so a key holding several markers
                                // lands in the first list that matches: _pd_prob_ before _pd_pct_,
                                // then _cod_, then _fs_. "EUR_fs_A" from the example above matches
                                // only at the _fs_ test and goes to the CorpFS list.
                                if (theStr.Contains("_pd_prob_") == true)
                                {
                                    theCorpPDprobList.Add(theStr);
                                }
                                else if (theStr.Contains("_pd_pct_") == true)
                                {
                                    theCorpPDpctList.Add(theStr);
                                }
                                else if (theStr.Contains("_cod_") == true)
                                {
                                    theCorpCoDList.Add(theStr);
                                }
                                else if (theStr.Contains("_fs_") == true)
                                {
                                    theCorpFSList.Add(theStr);
                                }
                                else
                                {
                                    theGovFSList.Add(theStr);
                                }

                            }
                            if (LTAS_Dic != null && LTAS_Dic.Count > 0)
                            {
                                var theGovLTASList = new List<string>();
                                var theCorpLTASbasicList = new List<string>();
                                var theCorpLTASoverEURO = new List<string>();
                                foreach (var kvp in LTAS_Dic)
                                {
                                    var theStr = kvp.Key;
                                    for (int j = 0; j < kvp.Value.Length; j++)
                                    {
                                        theStr += "," + kvp.Value[j].ToString();
                                    }
                                    // "Financials" is tested before "overEURO", so a key
                                    // containing both goes to the basic list.
                                    if (theStr.Contains("Financials") == true)
                                    {
                                        theCorpLTASbasicList.Add(theStr);
                                    }
                                    else if (theStr.Contains("overEURO") == true)
                                    {
                                        theCorpLTASoverEURO.Add(theStr);
                                    }
                                    else
                                    {
                                        theGovLTASList.Add(theStr);
                                    }

                                }
                                // Reversing the eight combined category names puts
                                // CorpLTASoverEURO first and GovFS last, the same order as theDts
                                // below, so each sheet name pairs with its table by position.
                                var theCats = theCategoryFS.Add(theCategoryLTAS).Reverse().ToArray();
                                // One false flag per table; the array length must equal the number
                                // of tables.
                                var theBools = new bool[8];
                                var theDts = new[]
                                {
                                    theCorpLTASoverEURO.ToDT2(),
                                    theCorpLTASbasicList.ToDT2(),
                                    theGovLTASList.ToDT2(),
                                    theCorpCoDList.ToDT2(),
                                    theCorpPDpctList.ToDT2(),
                                    theCorpPDprobList.ToDT2(),
                                    theCorpFSList.ToDT2(),
                                    theGovFSList.ToDT2()
                                };
                                Utilities.ExportDTsToExcel(theCats, theBools, null, theDts);

                            }
                            else
                            {
                                // With no LTAS data, only the five FS names are reversed, giving
                                // CorpCoD first and GovFS last to line up with the five tables
                                // below.
                                var theCats = theCategoryFS.Reverse().ToArray();
                                var theBools = new bool[5];
                                var theDts = new[]
                                {
                                    theCorpCoDList.ToDT2(),
                                    theCorpPDpctList.ToDT2(),
                                    theCorpPDprobList.ToDT2(),
                                    theCorpFSList.ToDT2(),
                                    theGovFSList.ToDT2()
                                };
                                Utilities.ExportDTsToExcel(theCats, theBools, null, theDts);

                            }
                        }
                        else
                        {
                            MessageBox2.Show("No Fundamental Spread data available!", "Data Missing");

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox2.Show(ex.Message, "Error");
                    }
                    finally
                    {
                        // Restoring the cursor here covers both the success path and the error
                        // path.
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Loads an edited spread workbook back in; it requests the eight sheet names the export
        /// writes, and the first five become FS rows while the last three become LTAS rows.
        /// </summary>
        private void menuItemSIIFSSet_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Inputsheet to load:";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";
            var result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;
                // A blank path after OK leaves all data unchanged.
                if (file.Trim() != "")
                {
                    string fileExtension = Path.GetExtension(file);
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        var theDTs = Utilities.ReadDTsFromExcel_v2(file, false, new[] { "GovFS", "CorpFS", "CorpPDprob", "CorpPDpct", "CorpCoD", "GovLTAS", "CorpLTASbasic", "CorpLTASoverEURO" });
                        // Fewer than eight tables means a sheet is missing, so nothing is stored
                        // rather than merging a partial set.
                        if (theDTs == null || theDTs.Length < 8)
                        {
                            MessageBox2.Show("Input sheets empty or incomplete","Error");
                            return;
                        }
                        // Indexes 0 to 4 follow the requested name order (GovFS through CorpCoD),
                        // and indexes 5 to 7 are the three LTAS sheets.
                        var theMergedFS_DT = Utilities.MergeDataTables(new[] { theDTs[0], theDTs[1], theDTs[2], theDTs[3], theDTs[4] });
                        var theMergedLTAS_DT = Utilities.MergeDataTables(new[] { theDTs[5], theDTs[6], theDTs[7] });

                        // The key uses the same yyyy-MM-dd format as DownloadedData. If there is
                        // no entry for the picked date, the indexer throws KeyNotFoundException,
                        // which the catch below reports before anything is stored.
                        var theDateStr2 = dtpValDate.Value.ToString("yyyy-MM-dd");
                        DownloadedData[theDateStr2].FS_Dic = theMergedFS_DT.ToDic();
                        DownloadedData[theDateStr2].LTAS_Dic = theMergedLTAS_DT.ToDic();
                        // The form's dictionaries are reassigned from the updated stored entry, so
                        // later exports show the uploaded values.
                        FS_Dic = DownloadedData[theDateStr2].FS_Dic.Copy();
                        LTAS_Dic = DownloadedData[theDateStr2].LTAS_Dic.Copy();
                        MessageBox2.Show("Fundamental spread data uploaded", "Success");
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
        /// <summary>
        /// Exports the SII base, up and down risk-free curves. The guard checks SIICurveSets, but
        /// the curve text is read through AllCurveSetsDicForCheck["SII"], so both must hold the
        /// downloaded scenarios.
        /// </summary>
        public void menuItemGetRFRs_Click(object sender, EventArgs e)
        {
            if (SIICurveSets != null)
            {
                if (SIICurveSets.ContainsKey("Base") == true && SIICurveSets["Base"] != null)
                {
                    if (SIICurveSets["Base"].DownloadedCurveStr != null)
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            // The downloaded text separates rows with <br/>, so splitting on it
                            // gives one string per row for ToDT2; each table then goes through
                            // DeleteRowThatContains with "1" and "=" before export.
                            var theBaseRFRdt = AllCurveSetsDicForCheck["SII"]["Base"].DownloadedCurveStr.Split("<br/>").ToDT2();
                            theBaseRFRdt.DeleteRowThatContains("1", "=");
                            var theUpRFRdt = AllCurveSetsDicForCheck["SII"]["Up"].DownloadedCurveStr.Split("<br/>").ToDT2();
                            theUpRFRdt.DeleteRowThatContains("1", "=");
                            var theDownRFRdt = AllCurveSetsDicForCheck["SII"]["Down"].DownloadedCurveStr.Split("<br/>").ToDT2();
                            theDownRFRdt.DeleteRowThatContains("1", "=");

                            // Sheet names and tables are both listed Down, Up, Base, so they pair
                            // by position.
                            Utilities.ExportDTsToExcel(new[] { "DownCurve", "UpCurve", "BaseCurve" }, new bool[3], null, new DataTable[]
                            {
                                theDownRFRdt,
                                theUpRFRdt,
                                theBaseRFRdt
                            });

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

        }

        /// <summary>
        /// Exports the BMA risk-free and corporate curves with their up and down shocks. Only RFR's
        /// text is checked first, so a missing key or null text in any other set throws inside the
        /// try and is shown as an error.
        /// </summary>
        public void menuItemBMACurvesGet_Click(object sender, EventArgs e)
        {
            if (BMACurveSets != null)
            {
                if (BMACurveSets["RFR"].DownloadedCurveStr != null)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        var theRFRCurve = BMACurveSets["RFR"].DownloadedCurveStr.Split("<br/>");
                        var theRFRupCurve = BMACurveSets["RFRup"].DownloadedCurveStr.Split("<br/>");
                        var theRFRdownCurve = BMACurveSets["RFRdown"].DownloadedCurveStr.Split("<br/>");

                        var theCORPCurve = BMACurveSets["CORP"].DownloadedCurveStr.Split("<br/>");
                        var theCORPupCurve = BMACurveSets["CORPup"].DownloadedCurveStr.Split("<br/>");
                        var theCORPdownCurve = BMACurveSets["CORPdown"].DownloadedCurveStr.Split("<br/>");

                        // Six names pair by position with six tables: the corporate shocks come
                        // first and the base RFR comes last.
                        Utilities.ExportDTsToExcel(new[] { "DownCORP", "UpCORP", "BaseCORP" ,"DownRFR", "UpRFR", "BaseRFR" }, new bool[6], null, new DataTable[]
                        {
                                theCORPdownCurve.ToDT2(),
                                theCORPupCurve.ToDT2(),
                                theCORPCurve.ToDT2(),
                                theRFRdownCurve.ToDT2(),
                                theRFRupCurve.ToDT2(),
                                theRFRCurve.ToDT2()
                        });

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

        /// <summary>
        /// Exports the LAGIC base curve and the real-interest and expected-inflation shocks, using
        /// the same split-and-convert steps as the other curve exports.
        /// </summary>
        public void menuItemLAGICGet_Click(object sender, EventArgs e)
        {
            if (  LagicCurveSets != null)
            {
                if (LagicCurveSets["Base"].DownloadedCurveStr != null)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        var theBaseCurve = LagicCurveSets["Base"].DownloadedCurveStr.Split("<br/>");
                        var theRealIntUp = LagicCurveSets["RealIntUp"].DownloadedCurveStr.Split("<br/>");
                        var theRealIntDown = LagicCurveSets["RealIntDown"].DownloadedCurveStr.Split("<br/>");
                        var theExpInfUp = LagicCurveSets["ExpInfUp"].DownloadedCurveStr.Split("<br/>");
                        var theExpInfDown = LagicCurveSets["ExpInfDown"].DownloadedCurveStr.Split("<br/>");




                        // Names and tables both run from ExpInfDown to Base in matching order.
                        Utilities.ExportDTsToExcel(new[] { "ExpInfDown", "ExpInfUp", "RealIntDown", "RealIntUp", "Base"}, new bool[5], null, new DataTable[]
                        {
                                theExpInfDown.ToDT2(),
                                theExpInfUp.ToDT2(),
                                theRealIntDown.ToDT2(),
                                theRealIntUp.ToDT2(),
                                theBaseCurve.ToDT2()
                        });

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
        /// <summary>
        /// Exports every ICS scenario listed in ICS.CurveSetNames, one sheet each, so the sheet
        /// count follows the length of that list.
        /// </summary>
        public void menuItemGetICSRFR_Click(object sender, EventArgs e)
        {
            if (ICSCurveSets != null)
            {
                if (ICSCurveSets["Base"].DownloadedCurveStr != null)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        var theCurveSetNames = ICS.CurveSetNames;
                        var theBladeCount = theCurveSetNames.Length;
                        var theListOfDT = new DataTable[theBladeCount];
                        // The loop fills tables from the last name to the first: with names {A, B,
                        // C}, i = 0 reads C and i = 2 reads A.
                        for (int i = 0; i < theBladeCount; i++)
                        {
                            var theBladeName = theCurveSetNames[theBladeCount - 1 - i];
                            theListOfDT[i] = ICSCurveSets[theBladeName].DownloadedCurveStr.Split("<br/>").ToDT2();
                        }

                        // One false flag per scenario, so the flag count always matches the table
                        // count.
                        var theBools =  false.Rep(theCurveSetNames.Length);
                        // Reversing the names gives {C, B, A}, which lines up with the tables
                        // filled above.
                        Utilities.ExportDTsToExcel(theCurveSetNames.Reverse().ToArray(), theBools, null, theListOfDT);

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
        /// <summary>
        /// Exports the Singapore base, up and down curves; the "Base" key and its value are checked
        /// before the text is read.
        /// </summary>
        public void menuItemSingRBCRFRGet_Click(object sender, EventArgs e)
        {
            if (SingaporeCurveSets != null)
            {
                if (SingaporeCurveSets.ContainsKey("Base") == true && SingaporeCurveSets["Base"] != null)
                {
                    if (SingaporeCurveSets["Base"].DownloadedCurveStr != null)
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            // Down, Up, Base matches the table order passed below.
                            var theCatNames = new[] { "Down", "Up", "Base" };

                            var theBaseRFRdt = SingaporeCurveSets["Base"].DownloadedCurveStr.Split("<br/>").ToDT2();
                            var theUpRFRdt = SingaporeCurveSets["Up"].DownloadedCurveStr.Split("<br/>").ToDT2();
                            var theDownRFRdt = SingaporeCurveSets["Down"].DownloadedCurveStr.Split("<br/>").ToDT2();


                            Utilities.ExportDTsToExcel(theCatNames, false.Rep(3), null, new DataTable[]
                            {
                                theDownRFRdt,
                                theUpRFRdt,
                                theBaseRFRdt
                            });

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

        }
        /// <summary>
        /// Same export steps as the Singapore handler above, reading HKRBCCurveSets instead.
        /// </summary>
        public void menuItemHKRBCRFRGet_Click(object sender, EventArgs e)
        {
            if (HKRBCCurveSets != null)
            {
                if (HKRBCCurveSets.ContainsKey("Base") == true && HKRBCCurveSets["Base"] != null)
                {
                    if (HKRBCCurveSets["Base"].DownloadedCurveStr != null)
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            var theCatNames = new[] { "Down", "Up", "Base" };


                            var theBaseRFRdt = HKRBCCurveSets["Base"].DownloadedCurveStr.Split("<br/>").ToDT2();
                            var theUpRFRdt = HKRBCCurveSets["Up"].DownloadedCurveStr.Split("<br/>").ToDT2();
                            var theDownRFRdt = HKRBCCurveSets["Down"].DownloadedCurveStr.Split("<br/>").ToDT2();


                            Utilities.ExportDTsToExcel(theCatNames, false.Rep(3), null, new DataTable[]
                            {
                                theDownRFRdt,
                                theUpRFRdt,
                                theBaseRFRdt
                            });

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

        }
        /// <summary>
        /// Exports the LICAT base curve and its four scenario curves, plus the country spread table
        /// as a sixth sheet.
        /// </summary>
        public void menuItemLICATGet_Click(object sender, EventArgs e)
        {
            if (licatCurveSets != null)
            {
                if (licatCurveSets["Base"].DownloadedCurveStr != null )
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        var theCategoryFS = new[] { "CountrySpreadsFlat", "DUU","UUU","UND","DDD","Base" };

                        var theBaseCurve = licatCurveSets["Base"].DownloadedCurveStr.Split("<br/>");
                        var theDDD = licatCurveSets["DDD"].DownloadedCurveStr.Split("<br/>");
                        var theUND = licatCurveSets["UND"].DownloadedCurveStr.Split("<br/>");
                        var theUUU = licatCurveSets["UUU"].DownloadedCurveStr.Split("<br/>");
                        var theDUU = licatCurveSets["DUU"].DownloadedCurveStr.Split("<br/>");
                        // The spread dictionary is flattened to strings with ToStrArr and then
                        // converted like the curve rows; any exception here is reported by the
                        // catch below.
                        var theSpds = LICATSpds.ToStrArr();

                        // Sheet names pair by position with the tables: CountrySpreadsFlat with
                        // the spreads, then DUU through DDD, and Base last.
                        Utilities.ExportDTsToExcel(theCategoryFS, false.Rep(6), null, new DataTable[] { theSpds.ToDT2(), theDUU.ToDT2(), theUUU.ToDT2(), theUND.ToDT2(), theDDD.ToDT2(),theBaseCurve.ToDT2() });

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

    }
}
