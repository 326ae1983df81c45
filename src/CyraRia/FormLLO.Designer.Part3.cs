/*
 * Lays out the portfolio summary boxes, grid, pie chart, column statistics, cashflow controls and
 * the start of the Settings tab, and hooks up their event handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.InteropServices.ComTypes;
using ExcelDataReader;
using Microsoft.Identity.Client.Broker;
using Formatting = Newtonsoft.Json.Formatting;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// Every control field must already be constructed before this runs, or the first property
        /// assignment throws.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // Label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(108, 9);
            this.label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(38, 13);
            this.label131.TabIndex = 13;
            this.label131.Text = "Rating";
            this.toolTip1.SetToolTip(this.label131, "weighted-average credit rating of the portfolio");
            // 
            // txtNewRat
            // 
            this.txtNewRat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewRat.Location = new System.Drawing.Point(154, 6);
            this.txtNewRat.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewRat.Name = "txtNewRat";
            this.txtNewRat.ReadOnly = true;
            this.txtNewRat.Size = new System.Drawing.Size(40, 20);
            this.txtNewRat.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtNewRat, "weighted-average credit rating of the portfolio");
            // 
            // Label132
            // 
            this.label132.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(202, 9);
            this.label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(70, 13);
            this.label132.TabIndex = 15;
            this.label132.Text = "Max Maturity";
            this.toolTip1.SetToolTip(this.label132, "the maximum maturity of all assets");
            // 
            // TxtMaxMatNew
            // 
            this.txtMaxMatNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxMatNew.Location = new System.Drawing.Point(280, 6);
            this.txtMaxMatNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaxMatNew.Name = "txtMaxMatNew";
            this.txtMaxMatNew.ReadOnly = true;
            this.txtMaxMatNew.Size = new System.Drawing.Size(40, 20);
            this.txtMaxMatNew.TabIndex = 7;
            this.txtMaxMatNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // Label133
            // 
            this.label133.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(328, 9);
            this.label133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(41, 13);
            this.label133.TabIndex = 17;
            this.label133.Text = "Max %";
            this.toolTip1.SetToolTip(this.label133, "the maximum allocation to any single asset");
            // 
            // txtMaxWgtNew
            // 
            this.txtMaxWgtNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxWgtNew.Location = new System.Drawing.Point(377, 6);
            this.txtMaxWgtNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaxWgtNew.Name = "txtMaxWgtNew";
            this.txtMaxWgtNew.ReadOnly = true;
            this.txtMaxWgtNew.Size = new System.Drawing.Size(40, 20);
            this.txtMaxWgtNew.TabIndex = 9;
            this.txtMaxWgtNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label134
            // 
            this.label134.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(425, 9);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(29, 13);
            this.label134.TabIndex = 19;
            this.label134.Text = "YTW";
            this.toolTip1.SetToolTip(this.label134, "weighted-average Yield-to-Worst of the portfolio");
            // 
            // txtNewYTW
            // 
            this.txtNewYTW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewYTW.Location = new System.Drawing.Point(462, 6);
            this.txtNewYTW.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewYTW.Name = "txtNewYTW";
            this.txtNewYTW.ReadOnly = true;
            this.txtNewYTW.Size = new System.Drawing.Size(40, 20);
            this.txtNewYTW.TabIndex = 11;
            this.txtNewYTW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label135
            // 
            this.label135.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(510, 9);
            this.label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(24, 13);
            this.label135.TabIndex = 21;
            this.label135.Text = "DtS";
            // 
            // txtNewDTS
            // 
            this.txtNewDTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewDTS.Location = new System.Drawing.Point(542, 6);
            this.txtNewDTS.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewDTS.Name = "txtNewDTS";
            this.txtNewDTS.ReadOnly = true;
            this.txtNewDTS.Size = new System.Drawing.Size(40, 20);
            this.txtNewDTS.TabIndex = 13;
            this.txtNewDTS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label136
            // 
            this.label136.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(590, 9);
            this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(28, 13);
            this.label136.TabIndex = 23;
            this.label136.Text = "OAS";
            this.toolTip1.SetToolTip(this.label136, "weighted-average Option-adjusted Spread of the portfolio");
            // 
            // txtNewOAS
            // 
            this.txtNewOAS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewOAS.Location = new System.Drawing.Point(626, 6);
            this.txtNewOAS.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewOAS.Name = "txtNewOAS";
            this.txtNewOAS.ReadOnly = true;
            this.txtNewOAS.Size = new System.Drawing.Size(40, 20);
            this.txtNewOAS.TabIndex = 15;
            this.txtNewOAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label137
            // 
            this.label137.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(674, 9);
            this.label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(55, 13);
            this.label137.TabIndex = 25;
            this.label137.Text = "Non-IG %";
            this.toolTip1.SetToolTip(this.label137, "non-investment-grade assets percentage in the portfolio");
            // 
            // txtNewNonIGWgt
            // 
            this.txtNewNonIGWgt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewNonIGWgt.Location = new System.Drawing.Point(737, 6);
            this.txtNewNonIGWgt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewNonIGWgt.Name = "txtNewNonIGWgt";
            this.txtNewNonIGWgt.ReadOnly = true;
            this.txtNewNonIGWgt.Size = new System.Drawing.Size(40, 20);
            this.txtNewNonIGWgt.TabIndex = 17;
            this.txtNewNonIGWgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label138
            // 
            this.label138.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(785, 9);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(39, 13);
            this.label138.TabIndex = 27;
            this.label138.Text = "Sub %";
            this.toolTip1.SetToolTip(this.label138, "Subordinated assets percentage in the portfolio");
            // 
            // txtNewSubWgt
            // 
            this.txtNewSubWgt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewSubWgt.Location = new System.Drawing.Point(832, 6);
            this.txtNewSubWgt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewSubWgt.Name = "txtNewSubWgt";
            this.txtNewSubWgt.ReadOnly = true;
            this.txtNewSubWgt.Size = new System.Drawing.Size(40, 20);
            this.txtNewSubWgt.TabIndex = 19;
            this.txtNewSubWgt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // Label92
            // 
            this.label92.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(880, 9);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(65, 13);
            this.label92.TabIndex = 50;
            this.label92.Text = "Max % AOB";
            this.toolTip1.SetToolTip(this.label92, "Maximum percentage of amount outstanding bought of any single issuance");
            // 
            // TxtMaxPctAOBoughtNew
            // 
            this.txtMaxPctAOBoughtNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxPctAOBoughtNew.Location = new System.Drawing.Point(953, 6);
            this.txtMaxPctAOBoughtNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaxPctAOBoughtNew.Name = "txtMaxPctAOBoughtNew";
            this.txtMaxPctAOBoughtNew.ReadOnly = true;
            this.txtMaxPctAOBoughtNew.Size = new System.Drawing.Size(40, 20);
            this.txtMaxPctAOBoughtNew.TabIndex = 49;
            // 
            // label183
            // 
            this.label183.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(1001, 9);
            this.label183.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(50, 13);
            this.label183.TabIndex = 54;
            this.label183.Text = "Min $ AO";
            this.toolTip1.SetToolTip(this.label183, "Minimum amount outstanding of issuances in the portfolio");
            // 
            // txtMinAONew
            // 
            this.txtMinAONew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinAONew.Location = new System.Drawing.Point(1059, 6);
            this.txtMinAONew.Margin = new System.Windows.Forms.Padding(4);
            this.txtMinAONew.Name = "txtMinAONew";
            this.txtMinAONew.ReadOnly = true;
            this.txtMinAONew.Size = new System.Drawing.Size(40, 20);
            this.txtMinAONew.TabIndex = 53;
            // 
            // btnShowCFsNew
            // 
            this.btnShowCFsNew.Location = new System.Drawing.Point(1107, 4);
            this.btnShowCFsNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnShowCFsNew.Name = "btnShowCFsNew";
            this.btnShowCFsNew.Size = new System.Drawing.Size(88, 24);
            this.btnShowCFsNew.TabIndex = 62;
            this.btnShowCFsNew.Text = "Show CFs";
            this.btnShowCFsNew.UseVisualStyleBackColor = true;
            this.btnShowCFsNew.Click += new System.EventHandler(this.btnShowCFsNew_Click);
            // 
            // dgvNew
            // 
            this.dgvNew.AllowUserToAddRows = false;
            this.dgvNew.AllowUserToDeleteRows = false;
            this.dgvNew.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNew.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNew.Location = new System.Drawing.Point(0, 1);
            this.dgvNew.Margin = new System.Windows.Forms.Padding(4);
            this.dgvNew.Name = "dgvNew";
            this.dgvNew.RowHeadersWidth = 51;
            this.dgvNew.RowTemplate.Height = 23;
            this.dgvNew.Size = new System.Drawing.Size(1239, 398);
            this.dgvNew.TabIndex = 18;
            this.dgvNew.Visible = false;
            this.dgvNew.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvNew_ColumnAdded);
            this.dgvNew.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvNew_RowPostPaint);
            // 
            // btnExportChartNew
            // 
            this.btnExportChartNew.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnExportChartNew.Location = new System.Drawing.Point(1130, 280);
            this.btnExportChartNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportChartNew.Name = "btnExportChartNew";
            this.btnExportChartNew.Size = new System.Drawing.Size(109, 29);
            this.btnExportChartNew.TabIndex = 22;
            this.btnExportChartNew.Text = "Export";
            this.btnExportChartNew.UseVisualStyleBackColor = true;
            this.btnExportChartNew.Visible = false;
            this.btnExportChartNew.Click += new System.EventHandler(this.btnExportChartNew_Click);
            // 
            // ChartPieNew
            // 
            this.ChartPieNew.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ChartPieNew.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.ChartPieNew.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.ChartPieNew.Legends.Add(legend1);
            this.ChartPieNew.Location = new System.Drawing.Point(614, 4);
            this.ChartPieNew.Margin = new System.Windows.Forms.Padding(4);
            this.ChartPieNew.Name = "ChartPieNew";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.ChartPieNew.Series.Add(series1);
            this.ChartPieNew.Size = new System.Drawing.Size(625, 262);
            this.ChartPieNew.TabIndex = 1;
            this.ChartPieNew.TabStop = false;
            this.ChartPieNew.Text = "chart2";
            this.ChartPieNew.Visible = false;
            this.ChartPieNew.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartPieNew_GetToolTipText);
            // 
            // tlpNew
            // 
            this.tlpNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tlpNew.ColumnCount = 3;
            this.tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.653465F));
            this.tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.066007F));
            this.tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.115513F));
            this.tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpNew.Controls.Add(this.tableLayoutPanel7, 2, 4);
            this.tlpNew.Controls.Add(this.tableLayoutPanel8, 2, 3);
            this.tlpNew.Controls.Add(this.tableLayoutPanel9, 2, 2);
            this.tlpNew.Controls.Add(this.cboNumColNew, 2, 1);
            this.tlpNew.Controls.Add(this.label15, 2, 0);
            this.tlpNew.Controls.Add(this.label17, 0, 0);
            this.tlpNew.Controls.Add(this.btnSetUbNew, 0, 2);
            this.tlpNew.Controls.Add(this.txtSetUbNew, 0, 1);
            this.tlpNew.Controls.Add(this.label166, 1, 1);
            this.tlpNew.Controls.Add(this.tableLayoutPanel14, 2, 5);
            this.tlpNew.Controls.Add(this.cboNonNumColNew, 2, 9);
            this.tlpNew.Controls.Add(this.label16, 2, 8);
            this.tlpNew.Controls.Add(this.tableLayoutPanel46, 2, 6);
            this.tlpNew.Controls.Add(this.btnRemoveCFsNew, 0, 9);
            this.tlpNew.Controls.Add(this.btnAddCFNew, 0, 8);
            this.tlpNew.Controls.Add(this.tableLayoutPanel50, 0, 7);
            this.tlpNew.Controls.Add(this.tableLayoutPanel49, 0, 6);
            this.tlpNew.Controls.Add(this.label169, 0, 5);
            this.tlpNew.Controls.Add(this.tableLayoutPanel52, 2, 7);
            this.tlpNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpNew.Location = new System.Drawing.Point(4, 5);
            this.tlpNew.Margin = new System.Windows.Forms.Padding(4);
            this.tlpNew.Name = "tlpNew";
            this.tlpNew.RowCount = 10;
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpNew.Size = new System.Drawing.Size(606, 302);
            this.tlpNew.TabIndex = 9;
            this.tlpNew.Visible = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.txtNumColMeanNew, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(275, 124);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(327, 22);
            this.tableLayoutPanel7.TabIndex = 23;
            // 
            // txtNumColMeanNew
            // 
            this.txtNumColMeanNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumColMeanNew.Location = new System.Drawing.Point(167, 4);
            this.txtNumColMeanNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumColMeanNew.Name = "txtNumColMeanNew";
            this.txtNumColMeanNew.ReadOnly = true;
            this.txtNumColMeanNew.Size = new System.Drawing.Size(156, 22);
            this.txtNumColMeanNew.TabIndex = 15;
            this.txtNumColMeanNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumColMeanNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 4);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "Simple Average";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.txtNumColMinNew, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(275, 94);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(327, 22);
            this.tableLayoutPanel8.TabIndex = 21;
            // 
            // txtNumColMinNew
            // 
            this.txtNumColMinNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumColMinNew.Location = new System.Drawing.Point(167, 4);
            this.txtNumColMinNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumColMinNew.Name = "txtNumColMinNew";
            this.txtNumColMinNew.ReadOnly = true;
            this.txtNumColMinNew.Size = new System.Drawing.Size(156, 22);
            this.txtNumColMinNew.TabIndex = 13;
            this.txtNumColMinNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumColMinNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 4);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 14);
            this.label12.TabIndex = 12;
            this.label12.Text = "Minimum";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.txtNumColMaxNew, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(275, 64);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(327, 22);
            this.tableLayoutPanel9.TabIndex = 19;
            // 
            // txtNumColMaxNew
            // 
            this.txtNumColMaxNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumColMaxNew.Location = new System.Drawing.Point(167, 4);
            this.txtNumColMaxNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumColMaxNew.Name = "txtNumColMaxNew";
            this.txtNumColMaxNew.ReadOnly = true;
            this.txtNumColMaxNew.Size = new System.Drawing.Size(156, 22);
            this.txtNumColMaxNew.TabIndex = 11;
            this.txtNumColMaxNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumColMaxNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 4);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 14);
            this.label14.TabIndex = 12;
            this.label14.Text = "Maximum";
            // 
            // cboNumColNew
            // 
            this.cboNumColNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboNumColNew.FormattingEnabled = true;
            this.cboNumColNew.Location = new System.Drawing.Point(275, 34);
            this.cboNumColNew.Margin = new System.Windows.Forms.Padding(4);
            this.cboNumColNew.Name = "cboNumColNew";
            this.cboNumColNew.Size = new System.Drawing.Size(327, 22);
            this.cboNumColNew.TabIndex = 17;
            this.cboNumColNew.SelectedIndexChanged += new System.EventHandler(this.cboNumColNew_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(275, 8);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(192, 14);
            this.label15.TabIndex = 16;
            this.label15.Text = "Display stats of a numeric column:";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 8);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(172, 14);
            this.label17.TabIndex = 2;
            this.label17.Text = "Set \"Upper Bound\" Per Asset:";
            // 
            // btnSetUbNew
            // 
            this.btnSetUbNew.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetUbNew.Location = new System.Drawing.Point(4, 64);
            this.btnSetUbNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnSetUbNew.Name = "btnSetUbNew";
            this.btnSetUbNew.Size = new System.Drawing.Size(202, 22);
            this.btnSetUbNew.TabIndex = 5;
            this.btnSetUbNew.Text = "Set";
            this.toolTip1.SetToolTip(this.btnSetUbNew, "This represents the upper bound in the target portfolio. \r\nDefault value 2.5%. \r\n" +
        "Bond weights in the index have nothing to to with the target portfolio");
            this.btnSetUbNew.UseVisualStyleBackColor = true;
            this.btnSetUbNew.Click += new System.EventHandler(this.btnSetUbNew_Click);
            // 
            // txtSetUbNew
            // 
            this.txtSetUbNew.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSetUbNew.Location = new System.Drawing.Point(4, 34);
            this.txtSetUbNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtSetUbNew.Name = "txtSetUbNew";
            this.txtSetUbNew.Size = new System.Drawing.Size(201, 22);
            this.txtSetUbNew.TabIndex = 3;
            this.txtSetUbNew.Text = "4";
            this.txtSetUbNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetUbNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label166
            // 
            this.label166.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(214, 38);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(19, 14);
            this.label166.TabIndex = 20;
            this.label166.Text = "%";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Controls.Add(this.txtNumColWeightedMeanNew, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.label171, 0, 0);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(275, 154);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(327, 22);
            this.tableLayoutPanel14.TabIndex = 25;
            // 
            // txtNumColWeightedMeanNew
            // 
            this.txtNumColWeightedMeanNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumColWeightedMeanNew.Location = new System.Drawing.Point(167, 4);
            this.txtNumColWeightedMeanNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumColWeightedMeanNew.Name = "txtNumColWeightedMeanNew";
            this.txtNumColWeightedMeanNew.ReadOnly = true;
            this.txtNumColWeightedMeanNew.Size = new System.Drawing.Size(156, 22);
            this.txtNumColWeightedMeanNew.TabIndex = 16;
            this.txtNumColWeightedMeanNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label171
            // 
            this.label171.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(4, 4);
            this.label171.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(110, 14);
            this.label171.TabIndex = 12;
            this.label171.Text = "Weighted Average";
            // 
            // cboNonNumColNew
            // 
            this.cboNonNumColNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboNonNumColNew.FormattingEnabled = true;
            this.cboNonNumColNew.Location = new System.Drawing.Point(275, 274);
            this.cboNonNumColNew.Margin = new System.Windows.Forms.Padding(4);
            this.cboNonNumColNew.Name = "cboNonNumColNew";
            this.cboNonNumColNew.Size = new System.Drawing.Size(327, 22);
            this.cboNonNumColNew.TabIndex = 31;
            this.cboNonNumColNew.SelectedIndexChanged += new System.EventHandler(this.cboNonNumColNew_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(275, 248);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(237, 14);
            this.label16.TabIndex = 17;
            this.label16.Text = "Draw RHS chart of a non-numeric column:";
            // 
            // tableLayoutPanel46
            // 
            this.tableLayoutPanel46.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel46.ColumnCount = 2;
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel46.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel46.Controls.Add(this.txtNumColSDNew, 1, 0);
            this.tableLayoutPanel46.Controls.Add(this.label174, 0, 0);
            this.tableLayoutPanel46.Location = new System.Drawing.Point(275, 184);
            this.tableLayoutPanel46.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel46.Name = "tableLayoutPanel46";
            this.tableLayoutPanel46.RowCount = 1;
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel46.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel46.Size = new System.Drawing.Size(327, 22);
            this.tableLayoutPanel46.TabIndex = 27;
            // 
            // txtNumColSDNew
            // 
            this.txtNumColSDNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumColSDNew.Location = new System.Drawing.Point(167, 4);
            this.txtNumColSDNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumColSDNew.Name = "txtNumColSDNew";
            this.txtNumColSDNew.ReadOnly = true;
            this.txtNumColSDNew.Size = new System.Drawing.Size(156, 22);
            this.txtNumColSDNew.TabIndex = 18;
            this.txtNumColSDNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label174
            // 
            this.label174.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(4, 4);
            this.label174.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(110, 14);
            this.label174.TabIndex = 12;
            this.label174.Text = "Standard Deviation";
            // 
            // btnRemoveCFsNew
            // 
            this.btnRemoveCFsNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveCFsNew.Location = new System.Drawing.Point(4, 274);
            this.btnRemoveCFsNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemoveCFsNew.Name = "btnRemoveCFsNew";
            this.btnRemoveCFsNew.Size = new System.Drawing.Size(202, 24);
            this.btnRemoveCFsNew.TabIndex = 13;
            this.btnRemoveCFsNew.Text = "Remove CFs";
            this.btnRemoveCFsNew.UseVisualStyleBackColor = true;
            this.btnRemoveCFsNew.Visible = false;
            this.btnRemoveCFsNew.Click += new System.EventHandler(this.btnRemoveCFsNew_Click);
            // 
            // btnAddCFNew
            // 
            this.btnAddCFNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCFNew.Location = new System.Drawing.Point(4, 244);
            this.btnAddCFNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddCFNew.Name = "btnAddCFNew";
            this.btnAddCFNew.Size = new System.Drawing.Size(202, 22);
            this.btnAddCFNew.TabIndex = 11;
            this.btnAddCFNew.Text = "Add CFs";
            this.btnAddCFNew.UseVisualStyleBackColor = true;
            this.btnAddCFNew.Click += new System.EventHandler(this.btnAddCFNew_Click);
            // 
            // tableLayoutPanel50
            // 
            this.tableLayoutPanel50.ColumnCount = 2;
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel50.Controls.Add(this.label182, 0, 0);
            this.tableLayoutPanel50.Controls.Add(this.txtCutOffPrdNew, 1, 0);
            this.tableLayoutPanel50.Location = new System.Drawing.Point(4, 214);
            this.tableLayoutPanel50.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            this.tableLayoutPanel50.RowCount = 1;
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel50.Size = new System.Drawing.Size(202, 22);
            this.tableLayoutPanel50.TabIndex = 9;
            // 
            // label182
            // 
            this.label182.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(17, 4);
            this.label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(67, 14);
            this.label182.TabIndex = 7;
            this.label182.Text = "Cut-off Prd";
            this.toolTip1.SetToolTip(this.label182, "after which the cashflows are not added");
            // 
            // txtCutOffPrdNew
            // 
            this.txtCutOffPrdNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCutOffPrdNew.Location = new System.Drawing.Point(105, 4);
            this.txtCutOffPrdNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtCutOffPrdNew.Name = "txtCutOffPrdNew";
            this.txtCutOffPrdNew.Size = new System.Drawing.Size(93, 22);
            this.txtCutOffPrdNew.TabIndex = 7;
            this.txtCutOffPrdNew.Text = "20";
            this.txtCutOffPrdNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCutOffPrdNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // tableLayoutPanel49
            // 
            this.tableLayoutPanel49.ColumnCount = 2;
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel49.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel49.Controls.Add(this.label181, 0, 0);
            this.tableLayoutPanel49.Controls.Add(this.cboCFFreqNew, 1, 0);
            this.tableLayoutPanel49.Location = new System.Drawing.Point(4, 184);
            this.tableLayoutPanel49.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel49.Name = "tableLayoutPanel49";
            this.tableLayoutPanel49.RowCount = 1;
            this.tableLayoutPanel49.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel49.Size = new System.Drawing.Size(202, 22);
            this.tableLayoutPanel49.TabIndex = 7;
            // 
            // label181
            // 
            this.label181.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(18, 4);
            this.label181.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(64, 14);
            this.label181.TabIndex = 8;
            this.label181.Text = "Frequency";
            // 
            // cboCFFreqNew
            // 
            this.cboCFFreqNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCFFreqNew.FormattingEnabled = true;
            this.cboCFFreqNew.Items.AddRange(new object[] {
            "Annual",
            "Quarterly",
            "Monthly"});
            this.cboCFFreqNew.Location = new System.Drawing.Point(105, 4);
            this.cboCFFreqNew.Margin = new System.Windows.Forms.Padding(4);
            this.cboCFFreqNew.Name = "cboCFFreqNew";
            this.cboCFFreqNew.Size = new System.Drawing.Size(93, 22);
            this.cboCFFreqNew.TabIndex = 6;
            this.cboCFFreqNew.Text = "Annual";
            this.cboCFFreqNew.SelectedIndexChanged += new System.EventHandler(this.cboCFFreqNew_SelectedIndexChanged);
            // 
            // label169
            // 
            this.label169.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(4, 158);
            this.label169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(161, 14);
            this.label169.TabIndex = 21;
            this.label169.Text = "Add Cashflows to DataTable";
            // 
            // tableLayoutPanel52
            // 
            this.tableLayoutPanel52.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel52.ColumnCount = 2;
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel52.Controls.Add(this.txtNumColSumNew, 1, 0);
            this.tableLayoutPanel52.Controls.Add(this.label119, 0, 0);
            this.tableLayoutPanel52.Location = new System.Drawing.Point(275, 214);
            this.tableLayoutPanel52.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            this.tableLayoutPanel52.RowCount = 1;
            this.tableLayoutPanel52.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel52.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel52.Size = new System.Drawing.Size(327, 22);
            this.tableLayoutPanel52.TabIndex = 29;
            // 
            // txtNumColSumNew
            // 
            this.txtNumColSumNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumColSumNew.Location = new System.Drawing.Point(167, 4);
            this.txtNumColSumNew.Margin = new System.Windows.Forms.Padding(4);
            this.txtNumColSumNew.Name = "txtNumColSumNew";
            this.txtNumColSumNew.ReadOnly = true;
            this.txtNumColSumNew.Size = new System.Drawing.Size(156, 22);
            this.txtNumColSumNew.TabIndex = 18;
            this.txtNumColSumNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label119
            // 
            this.label119.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(4, 4);
            this.label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(31, 14);
            this.label119.TabIndex = 12;
            this.label119.Text = "Sum";
            // 
            // btnImportNew
            // 
            this.btnImportNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportNew.Location = new System.Drawing.Point(8, 12);
            this.btnImportNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnImportNew.Name = "btnImportNew";
            this.btnImportNew.Size = new System.Drawing.Size(321, 29);
            this.btnImportNew.TabIndex = 0;
            this.btnImportNew.Text = "Import BBG Inputsheet for Investible Assets";
            this.btnImportNew.UseVisualStyleBackColor = true;
            this.btnImportNew.Visible = false;
            this.btnImportNew.Click += new System.EventHandler(this.btnImportNew_Click);
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabSettings.Controls.Add(this.grpCC);
            this.tabSettings.Controls.Add(this.grpAO);
            this.tabSettings.Controls.Add(this.grpRatingCons);
            this.tabSettings.Controls.Add(this.grpEC);
            this.tabSettings.Controls.Add(this.grpGL);
            this.tabSettings.Controls.Add(this.grpIssuerCaps);
            this.tabSettings.Controls.Add(this.grpCountrySector);
            this.tabSettings.Controls.Add(this.pnlPrePopulateExtraCons);
            this.tabSettings.Controls.Add(this.groupBox3);
            this.tabSettings.Controls.Add(this.grpCPC);
            this.tabSettings.Controls.Add(this.groupBox1);
            this.tabSettings.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSettings.Location = new System.Drawing.Point(4, 25);
            this.tabSettings.Margin = new System.Windows.Forms.Padding(4);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(1256, 832);
            this.tabSettings.TabIndex = 3;
            this.tabSettings.Text = "Settings  ";
            // 
            // grpCC
            // 
            this.grpCC.Controls.Add(this.panel5);
            this.grpCC.Controls.Add(this.tlpCCDef);
            this.grpCC.Controls.Add(this.txtCC);
            this.grpCC.Location = new System.Drawing.Point(23, 600);
            this.grpCC.Margin = new System.Windows.Forms.Padding(4);
            this.grpCC.Name = "grpCC";
            this.grpCC.Padding = new System.Windows.Forms.Padding(4);
            this.grpCC.Size = new System.Drawing.Size(778, 223);
            this.grpCC.TabIndex = 13;
            this.grpCC.TabStop = false;
            this.grpCC.Text = "Customised Constraints - OPTIONAL";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdbMuteCC);
            this.panel5.Controls.Add(this.rdbUseCC);
            this.panel5.Location = new System.Drawing.Point(659, 189);
            this.panel5.Margin = new System.Windows.Forms.Padding(4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(119, 34);
            this.panel5.TabIndex = 46;
            // 
            // rdbMuteCC
            // 
            this.rdbMuteCC.AutoSize = true;
            this.rdbMuteCC.Location = new System.Drawing.Point(47, 8);
            this.rdbMuteCC.Margin = new System.Windows.Forms.Padding(4);
            this.rdbMuteCC.Name = "rdbMuteCC";
            this.rdbMuteCC.Size = new System.Drawing.Size(63, 17);
            this.rdbMuteCC.TabIndex = 1;
            this.rdbMuteCC.TabStop = true;
            this.rdbMuteCC.Text = "Not Use";
            this.rdbMuteCC.UseVisualStyleBackColor = true;
            // 
            // rdbUseCC
            // 
            this.rdbUseCC.AutoSize = true;
            this.rdbUseCC.Checked = true;
            this.rdbUseCC.Location = new System.Drawing.Point(4, 8);
            this.rdbUseCC.Margin = new System.Windows.Forms.Padding(4);
            this.rdbUseCC.Name = "rdbUseCC";
            this.rdbUseCC.Size = new System.Drawing.Size(43, 17);
            this.rdbUseCC.TabIndex = 0;
            this.rdbUseCC.TabStop = true;
            this.rdbUseCC.Text = "Use";
        }
    }
}
