namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea11 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend11 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea12 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend12 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            //
            // checkBox86
            //
            this.checkBox86.Location = new System.Drawing.Point(155, 10);
            this.checkBox86.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox86.Name = "checkBox86";
            this.checkBox86.Size = new System.Drawing.Size(15, 14);
            this.checkBox86.TabIndex = 5;
            this.checkBox86.Tag = "ID, CurrencySingRBC";
            this.checkBox86.UseVisualStyleBackColor = true;
            this.checkBox86.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel135
            // 
            this.tableLayoutPanel135.ColumnCount = 3;
            this.tableLayoutPanel135.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel135.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel135.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel135.Controls.Add(this.label137, 0, 0);
            this.tableLayoutPanel135.Controls.Add(this.txtSingRBCTotMkt, 1, 0);
            this.tableLayoutPanel135.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel135.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel135.Name = "tableLayoutPanel135";
            this.tableLayoutPanel135.RowCount = 1;
            this.tableLayoutPanel135.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel135.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel135.TabIndex = 15;
            // 
            // label137
            // 
            this.label137.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(4, 3);
            this.label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(44, 28);
            this.label137.TabIndex = 0;
            this.label137.Text = "Total Market";
            this.toolTip1.SetToolTip(this.label137, "Total market risk capital charge");
            // 
            // txtSingRBCTotMkt
            // 
            this.txtSingRBCTotMkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSingRBCTotMkt.Location = new System.Drawing.Point(64, 6);
            this.txtSingRBCTotMkt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSingRBCTotMkt.Name = "txtSingRBCTotMkt";
            this.txtSingRBCTotMkt.Size = new System.Drawing.Size(82, 22);
            this.txtSingRBCTotMkt.TabIndex = 1;
            // 
            // tableLayoutPanel136
            // 
            this.tableLayoutPanel136.ColumnCount = 3;
            this.tableLayoutPanel136.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel136.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel136.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel136.Controls.Add(this.label138, 0, 0);
            this.tableLayoutPanel136.Controls.Add(this.txtSingRBCDivBen, 1, 0);
            this.tableLayoutPanel136.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel136.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel136.Name = "tableLayoutPanel136";
            this.tableLayoutPanel136.RowCount = 1;
            this.tableLayoutPanel136.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel136.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel136.TabIndex = 17;
            // 
            // label138
            // 
            this.label138.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(4, 3);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(43, 28);
            this.label138.TabIndex = 0;
            this.label138.Text = "Divers Ben";
            this.toolTip1.SetToolTip(this.label138, "Diversification Benefit - the difference between the arithmetic sum of the market" +
        " risk components and the total market risk risk capital");
            // 
            // txtSingRBCDivBen
            // 
            this.txtSingRBCDivBen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSingRBCDivBen.Location = new System.Drawing.Point(64, 6);
            this.txtSingRBCDivBen.Margin = new System.Windows.Forms.Padding(4);
            this.txtSingRBCDivBen.Name = "txtSingRBCDivBen";
            this.txtSingRBCDivBen.Size = new System.Drawing.Size(82, 22);
            this.txtSingRBCDivBen.TabIndex = 1;
            // 
            // tableLayoutPanel137
            // 
            this.tableLayoutPanel137.ColumnCount = 3;
            this.tableLayoutPanel137.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel137.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel137.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel137.Controls.Add(this.label139, 0, 0);
            this.tableLayoutPanel137.Controls.Add(this.txtRoSingRBC, 1, 0);
            this.tableLayoutPanel137.Controls.Add(this.checkBox87, 2, 0);
            this.tableLayoutPanel137.Location = new System.Drawing.Point(4, 88);
            this.tableLayoutPanel137.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel137.Name = "tableLayoutPanel137";
            this.tableLayoutPanel137.RowCount = 1;
            this.tableLayoutPanel137.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel137.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel137.TabIndex = 19;
            // 
            // label139
            // 
            this.label139.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(4, 3);
            this.label139.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(48, 28);
            this.label139.TabIndex = 0;
            this.label139.Text = "Ret-on-SgRBC";
            this.toolTip1.SetToolTip(this.label139, "Return-on-capital under the Singapore RBC");
            // 
            // txtRoSingRBC
            // 
            this.txtRoSingRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoSingRBC.Location = new System.Drawing.Point(64, 6);
            this.txtRoSingRBC.Margin = new System.Windows.Forms.Padding(4);
            this.txtRoSingRBC.Name = "txtRoSingRBC";
            this.txtRoSingRBC.Size = new System.Drawing.Size(82, 22);
            this.txtRoSingRBC.TabIndex = 1;
            // 
            // checkBox87
            // 
            this.checkBox87.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox87.AutoSize = true;
            this.checkBox87.Location = new System.Drawing.Point(155, 10);
            this.checkBox87.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox87.Name = "checkBox87";
            this.checkBox87.Size = new System.Drawing.Size(15, 14);
            this.checkBox87.TabIndex = 6;
            this.checkBox87.Tag = "ID, YldonSingRBC";
            this.checkBox87.UseVisualStyleBackColor = true;
            this.checkBox87.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tabTaiwanRBC
            // 
            this.tabTaiwanRBC.BackColor = System.Drawing.Color.White;
            this.tabTaiwanRBC.Controls.Add(this.ChartTaiwanRBC);
            this.tabTaiwanRBC.Controls.Add(this.flowLayoutPanel11);
            this.tabTaiwanRBC.Location = new System.Drawing.Point(4, 23);
            this.tabTaiwanRBC.Margin = new System.Windows.Forms.Padding(4);
            this.tabTaiwanRBC.Name = "tabTaiwanRBC";
            this.tabTaiwanRBC.Size = new System.Drawing.Size(780, 316);
            this.tabTaiwanRBC.TabIndex = 10;
            this.tabTaiwanRBC.Text = "TaiwanRBC";
            // 
            // ChartTaiwanRBC
            // 
            this.ChartTaiwanRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea11.Name = "ChartArea1";
            this.ChartTaiwanRBC.ChartAreas.Add(chartArea11);
            legend11.Name = "Legend1";
            this.ChartTaiwanRBC.Legends.Add(legend11);
            this.ChartTaiwanRBC.Location = new System.Drawing.Point(2, 98);
            this.ChartTaiwanRBC.Margin = new System.Windows.Forms.Padding(4);
            this.ChartTaiwanRBC.Name = "ChartTaiwanRBC";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series5.Color = System.Drawing.Color.Transparent;
            series5.Legend = "Legend1";
            series5.Name = "Series1";
            series5.YValuesPerPoint = 4;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series6.Legend = "Legend1";
            series6.Name = "Series2";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series7.Legend = "Legend1";
            series7.Name = "Series3";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series8.Legend = "Legend1";
            series8.Name = "Series4";
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series9.Legend = "Legend1";
            series9.Name = "Series5";
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series10.Legend = "Legend1";
            series10.Name = "Series6";
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series11.Legend = "Legend1";
            series11.Name = "Series7";
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series12.Color = System.Drawing.Color.Lime;
            series12.Legend = "Legend1";
            series12.Name = "Series8";
            series13.ChartArea = "ChartArea1";
            series13.Legend = "Legend1";
            series13.Name = "Series9";
            this.ChartTaiwanRBC.Series.Add(series5);
            this.ChartTaiwanRBC.Series.Add(series6);
            this.ChartTaiwanRBC.Series.Add(series7);
            this.ChartTaiwanRBC.Series.Add(series8);
            this.ChartTaiwanRBC.Series.Add(series9);
            this.ChartTaiwanRBC.Series.Add(series10);
            this.ChartTaiwanRBC.Series.Add(series11);
            this.ChartTaiwanRBC.Series.Add(series12);
            this.ChartTaiwanRBC.Series.Add(series13);
            this.ChartTaiwanRBC.Size = new System.Drawing.Size(770, 231);
            this.ChartTaiwanRBC.TabIndex = 74;
            this.ChartTaiwanRBC.Text = "chart1";
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel124);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel127);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel128);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel132);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel126);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel134);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel138);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel139);
            this.flowLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(770, 92);
            this.flowLayoutPanel11.TabIndex = 5;
            // 
            // tableLayoutPanel124
            // 
            this.tableLayoutPanel124.ColumnCount = 3;
            this.tableLayoutPanel124.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel124.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel124.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel124.Controls.Add(this.label126, 0, 0);
            this.tableLayoutPanel124.Controls.Add(this.txtTaiwanRBCEq, 1, 0);
            this.tableLayoutPanel124.Controls.Add(this.checkBox79, 2, 0);
            this.tableLayoutPanel124.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel124.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel124.Name = "tableLayoutPanel124";
            this.tableLayoutPanel124.RowCount = 1;
            this.tableLayoutPanel124.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel124.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel124.TabIndex = 3;
            // 
            // label126
            // 
            this.label126.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(4, 10);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(41, 14);
            this.label126.TabIndex = 0;
            this.label126.Text = "Equity";
            this.toolTip1.SetToolTip(this.label126, "Equity risk capital charge");
            // 
            // txtTaiwanRBCEq
            // 
            this.txtTaiwanRBCEq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCEq.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCEq.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCEq.Name = "txtTaiwanRBCEq";
            this.txtTaiwanRBCEq.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCEq.TabIndex = 1;
            // 
            // checkBox79
            // 
            this.checkBox79.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox79.AutoSize = true;
            this.checkBox79.Location = new System.Drawing.Point(155, 10);
            this.checkBox79.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox79.Name = "checkBox79";
            this.checkBox79.Size = new System.Drawing.Size(15, 14);
            this.checkBox79.TabIndex = 3;
            this.checkBox79.Tag = "ID, EquityRiskTaiwanRBC";
            this.checkBox79.UseVisualStyleBackColor = true;
            this.checkBox79.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel127
            // 
            this.tableLayoutPanel127.ColumnCount = 3;
            this.tableLayoutPanel127.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel127.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel127.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel127.Controls.Add(this.label129, 0, 0);
            this.tableLayoutPanel127.Controls.Add(this.txtTaiwanRBCProp, 1, 0);
            this.tableLayoutPanel127.Controls.Add(this.checkBox82, 2, 0);
            this.tableLayoutPanel127.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel127.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel127.Name = "tableLayoutPanel127";
            this.tableLayoutPanel127.RowCount = 1;
            this.tableLayoutPanel127.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel127.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel127.TabIndex = 5;
            // 
            // label129
            // 
            this.label129.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(4, 10);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(32, 14);
            this.label129.TabIndex = 0;
            this.label129.Text = "Prop";
            this.toolTip1.SetToolTip(this.label129, "Property price risk");
            // 
            // txtTaiwanRBCProp
            // 
            this.txtTaiwanRBCProp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCProp.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCProp.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCProp.Name = "txtTaiwanRBCProp";
            this.txtTaiwanRBCProp.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCProp.TabIndex = 1;
            this.txtTaiwanRBCProp.Tag = "ID, PropertySingRBC";
            // 
            // checkBox82
            // 
            this.checkBox82.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox82.AutoSize = true;
            this.checkBox82.Location = new System.Drawing.Point(155, 10);
            this.checkBox82.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox82.Name = "checkBox82";
            this.checkBox82.Size = new System.Drawing.Size(15, 14);
            this.checkBox82.TabIndex = 5;
            this.checkBox82.Tag = "ID, PropertyRiskTaiwanRBC";
            this.checkBox82.UseVisualStyleBackColor = true;
            this.checkBox82.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel128
            // 
            this.tableLayoutPanel128.ColumnCount = 3;
            this.tableLayoutPanel128.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel128.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel128.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel128.Controls.Add(this.label130, 0, 0);
            this.tableLayoutPanel128.Controls.Add(this.txtTaiwanRBCFI, 1, 0);
            this.tableLayoutPanel128.Controls.Add(this.checkBox85, 2, 0);
            this.tableLayoutPanel128.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel128.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel128.Name = "tableLayoutPanel128";
            this.tableLayoutPanel128.RowCount = 1;
            this.tableLayoutPanel128.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel128.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel128.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel128.TabIndex = 7;
            // 
            // label130
            // 
            this.label130.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(4, 10);
            this.label130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(17, 14);
            this.label130.TabIndex = 0;
            this.label130.Text = "FI";
            this.toolTip1.SetToolTip(this.label130, "Fixed income risk charge, applicable to all fixed income assets on a notch-basis");
            // 
            // txtTaiwanRBCFI
            // 
            this.txtTaiwanRBCFI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCFI.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCFI.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCFI.Name = "txtTaiwanRBCFI";
            this.txtTaiwanRBCFI.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCFI.TabIndex = 1;
            this.txtTaiwanRBCFI.Tag = "ID, SpdSingRBC";
            // 
            // checkBox85
            // 
            this.checkBox85.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox85.AutoSize = true;
            this.checkBox85.Location = new System.Drawing.Point(155, 10);
            this.checkBox85.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox85.Name = "checkBox85";
            this.checkBox85.Size = new System.Drawing.Size(15, 14);
            this.checkBox85.TabIndex = 5;
            this.checkBox85.Tag = "ID, FIRiskTaiwanRBC";
            this.checkBox85.UseVisualStyleBackColor = true;
            this.checkBox85.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel132
            // 
            this.tableLayoutPanel132.ColumnCount = 3;
            this.tableLayoutPanel132.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel132.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel132.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel132.Controls.Add(this.label134, 0, 0);
            this.tableLayoutPanel132.Controls.Add(this.txtTaiwanRBCCurr, 1, 0);
            this.tableLayoutPanel132.Controls.Add(this.checkBox88, 2, 0);
            this.tableLayoutPanel132.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel132.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel132.Name = "tableLayoutPanel132";
            this.tableLayoutPanel132.RowCount = 1;
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel132.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel132.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel132.TabIndex = 9;
            // 
            // label134
            // 
            this.label134.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(4, 10);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(29, 14);
            this.label134.TabIndex = 0;
            this.label134.Text = "Curr";
            this.toolTip1.SetToolTip(this.label134, "Currency risk capital charge, based on currency of the insurance contract and of " +
        "the hypothecating assets.");
            // 
            // txtTaiwanRBCCurr
            // 
            this.txtTaiwanRBCCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCCurr.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCCurr.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCCurr.Name = "txtTaiwanRBCCurr";
            this.txtTaiwanRBCCurr.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCCurr.TabIndex = 1;
            this.txtTaiwanRBCCurr.Tag = "ID, CurrencySingRBC";
            // 
            // checkBox88
            // 
            this.checkBox88.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox88.AutoSize = true;
            this.checkBox88.Location = new System.Drawing.Point(155, 10);
            this.checkBox88.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox88.Name = "checkBox88";
            this.checkBox88.Size = new System.Drawing.Size(15, 14);
            this.checkBox88.TabIndex = 5;
            this.checkBox88.Tag = "ID, CurrencyRiskTaiwanRBC";
            this.checkBox88.UseVisualStyleBackColor = true;
            this.checkBox88.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel126
            // 
            this.tableLayoutPanel126.ColumnCount = 3;
            this.tableLayoutPanel126.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel126.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel126.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel126.Controls.Add(this.label128, 0, 0);
            this.tableLayoutPanel126.Controls.Add(this.txtTaiwanRBCConc, 1, 0);
            this.tableLayoutPanel126.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel126.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel126.Name = "tableLayoutPanel126";
            this.tableLayoutPanel126.RowCount = 1;
            this.tableLayoutPanel126.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel126.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel126.TabIndex = 11;
            // 
            // label128
            // 
            this.label128.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(4, 10);
            this.label128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(34, 14);
            this.label128.TabIndex = 0;
            this.label128.Text = "Conc";
            this.toolTip1.SetToolTip(this.label128, "Concentration risk applicable to all assets except for cash and government bonds." +
        " Calculated using Herfindahl_Scaler");
            // 
            // txtTaiwanRBCConc
            // 
            this.txtTaiwanRBCConc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCConc.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCConc.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCConc.Name = "txtTaiwanRBCConc";
            this.txtTaiwanRBCConc.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCConc.TabIndex = 1;
            this.txtTaiwanRBCConc.Tag = "ID, IntRateDownSingRBC";
            // 
            // tableLayoutPanel134
            // 
            this.tableLayoutPanel134.ColumnCount = 3;
            this.tableLayoutPanel134.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel134.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel134.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel134.Controls.Add(this.label136, 0, 0);
            this.tableLayoutPanel134.Controls.Add(this.txtTaiwanRBCTotMkt, 1, 0);
            this.tableLayoutPanel134.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel134.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel134.Name = "tableLayoutPanel134";
            this.tableLayoutPanel134.RowCount = 1;
            this.tableLayoutPanel134.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel134.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel134.TabIndex = 13;
            // 
            // label136
            // 
            this.label136.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(4, 3);
            this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(44, 28);
            this.label136.TabIndex = 0;
            this.label136.Text = "Total Market";
            this.toolTip1.SetToolTip(this.label136, "Total market risk capital charge");
            // 
            // txtTaiwanRBCTotMkt
            // 
            this.txtTaiwanRBCTotMkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCTotMkt.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCTotMkt.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCTotMkt.Name = "txtTaiwanRBCTotMkt";
            this.txtTaiwanRBCTotMkt.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCTotMkt.TabIndex = 1;
            // 
            // tableLayoutPanel138
            // 
            this.tableLayoutPanel138.ColumnCount = 3;
            this.tableLayoutPanel138.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel138.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel138.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel138.Controls.Add(this.label140, 0, 0);
            this.tableLayoutPanel138.Controls.Add(this.txtTaiwanRBCDivBen, 1, 0);
            this.tableLayoutPanel138.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel138.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel138.Name = "tableLayoutPanel138";
            this.tableLayoutPanel138.RowCount = 1;
            this.tableLayoutPanel138.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel138.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel138.TabIndex = 15;
            // 
            // label140
            // 
            this.label140.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(4, 3);
            this.label140.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(43, 28);
            this.label140.TabIndex = 0;
            this.label140.Text = "Divers Ben";
            this.toolTip1.SetToolTip(this.label140, "Diversification Benefit - the difference between the arithmetic sum of the market" +
        " risk components and the total market risk risk capital");
            // 
            // txtTaiwanRBCDivBen
            // 
            this.txtTaiwanRBCDivBen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCDivBen.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCDivBen.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCDivBen.Name = "txtTaiwanRBCDivBen";
            this.txtTaiwanRBCDivBen.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCDivBen.TabIndex = 1;
            // 
            // tableLayoutPanel139
            // 
            this.tableLayoutPanel139.ColumnCount = 3;
            this.tableLayoutPanel139.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel139.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel139.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel139.Controls.Add(this.label141, 0, 0);
            this.tableLayoutPanel139.Controls.Add(this.txtTaiwanRBCRoC, 1, 0);
            this.tableLayoutPanel139.Controls.Add(this.checkBox89, 2, 0);
            this.tableLayoutPanel139.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel139.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel139.Name = "tableLayoutPanel139";
            this.tableLayoutPanel139.RowCount = 1;
            this.tableLayoutPanel139.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel139.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel139.TabIndex = 17;
            // 
            // label141
            // 
            this.label141.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(4, 10);
            this.label141.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(28, 14);
            this.label141.TabIndex = 0;
            this.label141.Text = "RoC";
            this.toolTip1.SetToolTip(this.label141, "Return-on-capital under the Taiwan RBC");
            // 
            // txtTaiwanRBCRoC
            // 
            this.txtTaiwanRBCRoC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaiwanRBCRoC.Location = new System.Drawing.Point(64, 6);
            this.txtTaiwanRBCRoC.Margin = new System.Windows.Forms.Padding(4);
            this.txtTaiwanRBCRoC.Name = "txtTaiwanRBCRoC";
            this.txtTaiwanRBCRoC.Size = new System.Drawing.Size(82, 22);
            this.txtTaiwanRBCRoC.TabIndex = 1;
            // 
            // checkBox89
            // 
            this.checkBox89.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox89.AutoSize = true;
            this.checkBox89.Location = new System.Drawing.Point(155, 10);
            this.checkBox89.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox89.Name = "checkBox89";
            this.checkBox89.Size = new System.Drawing.Size(15, 14);
            this.checkBox89.TabIndex = 6;
            this.checkBox89.Tag = "ID, YldonTaiwanRBC";
            this.checkBox89.UseVisualStyleBackColor = true;
            this.checkBox89.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tabHKRBC
            // 
            this.tabHKRBC.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabHKRBC.Controls.Add(this.ChartHKRBC);
            this.tabHKRBC.Controls.Add(this.flowLayoutPanel12);
            this.tabHKRBC.Location = new System.Drawing.Point(4, 23);
            this.tabHKRBC.Margin = new System.Windows.Forms.Padding(4);
            this.tabHKRBC.Name = "tabHKRBC";
            this.tabHKRBC.Size = new System.Drawing.Size(780, 316);
            this.tabHKRBC.TabIndex = 11;
            this.tabHKRBC.Text = "HK RBC";
            // 
            // ChartHKRBC
            // 
            this.ChartHKRBC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea12.Name = "ChartArea1";
            this.ChartHKRBC.ChartAreas.Add(chartArea12);
            legend12.Name = "Legend1";
            this.ChartHKRBC.Legends.Add(legend12);
            this.ChartHKRBC.Location = new System.Drawing.Point(4, 87);
            this.ChartHKRBC.Margin = new System.Windows.Forms.Padding(4);
            this.ChartHKRBC.Name = "ChartHKRBC";
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series14.Color = System.Drawing.Color.Transparent;
            series14.Legend = "Legend1";
            series14.Name = "Series1";
            series14.YValuesPerPoint = 4;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series15.Legend = "Legend1";
            series15.Name = "Series2";
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series16.Legend = "Legend1";
            series16.Name = "Series3";
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series17.Legend = "Legend1";
            series17.Name = "Series4";
            series18.ChartArea = "ChartArea1";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series18.Legend = "Legend1";
            series18.Name = "Series5";
            series19.ChartArea = "ChartArea1";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series19.Legend = "Legend1";
            series19.Name = "Series6";
            series20.ChartArea = "ChartArea1";
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series20.Legend = "Legend1";
            series20.Name = "Series7";
            series21.ChartArea = "ChartArea1";
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series21.Color = System.Drawing.Color.Lime;
            series21.Legend = "Legend1";
            series21.Name = "Series8";
            series22.ChartArea = "ChartArea1";
            series22.Legend = "Legend1";
            series22.Name = "Series9";
            this.ChartHKRBC.Series.Add(series14);
            this.ChartHKRBC.Series.Add(series15);
            this.ChartHKRBC.Series.Add(series16);
            this.ChartHKRBC.Series.Add(series17);
            this.ChartHKRBC.Series.Add(series18);
            this.ChartHKRBC.Series.Add(series19);
            this.ChartHKRBC.Series.Add(series20);
            this.ChartHKRBC.Series.Add(series21);
            this.ChartHKRBC.Series.Add(series22);
            this.ChartHKRBC.Size = new System.Drawing.Size(770, 241);
            this.ChartHKRBC.TabIndex = 74;
            this.ChartHKRBC.Text = "chart1";
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel140);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel141);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel142);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel143);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel144);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel145);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel146);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel147);
            this.flowLayoutPanel12.Controls.Add(this.tableLayoutPanel148);
            this.flowLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(770, 80);
            this.flowLayoutPanel12.TabIndex = 5;
            // 
            // tableLayoutPanel140
            // 
            this.tableLayoutPanel140.ColumnCount = 3;
            this.tableLayoutPanel140.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel140.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel140.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel140.Controls.Add(this.label127, 0, 0);
            this.tableLayoutPanel140.Controls.Add(this.txtHKRBCeq, 1, 0);
            this.tableLayoutPanel140.Controls.Add(this.checkBox81, 2, 0);
            this.tableLayoutPanel140.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel140.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel140.Name = "tableLayoutPanel140";
            this.tableLayoutPanel140.RowCount = 1;
            this.tableLayoutPanel140.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel140.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel140.TabIndex = 3;
            // 
            // label127
            // 
            this.label127.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(4, 10);
            this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(41, 14);
            this.label127.TabIndex = 0;
            this.label127.Text = "Equity";
            this.toolTip1.SetToolTip(this.label127, "Equity risk capital charge");
            // 
            // txtHKRBCeq
            // 
            this.txtHKRBCeq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCeq.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCeq.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCeq.Name = "txtHKRBCeq";
            this.txtHKRBCeq.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCeq.TabIndex = 1;
            // 
            // checkBox81
            // 
            this.checkBox81.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox81.AutoSize = true;
            this.checkBox81.Location = new System.Drawing.Point(155, 10);
            this.checkBox81.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox81.Name = "checkBox81";
            this.checkBox81.Size = new System.Drawing.Size(15, 14);
            this.checkBox81.TabIndex = 3;
            this.checkBox81.Tag = "ID, EqPCR";
            this.checkBox81.UseVisualStyleBackColor = true;
            this.checkBox81.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel141
            // 
            this.tableLayoutPanel141.ColumnCount = 3;
            this.tableLayoutPanel141.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel141.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel141.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel141.Controls.Add(this.label143, 0, 0);
            this.tableLayoutPanel141.Controls.Add(this.txtHKRBCir_up, 1, 0);
            this.tableLayoutPanel141.Controls.Add(this.checkBox90, 2, 0);
            this.tableLayoutPanel141.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel141.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel141.Name = "tableLayoutPanel141";
            this.tableLayoutPanel141.RowCount = 1;
            this.tableLayoutPanel141.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel141.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel141.TabIndex = 5;
            // 
            // label143
            // 
            this.label143.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(4, 10);
            this.label143.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(37, 14);
            this.label143.TabIndex = 0;
            this.label143.Text = "IR Up";
            this.toolTip1.SetToolTip(this.label143, "Interest rate risk calibrated through risk free curve shock up");
            // 
            // txtHKRBCir_up
            // 
            this.txtHKRBCir_up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHKRBCir_up.Location = new System.Drawing.Point(64, 6);
            this.txtHKRBCir_up.Margin = new System.Windows.Forms.Padding(4);
            this.txtHKRBCir_up.Name = "txtHKRBCir_up";
            this.txtHKRBCir_up.Size = new System.Drawing.Size(82, 22);
            this.txtHKRBCir_up.TabIndex = 1;
            this.txtHKRBCir_up.Tag = "ID, IntRateUpSingRBC";
        }

        #endregion
    }
}
