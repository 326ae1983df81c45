/*
 * Sets layout, fonts, tooltips, default values and event handlers for the form's input and
 * settings controls.
 */
using System;
using System.Data;
using System.Text;
using System.Media;
using System.ComponentModel;
using System.Collections.Generic;

namespace CyraRia
{
        public partial class Form1 : FormBase
        {
        /// <summary>
        /// Configures controls without creating them, so every referenced field must already be
        /// instantiated.
        /// </summary>
        private void InitializeComponentPart2()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            label18.AutoSize = true;
			tlpNominal.SetColumnSpan(label18, 2);
			label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label18.Location = new System.Drawing.Point(3, 3);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(124, 14);
			label18.TabIndex = 2;
			label18.Text = "Notional (LC):";
			toolTip1.SetToolTip(this.label18, "Must be positive");
			// 
			// label28
			// 
			this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(3, 3);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(99, 14);
			this.label28.TabIndex = 23;
			this.label28.Text = "Future Delivery?";
			this.toolTip1.SetToolTip(this.label28, "The date of delivery of the futures contract");
			// 
			// label17
			// 
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(3, 3);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(124, 14);
			this.label17.TabIndex = 2;
			this.label17.Text = "Auto Web Explain:";
			this.toolTip1.SetToolTip(this.label17, "If unchecked, the \"explain\" section in the SCR form will not autoload. ");
			// 
			// label31
			// 
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.Location = new System.Drawing.Point(3, 3);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(124, 14);
			this.label31.TabIndex = 15;
			this.label31.Text = "Combo ID (optional)";
			this.toolTip1.SetToolTip(this.label31, "Use for Swaps / Convertibles / etc.\r\nLeave blank for normal assets.");
			// 
			// lblOptionPrice
			// 
			this.lblOptionPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblOptionPrice.AutoSize = true;
			this.lblOptionPrice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblOptionPrice.Location = new System.Drawing.Point(273, 23);
			this.lblOptionPrice.Name = "lblOptionPrice";
			this.lblOptionPrice.Size = new System.Drawing.Size(59, 26);
			this.lblOptionPrice.TabIndex = 46;
			this.lblOptionPrice.Text = "Derivative Price";
			this.toolTip1.SetToolTip(this.lblOptionPrice, "Keep positive; value relative to Share Price.");
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(3, 3);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(124, 14);
			this.label4.TabIndex = 15;
			this.label4.Text = "Expec. Return (%):";
			this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
			// 
			// chkIntRateSCRKeepPos
			// 
			this.chkIntRateSCRKeepPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIntRateSCRKeepPos.AutoSize = true;
			this.tlpIRStressDirection.SetColumnSpan(this.chkIntRateSCRKeepPos, 2);
			this.chkIntRateSCRKeepPos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkIntRateSCRKeepPos.Location = new System.Drawing.Point(93, 3);
			this.chkIntRateSCRKeepPos.Name = "chkIntRateSCRKeepPos";
			this.chkIntRateSCRKeepPos.Size = new System.Drawing.Size(164, 18);
			this.chkIntRateSCRKeepPos.TabIndex = 0;
			this.chkIntRateSCRKeepPos.Text = "Keep Positive";
			this.toolTip1.SetToolTip(this.chkIntRateSCRKeepPos, "If ticked, interest rate figures will be kept positive.");
			this.chkIntRateSCRKeepPos.UseVisualStyleBackColor = true;
			// 
			// lblAssetType
			// 
			this.lblAssetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAssetType.AutoSize = true;
			this.lblAssetType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAssetType.Location = new System.Drawing.Point(3, 3);
			this.lblAssetType.Name = "lblAssetType";
			this.lblAssetType.Size = new System.Drawing.Size(124, 14);
			this.lblAssetType.TabIndex = 23;
			this.lblAssetType.Text = "Asset Class:";
			this.toolTip1.SetToolTip(this.lblAssetType, "Covers the main asset classes. User can define combo assets.");
			// 
			// label21
			// 
			this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(3, 3);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(124, 14);
			this.label21.TabIndex = 23;
			this.label21.Text = "Country:";
			this.toolTip1.SetToolTip(this.label21, "User types in first few letters and it will auto-complete");
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(124, 14);
			this.label1.TabIndex = 23;
			this.label1.Text = "Local Currency:";
			this.toolTip1.SetToolTip(this.label1, "The asset\'s issuance currency.");
			// 
			// label34
			// 
			this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label34.AutoSize = true;
			this.tlpPSA.SetColumnSpan(this.label34, 6);
			this.label34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label34.Location = new System.Drawing.Point(3, 3);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(292, 14);
			this.label34.TabIndex = 35;
			this.label34.Text = "PSA Model Parameters";
			this.toolTip1.SetToolTip(this.label34, "Tthe Standard Prepayment Model of The Bond Market Association.\r\nFor mortgages and" +
        " assets with rate-sensitive cashflows.");
			// 
			// label39
			// 
			this.label39.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label39.AutoSize = true;
			this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label39.Location = new System.Drawing.Point(114, 29);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(30, 13);
			this.label39.TabIndex = 42;
			this.label39.Text = "Mths";
			this.toolTip1.SetToolTip(this.label39, "No. of months for the CPR to ramp up to its terminal value.");
			// 
			// label36
			// 
			this.label36.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label36.Location = new System.Drawing.Point(10, 23);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(36, 26);
			this.label36.TabIndex = 41;
			this.label36.Text = "CPR0 (%)";
			this.toolTip1.SetToolTip(this.label36, "Constant Prepayment Rate upon start");
			// 
			// label40
			// 
			this.label40.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label40.Location = new System.Drawing.Point(208, 23);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(34, 26);
			this.label40.TabIndex = 43;
			this.label40.Text = "CPRf (%)";
			this.toolTip1.SetToolTip(this.label40, "Constant Prepayment Rate final value.");
			// 
			// label26
			// 
			this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label26.Location = new System.Drawing.Point(12, 23);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(32, 26);
			this.label26.TabIndex = 44;
			this.label26.Text = "Up Scale";
			this.toolTip1.SetToolTip(this.label26, "multiplier to the CPR in an interest rates down scenario. ");
			// 
			// label25
			// 
			this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label25.Location = new System.Drawing.Point(101, 23);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(37, 26);
			this.label25.TabIndex = 45;
			this.label25.Text = "Down Scale";
			this.toolTip1.SetToolTip(this.label25, "multiplier to the CPR in an interest rates up scenario.");
			// 
			// label23
			// 
			this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label23.Location = new System.Drawing.Point(195, 23);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(37, 26);
			this.label23.TabIndex = 48;
			this.label23.Text = "Delay Mths";
			this.toolTip1.SetToolTip(this.label23, "the number of months until the CPR model kicks in.");
			// 
			// lblLGD
			// 
			this.lblLGD.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblLGD.AutoSize = true;
			this.lblLGD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLGD.Location = new System.Drawing.Point(100, 22);
			this.lblLGD.Name = "lblLGD";
			this.lblLGD.Size = new System.Drawing.Size(29, 28);
			this.lblLGD.TabIndex = 9;
			this.lblLGD.Text = "LGD (%)";
			this.toolTip1.SetToolTip(this.lblLGD, "Loss-given-default assumption");
			// 
			// lblPD
			// 
			this.lblPD.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblPD.AutoSize = true;
			this.lblPD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPD.Location = new System.Drawing.Point(5, 22);
			this.lblPD.Name = "lblPD";
			this.lblPD.Size = new System.Drawing.Size(29, 28);
			this.lblPD.TabIndex = 8;
			this.lblPD.Text = "PD (%)";
			this.toolTip1.SetToolTip(this.lblPD, "Annual default rate assumption");
			// 
			// label47
			// 
			this.label47.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label47.AutoSize = true;
			this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label47.Location = new System.Drawing.Point(529, 23);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(59, 26);
			this.label47.TabIndex = 43;
			this.label47.Text = "Disc. Rate (%)";
			this.toolTip1.SetToolTip(this.label47, "Risk-free discount rate used by the Black-Scholas formula.");
			// 
			// label42
			// 
			this.label42.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label42.Location = new System.Drawing.Point(3, 23);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(61, 26);
			this.label42.TabIndex = 41;
			this.label42.Text = "Underlying Price";
			this.toolTip1.SetToolTip(this.label42, "Keep positive. This is the price level used for Black Scholas calculation and di" +
        "fferent from the Market Value entry.");
			// 
			// label44
			// 
			this.label44.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label44.AutoSize = true;
			this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label44.Location = new System.Drawing.Point(417, 23);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(50, 26);
			this.label44.TabIndex = 44;
			this.label44.Text = "Maturity (mths)";
			this.toolTip1.SetToolTip(this.label44, "Time-to-maturity of the option");
			// 
			// label43
			// 
			this.label43.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label43.AutoSize = true;
			this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label43.Location = new System.Drawing.Point(138, 29);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(60, 13);
			this.label43.TabIndex = 42;
			this.label43.Text = "Strike Price";
			this.toolTip1.SetToolTip(this.label43, "Keep positive; value relative to Share Price.");
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label12.AutoSize = true;
			this.tlpPDLGD.SetColumnSpan(this.label12, 4);
			this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12.Location = new System.Drawing.Point(3, 3);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(189, 14);
			this.label12.TabIndex = 37;
			this.label12.Text = "Annual Default Risk:";
			this.toolTip1.SetToolTip(this.label12, "Assumption for modelling CDS");
			// 
			// label49
			// 
			this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label49.AutoSize = true;
			this.label49.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label49.Location = new System.Drawing.Point(2, 3);
			this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(129, 14);
			this.label49.TabIndex = 35;
			this.label49.Text = "Is this an option?";
			this.toolTip1.SetToolTip(this.label49, "Equity options will be modelled differently in terms of SCR compared to their un" +
        "derlying equities.");
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.tlpCallable.SetColumnSpan(this.label5, 2);
			this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(3, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(124, 14);
			this.label5.TabIndex = 23;
			this.label5.Text = "Callable/Puttable?";
			this.toolTip1.SetToolTip(this.label5, "Callability will affect cashflows with optionality and thus capital charges.");
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(3, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(124, 14);
			this.label6.TabIndex = 23;
			this.label6.Text = "DSCR:";
			this.toolTip1.SetToolTip(this.label6, "Debt Service Coverage Ratio");
			// 
			// cboAmortised
			// 
			this.cboAmortised.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tlpAmortised.SetColumnSpan(this.cboAmortised, 2);
			this.cboAmortised.FormattingEnabled = true;
			this.cboAmortised.Items.AddRange(new object[] {
            "No",
            "Fixed Annuity",
            "Equal Principal"});
			this.cboAmortised.Location = new System.Drawing.Point(94, 3);
			this.cboAmortised.Name = "cboAmortised";
			this.cboAmortised.Size = new System.Drawing.Size(95, 22);
			this.cboAmortised.TabIndex = 27;
			this.cboAmortised.Text = "No";
			this.toolTip1.SetToolTip(this.cboAmortised, "\"No\" = No Amortisation; \r\n\"Fixed Annuity\" = Fixed (Interest + Principal) each p" +
        "eriod;\r\n\"Equal Principal\" = Fixed Principal each period, while interest varies." +
        "");
			this.cboAmortised.SelectedIndexChanged += new System.EventHandler(this.cboAmortised_SelectedIndexChanged);
			// 
			// dtpAmortised
			// 
			this.dtpAmortised.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dtpAmortised.CustomFormat = "dd/MM/yyyy";
			this.dtpAmortised.Enabled = false;
			this.dtpAmortised.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpAmortised.Location = new System.Drawing.Point(3, 26);
			this.dtpAmortised.Name = "dtpAmortised";
			this.dtpAmortised.Size = new System.Drawing.Size(82, 22);
			this.dtpAmortised.TabIndex = 25;
			this.toolTip1.SetToolTip(this.dtpAmortised, "The end date for amortisation. Can be equal to or earlier than the Maturity Date." +
        "");
			this.dtpAmortised.Value = new System.DateTime(2025, 3, 22, 0, 0, 0, 0);
			// 
			// nudAmortised
			// 
			this.nudAmortised.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.nudAmortised.DecimalPlaces = 1;
			this.nudAmortised.Enabled = false;
			this.nudAmortised.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.nudAmortised.Location = new System.Drawing.Point(94, 26);
			this.nudAmortised.Name = "nudAmortised";
			this.nudAmortised.Size = new System.Drawing.Size(65, 22);
			this.nudAmortised.TabIndex = 26;
			this.nudAmortised.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.nudAmortised, "Remaining % of Notional after amortisation period ends. \r\nBetween 0~100%. Default" +
        " Value 0%.");
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(3, 4);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(85, 14);
			this.label10.TabIndex = 23;
			this.label10.Text = "Amortised?";
			// 
			// rdbIRStressDown
			// 
			this.rdbIRStressDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.rdbIRStressDown.AutoSize = true;
			this.rdbIRStressDown.Location = new System.Drawing.Point(70, 2);
			this.rdbIRStressDown.Name = "rdbIRStressDown";
			this.rdbIRStressDown.Size = new System.Drawing.Size(40, 18);
			this.rdbIRStressDown.TabIndex = 1;
			this.rdbIRStressDown.Text = "Dn";
			this.rdbIRStressDown.UseVisualStyleBackColor = true;
			// 
			// rdbIRStressUp
			// 
			this.rdbIRStressUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.rdbIRStressUp.AutoSize = true;
			this.rdbIRStressUp.Checked = true;
			this.rdbIRStressUp.Location = new System.Drawing.Point(12, 2);
			this.rdbIRStressUp.Name = "rdbIRStressUp";
			this.rdbIRStressUp.Size = new System.Drawing.Size(40, 18);
			this.rdbIRStressUp.TabIndex = 0;
			this.rdbIRStressUp.TabStop = true;
			this.rdbIRStressUp.Text = "Up";
			this.rdbIRStressUp.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(3, 3);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(124, 14);
			this.label11.TabIndex = 23;
			this.label11.Text = "Seniority:";
			// 
			// label24
			// 
			this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(3, 3);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(124, 14);
			this.label24.TabIndex = 23;
			this.label24.Text = "Loan-to-Value (%):";
			// 
			// lblRoR
			// 
			this.lblRoR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRoR.AutoSize = true;
			this.lblRoR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRoR.Location = new System.Drawing.Point(3, 3);
			this.lblRoR.Name = "lblRoR";
			this.lblRoR.Size = new System.Drawing.Size(254, 14);
			this.lblRoR.TabIndex = 23;
			this.lblRoR.Text = "RoR:";
			// 
			// chkIncIntRateCalc
			// 
			this.chkIncIntRateCalc.AutoSize = true;
			this.chkIncIntRateCalc.Checked = true;
			this.chkIncIntRateCalc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncIntRateCalc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIncIntRateCalc.Location = new System.Drawing.Point(3, 27);
			this.chkIncIntRateCalc.Name = "chkIncIntRateCalc";
			this.chkIncIntRateCalc.Size = new System.Drawing.Size(42, 18);
			this.chkIncIntRateCalc.TabIndex = 19;
			this.chkIncIntRateCalc.Text = "On";
			this.chkIncIntRateCalc.UseVisualStyleBackColor = true;
			this.chkIncIntRateCalc.CheckStateChanged += new System.EventHandler(this.chkIncIntRateCalc_CheckStateChanged);
			// 
			// btnGetEIOPACurves
			// 
			this.btnGetEIOPACurves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGetEIOPACurves.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGetEIOPACurves.Location = new System.Drawing.Point(3, 23);
			this.btnGetEIOPACurves.Name = "btnGetEIOPACurves";
			this.btnGetEIOPACurves.Size = new System.Drawing.Size(77, 26);
			this.btnGetEIOPACurves.TabIndex = 7;
			this.btnGetEIOPACurves.Text = "Download";
			this.btnGetEIOPACurves.UseVisualStyleBackColor = true;
			this.btnGetEIOPACurves.Click += new System.EventHandler(this.btnGetValuationData_Click);
			// 
			// chkEqAlwaysPos
			// 
			this.chkEqAlwaysPos.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkEqAlwaysPos.AutoSize = true;
			this.chkEqAlwaysPos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEqAlwaysPos.Location = new System.Drawing.Point(3, 27);
			this.chkEqAlwaysPos.Name = "chkEqAlwaysPos";
			this.chkEqAlwaysPos.Size = new System.Drawing.Size(42, 18);
			this.chkEqAlwaysPos.TabIndex = 2;
			this.chkEqAlwaysPos.Text = "On";
			this.chkEqAlwaysPos.UseVisualStyleBackColor = true;
			// 
			// chkIncConcenRisk
			// 
			this.chkIncConcenRisk.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkIncConcenRisk.AutoSize = true;
			this.chkIncConcenRisk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIncConcenRisk.Location = new System.Drawing.Point(3, 27);
			this.chkIncConcenRisk.Name = "chkIncConcenRisk";
			this.chkIncConcenRisk.Size = new System.Drawing.Size(42, 18);
			this.chkIncConcenRisk.TabIndex = 20;
			this.chkIncConcenRisk.Text = "On";
			this.chkIncConcenRisk.UseVisualStyleBackColor = true;
			this.chkIncConcenRisk.CheckedChanged += new System.EventHandler(this.chkIncConcenRisk_CheckedChanged);
			// 
			// chkIncCurrRisk
			// 
			this.chkIncCurrRisk.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkIncCurrRisk.AutoSize = true;
			this.chkIncCurrRisk.Checked = true;
			this.chkIncCurrRisk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncCurrRisk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIncCurrRisk.Location = new System.Drawing.Point(3, 27);
			this.chkIncCurrRisk.Name = "chkIncCurrRisk";
			this.chkIncCurrRisk.Size = new System.Drawing.Size(42, 18);
			this.chkIncCurrRisk.TabIndex = 19;
			this.chkIncCurrRisk.Text = "On";
			this.chkIncCurrRisk.UseVisualStyleBackColor = true;
			// 
			// chkBondYldConvention
			// 
			this.chkBondYldConvention.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkBondYldConvention.AutoSize = true;
			this.chkBondYldConvention.Checked = true;
			this.chkBondYldConvention.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBondYldConvention.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBondYldConvention.Location = new System.Drawing.Point(3, 27);
			this.chkBondYldConvention.Name = "chkBondYldConvention";
			this.chkBondYldConvention.Size = new System.Drawing.Size(42, 18);
			this.chkBondYldConvention.TabIndex = 0;
			this.chkBondYldConvention.Text = "On";
			this.chkBondYldConvention.UseVisualStyleBackColor = true;
			// 
			// tlpSCRFormat
			// 
			this.tlpSCRFormat.ColumnCount = 1;
			this.tlpSCRFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpSCRFormat.Controls.Add(this.label63, 0, 0);
			this.tlpSCRFormat.Controls.Add(this.panelSCRformat, 0, 1);
			this.tlpSCRFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlpSCRFormat.Location = new System.Drawing.Point(520, 0);
			this.tlpSCRFormat.Margin = new System.Windows.Forms.Padding(0);
			this.tlpSCRFormat.Name = "tlpSCRFormat";
			this.tlpSCRFormat.RowCount = 2;
			this.tlpSCRFormat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpSCRFormat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpSCRFormat.Size = new System.Drawing.Size(130, 52);
			this.tlpSCRFormat.TabIndex = 7;
			// 
			// panelSCRformat
			// 
			this.panelSCRformat.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.panelSCRformat.Controls.Add(this.rdbSCRasAmount);
			this.panelSCRformat.Controls.Add(this.rdbSCRasPct);
			this.panelSCRformat.Location = new System.Drawing.Point(3, 25);
			this.panelSCRformat.Name = "panelSCRformat";
			this.panelSCRformat.Size = new System.Drawing.Size(100, 21);
			this.panelSCRformat.TabIndex = 18;
			// 
			// rdbSCRasAmount
			// 
			this.rdbSCRasAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rdbSCRasAmount.AutoSize = true;
			this.rdbSCRasAmount.Location = new System.Drawing.Point(56, 2);
			this.rdbSCRasAmount.Name = "rdbSCRasAmount";
			this.rdbSCRasAmount.Size = new System.Drawing.Size(32, 18);
			this.rdbSCRasAmount.TabIndex = 1;
			this.rdbSCRasAmount.Text = "£";
			this.rdbSCRasAmount.UseVisualStyleBackColor = true;
			this.rdbSCRasAmount.CheckedChanged += new System.EventHandler(this.rdbSCRasAmount_CheckedChanged);
			// 
			// rdbSCRasPct
			// 
			this.rdbSCRasPct.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rdbSCRasPct.AutoSize = true;
			this.rdbSCRasPct.Checked = true;
			this.rdbSCRasPct.Location = new System.Drawing.Point(9, 2);
			this.rdbSCRasPct.Name = "rdbSCRasPct";
			this.rdbSCRasPct.Size = new System.Drawing.Size(37, 18);
			this.rdbSCRasPct.TabIndex = 0;
			this.rdbSCRasPct.TabStop = true;
			this.rdbSCRasPct.Text = "%";
			this.rdbSCRasPct.UseVisualStyleBackColor = true;
			// 
			// tlpIRStressDirection
			// 
			this.tlpIRStressDirection.ColumnCount = 3;
			this.tlpIRStressDirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.1227F));
			this.tlpIRStressDirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.8773F));
			this.tlpIRStressDirection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tlpIRStressDirection.Controls.Add(this.panel1, 1, 1);
			this.tlpIRStressDirection.Controls.Add(this.chkIncIntRateCalc, 0, 1);
			this.tlpIRStressDirection.Controls.Add(this.label20, 0, 0);
			this.tlpIRStressDirection.Controls.Add(this.chkIntRateSCRKeepPos, 1, 0);
			this.tlpIRStressDirection.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlpIRStressDirection.Location = new System.Drawing.Point(130, 52);
			this.tlpIRStressDirection.Margin = new System.Windows.Forms.Padding(0);
			this.tlpIRStressDirection.Name = "tlpIRStressDirection";
			this.tlpIRStressDirection.RowCount = 2;
			this.tlpIRStressDirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.07692F));
			this.tlpIRStressDirection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.92308F));
			this.tlpIRStressDirection.Size = new System.Drawing.Size(260, 52);
			this.tlpIRStressDirection.TabIndex = 13;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpIRStressDirection.SetColumnSpan(this.panel1, 2);
			this.panel1.Controls.Add(this.rdbIRStressDown);
			this.panel1.Controls.Add(this.rdbIRStressUp);
			this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel1.Location = new System.Drawing.Point(93, 27);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(164, 21);
			this.panel1.TabIndex = 18;
			// 
			// lblEIOPAdatadownloaded
			// 
			this.lblEIOPAdatadownloaded.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEIOPAdatadownloaded.AutoSize = true;
			this.lblEIOPAdatadownloaded.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEIOPAdatadownloaded.ForeColor = System.Drawing.Color.Red;
			this.lblEIOPAdatadownloaded.Location = new System.Drawing.Point(86, 29);
			this.lblEIOPAdatadownloaded.Name = "lblEIOPAdatadownloaded";
			this.lblEIOPAdatadownloaded.Size = new System.Drawing.Size(39, 13);
			this.lblEIOPAdatadownloaded.TabIndex = 28;
			this.lblEIOPAdatadownloaded.Text = "TO DO";
			// 
			// tlpValDate
			// 
			this.tlpValDate.ColumnCount = 1;
			this.tlpValDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpValDate.Controls.Add(this.label13, 0, 0);
			this.tlpValDate.Controls.Add(this.dtpValDate, 0, 1);
			this.tlpValDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlpValDate.Location = new System.Drawing.Point(260, 0);
			this.tlpValDate.Margin = new System.Windows.Forms.Padding(0);
			this.tlpValDate.Name = "tlpValDate";
			this.tlpValDate.RowCount = 2;
			this.tlpValDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpValDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpValDate.Size = new System.Drawing.Size(130, 52);
			this.tlpValDate.TabIndex = 3;
			// 
			// dtpValDate
			// 
			this.dtpValDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dtpValDate.CustomFormat = "dd/MM/yyyy";
			this.dtpValDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpValDate.Location = new System.Drawing.Point(3, 25);
			this.dtpValDate.Name = "dtpValDate";
			this.dtpValDate.Size = new System.Drawing.Size(100, 22);
			this.dtpValDate.TabIndex = 24;
			this.dtpValDate.CloseUp += new System.EventHandler(this.dtpValDate_CloseUp);
			this.dtpValDate.ValueChanged += new System.EventHandler(this.dtpValDate_ValueChanged);
			this.dtpValDate.DropDown += new System.EventHandler(this.dtpValDate_DropDown);
			// 
			// tlpBaseCurr
			// 
			this.tlpBaseCurr.ColumnCount = 1;
			this.tlpBaseCurr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBaseCurr.Controls.Add(this.label15, 0, 0);
			this.tlpBaseCurr.Controls.Add(this.txtBaseCurr, 0, 1);
			this.tlpBaseCurr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlpBaseCurr.Location = new System.Drawing.Point(390, 0);
			this.tlpBaseCurr.Margin = new System.Windows.Forms.Padding(0);
			this.tlpBaseCurr.Name = "tlpBaseCurr";
			this.tlpBaseCurr.RowCount = 2;
			this.tlpBaseCurr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpBaseCurr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpBaseCurr.Size = new System.Drawing.Size(130, 52);
			this.tlpBaseCurr.TabIndex = 5;
			// 
			// txtBaseCurr
			// 
			this.txtBaseCurr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtBaseCurr.Location = new System.Drawing.Point(3, 25);
			this.txtBaseCurr.Name = "txtBaseCurr";
			this.txtBaseCurr.Size = new System.Drawing.Size(100, 22);
			this.txtBaseCurr.TabIndex = 11;
			this.txtBaseCurr.Leave += new System.EventHandler(this.txtBaseCurr_Leave);
			this.txtBaseCurr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBaseCurr_Validating);
			this.txtBaseCurr.Validated += new System.EventHandler(this.txtBaseCurr_Validated);
			// 
			// txtHiddenICSmode
			// 
			this.txtHiddenICSmode.Location = new System.Drawing.Point(388, 3);
			this.txtHiddenICSmode.Name = "txtHiddenICSmode";
			this.txtHiddenICSmode.Size = new System.Drawing.Size(10, 22);
			this.txtHiddenICSmode.TabIndex = 12;
			this.txtHiddenICSmode.Visible = false;
			this.txtHiddenICSmode.TextChanged += new System.EventHandler(this.txtHiddenICSmode_TextChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// tlpAC
			// 
			this.tlpAC.ColumnCount = 1;
			this.tlpAC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpAC.Controls.Add(this.lblAssetType, 0, 0);
			this.tlpAC.Controls.Add(this.cboAC, 0, 1);
			this.tlpAC.Location = new System.Drawing.Point(0, 0);
			this.tlpAC.Margin = new System.Windows.Forms.Padding(0);
			this.tlpAC.Name = "tlpAC";
			this.tlpAC.RowCount = 2;
			this.tlpAC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpAC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpAC.Size = new System.Drawing.Size(130, 52);
			this.tlpAC.TabIndex = 21;
			// 
			// cboAC
			// 
			this.cboAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cboAC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboAC.FormattingEnabled = true;
			this.cboAC.Location = new System.Drawing.Point(3, 25);
			this.cboAC.Name = "cboAC";
			this.cboAC.Size = new System.Drawing.Size(124, 22);
			this.cboAC.TabIndex = 24;
			this.cboAC.Text = "Gov & Supra";
			this.cboAC.SelectedIndexChanged += new System.EventHandler(this.cboAC_SelectedIndexChanged);
			// 
			// flpAll
			// 
			this.flpAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flpAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpAll.Controls.Add(this.flpSettings);
			this.flpAll.Controls.Add(this.flpAssetInputs);
			this.flpAll.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flpAll.Location = new System.Drawing.Point(4, 26);
			this.flpAll.Name = "flpAll";
			this.flpAll.Size = new System.Drawing.Size(803, 583);
			this.flpAll.TabIndex = 12;
			// 
			// flpSettings
			// 
			this.flpSettings.AutoSize = true;
			this.flpSettings.Controls.Add(this.panel3);
			this.flpSettings.Controls.Add(this.tlpMthlyData);
			this.flpSettings.Controls.Add(this.tlpValDate);
			this.flpSettings.Controls.Add(this.tlpBaseCurr);
			this.flpSettings.Controls.Add(this.tlpSCRFormat);
			this.flpSettings.Controls.Add(this.tlpCurrencyRisk);
			this.flpSettings.Controls.Add(this.tlpAutoWebExplain);
			this.flpSettings.Controls.Add(this.tlpIRStressDirection);
			this.flpSettings.Controls.Add(this.tlpConcentrationRisk);
			this.flpSettings.Controls.Add(this.tlpYldConvention);
			this.flpSettings.Controls.Add(this.tlpNNEqSCR);
			this.flpSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.flpSettings.Location = new System.Drawing.Point(3, 3);
			this.flpSettings.Name = "flpSettings";
			this.flpSettings.Size = new System.Drawing.Size(780, 104);
			this.flpSettings.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label9);
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(130, 52);
			this.panel3.TabIndex = 25;
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(2, 23);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(122, 23);
			this.label9.TabIndex = 0;
			this.label9.Text = "Enter Inputs:";
			// 
			// tlpMthlyData
			// 
			this.tlpMthlyData.ColumnCount = 2;
			this.tlpMthlyData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMthlyData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
			this.tlpMthlyData.Controls.Add(this.lblEIOPAdatadownloaded, 1, 1);
			this.tlpMthlyData.Controls.Add(this.label19, 0, 0);
			this.tlpMthlyData.Controls.Add(this.btnGetEIOPACurves, 0, 1);
			this.tlpMthlyData.Location = new System.Drawing.Point(130, 0);
			this.tlpMthlyData.Margin = new System.Windows.Forms.Padding(0);
			this.tlpMthlyData.Name = "tlpMthlyData";
			this.tlpMthlyData.RowCount = 2;
			this.tlpMthlyData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpMthlyData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpMthlyData.Size = new System.Drawing.Size(130, 52);
			this.tlpMthlyData.TabIndex = 1;
			// 
			// tlpCurrencyRisk
			// 
			this.tlpCurrencyRisk.ColumnCount = 1;
			this.tlpCurrencyRisk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpCurrencyRisk.Controls.Add(this.label7, 0, 0);
			this.tlpCurrencyRisk.Controls.Add(this.chkIncCurrRisk, 0, 1);
			this.tlpCurrencyRisk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlpCurrencyRisk.Location = new System.Drawing.Point(650, 0);
			this.tlpCurrencyRisk.Margin = new System.Windows.Forms.Padding(0);
			this.tlpCurrencyRisk.Name = "tlpCurrencyRisk";
			this.tlpCurrencyRisk.RowCount = 2;
			this.tlpCurrencyRisk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpCurrencyRisk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpCurrencyRisk.Size = new System.Drawing.Size(130, 52);
			this.tlpCurrencyRisk.TabIndex = 9;
			// 
			// tlpAutoWebExplain
			// 
			this.tlpAutoWebExplain.ColumnCount = 1;
			this.tlpAutoWebExplain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpAutoWebExplain.Controls.Add(this.label17, 0, 0);
			this.tlpAutoWebExplain.Controls.Add(this.chkAutoWebExplain, 0, 1);
			this.tlpAutoWebExplain.Location = new System.Drawing.Point(0, 52);
			this.tlpAutoWebExplain.Margin = new System.Windows.Forms.Padding(0);
			this.tlpAutoWebExplain.Name = "tlpAutoWebExplain";
			this.tlpAutoWebExplain.RowCount = 2;
			this.tlpAutoWebExplain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tlpAutoWebExplain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tlpAutoWebExplain.Size = new System.Drawing.Size(130, 52);
			this.tlpAutoWebExplain.TabIndex = 11;
			// 
			// chkAutoWebExplain
			// 
			this.chkAutoWebExplain.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.chkAutoWebExplain.AutoSize = true;
			this.chkAutoWebExplain.Checked = true;
			this.chkAutoWebExplain.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoWebExplain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAutoWebExplain.Location = new System.Drawing.Point(3, 27);
			this.chkAutoWebExplain.Name = "chkAutoWebExplain";
			this.chkAutoWebExplain.Size = new System.Drawing.Size(42, 18);
			this.chkAutoWebExplain.TabIndex = 20;
        }
    }
}
