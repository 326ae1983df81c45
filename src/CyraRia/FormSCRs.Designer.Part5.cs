/*
 * Lays out part of the SCR form in the designer: the C-Ross tab's grid of labelled text boxes, its
 * stacked-column chart and its buttons, plus the nearby SST and LAGIC controls.
 */
#region --- using statements ---
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Net.Http;
using System.IO;
using System.Data.Common;
using System.Reflection.Emit;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using Rectangle = System.Drawing.Rectangle;
using ContentAlignment = System.Drawing.ContentAlignment;
using System.Runtime.ConstrainedExecution;
using ExcelDataReader.Log;
using System.ComponentModel.Design;
using System.Windows.Forms.DataVisualization.Charting.Utilities;
using System.Windows.Forms.DataVisualization.Charting.ChartTypes;
using System.Windows.Forms.DataVisualization.Charting.Data;
using System.Windows.Forms.DataVisualization.Charting.Formulas;
using System.Windows.Forms.VisualStyles;
using static System.IO.File;

#endregion 

namespace CyraRia
{
    public partial class FormSCRs : FormBase
    {
        #region --- Omitted Initialisation Region ---
        /// <summary>
        /// Each series finds its area and legend by the names "ChartArea1" and "Legend1", so
        /// renaming either breaks that link. Series1 is transparent, so its stacked column raises
        /// the coloured columns above it without being seen.
        /// </summary>
        private void InitializeComponentPart5()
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
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            label28.Margin = new Padding(4, 0, 4, 0);
            label28.Name = "label28";
            label28.Size = new Size(104, 28);
            label28.TabIndex = 5;
            label28.Text = "Credit Default Risk SST";
            label28.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label28, "Credit default risk capital under the SST, calculated using BASEL III methods\r\n(The one-factor Merton model is not suitable for calibrating single asset default risk)");
            // 
            // tableLayoutPanel113
            // 
            tableLayoutPanel113.ColumnCount = 4;
            tableLayoutPanel113.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel113.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel113.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel113.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel113.Controls.Add(txtRoRC_SST, 2, 0);
            tableLayoutPanel113.Controls.Add(label101, 1, 0);
            tableLayoutPanel113.Location = new Point(237, 148);
            tableLayoutPanel113.Margin = new Padding(4);
            tableLayoutPanel113.Name = "tableLayoutPanel113";
            tableLayoutPanel113.RowCount = 1;
            tableLayoutPanel113.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel113.Size = new Size(225, 40);
            tableLayoutPanel113.TabIndex = 37;
            // 
            // txtRoRC_SST
            // 
            txtRoRC_SST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtRoRC_SST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtRoRC_SST.Location = new Point(138, 9);
            txtRoRC_SST.Margin = new Padding(4);
            txtRoRC_SST.Name = "txtRoRC_SST";
            txtRoRC_SST.Size = new Size(59, 22);
            txtRoRC_SST.TabIndex = 2;
            // 
            // label101
            // 
            label101.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label101.AutoSize = true;
            label101.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label101.Location = new Point(26, 13);
            label101.Margin = new Padding(4, 0, 4, 0);
            label101.Name = "label101";
            label101.Size = new Size(104, 14);
            label101.TabIndex = 5;
            label101.Text = "Return-on-SST";
            label101.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label101, "Expected return divided by the dominant risk capital SST value.");
            // 
            // tlpExplainSST
            // 
            tlpExplainSST.ColumnCount = 4;
            tlpExplainSST.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlpExplainSST.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpExplainSST.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlpExplainSST.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlpExplainSST.Controls.Add(llbExplainSST, 1, 0);
            tlpExplainSST.Controls.Add(lblExplainSSThidden, 2, 0);
            tlpExplainSST.Location = new Point(470, 148);
            tlpExplainSST.Margin = new Padding(4);
            tlpExplainSST.Name = "tlpExplainSST";
            tlpExplainSST.RowCount = 1;
            tlpExplainSST.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpExplainSST.Size = new Size(225, 40);
            tlpExplainSST.TabIndex = 35;
            // 
            // llbExplainSST
            // 
            llbExplainSST.Anchor = AnchorStyles.None;
            llbExplainSST.AutoSize = true;
            llbExplainSST.Location = new Point(34, 13);
            llbExplainSST.Margin = new Padding(4, 0, 4, 0);
            llbExplainSST.Name = "llbExplainSST";
            llbExplainSST.Size = new Size(88, 13);
            llbExplainSST.TabIndex = 14;
            llbExplainSST.TabStop = true;
            llbExplainSST.Text = "Explain the Calcs";
            llbExplainSST.TextAlign = ContentAlignment.MiddleLeft;
            llbExplainSST.LinkClicked += llbExplainSST_LinkClicked;
            // 
            // lblExplainSSThidden
            // 
            lblExplainSSThidden.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblExplainSSThidden.Location = new Point(138, 9);
            lblExplainSSThidden.Margin = new Padding(4);
            lblExplainSSThidden.Name = "lblExplainSSThidden";
            lblExplainSSThidden.Size = new Size(59, 21);
            lblExplainSSThidden.TabIndex = 17;
            // 
            // tabCROSS
            // 
            tabCROSS.BackColor = SystemColors.ControlLightLight;
            tabCROSS.Controls.Add(btnExportCRossWaterfall);
            tabCROSS.Controls.Add(btnRedrawCROSS);
            tabCROSS.Controls.Add(ChartCRoss);
            tabCROSS.Controls.Add(flpCROSS);
            tabCROSS.Location = new Point(4, 25);
            tabCROSS.Margin = new Padding(4);
            tabCROSS.Name = "tabCROSS";
            tabCROSS.Size = new Size(701, 683);
            tabCROSS.TabIndex = 3;
            tabCROSS.Text = "C-Ross";
            // 
            // btnExportCRossWaterfall
            // 
            btnExportCRossWaterfall.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportCRossWaterfall.Location = new Point(396, 644);
            btnExportCRossWaterfall.Margin = new Padding(4);
            btnExportCRossWaterfall.Name = "btnExportCRossWaterfall";
            btnExportCRossWaterfall.Size = new Size(144, 29);
            btnExportCRossWaterfall.TabIndex = 58;
            btnExportCRossWaterfall.Text = "Export";
            btnExportCRossWaterfall.UseVisualStyleBackColor = true;
            btnExportCRossWaterfall.Click += btnExportCRossWaterfall_Click;
            // 
            // btnRedrawCROSS
            // 
            btnRedrawCROSS.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRedrawCROSS.Location = new Point(548, 644);
            btnRedrawCROSS.Margin = new Padding(4);
            btnRedrawCROSS.Name = "btnRedrawCROSS";
            btnRedrawCROSS.Size = new Size(144, 29);
            btnRedrawCROSS.TabIndex = 57;
            btnRedrawCROSS.Text = "Redraw";
            btnRedrawCROSS.UseVisualStyleBackColor = true;
            btnRedrawCROSS.Click += btnRedrawCROSS_Click;
            // 
            // ChartCRoss
            // 
            ChartCRoss.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chartArea1.Name = "ChartArea1";
            ChartCRoss.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            ChartCRoss.Legends.Add(legend1);
            ChartCRoss.Location = new Point(0, 400);
            ChartCRoss.Margin = new Padding(4);
            ChartCRoss.Name = "ChartCRoss";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.StackedColumn;
            series1.Color = Color.Transparent;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.YValuesPerPoint = 4;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.StackedColumn;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.StackedColumn;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.StackedColumn;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.StackedColumn;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.StackedColumn;
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.StackedColumn;
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = SeriesChartType.StackedColumn;
            series8.Color = Color.Lime;
            series8.Legend = "Legend1";
            series8.Name = "Series8";
            series9.ChartArea = "ChartArea1";
            series9.ChartType = SeriesChartType.StackedColumn;
            series9.Legend = "Legend1";
            series9.Name = "Series9";
            series10.ChartArea = "ChartArea1";
            series10.ChartType = SeriesChartType.StackedColumn;
            series10.Legend = "Legend1";
            series10.Name = "Series10";
            series11.ChartArea = "ChartArea1";
            series11.Legend = "Legend1";
            series11.Name = "Series11";
            ChartCRoss.Series.Add(series1);
            ChartCRoss.Series.Add(series2);
            ChartCRoss.Series.Add(series3);
            ChartCRoss.Series.Add(series4);
            ChartCRoss.Series.Add(series5);
            ChartCRoss.Series.Add(series6);
            ChartCRoss.Series.Add(series7);
            ChartCRoss.Series.Add(series8);
            ChartCRoss.Series.Add(series9);
            ChartCRoss.Series.Add(series10);
            ChartCRoss.Series.Add(series11);
            ChartCRoss.Size = new Size(700, 250);
            ChartCRoss.TabIndex = 56;
            ChartCRoss.TabStop = false;
            ChartCRoss.Text = "chartSIISCR";
            // 
            // flpCROSS
            // 
            flpCROSS.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flpCROSS.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flpCROSS.BackColor = SystemColors.ControlLightLight;
            flpCROSS.Controls.Add(tableLayoutPanel38);
            flpCROSS.Controls.Add(tableLayoutPanel39);
            flpCROSS.Controls.Add(tableLayoutPanel47);
            flpCROSS.Controls.Add(tableLayoutPanel42);
            flpCROSS.Controls.Add(tableLayoutPanel41);
            flpCROSS.Controls.Add(tableLayoutPanel40);
            flpCROSS.Controls.Add(tableLayoutPanel37);
            flpCROSS.Controls.Add(tableLayoutPanel43);
            flpCROSS.Controls.Add(tableLayoutPanel44);
            flpCROSS.Controls.Add(tableLayoutPanel45);
            flpCROSS.Controls.Add(tableLayoutPanel99);
            flpCROSS.Controls.Add(tableLayoutPanel46);
            flpCROSS.Font = new Font("Tahoma", 8F);
            flpCROSS.Location = new Point(0, 0);
            flpCROSS.Margin = new Padding(6, 4, 6, 4);
            flpCROSS.Name = "flpCROSS";
            flpCROSS.Size = new Size(700, 400);
            flpCROSS.TabIndex = 54;
            // 
            // tableLayoutPanel38
            // 
            tableLayoutPanel38.ColumnCount = 4;
            tableLayoutPanel38.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel38.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel38.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel38.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel38.Controls.Add(txtDomesticIntRateCROSS, 2, 0);
            tableLayoutPanel38.Controls.Add(label34, 1, 0);
            tableLayoutPanel38.Location = new Point(4, 4);
            tableLayoutPanel38.Margin = new Padding(4);
            tableLayoutPanel38.Name = "tableLayoutPanel38";
            tableLayoutPanel38.RowCount = 1;
            tableLayoutPanel38.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel38.Size = new Size(225, 40);
            tableLayoutPanel38.TabIndex = 1;
            // 
            // txtDomesticIntRateCROSS
            // 
            txtDomesticIntRateCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDomesticIntRateCROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtDomesticIntRateCROSS.Location = new Point(138, 9);
            txtDomesticIntRateCROSS.Margin = new Padding(4);
            txtDomesticIntRateCROSS.Name = "txtDomesticIntRateCROSS";
            txtDomesticIntRateCROSS.Size = new Size(59, 22);
            txtDomesticIntRateCROSS.TabIndex = 3;
            // 
            // label34
            // 
            label34.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label34.AutoSize = true;
            label34.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.Location = new Point(26, 6);
            label34.Margin = new Padding(4, 0, 4, 0);
            label34.Name = "label34";
            label34.Size = new Size(104, 28);
            label34.TabIndex = 4;
            label34.Text = "Domestic Int Rate Risk";
            label34.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label34, "Domestic market (China) interest rate risk. Note this is not calculated, but a user-given input in the SCR Calculator.\r\nThe SCR Calculator currently only implements foreign asset risk types.");
            // 
            // tableLayoutPanel39
            // 
            tableLayoutPanel39.ColumnCount = 4;
            tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel39.Controls.Add(txtDomesticGrowthCROSS, 2, 0);
            tableLayoutPanel39.Controls.Add(label35, 1, 0);
            tableLayoutPanel39.Location = new Point(237, 4);
            tableLayoutPanel39.Margin = new Padding(4);
            tableLayoutPanel39.Name = "tableLayoutPanel39";
            tableLayoutPanel39.RowCount = 1;
            tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel39.Size = new Size(225, 40);
            tableLayoutPanel39.TabIndex = 3;
            // 
            // txtDomesticGrowthCROSS
            // 
            txtDomesticGrowthCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDomesticGrowthCROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtDomesticGrowthCROSS.Location = new Point(138, 9);
            txtDomesticGrowthCROSS.Margin = new Padding(4);
            txtDomesticGrowthCROSS.Name = "txtDomesticGrowthCROSS";
            txtDomesticGrowthCROSS.Size = new Size(59, 22);
            txtDomesticGrowthCROSS.TabIndex = 3;
            // 
            // label35
            // 
            label35.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label35.AutoSize = true;
            label35.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label35.Location = new Point(26, 6);
            label35.Margin = new Padding(4, 0, 4, 0);
            label35.Name = "label35";
            label35.Size = new Size(104, 28);
            label35.TabIndex = 4;
            label35.Text = "Domestic Growth Asset Risk";
            label35.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label35, "Domestic market (China) growth asset price risk. Note this is not calculated, but a user-given input in the SCR Calculator.\r\nThe SCR Calculator currently only implements foreign asset risk types.");
            // 
            // tableLayoutPanel47
            // 
            tableLayoutPanel47.ColumnCount = 4;
            tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel47.Controls.Add(txtDomesticRECROSS, 2, 0);
            tableLayoutPanel47.Controls.Add(label36, 1, 0);
            tableLayoutPanel47.Location = new Point(470, 4);
            tableLayoutPanel47.Margin = new Padding(4);
            tableLayoutPanel47.Name = "tableLayoutPanel47";
            tableLayoutPanel47.RowCount = 1;
            tableLayoutPanel47.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel47.Size = new Size(225, 40);
            tableLayoutPanel47.TabIndex = 5;
            // 
            // txtDomesticRECROSS
            // 
            txtDomesticRECROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDomesticRECROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtDomesticRECROSS.Location = new Point(138, 9);
            txtDomesticRECROSS.Margin = new Padding(4);
            txtDomesticRECROSS.Name = "txtDomesticRECROSS";
            txtDomesticRECROSS.Size = new Size(59, 22);
            txtDomesticRECROSS.TabIndex = 3;
            // 
            // label36
            // 
            label36.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label36.AutoSize = true;
            label36.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.Location = new Point(26, 6);
            label36.Margin = new Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new Size(104, 28);
            label36.TabIndex = 4;
            label36.Text = "Domes Real Estate Risk";
            label36.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label36, "Domestic market (China) real estate price risk. Note this is not calculated, but a user-given input in the SCR Calculator.\r\nThe SCR Calculator currently only implements foreign asset risk types.");
            // 
            // tableLayoutPanel42
            // 
            tableLayoutPanel42.ColumnCount = 4;
            tableLayoutPanel42.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel42.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel42.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel42.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel42.Controls.Add(txtEMFICROSS, 2, 0);
            tableLayoutPanel42.Controls.Add(label40, 1, 0);
            tableLayoutPanel42.Location = new Point(4, 52);
            tableLayoutPanel42.Margin = new Padding(4);
            tableLayoutPanel42.Name = "tableLayoutPanel42";
            tableLayoutPanel42.RowCount = 1;
            tableLayoutPanel42.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel42.Size = new Size(225, 40);
            tableLayoutPanel42.TabIndex = 7;
            // 
            // txtEMFICROSS
            // 
            txtEMFICROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtEMFICROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtEMFICROSS.Location = new Point(138, 9);
            txtEMFICROSS.Margin = new Padding(4);
            txtEMFICROSS.Name = "txtEMFICROSS";
            txtEMFICROSS.Size = new Size(59, 22);
            txtEMFICROSS.TabIndex = 2;
            // 
            // label40
            // 
            label40.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label40.AutoSize = true;
            label40.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label40.Location = new Point(26, 6);
            label40.Margin = new Padding(4, 0, 4, 0);
            label40.Name = "label40";
            label40.Size = new Size(104, 28);
            label40.TabIndex = 5;
            label40.Text = "Emerg Market Fixed Income";
            label40.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label40, "Emerging market (ex-China) fixed income asset price risk");
            // 
            // tableLayoutPanel41
            // 
            tableLayoutPanel41.ColumnCount = 4;
            tableLayoutPanel41.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel41.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel41.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel41.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel41.Controls.Add(txtDMFICROSS, 2, 0);
            tableLayoutPanel41.Controls.Add(label39, 1, 0);
            tableLayoutPanel41.Location = new Point(237, 52);
            tableLayoutPanel41.Margin = new Padding(4);
            tableLayoutPanel41.Name = "tableLayoutPanel41";
            tableLayoutPanel41.RowCount = 1;
            tableLayoutPanel41.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel41.Size = new Size(225, 40);
            tableLayoutPanel41.TabIndex = 9;
            // 
            // txtDMFICROSS
            // 
            txtDMFICROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDMFICROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtDMFICROSS.Location = new Point(138, 9);
            txtDMFICROSS.Margin = new Padding(4);
            txtDMFICROSS.Name = "txtDMFICROSS";
            txtDMFICROSS.Size = new Size(59, 22);
            txtDMFICROSS.TabIndex = 3;
            // 
            // label39
            // 
            label39.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label39.AutoSize = true;
            label39.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label39.Location = new Point(26, 6);
            label39.Margin = new Padding(4, 0, 4, 0);
            label39.Name = "label39";
            label39.Size = new Size(104, 28);
            label39.TabIndex = 5;
            label39.Text = "Dev Market Fixed Income";
            label39.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label39, "Developed market fixed income asset price risk");
            // 
            // tableLayoutPanel40
            // 
            tableLayoutPanel40.ColumnCount = 4;
            tableLayoutPanel40.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel40.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel40.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel40.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel40.Controls.Add(txtEMGrowthCROSS, 2, 0);
            tableLayoutPanel40.Controls.Add(label38, 1, 0);
            tableLayoutPanel40.Location = new Point(470, 52);
            tableLayoutPanel40.Margin = new Padding(4);
            tableLayoutPanel40.Name = "tableLayoutPanel40";
            tableLayoutPanel40.RowCount = 1;
            tableLayoutPanel40.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel40.Size = new Size(225, 40);
            tableLayoutPanel40.TabIndex = 11;
            // 
            // txtEMGrowthCROSS
            // 
            txtEMGrowthCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtEMGrowthCROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtEMGrowthCROSS.Location = new Point(138, 9);
            txtEMGrowthCROSS.Margin = new Padding(4);
            txtEMGrowthCROSS.Name = "txtEMGrowthCROSS";
            txtEMGrowthCROSS.Size = new Size(59, 22);
            txtEMGrowthCROSS.TabIndex = 2;
            // 
            // label38
            // 
            label38.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label38.AutoSize = true;
            label38.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.Location = new Point(26, 6);
            label38.Margin = new Padding(4, 0, 4, 0);
            label38.Name = "label38";
            label38.Size = new Size(104, 28);
            label38.TabIndex = 3;
            label38.Text = "EM Growth Asset Risk";
            label38.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label38, "Emerging market (ex-China) growth asset price risk");
            // 
            // tableLayoutPanel37
            // 
            tableLayoutPanel37.ColumnCount = 4;
            tableLayoutPanel37.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel37.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel37.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel37.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel37.Controls.Add(txtDMGrowthCROSS, 2, 0);
            tableLayoutPanel37.Controls.Add(label33, 1, 0);
            tableLayoutPanel37.Location = new Point(4, 100);
            tableLayoutPanel37.Margin = new Padding(4);
            tableLayoutPanel37.Name = "tableLayoutPanel37";
            tableLayoutPanel37.RowCount = 1;
            tableLayoutPanel37.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel37.Size = new Size(225, 40);
            tableLayoutPanel37.TabIndex = 13;
            // 
            // txtDMGrowthCROSS
            // 
            txtDMGrowthCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDMGrowthCROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtDMGrowthCROSS.Location = new Point(138, 9);
            txtDMGrowthCROSS.Margin = new Padding(4);
            txtDMGrowthCROSS.Name = "txtDMGrowthCROSS";
            txtDMGrowthCROSS.Size = new Size(59, 22);
            txtDMGrowthCROSS.TabIndex = 3;
            // 
            // label33
            // 
            label33.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label33.AutoSize = true;
            label33.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.Location = new Point(26, 6);
            label33.Margin = new Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new Size(104, 28);
            label33.TabIndex = 4;
            label33.Text = "DM Growth Asset Risk";
            label33.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label33, "Developed market growth asset price risk");
            // 
            // tableLayoutPanel43
            // 
            tableLayoutPanel43.ColumnCount = 4;
            tableLayoutPanel43.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel43.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel43.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel43.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel43.Controls.Add(txtFXCROSS, 2, 0);
            tableLayoutPanel43.Controls.Add(label41, 1, 0);
            tableLayoutPanel43.Location = new Point(237, 100);
            tableLayoutPanel43.Margin = new Padding(4);
            tableLayoutPanel43.Name = "tableLayoutPanel43";
            tableLayoutPanel43.RowCount = 1;
            tableLayoutPanel43.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel43.Size = new Size(225, 40);
            tableLayoutPanel43.TabIndex = 15;
            // 
            // txtFXCROSS
            // 
            txtFXCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtFXCROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtFXCROSS.Location = new Point(138, 9);
            txtFXCROSS.Margin = new Padding(4);
            txtFXCROSS.Name = "txtFXCROSS";
            txtFXCROSS.Size = new Size(59, 22);
            txtFXCROSS.TabIndex = 2;
            // 
            // label41
            // 
            label41.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label41.AutoSize = true;
            label41.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.Location = new Point(26, 13);
            label41.Margin = new Padding(4, 0, 4, 0);
            label41.Name = "label41";
            label41.Size = new Size(104, 14);
            label41.TabIndex = 6;
            label41.Text = "Currency Risk";
            label41.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label41, "Foreign currency risk from CNY perspective");
            // 
            // tableLayoutPanel44
            // 
            tableLayoutPanel44.ColumnCount = 4;
            tableLayoutPanel44.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel44.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel44.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel44.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel44.Controls.Add(txtTotalMktRiskCROSS, 2, 0);
            tableLayoutPanel44.Controls.Add(label42, 1, 0);
            tableLayoutPanel44.Location = new Point(470, 100);
            tableLayoutPanel44.Margin = new Padding(4);
            tableLayoutPanel44.Name = "tableLayoutPanel44";
            tableLayoutPanel44.RowCount = 1;
            tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel44.Size = new Size(225, 40);
            tableLayoutPanel44.TabIndex = 17;
            // 
            // txtTotalMktRiskCROSS
            // 
            txtTotalMktRiskCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtTotalMktRiskCROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtTotalMktRiskCROSS.Location = new Point(138, 9);
            txtTotalMktRiskCROSS.Margin = new Padding(4);
            txtTotalMktRiskCROSS.Name = "txtTotalMktRiskCROSS";
            txtTotalMktRiskCROSS.Size = new Size(59, 22);
            txtTotalMktRiskCROSS.TabIndex = 2;
            // 
            // label42
            // 
            label42.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label42.AutoSize = true;
            label42.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label42.Location = new Point(26, 13);
            label42.Margin = new Padding(4, 0, 4, 0);
            label42.Name = "label42";
            label42.Size = new Size(104, 14);
            label42.TabIndex = 6;
            label42.Text = "Total Market Risk";
            label42.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label42, "Total market risk, an aggregated value from all the market risk components");
            // 
            // tableLayoutPanel45
            // 
            tableLayoutPanel45.ColumnCount = 4;
            tableLayoutPanel45.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel45.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel45.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel45.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel45.Controls.Add(txtDivBenCROSS, 2, 0);
            tableLayoutPanel45.Controls.Add(label43, 1, 0);
            tableLayoutPanel45.Location = new Point(4, 148);
            tableLayoutPanel45.Margin = new Padding(4);
            tableLayoutPanel45.Name = "tableLayoutPanel45";
            tableLayoutPanel45.RowCount = 1;
            tableLayoutPanel45.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel45.Size = new Size(225, 40);
            tableLayoutPanel45.TabIndex = 19;
            // 
            // txtDivBenCROSS
            // 
            txtDivBenCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDivBenCROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtDivBenCROSS.Location = new Point(138, 9);
            txtDivBenCROSS.Margin = new Padding(4);
            txtDivBenCROSS.Name = "txtDivBenCROSS";
            txtDivBenCROSS.Size = new Size(59, 22);
            txtDivBenCROSS.TabIndex = 2;
            // 
            // label43
            // 
            label43.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label43.AutoSize = true;
            label43.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.Location = new Point(26, 6);
            label43.Margin = new Padding(4, 0, 4, 0);
            label43.Name = "label43";
            label43.Size = new Size(104, 28);
            label43.TabIndex = 1;
            label43.Text = "Diversification Benefit";
            label43.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label43, "Diversification Benefit - the difference between the arithmetic sum of the market risk components and the total market risk risk capital");
            // 
            // tableLayoutPanel99
            // 
            tableLayoutPanel99.ColumnCount = 4;
            tableLayoutPanel99.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel99.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel99.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel99.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel99.Controls.Add(txtRoRC_CROSS, 2, 0);
            tableLayoutPanel99.Controls.Add(label102, 1, 0);
            tableLayoutPanel99.Location = new Point(237, 148);
            tableLayoutPanel99.Margin = new Padding(4);
            tableLayoutPanel99.Name = "tableLayoutPanel99";
            tableLayoutPanel99.RowCount = 1;
            tableLayoutPanel99.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel99.Size = new Size(225, 40);
            tableLayoutPanel99.TabIndex = 22;
            // 
            // txtRoRC_CROSS
            // 
            txtRoRC_CROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtRoRC_CROSS.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtRoRC_CROSS.Location = new Point(138, 9);
            txtRoRC_CROSS.Margin = new Padding(4);
            txtRoRC_CROSS.Name = "txtRoRC_CROSS";
            txtRoRC_CROSS.Size = new Size(59, 22);
            txtRoRC_CROSS.TabIndex = 2;
            // 
            // label102
            // 
            label102.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label102.AutoSize = true;
            label102.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label102.Location = new Point(26, 6);
            label102.Margin = new Padding(4, 0, 4, 0);
            label102.Name = "label102";
            label102.Size = new Size(104, 28);
            label102.TabIndex = 1;
            label102.Text = "Return-on-Regulatory Capital";
            label102.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label102, "Expected return divided by the dominant componnet of market risk capital");
            // 
            // tableLayoutPanel46
            // 
            tableLayoutPanel46.ColumnCount = 4;
            tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel46.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel46.Controls.Add(lblExplainCROSS, 1, 0);
            tableLayoutPanel46.Controls.Add(lblExplainCROSShidden, 2, 0);
            tableLayoutPanel46.Location = new Point(470, 148);
            tableLayoutPanel46.Margin = new Padding(4);
            tableLayoutPanel46.Name = "tableLayoutPanel46";
            tableLayoutPanel46.RowCount = 1;
            tableLayoutPanel46.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel46.Size = new Size(225, 40);
            tableLayoutPanel46.TabIndex = 21;
            // 
            // lblExplainCROSS
            // 
            lblExplainCROSS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblExplainCROSS.AutoSize = true;
            lblExplainCROSS.Location = new Point(26, 12);
            lblExplainCROSS.Margin = new Padding(4, 0, 4, 0);
            lblExplainCROSS.Name = "lblExplainCROSS";
            lblExplainCROSS.Size = new Size(104, 15);
            lblExplainCROSS.TabIndex = 14;
            lblExplainCROSS.TabStop = true;
            lblExplainCROSS.Text = "Explain the Calcs";
            lblExplainCROSS.TextAlign = ContentAlignment.MiddleRight;
            lblExplainCROSS.LinkClicked += lblExplainCROSS_LinkClicked;
            // 
            // lblExplainCROSShidden
            // 
            lblExplainCROSShidden.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblExplainCROSShidden.Location = new Point(138, 9);
            lblExplainCROSShidden.Margin = new Padding(4);
            lblExplainCROSShidden.Name = "lblExplainCROSShidden";
            lblExplainCROSShidden.Size = new Size(59, 21);
            lblExplainCROSShidden.TabIndex = 18;
            // 
            // tabLAGIC
            // 
            tabLAGIC.BackColor = SystemColors.ControlLightLight;
            tabLAGIC.Controls.Add(btnExportLAGICWaterfall);
            tabLAGIC.Controls.Add(btnREDRAWLAGIC);
            tabLAGIC.Controls.Add(ChartLAGIC);
            tabLAGIC.Controls.Add(flpLAGIC);
            tabLAGIC.Location = new Point(4, 25);
            tabLAGIC.Margin = new Padding(4);
            tabLAGIC.Name = "tabLAGIC";
            tabLAGIC.Size = new Size(701, 683);
            tabLAGIC.TabIndex = 4;
            tabLAGIC.Text = "LAGIC";
            // 
            // btnExportLAGICWaterfall
            // 
            btnExportLAGICWaterfall.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportLAGICWaterfall.Location = new Point(396, 644);
            btnExportLAGICWaterfall.Margin = new Padding(4);
            btnExportLAGICWaterfall.Name = "btnExportLAGICWaterfall";
            btnExportLAGICWaterfall.Size = new Size(144, 29);
            btnExportLAGICWaterfall.TabIndex = 59;
            btnExportLAGICWaterfall.Text = "Export";
            btnExportLAGICWaterfall.UseVisualStyleBackColor = true;
        }
        #endregion
    }
}
