namespace CyraRia
{
    partial class FormPort
    {
        private void InitializeComponentPart3()
        {
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 28);
            this.label15.TabIndex = 0;
            this.label15.Text = "EffDur Port";
            this.toolTip1.SetToolTip(this.label15, "Average Effective Duration ( = (MVyield_down - MVyield_up)/(2*Δyield)) of the p" +
        "ortfolio");
            // 
            // txtPortEffDur
            // 
            this.txtPortEffDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEffDur.Location = new System.Drawing.Point(64, 6);
            this.txtPortEffDur.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEffDur.Name = "txtPortEffDur";
            this.txtPortEffDur.Size = new System.Drawing.Size(82, 22);
            this.txtPortEffDur.TabIndex = 1;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 3;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel14.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.txtPortConvex, 1, 0);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(4, 130);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel14.TabIndex = 30;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 3);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 28);
            this.label16.TabIndex = 0;
            this.label16.Text = "Convex Port";
            this.toolTip1.SetToolTip(this.label16, "Average Convexity (cashflow-weighed) of the portfolio");
            // 
            // txtPortConvex
            // 
            this.txtPortConvex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortConvex.Location = new System.Drawing.Point(64, 6);
            this.txtPortConvex.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortConvex.Name = "txtPortConvex";
            this.txtPortConvex.Size = new System.Drawing.Size(82, 22);
            this.txtPortConvex.TabIndex = 1;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 3;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel15.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.txtPortEffConvex, 1, 0);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(187, 130);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel15.TabIndex = 31;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 3);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 28);
            this.label17.TabIndex = 0;
            this.label17.Text = "Eff Convex";
            this.toolTip1.SetToolTip(this.label17, "Average Effective Convexity ( = (Durationyield_down - Durationyield_up)/Δyield)" +
        " of the portfolio");
            // 
            // txtPortEffConvex
            // 
            this.txtPortEffConvex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEffConvex.Location = new System.Drawing.Point(64, 6);
            this.txtPortEffConvex.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEffConvex.Name = "txtPortEffConvex";
            this.txtPortEffConvex.Size = new System.Drawing.Size(82, 22);
            this.txtPortEffConvex.TabIndex = 1;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 3;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel16.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.txtFIMacDur, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.checkBox14, 2, 0);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(370, 130);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel16.TabIndex = 32;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 3);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 28);
            this.label18.TabIndex = 0;
            this.label18.Text = "MacDur FI";
            this.toolTip1.SetToolTip(this.label18, "Average Macaulay Duration of the fixed income assets within the portfolio");
            // 
            // txtFIMacDur
            // 
            this.txtFIMacDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFIMacDur.Location = new System.Drawing.Point(64, 6);
            this.txtFIMacDur.Margin = new System.Windows.Forms.Padding(4);
            this.txtFIMacDur.Name = "txtFIMacDur";
            this.txtFIMacDur.Size = new System.Drawing.Size(82, 22);
            this.txtFIMacDur.TabIndex = 1;
            // 
            // checkBox14
            // 
            this.checkBox14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(155, 10);
            this.checkBox14.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(15, 14);
            this.checkBox14.TabIndex = 3;
            this.checkBox14.Tag = "ID, MacaulayDuration";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 3;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel17.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.txtFIModDur, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.chkModDurFI, 2, 0);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(553, 130);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel17.TabIndex = 33;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 3);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 28);
            this.label19.TabIndex = 0;
            this.label19.Text = "ModDur FI";
            this.toolTip1.SetToolTip(this.label19, "Average Modified Duration of the fixed income assets within the portfolio");
            // 
            // txtFIModDur
            // 
            this.txtFIModDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFIModDur.Location = new System.Drawing.Point(64, 6);
            this.txtFIModDur.Margin = new System.Windows.Forms.Padding(4);
            this.txtFIModDur.Name = "txtFIModDur";
            this.txtFIModDur.Size = new System.Drawing.Size(82, 22);
            this.txtFIModDur.TabIndex = 1;
            // 
            // chkModDurFI
            // 
            this.chkModDurFI.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkModDurFI.AutoSize = true;
            this.chkModDurFI.Location = new System.Drawing.Point(155, 10);
            this.chkModDurFI.Margin = new System.Windows.Forms.Padding(4);
            this.chkModDurFI.Name = "chkModDurFI";
            this.chkModDurFI.Size = new System.Drawing.Size(15, 14);
            this.chkModDurFI.TabIndex = 3;
            this.chkModDurFI.Tag = "ID, ModifiedDuration";
            this.chkModDurFI.UseVisualStyleBackColor = true;
            this.chkModDurFI.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 3;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel18.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.txtFIEffDur, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.checkBox16, 2, 0);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(4, 172);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel18.TabIndex = 34;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 3);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 28);
            this.label20.TabIndex = 0;
            this.label20.Text = "EffDur FI";
            this.toolTip1.SetToolTip(this.label20, "Average Effective Duration of the fixed income assets within the portfolio");
            // 
            // txtFIEffDur
            // 
            this.txtFIEffDur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFIEffDur.Location = new System.Drawing.Point(64, 6);
            this.txtFIEffDur.Margin = new System.Windows.Forms.Padding(4);
            this.txtFIEffDur.Name = "txtFIEffDur";
            this.txtFIEffDur.Size = new System.Drawing.Size(82, 22);
            this.txtFIEffDur.TabIndex = 1;
            // 
            // checkBox16
            // 
            this.checkBox16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(155, 10);
            this.checkBox16.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(15, 14);
            this.checkBox16.TabIndex = 3;
            this.checkBox16.Tag = "ID, EffectiveDuration";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel19.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.txtFIConvex, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.checkBox17, 2, 0);
            this.tableLayoutPanel19.Location = new System.Drawing.Point(187, 172);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel19.TabIndex = 35;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 3);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 28);
            this.label21.TabIndex = 0;
            this.label21.Text = "Convex FI";
            this.toolTip1.SetToolTip(this.label21, "Average Convexity of the fixed income assets within the portfolio");
            // 
            // txtFIConvex
            // 
            this.txtFIConvex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFIConvex.Location = new System.Drawing.Point(64, 6);
            this.txtFIConvex.Margin = new System.Windows.Forms.Padding(4);
            this.txtFIConvex.Name = "txtFIConvex";
            this.txtFIConvex.Size = new System.Drawing.Size(82, 22);
            this.txtFIConvex.TabIndex = 1;
            // 
            // checkBox17
            // 
            this.checkBox17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(155, 10);
            this.checkBox17.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(15, 14);
            this.checkBox17.TabIndex = 3;
            this.checkBox17.Tag = "ID, Convexity";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 3;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel20.Controls.Add(this.label22, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.txtFIEffConvex, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.checkBox18, 2, 0);
            this.tableLayoutPanel20.Location = new System.Drawing.Point(370, 172);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel20.TabIndex = 36;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 3);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 28);
            this.label22.TabIndex = 0;
            this.label22.Text = "EffConv FI";
            this.toolTip1.SetToolTip(this.label22, "Average Effective Convexity of the fixed income assets within the portfolio");
            // 
            // txtFIEffConvex
            // 
            this.txtFIEffConvex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFIEffConvex.Location = new System.Drawing.Point(64, 6);
            this.txtFIEffConvex.Margin = new System.Windows.Forms.Padding(4);
            this.txtFIEffConvex.Name = "txtFIEffConvex";
            this.txtFIEffConvex.Size = new System.Drawing.Size(82, 22);
            this.txtFIEffConvex.TabIndex = 1;
            // 
            // checkBox18
            // 
            this.checkBox18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(155, 10);
            this.checkBox18.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(15, 14);
            this.checkBox18.TabIndex = 3;
            this.checkBox18.Tag = "ID, EffectiveConvexity";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 3;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel23.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.txtPortFIYld, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.chkYld, 2, 0);
            this.tableLayoutPanel23.Location = new System.Drawing.Point(553, 172);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel23.TabIndex = 40;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 10);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(33, 14);
            this.label25.TabIndex = 0;
            this.label25.Text = "Yield";
            this.toolTip1.SetToolTip(this.label25, "Average Yield of fixed income assets in the portfolio, taking into account any F" +
        "X hedging costs and hedge ratio");
            // 
            // txtPortFIYld
            // 
            this.txtPortFIYld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortFIYld.Location = new System.Drawing.Point(64, 6);
            this.txtPortFIYld.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortFIYld.Name = "txtPortFIYld";
            this.txtPortFIYld.Size = new System.Drawing.Size(82, 22);
            this.txtPortFIYld.TabIndex = 1;
            // 
            // chkYld
            // 
            this.chkYld.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkYld.AutoSize = true;
            this.chkYld.Location = new System.Drawing.Point(155, 10);
            this.chkYld.Margin = new System.Windows.Forms.Padding(4);
            this.chkYld.Name = "chkYld";
            this.chkYld.Size = new System.Drawing.Size(15, 14);
            this.chkYld.TabIndex = 4;
            this.chkYld.Tag = "ID, Yield, Yield_PC";
            this.chkYld.UseVisualStyleBackColor = true;
            this.chkYld.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            //
            // tableLayoutPanel63
            //
            this.tableLayoutPanel63.ColumnCount = 3;
            this.tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel63.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel63.Controls.Add(this.label76, 0, 0);
            this.tableLayoutPanel63.Controls.Add(this.txtPortOAS, 1, 0);
            this.tableLayoutPanel63.Controls.Add(this.checkBox48, 2, 0);
            this.tableLayoutPanel63.Location = new System.Drawing.Point(4, 214);
            this.tableLayoutPanel63.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel63.Name = "tableLayoutPanel63";
            this.tableLayoutPanel63.RowCount = 1;
            this.tableLayoutPanel63.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel63.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel63.TabIndex = 41;
            //
            // label76
            //
            this.label76.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(4, 10);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(31, 14);
            this.label76.TabIndex = 0;
            this.label76.Text = "OAS";
            this.toolTip1.SetToolTip(this.label76, "Option-adjusted spread, taking into account any FX hedging costs and hedge ratio" +
        "");
            //
            // txtPortOAS
            this.txtPortOAS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortOAS.Location = new System.Drawing.Point(64, 6);
            this.txtPortOAS.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortOAS.Name = "txtPortOAS";
            this.txtPortOAS.Size = new System.Drawing.Size(82, 22);
            this.txtPortOAS.TabIndex = 1;
            // 
            // checkBox48
            // 
            this.checkBox48.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox48.AutoSize = true;
            this.checkBox48.Location = new System.Drawing.Point(155, 10);
            this.checkBox48.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Size = new System.Drawing.Size(15, 14);
            this.checkBox48.TabIndex = 4;
            this.checkBox48.Tag = "ID, SpreadOverRFR";
            this.checkBox48.UseVisualStyleBackColor = true;
            this.checkBox48.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            //
            // tableLayoutPanel103
            //
            this.tableLayoutPanel103.ColumnCount = 3;
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel103.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel103.Controls.Add(this.label107, 0, 0);
            this.tableLayoutPanel103.Controls.Add(this.txtPortWAL, 1, 0);
            this.tableLayoutPanel103.Controls.Add(this.checkBox2, 2, 0);
            this.tableLayoutPanel103.Location = new System.Drawing.Point(187, 214);
            this.tableLayoutPanel103.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel103.Name = "tableLayoutPanel103";
            this.tableLayoutPanel103.RowCount = 1;
            this.tableLayoutPanel103.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel103.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel103.TabIndex = 42;
            //
            // label107
            //
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(4, 10);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(33, 14);
            this.label107.TabIndex = 0;
            this.label107.Text = "WAL";
            this.toolTip1.SetToolTip(this.label107, " \"Weighted Average Life\", similar to duration but cashflows are undiscounted in" +
        " the calculation. Also called \"Effective Maturity\"");
            //
            // txtPortWAL
            //
            this.txtPortWAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortWAL.Location = new System.Drawing.Point(64, 6);
            this.txtPortWAL.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortWAL.Name = "txtPortWAL";
            this.txtPortWAL.Size = new System.Drawing.Size(82, 22);
            this.txtPortWAL.TabIndex = 1;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(155, 10);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Tag = "ID, WAL";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            //
            // tabSII
            // 
            this.tabSII.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabSII.Controls.Add(this.flowLayoutPanel3);
            this.tabSII.Controls.Add(this.ChartSII);
            this.tabSII.Location = new System.Drawing.Point(4, 23);
            this.tabSII.Margin = new System.Windows.Forms.Padding(4);
            this.tabSII.Name = "tabSII";
            this.tabSII.Size = new System.Drawing.Size(780, 316);
            this.tabSII.TabIndex = 2;
            this.tabSII.Text = "SII";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel24);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel25);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel26);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel27);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel28);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel29);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel30);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel31);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel32);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel81);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel35);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel36);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel37);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel38);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel39);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel40);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel41);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel42);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel43);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel44);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel73);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel21);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel22);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, -1);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(772, 217);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 3;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel24.Controls.Add(this.label26, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.txtPortEqSCR, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.checkBox6, 2, 0);
            this.tableLayoutPanel24.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel24.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 3);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(45, 28);
            this.label26.TabIndex = 0;
            this.label26.Text = "Equity SCR";
            this.toolTip1.SetToolTip(this.label26, "The Equity Solvency Capital Requirement - an aggregated value from the next fou" +
        "r entries");
            // 
            // txtPortEqSCR
            // 
            this.txtPortEqSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEqSCR.Location = new System.Drawing.Point(64, 6);
            this.txtPortEqSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEqSCR.Name = "txtPortEqSCR";
            this.txtPortEqSCR.Size = new System.Drawing.Size(82, 22);
            this.txtPortEqSCR.TabIndex = 1;
            // 
            // checkBox6
            // 
            this.checkBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(155, 10);
            this.checkBox6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 2;
            this.checkBox6.Tag = "ID, EqSCR";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.ColumnCount = 3;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel25.Controls.Add(this.label27, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.txtPortEqType1SCR, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.checkBox7, 2, 0);
            this.tableLayoutPanel25.Location = new System.Drawing.Point(187, 4);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel25.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 3);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 28);
            this.label27.TabIndex = 0;
            this.label27.Text = "Equity Type 1";
            this.toolTip1.SetToolTip(this.label27, "Mainly Developed Market Traded Equities; also some special PE funds");
            // 
            // txtPortEqType1SCR
            // 
            this.txtPortEqType1SCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEqType1SCR.Location = new System.Drawing.Point(64, 6);
            this.txtPortEqType1SCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEqType1SCR.Name = "txtPortEqType1SCR";
            this.txtPortEqType1SCR.Size = new System.Drawing.Size(82, 22);
            this.txtPortEqType1SCR.TabIndex = 1;
            // 
            // checkBox7
            // 
            this.checkBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(155, 10);
            this.checkBox7.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 3;
            this.checkBox7.Tag = "ID, EqType1SCR";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 3;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel26.Controls.Add(this.label28, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.txtPortEqType2SCR, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.checkBox8, 2, 0);
            this.tableLayoutPanel26.Location = new System.Drawing.Point(370, 4);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel26.TabIndex = 9;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 3);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 28);
            this.label28.TabIndex = 2;
            this.label28.Text = "Equity Type 2";
            this.toolTip1.SetToolTip(this.label28, "Emerging Market equities, Hedge Funds and most Private Equities");
            // 
            // txtPortEqType2SCR
            // 
            this.txtPortEqType2SCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEqType2SCR.Location = new System.Drawing.Point(64, 6);
            this.txtPortEqType2SCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEqType2SCR.Name = "txtPortEqType2SCR";
            this.txtPortEqType2SCR.Size = new System.Drawing.Size(82, 22);
            this.txtPortEqType2SCR.TabIndex = 1;
            // 
            // checkBox8
            // 
            this.checkBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(155, 10);
            this.checkBox8.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 3;
            this.checkBox8.Tag = "ID, EqType2SCR";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.ColumnCount = 3;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel27.Controls.Add(this.label29, 0, 0);
            this.tableLayoutPanel27.Controls.Add(this.txtPortEqInfraSCR, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.checkBox9, 2, 0);
            this.tableLayoutPanel27.Location = new System.Drawing.Point(553, 4);
            this.tableLayoutPanel27.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 1;
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel27.TabIndex = 11;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 3);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 28);
            this.label29.TabIndex = 2;
            this.label29.Text = "Infra Proj";
            this.toolTip1.SetToolTip(this.label29, "Infrastructure Project equity, a special type under Solvency II that enjoys some" +
        " capital relief");
            // 
            // txtPortEqInfraSCR
            // 
            this.txtPortEqInfraSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEqInfraSCR.Location = new System.Drawing.Point(64, 6);
            this.txtPortEqInfraSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEqInfraSCR.Name = "txtPortEqInfraSCR";
            this.txtPortEqInfraSCR.Size = new System.Drawing.Size(82, 22);
            this.txtPortEqInfraSCR.TabIndex = 1;
            // 
            // checkBox9
            // 
            this.checkBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(155, 10);
            this.checkBox9.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 3;
            this.checkBox9.Tag = "ID, EqInfraSCR";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 3;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel28.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.txtPortEqInfraCorpSCR, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.checkBox23, 2, 0);
            this.tableLayoutPanel28.Location = new System.Drawing.Point(4, 46);
            this.tableLayoutPanel28.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel28.TabIndex = 13;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 3);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 28);
            this.label30.TabIndex = 2;
            this.label30.Text = "Infra Corp";
            this.toolTip1.SetToolTip(this.label30, "Infrastructure Corporate equity, also enjoys some capital relief compared to nor" +
        "mal equities, but less so than Infrastructure Project equity");
            // 
            // txtPortEqInfraCorpSCR
            // 
            this.txtPortEqInfraCorpSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortEqInfraCorpSCR.Location = new System.Drawing.Point(64, 6);
            this.txtPortEqInfraCorpSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortEqInfraCorpSCR.Name = "txtPortEqInfraCorpSCR";
            this.txtPortEqInfraCorpSCR.Size = new System.Drawing.Size(82, 22);
            this.txtPortEqInfraCorpSCR.TabIndex = 1;
            // 
            // checkBox23
            // 
            this.checkBox23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(155, 10);
            this.checkBox23.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(15, 14);
            this.checkBox23.TabIndex = 4;
            this.checkBox23.Tag = "ID, EqInfraCorpSCR";
            this.checkBox23.UseVisualStyleBackColor = true;
            this.checkBox23.CheckedChanged += new System.EventHandler(this.AddDataColumn);
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 3;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel29.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.txtPortSpdSCR, 1, 0);
            this.tableLayoutPanel29.Controls.Add(this.chkSpdSCRCol, 2, 0);
            this.tableLayoutPanel29.Location = new System.Drawing.Point(187, 46);
            this.tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(175, 34);
            this.tableLayoutPanel29.TabIndex = 15;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(4, 3);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(49, 28);
            this.label31.TabIndex = 0;
            this.label31.Text = "Spread SCR";
            this.toolTip1.SetToolTip(this.label31, "Spread Solvency Capital Requirement - an aggregated value from the next four ent" +
        "ries");
            // 
            // txtPortSpdSCR
            // 
            this.txtPortSpdSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortSpdSCR.Location = new System.Drawing.Point(64, 6);
            this.txtPortSpdSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtPortSpdSCR.Name = "txtPortSpdSCR";
            this.txtPortSpdSCR.Size = new System.Drawing.Size(82, 22);
            this.txtPortSpdSCR.TabIndex = 1;
            // 
            // chkSpdSCRCol
            // 
            this.chkSpdSCRCol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkSpdSCRCol.AutoSize = true;
            this.chkSpdSCRCol.Location = new System.Drawing.Point(155, 10);
            this.chkSpdSCRCol.Margin = new System.Windows.Forms.Padding(4);
        }
    }
}
