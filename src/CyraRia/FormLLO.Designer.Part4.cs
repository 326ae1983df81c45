/*
 * Sets layout, default values and event handlers for the constraint-entry controls, with CA1416
 * platform warnings suppressed.
 */
#pragma warning disable CA1416

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExcelDataReader;

namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// Every control used here must already be constructed before this runs, or the property
        /// assignments throw.
        /// </summary>
        private void InitializeComponentPart4()
        {
            rdbUseCC.UseVisualStyleBackColor = true;
            this.rdbUseCC.CheckedChanged += new System.EventHandler(this.rdbUseCC_CheckedChanged);

            this.tlpCCDef.ColumnCount = 2;
            this.tlpCCDef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCCDef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tlpCCDef.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCCDef.Controls.Add(this.lbxCCs, 0, 2);
            this.tlpCCDef.Controls.Add(this.cboCCMetric, 0, 1);
            this.tlpCCDef.Controls.Add(this.btnAddCC, 1, 3);
            this.tlpCCDef.Controls.Add(this.label189, 0, 0);
            this.tlpCCDef.Controls.Add(this.txtCCThreshold, 1, 2);
            this.tlpCCDef.Controls.Add(this.cboCCRelation, 1, 1);
            this.tlpCCDef.Controls.Add(this.cboCCCol, 1, 0);
            this.tlpCCDef.Location = new System.Drawing.Point(9, 21);
            this.tlpCCDef.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpCCDef.Name = "tlpCCDef";
            this.tlpCCDef.RowCount = 4;
            this.tlpCCDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.41026F));
            this.tlpCCDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.41026F));
            this.tlpCCDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.89744F));
            this.tlpCCDef.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.28205F));
            this.tlpCCDef.Size = new System.Drawing.Size(309, 165);
            this.tlpCCDef.TabIndex = 13;
            // 
            // lbxCCs
            // 
            this.lbxCCs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxCCs.FormattingEnabled = true;
            this.lbxCCs.ItemHeight = 12;
            this.lbxCCs.Location = new System.Drawing.Point(4, 58);
            this.lbxCCs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbxCCs.Name = "lbxCCs";
            this.tlpCCDef.SetRowSpan(this.lbxCCs, 2);
            this.lbxCCs.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxCCs.Size = new System.Drawing.Size(187, 103);
            this.lbxCCs.TabIndex = 13;
            this.lbxCCs.Visible = false;
            this.lbxCCs.SelectedIndexChanged += new System.EventHandler(this.lbxCustomColItems_SelectedIndexChanged);
            // 
            // cboCCMetric
            // 
            this.cboCCMetric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCCMetric.FormattingEnabled = true;
            this.cboCCMetric.Items.AddRange(new object[] {
            "Weighted Average of",
            "Proportional Sum of",
            "Selected Items of"});
            this.cboCCMetric.Location = new System.Drawing.Point(4, 31);
            this.cboCCMetric.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCCMetric.Name = "cboCCMetric";
            this.cboCCMetric.Size = new System.Drawing.Size(187, 20);
            this.cboCCMetric.TabIndex = 7;
            this.cboCCMetric.Text = "Weighted Average of";
            this.cboCCMetric.SelectedIndexChanged += new System.EventHandler(this.cboConCustomisedMetric_SelectedIndexChanged);
            // 
            // btnAddCC
            // 
            this.btnAddCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCC.Location = new System.Drawing.Point(263, 84);
            this.btnAddCC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAddCC.Name = "btnAddCC";
            this.btnAddCC.Size = new System.Drawing.Size(42, 39);
            this.btnAddCC.TabIndex = 15;
            this.btnAddCC.Text = ">>";
            this.btnAddCC.UseVisualStyleBackColor = true;
            this.btnAddCC.Click += new System.EventHandler(this.btnAddCustomisedCon_Click);
            // 
            // label189
            // 
            this.label189.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(68, 7);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(59, 13);
            this.label189.TabIndex = 16;
            this.label189.Text = "In Column:";
            // 
            // txtCCThreshold
            // 
            this.txtCCThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCCThreshold.Location = new System.Drawing.Point(199, 58);
            this.txtCCThreshold.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCCThreshold.Name = "txtCCThreshold";
            this.txtCCThreshold.Size = new System.Drawing.Size(106, 20);
            this.txtCCThreshold.TabIndex = 11;
            this.txtCCThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXTPct);
            // 
            // cboCCRelation
            // 
            this.cboCCRelation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboCCRelation.FormattingEnabled = true;
            this.cboCCRelation.Items.AddRange(new object[] {
            ">=",
            "<=",
            "=="});
            this.cboCCRelation.Location = new System.Drawing.Point(224, 31);
            this.cboCCRelation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCCRelation.Name = "cboCCRelation";
            this.cboCCRelation.Size = new System.Drawing.Size(56, 20);
            this.cboCCRelation.TabIndex = 9;
            this.cboCCRelation.Text = "<=";
            // 
            // cboCCCol
            // 
            this.cboCCCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCCCol.FormattingEnabled = true;
            this.cboCCCol.Location = new System.Drawing.Point(199, 4);
            this.cboCCCol.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCCCol.Name = "cboCCCol";
            this.cboCCCol.Size = new System.Drawing.Size(106, 20);
            this.cboCCCol.TabIndex = 3;
            this.cboCCCol.SelectedIndexChanged += new System.EventHandler(this.cboConCustomisedCol_SelectedIndexChanged);
            // 
            // txtCC
            // 
            this.txtCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCC.Location = new System.Drawing.Point(326, 21);
            this.txtCC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCC.Multiline = true;
            this.txtCC.Name = "txtCC";
            this.txtCC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCC.Size = new System.Drawing.Size(452, 165);
            this.txtCC.TabIndex = 17;
            this.txtCC.TextChanged += new System.EventHandler(this.txtCC_TextChanged);

            // 
            // grpAO
            // 
            this.grpAO.Controls.Add(this.panel3);
            this.grpAO.Controls.Add(this.label35);
            this.grpAO.Controls.Add(this.label38);
            this.grpAO.Controls.Add(this.label39);
            this.grpAO.Controls.Add(this.txtConMinAO);
            this.grpAO.Controls.Add(this.txtConMaxAOB);
            this.grpAO.Controls.Add(this.label118);
            this.grpAO.Location = new System.Drawing.Point(349, 485);
            this.grpAO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpAO.Name = "grpAO";
            this.grpAO.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpAO.Size = new System.Drawing.Size(452, 82);
            this.grpAO.TabIndex = 11;
            this.grpAO.TabStop = false;
            this.grpAO.Text = "Liquidity Constraints - OPTIONAL";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdbMuteAO);
            this.panel3.Controls.Add(this.rdbUseAO);
            this.panel3.Location = new System.Drawing.Point(304, 47);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(125, 31);
            this.panel3.TabIndex = 45;
            // 
            // rdbMuteAO
            // 
            this.rdbMuteAO.AutoSize = true;
            this.rdbMuteAO.Location = new System.Drawing.Point(58, 6);
            this.rdbMuteAO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdbMuteAO.Name = "rdbMuteAO";
            this.rdbMuteAO.Size = new System.Drawing.Size(63, 17);
            this.rdbMuteAO.TabIndex = 1;
            this.rdbMuteAO.TabStop = true;
            this.rdbMuteAO.Text = "Not Use";
            this.rdbMuteAO.UseVisualStyleBackColor = true;
            // 
            // rdbUseAO
            // 
            this.rdbUseAO.AutoSize = true;
            this.rdbUseAO.Checked = true;
            this.rdbUseAO.Location = new System.Drawing.Point(4, 6);
            this.rdbUseAO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdbUseAO.Name = "rdbUseAO";
            this.rdbUseAO.Size = new System.Drawing.Size(43, 17);
            this.rdbUseAO.TabIndex = 0;
            this.rdbUseAO.TabStop = true;
            this.rdbUseAO.Text = "Use";
            this.rdbUseAO.UseVisualStyleBackColor = true;
            this.rdbUseAO.CheckedChanged += new System.EventHandler(this.rdbUseAO_CheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(177, 31);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 13);
            this.label35.TabIndex = 44;
            this.label35.Text = "mm";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(235, 30);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(107, 13);
            this.label38.TabIndex = 34;
            this.label38.Text = "Max % A. O. Bought";
            this.toolTip1.SetToolTip(this.label38, "This is a cap on each individual issuance. 1.5% is a common sense value.");
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(13, 30);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(121, 13);
            this.label39.TabIndex = 35;
            this.label39.Text = "Min Amount Oustanding";
            this.toolTip1.SetToolTip(this.label39, "This is a less meaningful constraint than the previous one and might interfere wi" +
        "th the issuer allocation limit settings.");
            // 
            // txtConMinAO
            // 
            this.txtConMinAO.Location = new System.Drawing.Point(131, 27);
            this.txtConMinAO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConMinAO.Name = "txtConMinAO";
            this.txtConMinAO.Size = new System.Drawing.Size(39, 20);
            this.txtConMinAO.TabIndex = 3;
            this.txtConMinAO.Text = "80";
            this.txtConMinAO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // txtConMaxAOB
            // 
            this.txtConMaxAOB.Location = new System.Drawing.Point(344, 25);
            this.txtConMaxAOB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConMaxAOB.Name = "txtConMaxAOB";
            this.txtConMaxAOB.Size = new System.Drawing.Size(39, 20);
            this.txtConMaxAOB.TabIndex = 5;
            this.txtConMaxAOB.Text = "1.5";
            this.txtConMaxAOB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(389, 30);
            this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(18, 13);
            this.label118.TabIndex = 41;
            this.label118.Text = "%";
            // 
            // grpRatingCons
            // 
            this.grpRatingCons.Controls.Add(this.tlpRC);
            this.grpRatingCons.Location = new System.Drawing.Point(809, 186);
            this.grpRatingCons.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpRatingCons.Name = "grpRatingCons";
            this.grpRatingCons.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpRatingCons.Size = new System.Drawing.Size(605, 286);
            this.grpRatingCons.TabIndex = 19;
            this.grpRatingCons.TabStop = false;
            this.grpRatingCons.Text = "ISIN-Level Concentration Caps - OPTIONAL";
            // 
            // tlpRC
            // 
            this.tlpRC.ColumnCount = 5;
            this.tlpRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpRC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpRC.Controls.Add(this.tableLayoutPanel16, 0, 0);
            this.tlpRC.Controls.Add(this.tableLayoutPanel17, 2, 1);
            this.tlpRC.Controls.Add(this.tableLayoutPanel18, 0, 1);
            this.tlpRC.Controls.Add(this.tableLayoutPanel19, 3, 1);
            this.tlpRC.Controls.Add(this.tableLayoutPanel20, 4, 1);
            this.tlpRC.Controls.Add(this.tableLayoutPanel21, 0, 2);
            this.tlpRC.Controls.Add(this.tableLayoutPanel22, 2, 2);
            this.tlpRC.Controls.Add(this.tableLayoutPanel23, 3, 2);
            this.tlpRC.Controls.Add(this.tableLayoutPanel24, 4, 2);
            this.tlpRC.Controls.Add(this.tableLayoutPanel25, 0, 3);
            this.tlpRC.Controls.Add(this.tableLayoutPanel26, 2, 3);
            this.tlpRC.Controls.Add(this.tableLayoutPanel27, 3, 3);
            this.tlpRC.Controls.Add(this.tableLayoutPanel28, 4, 3);
            this.tlpRC.Controls.Add(this.tableLayoutPanel29, 0, 4);
            this.tlpRC.Controls.Add(this.tableLayoutPanel30, 2, 4);
            this.tlpRC.Controls.Add(this.tableLayoutPanel31, 3, 4);
            this.tlpRC.Controls.Add(this.tableLayoutPanel32, 4, 4);
            this.tlpRC.Controls.Add(this.tableLayoutPanel33, 0, 5);
            this.tlpRC.Controls.Add(this.tableLayoutPanel34, 2, 5);
            this.tlpRC.Controls.Add(this.tableLayoutPanel35, 3, 5);
            this.tlpRC.Controls.Add(this.tableLayoutPanel36, 4, 5);
            this.tlpRC.Controls.Add(this.tableLayoutPanel37, 0, 6);
            this.tlpRC.Controls.Add(this.tableLayoutPanel38, 2, 6);
            this.tlpRC.Controls.Add(this.panel7, 3, 6);
            this.tlpRC.Location = new System.Drawing.Point(4, 17);
            this.tlpRC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpRC.Name = "tlpRC";
            this.tlpRC.RowCount = 7;
            this.tlpRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpRC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpRC.Size = new System.Drawing.Size(443, 255);
            this.tlpRC.TabIndex = 7;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 3;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel16.Controls.Add(this.label40, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.txtConAaaMax, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.label93, 2, 0);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel16.TabIndex = 18;
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 7);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 28;
            this.label40.Text = "Aaa";
            // 
            // txtConAaaMax
            // 
            this.txtConAaaMax.Location = new System.Drawing.Point(44, 4);
            this.txtConAaaMax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConAaaMax.Name = "txtConAaaMax";
            this.txtConAaaMax.Size = new System.Drawing.Size(32, 20);
            this.txtConAaaMax.TabIndex = 3;
            this.txtConAaaMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label93
            // 
            this.label93.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(84, 7);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(12, 13);
            this.label93.TabIndex = 31;
            this.label93.Text = "%";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 3;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel17.Controls.Add(this.label41, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.txtConAa1Max, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.label101, 2, 0);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(120, 40);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel17.TabIndex = 19;
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 7);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(26, 13);
            this.label41.TabIndex = 28;
            this.label41.Text = "Aa1";
            // 
            // txtConAa1Max
            // 
            this.txtConAa1Max.Location = new System.Drawing.Point(44, 4);
            this.txtConAa1Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConAa1Max.Name = "txtConAa1Max";
            this.txtConAa1Max.Size = new System.Drawing.Size(32, 20);
            this.txtConAa1Max.TabIndex = 7;
            this.txtConAa1Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label101
            // 
            this.label101.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(84, 7);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(12, 13);
            this.label101.TabIndex = 32;
            this.label101.Text = "%";
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 3;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel18.Controls.Add(this.label42, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.txtConAaMax, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.label94, 2, 0);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(4, 40);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel18.TabIndex = 20;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(16, 7);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(20, 13);
            this.label42.TabIndex = 28;
            this.label42.Text = "Aa";
            // 
            // txtConAaMax
            // 
            this.txtConAaMax.Location = new System.Drawing.Point(44, 4);
            this.txtConAaMax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConAaMax.Name = "txtConAaMax";
            this.txtConAaMax.Size = new System.Drawing.Size(32, 20);
            this.txtConAaMax.TabIndex = 5;
            this.txtConAaMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(84, 7);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(12, 13);
            this.label94.TabIndex = 32;
            this.label94.Text = "%";
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel19.Controls.Add(this.label43, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.txtConAa2Max, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.label106, 2, 0);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(228, 40);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel19.TabIndex = 21;
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 7);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(26, 13);
            this.label43.TabIndex = 28;
            this.label43.Text = "Aa2";
            // 
            // txtConAa2Max
            // 
            this.txtConAa2Max.Location = new System.Drawing.Point(44, 4);
            this.txtConAa2Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConAa2Max.Name = "txtConAa2Max";
            this.txtConAa2Max.Size = new System.Drawing.Size(32, 20);
            this.txtConAa2Max.TabIndex = 9;
            this.txtConAa2Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label106
            // 
            this.label106.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(84, 7);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(12, 13);
            this.label106.TabIndex = 32;
            this.label106.Text = "%";
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 3;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel20.Controls.Add(this.label44, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtConAa3Max, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.label111, 2, 0);
            this.tableLayoutPanel20.Location = new System.Drawing.Point(336, 40);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(103, 28);
            this.tableLayoutPanel20.TabIndex = 22;
            // 
            // label44
            // 
            this.label44.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(11, 7);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(26, 13);
            this.label44.TabIndex = 28;
            this.label44.Text = "Aa3";
            // 
            // txtConAa3Max
            // 
            this.txtConAa3Max.Location = new System.Drawing.Point(45, 4);
            this.txtConAa3Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConAa3Max.Name = "txtConAa3Max";
            this.txtConAa3Max.Size = new System.Drawing.Size(33, 20);
            this.txtConAa3Max.TabIndex = 11;
            this.txtConAa3Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label111
            // 
            this.label111.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(86, 7);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(13, 13);
            this.label111.TabIndex = 32;
            this.label111.Text = "%";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 3;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel21.Controls.Add(this.label45, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.txtConAMax, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.label95, 2, 0);
            this.tableLayoutPanel21.Location = new System.Drawing.Point(4, 76);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel21.TabIndex = 23;
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(22, 7);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(14, 13);
            this.label45.TabIndex = 28;
            this.label45.Text = "A";
            // 
            // txtConAMax
            // 
            this.txtConAMax.Location = new System.Drawing.Point(44, 4);
            this.txtConAMax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConAMax.Name = "txtConAMax";
            this.txtConAMax.Size = new System.Drawing.Size(32, 20);
            this.txtConAMax.TabIndex = 13;
            this.txtConAMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label95
            // 
            this.label95.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(84, 7);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(12, 13);
            this.label95.TabIndex = 32;
            this.label95.Text = "%";
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 3;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel22.Controls.Add(this.label46, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.txtConA1Max, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.label102, 2, 0);
            this.tableLayoutPanel22.Location = new System.Drawing.Point(120, 76);
            this.tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel22.TabIndex = 24;
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(16, 7);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(20, 13);
            this.label46.TabIndex = 28;
            this.label46.Text = "A1";
            // 
            // txtConA1Max
            // 
            this.txtConA1Max.Location = new System.Drawing.Point(44, 4);
            this.txtConA1Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConA1Max.Name = "txtConA1Max";
            this.txtConA1Max.Size = new System.Drawing.Size(32, 20);
            this.txtConA1Max.TabIndex = 15;
            this.txtConA1Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label102
            // 
            this.label102.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(84, 7);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(12, 13);
            this.label102.TabIndex = 32;
            this.label102.Text = "%";
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 3;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel23.Controls.Add(this.label47, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.txtConA2Max, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.label107, 2, 0);
            this.tableLayoutPanel23.Location = new System.Drawing.Point(228, 76);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel23.TabIndex = 25;
            // 
            // label47
            // 
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(16, 7);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(20, 13);
            this.label47.TabIndex = 28;
            this.label47.Text = "A2";
            // 
            // txtConA2Max
            // 
            this.txtConA2Max.Location = new System.Drawing.Point(44, 4);
            this.txtConA2Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConA2Max.Name = "txtConA2Max";
            this.txtConA2Max.Size = new System.Drawing.Size(32, 20);
            this.txtConA2Max.TabIndex = 17;
            this.txtConA2Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label107
            // 
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(84, 7);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(12, 13);
            this.label107.TabIndex = 32;
            this.label107.Text = "%";
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 3;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel24.Controls.Add(this.label48, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.txtConA3Max, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.label112, 2, 0);
            this.tableLayoutPanel24.Location = new System.Drawing.Point(336, 76);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(103, 28);
            this.tableLayoutPanel24.TabIndex = 26;
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(17, 7);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(20, 13);
            this.label48.TabIndex = 28;
            this.label48.Text = "A3";
            // 
            // txtConA3Max
            // 
            this.txtConA3Max.Location = new System.Drawing.Point(45, 4);
            this.txtConA3Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConA3Max.Name = "txtConA3Max";
            this.txtConA3Max.Size = new System.Drawing.Size(33, 20);
            this.txtConA3Max.TabIndex = 19;
            this.txtConA3Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(86, 7);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(13, 13);
            this.label112.TabIndex = 32;
            this.label112.Text = "%";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 3;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel25.Controls.Add(this.label49, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.txtConBaaMax, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.label96, 2, 0);
            this.tableLayoutPanel25.Location = new System.Drawing.Point(4, 112);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel25.TabIndex = 27;
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(11, 7);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(25, 13);
            this.label49.TabIndex = 28;
            this.label49.Text = "Baa";
            // 
            // txtConBaaMax
            // 
            this.txtConBaaMax.Location = new System.Drawing.Point(44, 4);
            this.txtConBaaMax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConBaaMax.Name = "txtConBaaMax";
            this.txtConBaaMax.Size = new System.Drawing.Size(32, 20);
            this.txtConBaaMax.TabIndex = 21;
            this.txtConBaaMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label96
            // 
            this.label96.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(84, 7);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(12, 13);
            this.label96.TabIndex = 32;
            this.label96.Text = "%";
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 3;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel26.Controls.Add(this.label50, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.txtConBaa1Max, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.label103, 2, 0);
            this.tableLayoutPanel26.Location = new System.Drawing.Point(120, 112);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel26.TabIndex = 28;
            // 
            // label50
            // 
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(5, 7);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(31, 13);
            this.label50.TabIndex = 28;
            this.label50.Text = "Baa1";
            // 
            // txtConBaa1Max
            // 
            this.txtConBaa1Max.Location = new System.Drawing.Point(44, 4);
            this.txtConBaa1Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConBaa1Max.Name = "txtConBaa1Max";
            this.txtConBaa1Max.Size = new System.Drawing.Size(32, 20);
            this.txtConBaa1Max.TabIndex = 23;
            this.txtConBaa1Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label103
            // 
            this.label103.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(84, 7);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(12, 13);
            this.label103.TabIndex = 32;
            this.label103.Text = "%";
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 3;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel27.Controls.Add(this.label51, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.txtConBaa2Max, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.label108, 2, 0);
            this.tableLayoutPanel27.Location = new System.Drawing.Point(228, 112);
            this.tableLayoutPanel27.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(100, 28);
            this.tableLayoutPanel27.TabIndex = 29;
            // 
            // label51
            // 
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(5, 7);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(31, 13);
            this.label51.TabIndex = 28;
            this.label51.Text = "Baa2";
            // 
            // txtConBaa2Max
            // 
            this.txtConBaa2Max.Location = new System.Drawing.Point(44, 4);
            this.txtConBaa2Max.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtConBaa2Max.Name = "txtConBaa2Max";
            this.txtConBaa2Max.Size = new System.Drawing.Size(32, 20);
            this.txtConBaa2Max.TabIndex = 25;
            this.txtConBaa2Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label108
            // 
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(84, 7);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(12, 13);
            this.label108.TabIndex = 32;
            this.label108.Text = "%";
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 3;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.74074F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51852F));
            this.tableLayoutPanel28.Controls.Add(this.label52, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtConBaa3Max, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.label113, 2, 0);
            this.tableLayoutPanel28.Location = new System.Drawing.Point(336, 112);
            this.tableLayoutPanel28.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(103, 28);
            this.tableLayoutPanel28.TabIndex = 30;
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 7);
        }
    }
}
