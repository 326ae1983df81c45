/*
 * Sets up the results view of the form: the result grid, pie chart and statistics table, their
 * event handlers, then resumes layout and ends initialization of the form's containers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// All properties are set before the closing ResumeLayout and PerformLayout calls, so
        /// layout runs with the final sizes and anchors.
        /// </summary>
        void InitializeComponentPart8()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();



            //****flp results***********
            btnShowCFsResult.Click += new System.EventHandler(this.btnShowCFsResult_Click);
            //
            // dgvResult
            //
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.dgvResult.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Location = new System.Drawing.Point(0, 1);
            this.dgvResult.Margin = new Padding(4);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersWidth = 51;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Size = new System.Drawing.Size(1240, 410);
            this.dgvResult.TabIndex = 18;
            this.dgvResult.Visible = false;
            this.dgvResult.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvResult_ColumnAdded);
            this.dgvResult.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvResult_RowPostPaint);
            //
            // btnExportChartResult
            //
            this.btnExportChartResult.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnExportChartResult.Location = new System.Drawing.Point(1124, 272);
            this.btnExportChartResult.Margin = new Padding(4);
            this.btnExportChartResult.Name = "btnExportChartResult";
            this.btnExportChartResult.Size = new System.Drawing.Size(114, 29);
            this.btnExportChartResult.TabIndex = 22;
            this.btnExportChartResult.Text = "Export";
            this.btnExportChartResult.UseVisualStyleBackColor = true;
            this.btnExportChartResult.Visible = false;
            this.btnExportChartResult.Click += btnExportChartResult_Click;
            //
            // ChartPieResult
            //
            this.ChartPieResult.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.ChartPieResult.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.ChartPieResult.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.ChartPieResult.Legends.Add(legend1);
            this.ChartPieResult.Location = new System.Drawing.Point(698, 4);
            this.ChartPieResult.Margin = new Padding(4);
            this.ChartPieResult.Name = "ChartPieResult";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.ChartPieResult.Series.Add(series1);
            this.ChartPieResult.Size = new System.Drawing.Size(536, 248);
            this.ChartPieResult.TabIndex = 1;
            this.ChartPieResult.TabStop = false;
            this.ChartPieResult.Text = "chart2";
            this.ChartPieResult.Visible = false;
            this.ChartPieResult.GetToolTipText += new System.EventHandler<ToolTipEventArgs>(this.ChartPieResult_GetToolTipText);
            //
            // tlpResult
            //
            var AL1 = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.tlpResult.Anchor = AL1;
            this.tlpResult.ColumnCount = 4;
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.02521f));
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.058824f));
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.7479f));
            this.tlpResult.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            this.tlpResult.Controls.Add(this.tableLayoutPanel11, 3, 4);
            this.tlpResult.Controls.Add(this.tableLayoutPanel12, 3, 3);
            this.tlpResult.Controls.Add(this.tableLayoutPanel13, 3, 2);
            this.tlpResult.Controls.Add(this.cboNumColOut, 3, 1);
            this.tlpResult.Controls.Add(this.label151, 3, 0);
            this.tlpResult.Controls.Add(this.tableLayoutPanel15, 3, 5);
            this.tlpResult.Controls.Add(this.cboNonNumColOut, 3, 9);
            this.tlpResult.Controls.Add(this.label152, 3, 8);
            this.tlpResult.Controls.Add(this.tableLayoutPanel47, 3, 6);
            this.tlpResult.Controls.Add(this.txtPortTurnover, 0, 1);
            this.tlpResult.Controls.Add(this.label4, 0, 0);
            this.tlpResult.Controls.Add(this.label36, 0, 2);
            this.tlpResult.Controls.Add(this.txtPortRealisedGL, 0, 3);
            this.tlpResult.Controls.Add(this.txtAssetsSoldList, 0, 6);
            this.tlpResult.Controls.Add(this.txtAssetsSoldWgt, 1, 5);
            this.tlpResult.Controls.Add(this.label37, 0, 5);
            this.tlpResult.Controls.Add(this.tableLayoutPanel53, 3, 7);
            this.tlpResult.Controls.Add(this.label188, 1, 0);
            this.tlpResult.Controls.Add(this.txtEndWgt2, 1, 1);
            this.tlpResult.Location = new System.Drawing.Point(4, 5);
            this.tlpResult.Margin = new Padding(4);
            this.tlpResult.Name = "tlpResult";
            this.tlpResult.RowCount = 10;
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpResult.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpResult.Size = new System.Drawing.Size(694, 288);
            this.tlpResult.TabIndex = 9;
            this.tlpResult.Visible = false;
            //
            // tableLayoutPanel11
            //
            this.tableLayoutPanel11.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.txtNumColMeanResult, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.label148, 0, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(352, 116);
            this.tableLayoutPanel11.Margin = new Padding(4);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(338, 20);
            this.tableLayoutPanel11.TabIndex = 15;
            //
            // txtNumColMeanResult
            //
            this.txtNumColMeanResult.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColMeanResult.Location = new System.Drawing.Point(173, 4);
            this.txtNumColMeanResult.Margin = new Padding(4);
            this.txtNumColMeanResult.Name = "txtNumColMeanResult";
            this.txtNumColMeanResult.ReadOnly = true;
            this.txtNumColMeanResult.Size = new System.Drawing.Size(161, 24);
            this.txtNumColMeanResult.TabIndex = 15;
            this.txtNumColMeanResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumColMeanResult.KeyPress += new KeyPressEventHandler(this.NumValidateTXT);
            //
            // label148
            //
            this.label148.Anchor = AnchorStyles.Left;
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(4, 1);
            this.label148.Margin = new Padding(4, 0, 4, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(101, 17);
            this.label148.TabIndex = 12;
            this.label148.Text = "Simple Average";
            //
            // tableLayoutPanel12
            //
            this.tableLayoutPanel12.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.txtNumColMinOut, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.label149, 0, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(352, 88);
            this.tableLayoutPanel12.Margin = new Padding(4);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(338, 20);
            this.tableLayoutPanel12.TabIndex = 14;
            //
            // txtNumColMinOut
            //
            this.txtNumColMinOut.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColMinOut.Location = new System.Drawing.Point(173, 4);
            this.txtNumColMinOut.Margin = new Padding(4);
            this.txtNumColMinOut.Name = "txtNumColMinOut";
            this.txtNumColMinOut.ReadOnly = true;
            this.txtNumColMinOut.Size = new System.Drawing.Size(161, 24);
            this.txtNumColMinOut.TabIndex = 13;
            this.txtNumColMinOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumColMinOut.KeyPress += new KeyPressEventHandler(this.NumValidateTXT);
            //
            // label149
            //
            this.label149.Anchor = AnchorStyles.Left;
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(4, 1);
            this.label149.Margin = new Padding(4, 0, 4, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(62, 17);
            this.label149.TabIndex = 12;
            this.label149.Text = "Minimum";
            //
            // tableLayoutPanel13
            //
            this.tableLayoutPanel13.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.txtNumColMaxOut, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.label150, 0, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(352, 60);
            this.tableLayoutPanel13.Margin = new Padding(4);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(338, 20);
            this.tableLayoutPanel13.TabIndex = 13;
            //
            // txtNumColMaxOut
            //
            this.txtNumColMaxOut.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColMaxOut.Location = new System.Drawing.Point(173, 4);
            this.txtNumColMaxOut.Margin = new Padding(4);
            this.txtNumColMaxOut.Name = "txtNumColMaxOut";
            this.txtNumColMaxOut.ReadOnly = true;
            this.txtNumColMaxOut.Size = new System.Drawing.Size(161, 24);
            this.txtNumColMaxOut.TabIndex = 13;
            this.txtNumColMaxOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumColMaxOut.KeyPress += new KeyPressEventHandler(this.NumValidateTXT);
            //
            // label150
            //
            this.label150.Anchor = AnchorStyles.Left;
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(4, 1);
            this.label150.Margin = new Padding(4, 0, 4, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(67, 17);
            this.label150.TabIndex = 12;
            this.label150.Text = "Maximum";
            //
            // cboNumColOut
            //
            this.cboNumColOut.Anchor = ((AnchorStyles)((AnchorStyles.Left
                        | AnchorStyles.Right)));
            this.cboNumColOut.FormattingEnabled = true;
            this.cboNumColOut.Location = new System.Drawing.Point(352, 32);
            this.cboNumColOut.Margin = new Padding(4);
            this.cboNumColOut.Name = "cboNumColOut";
            this.cboNumColOut.Size = new System.Drawing.Size(338, 24);
            this.cboNumColOut.TabIndex = 11;
            this.cboNumColOut.SelectedIndexChanged += new System.EventHandler(this.cboNumColOut_SelectedIndexChanged);
            //
            // label151
            //
            this.label151.Anchor = AnchorStyles.Left;
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(352, 5);
            this.label151.Margin = new Padding(4, 0, 4, 0);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(218, 17);
            this.label151.TabIndex = 16;
            this.label151.Text = "Display stats of a numeric column:";
            //
            // tableLayoutPanel15
            //
            this.tableLayoutPanel15.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel15.Controls.Add(this.txtNumColWeightedMeanResult, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.label172, 0, 0);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(352, 144);
            this.tableLayoutPanel15.Margin = new Padding(4);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(338, 20);
            this.tableLayoutPanel15.TabIndex = 17;
            //
            // txtNumColWeightedMeanResult
            //
            this.txtNumColWeightedMeanResult.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColWeightedMeanResult.Location = new System.Drawing.Point(173, 4);
            this.txtNumColWeightedMeanResult.Margin = new Padding(4);
            this.txtNumColWeightedMeanResult.Name = "txtNumColWeightedMeanResult";
            this.txtNumColWeightedMeanResult.ReadOnly = true;
            this.txtNumColWeightedMeanResult.Size = new System.Drawing.Size(161, 24);
            this.txtNumColWeightedMeanResult.TabIndex = 16;
            this.txtNumColWeightedMeanResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label172
            //
            this.label172.Anchor = AnchorStyles.Left;
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(4, 1);
            this.label172.Margin = new Padding(4, 0, 4, 0);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(121, 17);
            this.label172.TabIndex = 12;
            this.label172.Text = "Weighted Average";
            //
            // cboNonNumColOut
            //
            this.cboNonNumColOut.Anchor = ((AnchorStyles)((AnchorStyles.Left
                        | AnchorStyles.Right)));
            this.cboNonNumColOut.FormattingEnabled = true;
            this.cboNonNumColOut.Location = new System.Drawing.Point(352, 258);
            this.cboNonNumColOut.Margin = new Padding(4);
            this.cboNonNumColOut.Name = "cboNonNumColOut";
            this.cboNonNumColOut.Size = new System.Drawing.Size(338, 24);
            this.cboNonNumColOut.TabIndex = 23;
            this.cboNonNumColOut.SelectedIndexChanged += new System.EventHandler(this.cboNonNumColOut_SelectedIndexChanged);
            //
            // label152
            //
            this.label152.Anchor = AnchorStyles.Left;
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(352, 229);
            this.label152.Margin = new Padding(4, 0, 4, 0);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(269, 17);
            this.label152.TabIndex = 17;
            this.label152.Text = "Draw RHS chart of a non-numeric column:";
            //
            // tableLayoutPanel47
            //
            this.tableLayoutPanel47.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.tableLayoutPanel47.ColumnCount = 2;
            this.tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel47.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel47.Controls.Add(this.txtNumColSDResult, 1, 0);
            this.tableLayoutPanel47.Controls.Add(this.label175, 0, 0);
            this.tableLayoutPanel47.Location = new System.Drawing.Point(352, 172);
            this.tableLayoutPanel47.Margin = new Padding(4);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 1;
            this.tableLayoutPanel47.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel47.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel47.Size = new System.Drawing.Size(338, 20);
            this.tableLayoutPanel47.TabIndex = 19;
            //
            // txtNumColSDResult
            //
            this.txtNumColSDResult.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColSDResult.Location = new System.Drawing.Point(173, 4);
            this.txtNumColSDResult.Margin = new Padding(4);
            this.txtNumColSDResult.Name = "txtNumColSDResult";
            this.txtNumColSDResult.ReadOnly = true;
            this.txtNumColSDResult.Size = new System.Drawing.Size(161, 24);
            this.txtNumColSDResult.TabIndex = 18;
            this.txtNumColSDResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label175
            //
            this.label175.Anchor = AnchorStyles.Left;
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(4, 1);
            this.label175.Margin = new Padding(4, 0, 4, 0);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(125, 17);
            this.label175.TabIndex = 12;
            this.label175.Text = "Standard Deviation";
            //
            // txtPortTurnover
            //
            this.txtPortTurnover.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtPortTurnover.Location = new System.Drawing.Point(4, 32);
            this.txtPortTurnover.Margin = new Padding(4);
            this.txtPortTurnover.Name = "txtPortTurnover";
            this.txtPortTurnover.ReadOnly = true;
            this.txtPortTurnover.Size = new System.Drawing.Size(152, 24);
            this.txtPortTurnover.TabIndex = 3;
            //
            // label4
            //
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 5);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 17);
            this.label4.TabIndex = 26;
            this.label4.Text = "End Turnover (%):";
            //
            // label36
            //
            this.label36.Anchor = AnchorStyles.Left;
            this.label36.AutoSize = true;
            this.tlpResult.SetColumnSpan(this.label36, 2);
            this.label36.Location = new System.Drawing.Point(4, 61);
            this.label36.Margin = new Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(137, 17);
            this.label36.TabIndex = 27;
            this.label36.Text = "Gain/Loss Crystallised";
            //
            // txtPortRealisedGL
            //
            this.txtPortRealisedGL.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtPortRealisedGL.Location = new System.Drawing.Point(4, 88);
            this.txtPortRealisedGL.Margin = new Padding(4);
            this.txtPortRealisedGL.Name = "txtPortRealisedGL";
            this.txtPortRealisedGL.ReadOnly = true;
            this.txtPortRealisedGL.Size = new System.Drawing.Size(152, 24);
            this.txtPortRealisedGL.TabIndex = 5;
            //
            // txtAssetsSoldList
            //
            this.tlpResult.SetColumnSpan(this.txtAssetsSoldList, 2);
            this.txtAssetsSoldList.Location = new System.Drawing.Point(4, 172);
            this.txtAssetsSoldList.Margin = new Padding(4);
            this.txtAssetsSoldList.Multiline = true;
            this.txtAssetsSoldList.Name = "txtAssetsSoldList";
            this.txtAssetsSoldList.ReadOnly = true;
            this.tlpResult.SetRowSpan(this.txtAssetsSoldList, 4);
            this.txtAssetsSoldList.ScrollBars = ScrollBars.Vertical;
            this.txtAssetsSoldList.Size = new System.Drawing.Size(291, 104);
            this.txtAssetsSoldList.TabIndex = 9;
            //
            // txtAssetsSoldWgt
            //
            this.txtAssetsSoldWgt.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtAssetsSoldWgt.Location = new System.Drawing.Point(164, 144);
            this.txtAssetsSoldWgt.Margin = new Padding(4);
            this.txtAssetsSoldWgt.Name = "txtAssetsSoldWgt";
            this.txtAssetsSoldWgt.ReadOnly = true;
            this.txtAssetsSoldWgt.Size = new System.Drawing.Size(131, 24);
            this.txtAssetsSoldWgt.TabIndex = 7;
            //
            // label37
            //
            this.label37.Anchor = AnchorStyles.Left;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 145);
            this.label37.Margin = new Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(87, 17);
            this.label37.TabIndex = 29;
            this.label37.Text = "Amount Sold";
            //
            // tableLayoutPanel53
            //
            this.tableLayoutPanel53.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left);
            this.tableLayoutPanel53.ColumnCount = 2;
            this.tableLayoutPanel53.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel53.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel53.Controls.Add(this.txtNumColSumResult, 1, 0);
            this.tableLayoutPanel53.Controls.Add(this.label120, 0, 0);
            this.tableLayoutPanel53.Location = new System.Drawing.Point(352, 200);
            this.tableLayoutPanel53.Margin = new Padding(4);
            this.tableLayoutPanel53.Name = "tableLayoutPanel53";
            this.tableLayoutPanel53.RowCount = 1;
            this.tableLayoutPanel53.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel53.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel53.Size = new System.Drawing.Size(338, 20);
            this.tableLayoutPanel53.TabIndex = 21;
            //
            // txtNumColSumResult
            //
            this.txtNumColSumResult.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColSumResult.Location = new System.Drawing.Point(173, 4);
            this.txtNumColSumResult.Margin = new Padding(4);
            this.txtNumColSumResult.Name = "txtNumColSumResult";
            this.txtNumColSumResult.ReadOnly = true;
            this.txtNumColSumResult.Size = new System.Drawing.Size(161, 24);
            this.txtNumColSumResult.TabIndex = 18;
            this.txtNumColSumResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label120
            //
            this.label120.Anchor = AnchorStyles.Left;
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(4, 1);
            this.label120.Margin = new Padding(4, 0, 4, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(36, 17);
            this.label120.TabIndex = 12;
            this.label120.Text = "Sum";
            //
            // label188
            //
            this.label188.Anchor = AnchorStyles.Left;
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(164, 5);
            this.label188.Margin = new Padding(4, 0, 4, 0);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(113, 17);
            this.label188.TabIndex = 30;
            this.label188.Text = "End Weight (%):";
            //
            // txtEndWgt2
            //
            this.txtEndWgt2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtEndWgt2.Location = new System.Drawing.Point(164, 32);
            this.txtEndWgt2.Margin = new Padding(4);
            this.txtEndWgt2.Name = "txtEndWgt2";
            this.txtEndWgt2.ReadOnly = true;
            this.txtEndWgt2.Size = new System.Drawing.Size(131, 24);
            this.txtEndWgt2.TabIndex = 31;
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // FormLLO
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1264, 861);
            this.Controls.Add(this.tabsMain);
            this.Margin = new Padding(5);
            this.Name = "FormLLO";
            this.Text = "Fixed Income Portfolio Optimiser";
            this.tabsMain.ResumeLayout(false);
            this.tabCurr.ResumeLayout(false);
            this.panelCountCurr.ResumeLayout(false);
            this.panelCountCurr.PerformLayout();
            this.tabsHidden.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.flpCurrStats.ResumeLayout(false);
            this.flpCurrStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCurr)).EndInit();
            this.tlpCurrent.ResumeLayout(false);
            this.tlpCurrent.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel39.ResumeLayout(false);
            this.tableLayoutPanel39.PerformLayout();
            this.tableLayoutPanel48.ResumeLayout(false);
            this.tableLayoutPanel48.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel51.ResumeLayout(false);
            this.tableLayoutPanel51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPieCurr)).EndInit();
            this.tabNew.ResumeLayout(false);
            this.panelCountNew.ResumeLayout(false);
            this.panelCountNew.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.flpNewStats.ResumeLayout(false);
            this.flpNewStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPieNew)).EndInit();
            this.tlpNew.ResumeLayout(false);
            this.tlpNew.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel46.ResumeLayout(false);
            this.tableLayoutPanel46.PerformLayout();
            this.tableLayoutPanel50.ResumeLayout(false);
            this.tableLayoutPanel50.PerformLayout();
            this.tableLayoutPanel49.ResumeLayout(false);
            this.tableLayoutPanel49.PerformLayout();
            this.tableLayoutPanel52.ResumeLayout(false);
            this.tableLayoutPanel52.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.grpCC.ResumeLayout(false);
            this.grpCC.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tlpCCDef.ResumeLayout(false);
            this.tlpCCDef.PerformLayout();
            this.grpAO.ResumeLayout(false);
            this.grpAO.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpRatingCons.ResumeLayout(false);
            this.tlpRC.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel33.PerformLayout();
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            this.tableLayoutPanel36.ResumeLayout(false);
            this.tableLayoutPanel36.PerformLayout();
            this.tableLayoutPanel37.ResumeLayout(false);
            this.tableLayoutPanel37.PerformLayout();
            this.tableLayoutPanel38.ResumeLayout(false);
            this.tableLayoutPanel38.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.grpEC.ResumeLayout(false);
            this.grpEC.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.grpGL.ResumeLayout(false);
            this.grpGL.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grpIssuerCaps.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tlpIC.ResumeLayout(false);
            this.tlpIC.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel44.ResumeLayout(false);
            this.tableLayoutPanel44.PerformLayout();
            this.tableLayoutPanel45.ResumeLayout(false);
            this.tableLayoutPanel45.PerformLayout();
            this.tableLayoutPanel41.ResumeLayout(false);
            this.tableLayoutPanel41.PerformLayout();
            this.tableLayoutPanel43.ResumeLayout(false);
            this.tableLayoutPanel43.PerformLayout();
            this.tableLayoutPanel42.ResumeLayout(false);
            this.tableLayoutPanel42.PerformLayout();
            this.tableLayoutPanel40.ResumeLayout(false);
            this.tableLayoutPanel40.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.grpCountrySector.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tlpCS.ResumeLayout(false);
            this.tlpCS.PerformLayout();
            this.pnlPrePopulateExtraCons.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpCPC.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tlpCPC.ResumeLayout(false);
            this.tlpCPC.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabResult.ResumeLayout(false);
            this.panelCountResult.ResumeLayout(false);
            this.panelCountResult.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.flpResultStats.ResumeLayout(false);
            this.flpResultStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPieResult)).EndInit();
            this.tlpResult.ResumeLayout(false);
            this.tlpResult.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel47.ResumeLayout(false);
            this.tableLayoutPanel47.PerformLayout();
            this.tableLayoutPanel53.ResumeLayout(false);
            this.tableLayoutPanel53.PerformLayout();
            this.ResumeLayout(false);
        } //END  --  void InitializeComponentPart8()
    }//END  --  public partial class FormLLO : FormBase
}//END  --  namespace CyraRia
