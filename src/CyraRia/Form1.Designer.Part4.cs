/*
 * Continues Form1's designer setup, laying out the option-pricing inputs and building the menu,
 * whose items are wired to click handlers.
 */
namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        /// <summary>
        /// Only sets properties and attaches handlers, so every control referenced here must
        /// already be constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new(typeof(Form1));
            tlpIsItDerivative.TabIndex = 80;
            cboIsItDerivative.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboIsItDerivative.FormattingEnabled = true;
            cboIsItDerivative.Location = new System.Drawing.Point(3, 25);
            cboIsItDerivative.Name = "cboIsItDerivative";
            cboIsItDerivative.Size = new System.Drawing.Size(127, 22);
            cboIsItDerivative.TabIndex = 1;
            cboIsItDerivative.Text = "No";
            cboIsItDerivative.SelectedIndexChanged += cboCallPut_SelectedIndexChanged;
            // 
            // tlpAmortised
            // 
            tlpAmortised.ColumnCount = 3;
            tlpAmortised.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.923077F));
            tlpAmortised.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            tlpAmortised.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpAmortised.Controls.Add(cboAmortised, 1, 0);
            tlpAmortised.Controls.Add(label10, 0, 0);
            tlpAmortised.Controls.Add(dtpAmortised, 0, 1);
            tlpAmortised.Controls.Add(nudAmortised, 1, 1);
            tlpAmortised.Controls.Add(label27, 2, 1);
            tlpAmortised.Location = new System.Drawing.Point(588, 260);
            tlpAmortised.Margin = new System.Windows.Forms.Padding(0);
            tlpAmortised.Name = "tlpAmortised";
            tlpAmortised.RowCount = 2;
            tlpAmortised.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.23077F));
            tlpAmortised.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.76923F));
            tlpAmortised.Size = new System.Drawing.Size(192, 52);
            tlpAmortised.TabIndex = 87;
            tlpAmortised.Visible = false;
            // 
            // label27
            // 
            label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(165, 30);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(19, 14);
            label27.TabIndex = 28;
            label27.Text = "%";
            // 
            // tlpCallPut
            // 
            tlpCallPut.ColumnCount = 10;
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.264462F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.264462F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.264462F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.264462F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.264462F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.404558F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.119658F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.267806F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.547009F));
            tlpCallPut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.410256F));
            tlpCallPut.Controls.Add(txtCallr, 9, 1);
            tlpCallPut.Controls.Add(label47, 8, 1);
            tlpCallPut.Controls.Add(txtCallT, 7, 1);
            tlpCallPut.Controls.Add(label22, 0, 0);
            tlpCallPut.Controls.Add(txtCallX, 3, 1);
            tlpCallPut.Controls.Add(label42, 0, 1);
            tlpCallPut.Controls.Add(label44, 6, 1);
            tlpCallPut.Controls.Add(txtCallPrice, 5, 1);
            tlpCallPut.Controls.Add(label43, 2, 1);
            tlpCallPut.Controls.Add(txtCallS, 1, 1);
            tlpCallPut.Controls.Add(lblOptionPrice, 4, 1);
            tlpCallPut.Location = new System.Drawing.Point(0, 312);
            tlpCallPut.Margin = new System.Windows.Forms.Padding(0);
            tlpCallPut.Name = "tlpCallPut";
            tlpCallPut.RowCount = 2;
            tlpCallPut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tlpCallPut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tlpCallPut.Size = new System.Drawing.Size(650, 52);
            tlpCallPut.TabIndex = 84;
            // 
            // txtCallr
            // 
            txtCallr.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCallr.Location = new System.Drawing.Point(594, 25);
            txtCallr.Name = "txtCallr";
            txtCallr.Size = new System.Drawing.Size(53, 22);
            txtCallr.TabIndex = 11;
            txtCallr.Text = "4";
            txtCallr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCallr.KeyPress += NumValidateTXT;
            // 
            // txtCallT
            // 
            txtCallT.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCallT.Location = new System.Drawing.Point(473, 25);
            txtCallT.Name = "txtCallT";
            txtCallT.Size = new System.Drawing.Size(45, 22);
            txtCallT.TabIndex = 9;
            txtCallT.Text = "24";
            txtCallT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCallT.KeyPress += NumValidateTXT;
            // 
            // label22
            // 
            label22.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label22.AutoSize = true;
            tlpCallPut.SetColumnSpan(label22, 8);
            label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            label22.Location = new System.Drawing.Point(3, 3);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(515, 14);
            label22.TabIndex = 35;
            label22.Text = "Pricing Parameters for Calls, Puts and Futures Contracts:";
            // 
            // txtCallX
            // 
            txtCallX.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCallX.Location = new System.Drawing.Point(204, 25);
            txtCallX.Name = "txtCallX";
            txtCallX.Size = new System.Drawing.Size(61, 22);
            txtCallX.TabIndex = 5;
            txtCallX.Text = "10";
            txtCallX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCallX.KeyPress += NumValidateTXT;
            // 
            // txtCallPrice
            // 
            txtCallPrice.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCallPrice.Location = new System.Drawing.Point(338, 25);
            txtCallPrice.Name = "txtCallPrice";
            txtCallPrice.Size = new System.Drawing.Size(63, 22);
            txtCallPrice.TabIndex = 7;
            txtCallPrice.Text = "1";
            txtCallPrice.KeyPress += NumValidateTXT;
            // 
            // txtCallS
            // 
            txtCallS.AcceptsReturn = true;
            txtCallS.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCallS.Location = new System.Drawing.Point(70, 25);
            txtCallS.Name = "txtCallS";
            txtCallS.Size = new System.Drawing.Size(61, 22);
            txtCallS.TabIndex = 3;
            txtCallS.Text = "10";
            txtCallS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCallS.KeyPress += NumValidateTXT;
            // 
            // flpCalcBtns
            // 
            flpCalcBtns.Controls.Add(btnOneCalc);
            flpCalcBtns.Controls.Add(btnSaveAsset);
            flpCalcBtns.Controls.Add(btnClearSIOutputs);
            flpCalcBtns.Controls.Add(txtHiddenICSmode);
            flpAssetInputs.SetFlowBreak(flpCalcBtns, true);
            flpCalcBtns.Location = new System.Drawing.Point(3, 367);
            flpCalcBtns.Name = "flpCalcBtns";
            flpCalcBtns.Size = new System.Drawing.Size(517, 34);
            flpCalcBtns.TabIndex = 86;
            // 
            // lblCopyRight
            // 
            lblCopyRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblCopyRight.AutoSize = true;
            lblCopyRight.Location = new System.Drawing.Point(3, 404);
            lblCopyRight.Name = "lblCopyRight";
            lblCopyRight.Size = new System.Drawing.Size(45, 14);
            lblCopyRight.TabIndex = 4;
            lblCopyRight.Text = "label33";
            lblCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            backgroundWorker1.WorkerReportsProgress = true;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.White;
            menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, portfolioSCRTemplatesToolStripMenuItem, toolsToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(6, 2, 0, 5);
            menuStrip1.Size = new System.Drawing.Size(804, 25);
            menuStrip1.TabIndex = 27;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsOpenRefDataForm, toolStripSeparator, tsSIIFS, tsSIIRFR, tsBMACurve, tsLAGIC, tsICS, tsSgRBC, hongKongRBCRiskFreeCurvesToolStripMenuItem, tsLICAT });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D;
            fileToolStripMenuItem.Size = new System.Drawing.Size(121, 18);
            fileToolStripMenuItem.Text = "&Data && Parameters";
            // 
            // tsOpenRefDataForm
            // 
            tsOpenRefDataForm.Image = Properties.Resources.gear;
            tsOpenRefDataForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsOpenRefDataForm.Name = "tsOpenRefDataForm";
            tsOpenRefDataForm.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            tsOpenRefDataForm.Size = new System.Drawing.Size(269, 26);
            tsOpenRefDataForm.Text = "&Rerence Data && Parameters";
            tsOpenRefDataForm.ToolTipText = "Get/set some application-wide, regime-specific, constant parameters";
            tsOpenRefDataForm.Click += menuItemOpenRefDataForm_Click;
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new System.Drawing.Size(266, 6);
            // 
            // tsSIIFS
            // 
            tsSIIFS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gtsSIIFS, stsSIIFS });
            tsSIIFS.Image = Properties.Resources.receipt;
            tsSIIFS.Name = "tsSIIFS";
            tsSIIFS.Size = new System.Drawing.Size(269, 26);
            tsSIIFS.Text = "Solvency II Fundamental Spread";
            tsSIIFS.ToolTipText = "Fundamental Spread is used to determined matching adjustment under Solvency II.";
            // 
            // gtsSIIFS
            // 
            gtsSIIFS.Image = Properties.Resources.download;
            gtsSIIFS.Name = "gtsSIIFS";
            gtsSIIFS.Size = new System.Drawing.Size(98, 26);
            gtsSIIFS.Text = "Get";
            gtsSIIFS.ToolTipText = resources.GetString("gtsSIIFS.ToolTipText");
            gtsSIIFS.Click += menuItemSIIFSGet_Click;
            // 
            // stsSIIFS
            // 
            stsSIIFS.Image = Properties.Resources.upload;
            stsSIIFS.Name = "stsSIIFS";
            stsSIIFS.Size = new System.Drawing.Size(98, 26);
            stsSIIFS.Text = "Set";
            stsSIIFS.ToolTipText = "Allows you to upload the spreadsheet with modified values and/or added rows to customize the fundamental spread values.";
            stsSIIFS.Click += menuItemSIIFSSet_Click;
            // 
            // tsSIIRFR
            // 
            tsSIIRFR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gtsSIIRFR, stsSIIRFR, stsSIIRFRBase });
            tsSIIRFR.Image = Properties.Resources.receipt;
            tsSIIRFR.Name = "tsSIIRFR";
            tsSIIRFR.Size = new System.Drawing.Size(269, 26);
            tsSIIRFR.Text = "Solvency II Risk Free Curves";
            // 
            // gtsSIIRFR
            // 
            gtsSIIRFR.Image = Properties.Resources.download;
            gtsSIIRFR.Name = "gtsSIIRFR";
            gtsSIIRFR.Size = new System.Drawing.Size(126, 26);
            gtsSIIRFR.Text = "Get";
            gtsSIIRFR.ToolTipText = "Generates a spreadsheet with 3 tabs\r\n- “BaseCurve”\r\n- “UpCurve” \r\n- “DownCurve”\r\neach containing curves used for interest rate SCR calculation.";
            gtsSIIRFR.Click += menuItemGetRFRs_Click;
            // 
            // stsSIIRFR
            // 
            stsSIIRFR.Image = Properties.Resources.upload;
            stsSIIRFR.Name = "stsSIIRFR";
            stsSIIRFR.Size = new System.Drawing.Size(126, 26);
            stsSIIRFR.Text = "Set";
            stsSIIRFR.ToolTipText = "Allows you to upload the spreadsheet with modified values and/or added rows to customize the Solvency II curve values.";
            stsSIIRFR.Click += menuItemSetRFRs_Click;
            // 
            // stsSIIRFRBase
            // 
            stsSIIRFRBase.Image = Properties.Resources.upload;
            stsSIIRFRBase.Name = "stsSIIRFRBase";
            stsSIIRFRBase.Size = new System.Drawing.Size(126, 26);
            stsSIIRFRBase.Text = "Set Base";
            stsSIIRFRBase.ToolTipText = "Allows you to update a spreadsheet containing only the “BaseCurve” tab. \r\nThen the up/down stressed curves will be generated according to your supplied base curves.";
            stsSIIRFRBase.Click += menuItemSIIRFRSetBase_Click;
            // 
            // tsBMACurve
            // 
            tsBMACurve.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gtsBMACurve, stsBMACurve, stsBMACurveBase });
            tsBMACurve.Image = Properties.Resources.receipt;
            tsBMACurve.Name = "tsBMACurve";
            tsBMACurve.Size = new System.Drawing.Size(269, 26);
            tsBMACurve.Text = "Bermuda Discount Curves";
            // 
            // gtsBMACurve
            // 
            gtsBMACurve.Image = Properties.Resources.download;
            gtsBMACurve.Name = "gtsBMACurve";
            gtsBMACurve.Size = new System.Drawing.Size(126, 26);
            gtsBMACurve.Text = "Get";
            gtsBMACurve.ToolTipText = "Generates a spreadsheet with 6 tabs\r\n- “BaseRFR”\r\n- “UpRFR” \r\n- “DownRFR”\r\n- “BaseCORP”\r\n- “UpCORP” \r\n- “DownCORP”\r\neach containing curves used for Bermuda interest rate solvency capital calculation.";
            gtsBMACurve.Click += menuItemBMACurvesGet_Click;
            // 
            // stsBMACurve
            // 
            stsBMACurve.Image = Properties.Resources.upload;
            stsBMACurve.Name = "stsBMACurve";
            stsBMACurve.Size = new System.Drawing.Size(126, 26);
            stsBMACurve.Text = "Set";
            stsBMACurve.ToolTipText = "Allows you to upload the spreadsheet with modified values and/or added rows to customize the Bermuda curve values.";
            stsBMACurve.Click += menuItemBMACurvesSet_Click;
            // 
            // stsBMACurveBase
            // 
            stsBMACurveBase.Image = Properties.Resources.upload;
            stsBMACurveBase.Name = "stsBMACurveBase";
            stsBMACurveBase.Size = new System.Drawing.Size(126, 26);
            stsBMACurveBase.Text = "Set Base";
            stsBMACurveBase.ToolTipText = "Allows you to update a spreadsheet containing only the“BaseRFR”and“BaseCORP” tab. \r\nThen the up/down stressed curves will be generated according to your supplied base curves.";
            stsBMACurveBase.Click += menuItemBMACurvesSetBase_Click;
            // 
            // tsLAGIC
            // 
            tsLAGIC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gtsLAGIC, stsLAGIC, stsLAGICBase });
            tsLAGIC.Image = Properties.Resources.receipt;
            tsLAGIC.Name = "tsLAGIC";
            tsLAGIC.Size = new System.Drawing.Size(269, 26);
            tsLAGIC.Text = "Australian LAGIC Curves";
            // 
            // gtsLAGIC
            // 
            gtsLAGIC.Image = Properties.Resources.download;
            gtsLAGIC.Name = "gtsLAGIC";
            gtsLAGIC.Size = new System.Drawing.Size(126, 26);
            gtsLAGIC.Text = "Get";
            gtsLAGIC.ToolTipText = resources.GetString("gtsLAGIC.ToolTipText");
            gtsLAGIC.Click += menuItemLAGICGet_Click;
            // 
            // stsLAGIC
            // 
            stsLAGIC.Image = Properties.Resources.upload;
            stsLAGIC.Name = "stsLAGIC";
            stsLAGIC.Size = new System.Drawing.Size(126, 26);
            stsLAGIC.Text = "Set";
            stsLAGIC.ToolTipText = "Allows you to upload the spreadsheet with modified values and/or added rows to customize the LAGIC curve values.";
            stsLAGIC.Click += menuItemLAGICSet_Click;
            // 
            // stsLAGICBase
            // 
            stsLAGICBase.Image = Properties.Resources.upload;
            stsLAGICBase.Name = "stsLAGICBase";
            stsLAGICBase.Size = new System.Drawing.Size(126, 26);
            stsLAGICBase.Text = "Set Base";
            stsLAGICBase.ToolTipText = "Allows you to update a spreadsheet containing only the“Base”tab. \r\nThen the up/down real- and inflation-stressed curves will be generated according to your supplied base curves.";
            stsLAGICBase.Click += menuItemLAGICSetBase_Click;
            // 
            // tsICS
            // 
            tsICS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gtsICS, stsICS });
            tsICS.Image = Properties.Resources.receipt;
            tsICS.Name = "tsICS";
            tsICS.Size = new System.Drawing.Size(269, 26);
            tsICS.Text = "ICS Risk Free Curves";
            // 
            // gtsICS
            // 
            gtsICS.Image = Properties.Resources.download;
            gtsICS.Name = "gtsICS";
            gtsICS.Size = new System.Drawing.Size(98, 26);
            gtsICS.Text = "Get";
            gtsICS.ToolTipText = resources.GetString("gtsICS.ToolTipText");
            gtsICS.Click += menuItemGetICSRFR_Click;
            // 
            // stsICS
            // 
            stsICS.Image = Properties.Resources.upload;
            stsICS.Name = "stsICS";
            stsICS.Size = new System.Drawing.Size(98, 26);
            stsICS.Text = "Set";
            stsICS.ToolTipText = "Allows you to upload the spreadsheet with modified values and/or added rows to customize the ICS curve values.";
            stsICS.Click += menuItemSetICSRFR_Click;
            // 
            // tsSgRBC
            // 
            tsSgRBC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gtsSgRBC, stsSgRBC, stsSgRBCBase });
            tsSgRBC.Image = Properties.Resources.receipt;
            tsSgRBC.Name = "tsSgRBC";
            tsSgRBC.Size = new System.Drawing.Size(269, 26);
            tsSgRBC.Text = "Singapore RBC Risk Free Curves";
            // 
            // gtsSgRBC
            // 
            gtsSgRBC.Image = Properties.Resources.download;
            gtsSgRBC.Name = "gtsSgRBC";
            gtsSgRBC.Size = new System.Drawing.Size(126, 26);
            gtsSgRBC.Text = "Get";
            gtsSgRBC.ToolTipText = "Generates a spreadsheet with 3 tabs\r\n- “Base”\r\n- “Up” \r\n- “Down”\r\neach containing curves used for Singapore RBC interest rate SCR calculation.";
            gtsSgRBC.Click += menuItemSingRBCRFRGet_Click;
            // 
            // stsSgRBC
            // 
            stsSgRBC.Image = Properties.Resources.upload;
            stsSgRBC.Name = "stsSgRBC";
            stsSgRBC.Size = new System.Drawing.Size(126, 26);
            stsSgRBC.Text = "Set";
            stsSgRBC.ToolTipText = "Allows you to upload the spreadsheet with modified values and/or added rows to customize the Singapore RBC curve values.";
            stsSgRBC.Click += menuItemSingRBCRFRSet_Click;
            // 
            // stsSgRBCBase
            // 
            stsSgRBCBase.Image = Properties.Resources.upload;
            stsSgRBCBase.Name = "stsSgRBCBase";
            stsSgRBCBase.Size = new System.Drawing.Size(126, 26);
            stsSgRBCBase.Text = "Set Base";
            stsSgRBCBase.ToolTipText = "Allows you to update a spreadsheet containing only the“Base” tab. \r\nThen the up/down stressed curves will be generated according to your supplied base curves.";
            stsSgRBCBase.Click += menuItemSingRBCSetBase_Click;
            // 
            // hongKongRBCRiskFreeCurvesToolStripMenuItem
            // 
            hongKongRBCRiskFreeCurvesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { getHKRBCCurves, setHKRBCCurves });
            hongKongRBCRiskFreeCurvesToolStripMenuItem.Image = Properties.Resources.receipt;
            hongKongRBCRiskFreeCurvesToolStripMenuItem.Name = "hongKongRBCRiskFreeCurvesToolStripMenuItem";
            hongKongRBCRiskFreeCurvesToolStripMenuItem.Size = new System.Drawing.Size(269, 26);
            hongKongRBCRiskFreeCurvesToolStripMenuItem.Text = "Hong Kong RBC Risk Free Curves";
            // 
            // getHKRBCCurves
            // 
            getHKRBCCurves.Image = Properties.Resources.download;
            getHKRBCCurves.Name = "getHKRBCCurves";
            getHKRBCCurves.Size = new System.Drawing.Size(98, 26);
            getHKRBCCurves.Text = "Get";
            getHKRBCCurves.ToolTipText = "Generates a spreadsheet with 3 tabs\r\n- “Base”\r\n- “Up” \r\n- “Down”\r\neach containing curves used for Hong Kong RBC interest rate SCR calculation.\r\n";
            getHKRBCCurves.Click += menuItemHKRBCRFRGet_Click;
            // 
            // setHKRBCCurves
            // 
            setHKRBCCurves.Image = Properties.Resources.upload;
            setHKRBCCurves.Name = "setHKRBCCurves";
            setHKRBCCurves.Size = new System.Drawing.Size(98, 26);
            setHKRBCCurves.Text = "Set";
            setHKRBCCurves.ToolTipText = "Allows you to upload the spreadsheet with modified values and/or added rows to customize the Hong Kong RBC curve values.";
            setHKRBCCurves.Click += menuItemHKRBCRFRSet_Click;
            // 
            // tsLICAT
            // 
            tsLICAT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gtsLICAT, stsLICAT, setBaseToolStripMenuItem });
            tsLICAT.Image = Properties.Resources.receipt;
            tsLICAT.Name = "tsLICAT";
            tsLICAT.Size = new System.Drawing.Size(269, 26);
            tsLICAT.Text = "Canada LICAT Discount Curves";
            // 
            // gtsLICAT
            // 
            gtsLICAT.Image = Properties.Resources.download;
            gtsLICAT.Name = "gtsLICAT";
            gtsLICAT.Size = new System.Drawing.Size(126, 26);
            gtsLICAT.Text = "Get";
            gtsLICAT.ToolTipText = resources.GetString("gtsLICAT.ToolTipText");
            gtsLICAT.Click += menuItemLICATGet_Click;
            // 
            // stsLICAT
            // 
            stsLICAT.Image = Properties.Resources.upload;
            stsLICAT.Name = "stsLICAT";
            stsLICAT.Size = new System.Drawing.Size(126, 26);
            stsLICAT.Text = "Set";
            stsLICAT.ToolTipText = "Allows you to upload the spreadsheet with modified values of curves.";
            stsLICAT.Click += menuItemLICATSet_Click;
            // 
            // setBaseToolStripMenuItem
            // 
            setBaseToolStripMenuItem.Image = Properties.Resources.upload;
            setBaseToolStripMenuItem.Name = "setBaseToolStripMenuItem";
            setBaseToolStripMenuItem.Size = new System.Drawing.Size(126, 26);
            setBaseToolStripMenuItem.Text = "Set Base";
            setBaseToolStripMenuItem.ToolTipText = "Allows you to update a spreadsheet containing only the“Base”and \"CountrySpreadsFlat\" tabs. \r\nThen the up/down stressed curves will be generated according to your supplied base curves.";
            setBaseToolStripMenuItem.Click += menuItemLICATSetBase_Click;
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { undoToolStripMenuItem, toolStripSeparator1, redoToolStripMenuItem, portfolioOptimiserToolStripMenuItem });
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O;
            editToolStripMenuItem.Size = new System.Drawing.Size(106, 18);
            editToolStripMenuItem.Text = "&Open SubForms";
            // 
            // undoToolStripMenuItem
            // 
            undoToolStripMenuItem.Image = Properties.Resources.calculator;
            undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            undoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            undoToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            undoToolStripMenuItem.Text = "&Portfolio SCR Calcs";
            undoToolStripMenuItem.ToolTipText = resources.GetString("undoToolStripMenuItem.ToolTipText");
            undoToolStripMenuItem.Click += menuItemPortfolioSCRForm_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // redoToolStripMenuItem
            // 
            redoToolStripMenuItem.Image = Properties.Resources.calculator;
            redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            redoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            redoToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            redoToolStripMenuItem.Text = "S&AA Optimiser";
            redoToolStripMenuItem.ToolTipText = resources.GetString("redoToolStripMenuItem.ToolTipText");
            redoToolStripMenuItem.Click += menuItemAAOptimiser_Click;
            // 
            // portfolioOptimiserToolStripMenuItem
            // 
            portfolioOptimiserToolStripMenuItem.Image = Properties.Resources.calculator;
            portfolioOptimiserToolStripMenuItem.Name = "portfolioOptimiserToolStripMenuItem";
            portfolioOptimiserToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B;
            portfolioOptimiserToolStripMenuItem.Size = new System.Drawing.Size(218, 26);
            portfolioOptimiserToolStripMenuItem.Text = "&Bond Optimiser";
            portfolioOptimiserToolStripMenuItem.ToolTipText = resources.GetString("portfolioOptimiserToolStripMenuItem.ToolTipText");
            portfolioOptimiserToolStripMenuItem.Click += menuItemFIOptimiser_Click;
            // 
            // portfolioSCRTemplatesToolStripMenuItem
            // 
            portfolioSCRTemplatesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { basicInputsheetToolStripMenuItem, toolStripSeparator2, bloombergInputsheetToolStripMenuItem });
            portfolioSCRTemplatesToolStripMenuItem.Name = "portfolioSCRTemplatesToolStripMenuItem";
            portfolioSCRTemplatesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P;
            portfolioSCRTemplatesToolStripMenuItem.Size = new System.Drawing.Size(184, 18);
            portfolioSCRTemplatesToolStripMenuItem.Text = "&Portfolio SCR Input Templates";
            portfolioSCRTemplatesToolStripMenuItem.ToolTipText = "Excel rows as asset class input examples for the Portfolio SCR form";
            // 
            // basicInputsheetToolStripMenuItem
            // 
            basicInputsheetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { governmentBondToolStripMenuItem, regionalAndMunicipalsToolStripMenuItem, corporateBondRatedToolStripMenuItem, corporateBondUnratedToolStripMenuItem, infrastructureDebtToolStripMenuItem, eUAAAAACoveredBondsToolStripMenuItem, morgagesAndAgencyPassthroughsToolStripMenuItem, securitisedAssetsMBSABSCLOToolStripMenuItem, creditDefaultSwapsToolStripMenuItem, cashToolStripMenuItem, toolStripSeparator4, listedEquitiesToolStripMenuItem, infrastructureEquityToolStripMenuItem, privateEquityToolStripMenuItem, equityOptionsToolStripMenuItem, propertyPropertyFundsToolStripMenuItem });
            basicInputsheetToolStripMenuItem.Image = Properties.Resources.receipt;
            basicInputsheetToolStripMenuItem.Name = "basicInputsheetToolStripMenuItem";
            basicInputsheetToolStripMenuItem.Size = new System.Drawing.Size(242, 26);
            basicInputsheetToolStripMenuItem.Text = "Basic Inputsheets";
            basicInputsheetToolStripMenuItem.ToolTipText = "Choose the \"Basic\" format in Portfolio SCR form when using this template.";
            // 
            // governmentBondToolStripMenuItem
            // 
            governmentBondToolStripMenuItem.Image = Properties.Resources.download;
            governmentBondToolStripMenuItem.Name = "governmentBondToolStripMenuItem";
            governmentBondToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            governmentBondToolStripMenuItem.Text = "Government Bonds";
            governmentBondToolStripMenuItem.Click += menuItemBasicInputGov_Click;
            // 
            // regionalAndMunicipalsToolStripMenuItem
            // 
            regionalAndMunicipalsToolStripMenuItem.Image = Properties.Resources.download;
            regionalAndMunicipalsToolStripMenuItem.Name = "regionalAndMunicipalsToolStripMenuItem";
            regionalAndMunicipalsToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            regionalAndMunicipalsToolStripMenuItem.Text = "Regional Gov and Municipal Bonds";
            regionalAndMunicipalsToolStripMenuItem.Click += menuItemBasicInputRegional_Click;
            // 
            // corporateBondRatedToolStripMenuItem
            // 
            corporateBondRatedToolStripMenuItem.Image = Properties.Resources.download;
            corporateBondRatedToolStripMenuItem.Name = "corporateBondRatedToolStripMenuItem";
            corporateBondRatedToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            corporateBondRatedToolStripMenuItem.Text = "Corporate Bonds rated";
            corporateBondRatedToolStripMenuItem.Click += menuItemBasicInputCorp_Click;
            // 
            // corporateBondUnratedToolStripMenuItem
            // 
            corporateBondUnratedToolStripMenuItem.Image = Properties.Resources.download;
            corporateBondUnratedToolStripMenuItem.Name = "corporateBondUnratedToolStripMenuItem";
            corporateBondUnratedToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            corporateBondUnratedToolStripMenuItem.Text = "Unrated Bonds and Loans";
            corporateBondUnratedToolStripMenuItem.Click += menuItemBasicInputUnratedCorp_Click;
            // 
            // infrastructureDebtToolStripMenuItem
            // 
            infrastructureDebtToolStripMenuItem.Image = Properties.Resources.download;
            infrastructureDebtToolStripMenuItem.Name = "infrastructureDebtToolStripMenuItem";
            infrastructureDebtToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            infrastructureDebtToolStripMenuItem.Text = "Infrastructure Debt";
            infrastructureDebtToolStripMenuItem.Click += menuItemInfraDebt_Click;
            // 
            // eUAAAAACoveredBondsToolStripMenuItem
            // 
            eUAAAAACoveredBondsToolStripMenuItem.Image = Properties.Resources.download;
            eUAAAAACoveredBondsToolStripMenuItem.Name = "eUAAAAACoveredBondsToolStripMenuItem";
            eUAAAAACoveredBondsToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            eUAAAAACoveredBondsToolStripMenuItem.Text = "EU AAA-AA Covered Bonds";
            eUAAAAACoveredBondsToolStripMenuItem.Click += menuItemBasicInputCovered_Click;
            // 
            // morgagesAndAgencyPassthroughsToolStripMenuItem
            // 
            morgagesAndAgencyPassthroughsToolStripMenuItem.Image = Properties.Resources.download;
            morgagesAndAgencyPassthroughsToolStripMenuItem.Name = "morgagesAndAgencyPassthroughsToolStripMenuItem";
            morgagesAndAgencyPassthroughsToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            morgagesAndAgencyPassthroughsToolStripMenuItem.Text = "Morgages && Agency Pass-throughs";
            morgagesAndAgencyPassthroughsToolStripMenuItem.Click += menuItemBasicInputMortgage_Click;
            // 
            // securitisedAssetsMBSABSCLOToolStripMenuItem
            // 
            securitisedAssetsMBSABSCLOToolStripMenuItem.Image = Properties.Resources.download;
            securitisedAssetsMBSABSCLOToolStripMenuItem.Name = "securitisedAssetsMBSABSCLOToolStripMenuItem";
            securitisedAssetsMBSABSCLOToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            securitisedAssetsMBSABSCLOToolStripMenuItem.Text = "Securitised Assets - MBS, ABS, CLO";
            securitisedAssetsMBSABSCLOToolStripMenuItem.Click += menuItemBasicInputRMBSABS_Click;
            // 
            // creditDefaultSwapsToolStripMenuItem
            // 
            creditDefaultSwapsToolStripMenuItem.Image = Properties.Resources.download;
            creditDefaultSwapsToolStripMenuItem.Name = "creditDefaultSwapsToolStripMenuItem";
            creditDefaultSwapsToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            creditDefaultSwapsToolStripMenuItem.Text = "Credit Default Swaps";
            creditDefaultSwapsToolStripMenuItem.Click += menuItemBasicInputCDS_Click;
            // 
            // cashToolStripMenuItem
            // 
            cashToolStripMenuItem.Image = Properties.Resources.download;
            cashToolStripMenuItem.Name = "cashToolStripMenuItem";
            cashToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            cashToolStripMenuItem.Text = "Cash && Cash Equivalents";
            cashToolStripMenuItem.Click += menuItemBasicInputCash_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(268, 6);
            // 
            // listedEquitiesToolStripMenuItem
            // 
            listedEquitiesToolStripMenuItem.Image = Properties.Resources.download;
            listedEquitiesToolStripMenuItem.Name = "listedEquitiesToolStripMenuItem";
            listedEquitiesToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            listedEquitiesToolStripMenuItem.Text = "Listed Equities";
            listedEquitiesToolStripMenuItem.Click += menuItemBasicInputListedEq_Click;
            // 
            // infrastructureEquityToolStripMenuItem
            // 
            infrastructureEquityToolStripMenuItem.Image = Properties.Resources.download;
            infrastructureEquityToolStripMenuItem.Name = "infrastructureEquityToolStripMenuItem";
            infrastructureEquityToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            infrastructureEquityToolStripMenuItem.Text = "Infrastructure Equity";
            infrastructureEquityToolStripMenuItem.Click += menuItemBasicInputInfraEq_Click;
            // 
            // privateEquityToolStripMenuItem
            // 
            privateEquityToolStripMenuItem.Image = Properties.Resources.download;
            privateEquityToolStripMenuItem.Name = "privateEquityToolStripMenuItem";
            privateEquityToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            privateEquityToolStripMenuItem.Text = "Private Equity";
            privateEquityToolStripMenuItem.Click += menuItemBasicInputPE_Click;
            // 
            // equityOptionsToolStripMenuItem
            // 
            equityOptionsToolStripMenuItem.Image = Properties.Resources.download;
            equityOptionsToolStripMenuItem.Name = "equityOptionsToolStripMenuItem";
            equityOptionsToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            equityOptionsToolStripMenuItem.Text = "Equity Options";
            equityOptionsToolStripMenuItem.Click += menuItemBasicInputEqOption_Click;
            // 
            // propertyPropertyFundsToolStripMenuItem
            // 
            propertyPropertyFundsToolStripMenuItem.Image = Properties.Resources.download;
            propertyPropertyFundsToolStripMenuItem.Name = "propertyPropertyFundsToolStripMenuItem";
            propertyPropertyFundsToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            propertyPropertyFundsToolStripMenuItem.Text = "Property && Property Funds";
            propertyPropertyFundsToolStripMenuItem.Click += menuItemBasicInputProperty_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(239, 6);
            // 
            // bloombergInputsheetToolStripMenuItem
            // 
            bloombergInputsheetToolStripMenuItem.Image = Properties.Resources.download;
            bloombergInputsheetToolStripMenuItem.Name = "bloombergInputsheetToolStripMenuItem";
            bloombergInputsheetToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            bloombergInputsheetToolStripMenuItem.Size = new System.Drawing.Size(242, 26);
            bloombergInputsheetToolStripMenuItem.Text = "Bloomber&g Inputsheet";
            bloombergInputsheetToolStripMenuItem.ToolTipText = "Choose the \"Bloomberg\" format in Portfolio SCR form when using this template.";
            bloombergInputsheetToolStripMenuItem.Click += menuItemBBGTemplate_Click;
            // 
            // toolsToolStripMenuItem
            // 
            toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { customizeToolStripMenuItem, toolStripSeparator6, optionsToolStripMenuItem, toolStripSeparator7, bondCreditRatingConvertorToolStripMenuItem, toolStripSeparator8, nSSManyPointSingleCurveFittingToolStripMenuItem, smithWilsonCurvesBatchGenerationToolStripMenuItem, splineInterpolationUseWithCautionToolStripMenuItem, selectRangeToolStripMenuItem });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T;
            toolsToolStripMenuItem.Size = new System.Drawing.Size(78, 18);
            toolsToolStripMenuItem.Text = "Misc. &Tools";
            // 
            // customizeToolStripMenuItem
            // 
            customizeToolStripMenuItem.Image = Properties.Resources.tools;
            customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            customizeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K;
            customizeToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            customizeToolStripMenuItem.Text = "&Kill Hidden Excel";
            customizeToolStripMenuItem.ToolTipText = "Sometimes the program creates hidden Excel instances, \r\nwhich create difficultites for further processing. \r\nThis button solves the problem.";
            customizeToolStripMenuItem.Click += menuItemKillHiddenExcel_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(290, 6);
            // 
            // optionsToolStripMenuItem
            // 
            optionsToolStripMenuItem.Image = Properties.Resources.info_circle;
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            optionsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            optionsToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            optionsToolStripMenuItem.Text = "F&X Rates on Valuation Date";
            optionsToolStripMenuItem.ToolTipText = resources.GetString("optionsToolStripMenuItem.ToolTipText");
            optionsToolStripMenuItem.Click += menuItemFXRates_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(290, 6);
            // 
            // bondCreditRatingConvertorToolStripMenuItem
            // 
            bondCreditRatingConvertorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { downloadTemplateToolStripMenuItem3, uploadProcessToolStripMenuItem3 });
            bondCreditRatingConvertorToolStripMenuItem.Image = Properties.Resources.magic;
            bondCreditRatingConvertorToolStripMenuItem.Name = "bondCreditRatingConvertorToolStripMenuItem";
            bondCreditRatingConvertorToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            bondCreditRatingConvertorToolStripMenuItem.Text = "Bond Credit Rating Convertor";
            bondCreditRatingConvertorToolStripMenuItem.ToolTipText = "Each regulatory regime has their own rule how to use the major rating agencies' ratings. \r\nThis facility is provided for users to conveniently derive such ratings. ";
            // 
            // downloadTemplateToolStripMenuItem3
            // 
            downloadTemplateToolStripMenuItem3.Image = Properties.Resources.download;
            downloadTemplateToolStripMenuItem3.Name = "downloadTemplateToolStripMenuItem3";
            downloadTemplateToolStripMenuItem3.Size = new System.Drawing.Size(188, 26);
            downloadTemplateToolStripMenuItem3.Text = "Download Template";
            downloadTemplateToolStripMenuItem3.Click += menuItemRatingConvertorTemplate_Click;
            // 
            // uploadProcessToolStripMenuItem3
            // 
            uploadProcessToolStripMenuItem3.Image = Properties.Resources.upload;
            uploadProcessToolStripMenuItem3.Name = "uploadProcessToolStripMenuItem3";
            uploadProcessToolStripMenuItem3.Size = new System.Drawing.Size(188, 26);
            uploadProcessToolStripMenuItem3.Text = "Upload && Process";
            uploadProcessToolStripMenuItem3.Click += menuItemRatingConvertorUpload_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(290, 6);
            // 
            // nSSManyPointSingleCurveFittingToolStripMenuItem
            // 
            nSSManyPointSingleCurveFittingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { downloadTemplateToolStripMenuItem2, uploadProcessToolStripMenuItem2 });
            nSSManyPointSingleCurveFittingToolStripMenuItem.Image = Properties.Resources.magic;
            nSSManyPointSingleCurveFittingToolStripMenuItem.Name = "nSSManyPointSingleCurveFittingToolStripMenuItem";
            nSSManyPointSingleCurveFittingToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            nSSManyPointSingleCurveFittingToolStripMenuItem.Text = "NSS Many-Point Single-Curve Fitting";
            nSSManyPointSingleCurveFittingToolStripMenuItem.ToolTipText = resources.GetString("nSSManyPointSingleCurveFittingToolStripMenuItem.ToolTipText");
            // 
            // downloadTemplateToolStripMenuItem2
            // 
            downloadTemplateToolStripMenuItem2.Image = Properties.Resources.download;
            downloadTemplateToolStripMenuItem2.Name = "downloadTemplateToolStripMenuItem2";
            downloadTemplateToolStripMenuItem2.Size = new System.Drawing.Size(188, 26);
        }
    }
}
