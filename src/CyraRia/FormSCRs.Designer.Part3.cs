/*
 * Lays out labelled value boxes, the regime tabs and two stacked column charts with nine series
 * each.
 */
namespace CyraRia
{
    public partial class FormSCRs
    {
        /// <summary>
        /// The fields used here must already hold created controls, because this method only sets
        /// their properties.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();

            this.label111.TabIndex = 7;
            this.label111.Text = "Fundamental Spd (bps)";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.toolTip1.SetToolTip(this.label111, "Relates to Matching Adjustment Calculation\r\nFor government bonds, equals max (0.30 * LTAS, PD + CoD);\r\nfor corporate bonds, equals max(0.35 * LTAS, PD + CoD).");
            this.btnCheckFS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCheckFS.Location = new System.Drawing.Point(205, 6);
            this.btnCheckFS.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCheckFS.Name = "btnCheckFS";
            this.btnCheckFS.Size = new System.Drawing.Size(16, 27);
            this.btnCheckFS.TabIndex = 8;
            this.btnCheckFS.Text = ">";
            this.toolTip1.SetToolTip(this.btnCheckFS, "Details on fundamental spread calibration");
            this.btnCheckFS.UseVisualStyleBackColor = true;
            this.btnCheckFS.Click += new System.EventHandler(this.btnCheckFS_Click);

