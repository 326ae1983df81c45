/*
 * Holds menu and button handlers of the main form; the largest imports yield curves from an Excel
 * workbook, fits each with SW2.BruteForce and exports the fitted curves back to Excel. The import
 * runs in stages: the user picks a workbook, then the curve sheets plus a required Params sheet,
 * then which of four result tables to build. The Params table supplies fitting settings per curve
 * sheet, looked up by row name and sheet column. Each input row is one curve, and its fitted
 * values land in result tables named after the sheet plus a suffix. The other handlers open links,
 * show FX rates, set a stored dividend yield, open other forms or end Excel processes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Net.WebSockets;
using System.Reflection;
using Control = System.Windows.Forms.Control;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {

        /// <summary>
        /// Long display names pair by position with the short codes in Cats, and both arrays have
        /// eleven entries; FI_Cats repeats the first eight codes of Cats, stopping before cash.
        /// </summary>
        public static string[] CatLongNames = { "Gov & Supra", "Regional & Municipal", "Corporate Bonds", "Infrastructure Debt", "Covered Bond",
                                                "Mortgage & Passthrough", "MBS, ABS & CLO", "CDS", "Cash", "Equity, Options & HF", "Property & Property Funds" };
        public static string[] Cats = { "gov", "regional", "corp", "infra", "covered", "mort", "sec", "cds", "cash", "eq", "prop" };
        public static string[] FI_Cats = { "gov", "regional", "corp", "infra", "covered", "mort", "sec", "cds" };

        public static string IDPrefix = "A";
        public static int MaxIDnumber = 1;

        /// <summary>
        /// Failures anywhere in the import, bad numbers and clashing table names included, are
        /// caught at the bottom and shown in a message; every early return still passes through the
        /// finally block, which disposes the wait form and resets the cursor.
        /// </summary>
        private void menuItemEIOPASWUpload_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Inputsheet to load:";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

            if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                { return; }

            var strFile = openFileDialog1.FileName;

            if (strFile.Trim() == "")
                { return; }

            string extension = Path.GetExtension(strFile);

            try
            {

                string[] sheetNames = Extensions.GetAllSheetNames(strFile);

                if( (sheetNames == null) || (sheetNames.Length==0) )
                {
                    MessageBox2.Show("No worksheets available!");

                    this.Cursor = Cursors.Default;

                    return;
                }


                string ParamsWS = "Params";

                // The Params sheet is matched without regard to case, and FindIC then gives its
                // real name, which the loops below compare against exactly.
                if (!sheetNames.ContainsIC("params", true))
                {
                    MessageBox2.Show("No params sheet available!");

                    this.Cursor = Cursors.Default;

                    return;
                }

                ParamsWS = sheetNames.FindIC("params", true);


                List<string> lstDefOutputs = new List<string>();

                // Names ending in _p, _d, _s or _f are the suffixes this import gives its result
                // tables, so those sheets start unticked and a workbook that already holds results
                // defaults to its input sheets.
                foreach(string sheetName in sheetNames)
                {
                    if( !sheetName.EndsWith("_p") && !sheetName.EndsWith("_d") && !sheetName.EndsWith("_s") && !sheetName.EndsWith("_f") )
                    {
                        lstDefOutputs.Add(sheetName); 
                    }
                }


                string[] sheets = InputPrompt.ShowListBox("Please select sheets containing input curves data and parameters for import:", sheetNames, "Select Worksheets", true, 350, lstDefOutputs.ToArray());

                if (sheets == null || sheets.Length == 0)
                {
                    MessageBox2.Show("No worksheets selected!");

                    this.Cursor = Cursors.Default;

                    return;
                }


                // Checked again because the user may have unticked Params in the list.
                if (!sheets.ContainsIC("Params", true))
                {
                    MessageBox2.Show("No 'Params' worksheet included in your selection!");

                    this.Cursor = Cursors.Default;

                    return;
                }

                string[] defExports = { "Par Yield", "Discount Rate", "Spot Rate", "Forward Rate" };

                string[] exportSheets = InputPrompt.ShowListBox("Please select sheets for export.", defExports, "Select Worksheets", true, 350, defExports);

                if (exportSheets == null || exportSheets.Length == 0)
                {
                    MessageBox2.Show("No worksheets to write!");

                    this.Cursor = Cursors.Default;

                    return;
                }

                // These exact matches on the four labels decide which result tables are built for
                // every curve sheet.
                var bPar = exportSheets.Contains("Par Yield");
                var bDisc = exportSheets.Contains("Discount Rate");
                var bSpot = exportSheets.Contains("Spot Rate");
                var bFwd = exportSheets.Contains("Forward Rate");


                // Each returned table is paired with the sheet at the same index in sheets, so
                // both loops below rely on inData and sheets lining up.
                DataTable[] inData = Utilities.ReadDTsFromExcel_v2(strFile, true, sheets);



                if ((inData == null) || (inData.Length == 0))
                {
                    MessageBox2.Show("Reading worksheets failed!");

                    this.Cursor = Cursors.Default;

                    return;
                }

                Dictionary<string, DataTable> myOutputTables = new Dictionary<string, DataTable>();

                DataTable dtParams = null;
                DataTable dtParYld = null;
                DataTable dtDisc = null;
                DataTable dtSpot = null;
                DataTable dtFwd = null;

                int totCurveCnt = 0;

                // This first pass must finish before the fitting loop. It finds dtParams, which
                // every curve sheet reads, checks that Params has a column for each other selected
                // sheet, and totals curve rows for the progress bar: sheets of 3 and 5 rows give
                // totCurveCnt 8.
                for (int i = 0; i < inData.Length; i++)
                {
                    DataTable dt = inData[i];
                    string sheet = sheets[i];


                    if (sheet == ParamsWS)
                    {
                        dtParams = dt;
                        myOutputTables.Add(sheet, dtParams);

                        // A column headed with the Params sheet's own name is dropped; the
                        // remaining headers are the curve sheets the table holds settings for.
                        string[] paramCols = dtParams.ColumnNames().Except(new string[] { sheet });


                        List<string> missingParams = new List<string>();

                        foreach (string ws in sheets.Except(new string[] { sheet }))
                        {

                            if (!paramCols.ContainsIC(ws, true))
                            {
                                missingParams.Add(ws);
                            }

                        }


                        // A selected sheet with no column here would break the per-sheet lookups
                        // later, so the import stops first and lists every missing name.
                        if (missingParams.Count > 0)
                        {
                            MessageBox2.Show("The following worksheet names are misisng in your '" + sheet + "' table: " + Environment.NewLine + String.Join(Environment.NewLine, missingParams), "Missing Parameters");
                            return;
                        }

                        continue;
                    }

                    totCurveCnt += dt.Rows.Count;
                }


                this.Cursor = Cursors.WaitCursor;



                ProgressBar prog;

                // frmWait is a field of the form, not a local, so the catch and finally blocks can
                // also dispose it.
                frmWait = Utilities.WaitForm(out prog, "Please Wait", 0, 0, 1, 100, 700, 100);
                frmWait.Show();


                int curntCurveCnt = 0;



                for (int i = 0; i < inData.Length; i++)
                {
                    DataTable dt = inData[i];

                    string sheet = sheets[i];

                    if (sheet.Equals(ParamsWS))
                    {
                        continue;
                    }


                    // Every column after the first is read below as a maturity, so headers are
                    // tidied and empty trailing columns dropped before counting.
                    dt.TrimColNames();
                    dt.RemoveEmptyColsFromRHS();


                    // Dictionary.Add throws on a repeated name, for example a selected sheet "A_p"
                    // clashing with the par table built for sheet "A"; the outer catch then shows
                    // the error.
                    myOutputTables.Add(sheet, dt);


                    // Each result table has a string label column followed by 150 double columns
                    // headed "1" to "150".
                    int ExportLastAva = 150;
                    string[] outColNames = Enumerable.Range(1, ExportLastAva).ToArray().ToStringArray();


                    if (bPar)
                    {
                        dtParYld = new DataTable();

                        dtParYld.AddColumnsWithType(new string[] { "ParYld" }.Add(outColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(ExportLastAva)));

                        // A new table is made for each sheet, so dtParYld, dtDisc, dtSpot and
                        // dtFwd always hold the current sheet's tables when rows are added below.
                        myOutputTables.Add(sheet + "_p", dtParYld);
                    }

                    if (bDisc)
                    {
                        dtDisc = new DataTable();
                        dtDisc.AddColumnsWithType(new string[] { "DiscF" }.Add(outColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(ExportLastAva)));

                        myOutputTables.Add(sheet + "_d", dtDisc);
                    }

                    if (bSpot)
                    {
                        dtSpot = new DataTable();
                        dtSpot.AddColumnsWithType(new string[] { "Spot" }.Add(outColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(ExportLastAva)));

                        myOutputTables.Add(sheet + "_s", dtSpot);
                    }

                    if (bFwd)
                    {
                        dtFwd = new DataTable();
                        dtFwd.AddColumnsWithType(new string[] { "Fwd" }.Add(outColNames), new Type[] { typeof(string) }.Add(typeof(double).Rep(ExportLastAva)));
                        myOutputTables.Add(sheet + "_f", dtFwd);
                    }

                    // The first column's header names the curve type and its cells hold the row
                    // labels; only the six listed types, in any letter case, are accepted.
                    var curveType = dt.Columns[0].ColumnName;

                    if (!(new string[] { "Spot", "Zero", "Par", "Swap", "Fwd", "Forward" }.ContainsIC(curveType,true)))
                    {
                        MessageBox2.Show("Curve Type '" + curveType + "' unrecognised. Cannot proceed.","Input Error");
                        return;
                    }

                    // Only two values reach BruteForce: "Spot" for Spot/Zero and for Fwd/Forward,
                    // whose forwards are turned into spots first, and "Par" for Par/Swap.
                    if (new string[] { "Spot", "Zero" }.ContainsIC(curveType, true) )
                    {
                        curveType = "Spot";
                    }
                    else if(new string[] { "Par", "Swap" }.ContainsIC(curveType, true))
                    {
                        curveType = "Par";
                    }
                    else
                    {
                        curveType = "Fwd";
                    }

                    // Each setting is the cell where the row named in the Params column meets this
                    // sheet's column. LLP and CP pass through double and are cut to int, so 20.9
                    // becomes 20.
                    double ufr = Convert.ToDouble(dtParams.FindRow("Params", "UFR_SW")[sheet]);
                    double cra = Convert.ToDouble(dtParams.FindRow("Params", "CRA_SW")[sheet]);
                    int LLP = (int)Convert.ToDouble(dtParams.FindRow("Params", "LLP_SW")[sheet]);
                    int conP = (int)Convert.ToDouble(dtParams.FindRow("Params", "CP_SW")[sheet]);
                    double minAlpha = Convert.ToDouble(dtParams.FindRow("Params", "MinAlpha_SW")[sheet]);
                    double tolerance = Convert.ToDouble(dtParams.FindRow("Params", "Tolerance_SW")[sheet]);

                    // The coupon frequency is optional and defaults to 1; an entry that is present
                    // but unparsable leaves 0, because int.TryParse writes 0 when it fails.
                    int cpnFreq = 1;

                    DataRow drCpnFreq = dtParams.FindRow("Params", "CpnFreq_SW");


                    if (drCpnFreq != null)
                    {
                        string strCpnFreq = dtParams.FindRow("Params", "CpnFreq_SW")[sheet].ToString();

                        if (!String.IsNullOrEmpty(strCpnFreq))
                        {
                            int.TryParse(strCpnFreq, out cpnFreq);
                        }
                    }
                    else
                    {
                        // A missing row is added blank so the write-back after this sheet's curves
                        // finds a CpnFreq_SW row. For the next sheet the row exists but its cell
                        // is empty, so the default 1 holds.
                        DataRow dr = dtParams.NewRow();
                        dr["Params"] = "CpnFreq_SW";
                        dtParams.Rows.Add(dr);
                    }



                    double[] alphaStart = null;

                    DataRow drAlphaSW = dtParams.FindRow("Params", "Alpha_SW");

                    if (drAlphaSW != null)
                    {
                        string strAlphaStart = dtParams.FindRow("Params", "Alpha_SW")[sheet].ToString();


                        if (!String.IsNullOrEmpty(strAlphaStart))
                        {


                            // Alpha_SW holds comma-separated starting alphas: "0.1,0.12" gives {
                            // 0.1, 0.12 }, and any entry that fails to parse becomes 0.
                            string[] strAlphas = strAlphaStart.Split(",");

                            alphaStart = new double[strAlphas.Length];

                            for (int i2 = 0; i2 < strAlphas.Length; i2++)
                            {
                                alphaStart[i2] = 0;

                                double.TryParse(strAlphas[i2], out alphaStart[i2]);
                            }

                        }

                    }
                    else
                    {
                        // Added for the same reason as the CpnFreq_SW row, since the fitted alphas
                        // are written into it after this sheet's curves.
                        DataRow dr = dtParams.NewRow();
                        dr["Params"] = "Alpha_SW";
                        dtParams.Rows.Add(dr);
                    }





                    // Every column except the label column is one maturity point, and each data
                    // row is one curve.
                    int noOfCurves = dt.Columns.Count - 1;

                    double[] mats = new double[noOfCurves];

                    string[] mp = dt.ColumnNames();

                    for (int j = 0; j < noOfCurves; j++)
                    {
                        // The header is a number of years, or of months when it holds an "m" ("6m"
                        // is half a year). Any other text ends the import through the catch below.
                        mats[j] = double.Parse(mp[j + 1].ToLower().Replace("m", ""));

                        // Lower-casing first lets an upper-case "6M" lose its letter too, and
                        // ContainsIC catches either case here.
                        if (mp[j + 1].ContainsIC("m", true))
                        {
                            mats[j] = mats[j] * (1d / 12);
                        }
                    }


                    int[] CPs = new int[noOfCurves];

                    // Points at or before LLP get flag 1 and later ones keep 0: with LLP 20 and
                    // maturities 1, 5, 20, 30 the flags are 1, 1, 1, 0.
                    for (int j = 0; j < noOfCurves; j++)
                    {
                        if (mats[j] <= LLP)
                        {
                            CPs[j] = 1;
                        }
                    }



                    // One fitted alpha per curve row, joined after the loop into this sheet's
                    // Alpha_SW cell.
                    double[] alphasOut = new double[dt.Rows.Count];

                    for (int j = 0; j < dt.Rows.Count; j++)//each curve
                    {

                        double[] parYlds = new double[noOfCurves];

                        DataRow row = dt.Rows[j];

                        curntCurveCnt++;

                        // Progress counts curves over all sheets, not just this one: curve 3 of 8
                        // gives ceil(37.5) = 38, and Math.Min keeps the value within the bar's
                        // maximum.
                        prog.Value = Math.Min(prog.Maximum, (int)(Convert.ToDouble(Math.Ceiling((double)curntCurveCnt / totCurveCnt * 100))));

                        frmWait.Text = "Processing Curve " + curntCurveCnt.ToString() + " of " + totCurveCnt.ToString() + " in sheet '" + sheet + "' ... ";

                        if (curntCurveCnt == totCurveCnt)
                        {
                            frmWait.Text = "Exporting Results to Excel ...";
                        }


                        for (int k = 0; k < noOfCurves; k++)
                        {

                            try 
                            { 
                                
                                // Inputs are in percent, so 3.5 becomes 0.035. A cell that won't
                                // convert is rethrown with its sheet, zero-based row and column,
                                // and that ends the whole import.
                                parYlds[k] = Convert.ToDouble(row[(k + 1)]) * 0.01; 
                            
                            }
                            catch
                            { 
                                
                                throw new ArgumentException("Sheet '" + sheet +"' Row " + j + " Col " + (k + 1 ) 
                                                            + " Value '" + row[k + 1] + "' causes error. Cannot Proceed", "Input Value Error"); 
                            
                            }

                        }




                        // Fwd2Spot works in percent, so the decimal rates are scaled by 100 for
                        // the call and by 0.01 afterwards.
                        if (curveType == "Fwd") parYlds = Spline.Fwd2Spot(parYlds.Times(100), mats).Times(0.01);

                        DataTable PriceMatched = null;


                        // A fresh SW2 is made for each curve, sized to the 150 export columns.
                        SW2 sw2Obj = new SW2(ExportLastAva);

                        double alphaIn = 0;

                        // The starting alpha for row j: with no Alpha_SW value it is 0, a single
                        // value serves every row, and a list gives row j its j-th entry. With 3
                        // values and 5 rows, rows 3 and 4 fall back to 0.
                        if (alphaStart == null)//no alpha parameter included in the paramters table
                        {
                            alphaIn = 0;
                        }
                        else if (alphaStart.Length == 1)//one alpha value to be used for all curves
                        {
                            alphaIn = alphaStart[0];
                        }
                        else if (alphaStart.Length >= j + 1)//multi-curve - alpha values for each curve to be used
                        {
                            alphaIn = alphaStart[j];
                        }
                        else //a hanful of numbers but still most likely user error
                        {
                            alphaIn = 0;
                        }


                        // BruteForce returns the fitted alpha and supplies PriceMatched through
                        // its out parameter; the blocks below copy that table's rows into the
                        // result tables.
                        double alpha = sw2Obj.BruteForce(out PriceMatched, curveType == "Fwd" ? "Spot" : curveType, CPs, mats, parYlds, cpnFreq, cra, ufr, minAlpha, tolerance, conP, 5, alphaIn);

                        alphasOut[j] = alpha;


                        // The input row's label heads each result row so results line up with
                        // their curves.
                        var lbl = row[0];

                        if (bPar)
                        {
                            DataRow newRow = dtParYld.NewRow();

                            newRow[0] = lbl;

                            // PriceMatched row k fills the column headed k, so rows 1 to 150 are
                            // read and row 0 is not used.
                            for (int k = 1; k <= ExportLastAva; k++)
                            {
                                newRow[k] = PriceMatched.Rows[k]["ParYld"];
                            }

                            dtParYld.Rows.Add(newRow);
                        }

                        if (bDisc)
                        {
                            DataRow newRow = dtDisc.NewRow();

                            newRow[0] = lbl;

                            for (int k = 1; k <= ExportLastAva; k++)
                            {
                                newRow[k] = PriceMatched.Rows[k]["DiscF"];
                            }

                            dtDisc.Rows.Add(newRow);
                        }

                        if (bSpot)
                        {
                            DataRow newRow = dtSpot.NewRow();

                            newRow[0] = lbl;

                            for (int k = 1; k <= ExportLastAva; k++)
                            {
                                // Spot and forward results come from the SpotAC and FwdAC columns
                                // of PriceMatched.
                                newRow[k] = PriceMatched.Rows[k]["SpotAC"];
                            }

                            dtSpot.Rows.Add(newRow);
                        }

                        if (bFwd)
                        {
                            DataRow newRow = dtFwd.NewRow();

                            newRow[0] = lbl;

                            for (int k = 1; k <= ExportLastAva; k++)
                            {
                                newRow[k] = PriceMatched.Rows[k]["FwdAC"];
                            }

                            dtFwd.Rows.Add(newRow);
                        }


                    }

                    // The alphas are joined with commas, the same form the Alpha_SW reading above
                    // splits, so the exported Params table can seed a later run.
                    string alphaStr = alphasOut.JoinAsStr(",", 5);

                    dtParams.FindRow("Params", "Alpha_SW")[sheet] = alphaStr;
                    dtParams.FindRow("Params", "CpnFreq_SW")[sheet] = cpnFreq;


                }


                // Keys and Values enumerate in matching order, so reversing both keeps each name
                // beside its table. Tables added later come first, which puts Params, added in the
                // first pass, last.
                Utilities.ExportDTsToExcel(myOutputTables.Keys.Reverse().ToArray(), null, null, myOutputTables.Values.Reverse().ToArray());

                if (frmWait != null)
                {
                    frmWait.Dispose();
                }

                this.Cursor = Cursors.Default;



            }
            catch(Exception ex)
            {
                if (frmWait != null)
                {
                    frmWait.Dispose();
                }

                this.Cursor = Cursors.Default;

                MessageBox2.Show(ex.Message, "Error");
            }
            finally
            {
                if (frmWait != null)
                {
                    frmWait.Dispose();
                }

                this.Cursor = Cursors.Default;
            }


        }


        /// <summary>
        /// Any failure opening the manual page is shown in a message box instead of leaving the
        /// click handler.
        /// </summary>
        private void menuItemUserManual_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.VisitLink("https://www.curvetool.example/usermanual.php");
            }
            catch (Exception caught)
            {
                MessageBox2.Show(caught.Message, "Error");
            }
        }

        /// <summary>
        /// Opens a mail link the same way, with errors shown in a message box.
        /// </summary>
        private void menuItemFeedback_Click(object sender, EventArgs e)
        {
            try
            {
                Utilities.VisitLink("mailto:contact@curvetool.example");
            }
            catch (Exception caught)
            {
                MessageBox2.Show(caught.Message, "Error");
            }
        }

        private void menuItemFXRates_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty rate table gets a notice instead of the list. Otherwise each
                // currency shows its rate to four decimals under a caption with the valuation
                // date.
                if((FX_Dic != null) && FX_Dic.Count >0)
                {
                    string caption = "FX rates as of  " + dtpValDate.Value.Date.ToString("yyyy-MM-dd");

                    string msg = "All EIOPA and ICS currencies are in scope:" + Environment.NewLine + Environment.NewLine;

                    foreach (KeyValuePair<string, double> kp in FX_Dic)
                    {
                        msg += (kp.Key + ": " + kp.Value.ToString("0.0000") + Environment.NewLine);
                    }

                    MessageBox2.Show(msg, caption);
                }
                else
                {
                    MessageBox2.Show("Unfortunately no FX rates are available. Please try re-download.");
                }

                
            }
            catch (Exception caught)
            {
                MessageBox2.Show(caught.Message, "Error");
            }
        }

        private void menuItemSetASX200DivYld_Click(object sender, EventArgs e)
        {
            try
            {

                // A nonzero stored value counts as already set, so the user must confirm before
                // replacing it; zero is taken as unset.
                if(refData.ASX200_divyld != 0d)
                {
                    var result = MessageBox2.Show("ASX200 Dividend Yield is already set at " + refData.ASX200_divyld.ToString("0.00") + "%. Are you sure you want to modify it?","ASX300 Index Dividend Yield",
                                                    MessageBoxButtons.YesNo);
                    if(result == DialogResult.No)
                    {
                        return;
                    }
                }


                string val = "";

                // An empty answer just brings the prompt back.
                while(String.IsNullOrEmpty(val))
                {
                    val = InputPrompt.ShowDialog("Please enter ASX300 Index Dividend Yield, e.g. '2%'", "ASX300 Index Dividend Yield");
                }


                // The percent sign is stripped and the number kept in percent units, so "2%" is
                // stored as 2, not 0.02. Text that won't convert throws into the catch before the
                // assignment, leaving the stored value unchanged.
                refData.ASX200_divyld = Convert.ToDouble(val.Replace("%", ""));


            }
            catch (Exception caught)
            {
                MessageBox2.Show(caught.Message, "Error");
            }
        }

        private void menuItemDemoInputs_Click(object sender, EventArgs e)
        {
            // Show opens the demo form without blocking, so the main form stays usable.
            FormDemo f = new FormDemo();
            f.Show();
        }

        private void btnScheduleCallPut_Click(object sender, EventArgs e)
        {
            // The schedule form gets this form plus its call and put dates and prices.
            FormCallPutSchedule f = new FormCallPutSchedule(this, CallDates, CallPrices, PutDates, PutPrices);
            f.Show();
        }

        private void menuItemKillHiddenExcel_Click(object sender, EventArgs e)
        {
            var result = MessageBox2.Show("This will kill ALL Excel instances hidden or not. Are you sure?","Confirmation",
                                            MessageBoxButtons.YesNo);

            // Only a No answer stops here; otherwise every Excel process is ended, as the prompt
            // warns.
            if(result == DialogResult.No)
            {
                return;
            }

            Utilities.KillAllExcelProcess();
        }
    }

}
