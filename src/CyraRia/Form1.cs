/*
 * Sets up the main window: it records the signed-in user's details, applies the window icon,
 * footer text and button colouring, and on load fills the asset-class, country, currency and
 * rating inputs and derives default valuation, maturity, future-delivery and amortisation dates.
 * The constructor takes user data from the login form and styles controls. The Load handler does
 * the slower work behind a progress window: it sizes and places the form, creates lookup objects,
 * fills controls and sets dates. It then calls the valuation-data and clear-outputs button
 * handlers directly. Date setup comes before those handler calls, so the valuation date picker
 * already holds its derived default. Exceptions in the constructor and in Load are caught and
 * shown in a message box rather than stopping the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        /// <summary>
        /// Win32 edit-control message that sets grey placeholder (cue banner) text; it is sent
        /// through the SendMessage import below, where wParam chooses whether the cue stays visible
        /// while the box has focus and lParam carries the text.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TextBox txtCurrency;
        private System.Windows.Forms.NumericUpDown nudCurrencyHR;
        public System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.CheckBox chkFloating;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkRoR5;
        private System.Windows.Forms.Label lblMaturity;
        private System.Windows.Forms.DateTimePicker dtpMaturity;
        private System.Windows.Forms.Label lblCpnRate;
        private System.Windows.Forms.Panel panelCouponFreq;
        private System.Windows.Forms.RadioButton cpnfreq12;
        private System.Windows.Forms.RadioButton cpnfreq4;
        private System.Windows.Forms.RadioButton cpnfreq2;
        private System.Windows.Forms.RadioButton cpnfreq1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TableLayoutPanel tlpValDate;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.DateTimePicker dtpValDate;
        private System.Windows.Forms.TableLayoutPanel tlpBaseCurr;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtBaseCurr;
        private System.Windows.Forms.TableLayoutPanel tlpIRStressDirection;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton rdbIRStressDown;
        public System.Windows.Forms.RadioButton rdbIRStressUp;
        private System.Windows.Forms.TableLayoutPanel tlpMV;
        private System.Windows.Forms.TextBox txtMV;
        private System.Windows.Forms.TextBox txtNominal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdbJunior;
        private System.Windows.Forms.RadioButton rdbSub;
        private System.Windows.Forms.RadioButton rdbSenior;
        private System.Windows.Forms.Button btnGetEIOPACurves;
        private System.Windows.Forms.TableLayoutPanel tlpSCRFormat;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Panel panelSCRformat;
        public System.Windows.Forms.RadioButton rdbSCRasAmount;
        public System.Windows.Forms.RadioButton rdbSCRasPct;
        private System.Windows.Forms.Label lblEIOPAdatadownloaded;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public System.Windows.Forms.CheckBox chkIntRateSCRKeepPos;
        private System.Windows.Forms.TextBox txtCpnRate;
        private System.Windows.Forms.ComboBox cboRoR;
        private System.Windows.Forms.ComboBox cboRating;
        private System.Windows.Forms.Label lblRoR2;
        private System.Windows.Forms.TextBox txtRoR2;
        private System.Windows.Forms.Label lblRoR2b;
        private System.Windows.Forms.TableLayoutPanel tlpAC;
        private System.Windows.Forms.Label lblAssetType;
        public System.Windows.Forms.ComboBox cboAC;
        private System.Windows.Forms.FlowLayoutPanel flpAll;
        private System.Windows.Forms.FlowLayoutPanel flpAssetInputs;
        private System.Windows.Forms.FlowLayoutPanel flpSettings;
        private System.Windows.Forms.CheckBox chkBondYldConvention;
        private System.Windows.Forms.Label lblRoR3;
        private Panel panel2;
        private System.Windows.Forms.RadioButton rdbRoR3b;
        private System.Windows.Forms.RadioButton rdbRoR3a;
        private System.Windows.Forms.Label lblRoR4;
        private System.Windows.Forms.LinkLabel llbRoR4;
        private System.Windows.Forms.Label lblRoR4Hidden;
        public System.Windows.Forms.TextBox txtCPRinit;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox txtCPRMths;
        public System.Windows.Forms.TextBox txtCPRfinal;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.TextBox txtPSAUpScale;
        public System.Windows.Forms.TextBox txtPSADownScale;
        public System.Windows.Forms.NumericUpDown nudLTV;
        private System.Windows.Forms.FlowLayoutPanel flpCalcBtns;
        private System.Windows.Forms.Button btnOneCalc;
        private System.Windows.Forms.Button btnClearSIOutputs;
        private System.Windows.Forms.Label lblLGD;
        private System.Windows.Forms.Label lblPD;
        private System.Windows.Forms.NumericUpDown nudLGD;
        private System.Windows.Forms.NumericUpDown nudPD;
        public System.Windows.Forms.TextBox txtPSADelayMths;
        private System.Windows.Forms.LinkLabel llbRoR5;
        private System.Windows.Forms.Label lblRoR5Hidden;
        private System.Windows.Forms.Label lblRoR6;
        private System.Windows.Forms.CheckBox chkRoR6;
        private System.Windows.Forms.LinkLabel llbRoR6;
        private System.Windows.Forms.Label lblRoR6Hidden;
        private System.Windows.Forms.ComboBox cboIsItDerivative;
        private System.Windows.Forms.Label label49;
        public System.Windows.Forms.CheckBox chkIncIntRateCalc;
        public System.Windows.Forms.CheckBox chkIncCurrRisk;
        private System.Windows.Forms.NumericUpDown nudExpRet;
        private System.Windows.Forms.Button btnSaveAsset;
        public System.Windows.Forms.CheckBox chkIncConcenRisk;
        public System.Windows.Forms.CheckBox chkEqAlwaysPos;
        private System.Windows.Forms.Button btnGoalSeekMatDate;
        private System.Windows.Forms.Button btnGoalSeekMVLC;
        private System.Windows.Forms.Button btnCalcNotional;
        public System.Windows.Forms.TextBox txtHiddenICSmode;
        private System.Windows.Forms.TableLayoutPanel tlpCurrencyRisk;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tlpConcentrationRisk;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TableLayoutPanel tlpYldConvention;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TableLayoutPanel tlpNNEqSCR;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tlpMthlyData;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TableLayoutPanel tlpCountry;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TableLayoutPanel tlpCurrency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpCurrencyHR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tlpRating;
        private System.Windows.Forms.Label lblRating;
        private System.Windows.Forms.TableLayoutPanel tlpNominal;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tlpCoupon;
        private System.Windows.Forms.TableLayoutPanel tlpCouponFreq;
        private System.Windows.Forms.TableLayoutPanel tlpExpRet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tlpMaturity;
        private System.Windows.Forms.TableLayoutPanel tlpFloating;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMV;
        private System.Windows.Forms.TableLayoutPanel tlpSeniority;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tlpLTV;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TableLayoutPanel tlpRoR;
        private System.Windows.Forms.Label lblRoR;
        private System.Windows.Forms.TableLayoutPanel tlpRoR2;
        private System.Windows.Forms.TableLayoutPanel tlpRoR3;
        private System.Windows.Forms.TableLayoutPanel tlpRoR4;
        private System.Windows.Forms.TableLayoutPanel tlpRoR5;
        private System.Windows.Forms.TableLayoutPanel tlpRoR6;
        private System.Windows.Forms.TableLayoutPanel tlpPSA;
        private System.Windows.Forms.TableLayoutPanel tlpPDLGD;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tlpIsItDerivative;
        private System.Windows.Forms.Label lblRoR5;
        private System.Windows.Forms.TableLayoutPanel tlpPSA2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private Panel panel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TableLayoutPanel tlpFutureDelivery;
        private System.Windows.Forms.Label label28;
        private DateTimePicker dtpFutureDelivery;
        private System.Windows.Forms.TableLayoutPanel tlpComboID;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtComboID;
        private System.Windows.Forms.TableLayoutPanel tlpAutoWebExplain;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.CheckBox chkAutoWebExplain;
        private System.Windows.Forms.Label lblCopyRight;
        private System.Windows.Forms.CheckBox chkFutureDelivery;
        private System.Windows.Forms.TableLayoutPanel tlpCallPut;
        private System.Windows.Forms.TextBox txtCallr;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtCallT;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtCallX;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtCallPrice;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtCallS;
        private System.Windows.Forms.Label lblOptionPrice;
        private BackgroundWorker backgroundWorker1;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem tsOpenRefDataForm;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem portfolioSCRTemplatesToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem customizeToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tsSIIFS;
        private ToolStripMenuItem gtsSIIFS;
        private ToolStripMenuItem stsSIIFS;
        private ToolStripMenuItem tsSIIRFR;
        private ToolStripMenuItem gtsSIIRFR;
        private ToolStripMenuItem stsSIIRFR;
        private ToolStripMenuItem stsSIIRFRBase;
        private ToolStripMenuItem tsBMACurve;
        private ToolStripMenuItem gtsBMACurve;
        private ToolStripMenuItem stsBMACurve;
        private ToolStripMenuItem stsBMACurveBase;
        private ToolStripMenuItem tsLAGIC;
        private ToolStripMenuItem gtsLAGIC;
        private ToolStripMenuItem stsLAGIC;
        private ToolStripMenuItem stsLAGICBase;
        private ToolStripMenuItem tsICS;
        private ToolStripMenuItem gtsICS;
        private ToolStripMenuItem stsICS;
        private ToolStripMenuItem tsSgRBC;
        private ToolStripMenuItem gtsSgRBC;
        private ToolStripMenuItem stsSgRBC;
        private ToolStripMenuItem stsSgRBCBase;
        private ToolStripMenuItem tsLICAT;
        private ToolStripMenuItem gtsLICAT;
        private ToolStripMenuItem stsLICAT;
        private ToolStripMenuItem portfolioOptimiserToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem basicInputsheetToolStripMenuItem;
        private ToolStripMenuItem bloombergInputsheetToolStripMenuItem;
        private ToolStripMenuItem governmentBondToolStripMenuItem;
        private ToolStripMenuItem regionalAndMunicipalsToolStripMenuItem;
        private ToolStripMenuItem corporateBondRatedToolStripMenuItem;
        private ToolStripMenuItem corporateBondUnratedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem infrastructureDebtToolStripMenuItem;
        private ToolStripMenuItem eUAAAAACoveredBondsToolStripMenuItem;
        private ToolStripMenuItem morgagesAndAgencyPassthroughsToolStripMenuItem;
        private ToolStripMenuItem securitisedAssetsMBSABSCLOToolStripMenuItem;
        private ToolStripMenuItem creditDefaultSwapsToolStripMenuItem;
        private ToolStripMenuItem cashToolStripMenuItem;
        private ToolStripMenuItem listedEquitiesToolStripMenuItem;
        private ToolStripMenuItem infrastructureEquityToolStripMenuItem;
        private ToolStripMenuItem privateEquityToolStripMenuItem;
        private ToolStripMenuItem equityOptionsToolStripMenuItem;
        private ToolStripMenuItem propertyPropertyFundsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem bondCreditRatingConvertorToolStripMenuItem;
        private ToolStripMenuItem downloadTemplateToolStripMenuItem3;
        private ToolStripMenuItem uploadProcessToolStripMenuItem3;
        private ToolStripMenuItem nSSManyPointSingleCurveFittingToolStripMenuItem;
        private ToolStripMenuItem downloadTemplateToolStripMenuItem2;
        private ToolStripMenuItem uploadProcessToolStripMenuItem2;
        private ToolStripMenuItem smithWilsonCurvesBatchGenerationToolStripMenuItem;
        private ToolStripMenuItem downloadTemplateToolStripMenuItem1;
        private ToolStripMenuItem uploadProcessToolStripMenuItem1;
        private ToolStripMenuItem splineInterpolationUseWithCautionToolStripMenuItem;
        private ToolStripMenuItem downloadTemplateToolStripMenuItem;
        private ToolStripMenuItem uploadProcessToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem queryFeedbackToolStripMenuItem;
        private TableLayoutPanel tlpCallable;
        private Label label5;
        private Button btnScheduleCallPut;
        private TableLayoutPanel tlpDSCR;
        public NumericUpDown nudDSCR;
        private Label label6;
        private ToolStripMenuItem setBaseToolStripMenuItem;
        private ToolStripMenuItem hongKongRBCRiskFreeCurvesToolStripMenuItem;
        private ToolStripMenuItem getHKRBCCurves;
        private ToolStripMenuItem setHKRBCCurves;
        private ToolStripMenuItem selectRangeToolStripMenuItem;
        private TableLayoutPanel tlpAmortised;
        private Label label10;
        private DateTimePicker dtpAmortised;
        public NumericUpDown nudAmortised;
        private ComboBox cboAmortised;
        private Label label27;

        /// <summary>
        /// Public, so other classes holding this form can read or replace the asset that the inputs
        /// describe.
        /// </summary>
        public Asset theAsset;
        /// <summary>
        /// The login form passed in, kept so UpdateLoginUser can read its user data and licence
        /// type.
        /// </summary>
        private FormLogin loginForm;
        public FormCFs frmCFs;
        public FormSCRs frmSCRs;
        public FormPort frmPort;

        /// <summary>
        /// Progress window created by Utilities.WaitForm during Load and disposed at the end of a
        /// successful load; after that the field still refers to the disposed form.
        /// </summary>
        public Form frmWait;
        public List<Form> frmEFs;
        public List<Form> frmLLOs;

        /// <summary>
        /// Direct import of user32 SendMessage; this overload marshals lParam as a null-terminated
        /// UTF-16 string pointer, which text-carrying messages such as EM_SETCUEBANNER expect, and
        /// the int result is whatever the message returns.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        /// <summary>
        /// Copied from the login form each time UpdateLoginUser runs, so it reflects the most
        /// recent login form passed in.
        /// </summary>
        public int LicenseType { get; set; }
        public Dictionary<string,string> UserInfo { get; set; }
        /// <summary>
        /// Valuation year kept as a plain integer; in this file it is assigned only in
        /// InitialiseDateControls.
        /// </summary>
        public int ValYear { get; set; }

        /// <summary>
        /// InitializeComponent must run first because the later steps write to controls it creates:
        /// the title, the footer label and the buttons inside flpAll.
        /// </summary>
        public Form1(FormLogin loginfrm)
        {
            InitializeComponent();
            try
            {
                // Throws KeyNotFoundException if the login data lacks a "WelcomeMessage" entry;
                // the catch turns that into a message box, and because the icon, footer and button
                // styling come later in the same try block, they are then left unapplied.
                UpdateLoginUser(loginfrm);

                SetPanelIcon(this);
                SetCopyRightText(lblCopyRight);
                SetButtonsAllBlack(flpAll);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Binds the form to a login form and overwrites the user data, window title and licence
        /// type from it; it can be called again after construction, and each call replaces all
        /// three.
        /// </summary>
        public void UpdateLoginUser(FormLogin loginfrm)
        {
            loginForm = loginfrm;
            UserInfo = loginForm.UserInfo;
            // The indexer throws on a missing key rather than leaving the title unchanged.
            this.Text = UserInfo["WelcomeMessage"];
            LicenseType = loginForm.LicenseType;
        }

        /// <summary>
        /// Uses the embedded favicon resource as the window icon shown in the title bar and
        /// taskbar.
        /// </summary>
        private void SetPanelIcon(Form frm)
        {
            frm.Icon = Properties.Resources.favicon;
        }

        /// <summary>
        /// Builds the footer from a fixed owner name, a year range ending at the current calendar
        /// year and the executing assembly's version, so the year and version update on each start
        /// without edits.
        /// </summary>
        private void SetCopyRightText(Label lbl)
        {
            // GetExecutingAssembly is the assembly containing this form, so the version shown is
            // the application's own build version rather than that of a referenced library.
            Version ver = (System.Reflection.Assembly.GetExecutingAssembly().GetName()).Version;
            lbl.Text = "TorraZo Limited 2013~" + System.DateTime.Now.Year.ToString() + ", Version " + ver.ToString() + ", All Rights Reserved";
        }

        /// <summary>
        /// Styles every Button that the GetAllSubControls2 extension finds under the container,
        /// then hooks the shared handler to each button's EnabledChanged event so that it runs
        /// again on every later enable or disable.
        /// </summary>
        private void SetButtonsAllBlack(Control ctrlContainer)
        {
            foreach (Control ctrl in ctrlContainer.GetAllSubControls2(typeof(Button)))
            {
                (ctrl as Button).SetColor();
                // Event subscription adds rather than replaces, so calling SetButtonsAllBlack
                // twice on the same container attaches the handler twice to each button.
                ctrl.EnabledChanged += Utilities.SetBtnColorEventHander;
            }
        }

        /// <summary>
        /// Runs the startup sequence with a wait cursor and progress window; any exception is
        /// caught and shown, and the remaining steps of the block are skipped.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProgressBar pb;
                // WaitForm returns the window and, through the out parameter, the progress bar
                // inside it, which the later steps advance; the numeric arguments go straight to
                // that helper.
                frmWait = Utilities.WaitForm(out pb, "Please Wait", 40, 0, 1, 100, 700, 100);
                frmWait.Show();
                frmWait.Text = "Firing up ...";
                ResizeForm();
                RepositionForm(5, 5);
                // Each run of Load gives these two fields a fresh RefData and an empty
                // renamedCountries map, replacing whatever they held before.
                refData = new RefData();
                renamedCountries = new Dictionary<string, string>();
                InitialiseMiscControls();
                // The bar moves in fixed steps (60, 80, 99) between stages rather than measuring
                // work, and the caption trails it: while the valuation-data handler runs the bar
                // reads 80 but the caption still says 60% until that handler returns.
                pb.Value = 60;
                InitialiseDateControls();
                frmWait.Text = "60% Loaded ...";
                pb.Value = 80;
                // Called directly with a null sender and null arguments, so this handler and
                // btnClearSIOutputs_Click must not read sender or e; it runs after
                // InitialiseDateControls, so it sees the derived valuation date.
                btnGetValuationData_Click(null, null);
                frmWait.Text = "80% Loaded ...";
                pb.Value = 99;
                btnClearSIOutputs_Click(null, null);
                frmWait.Text = "Done";
                // Disposing closes and releases the progress window; the cursor is then restored
                // to the default.
                frmWait.Dispose();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// A top-level form's Location is in screen coordinates, so Load's call with 5, 5 puts the
        /// window's top-left corner five pixels in from the screen's top-left corner.
        /// </summary>
        private void RepositionForm(int x, int y)
        {
            this.Location = new Point(x, y);
        }

        /// <summary>
        /// Fills the selectors and text inputs from fixed lists: asset classes into cboAC, full
        /// country names and three-letter currency codes as autocomplete suggestions, a
        /// base-currency list with "BMD" added, and the simple ratings list.
        /// </summary>
        private void InitialiseMiscControls()
        {
            cboAC.Populate(CatLongNames);
            // Choosing index 0 selects the first asset class; it throws
            // ArgumentOutOfRangeException if CatLongNames produced no items, and any
            // SelectedIndexChanged handler attached to cboAC runs here during load.
            cboAC.SelectedIndex = 0;
            txtCountry.AutoComplete(Countries.FullNames);
            txtCurrency.AutoComplete(Currencies.ThreeLetterCodes);
            txtBaseCurr.AutoComplete(Currencies.EIOPACurrenciesUnique.Add("BMD"));
            // Autocomplete only offers suggestions and the box accepts any text, so this default
            // is set as plain text.
            txtBaseCurr.Text = "EUR";
            cboRating.Populate(Ratings.Simple_All_or_unrated);
        }

        /// <summary>
        /// Derives every default date from today's date: first the valuation picker's upper limit
        /// and value, then maturity, future delivery and amortisation. Order matters, because the
        /// later pickers take their MinDate or value from dates set earlier in this method.
        /// </summary>
        private void InitialiseDateControls()
        {
            int[] valdaypreset = { 9, 7, 7, 6, 8, 6, 6, 7, 6, 8, 7, 6 };  // hardcoded valdate presets of end of each month
            int thismonth, valday, extradayshift;
            thismonth = DateTime.Now.Month;
            // Months run from 1 to 12 while the array index starts at 0, hence the minus one; in
            // March (3), for example, index 2 gives 7.
            valday = valdaypreset[thismonth - 1];
            extradayshift = 0;
            // Steps back valday-1 days from now before applying EOMonth(-1), so the table entry
            // decides how far into a month the earlier month is still used: with March's 7, a date
            // of 5 March moves back six days to 27 February, while 10 March moves to 4 March,
            // giving EOMonth different months. .Date drops the time of day.
            dtpValDate.MaxDate = DateTime.Now.AddDays(0 - (valday - 1) - extradayshift).EOMonth(-1).Date;
            // MaxDate is set before Value, so the assigned value lies inside the allowed range;
            // DateTimePicker throws if Value falls outside MinDate to MaxDate.
            dtpValDate.Value = dtpValDate.MaxDate;
            // The earliest valuation date the picker accepts; the derived default is later than
            // this, so setting it after Value leaves Value unchanged.
            dtpValDate.MinDate = new DateTime(1991, 6, 30);
            dtpValDate.Format = DateTimePickerFormat.Custom;
            // Captured once from the default just assigned; later changes to dtpValDate do not
            // update it here.
            ValYear = dtpValDate.Value.Year;

            // Maturity may not precede the valuation date and defaults to five years after it;
            // AddYears keeps month and day, except that 29 February becomes 28 February when the
            // target year is not a leap year.
            dtpMaturity.MinDate = dtpValDate.Value.Date;
            dtpMaturity.Value = dtpValDate.Value.AddYears(5);

            // Future delivery is also bounded below by the valuation date, with a default one year
            // after it.
            dtpFutureDelivery.MinDate = dtpValDate.Value.Date;
            dtpFutureDelivery.Value = dtpValDate.Value.AddYears(1);

            // Amortisation starts equal to the maturity default; no MinDate is set on this picker
            // here, so it also accepts dates before the valuation date.
            dtpAmortised.Value = dtpMaturity.Value;
        }
    }
}
