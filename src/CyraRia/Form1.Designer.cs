using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using System.Media;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.Logging;
using System.Net.Mail;
using System.Data.Common;
using Application = System.Windows.Forms.Application;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtCurrency = new System.Windows.Forms.TextBox();
            nudCurrencyHR = new System.Windows.Forms.NumericUpDown();
            txtCountry = new System.Windows.Forms.TextBox();
            chkFloating = new System.Windows.Forms.CheckBox();
            nudLTV = new System.Windows.Forms.NumericUpDown();
            cboRating = new System.Windows.Forms.ComboBox();
            tlpMV = new System.Windows.Forms.TableLayoutPanel();
            txtMV = new System.Windows.Forms.TextBox();
            btnGoalSeekMVLC = new System.Windows.Forms.Button();
            lblMV = new System.Windows.Forms.Label();
            txtNominal = new System.Windows.Forms.TextBox();
            btnCalcNotional = new System.Windows.Forms.Button();
            lblMaturity = new System.Windows.Forms.Label();
            dtpMaturity = new System.Windows.Forms.DateTimePicker();
            btnGoalSeekMatDate = new System.Windows.Forms.Button();
            txtCpnRate = new System.Windows.Forms.TextBox();
            lblCpnRate = new System.Windows.Forms.Label();
            panelCouponFreq = new System.Windows.Forms.Panel();
            cpnfreq12 = new System.Windows.Forms.RadioButton();
            cpnfreq4 = new System.Windows.Forms.RadioButton();
            cpnfreq2 = new System.Windows.Forms.RadioButton();
            cpnfreq1 = new System.Windows.Forms.RadioButton();
            label30 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            rdbJunior = new System.Windows.Forms.RadioButton();
            rdbSub = new System.Windows.Forms.RadioButton();
            rdbSenior = new System.Windows.Forms.RadioButton();
            chkRoR5 = new System.Windows.Forms.CheckBox();
            llbRoR5 = new System.Windows.Forms.LinkLabel();
            lblRoR5Hidden = new System.Windows.Forms.Label();
            cboRoR = new System.Windows.Forms.ComboBox();
            lblRoR2 = new System.Windows.Forms.Label();
            txtRoR2 = new System.Windows.Forms.TextBox();
            lblRoR2b = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            label63 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            btnOneCalc = new System.Windows.Forms.Button();
            btnSaveAsset = new System.Windows.Forms.Button();
            btnClearSIOutputs = new System.Windows.Forms.Button();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            lblOptionPrice = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            chkIntRateSCRKeepPos = new System.Windows.Forms.CheckBox();
            lblAssetType = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            lblLGD = new System.Windows.Forms.Label();
            lblPD = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            cboAmortised = new System.Windows.Forms.ComboBox();
            dtpAmortised = new System.Windows.Forms.DateTimePicker();
            nudAmortised = new System.Windows.Forms.NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            rdbIRStressDown = new System.Windows.Forms.RadioButton();
            rdbIRStressUp = new System.Windows.Forms.RadioButton();
            label11 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            lblRoR = new System.Windows.Forms.Label();
            chkIncIntRateCalc = new System.Windows.Forms.CheckBox();
            btnGetEIOPACurves = new System.Windows.Forms.Button();
            chkEqAlwaysPos = new System.Windows.Forms.CheckBox();
            chkIncConcenRisk = new System.Windows.Forms.CheckBox();
            chkIncCurrRisk = new System.Windows.Forms.CheckBox();
            chkBondYldConvention = new System.Windows.Forms.CheckBox();
            tlpSCRFormat = new System.Windows.Forms.TableLayoutPanel();
            panelSCRformat = new System.Windows.Forms.Panel();
            rdbSCRasAmount = new System.Windows.Forms.RadioButton();
            rdbSCRasPct = new System.Windows.Forms.RadioButton();
            tlpIRStressDirection = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            lblEIOPAdatadownloaded = new System.Windows.Forms.Label();
            tlpValDate = new System.Windows.Forms.TableLayoutPanel();
            dtpValDate = new System.Windows.Forms.DateTimePicker();
            tlpBaseCurr = new System.Windows.Forms.TableLayoutPanel();
            txtBaseCurr = new System.Windows.Forms.TextBox();
            txtHiddenICSmode = new System.Windows.Forms.TextBox();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            tlpAC = new System.Windows.Forms.TableLayoutPanel();
            cboAC = new System.Windows.Forms.ComboBox();
            flpAll = new System.Windows.Forms.FlowLayoutPanel();
            flpSettings = new System.Windows.Forms.FlowLayoutPanel();
            panel3 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            tlpMthlyData = new System.Windows.Forms.TableLayoutPanel();
            tlpCurrencyRisk = new System.Windows.Forms.TableLayoutPanel();
            tlpAutoWebExplain = new System.Windows.Forms.TableLayoutPanel();
            chkAutoWebExplain = new System.Windows.Forms.CheckBox();
            tlpConcentrationRisk = new System.Windows.Forms.TableLayoutPanel();
            tlpYldConvention = new System.Windows.Forms.TableLayoutPanel();
            tlpNNEqSCR = new System.Windows.Forms.TableLayoutPanel();
            flpAssetInputs = new System.Windows.Forms.FlowLayoutPanel();
            tlpCountry = new System.Windows.Forms.TableLayoutPanel();
            tlpCurrency = new System.Windows.Forms.TableLayoutPanel();
            tlpCurrencyHR = new System.Windows.Forms.TableLayoutPanel();
            label3 = new System.Windows.Forms.Label();
            tlpRating = new System.Windows.Forms.TableLayoutPanel();
            lblRating = new System.Windows.Forms.Label();
            tlpNominal = new System.Windows.Forms.TableLayoutPanel();
            tlpCoupon = new System.Windows.Forms.TableLayoutPanel();
            tlpCouponFreq = new System.Windows.Forms.TableLayoutPanel();
            tlpExpRet = new System.Windows.Forms.TableLayoutPanel();
            nudExpRet = new System.Windows.Forms.NumericUpDown();
            tlpMaturity = new System.Windows.Forms.TableLayoutPanel();
            tlpFloating = new System.Windows.Forms.TableLayoutPanel();
            label2 = new System.Windows.Forms.Label();
            tlpCallable = new System.Windows.Forms.TableLayoutPanel();
            btnScheduleCallPut = new System.Windows.Forms.Button();
            tlpSeniority = new System.Windows.Forms.TableLayoutPanel();
            tlpLTV = new System.Windows.Forms.TableLayoutPanel();
            tlpDSCR = new System.Windows.Forms.TableLayoutPanel();
            nudDSCR = new System.Windows.Forms.NumericUpDown();
            tlpRoR = new System.Windows.Forms.TableLayoutPanel();
            tlpRoR2 = new System.Windows.Forms.TableLayoutPanel();
            tlpRoR3 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            rdbRoR3b = new System.Windows.Forms.RadioButton();
            rdbRoR3a = new System.Windows.Forms.RadioButton();
            lblRoR3 = new System.Windows.Forms.Label();
            tlpRoR4 = new System.Windows.Forms.TableLayoutPanel();
            lblRoR4 = new System.Windows.Forms.Label();
            llbRoR4 = new System.Windows.Forms.LinkLabel();
            lblRoR4Hidden = new System.Windows.Forms.Label();
            tlpRoR5 = new System.Windows.Forms.TableLayoutPanel();
            lblRoR5 = new System.Windows.Forms.Label();
            tlpRoR6 = new System.Windows.Forms.TableLayoutPanel();
            lblRoR6Hidden = new System.Windows.Forms.Label();
            lblRoR6 = new System.Windows.Forms.Label();
            llbRoR6 = new System.Windows.Forms.LinkLabel();
            chkRoR6 = new System.Windows.Forms.CheckBox();
            tlpPSA = new System.Windows.Forms.TableLayoutPanel();
            txtCPRMths = new System.Windows.Forms.TextBox();
            txtCPRinit = new System.Windows.Forms.TextBox();
            txtCPRfinal = new System.Windows.Forms.TextBox();
            tlpPSA2 = new System.Windows.Forms.TableLayoutPanel();
            txtPSADelayMths = new System.Windows.Forms.TextBox();
            txtPSADownScale = new System.Windows.Forms.TextBox();
            txtPSAUpScale = new System.Windows.Forms.TextBox();
            tlpPDLGD = new System.Windows.Forms.TableLayoutPanel();
            nudLGD = new System.Windows.Forms.NumericUpDown();
            nudPD = new System.Windows.Forms.NumericUpDown();
            tlpComboID = new System.Windows.Forms.TableLayoutPanel();
            txtComboID = new System.Windows.Forms.TextBox();
            tlpFutureDelivery = new System.Windows.Forms.TableLayoutPanel();
            dtpFutureDelivery = new System.Windows.Forms.DateTimePicker();
            chkFutureDelivery = new System.Windows.Forms.CheckBox();
            tlpIsItDerivative = new System.Windows.Forms.TableLayoutPanel();
            cboIsItDerivative = new System.Windows.Forms.ComboBox();
            tlpAmortised = new System.Windows.Forms.TableLayoutPanel();
            label27 = new System.Windows.Forms.Label();
            tlpCallPut = new System.Windows.Forms.TableLayoutPanel();
            txtCallr = new System.Windows.Forms.TextBox();
            txtCallT = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            txtCallX = new System.Windows.Forms.TextBox();
            txtCallPrice = new System.Windows.Forms.TextBox();
            txtCallS = new System.Windows.Forms.TextBox();
            flpCalcBtns = new System.Windows.Forms.FlowLayoutPanel();
            lblCopyRight = new System.Windows.Forms.Label();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsOpenRefDataForm = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            tsSIIFS = new System.Windows.Forms.ToolStripMenuItem();
            gtsSIIFS = new System.Windows.Forms.ToolStripMenuItem();
            stsSIIFS = new System.Windows.Forms.ToolStripMenuItem();
            tsSIIRFR = new System.Windows.Forms.ToolStripMenuItem();
            gtsSIIRFR = new System.Windows.Forms.ToolStripMenuItem();
            stsSIIRFR = new System.Windows.Forms.ToolStripMenuItem();
            stsSIIRFRBase = new System.Windows.Forms.ToolStripMenuItem();
            tsBMACurve = new System.Windows.Forms.ToolStripMenuItem();
            gtsBMACurve = new System.Windows.Forms.ToolStripMenuItem();
            stsBMACurve = new System.Windows.Forms.ToolStripMenuItem();
            stsBMACurveBase = new System.Windows.Forms.ToolStripMenuItem();
            tsLAGIC = new System.Windows.Forms.ToolStripMenuItem();
            gtsLAGIC = new System.Windows.Forms.ToolStripMenuItem();
            stsLAGIC = new System.Windows.Forms.ToolStripMenuItem();
            stsLAGICBase = new System.Windows.Forms.ToolStripMenuItem();
            tsICS = new System.Windows.Forms.ToolStripMenuItem();
            gtsICS = new System.Windows.Forms.ToolStripMenuItem();
            stsICS = new System.Windows.Forms.ToolStripMenuItem();
            tsSgRBC = new System.Windows.Forms.ToolStripMenuItem();
            gtsSgRBC = new System.Windows.Forms.ToolStripMenuItem();
            stsSgRBC = new System.Windows.Forms.ToolStripMenuItem();
            stsSgRBCBase = new System.Windows.Forms.ToolStripMenuItem();
            hongKongRBCRiskFreeCurvesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            getHKRBCCurves = new System.Windows.Forms.ToolStripMenuItem();
            setHKRBCCurves = new System.Windows.Forms.ToolStripMenuItem();
            tsLICAT = new System.Windows.Forms.ToolStripMenuItem();
            gtsLICAT = new System.Windows.Forms.ToolStripMenuItem();
            stsLICAT = new System.Windows.Forms.ToolStripMenuItem();
            setBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            portfolioOptimiserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            portfolioSCRTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            basicInputsheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            governmentBondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            regionalAndMunicipalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            corporateBondRatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            corporateBondUnratedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            infrastructureDebtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eUAAAAACoveredBondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            morgagesAndAgencyPassthroughsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            securitisedAssetsMBSABSCLOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            creditDefaultSwapsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            listedEquitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            infrastructureEquityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            privateEquityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            equityOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            propertyPropertyFundsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            bloombergInputsheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            bondCreditRatingConvertorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            downloadTemplateToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            uploadProcessToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            nSSManyPointSingleCurveFittingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            downloadTemplateToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            uploadProcessToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            smithWilsonCurvesBatchGenerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            downloadTemplateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            uploadProcessToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            splineInterpolationUseWithCautionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            downloadTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            uploadProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            selectRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            queryFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((ISupportInitialize)nudCurrencyHR).BeginInit();
            ((ISupportInitialize)nudLTV).BeginInit();
            tlpMV.SuspendLayout();
            panelCouponFreq.SuspendLayout();
            panel4.SuspendLayout();
            ((ISupportInitialize)nudAmortised).BeginInit();
            tlpSCRFormat.SuspendLayout();
            panelSCRformat.SuspendLayout();
            tlpIRStressDirection.SuspendLayout();
            panel1.SuspendLayout();
            tlpValDate.SuspendLayout();
            tlpBaseCurr.SuspendLayout();
            ((ISupportInitialize)errorProvider1).BeginInit();
            tlpAC.SuspendLayout();
            flpAll.SuspendLayout();
            flpSettings.SuspendLayout();
            panel3.SuspendLayout();
            tlpMthlyData.SuspendLayout();
            tlpCurrencyRisk.SuspendLayout();
            tlpAutoWebExplain.SuspendLayout();
            tlpConcentrationRisk.SuspendLayout();
            tlpYldConvention.SuspendLayout();
            tlpNNEqSCR.SuspendLayout();
            flpAssetInputs.SuspendLayout();
            tlpCountry.SuspendLayout();
            tlpCurrency.SuspendLayout();
            tlpCurrencyHR.SuspendLayout();
            tlpRating.SuspendLayout();
            tlpNominal.SuspendLayout();
            tlpCoupon.SuspendLayout();
            tlpCouponFreq.SuspendLayout();
            tlpExpRet.SuspendLayout();
            ((ISupportInitialize)nudExpRet).BeginInit();
            tlpMaturity.SuspendLayout();
            tlpFloating.SuspendLayout();
            tlpCallable.SuspendLayout();
            tlpSeniority.SuspendLayout();
            tlpLTV.SuspendLayout();
            tlpDSCR.SuspendLayout();
            ((ISupportInitialize)nudDSCR).BeginInit();
            tlpRoR.SuspendLayout();
            tlpRoR2.SuspendLayout();
            tlpRoR3.SuspendLayout();
            panel2.SuspendLayout();
            tlpRoR4.SuspendLayout();
            tlpRoR5.SuspendLayout();
            tlpRoR6.SuspendLayout();
            tlpPSA.SuspendLayout();
            tlpPSA2.SuspendLayout();
            tlpPDLGD.SuspendLayout();
            ((ISupportInitialize)nudLGD).BeginInit();
            ((ISupportInitialize)nudPD).BeginInit();
            tlpComboID.SuspendLayout();
            tlpFutureDelivery.SuspendLayout();
            tlpIsItDerivative.SuspendLayout();
            tlpAmortised.SuspendLayout();
            tlpCallPut.SuspendLayout();
            flpCalcBtns.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // txtCurrency
            // 
            txtCurrency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCurrency.Location = new System.Drawing.Point(3, 25);
            txtCurrency.Name = "txtCurrency";
            txtCurrency.Size = new System.Drawing.Size(100, 22);
            txtCurrency.TabIndex = 11;
            txtCurrency.Text = "EUR";
            txtCurrency.Leave += new System.EventHandler(txtCurrency_Leave);
            txtCurrency.Validating += new System.ComponentModel.CancelEventHandler(txtCurrency_Validating);
            txtCurrency.Validated += new System.EventHandler(txtCurrency_Validated);
            // 
            // nudCurrencyHR
            // 
            nudCurrencyHR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            nudCurrencyHR.DecimalPlaces = 2;
            nudCurrencyHR.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudCurrencyHR.Location = new System.Drawing.Point(3, 25);
            nudCurrencyHR.Name = "nudCurrencyHR";
            nudCurrencyHR.Size = new System.Drawing.Size(79, 22);
            nudCurrencyHR.TabIndex = 5;
            // 
            // txtCountry
            // 
            txtCountry.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCountry.Location = new System.Drawing.Point(3, 25);
            txtCountry.Name = "txtCountry";
            txtCountry.Size = new System.Drawing.Size(124, 22);
            txtCountry.TabIndex = 6;
            txtCountry.Text = "Germany";
            txtCountry.Leave += new System.EventHandler(txtCountry_Leave);
            txtCountry.Validating += new System.ComponentModel.CancelEventHandler(txtCountry_Validating);
            txtCountry.Validated += new System.EventHandler(txtCountry_Validated);
            // 
            // chkFloating
            // 
            chkFloating.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkFloating.AutoSize = true;
            chkFloating.Location = new System.Drawing.Point(3, 27);
            chkFloating.Name = "chkFloating";
            chkFloating.Size = new System.Drawing.Size(52, 18);
            chkFloating.TabIndex = 27;
            chkFloating.Text = "True";
            chkFloating.UseVisualStyleBackColor = true;
            chkFloating.CheckedChanged += new System.EventHandler(chkFloating_CheckedChanged);
            // 
            // nudLTV
            // 
            nudLTV.Anchor = System.Windows.Forms.AnchorStyles.Left;
            nudLTV.DecimalPlaces = 2;
            nudLTV.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudLTV.Location = new System.Drawing.Point(3, 25);
            nudLTV.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudLTV.Name = "nudLTV";
            nudLTV.Size = new System.Drawing.Size(100, 22);
            nudLTV.TabIndex = 23;
            nudLTV.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // cboRating
            // 
            cboRating.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cboRating.FormattingEnabled = true;
            cboRating.Location = new System.Drawing.Point(3, 25);
            cboRating.Name = "cboRating";
            cboRating.Size = new System.Drawing.Size(100, 22);
            cboRating.TabIndex = 13;
            cboRating.Text = "AAA";
            cboRating.SelectedIndexChanged += new System.EventHandler(cboRating_SelectedIndexChanged);
            cboRating.Leave += new System.EventHandler(cboRating_Leave);
            // 
            // tlpMV
            // 
            tlpMV.ColumnCount = 2;
            tlpMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.23077F));
            tlpMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.76923F));
            tlpMV.Controls.Add(txtMV, 0, 1);
            tlpMV.Controls.Add(btnGoalSeekMVLC, 1, 1);
            tlpMV.Controls.Add(lblMV, 0, 0);
            tlpMV.Location = new System.Drawing.Point(390, 0);
            tlpMV.Margin = new System.Windows.Forms.Padding(0);
            tlpMV.Name = "tlpMV";
            tlpMV.RowCount = 2;
            tlpMV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tlpMV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tlpMV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpMV.Size = new System.Drawing.Size(130, 52);
            tlpMV.TabIndex = 27;
            // 
            // txtMV
            // 
            txtMV.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtMV.Location = new System.Drawing.Point(3, 25);
            txtMV.Name = "txtMV";
            txtMV.Size = new System.Drawing.Size(84, 22);
            txtMV.TabIndex = 11;
            txtMV.Text = "100";
            txtMV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            txtMV.Leave += new System.EventHandler(txtMV_Leave);
            // 
            // btnGoalSeekMVLC
            // 
            btnGoalSeekMVLC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnGoalSeekMVLC.Location = new System.Drawing.Point(93, 23);
            btnGoalSeekMVLC.Name = "btnGoalSeekMVLC";
            btnGoalSeekMVLC.Size = new System.Drawing.Size(32, 26);
            btnGoalSeekMVLC.TabIndex = 12;
            btnGoalSeekMVLC.TabStop = false;
            btnGoalSeekMVLC.Text = ">>";
            toolTip1.SetToolTip(btnGoalSeekMVLC, "Calculate local currency MV based on portfolio currency MV input");
            btnGoalSeekMVLC.UseVisualStyleBackColor = true;
            btnGoalSeekMVLC.Visible = false;
            btnGoalSeekMVLC.Click += new System.EventHandler(btnCalculateMVLC_Click);
            // 
            // lblMV
            // 
            lblMV.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblMV.AutoSize = true;
            tlpMV.SetColumnSpan(lblMV, 2);
            lblMV.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblMV.Location = new System.Drawing.Point(3, 3);
            lblMV.Name = "lblMV";
            lblMV.Size = new System.Drawing.Size(124, 14);
            lblMV.TabIndex = 24;
            lblMV.Text = "Market Value (LC)";
            toolTip1.SetToolTip(lblMV, "Market Value in Local Currency terms.");
            // 
            // txtNominal
            // 
            txtNominal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtNominal.Location = new System.Drawing.Point(3, 25);
            txtNominal.Name = "txtNominal";
            txtNominal.Size = new System.Drawing.Size(85, 22);
            txtNominal.TabIndex = 11;
            txtNominal.Text = "100";
            txtNominal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            // 
            // btnCalcNotional
            // 
            btnCalcNotional.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnCalcNotional.Location = new System.Drawing.Point(94, 23);
            btnCalcNotional.Name = "btnCalcNotional";
            btnCalcNotional.Size = new System.Drawing.Size(32, 26);
            btnCalcNotional.TabIndex = 13;
            btnCalcNotional.TabStop = false;
            btnCalcNotional.Text = ">>";
            toolTip1.SetToolTip(btnCalcNotional, "Work out a notional amount based on market value and price inputs");
            btnCalcNotional.UseVisualStyleBackColor = true;
            btnCalcNotional.Click += new System.EventHandler(btnCalcNotional_Click);
            // 
            // lblMaturity
            // 
            lblMaturity.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblMaturity.AutoSize = true;
            tlpMaturity.SetColumnSpan(lblMaturity, 2);
            lblMaturity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMaturity.Location = new System.Drawing.Point(3, 3);
            lblMaturity.Name = "lblMaturity";
            lblMaturity.Size = new System.Drawing.Size(124, 14);
            lblMaturity.TabIndex = 23;
            lblMaturity.Text = "Maturity Date:";
            // 
            // dtpMaturity
            // 
            dtpMaturity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dtpMaturity.CustomFormat = "dd/MM/yyyy";
            dtpMaturity.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpMaturity.Location = new System.Drawing.Point(3, 25);
            dtpMaturity.Name = "dtpMaturity";
            dtpMaturity.Size = new System.Drawing.Size(85, 22);
            dtpMaturity.TabIndex = 24;
            // 
            // btnGoalSeekMatDate
            // 
            btnGoalSeekMatDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnGoalSeekMatDate.Location = new System.Drawing.Point(94, 23);
            btnGoalSeekMatDate.Name = "btnGoalSeekMatDate";
            btnGoalSeekMatDate.Size = new System.Drawing.Size(32, 26);
            btnGoalSeekMatDate.TabIndex = 25;
            btnGoalSeekMatDate.TabStop = false;
            btnGoalSeekMatDate.Text = ">>";
            toolTip1.SetToolTip(btnGoalSeekMatDate, "Goal-seek a maturity date based on an input duration");
            btnGoalSeekMatDate.UseVisualStyleBackColor = true;
            btnGoalSeekMatDate.Click += new System.EventHandler(btnGoalSeekMatDate_Click);
            // 
            // txtCpnRate
            // 
            txtCpnRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtCpnRate.Location = new System.Drawing.Point(3, 25);
            txtCpnRate.Name = "txtCpnRate";
            txtCpnRate.Size = new System.Drawing.Size(94, 22);
            txtCpnRate.TabIndex = 34;
            txtCpnRate.Text = "5";
            txtCpnRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            txtCpnRate.Leave += new System.EventHandler(txtCpnRate_Leave);
            // 
            // lblCpnRate
            // 
            lblCpnRate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCpnRate.AutoSize = true;
            lblCpnRate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCpnRate.Location = new System.Drawing.Point(3, 3);
            lblCpnRate.Name = "lblCpnRate";
            lblCpnRate.Size = new System.Drawing.Size(124, 14);
            lblCpnRate.TabIndex = 15;
            lblCpnRate.Text = "Coupon Rate (%)";
            toolTip1.SetToolTip(lblCpnRate, "For floating rate instrument, this is the margin over index.");
            // 
            // panelCouponFreq
            // 
            panelCouponFreq.Controls.Add(cpnfreq12);
            panelCouponFreq.Controls.Add(cpnfreq4);
            panelCouponFreq.Controls.Add(cpnfreq2);
            panelCouponFreq.Controls.Add(cpnfreq1);
            panelCouponFreq.Location = new System.Drawing.Point(3, 23);
            panelCouponFreq.Name = "panelCouponFreq";
            panelCouponFreq.Size = new System.Drawing.Size(124, 21);
            panelCouponFreq.TabIndex = 18;
            // 
            // cpnfreq12
            // 
            cpnfreq12.Anchor = System.Windows.Forms.AnchorStyles.None;
            cpnfreq12.AutoSize = true;
            cpnfreq12.Location = new System.Drawing.Point(91, 3);
            cpnfreq12.Name = "cpnfreq12";
            cpnfreq12.Size = new System.Drawing.Size(39, 18);
            cpnfreq12.TabIndex = 3;
            cpnfreq12.Text = "12";
            cpnfreq12.UseVisualStyleBackColor = true;
            // 
            // cpnfreq4
            // 
            cpnfreq4.Anchor = System.Windows.Forms.AnchorStyles.None;
            cpnfreq4.AutoSize = true;
            cpnfreq4.Location = new System.Drawing.Point(61, 3);
            cpnfreq4.Name = "cpnfreq4";
            cpnfreq4.Size = new System.Drawing.Size(32, 18);
            cpnfreq4.TabIndex = 2;
            cpnfreq4.Text = "4";
            cpnfreq4.UseVisualStyleBackColor = true;
            // 
            // cpnfreq2
            // 
            cpnfreq2.Anchor = System.Windows.Forms.AnchorStyles.None;
            cpnfreq2.AutoSize = true;
            cpnfreq2.Checked = true;
            cpnfreq2.Location = new System.Drawing.Point(31, 3);
            cpnfreq2.Name = "cpnfreq2";
            cpnfreq2.Size = new System.Drawing.Size(32, 18);
            cpnfreq2.TabIndex = 1;
            cpnfreq2.TabStop = true;
            cpnfreq2.Text = "2";
            cpnfreq2.UseVisualStyleBackColor = true;
            // 
            // cpnfreq1
            // 
            cpnfreq1.Anchor = System.Windows.Forms.AnchorStyles.None;
            cpnfreq1.AutoSize = true;
            cpnfreq1.Location = new System.Drawing.Point(1, 3);
            cpnfreq1.Name = "cpnfreq1";
            cpnfreq1.Size = new System.Drawing.Size(32, 18);
            cpnfreq1.TabIndex = 0;
            cpnfreq1.Text = "1";
            cpnfreq1.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            label30.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label30.Location = new System.Drawing.Point(3, 3);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(124, 14);
            label30.TabIndex = 15;
            label30.Text = "Coupon Frequency";
            // 
            // panel4
            // 
            panel4.Controls.Add(rdbJunior);
            panel4.Controls.Add(rdbSub);
            panel4.Controls.Add(rdbSenior);
            panel4.Location = new System.Drawing.Point(3, 23);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(124, 25);
            panel4.TabIndex = 19;
            // 
            // rdbJunior
            // 
            rdbJunior.Anchor = System.Windows.Forms.AnchorStyles.None;
            rdbJunior.AutoSize = true;
            rdbJunior.Location = new System.Drawing.Point(84, 7);
            rdbJunior.Name = "rdbJunior";
            rdbJunior.Size = new System.Drawing.Size(41, 18);
            rdbJunior.TabIndex = 3;
            rdbJunior.Text = "Jnr";
            toolTip1.SetToolTip(rdbJunior, "Junior");
            rdbJunior.UseVisualStyleBackColor = true;
            // 
            // rdbSub
            // 
            rdbSub.Anchor = System.Windows.Forms.AnchorStyles.None;
            rdbSub.AutoSize = true;
            rdbSub.Location = new System.Drawing.Point(42, 7);
            rdbSub.Name = "rdbSub";
            rdbSub.Size = new System.Drawing.Size(46, 18);
            rdbSub.TabIndex = 1;
            rdbSub.Text = "Sub";
            toolTip1.SetToolTip(rdbSub, "Sub");
            rdbSub.UseVisualStyleBackColor = true;
            // 
            // rdbSenior
            // 
            rdbSenior.Anchor = System.Windows.Forms.AnchorStyles.None;
            rdbSenior.AutoSize = true;
            rdbSenior.Checked = true;
            rdbSenior.Location = new System.Drawing.Point(0, 7);
            rdbSenior.Name = "rdbSenior";
            rdbSenior.Size = new System.Drawing.Size(43, 18);
            rdbSenior.TabIndex = 0;
            rdbSenior.TabStop = true;
            rdbSenior.Text = "Snr";
            toolTip1.SetToolTip(rdbSenior, "Senior");
            rdbSenior.UseVisualStyleBackColor = true;
            // 
            // chkRoR5
            // 
            chkRoR5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            chkRoR5.AutoSize = true;
            chkRoR5.Location = new System.Drawing.Point(3, 29);
            chkRoR5.Name = "chkRoR5";
            chkRoR5.Size = new System.Drawing.Size(12, 14);
            chkRoR5.TabIndex = 27;
            chkRoR5.UseVisualStyleBackColor = true;
            chkRoR5.CheckedChanged += new System.EventHandler(chkRoR5_CheckedChanged);
            // 
            // llbRoR5
            // 
            llbRoR5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            llbRoR5.AutoSize = true;
            llbRoR5.Location = new System.Drawing.Point(21, 29);
            llbRoR5.Name = "llbRoR5";
            llbRoR5.Size = new System.Drawing.Size(46, 14);
            llbRoR5.TabIndex = 37;
            llbRoR5.TabStop = true;
            llbRoR5.Text = "llbRoR5";
            llbRoR5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llbRoR5_LinkClicked);
            // 
            // lblRoR5Hidden
            // 
            lblRoR5Hidden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblRoR5Hidden.AutoSize = true;
            lblRoR5Hidden.Location = new System.Drawing.Point(177, 3);
            lblRoR5Hidden.Name = "lblRoR5Hidden";
            lblRoR5Hidden.Size = new System.Drawing.Size(2, 14);
            lblRoR5Hidden.TabIndex = 38;
            lblRoR5Hidden.Text = "H";
            lblRoR5Hidden.Visible = false;
            // 
            // cboRoR
            // 
            cboRoR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cboRoR.FormattingEnabled = true;
            cboRoR.Location = new System.Drawing.Point(3, 25);
            cboRoR.Name = "cboRoR";
            cboRoR.Size = new System.Drawing.Size(254, 22);
            cboRoR.TabIndex = 3;
            cboRoR.SelectedIndexChanged += new System.EventHandler(cboRoR_SelectedIndexChanged);
            // 
            // lblRoR2
            // 
            lblRoR2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblRoR2.AutoSize = true;
            tlpRoR2.SetColumnSpan(lblRoR2, 2);
            lblRoR2.Location = new System.Drawing.Point(3, 3);
            lblRoR2.Name = "lblRoR2";
            lblRoR2.Size = new System.Drawing.Size(189, 14);
            lblRoR2.TabIndex = 2;
            lblRoR2.Text = "RoR2";
            // 
            // txtRoR2
            // 
            txtRoR2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtRoR2.Location = new System.Drawing.Point(3, 25);
            txtRoR2.Name = "txtRoR2";
            txtRoR2.Size = new System.Drawing.Size(146, 22);
            txtRoR2.TabIndex = 11;
            txtRoR2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            // 
            // lblRoR2b
            // 
            lblRoR2b.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblRoR2b.AutoSize = true;
            lblRoR2b.Location = new System.Drawing.Point(155, 22);
            lblRoR2b.Name = "lblRoR2b";
            lblRoR2b.Size = new System.Drawing.Size(35, 28);
            lblRoR2b.TabIndex = 12;
            lblRoR2b.Text = "RoR2b";
            // 
            // toolTip1
            // 
            toolTip1.AutoPopDelay = 60000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 100;
            // 
            // label63
            // 
            label63.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label63.Location = new System.Drawing.Point(3, 3);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(124, 14);
            label63.TabIndex = 15;
            label63.Text = "Show SCR as:";
            toolTip1.SetToolTip(label63, "Switch any calculated SCR figures between % and monetary amounts");
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(3, 3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(124, 14);
            label13.TabIndex = 23;
            label13.Text = "Valuation Date:";
            toolTip1.SetToolTip(label13, "Usually the closest past month end date, except with a 3-5 days' delay if you are at a month beginning");
            // 
            // label15
            // 
            label15.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Tahoma", 9F);
            label15.Location = new System.Drawing.Point(3, 3);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(124, 14);
            label15.TabIndex = 2;
            label15.Text = "Base Currency:";
            toolTip1.SetToolTip(label15, "The investment portfolio's reporting currency");
            // 
            // btnOneCalc
            // 
            btnOneCalc.Location = new System.Drawing.Point(10, 3);
            btnOneCalc.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            btnOneCalc.Name = "btnOneCalc";
            btnOneCalc.Size = new System.Drawing.Size(120, 29);
            btnOneCalc.TabIndex = 9;
            btnOneCalc.Text = "Calculate SCR";
            toolTip1.SetToolTip(btnOneCalc, "Calculate cashflow (if a fixed income asset), sensitivities and SCRs under the different insurance regimes.");
            btnOneCalc.UseVisualStyleBackColor = true;
            btnOneCalc.Click += new System.EventHandler(btnOneCalc_Click);
            // 
            // btnSaveAsset
            // 
            btnSaveAsset.Location = new System.Drawing.Point(136, 3);
            btnSaveAsset.Name = "btnSaveAsset";
            btnSaveAsset.Size = new System.Drawing.Size(120, 29);
            btnSaveAsset.TabIndex = 11;
            btnSaveAsset.Text = "Save to Portfolio";
            toolTip1.SetToolTip(btnSaveAsset, "Save a calculated asset from this form to the Model Portfolio form.");
            btnSaveAsset.UseVisualStyleBackColor = true;
            btnSaveAsset.Visible = false;
            btnSaveAsset.Click += new System.EventHandler(btnSaveAsset_Click);
            // 
            // btnClearSIOutputs
            // 
            btnClearSIOutputs.Location = new System.Drawing.Point(262, 3);
            btnClearSIOutputs.Name = "btnClearSIOutputs";
            btnClearSIOutputs.Size = new System.Drawing.Size(120, 29);
            btnClearSIOutputs.TabIndex = 13;
            btnClearSIOutputs.Text = "Clear Outputs";
            toolTip1.SetToolTip(btnClearSIOutputs, "Hide the Cashflows and Sensitivities Form and the SCR Form");
            btnClearSIOutputs.UseVisualStyleBackColor = true;
            btnClearSIOutputs.Visible = false;
            btnClearSIOutputs.Click += new System.EventHandler(btnClearSIOutputs_Click);
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(3, 3);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(124, 14);
            label7.TabIndex = 2;
            label7.Text = "Currency Risk:";
            toolTip1.SetToolTip(label7, "If unticked, currency risk SCR will not be calculated. ");
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(3, 3);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(124, 14);
            label8.TabIndex = 2;
            label8.Text = "Concentration Risk:";
            toolTip1.SetToolTip(label8, "If unticked, concentration risk SCR will not be calculated. ");
            // 
            // label14
            // 
            label14.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(3, 3);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(124, 14);
            label14.TabIndex = 2;
            label14.Text = "Yield Convention:";
            toolTip1.SetToolTip(label14, "Means a yield shown as 6% with semi-annual coupon actually means a (1+3%)^2 -1 = 6.09% compound yield annualised");
            // 
            // label16
            // 
            label16.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(3, 3);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(124, 14);
            label16.TabIndex = 2;
            label16.Text = "No Neg Eq SCR:";
            toolTip1.SetToolTip(label16, "Equity SCR can be negative e.g. for a short call. If this checkbox is ticked, all equity SCRs are kept positive.");
            // 
            // label19
            // 
            label19.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label19.AutoSize = true;
            tlpMthlyData.SetColumnSpan(label19, 2);
            label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(3, 3);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(124, 14);
            label19.TabIndex = 2;
            label19.Text = "Monthly Data:";
            toolTip1.SetToolTip(label19, "Auto-clicked upon App start. If you changed the Valuation Date, reclick it.");
            // 
            // label20
            // 
            label20.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.Location = new System.Drawing.Point(3, 5);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(84, 14);
            label20.TabIndex = 20;
            label20.Text = "Int Rate Risk:";
            toolTip1.SetToolTip(label20, "If unticked, interest rate SCR will not be calculated. ");
            // 
            // label18
            // 
            label18.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
