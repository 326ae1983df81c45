namespace CyraRia
{
    public partial class FormLLO : FormBase
    {
        /// <summary>
        /// Lays out the issuer caps, the country and sector caps, the settings buttons, the
        /// objective and the common portfolio constraints of the Settings tab.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.label76.TabIndex = 24;
            this.label76.Text = "CCC/Below";
            // 
            // txtIssuerCCCCap
            // 
            this.txtIssuerCCCCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssuerCCCCap.Location = new System.Drawing.Point(115, 4);
            this.txtIssuerCCCCap.Margin = new System.Windows.Forms.Padding(4);
            this.txtIssuerCCCCap.Name = "txtIssuerCCCCap";
            this.txtIssuerCCCCap.Size = new System.Drawing.Size(67, 20);
            this.txtIssuerCCCCap.TabIndex = 25;
            this.txtIssuerCCCCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // tableLayoutPanel45
            // 
            this.tableLayoutPanel45.ColumnCount = 2;
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.23529F));
            this.tableLayoutPanel45.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.76471F));
            this.tableLayoutPanel45.Controls.Add(this.label77, 0, 0);
            this.tableLayoutPanel45.Controls.Add(this.txtIssuerBCap, 1, 0);
            this.tableLayoutPanel45.Location = new System.Drawing.Point(4, 62);
            this.tableLayoutPanel45.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel45.Name = "tableLayoutPanel45";
            this.tableLayoutPanel45.RowCount = 1;
            this.tableLayoutPanel45.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel45.Size = new System.Drawing.Size(186, 21);
            this.tableLayoutPanel45.TabIndex = 27;
            // 
            // label77
            // 
            this.label77.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(90, 4);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(14, 13);
            this.label77.TabIndex = 28;
            this.label77.Text = "B";
            // 
            // txtIssuerBCap
            // 
            this.txtIssuerBCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssuerBCap.Location = new System.Drawing.Point(112, 4);
            this.txtIssuerBCap.Margin = new System.Windows.Forms.Padding(4);
            this.txtIssuerBCap.Name = "txtIssuerBCap";
            this.txtIssuerBCap.Size = new System.Drawing.Size(70, 20);
            this.txtIssuerBCap.TabIndex = 27;
            this.txtIssuerBCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // tableLayoutPanel41
            // 
            this.tableLayoutPanel41.ColumnCount = 2;
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.23529F));
            this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.76471F));
            this.tableLayoutPanel41.Controls.Add(this.label73, 0, 0);
            this.tableLayoutPanel41.Controls.Add(this.txtIssuerBBBCap, 1, 0);
            this.tableLayoutPanel41.Location = new System.Drawing.Point(4, 33);
            this.tableLayoutPanel41.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel41.Name = "tableLayoutPanel41";
            this.tableLayoutPanel41.RowCount = 1;
            this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel41.Size = new System.Drawing.Size(186, 21);
            this.tableLayoutPanel41.TabIndex = 21;
            // 
            // label73
            // 
            this.label73.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(76, 4);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(28, 13);
            this.label73.TabIndex = 22;
            this.label73.Text = "BBB";
            // 
            // txtIssuerBBBCap
            // 
            this.txtIssuerBBBCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssuerBBBCap.Location = new System.Drawing.Point(112, 4);
            this.txtIssuerBBBCap.Margin = new System.Windows.Forms.Padding(4);
            this.txtIssuerBBBCap.Name = "txtIssuerBBBCap";
            this.txtIssuerBBBCap.Size = new System.Drawing.Size(70, 20);
            this.txtIssuerBBBCap.TabIndex = 21;
            this.txtIssuerBBBCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // tableLayoutPanel43
            // 
            this.tableLayoutPanel43.ColumnCount = 2;
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.23529F));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.76471F));
            this.tableLayoutPanel43.Controls.Add(this.label75, 0, 0);
            this.tableLayoutPanel43.Controls.Add(this.txtIssuerBBCap, 1, 0);
            this.tableLayoutPanel43.Location = new System.Drawing.Point(222, 33);
            this.tableLayoutPanel43.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            this.tableLayoutPanel43.RowCount = 1;
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel43.Size = new System.Drawing.Size(186, 21);
            this.tableLayoutPanel43.TabIndex = 23;
            // 
            // label75
            // 
            this.label75.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(83, 4);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(21, 13);
            this.label75.TabIndex = 24;
            this.label75.Text = "BB";
            // 
            // txtIssuerBBCap
            // 
            this.txtIssuerBBCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssuerBBCap.Location = new System.Drawing.Point(112, 4);
            this.txtIssuerBBCap.Margin = new System.Windows.Forms.Padding(4);
            this.txtIssuerBBCap.Name = "txtIssuerBBCap";
            this.txtIssuerBBCap.Size = new System.Drawing.Size(70, 20);
            this.txtIssuerBBCap.TabIndex = 23;
            this.txtIssuerBBCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // tableLayoutPanel42
            // 
            this.tableLayoutPanel42.ColumnCount = 2;
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.23529F));
            this.tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.76471F));
            this.tableLayoutPanel42.Controls.Add(this.label74, 0, 0);
            this.tableLayoutPanel42.Controls.Add(this.txtIssuerACap, 1, 0);
            this.tableLayoutPanel42.Location = new System.Drawing.Point(222, 4);
            this.tableLayoutPanel42.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel42.Name = "tableLayoutPanel42";
            this.tableLayoutPanel42.RowCount = 1;
            this.tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel42.Size = new System.Drawing.Size(186, 21);
            this.tableLayoutPanel42.TabIndex = 19;
            // 
            // label74
            // 
            this.label74.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(90, 4);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(14, 13);
            this.label74.TabIndex = 20;
            this.label74.Text = "A";
            // 
            // txtIssuerACap
            // 
            this.txtIssuerACap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssuerACap.Location = new System.Drawing.Point(112, 4);
            this.txtIssuerACap.Margin = new System.Windows.Forms.Padding(4);
            this.txtIssuerACap.Name = "txtIssuerACap";
            this.txtIssuerACap.Size = new System.Drawing.Size(70, 20);
            this.txtIssuerACap.TabIndex = 19;
            this.txtIssuerACap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // tableLayoutPanel40
            // 
            this.tableLayoutPanel40.ColumnCount = 2;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.23529F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.76471F));
            this.tableLayoutPanel40.Controls.Add(this.label72, 0, 0);
            this.tableLayoutPanel40.Controls.Add(this.txtIssuerAACap, 1, 0);
            this.tableLayoutPanel40.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel40.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 1;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel40.Size = new System.Drawing.Size(186, 21);
            this.tableLayoutPanel40.TabIndex = 17;
            // 
            // label72
            // 
            this.label72.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(59, 4);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(45, 13);
            this.label72.TabIndex = 18;
            this.label72.Text = "AAA/AA";
            // 
            // txtIssuerAACap
            // 
            this.txtIssuerAACap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIssuerAACap.Location = new System.Drawing.Point(112, 4);
            this.txtIssuerAACap.Margin = new System.Windows.Forms.Padding(4);
            this.txtIssuerAACap.Name = "txtIssuerAACap";
            this.txtIssuerAACap.Size = new System.Drawing.Size(70, 20);
            this.txtIssuerAACap.TabIndex = 17;
            this.txtIssuerAACap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label159
            // 
            this.label159.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(199, 8);
            this.label159.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(15, 13);
            this.label159.TabIndex = 30;
            this.label159.Text = "%";
            // 
            // label160
            // 
            this.label160.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(199, 37);
            this.label160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(15, 13);
            this.label160.TabIndex = 31;
            this.label160.Text = "%";
            // 
            // label161
            // 
            this.label161.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(199, 66);
            this.label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(15, 13);
            this.label161.TabIndex = 32;
            this.label161.Text = "%";
            // 
            // label162
            // 
            this.label162.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(418, 8);
            this.label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(15, 13);
            this.label162.TabIndex = 33;
            this.label162.Text = "%";
            // 
            // label163
            // 
            this.label163.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(418, 37);
            this.label163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(15, 13);
            this.label163.TabIndex = 34;
            this.label163.Text = "%";
            // 
            // label165
            // 
            this.label165.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(418, 66);
            this.label165.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(15, 13);
            this.label165.TabIndex = 36;
            this.label165.Text = "%";
            // 
            // label164
            // 
            this.label164.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(199, 95);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(15, 13);
            this.label164.TabIndex = 35;
            this.label164.Text = "%";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.label64, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.cboRateIssuerBy, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(222, 91);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(186, 21);
            this.tableLayoutPanel6.TabIndex = 26;
            // 
            // label64
            // 
            this.label64.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(4, 4);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(85, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Rate Issuers By";
            this.toolTip1.SetToolTip(this.label64, "How an issuer with several bonds is rated: by its highest bond rating or by the average of its bond ratings");
            // 
            // cboRateIssuerBy
            // 
            this.cboRateIssuerBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRateIssuerBy.FormattingEnabled = true;
            this.cboRateIssuerBy.Items.AddRange(new object[] {
            "Highest",
            "Average"});
            this.cboRateIssuerBy.Location = new System.Drawing.Point(97, 0);
            this.cboRateIssuerBy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cboRateIssuerBy.Name = "cboRateIssuerBy";
            this.cboRateIssuerBy.Size = new System.Drawing.Size(85, 20);
            this.cboRateIssuerBy.TabIndex = 1;
            this.cboRateIssuerBy.Text = "Average";
            // 
            // grpCountrySector
            // 
            this.grpCountrySector.Controls.Add(this.panel6);
            this.grpCountrySector.Controls.Add(this.tlpCS);
            this.grpCountrySector.Location = new System.Drawing.Point(809, 8);
            this.grpCountrySector.Margin = new System.Windows.Forms.Padding(4);
            this.grpCountrySector.Name = "grpCountrySector";
            this.grpCountrySector.Padding = new System.Windows.Forms.Padding(4);
            this.grpCountrySector.Size = new System.Drawing.Size(447, 165);
            this.grpCountrySector.TabIndex = 17;
            this.grpCountrySector.TabStop = false;
            this.grpCountrySector.Text = "Country && Sector Concentration Caps - OPTIONAL";
            // 
            // panel6
            // 
            this.panel6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel6.Controls.Add(this.rdbMuteCS);
            this.panel6.Controls.Add(this.rdbUseCS);
            this.panel6.Location = new System.Drawing.Point(300, 128);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(138, 31);
            this.panel6.TabIndex = 47;
            // 
            // rdbMuteCS
            // 
            this.rdbMuteCS.AutoSize = true;
            this.rdbMuteCS.Location = new System.Drawing.Point(54, 8);
            this.rdbMuteCS.Margin = new System.Windows.Forms.Padding(4);
            this.rdbMuteCS.Name = "rdbMuteCS";
            this.rdbMuteCS.Size = new System.Drawing.Size(63, 17);
            this.rdbMuteCS.TabIndex = 1;
            this.rdbMuteCS.TabStop = true;
            this.rdbMuteCS.Text = "Not Use";
            this.rdbMuteCS.UseVisualStyleBackColor = true;
            // 
            // rdbUseCS
            // 
            this.rdbUseCS.AutoSize = true;
            this.rdbUseCS.Checked = true;
            this.rdbUseCS.Location = new System.Drawing.Point(4, 8);
            this.rdbUseCS.Margin = new System.Windows.Forms.Padding(4);
            this.rdbUseCS.Name = "rdbUseCS";
            this.rdbUseCS.Size = new System.Drawing.Size(43, 17);
            this.rdbUseCS.TabIndex = 0;
            this.rdbUseCS.TabStop = true;
            this.rdbUseCS.Text = "Use";
            this.rdbUseCS.UseVisualStyleBackColor = true;
            this.rdbUseCS.CheckedChanged += new System.EventHandler(this.rdbUseCS_CheckedChanged);
            // 
            // tlpCS
            // 
            this.tlpCS.ColumnCount = 6;
            this.tlpCS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpCS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpCS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpCS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpCS.Controls.Add(this.label66, 0, 0);
            this.tlpCS.Controls.Add(this.txtConDMCountry, 1, 0);
            this.tlpCS.Controls.Add(this.label67, 0, 1);
            this.tlpCS.Controls.Add(this.txtConSectorLevel1, 1, 1);
            this.tlpCS.Controls.Add(this.label69, 3, 1);
            this.tlpCS.Controls.Add(this.txtConSectorLevel2, 4, 1);
            this.tlpCS.Controls.Add(this.label70, 3, 2);
            this.tlpCS.Controls.Add(this.txtConSectorLevel4, 4, 2);
            this.tlpCS.Controls.Add(this.label71, 3, 0);
            this.tlpCS.Controls.Add(this.txtConEMCountry, 4, 0);
            this.tlpCS.Controls.Add(this.txtConSectorLevel3, 1, 2);
            this.tlpCS.Controls.Add(this.label68, 0, 2);
            this.tlpCS.Controls.Add(this.label153, 2, 0);
            this.tlpCS.Controls.Add(this.label154, 5, 0);
            this.tlpCS.Controls.Add(this.label155, 2, 1);
            this.tlpCS.Controls.Add(this.label156, 5, 1);
            this.tlpCS.Controls.Add(this.label157, 2, 2);
            this.tlpCS.Controls.Add(this.label158, 5, 2);
            this.tlpCS.Location = new System.Drawing.Point(9, 23);
            this.tlpCS.Margin = new System.Windows.Forms.Padding(4);
            this.tlpCS.Name = "tlpCS";
            this.tlpCS.RowCount = 3;
            this.tlpCS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpCS.Size = new System.Drawing.Size(430, 87);
            this.tlpCS.TabIndex = 5;
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(56, 8);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(61, 13);
            this.label66.TabIndex = 0;
            this.label66.Text = "DM Country";
            this.toolTip1.SetToolTip(this.label66, "cap on the total weight in any one developed-market country");
            // 
            // txtConDMCountry
            // 
            this.txtConDMCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConDMCountry.Location = new System.Drawing.Point(125, 4);
            this.txtConDMCountry.Margin = new System.Windows.Forms.Padding(4);
            this.txtConDMCountry.Name = "txtConDMCountry";
            this.txtConDMCountry.Size = new System.Drawing.Size(62, 20);
            this.txtConDMCountry.TabIndex = 1;
            this.txtConDMCountry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(42, 37);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(75, 13);
            this.label67.TabIndex = 4;
            this.label67.Text = "Sector Level 1";
            this.toolTip1.SetToolTip(this.label67, "cap on the total weight in any one Sector Level 1 group");
            // 
            // txtConSectorLevel1
            // 
            this.txtConSectorLevel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConSectorLevel1.Location = new System.Drawing.Point(125, 33);
            this.txtConSectorLevel1.Margin = new System.Windows.Forms.Padding(4);
            this.txtConSectorLevel1.Name = "txtConSectorLevel1";
            this.txtConSectorLevel1.Size = new System.Drawing.Size(62, 20);
            this.txtConSectorLevel1.TabIndex = 5;
            this.txtConSectorLevel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label69
            // 
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(257, 37);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(75, 13);
            this.label69.TabIndex = 6;
            this.label69.Text = "Sector Level 2";
            this.toolTip1.SetToolTip(this.label69, "cap on the total weight in any one Sector Level 2 group");
            // 
            // txtConSectorLevel2
            // 
            this.txtConSectorLevel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConSectorLevel2.Location = new System.Drawing.Point(340, 33);
            this.txtConSectorLevel2.Margin = new System.Windows.Forms.Padding(4);
            this.txtConSectorLevel2.Name = "txtConSectorLevel2";
            this.txtConSectorLevel2.Size = new System.Drawing.Size(62, 20);
            this.txtConSectorLevel2.TabIndex = 7;
            this.txtConSectorLevel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label70
            // 
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(257, 66);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(75, 13);
            this.label70.TabIndex = 10;
            this.label70.Text = "Sector Level 4";
            this.toolTip1.SetToolTip(this.label70, "cap on the total weight in any one Sector Level 4 group");
            // 
            // txtConSectorLevel4
            // 
            this.txtConSectorLevel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConSectorLevel4.Location = new System.Drawing.Point(340, 62);
            this.txtConSectorLevel4.Margin = new System.Windows.Forms.Padding(4);
            this.txtConSectorLevel4.Name = "txtConSectorLevel4";
            this.txtConSectorLevel4.Size = new System.Drawing.Size(62, 20);
            this.txtConSectorLevel4.TabIndex = 11;
            this.txtConSectorLevel4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label71
            // 
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(271, 8);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(61, 13);
            this.label71.TabIndex = 2;
            this.label71.Text = "EM Country";
            this.toolTip1.SetToolTip(this.label71, "cap on the total weight in any one emerging-market country");
            // 
            // txtConEMCountry
            // 
            this.txtConEMCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConEMCountry.Location = new System.Drawing.Point(340, 4);
            this.txtConEMCountry.Margin = new System.Windows.Forms.Padding(4);
            this.txtConEMCountry.Name = "txtConEMCountry";
            this.txtConEMCountry.Size = new System.Drawing.Size(62, 20);
            this.txtConEMCountry.TabIndex = 3;
            this.txtConEMCountry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // txtConSectorLevel3
            // 
            this.txtConSectorLevel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConSectorLevel3.Location = new System.Drawing.Point(125, 62);
            this.txtConSectorLevel3.Margin = new System.Windows.Forms.Padding(4);
            this.txtConSectorLevel3.Name = "txtConSectorLevel3";
            this.txtConSectorLevel3.Size = new System.Drawing.Size(62, 20);
            this.txtConSectorLevel3.TabIndex = 9;
            this.txtConSectorLevel3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumValidateTXT);
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(42, 66);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(75, 13);
            this.label68.TabIndex = 8;
            this.label68.Text = "Sector Level 3";
            this.toolTip1.SetToolTip(this.label68, "cap on the total weight in any one Sector Level 3 group");
            // 
            // label153
            // 
            this.label153.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(195, 8);
            this.label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(15, 13);
            this.label153.TabIndex = 12;
            this.label153.Text = "%";
            // 
            // label154
            // 
            this.label154.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(410, 8);
            this.label154.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(15, 13);
            this.label154.TabIndex = 13;
            this.label154.Text = "%";
            // 
            // label155
            // 
            this.label155.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(195, 37);
            this.label155.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(15, 13);
            this.label155.TabIndex = 14;
            this.label155.Text = "%";
            // 
            // label156
            // 
            this.label156.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(410, 37);
            this.label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(15, 13);
            this.label156.TabIndex = 15;
            this.label156.Text = "%";
            // 
            // label157
            // 
            this.label157.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(195, 66);
            this.label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(15, 13);
            this.label157.TabIndex = 16;
            this.label157.Text = "%";
            // 
            // label158
            // 
            this.label158.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(410, 66);
            this.label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(15, 13);
            this.label158.TabIndex = 17;
            this.label158.Text = "%";
            // 
            // pnlPrePopulateExtraCons
            // 
            this.pnlPrePopulateExtraCons.Controls.Add(this.btnLoadSettings);
            this.pnlPrePopulateExtraCons.Controls.Add(this.btnSaveSettings);
            this.pnlPrePopulateExtraCons.Controls.Add(this.btnPopulateSettings);
            this.pnlPrePopulateExtraCons.Controls.Add(this.btnClearSettings);
            this.pnlPrePopulateExtraCons.Location = new System.Drawing.Point(23, 8);
            this.pnlPrePopulateExtraCons.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPrePopulateExtraCons.Name = "pnlPrePopulateExtraCons";
            this.pnlPrePopulateExtraCons.Size = new System.Drawing.Size(778, 37);
            this.pnlPrePopulateExtraCons.TabIndex = 1;
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.Location = new System.Drawing.Point(4, 4);
            this.btnLoadSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnLoadSettings.Name = "btnLoadSettings";
            this.btnLoadSettings.Size = new System.Drawing.Size(180, 29);
            this.btnLoadSettings.TabIndex = 0;
            this.btnLoadSettings.Text = "Load Settings";
            this.toolTip1.SetToolTip(this.btnLoadSettings, "Load all settings from the sheet BOSettings of an Excel file");
            this.btnLoadSettings.UseVisualStyleBackColor = true;
            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(192, 4);
            this.btnSaveSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(180, 29);
            this.btnSaveSettings.TabIndex = 1;
            this.btnSaveSettings.Text = "Save Settings";
            this.toolTip1.SetToolTip(this.btnSaveSettings, "Save all settings to Excel as the sheet BOSettings");
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // btnPopulateSettings
            // 
            this.btnPopulateSettings.Location = new System.Drawing.Point(380, 4);
            this.btnPopulateSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnPopulateSettings.Name = "btnPopulateSettings";
            this.btnPopulateSettings.Size = new System.Drawing.Size(180, 29);
            this.btnPopulateSettings.TabIndex = 2;
            this.btnPopulateSettings.Text = "Populate Sensible Settings";
            this.toolTip1.SetToolTip(this.btnPopulateSettings, "Fill the constraints with default limits based on the current portfolio");
            this.btnPopulateSettings.UseVisualStyleBackColor = true;
            this.btnPopulateSettings.Click += new System.EventHandler(this.btnSetSensibleExtraConstraints_Click);
            // 
            // btnClearSettings
            // 
            this.btnClearSettings.Location = new System.Drawing.Point(568, 4);
            this.btnClearSettings.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearSettings.Name = "btnClearSettings";
            this.btnClearSettings.Size = new System.Drawing.Size(180, 29);
            this.btnClearSettings.TabIndex = 3;
            this.btnClearSettings.Text = "Clear All Settings";
            this.toolTip1.SetToolTip(this.btnClearSettings, "Empty all constraint boxes");
            this.btnClearSettings.UseVisualStyleBackColor = true;
            this.btnClearSettings.Click += new System.EventHandler(this.btnClearAllSettings_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboObjMetric);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cboObjColumn);
            this.groupBox3.Controls.Add(this.cboObjDirection);
            this.groupBox3.Controls.Add(this.label81);
            this.groupBox3.Controls.Add(this.label80);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.rdbObjMaxYld);
            this.groupBox3.Controls.Add(this.rdbObjMaxOAS);
            this.groupBox3.Controls.Add(this.rdbMinTurnover);
            this.groupBox3.Controls.Add(this.rdbObjOther);
            this.groupBox3.Location = new System.Drawing.Point(23, 48);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(778, 138);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Objective Function - MANDATORY";
            // 
            // cboObjMetric
            // 
            this.cboObjMetric.FormattingEnabled = true;
            this.cboObjMetric.Items.AddRange(new object[] {
            "Weighted Average of",
            "Proportional Sum of"});
            this.cboObjMetric.Location = new System.Drawing.Point(368, 107);
            this.cboObjMetric.Margin = new System.Windows.Forms.Padding(4);
            this.cboObjMetric.Name = "cboObjMetric";
            this.cboObjMetric.Size = new System.Drawing.Size(160, 20);
            this.cboObjMetric.TabIndex = 9;
            this.cboObjMetric.Text = "Weighted Average of";
            this.toolTip1.SetToolTip(this.cboObjMetric, "weighted average of the column, or its sum in proportion to the weights");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(536, 89);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Column";
            // 
            // cboObjColumn
            // 
            this.cboObjColumn.Enabled = false;
            this.cboObjColumn.FormattingEnabled = true;
            this.cboObjColumn.Location = new System.Drawing.Point(536, 107);
            this.cboObjColumn.Margin = new System.Windows.Forms.Padding(4);
            this.cboObjColumn.Name = "cboObjColumn";
            this.cboObjColumn.Size = new System.Drawing.Size(200, 20);
            this.cboObjColumn.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cboObjColumn, "numeric column of the portfolio to maximise or minimise");
            // 
            // cboObjDirection
            // 
            this.cboObjDirection.Enabled = false;
            this.cboObjDirection.FormattingEnabled = true;
            this.cboObjDirection.Items.AddRange(new object[] {
            "Maximise",
            "Minimise"});
            this.cboObjDirection.Location = new System.Drawing.Point(250, 107);
            this.cboObjDirection.Margin = new System.Windows.Forms.Padding(4);
            this.cboObjDirection.Name = "cboObjDirection";
            this.cboObjDirection.Size = new System.Drawing.Size(110, 20);
            this.cboObjDirection.TabIndex = 7;
            this.cboObjDirection.Text = "Maximise";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(368, 89);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(37, 13);
            this.label81.TabIndex = 8;
            this.label81.Text = "Metric";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(250, 89);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(50, 13);
            this.label80.TabIndex = 6;
            this.label80.Text = "Direction";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose what the optimisation aims at:";
            // 
            // rdbObjMaxYld
            // 
            this.rdbObjMaxYld.AutoSize = true;
            this.rdbObjMaxYld.Checked = true;
            this.rdbObjMaxYld.Location = new System.Drawing.Point(16, 40);
            this.rdbObjMaxYld.Margin = new System.Windows.Forms.Padding(4);
            this.rdbObjMaxYld.Name = "rdbObjMaxYld";
            this.rdbObjMaxYld.Size = new System.Drawing.Size(186, 17);
            this.rdbObjMaxYld.TabIndex = 1;
            this.rdbObjMaxYld.TabStop = true;
            this.rdbObjMaxYld.Text = "Maximise Portfolio Yield to Worst";
            this.toolTip1.SetToolTip(this.rdbObjMaxYld, "maximise the weighted-average Yield-to-Worst of the portfolio");
            this.rdbObjMaxYld.UseVisualStyleBackColor = true;
            // 
            // rdbObjMaxOAS
            // 
            this.rdbObjMaxOAS.AutoSize = true;
            this.rdbObjMaxOAS.Location = new System.Drawing.Point(16, 63);
            this.rdbObjMaxOAS.Margin = new System.Windows.Forms.Padding(4);
            this.rdbObjMaxOAS.Name = "rdbObjMaxOAS";
            this.rdbObjMaxOAS.Size = new System.Drawing.Size(173, 17);
            this.rdbObjMaxOAS.TabIndex = 2;
            this.rdbObjMaxOAS.TabStop = true;
            this.rdbObjMaxOAS.Text = "Maximise Portfolio OAS vs Swap";
            this.toolTip1.SetToolTip(this.rdbObjMaxOAS, "maximise the weighted-average OAS vs Swap of the portfolio");
            this.rdbObjMaxOAS.UseVisualStyleBackColor = true;
            // 
            // rdbMinTurnover
            // 
            this.rdbMinTurnover.AutoSize = true;
            this.rdbMinTurnover.Location = new System.Drawing.Point(16, 86);
            this.rdbMinTurnover.Margin = new System.Windows.Forms.Padding(4);
            this.rdbMinTurnover.Name = "rdbMinTurnover";
            this.rdbMinTurnover.Size = new System.Drawing.Size(113, 17);
            this.rdbMinTurnover.TabIndex = 3;
            this.rdbMinTurnover.TabStop = true;
            this.rdbMinTurnover.Text = "Minimise Turnover";
            this.toolTip1.SetToolTip(this.rdbMinTurnover, "keep as much of the current portfolio as the constraints allow");
            this.rdbMinTurnover.UseVisualStyleBackColor = true;
            // 
            // rdbObjOther
            // 
            this.rdbObjOther.AutoSize = true;
            this.rdbObjOther.Location = new System.Drawing.Point(16, 109);
            this.rdbObjOther.Margin = new System.Windows.Forms.Padding(4);
            this.rdbObjOther.Name = "rdbObjOther";
            this.rdbObjOther.Size = new System.Drawing.Size(53, 17);
            this.rdbObjOther.TabIndex = 4;
            this.rdbObjOther.TabStop = true;
            this.rdbObjOther.Text = "Other:";
            this.toolTip1.SetToolTip(this.rdbObjOther, "maximise or minimise another numeric column of the portfolio");
            this.rdbObjOther.UseVisualStyleBackColor = true;
            this.rdbObjOther.CheckedChanged += new System.EventHandler(this.rdbObjOther_CheckedChanged);
            // 
            // grpCPC
            // 
            this.grpCPC.Controls.Add(this.panel2);
            this.grpCPC.Controls.Add(this.tlpCPC);
            this.grpCPC.Location = new System.Drawing.Point(23, 256);
            this.grpCPC.Margin = new System.Windows.Forms.Padding(4);
            this.grpCPC.Name = "grpCPC";
            this.grpCPC.Padding = new System.Windows.Forms.Padding(4);
            this.grpCPC.Size = new System.Drawing.Size(778, 222);
            this.grpCPC.TabIndex = 7;
            this.grpCPC.TabStop = false;
            this.grpCPC.Text = "Common Portfolio Constraints - OPTIONAL";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdbMuteCPC);
            this.panel2.Controls.Add(this.rdbUseCPC);
            this.panel2.Location = new System.Drawing.Point(659, 184);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(119, 34);
            this.panel2.TabIndex = 46;
            // 
            // rdbMuteCPC
            // 
            this.rdbMuteCPC.AutoSize = true;
            this.rdbMuteCPC.Location = new System.Drawing.Point(47, 8);
            this.rdbMuteCPC.Margin = new System.Windows.Forms.Padding(4);
            this.rdbMuteCPC.Name = "rdbMuteCPC";
            this.rdbMuteCPC.Size = new System.Drawing.Size(63, 17);
            this.rdbMuteCPC.TabIndex = 1;
            this.rdbMuteCPC.TabStop = true;
            this.rdbMuteCPC.Text = "Not Use";
            this.rdbMuteCPC.UseVisualStyleBackColor = true;
            // 
            // rdbUseCPC
            // 
            this.rdbUseCPC.AutoSize = true;
            this.rdbUseCPC.Checked = true;
            this.rdbUseCPC.Location = new System.Drawing.Point(4, 8);
            this.rdbUseCPC.Margin = new System.Windows.Forms.Padding(4);
            this.rdbUseCPC.Name = "rdbUseCPC";
            this.rdbUseCPC.Size = new System.Drawing.Size(43, 17);
            this.rdbUseCPC.TabIndex = 0;
            this.rdbUseCPC.TabStop = true;
            this.rdbUseCPC.Text = "Use";
            this.rdbUseCPC.UseVisualStyleBackColor = true;
            this.rdbUseCPC.CheckedChanged += new System.EventHandler(this.rdbUseCPC_CheckedChanged);
            // 
            // tlpCPC
            // 
            this.tlpCPC.ColumnCount = 6;
            this.tlpCPC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.tlpCPC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tlpCPC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tlpCPC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpCPC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tlpCPC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCPC.Controls.Add(this.label83, 0, 5);
            this.tlpCPC.Controls.Add(this.label13, 3, 0);
            this.tlpCPC.Controls.Add(this.label9, 0, 0);
            this.tlpCPC.Controls.Add(this.txtConMinPortDur, 1, 0);
            this.tlpCPC.Controls.Add(this.label21, 0, 1);
            this.tlpCPC.Controls.Add(this.label22, 3, 1);
            this.tlpCPC.Controls.Add(this.label19, 0, 3);
            this.tlpCPC.Controls.Add(this.label20, 3, 3);
            this.tlpCPC.Controls.Add(this.label32, 3, 4);
            this.tlpCPC.Controls.Add(this.label31, 0, 4);
            this.tlpCPC.Controls.Add(this.txtConMaxNonIGWgt, 1, 4);
            this.tlpCPC.Controls.Add(this.txtConMaxPortDur, 4, 0);
            this.tlpCPC.Controls.Add(this.txtConMaxSubAssetsWgt, 4, 4);
            this.tlpCPC.Controls.Add(this.txtConMinPortYTW, 1, 5);
            this.tlpCPC.Controls.Add(this.label18, 2, 0);
            this.tlpCPC.Controls.Add(this.label85, 2, 4);
            this.tlpCPC.Controls.Add(this.label86, 2, 5);
            this.tlpCPC.Controls.Add(this.label87, 5, 0);
            this.tlpCPC.Controls.Add(this.label88, 5, 4);
            this.tlpCPC.Controls.Add(this.dtpMinMatAssets, 1, 1);
            this.tlpCPC.Controls.Add(this.dtpMaxMatAssets, 4, 1);
            this.tlpCPC.Controls.Add(this.cboMinRatPort, 1, 3);
            this.tlpCPC.Controls.Add(this.cboMinRatAssets, 4, 3);
            this.tlpCPC.Controls.Add(this.label84, 0, 2);
            this.tlpCPC.Controls.Add(this.txtConMinPortOAS, 1, 2);
            this.tlpCPC.Controls.Add(this.label89, 2, 2);
            this.tlpCPC.Controls.Add(this.label3, 3, 2);
            this.tlpCPC.Controls.Add(this.txtConMaxPortDTS, 4, 2);
            this.tlpCPC.Controls.Add(this.label117, 3, 5);
            this.tlpCPC.Controls.Add(this.txtConMinBondPrice, 4, 5);
            this.tlpCPC.Location = new System.Drawing.Point(9, 23);
            this.tlpCPC.Margin = new System.Windows.Forms.Padding(4);
            this.tlpCPC.Name = "tlpCPC";
            this.tlpCPC.RowCount = 6;
            this.tlpCPC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCPC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCPC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCPC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCPC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCPC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpCPC.Size = new System.Drawing.Size(760, 156);
            this.tlpCPC.TabIndex = 0;
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(4, 137);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(118, 13);
            this.label83.TabIndex = 20;
            this.label83.Text = "Minimum Portfolio YTW";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
        }
    }
}
