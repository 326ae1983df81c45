/*
 * Maintains the asset-allocation table behind the efficient-frontier form and keeps its "Total"
 * row up to date. The constructor builds an empty two-column table bound to the allocations grid
 * and wires up the numeric-constraint controls. Users add columns from the portfolio form's model
 * table, either copied row by row or as weight-averaged aggregates. The refresh handler removes
 * and rebuilds the "Total" row, using one cached summary rule per column. SummaryMetricChoices and
 * M are shared between handlers, so the refresh must have set M before the pull handler copies
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using ExcelDataReader;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using System.Reflection;
using System.Linq.Expressions;

namespace CyraRia
{
    public partial class FormEF : FormBase
    {
        /// <summary>
        /// Holds the same DataTable object as the portfolio form's dtMain, not a copy. It is filled
        /// only while null, so later changes on the portfolio form are seen only through that
        /// shared reference.
        /// </summary>
        public DataTable dtMain_EFCopy;
        public DataTable dtAllocs;
        public DataTable dtTRS;
        public double[,] TRS;
        public bool[] IsQtrlySeries;
        /// <summary>
        /// M is the number of asset rows, not counting the "Total" row. It is set only by the
        /// refresh handler, and the pull handler and GetColumnSummaryValue use it as a row limit.
        /// </summary>
        public int N;
        public int M;
        public String[] DATES;
        public double[] TOTAL_YEARS;
        public double[] TOTAL_RETURNS;
        public double[] ANNUALISED_RETURNS;
        public string[] ASSET_CLASSES;
        public List<string> NumColumns;
        public List<string> VerbalColumns;
        
        /// <summary>
        /// Order matters: GetColumnSummaryValue treats index 0 as weighted average, 1 as
        /// allocation-weighted sum and 2 as plain sum. "None" is also tested as a literal string.
        /// </summary>
        public string[] SummaryMetrics = { "Weighted Average", "Weighted Sum", "Simple Sum", "None" };

        /// <summary>
        /// When null, pulled columns are copied by row position. When set, it names the model-table
        /// column that is combined with Currency to build aggregation keys matching "Asset Class".
        /// </summary>
        public string MPCol4Agg;
        /// <summary>
        /// Caches the summary rule chosen for each column name so the user is prompted at most once
        /// per column. Some entries are overwritten on every refresh.
        /// </summary>
        public Dictionary<string, string> SummaryMetricChoices;
        /// <summary>
        /// Count of constraint-column combo boxes found by AttachNumConAutoUpdatesAndChecks. It is
        /// recounted from zero each time that method runs.
        /// </summary>
        public int NoNumCons;
        private double[] ACExpRets;
        /// <summary>
        /// Allocation values of the first M or n rows. AddColumnSummary refreshes it on every call.
        /// </summary>
        private double[] CurrAllocs;
        public bool ThereAreLiabilities;
        /// <summary>
        /// Columns of the freshly created allocations table.
        /// </summary>
        public static string[] UserInputCols = new string[] { "Asset Class", "Current Allocation" };
        /// <summary>
        /// The two columns that are always supplied by the user.
        /// </summary>
        public static string[] AbsoluteRequiredColumns = new string[] { "Asset Class", "Current Allocation" };
        /// <summary>
        /// Every one of these columns must exist before a "Total" row is built. They are also
        /// skipped by the generic per-column summary loop, which means Expected Return and
        /// Annualised Volatility are summarised by dedicated code instead.
        /// </summary>
        public static string[] MinimumAllocsColumns = new string[] { "Index", "Asset Class", "Current Allocation", "Expected Return", "Annualised Volatility", "Lower Bound", "Upper Bound" };
        /// <summary>
        /// Identifier and text columns whose summary rule is forced to "None", so no total is
        /// written for them.
        /// </summary>
        public static string[] NoSummaryActionColumns = new string[] { "Asset Class", "ID", "Model ISIN", "CoRe ISIN", "CoRe Identifier", "CoRe PortCode", "Corresponding Column", "IDX SYS Link", "Key Idx", "Rating Driver Country", "Currency", "Rating", "Rating Driver Sector" };
        /// <summary>
        /// Filled outside the code shown here. When non-empty, the refresh handler copies it into
        /// the Annualised Volatility column and uses it for the portfolio volatility.
        /// </summary>
        private List<double> AnnVols;
        private DataTable dtAnnVols;
        private bool HasNAValsInRets;
        private int[] k_start;
        private int[] k_end;
        private double[,] RETS;
        private double[,] RETsForCorr;
        public DataTable dtRETS;
        public DataTable dtRETsForCorr;
        private double[,] CovaMat;
        private double[,] CorrMat;
        private DataTable dtCorrMat;

        private List<Color> stopColors;
        /// <summary>
        /// Colour ramp built in the constructor by interpolating the stop colours.
        /// </summary>
        private List<Color> colorList;
        public List<EF> EF_Records;

        public string LikelyIRSCRColName;
        public string LikelyEqSCRColName;
        public string LikelyPropSCRColName;
        public string LikelySpdSCRColName;
        public string LikelyCurrSCRColName;
        public string LikelyTotalMarketSCRColName;

        public bool UseCustomObj;
        public String CustomObjName;
        public String[] CustomObjACs;
        public double[,] CustomObjCorrMat;
        public DataTable dtCustomObjCorrMat;
        public Dictionary<String, double[,]> CustomObjAsCollection;

        private Form1 MainForm;
        private Rectangle dragBoxFromMouseDown;
        private int rowIndexFromMouseDown;
        private int colIndexFromMouseDown;
        private bool rowDrag;
        private bool colDrag;
        private int rowIndexOfItemUnderMouseToDrop;
        private string DragDropACname;
        private int colIndexOfItemUnderMouseToDrop;

        private System.ComponentModel.IContainer components;
        private DataGridView dgvAllocs;
        private Button btnPullColumn;
        private TabControl tabControlMain;
        private TabPage tabCurrAllocs;
        private Button btnImportTable;
        private OpenFileDialog openFileDialog1;
        private TabPage tabTRS;
        private DataGridView dgvTRS;
        private SplitContainer splitContainer1;
        private Chart ChartTRS;
        private Button btnReadFromPort;
        private Button btnAddRefreshSummary;
        private NotifyIcon notifyIcon1;
        private SplitContainer splitContainer3;
        private Panel panelCalibrateTailCorrs;
        private Label label3;
        private Button btnCalibrateCorrelation;
        private RadioButton rdbCorrCalibBottom10;
        private RadioButton rdbCorrCalibBottom25;
        private RadioButton rdbCorrCalibBottom50;
        private RadioButton rdbCorrCalibAll;
        private DataGridView dgvCorrMat;
        private DataGridView dgvAnnVols;
        private Button btnCalibrateEF;
        private SplitContainer splitContainer5;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer4;
        private Chart ChartEF;
        private Panel panelEFControls;
        private ComboBox cboEFCon6Metric;
        private ComboBox cboEFCon5Metric;
        private ComboBox cboEFCon4Metric;
        private ComboBox cboEFCon3Metric;
        private ComboBox cboEFCon2Metric;
        private ComboBox cboEFCon1Metric;
        private TextBox txtEFCon6Val;
        private TextBox txtEFCon5Val;
        private TextBox txtEFCon4Val;
        private ComboBox cboEFCon6Type;
        private ComboBox cboEFCon5Type;
        private ComboBox cboEFCon4Type;
        private ComboBox cboEFAddCon6;
        private ComboBox cboEFAddCon5;
        private ComboBox cboEFAddCon4;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label15;
        private TextBox txtEFCon3Val;
        private TextBox txtEFCon2Val;
        private Label label10;
        private TextBox txtEFCon1Val;
        private ComboBox cboEFCon3Type;
        private ComboBox cboEFCon2Type;
        private ComboBox cboEFCon1Type;
        private ComboBox cboEFAddCon3;
        private ComboBox cboEFAddCon2;
        private Label label7;
        private ComboBox cboEFAddCon1;
        private TextBox txtEFResolution;
        private Label label4;
        private TextBox txtEFHighRet;
        private Label label2;
        private TextBox txtEFLowRet;
        private Label label1;
        private DataGridView dgvEFdata;
        private ListBox lbxEFs;
        private Button btnImportTRS;
        private Button btnExportEF;
        private Button btnExportCurrAllocs;
        private Button btnImportConstraints;
        private TabControl tabReturnSeries;
        private TabPage tabTotalReturns;
        private TabPage tabMonthlyReturns;
        private TabPage tabSelectedReturns;
        private DataGridView dgvMthlyRets;
        private DataGridView dgvSelectedRets;
        private TabControl tabControl1;
        private TabPage tabNumCon;
        private TabPage tabVerbalCon;
        private Label label5;
        private ComboBox cboEFAddCon7;
        private ComboBox cboEFCon12Metric;
        private ComboBox cboEFAddCon8;
        private ComboBox cboEFAddCon9;
        private ComboBox cboEFCon11Metric;
        private ComboBox cboEFCon7Type;
        private ComboBox cboEFCon10Metric;
        private ComboBox cboEFCon8Type;
        private ComboBox cboEFCon9Metric;
        private ComboBox cboEFCon9Type;
        private ComboBox cboEFCon8Metric;
        private TextBox txtEFCon7Val;
        private ComboBox cboEFCon7Metric;
        private Label label6;
        private TextBox txtEFCon12Val;
        private TextBox txtEFCon8Val;
        private TextBox txtEFCon11Val;
        private TextBox txtEFCon9Val;
        private TextBox txtEFCon10Val;
        private Label label8;
        private ComboBox cboEFCon12Type;
        private ComboBox cboEFAddCon10;
        private ComboBox cboEFCon11Type;
        private ComboBox cboEFAddCon11;
        private ComboBox cboEFCon10Type;
        private ComboBox cboEFAddCon12;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label13;
        private Label label14;
        private Label label16;
        private Label label12;
        private Label label11;
        private Label label9;
        private Chart ChartRiskReturn;
        private Label label27;
        private Label label26;
        private ComboBox cboRRyaxis;
        private ComboBox cboRRxaxis;
        private Panel panelRRScatter;
        private ListBox lbxVConEntries1;
        private Label label28;
        private TextBox txtVConCoeffi;
        private ListBox lbxVConEntries2;
        private Label label30;
        private Button btnVConAdd;
        private RichTextBox rbxVConAll;
        private Label label32;
        private ComboBox cboVConCol1;
        private Label label33;
        private TextBox txtVConAddVal;
        private Label label35;
        private ComboBox cboVConType;
        private Button btnExportRRChart;
        private SplitContainer splitContainer6;
        private TabControl tabControlAAChartData;
        private TabPage tabEFdata;
        private TabPage tabEFAAChart;
        private Chart ChartEFAA;
        private Chart ChartCurrAA;
        private Button btnExportEFAAChart;
        private Button btnExportEFChart;
        private Button btnExportCorrMat;
        private FlowLayoutPanel flpAllocCtrls;
        private Button btnAddNewColumn;
        private SplitContainer splitContainer7;
        private Label label29;
        private Button btnRapidSCR;
        private Button btnExportTRSSeries;
        private Button btnSCRWaterfall;
        private Button btnRatIdx;
        private ToolTip toolTip1;
        private TabPage tabOtherCons;
        private Label label31;
        private TextBox txtTotWgtCon;
        private Label label34;
        private TabControl tabHiddenTabs;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label36;
        private DataGridView dgvCustomObj;
        private Panel panelCustomObjCtrls;
        private Button btnUploadCustomObj;
        private Button btnSetCustomObj;
        private Button btnClearCustomObj;
        private Button btnDownloadCustomObj;
        private ListBox lbxEFXAxisChoices;
        private Label lblEFXAxisChoices;

        public FormEF(Form1 mainForm)
        {
            InitializeComponent();
            // The main form becomes the owner, and its frmPort is where the pull handler finds the
            // model table.
            MainForm = mainForm;            //Keep record of reference of another instance of form
            this.Owner = MainForm;
            this.StartPosition = FormStartPosition.CenterParent;      //Centre to parent form
            this.Icon = CyraRia.Properties.Resources.favicon;
            // Allocations are changed through code and imported tables, not by adding or deleting
            // grid rows. Column reordering is still allowed.
            dgvAllocs.SetStyle(false);
            dgvAllocs.AllowUserToDeleteRows = false;
            dgvAllocs.AllowUserToAddRows = false;
            dgvAllocs.AllowUserToOrderColumns = true;
            // Must run before any handler touches dtAllocs, because every handler assumes the
            // table exists.
            this.InitiateALLOCS();
            NumColumns = new List<string>();
            VerbalColumns = new List<string>();
            // Hides every series of every chart on the form from the legend.
            foreach (var chart in this.GetAllSubControls2(this, typeof(Chart)))
            {
                foreach (var s in ((Chart)chart).Series)
                {
                    s.IsVisibleInLegend = false;
                }
            }
            // Colours every button now and again whenever its Enabled state changes.
            foreach (var b in this.GetAllSubControls2(this, typeof(Button)))
            {
                (b as Button).SetColor();
                b.EnabledChanged += Utilities.SetBtnColorEventHander;
            }
            this.AttachNumConAutoUpdatesAndChecks();
            stopColors = new List<Color>();
            stopColors.Add(Color.Blue);
            stopColors.Add(Color.Cyan);
            stopColors.Add(Color.YellowGreen);
            stopColors.Add(Color.Orange);
            stopColors.Add(Color.Red);
            // Five stop colours are spread over 101 interpolated colours.
            colorList = Utilities.InterpolateColors(stopColors, 101);
            EF_Records = new List<EF>();

        }

        /// <summary>
        /// Replaces the allocations table with a new empty one holding only UserInputCols and
        /// rebinds the grid. Anything held by the old table, including a "Total" row, is dropped.
        /// </summary>
        public void InitiateALLOCS()
        {
            dtAllocs = null;
            dtAllocs = new DataTable();
            dtAllocs.Columns.Clear();
            dtAllocs.AddColumns(UserInputCols);
            dgvAllocs.DataSource = null;
            dgvAllocs.DataSource = dtAllocs;           
            // Padding the default row-header content by the full header width pushes the grid's
            // own header drawing out of view. The RowPostPaint handler then draws the header text
            // itself.
            this.dgvAllocs.RowHeadersDefaultCellStyle.Padding = new Padding(dgvAllocs.RowHeadersWidth);
            this.dgvAllocs.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgvAllocs_RowPostPaint);
        }

        /// <summary>
        /// Paints each row header by hand: it fills the header cell inset by one pixel with the
        /// header background colour, then draws the header cell's Value, or nothing if that value
        /// is null, offset 2 pixels right and 4 down.
        /// </summary>
        private void dgvAllocs_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var rowidx = dgvAllocs.Rows[e.RowIndex].HeaderCell.Value;
            e.Graphics.FillRectangle(new SolidBrush(dgvAllocs.RowHeadersDefaultCellStyle.BackColor),
                e.RowBounds.Left + 1, e.RowBounds.Top + 1, dgvAllocs.Rows[e.RowIndex].HeaderCell.Size.Width - 2, dgvAllocs.Rows[e.RowIndex].HeaderCell.Size.Height - 2);
            e.Graphics.DrawString(rowidx == null ? string.Empty : rowidx.ToString(),
                dgvAllocs.Font, new SolidBrush(dgvAllocs.RowHeadersDefaultCellStyle.ForeColor), new PointF(e.RowBounds.Left + 2, e.RowBounds.Top + 4));
        }

        /// <summary>
        /// Finds the constraint controls on the numeric-constraint tab by their tag. Combo boxes
        /// tagged "concol" and "conmetric" get change handlers, and "conval" text boxes get
        /// keystroke validation. Any exception is shown in a message box instead of being thrown.
        /// </summary>
        public void AttachNumConAutoUpdatesAndChecks()
        {
            try
            {
                this.NoNumCons = 0;
                foreach (ComboBox cbo in tabNumCon.GetAllSubControlsWithTag<ComboBox>("concol"))
                {
                    cbo.SelectedIndexChanged += new EventHandler(this.cboEFAddCon_SelectedIndexChanged);
                    this.NoNumCons += 1;
                }
                foreach (ComboBox cbo in tabNumCon.GetAllSubControlsWithTag<ComboBox>("conmetric"))
                {
                    cbo.SelectedIndexChanged += new EventHandler(this.cboEFConMetric_SelectedIndexChanged);
                }
                foreach (TextBox txt in tabNumCon.GetAllSubControlsWithTag<TextBox>("conval"))
                {
                    txt.KeyPress += new KeyPressEventHandler(NumericInputValidation);
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }
        /// <summary>
        /// Rebuilds the "Total" row. Order matters: the old Total row is removed first so that M
        /// counts only asset rows and the allocation sum does not include the previous total. Every
        /// required column is then checked, the row is filled column by column, and finally the
        /// rating, the SCR refresh, the row selection and the combo boxes are updated.
        /// </summary>
        private void btnUpdateAssetClassAndCheckAddSummaryRow_Click(object sender, EventArgs e)
        {
            try
            {
                this.dtAllocs.DeleteRow("Asset Class","Total");
                M = this.dtAllocs.Rows.Count;
                foreach (var req in MinimumAllocsColumns)
                {
                    if (!this.dtAllocs.Columns.Contains(req))
                    {
                        // Stops on the first required column that is missing, and leaves the table
                        // without a Total row.
                        MessageBox2.Show("Must contain the '" + req + "' column!", "Column Missing", MessageBoxButtons.OK, 400);
                        return;
                    }
                }
                if (M > 0)
                {
                    CurrAllocs = this.dtAllocs.Column2DblArray("Current Allocation", M);
                    DataRow row;
                    bool addtolist = false;
                    // After the deletion the row count normally equals M, so a new row is created.
                    // A table still holding a Total row (M+1 rows) has it moved to index M. Any
                    // other count throws and is reported in the catch.
                    if (dtAllocs.Rows.Count == M)
                    {
                        row = dtAllocs.NewRow();
                        addtolist = true;
                    }
                    else if (dtAllocs.Rows.Count == M + 1)
                    {
                        row = dtAllocs.FindRow("Asset Class", "Total");
                        dtAllocs.MoveRow("Asset Class", "Total", M);
                    }
                    else throw new ArgumentException("Number of assets = " + M.ToString() + " while number of data table rows = " + dtAllocs.Rows.Count.ToString(), "Rows Mismatch");
                    if (row != null )
                    {
                        // The new row must be added before the loop below, because
                        // AddColumnSummary adds another row if the table still has exactly M rows.
                        if (addtolist) dtAllocs.Rows.Add(row);
                        row["Asset Class"] = "Total";
                        row["Current Allocation"] = CurrAllocs.Sum();
                        if (dtAllocs.Columns.Contains("Annualised Volatility") && AnnVols != null && AnnVols.Count > 0)
                        {
                            dtAllocs.PopulateColumn("Annualised Volatility", AnnVols.ToArray());
                            // Portfolio volatility is computed from the current weights, the
                            // annual volatilities and CorrMat. The volatilities are taken from
                            // AnnVols, not from the grid.
                            double totvol = Matrix.PortVol(CurrAllocs, AnnVols.ToArray(), CorrMat);
                            dtAllocs.Rows[M]["Annualised Volatility"] = totvol.Round(6);
                        }
                        // Writes fixed weighted-sum totals for Expected Return, SpdSCR and Total
                        // Market SCR, and marks identifier columns as "None".
                        CheckAddSummaryMetricChoices(M);
                        foreach (string colName in dtAllocs.ColumnNames())
                        {
                            // Only numeric columns outside the required set are summarised here. A
                            // column with no cached rule may open a prompt.
                            if (!MinimumAllocsColumns.Contains(colName) && dtAllocs.IsNumericColumn(colName))
                            {
                                string action = GetColumnSummaryType(colName, M);
                                if (!string.IsNullOrEmpty(action) && action != "None")
                                {
                                    AddColumnSummary(dtAllocs, M, colName, action);
                                }
                            }
                        }
                        // When both rating columns exist and the total Rating Index parses as a
                        // number, the rating text in the Total row is derived from that index.
                        if (dtAllocs.Columns.Contains("Rating Index") && dtAllocs.Columns.Contains("Rating") && !string.IsNullOrEmpty(dtAllocs.Rows[M]["Rating Index"].ToString()) && Extensions.CanConvert(dtAllocs.Rows[M]["Rating Index"].ToString(), typeof(double)))
                        {
                            dtAllocs.Rows[M]["Rating"] = Ratings.Idx2RatFrac(System.Convert.ToDouble(dtAllocs.Rows[M]["Rating Index"]), 0);
                        }

                        CalcRefreshTotalMarketSCR();
                        this.dgvAllocs.SelectRow("Asset Class", "Total");
                        this.PopulateNumColumnsInComboboxes();
                    }
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }
        /// <summary>
        /// Reassigns the rules for Expected Return, SpdSCR and Total Market SCR to Weighted Sum on
        /// every call, so a different rule chosen earlier for them never survives. It also writes
        /// their totals at row n, creating that row if the table has only n rows. Identifier
        /// columns present in the table are set to "None".
        /// </summary>
        public void CheckAddSummaryMetricChoices(int n)
        {
            if (this.SummaryMetricChoices == null) { this.SummaryMetricChoices = new Dictionary<string, string>(); }
            if (this.dtAllocs.Columns.Contains("Expected Return"))
            {
                SummaryMetricChoices["Expected Return"] = SummaryMetrics[1];
                AddColumnSummary(dtAllocs, n, "Expected Return", SummaryMetricChoices["Expected Return"]);
            }
            if (this.dtAllocs.Columns.Contains("SpdSCR"))
            {
                SummaryMetricChoices["SpdSCR"] = SummaryMetrics[1];
                AddColumnSummary(dtAllocs, n, "SpdSCR", SummaryMetricChoices["SpdSCR"]);
            }
            if (this.dtAllocs.Columns.Contains("Total Market SCR"))
            {
                SummaryMetricChoices["Total Market SCR"] = SummaryMetrics[1];
                AddColumnSummary(dtAllocs, n, "Total Market SCR", SummaryMetricChoices["Total Market SCR"]);
            }
            foreach (var colName in NoSummaryActionColumns)
            {
                if (dtAllocs.Columns.Contains(colName)) SummaryMetricChoices[colName] = "None";
            }
        }
        /// <summary>
        /// Resolves a column's summary rule. It first re-runs CheckAddSummaryMetricChoices, which
        /// also rewrites those three totals, then checks the cache, then the name patterns, and
        /// only then asks the user. A name containing "duration" is matched before the "scr" and
        /// "rat" tests, so it gets Weighted Average.
        /// </summary>
        public string GetColumnSummaryType(string colName, int n)
        {
            this.CheckAddSummaryMetricChoices(n);
            String action;
            if (SummaryMetricChoices.ContainsKey(colName)) { action = SummaryMetricChoices[colName]; }
            else if (colName.ContainsIC("duration",true)) { action = this.SummaryMetrics[0]; SummaryMetricChoices[colName] = action; }
            else if (colName.ContainsIC("scr", true)) { action = this.SummaryMetrics[1]; SummaryMetricChoices[colName] = action; }
            else if (colName.ContainsIC("rat", true)) { action = this.SummaryMetrics[0]; SummaryMetricChoices[colName] = action; }
            else
            {
                action = InputPrompt.ShowListBox("What summary row to add at the end of Column '" + colName + "'?", SummaryMetrics, "Summary Value", false, 100)[0];
                // An empty answer is not cached, so the same column prompts again on the next
                // refresh.
                if (!string.IsNullOrEmpty(action)) { SummaryMetricChoices[colName] = action; }
            }
            return action;
        }
        /// <summary>
        /// Writes one column's total into row n and labels that row "Total". Row n is appended if
        /// the table has exactly n rows, which assumes rows 0..n-1 are the assets.
        /// </summary>
        public void AddColumnSummary(DataTable dt, int n, string colName, string action)
        {
            CurrAllocs = dt.Column2DblArray("Current Allocation", n);
            if (dt.Rows.Count == n) { dt.Rows.Add(dt.NewRow()); }
            dt.Rows[n][colName] = GetColumnSummaryValue(dt, action, colName, n, true, 6);
            dt.Rows[n]["Asset Class"] = "Total";
        }
        /// <summary>
        /// Computes a column total by rule. For the sums the row limit is the field M, not the n
        /// parameter. The result is rounded to 6 places first and then to RoundDigits if Round is
        /// set. An unknown rule throws ArgumentException, and "None" yields 0.
        /// </summary>
        public Double GetColumnSummaryValue(DataTable dt, string action, string colName, int n, bool Round, int RoundDigits)
        {
            Double ret;
            if (action == this.SummaryMetrics[0])
            {
                double sum1 = Math.Round(dt.SumProductColumns(M, new string[] { "Current Allocation", colName }), 6); //Round to 6 decimal places because of accuracy error of double numbers
                double sum2 = Math.Round(dt.ConditionalWeightSum(M, "Current Allocation", colName),6);               //For the same reason as above
               // The sum-product is divided by ConditionalWeightSum only when that is positive.
               // Otherwise the undivided sum-product is returned, so a zero weight base gives the
               // sum-product rather than a division error. For example, allocations 0.6 and 0.4
               // with values 5 and 10 give a sum-product of 7, and 7 divided by a weight base of
               // 1.0 is 7.
               if (sum2 > 0) sum1 /= sum2;
                ret =  sum1;
            }
            else if (action == this.SummaryMetrics[1])
            {
                ret = Math.Round(dt.SumProductColumns(M, new string[] { "Current Allocation", colName }), 6);
            }
            else if (action == this.SummaryMetrics[2])
            {
                ret = Math.Round(dt.SumProductColumns(M, new string[] { colName }), 6); ;
            }
            else if (action == "None") { ret = 0.0; }
            else throw new ArgumentException("Invalid action type: " + action);
            if (Round) return ret.Round(RoundDigits);
            return ret;
        }



        /// <summary>
        /// Adds chosen columns from the portfolio form's model table to the allocations table. Each
        /// new column is filled either by row position or by weighted aggregation, a total is added
        /// if its rule calls for one, and the grid is rebound once at the end.
        /// </summary>
        private void btnPullColumn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dtMain_EFCopy == null)
                {
                    if (this.MainForm.frmPort != null && this.MainForm.frmPort.dtMain != null && this.MainForm.frmPort.dtMain.Rows.Count > 0)
                    {
                        dtMain_EFCopy = this.MainForm.frmPort.dtMain;
                    }
                    else
                    {
                        MessageBox2.Show("No model portfolio available. Please open the Portfolio Form and build a model portfolio", "Missing Data", MessageBoxButtons.OK, 400);
                        return;
                    }
                }
                // Offers only model-table columns that are not already in the allocations table,
                // leaving out Port, Weight and ExpRet_PC. The list is sorted alphabetically.
                string[] newcols = dtMain_EFCopy.ColumnNames().Except(new string[] {"Port","Weight","ExpRet_PC"}).Except(dtAllocs.ColumnNames()).ToArray();

            Array.Sort(newcols);
                if (newcols.Length > 0)
                {
                    string[] addcols = InputPrompt.ShowListBox("Please select columns to add. Ctrl + Click to multi-select.", newcols, "New Columns", true, 350);
                    if (addcols != null && addcols.Length > 0 && addcols[0] != null)
                    {
                        foreach (var addcol in addcols)
                        {
                            // The column is created with the DataTable default type, string, so
                            // numeric detection afterwards depends on the values copied in.
                            dtAllocs.Columns.Add(addcol);
                            if (this.MPCol4Agg == null)
                            {
                                bool asclassordersame = true;
                                // Rows are matched by position: row i of the model table is
                                // compared with row i of the allocations table over the first M
                                // rows. Any difference in ID versus Asset Class triggers the
                                // confirmation below.
                                for (int i = 0; i < M; i++)
                                {
                                    string mdlasset = dtMain_EFCopy.Rows[i]["ID"].ToString().Trim();
                                    string effasset = dtAllocs.Rows[i]["Asset Class"].ToString().Trim();
                                    if (mdlasset != effasset) { asclassordersame = false; }
                                }
                                if (!asclassordersame)
                                {
                                    if (MessageBox2.Show("Naming or ordering of asset classes different between the two forms. Continue?", "Naming or Ordering Difference", MessageBoxButtons.YesNo, 400) == DialogResult.No)
                                    {
                                        // Declining removes the column just added and rebinds
                                        // the grid before returning.
                                        dtAllocs.Columns.Remove(addcol);
                                        dgvAllocs.DataSource = null;
                                        dgvAllocs.DataSource = dtAllocs;
                                        this.PopulateNumColumnsInComboboxes();
                                        return;
                                    }
                                }
                                // Copies the first M values by position. This needs the model
                                // table to have at least M rows.
                                for (var j = 0; j < M; j++)
                                {
                                    this.dtAllocs.Rows[j][addcol] = this.dtMain_EFCopy.Rows[j][addcol];
                                }
                            }
                            else      //Aggregated Postion when more than 1 rows of the same key exist
                            {
                                var dict = new Dictionary<string, double[]>();
                                // Rows with a blank value are skipped. The other rows add their
                                // Weight to slot 0 and Weight times value to slot 1 under the key
                                // Currency + " " + the upper-cased MPCol4Agg value. For example,
                                // two "USD GOVT" rows with weights 0.2 and 0.3 and values 4 and 6
                                // give 0.8+1.8 = 2.6 over 0.5, which is 5.2.
                                foreach (DataRow est_row in this.dtMain_EFCopy.Rows)
                                {
                                    if (!string.IsNullOrEmpty(est_row[addcol].ToString()))
                                    {
                                        string mlPart = est_row[this.MPCol4Agg].ToString();
                                        string asclass = est_row["Currency"].ToString() + " " + mlPart.ToUpper();
                                        if (!dict.Keys.Contains(asclass))
                                        {
                                            dict[asclass] = new double[2];
                                        }
                                        double wgt = System.Convert.ToDouble(est_row["Weight"]);
                                        dict[asclass][0] += wgt;
                                        double vals = Convert.ToDouble(est_row[addcol]);
                                        dict[asclass][1] += wgt * vals;
                                    }
                                }
                                foreach (var ac in dict)
                                {
                                    // Groups with zero total weight are skipped, which avoids
                                    // division by zero. A group's value reaches only allocation
                                    // rows whose Asset Class equals the key exactly, and rows with
                                    // no matching key stay blank.
                                    if (dict[ac.Key][0] != 0.0)
                                    {
                                        double addmetricagg = Math.Round(dict[ac.Key][1] / dict[ac.Key][0], 6);
                                        foreach (DataRow allocrow in dtAllocs.Rows)
                                        {
                                            if (allocrow["Asset Class"].ToString() == ac.Key)
                                            {
                                                allocrow[addcol] = Math.Round(addmetricagg, 6);
                                            }
                                        }
                                    }
                                }
                            }
                            // New numeric columns outside the required set get a Total row entry
                            // using the same rule lookup as the refresh handler.
                            bool addmetricisnum = dtAllocs.IsNumericColumn(addcol);
                            if (!MinimumAllocsColumns.Contains(addcol) && addmetricisnum)
                            {
                                string action = GetColumnSummaryType(addcol, M);
                                if (!string.IsNullOrEmpty(action) && action != "None")
                                {
                                    AddColumnSummary(dtAllocs, M, addcol, action);
                                }
                            }
                        }
                        // Clearing and resetting DataSource rebinds the grid so the added columns
                        // appear. The constraint combo boxes are then refilled with the numeric
                        // columns.
                        dgvAllocs.DataSource = null;
                        dgvAllocs.DataSource = dtAllocs;
                        this.PopulateNumColumnsInComboboxes();
                    }
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }

        private void ShowHidePullColumnButton()
        {
            // Makes the pull-column button visible without checking anything.
            btnPullColumn.Visible = true;
        }

        /// <summary>
        /// Exports the current allocations table, including any Total row, through the
        /// ExportToExcel extension with "ALLOC" as its argument.
        /// </summary>
        private void btnExportCurrAllocs_Click(object sender, EventArgs e) { dtAllocs.ExportToExcel("ALLOC"); }
    }
}
