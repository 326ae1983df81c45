/*
 * Builds the BSCR summary rows and the Swiss Solvency tab's layout and chart.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormSCRs : FormBase
    {
        private void InitializeComponentPart4()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Series series9 = new Series();
            Series series10 = new Series();
            var tlp28ColumnStylesField = tableLayoutPanel28.ColumnStyles;
            tlp28ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp28ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp28ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel28.Controls.Add(txtTotalMktBSCR, 2, 0);
            tableLayoutPanel28.Controls.Add(label23, 1, 0);
            tableLayoutPanel28.Location = new Point(237, 100);
            tableLayoutPanel28.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel28.Name = "tableLayoutPanel28";
            tableLayoutPanel28.RowCount = 1;
            var tlp28RowStylesField = tableLayoutPanel28.RowStyles;
            tlp28RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel28.Size = new Size(225, 40);
            tableLayoutPanel28.TabIndex = 21;
            // 
            //     txtTotalMktBSCR
            //     
            txtTotalMktBSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtTotalMktBSCR.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtTotalMktBSCR.Location = new Point(138, 9);
            txtTotalMktBSCR.Margin = new Padding(4, 4, 4, 4);
            txtTotalMktBSCR.Name = "txtTotalMktBSCR";
            txtTotalMktBSCR.Size = new Size(59, 22);
            txtTotalMktBSCR.TabIndex = 2;
            // 
            //     label23
            //     
            label23.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label23.AutoSize = true;
            label23.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new Point(26, 6);
            label23.Margin = new Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new Size(104, 28);
            label23.TabIndex = 6;
            label23.Text = "Total Market Risk BSCR";
            label23.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label23, "Total market risk BSCR - an aggregate of equity, fixed income, interest rate, concentration and currency risks");
            // 
            //     tableLayoutPanel29
            //     
            tableLayoutPanel29.ColumnCount = 4;
            var tlp29ColumnStylesField = tableLayoutPanel29.ColumnStyles;
            tlp29ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp29ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp29ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp29ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel29.Controls.Add(txtDivBenBSCR, 2, 0);
            tableLayoutPanel29.Controls.Add(label24, 1, 0);
            tableLayoutPanel29.Location = new Point(470, 100);
            tableLayoutPanel29.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel29.Name = "tableLayoutPanel29";
            tableLayoutPanel29.RowCount = 1;
            var tlp29RowStylesField = tableLayoutPanel29.RowStyles;
            tlp29RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel29.Size = new Size(225, 40);
            tableLayoutPanel29.TabIndex = 23;
            // 
            //     txtDivBenBSCR
            //     
            txtDivBenBSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDivBenBSCR.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtDivBenBSCR.Location = new Point(138, 9);
            txtDivBenBSCR.Margin = new Padding(4, 4, 4, 4);
            txtDivBenBSCR.Name = "txtDivBenBSCR";
            txtDivBenBSCR.Size = new Size(59, 22);
            txtDivBenBSCR.TabIndex = 2;
            // 
            //     label24
            //     
            label24.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label24.AutoSize = true;
            label24.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new Point(26, 6);
            label24.Margin = new Padding(4, 0, 4, 0);
            label24.Name = "label24";
            label24.Size = new Size(104, 28);
            label24.TabIndex = 1;
            label24.Text = "Diversification Benefit";
            label24.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label24, "Diversification Benefit - the difference between the arithmetic sum of the individual risk capital and the total market risk BSCR");
            // 
            //     tableLayoutPanel97
            //     
            tableLayoutPanel97.ColumnCount = 4;
            var tlp97ColumnStylesField = tableLayoutPanel97.ColumnStyles;
            tlp97ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp97ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp97ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp97ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel97.Controls.Add(txtRoRC_BSCR, 2, 0);
            tableLayoutPanel97.Controls.Add(label100, 1, 0);
            tableLayoutPanel97.Location = new Point(4, 148);
            tableLayoutPanel97.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel97.Name = "tableLayoutPanel97";
            tableLayoutPanel97.RowCount = 1;
            var tlp97RowStylesField = tableLayoutPanel97.RowStyles;
            tlp97RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel97.Size = new Size(225, 40);
            tableLayoutPanel97.TabIndex = 35;
            // 
            //     txtRoRC_BSCR
            //     
            txtRoRC_BSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtRoRC_BSCR.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtRoRC_BSCR.Location = new Point(138, 9);
            txtRoRC_BSCR.Margin = new Padding(4, 4, 4, 4);
            txtRoRC_BSCR.Name = "txtRoRC_BSCR";
            txtRoRC_BSCR.Size = new Size(59, 22);
            txtRoRC_BSCR.TabIndex = 2;
            // 
            //     label100
            //     
            label100.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label100.AutoSize = true;
            label100.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label100.Location = new Point(26, 13);
            label100.Margin = new Padding(4, 0, 4, 0);
            label100.Name = "label100";
            label100.Size = new Size(104, 14);
            label100.TabIndex = 1;
            label100.Text = "Return-on-BSCR";
            label100.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label100, "Expected return divided by the dominant risk type BSCR value");
            // 
            //     tlpExplainBSCR
            //     
            tlpExplainBSCR.ColumnCount = 4;
            var tlpExplainBSCRColumnStylesField = tlpExplainBSCR.ColumnStyles;
            tlpExplainBSCRColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlpExplainBSCRColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpExplainBSCRColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlpExplainBSCRColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlpExplainBSCR.Controls.Add(llbExplainBSCR, 1, 0);
            tlpExplainBSCR.Controls.Add(lblExplainBSCRhidden, 2, 0);
            tlpExplainBSCR.Location = new Point(237, 148);
            tlpExplainBSCR.Margin = new Padding(4, 4, 4, 4);
            tlpExplainBSCR.Name = "tlpExplainBSCR";
            tlpExplainBSCR.RowCount = 1;
            var tlpExplainBSCRRowStylesField = tlpExplainBSCR.RowStyles;
            tlpExplainBSCRRowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tlpExplainBSCR.Size = new Size(225, 40);
            tlpExplainBSCR.TabIndex = 34;
            // 
            //     llbExplainBSCR
            //     
            llbExplainBSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            llbExplainBSCR.AutoSize = true;
            llbExplainBSCR.Location = new Point(26, 12);
            llbExplainBSCR.Margin = new Padding(4, 0, 4, 0);
            llbExplainBSCR.Name = "llbExplainBSCR";
            llbExplainBSCR.Size = new Size(104, 15);
            llbExplainBSCR.TabIndex = 14;
            llbExplainBSCR.TabStop = true;
            llbExplainBSCR.Text = "Explain the Calcs\r\n";
            llbExplainBSCR.TextAlign = ContentAlignment.MiddleRight;
            llbExplainBSCR.LinkClicked += new LinkLabelLinkClickedEventHandler(llbExplainBSCR_LinkClicked);
            // 
            //     lblExplainBSCRhidden
            //     
            lblExplainBSCRhidden.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblExplainBSCRhidden.Location = new Point(138, 9);
            lblExplainBSCRhidden.Margin = new Padding(4, 4, 4, 4);
            lblExplainBSCRhidden.Name = "lblExplainBSCRhidden";
            lblExplainBSCRhidden.Size = new Size(59, 21);
            lblExplainBSCRhidden.TabIndex = 16;
            // 
            //     tabSST
            //     
            tabSST.BackColor = SystemColors.ControlLightLight;
            tabSST.Controls.Add(btnExportSSTWaterfall);
            tabSST.Controls.Add(btnRedrawSST);
            tabSST.Controls.Add(ChartSST);
            tabSST.Controls.Add(flpSST);
            tabSST.Location = new Point(4, 22);
            tabSST.Margin = new Padding(4, 4, 4, 4);
            tabSST.Name = "tabSST";
            tabSST.Size = new Size(701, 686);
            tabSST.TabIndex = 2;
            tabSST.Text = "Swiss Solvency";
            // 
            //     btnExportSSTWaterfall
            //     
            btnExportSSTWaterfall.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportSSTWaterfall.Location = new Point(388, 647);
            btnExportSSTWaterfall.Margin = new Padding(4, 4, 4, 4);
            btnExportSSTWaterfall.Name = "btnExportSSTWaterfall";
            btnExportSSTWaterfall.Size = new Size(144, 29);
            btnExportSSTWaterfall.TabIndex = 57;
            btnExportSSTWaterfall.Text = "Export";
            btnExportSSTWaterfall.UseVisualStyleBackColor = true;
            btnExportSSTWaterfall.Click += new System.EventHandler(btnExportSSTWaterfall_Click);
            // 
            //     btnRedrawSST
            //     
            btnRedrawSST.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRedrawSST.Location = new Point(548, 647);
            btnRedrawSST.Margin = new Padding(4, 4, 4, 4);
            btnRedrawSST.Name = "btnRedrawSST";
            btnRedrawSST.Size = new Size(144, 29);
            btnRedrawSST.TabIndex = 56;
            btnRedrawSST.Text = "Redraw";
            btnRedrawSST.UseVisualStyleBackColor = true;
            btnRedrawSST.Click += new System.EventHandler(btnRedrawSST_Click);
            // 
            //     ChartSST
            //     
            ChartSST.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chartArea1.Name = "ChartArea1";
            ChartSST.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            ChartSST.Legends.Add(legend1);
            ChartSST.Location = new Point(0, 400);
            ChartSST.Margin = new Padding(4, 4, 4, 4);
            ChartSST.Name = "ChartSST";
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
            series10.Legend = "Legend1";
            series10.Name = "Series10";
            ChartSST.Series.Add(series1);
            ChartSST.Series.Add(series2);
            ChartSST.Series.Add(series3);
            ChartSST.Series.Add(series4);
            ChartSST.Series.Add(series5);
            ChartSST.Series.Add(series6);
            ChartSST.Series.Add(series7);
            ChartSST.Series.Add(series8);
            ChartSST.Series.Add(series9);
            ChartSST.Series.Add(series10);
            ChartSST.Size = new Size(701, 253);
            ChartSST.TabIndex = 55;
            ChartSST.TabStop = false;
            ChartSST.Text = "chartSIISCR";
            // 
            //     flpSST
            //     
            flpSST.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flpSST.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flpSST.Controls.Add(tableLayoutPanel22);
            flpSST.Controls.Add(tableLayoutPanel23);
            flpSST.Controls.Add(tableLayoutPanel27);
            flpSST.Controls.Add(tableLayoutPanel31);
            flpSST.Controls.Add(tableLayoutPanel33);
            flpSST.Controls.Add(tableLayoutPanel36);
            flpSST.Controls.Add(tableLayoutPanel30);
            flpSST.Controls.Add(tableLayoutPanel34);
            flpSST.Controls.Add(tableLayoutPanel35);
            flpSST.Controls.Add(tableLayoutPanel32);
            flpSST.Controls.Add(tableLayoutPanel113);
            flpSST.Controls.Add(tlpExplainSST);
            flpSST.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            flpSST.Location = new Point(0, 0);
            flpSST.Margin = new Padding(6, 4, 6, 4);
            flpSST.Name = "flpSST";
            flpSST.Size = new Size(701, 400);
            flpSST.TabIndex = 54;
            // 
            //     tableLayoutPanel22
            //     
            tableLayoutPanel22.ColumnCount = 4;
            var tlp22ColumnStylesField = tableLayoutPanel22.ColumnStyles;
            tlp22ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp22ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp22ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp22ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel22.Controls.Add(txtGrowthSST, 2, 0);
            tableLayoutPanel22.Controls.Add(label16, 1, 0);
            tableLayoutPanel22.Location = new Point(4, 4);
            tableLayoutPanel22.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel22.Name = "tableLayoutPanel22";
            tableLayoutPanel22.RowCount = 1;
            var tlp22RowStylesField = tableLayoutPanel22.RowStyles;
            tlp22RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel22.Size = new Size(225, 40);
            tableLayoutPanel22.TabIndex = 1;
            // 
            //     txtGrowthSST
            //     
            txtGrowthSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtGrowthSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtGrowthSST.Location = new Point(138, 9);
            txtGrowthSST.Margin = new Padding(4, 4, 4, 4);
            txtGrowthSST.Name = "txtGrowthSST";
            txtGrowthSST.Size = new Size(59, 22);
            txtGrowthSST.TabIndex = 3;
            // 
            //     label16
            //     
            label16.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new Point(26, 13);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new Size(104, 13);
            label16.TabIndex = 4;
            label16.Text = "Growth SST";
            label16.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label16, "Growth asset price risk under the Swiss Solvency Test (SST) - an aggregated value from the next four entries. Note that aggregation is risk-factor-based rather than via a correlation matrix");
            // 
            //     tableLayoutPanel23
            //     
            tableLayoutPanel23.ColumnCount = 4;
            var tlp23ColumnStylesField = tableLayoutPanel23.ColumnStyles;
            tlp23ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp23ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp23ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp23ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel23.Controls.Add(label17, 2, 0);
            tableLayoutPanel23.Controls.Add(label18, 0, 0);
            tableLayoutPanel23.Controls.Add(txtPropSST, 3, 0);
            tableLayoutPanel23.Controls.Add(txtEqSST, 1, 0);
            tableLayoutPanel23.Location = new Point(237, 4);
            tableLayoutPanel23.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel23.Name = "tableLayoutPanel23";
            tableLayoutPanel23.RowCount = 1;
            var tlp23RowStylesField = tableLayoutPanel23.RowStyles;
            tlp23RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel23.Size = new Size(225, 40);
            tableLayoutPanel23.TabIndex = 3;
            // 
            //     label17
            //     
            label17.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label17.AutoSize = true;
            label17.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = SystemColors.ButtonShadow;
            label17.Location = new Point(116, 6);
            label17.Margin = new Padding(4, 0, 4, 0);
            label17.Name = "label17";
            label17.Size = new Size(48, 28);
            label17.TabIndex = 9;
            label17.Text = "Real Estate";
            label17.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label17, "Property price risk under the SST");
            // 
            //     label18
            //     
            label18.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label18.AutoSize = true;
            label18.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = SystemColors.ButtonShadow;
            label18.Location = new Point(4, 13);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new Size(48, 14);
            label18.TabIndex = 8;
            label18.Text = "Equity";
            label18.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label18, "Equity price risk under the SST");
            // 
            //     txtPropSST
            //     
            txtPropSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtPropSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtPropSST.ForeColor = SystemColors.ButtonShadow;
            txtPropSST.Location = new Point(172, 9);
            txtPropSST.Margin = new Padding(4, 4, 4, 4);
            txtPropSST.Name = "txtPropSST";
            txtPropSST.Size = new Size(49, 22);
            txtPropSST.TabIndex = 7;
            // 
            //     txtEqSST
            //     
            txtEqSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtEqSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtEqSST.ForeColor = SystemColors.ButtonShadow;
            txtEqSST.Location = new Point(60, 9);
            txtEqSST.Margin = new Padding(4, 4, 4, 4);
            txtEqSST.Name = "txtEqSST";
            txtEqSST.Size = new Size(48, 22);
            txtEqSST.TabIndex = 5;
            // 
            //     tableLayoutPanel27
            //     
            tableLayoutPanel27.ColumnCount = 4;
            var tlp27ColumnStylesField = tableLayoutPanel27.ColumnStyles;
            tlp27ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp27ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp27ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlp27ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel27.Controls.Add(txtHFSST, 3, 0);
            tableLayoutPanel27.Controls.Add(txtPESST, 1, 0);
            tableLayoutPanel27.Controls.Add(label22, 2, 0);
            tableLayoutPanel27.Controls.Add(label25, 0, 0);
            tableLayoutPanel27.Location = new Point(470, 4);
            tableLayoutPanel27.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel27.Name = "tableLayoutPanel27";
            tableLayoutPanel27.RowCount = 1;
            var tlp27RowStylesField = tableLayoutPanel27.RowStyles;
            tlp27RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel27.Size = new Size(225, 40);
            tableLayoutPanel27.TabIndex = 5;
            // 
            //     txtHFSST
            //     
            txtHFSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtHFSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHFSST.ForeColor = SystemColors.ButtonShadow;
            txtHFSST.Location = new Point(172, 9);
            txtHFSST.Margin = new Padding(4, 4, 4, 4);
            txtHFSST.Name = "txtHFSST";
            txtHFSST.Size = new Size(49, 22);
            txtHFSST.TabIndex = 11;
            // 
            //     txtPESST
            //     
            txtPESST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtPESST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtPESST.ForeColor = SystemColors.ButtonShadow;
            txtPESST.Location = new Point(60, 9);
            txtPESST.Margin = new Padding(4, 4, 4, 4);
            txtPESST.Name = "txtPESST";
            txtPESST.Size = new Size(48, 22);
            txtPESST.TabIndex = 9;
            // 
            //     label22
            //     
            label22.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label22.AutoSize = true;
            label22.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = SystemColors.ButtonShadow;
            label22.Location = new Point(116, 6);
            label22.Margin = new Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new Size(48, 28);
            label22.TabIndex = 9;
            label22.Text = "Hedge Fund";
            label22.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label22, "Hedge Fund price risk under the SST");
            // 
            //     label25
            //     
            label25.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label25.AutoSize = true;
            label25.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = SystemColors.ButtonShadow;
            label25.Location = new Point(4, 6);
            label25.Margin = new Padding(4, 0, 4, 0);
            label25.Name = "label25";
            label25.Size = new Size(48, 28);
            label25.TabIndex = 8;
            label25.Text = "Private Equity";
            label25.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label25, "Private Equity price risk under the SST");
            // 
            //     tableLayoutPanel31
            //     
            tableLayoutPanel31.ColumnCount = 4;
            var tlp31ColumnStylesField = tableLayoutPanel31.ColumnStyles;
            tlp31ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp31ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp31ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp31ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel31.Controls.Add(txtSpdSST, 2, 0);
            tableLayoutPanel31.Controls.Add(label27, 1, 0);
            tableLayoutPanel31.Location = new Point(4, 52);
            tableLayoutPanel31.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel31.Name = "tableLayoutPanel31";
            tableLayoutPanel31.RowCount = 1;
            var tlp31RowStylesField = tableLayoutPanel31.RowStyles;
            tlp31RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel31.Size = new Size(225, 40);
            tableLayoutPanel31.TabIndex = 11;
            // 
            //     txtSpdSST
            //     
            txtSpdSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtSpdSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtSpdSST.Location = new Point(138, 9);
            txtSpdSST.Margin = new Padding(4, 4, 4, 4);
            txtSpdSST.Name = "txtSpdSST";
            txtSpdSST.Size = new Size(59, 22);
            txtSpdSST.TabIndex = 3;
            // 
            //     label27
            //     
            label27.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label27.AutoSize = true;
            label27.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label27.Location = new Point(26, 13);
            label27.Margin = new Padding(4, 0, 4, 0);
            label27.Name = "label27";
            label27.Size = new Size(104, 14);
            label27.TabIndex = 5;
            label27.Text = "Spread SST";
            label27.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label27, "Credit spread capital under the SST. Note that this is based on one or several credit risk factors");
            // 
            //     tableLayoutPanel33
            //     
            tableLayoutPanel33.ColumnCount = 4;
            var tlp33ColumnStylesField = tableLayoutPanel33.ColumnStyles;
            tlp33ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp33ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp33ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp33ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel33.Controls.Add(txtIntRateSST, 2, 0);
            tableLayoutPanel33.Controls.Add(label29, 1, 0);
            tableLayoutPanel33.Location = new Point(237, 52);
            tableLayoutPanel33.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel33.Name = "tableLayoutPanel33";
            tableLayoutPanel33.RowCount = 1;
            var tlp33RowStylesField = tableLayoutPanel33.RowStyles;
            tlp33RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel33.Size = new Size(225, 40);
            tableLayoutPanel33.TabIndex = 9;
            // 
            //     txtIntRateSST
            //     
            txtIntRateSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtIntRateSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtIntRateSST.Location = new Point(138, 9);
            txtIntRateSST.Margin = new Padding(4, 4, 4, 4);
            txtIntRateSST.Name = "txtIntRateSST";
            txtIntRateSST.Size = new Size(59, 22);
            txtIntRateSST.TabIndex = 2;
            // 
            //     label29
            //     
            label29.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label29.AutoSize = true;
            label29.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label29.Location = new Point(26, 6);
            label29.Margin = new Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new Size(104, 28);
            label29.TabIndex = 6;
            label29.Text = "Interest Rate SST";
            label29.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label29, "Interet rate risk under the SST. Note that this is based on one or several interest rate risk factors");
            // 
            //     tableLayoutPanel36
            //     
            tableLayoutPanel36.ColumnCount = 4;
            var tlp36ColumnStylesField = tableLayoutPanel36.ColumnStyles;
            tlp36ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp36ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp36ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp36ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel36.Controls.Add(txtCurrSST, 2, 0);
            tableLayoutPanel36.Controls.Add(label32, 1, 0);
            tableLayoutPanel36.Location = new Point(470, 52);
            tableLayoutPanel36.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel36.Name = "tableLayoutPanel36";
            tableLayoutPanel36.RowCount = 1;
            var tlp36RowStylesField = tableLayoutPanel36.RowStyles;
            tlp36RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel36.Size = new Size(225, 40);
            tableLayoutPanel36.TabIndex = 24;
            // 
            //     txtCurrSST
            //     
            txtCurrSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtCurrSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtCurrSST.Location = new Point(138, 9);
            txtCurrSST.Margin = new Padding(4, 4, 4, 4);
            txtCurrSST.Name = "txtCurrSST";
            txtCurrSST.Size = new Size(59, 22);
            txtCurrSST.TabIndex = 2;
            // 
            //     label32
            //     
            label32.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label32.AutoSize = true;
            label32.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label32.Location = new Point(26, 6);
            label32.Margin = new Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new Size(104, 28);
            label32.TabIndex = 6;
            label32.Text = "Currency Risk SST";
            label32.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label32, "Currency risk capital under the SST");
            // 
            //     tableLayoutPanel30
            //     
            tableLayoutPanel30.ColumnCount = 4;
            var tlp30ColumnStylesField = tableLayoutPanel30.ColumnStyles;
            tlp30ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp30ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp30ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp30ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel30.Controls.Add(txtScenesSST, 2, 0);
            tableLayoutPanel30.Controls.Add(label26, 1, 0);
            tableLayoutPanel30.Location = new Point(4, 100);
            tableLayoutPanel30.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel30.Name = "tableLayoutPanel30";
            tableLayoutPanel30.RowCount = 1;
            var tlp30RowStylesField = tableLayoutPanel30.RowStyles;
            tlp30RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel30.Size = new Size(225, 40);
            tableLayoutPanel30.TabIndex = 7;
            // 
            //     txtScenesSST
            //     
            txtScenesSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtScenesSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtScenesSST.Location = new Point(138, 9);
            txtScenesSST.Margin = new Padding(4, 4, 4, 4);
            txtScenesSST.Name = "txtScenesSST";
            txtScenesSST.Size = new Size(59, 22);
            txtScenesSST.TabIndex = 2;
            // 
            //     label26
            //     
            label26.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label26.AutoSize = true;
            label26.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new Point(26, 13);
            label26.Margin = new Padding(4, 0, 4, 0);
            label26.Name = "label26";
            label26.Size = new Size(104, 14);
            label26.TabIndex = 3;
            label26.Text = "Scenario-SST";
            label26.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label26, "Scenario-based risk capital add-ons under the regulatory-defined SST market risk scenarios");
            // 
            //     tableLayoutPanel34
            //     
            tableLayoutPanel34.ColumnCount = 4;
            var tlp34ColumnStylesField = tableLayoutPanel34.ColumnStyles;
            tlp34ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp34ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp34ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp34ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel34.Controls.Add(txtTotalMktSST, 2, 0);
            tableLayoutPanel34.Controls.Add(label30, 1, 0);
            tableLayoutPanel34.Location = new Point(237, 100);
            tableLayoutPanel34.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel34.Name = "tableLayoutPanel34";
            tableLayoutPanel34.RowCount = 1;
            var tlp34RowStylesField = tableLayoutPanel34.RowStyles;
            tlp34RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel34.Size = new Size(225, 40);
            tableLayoutPanel34.TabIndex = 21;
            // 
            //     txtTotalMktSST
            //     
            txtTotalMktSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtTotalMktSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtTotalMktSST.Location = new Point(138, 9);
            txtTotalMktSST.Margin = new Padding(4, 4, 4, 4);
            txtTotalMktSST.Name = "txtTotalMktSST";
            txtTotalMktSST.Size = new Size(59, 22);
            txtTotalMktSST.TabIndex = 2;
            // 
            //     label30
            //     
            label30.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label30.AutoSize = true;
            label30.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label30.Location = new Point(26, 13);
            label30.Margin = new Padding(4, 0, 4, 0);
            label30.Name = "label30";
            label30.Size = new Size(104, 14);
            label30.TabIndex = 6;
            label30.Text = "Market Risk SST";
            label30.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label30, "Market risk SST aggregated including scenario-based risk capital");
            // 
            //     tableLayoutPanel35
            //     
            tableLayoutPanel35.ColumnCount = 4;
            var tlp35ColumnStylesField = tableLayoutPanel35.ColumnStyles;
            tlp35ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp35ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp35ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp35ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel35.Controls.Add(txtDivBenSST, 2, 0);
            tableLayoutPanel35.Controls.Add(label31, 1, 0);
            tableLayoutPanel35.Location = new Point(470, 100);
            tableLayoutPanel35.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel35.Name = "tableLayoutPanel35";
            tableLayoutPanel35.RowCount = 1;
            var tlp35RowStylesField = tableLayoutPanel35.RowStyles;
            tlp35RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel35.Size = new Size(225, 40);
            tableLayoutPanel35.TabIndex = 23;
            // 
            //     txtDivBenSST
            //     
            txtDivBenSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDivBenSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtDivBenSST.Location = new Point(138, 9);
            txtDivBenSST.Margin = new Padding(4, 4, 4, 4);
            txtDivBenSST.Name = "txtDivBenSST";
            txtDivBenSST.Size = new Size(59, 22);
            txtDivBenSST.TabIndex = 2;
            // 
            //     label31
            //     
            label31.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label31.AutoSize = true;
            label31.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label31.Location = new Point(26, 6);
            label31.Margin = new Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new Size(104, 28);
            label31.TabIndex = 1;
            label31.Text = "Diversification Benefit";
            label31.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(this.label31, "Diversification Benefit - the difference between the arithmetic sum of market and credit risk capital and the total market risk SST");
            // 
            //     tableLayoutPanel32
            //     
            tableLayoutPanel32.ColumnCount = 4;
            var tlp32ColumnStylesField = tableLayoutPanel32.ColumnStyles;
            tlp32ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tlp32ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp32ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 30F));
            tlp32ColumnStylesField.Add(new ColumnStyle(SizeType.Percent, 8F));
            tableLayoutPanel32.Controls.Add(txtCreditSST, 2, 0);
            tableLayoutPanel32.Controls.Add(label28, 1, 0);
            tableLayoutPanel32.Location = new Point(4, 148);
            tableLayoutPanel32.Margin = new Padding(4, 4, 4, 4);
            tableLayoutPanel32.Name = "tableLayoutPanel32";
            tableLayoutPanel32.RowCount = 1;
            var tlp32RowStylesField = tableLayoutPanel32.RowStyles;
            tlp32RowStylesField.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel32.Size = new Size(225, 40);
            tableLayoutPanel32.TabIndex = 19;
            // 
            //     txtCreditSST
            //     
            txtCreditSST.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtCreditSST.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtCreditSST.Location = new Point(138, 9);
            txtCreditSST.Margin = new Padding(4, 4, 4, 4);
            txtCreditSST.Name = "txtCreditSST";
            txtCreditSST.Size = new Size(59, 22);
            txtCreditSST.TabIndex = 2;
            // 
            //     label28
            //     
            label28.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label28.AutoSize = true;
            label28.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label28.Location = new Point(26, 6);
        }
    }
}