            this.tlpMA.ColumnCount = 4;
            this.tlpMA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpMA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpMA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpMA.Controls.Add(this.txtSIIMatchingAdjustment, 2, 0);
            this.tlpMA.Controls.Add(this.label9, 1, 0);
            this.tlpMA.Location = new System.Drawing.Point(470, 292);
            this.tlpMA.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpMA.Name = "tlpMA";
            this.tlpMA.RowCount = 1;
            this.tlpMA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMA.Size = new System.Drawing.Size(225, 40);
            this.tlpMA.TabIndex = 44;
            this.txtSIIMatchingAdjustment.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSIIMatchingAdjustment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSIIMatchingAdjustment.Location = new System.Drawing.Point(138, 9);
            this.txtSIIMatchingAdjustment.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSIIMatchingAdjustment.Name = "txtSIIMatchingAdjustment";
            this.txtSIIMatchingAdjustment.Size = new System.Drawing.Size(59, 22);
            this.txtSIIMatchingAdjustment.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(26, 6);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 28);
            this.label9.TabIndex = 7;
            this.label9.Text = "MA Potential (bps)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label9, "Matching Adjustment = Spread-over-RFR - Fundamental Spread");
            // 
            // tableLayoutPanel96
            // 
            this.tableLayoutPanel96.ColumnCount = 4;
            this.tableLayoutPanel96.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel96.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel96.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel96.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel96.Controls.Add(this.txtRoRC, 2, 0);
            this.tableLayoutPanel96.Controls.Add(this.label97, 1, 0);
            this.tableLayoutPanel96.Location = new System.Drawing.Point(4, 340);
            this.tableLayoutPanel96.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel96.Name = "tableLayoutPanel96";
            this.tableLayoutPanel96.RowCount = 1;
            this.tableLayoutPanel96.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel96.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel96.TabIndex = 46;
            // 
            // txtRoRC
            // 
            this.txtRoRC.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRoRC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRoRC.Location = new System.Drawing.Point(138, 9);
            this.txtRoRC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRoRC.Name = "txtRoRC";
            this.txtRoRC.Size = new System.Drawing.Size(59, 22);
            this.txtRoRC.TabIndex = 6;
            // 
            // label97
            // 
            this.label97.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(26, 13);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(104, 14);
            this.label97.TabIndex = 7;
            this.label97.Text = "Return-on-SCR";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label97, "Expected Return divided by the dominant risk type SCR value");
            // 
            // tlpExplainSII
            // 
            this.tlpExplainSII.ColumnCount = 4;
            this.tlpExplainSII.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpExplainSII.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpExplainSII.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpExplainSII.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpExplainSII.Controls.Add(this.llbExplainSII, 1, 0);
            this.tlpExplainSII.Controls.Add(this.lblExplainSIIHidden, 2, 0);
            this.tlpExplainSII.Location = new System.Drawing.Point(237, 340);
            this.tlpExplainSII.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpExplainSII.Name = "tlpExplainSII";
            this.tlpExplainSII.RowCount = 1;
            this.tlpExplainSII.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExplainSII.Size = new System.Drawing.Size(225, 40);
            this.tlpExplainSII.TabIndex = 48;
            // 
            // llbExplainSII
            // 
            this.llbExplainSII.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.llbExplainSII.AutoSize = true;
            this.llbExplainSII.Location = new System.Drawing.Point(28, 12);
            this.llbExplainSII.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llbExplainSII.Name = "llbExplainSII";
            this.llbExplainSII.Size = new System.Drawing.Size(102, 15);
            this.llbExplainSII.TabIndex = 14;
            this.llbExplainSII.TabStop = true;
            this.llbExplainSII.Text = "Explain the Calcs";
            this.llbExplainSII.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbExplainSII.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbExplainSII_LinkClicked);
            // 
            // lblExplainSIIHidden
            // 
            this.lblExplainSIIHidden.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblExplainSIIHidden.Location = new System.Drawing.Point(138, 9);
            this.lblExplainSIIHidden.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblExplainSIIHidden.Name = "lblExplainSIIHidden";
            this.lblExplainSIIHidden.Size = new System.Drawing.Size(59, 21);
            this.lblExplainSIIHidden.TabIndex = 15;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Top)));
            this.tabControl1.Controls.Add(this.tabSII);
            this.tabControl1.Controls.Add(this.tabBSCR);
            this.tabControl1.Controls.Add(this.tabSST);
            this.tabControl1.Controls.Add(this.tabCROSS);
            this.tabControl1.Controls.Add(this.tabLAGIC);
            this.tabControl1.Controls.Add(this.tabSnP);
            this.tabControl1.Controls.Add(this.tabICS);
            this.tabControl1.Controls.Add(this.tabSingRBC);
            this.tabControl1.Controls.Add(this.tabTaiwanRBC);
            this.tabControl1.Controls.Add(this.tabHKRBC);
            this.tabControl1.Controls.Add(this.tabLICAT);

            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(709, 712);
            this.tabControl1.TabIndex = 55;
            this.toolTip1.SetToolTip(this.tabControl1, "Return on Regulatory Capital");
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabSII
            // 
            this.tabSII.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabSII.Controls.Add(this.btnExport);
            this.tabSII.Controls.Add(this.btnRedrawSIIWaterfall);
            this.tabSII.Controls.Add(this.ChartSII);
            this.tabSII.Controls.Add(this.flpSolvency2SCR);
            this.tabSII.Location = new System.Drawing.Point(4, 22);
            this.tabSII.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabSII.Name = "tabSII";
            this.tabSII.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabSII.Size = new System.Drawing.Size(701, 686);
            this.tabSII.TabIndex = 0;
            this.tabSII.Text = "Solvency II";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(388, 647);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(144, 29);
            this.btnExport.TabIndex = 56;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExportSCRWaterfall_Click);
            // 
            // btnRedrawSIIWaterfall
            // 
            this.btnRedrawSIIWaterfall.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRedrawSIIWaterfall.Location = new System.Drawing.Point(548, 647);
            this.btnRedrawSIIWaterfall.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRedrawSIIWaterfall.Name = "btnRedrawSIIWaterfall";
            this.btnRedrawSIIWaterfall.Size = new System.Drawing.Size(144, 29);
            this.btnRedrawSIIWaterfall.TabIndex = 14;
            this.btnRedrawSIIWaterfall.Text = "Redraw";
            this.btnRedrawSIIWaterfall.UseVisualStyleBackColor = true;
            this.btnRedrawSIIWaterfall.Click += new System.EventHandler(this.btnRedrawSIIWaterfall_Click);
            //
            // ChartSII
            //
            this.ChartSII.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom| System.Windows.Forms.AnchorStyles.Top;
            chartArea2.Name = "ChartArea1";
            this.ChartSII.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.ChartSII.Legends.Add(legend2);
            this.ChartSII.Location = new System.Drawing.Point(0, 400);
            this.ChartSII.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ChartSII.Name = "ChartSII";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series2.Color = System.Drawing.Color.Transparent;
            series2.IsXValueIndexed = true;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            series2.YValuesPerPoint = 4;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series3.Legend = "Legend1";
            series3.Name = "Series2";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series4.Legend = "Legend1";
            series4.Name = "Series3";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series5.Legend = "Legend1";
            series5.Name = "Series4";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series6.Legend = "Legend1";
            series6.Name = "Series5";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series7.Legend = "Legend1";
            series7.Name = "Series6";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series8.Legend = "Legend1";
            series8.Name = "Series7";
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series9.Color = System.Drawing.Color.Lime;
            series9.Legend = "Legend1";
            series9.Name = "Series8";
            series10.ChartArea = "ChartArea1";
            series10.Legend = "Legend1";
            series10.Name = "Series9";
            this.ChartSII.Series.Add(series2);
            this.ChartSII.Series.Add(series3);
            this.ChartSII.Series.Add(series4);
            this.ChartSII.Series.Add(series5);
            this.ChartSII.Series.Add(series6);
            this.ChartSII.Series.Add(series7);
            this.ChartSII.Series.Add(series8);
            this.ChartSII.Series.Add(series9);
            this.ChartSII.Series.Add(series10);
            this.ChartSII.Size = new System.Drawing.Size(700, 253);
            this.ChartSII.TabIndex = 13;
            this.ChartSII.TabStop = false;
            this.ChartSII.Text = "c";
            // 
            // tabBSCR
            // 
            this.tabBSCR.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabBSCR.Controls.Add(this.btnExportBSCRWaterfall);
            this.tabBSCR.Controls.Add(this.btnRedrawBSCR);
            this.tabBSCR.Controls.Add(this.ChartBSCR);
            this.tabBSCR.Controls.Add(this.flpBermudaSCR);
            this.tabBSCR.Location = new System.Drawing.Point(4, 22);
            this.tabBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabBSCR.Name = "tabBSCR";
            this.tabBSCR.Size = new System.Drawing.Size(701, 686);
            this.tabBSCR.TabIndex = 1;
            this.tabBSCR.Text = "Bermuda SCR";
            // 
            // btnExportBSCRWaterfall
            // 
            this.btnExportBSCRWaterfall.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExportBSCRWaterfall.Location = new System.Drawing.Point(388, 647);
            this.btnExportBSCRWaterfall.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnExportBSCRWaterfall.Name = "btnExportBSCRWaterfall";
            this.btnExportBSCRWaterfall.Size = new System.Drawing.Size(144, 29);
            this.btnExportBSCRWaterfall.TabIndex = 57;
            this.btnExportBSCRWaterfall.Text = "Export";
            this.btnExportBSCRWaterfall.UseVisualStyleBackColor = true;
            this.btnExportBSCRWaterfall.Click += new System.EventHandler(this.btnExportBSCRWaterfall_Click);
            // 
            // btnRedrawBSCR
            // 
            this.btnRedrawBSCR.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRedrawBSCR.Location = new System.Drawing.Point(548, 647);
            this.btnRedrawBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRedrawBSCR.Name = "btnRedrawBSCR";
            this.btnRedrawBSCR.Size = new System.Drawing.Size(144, 29);
            this.btnRedrawBSCR.TabIndex = 55;
            this.btnRedrawBSCR.Text = "Redraw";
            this.btnRedrawBSCR.UseVisualStyleBackColor = true;
            this.btnRedrawBSCR.Click += new System.EventHandler(this.btnRedrawBSCR_Click);
            // 
            // ChartBSCR
            // 
            this.ChartBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            chartArea3.Name = "ChartArea1";
            this.ChartBSCR.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.ChartBSCR.Legends.Add(legend3);
            this.ChartBSCR.Location = new System.Drawing.Point(0, 400);
            this.ChartBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ChartBSCR.Name = "ChartBSCR";
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series11.Color = System.Drawing.Color.Transparent;
            series11.Legend = "Legend1";
            series11.Name = "Series1";
            series11.YValuesPerPoint = 4;
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series12.Legend = "Legend1";
            series12.Name = "Series2";
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series13.Legend = "Legend1";
            series13.Name = "Series3";
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series14.Legend = "Legend1";
            series14.Name = "Series4";
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series15.Legend = "Legend1";
            series15.Name = "Series5";
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series16.Legend = "Legend1";
            series16.Name = "Series6";
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series17.Legend = "Legend1";
            series17.Name = "Series7";
            series18.ChartArea = "ChartArea1";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series18.Color = System.Drawing.Color.Lime;
            series18.Legend = "Legend1";
            series18.Name = "Series8";
            series19.ChartArea = "ChartArea1";
            series19.Legend = "Legend1";
            series19.Name = "Series9";
            this.ChartBSCR.Series.Add(series11);
            this.ChartBSCR.Series.Add(series12);
            this.ChartBSCR.Series.Add(series13);
            this.ChartBSCR.Series.Add(series14);
            this.ChartBSCR.Series.Add(series15);
            this.ChartBSCR.Series.Add(series16);
            this.ChartBSCR.Series.Add(series17);
            this.ChartBSCR.Series.Add(series18);
            this.ChartBSCR.Series.Add(series19);
            this.ChartBSCR.Size = new System.Drawing.Size(700, 253);
            this.ChartBSCR.TabIndex = 54;
            this.ChartBSCR.TabStop = false;
            this.ChartBSCR.Text = "chartSIISCR";
            // 
            // flpBermudaSCR
            // 
            this.flpBermudaSCR.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flpBermudaSCR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel18);
            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel19);
            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel20);

            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel24);
            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel21);
            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel25);

            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel26);
            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel28);
            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel29);

            this.flpBermudaSCR.Controls.Add(this.tableLayoutPanel97);
            this.flpBermudaSCR.Controls.Add(this.tlpExplainBSCR);
            this.flpBermudaSCR.Font = new System.Drawing.Font("Tahoma", 8F);
            this.flpBermudaSCR.Location = new System.Drawing.Point(0, 0);
            this.flpBermudaSCR.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.flpBermudaSCR.Name = "flpBermudaSCR";
            this.flpBermudaSCR.Size = new System.Drawing.Size(700, 400);
            this.flpBermudaSCR.TabIndex = 53;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 4;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel18.Controls.Add(this.txtEqBSCR, 2, 0);
            this.tableLayoutPanel18.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel18.TabIndex = 1;
            // 
            // txtEqBSCR
            // 
            this.txtEqBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEqBSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEqBSCR.Location = new System.Drawing.Point(138, 9);
            this.txtEqBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEqBSCR.Name = "txtEqBSCR";
            this.txtEqBSCR.Size = new System.Drawing.Size(59, 22);
            this.txtEqBSCR.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(26, 13);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "Equity BSCR";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label10, "Equity Bermuda Solvency Capital Requirement (BSCR) - an aggregated value from the next four entries");
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 4;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel19.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.txtEqType2BSCR, 3, 0);
            this.tableLayoutPanel19.Controls.Add(this.txtEqType1BSCR, 1, 0);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(237, 4);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel19.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label11.Location = new System.Drawing.Point(116, 6);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 28);
            this.label11.TabIndex = 9;
            this.label11.Text = "Equity Type 2";
            this.toolTip1.SetToolTip(this.label11, "Equity Type 2 BSCR - mainly EM Equities");
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label12.Location = new System.Drawing.Point(4, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 28);
            this.label12.TabIndex = 8;
            this.label12.Text = "Equity Type I";
            this.toolTip1.SetToolTip(this.label12, "Equity Type 1 BSCR - mainly DM Equties (scope of DM defined by Bermuda Monetary Authority)");
            // 
            // txtEqType2BSCR
            // 
            this.txtEqType2BSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEqType2BSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEqType2BSCR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtEqType2BSCR.Location = new System.Drawing.Point(172, 9);
            this.txtEqType2BSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEqType2BSCR.Name = "txtEqType2BSCR";
            this.txtEqType2BSCR.Size = new System.Drawing.Size(49, 22);
            this.txtEqType2BSCR.TabIndex = 7;
            // 
            // txtEqType1BSCR
            // 
            this.txtEqType1BSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEqType1BSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEqType1BSCR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtEqType1BSCR.Location = new System.Drawing.Point(60, 9);
            this.txtEqType1BSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEqType1BSCR.Name = "txtEqType1BSCR";
            this.txtEqType1BSCR.Size = new System.Drawing.Size(48, 22);
            this.txtEqType1BSCR.TabIndex = 5;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 4;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.Controls.Add(this.txtREBSCR, 3, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtEqInfraBSCR, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel20.Location = new System.Drawing.Point(470, 4);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel20.TabIndex = 5;
            // 
            // txtREBSCR
            // 
            this.txtREBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtREBSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtREBSCR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtREBSCR.Location = new System.Drawing.Point(172, 9);
            this.txtREBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtREBSCR.Name = "txtREBSCR";
            this.txtREBSCR.Size = new System.Drawing.Size(49, 22);
            this.txtREBSCR.TabIndex = 11;
            // 
            // txtEqInfraBSCR
            // 
            this.txtEqInfraBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEqInfraBSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEqInfraBSCR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtEqInfraBSCR.Location = new System.Drawing.Point(60, 9);
            this.txtEqInfraBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEqInfraBSCR.Name = "txtEqInfraBSCR";
            this.txtEqInfraBSCR.Size = new System.Drawing.Size(48, 22);
            this.txtEqInfraBSCR.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label13.Location = new System.Drawing.Point(116, 6);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 28);
            this.label13.TabIndex = 9;
            this.label13.Text = "Equity Type 4";
            this.toolTip1.SetToolTip(this.label13, "Equity Type 4 BSCR - real estate");
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label14.Location = new System.Drawing.Point(4, 6);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 28);
            this.label14.TabIndex = 8;
            this.label14.Text = "Equity Type 3";
            this.toolTip1.SetToolTip(this.label14, "Equity Type 3 BSCR - infrastructure equity");
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 4;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel24.Controls.Add(this.txtIntRateBSCR, 2, 0);
            this.tableLayoutPanel24.Controls.Add(this.label19, 1, 0);
            this.tableLayoutPanel24.Location = new System.Drawing.Point(4, 52);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel24.TabIndex = 7;
            // 
            // txtIntRateBSCR
            // 
            this.txtIntRateBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtIntRateBSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIntRateBSCR.Location = new System.Drawing.Point(138, 9);
            this.txtIntRateBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtIntRateBSCR.Name = "txtIntRateBSCR";
            this.txtIntRateBSCR.Size = new System.Drawing.Size(59, 22);
            this.txtIntRateBSCR.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(26, 6);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 28);
            this.label19.TabIndex = 3;
            this.label19.Text = "Interest Rate BSCR";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label19, "Interest rate BSCR from all fixed income assets. Only one of rate-up and rate-down shocks is used");
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 4;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel21.Controls.Add(this.txtFIBSCR, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.label15, 1, 0);
            this.tableLayoutPanel21.Location = new System.Drawing.Point(237, 52);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel21.TabIndex = 11;
            // 
            // txtFIBSCR
            // 
            this.txtFIBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtFIBSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFIBSCR.Location = new System.Drawing.Point(138, 9);
            this.txtFIBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFIBSCR.Name = "txtFIBSCR";
            this.txtFIBSCR.Size = new System.Drawing.Size(59, 22);
            this.txtFIBSCR.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(26, 6);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 28);
            this.label15.TabIndex = 5;
            this.label15.Text = "Fixed Income Risk BSCR";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label15, "Fixed Income Risk BSCR - category- and rating-based");
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 4;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel25.Controls.Add(this.txtCurrBSCR, 2, 0);
            this.tableLayoutPanel25.Controls.Add(this.label20, 1, 0);
            this.tableLayoutPanel25.Location = new System.Drawing.Point(470, 52);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel25.TabIndex = 19;
            // 
            // txtCurrBSCR
            // 
            this.txtCurrBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCurrBSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrBSCR.Location = new System.Drawing.Point(138, 9);
            this.txtCurrBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCurrBSCR.Name = "txtCurrBSCR";
            this.txtCurrBSCR.Size = new System.Drawing.Size(59, 22);
            this.txtCurrBSCR.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(26, 6);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 28);
            this.label20.TabIndex = 5;
            this.label20.Text = "Currency Risk BSCR";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label20, "Currency BSCR");
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 4;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel26.Controls.Add(this.txtConcBSCR, 2, 0);
            this.tableLayoutPanel26.Controls.Add(this.label21, 1, 0);
            this.tableLayoutPanel26.Location = new System.Drawing.Point(4, 100);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel26.TabIndex = 9;
            // 
            // txtConcBSCR
            // 
            this.txtConcBSCR.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtConcBSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtConcBSCR.Location = new System.Drawing.Point(138, 9);
            this.txtConcBSCR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConcBSCR.Name = "txtConcBSCR";
            this.txtConcBSCR.Size = new System.Drawing.Size(59, 22);
            this.txtConcBSCR.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(26, 6);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 28);
            this.label21.TabIndex = 6;
            this.label21.Text = "Concentration Risk BSCR";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.label21, "Concentration risk BSCR driven by the top 10 exposures. Normally only calculated at total Balance Sheet level");
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 4;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
        }
    }
}
