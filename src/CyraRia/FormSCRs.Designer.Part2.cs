/*
 * Lays out the SCR grid, where each cell pairs a label that has a tooltip with a value box.
 */
using Microsoft.VisualBasic.CompilerServices;
using CyraRia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace CyraRia
{
    public partial class FormSCRs : FormBase
    {
        /// <summary>
        /// Cells sit at x 4, 237 or 470, with rows 48 pixels apart; the resource manager supplies
        /// the long tooltips.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CyraRia.FormSCRs));


            // txtEqInfra
            this.txtEqInfra.Size = new System.Drawing.Size(48, 22);
            this.txtEqInfra.TabIndex = 9;
            // label58
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label58.Location = new System.Drawing.Point(116, 6);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(48, 28);
            this.label58.TabIndex = 9;
            this.label58.Text = "Infra Corp";
            this.label58.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label58, "Infrastructure Corporate equity, also enjoys some capital relief compared to norm" +
                    "al equities, but less so than Infrastructure Project equity");
            // label59
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label59.Location = new System.Drawing.Point(4, 6);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(48, 28);
            this.label59.TabIndex = 8;
            this.label59.Text = "Infra Project";
            this.label59.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label59, "Infrastructure Project equity, a special type under Solvency II that enjoys some " +
                    "capital relief");
            // tableLayoutPanel8
            this.tableLayoutPanel8.ColumnCount = 4;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel8.Controls.Add(this.txtSpdSCR, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(4, 52);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel8.TabIndex = 11;
            // txtSpdSCR
            this.txtSpdSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtSpdSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSpdSCR.Location = new System.Drawing.Point(138, 9);
            this.txtSpdSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpdSCR.Name = "txtSpdSCR";
            this.txtSpdSCR.Size = new System.Drawing.Size(59, 22);
            this.txtSpdSCR.TabIndex = 3;
            // label2
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 13);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Spread SCR";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label2, "Spread Solvency Capital Requirement - an aggregated value from the next four entr" +
                    "ies");
            // tableLayoutPanel9
            this.tableLayoutPanel9.ColumnCount = 4;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel9.Controls.Add(this.label60, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtSpdSec, 3, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtSpdCorp, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.label61, 0, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(237, 52);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel9.TabIndex = 13;
            // label60
            this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label60.Location = new System.Drawing.Point(116, 6);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(48, 28);
            this.label60.TabIndex = 9;
            this.label60.Text = "Spread Secur";
            this.label60.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label60, "Spread SCR from securitised positions");
            // txtSpdSec
            this.txtSpdSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtSpdSec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSpdSec.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSpdSec.Location = new System.Drawing.Point(172, 9);
            this.txtSpdSec.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpdSec.Name = "txtSpdSec";
            this.txtSpdSec.Size = new System.Drawing.Size(49, 22);
            this.txtSpdSec.TabIndex = 7;
            // txtSpdCorp
            this.txtSpdCorp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtSpdCorp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSpdCorp.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSpdCorp.Location = new System.Drawing.Point(60, 9);
            this.txtSpdCorp.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpdCorp.Name = "txtSpdCorp";
            this.txtSpdCorp.Size = new System.Drawing.Size(48, 22);
            this.txtSpdCorp.TabIndex = 5;
            // label61
            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label61.Location = new System.Drawing.Point(4, 6);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(48, 28);
            this.label61.TabIndex = 8;
            this.label61.Text = "Spread Bond";
            this.label61.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label61, "Spread SCR from credit bonds");
            // tableLayoutPanel12
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.Controls.Add(this.label66, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.txtSpdUpCds, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.label37, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.txtSpdDownCds, 3, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(470, 52);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel12.TabIndex = 15;
            // label66
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label66.Location = new System.Drawing.Point(4, 6);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(48, 28);
            this.label66.TabIndex = 8;
            this.label66.Text = "Spd Deri Up";
            this.label66.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label66, "Spread SCR from Credit Derivatives under the spread-up shock. ");
            // txtSpdUpCds
            this.txtSpdUpCds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtSpdUpCds.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSpdUpCds.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSpdUpCds.Location = new System.Drawing.Point(60, 9);
            this.txtSpdUpCds.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpdUpCds.Name = "txtSpdUpCds";
            this.txtSpdUpCds.Size = new System.Drawing.Size(48, 22);
            this.txtSpdUpCds.TabIndex = 9;
            // label37
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label37.Location = new System.Drawing.Point(116, 6);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 28);
            this.label37.TabIndex = 10;
            this.label37.Text = "Spd Deri Dn";
            this.label37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label37, "Spread SCR from Credit Derivatives under the spread-down shock. ");
            // txtSpdDownCds
            this.txtSpdDownCds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtSpdDownCds.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSpdDownCds.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSpdDownCds.Location = new System.Drawing.Point(172, 9);
            this.txtSpdDownCds.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpdDownCds.Name = "txtSpdDownCds";
            this.txtSpdDownCds.Size = new System.Drawing.Size(49, 22);
            this.txtSpdDownCds.TabIndex = 11;
            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.Controls.Add(this.txtIntRateSCR, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 100);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel1.TabIndex = 7;
            // txtIntRateSCR
            this.txtIntRateSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtIntRateSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIntRateSCR.Location = new System.Drawing.Point(138, 9);
            this.txtIntRateSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtIntRateSCR.Name = "txtIntRateSCR";
            this.txtIntRateSCR.Size = new System.Drawing.Size(59, 22);
            this.txtIntRateSCR.TabIndex = 2;
            // label3
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(26, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 28);
            this.label3.TabIndex = 3;
            this.label3.Text = "Interest Rate SCR";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label3, "Interest rate SCR from all fixed income assets. Only one of rate-up and rate-down" +
                    " shocks is used");
            // tableLayoutPanel14
            this.tableLayoutPanel14.ColumnCount = 4;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel14.Controls.Add(this.txtCurrSCR, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(237, 100);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel14.TabIndex = 19;
            // txtCurrSCR
            this.txtCurrSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtCurrSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrSCR.Location = new System.Drawing.Point(138, 9);
            this.txtCurrSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtCurrSCR.Name = "txtCurrSCR";
            this.txtCurrSCR.Size = new System.Drawing.Size(59, 22);
            this.txtCurrSCR.TabIndex = 2;
            // label6
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(26, 13);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "Currency SCR";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label6, "Currency risk solvency capital requirement");
            // tableLayoutPanel6
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel6.Controls.Add(this.txtPropSCR, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label8, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(470, 100);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel6.TabIndex = 9;
            // txtPropSCR
            this.txtPropSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtPropSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPropSCR.Location = new System.Drawing.Point(138, 9);
            this.txtPropSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtPropSCR.Name = "txtPropSCR";
            this.txtPropSCR.Size = new System.Drawing.Size(59, 22);
            this.txtPropSCR.TabIndex = 2;
            // label8
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(26, 13);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 14);
            this.label8.TabIndex = 6;
            this.label8.Text = "Property SCR";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label8, "Property solvency capital requirement");
            // tableLayoutPanel10
            this.tableLayoutPanel10.ColumnCount = 4;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel10.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.txtConcSCR, 2, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(4, 148);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel10.TabIndex = 17;
            // label4
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(26, 6);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 28);
            this.label4.TabIndex = 4;
            this.label4.Text = "Concentration Risk SCR";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label4, "Concentration risk solvency capital requirement. \r\nNormally only calculated at to" +
                    "tal Balance Sheet level");
            // txtConcSCR
            this.txtConcSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtConcSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtConcSCR.Location = new System.Drawing.Point(138, 9);
            this.txtConcSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtConcSCR.Name = "txtConcSCR";
            this.txtConcSCR.Size = new System.Drawing.Size(59, 22);
            this.txtConcSCR.TabIndex = 2;
            // tableLayoutPanel7
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel7.Controls.Add(this.txtMktSCR, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.label7, 1, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(237, 148);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel7.TabIndex = 21;
            // txtMktSCR
            this.txtMktSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtMktSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMktSCR.Location = new System.Drawing.Point(138, 9);
            this.txtMktSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtMktSCR.Name = "txtMktSCR";
            this.txtMktSCR.Size = new System.Drawing.Size(59, 22);
            this.txtMktSCR.TabIndex = 2;
            // label7
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(26, 6);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 28);
            this.label7.TabIndex = 6;
            this.label7.Text = "Total Market Risk SCR";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label7, "Total market risk SCR - an aggregate of equity, property, spread, interest rate, " +
                    "concentration and currency risks");
            // tableLayoutPanel15
            this.tableLayoutPanel15.ColumnCount = 4;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel15.Controls.Add(this.txtDivBen, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblDivBen, 1, 0);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(470, 148);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel15.TabIndex = 23;
            // txtDivBen
            this.txtDivBen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtDivBen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDivBen.Location = new System.Drawing.Point(138, 9);
            this.txtDivBen.Margin = new System.Windows.Forms.Padding(4);
            this.txtDivBen.Name = "txtDivBen";
            this.txtDivBen.Size = new System.Drawing.Size(59, 22);
            this.txtDivBen.TabIndex = 2;
            // lblDivBen
            this.lblDivBen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblDivBen.AutoSize = true;
            this.lblDivBen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivBen.Location = new System.Drawing.Point(26, 6);
            this.lblDivBen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDivBen.Name = "lblDivBen";
            this.lblDivBen.Size = new System.Drawing.Size(104, 28);
            this.lblDivBen.TabIndex = 1;
            this.lblDivBen.Text = "Diversification Benefit";
            this.lblDivBen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.lblDivBen, "Diversification Benefit - the difference between the arithmetic sum of the individ" +
                    "ual risk capital and the total market risk SCR");
            // tableLayoutPanel11
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel11.Controls.Add(this.txtCDSCR, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(4, 196);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel11.TabIndex = 25;
            // txtCDSCR
            this.txtCDSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtCDSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCDSCR.Location = new System.Drawing.Point(138, 9);
            this.txtCDSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtCDSCR.Name = "txtCDSCR";
            this.txtCDSCR.Size = new System.Drawing.Size(59, 22);
            this.txtCDSCR.TabIndex = 2;
            // label5
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(26, 6);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 28);
            this.label5.TabIndex = 5;
            this.label5.Text = "Counterparty Default SCR";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label5, "Counterparty Default SCR - an aggregated value from the next two entries");
            // tableLayoutPanel13
            this.tableLayoutPanel13.ColumnCount = 4;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel13.Controls.Add(this.txtType1CDSCR, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.label67, 1, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(237, 196);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel13.TabIndex = 27;
            // txtType1CDSCR
            this.txtType1CDSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtType1CDSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtType1CDSCR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtType1CDSCR.Location = new System.Drawing.Point(138, 9);
            this.txtType1CDSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtType1CDSCR.Name = "txtType1CDSCR";
            this.txtType1CDSCR.Size = new System.Drawing.Size(59, 22);
            this.txtType1CDSCR.TabIndex = 4;
            // label67
            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label67.Location = new System.Drawing.Point(26, 6);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(104, 28);
            this.label67.TabIndex = 8;
            this.label67.Text = "Type 1 Default SCR";
            this.label67.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label67, "Type 1 Counterparty Default Risk SCR");
            // tableLayoutPanel4
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel4.Controls.Add(this.txtType2CDSCR, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label65, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(470, 196);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(225, 40);
            this.tableLayoutPanel4.TabIndex = 32;
            // txtType2CDSCR
            this.txtType2CDSCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtType2CDSCR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtType2CDSCR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtType2CDSCR.Location = new System.Drawing.Point(138, 9);
            this.txtType2CDSCR.Margin = new System.Windows.Forms.Padding(4);
            this.txtType2CDSCR.Name = "txtType2CDSCR";
            this.txtType2CDSCR.Size = new System.Drawing.Size(59, 22);
            this.txtType2CDSCR.TabIndex = 6;
            // label65
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label65.Location = new System.Drawing.Point(26, 6);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(104, 28);
            this.label65.TabIndex = 9;
            this.label65.Text = "Type 2 Default SCR";
            this.label65.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label65, "Type 2 Counterparty Default Risk SCR");
            // tlpPDprob
            this.tlpPDprob.ColumnCount = 4;
            this.tlpPDprob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPDprob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPDprob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPDprob.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPDprob.Controls.Add(this.txtPDprob, 2, 0);
            this.tlpPDprob.Controls.Add(this.label108, 1, 0);
            this.tlpPDprob.Location = new System.Drawing.Point(4, 244);
            this.tlpPDprob.Margin = new System.Windows.Forms.Padding(4);
            this.tlpPDprob.Name = "tlpPDprob";
            this.tlpPDprob.RowCount = 1;
            this.tlpPDprob.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPDprob.Size = new System.Drawing.Size(225, 40);
            this.tlpPDprob.TabIndex = 34;
            // txtPDprob
            this.txtPDprob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtPDprob.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPDprob.Location = new System.Drawing.Point(138, 9);
            this.txtPDprob.Margin = new System.Windows.Forms.Padding(4);
            this.txtPDprob.Name = "txtPDprob";
            this.txtPDprob.Size = new System.Drawing.Size(59, 22);
            this.txtPDprob.TabIndex = 6;
            // label108
            this.label108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(26, 6);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(104, 28);
            this.label108.TabIndex = 7;
            this.label108.Text = "Probability of Default";
            this.label108.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label108, resources.GetString("label108.ToolTip"));
            // tlpPDpct
            this.tlpPDpct.ColumnCount = 4;
            this.tlpPDpct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPDpct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPDpct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPDpct.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPDpct.Controls.Add(this.txtPDpct, 2, 0);
            this.tlpPDpct.Controls.Add(this.label112, 1, 0);
            this.tlpPDpct.Location = new System.Drawing.Point(237, 244);
            this.tlpPDpct.Margin = new System.Windows.Forms.Padding(4);
            this.tlpPDpct.Name = "tlpPDpct";
            this.tlpPDpct.RowCount = 1;
            this.tlpPDpct.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPDpct.Size = new System.Drawing.Size(225, 40);
            this.tlpPDpct.TabIndex = 36;
            // txtPDpct
            this.txtPDpct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtPDpct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPDpct.Location = new System.Drawing.Point(138, 9);
            this.txtPDpct.Margin = new System.Windows.Forms.Padding(4);
            this.txtPDpct.Name = "txtPDpct";
            this.txtPDpct.Size = new System.Drawing.Size(59, 22);
            this.txtPDpct.TabIndex = 6;
            // label112
            this.label112.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(26, 6);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(104, 28);
            this.label112.TabIndex = 7;
            this.label112.Text = "Probability of Default (bps)";
            this.label112.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label112, resources.GetString("label112.ToolTip"));
            // tlpCoD
            this.tlpCoD.ColumnCount = 4;
            this.tlpCoD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpCoD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpCoD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpCoD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpCoD.Controls.Add(this.txtCoD, 2, 0);
            this.tlpCoD.Controls.Add(this.label109, 1, 0);
            this.tlpCoD.Location = new System.Drawing.Point(470, 244);
            this.tlpCoD.Margin = new System.Windows.Forms.Padding(4);
            this.tlpCoD.Name = "tlpCoD";
            this.tlpCoD.RowCount = 1;
            this.tlpCoD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCoD.Size = new System.Drawing.Size(225, 40);
            this.tlpCoD.TabIndex = 38;
            // txtCoD
            this.txtCoD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtCoD.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCoD.Location = new System.Drawing.Point(138, 9);
            this.txtCoD.Margin = new System.Windows.Forms.Padding(4);
            this.txtCoD.Name = "txtCoD";
            this.txtCoD.Size = new System.Drawing.Size(59, 22);
            this.txtCoD.TabIndex = 6;
            // label109
            this.label109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(26, 6);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(104, 28);
            this.label109.TabIndex = 7;
            this.label109.Text = "Cost of Downgrade (bps)";
            this.label109.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label109, "Cost of Downgrade - relates to corporate bonds under Matching Adjustment Calculat" +
                    "ion");
            // tlpLTAS
            this.tlpLTAS.ColumnCount = 4;
            this.tlpLTAS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpLTAS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLTAS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpLTAS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpLTAS.Controls.Add(this.txtLTAS, 2, 0);
            this.tlpLTAS.Controls.Add(this.label110, 1, 0);
            this.tlpLTAS.Location = new System.Drawing.Point(4, 292);
            this.tlpLTAS.Margin = new System.Windows.Forms.Padding(4);
            this.tlpLTAS.Name = "tlpLTAS";
            this.tlpLTAS.RowCount = 1;
            this.tlpLTAS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLTAS.Size = new System.Drawing.Size(225, 40);
            this.tlpLTAS.TabIndex = 40;
            // txtLTAS
            this.txtLTAS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtLTAS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLTAS.Location = new System.Drawing.Point(138, 9);
            this.txtLTAS.Margin = new System.Windows.Forms.Padding(4);
            this.txtLTAS.Name = "txtLTAS";
            this.txtLTAS.Size = new System.Drawing.Size(59, 22);
            this.txtLTAS.TabIndex = 6;
            // label110
            this.label110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(26, 6);
            this.label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(104, 28);
            this.label110.TabIndex = 7;
            this.label110.Text = "Long-Term Aver. Spd (bps)";
            this.label110.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip1.SetToolTip(this.label110, "Relates to Matching Adjustment Calculation");
            // tlpFS
            this.tlpFS.ColumnCount = 4;
            this.tlpFS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpFS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpFS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpFS.Controls.Add(this.txtFS, 2, 0);
            this.tlpFS.Controls.Add(this.label111, 1, 0);
            this.tlpFS.Controls.Add(this.btnCheckFS, 3, 0);
            this.tlpFS.Location = new System.Drawing.Point(237, 292);
            this.tlpFS.Margin = new System.Windows.Forms.Padding(4);
            this.tlpFS.Name = "tlpFS";
            this.tlpFS.RowCount = 1;
            this.tlpFS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFS.Size = new System.Drawing.Size(225, 40);
            this.tlpFS.TabIndex = 42;
            // txtFS
            this.txtFS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtFS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFS.Location = new System.Drawing.Point(138, 9);
            this.txtFS.Margin = new System.Windows.Forms.Padding(4);
            this.txtFS.Name = "txtFS";
            this.txtFS.Size = new System.Drawing.Size(59, 22);
            this.txtFS.TabIndex = 6;
            // label111
            this.label111.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(26, 6);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(104, 28);
        }
    }
}
