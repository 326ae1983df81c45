/*
 * Shows a fixed-income asset's projected cash flows and several regimes' interest-rate curves in
 * charts, plus its price and risk figures in text boxes, in a window owned by the main form and
 * placed under it. The constructor gathers the six cash-flow charts and their tab pages into
 * parallel arrays, then calls UpdateAsset. UpdateAsset sizes the window, draws each regime's curve
 * set through DrawCurveSet and, once SII base cash flows exist, calls displayCashflows.
 * displayCashflows also runs when the regime combo box changes; it shows only the tabs that regime
 * uses and fills CFChtTitles and DisplayedCFs, whose indexes must line up with CFCharts and
 * CFTabPages. FillSensitivityFigures and ClearTextboxes fill and empty the figures, and
 * NiceReshapeReposition keeps the window under the main form until the user moves it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormCFs : FormBase
    {
        /// <summary>
        /// Asset currently shown; replaced on each UpdateAsset and read by the combo handler and
        /// FillSensitivityFigures.
        /// </summary>
        public Asset theAsset;
        /// <summary>
        /// Used as the window's owner, as the anchor for position, width and height, and as the
        /// source of the Bermuda curve type in a chart title.
        /// </summary>
        public Form1 MainForm;
        /// <summary>
        /// Last Top, Left and Width this form set itself; zero means not yet placed.
        /// NiceReshapeReposition compares them with the current values to tell whether the user has
        /// moved or resized the window.
        /// </summary>
        private int PreviousTop = 0;
        private int PreviousLeft = 0;
        private int PreviousWidth = 0;
        /// <summary>
        /// Per-chart titles and cash flows for the selected regime, indexed like CFCharts; a null
        /// entry means that chart is not redrawn.
        /// </summary>
        public string[] CFChtTitles;
        public Cashflows[] DisplayedCFs;
        /// <summary>
        /// Parallel arrays in the fixed order base, curve up, curve down, flat up, flat down,
        /// extra. displayCashflows relies on this order when it matches titles and cash flows to
        /// charts.
        /// </summary>
        private TabPage[] CFTabPages;
        private Chart[] CFCharts;

        /// <summary>
        /// Controls that the methods below show, hide, size and fill.
        /// </summary>
        private IContainer components;
        private Panel panelCFsBtns;
        private Button btnSaveCFs;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private FlowLayoutPanel flpAssetOutputs;
        private TableLayoutPanel tlpPrice;
        private TextBox txtPrice;
        private Label label26;
        private TableLayoutPanel tlpYld;
        private Label label5;
        private Label label16;
        private TextBox txtYld;
        private TableLayoutPanel tlpMacDur;
        private Label label50;
        private Label label48;
        private TextBox txtMacDur;
        private TableLayoutPanel tlpModDur;
        private Label label7;
        private TextBox txtModDur;
        private TableLayoutPanel tlpEffDur;
        private Label label20;
        private Label label21;
        private TextBox txtEffDur;
        private TableLayoutPanel tlpConvexity;
        private Label label8;
        private TextBox txtConvexity;
        private TableLayoutPanel tlpEffectiveConvexity;
        private Label label2;
        private TextBox txtEffectiveConvexity;
        private TableLayoutPanel tlpCalcSpd;
        private TextBox txtSpd;
        private Label label53;
        private Label label52;
        private TableLayoutPanel tlpSpdDur;
        private Label label24;
        private Label label25;
        private TextBox txtSpdDur;
        private TableLayoutPanel tlpDefaultPA;
        private Label label14;
        private Label label29;
        private TextBox txtDefaultPA;
        private TableLayoutPanel tlpImpliedVol;
        private Label label51;
        private Label label54;
        private TextBox txtImpliedVol;
        private Label label9;
        private Chart chartCFsFlatDown;
        private Chart chartCFsCurveUp;
        private Chart chartCFsCurveDown;
        private Chart chartSIICurves;
        private TableLayoutPanel tlpWAL;
        private Label label1;
        private Label label3;
        private TextBox txtWAL;
        private ToolTip toolTip1;
        private TabControl tabCFCharts;
        private TabPage tabFlatDownCF;
        private TabPage tabCurveUpCF;
        private TabPage tabCurveDownCF;
        private SplitContainer splitContainer1;
        private TabPage tabBaseCF;
        private Chart chartCFs;
        private TabPage tabFlatUpCF;
        private Chart chartCFsFlatUp;
        private SplitContainer splitContainer2;
        /// <summary>
        /// Holder for cash-flow tab pages that the current regime does not use; it is kept
        /// invisible.
        /// </summary>
        private TabControl tabHiddenCharts;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabControl tabControlCurves;
        private TabPage tabSIICurves;
        private TabPage tabBermudaCurves;
        private TabPage tabICSCurves;
        private TabPage tabSingapore;
        private Chart chartBermudaCurves;
        private Chart chartICSCurves;
        private Chart chartSingaporeCurves;
        private Button btnSetBMACurves;
        private Button btnGetBMACurves;
        private Button btnSetICSCurves;
        private Button btnGetICSCurves;
        private Button btnSetSingCurves;
        private Button btnGetSingCurves;
        private TabPage tabLAGIC;
        private Chart chartLAGICCurves;
        private Button btnSetLAGIC;
        private Button btnGetLAGIC;
        private Button btnSetSIICurveBase;
        private Button btnSetBMACurvesBase;
        private Button btnSetLAGICBase;
        private Button btnSetSingCurvesBase;
        private Button btnSetSIICurve;
        private Button btnGetSIICurve;
        private Label label4;
        private ComboBox cboCFsRegime;
        private TabPage tabExtra;
        private Chart chartCFsExtra;
        private TabPage tabLICAT;
        private Chart chartLICATCurves;
        private Button btnSetLICATCurvesBase;
        private Button btnSetLICATCurves;
        private Button btnGetLICATCurves;
        private TabPage tabHKRBC;
        private Chart chartHKRBCCurves;
        private Button btnSetHKRBCCurves;
        private Button btnGetHKRBCCurves;

        /// <summary>
        /// Sizes the window to the screen height left below the main form, minus an 80-pixel
        /// margin. Example: 1080-pixel screen, 400-pixel main form gives 1080 - 400 - 80 = 600.
        /// </summary>
        public void ReSetDesiredHeight()
        {
            int ScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            MyDesiredHeight = ScreenHeight - MainForm.Height - 80;
        }

        /// <summary>
        /// Height used until ReSetDesiredHeight first runs; the non-fixed-income branch of
        /// UpdateAsset uses whatever value is current.
        /// </summary>
        public int MyDesiredHeight = 600;

        public FormCFs(ref Asset asset, Form1 mainform)
        {
            InitializeComponent();

            this.Icon = Properties.Resources.favicon;

            MainForm = mainform;
            this.Owner = MainForm;

            this.Icon = Properties.Resources.favicon;

            // Must be built before UpdateAsset runs, because displayCashflows indexes these
            // arrays.
            CFTabPages = new TabPage[] { tabBaseCF, tabCurveUpCF, tabCurveDownCF, tabFlatUpCF, tabFlatDownCF, tabExtra };
            CFCharts = new Chart[] { chartCFs, chartCFsCurveUp, chartCFsCurveDown, chartCFsFlatUp, chartCFsFlatDown, chartCFsExtra };

            UpdateAsset(ref asset);

            // Colours every button now and again whenever its Enabled state changes.
            foreach (Button btn in this.GetAllSubControls2(typeof(Button)))
            {
                (btn as Button).SetColor();
                btn.EnabledChanged += new EventHandler(Utilities.SetBtnColorEventHander);
            }

            // Keeps the holder of hidden tabs out of view from the start.
            tabHiddenCharts.Visible = false;
        }

        /// <summary>
        /// Puts the window directly under the main form, left-aligned and as wide as it. Each of
        /// top, left and width is only reset when this form was never placed (zero) or still has
        /// the value it last set, so a window the user has moved or resized keeps that choice.
        /// Example: if the user dragged it down, Top differs from PreviousTop and the top stays
        /// where it is.
        /// </summary>
        public void NiceReshapeReposition()
        {
            int gap;

            if (PreviousTop == 0 || this.Top == PreviousTop)
            {
                int topGap = 0;
                this.Top = PreviousTop = MainForm.Bottom + topGap;
            }

            gap = 0;
            if (PreviousLeft == 0 || this.Left == PreviousLeft)
                this.Left = PreviousLeft = MainForm.Left - gap;

            if (PreviousWidth == 0 || this.Width == PreviousWidth)
                this.Width = PreviousWidth = MainForm.Width + (gap * 2);
        }

        /// <summary>
        /// Points the form at a new asset and rebuilds the view. Any exception is shown in a
        /// message box, and the steps after the failing one are skipped.
        /// </summary>
        public void UpdateAsset(ref Asset asset)
        {
            try
            {
                theAsset = asset;
                this.Height = MyDesiredHeight;


                if (theAsset is FI)
                {
                    // A tab control squeezed below 50 pixels gets a fixed size back before it is
                    // shown again.
                    if (tabCFCharts.Height < 50)
                    {
                        tabCFCharts.Height = 294;
                        tabCFCharts.Width = 523;
                    }

                    try
                    {
                        tabCFCharts.Visible = true;
                    }
                    catch (Exception)
                    { }

                    FI FixedIncomeAsset = (FI)theAsset;

                    // Stressed cash flows are only drawn once the SII base set exists. The regime
                    // comes from the combo box text.
                    if (FixedIncomeAsset != null && FixedIncomeAsset.CFsSIICurveBase != null)
                    {
                        displayCashflows(FixedIncomeAsset, cboCFsRegime.Text);
                    }

                    // Number of years the cash flows span, by integer division. Example: 20
                    // interest entries at frequency 2 give 10, so DrawCurveSet plots terms 1 to
                    // 12. A CouponFreq of zero throws DivideByZeroException, which the outer catch
                    // reports.
                    int forecastInterval = FixedIncomeAsset.CFs.Interest.Count / FixedIncomeAsset.CouponFreq;

                    string[] labels = { "Base", "Up", "Down" };
                    string t = "EIOPA Spot " + FixedIncomeAsset.Currency + " " + FixedIncomeAsset.ValuationDate.ToString("yyyy-MM-dd");

                    // Each DrawCurveSet call does nothing if any of its curves is null, so a
                    // regime without curves keeps its earlier chart.
                    DrawCurveSet(chartSIICurves, t, labels, forecastInterval,
                         FixedIncomeAsset.SIICurveBase, FixedIncomeAsset.SIICurveUp, FixedIncomeAsset.SIICurveDown);

                    string tt = "Bermuda Spot " + (MainForm != null ? MainForm.refData.BMACurveType + " " : " ") + FixedIncomeAsset.currencyUsedForBSCRYldCurve + " (last quarter end)";

                    DrawCurveSet(chartBermudaCurves, tt, labels, forecastInterval,
                         FixedIncomeAsset.BMACurveBase, FixedIncomeAsset.BMACurveUp, FixedIncomeAsset.BMACurveDown);

                    //----- HKRBC

                    string t5 = "Hong Kong RBC Spot " + FixedIncomeAsset.Currency + " " + FixedIncomeAsset.ValuationDate.ToString("yyyy-MM-dd");
                    DrawCurveSet(chartHKRBCCurves, t5, new string[] { "Base", "Up", "Down" }, forecastInterval,
                        FixedIncomeAsset.HKRBCCurveBase, FixedIncomeAsset.HKRBCCurveUp, FixedIncomeAsset.HKRBCCurveDown);

                    //----- LAGIC

                    string t2 = "Australian LAGIC Spot " + FixedIncomeAsset.Currency + " " + FixedIncomeAsset.ValuationDate.ToString("yyyy-MM-dd");
                    // Curve names and curves are matched by position, so the five names must stay
                    // in the same order as the five curves passed.
                    DrawCurveSet(chartLAGICCurves, t2, new string[] { "Base", "Real Int Rate Up", "Real Int Rate Down", "Exp Inf Up", "Exp Inf Down" }, forecastInterval,
                        FixedIncomeAsset.LAGICCurveBase, FixedIncomeAsset.LAGICCurveRealIRUp, FixedIncomeAsset.LAGICCurveRealIRDown, FixedIncomeAsset.LAGICCurveExpInfUp, FixedIncomeAsset.LAGICCurveExpInfDown);

                    string t3 = "ICS Spot " + FixedIncomeAsset.Currency + " " + FixedIncomeAsset.ValuationDate.ToString("yyyy-MM-dd");
                    DrawCurveSet(chartICSCurves, t3, new string[] { "Base", "MR", "LU", "LD" }, forecastInterval,
                        FixedIncomeAsset.ICSCurveBase, FixedIncomeAsset.ICSCurveMR, FixedIncomeAsset.ICSCurveLU, FixedIncomeAsset.ICSCurveLD);

                    string t4 = "Singapore RBC Spot " + FixedIncomeAsset.Currency + " " + FixedIncomeAsset.ValuationDate.ToString("yyyy-MM-dd");
                    DrawCurveSet(chartSingaporeCurves, t4, labels, forecastInterval,
                         FixedIncomeAsset.SIICurveBase, FixedIncomeAsset.SingCurveUp, FixedIncomeAsset.SingCurveDown);

                    //----- Licat

                    string t6 = "Canadian LICAT Spot " + FixedIncomeAsset.Currency + " " + FixedIncomeAsset.ValuationDate.ToString("yyyy-MM-dd");
                    DrawCurveSet(chartLICATCurves, t6, new string[] { "Base", "DDD", "UND", "UUU", "DUU" }, forecastInterval,
                        FixedIncomeAsset.LicatBase, FixedIncomeAsset.LicatDDD, FixedIncomeAsset.LicatUND, FixedIncomeAsset.LicatUUU, FixedIncomeAsset.LicatDUU);

                    tabControlCurves.Visible = true;

                    // A CDS shows modified duration, convexity and default probability. Other
                    // fixed-income assets hide default probability and implied volatility, and a
                    // non-futures bond option then shows implied volatility again.
                    if (theAsset is CDS)
                    {
                        flpAssetOutputs.ShowChildren(tlpModDur, tlpConvexity, tlpDefaultPA);
                    }
                    else
                    {
                        flpAssetOutputs.HideChildren(tlpDefaultPA, tlpImpliedVol);
                    }

                    // Height is worked out again from the main form's current size, replacing the
                    // value set at the start of this method.
                    ReSetDesiredHeight();
                    this.Height = MyDesiredHeight;
                    panelCFsBtns.Visible = true;

                    if (theAsset is BOND_OPTION && (theAsset as BOND_OPTION).Option_Category != "Futures")
                    {
                        flpAssetOutputs.ShowChildren(tlpImpliedVol);
                    }
                }
                else
                {
                    // Assets that are not fixed income have no cash-flow or curve charts, so those
                    // panels are hidden.
                    tabCFCharts.Visible = false;

                    panelCFsBtns.Visible = false;

                    this.Height = MyDesiredHeight;

                    tabControlCurves.Visible = false;

                    if (theAsset is EQUITY_OPTION && (theAsset as EQUITY_OPTION).Option_Category != "Futures")
                    {
                        flpAssetOutputs.ShowChildren(tlpImpliedVol);
                    }
                }

                // Hidden again because the calls above may have made it visible.
                tabHiddenCharts.Visible = false; 
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Redraws the stressed cash flows for the newly chosen regime. This only applies when the
        /// current asset is fixed income; errors are shown in a message box.
        /// </summary>
        private void cboCFsRegime_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (theAsset != null && theAsset is FI)
                {
                    FI fa = (FI)theAsset;
                    displayCashflows(fa, cboCFsRegime.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Draws the interest and repayment columns of each stressed cash-flow set for the regime,
        /// then gives every chart the same axis maxima so the scenarios share one scale. An unknown
        /// regime throws after the tabs have been restored. fa.CFs must hold at least one date,
        /// since Min and Max throw InvalidOperationException on an empty list.
        /// </summary>
        public void displayCashflows(FI fa, string regime)
        {
            // All three optional tabs are brought back first, so each regime starts from the full
            // set. SII, Bermuda, Singapore and HKRBC keep 3 tabs, LAGIC and LICAT keep 5, and ICS
            // keeps 4.
            tabCFCharts.GetBackTabs(tabHiddenCharts, "tabFlatUpCF", "tabFlatDownCF", "tabExtra");

            if (regime == "SII" || regime == "Bermuda" || regime == "Singapore" || regime == "HKRBC")
            {
                tabCFCharts.HideAwayTabs(tabHiddenCharts, "tabFlatUpCF", "tabFlatDownCF", "tabExtra");
            }
            else if (regime == "LAGIC" || regime == "LICAT")
            {
                tabCFCharts.HideAwayTabs(tabHiddenCharts, "tabExtra");
            }
            else if (regime == "ICS")
            {
                tabCFCharts.HideAwayTabs(tabHiddenCharts, "tabFlatDownCF", "tabExtra");
            }

            if (regime == "SII")
            {
                CFChtTitles = new string[] { "Base", "Rate Up", "Rate Down", null, null, null };
                DisplayedCFs = new Cashflows[] { fa.CFsSIICurveBase, fa.CFsSIICurveUp, fa.CFsSIICurveDown, null, null, null };
            }
            else if (regime == "Bermuda")
            {
                CFChtTitles = new string[] { "Base", "Rate Up", "Rate Down", null, null, null };
                DisplayedCFs = new Cashflows[] { fa.CFsBMACurveBase, fa.CFsBMACurveUp, fa.CFsBMACurveDown, null, null, null };
            }
            else if (regime == "Singapore")
            {
                CFChtTitles = new string[] { "Base", "Rate Up", "Rate Down", null, null, null };
                DisplayedCFs = new Cashflows[] { fa.CFsSingCurveBase, fa.CFsSingCurveUp, fa.CFsSingCurveDown, null, null, null };
            }
            else if (regime == "HKRBC")
            {
                CFChtTitles = new string[] { "Base", "Rate Up", "Rate Down", null, null, null };
                DisplayedCFs = new Cashflows[] { fa.CFsHKRBCCurveBase, fa.CFsHKRBCCurveUp, fa.CFsHKRBCCurveDown, null, null, null };
            }
            else if (regime == "LAGIC")
            {
                CFChtTitles = new string[] { "Base", "Real Up", "Real Down", "Infl Up", "Infl Down", null };
                DisplayedCFs = new Cashflows[] { fa.CFsLAGICBase, fa.CFsLAGICRealUp, fa.CFsLAGICRealDown, fa.CFsLAGICInfUp, fa.CFsLAGICInfDown, null };
            }
            else if (regime == "ICS")
            {
                // Only four entries here; the loop below runs to the titles' length, so the
                // flat-down and extra charts are left untouched.
                CFChtTitles = new string[] { "Base", "Mean Reversion", "Level Up", "Level Down" };
                DisplayedCFs = new Cashflows[] { fa.CFsICSBase, fa.CFsICSMR, fa.CFsICSLU, fa.CFsICSLD };
            }
            else if (regime == "LICAT")
            {
                CFChtTitles = new string[] { "Base", "DDD", "UND", "UUU", "DUU", null };
                DisplayedCFs = new Cashflows[] { fa.CFsLicatBase, fa.CFsLicatDDD, fa.CFsLicatUND, fa.CFsLicatUUU, fa.CFsLicatDUU, null };
            }
            else
                throw new Exception("Unrecognised regime '" + regime + "' detected when drawing interest rate stressed cashflows!");

            // A chart is redrawn only when its slot has a title and a non-empty cash-flow set.
            // Other charts keep their old points, but their tabs were hidden above.
            for (int chtno = 0; chtno < CFChtTitles.Length; chtno++)
            {
                Chart cht = CFCharts[chtno];

                Cashflows cfs = DisplayedCFs[chtno];

                if (CFChtTitles[chtno] != null && cfs != null && cfs.Dates.Count > 0)
                {
                    CFTabPages[chtno].Text = CFChtTitles[chtno];

                    // Clears points and resets styling on every series before series 0 and 1 are
                    // renamed and refilled.
                    foreach (Series ser in cht.Series)
                    {
                        ser.Points.Clear();
                        ser.IsVisibleInLegend = false;
                        ser.IsValueShownAsLabel = false;
                        ser.Font = new Font("Tahoma", 9);
                        ser.BackGradientStyle = GradientStyle.DiagonalLeft;
                    }

                    // Interest
                    cht.Series[0].Color = Color.Red;
                    cht.Series[0].Name = "Interest";

                    // Redemption (repayment)
                    cht.Series[1].Color = MICROSOFT_BLUE;
                    cht.Series[1].Name = "Repayment";

                    cht.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
                    cht.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
                    cht.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                    cht.ChartAreas[0].AxisY.MinorGrid.Enabled = false;

                    cht.ChartAreas[0].AxisY.Title = "";

                    if (cfs != null)
                    {
                        // The x value is the cash-flow index, not the date; the date appears only
                        // as the axis label. Amounts are rounded to 4 decimals.
                        for (int dt = 0; dt < cfs.Dates.Count; dt++)
                        {
                            DateTime d = cfs.Dates[dt];

                            string xday = d.ToString("yyyy-MM-dd");

                            DataPoint ptInt = new DataPoint(dt, (cfs.Interest[dt]).Round(4));
                            ptInt.AxisLabel = xday;
                            cht.Series[0].Points.Add(ptInt);

                            DataPoint ptPrin = new DataPoint(dt, (cfs.Principal[dt]).Round(4));
                            ptPrin.AxisLabel = xday;
                            cht.Series[1].Points.Add(ptPrin);
                        }
                    }

                    cht.BeautifyColumn();

                    cht.Visible = true;
                    panelCFsBtns.Visible = true;
                    tabHiddenCharts.Visible = false;
                }
            }

            // The x axis runs 20% past the number of interest entries. Example: 20 entries give a
            // maximum of 24.
            double max_chart_x = fa.CFs.Interest.Count * 1.2;
            DateTime dt1 = fa.CFs.Dates.Min();
            DateTime dt2 = fa.CFs.Dates.Max();
            double maxYrs = Dates.YearFrac(dt1, dt2);

            if (fa.CFs.Dates.Count > 0)
            {
                DateTime maxd = fa.CFs.Dates.Max();
                double m = maxd.ToOADate();
            }

            if (max_chart_x != double.NaN)
            {
                foreach (Chart cht in CFCharts)
                {
                    cht.ChartAreas[0].AxisX.Maximum = max_chart_x;
                }
            }

            // The y maximum is 20% above the larger of the highest principal, the highest interest
            // and their sum. It is taken from fa.CFs, not from the stressed sets. Example:
            // principal peak 100 and interest peak 5 give (100 + 5) * 1.2 = 126.
            double max_chart = Math.Max(Math.Max(fa.CFs.Principal.Max(), fa.CFs.Interest.Max()), fa.CFs.Principal.Max() + fa.CFs.Interest.Max()) * 1.2;

            if (max_chart != double.NaN)
            {
                foreach (Chart cht in CFCharts)
                {
                    cht.ChartAreas[0].AxisY.Maximum = max_chart;
                }
            }
        }

        /// <summary>
        /// Plots each curve's rates by term year as spline series, naming series i after
        /// CurveNames[i]. The chart needs at least as many series, and Curves at least as many
        /// entries, as there are names. If any curve is null it returns at once and leaves the
        /// chart as it was.
        /// </summary>
        public void DrawCurveSet(Chart cht, string chtTitle, string[] CurveNames, int CFsCount, params Curve[] Curves)
        {
            foreach (var crv in Curves)
                if (crv == null)
                    return;

            foreach (Series series in cht.Series)
            {
                series.Points.Clear();
                series.IsVisibleInLegend = true;
                series.IsValueShownAsLabel = true;
                series.Font = new Font("Tahoma", 9);
                series.ChartType = SeriesChartType.Spline;
                series.XValueType = ChartValueType.Int64;
                series.MarkerStyle = MarkerStyle.Diamond;
            }

            cht.Titles[0].Text = chtTitle ;
            for (int i = 0; i < CurveNames.Length; i++)
                cht.Series[i].Name = CurveNames[i];
                 
            double minRate = 0.0;
            double maxRate = 0.0;

            // Plots up to CFsCount + 2 terms, limited by the first curve's point count. Other
            // curves must have at least that many points. Term i is drawn at year i + 1.
            for (int i = 0; i < Math.Min(CFsCount + 2, Curves[0].Points.Count); i++)
            {
                int TermYs = i + 1; 
                for (int j = 0; j < CurveNames.Length; j++)
                {
                    // Rates are rounded to 3 decimals before plotting and before the min/max
                    // checks.
                    double rate = Curves[j].Points[i].R.Round(3);

                    cht.Series[j].Points.AddXY(TermYs, rate);
                    if (rate > maxRate)
                        maxRate = rate;
                    if (rate < minRate)
                        minRate = rate;
                }
            }

            cht.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            cht.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
            cht.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            cht.ChartAreas[0].AxisY.MinorGrid.Enabled = false;

            cht.ChartAreas[0].AxisX.Title = "Year";
            cht.ChartAreas[0].AxisY.Title = "%";

            // minRate starts at 0, so the y axis starts at 0 unless some rate is negative.
            // Example: lowest rate -0.4 gives Floor(-0.4) = -1.
            cht.ChartAreas[0].AxisY.Minimum = Math.Floor(minRate);

            return;
        }

        /// <summary>
        /// Fills the figures for the current asset after emptying all of them, so fields that do
        /// not apply to the asset stay blank.
        /// </summary>
        public void FillSensitivityFigures()
        {
            ClearTextboxes();

            if (theAsset is FI)
            {
                FI fas = (FI)theAsset;

                // Price per 100 of notional. Example: PV 98,500 on notional 100,000 gives 98.5.
                txtPrice.Text = (fas.PV / fas.Notional * 100.00).Round(2).ToString();
                // Yield is shown as stored, while spread, default probability and volatility below
                // are multiplied by 100 first.
                txtYld.Text = fas.Yield.ToString("0.00");
                txtMacDur.Text = fas.MacaulayDuration.ToString("0.0000");
                txtModDur.Text = fas.ModifiedDuration.ToString("0.0000");
                txtEffDur.Text = fas.EffectiveDuration.ToString("0.0000");
                txtWAL.Text = fas.WAL.ToString("0.0000");

                txtConvexity.Text = fas.Convexity.ToString("0.0000");
                txtEffectiveConvexity.Text = fas.EffectiveConvexity.ToString("0.0000");
                // Spread times 100 to one decimal. Example: 0.0123 gives 1.23, shown as 1.2.
                txtSpd.Text = (fas.SpreadOverRFR * 100.00).ToString("0.0");
                txtSpdDur.Text = fas.SpdDur.ToString("0.0000");

                // Default probability as a percentage. Example: PD 0.02 shows 2.00.
                if (theAsset is CDS)
                    txtDefaultPA.Text = ((theAsset as CDS).PD * 100.0).ToString("0.00");

                // Sigma times 100. Example: 0.25 shows 25.00.
                if (theAsset is BOND_OPTION)
                    txtImpliedVol.Text = ((theAsset as BOND_OPTION).Sigma * 100.0).ToString("0.00");
            }
            else if (theAsset is EQUITY_OPTION)
                txtImpliedVol.Text = ((theAsset as EQUITY_OPTION).Sigma * 100.0).ToString("0.00");
        }

        /// <summary>
        /// Sets the interest and repayment series of every cash-flow chart to darker shades of
        /// their red and blue, so they stay readable when FormSCRs has to shrink to fit the screen.
        /// displayCashflows puts the normal colours back.
        /// </summary>
        public void DarkenCashflows()
        {
            foreach (Chart cht in CFCharts)
            {
                cht.Series[0].Color = Color.DarkRed;
                cht.Series[1].Color = Color.Navy;
            }
        }

        /// <summary>
        /// Empties every TextBox that GetAllSubControls returns for the outputs panel.
        /// </summary>
        public void ClearTextboxes()
        {
            foreach (TextBox txt in flpAssetOutputs.GetAllSubControls<TextBox>())
            {
                txt.Clear();
            }
        }
    }
}
