namespace CyraRia
{
    partial class FormEF
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.dgvAllocs = new System.Windows.Forms.DataGridView();
            this.btnPullColumn = new System.Windows.Forms.Button();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabCurrAllocs = new System.Windows.Forms.TabPage();
            this.btnImportTable = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabTRS = new System.Windows.Forms.TabPage();
            this.dgvTRS = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ChartTRS = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnReadFromPort = new System.Windows.Forms.Button();
            this.btnAddRefreshSummary = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panelCalibrateTailCorrs = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCalibrateCorrelation = new System.Windows.Forms.Button();
            this.rdbCorrCalibBottom10 = new System.Windows.Forms.RadioButton();
            this.rdbCorrCalibBottom25 = new System.Windows.Forms.RadioButton();
            this.rdbCorrCalibBottom50 = new System.Windows.Forms.RadioButton();
            this.rdbCorrCalibAll = new System.Windows.Forms.RadioButton();
            this.dgvCorrMat = new System.Windows.Forms.DataGridView();
            this.dgvAnnVols = new System.Windows.Forms.DataGridView();
            this.btnCalibrateEF = new System.Windows.Forms.Button();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.ChartEF = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelEFControls = new System.Windows.Forms.Panel();
            this.cboEFCon6Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon5Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon4Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon3Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon2Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon1Metric = new System.Windows.Forms.ComboBox();
            this.txtEFCon6Val = new System.Windows.Forms.TextBox();
            this.txtEFCon5Val = new System.Windows.Forms.TextBox();
            this.txtEFCon4Val = new System.Windows.Forms.TextBox();
            this.cboEFCon6Type = new System.Windows.Forms.ComboBox();
            this.cboEFCon5Type = new System.Windows.Forms.ComboBox();
            this.cboEFCon4Type = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon6 = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon5 = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon4 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtEFCon3Val = new System.Windows.Forms.TextBox();
            this.txtEFCon2Val = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEFCon1Val = new System.Windows.Forms.TextBox();
            this.cboEFCon3Type = new System.Windows.Forms.ComboBox();
            this.cboEFCon2Type = new System.Windows.Forms.ComboBox();
            this.cboEFCon1Type = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon3 = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboEFAddCon1 = new System.Windows.Forms.ComboBox();
            this.txtEFResolution = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEFHighRet = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEFLowRet = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvEFdata = new System.Windows.Forms.DataGridView();
            this.lbxEFs = new System.Windows.Forms.ListBox();
            this.btnImportTRS = new System.Windows.Forms.Button();
            this.btnExportEF = new System.Windows.Forms.Button();
            this.btnExportCurrAllocs = new System.Windows.Forms.Button();
            this.btnImportConstraints = new System.Windows.Forms.Button();
            this.tabReturnSeries = new System.Windows.Forms.TabControl();
            this.tabTotalReturns = new System.Windows.Forms.TabPage();
            this.tabMonthlyReturns = new System.Windows.Forms.TabPage();
            this.tabSelectedReturns = new System.Windows.Forms.TabPage();
            this.dgvMthlyRets = new System.Windows.Forms.DataGridView();
            this.dgvSelectedRets = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabNumCon = new System.Windows.Forms.TabPage();
            this.tabVerbalCon = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.cboEFAddCon7 = new System.Windows.Forms.ComboBox();
            this.cboEFCon12Metric = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon8 = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon9 = new System.Windows.Forms.ComboBox();
            this.cboEFCon11Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon7Type = new System.Windows.Forms.ComboBox();
            this.cboEFCon10Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon8Type = new System.Windows.Forms.ComboBox();
            this.cboEFCon9Metric = new System.Windows.Forms.ComboBox();
            this.cboEFCon9Type = new System.Windows.Forms.ComboBox();
            this.cboEFCon8Metric = new System.Windows.Forms.ComboBox();
            this.txtEFCon7Val = new System.Windows.Forms.TextBox();
            this.cboEFCon7Metric = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEFCon12Val = new System.Windows.Forms.TextBox();
            this.txtEFCon8Val = new System.Windows.Forms.TextBox();
            this.txtEFCon11Val = new System.Windows.Forms.TextBox();
            this.txtEFCon9Val = new System.Windows.Forms.TextBox();
            this.txtEFCon10Val = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboEFCon12Type = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon10 = new System.Windows.Forms.ComboBox();
            this.cboEFCon11Type = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon11 = new System.Windows.Forms.ComboBox();
            this.cboEFCon10Type = new System.Windows.Forms.ComboBox();
            this.cboEFAddCon12 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ChartRiskReturn = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cboRRyaxis = new System.Windows.Forms.ComboBox();
            this.cboRRxaxis = new System.Windows.Forms.ComboBox();
            this.panelRRScatter = new System.Windows.Forms.Panel();
            this.lbxVConEntries1 = new System.Windows.Forms.ListBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtVConCoeffi = new System.Windows.Forms.TextBox();
            this.lbxVConEntries2 = new System.Windows.Forms.ListBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnVConAdd = new System.Windows.Forms.Button();
            this.rbxVConAll = new System.Windows.Forms.RichTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cboVConCol1 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtVConAddVal = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboVConType = new System.Windows.Forms.ComboBox();
            this.btnExportRRChart = new System.Windows.Forms.Button();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.tabControlAAChartData = new System.Windows.Forms.TabControl();
            this.tabEFdata = new System.Windows.Forms.TabPage();
            this.tabEFAAChart = new System.Windows.Forms.TabPage();
            this.ChartEFAA = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ChartCurrAA = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnExportEFAAChart = new System.Windows.Forms.Button();
            this.btnExportEFChart = new System.Windows.Forms.Button();
            this.btnExportCorrMat = new System.Windows.Forms.Button();
            this.flpAllocCtrls = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddNewColumn = new System.Windows.Forms.Button();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.label29 = new System.Windows.Forms.Label();
            this.btnRapidSCR = new System.Windows.Forms.Button();
            this.btnExportTRSSeries = new System.Windows.Forms.Button();
            this.btnSCRWaterfall = new System.Windows.Forms.Button();
            this.btnRatIdx = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabOtherCons = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTotWgtCon = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabHiddenTabs = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label36 = new System.Windows.Forms.Label();
            this.dgvCustomObj = new System.Windows.Forms.DataGridView();
            this.panelCustomObjCtrls = new System.Windows.Forms.Panel();
            this.btnUploadCustomObj = new System.Windows.Forms.Button();
            this.btnSetCustomObj = new System.Windows.Forms.Button();
            this.btnClearCustomObj = new System.Windows.Forms.Button();
            this.btnDownloadCustomObj = new System.Windows.Forms.Button();
            this.lbxEFXAxisChoices = new System.Windows.Forms.ListBox();
            this.lblEFXAxisChoices = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllocs)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabCurrAllocs.SuspendLayout();
            this.tabTRS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTRS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panelCalibrateTailCorrs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorrMat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnVols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartEF)).BeginInit();
            this.panelEFControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEFdata)).BeginInit();
            this.tabReturnSeries.SuspendLayout();
            this.tabTotalReturns.SuspendLayout();
            this.tabMonthlyReturns.SuspendLayout();
            this.tabSelectedReturns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMthlyRets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedRets)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabNumCon.SuspendLayout();
            this.tabVerbalCon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartRiskReturn)).BeginInit();
            this.panelRRScatter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.tabControlAAChartData.SuspendLayout();
            this.tabEFdata.SuspendLayout();
            this.tabEFAAChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartEFAA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartCurrAA)).BeginInit();
            this.flpAllocCtrls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.tabOtherCons.SuspendLayout();
            this.tabHiddenTabs.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomObj)).BeginInit();
            this.panelCustomObjCtrls.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAllocs
            // 
            this.dgvAllocs.AllowDrop = true;
            this.dgvAllocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAllocs.Location = new System.Drawing.Point(0, 20);
            this.dgvAllocs.Name = "dgvAllocs";
            this.dgvAllocs.Size = new System.Drawing.Size(780, 274);
            this.dgvAllocs.TabIndex = 1;
            this.dgvAllocs.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvAllocs_CellBeginEdit);
            this.dgvAllocs.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllocs_CellEndEdit);
            this.dgvAllocs.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAllocs_CellMouseUp);
            this.dgvAllocs.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvAllocs_ColumnAdded);
            this.dgvAllocs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAllocs_DataError);
            this.dgvAllocs.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvAllocs_RowPostPaint_1);
            this.dgvAllocs.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvAllocs_DragDrop);
            this.dgvAllocs.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvAllocs_DragOver);
            this.dgvAllocs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvAllocs_MouseDown);
            this.dgvAllocs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvAllocs_MouseMove);
            // 
            // btnPullColumn
            // 
            this.btnPullColumn.Location = new System.Drawing.Point(471, 3);
            this.btnPullColumn.Name = "btnPullColumn";
            this.btnPullColumn.Size = new System.Drawing.Size(150, 30);
            this.btnPullColumn.TabIndex = 3;
            this.btnPullColumn.Text = "Pull Columns";
            this.toolTip1.SetToolTip(this.btnPullColumn, "Copy more columns from the model portfolio into the allocation table");
            this.btnPullColumn.UseVisualStyleBackColor = true;
            this.btnPullColumn.Visible = false;
            this.btnPullColumn.Click += new System.EventHandler(this.btnPullColumn_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabCurrAllocs);
            this.tabControlMain.Controls.Add(this.tabTRS);
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage2);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1280, 800);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabCurrAllocs
            // 
            this.tabCurrAllocs.Controls.Add(this.splitContainer5);
            this.tabCurrAllocs.Location = new System.Drawing.Point(4, 25);
            this.tabCurrAllocs.Name = "tabCurrAllocs";
            this.tabCurrAllocs.Padding = new System.Windows.Forms.Padding(3);
            this.tabCurrAllocs.Size = new System.Drawing.Size(1272, 771);
            this.tabCurrAllocs.TabIndex = 0;
            this.tabCurrAllocs.Text = "Allocations and Frontier";
            this.tabCurrAllocs.UseVisualStyleBackColor = true;
            // 
            // btnImportTable
            // 
            this.btnImportTable.Location = new System.Drawing.Point(3, 3);
            this.btnImportTable.Name = "btnImportTable";
            this.btnImportTable.Size = new System.Drawing.Size(150, 30);
            this.btnImportTable.TabIndex = 0;
            this.btnImportTable.Text = "Import Allocations";
            this.toolTip1.SetToolTip(this.btnImportTable, "Import the ALLOC sheet (Asset Class, Current Allocation, ...) from an Excel or CSV file");
            this.btnImportTable.UseVisualStyleBackColor = true;
            this.btnImportTable.Click += new System.EventHandler(this.btnImportTable_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tabTRS
            // 
            this.tabTRS.Controls.Add(this.splitContainer1);
            this.tabTRS.Location = new System.Drawing.Point(4, 25);
            this.tabTRS.Name = "tabTRS";
            this.tabTRS.Padding = new System.Windows.Forms.Padding(3);
            this.tabTRS.Size = new System.Drawing.Size(1272, 771);
            this.tabTRS.TabIndex = 1;
            this.tabTRS.Text = "Total Return Series";
            this.tabTRS.UseVisualStyleBackColor = true;
            // 
            // dgvTRS
            // 
            this.dgvTRS.AllowUserToAddRows = false;
            this.dgvTRS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTRS.Location = new System.Drawing.Point(3, 3);
            this.dgvTRS.Name = "dgvTRS";
            this.dgvTRS.Size = new System.Drawing.Size(546, 730);
            this.dgvTRS.TabIndex = 0;
            this.dgvTRS.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTRS_RowPostPaint);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabReturnSeries);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnExportTRSSeries);
            this.splitContainer1.Panel2.Controls.Add(this.ChartTRS);
            this.splitContainer1.Size = new System.Drawing.Size(1266, 765);
            this.splitContainer1.SplitterDistance = 560;
            this.splitContainer1.TabIndex = 0;
            // 
            // ChartTRS
            // 
            this.ChartTRS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea5.Name = "ChartArea1";
            this.ChartTRS.ChartAreas.Add(chartArea5);
            legend5.Name = "Legend1";
            this.ChartTRS.Legends.Add(legend5);
            this.ChartTRS.Location = new System.Drawing.Point(0, 0);
            this.ChartTRS.Name = "ChartTRS";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Series1";
            this.ChartTRS.Series.Add(series5);
            this.ChartTRS.Size = new System.Drawing.Size(702, 726);
            this.ChartTRS.TabIndex = 0;
            this.ChartTRS.Text = "ChartTRS";
            this.ChartTRS.Visible = false;
            this.ChartTRS.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartTRS_GetToolTipText);
            // 
            // btnReadFromPort
            // 
            this.btnReadFromPort.Location = new System.Drawing.Point(159, 3);
            this.btnReadFromPort.Name = "btnReadFromPort";
            this.btnReadFromPort.Size = new System.Drawing.Size(150, 30);
            this.btnReadFromPort.TabIndex = 1;
            this.btnReadFromPort.Text = "Pull from Portfolio";
            this.toolTip1.SetToolTip(this.btnReadFromPort, "Build the allocation table from the model portfolio of the Portfolio window");
            this.btnReadFromPort.UseVisualStyleBackColor = true;
            this.btnReadFromPort.Click += new System.EventHandler(this.btnPullPortfolio_Click);
            // 
            // btnAddRefreshSummary
            // 
            this.btnAddRefreshSummary.Location = new System.Drawing.Point(783, 3);
            this.btnAddRefreshSummary.Name = "btnAddRefreshSummary";
            this.btnAddRefreshSummary.Size = new System.Drawing.Size(150, 30);
            this.btnAddRefreshSummary.TabIndex = 5;
            this.btnAddRefreshSummary.Text = "Refresh Total Row";
            this.toolTip1.SetToolTip(this.btnAddRefreshSummary, "Recalculate the Total row of the allocation table");
            this.btnAddRefreshSummary.UseVisualStyleBackColor = true;
            this.btnAddRefreshSummary.Click += new System.EventHandler(this.btnUpdateAssetClassAndCheckAddSummaryRow_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "SAA Optimiser";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panelCalibrateTailCorrs);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dgvCorrMat);
            this.splitContainer3.Panel2.Controls.Add(this.dgvAnnVols);
            this.splitContainer3.Size = new System.Drawing.Size(1266, 765);
            this.splitContainer3.SplitterDistance = 260;
            this.splitContainer3.TabIndex = 0;
            // 
            // panelCalibrateTailCorrs
            // 
            this.panelCalibrateTailCorrs.Controls.Add(this.btnExportCorrMat);
            this.panelCalibrateTailCorrs.Controls.Add(this.btnCalibrateCorrelation);
            this.panelCalibrateTailCorrs.Controls.Add(this.rdbCorrCalibBottom10);
            this.panelCalibrateTailCorrs.Controls.Add(this.rdbCorrCalibBottom25);
            this.panelCalibrateTailCorrs.Controls.Add(this.rdbCorrCalibBottom50);
            this.panelCalibrateTailCorrs.Controls.Add(this.rdbCorrCalibAll);
            this.panelCalibrateTailCorrs.Controls.Add(this.label3);
            this.panelCalibrateTailCorrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCalibrateTailCorrs.Location = new System.Drawing.Point(0, 0);
            this.panelCalibrateTailCorrs.Name = "panelCalibrateTailCorrs";
            this.panelCalibrateTailCorrs.Size = new System.Drawing.Size(260, 765);
            this.panelCalibrateTailCorrs.TabIndex = 0;
            this.panelCalibrateTailCorrs.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(208, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Calibrate correlations on:";
            // 
            // btnCalibrateCorrelation
            // 
            this.btnCalibrateCorrelation.Location = new System.Drawing.Point(12, 146);
            this.btnCalibrateCorrelation.Name = "btnCalibrateCorrelation";
            this.btnCalibrateCorrelation.Size = new System.Drawing.Size(200, 30);
            this.btnCalibrateCorrelation.TabIndex = 5;
            this.btnCalibrateCorrelation.Text = "Recalibrate";
            this.toolTip1.SetToolTip(this.btnCalibrateCorrelation, "Recalibrate the volatilities and correlations from the return series");
            this.btnCalibrateCorrelation.UseVisualStyleBackColor = true;
            this.btnCalibrateCorrelation.Click += new System.EventHandler(this.btnCalibrateCorrelation_Click);
            // 
            // rdbCorrCalibBottom10
            // 
            this.rdbCorrCalibBottom10.AutoSize = true;
            this.rdbCorrCalibBottom10.Location = new System.Drawing.Point(12, 112);
            this.rdbCorrCalibBottom10.Name = "rdbCorrCalibBottom10";
            this.rdbCorrCalibBottom10.Size = new System.Drawing.Size(268, 20);
            this.rdbCorrCalibBottom10.TabIndex = 4;
            this.rdbCorrCalibBottom10.Text = "Bottom 10% of portfolio returns";
            this.rdbCorrCalibBottom10.UseVisualStyleBackColor = true;
            this.rdbCorrCalibBottom10.CheckedChanged += new System.EventHandler(this.rdbCorrCalibBottom10_CheckedChanged);
            // 
            // rdbCorrCalibBottom25
            // 
            this.rdbCorrCalibBottom25.AutoSize = true;
            this.rdbCorrCalibBottom25.Location = new System.Drawing.Point(12, 86);
            this.rdbCorrCalibBottom25.Name = "rdbCorrCalibBottom25";
            this.rdbCorrCalibBottom25.Size = new System.Drawing.Size(268, 20);
            this.rdbCorrCalibBottom25.TabIndex = 3;
            this.rdbCorrCalibBottom25.Text = "Bottom 25% of portfolio returns";
            this.rdbCorrCalibBottom25.UseVisualStyleBackColor = true;
            this.rdbCorrCalibBottom25.CheckedChanged += new System.EventHandler(this.rdbCorrCalibBottom25_CheckedChanged);
            // 
            // rdbCorrCalibBottom50
            // 
            this.rdbCorrCalibBottom50.AutoSize = true;
            this.rdbCorrCalibBottom50.Location = new System.Drawing.Point(12, 60);
            this.rdbCorrCalibBottom50.Name = "rdbCorrCalibBottom50";
            this.rdbCorrCalibBottom50.Size = new System.Drawing.Size(268, 20);
            this.rdbCorrCalibBottom50.TabIndex = 2;
            this.rdbCorrCalibBottom50.Text = "Bottom 50% of portfolio returns";
            this.rdbCorrCalibBottom50.UseVisualStyleBackColor = true;
            this.rdbCorrCalibBottom50.CheckedChanged += new System.EventHandler(this.rdbCorrCalibBottom50_CheckedChanged);
            // 
            // rdbCorrCalibAll
            // 
            this.rdbCorrCalibAll.AutoSize = true;
            this.rdbCorrCalibAll.Checked = true;
            this.rdbCorrCalibAll.Location = new System.Drawing.Point(12, 34);
            this.rdbCorrCalibAll.Name = "rdbCorrCalibAll";
            this.rdbCorrCalibAll.Size = new System.Drawing.Size(108, 20);
            this.rdbCorrCalibAll.TabIndex = 1;
            this.rdbCorrCalibAll.TabStop = true;
            this.rdbCorrCalibAll.Text = "All returns";
            this.rdbCorrCalibAll.UseVisualStyleBackColor = true;
            this.rdbCorrCalibAll.CheckedChanged += new System.EventHandler(this.rdbCorrCalibAll_CheckedChanged);
            // 
            // dgvCorrMat
            // 
            this.dgvCorrMat.AllowUserToAddRows = false;
            this.dgvCorrMat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCorrMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCorrMat.Location = new System.Drawing.Point(0, 70);
            this.dgvCorrMat.Name = "dgvCorrMat";
            this.dgvCorrMat.ReadOnly = true;
            this.dgvCorrMat.Size = new System.Drawing.Size(1002, 695);
            this.dgvCorrMat.TabIndex = 1;
            this.dgvCorrMat.Visible = false;
            this.dgvCorrMat.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCorrMat_CellFormatting);
            this.dgvCorrMat.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvCorrMat_RowPostPaint);
            // 
            // dgvAnnVols
            // 
            this.dgvAnnVols.AllowUserToAddRows = false;
            this.dgvAnnVols.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnnVols.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAnnVols.Location = new System.Drawing.Point(0, 0);
            this.dgvAnnVols.Name = "dgvAnnVols";
            this.dgvAnnVols.Size = new System.Drawing.Size(1002, 70);
            this.dgvAnnVols.TabIndex = 0;
            this.dgvAnnVols.Visible = false;
            // 
            // btnCalibrateEF
            // 
            this.btnCalibrateEF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalibrateEF.Location = new System.Drawing.Point(234, 394);
            this.btnCalibrateEF.Name = "btnCalibrateEF";
            this.btnCalibrateEF.Size = new System.Drawing.Size(200, 30);
            this.btnCalibrateEF.TabIndex = 11;
            this.btnCalibrateEF.Text = "Calculate Frontier";
            this.toolTip1.SetToolTip(this.btnCalibrateEF, "Optimise the efficient frontier over the target return range under the constraints");
            this.btnCalibrateEF.UseVisualStyleBackColor = true;
            this.btnCalibrateEF.Visible = false;
            this.btnCalibrateEF.Click += new System.EventHandler(this.btnCalibrateEF_Click);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(3, 3);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.splitContainer7);
            this.splitContainer5.Panel1.Controls.Add(this.flpAllocCtrls);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer5.Size = new System.Drawing.Size(1266, 765);
            this.splitContainer5.SplitterDistance = 330;
            this.splitContainer5.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panelEFControls);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(1266, 431);
            this.splitContainer2.SplitterDistance = 440;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.lbxEFXAxisChoices);
            this.splitContainer4.Panel1.Controls.Add(this.lblEFXAxisChoices);
            this.splitContainer4.Panel1.Controls.Add(this.btnExportEFChart);
            this.splitContainer4.Panel1.Controls.Add(this.ChartEF);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.tabControlAAChartData);
            this.splitContainer4.Size = new System.Drawing.Size(822, 431);
            this.splitContainer4.SplitterDistance = 420;
            this.splitContainer4.TabIndex = 0;
            // 
            // ChartEF
            // 
            this.ChartEF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea2.Name = "ChartArea1";
            this.ChartEF.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.ChartEF.Legends.Add(legend2);
            this.ChartEF.Location = new System.Drawing.Point(0, 0);
            this.ChartEF.Name = "ChartEF";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.Color = System.Drawing.Color.Red;
            series2.Legend = "Legend1";
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "Current Allocation";
            this.ChartEF.Series.Add(series2);
            this.ChartEF.Size = new System.Drawing.Size(420, 365);
            this.ChartEF.TabIndex = 0;
            this.ChartEF.Text = "ChartEF";
            this.ChartEF.Visible = false;
            this.ChartEF.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartEF_GetToolTipText);
            this.ChartEF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChartEF_MouseDown);
            // 
            // panelEFControls
            // 
            this.panelEFControls.AutoScroll = true;
            this.panelEFControls.Controls.Add(this.tabControl1);
            this.panelEFControls.Controls.Add(this.lbxEFs);
            this.panelEFControls.Controls.Add(this.label16);
            this.panelEFControls.Controls.Add(this.txtEFResolution);
            this.panelEFControls.Controls.Add(this.label4);
            this.panelEFControls.Controls.Add(this.txtEFHighRet);
            this.panelEFControls.Controls.Add(this.label2);
            this.panelEFControls.Controls.Add(this.txtEFLowRet);
            this.panelEFControls.Controls.Add(this.label1);
            this.panelEFControls.Controls.Add(this.label14);
            this.panelEFControls.Controls.Add(this.btnImportConstraints);
            this.panelEFControls.Controls.Add(this.btnCalibrateEF);
            this.panelEFControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEFControls.Location = new System.Drawing.Point(0, 0);
            this.panelEFControls.Name = "panelEFControls";
            this.panelEFControls.Size = new System.Drawing.Size(440, 431);
            this.panelEFControls.TabIndex = 0;
            this.panelEFControls.Visible = false;
            // 
            // cboEFCon6Metric
            // 
            this.cboEFCon6Metric.FormattingEnabled = true;
            this.cboEFCon6Metric.Location = new System.Drawing.Point(186, 159);
            this.cboEFCon6Metric.Name = "cboEFCon6Metric";
            this.cboEFCon6Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon6Metric.TabIndex = 30;
            this.cboEFCon6Metric.Tag = "conmetric";
            // 
            // cboEFCon5Metric
            // 
            this.cboEFCon5Metric.FormattingEnabled = true;
            this.cboEFCon5Metric.Location = new System.Drawing.Point(186, 132);
            this.cboEFCon5Metric.Name = "cboEFCon5Metric";
            this.cboEFCon5Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon5Metric.TabIndex = 25;
            this.cboEFCon5Metric.Tag = "conmetric";
            // 
            // cboEFCon4Metric
            // 
            this.cboEFCon4Metric.FormattingEnabled = true;
            this.cboEFCon4Metric.Location = new System.Drawing.Point(186, 105);
            this.cboEFCon4Metric.Name = "cboEFCon4Metric";
            this.cboEFCon4Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon4Metric.TabIndex = 20;
            this.cboEFCon4Metric.Tag = "conmetric";
            // 
            // cboEFCon3Metric
            // 
            this.cboEFCon3Metric.FormattingEnabled = true;
            this.cboEFCon3Metric.Location = new System.Drawing.Point(186, 78);
            this.cboEFCon3Metric.Name = "cboEFCon3Metric";
            this.cboEFCon3Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon3Metric.TabIndex = 15;
            this.cboEFCon3Metric.Tag = "conmetric";
            // 
            // cboEFCon2Metric
            // 
            this.cboEFCon2Metric.FormattingEnabled = true;
            this.cboEFCon2Metric.Location = new System.Drawing.Point(186, 51);
            this.cboEFCon2Metric.Name = "cboEFCon2Metric";
            this.cboEFCon2Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon2Metric.TabIndex = 10;
            this.cboEFCon2Metric.Tag = "conmetric";
            // 
            // cboEFCon1Metric
            // 
            this.cboEFCon1Metric.FormattingEnabled = true;
            this.cboEFCon1Metric.Location = new System.Drawing.Point(186, 24);
            this.cboEFCon1Metric.Name = "cboEFCon1Metric";
            this.cboEFCon1Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon1Metric.TabIndex = 5;
            this.cboEFCon1Metric.Tag = "conmetric";
            // 
            // txtEFCon6Val
            // 
            this.txtEFCon6Val.Location = new System.Drawing.Point(359, 159);
            this.txtEFCon6Val.Name = "txtEFCon6Val";
            this.txtEFCon6Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon6Val.TabIndex = 32;
            this.txtEFCon6Val.Tag = "conval";
            // 
            // txtEFCon5Val
            // 
            this.txtEFCon5Val.Location = new System.Drawing.Point(359, 132);
            this.txtEFCon5Val.Name = "txtEFCon5Val";
            this.txtEFCon5Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon5Val.TabIndex = 27;
            this.txtEFCon5Val.Tag = "conval";
            // 
            // txtEFCon4Val
            // 
            this.txtEFCon4Val.Location = new System.Drawing.Point(359, 105);
            this.txtEFCon4Val.Name = "txtEFCon4Val";
            this.txtEFCon4Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon4Val.TabIndex = 22;
            this.txtEFCon4Val.Tag = "conval";
            // 
            // cboEFCon6Type
            // 
            this.cboEFCon6Type.FormattingEnabled = true;
            this.cboEFCon6Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon6Type.Location = new System.Drawing.Point(310, 159);
            this.cboEFCon6Type.Name = "cboEFCon6Type";
            this.cboEFCon6Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon6Type.TabIndex = 31;
            // 
            // cboEFCon5Type
            // 
            this.cboEFCon5Type.FormattingEnabled = true;
            this.cboEFCon5Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon5Type.Location = new System.Drawing.Point(310, 132);
            this.cboEFCon5Type.Name = "cboEFCon5Type";
            this.cboEFCon5Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon5Type.TabIndex = 26;
            // 
            // cboEFCon4Type
            // 
            this.cboEFCon4Type.FormattingEnabled = true;
            this.cboEFCon4Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon4Type.Location = new System.Drawing.Point(310, 105);
            this.cboEFCon4Type.Name = "cboEFCon4Type";
            this.cboEFCon4Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon4Type.TabIndex = 21;
            // 
            // cboEFAddCon6
            // 
            this.cboEFAddCon6.FormattingEnabled = true;
            this.cboEFAddCon6.Location = new System.Drawing.Point(32, 159);
            this.cboEFAddCon6.Name = "cboEFAddCon6";
            this.cboEFAddCon6.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon6.TabIndex = 29;
            this.cboEFAddCon6.Tag = "concol";
            // 
            // cboEFAddCon5
            // 
            this.cboEFAddCon5.FormattingEnabled = true;
            this.cboEFAddCon5.Location = new System.Drawing.Point(32, 132);
            this.cboEFAddCon5.Name = "cboEFAddCon5";
            this.cboEFAddCon5.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon5.TabIndex = 24;
            this.cboEFAddCon5.Tag = "concol";
            // 
            // cboEFAddCon4
            // 
            this.cboEFAddCon4.FormattingEnabled = true;
            this.cboEFAddCon4.Location = new System.Drawing.Point(32, 105);
            this.cboEFAddCon4.Name = "cboEFAddCon4";
            this.cboEFAddCon4.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon4.TabIndex = 19;
            this.cboEFAddCon4.Tag = "concol";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 163);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 16);
            this.label19.TabIndex = 33;
            this.label19.Text = "6";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 136);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 16);
            this.label18.TabIndex = 28;
            this.label18.Text = "5";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 109);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 16);
            this.label17.TabIndex = 23;
            this.label17.Text = "4";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 82);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 16);
            this.label15.TabIndex = 18;
            this.label15.Text = "3";
            // 
            // txtEFCon3Val
            // 
            this.txtEFCon3Val.Location = new System.Drawing.Point(359, 78);
            this.txtEFCon3Val.Name = "txtEFCon3Val";
            this.txtEFCon3Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon3Val.TabIndex = 17;
            this.txtEFCon3Val.Tag = "conval";
            // 
            // txtEFCon2Val
            // 
            this.txtEFCon2Val.Location = new System.Drawing.Point(359, 51);
            this.txtEFCon2Val.Name = "txtEFCon2Val";
            this.txtEFCon2Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon2Val.TabIndex = 12;
            this.txtEFCon2Val.Tag = "conval";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 16);
            this.label10.TabIndex = 13;
            this.label10.Text = "2";
            // 
            // txtEFCon1Val
            // 
            this.txtEFCon1Val.Location = new System.Drawing.Point(359, 24);
            this.txtEFCon1Val.Name = "txtEFCon1Val";
            this.txtEFCon1Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon1Val.TabIndex = 7;
            this.txtEFCon1Val.Tag = "conval";
            // 
            // cboEFCon3Type
            // 
            this.cboEFCon3Type.FormattingEnabled = true;
            this.cboEFCon3Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon3Type.Location = new System.Drawing.Point(310, 78);
            this.cboEFCon3Type.Name = "cboEFCon3Type";
            this.cboEFCon3Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon3Type.TabIndex = 16;
            // 
            // cboEFCon2Type
            // 
            this.cboEFCon2Type.FormattingEnabled = true;
            this.cboEFCon2Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon2Type.Location = new System.Drawing.Point(310, 51);
            this.cboEFCon2Type.Name = "cboEFCon2Type";
            this.cboEFCon2Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon2Type.TabIndex = 11;
            // 
            // cboEFCon1Type
            // 
            this.cboEFCon1Type.FormattingEnabled = true;
            this.cboEFCon1Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon1Type.Location = new System.Drawing.Point(310, 24);
            this.cboEFCon1Type.Name = "cboEFCon1Type";
            this.cboEFCon1Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon1Type.TabIndex = 6;
            // 
            // cboEFAddCon3
            // 
            this.cboEFAddCon3.FormattingEnabled = true;
            this.cboEFAddCon3.Location = new System.Drawing.Point(32, 78);
            this.cboEFAddCon3.Name = "cboEFAddCon3";
            this.cboEFAddCon3.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon3.TabIndex = 14;
            this.cboEFAddCon3.Tag = "concol";
            // 
            // cboEFAddCon2
            // 
            this.cboEFAddCon2.FormattingEnabled = true;
            this.cboEFAddCon2.Location = new System.Drawing.Point(32, 51);
            this.cboEFAddCon2.Name = "cboEFAddCon2";
            this.cboEFAddCon2.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon2.TabIndex = 9;
            this.cboEFAddCon2.Tag = "concol";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 16);
            this.label7.TabIndex = 8;
            this.label7.Text = "1";
            // 
            // cboEFAddCon1
            // 
            this.cboEFAddCon1.FormattingEnabled = true;
            this.cboEFAddCon1.Location = new System.Drawing.Point(32, 24);
            this.cboEFAddCon1.Name = "cboEFAddCon1";
            this.cboEFAddCon1.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon1.TabIndex = 4;
            this.cboEFAddCon1.Tag = "concol";
            // 
            // txtEFResolution
            // 
            this.txtEFResolution.Location = new System.Drawing.Point(90, 87);
            this.txtEFResolution.Name = "txtEFResolution";
            this.txtEFResolution.Size = new System.Drawing.Size(80, 24);
            this.txtEFResolution.TabIndex = 7;
            this.txtEFResolution.Text = "0.2500";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "Step:";
            // 
            // txtEFHighRet
            // 
            this.txtEFHighRet.Location = new System.Drawing.Point(90, 59);
            this.txtEFHighRet.Name = "txtEFHighRet";
            this.txtEFHighRet.Size = new System.Drawing.Size(80, 24);
            this.txtEFHighRet.TabIndex = 5;
            this.txtEFHighRet.Text = "6.0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Highest:";
            // 
            // txtEFLowRet
            // 
            this.txtEFLowRet.Location = new System.Drawing.Point(90, 31);
            this.txtEFLowRet.Name = "txtEFLowRet";
            this.txtEFLowRet.Size = new System.Drawing.Size(80, 24);
            this.txtEFLowRet.TabIndex = 3;
            this.txtEFLowRet.Text = "1.0000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Lowest:";
            // 
            // dgvEFdata
            // 
            this.dgvEFdata.AllowUserToAddRows = false;
            this.dgvEFdata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEFdata.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEFdata.Location = new System.Drawing.Point(3, 3);
            this.dgvEFdata.Name = "dgvEFdata";
            this.dgvEFdata.Size = new System.Drawing.Size(384, 360);
            this.dgvEFdata.TabIndex = 0;
            this.dgvEFdata.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvEFdata_ColumnAdded);
            this.dgvEFdata.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvEFdata_MouseDown);
            // 
            // lbxEFs
            // 
            this.lbxEFs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxEFs.FormattingEnabled = true;
            this.lbxEFs.ItemHeight = 16;
            this.lbxEFs.Location = new System.Drawing.Point(200, 28);
            this.lbxEFs.Name = "lbxEFs";
            this.lbxEFs.Size = new System.Drawing.Size(234, 84);
            this.lbxEFs.TabIndex = 2;
            this.toolTip1.SetToolTip(this.lbxEFs, "Select a frontier to show it; press Delete or right-click to remove it");
            this.lbxEFs.SelectedIndexChanged += new System.EventHandler(this.lbxEFs_SelectedIndexChanged);
            this.lbxEFs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxEFs_KeyDown);
            this.lbxEFs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxEFs_MouseDown);
            // 
            // btnImportTRS
            // 
            this.btnImportTRS.Location = new System.Drawing.Point(315, 3);
            this.btnImportTRS.Name = "btnImportTRS";
            this.btnImportTRS.Size = new System.Drawing.Size(150, 30);
            this.btnImportTRS.TabIndex = 2;
            this.btnImportTRS.Text = "Import Return Series";
            this.toolTip1.SetToolTip(this.btnImportTRS, "Import the TRS sheet: a Date column and one total return index per asset class");
            this.btnImportTRS.UseVisualStyleBackColor = true;
            this.btnImportTRS.Visible = false;
            this.btnImportTRS.Click += new System.EventHandler(this.btnImportTRS_Click);
            // 
            // btnExportEF
            // 
            this.btnExportEF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEF.Location = new System.Drawing.Point(263, 368);
            this.btnExportEF.Name = "btnExportEF";
            this.btnExportEF.Size = new System.Drawing.Size(124, 30);
            this.btnExportEF.TabIndex = 1;
            this.btnExportEF.Text = "Export Frontier";
            this.toolTip1.SetToolTip(this.btnExportEF, "Export the selected frontier with its inputs and constraints to Excel");
            this.btnExportEF.UseVisualStyleBackColor = true;
            this.btnExportEF.Visible = false;
            this.btnExportEF.Click += new System.EventHandler(this.btnExportEF_Click);
            // 
            // btnExportCurrAllocs
            // 
            this.btnExportCurrAllocs.Location = new System.Drawing.Point(1407, 3);
            this.btnExportCurrAllocs.Name = "btnExportCurrAllocs";
            this.btnExportCurrAllocs.Size = new System.Drawing.Size(150, 30);
            this.btnExportCurrAllocs.TabIndex = 9;
            this.btnExportCurrAllocs.Text = "Export Allocations";
            this.toolTip1.SetToolTip(this.btnExportCurrAllocs, "Export the allocation table to Excel (sheet ALLOC)");
            this.btnExportCurrAllocs.UseVisualStyleBackColor = true;
            this.btnExportCurrAllocs.Click += new System.EventHandler(this.btnExportCurrAllocs_Click);
            // 
            // btnImportConstraints
            // 
            this.btnImportConstraints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportConstraints.Location = new System.Drawing.Point(6, 394);
            this.btnImportConstraints.Name = "btnImportConstraints";
            this.btnImportConstraints.Size = new System.Drawing.Size(200, 30);
            this.btnImportConstraints.TabIndex = 10;
            this.btnImportConstraints.Text = "Import Constraints";
            this.toolTip1.SetToolTip(this.btnImportConstraints, "Import the SETTINGS, NCON and VCON sheets of an exported frontier");
            this.btnImportConstraints.UseVisualStyleBackColor = true;
            this.btnImportConstraints.Click += new System.EventHandler(this.btnImportConstraints_Click);
            // 
            // tabReturnSeries
            // 
            this.tabReturnSeries.Controls.Add(this.tabTotalReturns);
            this.tabReturnSeries.Controls.Add(this.tabMonthlyReturns);
            this.tabReturnSeries.Controls.Add(this.tabSelectedReturns);
            this.tabReturnSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReturnSeries.Location = new System.Drawing.Point(0, 0);
            this.tabReturnSeries.Name = "tabReturnSeries";
            this.tabReturnSeries.SelectedIndex = 0;
            this.tabReturnSeries.Size = new System.Drawing.Size(560, 765);
            this.tabReturnSeries.TabIndex = 0;
            this.tabReturnSeries.Visible = false;
            // 
            // tabTotalReturns
            // 
            this.tabTotalReturns.Controls.Add(this.dgvTRS);
            this.tabTotalReturns.Location = new System.Drawing.Point(4, 25);
            this.tabTotalReturns.Name = "tabTotalReturns";
            this.tabTotalReturns.Padding = new System.Windows.Forms.Padding(3);
            this.tabTotalReturns.Size = new System.Drawing.Size(552, 736);
            this.tabTotalReturns.TabIndex = 0;
            this.tabTotalReturns.Text = "Total Returns";
            this.tabTotalReturns.UseVisualStyleBackColor = true;
            // 
            // tabMonthlyReturns
            // 
            this.tabMonthlyReturns.Controls.Add(this.dgvMthlyRets);
            this.tabMonthlyReturns.Location = new System.Drawing.Point(4, 25);
            this.tabMonthlyReturns.Name = "tabMonthlyReturns";
            this.tabMonthlyReturns.Padding = new System.Windows.Forms.Padding(3);
            this.tabMonthlyReturns.Size = new System.Drawing.Size(552, 736);
            this.tabMonthlyReturns.TabIndex = 1;
            this.tabMonthlyReturns.Text = "Period Returns";
            this.tabMonthlyReturns.UseVisualStyleBackColor = true;
            // 
            // tabSelectedReturns
            // 
            this.tabSelectedReturns.Controls.Add(this.dgvSelectedRets);
            this.tabSelectedReturns.Location = new System.Drawing.Point(4, 25);
            this.tabSelectedReturns.Name = "tabSelectedReturns";
            this.tabSelectedReturns.Padding = new System.Windows.Forms.Padding(3);
            this.tabSelectedReturns.Size = new System.Drawing.Size(552, 736);
            this.tabSelectedReturns.TabIndex = 2;
            this.tabSelectedReturns.Text = "Selected Returns";
            this.tabSelectedReturns.UseVisualStyleBackColor = true;
            // 
            // dgvMthlyRets
            // 
            this.dgvMthlyRets.AllowUserToAddRows = false;
            this.dgvMthlyRets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMthlyRets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMthlyRets.Location = new System.Drawing.Point(3, 3);
            this.dgvMthlyRets.Name = "dgvMthlyRets";
            this.dgvMthlyRets.Size = new System.Drawing.Size(546, 730);
            this.dgvMthlyRets.TabIndex = 0;
            this.dgvMthlyRets.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvMthlyRets_RowPostPaint);
            // 
            // dgvSelectedRets
            // 
            this.dgvSelectedRets.AllowUserToAddRows = false;
            this.dgvSelectedRets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedRets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectedRets.Location = new System.Drawing.Point(3, 3);
            this.dgvSelectedRets.Name = "dgvSelectedRets";
            this.dgvSelectedRets.Size = new System.Drawing.Size(546, 730);
            this.dgvSelectedRets.TabIndex = 0;
            this.dgvSelectedRets.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSelectedRets_RowPostPaint);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabNumCon);
            this.tabControl1.Controls.Add(this.tabVerbalCon);
            this.tabControl1.Controls.Add(this.tabOtherCons);
            this.tabControl1.Location = new System.Drawing.Point(3, 118);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(434, 270);
            this.tabControl1.TabIndex = 9;
            // 
            // tabNumCon
            // 
            this.tabNumCon.AutoScroll = true;
            this.tabNumCon.Controls.Add(this.label5);
            this.tabNumCon.Controls.Add(this.label6);
            this.tabNumCon.Controls.Add(this.label8);
            this.tabNumCon.Controls.Add(this.label9);
            this.tabNumCon.Controls.Add(this.label7);
            this.tabNumCon.Controls.Add(this.cboEFAddCon1);
            this.tabNumCon.Controls.Add(this.cboEFCon1Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon1Type);
            this.tabNumCon.Controls.Add(this.txtEFCon1Val);
            this.tabNumCon.Controls.Add(this.label10);
            this.tabNumCon.Controls.Add(this.cboEFAddCon2);
            this.tabNumCon.Controls.Add(this.cboEFCon2Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon2Type);
            this.tabNumCon.Controls.Add(this.txtEFCon2Val);
            this.tabNumCon.Controls.Add(this.label15);
            this.tabNumCon.Controls.Add(this.cboEFAddCon3);
            this.tabNumCon.Controls.Add(this.cboEFCon3Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon3Type);
            this.tabNumCon.Controls.Add(this.txtEFCon3Val);
            this.tabNumCon.Controls.Add(this.label17);
            this.tabNumCon.Controls.Add(this.cboEFAddCon4);
            this.tabNumCon.Controls.Add(this.cboEFCon4Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon4Type);
            this.tabNumCon.Controls.Add(this.txtEFCon4Val);
            this.tabNumCon.Controls.Add(this.label18);
            this.tabNumCon.Controls.Add(this.cboEFAddCon5);
            this.tabNumCon.Controls.Add(this.cboEFCon5Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon5Type);
            this.tabNumCon.Controls.Add(this.txtEFCon5Val);
            this.tabNumCon.Controls.Add(this.label19);
            this.tabNumCon.Controls.Add(this.cboEFAddCon6);
            this.tabNumCon.Controls.Add(this.cboEFCon6Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon6Type);
            this.tabNumCon.Controls.Add(this.txtEFCon6Val);
            this.tabNumCon.Controls.Add(this.label20);
            this.tabNumCon.Controls.Add(this.cboEFAddCon7);
            this.tabNumCon.Controls.Add(this.cboEFCon7Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon7Type);
            this.tabNumCon.Controls.Add(this.txtEFCon7Val);
            this.tabNumCon.Controls.Add(this.label21);
            this.tabNumCon.Controls.Add(this.cboEFAddCon8);
            this.tabNumCon.Controls.Add(this.cboEFCon8Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon8Type);
            this.tabNumCon.Controls.Add(this.txtEFCon8Val);
            this.tabNumCon.Controls.Add(this.label22);
            this.tabNumCon.Controls.Add(this.cboEFAddCon9);
            this.tabNumCon.Controls.Add(this.cboEFCon9Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon9Type);
            this.tabNumCon.Controls.Add(this.txtEFCon9Val);
            this.tabNumCon.Controls.Add(this.label23);
            this.tabNumCon.Controls.Add(this.cboEFAddCon10);
            this.tabNumCon.Controls.Add(this.cboEFCon10Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon10Type);
            this.tabNumCon.Controls.Add(this.txtEFCon10Val);
            this.tabNumCon.Controls.Add(this.label24);
            this.tabNumCon.Controls.Add(this.cboEFAddCon11);
            this.tabNumCon.Controls.Add(this.cboEFCon11Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon11Type);
            this.tabNumCon.Controls.Add(this.txtEFCon11Val);
            this.tabNumCon.Controls.Add(this.label25);
            this.tabNumCon.Controls.Add(this.cboEFAddCon12);
            this.tabNumCon.Controls.Add(this.cboEFCon12Metric);
            this.tabNumCon.Controls.Add(this.cboEFCon12Type);
            this.tabNumCon.Controls.Add(this.txtEFCon12Val);
            this.tabNumCon.Controls.Add(this.label11);
            this.tabNumCon.Location = new System.Drawing.Point(4, 25);
            this.tabNumCon.Name = "tabNumCon";
            this.tabNumCon.Padding = new System.Windows.Forms.Padding(3);
            this.tabNumCon.Size = new System.Drawing.Size(426, 241);
            this.tabNumCon.TabIndex = 0;
            this.tabNumCon.Text = "Numeric";
            this.tabNumCon.UseVisualStyleBackColor = true;
            // 
            // tabVerbalCon
            // 
            this.tabVerbalCon.AutoScroll = true;
            this.tabVerbalCon.Controls.Add(this.rbxVConAll);
            this.tabVerbalCon.Controls.Add(this.label13);
            this.tabVerbalCon.Controls.Add(this.lbxVConEntries2);
            this.tabVerbalCon.Controls.Add(this.label12);
            this.tabVerbalCon.Controls.Add(this.txtVConCoeffi);
            this.tabVerbalCon.Controls.Add(this.label35);
            this.tabVerbalCon.Controls.Add(this.txtVConAddVal);
            this.tabVerbalCon.Controls.Add(this.label33);
            this.tabVerbalCon.Controls.Add(this.cboVConType);
            this.tabVerbalCon.Controls.Add(this.label32);
            this.tabVerbalCon.Controls.Add(this.lbxVConEntries1);
            this.tabVerbalCon.Controls.Add(this.label30);
            this.tabVerbalCon.Controls.Add(this.btnVConAdd);
            this.tabVerbalCon.Controls.Add(this.cboVConCol1);
            this.tabVerbalCon.Controls.Add(this.label28);
            this.tabVerbalCon.Location = new System.Drawing.Point(4, 25);
            this.tabVerbalCon.Name = "tabVerbalCon";
            this.tabVerbalCon.Padding = new System.Windows.Forms.Padding(3);
            this.tabVerbalCon.Size = new System.Drawing.Size(426, 241);
            this.tabVerbalCon.TabIndex = 1;
            this.tabVerbalCon.Text = "Verbal";
            this.tabVerbalCon.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Data Field";
            // 
            // cboEFAddCon7
            // 
            this.cboEFAddCon7.FormattingEnabled = true;
            this.cboEFAddCon7.Location = new System.Drawing.Point(32, 186);
            this.cboEFAddCon7.Name = "cboEFAddCon7";
            this.cboEFAddCon7.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon7.TabIndex = 34;
            this.cboEFAddCon7.Tag = "concol";
            // 
            // cboEFCon12Metric
            // 
            this.cboEFCon12Metric.FormattingEnabled = true;
            this.cboEFCon12Metric.Location = new System.Drawing.Point(186, 321);
            this.cboEFCon12Metric.Name = "cboEFCon12Metric";
            this.cboEFCon12Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon12Metric.TabIndex = 60;
            this.cboEFCon12Metric.Tag = "conmetric";
            // 
            // cboEFAddCon8
            // 
            this.cboEFAddCon8.FormattingEnabled = true;
            this.cboEFAddCon8.Location = new System.Drawing.Point(32, 213);
            this.cboEFAddCon8.Name = "cboEFAddCon8";
            this.cboEFAddCon8.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon8.TabIndex = 39;
            this.cboEFAddCon8.Tag = "concol";
            // 
            // cboEFAddCon9
            // 
            this.cboEFAddCon9.FormattingEnabled = true;
            this.cboEFAddCon9.Location = new System.Drawing.Point(32, 240);
            this.cboEFAddCon9.Name = "cboEFAddCon9";
            this.cboEFAddCon9.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon9.TabIndex = 44;
            this.cboEFAddCon9.Tag = "concol";
            // 
            // cboEFCon11Metric
            // 
            this.cboEFCon11Metric.FormattingEnabled = true;
            this.cboEFCon11Metric.Location = new System.Drawing.Point(186, 294);
            this.cboEFCon11Metric.Name = "cboEFCon11Metric";
            this.cboEFCon11Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon11Metric.TabIndex = 55;
            this.cboEFCon11Metric.Tag = "conmetric";
            // 
            // cboEFCon7Type
            // 
            this.cboEFCon7Type.FormattingEnabled = true;
            this.cboEFCon7Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon7Type.Location = new System.Drawing.Point(310, 186);
            this.cboEFCon7Type.Name = "cboEFCon7Type";
            this.cboEFCon7Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon7Type.TabIndex = 36;
            // 
            // cboEFCon10Metric
            // 
            this.cboEFCon10Metric.FormattingEnabled = true;
            this.cboEFCon10Metric.Location = new System.Drawing.Point(186, 267);
            this.cboEFCon10Metric.Name = "cboEFCon10Metric";
            this.cboEFCon10Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon10Metric.TabIndex = 50;
            this.cboEFCon10Metric.Tag = "conmetric";
            // 
            // cboEFCon8Type
            // 
            this.cboEFCon8Type.FormattingEnabled = true;
            this.cboEFCon8Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon8Type.Location = new System.Drawing.Point(310, 213);
            this.cboEFCon8Type.Name = "cboEFCon8Type";
            this.cboEFCon8Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon8Type.TabIndex = 41;
            // 
            // cboEFCon9Metric
            // 
            this.cboEFCon9Metric.FormattingEnabled = true;
            this.cboEFCon9Metric.Location = new System.Drawing.Point(186, 240);
            this.cboEFCon9Metric.Name = "cboEFCon9Metric";
            this.cboEFCon9Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon9Metric.TabIndex = 45;
            this.cboEFCon9Metric.Tag = "conmetric";
            // 
            // cboEFCon9Type
            // 
            this.cboEFCon9Type.FormattingEnabled = true;
            this.cboEFCon9Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon9Type.Location = new System.Drawing.Point(310, 240);
            this.cboEFCon9Type.Name = "cboEFCon9Type";
            this.cboEFCon9Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon9Type.TabIndex = 46;
            // 
            // cboEFCon8Metric
            // 
            this.cboEFCon8Metric.FormattingEnabled = true;
            this.cboEFCon8Metric.Location = new System.Drawing.Point(186, 213);
            this.cboEFCon8Metric.Name = "cboEFCon8Metric";
            this.cboEFCon8Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon8Metric.TabIndex = 40;
            this.cboEFCon8Metric.Tag = "conmetric";
            // 
            // txtEFCon7Val
            // 
            this.txtEFCon7Val.Location = new System.Drawing.Point(359, 186);
            this.txtEFCon7Val.Name = "txtEFCon7Val";
            this.txtEFCon7Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon7Val.TabIndex = 37;
            this.txtEFCon7Val.Tag = "conval";
            // 
            // cboEFCon7Metric
            // 
            this.cboEFCon7Metric.FormattingEnabled = true;
            this.cboEFCon7Metric.Location = new System.Drawing.Point(186, 186);
            this.cboEFCon7Metric.Name = "cboEFCon7Metric";
            this.cboEFCon7Metric.Size = new System.Drawing.Size(120, 24);
            this.cboEFCon7Metric.TabIndex = 35;
            this.cboEFCon7Metric.Tag = "conmetric";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(186, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "Metric";
            // 
            // txtEFCon12Val
            // 
            this.txtEFCon12Val.Location = new System.Drawing.Point(359, 321);
            this.txtEFCon12Val.Name = "txtEFCon12Val";
            this.txtEFCon12Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon12Val.TabIndex = 62;
            this.txtEFCon12Val.Tag = "conval";
            // 
            // txtEFCon8Val
            // 
            this.txtEFCon8Val.Location = new System.Drawing.Point(359, 213);
            this.txtEFCon8Val.Name = "txtEFCon8Val";
            this.txtEFCon8Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon8Val.TabIndex = 42;
            this.txtEFCon8Val.Tag = "conval";
            // 
            // txtEFCon11Val
            // 
            this.txtEFCon11Val.Location = new System.Drawing.Point(359, 294);
            this.txtEFCon11Val.Name = "txtEFCon11Val";
            this.txtEFCon11Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon11Val.TabIndex = 57;
            this.txtEFCon11Val.Tag = "conval";
            // 
            // txtEFCon9Val
            // 
            this.txtEFCon9Val.Location = new System.Drawing.Point(359, 240);
            this.txtEFCon9Val.Name = "txtEFCon9Val";
            this.txtEFCon9Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon9Val.TabIndex = 47;
            this.txtEFCon9Val.Tag = "conval";
            // 
            // txtEFCon10Val
            // 
            this.txtEFCon10Val.Location = new System.Drawing.Point(359, 267);
            this.txtEFCon10Val.Name = "txtEFCon10Val";
            this.txtEFCon10Val.Size = new System.Drawing.Size(60, 24);
            this.txtEFCon10Val.TabIndex = 52;
            this.txtEFCon10Val.Tag = "conval";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(310, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "Rel.";
            // 
            // cboEFCon12Type
            // 
            this.cboEFCon12Type.FormattingEnabled = true;
            this.cboEFCon12Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon12Type.Location = new System.Drawing.Point(310, 321);
            this.cboEFCon12Type.Name = "cboEFCon12Type";
            this.cboEFCon12Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon12Type.TabIndex = 61;
            // 
            // cboEFAddCon10
            // 
            this.cboEFAddCon10.FormattingEnabled = true;
            this.cboEFAddCon10.Location = new System.Drawing.Point(32, 267);
            this.cboEFAddCon10.Name = "cboEFAddCon10";
            this.cboEFAddCon10.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon10.TabIndex = 49;
            this.cboEFAddCon10.Tag = "concol";
            // 
            // cboEFCon11Type
            // 
            this.cboEFCon11Type.FormattingEnabled = true;
            this.cboEFCon11Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon11Type.Location = new System.Drawing.Point(310, 294);
            this.cboEFCon11Type.Name = "cboEFCon11Type";
            this.cboEFCon11Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon11Type.TabIndex = 56;
            // 
            // cboEFAddCon11
            // 
            this.cboEFAddCon11.FormattingEnabled = true;
            this.cboEFAddCon11.Location = new System.Drawing.Point(32, 294);
            this.cboEFAddCon11.Name = "cboEFAddCon11";
            this.cboEFAddCon11.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon11.TabIndex = 54;
            this.cboEFAddCon11.Tag = "concol";
            // 
            // cboEFCon10Type
            // 
            this.cboEFCon10Type.FormattingEnabled = true;
            this.cboEFCon10Type.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboEFCon10Type.Location = new System.Drawing.Point(310, 267);
            this.cboEFCon10Type.Name = "cboEFCon10Type";
            this.cboEFCon10Type.Size = new System.Drawing.Size(45, 24);
            this.cboEFCon10Type.TabIndex = 51;
            // 
            // cboEFAddCon12
            // 
            this.cboEFAddCon12.FormattingEnabled = true;
            this.cboEFAddCon12.Location = new System.Drawing.Point(32, 321);
            this.cboEFAddCon12.Name = "cboEFAddCon12";
            this.cboEFAddCon12.Size = new System.Drawing.Size(150, 24);
            this.cboEFAddCon12.TabIndex = 59;
            this.cboEFAddCon12.Tag = "concol";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 190);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 16);
            this.label20.TabIndex = 38;
            this.label20.Text = "7";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 217);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 16);
            this.label21.TabIndex = 43;
            this.label21.Text = "8";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 244);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 16);
            this.label22.TabIndex = 48;
            this.label22.Text = "9";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 271);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 16);
            this.label23.TabIndex = 53;
            this.label23.Text = "10";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 298);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 16);
            this.label24.TabIndex = 58;
            this.label24.Text = "11";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 325);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 16);
            this.label25.TabIndex = 63;
            this.label25.Text = "12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(208, 16);
            this.label13.TabIndex = 13;
            this.label13.Text = "Constraints, one per line:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(184, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Target return range (%)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(200, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 16);
            this.label16.TabIndex = 1;
            this.label16.Text = "Frontiers:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(290, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 16);
            this.label12.TabIndex = 5;
            this.label12.Text = "Factor times";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 352);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(440, 16);
            this.label11.TabIndex = 64;
            this.label11.Text = "Rel.: '<' at most, '>' at least, '=' equal to the value";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(359, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "Value";
            // 
            // ChartRiskReturn
            // 
            this.ChartRiskReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.ChartRiskReturn.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.ChartRiskReturn.Legends.Add(legend1);
            this.ChartRiskReturn.Location = new System.Drawing.Point(0, 34);
            this.ChartRiskReturn.Name = "ChartRiskReturn";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Legend = "Legend1";
            series1.Name = "Scatter";
            this.ChartRiskReturn.Series.Add(series1);
            this.ChartRiskReturn.Size = new System.Drawing.Size(482, 222);
            this.ChartRiskReturn.TabIndex = 4;
            this.ChartRiskReturn.Text = "ChartRiskReturn";
            this.ChartRiskReturn.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartRiskReturn_GetToolTipText);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 16);
            this.label27.TabIndex = 2;
            this.label27.Text = "X axis:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(220, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 16);
            this.label26.TabIndex = 3;
            this.label26.Text = "Y axis:";
            // 
            // cboRRyaxis
            // 
            this.cboRRyaxis.FormattingEnabled = true;
            this.cboRRyaxis.Location = new System.Drawing.Point(272, 5);
            this.cboRRyaxis.Name = "cboRRyaxis";
            this.cboRRyaxis.Size = new System.Drawing.Size(150, 24);
            this.cboRRyaxis.TabIndex = 1;
            this.cboRRyaxis.SelectedIndexChanged += new System.EventHandler(this.cboRRyaxis_SelectedIndexChanged);
            // 
            // cboRRxaxis
            // 
            this.cboRRxaxis.FormattingEnabled = true;
            this.cboRRxaxis.Location = new System.Drawing.Point(58, 5);
            this.cboRRxaxis.Name = "cboRRxaxis";
            this.cboRRxaxis.Size = new System.Drawing.Size(150, 24);
            this.cboRRxaxis.TabIndex = 0;
            this.cboRRxaxis.SelectedIndexChanged += new System.EventHandler(this.cboRRxaxis_SelectedIndexChanged);
            // 
            // panelRRScatter
            // 
            this.panelRRScatter.Controls.Add(this.btnExportRRChart);
            this.panelRRScatter.Controls.Add(this.cboRRyaxis);
            this.panelRRScatter.Controls.Add(this.label26);
            this.panelRRScatter.Controls.Add(this.cboRRxaxis);
            this.panelRRScatter.Controls.Add(this.label27);
            this.panelRRScatter.Controls.Add(this.ChartRiskReturn);
            this.panelRRScatter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRRScatter.Location = new System.Drawing.Point(0, 0);
            this.panelRRScatter.Name = "panelRRScatter";
            this.panelRRScatter.Size = new System.Drawing.Size(482, 294);
            this.panelRRScatter.TabIndex = 0;
            this.panelRRScatter.Visible = false;
            // 
            // lbxVConEntries1
            // 
            this.lbxVConEntries1.FormattingEnabled = true;
            this.lbxVConEntries1.ItemHeight = 16;
            this.lbxVConEntries1.Location = new System.Drawing.Point(4, 54);
            this.lbxVConEntries1.Name = "lbxVConEntries1";
            this.lbxVConEntries1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxVConEntries1.Size = new System.Drawing.Size(134, 84);
            this.lbxVConEntries1.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 16);
            this.label28.TabIndex = 2;
            this.label28.Text = "Column:";
            // 
            // txtVConCoeffi
            // 
            this.txtVConCoeffi.Location = new System.Drawing.Point(210, 102);
            this.txtVConCoeffi.Name = "txtVConCoeffi";
            this.txtVConCoeffi.Size = new System.Drawing.Size(60, 24);
            this.txtVConCoeffi.TabIndex = 12;
            // 
            // lbxVConEntries2
            // 
            this.lbxVConEntries2.FormattingEnabled = true;
            this.lbxVConEntries2.ItemHeight = 16;
            this.lbxVConEntries2.Location = new System.Drawing.Point(290, 54);
            this.lbxVConEntries2.Name = "lbxVConEntries2";
            this.lbxVConEntries2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxVConEntries2.Size = new System.Drawing.Size(130, 84);
            this.lbxVConEntries2.TabIndex = 8;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 16);
            this.label30.TabIndex = 3;
            this.label30.Text = "Entries";
            // 
            // btnVConAdd
            // 
            this.btnVConAdd.Location = new System.Drawing.Point(300, 3);
            this.btnVConAdd.Name = "btnVConAdd";
            this.btnVConAdd.Size = new System.Drawing.Size(120, 28);
            this.btnVConAdd.TabIndex = 0;
            this.btnVConAdd.Text = "Add Constraint";
            this.toolTip1.SetToolTip(this.btnVConAdd, "Add the constraint built from these choices to the list below");
            this.btnVConAdd.UseVisualStyleBackColor = true;
            this.btnVConAdd.Click += new System.EventHandler(this.btnVConAdd_Click);
            // 
            // rbxVConAll
            // 
            this.rbxVConAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbxVConAll.Location = new System.Drawing.Point(4, 164);
            this.rbxVConAll.Name = "rbxVConAll";
            this.rbxVConAll.Size = new System.Drawing.Size(416, 70);
            this.rbxVConAll.TabIndex = 14;
            this.rbxVConAll.Text = "";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(144, 36);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(64, 16);
            this.label32.TabIndex = 4;
            this.label32.Text = "Relation";
            // 
            // cboVConCol1
            // 
            this.cboVConCol1.FormattingEnabled = true;
            this.cboVConCol1.Location = new System.Drawing.Point(64, 5);
            this.cboVConCol1.Name = "cboVConCol1";
            this.cboVConCol1.Size = new System.Drawing.Size(160, 24);
            this.cboVConCol1.TabIndex = 1;
            this.cboVConCol1.SelectedIndexChanged += new System.EventHandler(this.cboVConCol1_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(144, 84);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(64, 16);
            this.label33.TabIndex = 9;
            this.label33.Text = "Constant";
            // 
            // txtVConAddVal
            // 
            this.txtVConAddVal.Location = new System.Drawing.Point(144, 102);
            this.txtVConAddVal.Name = "txtVConAddVal";
            this.txtVConAddVal.Size = new System.Drawing.Size(60, 24);
            this.txtVConAddVal.TabIndex = 11;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(210, 84);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(48, 16);
            this.label35.TabIndex = 10;
            this.label35.Text = "Factor";
            // 
            // cboVConType
            // 
            this.cboVConType.FormattingEnabled = true;
            this.cboVConType.Items.AddRange(new object[] {
            "<",
            "=",
            ">"});
            this.cboVConType.Location = new System.Drawing.Point(144, 54);
            this.cboVConType.Name = "cboVConType";
            this.cboVConType.Size = new System.Drawing.Size(60, 24);
            this.cboVConType.TabIndex = 7;
            this.cboVConType.Text = "<";
            // 
            // btnExportRRChart
            // 
            this.btnExportRRChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportRRChart.Location = new System.Drawing.Point(352, 260);
            this.btnExportRRChart.Name = "btnExportRRChart";
            this.btnExportRRChart.Size = new System.Drawing.Size(124, 30);
            this.btnExportRRChart.TabIndex = 5;
            this.btnExportRRChart.Text = "Export Chart";
            this.toolTip1.SetToolTip(this.btnExportRRChart, "Export the risk/return chart to PowerPoint or as a picture");
            this.btnExportRRChart.UseVisualStyleBackColor = true;
            this.btnExportRRChart.Click += new System.EventHandler(this.btnExportRRChart_Click);
            // 
            // splitContainer6
            // 
            this.splitContainer6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.Location = new System.Drawing.Point(3, 3);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.ChartCurrAA);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.ChartEFAA);
            this.splitContainer6.Size = new System.Drawing.Size(384, 360);
            this.splitContainer6.SplitterDistance = 110;
            this.splitContainer6.TabIndex = 0;
            // 
            // tabControlAAChartData
            // 
            this.tabControlAAChartData.Controls.Add(this.tabEFdata);
            this.tabControlAAChartData.Controls.Add(this.tabEFAAChart);
            this.tabControlAAChartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAAChartData.Location = new System.Drawing.Point(0, 0);
            this.tabControlAAChartData.Name = "tabControlAAChartData";
            this.tabControlAAChartData.SelectedIndex = 0;
            this.tabControlAAChartData.Size = new System.Drawing.Size(398, 431);
            this.tabControlAAChartData.TabIndex = 0;
            this.tabControlAAChartData.Visible = false;
            // 
            // tabEFdata
            // 
            this.tabEFdata.Controls.Add(this.btnExportEF);
            this.tabEFdata.Controls.Add(this.dgvEFdata);
            this.tabEFdata.Location = new System.Drawing.Point(4, 25);
            this.tabEFdata.Name = "tabEFdata";
            this.tabEFdata.Padding = new System.Windows.Forms.Padding(3);
            this.tabEFdata.Size = new System.Drawing.Size(390, 402);
            this.tabEFdata.TabIndex = 0;
            this.tabEFdata.Text = "Frontier Data";
            this.tabEFdata.UseVisualStyleBackColor = true;
            // 
            // tabEFAAChart
            // 
            this.tabEFAAChart.Controls.Add(this.btnExportEFAAChart);
            this.tabEFAAChart.Controls.Add(this.splitContainer6);
            this.tabEFAAChart.Location = new System.Drawing.Point(4, 25);
            this.tabEFAAChart.Name = "tabEFAAChart";
            this.tabEFAAChart.Padding = new System.Windows.Forms.Padding(3);
            this.tabEFAAChart.Size = new System.Drawing.Size(390, 402);
            this.tabEFAAChart.TabIndex = 1;
            this.tabEFAAChart.Text = "Allocation Chart";
            this.tabEFAAChart.UseVisualStyleBackColor = true;
            // 
            // ChartEFAA
            // 
            chartArea4.Name = "ChartArea1";
            this.ChartEFAA.ChartAreas.Add(chartArea4);
            this.ChartEFAA.Dock = System.Windows.Forms.DockStyle.Fill;
            legend4.Name = "Legend1";
            this.ChartEFAA.Legends.Add(legend4);
            this.ChartEFAA.Location = new System.Drawing.Point(0, 0);
            this.ChartEFAA.Name = "ChartEFAA";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedArea;
            series4.Legend = "Legend1";
            series4.Name = "Series1";
            this.ChartEFAA.Series.Add(series4);
            this.ChartEFAA.Size = new System.Drawing.Size(270, 360);
            this.ChartEFAA.TabIndex = 0;
            this.ChartEFAA.Text = "ChartEFAA";
            this.ChartEFAA.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartEFAA_GetToolTipText);
            // 
            // ChartCurrAA
            // 
            chartArea3.Name = "ChartArea1";
            this.ChartCurrAA.ChartAreas.Add(chartArea3);
            this.ChartCurrAA.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Name = "Legend1";
            this.ChartCurrAA.Legends.Add(legend3);
            this.ChartCurrAA.Location = new System.Drawing.Point(0, 0);
            this.ChartCurrAA.Name = "ChartCurrAA";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.ChartCurrAA.Series.Add(series3);
            this.ChartCurrAA.Size = new System.Drawing.Size(110, 360);
            this.ChartCurrAA.TabIndex = 0;
            this.ChartCurrAA.Text = "ChartCurrAA";
            this.ChartCurrAA.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.ChartCurrAA_GetToolTipText);
            // 
            // btnExportEFAAChart
            // 
            this.btnExportEFAAChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEFAAChart.Location = new System.Drawing.Point(263, 368);
            this.btnExportEFAAChart.Name = "btnExportEFAAChart";
            this.btnExportEFAAChart.Size = new System.Drawing.Size(124, 30);
            this.btnExportEFAAChart.TabIndex = 1;
            this.btnExportEFAAChart.Text = "Export Chart";
            this.toolTip1.SetToolTip(this.btnExportEFAAChart, "Export the asset allocation chart to PowerPoint or as a picture");
            this.btnExportEFAAChart.UseVisualStyleBackColor = true;
            this.btnExportEFAAChart.Visible = false;
            this.btnExportEFAAChart.Click += new System.EventHandler(this.btnExportEFAAChart_Click);
            // 
            // btnExportEFChart
            // 
            this.btnExportEFChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEFChart.Location = new System.Drawing.Point(292, 396);
            this.btnExportEFChart.Name = "btnExportEFChart";
            this.btnExportEFChart.Size = new System.Drawing.Size(124, 30);
            this.btnExportEFChart.TabIndex = 3;
            this.btnExportEFChart.Text = "Export Chart";
            this.toolTip1.SetToolTip(this.btnExportEFChart, "Export the efficient frontier chart to PowerPoint or as a picture");
            this.btnExportEFChart.UseVisualStyleBackColor = true;
            this.btnExportEFChart.Visible = false;
            this.btnExportEFChart.Click += new System.EventHandler(this.btnExportEFChart_Click);
            // 
            // btnExportCorrMat
            // 
            this.btnExportCorrMat.Location = new System.Drawing.Point(12, 182);
            this.btnExportCorrMat.Name = "btnExportCorrMat";
            this.btnExportCorrMat.Size = new System.Drawing.Size(200, 30);
            this.btnExportCorrMat.TabIndex = 6;
            this.btnExportCorrMat.Text = "Export Correlations";
            this.toolTip1.SetToolTip(this.btnExportCorrMat, "Export the correlation matrix to Excel (sheet CORR)");
            this.btnExportCorrMat.UseVisualStyleBackColor = true;
            this.btnExportCorrMat.Click += new System.EventHandler(this.btnExportCorrMat_Click);
            // 
            // flpAllocCtrls
            // 
            this.flpAllocCtrls.AutoSize = true;
            this.flpAllocCtrls.Controls.Add(this.btnImportTable);
            this.flpAllocCtrls.Controls.Add(this.btnReadFromPort);
            this.flpAllocCtrls.Controls.Add(this.btnImportTRS);
            this.flpAllocCtrls.Controls.Add(this.btnPullColumn);
            this.flpAllocCtrls.Controls.Add(this.btnAddNewColumn);
            this.flpAllocCtrls.Controls.Add(this.btnAddRefreshSummary);
            this.flpAllocCtrls.Controls.Add(this.btnRapidSCR);
            this.flpAllocCtrls.Controls.Add(this.btnRatIdx);
            this.flpAllocCtrls.Controls.Add(this.btnSCRWaterfall);
            this.flpAllocCtrls.Controls.Add(this.btnExportCurrAllocs);
            this.flpAllocCtrls.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpAllocCtrls.Location = new System.Drawing.Point(0, 0);
            this.flpAllocCtrls.Name = "flpAllocCtrls";
            this.flpAllocCtrls.Size = new System.Drawing.Size(1266, 36);
            this.flpAllocCtrls.TabIndex = 0;
            // 
            // btnAddNewColumn
            // 
            this.btnAddNewColumn.Location = new System.Drawing.Point(627, 3);
            this.btnAddNewColumn.Name = "btnAddNewColumn";
            this.btnAddNewColumn.Size = new System.Drawing.Size(150, 30);
            this.btnAddNewColumn.TabIndex = 4;
            this.btnAddNewColumn.Text = "Add Column";
            this.toolTip1.SetToolTip(this.btnAddNewColumn, "Add a column; a column named after an SCR (e.g. Spread SCR) is filled in");
            this.btnAddNewColumn.UseVisualStyleBackColor = true;
            this.btnAddNewColumn.Click += new System.EventHandler(this.btnAddNewColumn_Click);
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 36);
            this.splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.dgvAllocs);
            this.splitContainer7.Panel1.Controls.Add(this.label29);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.panelRRScatter);
            this.splitContainer7.Size = new System.Drawing.Size(1266, 294);
            this.splitContainer7.SplitterDistance = 780;
            this.splitContainer7.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(780, 20);
            this.label29.TabIndex = 0;
            this.label29.Text = "Current allocations (right-click a header for more; drag a row header to move the row)";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRapidSCR
            // 
            this.btnRapidSCR.Location = new System.Drawing.Point(939, 3);
            this.btnRapidSCR.Name = "btnRapidSCR";
            this.btnRapidSCR.Size = new System.Drawing.Size(150, 30);
            this.btnRapidSCR.TabIndex = 6;
            this.btnRapidSCR.Text = "Solvency II SCRs";
            this.toolTip1.SetToolTip(this.btnRapidSCR, "Add the Solvency II spread, interest rate, equity, property, currency and total market SCR columns");
            this.btnRapidSCR.UseVisualStyleBackColor = true;
            this.btnRapidSCR.Visible = false;
            this.btnRapidSCR.Click += new System.EventHandler(this.btnRapidSCR_Click);
            // 
            // btnExportTRSSeries
            // 
            this.btnExportTRSSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportTRSSeries.Location = new System.Drawing.Point(574, 731);
            this.btnExportTRSSeries.Name = "btnExportTRSSeries";
            this.btnExportTRSSeries.Size = new System.Drawing.Size(124, 30);
            this.btnExportTRSSeries.TabIndex = 1;
            this.btnExportTRSSeries.Text = "Export Chart";
            this.toolTip1.SetToolTip(this.btnExportTRSSeries, "Export the total return chart to PowerPoint or as a picture");
            this.btnExportTRSSeries.UseVisualStyleBackColor = true;
            this.btnExportTRSSeries.Visible = false;
            this.btnExportTRSSeries.Click += new System.EventHandler(this.btnExportTRSSeries_Click);
            // 
            // btnSCRWaterfall
            // 
            this.btnSCRWaterfall.Location = new System.Drawing.Point(1251, 3);
            this.btnSCRWaterfall.Name = "btnSCRWaterfall";
            this.btnSCRWaterfall.Size = new System.Drawing.Size(150, 30);
            this.btnSCRWaterfall.TabIndex = 8;
            this.btnSCRWaterfall.Text = "SCR Waterfall";
            this.toolTip1.SetToolTip(this.btnSCRWaterfall, "Show the market SCR waterfall of the Total row");
            this.btnSCRWaterfall.UseVisualStyleBackColor = true;
            this.btnSCRWaterfall.Visible = false;
            this.btnSCRWaterfall.Click += new System.EventHandler(this.btnSCRWaterfall_Click);
            // 
            // btnRatIdx
            // 
            this.btnRatIdx.Location = new System.Drawing.Point(1095, 3);
            this.btnRatIdx.Name = "btnRatIdx";
            this.btnRatIdx.Size = new System.Drawing.Size(150, 30);
            this.btnRatIdx.TabIndex = 7;
            this.btnRatIdx.Text = "Rating Index";
            this.toolTip1.SetToolTip(this.btnRatIdx, "Add a Rating Index column worked out from the Rating column");
            this.btnRatIdx.UseVisualStyleBackColor = true;
            this.btnRatIdx.Visible = false;
            this.btnRatIdx.Click += new System.EventHandler(this.btnRatIdx_Click);
            // 
            // toolTip1
            // 
            // 
            // tabOtherCons
            // 
            this.tabOtherCons.Controls.Add(this.label34);
            this.tabOtherCons.Controls.Add(this.txtTotWgtCon);
            this.tabOtherCons.Controls.Add(this.label31);
            this.tabOtherCons.Location = new System.Drawing.Point(4, 25);
            this.tabOtherCons.Name = "tabOtherCons";
            this.tabOtherCons.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtherCons.Size = new System.Drawing.Size(426, 241);
            this.tabOtherCons.TabIndex = 2;
            this.tabOtherCons.Text = "Other";
            this.tabOtherCons.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(136, 16);
            this.label31.TabIndex = 1;
            this.label31.Text = "Total weight (%):";
            // 
            // txtTotWgtCon
            // 
            this.txtTotWgtCon.Location = new System.Drawing.Point(130, 9);
            this.txtTotWgtCon.Name = "txtTotWgtCon";
            this.txtTotWgtCon.Size = new System.Drawing.Size(70, 24);
            this.txtTotWgtCon.TabIndex = 0;
            this.txtTotWgtCon.Text = "100";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(336, 16);
            this.label34.TabIndex = 2;
            this.label34.Text = "Sum of the weights at every frontier point";
            // 
            // tabHiddenTabs
            // 
            this.tabHiddenTabs.Location = new System.Drawing.Point(0, 0);
            this.tabHiddenTabs.Name = "tabHiddenTabs";
            this.tabHiddenTabs.SelectedIndex = 0;
            this.tabHiddenTabs.Size = new System.Drawing.Size(200, 100);
            this.tabHiddenTabs.TabIndex = 1;
            this.tabHiddenTabs.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer3);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1272, 771);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Correlations";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvCustomObj);
            this.tabPage2.Controls.Add(this.panelCustomObjCtrls);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1272, 771);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Custom Objective";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.Dock = System.Windows.Forms.DockStyle.Top;
            this.label36.Location = new System.Drawing.Point(3, 3);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(1266, 24);
            this.label36.TabIndex = 0;
            this.label36.Text = "Customised objective: a correlation matrix between allocation columns (e.g. SCRs) that the frontier minimises instead of the volatility";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvCustomObj
            // 
            this.dgvCustomObj.AllowUserToAddRows = false;
            this.dgvCustomObj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomObj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomObj.Enabled = false;
            this.dgvCustomObj.Location = new System.Drawing.Point(183, 27);
            this.dgvCustomObj.Name = "dgvCustomObj";
            this.dgvCustomObj.Size = new System.Drawing.Size(1086, 741);
            this.dgvCustomObj.TabIndex = 2;
            // 
            // panelCustomObjCtrls
            // 
            this.panelCustomObjCtrls.Controls.Add(this.btnClearCustomObj);
            this.panelCustomObjCtrls.Controls.Add(this.btnDownloadCustomObj);
            this.panelCustomObjCtrls.Controls.Add(this.btnUploadCustomObj);
            this.panelCustomObjCtrls.Controls.Add(this.btnSetCustomObj);
            this.panelCustomObjCtrls.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCustomObjCtrls.Location = new System.Drawing.Point(3, 27);
            this.panelCustomObjCtrls.Name = "panelCustomObjCtrls";
            this.panelCustomObjCtrls.Size = new System.Drawing.Size(180, 741);
            this.panelCustomObjCtrls.TabIndex = 1;
            // 
            // btnUploadCustomObj
            // 
            this.btnUploadCustomObj.Location = new System.Drawing.Point(12, 48);
            this.btnUploadCustomObj.Name = "btnUploadCustomObj";
            this.btnUploadCustomObj.Size = new System.Drawing.Size(156, 30);
            this.btnUploadCustomObj.TabIndex = 1;
            this.btnUploadCustomObj.Text = "Upload";
            this.toolTip1.SetToolTip(this.btnUploadCustomObj, "Import a correlation matrix from the CustomObj sheet of a file");
            this.btnUploadCustomObj.UseVisualStyleBackColor = true;
            this.btnUploadCustomObj.Click += new System.EventHandler(this.btnUploadCustomObj_Click);
            // 
            // btnSetCustomObj
            // 
            this.btnSetCustomObj.Location = new System.Drawing.Point(12, 12);
            this.btnSetCustomObj.Name = "btnSetCustomObj";
            this.btnSetCustomObj.Size = new System.Drawing.Size(156, 30);
            this.btnSetCustomObj.TabIndex = 0;
            this.btnSetCustomObj.Text = "Set Objective";
            this.toolTip1.SetToolTip(this.btnSetCustomObj, "Choose columns and start from a default correlation matrix");
            this.btnSetCustomObj.UseVisualStyleBackColor = true;
            this.btnSetCustomObj.Click += new System.EventHandler(this.btnSetCustomObj_Click);
            // 
            // btnClearCustomObj
            // 
            this.btnClearCustomObj.Location = new System.Drawing.Point(12, 120);
            this.btnClearCustomObj.Name = "btnClearCustomObj";
            this.btnClearCustomObj.Size = new System.Drawing.Size(156, 30);
            this.btnClearCustomObj.TabIndex = 3;
            this.btnClearCustomObj.Text = "Clear";
            this.toolTip1.SetToolTip(this.btnClearCustomObj, "Stop using the customised objective (also deletes the selected frontier)");
            this.btnClearCustomObj.UseVisualStyleBackColor = true;
            this.btnClearCustomObj.Click += new System.EventHandler(this.btnClearCustomObj_Click);
            // 
            // btnDownloadCustomObj
            // 
            this.btnDownloadCustomObj.Enabled = false;
            this.btnDownloadCustomObj.Location = new System.Drawing.Point(12, 84);
            this.btnDownloadCustomObj.Name = "btnDownloadCustomObj";
            this.btnDownloadCustomObj.Size = new System.Drawing.Size(156, 30);
            this.btnDownloadCustomObj.TabIndex = 2;
            this.btnDownloadCustomObj.Text = "Download";
            this.toolTip1.SetToolTip(this.btnDownloadCustomObj, "Export the objective matrix to Excel (sheet CustomObj)");
            this.btnDownloadCustomObj.UseVisualStyleBackColor = true;
            this.btnDownloadCustomObj.Click += new System.EventHandler(this.btnDownloadCustomObj_Click);
            // 
            // lbxEFXAxisChoices
            // 
            this.lbxEFXAxisChoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbxEFXAxisChoices.FormattingEnabled = true;
            this.lbxEFXAxisChoices.ItemHeight = 16;
            this.lbxEFXAxisChoices.Location = new System.Drawing.Point(56, 370);
            this.lbxEFXAxisChoices.Name = "lbxEFXAxisChoices";
            this.lbxEFXAxisChoices.Size = new System.Drawing.Size(220, 52);
            this.lbxEFXAxisChoices.TabIndex = 1;
            this.lbxEFXAxisChoices.Visible = false;
            this.lbxEFXAxisChoices.SelectedIndexChanged += new System.EventHandler(this.lbxEFXAxisChoices_SelectedIndexChanged);
            // 
            // lblEFXAxisChoices
            // 
            this.lblEFXAxisChoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEFXAxisChoices.AutoSize = true;
            this.lblEFXAxisChoices.Location = new System.Drawing.Point(4, 372);
            this.lblEFXAxisChoices.Name = "lblEFXAxisChoices";
            this.lblEFXAxisChoices.Size = new System.Drawing.Size(56, 16);
            this.lblEFXAxisChoices.TabIndex = 2;
            this.lblEFXAxisChoices.Text = "X axis:";
            this.lblEFXAxisChoices.Visible = false;
            // 
            // FormEF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.tabHiddenTabs);
            this.Name = "FormEF";
            this.Text = "SAA Optimiser";
            this.Load += new System.EventHandler(this.FormEF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllocs)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabCurrAllocs.ResumeLayout(false);
            this.tabTRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTRS)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartTRS)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panelCalibrateTailCorrs.ResumeLayout(false);
            this.panelCalibrateTailCorrs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorrMat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnVols)).EndInit();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartEF)).EndInit();
            this.panelEFControls.ResumeLayout(false);
            this.panelEFControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEFdata)).EndInit();
            this.tabReturnSeries.ResumeLayout(false);
            this.tabTotalReturns.ResumeLayout(false);
            this.tabMonthlyReturns.ResumeLayout(false);
            this.tabSelectedReturns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMthlyRets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedRets)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabNumCon.ResumeLayout(false);
            this.tabNumCon.PerformLayout();
            this.tabVerbalCon.ResumeLayout(false);
            this.tabVerbalCon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartRiskReturn)).EndInit();
            this.panelRRScatter.ResumeLayout(false);
            this.panelRRScatter.PerformLayout();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.tabControlAAChartData.ResumeLayout(false);
            this.tabEFdata.ResumeLayout(false);
            this.tabEFdata.PerformLayout();
            this.tabEFAAChart.ResumeLayout(false);
            this.tabEFAAChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartEFAA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartCurrAA)).EndInit();
            this.flpAllocCtrls.ResumeLayout(false);
            this.flpAllocCtrls.PerformLayout();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.tabOtherCons.ResumeLayout(false);
            this.tabOtherCons.PerformLayout();
            this.tabHiddenTabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomObj)).EndInit();
            this.panelCustomObjCtrls.ResumeLayout(false);
            this.panelCustomObjCtrls.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
