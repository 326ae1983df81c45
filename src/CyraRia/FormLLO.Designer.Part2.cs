using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        private void InitializeComponentPart2()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            // 
            // label126
            // 
            this.label126.TabIndex = 21;
            this.label126.Text = "DtS";
            this.toolTip1.SetToolTip(this.label126, "weighted-average Duration-times-Spread of the portfolio");
            // 
            // txtCurrDTS
            // 
            this.txtCurrDTS.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCurrDTS.Location = new Point(542, 6);
            this.txtCurrDTS.Margin = new Padding(4);
            this.txtCurrDTS.Name = "txtCurrDTS";
            this.txtCurrDTS.ReadOnly = true;
            this.txtCurrDTS.Size = new Size(40, 20);
            this.txtCurrDTS.TabIndex = 13;
            this.txtCurrDTS.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label127
            // 
            this.label127.Anchor = AnchorStyles.Left;
            this.label127.AutoSize = true;
            this.label127.Location = new Point(590, 9);
            this.label127.Margin = new Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new Size(28, 13);
            this.label127.TabIndex = 23;
            this.label127.Text = "OAS";
            this.toolTip1.SetToolTip(this.label127, "weighted-average Option-adjusted Spread of the portfolio");
            // 
            // txtCurrOAS
            // 
            this.txtCurrOAS.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCurrOAS.Location = new Point(626, 6);
            this.txtCurrOAS.Margin = new Padding(4);
            this.txtCurrOAS.Name = "txtCurrOAS";
            this.txtCurrOAS.ReadOnly = true;
            this.txtCurrOAS.Size = new Size(40, 20);
            this.txtCurrOAS.TabIndex = 15;
            this.txtCurrOAS.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label128
            // 
            this.label128.Anchor = AnchorStyles.Left;
            this.label128.AutoSize = true;
            this.label128.Location = new Point(674, 9);
            this.label128.Margin = new Padding(4, 0, 4, 0);
            this.label128.Name = "label128";
            this.label128.Size = new Size(55, 13);
            this.label128.TabIndex = 25;
            this.label128.Text = "Non-IG %";
            this.toolTip1.SetToolTip(this.label128, "non-investment-grade assets percentage in the portfolio");
            // 
            // txtCurrNonIGWgt
            // 
            this.txtCurrNonIGWgt.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCurrNonIGWgt.Location = new Point(737, 6);
            this.txtCurrNonIGWgt.Margin = new Padding(4);
            this.txtCurrNonIGWgt.Name = "txtCurrNonIGWgt";
            this.txtCurrNonIGWgt.ReadOnly = true;
            this.txtCurrNonIGWgt.Size = new Size(40, 20);
            this.txtCurrNonIGWgt.TabIndex = 17;
            this.txtCurrNonIGWgt.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label129
            // 
            this.label129.Anchor = AnchorStyles.Left;
            this.label129.AutoSize = true;
            this.label129.Location = new Point(785, 9);
            this.label129.Margin = new Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new Size(39, 13);
            this.label129.TabIndex = 27;
            this.label129.Text = "Sub %";
            this.toolTip1.SetToolTip(this.label129, "Subordinated assets percentage in the portfolio");
            // 
            // txtCurrSubWgt
            // 
            this.txtCurrSubWgt.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCurrSubWgt.Location = new Point(832, 6);
            this.txtCurrSubWgt.Margin = new Padding(4);
            this.txtCurrSubWgt.Name = "txtCurrSubWgt";
            this.txtCurrSubWgt.ReadOnly = true;
            this.txtCurrSubWgt.Size = new Size(40, 20);
            this.txtCurrSubWgt.TabIndex = 19;
            this.txtCurrSubWgt.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label78
            // 
            this.label78.Anchor = AnchorStyles.Left;
            this.label78.AutoSize = true;
            this.label78.Location = new Point(880, 9);
            this.label78.Margin = new Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new Size(65, 13);
            this.label78.TabIndex = 44;
            this.label78.Text = "Max % AOB";
            this.toolTip1.SetToolTip(this.label78, "Maximum percentage of amount outstanding bought of any single issuance");
            // 
            // txtMaxPctAOBoughtCurr
            // 
            this.txtMaxPctAOBoughtCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtMaxPctAOBoughtCurr.Location = new Point(953, 6);
            this.txtMaxPctAOBoughtCurr.Margin = new Padding(4);
            this.txtMaxPctAOBoughtCurr.Name = "txtMaxPctAOBoughtCurr";
            this.txtMaxPctAOBoughtCurr.ReadOnly = true;
            this.txtMaxPctAOBoughtCurr.Size = new Size(40, 20);
            this.txtMaxPctAOBoughtCurr.TabIndex = 43;
            // 
            // label82
            // 
            this.label82.Anchor = AnchorStyles.Left;
            this.label82.AutoSize = true;
            this.label82.Location = new Point(1001, 9);
            this.label82.Margin = new Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new Size(50, 13);
            this.label82.TabIndex = 48;
            this.label82.Text = "Min $ AO";
            this.toolTip1.SetToolTip(this.label82, "Minimum amount outstanding of issuances in the portfolio");
            // 
            // txtMinAOCurr
            // 
            this.txtMinAOCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtMinAOCurr.Location = new Point(1059, 6);
            this.txtMinAOCurr.Margin = new Padding(4);
            this.txtMinAOCurr.Name = "txtMinAOCurr";
            this.txtMinAOCurr.ReadOnly = true;
            this.txtMinAOCurr.Size = new Size(40, 20);
            this.txtMinAOCurr.TabIndex = 47;
            // 
            // btnShowCFsCurr
            // 
            this.btnShowCFsCurr.Location = new Point(1107, 4);
            this.btnShowCFsCurr.Margin = new Padding(4);
            this.btnShowCFsCurr.Name = "btnShowCFsCurr";
            this.btnShowCFsCurr.Size = new Size(86, 24);
            this.btnShowCFsCurr.TabIndex = 63;
            this.btnShowCFsCurr.Text = "Show CFs";
            this.btnShowCFsCurr.UseVisualStyleBackColor = true;
            this.btnShowCFsCurr.Click += new EventHandler(this.btnShowCFsCurr_Click);
            // 
            // dgvCurr
            // 
            this.dgvCurr.AllowUserToAddRows = false;
            this.dgvCurr.AllowUserToDeleteRows = false;
            this.dgvCurr.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvCurr.BackgroundColor = SystemColors.ControlLightLight;
            this.dgvCurr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCurr.Location = new Point(0, 0);
            this.dgvCurr.Margin = new Padding(4);
            this.dgvCurr.Name = "dgvCurr";
            this.dgvCurr.RowHeadersWidth = 51;
            this.dgvCurr.RowTemplate.Height = 23;
            this.dgvCurr.Size = new Size(1252, 396);
            this.dgvCurr.TabIndex = 7;
            this.dgvCurr.Visible = false;
            this.dgvCurr.ColumnAdded += new DataGridViewColumnEventHandler(this.dgvCurr_ColumnAdded);
            this.dgvCurr.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvCurr_RowPostPaint);
            // 
            // btnExportChartCurr
            // 
            this.btnExportChartCurr.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnExportChartCurr.Location = new Point(1134, 282);
            this.btnExportChartCurr.Margin = new Padding(4);
            this.btnExportChartCurr.Name = "btnExportChartCurr";
            this.btnExportChartCurr.Size = new Size(114, 29);
            this.btnExportChartCurr.TabIndex = 10;
            this.btnExportChartCurr.Text = "Export";
            this.btnExportChartCurr.UseVisualStyleBackColor = true;
            this.btnExportChartCurr.Visible = false;
            this.btnExportChartCurr.Click += new EventHandler(this.btnExportChartCurr_Click);
            // 
            // tlpCurrent
            // 
            this.tlpCurrent.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.tlpCurrent.ColumnCount = 3;
            this.tlpCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.81848F));
            this.tlpCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.39604F));
            this.tlpCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 54.62046F));
            this.tlpCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel4, 2, 3);
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel5, 2, 2);
            this.tlpCurrent.Controls.Add(this.cboNumColCurr, 2, 1);
            this.tlpCurrent.Controls.Add(this.label5, 2, 0);
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel3, 2, 4);
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel2, 2, 5);
            this.tlpCurrent.Controls.Add(this.cboNonNumColCurr, 2, 9);
            this.tlpCurrent.Controls.Add(this.label6, 2, 8);
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel39, 2, 6);
            this.tlpCurrent.Controls.Add(this.label34, 0, 0);
            this.tlpCurrent.Controls.Add(this.btnRemoveCFsCurr, 0, 9);
            this.tlpCurrent.Controls.Add(this.btnAddCFCurr, 0, 8);
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel48, 0, 7);
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel1, 0, 6);
            this.tlpCurrent.Controls.Add(this.label168, 0, 5);
            this.tlpCurrent.Controls.Add(this.btnSetCurrentWgts, 0, 1);
            this.tlpCurrent.Controls.Add(this.tableLayoutPanel51, 2, 7);
            this.tlpCurrent.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tlpCurrent.Location = new Point(4, 5);
            this.tlpCurrent.Margin = new Padding(4);
            this.tlpCurrent.Name = "tlpCurrent";
            this.tlpCurrent.RowCount = 10;
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10.596026F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 9.271523F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpCurrent.Size = new Size(606, 302);
            this.tlpCurrent.TabIndex = 9;
            this.tlpCurrent.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.txtNumColMinCurr, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel4.Location = new Point(278, 96);
            this.tableLayoutPanel4.Margin = new Padding(4);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel4.Size = new Size(324, 20);
            this.tableLayoutPanel4.TabIndex = 16;
            // 
            // txtNumColMinCurr
            // 
            this.txtNumColMinCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColMinCurr.Location = new Point(166, 4);
            this.txtNumColMinCurr.Margin = new Padding(4);
            this.txtNumColMinCurr.Name = "txtNumColMinCurr";
            this.txtNumColMinCurr.ReadOnly = true;
            this.txtNumColMinCurr.Size = new Size(154, 22);
            this.txtNumColMinCurr.TabIndex = 13;
            this.txtNumColMinCurr.TextAlign = HorizontalAlignment.Center;
            this.txtNumColMinCurr.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(4, 3);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(54, 14);
            this.label10.TabIndex = 12;
            this.label10.Text = "Minimum";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.txtNumColMaxCurr, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel5.Location = new Point(278, 64);
            this.tableLayoutPanel5.Margin = new Padding(4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel5.Size = new Size(324, 24);
            this.tableLayoutPanel5.TabIndex = 14;
            // 
            // txtNumColMaxCurr
            // 
            this.txtNumColMaxCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColMaxCurr.Location = new Point(166, 4);
            this.txtNumColMaxCurr.Margin = new Padding(4);
            this.txtNumColMaxCurr.Name = "txtNumColMaxCurr";
            this.txtNumColMaxCurr.ReadOnly = true;
            this.txtNumColMaxCurr.Size = new Size(154, 22);
            this.txtNumColMaxCurr.TabIndex = 11;
            this.txtNumColMaxCurr.TextAlign = HorizontalAlignment.Center;
            this.txtNumColMaxCurr.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(4, 5);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(57, 14);
            this.label11.TabIndex = 12;
            this.label11.Text = "Maximum";
            // 
            // cboNumColCurr
            // 
            this.cboNumColCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cboNumColCurr.FormattingEnabled = true;
            this.cboNumColCurr.Location = new Point(278, 34);
            this.cboNumColCurr.Margin = new Padding(4);
            this.cboNumColCurr.Name = "cboNumColCurr";
            this.cboNumColCurr.Size = new Size(324, 22);
            this.cboNumColCurr.TabIndex = 13;
            this.cboNumColCurr.SelectedIndexChanged += new EventHandler(this.cboNumColCurr_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(278, 8);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(192, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "Display stats of a numeric column:";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.txtNumColMeanCurr, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label170, 0, 0);
            this.tableLayoutPanel3.Location = new Point(278, 124);
            this.tableLayoutPanel3.Margin = new Padding(4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel3.Size = new Size(324, 22);
            this.tableLayoutPanel3.TabIndex = 17;
            // 
            // txtNumColMeanCurr
            // 
            this.txtNumColMeanCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColMeanCurr.Location = new Point(166, 4);
            this.txtNumColMeanCurr.Margin = new Padding(4);
            this.txtNumColMeanCurr.Name = "txtNumColMeanCurr";
            this.txtNumColMeanCurr.ReadOnly = true;
            this.txtNumColMeanCurr.Size = new Size(154, 22);
            this.txtNumColMeanCurr.TabIndex = 16;
            this.txtNumColMeanCurr.TextAlign = HorizontalAlignment.Center;
            this.txtNumColMeanCurr.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label170
            // 
            this.label170.Anchor = AnchorStyles.Left;
            this.label170.AutoSize = true;
            this.label170.Location = new Point(4, 4);
            this.label170.Margin = new Padding(4, 0, 4, 0);
            this.label170.Name = "label170";
            this.label170.Size = new Size(91, 14);
            this.label170.TabIndex = 12;
            this.label170.Text = "Simple Average";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.txtNumColWeightedMeanCurr, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel2.Location = new Point(278, 154);
            this.tableLayoutPanel2.Margin = new Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel2.Size = new Size(324, 22);
            this.tableLayoutPanel2.TabIndex = 18;
            // 
            // txtNumColWeightedMeanCurr
            // 
            this.txtNumColWeightedMeanCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColWeightedMeanCurr.Location = new Point(166, 4);
            this.txtNumColWeightedMeanCurr.Margin = new Padding(4);
            this.txtNumColWeightedMeanCurr.Name = "txtNumColWeightedMeanCurr";
            this.txtNumColWeightedMeanCurr.ReadOnly = true;
            this.txtNumColWeightedMeanCurr.Size = new Size(154, 22);
            this.txtNumColWeightedMeanCurr.TabIndex = 17;
            this.txtNumColWeightedMeanCurr.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(4, 4);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(110, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "Weighted Average";
            // 
            // cboNonNumColCurr
            // 
            this.cboNonNumColCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cboNonNumColCurr.FormattingEnabled = true;
            this.cboNonNumColCurr.Location = new Point(278, 275);
            this.cboNonNumColCurr.Margin = new Padding(4);
            this.cboNonNumColCurr.Name = "cboNonNumColCurr";
            this.cboNonNumColCurr.Size = new Size(324, 22);
            this.cboNonNumColCurr.TabIndex = 21;
            this.cboNonNumColCurr.SelectedIndexChanged += new EventHandler(this.cboNonNumColCurr_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(278, 248);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(237, 14);
            this.label6.TabIndex = 17;
            this.label6.Text = "Draw RHS chart of a non-numeric column:";
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.tableLayoutPanel39.ColumnCount = 2;
            this.tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel39.Controls.Add(this.txtNumColSDCurr, 1, 0);
            this.tableLayoutPanel39.Controls.Add(this.label173, 0, 0);
            this.tableLayoutPanel39.Location = new Point(278, 184);
            this.tableLayoutPanel39.Margin = new Padding(4);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 1;
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel39.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel39.Size = new Size(324, 22);
            this.tableLayoutPanel39.TabIndex = 19;
            // 
            // txtNumColSDCurr
            // 
            this.txtNumColSDCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColSDCurr.Location = new Point(166, 4);
            this.txtNumColSDCurr.Margin = new Padding(4);
            this.txtNumColSDCurr.Name = "txtNumColSDCurr";
            this.txtNumColSDCurr.ReadOnly = true;
            this.txtNumColSDCurr.Size = new Size(154, 22);
            this.txtNumColSDCurr.TabIndex = 18;
            this.txtNumColSDCurr.TextAlign = HorizontalAlignment.Center;
            // 
            // label173
            // 
            this.label173.Anchor = AnchorStyles.Left;
            this.label173.AutoSize = true;
            this.label173.Location = new Point(4, 4);
            this.label173.Margin = new Padding(4, 0, 4, 0);
            this.label173.Name = "label173";
            this.label173.Size = new Size(110, 14);
            this.label173.TabIndex = 12;
            this.label173.Text = "Standard Deviation";
            // 
            // label34
            // 
            this.label34.Anchor = AnchorStyles.Left;
            this.label34.AutoSize = true;
            this.label34.Location = new Point(4, 8);
            this.label34.Margin = new Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new Size(172, 14);
            this.label34.TabIndex = 25;
            this.label34.Text = "Set \"Upper Bound\" Per Asset:";
            // 
            // btnRemoveCFsCurr
            // 
            this.btnRemoveCFsCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.btnRemoveCFsCurr.Location = new Point(4, 274);
            this.btnRemoveCFsCurr.Margin = new Padding(4);
            this.btnRemoveCFsCurr.Name = "btnRemoveCFsCurr";
            this.btnRemoveCFsCurr.Size = new Size(203, 24);
            this.btnRemoveCFsCurr.TabIndex = 12;
            this.btnRemoveCFsCurr.Text = "Remove CFs";
            this.btnRemoveCFsCurr.UseVisualStyleBackColor = true;
            this.btnRemoveCFsCurr.Visible = false;
            this.btnRemoveCFsCurr.Click += new EventHandler(this.btnRemoveCFsCurr_Click);
            // 
            // btnAddCFCurr
            // 
            this.btnAddCFCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.btnAddCFCurr.Location = new Point(4, 244);
            this.btnAddCFCurr.Margin = new Padding(4);
            this.btnAddCFCurr.Name = "btnAddCFCurr";
            this.btnAddCFCurr.Size = new Size(203, 22);
            this.btnAddCFCurr.TabIndex = 11;
            this.btnAddCFCurr.Text = "Add CFs";
            this.btnAddCFCurr.UseVisualStyleBackColor = true;
            this.btnAddCFCurr.Click += new EventHandler(this.btnAddCFCurr_Click);
            // 
            // tableLayoutPanel48
            // 
            this.tableLayoutPanel48.ColumnCount = 2;
            this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel48.Controls.Add(this.label180, 0, 0);
            this.tableLayoutPanel48.Controls.Add(this.txtCutOffPrdCurr, 1, 0);
            this.tableLayoutPanel48.Location = new Point(4, 214);
            this.tableLayoutPanel48.Margin = new Padding(4);
            this.tableLayoutPanel48.Name = "tableLayoutPanel48";
            this.tableLayoutPanel48.RowCount = 1;
            this.tableLayoutPanel48.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel48.Size = new Size(200, 22);
            this.tableLayoutPanel48.TabIndex = 9;
            // 
            // label180
            // 
            this.label180.Anchor = AnchorStyles.None;
            this.label180.AutoSize = true;
            this.label180.Location = new Point(16, 4);
            this.label180.Margin = new Padding(4, 0, 4, 0);
            this.label180.Name = "label180";
            this.label180.Size = new Size(67, 14);
            this.label180.TabIndex = 9;
            this.label180.Text = "Cut-off Prd";
            this.toolTip1.SetToolTip(this.label180, "after which the cashflows are not added");
            // 
            // txtCutOffPrdCurr
            // 
            this.txtCutOffPrdCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCutOffPrdCurr.Location = new Point(104, 4);
            this.txtCutOffPrdCurr.Margin = new Padding(4);
            this.txtCutOffPrdCurr.Name = "txtCutOffPrdCurr";
            this.txtCutOffPrdCurr.Size = new Size(92, 22);
            this.txtCutOffPrdCurr.TabIndex = 10;
            this.txtCutOffPrdCurr.Text = "20";
            this.txtCutOffPrdCurr.TextAlign = HorizontalAlignment.Center;
            this.txtCutOffPrdCurr.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.cboCFFreqCurr, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label179, 0, 0);
            this.tableLayoutPanel1.Location = new Point(4, 184);
            this.tableLayoutPanel1.Margin = new Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(200, 22);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // cboCFFreqCurr
            // 
            this.cboCFFreqCurr.AllowDrop = true;
            this.cboCFFreqCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cboCFFreqCurr.FormattingEnabled = true;
            this.cboCFFreqCurr.Items.AddRange(new object[] {
            "Annual",
            "Quarterly",
            "Monthly"});
            this.cboCFFreqCurr.Location = new Point(104, 4);
            this.cboCFFreqCurr.Margin = new Padding(4);
            this.cboCFFreqCurr.Name = "cboCFFreqCurr";
            this.cboCFFreqCurr.Size = new Size(92, 22);
            this.cboCFFreqCurr.TabIndex = 8;
            this.cboCFFreqCurr.Text = "Annual";
            this.cboCFFreqCurr.SelectedIndexChanged += new EventHandler(this.cboCFFreqCurr_SelectedIndexChanged);
            // 
            // label179
            // 
            this.label179.Anchor = AnchorStyles.None;
            this.label179.AutoSize = true;
            this.label179.Location = new Point(18, 4);
            this.label179.Margin = new Padding(4, 0, 4, 0);
            this.label179.Name = "label179";
            this.label179.Size = new Size(64, 14);
            this.label179.TabIndex = 7;
            this.label179.Text = "Frequency";
            // 
            // label168
            // 
            this.label168.Anchor = AnchorStyles.Left;
            this.label168.AutoSize = true;
            this.label168.Location = new Point(4, 158);
            this.label168.Margin = new Padding(4, 0, 4, 0);
            this.label168.Name = "label168";
            this.label168.Size = new Size(161, 14);
            this.label168.TabIndex = 20;
            this.label168.Text = "Add Cashflows to DataTable";
            // 
            // btnSetCurrentWgts
            // 
            this.btnSetCurrentWgts.Anchor = AnchorStyles.Left;
            this.btnSetCurrentWgts.Location = new Point(4, 34);
            this.btnSetCurrentWgts.Margin = new Padding(4);
            this.btnSetCurrentWgts.Name = "btnSetCurrentWgts";
            this.btnSetCurrentWgts.Size = new Size(200, 22);
            this.btnSetCurrentWgts.TabIndex = 5;
            this.btnSetCurrentWgts.Text = "Set to Current Weights";
            this.toolTip1.SetToolTip(this.btnSetCurrentWgts, "in case you modified 'Ub' column values but want to revert to the original setting" +
        " quickly");
            this.btnSetCurrentWgts.UseVisualStyleBackColor = true;
            this.btnSetCurrentWgts.Click += new EventHandler(this.btnSetCurrentWgts_Click);
            // 
            // tableLayoutPanel51
            // 
            this.tableLayoutPanel51.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.tableLayoutPanel51.ColumnCount = 2;
            this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel51.Controls.Add(this.txtNumColSumCurr, 1, 0);
            this.tableLayoutPanel51.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel51.Location = new Point(278, 214);
            this.tableLayoutPanel51.Margin = new Padding(4);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            this.tableLayoutPanel51.RowCount = 1;
            this.tableLayoutPanel51.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel51.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel51.Size = new Size(324, 22);
            this.tableLayoutPanel51.TabIndex = 20;
            // 
            // txtNumColSumCurr
            // 
            this.txtNumColSumCurr.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNumColSumCurr.Location = new Point(166, 4);
            this.txtNumColSumCurr.Margin = new Padding(4);
            this.txtNumColSumCurr.Name = "txtNumColSumCurr";
            this.txtNumColSumCurr.ReadOnly = true;
            this.txtNumColSumCurr.Size = new Size(154, 22);
            this.txtNumColSumCurr.TabIndex = 18;
            this.txtNumColSumCurr.TextAlign = HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(4, 4);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(31, 14);
            this.label25.TabIndex = 12;
            this.label25.Text = "Sum";
            // 
            // ChartPieCurr
            // 
            this.ChartPieCurr.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ChartPieCurr.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.ChartPieCurr.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.ChartPieCurr.Legends.Add(legend1);
            this.ChartPieCurr.Location = new Point(618, 5);
            this.ChartPieCurr.Margin = new Padding(4);
            this.ChartPieCurr.Name = "ChartPieCurr";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.ChartPieCurr.Series.Add(series1);
            this.ChartPieCurr.Size = new Size(630, 262);
            this.ChartPieCurr.TabIndex = 1;
            this.ChartPieCurr.TabStop = false;
            this.ChartPieCurr.Text = "chart2";
            this.ChartPieCurr.Visible = false;
            this.ChartPieCurr.GetToolTipText += new EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartPieCurr_GetToolTipText);
            // 
            // btnImportCurr
            // 
            this.btnImportCurr.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnImportCurr.Location = new Point(4, 12);
            this.btnImportCurr.Margin = new Padding(4);
            this.btnImportCurr.Name = "btnImportCurr";
            this.btnImportCurr.Size = new Size(332, 29);
            this.btnImportCurr.TabIndex = 0;
            this.btnImportCurr.Text = "Import Inputsheet (with 'Current' and 'New' tabs)";
            this.btnImportCurr.UseVisualStyleBackColor = true;
            this.btnImportCurr.Click += new EventHandler(this.btnImportCurr_Click);
            // 
            // tabNew
            // 
            this.tabNew.BackColor = SystemColors.ControlLightLight;
            this.tabNew.Controls.Add(this.panelCountNew);
            this.tabNew.Controls.Add(this.splitContainer2);
            this.tabNew.Controls.Add(this.btnImportNew);
            this.tabNew.Location = new Point(4, 25);
            this.tabNew.Margin = new Padding(4);
            this.tabNew.Name = "tabNew";
            this.tabNew.Padding = new Padding(4);
            this.tabNew.Size = new Size(1256, 832);
            this.tabNew.TabIndex = 1;
            this.tabNew.Text = "New  ";
            // 
            // panelCountNew
            // 
            this.panelCountNew.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.panelCountNew.Controls.Add(this.btnExportNew);
            this.panelCountNew.Controls.Add(this.txtTotalMVNew);
            this.panelCountNew.Controls.Add(this.label79);
            this.panelCountNew.Controls.Add(this.txtCountNew);
            this.panelCountNew.Controls.Add(this.label177);
            this.panelCountNew.Location = new Point(534, 8);
            this.panelCountNew.Margin = new Padding(4);
            this.panelCountNew.Name = "panelCountNew";
            this.panelCountNew.Size = new Size(713, 33);
            this.panelCountNew.TabIndex = 20;
            this.panelCountNew.Visible = false;
            // 
            // btnExportNew
            // 
            this.btnExportNew.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExportNew.Font = new Font("Tahoma", 9F);
            this.btnExportNew.Location = new Point(82, 6);
            this.btnExportNew.Margin = new Padding(4);
            this.btnExportNew.Name = "btnExportNew";
            this.btnExportNew.Size = new Size(102, 29);
            this.btnExportNew.TabIndex = 11;
            this.btnExportNew.Text = "Export";
            this.btnExportNew.UseVisualStyleBackColor = true;
            this.btnExportNew.Click += new EventHandler(this.btnExportNew_Click);
            // 
            // txtTotalMVNew
            // 
            this.txtTotalMVNew.Anchor = AnchorStyles.Right;
            this.txtTotalMVNew.Font = new Font("Tahoma", 9F);
            this.txtTotalMVNew.Location = new Point(267, 8);
            this.txtTotalMVNew.Margin = new Padding(4);
            this.txtTotalMVNew.Name = "txtTotalMVNew";
            this.txtTotalMVNew.ReadOnly = true;
            this.txtTotalMVNew.Size = new Size(140, 22);
            this.txtTotalMVNew.TabIndex = 10;
            // 
            // label79
            // 
            this.label79.Anchor = AnchorStyles.Right;
            this.label79.AutoSize = true;
            this.label79.Font = new Font("Tahoma", 9F);
            this.label79.Location = new Point(192, 13);
            this.label79.Margin = new Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new Size(56, 14);
            this.label79.TabIndex = 9;
            this.label79.Text = "Total MV";
            // 
            // txtCountNew
            // 
            this.txtCountNew.Anchor = AnchorStyles.Right;
            this.txtCountNew.Font = new Font("Tahoma", 9F);
            this.txtCountNew.Location = new Point(525, 10);
            this.txtCountNew.Margin = new Padding(4);
            this.txtCountNew.Name = "txtCountNew";
            this.txtCountNew.ReadOnly = true;
            this.txtCountNew.Size = new Size(69, 22);
            this.txtCountNew.TabIndex = 6;
            // 
            // label177
            // 
            this.label177.Anchor = AnchorStyles.Right;
            this.label177.AutoSize = true;
            this.label177.Font = new Font("Tahoma", 9F);
            this.label177.Location = new Point(477, 13);
            this.label177.Margin = new Padding(4, 0, 4, 0);
            this.label177.Name = "label177";
            this.label177.Size = new Size(40, 14);
            this.label177.TabIndex = 0;
            this.label177.Text = "Count";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.splitContainer2.FixedPanel = FixedPanel.Panel2;
            this.splitContainer2.Location = new Point(8, 61);
            this.splitContainer2.Margin = new Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.flpNewStats);
            this.splitContainer2.Panel1.Controls.Add(this.dgvNew);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btnExportChartNew);
            this.splitContainer2.Panel2.Controls.Add(this.ChartPieNew);
            this.splitContainer2.Panel2.Controls.Add(this.tlpNew);
            this.splitContainer2.Size = new Size(1244, 767);
            this.splitContainer2.SplitterDistance = 442;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 6;
            // 
            // flpNewStats
            // 
            this.flpNewStats.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.flpNewStats.Controls.Add(this.label130);
            this.flpNewStats.Controls.Add(this.txtNewDur);
            this.flpNewStats.Controls.Add(this.label131);
            this.flpNewStats.Controls.Add(this.txtNewRat);
            this.flpNewStats.Controls.Add(this.label132);
            this.flpNewStats.Controls.Add(this.txtMaxMatNew);
            this.flpNewStats.Controls.Add(this.label133);
            this.flpNewStats.Controls.Add(this.txtMaxWgtNew);
            this.flpNewStats.Controls.Add(this.label134);
            this.flpNewStats.Controls.Add(this.txtNewYTW);
            this.flpNewStats.Controls.Add(this.label135);
            this.flpNewStats.Controls.Add(this.txtNewDTS);
            this.flpNewStats.Controls.Add(this.label136);
            this.flpNewStats.Controls.Add(this.txtNewOAS);
            this.flpNewStats.Controls.Add(this.label137);
            this.flpNewStats.Controls.Add(this.txtNewNonIGWgt);
            this.flpNewStats.Controls.Add(this.label138);
            this.flpNewStats.Controls.Add(this.txtNewSubWgt);
            this.flpNewStats.Controls.Add(this.label92);
            this.flpNewStats.Controls.Add(this.txtMaxPctAOBoughtNew);
            this.flpNewStats.Controls.Add(this.label183);
            this.flpNewStats.Controls.Add(this.txtMinAONew);
            this.flpNewStats.Controls.Add(this.btnShowCFsNew);
            this.flpNewStats.Font = new Font("Tahoma", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flpNewStats.Location = new Point(8, 402);
            this.flpNewStats.Margin = new Padding(4);
            this.flpNewStats.Name = "flpNewStats";
            this.flpNewStats.Size = new Size(1231, 36);
            this.flpNewStats.TabIndex = 19;
            this.flpNewStats.Visible = false;
            // 
            // label130
            // 
            this.label130.Anchor = AnchorStyles.Left;
            this.label130.AutoSize = true;
            this.label130.Location = new Point(4, 9);
            this.label130.Margin = new Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new Size(48, 13);
            this.label130.TabIndex = 12;
            this.label130.Text = "Duration";
            this.toolTip1.SetToolTip(this.label130, "weighted-average duration of the portfolio");
            // 
            // txtNewDur
            // 
            this.txtNewDur.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtNewDur.Location = new Point(60, 6);
            this.txtNewDur.Margin = new Padding(4);
            this.txtNewDur.Name = "txtNewDur";
            this.txtNewDur.ReadOnly = true;
            this.txtNewDur.Size = new Size(40, 20);
            this.txtNewDur.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtNewDur, "weighted-average duration of the portfolio");
            this.txtNewDur.KeyPress += new KeyPressEventHandler(NumValidateTXT);
            // 
            // label131
            // 
            this.label131.Anchor = AnchorStyles.Left;
        }
    }
}
