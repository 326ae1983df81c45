/*
 * Lays out the asset-input area: each field sits in a two-row table panel with its label above its
 * input, the panels go in order into a flow panel, and many start hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Identity.Client;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Web;
using System.Net.Http.Headers;
using System.Net.Http;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using Keys = System.Windows.Forms.Keys;
using MessageBox = System.Windows.Forms.MessageBox;

using System.Text.Encodings.Web;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting.Utilities;
using System.Text.Json;


namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        #region query

        /// <summary>
        /// Every control this touches must already be constructed, or the first property assignment
        /// throws.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.chkAutoWebExplain.Text = "On";
            this.chkAutoWebExplain.UseVisualStyleBackColor = true;
            //
            //tlpConcentrationRisk
            //
            this.tlpConcentrationRisk.ColumnCount = 1;
            this.tlpConcentrationRisk.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpConcentrationRisk.Controls.Add(this.label8, 0, 0);
            this.tlpConcentrationRisk.Controls.Add(this.chkIncConcenRisk, 0, 1);
            this.tlpConcentrationRisk.Location = new Point(390, 52);
            this.tlpConcentrationRisk.Margin = new Padding(0);
            this.tlpConcentrationRisk.Name = "tlpConcentrationRisk";
            this.tlpConcentrationRisk.RowCount = 2;
            this.tlpConcentrationRisk.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpConcentrationRisk.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpConcentrationRisk.Size = new System.Drawing.Size(130, 52);
            this.tlpConcentrationRisk.TabIndex = 15;
            //
            //tlpYldConvention
            //
            this.tlpYldConvention.ColumnCount = 1;
            this.tlpYldConvention.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpYldConvention.Controls.Add(this.label14, 0, 0);
            this.tlpYldConvention.Controls.Add(this.chkBondYldConvention, 0, 1);
            this.tlpYldConvention.Location = new Point(520, 52);
            this.tlpYldConvention.Margin = new Padding(0);
            this.tlpYldConvention.Name = "tlpYldConvention";
            this.tlpYldConvention.RowCount = 2;
            this.tlpYldConvention.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpYldConvention.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpYldConvention.Size = new System.Drawing.Size(130, 52);
            this.tlpYldConvention.TabIndex = 17;
            //
            //tlpNNEqSCR
            //
            this.tlpNNEqSCR.ColumnCount = 1;
            this.tlpNNEqSCR.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpNNEqSCR.Controls.Add(this.chkEqAlwaysPos, 0, 1);
            this.tlpNNEqSCR.Controls.Add(this.label16, 0, 0);
            this.tlpNNEqSCR.Location = new Point(650, 52);
            this.tlpNNEqSCR.Margin = new Padding(0);
            this.tlpNNEqSCR.Name = "tlpNNEqSCR";
            this.tlpNNEqSCR.RowCount = 2;
            this.tlpNNEqSCR.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpNNEqSCR.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpNNEqSCR.Size = new System.Drawing.Size(130, 52);
            this.tlpNNEqSCR.TabIndex = 19;
            //
            //flpAssetInputs
            //
            this.flpAssetInputs.AutoSize = true;
            this.flpAssetInputs.Controls.Add(this.tlpAC);
            this.flpAssetInputs.Controls.Add(this.tlpCountry);
            this.flpAssetInputs.Controls.Add(this.tlpCurrency);
            this.flpAssetInputs.Controls.Add(this.tlpMV);
            this.flpAssetInputs.Controls.Add(this.tlpCurrencyHR);
            this.flpAssetInputs.Controls.Add(this.tlpRating);
            this.flpAssetInputs.Controls.Add(this.tlpNominal);
            this.flpAssetInputs.Controls.Add(this.tlpCoupon);
            this.flpAssetInputs.Controls.Add(this.tlpCouponFreq);
            this.flpAssetInputs.Controls.Add(this.tlpExpRet);
            this.flpAssetInputs.Controls.Add(this.tlpMaturity);
            this.flpAssetInputs.Controls.Add(this.tlpFloating);
            this.flpAssetInputs.Controls.Add(this.tlpCallable);
            this.flpAssetInputs.Controls.Add(this.tlpSeniority);
            this.flpAssetInputs.Controls.Add(this.tlpLTV);
            this.flpAssetInputs.Controls.Add(this.tlpDSCR);
            this.flpAssetInputs.Controls.Add(this.tlpRoR);
            this.flpAssetInputs.Controls.Add(this.tlpRoR2);
            this.flpAssetInputs.Controls.Add(this.tlpRoR3);
            this.flpAssetInputs.Controls.Add(this.tlpRoR4);
            this.flpAssetInputs.Controls.Add(this.tlpRoR5);
            this.flpAssetInputs.Controls.Add(this.tlpRoR6);
            this.flpAssetInputs.Controls.Add(this.tlpPSA);
            this.flpAssetInputs.Controls.Add(this.tlpPSA2);
            this.flpAssetInputs.Controls.Add(this.tlpPDLGD);
            this.flpAssetInputs.Controls.Add(this.tlpComboID);
            this.flpAssetInputs.Controls.Add(this.tlpFutureDelivery);
            this.flpAssetInputs.Controls.Add(this.tlpIsItDerivative);
            this.flpAssetInputs.Controls.Add(this.tlpAmortised);
            this.flpAssetInputs.Controls.Add(this.tlpCallPut);
            this.flpAssetInputs.Controls.Add(this.flpCalcBtns);
            this.flpAssetInputs.Controls.Add(this.lblCopyRight);
            this.flpAssetInputs.Location = new Point(3, 113);
            this.flpAssetInputs.Name = "flpAssetInputs";
            this.flpAssetInputs.Size = new System.Drawing.Size(780, 418);
            this.flpAssetInputs.TabIndex = 3;
            this.flpAssetInputs.SizeChanged += new System.EventHandler(this.flpAssetInputs_SizeChanged);
            //
            //tlpCountry
            //
            this.tlpCountry.ColumnCount = 1;
            this.tlpCountry.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCountry.Controls.Add(this.label21, 0, 0);
            this.tlpCountry.Controls.Add(this.txtCountry, 0, 1);
            this.tlpCountry.Location = new Point(130, 0);
            this.tlpCountry.Margin = new Padding(0);
            this.tlpCountry.Name = "tlpCountry";
            this.tlpCountry.RowCount = 2;
            this.tlpCountry.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpCountry.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpCountry.Size = new System.Drawing.Size(130, 52);
            this.tlpCountry.TabIndex = 23;
            //
            //tlpCurrency
            //
            this.tlpCurrency.ColumnCount = 1;
            this.tlpCurrency.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCurrency.Controls.Add(this.label1, 0, 0);
            this.tlpCurrency.Controls.Add(this.txtCurrency, 0, 1);
            this.tlpCurrency.Location = new Point(260, 0);
            this.tlpCurrency.Margin = new Padding(0);
            this.tlpCurrency.Name = "tlpCurrency";
            this.tlpCurrency.RowCount = 2;
            this.tlpCurrency.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpCurrency.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpCurrency.Size = new System.Drawing.Size(130, 52);
            this.tlpCurrency.TabIndex = 25;
            //
            //tlpCurrencyHR
            //
            this.tlpCurrencyHR.ColumnCount = 1;
            this.tlpCurrencyHR.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCurrencyHR.Controls.Add(this.label3, 0, 0);
            this.tlpCurrencyHR.Controls.Add(this.nudCurrencyHR, 0, 1);
            this.tlpCurrencyHR.Location = new Point(520, 0);
            this.tlpCurrencyHR.Margin = new Padding(0);
            this.tlpCurrencyHR.Name = "tlpCurrencyHR";
            this.tlpCurrencyHR.RowCount = 2;
            this.tlpCurrencyHR.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpCurrencyHR.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpCurrencyHR.Size = new System.Drawing.Size(130, 52);
            this.tlpCurrencyHR.TabIndex = 29;
            this.tlpCurrencyHR.Visible = false;
            //
            //label3
            //
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 14);
            this.label3.TabIndex = 23;
            this.label3.Text = "FX Hedge Ratio (%):";
            //
            //tlpRating
            //
            this.tlpRating.ColumnCount = 1;
            this.tlpRating.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpRating.Controls.Add(this.cboRating, 0, 1);
            this.tlpRating.Controls.Add(this.lblRating, 0, 0);
            this.tlpRating.Location = new Point(650, 0);
            this.tlpRating.Margin = new Padding(0);
            this.tlpRating.Name = "tlpRating";
            this.tlpRating.RowCount = 2;
            this.tlpRating.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpRating.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpRating.Size = new System.Drawing.Size(130, 52);
            this.tlpRating.TabIndex = 31;
            //
            //lblRating
            //
            this.lblRating.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblRating.AutoSize = true;
            this.lblRating.Font = new Font("Tahoma", 9.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblRating.Location = new Point(3, 3);
            this.lblRating.Name = "lblRating";
            this.lblRating.Size = new System.Drawing.Size(124, 14);
            this.lblRating.TabIndex = 23;
            this.lblRating.Text = "Rating:";
            //
            //tlpNominal
            //
            this.tlpNominal.ColumnCount = 2;
            this.tlpNominal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tlpNominal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlpNominal.Controls.Add(this.label18, 0, 0);
            this.tlpNominal.Controls.Add(this.btnCalcNotional, 1, 1);
            this.tlpNominal.Controls.Add(this.txtNominal, 0, 1);
            this.tlpNominal.Location = new Point(0, 52);
            this.tlpNominal.Margin = new Padding(0);
            this.tlpNominal.Name = "tlpNominal";
            this.tlpNominal.RowCount = 2;
            this.tlpNominal.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpNominal.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpNominal.Size = new System.Drawing.Size(130, 52);
            this.tlpNominal.TabIndex = 33;
            //
            //tlpCoupon
            //
            this.tlpCoupon.ColumnCount = 1;
            this.tlpCoupon.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCoupon.Controls.Add(this.lblCpnRate, 0, 0);
            this.tlpCoupon.Controls.Add(this.txtCpnRate, 0, 1);
            this.tlpCoupon.Location = new Point(130, 52);
            this.tlpCoupon.Margin = new Padding(0);
            this.tlpCoupon.Name = "tlpCoupon";
            this.tlpCoupon.RowCount = 2;
            this.tlpCoupon.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpCoupon.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpCoupon.Size = new System.Drawing.Size(130, 52);
            this.tlpCoupon.TabIndex = 35;
            //
            //tlpCouponFreq
            //
            this.tlpCouponFreq.ColumnCount = 1;
            this.tlpCouponFreq.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCouponFreq.Controls.Add(this.panelCouponFreq, 0, 1);
            this.tlpCouponFreq.Controls.Add(this.label30, 0, 0);
            this.tlpCouponFreq.Location = new Point(260, 52);
            this.tlpCouponFreq.Margin = new Padding(0);
            this.tlpCouponFreq.Name = "tlpCouponFreq";
            this.tlpCouponFreq.RowCount = 2;
            this.tlpCouponFreq.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpCouponFreq.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpCouponFreq.Size = new System.Drawing.Size(130, 52);
            this.tlpCouponFreq.TabIndex = 37;
            //
            //tlpExpRet
            //
            this.tlpExpRet.ColumnCount = 1;
            this.tlpExpRet.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpExpRet.Controls.Add(this.nudExpRet, 0, 1);
            this.tlpExpRet.Controls.Add(this.label4, 0, 0);
            this.tlpExpRet.Location = new Point(390, 52);
            this.tlpExpRet.Margin = new Padding(0);
            this.tlpExpRet.Name = "tlpExpRet";
            this.tlpExpRet.RowCount = 2;
            this.tlpExpRet.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpExpRet.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpExpRet.Size = new System.Drawing.Size(130, 52);
            this.tlpExpRet.TabIndex = 39;
            //
            //nudExpRet
            //
            this.nudExpRet.Anchor = AnchorStyles.Left;
            this.nudExpRet.DecimalPlaces = 2;
            this.nudExpRet.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudExpRet.Location = new Point(3, 25);
            this.nudExpRet.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudExpRet.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudExpRet.Name = "nudExpRet";
            this.nudExpRet.Size = new System.Drawing.Size(100, 22);
            this.nudExpRet.TabIndex = 23;
            this.nudExpRet.Value = new decimal(new int[] { 5, 0, 0, 0 });
            //
            //tlpMaturity
            //
            this.tlpMaturity.ColumnCount = 2;
            this.tlpMaturity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tlpMaturity.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlpMaturity.Controls.Add(this.btnGoalSeekMatDate, 1, 1);
            this.tlpMaturity.Controls.Add(this.dtpMaturity, 0, 1);
            this.tlpMaturity.Controls.Add(this.lblMaturity, 0, 0);
            this.tlpMaturity.Location = new Point(520, 52);
            this.tlpMaturity.Margin = new Padding(0);
            this.tlpMaturity.Name = "tlpMaturity";
            this.tlpMaturity.RowCount = 2;
            this.tlpMaturity.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpMaturity.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpMaturity.Size = new System.Drawing.Size(130, 52);
            this.tlpMaturity.TabIndex = 41;
            //
            //tlpFloating
            //
            this.tlpFloating.ColumnCount = 1;
            this.tlpFloating.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFloating.Controls.Add(this.chkFloating, 0, 1);
            this.tlpFloating.Controls.Add(this.label2, 0, 0);
            this.tlpFloating.Location = new Point(650, 52);
            this.tlpFloating.Margin = new Padding(0);
            this.tlpFloating.Name = "tlpFloating";
            this.tlpFloating.RowCount = 2;
            this.tlpFloating.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpFloating.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpFloating.Size = new System.Drawing.Size(130, 52);
            this.tlpFloating.TabIndex = 43;
            //
            //label2
            //
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 14);
            this.label2.TabIndex = 23;
            this.label2.Text = "Floating Rate?";
            //
            //tlpCallable
            //
            this.tlpCallable.ColumnCount = 2;
            this.tlpCallable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCallable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
            this.tlpCallable.Controls.Add(this.label5, 0, 0);
            this.tlpCallable.Controls.Add(this.btnScheduleCallPut, 1, 1);
            this.tlpCallable.Location = new Point(0, 104);
            this.tlpCallable.Margin = new Padding(0);
            this.tlpCallable.Name = "tlpCallable";
            this.tlpCallable.RowCount = 2;
            this.tlpCallable.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpCallable.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpCallable.Size = new System.Drawing.Size(130, 52);
            this.tlpCallable.TabIndex = 45;
            //
            //btnScheduleCallPut
            //
            this.btnScheduleCallPut.Location = new Point(18, 23);
            this.btnScheduleCallPut.Name = "btnScheduleCallPut";
            this.btnScheduleCallPut.Size = new System.Drawing.Size(79, 23);
            this.btnScheduleCallPut.TabIndex = 34;
            this.btnScheduleCallPut.Text = "Schedule";
            this.btnScheduleCallPut.UseVisualStyleBackColor = true;
            this.btnScheduleCallPut.Click += new System.EventHandler(this.btnScheduleCallPut_Click);
            //
            //tlpSeniority
            //
            this.tlpSeniority.ColumnCount = 1;
            this.tlpSeniority.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpSeniority.Controls.Add(this.panel4, 0, 1);
            this.tlpSeniority.Controls.Add(this.label11, 0, 0);
            this.tlpSeniority.Location = new Point(130, 104);
            this.tlpSeniority.Margin = new Padding(0);
            this.tlpSeniority.Name = "tlpSeniority";
            this.tlpSeniority.RowCount = 2;
            this.tlpSeniority.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpSeniority.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpSeniority.Size = new System.Drawing.Size(130, 52);
            this.tlpSeniority.TabIndex = 49;
            //
            //tlpLTV
            //
            this.tlpLTV.ColumnCount = 1;
            this.tlpLTV.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpLTV.Controls.Add(this.nudLTV, 0, 1);
            this.tlpLTV.Controls.Add(this.label24, 0, 0);
            this.tlpLTV.Location = new Point(260, 104);
            this.tlpLTV.Margin = new Padding(0);
            this.tlpLTV.Name = "tlpLTV";
            this.tlpLTV.RowCount = 2;
            this.tlpLTV.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpLTV.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpLTV.Size = new System.Drawing.Size(130, 52);
            this.tlpLTV.TabIndex = 51;
            this.tlpLTV.Visible = false;
            //
            //tlpDSCR
            //
            this.tlpDSCR.ColumnCount = 1;
            this.tlpDSCR.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpDSCR.Controls.Add(this.nudDSCR, 0, 1);
            this.tlpDSCR.Controls.Add(this.label6, 0, 0);
            this.tlpDSCR.Location = new Point(390, 104);
            this.tlpDSCR.Margin = new Padding(0);
            this.tlpDSCR.Name = "tlpDSCR";
            this.tlpDSCR.RowCount = 2;
            this.tlpDSCR.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpDSCR.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpDSCR.Size = new System.Drawing.Size(130, 52);
            this.tlpDSCR.TabIndex = 52;
            this.tlpDSCR.Visible = false;
            //
            //nudDSCR
            //
            this.nudDSCR.Anchor = AnchorStyles.Left;
            this.nudDSCR.DecimalPlaces = 1;
            this.nudDSCR.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudDSCR.Location = new Point(3, 25);
            this.nudDSCR.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudDSCR.Name = "nudDSCR";
            this.nudDSCR.Size = new System.Drawing.Size(100, 22);
            this.nudDSCR.TabIndex = 23;
            this.nudDSCR.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            //tlpRoR
            //
            this.tlpRoR.ColumnCount = 1;
            this.tlpRoR.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpRoR.Controls.Add(this.lblRoR, 0, 0);
            this.tlpRoR.Controls.Add(this.cboRoR, 0, 1);
            this.tlpRoR.Location = new Point(520, 104);
            this.tlpRoR.Margin = new Padding(0);
            this.tlpRoR.Name = "tlpRoR";
            this.tlpRoR.RowCount = 2;
            this.tlpRoR.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpRoR.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpRoR.Size = new System.Drawing.Size(260, 52);
            this.tlpRoR.TabIndex = 53;
            this.tlpRoR.Visible = false;
            //
            //tlpRoR2
            //
            this.tlpRoR2.ColumnCount = 2;
            this.tlpRoR2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpRoR2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43F));
            this.tlpRoR2.Controls.Add(this.txtRoR2, 0, 1);
            this.tlpRoR2.Controls.Add(this.lblRoR2, 0, 0);
            this.tlpRoR2.Controls.Add(this.lblRoR2b, 1, 1);
            this.tlpRoR2.Location = new Point(0, 156);
            this.tlpRoR2.Margin = new Padding(0);
            this.tlpRoR2.Name = "tlpRoR2";
            this.tlpRoR2.RowCount = 2;
            this.tlpRoR2.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpRoR2.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpRoR2.Size = new System.Drawing.Size(195, 52);
            this.tlpRoR2.TabIndex = 57;
            this.tlpRoR2.Visible = false;
            //
            //tlpRoR3
            //
            this.tlpRoR3.ColumnCount = 1;
            this.tlpRoR3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpRoR3.Controls.Add(this.panel2, 0, 1);
            this.tlpRoR3.Controls.Add(this.lblRoR3, 0, 0);
            this.tlpRoR3.Location = new Point(195, 156);
            this.tlpRoR3.Margin = new Padding(0);
            this.tlpRoR3.Name = "tlpRoR3";
            this.tlpRoR3.RowCount = 2;
            this.tlpRoR3.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpRoR3.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpRoR3.Size = new System.Drawing.Size(195, 52);
            this.tlpRoR3.TabIndex = 59;
            this.tlpRoR3.Visible = false;
            //
            //panel2
            //
            this.panel2.Controls.Add(this.rdbRoR3b);
            this.panel2.Controls.Add(this.rdbRoR3a);
            this.panel2.Location = new Point(3, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(187, 25);
            this.panel2.TabIndex = 18;
            //
            //rdbRoR3b
            //
            this.rdbRoR3b.Anchor = AnchorStyles.None;
            this.rdbRoR3b.AutoSize = true;
            this.rdbRoR3b.Location = new Point(93, 4);
            this.rdbRoR3b.Name = "rdbRoR3b";
            this.rdbRoR3b.Size = new Size(78, 18);
            this.rdbRoR3b.TabIndex = 1;
            this.rdbRoR3b.Text = "rdbRoR3b";
            this.rdbRoR3b.UseVisualStyleBackColor = true;
            //
            //rdbRoR3a
            //
            this.rdbRoR3a.Anchor = AnchorStyles.None;
            this.rdbRoR3a.AutoSize = true;
            this.rdbRoR3a.Checked = true;
            this.rdbRoR3a.Location = new Point(10, 3);
            this.rdbRoR3a.Name = "rdbRoR3a";
            this.rdbRoR3a.Size = new Size(77, 18);
            this.rdbRoR3a.TabIndex = 0;
            this.rdbRoR3a.TabStop = true;
            this.rdbRoR3a.Text = "rdbRoR3a";
            this.rdbRoR3a.UseVisualStyleBackColor = true;
            //
            //lblRoR3
            //
            this.lblRoR3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblRoR3.AutoSize = true;
            this.lblRoR3.Location = new Point(3, 3);
            this.lblRoR3.Name = "lblRoR3";
            this.lblRoR3.Size = new System.Drawing.Size(189, 14);
            this.lblRoR3.TabIndex = 15;
            this.lblRoR3.Text = "RoR3";
            //
            //tlpRoR4
            //
            this.tlpRoR4.ColumnCount = 2;
            this.tlpRoR4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpRoR4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            this.tlpRoR4.Controls.Add(this.lblRoR4, 0, 0);
            this.tlpRoR4.Controls.Add(this.llbRoR4, 0, 1);
            this.tlpRoR4.Controls.Add(this.lblRoR4Hidden, 1, 1);
            this.tlpRoR4.Location = new Point(390, 156);
            this.tlpRoR4.Margin = new Padding(0);
            this.tlpRoR4.Name = "tlpRoR4";
            this.tlpRoR4.RowCount = 2;
            this.tlpRoR4.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpRoR4.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpRoR4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpRoR4.Size = new System.Drawing.Size(208, 52);
            this.tlpRoR4.TabIndex = 61;
            this.tlpRoR4.Visible = false;
            //
            //lblRoR4
            //
            this.lblRoR4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblRoR4.AutoSize = true;
            this.lblRoR4.Location = new Point(3, 3);
            this.lblRoR4.Name = "lblRoR4";
            this.lblRoR4.Size = new System.Drawing.Size(194, 14);
            this.lblRoR4.TabIndex = 14;
            this.lblRoR4.Text = "lblRoR4";
            //
            //llbRoR4
            //
            this.llbRoR4.Anchor = AnchorStyles.Left;
            this.llbRoR4.AutoSize = true;
            this.llbRoR4.Location = new Point(2, 29);
            this.llbRoR4.Margin = new Padding(2, 0, 2, 0);
            this.llbRoR4.Name = "llbRoR4";
            this.llbRoR4.Size = new System.Drawing.Size(172, 14);
            this.llbRoR4.TabIndex = 15;
            this.llbRoR4.TabStop = true;
            this.llbRoR4.Text = "linkLabelRoom of Requirement";
            this.llbRoR4.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbRoR4_LinkClicked);
            //
            //lblRoR4Hidden
            //
            this.lblRoR4Hidden.Anchor = AnchorStyles.Left;
            this.lblRoR4Hidden.AutoSize = true;
            this.lblRoR4Hidden.Location = new Point(202, 29);
            this.lblRoR4Hidden.Margin = new Padding(2, 0, 2, 0);
            this.lblRoR4Hidden.Name = "lblRoR4Hidden";
            this.lblRoR4Hidden.Size = new System.Drawing.Size(4, 14);
            this.lblRoR4Hidden.TabIndex = 16;
            this.lblRoR4Hidden.Text = "H";
            this.lblRoR4Hidden.Visible = false;
            //
            //tlpRoR5
            //
            this.tlpRoR5.ColumnCount = 3;
            this.tlpRoR5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tlpRoR5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 86.15385F));
            this.tlpRoR5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4.102564F));
            this.tlpRoR5.Controls.Add(this.chkRoR5, 0, 1);
            this.tlpRoR5.Controls.Add(this.llbRoR5, 1, 1);
            this.tlpRoR5.Controls.Add(this.lblRoR5, 0, 0);
            this.tlpRoR5.Controls.Add(this.lblRoR5Hidden, 2, 0);
            this.tlpRoR5.Location = new Point(598, 156);
            this.tlpRoR5.Margin = new Padding(0);
            this.tlpRoR5.Name = "tlpRoR5";
            this.tlpRoR5.RowCount = 2;
            this.tlpRoR5.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpRoR5.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpRoR5.Size = new System.Drawing.Size(182, 52);
            this.tlpRoR5.TabIndex = 63;
            this.tlpRoR5.Visible = false;
            //
            //lblRoR5
            //
            this.lblRoR5.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblRoR5.AutoSize = true;
            this.tlpRoR5.SetColumnSpan(this.lblRoR5, 2);
            this.lblRoR5.Location = new Point(3, 3);
            this.lblRoR5.Name = "lblRoR5";
            this.lblRoR5.Size = new System.Drawing.Size(168, 14);
            this.lblRoR5.TabIndex = 39;
            this.lblRoR5.Text = "lblRoR5";
            //
            //tlpRoR6
            //
            this.tlpRoR6.ColumnCount = 3;
            this.tlpRoR6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.33333F));
            this.tlpRoR6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 83.07692F));
            this.tlpRoR6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4.102564F));
            this.tlpRoR6.Controls.Add(this.lblRoR6Hidden, 2, 0);
            this.tlpRoR6.Controls.Add(this.lblRoR6, 0, 0);
            this.tlpRoR6.Controls.Add(this.llbRoR6, 1, 1);
            this.tlpRoR6.Controls.Add(this.chkRoR6, 0, 1);
            this.tlpRoR6.Location = new Point(0, 208);
            this.tlpRoR6.Margin = new Padding(0);
            this.tlpRoR6.Name = "tlpRoR6";
            this.tlpRoR6.RowCount = 2;
            this.tlpRoR6.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpRoR6.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpRoR6.Size = new System.Drawing.Size(195, 52);
            this.tlpRoR6.TabIndex = 65;
            this.tlpRoR6.Visible = false;
            //
            //lblRoR6Hidden
            //
            this.lblRoR6Hidden.Anchor = AnchorStyles.Left;
            this.lblRoR6Hidden.AutoSize = true;
            this.lblRoR6Hidden.Location = new Point(189, 3);
            this.lblRoR6Hidden.Name = "lblRoR6Hidden";
            this.lblRoR6Hidden.Size = new System.Drawing.Size(3, 14);
            this.lblRoR6Hidden.TabIndex = 38;
            this.lblRoR6Hidden.Text = "H";
            this.lblRoR6Hidden.Visible = false;
            //
            //lblRoR6
            //
            this.lblRoR6.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblRoR6.AutoSize = true;
            this.tlpRoR6.SetColumnSpan(this.lblRoR6, 2);
            this.lblRoR6.Location = new Point(3, 3);
            this.lblRoR6.Name = "lblRoR6";
            this.lblRoR6.Size = new System.Drawing.Size(180, 14);
            this.lblRoR6.TabIndex = 36;
            this.lblRoR6.Text = "RoR6";
            //
            //llbRoR6
            //
            this.llbRoR6.Anchor = AnchorStyles.Left;
            this.llbRoR6.AutoSize = true;
            this.llbRoR6.Location = new Point(28, 29);
            this.llbRoR6.Name = "llbRoR6";
            this.llbRoR6.Size = new System.Drawing.Size(46, 14);
            this.llbRoR6.TabIndex = 37;
            this.llbRoR6.TabStop = true;
            this.llbRoR6.Text = "llbRoR6";
            this.llbRoR6.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbRoR6_LinkClicked);
            //
            //chkRoR6
            //
            this.chkRoR6.Anchor = AnchorStyles.Right;
            this.chkRoR6.AutoSize = true;
            this.chkRoR6.Location = new Point(7, 29);
            this.chkRoR6.Name = "chkRoR6";
            this.chkRoR6.Size = new System.Drawing.Size(15, 14);
            this.chkRoR6.TabIndex = 27;
            this.chkRoR6.UseVisualStyleBackColor = true;
            this.chkRoR6.CheckedChanged += new System.EventHandler(this.chkRoR6_CheckedChanged);
            //
            //tlpPSA
            //
            this.tlpPSA.ColumnCount = 6;
            this.tlpPSA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA.Controls.Add(this.label34, 0, 0);
            this.tlpPSA.Controls.Add(this.txtCPRMths, 3, 1);
            this.tlpPSA.Controls.Add(this.txtCPRinit, 1, 1);
            this.tlpPSA.Controls.Add(this.label39, 2, 1);
            this.tlpPSA.Controls.Add(this.label36, 0, 1);
            this.tlpPSA.Controls.Add(this.txtCPRfinal, 5, 1);
            this.tlpPSA.Controls.Add(this.label40, 4, 1);
            this.tlpPSA.Location = new Point(195, 208);
            this.tlpPSA.Margin = new Padding(0);
            this.tlpPSA.Name = "tlpPSA";
            this.tlpPSA.RowCount = 2;
            this.tlpPSA.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpPSA.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpPSA.Size = new System.Drawing.Size(298, 52);
            this.tlpPSA.TabIndex = 67;
            this.tlpPSA.Visible = false;
            //
            //txtCPRMths
            //
            this.txtCPRMths.Anchor = AnchorStyles.None;
            this.txtCPRMths.Location = new Point(154, 25);
            this.txtCPRMths.Name = "txtCPRMths";
            this.txtCPRMths.Size = new System.Drawing.Size(34, 22);
            this.txtCPRMths.TabIndex = 3;
            this.txtCPRMths.Text = "30";
            this.txtCPRMths.TextAlign = HorizontalAlignment.Center;
            this.txtCPRMths.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            //
            //txtCPRinit
            //
            this.txtCPRinit.AcceptsReturn = true;
            this.txtCPRinit.Anchor = AnchorStyles.None;
            this.txtCPRinit.Location = new Point(53, 25);
            this.txtCPRinit.Name = "txtCPRinit";
            this.txtCPRinit.Size = new System.Drawing.Size(40, 22);
            this.txtCPRinit.TabIndex = 1;
            this.txtCPRinit.Text = "0.2";
            this.txtCPRinit.TextAlign = HorizontalAlignment.Center;
            this.txtCPRinit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            //
            //txtCPRfinal
            //
            this.txtCPRfinal.Anchor = AnchorStyles.None;
            this.txtCPRfinal.Location = new Point(255, 25);
            this.txtCPRfinal.Name = "txtCPRfinal";
            this.txtCPRfinal.Size = new System.Drawing.Size(33, 22);
            this.txtCPRfinal.TabIndex = 5;
            this.txtCPRfinal.Text = "6";
            this.txtCPRfinal.TextAlign = HorizontalAlignment.Center;
            this.txtCPRfinal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            //
            //tlpPSA2
            //
            this.tlpPSA2.ColumnCount = 6;
            this.tlpPSA2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            this.tlpPSA2.Controls.Add(this.txtPSADelayMths, 5, 1);
            this.tlpPSA2.Controls.Add(this.txtPSADownScale, 3, 1);
            this.tlpPSA2.Controls.Add(this.label26, 0, 1);
            this.tlpPSA2.Controls.Add(this.txtPSAUpScale, 1, 1);
            this.tlpPSA2.Controls.Add(this.label25, 2, 1);
            this.tlpPSA2.Controls.Add(this.label23, 4, 1);
            this.tlpPSA2.Location = new Point(493, 208);
            this.tlpPSA2.Margin = new Padding(0);
            this.tlpPSA2.Name = "tlpPSA2";
            this.tlpPSA2.RowCount = 2;
            this.tlpPSA2.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpPSA2.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpPSA2.Size = new System.Drawing.Size(287, 52);
            this.tlpPSA2.TabIndex = 69;
            this.tlpPSA2.Visible = false;
            //
            //txtPSADelayMths
            //
            this.txtPSADelayMths.Anchor = AnchorStyles.None;
            this.txtPSADelayMths.Location = new Point(243, 25);
            this.txtPSADelayMths.Name = "txtPSADelayMths";
            this.txtPSADelayMths.Size = new System.Drawing.Size(35, 22);
            this.txtPSADelayMths.TabIndex = 11;
            this.txtPSADelayMths.Text = "12";
            this.txtPSADelayMths.TextAlign = HorizontalAlignment.Center;
            this.txtPSADelayMths.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            //
            //txtPSADownScale
            //
            this.txtPSADownScale.Anchor = AnchorStyles.None;
            this.txtPSADownScale.Location = new Point(148, 25);
            this.txtPSADownScale.Name = "txtPSADownScale";
            this.txtPSADownScale.Size = new System.Drawing.Size(32, 22);
            this.txtPSADownScale.TabIndex = 9;
            this.txtPSADownScale.Text = "0.5";
            this.txtPSADownScale.TextAlign = HorizontalAlignment.Center;
            this.txtPSADownScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            //
            //txtPSAUpScale
            //
            this.txtPSAUpScale.Anchor = AnchorStyles.None;
            this.txtPSAUpScale.Location = new Point(54, 25);
            this.txtPSAUpScale.Name = "txtPSAUpScale";
            this.txtPSAUpScale.Size = new System.Drawing.Size(32, 22);
            this.txtPSAUpScale.TabIndex = 7;
            this.txtPSAUpScale.Text = "2";
            this.txtPSAUpScale.TextAlign = HorizontalAlignment.Center;
            this.txtPSAUpScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumValidateTXT);
            //
            //tlpPDLGD
            //
            this.tlpPDLGD.ColumnCount = 4;
            this.tlpPDLGD.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.09548F));
            this.tlpPDLGD.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.15075F));
            this.tlpPDLGD.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.09548F));
            this.tlpPDLGD.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.65829F));
            this.tlpPDLGD.Controls.Add(this.label12, 0, 0);
            this.tlpPDLGD.Controls.Add(this.nudLGD, 3, 1);
            this.tlpPDLGD.Controls.Add(this.lblLGD, 2, 1);
            this.tlpPDLGD.Controls.Add(this.lblPD, 0, 1);
            this.tlpPDLGD.Controls.Add(this.nudPD, 1, 1);
            this.tlpPDLGD.Location = new Point(0, 260);
            this.tlpPDLGD.Margin = new Padding(0);
            this.tlpPDLGD.Name = "tlpPDLGD";
            this.tlpPDLGD.RowCount = 2;
            this.tlpPDLGD.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpPDLGD.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpPDLGD.Size = new System.Drawing.Size(195, 52);
            this.tlpPDLGD.TabIndex = 71;
            this.tlpPDLGD.Visible = false;
            //
            //nudLGD
            //
            this.nudLGD.Anchor = AnchorStyles.None;
            this.nudLGD.DecimalPlaces = 2;
            this.nudLGD.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudLGD.Location = new Point(136, 25);
            this.nudLGD.Name = "nudLGD";
            this.nudLGD.Size = new System.Drawing.Size(55, 22);
            this.nudLGD.TabIndex = 3;
            this.nudLGD.Value = new decimal(new int[] { 60, 0, 0, 0 });
            //
            //nudPD
            //
            this.nudPD.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.nudPD.DecimalPlaces = 2;
            this.nudPD.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudPD.Location = new Point(40, 25);
            this.nudPD.Name = "nudPD";
            this.nudPD.Size = new System.Drawing.Size(52, 22);
            this.nudPD.TabIndex = 1;
            this.nudPD.Value = new decimal(new int[] { 2, 0, 0, 0 });
            //
            //tlpComboID
            //
            this.tlpComboID.ColumnCount = 1;
            this.tlpComboID.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpComboID.Controls.Add(this.label31, 0, 0);
            this.tlpComboID.Controls.Add(this.txtComboID, 0, 1);
            this.tlpComboID.Location = new Point(195, 260);
            this.tlpComboID.Margin = new Padding(0);
            this.tlpComboID.Name = "tlpComboID";
            this.tlpComboID.RowCount = 2;
            this.tlpComboID.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpComboID.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpComboID.Size = new System.Drawing.Size(130, 52);
            this.tlpComboID.TabIndex = 75;
            this.tlpComboID.Visible = false;
            //
            //txtComboID
            //
            this.txtComboID.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtComboID.Location = new Point(3, 25);
            this.txtComboID.Name = "txtComboID";
            this.txtComboID.Size = new System.Drawing.Size(124, 22);
            this.txtComboID.TabIndex = 34;
            //
            //tlpFutureDelivery
            //
            this.tlpFutureDelivery.ColumnCount = 2;
            this.tlpFutureDelivery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpFutureDelivery.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            this.tlpFutureDelivery.Controls.Add(this.label28, 0, 0);
            this.tlpFutureDelivery.Controls.Add(this.dtpFutureDelivery, 0, 1);
            this.tlpFutureDelivery.Controls.Add(this.chkFutureDelivery, 1, 1);
            this.tlpFutureDelivery.Location = new Point(325, 260);
            this.tlpFutureDelivery.Margin = new Padding(0);
            this.tlpFutureDelivery.Name = "tlpFutureDelivery";
            this.tlpFutureDelivery.RowCount = 2;
            this.tlpFutureDelivery.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpFutureDelivery.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpFutureDelivery.Size = new System.Drawing.Size(130, 52);
            this.tlpFutureDelivery.TabIndex = 79;
            this.tlpFutureDelivery.Visible = false;
            //
            //dtpFutureDelivery
            //
            this.dtpFutureDelivery.Anchor = AnchorStyles.Left;
            this.dtpFutureDelivery.CustomFormat = "dd/MM/yyyy";
            this.dtpFutureDelivery.Enabled = false;
            this.dtpFutureDelivery.Format = DateTimePickerFormat.Short;
            this.dtpFutureDelivery.Location = new Point(3, 25);
            this.dtpFutureDelivery.Name = "dtpFutureDelivery";
            this.dtpFutureDelivery.Size = new System.Drawing.Size(97, 22);
            this.dtpFutureDelivery.TabIndex = 24;
            //
            //chkFutureDelivery
            //
            this.chkFutureDelivery.Anchor = AnchorStyles.Left;
            this.chkFutureDelivery.AutoSize = true;
            this.chkFutureDelivery.Location = new Point(108, 29);
            this.chkFutureDelivery.Name = "chkFutureDelivery";
            this.chkFutureDelivery.Size = new System.Drawing.Size(15, 14);
            this.chkFutureDelivery.TabIndex = 25;
            this.chkFutureDelivery.UseVisualStyleBackColor = true;
            this.chkFutureDelivery.CheckedChanged += new System.EventHandler(this.chkFutureDelivery_CheckedChanged);
            //
            //tlpIsItDerivative
            //
            this.tlpIsItDerivative.ColumnCount = 1;
            this.tlpIsItDerivative.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpIsItDerivative.Controls.Add(this.label49, 0, 0);
            this.tlpIsItDerivative.Controls.Add(this.cboIsItDerivative, 0, 1);
            this.tlpIsItDerivative.Location = new Point(455, 260);
            this.tlpIsItDerivative.Margin = new Padding(0);
            this.tlpIsItDerivative.Name = "tlpIsItDerivative";
            this.tlpIsItDerivative.RowCount = 2;
            this.tlpIsItDerivative.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpIsItDerivative.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tlpIsItDerivative.Size = new System.Drawing.Size(133, 52);
        }
        #endregion
    }
}
