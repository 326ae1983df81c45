using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using System.Net.Mail;
using System.Data.Common;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Broker;
using System.Runtime.CompilerServices;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        private void InitializeComponentPart6()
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            tabSST.Controls.Add(this.ChartSST);
            this.tabSST.Location = new System.Drawing.Point(4, 23);
            this.tabSST.Margin = new System.Windows.Forms.Padding(4);
            this.tabSST.Name = "tabSST";
            this.tabSST.Size = new System.Drawing.Size(780, 316);
            this.tabSST.TabIndex = 4;
            this.tabSST.Text = "SST";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel50);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel51);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel52);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel56);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel60);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel61);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel62);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel64);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel71);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel66);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel67);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel65);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel70);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel68);
            this.flowLayoutPanel5.Controls.Add(this.tableLayoutPanel75);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(774, 131);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // tableLayoutPanel50
            // 
            this.tableLayoutPanel50.ColumnCount = 3;
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel50.Controls.Add(this.label51, 0, 0);
            this.tableLayoutPanel50.Controls.Add(this.txtPortGrowthSST, 1, 0);
            this.tableLayoutPanel50.Controls.Add(this.checkBox33, 2, 0);
            this.tableLayoutPanel50.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel50.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            this.tableLayoutPanel50.RowCount = 1;
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel50.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel50.TabIndex = 70;
            // 
            // label51
            // 
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(4, 3);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(52, 28);
            this.label51.TabIndex = 0;
            this.label51.Text = "Growth SST";
            toolTip1.SetToolTip(this.label51, "Growth asset price risk under the Swiss Solvency Test (SST) - an aggregated value from the next four entries. Note that aggregation is risk-factor-based rather than via a correlation matrix");
            // 
            // txtPortGrowthSST
            // 
            this.txtPortGrowthSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortGrowthSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortGrowthSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortGrowthSST.Name = "txtPortGrowthSST";
            this.txtPortGrowthSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortGrowthSST.TabIndex = 1;
            // 
            // checkBox33
            // 
            this.checkBox33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox33.AutoSize = true;
            this.checkBox33.Location = new System.Drawing.Point(155, 10);
            this.checkBox33.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(15, 14);
            this.checkBox33.TabIndex = 2;
            this.checkBox33.Tag = "ID, GrowthSST";
            this.checkBox33.UseVisualStyleBackColor = true;
            this.checkBox33.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel51
            // 
            this.tableLayoutPanel51.ColumnCount = 3;
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel51.Controls.Add(this.label52, 0, 0);
            this.tableLayoutPanel51.Controls.Add(this.txtPortEqSST, 1, 0);
            this.tableLayoutPanel51.Controls.Add(this.checkBox34, 2, 0);
            this.tableLayoutPanel51.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel51.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            this.tableLayoutPanel51.RowCount = 1;
            this.tableLayoutPanel51.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel51.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel51.TabIndex = 71;
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(4, 10);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 14);
            this.label52.TabIndex = 0;
            this.label52.Text = "Equity";
            toolTip1.SetToolTip(this.label52, "Equity price risk under the SST");
            // 
            // txtPortEqSST
            // 
            this.txtPortEqSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortEqSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortEqSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEqSST.Name = "txtPortEqSST";
            this.txtPortEqSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortEqSST.TabIndex = 1;
            // 
            // checkBox34
            // 
            this.checkBox34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox34.AutoSize = true;
            this.checkBox34.Location = new System.Drawing.Point(155, 10);
            this.checkBox34.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(15, 14);
            this.checkBox34.TabIndex = 3;
            this.checkBox34.Tag = "ID, EqSST";
            this.checkBox34.UseVisualStyleBackColor = true;
            this.checkBox34.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel52
            // 
            this.tableLayoutPanel52.ColumnCount = 3;
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel52.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel52.Controls.Add(this.label53, 0, 0);
            this.tableLayoutPanel52.Controls.Add(this.txtPortPropSST, 1, 0);
            this.tableLayoutPanel52.Controls.Add(this.checkBox38, 2, 0);
            this.tableLayoutPanel52.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel52.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            this.tableLayoutPanel52.RowCount = 1;
            this.tableLayoutPanel52.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel52.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel52.TabIndex = 72;
            // 
            // label53
            // 
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(4, 3);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(48, 28);
            this.label53.TabIndex = 2;
            this.label53.Text = "Property";
            toolTip1.SetToolTip(this.label53, "Property price risk under the SST");
            // 
            // txtPortPropSST
            // 
            this.txtPortPropSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortPropSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortPropSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortPropSST.Name = "txtPortPropSST";
            this.txtPortPropSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortPropSST.TabIndex = 1;
            // 
            // checkBox38
            // 
            this.checkBox38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox38.AutoSize = true;
            this.checkBox38.Location = new System.Drawing.Point(155, 10);
            this.checkBox38.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(15, 14);
            this.checkBox38.TabIndex = 3;
            this.checkBox38.Tag = "ID, PropSST";
            this.checkBox38.UseVisualStyleBackColor = true;
            this.checkBox38.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel56
            // 
            this.tableLayoutPanel56.ColumnCount = 3;
            this.tableLayoutPanel56.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel56.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel56.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel56.Controls.Add(this.label57, 0, 0);
            this.tableLayoutPanel56.Controls.Add(this.txtPortHFSST, 1, 0);
            this.tableLayoutPanel56.Controls.Add(this.checkBox39, 2, 0);
            this.tableLayoutPanel56.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel56.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel56.Name = "tableLayoutPanel56";
            this.tableLayoutPanel56.RowCount = 1;
            this.tableLayoutPanel56.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel56.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel56.TabIndex = 73;
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(4, 3);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(47, 28);
            this.label57.TabIndex = 2;
            this.label57.Text = "Hedge Fund";
            toolTip1.SetToolTip(this.label57, "Hedge Fund price risk under the SST");
            // 
            // txtPortHFSST
            // 
            this.txtPortHFSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortHFSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortHFSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortHFSST.Name = "txtPortHFSST";
            this.txtPortHFSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortHFSST.TabIndex = 1;
            // 
            // checkBox39
            // 
            this.checkBox39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox39.AutoSize = true;
            this.checkBox39.Location = new System.Drawing.Point(155, 10);
            this.checkBox39.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(15, 14);
            this.checkBox39.TabIndex = 3;
            this.checkBox39.Tag = "ID, HFSST";
            this.checkBox39.UseVisualStyleBackColor = true;
            this.checkBox39.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel60
            // 
            this.tableLayoutPanel60.ColumnCount = 3;
            this.tableLayoutPanel60.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel60.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel60.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel60.Controls.Add(this.label61, 0, 0);
            this.tableLayoutPanel60.Controls.Add(this.txtPortPESST, 1, 0);
            this.tableLayoutPanel60.Controls.Add(this.checkBox40, 2, 0);
            this.tableLayoutPanel60.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel60.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel60.Name = "tableLayoutPanel60";
            this.tableLayoutPanel60.RowCount = 1;
            this.tableLayoutPanel60.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel60.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel60.TabIndex = 74;
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(4, 10);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(21, 14);
            this.label61.TabIndex = 2;
            this.label61.Text = "PE";
            toolTip1.SetToolTip(this.label61, "Private Equity price risk under the SST");
            // 
            // txtPortPESST
            // 
            this.txtPortPESST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortPESST.Location = new System.Drawing.Point(64, 6);
            this.txtPortPESST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortPESST.Name = "txtPortPESST";
            this.txtPortPESST.Size = new System.Drawing.Size(82, 22);
            this.txtPortPESST.TabIndex = 1;
            // 
            // checkBox40
            // 
            this.checkBox40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox40.AutoSize = true;
            this.checkBox40.Location = new System.Drawing.Point(155, 10);
            this.checkBox40.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Size = new System.Drawing.Size(15, 14);
            this.checkBox40.TabIndex = 4;
            this.checkBox40.Tag = "ID, PESST";
            this.checkBox40.UseVisualStyleBackColor = true;
            this.checkBox40.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel61
            // 
            this.tableLayoutPanel61.ColumnCount = 3;
            this.tableLayoutPanel61.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel61.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel61.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel61.Controls.Add(this.label62, 0, 0);
            this.tableLayoutPanel61.Controls.Add(this.txtPortIntRateSST, 1, 0);
            this.tableLayoutPanel61.Controls.Add(this.checkBox41, 2, 0);
            this.tableLayoutPanel61.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel61.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel61.Name = "tableLayoutPanel61";
            this.tableLayoutPanel61.RowCount = 1;
            this.tableLayoutPanel61.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel61.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel61.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel61.TabIndex = 75;
            // 
            // label62
            // 
            this.label62.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(4, 3);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(52, 28);
            this.label62.TabIndex = 0;
            this.label62.Text = "IntRate SST";
            toolTip1.SetToolTip(this.label62, "Interet rate risk under the SST. Note that this is based on one or several interest rate risk factors");
            // 
            // txtPortIntRateSST
            // 
            this.txtPortIntRateSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortIntRateSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortIntRateSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortIntRateSST.Name = "txtPortIntRateSST";
            this.txtPortIntRateSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortIntRateSST.TabIndex = 1;
            // 
            // checkBox41
            // 
            this.checkBox41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox41.AutoSize = true;
            this.checkBox41.Location = new System.Drawing.Point(155, 10);
            this.checkBox41.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(15, 14);
            this.checkBox41.TabIndex = 4;
            this.checkBox41.Tag = "ID, IntRateSST";
            this.checkBox41.UseVisualStyleBackColor = true;
            this.checkBox41.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel62
            // 
            this.tableLayoutPanel62.ColumnCount = 3;
            this.tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel62.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel62.Controls.Add(this.label63, 0, 0);
            this.tableLayoutPanel62.Controls.Add(this.txtPortCurrSST, 1, 0);
            this.tableLayoutPanel62.Controls.Add(this.checkBox42, 2, 0);
            this.tableLayoutPanel62.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel62.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel62.Name = "tableLayoutPanel62";
            this.tableLayoutPanel62.RowCount = 1;
            this.tableLayoutPanel62.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel62.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel62.TabIndex = 76;
            // 
            // label63
            // 
            this.label63.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(4, 3);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(49, 28);
            this.label63.TabIndex = 0;
            this.label63.Text = "Currency SST";
            toolTip1.SetToolTip(this.label63, "Currency capital under the SST");
            // 
            // txtPortCurrSST
            // 
            this.txtPortCurrSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortCurrSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortCurrSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortCurrSST.Name = "txtPortCurrSST";
            this.txtPortCurrSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortCurrSST.TabIndex = 1;
            // 
            // checkBox42
            // 
            this.checkBox42.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox42.AutoSize = true;
            this.checkBox42.Location = new System.Drawing.Point(155, 10);
            this.checkBox42.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Size = new System.Drawing.Size(15, 14);
            this.checkBox42.TabIndex = 5;
            this.checkBox42.Tag = "ID, CurrSST";
            this.checkBox42.UseVisualStyleBackColor = true;
            this.checkBox42.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel64
            // 
            this.tableLayoutPanel64.ColumnCount = 3;
            this.tableLayoutPanel64.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel64.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel64.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel64.Controls.Add(this.label64, 0, 0);
            this.tableLayoutPanel64.Controls.Add(this.txtPortSpdSST, 1, 0);
            this.tableLayoutPanel64.Controls.Add(this.checkBox43, 2, 0);
            this.tableLayoutPanel64.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel64.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel64.Name = "tableLayoutPanel64";
            this.tableLayoutPanel64.RowCount = 1;
            this.tableLayoutPanel64.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel64.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel64.TabIndex = 77;
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(4, 3);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(32, 28);
            this.label64.TabIndex = 0;
            this.label64.Text = "Spd SST";
            toolTip1.SetToolTip(this.label64, "Credit spread capital under the SST. Note that this is based on one or several credit risk factors");
            // 
            // txtPortSpdSST
            // 
            this.txtPortSpdSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortSpdSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortSpdSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortSpdSST.Name = "txtPortSpdSST";
            this.txtPortSpdSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortSpdSST.TabIndex = 1;
            // 
            // checkBox43
            // 
            this.checkBox43.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox43.AutoSize = true;
            this.checkBox43.Location = new System.Drawing.Point(155, 10);
            this.checkBox43.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Size = new System.Drawing.Size(15, 14);
            this.checkBox43.TabIndex = 5;
            this.checkBox43.Tag = "ID, SpdSST";
            this.checkBox43.UseVisualStyleBackColor = true;
            this.checkBox43.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel71
            // 
            this.tableLayoutPanel71.ColumnCount = 3;
            this.tableLayoutPanel71.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel71.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel71.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel71.Controls.Add(this.label70, 0, 0);
            this.tableLayoutPanel71.Controls.Add(this.txtPortPreSceneSST, 1, 0);
            this.tableLayoutPanel71.Location = new System.Drawing.Point(4, 88);
            this.tableLayoutPanel71.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel71.Name = "tableLayoutPanel71";
            this.tableLayoutPanel71.RowCount = 1;
            this.tableLayoutPanel71.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel71.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel71.TabIndex = 84;
            // 
            // label70
            // 
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(4, 3);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(41, 28);
            this.label70.TabIndex = 0;
            this.label70.Text = "Pre- Scene";
            toolTip1.SetToolTip(this.label70, "Market risk SST aggregated before the addition of any scenario-based risk capital");
            // 
            // txtPortPreSceneSST
            // 
            this.txtPortPreSceneSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortPreSceneSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortPreSceneSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortPreSceneSST.Name = "txtPortPreSceneSST";
            this.txtPortPreSceneSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortPreSceneSST.TabIndex = 1;
            // 
            // tableLayoutPanel66
            // 
            this.tableLayoutPanel66.ColumnCount = 3;
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel66.Controls.Add(this.label66, 0, 0);
            this.tableLayoutPanel66.Controls.Add(this.txtPortSceneSST, 1, 0);
            this.tableLayoutPanel66.Location = new System.Drawing.Point(187, 88);
            this.tableLayoutPanel66.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel66.Name = "tableLayoutPanel66";
            this.tableLayoutPanel66.RowCount = 1;
            this.tableLayoutPanel66.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel66.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 34F));
            this.tableLayoutPanel66.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel66.TabIndex = 79;
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(4, 3);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(45, 28);
            this.label66.TabIndex = 0;
            this.label66.Text = "Scene SST";
            toolTip1.SetToolTip(this.label66, "Scenario-based risk capital under the regulatory-defined SST market risk scenarios");
            // 
            // txtPortSceneSST
            // 
            this.txtPortSceneSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortSceneSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortSceneSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortSceneSST.Name = "txtPortSceneSST";
            this.txtPortSceneSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortSceneSST.TabIndex = 1;
            // 
            // tableLayoutPanel67
            // 
            this.tableLayoutPanel67.ColumnCount = 3;
            this.tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel67.Controls.Add(this.label67, 0, 0);
            this.tableLayoutPanel67.Controls.Add(this.txtPortMktSST, 1, 0);
            this.tableLayoutPanel67.Location = new System.Drawing.Point(370, 88);
            this.tableLayoutPanel67.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel67.Name = "tableLayoutPanel67";
            this.tableLayoutPanel67.RowCount = 1;
            this.tableLayoutPanel67.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel67.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel67.TabIndex = 80;
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(4, 3);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(48, 28);
            this.label67.TabIndex = 0;
            this.label67.Text = "Market SST";
            toolTip1.SetToolTip(this.label67, "Market risk SST aggregated including scenario-based risk capital");
            // 
            // txtPortMktSST
            // 
            this.txtPortMktSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortMktSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortMktSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortMktSST.Name = "txtPortMktSST";
            this.txtPortMktSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortMktSST.TabIndex = 1;
            // 
            // tableLayoutPanel65
            // 
            this.tableLayoutPanel65.ColumnCount = 3;
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel65.Controls.Add(this.label65, 0, 0);
            this.tableLayoutPanel65.Controls.Add(this.txtPortCreditSST, 1, 0);
            this.tableLayoutPanel65.Controls.Add(this.checkBox44, 2, 0);
            this.tableLayoutPanel65.Location = new System.Drawing.Point(553, 88);
            this.tableLayoutPanel65.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel65.Name = "tableLayoutPanel65";
            this.tableLayoutPanel65.RowCount = 1;
            this.tableLayoutPanel65.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel65.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel65.TabIndex = 78;
            // 
            // label65
            // 
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(4, 3);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(43, 28);
            this.label65.TabIndex = 0;
            this.label65.Text = "Credit SST";
            toolTip1.SetToolTip(this.label65, "Credit default risk capital under the SST, calculated using BASEL III methods");
            // 
            // txtPortCreditSST
            // 
            this.txtPortCreditSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortCreditSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortCreditSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortCreditSST.Name = "txtPortCreditSST";
            this.txtPortCreditSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortCreditSST.TabIndex = 1;
            // 
            // checkBox44
            // 
            this.checkBox44.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox44.AutoSize = true;
            this.checkBox44.Location = new System.Drawing.Point(155, 10);
            this.checkBox44.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Size = new System.Drawing.Size(15, 14);
            this.checkBox44.TabIndex = 5;
            this.checkBox44.Tag = "ID, CreditSST";
            this.checkBox44.UseVisualStyleBackColor = true;
            this.checkBox44.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel70
            // 
            this.tableLayoutPanel70.ColumnCount = 3;
            this.tableLayoutPanel70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel70.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel70.Controls.Add(this.label69, 0, 0);
            this.tableLayoutPanel70.Controls.Add(this.txtPortTotalSST, 1, 0);
            this.tableLayoutPanel70.Location = new System.Drawing.Point(4, 130);
            this.tableLayoutPanel70.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel70.Name = "tableLayoutPanel70";
            this.tableLayoutPanel70.RowCount = 1;
            this.tableLayoutPanel70.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel70.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel70.TabIndex = 83;
            // 
            // label69
            // 
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(4, 3);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(39, 28);
            this.label69.TabIndex = 0;
            this.label69.Text = "Total SST";
            toolTip1.SetToolTip(this.label69, "Aggregation of market and credit risk capital under the SST");
            // 
            // txtPortTotalSST
            // 
            this.txtPortTotalSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortTotalSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortTotalSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortTotalSST.Name = "txtPortTotalSST";
            this.txtPortTotalSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortTotalSST.TabIndex = 1;
            // 
            // tableLayoutPanel68
            // 
            this.tableLayoutPanel68.ColumnCount = 3;
            this.tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel68.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel68.Controls.Add(this.label68, 0, 0);
            this.tableLayoutPanel68.Controls.Add(this.txtPortDivBenSST, 1, 0);
            this.tableLayoutPanel68.Location = new System.Drawing.Point(187, 130);
            this.tableLayoutPanel68.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel68.Name = "tableLayoutPanel68";
            this.tableLayoutPanel68.RowCount = 1;
            this.tableLayoutPanel68.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel68.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel68.TabIndex = 81;
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(4, 3);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(43, 28);
            this.label68.TabIndex = 0;
            this.label68.Text = "Divers Ben";
            toolTip1.SetToolTip(this.label68, "Diversification Benefit - the difference between the arithmetic sum of market and credit risk capital and the total market risk SST");
            // 
            // txtPortDivBenSST
            // 
            this.txtPortDivBenSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtPortDivBenSST.Location = new System.Drawing.Point(64, 6);
            this.txtPortDivBenSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDivBenSST.Name = "txtPortDivBenSST";
            this.txtPortDivBenSST.Size = new System.Drawing.Size(82, 22);
            this.txtPortDivBenSST.TabIndex = 1;
            // 
            // tableLayoutPanel75
            // 
            this.tableLayoutPanel75.ColumnCount = 3;
            this.tableLayoutPanel75.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel75.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel75.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel75.Controls.Add(this.label73, 0, 0);
            this.tableLayoutPanel75.Controls.Add(this.txtYldonSST, 1, 0);
            this.tableLayoutPanel75.Controls.Add(this.checkBox47, 2, 0);
            this.tableLayoutPanel75.Location = new System.Drawing.Point(370, 130);
            this.tableLayoutPanel75.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel75.Name = "tableLayoutPanel75";
            this.tableLayoutPanel75.RowCount = 1;
            this.tableLayoutPanel75.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel75.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel75.TabIndex = 85;
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(4, 10);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(43, 14);
            this.label73.TabIndex = 2;
            this.label73.Text = "RoSST";
            toolTip1.SetToolTip(this.label73, "Return-on-SST-capital");
            // 
            // txtYldonSST
            // 
            this.txtYldonSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtYldonSST.Location = new System.Drawing.Point(64, 6);
            this.txtYldonSST.Margin = new System.Windows.Forms.Padding(4);
            this.txtYldonSST.Name = "txtYldonSST";
            this.txtYldonSST.Size = new System.Drawing.Size(82, 22);
            this.txtYldonSST.TabIndex = 1;
            // 
            // checkBox47
            // 
            this.checkBox47.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox47.AutoSize = true;
            this.checkBox47.Location = new System.Drawing.Point(155, 10);
            this.checkBox47.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Size = new System.Drawing.Size(15, 14);
            this.checkBox47.TabIndex = 3;
            this.checkBox47.Tag = "ID, YldonSST";
            this.checkBox47.UseVisualStyleBackColor = true;
            this.checkBox47.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // ChartSST
            // 
            this.ChartSST.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chartArea1.Name = "ChartArea1";
            this.ChartSST.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.ChartSST.Legends.Add(legend1);
            this.ChartSST.Location = new System.Drawing.Point(2, 139);
            this.ChartSST.Margin = new System.Windows.Forms.Padding(4);
            this.ChartSST.Name = "ChartSST";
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
            this.ChartSST.Series.Add(series1);
            this.ChartSST.Series.Add(series2);
            this.ChartSST.Series.Add(series3);
            this.ChartSST.Series.Add(series4);
            this.ChartSST.Series.Add(series5);
            this.ChartSST.Series.Add(series6);
            this.ChartSST.Series.Add(series7);
            this.ChartSST.Series.Add(series8);
            this.ChartSST.Series.Add(series9);
            this.ChartSST.Series.Add(series10);
            this.ChartSST.Size = new System.Drawing.Size(774, 177);
            this.ChartSST.TabIndex = 73;
            this.ChartSST.Text = "chartSIISCR";
            // 
            // tabCROSS
            // 
            this.tabCROSS.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabCROSS.Controls.Add(this.ChartCROSS);
            this.tabCROSS.Controls.Add(this.flowLayoutPanel6);
            this.tabCROSS.Location = new System.Drawing.Point(4, 23);
            this.tabCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.tabCROSS.Name = "tabCROSS";
            this.tabCROSS.Size = new System.Drawing.Size(780, 316);
            this.tabCROSS.TabIndex = 5;
            this.tabCROSS.Text = "C-ROSS";
            // 
            // ChartCROSS
            // 
            this.ChartCROSS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chartArea2.Name = "ChartArea1";
            this.ChartCROSS.ChartAreas.Add(chartArea2);
        }
    }
}
