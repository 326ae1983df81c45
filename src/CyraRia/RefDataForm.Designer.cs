using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyraRia
{
    partial class RefDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefDataForm));
            tableLayoutPanel1 = new TableLayoutPanel();
            label19 = new Label();
            label17 = new Label();
            label13 = new Label();
            label10 = new Label();
            label1 = new Label();
            txtSA = new TextBox();
            refDataBindingSource = new BindingSource(components);
            label2 = new Label();
            label6 = new Label();
            label3 = new Label();
            txtASX200divyld = new TextBox();
            cboSnPTargetRating = new ComboBox();
            cboSnPBondPortType = new ComboBox();
            label9 = new Label();
            label5 = new Label();
            txtICSIntRateSimNo = new TextBox();
            label4 = new Label();
            txtICSConcThresh = new TextBox();
            label11 = new Label();
            label8 = new Label();
            cboICSMode = new ComboBox();
            label7 = new Label();
            txtRandSimSeedsStr = new TextBox();
            label12 = new Label();
            txtTRBCDMSA = new TextBox();
            txtTRBCEMSA = new TextBox();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            cboSIIDataSourceChoice = new ComboBox();
            txtHKRBCcca = new TextBox();
            label18 = new Label();
            cboBSCRDiscCurve = new ComboBox();
            btnOK = new Button();
            toolTip1 = new ToolTip(components);
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)refDataBindingSource).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 71.17988F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.82012F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 94F));
            tableLayoutPanel1.Controls.Add(label19, 0, 12);
            tableLayoutPanel1.Controls.Add(label17, 0, 11);
            tableLayoutPanel1.Controls.Add(label13, 0, 10);
            tableLayoutPanel1.Controls.Add(label10, 2, 2);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(txtSA, 1, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 2);
            tableLayoutPanel1.Controls.Add(label6, 0, 3);
            tableLayoutPanel1.Controls.Add(label3, 0, 4);
            tableLayoutPanel1.Controls.Add(txtASX200divyld, 1, 2);
            tableLayoutPanel1.Controls.Add(cboSnPTargetRating, 1, 3);
            tableLayoutPanel1.Controls.Add(cboSnPBondPortType, 1, 4);
            tableLayoutPanel1.Controls.Add(label9, 2, 1);
            tableLayoutPanel1.Controls.Add(label5, 0, 7);
            tableLayoutPanel1.Controls.Add(txtICSIntRateSimNo, 1, 7);
            tableLayoutPanel1.Controls.Add(label4, 0, 6);
            tableLayoutPanel1.Controls.Add(txtICSConcThresh, 1, 6);
            tableLayoutPanel1.Controls.Add(label11, 2, 6);
            tableLayoutPanel1.Controls.Add(label8, 0, 5);
            tableLayoutPanel1.Controls.Add(cboICSMode, 1, 5);
            tableLayoutPanel1.Controls.Add(label7, 0, 8);
            tableLayoutPanel1.Controls.Add(txtRandSimSeedsStr, 1, 8);
            tableLayoutPanel1.Controls.Add(label12, 0, 9);
            tableLayoutPanel1.Controls.Add(txtTRBCDMSA, 1, 9);
            tableLayoutPanel1.Controls.Add(txtTRBCEMSA, 1, 10);
            tableLayoutPanel1.Controls.Add(label14, 2, 9);
            tableLayoutPanel1.Controls.Add(label15, 2, 10);
            tableLayoutPanel1.Controls.Add(label16, 0, 0);
            tableLayoutPanel1.Controls.Add(cboSIIDataSourceChoice, 1, 0);
            tableLayoutPanel1.Controls.Add(txtHKRBCcca, 1, 11);
            tableLayoutPanel1.Controls.Add(label18, 2, 11);
            tableLayoutPanel1.Controls.Add(cboBSCRDiscCurve, 1, 12);
            tableLayoutPanel1.Location = new Point(36, 33);
            tableLayoutPanel1.Margin = new Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 13;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.Size = new Size(664, 519);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label19
            // 
            label19.Anchor = AnchorStyles.Right;
            label19.AutoSize = true;
            label19.Location = new Point(179, 491);
            label19.Margin = new Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new Size(222, 17);
            label19.TabIndex = 31;
            label19.Text = "Bermuda Solvency Discount Curve";
            toolTip1.SetToolTip(label19, "BMA publishes two sets of curves - Sovereign or Corp. You can choose one.");
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Right;
            label17.AutoSize = true;
            label17.Location = new Point(69, 451);
            label17.Margin = new Padding(4, 0, 4, 0);
            label17.Name = "label17";
            label17.Size = new Size(332, 17);
            label17.TabIndex = 28;
            label17.Text = "Hong Kong RBC - Equity Couner-Cyclical Adjustment";
            toolTip1.SetToolTip(label17, "Hong Kong RBC is not finalised, so this element is set to zero. You can change it.");
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Location = new Point(74, 411);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(327, 17);
            label13.TabIndex = 21;
            label13.Text = "Taiwan RBC - EM Equity Couner-Cyclical Adjustment";
            toolTip1.SetToolTip(label13, "As of Republic of China Year 121 H2. Published every 6 months. Based on MSCI EM Index past 3 years' movements and Solvency-II-like calculation formula.");
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new Point(573, 91);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(22, 17);
            label10.TabIndex = 11;
            label10.Text = "%";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(128, 51);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(273, 17);
            label1.TabIndex = 0;
            label1.Text = "Solvency II - Equity Symmetric Adjustment";
            toolTip1.SetToolTip(label1, "Currently value of the Equity Symmetric Adjustment under Solvency II. \r\nIt is set by EIOPA monthly. Do not change it.");
            // 
            // txtSA
            // 
            txtSA.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtSA.DataBindings.Add(new Binding("Text", refDataBindingSource, "SymmetricAdjustment", true, DataSourceUpdateMode.OnValidation, null, "N6"));
            txtSA.Location = new Point(409, 48);
            txtSA.Margin = new Padding(4);
            txtSA.Name = "txtSA";
            txtSA.Size = new Size(156, 24);
            txtSA.TabIndex = 1;
            // 
            // refDataBindingSource
            // 
            refDataBindingSource.DataSource = typeof(RefData);
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(209, 91);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(192, 17);
            label2.TabIndex = 2;
            label2.Text = "LAGIC - ASX200 dividend yield";
            toolTip1.SetToolTip(label2, "This determines the Australian LAGIC equity stress percentage. \r\nThe higher the dividend yield, the lower the equity stress.");
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new Point(225, 131);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(176, 17);
            label6.TabIndex = 6;
            label6.Text = "S&&P - Insurer Target Rating";
            toolTip1.SetToolTip(label6, "The higher the rating, the heavier the capital factors");
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(166, 171);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(235, 17);
            label3.TabIndex = 3;
            label3.Text = "S&&P and LAGIC - Bond Portfolio Type";
            toolTip1.SetToolTip(label3, "You must choose from: life, non-life and shareholder portfolios. Each has a different set of capital charges");
            // 
            // txtASX200divyld
            // 
            txtASX200divyld.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtASX200divyld.DataBindings.Add(new Binding("Text", refDataBindingSource, "ASX200_divyld", true, DataSourceUpdateMode.OnValidation, null, "N2"));
            txtASX200divyld.Location = new Point(409, 88);
            txtASX200divyld.Margin = new Padding(4);
            txtASX200divyld.Name = "txtASX200divyld";
            txtASX200divyld.Size = new Size(156, 24);
            txtASX200divyld.TabIndex = 3;
            // 
            // cboSnPTargetRating
            // 
            cboSnPTargetRating.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboSnPTargetRating.DataBindings.Add(new Binding("Text", refDataBindingSource, "SnPInsurerTargetRating", true));
            cboSnPTargetRating.FormattingEnabled = true;
            cboSnPTargetRating.Items.AddRange(new object[] { "AAA", "AA", "A", "BBB" });
            cboSnPTargetRating.Location = new Point(409, 130);
            cboSnPTargetRating.Margin = new Padding(4);
            cboSnPTargetRating.Name = "cboSnPTargetRating";
            cboSnPTargetRating.Size = new Size(156, 24);
            cboSnPTargetRating.TabIndex = 5;
            // 
            // cboSnPBondPortType
            // 
            cboSnPBondPortType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboSnPBondPortType.DataBindings.Add(new Binding("Text", refDataBindingSource, "SnPBondPortfolioType", true));
            cboSnPBondPortType.FormattingEnabled = true;
            cboSnPBondPortType.Items.AddRange(new object[] { "Life", "Non-life", "Shareholder" });
            cboSnPBondPortType.Location = new Point(409, 170);
            cboSnPBondPortType.Margin = new Padding(4);
            cboSnPBondPortType.Name = "cboSnPBondPortType";
            cboSnPBondPortType.Size = new Size(156, 24);
            cboSnPBondPortType.TabIndex = 7;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Location = new Point(573, 51);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(22, 17);
            label9.TabIndex = 19;
            label9.Text = "%";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new Point(139, 291);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(262, 17);
            label5.TabIndex = 5;
            label5.Text = "ICS - Number of Interest Rate Simulations";
            toolTip1.SetToolTip(label5, "Total number of simulations performed in calculating the ICS interest rate risk capital");
            // 
            // txtICSIntRateSimNo
            // 
            txtICSIntRateSimNo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtICSIntRateSimNo.DataBindings.Add(new Binding("Text", refDataBindingSource, "ICSInterestRateSimNo", true, DataSourceUpdateMode.OnValidation, null, "N0"));
            txtICSIntRateSimNo.Location = new Point(409, 288);
            txtICSIntRateSimNo.Margin = new Padding(4);
            txtICSIntRateSimNo.Name = "txtICSIntRateSimNo";
            txtICSIntRateSimNo.Size = new Size(156, 24);
            txtICSIntRateSimNo.TabIndex = 11;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(180, 251);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(221, 17);
            label4.TabIndex = 4;
            label4.Text = "ICS - Concentration Risk Threshold";
            toolTip1.SetToolTip(label4, "Usually set to 3%");
            // 
            // txtICSConcThresh
            // 
            txtICSConcThresh.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtICSConcThresh.DataBindings.Add(new Binding("Text", refDataBindingSource, "ICSConcentrationRiskThreshold", true, DataSourceUpdateMode.OnValidation, null, "N2"));
            txtICSConcThresh.Location = new Point(409, 248);
            txtICSConcThresh.Margin = new Padding(4);
            txtICSConcThresh.Name = "txtICSConcThresh";
            txtICSConcThresh.Size = new Size(156, 24);
            txtICSConcThresh.TabIndex = 9;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Location = new Point(573, 251);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(22, 17);
            label11.TabIndex = 14;
            label11.Text = "%";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Location = new Point(91, 211);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Size(310, 17);
            label8.TabIndex = 8;
            label8.Text = "Insurance Capital Standard (ICS) - Regime Choice";
            toolTip1.SetToolTip(label8, "Standard ICS v2.0, or a specific country version, e.g. Japan-ESR, Korean-ICS");
            // 
            // cboICSMode
            // 
            cboICSMode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboICSMode.DataBindings.Add(new Binding("Text", refDataBindingSource, "ICSmode", true));
            cboICSMode.FormattingEnabled = true;
            cboICSMode.Items.AddRange(new object[] { "ICS", "Japan-ESR", "K-ICS" });
            cboICSMode.Location = new Point(409, 210);
            cboICSMode.Margin = new Padding(4);
            cboICSMode.Name = "cboICSMode";
            cboICSMode.Size = new Size(156, 24);
            cboICSMode.TabIndex = 13;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new Point(171, 331);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Size(230, 17);
            label7.TabIndex = 7;
            label7.Text = "Random Simulation Seeds Sequence";
            toolTip1.SetToolTip(label7, "A series of seeds that drive random simulations such as the ICS interest rate calculation\r\nMust be a sequence of comma-separated integers");
            // 
            // txtRandSimSeedsStr
            // 
            txtRandSimSeedsStr.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtRandSimSeedsStr.DataBindings.Add(new Binding("Text", refDataBindingSource, "RandomSeedsStr", true));
            txtRandSimSeedsStr.Location = new Point(409, 328);
            txtRandSimSeedsStr.Margin = new Padding(4);
            txtRandSimSeedsStr.Name = "txtRandSimSeedsStr";
            txtRandSimSeedsStr.Size = new Size(156, 24);
            txtRandSimSeedsStr.TabIndex = 15;
            // 
            // label12
            // 
            label12.Anchor = AnchorStyles.Right;
            label12.AutoSize = true;
            label12.Location = new Point(72, 371);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new Size(329, 17);
            label12.TabIndex = 20;
            label12.Text = "Taiwan RBC - DM Equity Couner-Cyclical Adjustment";
            toolTip1.SetToolTip(label12, "As of Republic of China Year 121 H2. Published every 6 months. Based on MSCI DM Index past 3 years' movements and Solvency-II-like calculation formula.\r\n");
            // 
            // txtTRBCDMSA
            // 
            txtTRBCDMSA.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtTRBCDMSA.DataBindings.Add(new Binding("Text", refDataBindingSource, "SA_DM_TaiwanRBC", true));
            txtTRBCDMSA.Location = new Point(409, 368);
            txtTRBCDMSA.Margin = new Padding(4);
            txtTRBCDMSA.Name = "txtTRBCDMSA";
            txtTRBCDMSA.Size = new Size(156, 24);
            txtTRBCDMSA.TabIndex = 22;
            // 
            // txtTRBCEMSA
            // 
            txtTRBCEMSA.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtTRBCEMSA.DataBindings.Add(new Binding("Text", refDataBindingSource, "SA_EM_TaiwanRBC", true));
            txtTRBCEMSA.Location = new Point(409, 408);
            txtTRBCEMSA.Margin = new Padding(4);
            txtTRBCEMSA.Name = "txtTRBCEMSA";
            txtTRBCEMSA.Size = new Size(156, 24);
            txtTRBCEMSA.TabIndex = 23;
            // 
            // label14
            // 
            label14.Anchor = AnchorStyles.Left;
            label14.AutoSize = true;
            label14.Location = new Point(573, 371);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(22, 17);
            label14.TabIndex = 24;
            label14.Text = "%";
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Left;
            label15.AutoSize = true;
            label15.Location = new Point(573, 411);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Size(22, 17);
            label15.TabIndex = 25;
            label15.Text = "%";
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Location = new Point(186, 11);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new Size(215, 17);
            label16.TabIndex = 26;
            label16.Text = "Solvency II - Data Source Choice:";
            toolTip1.SetToolTip(label16, resources.GetString("label16.ToolTip"));
            // 
            // cboSIIDataSourceChoice
            // 
            cboSIIDataSourceChoice.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboSIIDataSourceChoice.DataBindings.Add(new Binding("Text", refDataBindingSource, "DataChoice", true));
            cboSIIDataSourceChoice.FormattingEnabled = true;
            cboSIIDataSourceChoice.Items.AddRange(new object[] { "EIOPA", "PRA" });
            cboSIIDataSourceChoice.Location = new Point(409, 10);
            cboSIIDataSourceChoice.Margin = new Padding(4);
            cboSIIDataSourceChoice.Name = "cboSIIDataSourceChoice";
            cboSIIDataSourceChoice.Size = new Size(156, 24);
            cboSIIDataSourceChoice.TabIndex = 27;
            // 
            // txtHKRBCcca
            // 
            txtHKRBCcca.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtHKRBCcca.DataBindings.Add(new Binding("Text", refDataBindingSource, "cca_HKRBC", true));
            txtHKRBCcca.Location = new Point(409, 448);
            txtHKRBCcca.Margin = new Padding(4);
            txtHKRBCcca.Name = "txtHKRBCcca";
            txtHKRBCcca.Size = new Size(156, 24);
            txtHKRBCcca.TabIndex = 29;
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Left;
            label18.AutoSize = true;
            label18.Location = new Point(573, 451);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new Size(22, 17);
            label18.TabIndex = 30;
            label18.Text = "%";
            // 
            // cboBSCRDiscCurve
            // 
            cboBSCRDiscCurve.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cboBSCRDiscCurve.DataBindings.Add(new Binding("Text", refDataBindingSource, "BMACurveType", true));
            cboBSCRDiscCurve.FormattingEnabled = true;
            cboBSCRDiscCurve.Items.AddRange(new object[] { "RFR", "CORP" });
            cboBSCRDiscCurve.Location = new Point(409, 490);
            cboBSCRDiscCurve.Margin = new Padding(4);
            cboBSCRDiscCurve.Name = "cboBSCRDiscCurve";
            cboBSCRDiscCurve.Size = new Size(156, 24);
            cboBSCRDiscCurve.TabIndex = 32;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(536, 585);
            btnOK.Margin = new Padding(4);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(164, 31);
            btnOK.TabIndex = 17;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // RefDataForm
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(740, 624);
            Controls.Add(btnOK);
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(5);
            Name = "RefDataForm";
            Text = "Reference Data & Parameters";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)refDataBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private TextBox txtSA;
        private BindingSource refDataBindingSource;
        private Label label2;
        private Label label5;
        private Label label6;
        private Label label3;
        private Label label4;
        private Label label7;
        private Label label8;
        private TextBox txtASX200divyld;
        private Label label10;
        private ComboBox cboSnPTargetRating;
        private ComboBox cboSnPBondPortType;
        private Label label11;
        private TextBox txtICSConcThresh;
        private TextBox txtICSIntRateSimNo;
        private TextBox txtRandSimSeedsStr;
        private ComboBox cboICSMode;
        private Button btnOK;
        private Label label9;
        private ToolTip toolTip1;
        private Label label13;
        private Label label12;
        private TextBox txtTRBCDMSA;
        private TextBox txtTRBCEMSA;
        private Label label14;
        private Label label15;
        private Label label16;
        private ComboBox cboSIIDataSourceChoice;
        private Label label17;
        private TextBox txtHKRBCcca;
        private Label label18;
        private Label label19;
        private ComboBox cboBSCRDiscCurve;
    }
}
