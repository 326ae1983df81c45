/*
 * Handles events for a form that shows an instrument's cashflows next to its regulatory discount
 * curves. A chart tooltip labels interest or repayment points, or premium or payout points for a
 * CDS. The Save button writes the displayed cashflows, the chosen regime's curves and its call/put
 * PV tables to Excel sheets. The curve-chart tooltips share one formatter, and the Get/Set buttons
 * pass straight to the main form's menu handlers. All of this reads the shared theAsset cast to FI
 * and the DisplayedCFs and CFChtTitles arrays, which pair by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormCFs : FormBase
    {
        /// <summary>
        /// Builds the tooltip for a point on the cashflow chart. The text is the point's axis
        /// label, a caption, the Y value to four decimals and the currency string appended directly
        /// after it. The caption depends on two things: whether the series is named "Interest", and
        /// whether the asset is a CDS.
        /// </summary>
        private void chartCFs_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            // If theAsset is not an FI, theFI is null, and the dereference below happens inside
            // the try, so the error appears in a message box rather than escaping the event.
            FI theFI = theAsset as FI;
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                try
                {
                    int index = e.HitTestResult.PointIndex;
                    string SeriesName = e.HitTestResult.Series.Name;
                    DataPoint datapoint = e.HitTestResult.Series.Points[index];
                    // Any series not named exactly "Interest" gets the principal-side caption:
                    // "Probabilistic Default Payout" for a CDS, "Repayment" otherwise.
                    if (SeriesName == "Interest")
                    {
                        if (theFI is CDS)
                        {
                            e.Text = datapoint.AxisLabel + ", Premium: " + datapoint.YValues[0].ToString("0.0000") + theFI.CFs.Currency;
                        }
                        else
                        {
                            e.Text = datapoint.AxisLabel + ", Interest: " + datapoint.YValues[0].ToString("0.0000") + theFI.CFs.Currency;
                        }

                    }
                    else
                    {
                        if (theFI is CDS)
                        {
                            e.Text = datapoint.AxisLabel + ", Probabilistic Default Payout: " + datapoint.YValues[0].ToString("0.0000") + theFI.CFs.Currency;
                        }
                        else
                        {
                            e.Text = datapoint.AxisLabel + ", Repayment: " + datapoint.YValues[0].ToString("0.0000") + theFI.CFs.Currency;
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error");
                }
            }
        }



        /// <summary>
        /// Exports to Excel in three parts: a monthly grid of every displayed cashflow set, a tenor
        /// table of the regime's curves, then the regime's call/put PV tables. Each part becomes a
        /// sheet. Errors inside the export are shown by the inner catch, which also restores the
        /// cursor. The outer catch covers the setup before it.
        /// </summary>
        private void btnSaveCFs_Click(object sender, EventArgs e)
        {
            try
            {
                FI theFI = theAsset as FI;
                // With no cashflows on the instrument there is nothing to anchor the date grid, so
                // only a message is shown.
                if (theFI.CFs != null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DataTable dtCFs = new DataTable();
                        dtCFs.Clear();

                        int maxCFNum = 0;
                        // The grid starts at the instrument's own earliest date, and the end date
                        // is later pushed out by any displayed set that runs longer. An empty
                        // Dates list makes Max or Min throw, which the inner catch reports.
                        DateTime dtExtMax = theFI.CFs.Dates.Max();
                        DateTime dtExtMin = theFI.CFs.Dates.Min();
                        dtCFs.Columns.Add("Date");
                        // A slot is exported only when both its cashflow set and its title are
                        // non-null, and each such slot adds an "Interest" and a "Principal" column
                        // under its title.
                        for (int i = 0; i < DisplayedCFs.Length; i++)
                        {
                            string aTitle = CFChtTitles[i];
                            Cashflows aCF = DisplayedCFs[i];

                            if (aCF != null && aTitle != null)
                            {
                                dtCFs.Columns.Add(aTitle + " Interest");
                                dtCFs.Columns.Add(aTitle + " Principal");

                                if (aCF.Interest.Count() > maxCFNum)
                                {
                                    maxCFNum = aCF.Interest.Count();
                                }

                                if (aCF.Dates.Max() > dtExtMax)
                                {
                                    dtExtMax = aCF.Dates.Max();
                                }
                            }

                        }

                        
                        // Each row date is computed as start.AddMonths(n) rather than by stepping
                        // from the previous row. This stops month-end drift: from 31 Jan the rows
                        // are 31 Jan, 28 or 29 Feb, then 31 Mar rather than 28 Mar. The loop stops
                        // at the first step after dtExtMax.
                        DateTime tempdt = dtExtMin;
                        DateTime dt = dtExtMin;
                        int IntervalNum = 0;
                        while (dt <= dtExtMax)
                        {
                            DataRow theRow = dtCFs.NewRow();
                            theRow["Date"] = dt.ToString("yyyy-MM-dd");

                            // Every used column pair is set to zero, so months without a flow
                            // export as 0 instead of blank. Columns.Contains skips titles whose
                            // slot was left out above.
                            for (int j = 0; j < CFChtTitles.Length; j++)
                            {
                                string aTitle = CFChtTitles[j];
                                if (aTitle != null && dtCFs.Columns.Contains(aTitle + " Interest"))
                                {
                                    theRow[aTitle + " Interest"] = 0;
                                    theRow[aTitle + " Principal"] = 0;
                                }                                   
                            }

                            // IntervalNum counts the rows added, so it is both the month offset of
                            // the next row and, after the loop, the row count.
                            dtCFs.Rows.Add(theRow);
                            IntervalNum += 1;
                            dt = tempdt.AddMonths(IntervalNum);
                        }

                        // Second pass: each flow is written into a row chosen by Dates.NMths from
                        // the grid start to the flow date, which is expected to match the monthly
                        // row numbering built above. If two flows land on the same row, only the
                        // later one's values remain. A row index past the table throws and is
                        // reported by the catch.
                        for (int i = 0; i < DisplayedCFs.Length; i++)
                        {
                            string aTitle = CFChtTitles[i];
                            Cashflows aCF = DisplayedCFs[i];

                            if (aCF != null  && aTitle != null )
                            {
                                // The loop is bounded by the Interest count but also reads
                                // Dates[j] and Principal[j], so those lists must be at least as
                                // long.
                                for (int j = 0; j < aCF.Interest.Count(); j++)
                                {
                                    DateTime aCFDate = aCF.Dates[j];
                                    int diffNM = Dates.NMths( dtExtMin,  aCFDate);

                                    dtCFs.Rows[diffNM][aTitle + " Interest"] = aCF.Interest[j];
                                    dtCFs.Rows[diffNM][aTitle + " Principal"] = aCF.Principal[j];
                                }
                            }

                        }



                        // The regime text selects the curves. Any value not matched below,
                        // including an empty box, keeps the SII set. A curve at slot i is labelled
                        // with CFChtTitles[i], and unused slots stay null so they get no column.
                        string Regime = cboCFsRegime.Text;
                        string country = theFI.Country;
                        DateTime valDate = theFI.ValuationDate;
                        Curve[] curves = new Curve[6] { theFI.SIICurveBase, theFI.SIICurveUp, theFI.SIICurveDown, null, null, null };

                        if (Regime == "Bermuda")
                        {
                            curves = new Curve[6] { theFI.BMACurveBase, theFI.BMACurveUp, theFI.BMACurveDown, null, null, null };
                        }
                        else if (Regime == "Singapore")
                        {
                            curves = new Curve[6] { theFI.SingCurveBase, theFI.SingCurveUp, theFI.SingCurveDown, null, null, null };
                        }
                        else if (Regime == "HKRBC")
                        {
                            curves = new Curve[6] { theFI.HKRBCCurveBase, theFI.HKRBCCurveUp, theFI.HKRBCCurveDown, null, null, null };
                        }
                        else if (Regime == "LAGIC")
                        {
                            curves = new Curve[6] { theFI.LAGICCurveBase, theFI.LAGICCurveRealIRUp, theFI.LAGICCurveRealIRDown, theFI.LAGICCurveExpInfUp, theFI.LAGICCurveExpInfDown, null };
                        }
                        else if (Regime == "ICS")
                        {
                            // ICS supplies only four curves, and the loops below use
                            // curves.Length, so a shorter array is handled.
                            curves = new Curve[4] { theFI.ICSCurveBase, theFI.ICSCurveMR, theFI.ICSCurveLU, theFI.ICSCurveLD };
                        }
                        else if (Regime == "LICAT")
                        {
                            curves = new Curve[6] { theFI.LicatBase, theFI.LicatDDD, theFI.LicatUND, theFI.LicatUUU, theFI.LicatDUU, null };
                        }

                        // One row per point of the first curve: the tenor column plus each present
                        // curve's R at that position. Every other curve must therefore have at
                        // least as many points as curves[0], and curves[0] must be non-null.
                        DataTable dtRFRsCurves = new DataTable();
                        dtRFRsCurves.Clear();
                        dtRFRsCurves.Columns.Add("Tenor (Year)");
                        for (int i = 0; i < curves.Length; i++)
                        {
                            if (curves[i] != null && CFChtTitles[i] != null)
                            {
                                dtRFRsCurves.Columns.Add(CFChtTitles[i]);
                            }
                        }

                        for (int j = 0; j < curves[0].Points.Count; j++)
                        {
                            DataRow theRow = dtRFRsCurves.NewRow();
                            // The tenor label is the position plus one, not a value read from the
                            // point, so the third point is labelled "3".
                            theRow["Tenor (Year)"] = (j+1).ToString("0");
                            for (int i = 0; i < curves.Length; i++)
                            {
                                if (curves[i] != null && CFChtTitles[i] != null)
                                {
                                    theRow[CFChtTitles[i]] = curves[i].Points[j].R;
                                    
                                }

                            }
                            dtRFRsCurves.Rows.Add(theRow);
                        }



                        // The two lists run in parallel: the name at index k becomes the sheet for
                        // the table at index k.
                        List<string> SheetNames = new List<string>();
                        List<DataTable> theDTs = new List<DataTable>();

                        SheetNames.Add(Regime + " - Cashflows");
                        theDTs.Add(dtCFs);



                        SheetNames.Add(country + " - " + Regime + " Curves");
                        theDTs.Add(dtRFRsCurves);


                        
                        // The call/put PV tables follow the same regime choice, with SII again as
                        // the fallback. Each table is paired with a sheet label by index.
                        DataTable[] CallPutPVDTs = new DataTable[3] { theFI.dtCallPutDatePVsSIIBase, theFI.dtCallPutDatePVsSIIUp, theFI.dtCallPutDatePVsSIIDown };
                        string[] CallPutPVDTlabel = new string[3] { "CallPutPV_SII_Base", "CallPutPV_SII_Up", "CallPutPV_SII_Down" };
                        if (Regime == "Bermuda")
                        {
                            CallPutPVDTs = new DataTable[3] { theFI.dtCallPutDatePVsBMABase, theFI.dtCallPutDatePVsBMAUp, theFI.dtCallPutDatePVsBMADown };
                            CallPutPVDTlabel = new string[3] { "CallPutPV_BMA_Base", "CallPutPV_BMA_Up", "CallPutPV_BMA_Down" };
                        }
                        else if (Regime == "Singapore")
                        {
                            CallPutPVDTs = new DataTable[3] { theFI.dtCallPutDatePVsSingBase, theFI.dtCallPutDatePVsSingUp, theFI.dtCallPutDatePVsSingDown };
                            CallPutPVDTlabel = new string[3] { "CallPutPV_SingRBC_Base", "CallPutPV_SingRBC_Up", "CallPutPV_SingRBC_Down" };
                        }
                        else if (Regime == "HKRBC")
                        {
                            CallPutPVDTs = new DataTable[3] { theFI.dtCallPutDatePVsHKRBCBase, theFI.dtCallPutDatePVsHKRBCUp, theFI.dtCallPutDatePVsHKRBCDown };
                            CallPutPVDTlabel = new string[3] { "CallPutPV_HKRBC_Base", "CallPutPV_HKRBC_Up", "CallPutPV_HKRBC_Down" };
                        }
                        else if (Regime == "LAGIC")
                        {
                            CallPutPVDTs = new DataTable[5] { theFI.dtCallPutDatePVsLAGICBase, theFI.dtCallPutDatePVsLAGICRealIRUp, theFI.dtCallPutDatePVsLAGICRealIRDown, theFI.dtCallPutDatePVsLAGICExpInfUp, theFI.dtCallPutDatePVsLAGICExpInfDown };
                            CallPutPVDTlabel = new string[5] { "CallPutPV_LAGIC_Base", "CallPutPV_RealIRUp", "CallPutPV_RealIRDown", "CallPutPV_ExpInfUp", "CallPutPV_ExpInfDown" };
                        }
                        else if (Regime == "ICS")
                        {
                            CallPutPVDTs = new DataTable[4] { theFI.dtCallPutDatePVsICSBase, theFI.dtCallPutDatePVsICSMR, theFI.dtCallPutDatePVsICSLU, theFI.dtCallPutDatePVsICSLD };
                            // Only four tables exist for ICS, and the loop below runs over the
                            // table count, so just the first four of these six labels are used.
                            CallPutPVDTlabel = new string[6] { "CallPutPV_ICS_Base", "CallPutPV_ICS_MR", "CallPutPV_ICS_LU", "CallPutPV_ICS_LD", "CallPutPV_ICS_TU", "CallPutPV_ICS_TD" };
                        }
                        else if (Regime == "LICAT")
                        {
                            CallPutPVDTs = new DataTable[5] { theFI.dtCallPutDatePVsLicatBase, theFI.dtCallPutDatePVsLicatDDD, theFI.dtCallPutDatePVsLicatUND, theFI.dtCallPutDatePVsLicatUUU, theFI.dtCallPutDatePVsLicatDUU };
                            CallPutPVDTlabel = new string[5] { "CallPutPV_LICAT_Base", "CallPutPV_LICAT_DDD", "CallPutPV_LICAT_UND", "CallPutPV_LICAT_UUU", "CallPutPV_LICAT_DUU" };
                        }

                        // The tables are added as they are. The label array must be at least as
                        // long as the table array for this indexing to hold.
                        for (int i = 0; i < CallPutPVDTs.Length; i++)
                        {
                                SheetNames.Add(CallPutPVDTlabel[i]);
                                theDTs.Add(CallPutPVDTs[i]);
                            
                        }

                        // Both lists are reversed together, so the pairs stay matched. The sheets
                        // then run from the last call/put table back to the first, then the
                        // curves, then the cashflows.
                        SheetNames.Reverse();  theDTs.Reverse(); 
                        Utilities.ExportDTsToExcel(SheetNames.ToArray(), null,null, theDTs.ToArray());

                    }
                    catch (Exception ex)
                    {
                        MessageBox2.Show(ex.Message, "Error");
                    }
                    finally
                    {
                        // Runs on success and on error, so the wait cursor never stays after the
                        // export attempt.
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox2.Show("No cashflows to show", "Error");
                }

            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// A close started by the user is cancelled and the form is hidden instead, so the same
        /// instance can be shown again. Closes for other reasons, such as application exit, proceed
        /// normally.
        /// </summary>
        private void FormCFs_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        #region Curve
        /// <summary>
        /// Shared tooltip for the regime curve charts: the series name, "Y" with the axis label,
        /// then on a new line the value to three decimals with "%". For example, series "Base",
        /// label "10" and value 2.5 give "Base Y10" and "2.500%".
        /// </summary>
        public void ShowCurveChartPointToolTip( System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                try
                {
                    int index = e.HitTestResult.PointIndex;
                    string SeriesName = e.HitTestResult.Series.Name;
                    DataPoint datapoint = e.HitTestResult.Series.Points[index];
                    e.Text = SeriesName + " Y" + datapoint.AxisLabel + Environment.NewLine + datapoint.YValues[0].ToString("0.000") + "%";
                }
                catch (Exception ex)
                {
                    MessageBox2.Show(ex.Message, "Error");
                }
            }
        }

        /// <summary>
        /// This handler and the six below it only forward to the shared formatter, so every curve
        /// chart's tooltips stay in one format.
        /// </summary>
        private void chartSIICurves_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            ShowCurveChartPointToolTip(e);
        }

        private void chartBermudaCurves_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            ShowCurveChartPointToolTip(e);
        }

        private void chartLAGICCurves_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            ShowCurveChartPointToolTip(e);
        }

        private void chartICSCurves_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            ShowCurveChartPointToolTip(e);
        }
        private void chartSingaporeCurves_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            ShowCurveChartPointToolTip(e);
        }
        private void chartHKRBCCurves_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            ShowCurveChartPointToolTip(e);
        }
        private void chartLICATCurves_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {
            ShowCurveChartPointToolTip(e);
        }
        #endregion






        /// <summary>
        /// Each curve button calls the main form's matching menu handler directly with null sender
        /// and arguments, so the button runs the same method as the menu entry.
        /// </summary>
        private void btnGetSIICurve_Click(object sender, EventArgs e)
        {
            MainForm.menuItemGetRFRs_Click(null, null);

        }

        private void btnSetSIICurve_Click(object sender, EventArgs e)
        {
            MainForm.menuItemSetRFRs_Click(null, null);
        }

        private void btnSetSIICurveBase_Click(object sender, EventArgs e)
        {
            MainForm.menuItemSIIRFRSetBase_Click(null, null);
        }

        private void btnGetBMACurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemBMACurvesGet_Click(null, null);

        }

        private void btnSetBMACurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemBMACurvesSet_Click(null, null);
        }

        private void btnSetBMACurvesBase_Click(object sender, EventArgs e)
        {
            MainForm.menuItemBMACurvesSetBase_Click(null, null);
        }

        private void btnGetLAGIC_Click(object sender, EventArgs e)
        {
            MainForm.menuItemLAGICGet_Click(null, null);

        }

        private void btnSetLAGIC_Click(object sender, EventArgs e)
        {
            MainForm.menuItemLAGICSet_Click(null, null);
        }

        private void btnSetLAGICBase_Click(object sender, EventArgs e)
        {
            MainForm.menuItemLAGICSetBase_Click(null, null);
        }

        private void btnGetICSCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemGetICSRFR_Click(null, null);
        }

        private void btnSetICSCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemSetICSRFR_Click(null, null);
        }

        private void btnGetSingCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemSingRBCRFRGet_Click(null, null);
        }

        private void btnSetSingCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemSingRBCRFRSet_Click(null, null);
        }

        private void btnSetSingCurvesBase_Click(object sender, EventArgs e)
        {
            MainForm.menuItemSingRBCSetBase_Click(null, null);
        }

        private void btnGetHKRBCCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemHKRBCRFRGet_Click(null, null);
        }

        private void btnSetHKRBCCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemHKRBCRFRSet_Click(null, null);
        }

        private void btnGetLICATCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemLICATGet_Click(null, null);
        }

        private void btnSetLICATCurves_Click(object sender, EventArgs e)
        {
            MainForm.menuItemLICATSet_Click(null, null);
        }

        private void btnSetLICATCurvesBase_Click(object sender, EventArgs e)
        {
            MainForm.menuItemLICATSetBase_Click(null, null);

        }

        private void FormCFs_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, when disposing is true, and not
            // from finalization. The base class then releases the form's own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
