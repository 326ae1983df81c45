/*
 * Lays out the LAGIC tab's chart, labelled value boxes and buttons with their click handlers, then
 * begins the SnP tab.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia {
    public partial class FormSCRs : FormBase {
        /// <summary>
        /// In both charts, the transparent first stacked series lifts the visible segments stacked
        /// above it.
        /// </summary>
        private void InitializeComponentPart6() {
            // 
            // btnExportLAGICWaterfall
            // 
            btnExportLAGICWaterfall.Click += new System.EventHandler(btnExportLAGICWaterfall_Click);
            // 
            // btnREDRAWLAGIC
            // 
            btnREDRAWLAGIC.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnREDRAWLAGIC.Location = new Point(548, 644);
            btnREDRAWLAGIC.Margin = new Padding(4, 4, 4, 4);
            btnREDRAWLAGIC.Name = "btnREDRAWLAGIC";
            btnREDRAWLAGIC.Size = new Size(144, 29);
            btnREDRAWLAGIC.TabIndex = 58;
            btnREDRAWLAGIC.Text = "Redraw";
            btnREDRAWLAGIC.UseVisualStyleBackColor = true;
            btnREDRAWLAGIC.Click += new System.EventHandler(this.btnREDRAWLAGIC_Click);
            // 
            // ChartLAGIC
            // 
            ChartLAGIC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ChartArea chartArea23 = new ChartArea();
            Legend legend23 = new Legend();
            chartArea23.Name = "ChartArea1";
            ChartLAGIC.ChartAreas.Add(chartArea23);
            legend23.Name = "Legend1";
            ChartLAGIC.Legends.Add(legend23);
            ChartLAGIC.Location = new Point(0, 400);
            ChartLAGIC.Margin = new Padding(4, 4, 4, 4);
            ChartLAGIC.Name = "ChartLAGIC";
            Series series59 = new Series();
            Series series60 = new Series();
            Series series61 = new Series();
            Series series62 = new Series();
            Series series63 = new Series();
            Series series64 = new Series();
            Series series65 = new Series();
            Series series66 = new Series();
            Series series67 = new Series();
            series59.ChartArea = "ChartArea1";
            series59.ChartType = SeriesChartType.StackedColumn;
            series59.Color = Color.Transparent;
            series59.Legend = "Legend1";
            series59.Name = "Series1";
            series59.YValuesPerPoint = 4;
            series60.ChartArea = "ChartArea1";
            series60.ChartType = SeriesChartType.StackedColumn;
            series60.Legend = "Legend1";
            series60.Name = "Series2";
            series61.ChartArea = "ChartArea1";
            series61.ChartType = SeriesChartType.StackedColumn;
            series61.Legend = "Legend1";
            series61.Name = "Series3";
            series62.ChartArea = "ChartArea1";
            series62.ChartType = SeriesChartType.StackedColumn;
            series62.Legend = "Legend1";
            series62.Name = "Series4";
            series63.ChartArea = "ChartArea1";
            series63.ChartType = SeriesChartType.StackedColumn;
            series63.Legend = "Legend1";
            series63.Name = "Series5";
            series64.ChartArea = "ChartArea1";
            series64.ChartType = SeriesChartType.StackedColumn;
            series64.Legend = "Legend1";
            series64.Name = "Series6";
            series65.ChartArea = "ChartArea1";
            series65.ChartType = SeriesChartType.StackedColumn;
            series65.Legend = "Legend1";
            series65.Name = "Series7";
            series66.ChartArea = "ChartArea1";
            series66.ChartType = SeriesChartType.StackedColumn;
            series66.Color = Color.Lime;
            series66.Legend = "Legend1";
            series66.Name = "Series8";
            series67.ChartArea = "ChartArea1";
            series67.Legend = "Legend1";
            series67.Name = "Series9";
            ChartLAGIC.Series.Add(series59);
            ChartLAGIC.Series.Add(series60);
            ChartLAGIC.Series.Add(series61);
            ChartLAGIC.Series.Add(series62);
            ChartLAGIC.Series.Add(series63);
            ChartLAGIC.Series.Add(series64);
            ChartLAGIC.Series.Add(series65);
            ChartLAGIC.Series.Add(series66);
            ChartLAGIC.Series.Add(series67);
            ChartLAGIC.Size = new Size(700, 250);
            ChartLAGIC.TabIndex = 57;
            ChartLAGIC.TabStop = false;
            ChartLAGIC.Text = "chartSIISCR";
            // 
            // flpLAGIC
            // 
            this.flpLAGIC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flpLAGIC.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel48);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel49);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel50);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel51);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel52);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel53);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel54);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel56);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel57);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel58);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel59);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel100);
            this.flpLAGIC.Controls.Add(this.tableLayoutPanel55);
            this.flpLAGIC.Font = new Font("Tahoma", 8f);
            this.flpLAGIC.Location = new Point(0, 0);
            this.flpLAGIC.Margin = new Padding(6, 4, 6, 4);
            this.flpLAGIC.Name = "flpLAGIC";
            this.flpLAGIC.Size = new Size(700, 400);
            this.flpLAGIC.TabIndex = 55;
            // 
            // tableLayoutPanel48 - EqChargeLAGIC
            // 
            this.tableLayoutPanel48.ColumnCount = 4;
            this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel48.Controls.Add(txtEqChargeLAGIC, 2, 0);
            this.tableLayoutPanel48.Controls.Add(label44, 1, 0);
            this.tableLayoutPanel48.Location = new Point(4, 4);
            this.tableLayoutPanel48.Margin = new Padding(4);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            this.tableLayoutPanel48.RowCount = 1;
            this.tableLayoutPanel48.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel48.Size = new Size(225, 40);
            this.tableLayoutPanel48.TabIndex = 3;
            // 
            // txtEqChargeLAGIC
            // 
            txtEqChargeLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtEqChargeLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtEqChargeLAGIC.Location = new Point(138, 9);
            txtEqChargeLAGIC.Margin = new Padding(4);
            txtEqChargeLAGIC.Name = "txtEqChargeLAGIC";
            txtEqChargeLAGIC.Size = new Size(59, 22);
            txtEqChargeLAGIC.TabIndex = 3;
            // 
            // label44
            // 
            label44.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label44.AutoSize = true;
            label44.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new Point(26, 13);
            label44.Margin = new Padding(4, 0, 4, 0);
            label44.Name = "label44";
            label44.Size = new Size(104, 14);
            label44.TabIndex = 4;
            label44.Text = "Equity Risk Capital";
            label44.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label44, "Equity price level risk and volatility risk for options");
            // 
            // tableLayoutPanel49 - PropChargeLAGIC
            // 
            this.tableLayoutPanel49.ColumnCount = 4;
            this.tableLayoutPanel49.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel49.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel49.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel49.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel49.Controls.Add(txtPropChargeLAGIC, 2, 0);
            this.tableLayoutPanel49.Controls.Add(label45, 1, 0);
            this.tableLayoutPanel49.Location = new Point(237, 4);
            this.tableLayoutPanel49.Margin = new Padding(4);
            this.tableLayoutPanel49.Name = "tableLayoutPanel49";
            this.tableLayoutPanel49.RowCount = 1;
            this.tableLayoutPanel49.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel49.Size = new Size(225, 40);
            this.tableLayoutPanel49.TabIndex = 5;
            // 
            // txtPropChargeLAGIC
            // 
            txtPropChargeLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtPropChargeLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtPropChargeLAGIC.Location = new Point(138, 9);
            txtPropChargeLAGIC.Margin = new Padding(4);
            txtPropChargeLAGIC.Name = "txtPropChargeLAGIC";
            txtPropChargeLAGIC.Size = new Size(59, 22);
            txtPropChargeLAGIC.TabIndex = 2;
            // 
            // label45
            // 
            label45.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label45.AutoSize = true;
            label45.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label45.Location = new Point(26, 6);
            label45.Margin = new Padding(4, 0, 4, 0);
            label45.Name = "label45";
            label45.Size = new Size(104, 28);
            label45.TabIndex = 3;
            label45.Text = "Property Risk Capital";
            label45.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label45, "Property price level risk");
            // 
            // tableLayoutPanel50 - CreditSpreadChargeLAGIC
            // 
            this.tableLayoutPanel50.ColumnCount = 4;
            this.tableLayoutPanel50.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel50.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel50.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel50.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel50.Controls.Add(txtCreditSpreadChargeLAGIC, 2, 0);
            this.tableLayoutPanel50.Controls.Add(label46, 1, 0);
            this.tableLayoutPanel50.Location = new Point(470, 4);
            this.tableLayoutPanel50.Margin = new Padding(4);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            this.tableLayoutPanel50.RowCount = 1;
            this.tableLayoutPanel50.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel50.Size = new Size(225, 40);
            this.tableLayoutPanel50.TabIndex = 7;
            // 
            // txtCreditSpreadChargeLAGIC
            // 
            txtCreditSpreadChargeLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtCreditSpreadChargeLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtCreditSpreadChargeLAGIC.Location = new Point(138, 9);
            txtCreditSpreadChargeLAGIC.Margin = new Padding(4);
            txtCreditSpreadChargeLAGIC.Name = "txtCreditSpreadChargeLAGIC";
            txtCreditSpreadChargeLAGIC.Size = new Size(59, 22);
            txtCreditSpreadChargeLAGIC.TabIndex = 3;
            // 
            // label46
            // 
            label46.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label46.AutoSize = true;
            label46.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label46.Location = new Point(26, 6);
            label46.Margin = new Padding(4, 0, 4, 0);
            label46.Name = "label46";
            label46.Size = new Size(104, 28);
            label46.TabIndex = 5;
            label46.Text = "Spread Risk Capital";
            label46.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label46, "Spread widening risk");
            // 
            // tableLayoutPanel51 - RealIntUpLAGIC
            // 
            this.tableLayoutPanel51.ColumnCount = 4;
            this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel51.Controls.Add(txtRealIntUpLAGIC, 2, 0);
            this.tableLayoutPanel51.Controls.Add(label47, 1, 0);
            this.tableLayoutPanel51.Location = new Point(4, 52);
            this.tableLayoutPanel51.Margin = new Padding(4);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            this.tableLayoutPanel51.RowCount = 1;
            this.tableLayoutPanel51.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel51.Size = new Size(225, 40);
            this.tableLayoutPanel51.TabIndex = 9;
            // 
            // txtRealIntUpLAGIC
            // 
            txtRealIntUpLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtRealIntUpLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtRealIntUpLAGIC.Location = new Point(138, 9);
            txtRealIntUpLAGIC.Margin = new Padding(4);
            txtRealIntUpLAGIC.Name = "txtRealIntUpLAGIC";
            txtRealIntUpLAGIC.Size = new Size(59, 22);
            txtRealIntUpLAGIC.TabIndex = 2;
            // 
            // label47
            // 
            label47.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label47.AutoSize = true;
            label47.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label47.Location = new Point(26, 6);
            label47.Margin = new Padding(4, 0, 4, 0);
            label47.Name = "label47";
            label47.Size = new Size(104, 28);
            label47.TabIndex = 5;
            label47.Text = "Real Interest Rate Up";
            label47.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label47, "Real interest rate up risk");
            // 
            // tableLayoutPanel52 - RealIntDownLAGIC
            // 
            this.tableLayoutPanel52.ColumnCount = 4;
            this.tableLayoutPanel52.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel52.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel52.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel52.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel52.Controls.Add(txtRealIntDownLAGIC, 2, 0);
            this.tableLayoutPanel52.Controls.Add(label48, 1, 0);
            this.tableLayoutPanel52.Location = new Point(237, 52);
            this.tableLayoutPanel52.Margin = new Padding(4);
            this.tableLayoutPanel52.Name = "tableLayoutPanel52";
            this.tableLayoutPanel52.RowCount = 1;
            this.tableLayoutPanel52.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel52.Size = new Size(225, 40);
            this.tableLayoutPanel52.TabIndex = 11;
            // 
            // txtRealIntDownLAGIC
            // 
            txtRealIntDownLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtRealIntDownLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtRealIntDownLAGIC.Location = new Point(138, 9);
            txtRealIntDownLAGIC.Margin = new Padding(4);
            txtRealIntDownLAGIC.Name = "txtRealIntDownLAGIC";
            txtRealIntDownLAGIC.Size = new Size(59, 22);
            txtRealIntDownLAGIC.TabIndex = 2;
            // 
            // label48
            // 
            label48.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label48.AutoSize = true;
            label48.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label48.Location = new Point(26, 6);
            label48.Margin = new Padding(4, 0, 4, 0);
            label48.Name = "label48";
            label48.Size = new Size(104, 28);
            label48.TabIndex = 6;
            label48.Text = "Real Interest Rate Down";
            label48.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label48, "Real interest rate down risk");
            // 
            // tableLayoutPanel53 - ExpInfUpLAGIC
            // 
            this.tableLayoutPanel53.ColumnCount = 4;
            this.tableLayoutPanel53.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel53.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel53.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel53.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel53.Controls.Add(txtExpInfUpLAGIC, 2, 0);
            this.tableLayoutPanel53.Controls.Add(label49, 1, 0);
            this.tableLayoutPanel53.Location = new Point(470, 52);
            this.tableLayoutPanel53.Margin = new Padding(4);
            this.tableLayoutPanel53.Name = "tableLayoutPanel53";
            this.tableLayoutPanel53.RowCount = 1;
            this.tableLayoutPanel53.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel53.Size = new Size(225, 40);
            this.tableLayoutPanel53.TabIndex = 13;
            // 
            // txtExpInfUpLAGIC
            // 
            txtExpInfUpLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtExpInfUpLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtExpInfUpLAGIC.Location = new Point(138, 9);
            txtExpInfUpLAGIC.Margin = new Padding(4);
            txtExpInfUpLAGIC.Name = "txtExpInfUpLAGIC";
            txtExpInfUpLAGIC.Size = new Size(59, 22);
            txtExpInfUpLAGIC.TabIndex = 2;
            // 
            // label49
            // 
            label49.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label49.AutoSize = true;
            label49.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label49.Location = new Point(26, 6);
            label49.Margin = new Padding(4, 0, 4, 0);
            label49.Name = "label49";
            label49.Size = new Size(104, 28);
            label49.TabIndex = 6;
            label49.Text = "Expected Inflation Up";
            label49.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label49, "Expected inflation up risk, relevant for nominal bonds");
            // 
            // tableLayoutPanel54 - ExpInfDownLAGIC
            // 
            this.tableLayoutPanel54.ColumnCount = 4;
            this.tableLayoutPanel54.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel54.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel54.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel54.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel54.Controls.Add(txtExpInfDownLAGIC, 2, 0);
            this.tableLayoutPanel54.Controls.Add(label50, 1, 0);
            this.tableLayoutPanel54.Location = new Point(4, 100);
            this.tableLayoutPanel54.Margin = new Padding(4);
            this.tableLayoutPanel54.Name = "tableLayoutPanel54";
            this.tableLayoutPanel54.RowCount = 1;
            this.tableLayoutPanel54.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel54.Size = new Size(225, 40);
            this.tableLayoutPanel54.TabIndex = 15;
            // 
            // txtExpInfDownLAGIC
            // 
            txtExpInfDownLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtExpInfDownLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtExpInfDownLAGIC.Location = new Point(138, 9);
            txtExpInfDownLAGIC.Margin = new Padding(4);
            txtExpInfDownLAGIC.Name = "txtExpInfDownLAGIC";
            txtExpInfDownLAGIC.Size = new Size(59, 22);
            txtExpInfDownLAGIC.TabIndex = 2;
            // 
            // label50
            // 
            label50.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label50.AutoSize = true;
            label50.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label50.Location = new Point(26, 6);
            label50.Margin = new Padding(4, 0, 4, 0);
            label50.Name = "label50";
            label50.Size = new Size(104, 28);
            label50.TabIndex = 1;
            label50.Text = "Expected Inflation Down";
            label50.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label50, "Expected inflation down risk, relevant for nominal bonds");
            // 
            // tableLayoutPanel56 - CurrUpLAGIC
            // 
            this.tableLayoutPanel56.ColumnCount = 4;
            this.tableLayoutPanel56.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel56.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel56.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel56.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel56.Controls.Add(txtCurrUpLAGIC, 2, 0);
            this.tableLayoutPanel56.Controls.Add(label52, 1, 0);
            this.tableLayoutPanel56.Location = new Point(237, 100);
            this.tableLayoutPanel56.Margin = new Padding(4);
            this.tableLayoutPanel56.Name = "tableLayoutPanel56";
            this.tableLayoutPanel56.RowCount = 1;
            this.tableLayoutPanel56.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel56.Size = new Size(225, 40);
            this.tableLayoutPanel56.TabIndex = 17;
            // 
            // txtCurrUpLAGIC
            // 
            txtCurrUpLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtCurrUpLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtCurrUpLAGIC.Location = new Point(138, 9);
            txtCurrUpLAGIC.Margin = new Padding(4);
            txtCurrUpLAGIC.Name = "txtCurrUpLAGIC";
            txtCurrUpLAGIC.Size = new Size(59, 22);
            txtCurrUpLAGIC.TabIndex = 3;
            // 
            // label52
            // 
            label52.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label52.AutoSize = true;
            label52.Font = new Font("Tahoma", 8f);
            label52.Location = new Point(26, 13);
            label52.Margin = new Padding(4, 0, 4, 0);
            label52.Name = "label52";
            label52.Size = new Size(104, 14);
            label52.TabIndex = 4;
            label52.Text = "Currency Up Risk";
            label52.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label52, "Currency up risk against AUD");
            // 
            // tableLayoutPanel57 - CurrDownLAGIC
            // 
            this.tableLayoutPanel57.ColumnCount = 4;
            this.tableLayoutPanel57.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel57.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel57.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel57.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel57.Controls.Add(txtCurrDownLAGIC, 2, 0);
            this.tableLayoutPanel57.Controls.Add(label53, 1, 0);
            this.tableLayoutPanel57.Location = new Point(470, 100);
            this.tableLayoutPanel57.Margin = new Padding(4);
            this.tableLayoutPanel57.Name = "tableLayoutPanel57";
            this.tableLayoutPanel57.RowCount = 1;
            this.tableLayoutPanel57.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel57.Size = new Size(225, 40);
            this.tableLayoutPanel57.TabIndex = 19;
            // 
            // txtCurrDownLAGIC
            // 
            txtCurrDownLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtCurrDownLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtCurrDownLAGIC.Location = new Point(138, 9);
            txtCurrDownLAGIC.Margin = new Padding(4);
            txtCurrDownLAGIC.Name = "txtCurrDownLAGIC";
            txtCurrDownLAGIC.Size = new Size(59, 22);
            txtCurrDownLAGIC.TabIndex = 3;
            // 
            // label53
            // 
            label53.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label53.AutoSize = true;
            label53.Font = new Font("Tahoma", 8f);
            label53.Location = new Point(26, 6);
            label53.Margin = new Padding(4, 0, 4, 0);
            label53.Name = "label53";
            label53.Size = new Size(104, 28);
            label53.TabIndex = 4;
            label53.Text = "Currency Down Risk";
            label53.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label53, "Currency down risk against AUD");
            // 
            // tableLayoutPanel58 - TotalAssetRiskChargeLAGIC
            // 
            this.tableLayoutPanel58.ColumnCount = 4;
            this.tableLayoutPanel58.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel58.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel58.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel58.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel58.Controls.Add(txtTotalAssetRiskChargeLAGIC, 2, 0);
            this.tableLayoutPanel58.Controls.Add(label54, 1, 0);
            this.tableLayoutPanel58.Location = new Point(4, 148);
            this.tableLayoutPanel58.Margin = new Padding(4);
            this.tableLayoutPanel58.Name = "tableLayoutPanel58";
            this.tableLayoutPanel58.RowCount = 1;
            this.tableLayoutPanel58.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel58.Size = new Size(225, 40);
            this.tableLayoutPanel58.TabIndex = 21;
            // 
            // txtTotalAssetRiskChargeLAGIC
            // 
            txtTotalAssetRiskChargeLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtTotalAssetRiskChargeLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtTotalAssetRiskChargeLAGIC.Location = new Point(138, 9);
            txtTotalAssetRiskChargeLAGIC.Margin = new Padding(4);
            txtTotalAssetRiskChargeLAGIC.Name = "txtTotalAssetRiskChargeLAGIC";
            txtTotalAssetRiskChargeLAGIC.Size = new Size(59, 22);
            txtTotalAssetRiskChargeLAGIC.TabIndex = 3;
            // 
            // label54
            // 
            label54.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label54.AutoSize = true;
            label54.Font = new Font("Tahoma", 8f);
            label54.Location = new Point(26, 6);
            label54.Margin = new Padding(4, 0, 4, 0);
            label54.Name = "label54";
            label54.Size = new Size(104, 28);
            label54.TabIndex = 4;
            label54.Text = "Total Market Risk Capital";
            label54.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label54, "Total market risk, an aggregated value from the individual market risk components");
            // 
            // tableLayoutPanel59 - DivBenLAGIC
            // 
            this.tableLayoutPanel59.ColumnCount = 4;
            this.tableLayoutPanel59.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel59.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel59.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel59.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel59.Controls.Add(txtDivBenLAGIC, 2, 0);
            this.tableLayoutPanel59.Controls.Add(label55, 1, 0);
            this.tableLayoutPanel59.Location = new Point(237, 148);
            this.tableLayoutPanel59.Margin = new Padding(4);
            this.tableLayoutPanel59.Name = "tableLayoutPanel59";
            this.tableLayoutPanel59.RowCount = 1;
            this.tableLayoutPanel59.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel59.Size = new Size(225, 40);
            this.tableLayoutPanel59.TabIndex = 23;
            // 
            // txtDivBenLAGIC
            // 
            txtDivBenLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDivBenLAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtDivBenLAGIC.Location = new Point(138, 9);
            txtDivBenLAGIC.Margin = new Padding(4);
            txtDivBenLAGIC.Name = "txtDivBenLAGIC";
            txtDivBenLAGIC.Size = new Size(59, 22);
            txtDivBenLAGIC.TabIndex = 2;
            // 
            // label55
            // 
            label55.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label55.AutoSize = true;
            label55.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label55.Location = new Point(26, 6);
            label55.Margin = new Padding(4, 0, 4, 0);
            label55.Name = "label55";
            label55.Size = new Size(104, 28);
            label55.TabIndex = 5;
            label55.Text = "Diversification Benefit";
            label55.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label55, "Diversification Benefit - the difference between the arithmetic sum of the market risk components and the total market risk risk capital");
            // 
            // tableLayoutPanel100
            // 
            this.tableLayoutPanel100.ColumnCount = 4;
            this.tableLayoutPanel100.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel100.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel100.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel100.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel100.Controls.Add(txtRoRC_LAGIC, 2, 0);
            this.tableLayoutPanel100.Controls.Add(label103, 1, 0);
            this.tableLayoutPanel100.Location = new Point(470, 148);
            this.tableLayoutPanel100.Margin = new Padding(4);
            this.tableLayoutPanel100.Name = "tableLayoutPanel100";
            this.tableLayoutPanel100.RowCount = 1;
            this.tableLayoutPanel100.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel100.Size = new Size(225, 40);
            this.tableLayoutPanel100.TabIndex = 26;
            // 
            // txtRoRC_LAGIC
            // 
            txtRoRC_LAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtRoRC_LAGIC.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtRoRC_LAGIC.Location = new Point(138, 9);
            txtRoRC_LAGIC.Margin = new Padding(4);
            txtRoRC_LAGIC.Name = "txtRoRC_LAGIC";
            txtRoRC_LAGIC.Size = new Size(59, 22);
            txtRoRC_LAGIC.TabIndex = 2;
            // 
            // label103
            // 
            label103.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label103.AutoSize = true;
            label103.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label103.Location = new Point(26, 6);
            label103.Margin = new Padding(4, 0, 4, 0);
            label103.Name = "label103";
            label103.Size = new Size(104, 28);
            label103.TabIndex = 5;
            label103.Text = "Return-on-Reg Capital";
            label103.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label103, "Expected Return divided by the domnant component of market risk capital. ");
            // 
            // tableLayoutPanel55
            // 
            this.tableLayoutPanel55.ColumnCount = 4;
            this.tableLayoutPanel55.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel55.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel55.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel55.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableLayoutPanel55.Controls.Add(lblExplainLAGIChidden, 2, 0);
            this.tableLayoutPanel55.Controls.Add(lblExplainLAGIC, 1, 0);
            this.tableLayoutPanel55.Location = new Point(4, 196);
            this.tableLayoutPanel55.Margin = new Padding(4);
            this.tableLayoutPanel55.Name = "tableLayoutPanel55";
            this.tableLayoutPanel55.RowCount = 1;
            this.tableLayoutPanel55.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel55.Size = new Size(225, 40);
            this.tableLayoutPanel55.TabIndex = 25;
            // 
            // lblExplainLAGIChidden
            // 
            lblExplainLAGIChidden.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblExplainLAGIChidden.Location = new Point(138, 9);
            lblExplainLAGIChidden.Margin = new Padding(4);
            lblExplainLAGIChidden.Name = "lblExplainLAGIChidden";
            lblExplainLAGIChidden.Size = new Size(59, 21);
            lblExplainLAGIChidden.TabIndex = 19;
            // 
            // lblExplainLAGIC
            // 
            lblExplainLAGIC.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblExplainLAGIC.AutoSize = true;
            lblExplainLAGIC.Location = new Point(26, 12);
            lblExplainLAGIC.Margin = new Padding(4, 0, 4, 0);
            lblExplainLAGIC.Name = "lblExplainLAGIC";
            lblExplainLAGIC.Size = new Size(104, 15);
            lblExplainLAGIC.TabIndex = 14;
            lblExplainLAGIC.TabStop = true;
            lblExplainLAGIC.Text = "Explain the Calcs";
            lblExplainLAGIC.TextAlign = ContentAlignment.MiddleRight;
            lblExplainLAGIC.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblExplainLAGIC_LinkClicked);
            // 
            // tabSnP
            // 
            tabSnP.BackColor = SystemColors.ControlLightLight;
            tabSnP.Controls.Add(btnExportSnPWaterfall);
            tabSnP.Controls.Add(btnRedrawSnP);
            tabSnP.Controls.Add(ChartSnP);
            tabSnP.Controls.Add(flpSnP);
            tabSnP.Location = new Point(4, 25);
            tabSnP.Margin = new Padding(3, 2, 3, 2);
            tabSnP.Name = "tabSnP";
            tabSnP.Size = new Size(701, 683);
            tabSnP.TabIndex = 5;
            tabSnP.Text = "SnP";
            // 
            // btnExportSnPWaterfall
            // 
            btnExportSnPWaterfall.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportSnPWaterfall.Location = new Point(396, 644);
            btnExportSnPWaterfall.Margin = new Padding(4);
            btnExportSnPWaterfall.Name = "btnExportSnPWaterfall";
            btnExportSnPWaterfall.Size = new Size(144, 29);
            btnExportSnPWaterfall.TabIndex = 60;
            btnExportSnPWaterfall.Text = "Export";
            btnExportSnPWaterfall.UseVisualStyleBackColor = true;
            btnExportSnPWaterfall.Click += new EventHandler(btnExportSnPWaterfall_Click);
            // 
            // btnRedrawSnP
            // 
            btnRedrawSnP.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRedrawSnP.Location = new Point(548, 644);
            btnRedrawSnP.Margin = new Padding(4);
            btnRedrawSnP.Name = "btnRedrawSnP";
            btnRedrawSnP.Size = new Size(144, 29);
            btnRedrawSnP.TabIndex = 59;
            btnRedrawSnP.Text = "Redraw";
            btnRedrawSnP.UseVisualStyleBackColor = true;
            btnRedrawSnP.Click += new EventHandler(btnRedrawSnP_Click);
            // 
            // ChartSnP
            // 
            ChartSnP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ChartArea chartArea11 = new ChartArea();
            Legend legend11 = new Legend();
            chartArea11.Name = "ChartArea1";
            ChartSnP.ChartAreas.Add(chartArea11);
            legend11.Name = "Legend1";
            ChartSnP.Legends.Add(legend11);
            ChartSnP.Location = new Point(0, 400);
            ChartSnP.Margin = new Padding(4);
            ChartSnP.Name = "ChartSnP";
            Series series13 = new Series();
            Series series14 = new Series();
            Series series15 = new Series();
            Series series16 = new Series();
            Series series17 = new Series();
            Series series18 = new Series();
            Series series19 = new Series();
            series13.ChartArea = "ChartArea1";
            series13.ChartType = SeriesChartType.StackedColumn;
            series13.Color = Color.Transparent;
            series13.Legend = "Legend1";
            series13.Name = "Series1";
            series13.YValuesPerPoint = 4;
            series14.ChartArea = "ChartArea1";
            series14.ChartType = SeriesChartType.StackedColumn;
            series14.Legend = "Legend1";
            series14.Name = "Series2";
            series15.ChartArea = "ChartArea1";
            series15.ChartType = SeriesChartType.StackedColumn;
            series15.Legend = "Legend1";
            series15.Name = "Series3";
            series16.ChartArea = "ChartArea1";
            series16.ChartType = SeriesChartType.StackedColumn;
            series16.Legend = "Legend1";
            series16.Name = "Series4";
            series17.ChartArea = "ChartArea1";
            series17.ChartType = SeriesChartType.StackedColumn;
            series17.Legend = "Legend1";
            series17.Name = "Series5";
            series18.ChartArea = "ChartArea1";
            series18.ChartType = SeriesChartType.StackedColumn;
            series18.Legend = "Legend1";
            series18.Name = "Series6";
            series19.ChartArea = "ChartArea1";
            series19.Legend = "Legend1";
            series19.Name = "Series7";
            ChartSnP.Series.Add(series13);
            ChartSnP.Series.Add(series14);
            ChartSnP.Series.Add(series15);
            ChartSnP.Series.Add(series16);
            ChartSnP.Series.Add(series17);
            ChartSnP.Series.Add(series18);
            ChartSnP.Series.Add(series19);
            ChartSnP.Size = new Size(700, 250);
            ChartSnP.TabIndex = 58;
            ChartSnP.TabStop = false;
            ChartSnP.Text = "chartSIISCR";
            // 
            // flpSnP
            // 
            this.flpSnP.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flpSnP.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flpSnP.Controls.Add(this.tableLayoutPanel60);
            this.flpSnP.Controls.Add(this.tableLayoutPanel61);
            this.flpSnP.Controls.Add(this.tableLayoutPanel62);
            this.flpSnP.Controls.Add(this.tableLayoutPanel63);
            this.flpSnP.Controls.Add(this.tableLayoutPanel69);
            this.flpSnP.Controls.Add(this.tableLayoutPanel70);
        }
    }
}
