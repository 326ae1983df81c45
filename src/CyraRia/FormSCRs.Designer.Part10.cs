/*
 * Lays out the HKRBC and LICAT result tabs: stacked-column charts above flow panels of labelled
 * value boxes.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using static System.Windows.Forms.LinkLabel;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormSCRs : FormBase
    {
        /// <summary>
        /// Each value row is a four-column table: label in column 1, value in column 2, outer
        /// columns as padding.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Color = System.Drawing.Color.Transparent,
                Legend = "Legend1",
                Name = "Series1",
                YValuesPerPoint = 4,
            });
            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series2",
            });
            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series3",
            });
            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series4",
            });
            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series5",
            });

            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series6",
            });
            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series7",
            });
            ChartHKRBC.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",
                Legend = "Legend1",
                Name = "Series8",
            });
            ChartHKRBC.Size = new System.Drawing.Size(700, 250);
            ChartHKRBC.TabIndex = 60;
            ChartHKRBC.TabStop = false;
            ChartHKRBC.Text = "chartSIISCR";
            flpHKRBC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flpHKRBC.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flpHKRBC.Controls.Add(this.tableLayoutPanel16);
            flpHKRBC.Controls.Add(this.tableLayoutPanel105);
            flpHKRBC.Controls.Add(this.tableLayoutPanel106);
            flpHKRBC.Controls.Add(this.tableLayoutPanel107);
            flpHKRBC.Controls.Add(this.tableLayoutPanel108);
            flpHKRBC.Controls.Add(this.tableLayoutPanel109);
            flpHKRBC.Controls.Add(this.tableLayoutPanel110);
            flpHKRBC.Controls.Add(this.tableLayoutPanel111);
            flpHKRBC.Controls.Add(this.tableLayoutPanel112);
            flpHKRBC.Font = new System.Drawing.Font("Tahoma", 8F);
            flpHKRBC.Location = new System.Drawing.Point(0, 0);
            flpHKRBC.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            flpHKRBC.Name = "flpHKRBC";
            flpHKRBC.Size = new System.Drawing.Size(700, 400);
            flpHKRBC.TabIndex = 58;

            // 
            // tableLayoutPanel16
            // 
            tableLayoutPanel16.ColumnCount = 4;
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel16.Controls.Add(this.txtHKRBCEq, 2, 0);
            tableLayoutPanel16.Controls.Add(this.label113, 1, 0);
            tableLayoutPanel16.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.RowCount = 1;
            tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel16.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel16.TabIndex = 3;
            // 
            // txtHKRBCEq
            // 
            txtHKRBCEq.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCEq.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCEq.Location = new Point(138, 9);
            txtHKRBCEq.Margin = new Padding(4);
            txtHKRBCEq.Name = "txtHKRBCEq";
            txtHKRBCEq.Size = new Size(59, 22);
            txtHKRBCEq.TabIndex = 3;
            // 
            // label113
            // 
            label113.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label113.AutoSize = true;
            label113.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label113.Location = new Point(26, 13);
            label113.Margin = new Padding(4, 0, 4, 0);
            label113.Name = "label113";
            label113.Size = new Size(104, 14);
            label113.TabIndex = 4;
            label113.Text = "Equity Risk PCR";
            label113.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label113, "Equity risk capital charge");
            // 
            // tableLayoutPanel105
            // 
            tableLayoutPanel105.ColumnCount = 4;
            tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel105.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel105.Controls.Add(this.txtHKRBCir, 2, 0);
            tableLayoutPanel105.Controls.Add(this.label114, 1, 0);
            tableLayoutPanel105.Location = new System.Drawing.Point(237, 4);
            tableLayoutPanel105.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel105.Name = "tableLayoutPanel105";
            tableLayoutPanel105.RowCount = 1;
            tableLayoutPanel105.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel105.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel105.TabIndex = 5;
            // 
            // txtHKRBCir
            // 
            txtHKRBCir.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCir.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCir.Location = new Point(138, 9);
            txtHKRBCir.Margin = new Padding(4);
            txtHKRBCir.Name = "txtHKRBCir";
            txtHKRBCir.Size = new Size(59, 22);
            txtHKRBCir.TabIndex = 2;
            toolTip1.SetToolTip(txtHKRBCir, "Interest rate risk calibrated through risk free curve shocks up/down.");
            // 
            // label114
            // 
            label114.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label114.AutoSize = true;
            label114.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label114.Location = new Point(26, 6);
            label114.Margin = new Padding(4, 0, 4, 0);
            label114.Name = "label114";
            label114.Size = new Size(104, 28);
            label114.TabIndex = 3;
            label114.Text = "Interest Rate Risk PCR";
            label114.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label114, "Interest rate risk calibrated through risk free curve shocks up/down\r\n");
            // 
            // tableLayoutPanel106
            // 
            tableLayoutPanel106.ColumnCount = 4;
            tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel106.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel106.Controls.Add(this.txtHKRBCspd, 2, 0);
            tableLayoutPanel106.Controls.Add(this.label115, 1, 0);
            tableLayoutPanel106.Location = new System.Drawing.Point(470, 4);
            tableLayoutPanel106.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel106.Name = "tableLayoutPanel106";
            tableLayoutPanel106.RowCount = 1;
            tableLayoutPanel106.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel106.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel106.TabIndex = 7;
            // 
            // txtHKRBCspd
            // 
            txtHKRBCspd.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCspd.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCspd.Location = new Point(138, 9);
            txtHKRBCspd.Margin = new Padding(4);
            txtHKRBCspd.Name = "txtHKRBCspd";
            txtHKRBCspd.Size = new Size(59, 22);
            txtHKRBCspd.TabIndex = 3;
            // 
            // label115
            // 
            label115.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label115.AutoSize = true;
            label115.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label115.Location = new Point(26, 6);
            label115.Margin = new Padding(4, 0, 4, 0);
            label115.Name = "label115";
            label115.Size = new Size(104, 28);
            label115.TabIndex = 5;
            label115.Text = "Spread Widening Risk PCR";
            label115.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label115, "Credit Spread up risk calibrated through spread widening stress");
            // 
            // tableLayoutPanel107
            // 
            tableLayoutPanel107.ColumnCount = 4;
            tableLayoutPanel107.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel107.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel107.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel107.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel107.Controls.Add(this.txtHKRBCprop, 2, 0);
            tableLayoutPanel107.Controls.Add(this.label116, 1, 0);
            tableLayoutPanel107.Location = new System.Drawing.Point(4, 52);
            tableLayoutPanel107.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel107.Name = "tableLayoutPanel107";
            tableLayoutPanel107.RowCount = 1;
            tableLayoutPanel107.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel107.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel107.TabIndex = 9;
            // 
            // txtHKRBCprop
            // 
            txtHKRBCprop.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCprop.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCprop.Location = new Point(138, 9);
            txtHKRBCprop.Margin = new Padding(4);
            txtHKRBCprop.Name = "txtHKRBCprop";
            txtHKRBCprop.Size = new Size(59, 22);
            txtHKRBCprop.TabIndex = 2;
            // 
            // label116
            // 
            label116.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label116.AutoSize = true;
            label116.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label116.Location = new Point(26, 13);
            label116.Margin = new Padding(4, 0, 4, 0);
            label116.Name = "label116";
            label116.Size = new Size(104, 14);
            label116.TabIndex = 5;
            label116.Text = "Property Risk PCR";
            label116.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label116, "Property price risk");
            // 
            // tableLayoutPanel108
            // 
            tableLayoutPanel108.ColumnCount = 4;
            tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel108.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel108.Controls.Add(this.txtHKRBCcurr, 2, 0);
            tableLayoutPanel108.Controls.Add(this.label117, 1, 0);
            tableLayoutPanel108.Location = new System.Drawing.Point(237, 52);
            tableLayoutPanel108.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel108.Name = "tableLayoutPanel108";
            tableLayoutPanel108.RowCount = 1;
            tableLayoutPanel108.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel108.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel108.TabIndex = 21;
            // 
            // txtHKRBCcurr
            // 
            txtHKRBCcurr.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCcurr.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCcurr.Location = new Point(138, 9);
            txtHKRBCcurr.Margin = new Padding(4);
            txtHKRBCcurr.Name = "txtHKRBCcurr";
            txtHKRBCcurr.Size = new Size(59, 22);
            txtHKRBCcurr.TabIndex = 3;
            // 
            // label117
            // 
            label117.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label117.AutoSize = true;
            label117.Font = new Font("Tahoma", 8F);
            label117.Location = new Point(26, 13);
            label117.Margin = new Padding(4, 0, 4, 0);
            label117.Name = "label117";
            label117.Size = new Size(104, 14);
            label117.TabIndex = 4;
            label117.Text = "Currency Risk PCR";
            label117.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label117, "Currency risk for all non-HKD currency exposures");
            // 
            // tableLayoutPanel109
            // 
            tableLayoutPanel109.ColumnCount = 4;
            tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel109.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel109.Controls.Add(this.txtHKRBCtotmkt, 2, 0);
            tableLayoutPanel109.Controls.Add(this.label118, 1, 0);
            tableLayoutPanel109.Location = new System.Drawing.Point(470, 52);
            tableLayoutPanel109.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel109.Name = "tableLayoutPanel109";
            tableLayoutPanel109.RowCount = 1;
            tableLayoutPanel109.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel109.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel109.TabIndex = 23;
            // 
            // txtHKRBCtotmkt
            // 
            txtHKRBCtotmkt.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCtotmkt.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCtotmkt.Location = new Point(138, 9);
            txtHKRBCtotmkt.Margin = new Padding(4);
            txtHKRBCtotmkt.Name = "txtHKRBCtotmkt";
            txtHKRBCtotmkt.Size = new Size(59, 22);
            txtHKRBCtotmkt.TabIndex = 2;
            // 
            // label118
            // 
            label118.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label118.AutoSize = true;
            label118.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label118.Location = new Point(26, 6);
            label118.Margin = new Padding(4, 0, 4, 0);
            label118.Name = "label118";
            label118.Size = new Size(104, 28);
            label118.TabIndex = 5;
            label118.Text = "Total Market Risk PCR";
            label118.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label118, "Total market risk capital charge");
            // 
            // tableLayoutPanel110
            // 
            tableLayoutPanel110.ColumnCount = 4;
            tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel110.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel110.Controls.Add(this.txtHKRBCdivben, 2, 0);
            tableLayoutPanel110.Controls.Add(this.label119, 1, 0);
            tableLayoutPanel110.Location = new System.Drawing.Point(4, 100);
            tableLayoutPanel110.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel110.Name = "tableLayoutPanel110";
            tableLayoutPanel110.RowCount = 1;
            tableLayoutPanel110.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel110.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel110.TabIndex = 26;
            // 
            // txtHKRBCdivben
            // 
            txtHKRBCdivben.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCdivben.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCdivben.Location = new Point(138, 9);
            txtHKRBCdivben.Margin = new Padding(4);
            txtHKRBCdivben.Name = "txtHKRBCdivben";
            txtHKRBCdivben.Size = new Size(59, 22);
            txtHKRBCdivben.TabIndex = 2;
            // 
            // label119
            // 
            label119.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label119.AutoSize = true;
            label119.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label119.Location = new Point(26, 6);
            label119.Margin = new Padding(4, 0, 4, 0);
            label119.Name = "label119";
            label119.Size = new Size(104, 28);
            label119.TabIndex = 5;
            label119.Text = "Diversification Benefit PCR";
            label119.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label119, "Diversification Benefit - the difference between the arithmetic sum of the market risk components and the total market risk risk capital");
            // 
            // tableLayoutPanel111
            // 
            tableLayoutPanel111.ColumnCount = 4;
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel111.Controls.Add(this.txtHKRBCroc, 2, 0);
            tableLayoutPanel111.Controls.Add(this.label120, 1, 0);
            tableLayoutPanel111.Location = new System.Drawing.Point(237, 100);
            tableLayoutPanel111.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel111.Name = "tableLayoutPanel111";
            tableLayoutPanel111.RowCount = 1;
            tableLayoutPanel111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel111.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel111.TabIndex = 29;
            // 
            // txtHKRBCroc
            // 
            txtHKRBCroc.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtHKRBCroc.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtHKRBCroc.Location = new Point(138, 9);
            txtHKRBCroc.Margin = new Padding(4);
            txtHKRBCroc.Name = "txtHKRBCroc";
            txtHKRBCroc.Size = new Size(59, 22);
            txtHKRBCroc.TabIndex = 2;
            // 
            // label120
            // 
            label120.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label120.AutoSize = true;
            label120.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label120.Location = new Point(26, 13);
            label120.Margin = new Padding(4, 0, 4, 0);
            label120.Name = "label120";
            label120.Size = new Size(104, 14);
            label120.TabIndex = 5;
            label120.Text = "Return-on-PCR";
            label120.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label120, "Expected return divided by the dominant component of market risk capital");
            // 
            // tableLayoutPanel112
            // 
            tableLayoutPanel112.ColumnCount = 4;
            tableLayoutPanel112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel112.Controls.Add(this.lblExplainHKRBC, 1, 0);
            tableLayoutPanel112.Controls.Add(this.lblExplainHKRBChidden, 2, 0);
            tableLayoutPanel112.Location = new System.Drawing.Point(470, 100);
            tableLayoutPanel112.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel112.Name = "tableLayoutPanel112";
            tableLayoutPanel112.RowCount = 1;
            tableLayoutPanel112.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel112.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel112.TabIndex = 28;
            // 
            // lblExplainHKRBC
            // 
            lblExplainHKRBC.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            lblExplainHKRBC.AutoSize = true;
            lblExplainHKRBC.Location = new Point(26, 12);
            lblExplainHKRBC.Margin = new Padding(4, 0, 4, 0);
            lblExplainHKRBC.Name = "lblExplainHKRBC";
            lblExplainHKRBC.Size = new Size(104, 15);
            lblExplainHKRBC.TabIndex = 14;
            lblExplainHKRBC.TabStop = true;
            lblExplainHKRBC.Text = "Explain the Calcs";
            lblExplainHKRBC.TextAlign = ContentAlignment.MiddleRight;
            lblExplainHKRBC.LinkClicked += new LinkLabelLinkClickedEventHandler(lblExplainHKRBC_LinkClicked);
            // 
            // lblExplainHKRBChidden
            // 
            lblExplainHKRBChidden.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            lblExplainHKRBChidden.Location = new Point(138, 9);
            lblExplainHKRBChidden.Margin = new Padding(4);
            lblExplainHKRBChidden.Name = "lblExplainHKRBChidden";
            lblExplainHKRBChidden.Size = new Size(59, 21);
            lblExplainHKRBChidden.TabIndex = 22;
            // 
            // tabLICAT
            // 
            tabLICAT.BackColor = SystemColors.ControlLightLight;
            tabLICAT.Controls.Add(btnExportLICAT);
            tabLICAT.Controls.Add(btnRedrawLICAT);
            tabLICAT.Controls.Add(ChartLICAT);
            tabLICAT.Controls.Add(flpLICAT);
            tabLICAT.Location = new Point(4, 25);
            tabLICAT.Margin = new Padding(4, 3, 4, 3);
            tabLICAT.Name = "tabLICAT";
            tabLICAT.Size = new Size(701, 683);
            tabLICAT.TabIndex = 10;
            tabLICAT.Text = "LICAT";
            // 
            // btnExportLICAT
            // 
            btnExportLICAT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExportLICAT.Location = new Point(396, 644);
            btnExportLICAT.Margin = new Padding(4);
            btnExportLICAT.Name = "btnExportLICAT";
            btnExportLICAT.Size = new Size(144, 29);
            btnExportLICAT.TabIndex = 67;
            btnExportLICAT.Text = "Export";
            btnExportLICAT.UseVisualStyleBackColor = true;
            btnExportLICAT.Click += btnExportLICAT_Click;
            // 
            // btnRedrawLICAT
            // 
            btnRedrawLICAT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRedrawLICAT.Location = new Point(548, 644);
            btnRedrawLICAT.Margin = new Padding(4);
            btnRedrawLICAT.Name = "btnRedrawLICAT";
            btnRedrawLICAT.Size = new Size(144, 29);
            btnRedrawLICAT.TabIndex = 68;
            btnRedrawLICAT.Text = "Redraw";
            btnRedrawLICAT.UseVisualStyleBackColor = true;
            btnRedrawLICAT.Click += btnRedrawLICAT_Click;
            // 
            // ChartLICAT
            // 
            ChartLICAT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ChartLICAT.BackColor = SystemColors.ControlLightLight;
            chartArea1.Name = "ChartArea1";
            ChartLICAT.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            ChartLICAT.Legends.Add(legend1);
            ChartLICAT.Location = new Point(0, 400);
            ChartLICAT.Margin = new Padding(4);
            ChartLICAT.Name = "ChartLICAT";
            ChartLICAT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Color = System.Drawing.Color.Transparent,
                Legend = "Legend1",
                Name = "Series1",
                YValuesPerPoint = 4,
            });
            ChartLICAT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series2",
            });
            ChartLICAT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series3",
            });
            ChartLICAT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series4",
            });
            ChartLICAT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series5",
            });

            ChartLICAT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",

                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn,
                Legend = "Legend1",
                Name = "Series6",
            });
            ChartLICAT.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series
            {
                ChartArea = "ChartArea1",
                Legend = "Legend1",
                Name = "Series7",
            });
            ChartLICAT.Size = new Size(700, 250);
            ChartLICAT.TabIndex = 60;
            ChartLICAT.TabStop = false;
            ChartLICAT.Text = "chartSIISCR";
            // 
            // flpLICAT
            // 
            flpLICAT.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flpLICAT.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flpLICAT.Controls.Add(this.tableLayoutPanel122);
            flpLICAT.Controls.Add(this.tableLayoutPanel123);
            flpLICAT.Controls.Add(this.tableLayoutPanel98);
            flpLICAT.Controls.Add(this.tableLayoutPanel114);
            flpLICAT.Controls.Add(this.tableLayoutPanel115);
            flpLICAT.Controls.Add(this.tableLayoutPanel116);
            flpLICAT.Controls.Add(this.tableLayoutPanel124);
            flpLICAT.Controls.Add(this.tableLayoutPanel117);
            flpLICAT.Controls.Add(this.tableLayoutPanel118);
            flpLICAT.Controls.Add(this.tableLayoutPanel119);
            flpLICAT.Controls.Add(this.tableLayoutPanel120);
            flpLICAT.Controls.Add(this.tableLayoutPanel121);
            flpLICAT.Font = new Font("Tahoma", 8F);
            flpLICAT.Location = new Point(0, 0);
            flpLICAT.Margin = new Padding(6, 4, 6, 4);
            flpLICAT.Name = "flpLICAT";
            flpLICAT.Size = new Size(700, 400);
            flpLICAT.TabIndex = 59;
            // 
            // tableLayoutPanel122
            // 
            tableLayoutPanel122.ColumnCount = 4;
            tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel122.Controls.Add(this.txtLICATequity, 2, 0);
            tableLayoutPanel122.Controls.Add(this.label131, 1, 0);
            tableLayoutPanel122.Location = new System.Drawing.Point(4, 4);
            tableLayoutPanel122.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel122.Name = "tableLayoutPanel122";
            tableLayoutPanel122.RowCount = 1;
            tableLayoutPanel122.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel122.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel122.TabIndex = 3;
            // 
            // txtLICATequity
            // 
            txtLICATequity.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtLICATequity.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtLICATequity.Location = new Point(138, 9);
            txtLICATequity.Margin = new Padding(4);
            txtLICATequity.Name = "txtLICATequity";
            txtLICATequity.Size = new Size(59, 22);
            txtLICATequity.TabIndex = 3;
            // 
            // label131
            // 
            label131.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label131.AutoSize = true;
            label131.Font = new Font("Tahoma", 8F);
            label131.Location = new Point(26, 13);
            label131.Margin = new Padding(4, 0, 4, 0);
            label131.Name = "label131";
            label131.Size = new Size(104, 14);
            label131.TabIndex = 4;
            label131.Text = "Equity Risk";
            label131.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel123
            // 
            tableLayoutPanel123.ColumnCount = 4;
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel123.Controls.Add(this.txtLICATproperty, 2, 0);
            tableLayoutPanel123.Controls.Add(this.label132, 1, 0);
            tableLayoutPanel123.Location = new System.Drawing.Point(237, 4);
            tableLayoutPanel123.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel123.Name = "tableLayoutPanel123";
            tableLayoutPanel123.RowCount = 1;
            tableLayoutPanel123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel123.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel123.TabIndex = 5;
            // 
            // txtLICATproperty
            // 
            txtLICATproperty.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtLICATproperty.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtLICATproperty.Location = new Point(138, 9);
            txtLICATproperty.Margin = new Padding(4);
            txtLICATproperty.Name = "txtLICATproperty";
            txtLICATproperty.Size = new Size(59, 22);
            txtLICATproperty.TabIndex = 3;
            // 
            // label132
            // 
            label132.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label132.AutoSize = true;
            label132.Font = new Font("Tahoma", 8F);
            label132.Location = new Point(26, 13);
            label132.Margin = new Padding(4, 0, 4, 0);
            label132.Name = "label132";
            label132.Size = new Size(104, 14);
            label132.TabIndex = 4;
            label132.Text = "Property Risk";
            label132.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel98
            // 
            tableLayoutPanel98.ColumnCount = 4;
            tableLayoutPanel98.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel98.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel98.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel98.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel98.Controls.Add(this.txtLICATddd, 2, 0);
            tableLayoutPanel98.Controls.Add(this.label123, 1, 0);
            tableLayoutPanel98.Location = new System.Drawing.Point(470, 4);
            tableLayoutPanel98.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel98.Name = "tableLayoutPanel98";
            tableLayoutPanel98.RowCount = 1;
            tableLayoutPanel98.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel98.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel98.TabIndex = 7;
            // 
            // txtLICATddd
            // 
            txtLICATddd.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtLICATddd.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtLICATddd.Location = new Point(138, 9);
            txtLICATddd.Margin = new Padding(4);
            txtLICATddd.Name = "txtLICATddd";
            txtLICATddd.Size = new Size(59, 22);
            txtLICATddd.TabIndex = 3;
            // 
            // label123
            // 
            label123.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label123.AutoSize = true;
            label123.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label123.Location = new Point(26, 6);
            label123.Margin = new Padding(4, 0, 4, 0);
            label123.Name = "label123";
            label123.Size = new Size(104, 28);
            label123.TabIndex = 4;
            label123.Text = "Interest Rate Risk DDD";
            label123.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(label123, "\r\n");
            // 
            // tableLayoutPanel114
            // 
            tableLayoutPanel114.ColumnCount = 4;
            tableLayoutPanel114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel114.Controls.Add(this.txtLICATund, 2, 0);
            tableLayoutPanel114.Controls.Add(this.label124, 1, 0);
            tableLayoutPanel114.Location = new System.Drawing.Point(4, 52);
            tableLayoutPanel114.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel114.Name = "tableLayoutPanel114";
            tableLayoutPanel114.RowCount = 1;
            tableLayoutPanel114.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel114.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel114.TabIndex = 9;
            // 
            // txtLICATund
            // 
            txtLICATund.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtLICATund.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtLICATund.Location = new Point(138, 9);
            txtLICATund.Margin = new Padding(4);
            txtLICATund.Name = "txtLICATund";
            txtLICATund.Size = new Size(59, 22);
            txtLICATund.TabIndex = 2;
            toolTip1.SetToolTip(txtLICATund, "Interest rate risk calibrated through risk free curve shocks up/down.");
            // 
            // label124
            // 
            label124.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label124.AutoSize = true;
            label124.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label124.Location = new Point(26, 6);
            label124.Margin = new Padding(4, 0, 4, 0);
            label124.Name = "label124";
            label124.Size = new Size(104, 28);
            label124.TabIndex = 3;
            label124.Text = "Interest Rate Risk UND";
            label124.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel115
            // 
            tableLayoutPanel115.ColumnCount = 4;
            tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel115.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            tableLayoutPanel115.Controls.Add(this.txtLICATuuu, 2, 0);
            tableLayoutPanel115.Controls.Add(this.label125, 1, 0);
            tableLayoutPanel115.Location = new System.Drawing.Point(237, 52);
            tableLayoutPanel115.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel115.Name = "tableLayoutPanel115";
            tableLayoutPanel115.RowCount = 1;
            tableLayoutPanel115.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel115.Size = new System.Drawing.Size(225, 40);
            tableLayoutPanel115.TabIndex = 11;
            // 
            // txtLICATuuu
            // 
            txtLICATuuu.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            txtLICATuuu.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            txtLICATuuu.Location = new Point(138, 9);
            txtLICATuuu.Margin = new Padding(4);
            txtLICATuuu.Name = "txtLICATuuu";
            txtLICATuuu.Size = new Size(59, 22);
            txtLICATuuu.TabIndex = 3;
            // 
            // label125
            // 
            label125.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
            label125.AutoSize = true;
        }
    }
}
