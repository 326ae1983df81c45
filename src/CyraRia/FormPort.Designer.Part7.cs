namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataVisualization.Charting.Legend legendCross = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesCross11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaLagic = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendLagic = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesLagic9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            legendCross.Name = "Legend1";
            ChartCROSS.Legends.Add(legendCross);
            ChartCROSS.Location = new System.Drawing.Point(4, 139);
            ChartCROSS.Margin = new System.Windows.Forms.Padding(4);
            ChartCROSS.Name = "ChartCROSS";
            seriesCross1.ChartArea = "ChartArea1";
            seriesCross1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross1.Color = System.Drawing.Color.Transparent;
            seriesCross1.Legend = "Legend1";
            seriesCross1.Name = "Series1";
            seriesCross1.YValuesPerPoint = 4;
            seriesCross2.ChartArea = "ChartArea1";
            seriesCross2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross2.Legend = "Legend1";
            seriesCross2.Name = "Series2";
            seriesCross3.ChartArea = "ChartArea1";
            seriesCross3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross3.Legend = "Legend1";
            seriesCross3.Name = "Series3";
            seriesCross4.ChartArea = "ChartArea1";
            seriesCross4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross4.Legend = "Legend1";
            seriesCross4.Name = "Series4";
            seriesCross5.ChartArea = "ChartArea1";
            seriesCross5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross5.Legend = "Legend1";
            seriesCross5.Name = "Series5";
            seriesCross6.ChartArea = "ChartArea1";
            seriesCross6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross6.Legend = "Legend1";
            seriesCross6.Name = "Series6";
            seriesCross7.ChartArea = "ChartArea1";
            seriesCross7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross7.Legend = "Legend1";
            seriesCross7.Name = "Series7";
            seriesCross8.ChartArea = "ChartArea1";
            seriesCross8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross8.Color = System.Drawing.Color.Lime;
            seriesCross8.Legend = "Legend1";
            seriesCross8.Name = "Series8";
            seriesCross9.ChartArea = "ChartArea1";
            seriesCross9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross9.Legend = "Legend1";
            seriesCross9.Name = "Series9";
            seriesCross10.ChartArea = "ChartArea1";
            seriesCross10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesCross10.Legend = "Legend1";
            seriesCross10.Name = "Series10";
            seriesCross11.ChartArea = "ChartArea1";
            seriesCross11.Legend = "Legend1";
            seriesCross11.Name = "Series11";
            ChartCROSS.Series.Add(seriesCross1);
            ChartCROSS.Series.Add(seriesCross2);
            ChartCROSS.Series.Add(seriesCross3);
            ChartCROSS.Series.Add(seriesCross4);
            ChartCROSS.Series.Add(seriesCross5);
            ChartCROSS.Series.Add(seriesCross6);
            ChartCROSS.Series.Add(seriesCross7);
            ChartCROSS.Series.Add(seriesCross8);
            ChartCROSS.Series.Add(seriesCross9);
            ChartCROSS.Series.Add(seriesCross10);
            ChartCROSS.Series.Add(seriesCross11);
            ChartCROSS.Size = new System.Drawing.Size(772, 181);
            ChartCROSS.TabIndex = 74;
            ChartCROSS.Text = "chartSIISCR";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel6.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel76);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel69);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel77);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel78);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel79);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel82);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel83);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel84);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel85);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel88);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel80);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(776, 131);
            this.flowLayoutPanel6.TabIndex = 1;
            // 
            // tableLayoutPanel76
            // 
            this.tableLayoutPanel76.ColumnCount = 3;
            this.tableLayoutPanel76.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel76.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel76.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel76.Controls.Add(this.label78, 0, 0);
            this.tableLayoutPanel76.Controls.Add(this.txtPortEMGrowthCROSS, 1, 0);
            this.tableLayoutPanel76.Controls.Add(this.checkBox50, 2, 0);
            this.tableLayoutPanel76.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel76.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel76.Name = "tableLayoutPanel76";
            this.tableLayoutPanel76.RowCount = 1;
            this.tableLayoutPanel76.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel76.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel76.TabIndex = 3;
            // 
            // label78
            // 
            this.label78.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(4, 3);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(48, 28);
            this.label78.TabIndex = 0;
            this.label78.Text = "EM Growth";
            this.toolTip1.SetToolTip(this.label78, "Emerging market (ex-China) growth asset price risk");
            // 
            // txtPortEMGrowthCROSS
            // 
            this.txtPortEMGrowthCROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEMGrowthCROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortEMGrowthCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEMGrowthCROSS.Name = "txtPortEMGrowthCROSS";
            this.txtPortEMGrowthCROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortEMGrowthCROSS.TabIndex = 1;
            // 
            // checkBox50
            // 
            this.checkBox50.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox50.AutoSize = true;
            this.checkBox50.Location = new System.Drawing.Point(155, 10);
            this.checkBox50.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Size = new System.Drawing.Size(15, 14);
            this.checkBox50.TabIndex = 3;
            this.checkBox50.Tag = "ID, CROSS_Foreign_EM_Growth";
            this.checkBox50.UseVisualStyleBackColor = true;
            this.checkBox50.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel69
            // 
            this.tableLayoutPanel69.ColumnCount = 3;
            this.tableLayoutPanel69.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel69.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel69.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel69.Controls.Add(this.label77, 0, 0);
            this.tableLayoutPanel69.Controls.Add(this.txtPortDMGrowthCROSS, 1, 0);
            this.tableLayoutPanel69.Controls.Add(this.checkBox49, 2, 0);
            this.tableLayoutPanel69.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel69.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel69.Name = "tableLayoutPanel69";
            this.tableLayoutPanel69.RowCount = 1;
            this.tableLayoutPanel69.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel69.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel69.TabIndex = 5;
            // 
            // label77
            // 
            this.label77.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(4, 3);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(48, 28);
            this.label77.TabIndex = 0;
            this.label77.Text = "DM Growth";
            this.toolTip1.SetToolTip(this.label77, "Developed market growth asset price risk");
            // 
            // txtPortDMGrowthCROSS
            // 
            this.txtPortDMGrowthCROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortDMGrowthCROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortDMGrowthCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDMGrowthCROSS.Name = "txtPortDMGrowthCROSS";
            this.txtPortDMGrowthCROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortDMGrowthCROSS.TabIndex = 1;
            // 
            // checkBox49
            // 
            this.checkBox49.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox49.AutoSize = true;
            this.checkBox49.Location = new System.Drawing.Point(155, 10);
            this.checkBox49.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Size = new System.Drawing.Size(15, 14);
            this.checkBox49.TabIndex = 2;
            this.checkBox49.Tag = "ID, CROSS_Foreign_DM_Growth";
            this.checkBox49.UseVisualStyleBackColor = true;
            this.checkBox49.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel77
            // 
            this.tableLayoutPanel77.ColumnCount = 3;
            this.tableLayoutPanel77.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel77.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel77.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel77.Controls.Add(this.label79, 0, 0);
            this.tableLayoutPanel77.Controls.Add(this.txtPortDMFICROSS, 1, 0);
            this.tableLayoutPanel77.Controls.Add(this.checkBox51, 2, 0);
            this.tableLayoutPanel77.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel77.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel77.Name = "tableLayoutPanel77";
            this.tableLayoutPanel77.RowCount = 1;
            this.tableLayoutPanel77.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel77.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel77.TabIndex = 7;
            // 
            // label79
            // 
            this.label79.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(4, 10);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(38, 14);
            this.label79.TabIndex = 2;
            this.label79.Text = "DM FI";
            this.toolTip1.SetToolTip(this.label79, "Developed market fixed income asset price risk");
            // 
            // txtPortDMFICROSS
            // 
            this.txtPortDMFICROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortDMFICROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortDMFICROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDMFICROSS.Name = "txtPortDMFICROSS";
            this.txtPortDMFICROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortDMFICROSS.TabIndex = 1;
            // 
            // checkBox51
            // 
            this.checkBox51.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox51.AutoSize = true;
            this.checkBox51.Location = new System.Drawing.Point(155, 10);
            this.checkBox51.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Size = new System.Drawing.Size(15, 14);
            this.checkBox51.TabIndex = 3;
            this.checkBox51.Tag = "ID, CROSS_Foreign_DM_FI";
            this.checkBox51.UseVisualStyleBackColor = true;
            this.checkBox51.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel78
            // 
            this.tableLayoutPanel78.ColumnCount = 3;
            this.tableLayoutPanel78.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel78.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel78.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel78.Controls.Add(this.label80, 0, 0);
            this.tableLayoutPanel78.Controls.Add(this.txtPortEMFICROSS, 1, 0);
            this.tableLayoutPanel78.Controls.Add(this.checkBox52, 2, 0);
            this.tableLayoutPanel78.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel78.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel78.Name = "tableLayoutPanel78";
            this.tableLayoutPanel78.RowCount = 1;
            this.tableLayoutPanel78.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel78.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel78.TabIndex = 9;
            // 
            // label80
            // 
            this.label80.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(4, 10);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(37, 14);
            this.label80.TabIndex = 2;
            this.label80.Text = "EM FI";
            this.toolTip1.SetToolTip(this.label80, "Emerging market (ex-China) fixed income asset price risk");
            // 
            // txtPortEMFICROSS
            // 
            this.txtPortEMFICROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEMFICROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortEMFICROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEMFICROSS.Name = "txtPortEMFICROSS";
            this.txtPortEMFICROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortEMFICROSS.TabIndex = 1;
            // 
            // checkBox52
            // 
            this.checkBox52.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox52.AutoSize = true;
            this.checkBox52.Location = new System.Drawing.Point(155, 10);
            this.checkBox52.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Size = new System.Drawing.Size(15, 14);
            this.checkBox52.TabIndex = 3;
            this.checkBox52.Tag = "ID, CROSS_Foreign_EM_FI";
            this.checkBox52.UseVisualStyleBackColor = true;
            this.checkBox52.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel79
            // 
            this.tableLayoutPanel79.ColumnCount = 3;
            this.tableLayoutPanel79.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel79.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel79.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel79.Controls.Add(this.label81, 0, 0);
            this.tableLayoutPanel79.Controls.Add(this.txtPortFXCROSS, 1, 0);
            this.tableLayoutPanel79.Controls.Add(this.checkBox53, 2, 0);
            this.tableLayoutPanel79.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel79.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel79.Name = "tableLayoutPanel79";
            this.tableLayoutPanel79.RowCount = 1;
            this.tableLayoutPanel79.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel79.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel79.TabIndex = 11;
            // 
            // label81
            // 
            this.label81.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(4, 10);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(20, 14);
            this.label81.TabIndex = 2;
            this.label81.Text = "FX";
            this.toolTip1.SetToolTip(this.label81, "FX risk (from CNY perspective)");
            // 
            // txtPortFXCROSS
            // 
            this.txtPortFXCROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortFXCROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortFXCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortFXCROSS.Name = "txtPortFXCROSS";
            this.txtPortFXCROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortFXCROSS.TabIndex = 1;
            // 
            // checkBox53
            // 
            this.checkBox53.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox53.AutoSize = true;
            this.checkBox53.Location = new System.Drawing.Point(155, 10);
            this.checkBox53.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Size = new System.Drawing.Size(15, 14);
            this.checkBox53.TabIndex = 4;
            this.checkBox53.Tag = "ID, CROSS_Foreign_Currency_Risk";
            this.checkBox53.UseVisualStyleBackColor = true;
            this.checkBox53.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel82
            // 
            this.tableLayoutPanel82.ColumnCount = 3;
            this.tableLayoutPanel82.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel82.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel82.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel82.Controls.Add(this.label84, 0, 0);
            this.tableLayoutPanel82.Controls.Add(this.txtPortDomesIntRateCROSS, 1, 0);
            this.tableLayoutPanel82.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel82.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel82.Name = "tableLayoutPanel82";
            this.tableLayoutPanel82.RowCount = 1;
            this.tableLayoutPanel82.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel82.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel82.TabIndex = 13;
            // 
            // label84
            // 
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(4, 3);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(48, 28);
            this.label84.TabIndex = 0;
            this.label84.Text = "Domes IntRate";
            this.toolTip1.SetToolTip(this.label84, "Domestic market (China) interest rate risk. Note this is not calculated, but a user-given input in the SCR Calculator");
            // 
            // txtPortDomesIntRateCROSS
            // 
            this.txtPortDomesIntRateCROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortDomesIntRateCROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortDomesIntRateCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDomesIntRateCROSS.Name = "txtPortDomesIntRateCROSS";
            this.txtPortDomesIntRateCROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortDomesIntRateCROSS.TabIndex = 1;
            // 
            // tableLayoutPanel83
            // 
            this.tableLayoutPanel83.ColumnCount = 3;
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel83.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel83.Controls.Add(this.label85, 0, 0);
            this.tableLayoutPanel83.Controls.Add(this.txtPortDomesGrowthCROSS, 1, 0);
            this.tableLayoutPanel83.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel83.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel83.Name = "tableLayoutPanel83";
            this.tableLayoutPanel83.RowCount = 1;
            this.tableLayoutPanel83.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel83.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel83.TabIndex = 15;
            // 
            // label85
            // 
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(4, 3);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(48, 28);
            this.label85.TabIndex = 0;
            this.label85.Text = "Domes Growth";
            this.toolTip1.SetToolTip(this.label85, "Domestic market (China) growth asset price risk. Note this is not calculated, but" +
        " a user-given input in the SCR Calculator");
            // 
            // txtPortDomesGrowthCROSS
            // 
            this.txtPortDomesGrowthCROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortDomesGrowthCROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortDomesGrowthCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDomesGrowthCROSS.Name = "txtPortDomesGrowthCROSS";
            this.txtPortDomesGrowthCROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortDomesGrowthCROSS.TabIndex = 1;
            // 
            // tableLayoutPanel84
            // 
            this.tableLayoutPanel84.ColumnCount = 3;
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel84.Controls.Add(this.label86, 0, 0);
            this.tableLayoutPanel84.Controls.Add(this.txtPortDomesRECROSS, 1, 0);
            this.tableLayoutPanel84.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel84.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel84.Name = "tableLayoutPanel84";
            this.tableLayoutPanel84.RowCount = 1;
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel84.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel84.TabIndex = 17;
            // 
            // label86
            // 
            this.label86.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(4, 3);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(48, 28);
            this.label86.TabIndex = 0;
            this.label86.Text = "Domes RE";
            this.toolTip1.SetToolTip(this.label86, "Domestic market (China) real estate price risk. Note this is not calculated, but " +
        "a user-given input in the SCR Calculator");
            // 
            // txtPortDomesRECROSS
            // 
            this.txtPortDomesRECROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortDomesRECROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortDomesRECROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDomesRECROSS.Name = "txtPortDomesRECROSS";
            this.txtPortDomesRECROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortDomesRECROSS.TabIndex = 1;
            // 
            // tableLayoutPanel85
            // 
            this.tableLayoutPanel85.ColumnCount = 3;
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel85.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel85.Controls.Add(this.label87, 0, 0);
            this.tableLayoutPanel85.Controls.Add(this.txtPortTotalMktCROSS, 1, 0);
            this.tableLayoutPanel85.Location = new System.Drawing.Point(4, 88);
            this.tableLayoutPanel85.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel85.Name = "tableLayoutPanel85";
            this.tableLayoutPanel85.RowCount = 1;
            this.tableLayoutPanel85.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel85.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel85.TabIndex = 19;
            // 
            // label87
            // 
            this.label87.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(4, 3);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(44, 28);
            this.label87.TabIndex = 0;
            this.label87.Text = "Total Market";
            this.toolTip1.SetToolTip(this.label87, "Total market risk, an aggregated value from the previous six entries");
            // 
            // txtPortTotalMktCROSS
            // 
            this.txtPortTotalMktCROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortTotalMktCROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortTotalMktCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortTotalMktCROSS.Name = "txtPortTotalMktCROSS";
            this.txtPortTotalMktCROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortTotalMktCROSS.TabIndex = 1;
            // 
            // tableLayoutPanel88
            // 
            this.tableLayoutPanel88.ColumnCount = 3;
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel88.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel88.Controls.Add(this.label90, 0, 0);
            this.tableLayoutPanel88.Controls.Add(this.txtPortDivBenCROSS, 1, 0);
            this.tableLayoutPanel88.Location = new System.Drawing.Point(187, 88);
            this.tableLayoutPanel88.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel88.Name = "tableLayoutPanel88";
            this.tableLayoutPanel88.RowCount = 1;
            this.tableLayoutPanel88.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel88.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel88.TabIndex = 21;
            // 
            // label90
            // 
            this.label90.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(4, 3);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(43, 28);
            this.label90.TabIndex = 0;
            this.label90.Text = "Divers Ben";
            this.toolTip1.SetToolTip(this.label90, "Diversification Benefit - the difference between the arithmetic sum of the six ma" +
        "rket risks and the total market risk risk capital");
            // 
            // txtPortDivBenCROSS
            // 
            this.txtPortDivBenCROSS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortDivBenCROSS.Location = new System.Drawing.Point(64, 6);
            this.txtPortDivBenCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortDivBenCROSS.Name = "txtPortDivBenCROSS";
            this.txtPortDivBenCROSS.Size = new System.Drawing.Size(82, 22);
            this.txtPortDivBenCROSS.TabIndex = 1;
            // 
            // tableLayoutPanel80
            // 
            this.tableLayoutPanel80.ColumnCount = 3;
            this.tableLayoutPanel80.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel80.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel80.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel80.Controls.Add(this.btnPortRedrawCROSS, 1, 0);
            this.tableLayoutPanel80.Location = new System.Drawing.Point(370, 88);
            this.tableLayoutPanel80.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel80.Name = "tableLayoutPanel80";
            this.tableLayoutPanel80.RowCount = 1;
            this.tableLayoutPanel80.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel80.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel80.TabIndex = 22;
            // 
            // btnPortRedrawCROSS
            // 
            this.btnPortRedrawCROSS.Location = new System.Drawing.Point(64, 4);
            this.btnPortRedrawCROSS.Margin = new System.Windows.Forms.Padding(4);
            this.btnPortRedrawCROSS.Name = "btnPortRedrawCROSS";
            this.btnPortRedrawCROSS.Size = new System.Drawing.Size(82, 25);
            this.btnPortRedrawCROSS.TabIndex = 1;
            this.btnPortRedrawCROSS.Text = "Redraw";
            this.toolTip1.SetToolTip(this.btnPortRedrawCROSS, "Redraw the capital waterfall according to the individual inputbox values of marke" +
        "t risk capital.");
            this.btnPortRedrawCROSS.UseVisualStyleBackColor = true;
            this.btnPortRedrawCROSS.Click += new System.EventHandler(this.btnPortRedrawCROSS_Click);
            // 
            // tabLAGIC
            // 
            this.tabLAGIC.Controls.Add(this.ChartLAGIC);
            this.tabLAGIC.Controls.Add(this.flowLayoutPanel7);
            this.tabLAGIC.Location = new System.Drawing.Point(4, 23);
            this.tabLAGIC.Margin = new System.Windows.Forms.Padding(4);
            this.tabLAGIC.Name = "tabLAGIC";
            this.tabLAGIC.Size = new System.Drawing.Size(780, 316);
            this.tabLAGIC.TabIndex = 6;
            this.tabLAGIC.Text = "LAGIC";
            this.tabLAGIC.UseVisualStyleBackColor = true;
            // 
            // ChartLAGIC
            // 
            this.ChartLAGIC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            chartAreaLagic.Name = "ChartArea1";
            this.ChartLAGIC.ChartAreas.Add(chartAreaLagic);
            legendLagic.Name = "Legend1";
            this.ChartLAGIC.Legends.Add(legendLagic);
            this.ChartLAGIC.Location = new System.Drawing.Point(4, 135);
            this.ChartLAGIC.Margin = new System.Windows.Forms.Padding(4);
            this.ChartLAGIC.Name = "ChartLAGIC";
            seriesLagic1.ChartArea = "ChartArea1";
            seriesLagic1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic1.Color = System.Drawing.Color.Transparent;
            seriesLagic1.Legend = "Legend1";
            seriesLagic1.Name = "Series1";
            seriesLagic1.YValuesPerPoint = 4;
            seriesLagic2.ChartArea = "ChartArea1";
            seriesLagic2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic2.Legend = "Legend1";
            seriesLagic2.Name = "Series2";
            seriesLagic3.ChartArea = "ChartArea1";
            seriesLagic3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic3.Legend = "Legend1";
            seriesLagic3.Name = "Series3";
            seriesLagic4.ChartArea = "ChartArea1";
            seriesLagic4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic4.Legend = "Legend1";
            seriesLagic4.Name = "Series4";
            seriesLagic5.ChartArea = "ChartArea1";
            seriesLagic5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic5.Legend = "Legend1";
            seriesLagic5.Name = "Series5";
            seriesLagic6.ChartArea = "ChartArea1";
            seriesLagic6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic6.Legend = "Legend1";
            seriesLagic6.Name = "Series6";
            seriesLagic7.ChartArea = "ChartArea1";
            seriesLagic7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic7.Legend = "Legend1";
            seriesLagic7.Name = "Series7";
            seriesLagic8.ChartArea = "ChartArea1";
            seriesLagic8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            seriesLagic8.Color = System.Drawing.Color.Lime;
            seriesLagic8.Legend = "Legend1";
            seriesLagic8.Name = "Series8";
            seriesLagic9.ChartArea = "ChartArea1";
            seriesLagic9.Legend = "Legend1";
            seriesLagic9.Name = "Series9";
            this.ChartLAGIC.Series.Add(seriesLagic1);
            this.ChartLAGIC.Series.Add(seriesLagic2);
            this.ChartLAGIC.Series.Add(seriesLagic3);
            this.ChartLAGIC.Series.Add(seriesLagic4);
            this.ChartLAGIC.Series.Add(seriesLagic5);
            this.ChartLAGIC.Series.Add(seriesLagic6);
            this.ChartLAGIC.Series.Add(seriesLagic7);
            this.ChartLAGIC.Series.Add(seriesLagic8);
            this.ChartLAGIC.Series.Add(seriesLagic9);
            this.ChartLAGIC.Size = new System.Drawing.Size(776, 186);
            this.ChartLAGIC.TabIndex = 75;
            this.ChartLAGIC.Text = "chartSIISCR";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel7.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel86);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel87);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel89);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel90);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel91);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel92);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel93);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel94);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel98);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel95);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel96);
            this.flowLayoutPanel7.Controls.Add(this.tableLayoutPanel99);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(784, 127);
            this.flowLayoutPanel7.TabIndex = 2;
            // 
            // tableLayoutPanel86
            // 
            this.tableLayoutPanel86.ColumnCount = 3;
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel86.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel86.Controls.Add(this.label91, 0, 0);
            this.tableLayoutPanel86.Controls.Add(this.txtPortLAGICequity, 1, 0);
            this.tableLayoutPanel86.Controls.Add(this.checkBox55, 2, 0);
            this.tableLayoutPanel86.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel86.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel86.Name = "tableLayoutPanel86";
            this.tableLayoutPanel86.RowCount = 1;
            this.tableLayoutPanel86.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel86.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel86.TabIndex = 3;
            // 
            // label91
            // 
            this.label91.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(4, 10);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(41, 14);
            this.label91.TabIndex = 0;
            this.label91.Text = "Equity";
            this.toolTip1.SetToolTip(this.label91, "Equity price level risk");
            // 
            // txtPortLAGICequity
            // 
            this.txtPortLAGICequity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortLAGICequity.Location = new System.Drawing.Point(64, 6);
            this.txtPortLAGICequity.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortLAGICequity.Name = "txtPortLAGICequity";
            this.txtPortLAGICequity.Size = new System.Drawing.Size(82, 22);
            this.txtPortLAGICequity.TabIndex = 1;
            // 
            // checkBox55
            // 
            this.checkBox55.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox55.AutoSize = true;
            this.checkBox55.Location = new System.Drawing.Point(155, 10);
            this.checkBox55.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox55.Name = "checkBox55";
            this.checkBox55.Size = new System.Drawing.Size(15, 14);
            this.checkBox55.TabIndex = 3;
            this.checkBox55.Tag = "ID, Equity_LAGIC";
            this.checkBox55.UseVisualStyleBackColor = true;
            this.checkBox55.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel87
            // 
            this.tableLayoutPanel87.ColumnCount = 3;
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel87.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel87.Controls.Add(this.label92, 0, 0);
            this.tableLayoutPanel87.Controls.Add(this.txtPortLAGICproperty, 1, 0);
            this.tableLayoutPanel87.Controls.Add(this.checkBox56, 2, 0);
            this.tableLayoutPanel87.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel87.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel87.Name = "tableLayoutPanel87";
            this.tableLayoutPanel87.RowCount = 1;
            this.tableLayoutPanel87.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel87.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel87.TabIndex = 5;
            // 
            // label92
            // 
            this.label92.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(4, 3);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(48, 28);
            this.label92.TabIndex = 0;
            this.label92.Text = "Property";
            this.toolTip1.SetToolTip(this.label92, "Property price level risk");
            // 
            // txtPortLAGICproperty
            // 
            this.txtPortLAGICproperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortLAGICproperty.Location = new System.Drawing.Point(64, 6);
            this.txtPortLAGICproperty.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortLAGICproperty.Name = "txtPortLAGICproperty";
            this.txtPortLAGICproperty.Size = new System.Drawing.Size(82, 22);
            this.txtPortLAGICproperty.TabIndex = 1;
            // 
            // checkBox56
            // 
            this.checkBox56.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox56.AutoSize = true;
            this.checkBox56.Location = new System.Drawing.Point(155, 10);
            this.checkBox56.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox56.Name = "checkBox56";
            this.checkBox56.Size = new System.Drawing.Size(15, 14);
            this.checkBox56.TabIndex = 2;
            this.checkBox56.Tag = "ID, Property_LAGIC";
            this.checkBox56.UseVisualStyleBackColor = true;
            this.checkBox56.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel89
            // 
            this.tableLayoutPanel89.ColumnCount = 3;
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel89.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel89.Controls.Add(this.label93, 0, 0);
            this.tableLayoutPanel89.Controls.Add(this.txtPortLAGICspread, 1, 0);
            this.tableLayoutPanel89.Controls.Add(this.checkBox57, 2, 0);
            this.tableLayoutPanel89.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel89.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel89.Name = "tableLayoutPanel89";
            this.tableLayoutPanel89.RowCount = 1;
            this.tableLayoutPanel89.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel89.Size = new System.Drawing.Size(175, 34);
        }
    }
}
