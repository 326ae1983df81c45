/*
 * Lays out capital result rows of label, textbox and checkbox, with toggled checkboxes calling
 * AddDataColumn, and sets up the ICS tab's chart.
 */
using ExcelDataReader;
using ExcelDataReader.Log;
using Microsoft.VisualBasic;
using CyraRia;
using System;
using System.ComponentModel;
using System.Diagnostics.Metrics;
using System.Reflection.PortableExecutable;
using System.Resources;


namespace CyraRia
{
    public partial class FormPort : FormBase
    {


        #region Designer

        /// <summary>
        /// Series1 to Series9 are stacked columns; Series10 keeps the chart's default type.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.txtPortBondCreditSnP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortBondCreditSnP.Location = new System.Drawing.Point(64, 6);
            this.txtPortBondCreditSnP.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortBondCreditSnP.Name = "txtPortBondCreditSnP";
            this.txtPortBondCreditSnP.Size = new System.Drawing.Size(82, 22);
            this.txtPortBondCreditSnP.TabIndex = 1;
            // 
            // checkBox66
            // 
            this.checkBox66.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox66.AutoSize = true;
            this.checkBox66.Location = new System.Drawing.Point(155, 10);
            this.checkBox66.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox66.Name = "checkBox66";
            this.checkBox66.Size = new System.Drawing.Size(15, 14);
            this.checkBox66.TabIndex = 3;
            this.checkBox66.Tag = "ID, SnPBondCreditRisk";
            this.checkBox66.UseVisualStyleBackColor = true;
            this.checkBox66.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel102
            // 
            this.tableLayoutPanel102.ColumnCount = 3;
            this.tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel102.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel102.Controls.Add(this.label106, 0, 0);
            this.tableLayoutPanel102.Controls.Add(this.txtPortBondMktSnP, 1, 0);
            this.tableLayoutPanel102.Controls.Add(this.checkBox67, 2, 0);
            this.tableLayoutPanel102.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel102.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel102.Name = "tableLayoutPanel102";
            this.tableLayoutPanel102.RowCount = 1;
            this.tableLayoutPanel102.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel102.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel102.TabIndex = 19;
            // 
            // label106
            // 
            this.label106.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(4, 3);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(44, 28);
            this.label106.TabIndex = 2;
            this.label106.Text = "Bond Market";
            this.toolTip1.SetToolTip(this.label106, "Bond market risk charge");
            // 
            // txtPortBondMktSnP
            // 
            this.txtPortBondMktSnP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortBondMktSnP.Location = new System.Drawing.Point(64, 6);
            this.txtPortBondMktSnP.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortBondMktSnP.Name = "txtPortBondMktSnP";
            this.txtPortBondMktSnP.Size = new System.Drawing.Size(82, 22);
            this.txtPortBondMktSnP.TabIndex = 1;
            // 
            // checkBox67
            // 
            this.checkBox67.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox67.AutoSize = true;
            this.checkBox67.Location = new System.Drawing.Point(155, 10);
            this.checkBox67.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox67.Name = "checkBox67";
            this.checkBox67.Size = new System.Drawing.Size(15, 14);
            this.checkBox67.TabIndex = 3;
            this.checkBox67.Tag = "ID, SnPBondMktRisk";
            this.checkBox67.UseVisualStyleBackColor = true;
            this.checkBox67.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel108
            // 
            this.tableLayoutPanel108.ColumnCount = 3;
            this.tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel108.Controls.Add(this.label112, 0, 0);
            this.tableLayoutPanel108.Controls.Add(this.txtPortTotalRiskSnP, 1, 0);
            this.tableLayoutPanel108.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel108.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel108.Name = "tableLayoutPanel108";
            this.tableLayoutPanel108.RowCount = 1;
            this.tableLayoutPanel108.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel108.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel108.TabIndex = 21;
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(4, 3);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(42, 28);
            this.label112.TabIndex = 0;
            this.label112.Text = "Total Capital";
            this.toolTip1.SetToolTip(this.label112, "Total market and credit risk capital charge");
            // 
            // txtPortTotalRiskSnP
            // 
            this.txtPortTotalRiskSnP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortTotalRiskSnP.Location = new System.Drawing.Point(64, 6);
            this.txtPortTotalRiskSnP.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortTotalRiskSnP.Name = "txtPortTotalRiskSnP";
            this.txtPortTotalRiskSnP.Size = new System.Drawing.Size(82, 22);
            this.txtPortTotalRiskSnP.TabIndex = 1;
            // 
            // tableLayoutPanel109
            // 
            this.tableLayoutPanel109.ColumnCount = 3;
            this.tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel109.Controls.Add(this.label113, 0, 0);
            this.tableLayoutPanel109.Controls.Add(this.txtPortDivBenSnP, 1, 0);
            this.tableLayoutPanel109.Location = new System.Drawing.Point(4, 88);
            this.tableLayoutPanel109.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel109.Name = "tableLayoutPanel109";
            this.tableLayoutPanel109.RowCount = 1;
            this.tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel109.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel109.TabIndex = 23;
            // 
            // label113
            // 
            this.label113.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(4, 3);
            this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(43, 28);
            this.label113.TabIndex = 0;
            this.label113.Text = "Divers Ben";
            this.toolTip1.SetToolTip(this.label113, "Diversification Benefit - the difference between the arithmetic sum of the market risk components and the total market risk risk capital");
            // 
            // txtPortDivBenSnP
            // 
            this.txtPortDivBenSnP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortDivBenSnP.Location = new System.Drawing.Point(64, 6);
            this.txtPortDivBenSnP.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDivBenSnP.Name = "txtPortDivBenSnP";
            this.txtPortDivBenSnP.Size = new System.Drawing.Size(82, 22);
            this.txtPortDivBenSnP.TabIndex = 1;
            // 
            // tableLayoutPanel110
            // 
            this.tableLayoutPanel110.ColumnCount = 3;
            this.tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel110.Controls.Add(this.label114, 0, 0);
            this.tableLayoutPanel110.Controls.Add(this.txtPortRoSnPCapital, 1, 0);
            this.tableLayoutPanel110.Location = new System.Drawing.Point(187, 88);
            this.tableLayoutPanel110.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel110.Name = "tableLayoutPanel110";
            this.tableLayoutPanel110.RowCount = 1;
            this.tableLayoutPanel110.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel110.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel110.TabIndex = 25;
            // 
            // label114
            // 
            this.label114.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(4, 3);
            this.label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(48, 28);
            this.label114.TabIndex = 0;
            this.label114.Text = "Ret-on-Capital";
            this.toolTip1.SetToolTip(this.label114, "Return-on-S&P capital requirement");
            // 
            // txtPortRoSnPCapital
            // 
            this.txtPortRoSnPCapital.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortRoSnPCapital.Location = new System.Drawing.Point(64, 6);
            this.txtPortRoSnPCapital.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortRoSnPCapital.Name = "txtPortRoSnPCapital";
            this.txtPortRoSnPCapital.Size = new System.Drawing.Size(82, 22);
            this.txtPortRoSnPCapital.TabIndex = 1;
            // 
            // tabICS
            // 
            this.tabICS.Controls.Add(this.ChartICS);
            this.tabICS.Controls.Add(this.flowLayoutPanel9);
            this.tabICS.Location = new System.Drawing.Point(4, 23);
            this.tabICS.Margin = new System.Windows.Forms.Padding(4);
            this.tabICS.Name = "tabICS";
            this.tabICS.Size = new System.Drawing.Size(780, 316);
            this.tabICS.TabIndex = 8;
            this.tabICS.Text = "ICS";
            this.tabICS.UseVisualStyleBackColor = true;
            // 
            // ChartICS
            // 
            this.ChartICS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            chartArea1.Name = "ChartArea1";
            this.ChartICS.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.ChartICS.Legends.Add(legend1);
            this.ChartICS.Location = new System.Drawing.Point(2, 166);
            this.ChartICS.Margin = new System.Windows.Forms.Padding(4);
            this.ChartICS.Name = "ChartICS";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series1.Color = System.Drawing.Color.Transparent;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.YValuesPerPoint = 4;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series8.Color = System.Drawing.Color.Lime;
            series8.Legend = "Legend1";
            series8.Name = "Series8";
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series9.Legend = "Legend1";
            series9.Name = "Series9";
            series10.ChartArea = "ChartArea1";
            series10.Legend = "Legend1";
            series10.Name = "Series10";
            this.ChartICS.Series.Add(series1);
            this.ChartICS.Series.Add(series2);
            this.ChartICS.Series.Add(series3);
            this.ChartICS.Series.Add(series4);
            this.ChartICS.Series.Add(series5);
            this.ChartICS.Series.Add(series6);
            this.ChartICS.Series.Add(series7);
            this.ChartICS.Series.Add(series8);
            this.ChartICS.Series.Add(series9);
            this.ChartICS.Series.Add(series10);
            this.ChartICS.Size = new System.Drawing.Size(778, 162);
            this.ChartICS.TabIndex = 72;
            this.ChartICS.Text = "ChartICS";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel9.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel72);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel104);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel149);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel105);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel150);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel106);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel107);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel122);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel121);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel111);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel112);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel113);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel114);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel118);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel119);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel115);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel116);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel117);
            this.flowLayoutPanel9.Controls.Add(this.tableLayoutPanel120);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(780, 160);
            this.flowLayoutPanel9.TabIndex = 3;
            // 
            // tableLayoutPanel72
            // 
            this.tableLayoutPanel72.ColumnCount = 3;
            this.tableLayoutPanel72.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel72.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel72.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel72.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel72.Controls.Add(this.txtPortICSEq, 1, 0);
            this.tableLayoutPanel72.Controls.Add(this.checkBox3, 2, 0);
            this.tableLayoutPanel72.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel72.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel72.Name = "tableLayoutPanel72";
            this.tableLayoutPanel72.RowCount = 1;
            this.tableLayoutPanel72.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel72.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel72.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Equity";
            this.toolTip1.SetToolTip(this.label1, "Equity risk capital - an aggregated value of equity level and volatility risks");
            // 
            // txtPortICSEq
            // 
            this.txtPortICSEq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEq.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEq.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEq.Name = "txtPortICSEq";
            this.txtPortICSEq.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEq.TabIndex = 1;
            // 
            // checkBox3
            // 
            this.checkBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(155, 10);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 3;
            this.checkBox3.Tag = "ID, EqICS";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel104
            // 
            this.tableLayoutPanel104.ColumnCount = 3;
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel104.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel104.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel104.Controls.Add(this.txtPortICSEqDMNonInfra, 1, 0);
            this.tableLayoutPanel104.Controls.Add(this.checkBox4, 2, 0);
            this.tableLayoutPanel104.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel104.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel104.Name = "tableLayoutPanel104";
            this.tableLayoutPanel104.RowCount = 1;
            this.tableLayoutPanel104.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel104.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel104.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Eq DM NonInf";
            this.toolTip1.SetToolTip(this.label2, "DM listed Equties risk capital");
            // 
            // txtPortICSEqDMNonInfra
            // 
            this.txtPortICSEqDMNonInfra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqDMNonInfra.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqDMNonInfra.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqDMNonInfra.Name = "txtPortICSEqDMNonInfra";
            this.txtPortICSEqDMNonInfra.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqDMNonInfra.TabIndex = 1;
            // 
            // checkBox4
            // 
            this.checkBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(155, 10);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 2;
            this.checkBox4.Tag = "ID, EqDMICS_non_infra";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel149
            // 
            this.tableLayoutPanel149.ColumnCount = 3;
            this.tableLayoutPanel149.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel149.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel149.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel149.Controls.Add(this.label151, 0, 0);
            this.tableLayoutPanel149.Controls.Add(this.txtPortICSEqDMInfra, 1, 0);
            this.tableLayoutPanel149.Controls.Add(this.checkBox96, 2, 0);
            this.tableLayoutPanel149.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel149.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel149.Name = "tableLayoutPanel149";
            this.tableLayoutPanel149.RowCount = 1;
            this.tableLayoutPanel149.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel149.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel149.TabIndex = 6;
            // 
            // label151
            // 
            this.label151.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(4, 3);
            this.label151.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(46, 28);
            this.label151.TabIndex = 0;
            this.label151.Text = "Eq DM Infra";
            this.toolTip1.SetToolTip(this.label151, "DM listed Equties risk capital");
            // 
            // txtPortICSEqDMInfra
            // 
            this.txtPortICSEqDMInfra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqDMInfra.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqDMInfra.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqDMInfra.Name = "txtPortICSEqDMInfra";
            this.txtPortICSEqDMInfra.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqDMInfra.TabIndex = 1;
            // 
            // checkBox96
            // 
            this.checkBox96.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox96.AutoSize = true;
            this.checkBox96.Location = new System.Drawing.Point(155, 10);
            this.checkBox96.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox96.Name = "checkBox96";
            this.checkBox96.Size = new System.Drawing.Size(15, 14);
            this.checkBox96.TabIndex = 2;
            this.checkBox96.Tag = "ID, EqDMICS_infra";
            this.checkBox96.UseVisualStyleBackColor = true;
            this.checkBox96.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel105
            // 
            this.tableLayoutPanel105.ColumnCount = 3;
            this.tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel105.Controls.Add(this.label83, 0, 0);
            this.tableLayoutPanel105.Controls.Add(this.txtPortICSEqEMNonInfra, 1, 0);
            this.tableLayoutPanel105.Controls.Add(this.checkBox5, 2, 0);
            this.tableLayoutPanel105.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel105.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel105.Name = "tableLayoutPanel105";
            this.tableLayoutPanel105.RowCount = 1;
            this.tableLayoutPanel105.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel105.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel105.TabIndex = 7;
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(4, 3);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(45, 28);
            this.label83.TabIndex = 2;
            this.label83.Text = "Eq EM NonInf";
            this.toolTip1.SetToolTip(this.label83, "EM listed Equities risk capital");
            // 
            // txtPortICSEqEMNonInfra
            // 
            this.txtPortICSEqEMNonInfra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqEMNonInfra.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqEMNonInfra.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqEMNonInfra.Name = "txtPortICSEqEMNonInfra";
            this.txtPortICSEqEMNonInfra.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqEMNonInfra.TabIndex = 1;
            // 
            // checkBox5
            // 
            this.checkBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(155, 10);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 3;
            this.checkBox5.Tag = "ID, EqEMICS_non_infra";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel150
            // 
            this.tableLayoutPanel150.ColumnCount = 3;
            this.tableLayoutPanel150.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel150.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel150.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel150.Controls.Add(this.label152, 0, 0);
            this.tableLayoutPanel150.Controls.Add(this.txtPortICSEqEMInfra, 1, 0);
            this.tableLayoutPanel150.Controls.Add(this.checkBox97, 2, 0);
            this.tableLayoutPanel150.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel150.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel150.Name = "tableLayoutPanel150";
            this.tableLayoutPanel150.RowCount = 1;
            this.tableLayoutPanel150.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel150.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel150.TabIndex = 8;
            // 
            // label152
            // 
            this.label152.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(4, 3);
            this.label152.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(45, 28);
            this.label152.TabIndex = 2;
            this.label152.Text = "Eq EM Infra";
            this.toolTip1.SetToolTip(this.label152, "EM listed Equities risk capital");
            // 
            // txtPortICSEqEMInfra
            // 
            this.txtPortICSEqEMInfra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqEMInfra.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqEMInfra.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqEMInfra.Name = "txtPortICSEqEMInfra";
            this.txtPortICSEqEMInfra.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqEMInfra.TabIndex = 1;
            // 
            // checkBox97
            // 
            this.checkBox97.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox97.AutoSize = true;
            this.checkBox97.Location = new System.Drawing.Point(155, 10);
            this.checkBox97.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox97.Name = "checkBox97";
            this.checkBox97.Size = new System.Drawing.Size(15, 14);
            this.checkBox97.TabIndex = 3;
            this.checkBox97.Tag = "ID, EqEMICS_infra";
            this.checkBox97.UseVisualStyleBackColor = true;
            this.checkBox97.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel106
            // 
            this.tableLayoutPanel106.ColumnCount = 3;
            this.tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel106.Controls.Add(this.label88, 0, 0);
            this.tableLayoutPanel106.Controls.Add(this.txtPortICSEqHybrid, 1, 0);
            this.tableLayoutPanel106.Controls.Add(this.checkBox15, 2, 0);
            this.tableLayoutPanel106.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel106.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel106.Name = "tableLayoutPanel106";
            this.tableLayoutPanel106.RowCount = 1;
            this.tableLayoutPanel106.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel106.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel106.TabIndex = 9;
            // 
            // label88
            // 
            this.label88.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(4, 10);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(46, 14);
            this.label88.TabIndex = 2;
            this.label88.Text = "Eq Hyd";
            this.toolTip1.SetToolTip(this.label88, "Preferred Equities / Hybrid Bonds risk capital");
            // 
            // txtPortICSEqHybrid
            // 
            this.txtPortICSEqHybrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqHybrid.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqHybrid.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqHybrid.Name = "txtPortICSEqHybrid";
            this.txtPortICSEqHybrid.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqHybrid.TabIndex = 1;
            // 
            // checkBox15
            // 
            this.checkBox15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(155, 10);
            this.checkBox15.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(15, 14);
            this.checkBox15.TabIndex = 3;
            this.checkBox15.Tag = "ID, EqHybridICS";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel107
            // 
            this.tableLayoutPanel107.ColumnCount = 3;
            this.tableLayoutPanel107.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel107.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel107.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel107.Controls.Add(this.label108, 0, 0);
            this.tableLayoutPanel107.Controls.Add(this.txtPortICSEqOther, 1, 0);
            this.tableLayoutPanel107.Controls.Add(this.checkBox24, 2, 0);
            this.tableLayoutPanel107.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel107.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel107.Name = "tableLayoutPanel107";
            this.tableLayoutPanel107.RowCount = 1;
            this.tableLayoutPanel107.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel107.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel107.TabIndex = 10;
            // 
            // label108
            // 
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(4, 3);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(39, 28);
            this.label108.TabIndex = 2;
            this.label108.Text = "Eq Other";
            this.toolTip1.SetToolTip(this.label108, "Risk capital on other Equities - Hedge Funds, Private Equities, etc.");
            // 
            // txtPortICSEqOther
            // 
            this.txtPortICSEqOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqOther.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqOther.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqOther.Name = "txtPortICSEqOther";
            this.txtPortICSEqOther.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqOther.TabIndex = 1;
            // 
            // checkBox24
            // 
            this.checkBox24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(155, 10);
            this.checkBox24.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(15, 14);
            this.checkBox24.TabIndex = 4;
            this.checkBox24.Tag = "ID, EqOtherICS";
            this.checkBox24.UseVisualStyleBackColor = true;
            this.checkBox24.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel122
            // 
            this.tableLayoutPanel122.ColumnCount = 3;
            this.tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel122.Controls.Add(this.label123, 0, 0);
            this.tableLayoutPanel122.Controls.Add(this.txtPortICSEqLvl, 1, 0);
            this.tableLayoutPanel122.Controls.Add(this.checkBox76, 2, 0);
            this.tableLayoutPanel122.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel122.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel122.Name = "tableLayoutPanel122";
            this.tableLayoutPanel122.RowCount = 1;
            this.tableLayoutPanel122.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel122.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel122.TabIndex = 11;
            // 
            // label123
            // 
            this.label123.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(4, 10);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(39, 14);
            this.label123.TabIndex = 0;
            this.label123.Text = "Eq Lvl";
            this.toolTip1.SetToolTip(this.label123, "Eq Level risk - an aggregated value from the previous four components");
            // 
            // txtPortICSEqLvl
            // 
            this.txtPortICSEqLvl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqLvl.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqLvl.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqLvl.Name = "txtPortICSEqLvl";
            this.txtPortICSEqLvl.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqLvl.TabIndex = 1;
            // 
            // checkBox76
            // 
            this.checkBox76.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox76.AutoSize = true;
            this.checkBox76.Location = new System.Drawing.Point(155, 10);
            this.checkBox76.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox76.Name = "checkBox76";
            this.checkBox76.Size = new System.Drawing.Size(15, 14);
            this.checkBox76.TabIndex = 5;
            this.checkBox76.Tag = "ID, EqLevelICS";
            this.checkBox76.UseVisualStyleBackColor = true;
            this.checkBox76.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel121
            // 
            this.tableLayoutPanel121.ColumnCount = 3;
            this.tableLayoutPanel121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel121.Controls.Add(this.label122, 0, 0);
            this.tableLayoutPanel121.Controls.Add(this.txtPortICSEqVol, 1, 0);
            this.tableLayoutPanel121.Controls.Add(this.checkBox75, 2, 0);
            this.tableLayoutPanel121.Location = new System.Drawing.Point(4, 88);
            this.tableLayoutPanel121.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel121.Name = "tableLayoutPanel121";
            this.tableLayoutPanel121.RowCount = 1;
            this.tableLayoutPanel121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel121.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel121.TabIndex = 12;
            // 
            // label122
            // 
            this.label122.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(4, 10);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(42, 14);
            this.label122.TabIndex = 0;
            this.label122.Text = "Eq Vol";
            this.toolTip1.SetToolTip(this.label122, "Equity volatility up risk");
            // 
            // txtPortICSEqVol
            // 
            this.txtPortICSEqVol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSEqVol.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSEqVol.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSEqVol.Name = "txtPortICSEqVol";
            this.txtPortICSEqVol.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSEqVol.TabIndex = 1;
            // 
            // checkBox75
            // 
            this.checkBox75.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox75.AutoSize = true;
            this.checkBox75.Location = new System.Drawing.Point(155, 10);
            this.checkBox75.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox75.Name = "checkBox75";
            this.checkBox75.Size = new System.Drawing.Size(15, 14);
            this.checkBox75.TabIndex = 5;
            this.checkBox75.Tag = "ID, EqVolICS";
            this.checkBox75.UseVisualStyleBackColor = true;
            this.checkBox75.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel111
            // 
            this.tableLayoutPanel111.ColumnCount = 3;
            this.tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel111.Controls.Add(this.label109, 0, 0);
            this.tableLayoutPanel111.Controls.Add(this.txtPortICSProp, 1, 0);
            this.tableLayoutPanel111.Controls.Add(this.checkBox68, 2, 0);
            this.tableLayoutPanel111.Location = new System.Drawing.Point(187, 88);
            this.tableLayoutPanel111.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel111.Name = "tableLayoutPanel111";
            this.tableLayoutPanel111.RowCount = 1;
            this.tableLayoutPanel111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel111.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel111.TabIndex = 13;
            // 
            // label109
            // 
            this.label109.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(4, 10);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(32, 14);
            this.label109.TabIndex = 0;
            this.label109.Text = "Prop";
            this.toolTip1.SetToolTip(this.label109, "Property price risk");
            // 
            // txtPortICSProp
            // 
            this.txtPortICSProp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortICSProp.Location = new System.Drawing.Point(64, 6);
            this.txtPortICSProp.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortICSProp.Name = "txtPortICSProp";
            this.txtPortICSProp.Size = new System.Drawing.Size(82, 22);
            this.txtPortICSProp.TabIndex = 1;
            // 
            // checkBox68
            // 
            this.checkBox68.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox68.AutoSize = true;
            this.checkBox68.Location = new System.Drawing.Point(155, 10);
            this.checkBox68.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox68.Name = "checkBox68";
            this.checkBox68.Size = new System.Drawing.Size(15, 14);
            this.checkBox68.TabIndex = 5;
            this.checkBox68.Tag = "ID, PropertyICS";
            this.checkBox68.UseVisualStyleBackColor = true;
            this.checkBox68.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel112
            // 
            this.tableLayoutPanel112.ColumnCount = 3;
            this.tableLayoutPanel112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel112.Controls.Add(this.label110, 0, 0);
            this.tableLayoutPanel112.Controls.Add(this.txtPortICSIntRate, 1, 0);
            this.tableLayoutPanel112.Controls.Add(this.btnICSIntRateReport, 2, 0);
            this.tableLayoutPanel112.Location = new System.Drawing.Point(370, 88);
        }
        #endregion

    }

}
