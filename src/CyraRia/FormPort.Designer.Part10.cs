/*
 * Sets up risk-capital rows on the form, each a tooltipped label and value box with a checkbox or
 * "+" button, and a nine-series stacked chart.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Timers;
using Microsoft.Win32;
using System.Net.Http;
using System.Net.Mail;
using System.Text.Json;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static CyraRia.FormPort;

using Microsoft.Web.WebView2.WinForms;


namespace CyraRia
{
	public partial class FormPort : FormBase
	{
        /// <summary>
        /// Every checkbox here shares the AddDataColumn handler, so only its Tag string tells them
        /// apart.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();
            tableLayoutPanel112.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel112.Name = "tableLayoutPanel112";
            tableLayoutPanel112.RowCount = 1;
            tableLayoutPanel112.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel112.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel112.TabIndex = 15;
            // label110
            label110.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label110.AutoSize = true;
            label110.Location = new System.Drawing.Point(4, 10);
            label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label110.Name = "label110";
            label110.Size = new System.Drawing.Size(52, 14);
            label110.TabIndex = 0;
            label110.Text = "Int Rate";
            toolTip1.SetToolTip(this.label110, "Interest rate risk (through stochastic simulation)");
            // txtPortICSIntRate
            txtPortICSIntRate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSIntRate.Location = new System.Drawing.Point(64, 6);
            txtPortICSIntRate.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSIntRate.Name = "txtPortICSIntRate";
            txtPortICSIntRate.Size = new System.Drawing.Size(82, 22);
            txtPortICSIntRate.TabIndex = 1;
            // btnICSIntRateReport
            btnICSIntRateReport.Location = new System.Drawing.Point(154, 4);
            btnICSIntRateReport.Margin = new System.Windows.Forms.Padding(4);
            btnICSIntRateReport.Name = "btnICSIntRateReport";
            btnICSIntRateReport.Size = new System.Drawing.Size(16, 25);
            btnICSIntRateReport.TabIndex = 4;
            btnICSIntRateReport.Text = "+";
            btnICSIntRateReport.UseVisualStyleBackColor = true;
            btnICSIntRateReport.Click += new System.EventHandler(this.btnICSIntRateReport_Click);
            // tableLayoutPanel113
            tableLayoutPanel113.ColumnCount = 3;
            tableLayoutPanel113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel113.Controls.Add(label111, 0, 0);
            tableLayoutPanel113.Controls.Add(txtPortICSSpdUp, 1, 0);
            tableLayoutPanel113.Controls.Add(checkBox70, 2, 0);
            tableLayoutPanel113.Location = new System.Drawing.Point(553, 88);
            tableLayoutPanel113.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel113.Name = "tableLayoutPanel113";
            tableLayoutPanel113.RowCount = 1;
            tableLayoutPanel113.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel113.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel113.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel113.TabIndex = 17;
            // label111
            label111.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label111.AutoSize = true;
            label111.Location = new System.Drawing.Point(4, 10);
            label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label111.Name = "label111";
            label111.Size = new System.Drawing.Size(47, 14);
            label111.TabIndex = 0;
            label111.Text = "Spd Up";
            toolTip1.SetToolTip(this.label111, "Non-Default Credit Spread up risk");
            // txtPortICSSpdUp
            txtPortICSSpdUp.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSSpdUp.Location = new System.Drawing.Point(64, 6);
            txtPortICSSpdUp.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSSpdUp.Name = "txtPortICSSpdUp";
            txtPortICSSpdUp.Size = new System.Drawing.Size(82, 22);
            txtPortICSSpdUp.TabIndex = 1;
            // checkBox70
            checkBox70.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox70.AutoSize = true;
            checkBox70.Location = new System.Drawing.Point(155, 10);
            checkBox70.Margin = new System.Windows.Forms.Padding(4);
            checkBox70.Name = "checkBox70";
            checkBox70.Size = new System.Drawing.Size(15, 14);
            checkBox70.TabIndex = 5;
            checkBox70.Tag = "ID, SpdUpICS";
            checkBox70.UseVisualStyleBackColor = true;
            checkBox70.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel114
            tableLayoutPanel114.ColumnCount = 3;
            tableLayoutPanel114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel114.Controls.Add(label115, 0, 0);
            tableLayoutPanel114.Controls.Add(txtPortICSSpdDown, 1, 0);
            tableLayoutPanel114.Controls.Add(checkBox71, 2, 0);
            tableLayoutPanel114.Location = new System.Drawing.Point(4, 130);
            tableLayoutPanel114.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel114.Name = "tableLayoutPanel114";
            tableLayoutPanel114.RowCount = 1;
            tableLayoutPanel114.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel114.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel114.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel114.TabIndex = 18;
            // label115
            label115.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label115.AutoSize = true;
            label115.Location = new System.Drawing.Point(4, 10);
            label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(47, 14);
            label115.TabIndex = 0;
            label115.Text = "Spd Dn";
            toolTip1.SetToolTip(this.label115, "Non-Default Credit Spread down risk");
            // txtPortICSSpdDown
            txtPortICSSpdDown.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSSpdDown.Location = new System.Drawing.Point(64, 6);
            txtPortICSSpdDown.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSSpdDown.Name = "txtPortICSSpdDown";
            txtPortICSSpdDown.Size = new System.Drawing.Size(82, 22);
            txtPortICSSpdDown.TabIndex = 1;
            // checkBox71
            checkBox71.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox71.AutoSize = true;
            checkBox71.Location = new System.Drawing.Point(155, 10);
            checkBox71.Margin = new System.Windows.Forms.Padding(4);
            checkBox71.Name = "checkBox71";
            checkBox71.Size = new System.Drawing.Size(15, 14);
            checkBox71.TabIndex = 5;
            checkBox71.Tag = "ID, SpdDownICS";
            checkBox71.UseVisualStyleBackColor = true;
            checkBox71.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel118
            tableLayoutPanel118.ColumnCount = 3;
            tableLayoutPanel118.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel118.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel118.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel118.Controls.Add(label119, 0, 0);
            tableLayoutPanel118.Controls.Add(txtPortICSCurr, 1, 0);
            tableLayoutPanel118.Controls.Add(checkBox72, 2, 0);
            tableLayoutPanel118.Location = new System.Drawing.Point(187, 130);
            tableLayoutPanel118.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel118.Name = "tableLayoutPanel118";
            tableLayoutPanel118.RowCount = 1;
            tableLayoutPanel118.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel118.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel118.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel118.TabIndex = 19;
            // label119
            label119.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label119.AutoSize = true;
            label119.Location = new System.Drawing.Point(4, 10);
            label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(29, 14);
            label119.TabIndex = 0;
            label119.Text = "Curr";
            toolTip1.SetToolTip(this.label119, "Currency risk");
            // txtPortICSCurr
            txtPortICSCurr.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSCurr.Location = new System.Drawing.Point(64, 6);
            txtPortICSCurr.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSCurr.Name = "txtPortICSCurr";
            txtPortICSCurr.Size = new System.Drawing.Size(82, 22);
            txtPortICSCurr.TabIndex = 1;
            // checkBox72
            checkBox72.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox72.AutoSize = true;
            checkBox72.Location = new System.Drawing.Point(155, 10);
            checkBox72.Margin = new System.Windows.Forms.Padding(4);
            checkBox72.Name = "checkBox72";
            checkBox72.Size = new System.Drawing.Size(15, 14);
            checkBox72.TabIndex = 5;
            checkBox72.Tag = "ID, CurrencyICS";
            checkBox72.UseVisualStyleBackColor = true;
            checkBox72.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel119
            tableLayoutPanel119.ColumnCount = 3;
            tableLayoutPanel119.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel119.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel119.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel119.Controls.Add(label120, 0, 0);
            tableLayoutPanel119.Controls.Add(txtPortICSConc, 1, 0);
            tableLayoutPanel119.Controls.Add(btnICSConcRiskReport, 2, 0);
            tableLayoutPanel119.Location = new System.Drawing.Point(370, 130);
            tableLayoutPanel119.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel119.Name = "tableLayoutPanel119";
            tableLayoutPanel119.RowCount = 1;
            tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel119.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel119.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel119.TabIndex = 20;
            // label120
            label120.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label120.AutoSize = true;
            label120.Location = new System.Drawing.Point(4, 10);
            label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(48, 14);
            label120.TabIndex = 0;
            label120.Text = "Concen";
            toolTip1.SetToolTip(this.label120, "Concentration risk");
            // txtPortICSConc
            txtPortICSConc.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSConc.Location = new System.Drawing.Point(64, 6);
            txtPortICSConc.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSConc.Name = "txtPortICSConc";
            txtPortICSConc.Size = new System.Drawing.Size(82, 22);
            txtPortICSConc.TabIndex = 1;
            // btnICSConcRiskReport
            btnICSConcRiskReport.Location = new System.Drawing.Point(154, 4);
            btnICSConcRiskReport.Margin = new System.Windows.Forms.Padding(4);
            btnICSConcRiskReport.Name = "btnICSConcRiskReport";
            btnICSConcRiskReport.Size = new System.Drawing.Size(16, 25);
            btnICSConcRiskReport.TabIndex = 3;
            btnICSConcRiskReport.Text = "+";
            btnICSConcRiskReport.UseVisualStyleBackColor = true;
            btnICSConcRiskReport.Visible = false;
            btnICSConcRiskReport.Click += new System.EventHandler(this.btnICSConcRiskReport_Click);
            // tableLayoutPanel115
            tableLayoutPanel115.ColumnCount = 3;
            tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel115.Controls.Add(label116, 0, 0);
            tableLayoutPanel115.Controls.Add(txtPortICSTotMkt, 1, 0);
            tableLayoutPanel115.Location = new System.Drawing.Point(553, 130);
            tableLayoutPanel115.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel115.Name = "tableLayoutPanel115";
            tableLayoutPanel115.RowCount = 1;
            tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel115.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel115.TabIndex = 21;
            // label116
            label116.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label116.AutoSize = true;
            label116.Location = new System.Drawing.Point(4, 3);
            label116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(44, 28);
            label116.TabIndex = 0;
            label116.Text = "Total Market";
            toolTip1.SetToolTip(this.label116, "Total market and credit risk capital charge");
            // txtPortICSTotMkt
            txtPortICSTotMkt.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSTotMkt.Location = new System.Drawing.Point(64, 6);
            txtPortICSTotMkt.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSTotMkt.Name = "txtPortICSTotMkt";
            txtPortICSTotMkt.Size = new System.Drawing.Size(82, 22);
            txtPortICSTotMkt.TabIndex = 1;
            // tableLayoutPanel116
            tableLayoutPanel116.ColumnCount = 3;
            tableLayoutPanel116.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel116.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel116.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel116.Controls.Add(label117, 0, 0);
            tableLayoutPanel116.Controls.Add(txtPortICSDivBen, 1, 0);
            tableLayoutPanel116.Location = new System.Drawing.Point(4, 172);
            tableLayoutPanel116.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel116.Name = "tableLayoutPanel116";
            tableLayoutPanel116.RowCount = 1;
            tableLayoutPanel116.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel116.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel116.TabIndex = 22;
            // label117
            label117.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label117.AutoSize = true;
            label117.Location = new System.Drawing.Point(4, 3);
            label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(43, 28);
            label117.TabIndex = 0;
            label117.Text = "Divers Ben";
            toolTip1.SetToolTip(this.label117, "Diversification Benefit - the difference between the arithmetic sum of the market risk components and the total market risk risk capital");
            // txtPortICSDivBen
            txtPortICSDivBen.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSDivBen.Location = new System.Drawing.Point(64, 6);
            txtPortICSDivBen.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSDivBen.Name = "txtPortICSDivBen";
            txtPortICSDivBen.Size = new System.Drawing.Size(82, 22);
            txtPortICSDivBen.TabIndex = 1;
            // tableLayoutPanel117
            tableLayoutPanel117.ColumnCount = 3;
            tableLayoutPanel117.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel117.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel117.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel117.Controls.Add(label118, 0, 0);
            tableLayoutPanel117.Controls.Add(txtPortRoICS, 1, 0);
            tableLayoutPanel117.Controls.Add(checkBox73, 2, 0);
            tableLayoutPanel117.Location = new System.Drawing.Point(187, 172);
            tableLayoutPanel117.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel117.Name = "tableLayoutPanel117";
            tableLayoutPanel117.RowCount = 1;
            tableLayoutPanel117.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel117.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel117.TabIndex = 23;
            // label118
            label118.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label118.AutoSize = true;
            label118.Location = new System.Drawing.Point(4, 3);
            label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(52, 28);
            label118.TabIndex = 0;
            label118.Text = "Ret-on-ICS";
            toolTip1.SetToolTip(this.label118, "Return-on-ICS capital requirement");
            // txtPortRoICS
            txtPortRoICS.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortRoICS.Location = new System.Drawing.Point(64, 6);
            txtPortRoICS.Margin = new System.Windows.Forms.Padding(4);
            txtPortRoICS.Name = "txtPortRoICS";
            txtPortRoICS.Size = new System.Drawing.Size(82, 22);
            txtPortRoICS.TabIndex = 1;
            // checkBox73
            checkBox73.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox73.AutoSize = true;
            checkBox73.Location = new System.Drawing.Point(155, 10);
            checkBox73.Margin = new System.Windows.Forms.Padding(4);
            checkBox73.Name = "checkBox73";
            checkBox73.Size = new System.Drawing.Size(15, 14);
            checkBox73.TabIndex = 6;
            checkBox73.Tag = "ID, YldonICS";
            checkBox73.UseVisualStyleBackColor = true;
            checkBox73.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel120
            tableLayoutPanel120.ColumnCount = 3;
            tableLayoutPanel120.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel120.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel120.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel120.Controls.Add(label121, 0, 0);
            tableLayoutPanel120.Controls.Add(txtPortICSCredit, 1, 0);
            tableLayoutPanel120.Controls.Add(checkBox74, 2, 0);
            tableLayoutPanel120.Location = new System.Drawing.Point(370, 172);
            tableLayoutPanel120.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel120.Name = "tableLayoutPanel120";
            tableLayoutPanel120.RowCount = 1;
            tableLayoutPanel120.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel120.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel120.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel120.TabIndex = 25;
            // label121
            label121.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label121.AutoSize = true;
            label121.Location = new System.Drawing.Point(4, 10);
            label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(39, 14);
            label121.TabIndex = 0;
            label121.Text = "Credit";
            toolTip1.SetToolTip(this.label121, "Credit default risk capital");
            // txtPortICSCredit
            txtPortICSCredit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPortICSCredit.Location = new System.Drawing.Point(64, 6);
            txtPortICSCredit.Margin = new System.Windows.Forms.Padding(4);
            txtPortICSCredit.Name = "txtPortICSCredit";
            txtPortICSCredit.Size = new System.Drawing.Size(82, 22);
            txtPortICSCredit.TabIndex = 1;
            // checkBox74
            checkBox74.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox74.AutoSize = true;
            checkBox74.Location = new System.Drawing.Point(155, 10);
            checkBox74.Margin = new System.Windows.Forms.Padding(4);
            checkBox74.Name = "checkBox74";
            checkBox74.Size = new System.Drawing.Size(15, 14);
            checkBox74.TabIndex = 5;
            checkBox74.Tag = "ID, CreditICS";
            checkBox74.UseVisualStyleBackColor = true;
            checkBox74.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tabSingRBC
            tabSingRBC.BackColor = System.Drawing.Color.White;
            tabSingRBC.Controls.Add(ChartSingRBC);
            tabSingRBC.Controls.Add(flowLayoutPanel10);
            tabSingRBC.Location = new System.Drawing.Point(4, 23);
            tabSingRBC.Margin = new System.Windows.Forms.Padding(4);
            tabSingRBC.Name = "tabSingRBC";
            tabSingRBC.Size = new System.Drawing.Size(780, 316);
            tabSingRBC.TabIndex = 9;
            tabSingRBC.Text = "SgRBC";
            // ChartSingRBC
            ChartSingRBC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            chartArea5.Name = "ChartArea1";
            this.ChartSingRBC.ChartAreas.Add(chartArea5);
            legend5.Name = "Legend1";
            this.ChartSingRBC.Legends.Add(legend5);
            this.ChartSingRBC.Location = new System.Drawing.Point(2, 98);
            this.ChartSingRBC.Margin = new System.Windows.Forms.Padding(4);
            this.ChartSingRBC.Name = "ChartSingRBC";
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series29.Color = System.Drawing.Color.Transparent;
            series29.Legend = "Legend1";
            series29.Name = "Series1";
            series29.YValuesPerPoint = 4;
            series30.ChartArea = "ChartArea1";
            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series30.Legend = "Legend1";
            series30.Name = "Series2";
            series31.ChartArea = "ChartArea1";
            series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series31.Legend = "Legend1";
            series31.Name = "Series3";
            series32.ChartArea = "ChartArea1";
            series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series32.Legend = "Legend1";
            series32.Name = "Series4";
            series33.ChartArea = "ChartArea1";
            series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series33.Legend = "Legend1";
            series33.Name = "Series5";
            series34.ChartArea = "ChartArea1";
            series34.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series34.Legend = "Legend1";
            series34.Name = "Series6";
            series35.ChartArea = "ChartArea1";
            series35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series35.Legend = "Legend1";
            series35.Name = "Series7";
            series36.ChartArea = "ChartArea1";
            series36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series36.Color = System.Drawing.Color.Lime;
            series36.Legend = "Legend1";
            series36.Name = "Series8";
            series37.ChartArea = "ChartArea1";
            series37.Legend = "Legend1";
            series37.Name = "Series9";
            this.ChartSingRBC.Series.Add(series29);
            this.ChartSingRBC.Series.Add(series30);
            this.ChartSingRBC.Series.Add(series31);
            this.ChartSingRBC.Series.Add(series32);
            this.ChartSingRBC.Series.Add(series33);
            this.ChartSingRBC.Series.Add(series34);
            this.ChartSingRBC.Series.Add(series35);
            this.ChartSingRBC.Series.Add(series36);
            this.ChartSingRBC.Series.Add(series37);
            this.ChartSingRBC.Size = new System.Drawing.Size(778, 231);
            this.ChartSingRBC.TabIndex = 73;
            this.ChartSingRBC.Text = "chart1";
            // flowLayoutPanel10
            flowLayoutPanel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayoutPanel10.Controls.Add(tableLayoutPanel33);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel130);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel123);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel129);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel131);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel133);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel135);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel136);
            flowLayoutPanel10.Controls.Add(tableLayoutPanel137);
            flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(4);
            flowLayoutPanel10.Name = "flowLayoutPanel10";
            flowLayoutPanel10.Size = new System.Drawing.Size(780, 92);
            flowLayoutPanel10.TabIndex = 4;
            // tableLayoutPanel33
            tableLayoutPanel33.ColumnCount = 3;
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel33.Controls.Add(label124, 0, 0);
            tableLayoutPanel33.Controls.Add(txtSingRBCEq, 1, 0);
            tableLayoutPanel33.Controls.Add(checkBox69, 2, 0);
            tableLayoutPanel33.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel33.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel33.Name = "tableLayoutPanel33";
            tableLayoutPanel33.RowCount = 1;
            tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel33.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel33.TabIndex = 3;
            // label124
            label124.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label124.AutoSize = true;
            label124.Location = new System.Drawing.Point(4, 10);
            label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(41, 14);
            label124.TabIndex = 0;
            label124.Text = "Equity";
            toolTip1.SetToolTip(this.label124, "Equity risk capital charge");
            // txtSingRBCEq
            txtSingRBCEq.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSingRBCEq.Location = new System.Drawing.Point(64, 6);
            txtSingRBCEq.Margin = new System.Windows.Forms.Padding(4);
            txtSingRBCEq.Name = "txtSingRBCEq";
            txtSingRBCEq.Size = new System.Drawing.Size(82, 22);
            txtSingRBCEq.TabIndex = 1;
            // checkBox69
            checkBox69.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox69.AutoSize = true;
            checkBox69.Location = new System.Drawing.Point(155, 10);
            checkBox69.Margin = new System.Windows.Forms.Padding(4);
            checkBox69.Name = "checkBox69";
            checkBox69.Size = new System.Drawing.Size(15, 14);
            checkBox69.TabIndex = 3;
            checkBox69.Tag = "ID, EqSingRBC";
            checkBox69.UseVisualStyleBackColor = true;
            checkBox69.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel130
            tableLayoutPanel130.ColumnCount = 3;
            tableLayoutPanel130.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel130.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel130.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel130.Controls.Add(label132, 0, 0);
            tableLayoutPanel130.Controls.Add(txtSingRBCIntRateUp, 1, 0);
            tableLayoutPanel130.Controls.Add(checkBox77, 2, 0);
            tableLayoutPanel130.Location = new System.Drawing.Point(187, 4);
            tableLayoutPanel130.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel130.Name = "tableLayoutPanel130";
            tableLayoutPanel130.RowCount = 1;
            tableLayoutPanel130.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel130.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel130.TabIndex = 5;
            // label132
            label132.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label132.AutoSize = true;
            label132.Location = new System.Drawing.Point(4, 10);
            label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(37, 14);
            label132.TabIndex = 0;
            label132.Text = "IR Up";
            toolTip1.SetToolTip(this.label132, "Interest rate risk calibrated through risk free curve shock up");
            // txtSingRBCIntRateUp
            txtSingRBCIntRateUp.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSingRBCIntRateUp.Location = new System.Drawing.Point(64, 6);
            txtSingRBCIntRateUp.Margin = new System.Windows.Forms.Padding(4);
            txtSingRBCIntRateUp.Name = "txtSingRBCIntRateUp";
            txtSingRBCIntRateUp.Size = new System.Drawing.Size(82, 22);
            txtSingRBCIntRateUp.TabIndex = 1;
            txtSingRBCIntRateUp.Tag = "ID, IntRateUpSingRBC";
            // checkBox77
            checkBox77.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox77.AutoSize = true;
            checkBox77.Location = new System.Drawing.Point(155, 10);
            checkBox77.Margin = new System.Windows.Forms.Padding(4);
            checkBox77.Name = "checkBox77";
            checkBox77.Size = new System.Drawing.Size(15, 14);
            checkBox77.TabIndex = 4;
            checkBox77.Tag = "ID, IntRateUpSingRBC";
            checkBox77.UseVisualStyleBackColor = true;
            checkBox77.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel123
            tableLayoutPanel123.ColumnCount = 3;
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel123.Controls.Add(label125, 0, 0);
            tableLayoutPanel123.Controls.Add(txtSingRBCIntRateDn, 1, 0);
            tableLayoutPanel123.Controls.Add(checkBox78, 2, 0);
            tableLayoutPanel123.Location = new System.Drawing.Point(370, 4);
            tableLayoutPanel123.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel123.Name = "tableLayoutPanel123";
            tableLayoutPanel123.RowCount = 1;
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel123.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel123.TabIndex = 7;
            // label125
            label125.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label125.AutoSize = true;
            label125.Location = new System.Drawing.Point(4, 3);
            label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(39, 28);
            label125.TabIndex = 0;
            label125.Text = "IR Down";
            toolTip1.SetToolTip(this.label125, "Interest rate risk calibrated through risk free curve shock down");
            // txtSingRBCIntRateDn
            txtSingRBCIntRateDn.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSingRBCIntRateDn.Location = new System.Drawing.Point(64, 6);
            txtSingRBCIntRateDn.Margin = new System.Windows.Forms.Padding(4);
            txtSingRBCIntRateDn.Name = "txtSingRBCIntRateDn";
            txtSingRBCIntRateDn.Size = new System.Drawing.Size(82, 22);
            txtSingRBCIntRateDn.TabIndex = 1;
            txtSingRBCIntRateDn.Tag = "ID, IntRateDownSingRBC";
            // checkBox78
            checkBox78.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox78.AutoSize = true;
            checkBox78.Location = new System.Drawing.Point(155, 10);
            checkBox78.Margin = new System.Windows.Forms.Padding(4);
            checkBox78.Name = "checkBox78";
            checkBox78.Size = new System.Drawing.Size(15, 14);
            checkBox78.TabIndex = 4;
            checkBox78.Tag = "ID, IntRateDownSingRBC";
            checkBox78.UseVisualStyleBackColor = true;
            checkBox78.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel129
            tableLayoutPanel129.ColumnCount = 3;
            tableLayoutPanel129.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel129.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel129.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel129.Controls.Add(label131, 0, 0);
            tableLayoutPanel129.Controls.Add(txtSingRBCProp, 1, 0);
            tableLayoutPanel129.Controls.Add(checkBox83, 2, 0);
            tableLayoutPanel129.Location = new System.Drawing.Point(553, 4);
            tableLayoutPanel129.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel129.Name = "tableLayoutPanel129";
            tableLayoutPanel129.RowCount = 1;
            tableLayoutPanel129.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel129.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel129.TabIndex = 9;
            // label131
            label131.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label131.AutoSize = true;
            label131.Location = new System.Drawing.Point(4, 10);
            label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label131.Name = "label131";
            label131.Size = new System.Drawing.Size(32, 14);
            label131.TabIndex = 0;
            label131.Text = "Prop";
            toolTip1.SetToolTip(this.label131, "Property price risk");
            // txtSingRBCProp
            txtSingRBCProp.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSingRBCProp.Location = new System.Drawing.Point(64, 6);
            txtSingRBCProp.Margin = new System.Windows.Forms.Padding(4);
            txtSingRBCProp.Name = "txtSingRBCProp";
            txtSingRBCProp.Size = new System.Drawing.Size(82, 22);
            txtSingRBCProp.TabIndex = 1;
            txtSingRBCProp.Tag = "ID, PropertySingRBC";
            // checkBox83
            checkBox83.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox83.AutoSize = true;
            checkBox83.Location = new System.Drawing.Point(155, 10);
            checkBox83.Margin = new System.Windows.Forms.Padding(4);
            checkBox83.Name = "checkBox83";
            checkBox83.Size = new System.Drawing.Size(15, 14);
            checkBox83.TabIndex = 5;
            checkBox83.Tag = "ID, PropertySingRBC";
            checkBox83.UseVisualStyleBackColor = true;
            checkBox83.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel131
            tableLayoutPanel131.ColumnCount = 3;
            tableLayoutPanel131.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel131.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel131.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel131.Controls.Add(label133, 0, 0);
            tableLayoutPanel131.Controls.Add(txtSingRBCSpd, 1, 0);
            tableLayoutPanel131.Controls.Add(checkBox84, 2, 0);
            tableLayoutPanel131.Location = new System.Drawing.Point(4, 46);
            tableLayoutPanel131.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel131.Name = "tableLayoutPanel131";
            tableLayoutPanel131.RowCount = 1;
            tableLayoutPanel131.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel131.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel131.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel131.TabIndex = 11;
            // label133
            label133.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label133.AutoSize = true;
            label133.Location = new System.Drawing.Point(4, 10);
            label133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(28, 14);
            label133.TabIndex = 0;
            label133.Text = "Spd";
            toolTip1.SetToolTip(this.label133, "Credit Spread up risk calibrated through spread widening stress");
            // txtSingRBCSpd
            txtSingRBCSpd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSingRBCSpd.Location = new System.Drawing.Point(64, 6);
            txtSingRBCSpd.Margin = new System.Windows.Forms.Padding(4);
            txtSingRBCSpd.Name = "txtSingRBCSpd";
            txtSingRBCSpd.Size = new System.Drawing.Size(82, 22);
            txtSingRBCSpd.TabIndex = 1;
            txtSingRBCSpd.Tag = "ID, SpdSingRBC";
            // checkBox84
            checkBox84.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox84.AutoSize = true;
            checkBox84.Location = new System.Drawing.Point(155, 10);
            checkBox84.Margin = new System.Windows.Forms.Padding(4);
            checkBox84.Name = "checkBox84";
            checkBox84.Size = new System.Drawing.Size(15, 14);
            checkBox84.TabIndex = 5;
            checkBox84.Tag = "ID, SpdSingRBC";
            checkBox84.UseVisualStyleBackColor = true;
            checkBox84.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // tableLayoutPanel133
            tableLayoutPanel133.ColumnCount = 3;
            tableLayoutPanel133.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel133.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel133.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel133.Controls.Add(label135, 0, 0);
            tableLayoutPanel133.Controls.Add(txtSingRBCCurrency, 1, 0);
            tableLayoutPanel133.Controls.Add(checkBox86, 2, 0);
            tableLayoutPanel133.Location = new System.Drawing.Point(187, 46);
            tableLayoutPanel133.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel133.Name = "tableLayoutPanel133";
            tableLayoutPanel133.RowCount = 1;
            tableLayoutPanel133.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel133.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel133.Size = new System.Drawing.Size(175, 34);
            tableLayoutPanel133.TabIndex = 13;
            // label135
            label135.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label135.AutoSize = true;
            label135.Location = new System.Drawing.Point(4, 10);
            label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(29, 14);
            label135.TabIndex = 0;
            label135.Text = "Curr";
            toolTip1.SetToolTip(this.label135, "Currency risk for all non-SGD currency exposures");
            // txtSingRBCCurrency
            txtSingRBCCurrency.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSingRBCCurrency.Location = new System.Drawing.Point(64, 6);
            txtSingRBCCurrency.Margin = new System.Windows.Forms.Padding(4);
            txtSingRBCCurrency.Name = "txtSingRBCCurrency";
            txtSingRBCCurrency.Size = new System.Drawing.Size(82, 22);
            txtSingRBCCurrency.TabIndex = 1;
            txtSingRBCCurrency.Tag = "ID, CurrencySingRBC";
            // checkBox86
            checkBox86.Anchor = System.Windows.Forms.AnchorStyles.None;
            checkBox86.AutoSize = true;
        }
    }
}
