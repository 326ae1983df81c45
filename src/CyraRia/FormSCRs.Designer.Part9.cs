/*
 * Lays out RBC result tabs of label-and-value tiles, builds the TaiwanRBC tab with its
 * stacked-column chart, Export and Redraw buttons, and starts the HK RBC chart.
 */
using ExcelDataReader;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Diagnostics.Tracing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static CyraRia.FormSCRs;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

using System.Windows.Forms.DataVisualization.Charting;
using ExcelDataReader.Log;

namespace CyraRia
{
    public partial class FormSCRs : FormBase
    {
        /// <summary>
        /// Series link to their chart area and legend by the name strings "ChartArea1" and
        /// "Legend1"; the transparent Series1 only lifts the stacked columns above it.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend9 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series57 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series58 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series59 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series60 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series61 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series62 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series63 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series64 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea10 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend10 = new System.Windows.Forms.DataVisualization.Charting.Legend();


            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(104, 14);
            label89.TabIndex = 5;
            label89.Text = "Property Risk";
            label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label89, "Property price risk");

            // 
            // tableLayoutPanel84
            // 
            this.tableLayoutPanel84.ColumnCount = 4;
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel84.Controls.Add(this.txtSingRBCCurr, 2, 0);
            this.tableLayoutPanel84.Controls.Add(this.label90, 1, 0);
            this.tableLayoutPanel84.Location = new System.Drawing.Point(237, 52);
            this.tableLayoutPanel84.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel84.Name = "tableLayoutPanel84";
            this.tableLayoutPanel84.RowCount = 1;
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel84.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel84.TabIndex = 21;
            // 
            // txtSingRBCCurr
            // 
            this.txtSingRBCCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSingRBCCurr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSingRBCCurr.Location = new System.Drawing.Point(138, 9);
            this.txtSingRBCCurr.Margin = new System.Windows.Forms.Padding(4);
            this.txtSingRBCCurr.Name = "txtSingRBCCurr";
            this.txtSingRBCCurr.Size = new System.Drawing.Size(59, 22);
            this.txtSingRBCCurr.TabIndex = 3;
            // 
            // label90
            // 
            this.label90.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label90.Location = new System.Drawing.Point(26, 13);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(104, 14);
            this.label90.TabIndex = 4;
            this.label90.Text = "Currency Risk";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label90, "Currency risk for all non-SGD currency exposures");
            // 
            // tableLayoutPanel85
            // 
            this.tableLayoutPanel85.ColumnCount = 4;
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel85.Controls.Add(this.txtSingRBCTotMkt, 2, 0);
            this.tableLayoutPanel85.Controls.Add(this.label91, 1, 0);
            this.tableLayoutPanel85.Location = new System.Drawing.Point(470, 52);
            this.tableLayoutPanel85.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel85.Name = "tableLayoutPanel85";
            this.tableLayoutPanel85.RowCount = 1;
            this.tableLayoutPanel85.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel85.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel85.TabIndex = 23;
            // 
            // txtSingRBCTotMkt
            // 
            this.txtSingRBCTotMkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSingRBCTotMkt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSingRBCTotMkt.Location = new System.Drawing.Point(138, 9);
            this.txtSingRBCTotMkt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSingRBCTotMkt.Name = "txtSingRBCTotMkt";
            this.txtSingRBCTotMkt.Size = new System.Drawing.Size(59, 22);
            this.txtSingRBCTotMkt.TabIndex = 2;
            //
            // label91
            // 
            this.label91.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(26, 13);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(104, 14);
            this.label91.TabIndex = 5;
            this.label91.Text = "Total Market Risk";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label91, "Total market risk capital charge");
            // 
            // tableLayoutPanel87
            // 
            this.tableLayoutPanel87.ColumnCount = 4;
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel87.Controls.Add(this.txtSingRBCDivBen, 2, 0);
            this.tableLayoutPanel87.Controls.Add(this.label93, 1, 0);
            this.tableLayoutPanel87.Location = new System.Drawing.Point(4, 100);
            this.tableLayoutPanel87.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel87.Name = "tableLayoutPanel87";
            this.tableLayoutPanel87.RowCount = 1;
            this.tableLayoutPanel87.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel87.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel87.TabIndex = 26;
            // 
            // txtSingRBCDivBen
            // 
            this.txtSingRBCDivBen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSingRBCDivBen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSingRBCDivBen.Location = new System.Drawing.Point(138, 9);
            this.txtSingRBCDivBen.Margin = new System.Windows.Forms.Padding(4);
            this.txtSingRBCDivBen.Name = "txtSingRBCDivBen";
            this.txtSingRBCDivBen.Size = new System.Drawing.Size(59, 22);
            this.txtSingRBCDivBen.TabIndex = 2;
            // 
            // label93
            // 
            this.label93.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(26, 6);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(104, 28);
            this.label93.TabIndex = 5;
            this.label93.Text = "Diversification Benefit";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label93, "Diversification Benefit - the difference between the arithmetic sum of the market" +
                    " risk components and the total market risk risk capital");
            // 
            // tableLayoutPanel103
            // 
            this.tableLayoutPanel103.ColumnCount = 4;
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel103.Controls.Add(this.txtRoRC_SgRBC, 2, 0);
            this.tableLayoutPanel103.Controls.Add(this.label106, 1, 0);
            this.tableLayoutPanel103.Location = new System.Drawing.Point(237, 100);
            this.tableLayoutPanel103.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel103.Name = "tableLayoutPanel103";
            this.tableLayoutPanel103.RowCount = 1;
            this.tableLayoutPanel103.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel103.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel103.TabIndex = 29;
            // 
            // txtRoRC_SgRBC
            // 
            this.txtRoRC_SgRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoRC_SgRBC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRoRC_SgRBC.Location = new System.Drawing.Point(138, 9);
            this.txtRoRC_SgRBC.Margin = new System.Windows.Forms.Padding(4);
            this.txtRoRC_SgRBC.Name = "txtRoRC_SgRBC";
            this.txtRoRC_SgRBC.Size = new System.Drawing.Size(59, 22);
            this.txtRoRC_SgRBC.TabIndex = 2;
            // 
            // label106
            // 
            this.label106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(26, 6);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(104, 28);
            this.label106.TabIndex = 5;
            this.label106.Text = "Return-on-Reg Capital";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label106, "Expected Return divided by the domnant component of market risk capital");
            // 
            // tableLayoutPanel86
            // 
            this.tableLayoutPanel86.ColumnCount = 4;
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel86.Controls.Add(this.lblExplainSingRBC, 1, 0);
            this.tableLayoutPanel86.Controls.Add(this.lblExplainSingRBChidden, 2, 0);
            this.tableLayoutPanel86.Location = new System.Drawing.Point(470, 100);
            this.tableLayoutPanel86.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel86.Name = "tableLayoutPanel86";
            this.tableLayoutPanel86.RowCount = 1;
            this.tableLayoutPanel86.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel86.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel86.TabIndex = 28;
            // 
            // lblExplainSingRBC
            // 
            this.lblExplainSingRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExplainSingRBC.AutoSize = true;
            this.lblExplainSingRBC.Location = new System.Drawing.Point(26, 12);
            this.lblExplainSingRBC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExplainSingRBC.Name = "lblExplainSingRBC";
            this.lblExplainSingRBC.Size = new System.Drawing.Size(104, 15);
            this.lblExplainSingRBC.TabIndex = 14;
            this.lblExplainSingRBC.TabStop = true;
            this.lblExplainSingRBC.Text = "Explain the Calcs";
            this.lblExplainSingRBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblExplainSingRBC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblExplainSingRBC_LinkClicked);
            // 
            // lblExplainSingRBChidden
            // 
            this.lblExplainSingRBChidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExplainSingRBChidden.Location = new System.Drawing.Point(138, 9);
            this.lblExplainSingRBChidden.Margin = new System.Windows.Forms.Padding(4);
            this.lblExplainSingRBChidden.Name = "lblExplainSingRBChidden";
            this.lblExplainSingRBChidden.Size = new System.Drawing.Size(59, 21);
            this.lblExplainSingRBChidden.TabIndex = 22;
            //
            // tabTaiwanRBC
            // 
            this.tabTaiwanRBC.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabTaiwanRBC.Controls.Add(this.btnRedrawTaiwanRBC);
            this.tabTaiwanRBC.Controls.Add(this.btnExportTaiwanRBC);
            this.tabTaiwanRBC.Controls.Add(this.ChartTaiwanRBC);
            this.tabTaiwanRBC.Controls.Add(this.flpTaiwanRBC);
            this.tabTaiwanRBC.Location = new System.Drawing.Point(4, 25);
            this.tabTaiwanRBC.Margin = new System.Windows.Forms.Padding(4);
            this.tabTaiwanRBC.Name = "tabTaiwanRBC";
            this.tabTaiwanRBC.Size = new System.Drawing.Size(701, 683);
            this.tabTaiwanRBC.TabIndex = 8;
            this.tabTaiwanRBC.Text = "TaiwanRBC";
            // 
            // btnRedrawTaiwanRBC
            // 
            this.btnRedrawTaiwanRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRedrawTaiwanRBC.Location = new System.Drawing.Point(548, 644);
            this.btnRedrawTaiwanRBC.Margin = new System.Windows.Forms.Padding(4);
            this.btnRedrawTaiwanRBC.Name = "btnRedrawTaiwanRBC";
            this.btnRedrawTaiwanRBC.Size = new System.Drawing.Size(144, 29);
            this.btnRedrawTaiwanRBC.TabIndex = 62;
            this.btnRedrawTaiwanRBC.Text = "Redraw";
            this.btnRedrawTaiwanRBC.UseVisualStyleBackColor = true;
            this.btnRedrawTaiwanRBC.Click += new System.EventHandler(this.btnRedrawTaiwanRBC_Click);
            // 
            // btnExportTaiwanRBC
            // 
            this.btnExportTaiwanRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportTaiwanRBC.Location = new System.Drawing.Point(396, 644);
            this.btnExportTaiwanRBC.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportTaiwanRBC.Name = "btnExportTaiwanRBC";
            this.btnExportTaiwanRBC.Size = new System.Drawing.Size(144, 29);
            this.btnExportTaiwanRBC.TabIndex = 61;
            this.btnExportTaiwanRBC.Text = "Export";
            this.btnExportTaiwanRBC.UseVisualStyleBackColor = true;
            this.btnExportTaiwanRBC.Click += new System.EventHandler(this.btnExportTaiwanRBC_Click);
            // 
            // ChartTaiwanRBC
            // 
            this.ChartTaiwanRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea9.Name = "ChartArea1";
            this.ChartTaiwanRBC.ChartAreas.Add(chartArea9);
            legend9.Name = "Legend1";
            this.ChartTaiwanRBC.Legends.Add(legend9);
            this.ChartTaiwanRBC.Location = new System.Drawing.Point(0, 400);
            this.ChartTaiwanRBC.Margin = new System.Windows.Forms.Padding(4);
            this.ChartTaiwanRBC.Name = "ChartTaiwanRBC";
            series57.ChartArea = "ChartArea1";
            series57.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series57.Color = System.Drawing.Color.Transparent;
            series57.Legend = "Legend1";
            series57.Name = "Series1";
            series57.YValuesPerPoint = 4;
            series58.ChartArea = "ChartArea1";
            series58.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series58.Legend = "Legend1";
            series58.Name = "Series2";
            series59.ChartArea = "ChartArea1";
            series59.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series59.Legend = "Legend1";
            series59.Name = "Series3";
            series60.ChartArea = "ChartArea1";
            series60.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series60.Legend = "Legend1";
            series60.Name = "Series4";
            series61.ChartArea = "ChartArea1";
            series61.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series61.Legend = "Legend1";
            series61.Name = "Series5";
            series62.ChartArea = "ChartArea1";
            series62.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series62.Legend = "Legend1";
            series62.Name = "Series6";
            series63.ChartArea = "ChartArea1";
            series63.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series63.Legend = "Legend1";
            series63.Name = "Series7";
            series64.ChartArea = "ChartArea1";
            series64.Legend = "Legend1";
            series64.Name = "Series8";
            this.ChartTaiwanRBC.Series.Add(series57);
            this.ChartTaiwanRBC.Series.Add(series58);
            this.ChartTaiwanRBC.Series.Add(series59);
            this.ChartTaiwanRBC.Series.Add(series60);
            this.ChartTaiwanRBC.Series.Add(series61);
            this.ChartTaiwanRBC.Series.Add(series62);
            this.ChartTaiwanRBC.Series.Add(series63);
            this.ChartTaiwanRBC.Series.Add(series64);
            this.ChartTaiwanRBC.Size = new System.Drawing.Size(700, 250);
            this.ChartTaiwanRBC.TabIndex = 60;
            this.ChartTaiwanRBC.TabStop = false;
            this.ChartTaiwanRBC.Text = "chartSIISCR";
            //
            //flpTaiwanRBC
            //
            this.flpTaiwanRBC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpTaiwanRBC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel88);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel89);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel90);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel91);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel92);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel93);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel94);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel104);
            this.flpTaiwanRBC.Controls.Add(this.tableLayoutPanel95);
            this.flpTaiwanRBC.Font = new System.Drawing.Font("Tahoma", 8F);
            this.flpTaiwanRBC.Location = new System.Drawing.Point(0, 0);
            this.flpTaiwanRBC.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.flpTaiwanRBC.Name = "flpTaiwanRBC";
            this.flpTaiwanRBC.Size = new System.Drawing.Size(700, 400);
            this.flpTaiwanRBC.TabIndex = 58;
            // 
            // tableLayoutPanel88
            // 
            this.tableLayoutPanel88.ColumnCount = 4;
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel88.Controls.Add(this.txtTaiwanRBCEq, 2, 0);
            this.tableLayoutPanel88.Controls.Add(this.label92, 1, 0);
            this.tableLayoutPanel88.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel88.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel88.Name = "tableLayoutPanel88";
            this.tableLayoutPanel88.RowCount = 1;
            this.tableLayoutPanel88.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel88.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel88.TabIndex = 3;
            // 
            // txtTaiwanRBCEq
            // 
            this.txtTaiwanRBCEq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCEq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaiwanRBCEq.Location = new System.Drawing.Point(138, 9);
            this.txtTaiwanRBCEq.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCEq.Name = "txtTaiwanRBCEq";
            this.txtTaiwanRBCEq.Size = new System.Drawing.Size(59, 22);
            this.txtTaiwanRBCEq.TabIndex = 3;
            // 
            // label92
            // 
            this.label92.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(26, 13);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(104, 14);
            this.label92.TabIndex = 4;
            this.label92.Text = "Equity Risk";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label92, "Equity risk capital charge");
            // 
            // tableLayoutPanel89
            // 
            this.tableLayoutPanel89.ColumnCount = 4;
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel89.Controls.Add(this.txtTaiwanRBCProp, 2, 0);
            this.tableLayoutPanel89.Controls.Add(this.label94, 1, 0);
            this.tableLayoutPanel89.Location = new System.Drawing.Point(237, 4);
            this.tableLayoutPanel89.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel89.Name = "tableLayoutPanel89";
            this.tableLayoutPanel89.RowCount = 1;
            this.tableLayoutPanel89.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel89.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel89.TabIndex = 5;
            // 
            // txtTaiwanRBCProp
            // 
            this.txtTaiwanRBCProp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCProp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaiwanRBCProp.Location = new System.Drawing.Point(138, 9);
            this.txtTaiwanRBCProp.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCProp.Name = "txtTaiwanRBCProp";
            this.txtTaiwanRBCProp.Size = new System.Drawing.Size(59, 22);
            this.txtTaiwanRBCProp.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtTaiwanRBCProp, "Interest rate risk calibrated through risk free curve shocks up/down.");
            // 
            // label94
            // 
            this.label94.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(26, 13);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(104, 14);
            this.label94.TabIndex = 3;
            this.label94.Text = "Property Risk";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label94, "Property risk capital charge\r\n");
            // 
            // tableLayoutPanel90
            // 
            this.tableLayoutPanel90.ColumnCount = 4;
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel90.Controls.Add(this.txtTaiwanRBCFI, 2, 0);
            this.tableLayoutPanel90.Controls.Add(this.label95, 1, 0);
            this.tableLayoutPanel90.Location = new System.Drawing.Point(470, 4);
            this.tableLayoutPanel90.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel90.Name = "tableLayoutPanel90";
            this.tableLayoutPanel90.RowCount = 1;
            this.tableLayoutPanel90.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel90.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel90.TabIndex = 7;
            // 
            // txtTaiwanRBCFI
            // 
            this.txtTaiwanRBCFI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCFI.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaiwanRBCFI.Location = new System.Drawing.Point(138, 9);
            this.txtTaiwanRBCFI.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCFI.Name = "txtTaiwanRBCFI";
            this.txtTaiwanRBCFI.Size = new System.Drawing.Size(59, 22);
            this.txtTaiwanRBCFI.TabIndex = 3;
            // 
            // label95
            // 
            this.label95.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(26, 13);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(104, 14);
            this.label95.TabIndex = 5;
            this.label95.Text = "Fixed Income Risk";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label95, "Fixed income risk charge, applicable to all fixed income assets on a notch-basis" +
                    "");
            // 
            // tableLayoutPanel91
            // 
            this.tableLayoutPanel91.ColumnCount = 4;
            this.tableLayoutPanel91.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel91.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel91.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel91.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel91.Controls.Add(this.txtTaiwanRBCCurr, 2, 0);
            this.tableLayoutPanel91.Controls.Add(this.label96, 1, 0);
            this.tableLayoutPanel91.Location = new System.Drawing.Point(4, 52);
            this.tableLayoutPanel91.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel91.Name = "tableLayoutPanel91";
            this.tableLayoutPanel91.RowCount = 1;
            this.tableLayoutPanel91.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel91.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel91.TabIndex = 9;
            // 
            // txtTaiwanRBCCurr
            // 
            this.txtTaiwanRBCCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCCurr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaiwanRBCCurr.Location = new System.Drawing.Point(138, 9);
            this.txtTaiwanRBCCurr.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCCurr.Name = "txtTaiwanRBCCurr";
            this.txtTaiwanRBCCurr.Size = new System.Drawing.Size(59, 22);
            this.txtTaiwanRBCCurr.TabIndex = 2;
            // 
            // label96
            // 
            this.label96.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(26, 13);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(104, 14);
            this.label96.TabIndex = 5;
            this.label96.Text = "Currency Risk";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label96, "Currency risk capital charge, based on currency of the insurance contract and of" +
                    " the hypothecating assets.");
            // 
            // tableLayoutPanel92
            // 
            this.tableLayoutPanel92.ColumnCount = 4;
            this.tableLayoutPanel92.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel92.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel92.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel92.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel92.Controls.Add(this.txtTaiwanRBCConc, 2, 0);
            this.tableLayoutPanel92.Controls.Add(this.lblconctaiwanrbc, 1, 0);
            this.tableLayoutPanel92.Location = new System.Drawing.Point(237, 52);
            this.tableLayoutPanel92.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel92.Name = "tableLayoutPanel92";
            this.tableLayoutPanel92.RowCount = 1;
            this.tableLayoutPanel92.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel92.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel92.TabIndex = 11;
            // 
            // txtTaiwanRBCConc
            // 
            this.txtTaiwanRBCConc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCConc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaiwanRBCConc.Location = new System.Drawing.Point(138, 9);
            this.txtTaiwanRBCConc.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCConc.Name = "txtTaiwanRBCConc";
            this.txtTaiwanRBCConc.Size = new System.Drawing.Size(59, 22);
            this.txtTaiwanRBCConc.TabIndex = 2;
            // 
            // lblconctaiwanrbc
            // 
            this.lblconctaiwanrbc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblconctaiwanrbc.AutoSize = true;
            this.lblconctaiwanrbc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblconctaiwanrbc.Location = new System.Drawing.Point(26, 6);
            this.lblconctaiwanrbc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblconctaiwanrbc.Name = "lblconctaiwanrbc";
            this.lblconctaiwanrbc.Size = new System.Drawing.Size(104, 28);
            this.lblconctaiwanrbc.TabIndex = 5;
            this.lblconctaiwanrbc.Text = "Concentration Risk";
            this.lblconctaiwanrbc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.lblconctaiwanrbc, "Concentration risk applicable to all assets except for cash and government bonds." +
                    " \r\nCalculated using Herfindahl_Scaler.");
            // 
            // tableLayoutPanel93
            // 
            this.tableLayoutPanel93.ColumnCount = 4;
            this.tableLayoutPanel93.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel93.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel93.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel93.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel93.Controls.Add(this.txtTaiwanRBCTotMkt, 2, 0);
            this.tableLayoutPanel93.Controls.Add(this.label98, 1, 0);
            this.tableLayoutPanel93.Location = new System.Drawing.Point(470, 52);
            this.tableLayoutPanel93.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel93.Name = "tableLayoutPanel93";
            this.tableLayoutPanel93.RowCount = 1;
            this.tableLayoutPanel93.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel93.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel93.TabIndex = 13;
            // 
            // txtTaiwanRBCTotMkt
            // 
            this.txtTaiwanRBCTotMkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCTotMkt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaiwanRBCTotMkt.Location = new System.Drawing.Point(138, 9);
            this.txtTaiwanRBCTotMkt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCTotMkt.Name = "txtTaiwanRBCTotMkt";
            this.txtTaiwanRBCTotMkt.Size = new System.Drawing.Size(59, 22);
            this.txtTaiwanRBCTotMkt.TabIndex = 2;
            // 
            // label98
            // 
            this.label98.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(26, 13);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(104, 14);
            this.label98.TabIndex = 5;
            this.label98.Text = "Total Market Risk";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label98, "Total market risk capital charge");
            // 
            // tableLayoutPanel94
            // 
            this.tableLayoutPanel94.ColumnCount = 4;
            this.tableLayoutPanel94.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel94.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel94.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel94.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel94.Controls.Add(this.txtTaiwanRBCDivBen, 2, 0);
            this.tableLayoutPanel94.Controls.Add(this.label99, 1, 0);
            this.tableLayoutPanel94.Location = new System.Drawing.Point(4, 100);
            this.tableLayoutPanel94.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel94.Name = "tableLayoutPanel94";
            this.tableLayoutPanel94.RowCount = 1;
            this.tableLayoutPanel94.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel94.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel94.TabIndex = 15;
            // 
            // txtTaiwanRBCDivBen
            // 
            this.txtTaiwanRBCDivBen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCDivBen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaiwanRBCDivBen.Location = new System.Drawing.Point(138, 9);
            this.txtTaiwanRBCDivBen.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCDivBen.Name = "txtTaiwanRBCDivBen";
            this.txtTaiwanRBCDivBen.Size = new System.Drawing.Size(59, 22);
            this.txtTaiwanRBCDivBen.TabIndex = 2;
            // 
            // label99
            // 
            this.label99.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(26, 6);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(104, 28);
            this.label99.TabIndex = 5;
            this.label99.Text = "Diversification Benefit";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label99, "Diversification Benefit - the difference between the arithmetic sum of the market" +
                    " risk components and the total market risk risk capital");
            // 
            // tableLayoutPanel104
            // 
            this.tableLayoutPanel104.ColumnCount = 4;
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel104.Controls.Add(this.txtRoRC_TaiwanRBC, 2, 0);
            this.tableLayoutPanel104.Controls.Add(this.label107, 1, 0);
            this.tableLayoutPanel104.Location = new System.Drawing.Point(237, 100);
            this.tableLayoutPanel104.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel104.Name = "tableLayoutPanel104";
            this.tableLayoutPanel104.RowCount = 1;
            this.tableLayoutPanel104.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel104.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel104.TabIndex = 18;
            // 
            // txtRoRC_TaiwanRBC
            // 
            this.txtRoRC_TaiwanRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoRC_TaiwanRBC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRoRC_TaiwanRBC.Location = new System.Drawing.Point(138, 9);
            this.txtRoRC_TaiwanRBC.Margin = new System.Windows.Forms.Padding(4);
            this.txtRoRC_TaiwanRBC.Name = "txtRoRC_TaiwanRBC";
            this.txtRoRC_TaiwanRBC.Size = new System.Drawing.Size(59, 22);
            this.txtRoRC_TaiwanRBC.TabIndex = 2;
            // 
            // label107
            // 
            this.label107.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(26, 6);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(104, 28);
            this.label107.TabIndex = 5;
            this.label107.Text = "Return-on-Reg Capital";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label107, "Expected return divided by the dominant component of market risk capital");
            //
            //tableLayoutPanel95
            //
            this.tableLayoutPanel95.ColumnCount = 4;
            this.tableLayoutPanel95.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel95.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel95.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel95.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel95.Controls.Add(this.lblExplainTaiwanRBC, 1, 0);
            this.tableLayoutPanel95.Controls.Add(this.lblExplainTaiwanRBChidden, 2, 0);
            this.tableLayoutPanel95.Location = new System.Drawing.Point(470, 100);
            this.tableLayoutPanel95.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel95.Name = "tableLayoutPanel95";
            this.tableLayoutPanel95.RowCount = 1;
            this.tableLayoutPanel95.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel95.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel95.TabIndex = 17;
            // 
            // lblExplainTaiwanRBC
            // 
            this.lblExplainTaiwanRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExplainTaiwanRBC.AutoSize = true;
            this.lblExplainTaiwanRBC.Location = new System.Drawing.Point(26, 12);
            this.lblExplainTaiwanRBC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExplainTaiwanRBC.Name = "lblExplainTaiwanRBC";
            this.lblExplainTaiwanRBC.Size = new System.Drawing.Size(104, 15);
            this.lblExplainTaiwanRBC.TabIndex = 14;
            this.lblExplainTaiwanRBC.TabStop = true;
            this.lblExplainTaiwanRBC.Text = "Explain the Calcs";
            this.lblExplainTaiwanRBC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblExplainTaiwanRBC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblExplainTaiwanRBC_LinkClicked);
            // 
            // lblExplainTaiwanRBChidden
            // 
            this.lblExplainTaiwanRBChidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExplainTaiwanRBChidden.Location = new System.Drawing.Point(138, 9);
            this.lblExplainTaiwanRBChidden.Margin = new System.Windows.Forms.Padding(4);
            this.lblExplainTaiwanRBChidden.Name = "lblExplainTaiwanRBChidden";
            this.lblExplainTaiwanRBChidden.Size = new System.Drawing.Size(59, 21);
            this.lblExplainTaiwanRBChidden.TabIndex = 23;
            //
            // tabHKRBC
            // 
            this.tabHKRBC.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabHKRBC.Controls.Add(this.btnExportHKRBC);
            this.tabHKRBC.Controls.Add(this.btnRedrawHKRBC);
            this.tabHKRBC.Controls.Add(this.ChartHKRBC);
            this.tabHKRBC.Controls.Add(this.flpHKRBC);
            this.tabHKRBC.Location = new System.Drawing.Point(4, 25);
            this.tabHKRBC.Margin = new System.Windows.Forms.Padding(4);
            this.tabHKRBC.Name = "tabHKRBC";
            this.tabHKRBC.Padding = new System.Windows.Forms.Padding(4);
            this.tabHKRBC.Size = new System.Drawing.Size(701, 683);
            this.tabHKRBC.TabIndex = 9;
            this.tabHKRBC.Text = "HK RBC";
            // 
            // btnExportHKRBC
            // 
            this.btnExportHKRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportHKRBC.Location = new System.Drawing.Point(396, 644);
            this.btnExportHKRBC.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportHKRBC.Name = "btnExportHKRBC";
            this.btnExportHKRBC.Size = new System.Drawing.Size(144, 29);
            this.btnExportHKRBC.TabIndex = 65;
            this.btnExportHKRBC.Text = "Export";
            this.btnExportHKRBC.UseVisualStyleBackColor = true;
            this.btnExportHKRBC.Click += new System.EventHandler(this.btnExportHKRBC_Click);
            // 
            // btnRedrawHKRBC
            // 
            this.btnRedrawHKRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRedrawHKRBC.Location = new System.Drawing.Point(548, 644);
            this.btnRedrawHKRBC.Margin = new System.Windows.Forms.Padding(4);
            this.btnRedrawHKRBC.Name = "btnRedrawHKRBC";
            this.btnRedrawHKRBC.Size = new System.Drawing.Size(144, 29);
            this.btnRedrawHKRBC.TabIndex = 66;
            this.btnRedrawHKRBC.Text = "Redraw";
            this.btnRedrawHKRBC.UseVisualStyleBackColor = true;
            this.btnRedrawHKRBC.Click += new System.EventHandler(this.btnRedrawHKRBC_Click);
            //
            // ChartHKRBC
            // 
            this.ChartHKRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea10.Name = "ChartArea1";
            this.ChartHKRBC.ChartAreas.Add(chartArea10);
            legend10.Name = "Legend1";
            this.ChartHKRBC.Legends.Add(legend10);
            this.ChartHKRBC.Location = new System.Drawing.Point(0, 400);
            this.ChartHKRBC.Margin = new System.Windows.Forms.Padding(4);
            this.ChartHKRBC.Name = "ChartHKRBC";
        }
    }
}
