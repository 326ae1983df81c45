/*
 * Drives a form that loads a current bond portfolio from a spreadsheet, derives per-bond figures
 * and weighted portfolio statistics, and lets the user append projected cashflow columns to the
 * current or new holdings. Import reads the file into dtCurr through read_Current_Assets, fills
 * the summary boxes, then calls read_New_Assets on the same file. The New, Settings and Result
 * tabs stay parked in tabsHidden until read_Current_Assets runs to its end. AddCFCols is shared by
 * the Curr and New add-cashflow buttons, which keep the names it appends so the matching remove
 * buttons drop exactly those columns and refresh the numeric-column combos. KeyPress validators
 * limit what numeric text boxes accept, and tooltip handlers show pie slices as percentages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyraRia.Properties;
using System.Windows.Forms.DataVisualization.Charting;


namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// Takes the main form as owner, so other code here can read values such as its valuation
        /// date picker.
        /// </summary>
        public FormLLO(Form1 mainForm)
        {
            InitializeComponent();
            MainForm = mainForm;
            Owner = MainForm;
            StartPosition = FormStartPosition.CenterScreen;
            Icon = Resources.favicon;

            dgvCurr.SetStyle(true);
            dgvNew.SetStyle(true);
            dgvResult.SetStyle(true);

            // These tabs are detached from the visible tab control until current data is loaded;
            // read_Current_Assets reattaches them to tabsMain.
            tabNew.Parent = tabsHidden;
            tabSettings.Parent = tabsHidden;
            tabResult.Parent = tabsHidden;

            // Every button on the form, nested ones included, gets its colour set now and again
            // whenever its Enabled state flips.
            var buttons = Extensions.GetAllSubControls2(this, typeof(Button));
            foreach (Control ctl in buttons)
            {
                (ctl as Button).SetColor();
                ctl.EnabledChanged += Utilities.SetBtnColorEventHander;
            }
        }

        //two numeric standards:
        //numeric, but 1, cannot inpute -, but can input. 2. since % format, cannot input "-" and "."
        private bool alreadyExist(String _text, ref char KeyChar)
        {
            // Reports whether the text already holds a decimal separator and writes which one
            // through KeyChar; '.' is checked before ',', so "1,5" gives ',' and true, while "15"
            // leaves KeyChar unchanged and returns false.
            if (_text.IndexOf('.') > -1)
            {
                KeyChar = '.';
                return true;
            }

            if (_text.IndexOf(',') > -1)
            {
                KeyChar = ',';
                return true;
            }

            return false;
        }
     
        /// <summary>
        /// KeyPress handler for percentage boxes: setting e.Handled rejects the key, so each rule
        /// below only ever blocks input. Digits, one separator, one trailing '%' and a leading '-'
        /// get through; every other printable character is refused.
        /// </summary>
        private void NumValidateTXTPct(object sender, KeyPressEventArgs e)
        {
            TextBox TXT = sender as TextBox;
            // Placeholder only; alreadyExist overwrites it with the separator it finds, and the
            // digit check below uses that value as the search character.
            char dummyChar = 's';

            if (TXT != null)
            {
                if (char.IsControl(e.KeyChar)) //allow control keys
                {

                }
                else if (char.IsDigit(e.KeyChar)) //allow digit
                {

                }
                else
                {
                    // A '.' is refused when the box is empty, when the caret is at position 0, or
                    // when a '.' or ',' is already present, so ".5" and "1.2.3" cannot be typed.
                    if (e.KeyChar == '.') //allow only one .
                    {
                        //edit: 20210103, can accept .452 directly, which will be . + %, that's why also validataion on %
                        if (TXT.Text.Length == 0)
                            e.Handled = true;
                        if (TXT.SelectionStart == 0)
                            e.Handled = true;
                        if (alreadyExist(TXT.Text, ref dummyChar))
                            e.Handled = true;


                        // Inserting '.' in the middle is allowed only if at most four characters
                        // follow the caret, so the decimal part never starts longer than four
                        // places.
                        if (TXT.SelectionStart != TXT.Text.Length && !e.Handled) //if user insert . not at the end
                        {
                            if (TXT.Text.Substring(TXT.SelectionStart).Length > 4)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    else if (e.KeyChar == '%')
                    {
                        //edit: 20210103, can accept .452 directly, which will be . + %, that's why also validataion on %
                        if (TXT.Text.Length == 0)
                            e.Handled = true;
                        if (TXT.SelectionStart == 0)
                            e.Handled = true;

                        // Only one '%' is allowed, and it must go at the very end: the next check
                        // refuses it when any character follows the caret.
                        if (TXT.Text.Contains('%'))
                            e.Handled = true;

                        if (TXT.SelectionStart != TXT.Text.Length && !e.Handled) //if user insert % not at the end
                        {
                            if (TXT.Text.Substring(TXT.SelectionStart).Length > 0)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    else if (e.KeyChar == '-')
                    {

                        // A minus sign is accepted only as the first character of an empty box;
                        // once anything is typed it is refused.
                        if (TXT.Text.Length > 0)
                        {
                            e.Handled = true;
                            return;
                        }

                    }
                    else // not control, digit, . or -, so do not allow
                    {
                        e.Handled = true;
                    }
                }

                // Caps the decimal part: with a separator present and the caret after it, a digit
                // is refused once four characters already follow the separator. Example: "1.234"
                // plus a digit at the end is accepted, giving "1.2345"; another digit is refused
                // because "2345" has length 4. A trailing '%' counts towards those four
                // characters; digits typed before the separator are not limited.
                if (char.IsDigit(e.KeyChar)) //allow digit
                {
                    if (TXT.Text != null && alreadyExist(TXT.Text, ref dummyChar)) //have .
                    {
                        int found = TXT.Text.IndexOf(dummyChar); //.'s index

                        string secondPart = TXT.Text.Substring(found + 1);

                        if (TXT.SelectionStart > found && secondPart.Length > 3)
                        {
                            e.Handled = true;
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Same rules as NumValidateTXTPct without the '%' branch, for plain numeric boxes: one
        /// separator, a leading '-' only in an empty box, and at most four characters after the
        /// separator.
        /// </summary>
        private void NumValidateTXT(object sender, KeyPressEventArgs e)
        {
            TextBox TXT = sender as TextBox;
            char dummyChar = 's';

            if (TXT != null)
            {
                if (char.IsControl(e.KeyChar)) //allow control keys
                {

                }
                else if (char.IsDigit(e.KeyChar)) //allow digit
                {

                }
                else
                {
                    if (e.KeyChar == '.') //allow only one .
                    {
                        if (TXT.Text.Length == 0)
                            e.Handled = true;
                        if (TXT.SelectionStart == 0)
                            e.Handled = true;
                        if (alreadyExist(TXT.Text, ref dummyChar))
                            e.Handled = true;


                        if (TXT.SelectionStart != TXT.Text.Length && !e.Handled) //if user insert . not at the end
                        {
                            if (TXT.Text.Substring(TXT.SelectionStart).Length > 4)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    else if (e.KeyChar == '-')
                    {

                        if (TXT.Text.Length > 0)
                        {
                            e.Handled = true;
                            return;
                        }

                    }
                    else // not control, digit, . or -, so do not allow
                    {
                        e.Handled = true;
                    }
                }

                if (char.IsDigit(e.KeyChar)) //allow digit
                {
                    if (TXT.Text != null && alreadyExist(TXT.Text, ref dummyChar)) //have .
                    {
                        int found = TXT.Text.IndexOf(dummyChar);

                        string secondPart = TXT.Text.Substring(found + 1);

                        if (TXT.SelectionStart > found && secondPart.Length > 3)
                        {
                            e.Handled = true;
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Builds the tooltip for a hovered pie slice as its label, then its first Y value to two
        /// decimals with a '%' added, e.g. "A: 12.35%"; other chart elements keep the default
        /// tooltip.
        /// </summary>
        private void ChartPieCurr_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Check selected chart element and set tooltip text for it
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                try
                {
                    int seriesIndex = e.HitTestResult.PointIndex;
                    string seriesName = e.HitTestResult.Series.Name;
                    DataPoint point = e.HitTestResult.Series.Points[seriesIndex];

                    e.Text = point.Label + ": " + point.YValues[0].ToString("0.00") + "%";
                }
                catch (Exception ex)
                {
                    // Any failure while reading the hit point is shown to the user instead of
                    // being raised from the chart event.
                    MessageBox2.Show(ex.Message, "Error");
                    return;
                }

            }
        }

        /// <summary>
        /// Same tooltip format as ChartPieCurr_GetToolTipText, used for the new-holdings pie chart.
        /// </summary>
        private void ChartPieNew_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                try
                {
                    int seriesIndex = e.HitTestResult.PointIndex;
                    string seriesName = e.HitTestResult.Series.Name;
                    DataPoint point = e.HitTestResult.Series.Points[seriesIndex];

                    e.Text = point.Label + ": " + point.YValues[0].ToString("0.00") + "%";
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error");
                    return;
                }

            }
        }

        /// <summary>
        /// Writes one upper bound into the Ub cell of every row of dtNew. Nothing changes unless
        /// the table has rows and a Ub column and the box parses to a number above zero; for
        /// example "5" sets every Ub to 5, while "0" or "abc" leave the table as it was with no
        /// message.
        /// </summary>
        private void btnSetUbNew_Click(object sender, EventArgs e)
        {
            double ubNew;
            if (dtNew != null && dtNew.Rows.Count > 0 && dtNew.Columns.Contains("Ub") && !String.IsNullOrEmpty(txtSetUbNew.Text) &&
                double.TryParse(txtSetUbNew.Text, out ubNew) && ubNew > 0)
            {
                foreach (DataRow dr in dtNew.Rows)
                {
                    dr["Ub"] = ubNew;
                }
            }
        }

        /// <summary>
        /// Appends one projected-cashflow column per period to dt and lists the new names in
        /// AddedCFColNames; it returns false only when the user declines to go on without a PDprob
        /// column. It first builds a month-by-bond grid of coupon and redemption amounts weighted
        /// by survival probability, then adds each period's months into one column. Rows need
        /// Maturity, Coupon and Face Value; PDprob, when used, is a comma-separated list with one
        /// default probability per year.
        /// </summary>
        public bool AddCFCols(ref DataTable dt, DateTime valDate, string freqStr, int cutoffPrd, ref List<string> AddedCFColNames)
        {
            bool PDencountered = dt.Columns.Contains("PDprob");

            if (!PDencountered)
            {
                if (MessageBox2.Show("There is no 'PDprob' column. Cashflows will not be de-risked. Still continue?", "Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            else //PDencountered
            {
                // Even when PDprob is present the user can opt out, and then every bond is treated
                // as having zero default probability.
                if (MessageBox2.Show("Do you want to de-risk cashflows using the 'PDprob' column?", "Confirmaton", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    PDencountered = false; //ignore 'PDprob' column even if it is there
                }
            }

            int NR = dt.Rows.Count;
            DateTime cd = valDate;
            DateTime originalValDate = valDate;
            int FreqInMth;
            string freqcode;

            // The frequency text picks both the months per period and the column prefix; any text
            // other than Quarterly or Monthly is treated as yearly, giving columns Y1, Y2 and so
            // on.
            if (freqStr == "Quarterly") { FreqInMth = 3; freqcode = "Q"; }
            else if (freqStr == "Monthly") { FreqInMth = 1; freqcode = "M"; }
            else { FreqInMth = 12; freqcode = "Y"; }

            // Number of months projected. Example: Quarterly with cutoff 8 gives 8 × 3 = 24
            // months.
            int NC = cutoffPrd * FreqInMth; // max columns

            DateTime[] matDates = new DateTime[NR];
            List<double[]> PDprob = new List<double[]>(); //NR * K2 (varies)

            for (int r = 0; r < NR; r++)
            {
                // Maturity is parsed with the form's date-format flag, which read_Current_Assets
                // sets to the UK day-first format.
                matDates[r] = Extensions.ToDateTime(dt.Rows[r]["Maturity"].ToString(), UKDateFmt);

                if (PDencountered)
                {
                    string probstr = dt.Rows[r]["PDprob"].ToString();
                    if (!String.IsNullOrEmpty(probstr))
                    {
                        double[] prob = Extensions.ToDblList(probstr, ",");
                        PDprob.Add(prob);
                    }
                    else
                    {
                        // Every row gets an entry, even a single zero, so PDprob[n] stays aligned
                        // with row n in the loops below.
                        PDprob.Add(new double[1] { 0 }); //keep rows aligned when PD is blank
                    }
                }
                else
                {
                    PDprob.Add(new double[1] { 0 }); //if PD not on 
                }
            }

            // Rm[n, m] holds the expected cashflow of bond n in the month m+1 after the valuation
            // date; cells left untouched stay 0. SurvProbs starts at 1 for every cell before being
            // filled.
            double[,] Rm = new double[NR, NC]; //default empty
            double[,] SurvProbs = new double[NR, NC]; //NR * NC
            Extensions.InitVals(SurvProbs, 1);

            for (int m = 0; m < NC; m++)
            {
                // Year bucket of the month's end. Example: m = 10 gives floor(11/12) = 0, m = 11
                // gives floor(12/12) = 1.
                int yidx = Extensions.Floor((m + 1) / 12.0); //index for "year" in period of PDprob
                cd = originalValDate.AddMonths(m + 1);
                for (int n = 0; n < NR; n++)
                {
                    // If the projection runs past the years listed in PDprob, the last listed
                    // probability is reused. Example: "0.01,0.02" at m = 30 gives yidx 2, clamped
                    // to 1, and an exponent of 31/12 − 1 ≈ 1.58.
                    int yidx_Safe = Math.Min(yidx, PDprob[n].Length - 1);

                    double firstPart = 1 - PDprob[n][yidx_Safe];

                    // This is the time elapsed since the start of year yidx_Safe. Example: m=5 gives
                    // 6/12 - 0 = 0.5, so the partial-year survival is (1-p0)^0.5.
                    double exponentPart = (m + 1) / 12.0 - yidx_Safe; //exponent

                    double addingpart = Math.Pow(firstPart, exponentPart);

                    // The survival to the start of the year bucket, as given by
                    // Extensions.cumuSurvival, is multiplied by the partial-year factor; when the
                    // exponent is 0, as at m = 11, the factor is 1.
                    SurvProbs[n, m] = Extensions.cumuSurvival(PDprob[n], yidx_Safe) * addingpart;

                    // Cashflows are only placed up to 30 days past maturity, so bonds that have
                    // matured drop out of later months.
                    if (cd <= matDates[n].AddDays(30)) //plus some tolerance (cashflows dates give next cd could be 20-30 days later)
                    {
                        // A coupon is booked when the month matches the maturity month or the
                        // month six months away from it, which yields semi-annual coupons aligned
                        // to maturity.
                        if (cd.Month == matDates[n].Month || cd.Month % 12 == ((matDates[n].Month + 6) % 12) || cd.Month == ((matDates[n].Month - 6) % 12))//within six months when none bullets cashflows occuring
                        {
                            double coup = Convert.ToDouble(dt.Rows[n]["Coupon"]);
                            double fv = Convert.ToDouble(dt.Rows[n]["Face Value"]);
                            // Half the annual coupon rate on face value. Example: coupon 5 on face
                            // 1000 gives 5/100/2 × 1000 = 25, times the survival probability.
                            double semiAnnuCashflow = coup / 100 / 2 * fv;
                            Rm[n, m] += semiAnnuCashflow * SurvProbs[n, m];
                        }

                        // In the maturity year and month the face value is added as well, on top
                        // of that month's coupon.
                        if (cd.Year == matDates[n].Year && cd.Month == matDates[n].Month)
                        {
                            double fv = Convert.ToDouble(dt.Rows[n]["Face Value"]);
                            Rm[n, m] += fv * SurvProbs[n, m];
                        }
                    }
                }
            }

            // The list is replaced only after the prompts are passed, so a declined prompt leaves
            // the caller's list untouched.
            AddedCFColNames = new List<string>();
            // New columns go after the current last column, each one after the one just added, so
            // they appear in period order at the end of the table.
            string lastColName = Extensions.ColumnNames(dt)[dt.Columns.Count - 1];

            for (int p = 0; p < cutoffPrd; p++)
            {
                string cfColName = freqcode + (p + 1).ToString();
                Extensions.AddColumnsAfter(dt, lastColName, false, cfColName);
                AddedCFColNames.Add(cfColName);

                for (int q = 0; q < dt.Rows.Count; q++)
                {
                    double cashflow = 0;

                    // Period p covers months p × FreqInMth to p × FreqInMth + FreqInMth − 1.
                    // Example: quarterly Q2 (p = 1) sums Rm for months 3, 4 and 5, i.e. 4 to 6
                    // months after the valuation date.
                    for (int m = 0; m < FreqInMth; m++)
                    {
                        int monIdx = p * FreqInMth + m;
                        double survProb = monIdx < NC ? Rm[q, monIdx] : 0; //survprob = 0 means matured
                        cashflow += survProb;
                    }

                    dt.Rows[q][cfColName] = cashflow;
                }

                lastColName = cfColName;
            }

            return true;
        }

        /// <summary>
        /// Adds cashflow columns to the current holdings and refreshes every combo that lists their
        /// numeric columns.
        /// </summary>
        private void btnAddCFCurr_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // read_Current_Assets starts the min date ten years after the max date; if no row
                // changed them, min stays above max and nothing is added.
                if (minMatDateCurr > maxMatDateCurr)
                {
                    return;
                }

                //AddCFCols sets "false" if "dtCurr" data issues, in which case --don't resume
                if (AddCFCols(ref dtCurr, MainForm.dtpValDate.Value.Date, cboCFFreqCurr.Text, int.Parse(txtCutOffPrdCurr.Text), ref AddedCFColNamesCurr) == false)
                {
                    return;
                }

                if (NumColumnsCurr == null)
                {
                    NumColumnsCurr = new List<string>();
                }
                // The appended cashflow names join the numeric column list so they can be chosen
                // in cboNumColCurr.
                NumColumnsCurr.Merge(AddedCFColNamesCurr);
                Extensions.Populate(cboNumColCurr, NumColumnsCurr);
                // Only one of Add and Remove is visible at a time, so a second add cannot run
                // before the first set is removed.
                btnRemoveCFsCurr.Visible = true;
                btnAddCFCurr.Visible = false; //if remove exist CF columns, then reshow add btn

                PopulateOtherObjectivesCombo();

                // Constraint-column choices are all numeric and verbal current columns except
                // Description, rebuilt here so the new cashflow columns show up.
                List<string> CCColNames = Extensions.Except(Extensions.Add(NumColumnsCurr, VerbalColumnsCurr), new string[] { "Description" });
                Extensions.Populate(cboCCCol, CCColNames);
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
        /// New-holdings version of btnAddCFCurr_Click, using dtNew and the New controls; it does
        /// not refresh the other-objectives or constraint-column combos.
        /// </summary>
        private void btnAddCFNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (minMatDateNew > maxMatDateNew)
                {
                    return;
                }

                //AddCFCols sets "false" if "dtNew" data issues, in which case --don't resume
                if (AddCFCols(ref dtNew, MainForm.dtpValDate.Value.Date, cboCFFreqNew.Text, int.Parse(txtCutOffPrdNew.Text), ref AddedCFColNamesNew) == false)
                {
                    return;
                }

                if (NumColumnsNew == null)
                {
                    NumColumnsNew = new List<string>();
                }
                NumColumnsNew.Merge(AddedCFColNamesNew);
                Extensions.Populate(cboNumColNew, NumColumnsNew);
                btnRemoveCFsNew.Visible = true;
                btnAddCFNew.Visible = false; //if remove exist CF columns, then reshow add btn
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
        /// Drops exactly the columns the last add created, using AddedCFColNamesCurr, and takes
        /// them out of the numeric combo.
        /// </summary>
        private void btnRemoveCFsCurr_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (dtCurr != null && AddedCFColNamesCurr != null && dtCurr.Rows.Count > 0 && AddedCFColNamesCurr.Count > 0)
                {
                    Extensions.PermanentRemoveColumns(dtCurr, AddedCFColNamesCurr.ToArray());

                    if (NumColumnsCurr != null)
                    {
                        NumColumnsCurr.Remove(AddedCFColNamesCurr);
                        Extensions.Populate(cboNumColCurr, NumColumnsCurr);
                    }

                    PopulateOtherObjectivesCombo();
          
                    // Emptying the list means a repeated remove does nothing, since the guard
                    // above needs a non-empty list.
                    AddedCFColNamesCurr.Clear(); //don't forget to clear this
                    btnRemoveCFsCurr.Visible = false;
                    btnAddCFCurr.Visible = true; //if remove exist CF columns, then reshow add btn
                }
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
        /// New-holdings version of btnRemoveCFsCurr_Click; it leaves the other-objectives combo as
        /// it is.
        /// </summary>
        private void btnRemoveCFsNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (dtNew != null && AddedCFColNamesNew != null && dtNew.Rows.Count > 0 && AddedCFColNamesNew.Count > 0)
                {
                    Extensions.PermanentRemoveColumns(dtNew, AddedCFColNamesNew.ToArray());

                    if (NumColumnsNew != null)
                    {
                        NumColumnsNew.Remove(AddedCFColNamesNew);
                        Extensions.Populate(cboNumColNew, NumColumnsNew);
                    }

                    AddedCFColNamesNew.Clear(); //don't forget to clear this
                    btnRemoveCFsNew.Visible = false;
                    btnAddCFNew.Visible = true; //if remove exist CF columns, then reshow add btn
                }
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
        /// Loads the Current sheet, cleans it, derives per-row columns, computes weighted portfolio
        /// figures for the summary boxes, fills the column combos and then shows the remaining
        /// tabs. An early return at any step leaves those tabs hidden.
        /// </summary>
        private void read_Current_Assets(string sFileName)
        {
            // The file is read before the confirmation below, so it is read even if the user keeps
            // the existing grid.
            DataTable dtRawCurr = Utilities.ReadSingleDTFromExcel(sFileName, ignoreFirstRow: true, wantFirstRowAsColNames: true, sSheetName: "Current");

            if (dtCurr != null && dtCurr.Rows.Count > 0)
            {
                string message = "You have to empty the datagrid before you can re-populate it. All displayed data will be lost. Proceed?";
                string title = "Datagrid Not Empty";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                if (MessageBox2.Show(message, title, buttons) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Confirming resets the table and its cashflow bookkeeping, so Add is shown
                    // again for the freshly loaded data.
                    dtCurr = null;
                    AddedCFColNamesCurr = null;
                    btnAddCFCurr.Visible = true;
                    btnRemoveCFsCurr.Visible = false;
                }
                else
                {
                    return;
                }
            }

            if (dtRawCurr == null) { return; } //maybe read from csv and failed

            Extensions.TrimColNames(dtRawCurr);

            dtCurr = dtRawCurr; //for clearity sake

            if (dtCurr.Columns.Contains("ISIN"))
            {
                // Walks from the last row back, so the indexes still to be visited stay valid if a
                // deletion removes the row from the collection.
                for (int i = dtCurr.Rows.Count - 1; i >= 0; i--)//delete rows that ISIN missing (treasuries, cash, or other neglectable ones)
                {
                    DataRow thisRow = dtCurr.Rows[i];
                    if (String.IsNullOrEmpty(thisRow["ISIN"].ToString()))
                    {
                        thisRow.Delete();
                    }
                }
            }

            // A sheet failing ValidBBGInputsheet clears dtCurr and stops before any column is
            // derived.
            if (!ValidBBGInputsheet(dtCurr))
            {
                dtCurr = null;
                return;
            }
            
            // Day-first dates are assumed for every later Maturity parse, including the one in
            // AddCFCols.
            UKDateFmt = true;
            if (dtCurr.Columns.Contains("Maturity"))
            {
                if (!dtCurr.TidyUpExcelDateCol("dd/MM/yyyy", "Maturity"))
                {
                    MessageBox2.Show("Maturity Date Column Problematic in 'Curr' tab!", "Error");
                    return;
                }
            }

            // Rating Index is a numeric form of Composite Rating; it feeds the average rating and
            // the non-IG test below.
            Extensions.AddColumnsAfter(dtCurr, "Composite Rating", false, "Rating Index");
            foreach (DataRow r in dtCurr.Rows)
            {
                r["Rating Index"] = Ratings.Rat2Idx(r["Composite Rating"].ToString());
            }

            // DtS is duration times spread. Example: duration 5 and OAS 120 give 600.
            Extensions.AddColumnsAfter(dtCurr, "OAS vs Swap", false, "DtS");
            foreach (DataRow r in dtCurr.Rows)
            {
                double d = Convert.ToDouble(r["Duration To Worst"]);
                double v = Convert.ToDouble(r["OAS vs Swap"]);
                r["DtS"] = d * v;
            }

            // Existing Lb and Ub values can be kept; when recalculated, Lb becomes 0 and Ub
            // becomes the row's own % Weight.
            recalcLb = true;
            if (dtCurr.Columns.Contains("Lb"))
            {
                if (MessageBox2.Show("Recalculate 'Lb' column?", "Confirm", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    recalcLb = false;
                }
            }

            recalcUb = true;
            if (dtCurr.Columns.Contains("Ub"))
            {
                if (MessageBox2.Show("Recalculate 'Ub' column?", "Confirm", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    recalcUb = false;
                }
            }

            Extensions.AddColumnsAfter(dtCurr, "% Weight", false, "Lb", "Ub"); //check existience   
            foreach (DataRow r in dtCurr.Rows)
            {
                if (recalcLb)
                    r["Lb"] = 0;

                if (recalcUb)
                    r["Ub"] = r["% Weight"];
            }

            dgvCurr.DataSource = dtCurr; //could be quite slow

            //Validate all constraints here, IG, sub allowed...
            maxMatDateCurr = DateTime.Now;
            minMatDateCurr = DateTime.Now.AddMonths(120); //10years

            CurrentNonIGWgt = 0;
            CurrentSubordinatedWgt = 0;
            foreach (DataRow r in dtCurr.Rows)
            {
                DateTime dt = Extensions.ToDateTime(r["Maturity"].ToString(), UKDateFmt);
                if (dt > maxMatDateCurr)
                {
                    maxMatDateCurr = dt;
                }

                if (dt < minMatDateCurr)
                {
                    minMatDateCurr = dt;
                }

                // Rows whose Rating Index is above 10 count towards the non-IG weight.
                if (Convert.ToDouble(r["Rating Index"]) > 10)
                {
                    CurrentNonIGWgt += Convert.ToDouble(r["% Weight"]);

                }

                // Any Type other than SENR, SECR or SNPR counts as subordinated weight.
                if (r["Type"].ToString() != "SENR" && r["Type"].ToString() != "SECR" && r["Type"].ToString() != "SNPR") //SNPR not allow
                {
                    CurrentSubordinatedWgt += Convert.ToDouble(r["% Weight"]);
                }
            }  

            int Ncurr = dtCurr.Rows.Count;
            if (Ncurr > 0)
            {
                // With a single column, SumProductColumns is used here as a plain weight total,
                // which every average below divides by.
                TotalWgtCurrentPortfolio = dtCurr.SumProductColumns(Ncurr, "% Weight");

                if (TotalWgtCurrentPortfolio != 0)
                {
                    // Weight-averaged duration. Example: weights 60 and 40 with durations 3 and 8
                    // give (180 + 320) / 100 = 5.00y.
                    CurrentDuration = dtCurr.SumProductColumns(Ncurr, "Duration To Worst", "% Weight") / TotalWgtCurrentPortfolio;
                    txtCurrDur.Text = CurrentDuration.ToString("0.00") + "y";

                    CurrentRatIdx = dtCurr.SumProductColumns(Ncurr, "Rating Index", "% Weight") / TotalWgtCurrentPortfolio;
                    CurrentPortAveRat = Ratings.Idx2RatFrac(CurrentRatIdx, 0);
                    txtCurrRat.Text = CurrentPortAveRat;

                    txtMaxMatCurr.Text = maxMatDateCurr.ToString("dd/MM/yyyy");

                    double maxwgt = dtCurr.Column2DblArray("% Weight", Ncurr).Max();

                    txtMaxWgtCurr.Text = maxwgt.ToString("0.00");

                    CurrentYTW = dtCurr.SumProductColumns(Ncurr, "% Weight", "Yield to Worst") / TotalWgtCurrentPortfolio;
                    txtCurrYTW.Text = CurrentYTW.ToString("0.00");

                    CurrentPortDTS = dtCurr.SumProductColumns(Ncurr, "% Weight", "DtS") / TotalWgtCurrentPortfolio;
                    txtCurrDTS.Text = CurrentPortDTS.ToString("0.00");

                    CurrentPortOAS = dtCurr.SumProductColumns(Ncurr, "% Weight", "OAS vs Swap") / TotalWgtCurrentPortfolio;
                    txtCurrOAS.Text = CurrentPortOAS.ToString("0.00");

                    // Turned into a fraction of total weight, then shown times 100. Example:
                    // non-IG weight 15 out of 100 shows "15.00".
                    CurrentNonIGWgt /= TotalWgtCurrentPortfolio;
                    txtCurrNonIGWgt.Text = (CurrentNonIGWgt * 100).ToString("0.00");

                    CurrentSubordinatedWgt /= TotalWgtCurrentPortfolio;
                    txtCurrSubWgt.Text = (CurrentSubordinatedWgt * 100).ToString("0.00");

                    // Per bond, the held face value as a share of amount outstanding, e.g. 5 of
                    // 500 is 1%; rows with a blank amount are skipped. Only the largest share and
                    // the smallest amount are displayed.
                    double maxpct = 0;
                    double minAO = double.PositiveInfinity;
                    if (dtCurr.Columns.Contains("Amount Outstanding"))
                    {
                        for (int n = 0; n < Ncurr; n++)
                        {
                            if (!String.IsNullOrEmpty(dtCurr.Rows[n]["Amount Outstanding"].ToString()))
                            {
                                double AO = Convert.ToDouble(dtCurr.Rows[n]["Amount Outstanding"]);
                                double temppct = Convert.ToDouble(dtCurr.Rows[n]["Face Value"]) / AO;
                                if (AO < minAO)
                                {
                                    minAO = AO;
                                }
                                if (temppct > maxpct)
                                {
                                    maxpct = temppct;
                                }
                            }
                        }

                        txtMaxPctAOBoughtCurr.Text = (maxpct * 100).ToString("0.00") + "%";
                        txtMinAOCurr.Text = minAO.ToString();
                    }

                    TotalMV_Curr = 0;

                    FVs_Curr = dtCurr.Column2DblArray("Face Value", Ncurr);
                    CleanPrices_Curr = dtCurr.Column2DblArray("Price", Ncurr);
                    AccruedInterest_Curr = dtCurr.Column2DblArray("Accrued Interest", Ncurr); //here use "FV" instead of "amount outstanding", because BBG output curent face already adjusted
                    
                    DirtyPrices_Curr = new double[Ncurr];
                    MVs_Curr = new double[Ncurr];

                    for (int n = 0; n < Ncurr; n++)
                    {
                        // Dirty price is clean price plus accrued, and market value is face times
                        // dirty price over 100. Example: face 1000, price 98.5, accrued 1.5 give
                        // 1000.
                        DirtyPrices_Curr[n] = CleanPrices_Curr[n] + AccruedInterest_Curr[n];
                        MVs_Curr[n] = FVs_Curr[n] * DirtyPrices_Curr[n] / 100;
                        TotalMV_Curr += MVs_Curr[n];
                    }
                    panelCountCurr.Visible = true;
                    // The total is shown multiplied by 1000 with thousands separators.
                    txtTotalMVCurr.Text = (TotalMV_Curr*1000).ToString("N2");

                    txtCountCurr.Text = Ncurr.ToString();
                }
            }

            dgvCurr.Visible = true;
            flpCurrStats.Visible = true;
            tlpCurrent.Visible = true;
           
            NumColumnsCurr = new List<string>(); //dt will be destroyed later so the list needs to be here
            VerbalColumnsCurr = new List<string>();
            foreach (string colName in dtCurr.ColumnNames())
            {
                if (dtCurr.IsNumericColumn(colName))
                {
                    NumColumnsCurr.Add(colName);
                }
                else
                {
                    VerbalColumnsCurr.Add(colName);
                }
            }

            // The previous choice is restored if the new table still has that column; otherwise
            // the first numeric column stays selected.
            string numCurrSelectionStr = cboNumColCurr.Text;
            Extensions.Populate(cboNumColCurr, NumColumnsCurr);
            cboNumColCurr.SelectedIndex = 0;

            if (NumColumnsCurr.Contains(numCurrSelectionStr)) //if previous choice contained, always display that
            {
                cboNumColCurr.Text = numCurrSelectionStr;
            }


            string verbalCurrSelectionStr = cboNonNumColCurr.Text; 
            Extensions.Populate(cboNonNumColCurr, VerbalColumnsCurr);

            // Composite Rating is the default category for the pie, replaced by the previous
            // choice when that column still exists.
            cboNonNumColCurr.Text = "Composite Rating";

            if (VerbalColumnsCurr.Contains(verbalCurrSelectionStr)) //if previous choice contained, always display that
            {
                cboNonNumColCurr.Text = verbalCurrSelectionStr;
            }

            ChartPieCurr.Visible = true;
            btnExportChartCurr.Visible = true;

            //Move out "New" and "Settings" tabs from "Hidden tabs"
            tabNew.Parent = tabsMain;

            tabSettings.Parent = tabsMain;

            tabResult.Parent = tabsMain;

            // Shared constraints and the default extra constraints are set up only after dtCurr
            // and its statistics are ready; the click handler is called directly with null
            // arguments.
            PopulateCommonConstraints();
            btnSetSensibleExtraConstraints_Click(null, null);
        }

        /// <summary>
        /// Imports one workbook for both portfolios: the current holdings first, then the new
        /// holdings from the same file. Errors from either step are shown in a message box, and the
        /// cursor is reset either way.
        /// </summary>
        private void btnImportCurr_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Inputsheet to load:";

            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string sFileName = openFileDialog1.FileName;

                if (sFileName.Trim() != "")
                {
                    string ext = Path.GetExtension(sFileName);

                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        read_Current_Assets(sFileName);
                        read_New_Assets(sFileName);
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
