/*
 * Edits a schedule of call and put dates and prices as a three-column table (Date text, Type text,
 * Price double) bound to the grid. The constructor turns the incoming date/price array pairs into
 * rows. SetCallPuts sorts the rows, splits them by type back into arrays and writes those onto the
 * main form. Save & Close, Clear All and form closing all call SetCallPuts; because Close raises
 * FormClosing, Save & Close runs it twice. Upload replaces the table with spreadsheet contents,
 * and Download exports it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyraRia.Properties;

namespace CyraRia
{
    public partial class FormCallPutSchedule : FormBase
    {
        /// <summary>
        /// The main form receives the rebuilt arrays in SetCallPuts. dtMain is the grid's data
        /// source and is swapped for a new table on upload.
        /// </summary>
        public Form1 MainForm;
        public System.Data.DataTable dtMain;

        public FormCallPutSchedule(Form1 frmMain, DateTime[] callDates, double[] callPrices, DateTime[] putDates, double[] putPrices)
        {
            InitializeComponent();

            Icon = Resources.favicon;
            MainForm = frmMain;
            int TotalCalls = 0;
            int TotalPuts = 0;
            try
            {
                dtMain = new DataTable();
                // Dates are kept as yyyy-MM-dd text, whose text order matches date order, so
                // sorting the Date column gives chronological order.
                dtMain.AddColumnsWithType(new string[] { "Date", "Type", "Price" }, new Type[] { typeof(string), typeof(string), typeof(double) });
                // A side is loaded only when both its arrays are non-null and equal in length;
                // otherwise it is skipped silently. For example, three call dates with two call
                // prices give no call rows at all.
                if (callDates != null && callPrices != null && callDates.Length == callPrices.Length)
                {
                    TotalCalls = callDates.Length;
                    for (int i = 0; i < TotalCalls; i++)
                    {
                        DataRow row = dtMain.NewRow();
                        row["Date"] = callDates[i].ToString("yyyy-MM-dd");
                        row["Type"] = "call";
                        row["Price"] = (object)callPrices[i];
                        dtMain.Rows.Add(row);
                    }
                }
                if (putDates != null && putPrices != null && putDates.Length == putPrices.Length)
                {
                    TotalPuts = putDates.Length;
                    for (int i = 0; i < TotalPuts; i++)
                    {
                        DataRow row = dtMain.NewRow();
                        row["Date"] = putDates[i].ToString("yyyy-MM-dd");
                        row["Type"] = "put";
                        row["Price"] = (object)putPrices[i];
                        dtMain.Rows.Add(row);
                    }
                }
                // Clearing and then resetting DataSource makes the grid rebind even when the table
                // reference has not changed.
                dgv1.DataSource = null;
                dgv1.DataSource = dtMain;
            }
            catch (Exception ex)
            {
                // On an error the form still opens, showing whatever rows were added before the
                // failure.
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
        /// <summary>
        /// Commits the table to the main form. The arrays are assigned only after every row is
        /// read, so a row that fails to convert leaves the main form's schedule unchanged.
        /// </summary>
        private void SetCallPuts()
        {
            try
            {
                List<DateTime> callDates = new List<DateTime>();
                List<double> callPrices = new List<double>();
                List<DateTime> putDates = new List<DateTime>();
                List<double> putPrices = new List<double>();
                // Sorting first means the call and put arrays come out in ascending date order.
                dtMain.Sort("Date", "ASC");
                for (int i = 0; i < dtMain.Rows.Count; i++)
                {
                    DataRow row = dtMain.Rows[i];
                    // Type is compared after lowercasing, so "Call" counts as a call. Rows with
                    // any other type are ignored.
                    string type = row["Type"].ToString().ToLower();
                    if (type == "call")
                    {
                        callDates.Add(row["Date"].ToString().ToDateTime(true));
                        callPrices.Add(Convert.ToDouble(row["Price"]));
                    }
                    else if (type == "put")
                    {
                        putDates.Add(row["Date"].ToString().ToDateTime(true));
                        putPrices.Add(Convert.ToDouble(row["Price"]));
                    }
                }
                // When a side has no rows, the main form gets null for that side rather than empty
                // arrays.
                if (callDates.Count > 0)
                {
                    MainForm.CallDates = callDates.ToArray();
                    MainForm.CallPrices = callPrices.ToArray();
                }
                else
                {
                    MainForm.CallDates = null;
                    MainForm.CallPrices = null;
                }
                if (putDates.Count > 0)
                {
                    MainForm.PutDates = putDates.ToArray();
                    MainForm.PutPrices = putPrices.ToArray();
                }
                else
                {
                    MainForm.PutDates = null;
                    MainForm.PutPrices = null;
                }
                // Rebinds so the grid shows the rows in their new sorted order.
                dgv1.DataSource = null;
                dgv1.DataSource = dtMain;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
        private void btnDone_Click(object sender, EventArgs e)
        {
            SetCallPuts();
            this.Close();
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Clear All commits at once, so the main form's call and put arrays become null
            // straight away.
            dtMain.Clear();
            dgv1.DataSource = null;
            dgv1.DataSource = dtMain;
            SetCallPuts();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Only a table with at least one row is exported.
            if(dtMain != null && dtMain.Rows.Count > 0)
                dtMain.ExportToExcel("CallPutSchedule", null);
            else
                MessageBox2.Show("Call/Put schedule empty", "No Data to Export", MessageBoxButtons.OK, 400);
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Inputsheet to load:";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sLoadFileName = openFileDialog1.FileName;
                if (sLoadFileName.Trim() != "")
                {
                    try
                    {
                        // Read the Excel file and set the data source
                        this.Cursor = Cursors.WaitCursor;
                        DataTable dt1 = Utilities.ReadSingleDTFromExcel(sLoadFileName, true, true, "CallPutSchedule");
                        // A missing or empty sheet leaves the current table in place.
                        if (dt1 == null || dt1.Rows.Count == 0)
                        {
                            MessageBox2.Show("Call/Put schedule empty", "No Data to Import", MessageBoxButtons.OK, 400);
                            return;
                        }
                        else
                            dtMain = dt1;
                        // The uploaded table replaces dtMain wholesale. It must have a Date column
                        // for this loop, and Type and Price columns for SetCallPuts.
                        for (int i = 0; i < dtMain.Rows.Count; i++)
                        {
                            DataRow row = dtMain.Rows[i];
                            // Rewrites each date as yyyy-MM-dd text so the loaded dates sort the
                            // same way as dates entered in the grid.
                            row["Date"] = row["Date"].ToString().ToDateTime(true).ToString("yyyy-MM-dd");
                        }
                        dgv1.DataSource = null;
                        dgv1.DataSource = dtMain;
                    }
                    catch (Exception ex)
                    {
                        MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one call dated two years after the main form's valuation date, priced at 100. It
        /// reaches the main form only when SetCallPuts runs.
        /// </summary>
        private void btnExample_Click(object sender, EventArgs e)
        {
            if (dtMain != null)
            {
                DataRow row = dtMain.NewRow();
                row["Date"] = MainForm.dtpValDate.Value.Date.AddYears(2).ToString("yyyy-MM-dd");
                row["Type"] = "call";
                row["Price"] = 100;
                dtMain.Rows.Add(row);
            }
        }

        /// <summary>
        /// Closing by any route, including the title bar, commits the table, so edits are kept even
        /// without pressing Save &amp; Close.
        /// </summary>
        private void FormCallPutSchedule_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetCallPuts();
        }
    }
}
