namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CyraRia.FormPort));
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.Margin = new System.Windows.Forms.Padding(4);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersWidth = 62;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1051, 483);
            this.dgv1.TabIndex = 0;
            this.dgv1.Visible = false;

            this.dgv1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv1_CellBeginEdit);
            this.dgv1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellEndEdit);
            this.dgv1.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv1_ColumnAdded);
            this.dgv1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv1_EditingControlShowing);
            this.dgv1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv1_RowPostPaint_1);
            this.dgv1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv1_MouseDown);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.7957F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.2043F));
            this.tableLayoutPanel4.Controls.Add(this.label89, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cboSelectedPortfolio, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(4, 195);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(217, 49);
            this.tableLayoutPanel4.TabIndex = 22;
            // 
            // label89
            // 
            this.label89.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label89.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.label89, 2);
            this.label89.Location = new System.Drawing.Point(4, 27);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(209, 14);
            this.label89.TabIndex = 5;
            this.label89.Text = "(on a particular \'port\' code)";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "Filter";
            this.toolTip1.SetToolTip(this.label6, "Filter the model portfolio on a particular \'Port\' column value");
            // 
            // cboSelectedPortfolio
            // 
            this.cboSelectedPortfolio.FormattingEnabled = true;
            this.cboSelectedPortfolio.Location = new System.Drawing.Point(75, 4);
            this.cboSelectedPortfolio.Margin = new System.Windows.Forms.Padding(4);
            this.cboSelectedPortfolio.Name = "cboSelectedPortfolio";
            this.cboSelectedPortfolio.Size = new System.Drawing.Size(138, 22);
            this.cboSelectedPortfolio.TabIndex = 2;
            this.cboSelectedPortfolio.SelectedIndexChanged += new System.EventHandler(this.cboSubPort_SelectedIndexChanged);
            // 
            // btnPortCalcSCRs
            // 
            this.btnPortCalcSCRs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpPortCtrls.SetFlowBreak(this.btnPortCalcSCRs, true);
            this.btnPortCalcSCRs.Location = new System.Drawing.Point(4, 4);
            this.btnPortCalcSCRs.Margin = new System.Windows.Forms.Padding(4);
            this.btnPortCalcSCRs.Name = "btnPortCalcSCRs";
            this.btnPortCalcSCRs.Size = new System.Drawing.Size(217, 25);
            this.btnPortCalcSCRs.TabIndex = 2;
            this.btnPortCalcSCRs.Text = "Compute Stats && SCRs";
            this.toolTip1.SetToolTip(this.btnPortCalcSCRs, "Compute all statistics and SCR figures in all the tabs");
            this.btnPortCalcSCRs.UseVisualStyleBackColor = true;
            this.btnPortCalcSCRs.Click += new System.EventHandler(this.btnPortCalcStatsAndSCRs_Click);
            // 
            // btnPortImport
            // 
            this.btnPortImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.SetFlowBreak(this.btnPortImport, true);
            this.btnPortImport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPortImport.Location = new System.Drawing.Point(4, 61);
            this.btnPortImport.Margin = new System.Windows.Forms.Padding(4);
            this.btnPortImport.Name = "btnPortImport";
            this.btnPortImport.Size = new System.Drawing.Size(184, 27);
            this.btnPortImport.TabIndex = 1;
            this.btnPortImport.Text = "Import";
            this.toolTip1.SetToolTip(this.btnPortImport, "Import an input spreadsheet of the specified format.\r\nIf unsure what to import, c" +
        "heck Help -> Download Demo Inputs");
            this.btnPortImport.UseVisualStyleBackColor = true;
            this.btnPortImport.Click += new System.EventHandler(this.btnPortImport_Click);
            // 
            // btnPortExport
            // 
            this.btnPortExport.Location = new System.Drawing.Point(4, 103);
            this.btnPortExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnPortExport.Name = "btnPortExport";
            this.btnPortExport.Size = new System.Drawing.Size(105, 25);
            this.btnPortExport.TabIndex = 10;
            this.btnPortExport.Text = "Export Table";
            this.toolTip1.SetToolTip(this.btnPortExport, "Export the main table above into Excel, including all displayed columns.");
            this.btnPortExport.UseVisualStyleBackColor = true;
            this.btnPortExport.Click += new System.EventHandler(this.btnPortExport_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // splitContainerLeftPanel
            // 
            this.splitContainerLeftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContainerLeftPanel.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.splitContainerLeftPanel.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerLeftPanel.Name = "splitContainerLeftPanel";
            this.splitContainerLeftPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerLeftPanel.Panel1
            // 
            this.splitContainerLeftPanel.Panel1.Controls.Add(this.flowLayoutPanel1);
            // 
            // splitContainerLeftPanel.Panel2
            // 
            this.splitContainerLeftPanel.Panel2.Controls.Add(this.label74);
            this.splitContainerLeftPanel.Panel2.Controls.Add(this.txtPortStats);
            this.splitContainerLeftPanel.Size = new System.Drawing.Size(200, 850);
            this.splitContainerLeftPanel.SplitterDistance = 135;
            this.splitContainerLeftPanel.SplitterWidth = 5;
            this.splitContainerLeftPanel.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.tlpInputSheetType);
            this.flowLayoutPanel1.Controls.Add(this.btnPortImport);
            this.flowLayoutPanel1.Controls.Add(this.btnClear);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 135);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // tlpInputSheetType
            // 
            this.tlpInputSheetType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpInputSheetType.ColumnCount = 2;
            this.tlpInputSheetType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.51546F));
            this.tlpInputSheetType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.48454F));
            this.tlpInputSheetType.Controls.Add(this.lstPortMode, 1, 0);
            this.tlpInputSheetType.Controls.Add(this.label75, 0, 0);
            this.tlpInputSheetType.Location = new System.Drawing.Point(4, 4);
            this.tlpInputSheetType.Margin = new System.Windows.Forms.Padding(4);
            this.tlpInputSheetType.Name = "tlpInputSheetType";
            this.tlpInputSheetType.RowCount = 2;
            this.tlpInputSheetType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInputSheetType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpInputSheetType.Size = new System.Drawing.Size(188, 49);
            this.tlpInputSheetType.TabIndex = 26;
            // 
            // lstPortMode
            // 
            this.lstPortMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lstPortMode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstPortMode.FormattingEnabled = true;
            this.lstPortMode.ItemHeight = 14;
            this.lstPortMode.Items.AddRange(new object[] {
            "Basic",
            "Bloomberg"});
            this.lstPortMode.Location = new System.Drawing.Point(98, 11);
            this.lstPortMode.Margin = new System.Windows.Forms.Padding(4);
            this.lstPortMode.Name = "lstPortMode";
            this.lstPortMode.Size = new System.Drawing.Size(86, 18);
            this.lstPortMode.TabIndex = 1;
            this.lstPortMode.SelectedIndexChanged += new System.EventHandler(this.cboPortMode_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(4, 6);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(72, 28);
            this.label75.TabIndex = 0;
            this.label75.Text = "Inputsheet Type";
            this.toolTip1.SetToolTip(this.label75, "\'Basic\' format is the SCR Calculator\'s own format.\r\n\'Bloomberg\' format consists of" +
        " Bloomberg fields.");
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.SetFlowBreak(this.btnClear, true);
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(4, 96);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(184, 27);
            this.btnClear.TabIndex = 25;
            this.btnClear.Text = "Reset All";
            this.toolTip1.SetToolTip(this.btnClear, "Delete the model portfolio in this form");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(13, 11);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(83, 14);
            this.label74.TabIndex = 1;
            this.label74.Text = "Action History";
            // 
            // txtPortStats
            // 
            this.txtPortStats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortStats.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortStats.Location = new System.Drawing.Point(4, 27);
            this.txtPortStats.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortStats.Multiline = true;
            this.txtPortStats.Name = "txtPortStats";
            this.txtPortStats.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPortStats.Size = new System.Drawing.Size(196, 675);
            this.txtPortStats.TabIndex = 0;
            // 
            // splitContainerMainPanel
            // 
            this.splitContainerMainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerMainPanel.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerMainPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerMainPanel.Location = new System.Drawing.Point(200, 0);
            this.splitContainerMainPanel.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerMainPanel.Name = "splitContainerMainPanel";
            this.splitContainerMainPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMainPanel.Panel1
            // 
            this.splitContainerMainPanel.Panel1.Controls.Add(this.dgv1);
            // 
            // splitContainerMainPanel.Panel2
            // 
            this.splitContainerMainPanel.Panel2.Controls.Add(this.tabPortResults);
            this.splitContainerMainPanel.Panel2.Controls.Add(this.flpPortCtrls);
            this.splitContainerMainPanel.Size = new System.Drawing.Size(1064, 850);
            this.splitContainerMainPanel.SplitterDistance = 488;
            this.splitContainerMainPanel.SplitterWidth = 5;
            this.splitContainerMainPanel.TabIndex = 0;
            // 
            // tabPortResults
            // 
            this.tabPortResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPortResults.Controls.Add(this.tabFX);
            this.tabPortResults.Controls.Add(this.tabStats);
            this.tabPortResults.Controls.Add(this.tabSII);
            this.tabPortResults.Controls.Add(this.tabBSCR);
            this.tabPortResults.Controls.Add(this.tabSST);
            this.tabPortResults.Controls.Add(this.tabCROSS);
            this.tabPortResults.Controls.Add(this.tabLAGIC);
            this.tabPortResults.Controls.Add(this.tabSnP);
            this.tabPortResults.Controls.Add(this.tabICS);
            this.tabPortResults.Controls.Add(this.tabSingRBC);
            this.tabPortResults.Controls.Add(this.tabTaiwanRBC);
            this.tabPortResults.Controls.Add(this.tabHKRBC);
            this.tabPortResults.Controls.Add(this.tabLicat);
            this.tabPortResults.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPortResults.Location = new System.Drawing.Point(0, 4);
            this.tabPortResults.Margin = new System.Windows.Forms.Padding(4);
            this.tabPortResults.Name = "tabPortResults";
            this.tabPortResults.SelectedIndex = 0;
            this.tabPortResults.Size = new System.Drawing.Size(788, 344);
            this.tabPortResults.TabIndex = 1;
            this.tabPortResults.Visible = false;

            this.tabPortResults.Resize += new System.EventHandler(this.tabPortResults_Resize);
            // 
            // tabFX
            // 
            this.tabFX.Controls.Add(this.dgv2);
            this.tabFX.Location = new System.Drawing.Point(4, 23);
            this.tabFX.Margin = new System.Windows.Forms.Padding(4);
            this.tabFX.Name = "tabFX";
            this.tabFX.Padding = new System.Windows.Forms.Padding(4);
            this.tabFX.Size = new System.Drawing.Size(780, 317);
            this.tabFX.TabIndex = 0;
            this.tabFX.Text = "FX";
            this.tabFX.UseVisualStyleBackColor = true;
            // 
            // dgv2
            // 
            this.dgv2.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Location = new System.Drawing.Point(4, 4);
            this.dgv2.Margin = new System.Windows.Forms.Padding(4);
            this.dgv2.Name = "dgv2";
            this.dgv2.RowHeadersWidth = 62;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.Size = new System.Drawing.Size(772, 309);
            this.dgv2.TabIndex = 0;
            this.dgv2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv2_CellBeginEdit);
            this.dgv2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellEndEdit);
            // 
            // tabStats
            // 
            this.tabStats.Controls.Add(this.flowLayoutPanel2);
            this.tabStats.Location = new System.Drawing.Point(4, 23);
            this.tabStats.Margin = new System.Windows.Forms.Padding(4);
            this.tabStats.Name = "tabStats";
            this.tabStats.Padding = new System.Windows.Forms.Padding(4);
            this.tabStats.Size = new System.Drawing.Size(780, 316);
            this.tabStats.TabIndex = 1;
            this.tabStats.Text = "Stats";
            this.tabStats.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel8);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel2);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel10);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel9);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel5);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel6);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel7);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel11);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel12);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel13);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel14);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel15);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel16);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel17);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel18);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel19);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel20);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel23);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel63);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel103);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(772, 308);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPortMV, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkWeight, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "Market Value";
            this.toolTip1.SetToolTip(this.label3, "Market Value of the Portfolio in its Base Currency.");
            // 
            // txtPortMV
            // 
            this.txtPortMV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortMV.Location = new System.Drawing.Point(64, 6);
            this.txtPortMV.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortMV.Name = "txtPortMV";
            this.txtPortMV.Size = new System.Drawing.Size(82, 22);
            this.txtPortMV.TabIndex = 1;
            // 
            // chkWeight
            // 
            this.chkWeight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkWeight.AutoSize = true;
            this.chkWeight.Location = new System.Drawing.Point(155, 10);
            this.chkWeight.Margin = new System.Windows.Forms.Padding(4);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Size = new System.Drawing.Size(15, 14);
            this.chkWeight.TabIndex = 2;
            this.chkWeight.Tag = "ID, MV_PC, Weight, MV_LC";
            this.chkWeight.UseVisualStyleBackColor = true;
            this.chkWeight.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel8.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtPortCashYld, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.chkCashYld, 2, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel8.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 3);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 28);
            this.label10.TabIndex = 0;
            this.label10.Text = "Cash Yield";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // txtPortCashYld
            // 
            this.txtPortCashYld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortCashYld.Location = new System.Drawing.Point(64, 6);
            this.txtPortCashYld.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortCashYld.Name = "txtPortCashYld";
            this.txtPortCashYld.Size = new System.Drawing.Size(82, 22);
            this.txtPortCashYld.TabIndex = 1;
            // 
            // chkCashYld
            // 
            this.chkCashYld.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCashYld.AutoSize = true;
            this.chkCashYld.Location = new System.Drawing.Point(155, 10);
            this.chkCashYld.Margin = new System.Windows.Forms.Padding(4);
            this.chkCashYld.Name = "chkCashYld";
            this.chkCashYld.Size = new System.Drawing.Size(15, 14);
            this.chkCashYld.TabIndex = 3;
            this.chkCashYld.Tag = "ID, CashYld_PC";
            this.chkCashYld.UseVisualStyleBackColor = true;
            this.chkCashYld.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.28571F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.71429F));
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtPortExpRet, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkExpRetPC, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel2.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 3);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 28);
            this.label5.TabIndex = 2;
            this.label5.Text = "Exp Return";
            this.toolTip1.SetToolTip(this.label5, "Expected Return of the Portfolio in percentage terms, taking into account any FX" +
        " hedging costs and hedge ratio");
            // 
            // txtPortExpRet
            // 
            this.txtPortExpRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortExpRet.Location = new System.Drawing.Point(63, 6);
            this.txtPortExpRet.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortExpRet.Name = "txtPortExpRet";
            this.txtPortExpRet.Size = new System.Drawing.Size(83, 22);
            this.txtPortExpRet.TabIndex = 1;
            // 
            // chkExpRetPC
            // 
            this.chkExpRetPC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkExpRetPC.AutoSize = true;
            this.chkExpRetPC.Location = new System.Drawing.Point(155, 10);
            this.chkExpRetPC.Margin = new System.Windows.Forms.Padding(4);
            this.chkExpRetPC.Name = "chkExpRetPC";
            this.chkExpRetPC.Size = new System.Drawing.Size(15, 14);
            this.chkExpRetPC.TabIndex = 3;
            this.chkExpRetPC.Tag = "ID, ExpRet_PC";
            this.chkExpRetPC.UseVisualStyleBackColor = true;
            this.chkExpRetPC.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel10.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.txtPortRatIdx, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.chkRatIdx, 2, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel10.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 3);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 28);
            this.label12.TabIndex = 2;
            this.label12.Text = "Rating Index";
            this.toolTip1.SetToolTip(this.label12, "A numerical index representing notch-level average credit quality of the portfol" +
        "io: 1=Aaa, 2=Aa1, 3=Aa2, 4=Aa3, 5=A1, 6=A2, 7=A3, 8=Baa1, 9=Baa2, 10=Baa3, 11=Ba1," +
        " 12=Ba2, 13=Ba3, etc");
            // 
            // txtPortRatIdx
            // 
            this.txtPortRatIdx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortRatIdx.Location = new System.Drawing.Point(64, 6);
            this.txtPortRatIdx.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortRatIdx.Name = "txtPortRatIdx";
            this.txtPortRatIdx.Size = new System.Drawing.Size(82, 22);
            this.txtPortRatIdx.TabIndex = 1;
            // 
            // chkRatIdx
            // 
            this.chkRatIdx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkRatIdx.AutoSize = true;
            this.chkRatIdx.Location = new System.Drawing.Point(155, 10);
            this.chkRatIdx.Margin = new System.Windows.Forms.Padding(4);
            this.chkRatIdx.Name = "chkRatIdx";
            this.chkRatIdx.Size = new System.Drawing.Size(15, 14);
            this.chkRatIdx.TabIndex = 3;
            this.chkRatIdx.Tag = "ID, RatIdx";
            this.chkRatIdx.UseVisualStyleBackColor = true;
            this.chkRatIdx.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel9.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtPortRating, 1, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel9.TabIndex = 25;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 10);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 14);
            this.label11.TabIndex = 2;
            this.label11.Text = "Rating";
            this.toolTip1.SetToolTip(this.label11, "The average rating of fixed income assets in the portfolio");
            // 
            // txtPortRating
            // 
            this.txtPortRating.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortRating.Location = new System.Drawing.Point(64, 6);
            this.txtPortRating.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortRating.Name = "txtPortRating";
            this.txtPortRating.Size = new System.Drawing.Size(82, 22);
            this.txtPortRating.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtPortMVFI, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel3.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "MV FI";
            this.toolTip1.SetToolTip(this.label4, "Total MV of Fixed Income assets");
            // 
            // txtPortMVFI
            // 
            this.txtPortMVFI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortMVFI.Location = new System.Drawing.Point(64, 6);
            this.txtPortMVFI.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortMVFI.Name = "txtPortMVFI";
            this.txtPortMVFI.Size = new System.Drawing.Size(82, 22);
            this.txtPortMVFI.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtPortMVGrowth, 1, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(370, 46);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel5.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 3);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 28);
            this.label7.TabIndex = 0;
            this.label7.Text = "MV Growth";
            this.toolTip1.SetToolTip(this.label7, "Total MV of Growth Assets (equities and properties)");
            // 
            // txtPortMVGrowth
            // 
            this.txtPortMVGrowth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortMVGrowth.Location = new System.Drawing.Point(64, 6);
            this.txtPortMVGrowth.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortMVGrowth.Name = "txtPortMVGrowth";
            this.txtPortMVGrowth.Size = new System.Drawing.Size(82, 22);
            this.txtPortMVGrowth.TabIndex = 1;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtPortMVCash, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(553, 46);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel6.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 3);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 28);
            this.label8.TabIndex = 0;
            this.label8.Text = "MV Cash";
            this.toolTip1.SetToolTip(this.label8, "Total MV of Cash");
            // 
            // txtPortMVCash
            // 
            this.txtPortMVCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortMVCash.Location = new System.Drawing.Point(64, 6);
            this.txtPortMVCash.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortMVCash.Name = "txtPortMVCash";
            this.txtPortMVCash.Size = new System.Drawing.Size(82, 22);
            this.txtPortMVCash.TabIndex = 1;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel7.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtPortMVDeriv, 1, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(4, 88);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel7.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 3);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 28);
            this.label9.TabIndex = 0;
            this.label9.Text = "MV Deriv";
            this.toolTip1.SetToolTip(this.label9, "Total MV of Derivatives");
            // 
            // txtPortMVDeriv
            // 
            this.txtPortMVDeriv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortMVDeriv.Location = new System.Drawing.Point(64, 6);
            this.txtPortMVDeriv.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortMVDeriv.Name = "txtPortMVDeriv";
            this.txtPortMVDeriv.Size = new System.Drawing.Size(82, 22);
            this.txtPortMVDeriv.TabIndex = 1;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel11.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtPortMacDur, 1, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(187, 88);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel11.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 3);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 28);
            this.label13.TabIndex = 0;
            this.label13.Text = "MacDur Port";
            this.toolTip1.SetToolTip(this.label13, "Average Macaulay Duration (cashflow-weighed) of the portfolio");
            // 
            // txtPortMacDur
            // 
            this.txtPortMacDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortMacDur.Location = new System.Drawing.Point(64, 6);
            this.txtPortMacDur.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortMacDur.Name = "txtPortMacDur";
            this.txtPortMacDur.Size = new System.Drawing.Size(82, 22);
            this.txtPortMacDur.TabIndex = 1;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 3;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel12.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.txtPortModDur, 1, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(370, 88);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel12.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 3);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 28);
            this.label14.TabIndex = 0;
            this.label14.Text = "ModDur Port";
            this.toolTip1.SetToolTip(this.label14, "Average Modified Duration (= Macaulay Duration / (1+yield)) of the portfolio");
            // 
            // txtPortModDur
            // 
            this.txtPortModDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortModDur.Location = new System.Drawing.Point(64, 6);
            this.txtPortModDur.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortModDur.Name = "txtPortModDur";
            this.txtPortModDur.Size = new System.Drawing.Size(82, 22);
            this.txtPortModDur.TabIndex = 1;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel13.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.txtPortEffDur, 1, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(553, 88);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel13.TabIndex = 29;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 3);
        }
    }
}
