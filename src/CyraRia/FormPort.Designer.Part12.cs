/*
 * Builds label, textbox and checkbox rows and a stacked-column chart for risk-capital figures.
 */
using System.Windows.Forms;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        /// <summary>
        /// Each checkbox set up here carries a comma-separated Tag and raises AddDataColumn when
        /// toggled.
        /// </summary>
        private void InitializeComponentPart12()
        {
            var chartArea13 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            var legend13 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            var series109 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series110 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series111 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series112 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series113 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series114 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series115 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series116 = new System.Windows.Forms.DataVisualization.Charting.Series();
            var series117 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // 
            // checkBox90
            // 
            this.checkBox90.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox90.AutoSize = true;
            this.checkBox90.Location = new System.Drawing.Point(155, 10);
            this.checkBox90.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox90.Name = "checkBox90";
            this.checkBox90.Size = new System.Drawing.Size(15, 14);
            this.checkBox90.TabIndex = 4;
            this.checkBox90.Tag = "ID, IntUpPCR";
            this.checkBox90.UseVisualStyleBackColor = true;
            this.checkBox90.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel142
            // 
            this.tableLayoutPanel142.ColumnCount = 3;
            this.tableLayoutPanel142.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel142.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel142.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel142.Controls.Add(this.label144, 0, 0);
            this.tableLayoutPanel142.Controls.Add(this.txtHKRBCir_down, 1, 0);
            this.tableLayoutPanel142.Controls.Add(this.checkBox91, 2, 0);
            this.tableLayoutPanel142.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel142.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel142.Name = "tableLayoutPanel142";
            this.tableLayoutPanel142.RowCount = 1;
            this.tableLayoutPanel142.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel142.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel142.TabIndex = 7;
            // 
            // label144
            // 
            this.label144.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(4, 3);
            this.label144.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(39, 28);
            this.label144.TabIndex = 0;
            this.label144.Text = "IR Down";
            this.toolTip1.SetToolTip(this.label144, "Interest rate risk calibrated through risk free curve shock down");
            // 
            // txtHKRBCir_down
            // 
            this.txtHKRBCir_down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCir_down.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCir_down.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCir_down.Name = "txtHKRBCir_down";
            this.txtHKRBCir_down.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCir_down.TabIndex = 1;
            this.txtHKRBCir_down.Tag = "ID, IntRateDownSingRBC";
            // 
            // checkBox91
            // 
            this.checkBox91.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox91.AutoSize = true;
            this.checkBox91.Location = new System.Drawing.Point(155, 10);
            this.checkBox91.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox91.Name = "checkBox91";
            this.checkBox91.Size = new System.Drawing.Size(15, 14);
            this.checkBox91.TabIndex = 4;
            this.checkBox91.Tag = "ID, IntDownPCR";
            this.checkBox91.UseVisualStyleBackColor = true;
            this.checkBox91.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel143
            // 
            this.tableLayoutPanel143.ColumnCount = 3;
            this.tableLayoutPanel143.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel143.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel143.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel143.Controls.Add(this.label145, 0, 0);
            this.tableLayoutPanel143.Controls.Add(this.txtHKRBCprop, 1, 0);
            this.tableLayoutPanel143.Controls.Add(this.checkBox92, 2, 0);
            this.tableLayoutPanel143.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel143.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel143.Name = "tableLayoutPanel143";
            this.tableLayoutPanel143.RowCount = 1;
            this.tableLayoutPanel143.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel143.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel143.TabIndex = 9;
            // 
            // label145
            // 
            this.label145.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(4, 10);
            this.label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(32, 14);
            this.label145.TabIndex = 0;
            this.label145.Text = "Prop";
            this.toolTip1.SetToolTip(this.label145, "Property price risk");
            // 
            // txtHKRBCprop
            // 
            this.txtHKRBCprop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCprop.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCprop.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCprop.Name = "txtHKRBCprop";
            this.txtHKRBCprop.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCprop.TabIndex = 1;
            this.txtHKRBCprop.Tag = "ID, PropertySingRBC";
            // 
            // checkBox92
            // 
            this.checkBox92.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox92.AutoSize = true;
            this.checkBox92.Location = new System.Drawing.Point(155, 10);
            this.checkBox92.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox92.Name = "checkBox92";
            this.checkBox92.Size = new System.Drawing.Size(15, 14);
            this.checkBox92.TabIndex = 5;
            this.checkBox92.Tag = "ID, PropertyPCR";
            this.checkBox92.UseVisualStyleBackColor = true;
            this.checkBox92.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel144
            // 
            this.tableLayoutPanel144.ColumnCount = 3;
            this.tableLayoutPanel144.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel144.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel144.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel144.Controls.Add(this.label146, 0, 0);
            this.tableLayoutPanel144.Controls.Add(this.txtHKRBCspd, 1, 0);
            this.tableLayoutPanel144.Controls.Add(this.checkBox93, 2, 0);
            this.tableLayoutPanel144.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel144.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel144.Name = "tableLayoutPanel144";
            this.tableLayoutPanel144.RowCount = 1;
            this.tableLayoutPanel144.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel144.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel144.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel144.TabIndex = 11;
            // 
            // label146
            // 
            this.label146.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(4, 10);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(28, 14);
            this.label146.TabIndex = 0;
            this.label146.Text = "Spd";
            this.toolTip1.SetToolTip(this.label146, "Credit Spread up risk calibrated through spread widening stress");
            // 
            // txtHKRBCspd
            // 
            this.txtHKRBCspd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCspd.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCspd.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCspd.Name = "txtHKRBCspd";
            this.txtHKRBCspd.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCspd.TabIndex = 1;
            this.txtHKRBCspd.Tag = "ID, SpdSingRBC";
            // 
            // checkBox93
            // 
            this.checkBox93.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox93.AutoSize = true;
            this.checkBox93.Location = new System.Drawing.Point(155, 10);
            this.checkBox93.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox93.Name = "checkBox93";
            this.checkBox93.Size = new System.Drawing.Size(15, 14);
            this.checkBox93.TabIndex = 5;
            this.checkBox93.Tag = "ID, SpdPCR";
            this.checkBox93.UseVisualStyleBackColor = true;
            this.checkBox93.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel145
            // 
            this.tableLayoutPanel145.ColumnCount = 3;
            this.tableLayoutPanel145.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel145.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel145.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel145.Controls.Add(this.label147, 0, 0);
            this.tableLayoutPanel145.Controls.Add(this.txtHKRBCcurr, 1, 0);
            this.tableLayoutPanel145.Controls.Add(this.checkBox94, 2, 0);
            this.tableLayoutPanel145.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel145.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel145.Name = "tableLayoutPanel145";
            this.tableLayoutPanel145.RowCount = 1;
            this.tableLayoutPanel145.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel145.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel145.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel145.TabIndex = 13;
            // 
            // label147
            // 
            this.label147.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(4, 10);
            this.label147.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(29, 14);
            this.label147.TabIndex = 0;
            this.label147.Text = "Curr";
            this.toolTip1.SetToolTip(this.label147, "Currency risk for all non-SGD currency exposures");
            // 
            // txtHKRBCcurr
            // 
            this.txtHKRBCcurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCcurr.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCcurr.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCcurr.Name = "txtHKRBCcurr";
            this.txtHKRBCcurr.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCcurr.TabIndex = 1;
            this.txtHKRBCcurr.Tag = "ID, CurrencySingRBC";
            // 
            // checkBox94
            // 
            this.checkBox94.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox94.AutoSize = true;
            this.checkBox94.Location = new System.Drawing.Point(155, 10);
            this.checkBox94.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox94.Name = "checkBox94";
            this.checkBox94.Size = new System.Drawing.Size(15, 14);
            this.checkBox94.TabIndex = 5;
            this.checkBox94.Tag = "ID, CurrencyPCR";
            this.checkBox94.UseVisualStyleBackColor = true;
            this.checkBox94.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel146
            // 
            this.tableLayoutPanel146.ColumnCount = 3;
            this.tableLayoutPanel146.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel146.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel146.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel146.Controls.Add(this.label148, 0, 0);
            this.tableLayoutPanel146.Controls.Add(this.txtHKRBCtotmkt, 1, 0);
            this.tableLayoutPanel146.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel146.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel146.Name = "tableLayoutPanel146";
            this.tableLayoutPanel146.RowCount = 1;
            this.tableLayoutPanel146.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel146.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel146.TabIndex = 15;
            // 
            // label148
            // 
            this.label148.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(4, 3);
            this.label148.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(44, 28);
            this.label148.TabIndex = 0;
            this.label148.Text = "Total Market";
            this.toolTip1.SetToolTip(this.label148, "Total market risk capital charge");
            // 
            // txtHKRBCtotmkt
            // 
            this.txtHKRBCtotmkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCtotmkt.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCtotmkt.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCtotmkt.Name = "txtHKRBCtotmkt";
            this.txtHKRBCtotmkt.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCtotmkt.TabIndex = 1;
            // 
            // tableLayoutPanel147
            // 
            this.tableLayoutPanel147.ColumnCount = 3;
            this.tableLayoutPanel147.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel147.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel147.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel147.Controls.Add(this.label149, 0, 0);
            this.tableLayoutPanel147.Controls.Add(this.txtHKRBCdivben, 1, 0);
            this.tableLayoutPanel147.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel147.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel147.Name = "tableLayoutPanel147";
            this.tableLayoutPanel147.RowCount = 1;
            this.tableLayoutPanel147.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel147.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel147.TabIndex = 17;
            // 
            // label149
            // 
            this.label149.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(4, 3);
            this.label149.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(43, 28);
            this.label149.TabIndex = 0;
            this.label149.Text = "Divers Ben";
            this.toolTip1.SetToolTip(this.label149, "Diversification Benefit - the difference between the arithmetic sum of the market" +
        " risk components and the total market risk risk capital");
            // 
            // txtHKRBCdivben
            // 
            this.txtHKRBCdivben.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCdivben.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCdivben.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCdivben.Name = "txtHKRBCdivben";
            this.txtHKRBCdivben.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCdivben.TabIndex = 1;
            // 
            // tableLayoutPanel148
            // 
            this.tableLayoutPanel148.ColumnCount = 3;
            this.tableLayoutPanel148.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel148.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel148.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel148.Controls.Add(this.label150, 0, 0);
            this.tableLayoutPanel148.Controls.Add(this.txtHKRBCroc, 1, 0);
            this.tableLayoutPanel148.Controls.Add(this.checkBox95, 2, 0);
            this.tableLayoutPanel148.Location = new System.Drawing.Point(4, 88);
            this.tableLayoutPanel148.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel148.Name = "tableLayoutPanel148";
            this.tableLayoutPanel148.RowCount = 1;
            this.tableLayoutPanel148.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel148.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel148.TabIndex = 19;
            // 
            // label150
            // 
            this.label150.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(4, 3);
            this.label150.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(48, 28);
            this.label150.TabIndex = 0;
            this.label150.Text = "Ret-on-PCR";
            this.toolTip1.SetToolTip(this.label150, "Return-on-capital under the Singapore RBC");
            // 
            // txtHKRBCroc
            // 
            this.txtHKRBCroc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCroc.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCroc.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCroc.Name = "txtHKRBCroc";
            this.txtHKRBCroc.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCroc.TabIndex = 1;
            // 
            // checkBox95
            // 
            this.checkBox95.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox95.AutoSize = true;
            this.checkBox95.Location = new System.Drawing.Point(155, 10);
            this.checkBox95.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox95.Name = "checkBox95";
            this.checkBox95.Size = new System.Drawing.Size(15, 14);
            this.checkBox95.TabIndex = 6;
            this.checkBox95.Tag = "ID, YldonPCR";
            this.checkBox95.UseVisualStyleBackColor = true;
            this.checkBox95.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tabLicat
            // 
            this.tabLicat.Controls.Add(this.chartLicat);
            this.tabLicat.Controls.Add(this.flowLayoutPanel13);
            this.tabLicat.Location = new System.Drawing.Point(4, 23);
            this.tabLicat.Name = "tabLicat";
            this.tabLicat.Size = new System.Drawing.Size(780, 316);
            this.tabLicat.TabIndex = 12;
            this.tabLicat.Text = "LICAT";
            this.tabLicat.UseVisualStyleBackColor = true;
            // 
            // chartLicat
            // 
            chartArea13.Name = "ChartArea1";
            this.chartLicat.ChartAreas.Add(chartArea13);
            this.chartLicat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            legend13.Name = "Legend1";
            this.chartLicat.Legends.Add(legend13);
            this.chartLicat.Location = new System.Drawing.Point(4, 84);
            this.chartLicat.Margin = new System.Windows.Forms.Padding(4);
            this.chartLicat.Name = "chartLicat";
            series109.ChartArea = "ChartArea1";
            series109.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series109.Color = System.Drawing.Color.Transparent;
            series109.Legend = "Legend1";
            series109.Name = "Series1";
            series109.YValuesPerPoint = 4;
            series110.ChartArea = "ChartArea1";
            series110.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series110.Legend = "Legend1";
            series110.Name = "Series2";
            series111.ChartArea = "ChartArea1";
            series111.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series111.Legend = "Legend1";
            series111.Name = "Series3";
            series112.ChartArea = "ChartArea1";
            series112.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series112.Legend = "Legend1";
            series112.Name = "Series4";
            series113.ChartArea = "ChartArea1";
            series113.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series113.Legend = "Legend1";
            series113.Name = "Series5";
            series114.ChartArea = "ChartArea1";
            series114.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series114.Legend = "Legend1";
            series114.Name = "Series6";
            series115.ChartArea = "ChartArea1";
            series115.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series115.Legend = "Legend1";
            series115.Name = "Series7";
            series116.ChartArea = "ChartArea1";
            series116.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series116.Color = System.Drawing.Color.Lime;
            series116.Legend = "Legend1";
            series116.Name = "Series8";
            series117.ChartArea = "ChartArea1";
            series117.Legend = "Legend1";
            series117.Name = "Series9";
            this.chartLicat.Series.Add(series109);
            this.chartLicat.Series.Add(series110);
            this.chartLicat.Series.Add(series111);
            this.chartLicat.Series.Add(series112);
            this.chartLicat.Series.Add(series113);
            this.chartLicat.Series.Add(series114);
            this.chartLicat.Series.Add(series115);
            this.chartLicat.Series.Add(series116);
            this.chartLicat.Series.Add(series117);
            this.chartLicat.Size = new System.Drawing.Size(770, 245);
            this.chartLicat.TabIndex = 75;
            this.chartLicat.Text = "chart1";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel162);
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel155);
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel158);
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel160);
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel161);
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel159);
            this.flowLayoutPanel13.Controls.Add(this.tableLayoutPanel163);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(770, 81);
            this.flowLayoutPanel13.TabIndex = 6;
            // 
            // tableLayoutPanel162
            // 
            this.tableLayoutPanel162.ColumnCount = 3;
            this.tableLayoutPanel162.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel162.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel162.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel162.Controls.Add(this.label164, 0, 0);
            this.tableLayoutPanel162.Controls.Add(this.txtLICATir, 1, 0);
            this.tableLayoutPanel162.Controls.Add(this.checkBox103, 2, 0);
            this.tableLayoutPanel162.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel162.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel162.Name = "tableLayoutPanel162";
            this.tableLayoutPanel162.RowCount = 1;
            this.tableLayoutPanel162.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel162.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel162.TabIndex = 3;
            // 
            // label164
            // 
            this.label164.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(4, 10);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(52, 14);
            this.label164.TabIndex = 0;
            this.label164.Text = "Int Rate";
            this.toolTip1.SetToolTip(this.label164, "Diversification Benefit - the difference between the arithmetic sum of the market" +
        " risk components and the total market risk risk capital");
            // 
            // txtLICATir
            // 
            this.txtLICATir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLICATir.Location = new System.Drawing.Point(64, 6);
            this.txtLICATir.Margin = new System.Windows.Forms.Padding(4);
            this.txtLICATir.Name = "txtLICATir";
            this.txtLICATir.Size = new System.Drawing.Size(82, 22);
            this.txtLICATir.TabIndex = 1;
            // 
            // checkBox103
            // 
            this.checkBox103.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox103.AutoSize = true;
            this.checkBox103.Location = new System.Drawing.Point(155, 10);
            this.checkBox103.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox103.Name = "checkBox103";
            this.checkBox103.Size = new System.Drawing.Size(15, 14);
            this.checkBox103.TabIndex = 4;
            this.checkBox103.Tag = "ID, IntRateRiskLICAT, licatWorldRegion, DDDStressLICAT, UNDStressLICAT, UUUStress" +
    "LICAT, DUUStressLICAT";
            this.checkBox103.UseVisualStyleBackColor = true;
            this.checkBox103.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel155
            // 
            this.tableLayoutPanel155.ColumnCount = 3;
            this.tableLayoutPanel155.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel155.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel155.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel155.Controls.Add(this.label157, 0, 0);
            this.tableLayoutPanel155.Controls.Add(this.txtLICATeq, 1, 0);
            this.tableLayoutPanel155.Controls.Add(this.checkBox102, 2, 0);
            this.tableLayoutPanel155.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel155.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel155.Name = "tableLayoutPanel155";
            this.tableLayoutPanel155.RowCount = 1;
            this.tableLayoutPanel155.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel155.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel155.TabIndex = 5;
            // 
            // label157
            // 
            this.label157.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(4, 10);
            this.label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(41, 14);
            this.label157.TabIndex = 0;
            this.label157.Text = "Equity";
            this.toolTip1.SetToolTip(this.label157, "Equity risk capital charge");
            // 
            // txtLICATeq
            // 
            this.txtLICATeq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLICATeq.Location = new System.Drawing.Point(64, 6);
            this.txtLICATeq.Margin = new System.Windows.Forms.Padding(4);
            this.txtLICATeq.Name = "txtLICATeq";
            this.txtLICATeq.Size = new System.Drawing.Size(82, 22);
            this.txtLICATeq.TabIndex = 1;
            // 
            // checkBox102
            // 
            this.checkBox102.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox102.AutoSize = true;
            this.checkBox102.Location = new System.Drawing.Point(155, 10);
            this.checkBox102.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox102.Name = "checkBox102";
            this.checkBox102.Size = new System.Drawing.Size(15, 14);
            this.checkBox102.TabIndex = 3;
            this.checkBox102.Tag = "ID, EquityRiskLICAT";
            this.checkBox102.UseVisualStyleBackColor = true;
            this.checkBox102.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel158
            // 
            this.tableLayoutPanel158.ColumnCount = 3;
            this.tableLayoutPanel158.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel158.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel158.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel158.Controls.Add(this.label160, 0, 0);
            this.tableLayoutPanel158.Controls.Add(this.txtLICATprop, 1, 0);
            this.tableLayoutPanel158.Controls.Add(this.checkBox105, 2, 0);
            this.tableLayoutPanel158.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel158.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel158.Name = "tableLayoutPanel158";
            this.tableLayoutPanel158.RowCount = 1;
            this.tableLayoutPanel158.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel158.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel158.TabIndex = 7;
            // 
            // label160
            // 
            this.label160.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(4, 10);
            this.label160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(32, 14);
            this.label160.TabIndex = 0;
            this.label160.Text = "Prop";
            this.toolTip1.SetToolTip(this.label160, "Property price risk");
            // 
            // txtLICATprop
            // 
            this.txtLICATprop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLICATprop.Location = new System.Drawing.Point(64, 6);
            this.txtLICATprop.Margin = new System.Windows.Forms.Padding(4);
            this.txtLICATprop.Name = "txtLICATprop";
            this.txtLICATprop.Size = new System.Drawing.Size(82, 22);
            this.txtLICATprop.TabIndex = 1;
            this.txtLICATprop.Tag = "ID, PropertySingRBC";
            // 
            // checkBox105
            // 
            this.checkBox105.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox105.AutoSize = true;
            this.checkBox105.Location = new System.Drawing.Point(155, 10);
            this.checkBox105.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox105.Name = "checkBox105";
            this.checkBox105.Size = new System.Drawing.Size(15, 14);
            this.checkBox105.TabIndex = 5;
            this.checkBox105.Tag = "ID, PropertyRiskLICAT";
            this.checkBox105.UseVisualStyleBackColor = true;
            this.checkBox105.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel160
            // 
            this.tableLayoutPanel160.ColumnCount = 3;
            this.tableLayoutPanel160.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel160.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel160.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel160.Controls.Add(this.label162, 0, 0);
            this.tableLayoutPanel160.Controls.Add(this.txtLICATcurr, 1, 0);
            this.tableLayoutPanel160.Controls.Add(this.checkBox107, 2, 0);
            this.tableLayoutPanel160.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel160.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel160.Name = "tableLayoutPanel160";
            this.tableLayoutPanel160.RowCount = 1;
            this.tableLayoutPanel160.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel160.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel160.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel160.TabIndex = 9;
            // 
            // label162
            // 
            this.label162.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(4, 10);
            this.label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(29, 14);
            this.label162.TabIndex = 0;
            this.label162.Text = "Curr";
            this.toolTip1.SetToolTip(this.label162, "Currency risk for all non-SGD currency exposures");
            // 
            // txtLICATcurr
            // 
            this.txtLICATcurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLICATcurr.Location = new System.Drawing.Point(64, 6);
            this.txtLICATcurr.Margin = new System.Windows.Forms.Padding(4);
            this.txtLICATcurr.Name = "txtLICATcurr";
            this.txtLICATcurr.Size = new System.Drawing.Size(82, 22);
            this.txtLICATcurr.TabIndex = 1;
            this.txtLICATcurr.Tag = "ID, CurrencySingRBC";
            // 
            // checkBox107
            // 
            this.checkBox107.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox107.AutoSize = true;
            this.checkBox107.Location = new System.Drawing.Point(155, 10);
            this.checkBox107.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox107.Name = "checkBox107";
            this.checkBox107.Size = new System.Drawing.Size(15, 14);
            this.checkBox107.TabIndex = 5;
            this.checkBox107.Tag = "ID, FXRiskLICAT";
            this.checkBox107.UseVisualStyleBackColor = true;
            this.checkBox107.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel161
            // 
            this.tableLayoutPanel161.ColumnCount = 3;
            this.tableLayoutPanel161.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel161.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel161.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel161.Controls.Add(this.label163, 0, 0);
            this.tableLayoutPanel161.Controls.Add(this.txtLICATmkt, 1, 0);
            this.tableLayoutPanel161.Controls.Add(this.checkBox104, 2, 0);
            this.tableLayoutPanel161.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel161.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel161.Name = "tableLayoutPanel161";
            this.tableLayoutPanel161.RowCount = 1;
            this.tableLayoutPanel161.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel161.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel161.TabIndex = 11;
            // 
            // label163
            // 
            this.label163.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(4, 3);
            this.label163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(44, 28);
            this.label163.TabIndex = 0;
            this.label163.Text = "Total Market";
            this.toolTip1.SetToolTip(this.label163, "Total market risk capital charge");
            // 
            // txtLICATmkt
            // 
            this.txtLICATmkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLICATmkt.Location = new System.Drawing.Point(64, 6);
            this.txtLICATmkt.Margin = new System.Windows.Forms.Padding(4);
            this.txtLICATmkt.Name = "txtLICATmkt";
            this.txtLICATmkt.Size = new System.Drawing.Size(82, 22);
            this.txtLICATmkt.TabIndex = 1;
            // 
            // checkBox104
            // 
            this.checkBox104.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox104.AutoSize = true;
            this.checkBox104.Location = new System.Drawing.Point(155, 10);
            this.checkBox104.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox104.Name = "checkBox104";
            this.checkBox104.Size = new System.Drawing.Size(15, 14);
            this.checkBox104.TabIndex = 6;
            this.checkBox104.Tag = "ID, MarketRiskLICAT";
            this.checkBox104.UseVisualStyleBackColor = true;
            this.checkBox104.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel159
            // 
            this.tableLayoutPanel159.ColumnCount = 3;
            this.tableLayoutPanel159.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel159.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel159.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel159.Controls.Add(this.label161, 0, 0);
            this.tableLayoutPanel159.Controls.Add(this.txtLICATcredit, 1, 0);
            this.tableLayoutPanel159.Controls.Add(this.checkBox106, 2, 0);
            this.tableLayoutPanel159.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel159.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel159.Name = "tableLayoutPanel159";
            this.tableLayoutPanel159.RowCount = 1;
            this.tableLayoutPanel159.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel159.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel159.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel159.TabIndex = 13;
            // 
            // label161
            // 
            this.label161.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(4, 10);
            this.label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(39, 14);
            this.label161.TabIndex = 0;
            this.label161.Text = "Credit";
            this.toolTip1.SetToolTip(this.label161, "Credit Spread up risk calibrated through spread widening stress");
            // 
            // txtLICATcredit
            // 
            this.txtLICATcredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLICATcredit.Location = new System.Drawing.Point(64, 6);
            this.txtLICATcredit.Margin = new System.Windows.Forms.Padding(4);
            this.txtLICATcredit.Name = "txtLICATcredit";
            this.txtLICATcredit.Size = new System.Drawing.Size(82, 22);
            this.txtLICATcredit.TabIndex = 1;
            this.txtLICATcredit.Tag = "ID, SpdSingRBC";
            // 
            // checkBox106
            // 
            this.checkBox106.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox106.AutoSize = true;
            this.checkBox106.Location = new System.Drawing.Point(155, 10);
            this.checkBox106.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox106.Name = "checkBox106";
            this.checkBox106.Size = new System.Drawing.Size(15, 14);
            this.checkBox106.TabIndex = 5;
            this.checkBox106.Tag = "ID, CreditRiskLICAT";
            this.checkBox106.UseVisualStyleBackColor = true;
            this.checkBox106.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel163
            // 
            this.tableLayoutPanel163.ColumnCount = 3;
            this.tableLayoutPanel163.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel163.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel163.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel163.Controls.Add(this.label165, 0, 0);
            this.tableLayoutPanel163.Controls.Add(this.txtLICATroc, 1, 0);
            this.tableLayoutPanel163.Controls.Add(this.checkBox108, 2, 0);
            this.tableLayoutPanel163.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel163.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel163.Name = "tableLayoutPanel163";
            this.tableLayoutPanel163.RowCount = 1;
            this.tableLayoutPanel163.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel163.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel163.TabIndex = 15;
            // 
            // label165
            // 
            this.label165.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(4, 3);
            this.label165.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(48, 28);
            this.label165.TabIndex = 0;
            this.label165.Text = "Ret-on-LICAT";
            this.toolTip1.SetToolTip(this.label165, "Return-on-capital under the Singapore RBC");
            // 
            // txtLICATroc
            // 
            this.txtLICATroc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLICATroc.Location = new System.Drawing.Point(64, 6);
            this.txtLICATroc.Margin = new System.Windows.Forms.Padding(4);
            this.txtLICATroc.Name = "txtLICATroc";
            this.txtLICATroc.Size = new System.Drawing.Size(82, 22);
            this.txtLICATroc.TabIndex = 1;
            // 
            // checkBox108
            // 
            this.checkBox108.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox108.AutoSize = true;
            this.checkBox108.Location = new System.Drawing.Point(155, 10);
            this.checkBox108.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox108.Name = "checkBox108";
            this.checkBox108.Size = new System.Drawing.Size(15, 14);
            this.checkBox108.TabIndex = 6;
            this.checkBox108.Tag = "ID, YldonLICAT";
            this.checkBox108.UseVisualStyleBackColor = true;
            this.checkBox108.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // flpPortCtrls
            // 
            this.flpPortCtrls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flpPortCtrls.Controls.Add(this.btnPortCalcSCRs);
            this.flpPortCtrls.Controls.Add(this.btnSCRReport);
            this.flpPortCtrls.Controls.Add(this.btnPortChkAll);
            this.flpPortCtrls.Controls.Add(this.btnPortUnchkAll);
            this.flpPortCtrls.Controls.Add(this.btnPortExport);
            this.flpPortCtrls.Controls.Add(this.btnCashflows);
            this.flpPortCtrls.Controls.Add(this.btnDownloadChart);
            this.flpPortCtrls.Controls.Add(this.btnTripartiteV6);
            this.flpPortCtrls.Controls.Add(this.chkPortFixTab);
            this.flpPortCtrls.Controls.Add(this.chkSIICalcsOnly);
            this.flpPortCtrls.Controls.Add(this.tableLayoutPanel4);
            this.flpPortCtrls.Controls.Add(this.tableLayoutPanel125);
            this.flpPortCtrls.Location = new System.Drawing.Point(792, -4);
            this.flpPortCtrls.Margin = new System.Windows.Forms.Padding(4);
            this.flpPortCtrls.Name = "flpPortCtrls";
        }
    }
}
