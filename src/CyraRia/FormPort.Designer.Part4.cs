/*
 * Lays out part of the portfolio form as small three-column panels, most pairing a label and value
 * box with a checkbox whose Tag lists columns for AddDataColumn.
 */
#pragma warning disable IDE1006, CA1416
using System.Drawing;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Identity.Client;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

namespace CyraRia {
	public partial class FormPort : FormBase {
		/// <summary>
		/// Only sets properties on existing control fields, so those fields must be created before
		/// this runs.
		/// </summary>
		private void InitializeComponentPart4() {
			ChartArea chartArea1 = new ChartArea();
			chkSpdSCRCol.Name = "chkSpdSCRCol";
			chkSpdSCRCol.Size = new Size(15, 14);
			chkSpdSCRCol.TabIndex = 4;
			chkSpdSCRCol.Tag = "ID, SpdSCR";
			chkSpdSCRCol.UseVisualStyleBackColor = true;
			chkSpdSCRCol.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// label32
			//
			label32.Anchor = AnchorStyles.Left;
			label32.AutoSize = true;
			label32.Location = new Point(4, 3);
			label32.Margin = new Padding(4, 0, 4, 0);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(39, 28);
			label32.TabIndex = 0;
			label32.Text = "Bond Spd";
			toolTip1.SetToolTip(label32, "Spread SCR from credit bonds");
			//
			// txtPortSpdBondSCR
			//
			txtPortSpdBondSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortSpdBondSCR.Location = new Point(64, 6);
			txtPortSpdBondSCR.Margin = new Padding(4);
			txtPortSpdBondSCR.Name = "txtPortSpdBondSCR";
			txtPortSpdBondSCR.Size = new System.Drawing.Size(82, 22);
			txtPortSpdBondSCR.TabIndex = 1;
			//
			// checkBox25
			//
			checkBox25.Anchor = AnchorStyles.None;
			checkBox25.AutoSize = true;
			checkBox25.Location = new Point(155, 10);
			checkBox25.Margin = new Padding(4);
			checkBox25.Name = "checkBox25";
			checkBox25.Size = new Size(15, 14);
			checkBox25.TabIndex = 4;
			checkBox25.Tag = "ID, SpdBondSCR";
			checkBox25.UseVisualStyleBackColor = true;
			checkBox25.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel30
			//
			tableLayoutPanel30.ColumnCount = 3;
			tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel30.Controls.Add(label32, 0, 0);
			tableLayoutPanel30.Controls.Add(txtPortSpdBondSCR, 1, 0);
			tableLayoutPanel30.Controls.Add(checkBox25, 2, 0);
			tableLayoutPanel30.Location = new Point(370, 46);
			tableLayoutPanel30.Margin = new Padding(4);
			tableLayoutPanel30.Name = "tableLayoutPanel30";
			tableLayoutPanel30.RowCount = 1;
			tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel30.Size = new Size(175, 34);
			tableLayoutPanel30.TabIndex = 17;
			//
			// label33
			//
			label33.Anchor = AnchorStyles.Left;
			label33.AutoSize = true;
			label33.Location = new Point(4, 3);
			label33.Margin = new Padding(4, 0, 4, 0);
			label33.Name = "label33";
			label33.Size = new Size(44, 28);
			label33.TabIndex = 0;
			label33.Text = "Securi Spd";
			toolTip1.SetToolTip(label33, "Spread SCR from securitised positions");
			//
			// txtPortSpdSecuritisedSCR
			//
			txtPortSpdSecuritisedSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortSpdSecuritisedSCR.Location = new Point(64, 6);
			txtPortSpdSecuritisedSCR.Margin = new Padding(4);
			txtPortSpdSecuritisedSCR.Name = "txtPortSpdSecuritisedSCR";
			txtPortSpdSecuritisedSCR.Size = new Size(82, 22);
			txtPortSpdSecuritisedSCR.TabIndex = 1;
			//
			// checkBox26
			//
			checkBox26.Anchor = AnchorStyles.None;
			checkBox26.AutoSize = true;
			checkBox26.Location = new Point(155, 10);
			checkBox26.Margin = new Padding(4);
			checkBox26.Name = "checkBox26";
			checkBox26.Size = new Size(15, 14);
			checkBox26.TabIndex = 4;
			checkBox26.Tag = "ID, SpdSecuritisedSCR";
			checkBox26.UseVisualStyleBackColor = true;
			checkBox26.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel31
			//
			tableLayoutPanel31.ColumnCount = 3;
			tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel31.Controls.Add(label33, 0, 0);
			tableLayoutPanel31.Controls.Add(txtPortSpdSecuritisedSCR, 1, 0);
			tableLayoutPanel31.Controls.Add(checkBox26, 2, 0);
			tableLayoutPanel31.Location = new Point(553, 46);
			tableLayoutPanel31.Margin = new Padding(4);
			tableLayoutPanel31.Name = "tableLayoutPanel31";
			tableLayoutPanel31.RowCount = 1;
			tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel31.Size = new Size(175, 34);
			tableLayoutPanel31.TabIndex = 19;
			//
			// label34
			//
			label34.Anchor = AnchorStyles.Left;
			label34.AutoSize = true;
			label34.Location = new Point(4, 3);
			label34.Margin = new Padding(4, 0, 4, 0);
			label34.Name = "label34";
			label34.Size = new Size(43, 28);
			label34.TabIndex = 0;
			label34.Text = "Deriv SpdUp";
			toolTip1.SetToolTip(label34, "Spread SCR from Credit Default Swaps under the spread-up shock. Only one of spread-up and spread-down shocks is used");
			//
			// txtPortSpdCreditDerivativesUpSCR
			//
			txtPortSpdCreditDerivativesUpSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortSpdCreditDerivativesUpSCR.Location = new Point(64, 6);
			txtPortSpdCreditDerivativesUpSCR.Margin = new Padding(4);
			txtPortSpdCreditDerivativesUpSCR.Name = "txtPortSpdCreditDerivativesUpSCR";
			txtPortSpdCreditDerivativesUpSCR.Size = new Size(82, 22);
			txtPortSpdCreditDerivativesUpSCR.TabIndex = 1;
			//
			// checkBox27
			//
			checkBox27.Anchor = AnchorStyles.None;
			checkBox27.AutoSize = true;
			checkBox27.Location = new Point(155, 10);
			checkBox27.Margin = new Padding(4);
			checkBox27.Name = "checkBox27";
			checkBox27.Size = new Size(15, 14);
			checkBox27.TabIndex = 4;
			checkBox27.Tag = "ID, SpdCreditDerivativesUpSCR";
			checkBox27.UseVisualStyleBackColor = true;
			checkBox27.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel32
			//
			tableLayoutPanel32.ColumnCount = 3;
			tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel32.Controls.Add(label34, 0, 0);
			tableLayoutPanel32.Controls.Add(txtPortSpdCreditDerivativesUpSCR, 1, 0);
			tableLayoutPanel32.Controls.Add(checkBox27, 2, 0);
			tableLayoutPanel32.Location = new Point(4, 88);
			tableLayoutPanel32.Margin = new Padding(4);
			tableLayoutPanel32.Name = "tableLayoutPanel32";
			tableLayoutPanel32.RowCount = 1;
			tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel32.Size = new Size(175, 34);
			tableLayoutPanel32.TabIndex = 21;
			//
			// tableLayoutPanel81
			//
			tableLayoutPanel81.ColumnCount = 3;
			tableLayoutPanel81.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel81.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel81.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel81.Controls.Add(label82, 0, 0);
			tableLayoutPanel81.Controls.Add(txtPortSpdCreditDerivativesDownSCR, 1, 0);
			tableLayoutPanel81.Controls.Add(checkBox54, 2, 0);
			tableLayoutPanel81.Location = new Point(187, 88);
			tableLayoutPanel81.Margin = new Padding(4);
			tableLayoutPanel81.Name = "tableLayoutPanel81";
			tableLayoutPanel81.RowCount = 1;
			tableLayoutPanel81.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel81.Size = new Size(175, 34);
			tableLayoutPanel81.TabIndex = 22;
			//
			// label82
			//
			label82.Anchor = AnchorStyles.Left;
			label82.AutoSize = true;
			label82.Location = new Point(4, 3);
			label82.Margin = new Padding(4, 0, 4, 0);
			label82.Name = "label82";
			label82.Size = new Size(43, 28);
			label82.TabIndex = 0;
			label82.Text = "Deriv SpdDn";
			toolTip1.SetToolTip(label82, "Spread SCR from Credit Default Swaps under the spread-down shock. Only one of spread-up and spread-down shocks is used");
			//
			// txtPortSpdCreditDerivativesDownSCR
			//
			txtPortSpdCreditDerivativesDownSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortSpdCreditDerivativesDownSCR.Location = new Point(64, 6);
			txtPortSpdCreditDerivativesDownSCR.Margin = new Padding(4);
			txtPortSpdCreditDerivativesDownSCR.Name = "txtPortSpdCreditDerivativesDownSCR";
			txtPortSpdCreditDerivativesDownSCR.Size = new Size(82, 22);
			txtPortSpdCreditDerivativesDownSCR.TabIndex = 1;
			//
			// checkBox54
			//
			checkBox54.Anchor = AnchorStyles.None;
			checkBox54.AutoSize = true;
			checkBox54.Location = new Point(155, 10);
			checkBox54.Margin = new Padding(4);
			checkBox54.Name = "checkBox54";
			checkBox54.Size = new Size(15, 14);
			checkBox54.TabIndex = 4;
			checkBox54.Tag = "ID, SpdCreditDerivativesDownSCR";
			checkBox54.UseVisualStyleBackColor = true;
			checkBox54.CheckStateChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel35
			//
			tableLayoutPanel35.ColumnCount = 3;
			tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel35.Controls.Add(label36, 0, 0);
			tableLayoutPanel35.Controls.Add(txtPortIntUpSCR, 1, 0);
			tableLayoutPanel35.Controls.Add(checkBox28, 2, 0);
			tableLayoutPanel35.Location = new Point(370, 88);
			tableLayoutPanel35.Margin = new Padding(4);
			tableLayoutPanel35.Name = "tableLayoutPanel35";
			tableLayoutPanel35.RowCount = 1;
			tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel35.Size = new Size(175, 34);
			tableLayoutPanel35.TabIndex = 23;
			//
			// label36
			//
			label36.Anchor = AnchorStyles.Left;
			label36.AutoSize = true;
			label36.Location = new Point(4, 3);
			label36.Margin = new Padding(4, 0, 4, 0);
			label36.Name = "label36";
			label36.Size = new Size(46, 28);
			label36.TabIndex = 0;
			label36.Text = "Int Up SCR";
			toolTip1.SetToolTip(label36, "Interest rate SCR from all fixed income assets under the interest rate up scenario. ");
			//
			// txtPortIntUpSCR
			//
			txtPortIntUpSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortIntUpSCR.Location = new Point(64, 6);
			txtPortIntUpSCR.Margin = new Padding(4);
			txtPortIntUpSCR.Name = "txtPortIntUpSCR";
			txtPortIntUpSCR.Size = new Size(82, 22);
			txtPortIntUpSCR.TabIndex = 1;
			//
			// checkBox28
			//
			checkBox28.Anchor = AnchorStyles.None;
			checkBox28.AutoSize = true;
			checkBox28.Location = new Point(155, 10);
			checkBox28.Margin = new Padding(4);
			checkBox28.Name = "checkBox28";
			checkBox28.Size = new Size(15, 14);
			checkBox28.TabIndex = 5;
			checkBox28.Tag = "ID, IntUpSCR";
			checkBox28.UseVisualStyleBackColor = true;
			checkBox28.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel36
			//
			tableLayoutPanel36.ColumnCount = 3;
			tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel36.Controls.Add(label37, 0, 0);
			tableLayoutPanel36.Controls.Add(txtPortIntDownSCR, 1, 0);
			tableLayoutPanel36.Controls.Add(checkBox29, 2, 0);
			tableLayoutPanel36.Location = new Point(553, 88);
			tableLayoutPanel36.Margin = new Padding(4);
			tableLayoutPanel36.Name = "tableLayoutPanel36";
			tableLayoutPanel36.RowCount = 1;
			tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel36.Size = new Size(175, 34);
			tableLayoutPanel36.TabIndex = 25;
			//
			// label37
			//
			label37.Anchor = AnchorStyles.Left;
			label37.AutoSize = true;
			label37.Location = new Point(4, 3);
			label37.Margin = new Padding(4, 0, 4, 0);
			label37.Name = "label37";
			label37.Size = new Size(46, 28);
			label37.TabIndex = 0;
			label37.Text = "Int Dn SCR";
			toolTip1.SetToolTip(label37, "Interest rate SCR from all fixed income assets under the interest rate down scenario. ");
			//
			// txtPortIntDownSCR
			//
			txtPortIntDownSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortIntDownSCR.Location = new Point(64, 6);
			txtPortIntDownSCR.Margin = new Padding(4);
			txtPortIntDownSCR.Name = "txtPortIntDownSCR";
			txtPortIntDownSCR.Size = new Size(82, 22);
			txtPortIntDownSCR.TabIndex = 1;
			//
			// checkBox29
			//
			checkBox29.Anchor = AnchorStyles.None;
			checkBox29.AutoSize = true;
			checkBox29.Location = new Point(155, 10);
			checkBox29.Margin = new Padding(4);
			checkBox29.Name = "checkBox29";
			checkBox29.Size = new Size(15, 14);
			checkBox29.TabIndex = 5;
			checkBox29.Tag = "ID, IntDownSCR";
			checkBox29.UseVisualStyleBackColor = true;
			checkBox29.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel37
			//
			tableLayoutPanel37.ColumnCount = 3;
			tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel37.Controls.Add(label38, 0, 0);
			tableLayoutPanel37.Controls.Add(txtPortCurrencySCR, 1, 0);
			tableLayoutPanel37.Controls.Add(checkBox30, 2, 0);
			tableLayoutPanel37.Location = new Point(4, 130);
			tableLayoutPanel37.Margin = new Padding(4);
			tableLayoutPanel37.Name = "tableLayoutPanel37";
			tableLayoutPanel37.RowCount = 1;
			tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel37.Size = new Size(175, 34);
			tableLayoutPanel37.TabIndex = 27;
			//
			// label38
			//
			label38.Anchor = AnchorStyles.Left;
			label38.AutoSize = true;
			label38.Location = new Point(4, 3);
			label38.Margin = new Padding(4, 0, 4, 0);
			label38.Name = "label38";
			label38.Size = new Size(49, 28);
			label38.TabIndex = 0;
			label38.Text = "Currency SCR";
			toolTip1.SetToolTip(label38, "Currency solvency capital requirement");
			//
			// txtPortCurrencySCR
			//
			txtPortCurrencySCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortCurrencySCR.Location = new Point(64, 6);
			txtPortCurrencySCR.Margin = new Padding(4);
			txtPortCurrencySCR.Name = "txtPortCurrencySCR";
			txtPortCurrencySCR.Size = new Size(82, 22);
			txtPortCurrencySCR.TabIndex = 1;
			//
			// checkBox30
			//
			checkBox30.Anchor = AnchorStyles.None;
			checkBox30.AutoSize = true;
			checkBox30.Location = new Point(155, 10);
			checkBox30.Margin = new Padding(4);
			checkBox30.Name = "checkBox30";
			checkBox30.Size = new Size(15, 14);
			checkBox30.TabIndex = 5;
			checkBox30.Tag = "ID, CurrencySCR";
			checkBox30.UseVisualStyleBackColor = true;
			checkBox30.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel38
			//
			tableLayoutPanel38.ColumnCount = 3;
			tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel38.Controls.Add(label39, 0, 0);
			tableLayoutPanel38.Controls.Add(txtPortPropertySCR, 1, 0);
			tableLayoutPanel38.Controls.Add(checkBox31, 2, 0);
			tableLayoutPanel38.Location = new Point(187, 130);
			tableLayoutPanel38.Margin = new Padding(4);
			tableLayoutPanel38.Name = "tableLayoutPanel38";
			tableLayoutPanel38.RowCount = 1;
			tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel38.Size = new Size(175, 34);
			tableLayoutPanel38.TabIndex = 29;
			//
			// label39
			//
			label39.Anchor = AnchorStyles.Left;
			label39.AutoSize = true;
			label39.Location = new Point(4, 3);
			label39.Margin = new Padding(4, 0, 4, 0);
			label39.Name = "label39";
			label39.Size = new Size(48, 28);
			label39.TabIndex = 0;
			label39.Text = "Property SCR";
			toolTip1.SetToolTip(label39, "Property solvency capital requirement");
			//
			// txtPortPropertySCR
			//
			txtPortPropertySCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortPropertySCR.Location = new Point(64, 6);
			txtPortPropertySCR.Margin = new Padding(4);
			txtPortPropertySCR.Name = "txtPortPropertySCR";
			txtPortPropertySCR.Size = new Size(82, 22);
			txtPortPropertySCR.TabIndex = 1;
			//
			// checkBox31
			//
			checkBox31.Anchor = AnchorStyles.None;
			checkBox31.AutoSize = true;
			checkBox31.Location = new Point(155, 10);
			checkBox31.Margin = new Padding(4);
			checkBox31.Name = "checkBox31";
			checkBox31.Size = new Size(15, 14);
			checkBox31.TabIndex = 5;
			checkBox31.Tag = "ID, PropertySCR";
			checkBox31.UseVisualStyleBackColor = true;
			checkBox31.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel39
			//
			tableLayoutPanel39.ColumnCount = 3;
			tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel39.Controls.Add(label40, 0, 0);
			tableLayoutPanel39.Controls.Add(txtPortConcenSCR, 1, 0);
			tableLayoutPanel39.Controls.Add(btnConcRiskReport, 2, 0);
			tableLayoutPanel39.Location = new Point(370, 130);
			tableLayoutPanel39.Margin = new Padding(4);
			tableLayoutPanel39.Name = "tableLayoutPanel39";
			tableLayoutPanel39.RowCount = 1;
			tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			tableLayoutPanel39.Size = new Size(175, 34);
			tableLayoutPanel39.TabIndex = 31;
			//
			// label40
			//
			label40.Anchor = AnchorStyles.Left;
			label40.AutoSize = true;
			label40.Location = new Point(4, 3);
			label40.Margin = new Padding(4, 0, 4, 0);
			label40.Name = "label40";
			label40.Size = new Size(52, 28);
			label40.TabIndex = 0;
			label40.Text = "Concen SCR";
			toolTip1.SetToolTip(label40, "Concentration risk solvency capital requirement. Normally only calculated at total B/S level");
			//
			// txtPortConcenSCR
			//
			txtPortConcenSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortConcenSCR.Location = new Point(64, 6);
			txtPortConcenSCR.Margin = new Padding(4);
			txtPortConcenSCR.Name = "txtPortConcenSCR";
			txtPortConcenSCR.Size = new Size(82, 22);
			txtPortConcenSCR.TabIndex = 1;
			//
			// btnConcRiskReport
			//
			btnConcRiskReport.Location = new Point(154, 4);
			btnConcRiskReport.Margin = new Padding(4);
			btnConcRiskReport.Name = "btnConcRiskReport";
			btnConcRiskReport.Size = new Size(16, 25);
			btnConcRiskReport.TabIndex = 2;
			btnConcRiskReport.Text = "+";
			toolTip1.SetToolTip(btnConcRiskReport, "Produces a Concentration Risk Report");
			btnConcRiskReport.UseVisualStyleBackColor = true;
			btnConcRiskReport.Visible = false;
			btnConcRiskReport.Click += new System.EventHandler(btnConcRiskReport_Click);
			//
			// tableLayoutPanel40
			//
			tableLayoutPanel40.ColumnCount = 3;
			tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel40.Controls.Add(label41, 0, 0);
			tableLayoutPanel40.Controls.Add(txtPortTotalMktSCR, 1, 0);
			tableLayoutPanel40.Location = new Point(553, 130);
			tableLayoutPanel40.Margin = new Padding(4);
			tableLayoutPanel40.Name = "tableLayoutPanel40";
			tableLayoutPanel40.RowCount = 1;
			tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel40.Size = new Size(175, 34);
			tableLayoutPanel40.TabIndex = 33;
			//
			// label41
			//
			label41.Anchor = AnchorStyles.Left;
			label41.AutoSize = true;
			label41.Location = new Point(4, 3);
			label41.Margin = new Padding(4, 0, 4, 0);
			label41.Name = "label41";
			label41.Size = new Size(39, 28);
			label41.TabIndex = 0;
			label41.Text = "Total Mkt";
			toolTip1.SetToolTip(label41, "Total market risk SCR - an aggregate of equity, property, spread, interest rate, concentration and currency risks");
			//
			// txtPortTotalMktSCR
			//
			txtPortTotalMktSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortTotalMktSCR.Location = new Point(64, 6);
			txtPortTotalMktSCR.Margin = new Padding(4);
			txtPortTotalMktSCR.Name = "txtPortTotalMktSCR";
			txtPortTotalMktSCR.Size = new Size(82, 22);
			txtPortTotalMktSCR.TabIndex = 1;
			//
			// tableLayoutPanel41
			//
			tableLayoutPanel41.ColumnCount = 3;
			tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel41.Controls.Add(label42, 0, 0);
			tableLayoutPanel41.Controls.Add(txtPortDivBen, 1, 0);
			tableLayoutPanel41.Location = new Point(4, 172);
			tableLayoutPanel41.Margin = new Padding(4);
			tableLayoutPanel41.Name = "tableLayoutPanel41";
			tableLayoutPanel41.RowCount = 1;
			tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel41.Size = new Size(175, 34);
			tableLayoutPanel41.TabIndex = 35;
			//
			// label42
			//
			label42.Anchor = AnchorStyles.Left;
			label42.AutoSize = true;
			label42.Location = new Point(4, 3);
			label42.Margin = new Padding(4, 0, 4, 0);
			label42.Name = "label42";
			label42.Size = new Size(43, 28);
			label42.TabIndex = 0;
			label42.Text = "Divers Ben";
			toolTip1.SetToolTip(label42, "Diversification Benefit - the difference between the arithmetic sum of the individual risk capitals and the total market risk SCR");
			//
			// txtPortDivBen
			//
			txtPortDivBen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortDivBen.Location = new Point(64, 6);
			txtPortDivBen.Margin = new Padding(4);
			txtPortDivBen.Name = "txtPortDivBen";
			txtPortDivBen.Size = new Size(82, 22);
			txtPortDivBen.TabIndex = 1;
			//
			// tableLayoutPanel42
			//
			tableLayoutPanel42.ColumnCount = 3;
			tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel42.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel42.Controls.Add(label43, 0, 0);
			tableLayoutPanel42.Controls.Add(txtPortCDSCR, 1, 0);
			tableLayoutPanel42.Location = new Point(187, 172);
			tableLayoutPanel42.Margin = new Padding(4);
			tableLayoutPanel42.Name = "tableLayoutPanel42";
			tableLayoutPanel42.RowCount = 1;
			tableLayoutPanel42.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel42.Size = new Size(175, 34);
			tableLayoutPanel42.TabIndex = 39;
			//
			// label43
			//
			label43.Anchor = AnchorStyles.Left;
			label43.AutoSize = true;
			label43.Location = new Point(4, 3);
			label43.Margin = new Padding(4, 0, 4, 0);
			label43.Name = "label43";
			label43.Size = new Size(50, 28);
			label43.TabIndex = 0;
			label43.Text = "Default SCR";
			toolTip1.SetToolTip(label43, "Counterparty Default SCR - an aggregated value from the next two entries");
			//
			// txtPortCDSCR
			//
			txtPortCDSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortCDSCR.Location = new Point(64, 6);
			txtPortCDSCR.Margin = new Padding(4);
			txtPortCDSCR.Name = "txtPortCDSCR";
			txtPortCDSCR.Size = new Size(82, 22);
			txtPortCDSCR.TabIndex = 1;
			//
			// tableLayoutPanel43
			//
			tableLayoutPanel43.ColumnCount = 3;
			tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel43.Controls.Add(label44, 0, 0);
			tableLayoutPanel43.Controls.Add(txtPortCDType1SCR, 1, 0);
			tableLayoutPanel43.Controls.Add(checkBox20, 2, 0);
			tableLayoutPanel43.Location = new Point(370, 172);
			tableLayoutPanel43.Margin = new Padding(4);
			tableLayoutPanel43.Name = "tableLayoutPanel43";
			tableLayoutPanel43.RowCount = 1;
			tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel43.Size = new Size(175, 34);
			tableLayoutPanel43.TabIndex = 41;
			//
			// label44
			//
			label44.Anchor = AnchorStyles.Left;
			label44.AutoSize = true;
			label44.Location = new Point(4, 3);
			label44.Margin = new Padding(4, 0, 4, 0);
			label44.Name = "label44";
			label44.Size = new Size(50, 28);
			label44.TabIndex = 0;
			label44.Text = "Type 1 Defau";
			toolTip1.SetToolTip(label44, "Type 1 Counterparty Default Risk SCR");
			//
			// txtPortCDType1SCR
			//
			txtPortCDType1SCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortCDType1SCR.Location = new Point(64, 6);
			txtPortCDType1SCR.Margin = new Padding(4);
			txtPortCDType1SCR.Name = "txtPortCDType1SCR";
			txtPortCDType1SCR.Size = new Size(82, 22);
			txtPortCDType1SCR.TabIndex = 1;
			//
			// checkBox20
			//
			checkBox20.Anchor = AnchorStyles.None;
			checkBox20.AutoSize = true;
			checkBox20.Location = new Point(155, 10);
			checkBox20.Margin = new Padding(4);
			checkBox20.Name = "checkBox20";
			checkBox20.Size = new Size(15, 14);
			checkBox20.TabIndex = 3;
			checkBox20.Tag = "ID, Type1CDSCR";
			checkBox20.UseVisualStyleBackColor = true;
			checkBox20.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel44
			//
			tableLayoutPanel44.ColumnCount = 3;
			tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel44.Controls.Add(label45, 0, 0);
			tableLayoutPanel44.Controls.Add(txtPortCDType2SCR, 1, 0);
			tableLayoutPanel44.Controls.Add(checkBox21, 2, 0);
			tableLayoutPanel44.Location = new Point(553, 172);
			tableLayoutPanel44.Margin = new Padding(4);
			tableLayoutPanel44.Name = "tableLayoutPanel44";
			tableLayoutPanel44.RowCount = 1;
			tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			tableLayoutPanel44.Size = new Size(175, 34);
			tableLayoutPanel44.TabIndex = 43;
			//
			// label45
			//
			label45.Anchor = AnchorStyles.Left;
			label45.AutoSize = true;
			label45.Location = new Point(4, 3);
			label45.Margin = new Padding(4, 0, 4, 0);
			label45.Name = "label45";
			label45.Size = new Size(50, 28);
			label45.TabIndex = 0;
			label45.Text = "Type 2 Defau";
			toolTip1.SetToolTip(label45, "Type 2 Counterparty Default Risk SCR");
			//
			// txtPortCDType2SCR
			//
			txtPortCDType2SCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortCDType2SCR.Location = new Point(64, 6);
			txtPortCDType2SCR.Margin = new Padding(4);
			txtPortCDType2SCR.Name = "txtPortCDType2SCR";
			txtPortCDType2SCR.Size = new Size(82, 22);
			txtPortCDType2SCR.TabIndex = 1;
			//
			// checkBox21
			//
			checkBox21.Anchor = AnchorStyles.None;
			checkBox21.AutoSize = true;
			checkBox21.Location = new Point(155, 10);
			checkBox21.Margin = new Padding(4);
			checkBox21.Name = "checkBox21";
			checkBox21.Size = new Size(15, 14);
			checkBox21.TabIndex = 3;
			checkBox21.Tag = "ID, Type2CDSCR";
			checkBox21.UseVisualStyleBackColor = true;
			checkBox21.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel73
			//
			tableLayoutPanel73.ColumnCount = 3;
			tableLayoutPanel73.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel73.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel73.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel73.Controls.Add(label71, 0, 0);
			tableLayoutPanel73.Controls.Add(txtYldonSCR, 1, 0);
			tableLayoutPanel73.Controls.Add(checkBox45, 2, 0);
			tableLayoutPanel73.Location = new Point(4, 214);
			tableLayoutPanel73.Margin = new Padding(4);
			tableLayoutPanel73.Name = "tableLayoutPanel73";
			tableLayoutPanel73.RowCount = 1;
			tableLayoutPanel73.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel73.Size = new Size(175, 34);
			tableLayoutPanel73.TabIndex = 50;
			//
			// label71
			//
			label71.Anchor = AnchorStyles.Left;
			label71.AutoSize = true;
			label71.Location = new Point(4, 10);
			label71.Margin = new Padding(4, 0, 4, 0);
			label71.Name = "label71";
			label71.Size = new Size(42, 14);
			label71.TabIndex = 2;
			label71.Text = "RoSCR";
			toolTip1.SetToolTip(label71, "Return-on-SCR");
			//
			// txtYldonSCR
			//
			txtYldonSCR.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtYldonSCR.Location = new Point(64, 6);
			txtYldonSCR.Margin = new Padding(4);
			txtYldonSCR.Name = "txtYldonSCR";
			txtYldonSCR.Size = new Size(82, 22);
			txtYldonSCR.TabIndex = 1;
			//
			// checkBox45
			//
			checkBox45.Anchor = AnchorStyles.None;
			checkBox45.AutoSize = true;
			checkBox45.Location = new Point(155, 10);
			checkBox45.Margin = new Padding(4);
			checkBox45.Name = "checkBox45";
			checkBox45.Size = new Size(15, 14);
			checkBox45.TabIndex = 3;
			checkBox45.Tag = "ID, YldonSCR";
			checkBox45.UseVisualStyleBackColor = true;
			checkBox45.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel21
			//
			tableLayoutPanel21.ColumnCount = 3;
			tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel21.Controls.Add(label23, 0, 0);
			tableLayoutPanel21.Controls.Add(txtPortMAPotential, 1, 0);
			tableLayoutPanel21.Controls.Add(checkBox19, 2, 0);
			tableLayoutPanel21.Location = new Point(187, 214);
			tableLayoutPanel21.Margin = new Padding(4);
			tableLayoutPanel21.Name = "tableLayoutPanel21";
			tableLayoutPanel21.RowCount = 1;
			tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
			tableLayoutPanel21.Size = new Size(175, 34);
			tableLayoutPanel21.TabIndex = 51;
			//
			// label23
			//
			label23.Anchor = AnchorStyles.Left;
			label23.AutoSize = true;
			label23.Location = new Point(4, 3);
			label23.Margin = new Padding(4, 0, 4, 0);
			label23.Name = "label23";
			label23.Size = new Size(45, 28);
			label23.TabIndex = 0;
			label23.Text = "MA Potent";
			toolTip1.SetToolTip(label23, "Matching Adjustment (MA) potential of MA-eligible assets within the portfolio, expressed in percentage terms");
			//
			// txtPortMAPotential
			//
			txtPortMAPotential.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortMAPotential.Location = new Point(64, 6);
			txtPortMAPotential.Margin = new Padding(4);
			txtPortMAPotential.Name = "txtPortMAPotential";
			txtPortMAPotential.Size = new Size(82, 22);
			txtPortMAPotential.TabIndex = 1;
			//
			// checkBox19
			//
			checkBox19.Anchor = AnchorStyles.None;
			checkBox19.AutoSize = true;
			checkBox19.Location = new Point(154, 8);
			checkBox19.Margin = new Padding(4);
			checkBox19.Name = "checkBox19";
			checkBox19.Size = new Size(17, 18);
			checkBox19.TabIndex = 3;
			checkBox19.Tag = "ID, MA, DurXMA, PDprob, PDpct, CoD, LTAS, FS";
			checkBox19.Text = "Adds a number of matching-adjustment related columns.";
			checkBox19.UseVisualStyleBackColor = true;
			checkBox19.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// tableLayoutPanel22
			//
			tableLayoutPanel22.ColumnCount = 3;
			tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			tableLayoutPanel22.Controls.Add(label24, 0, 0);
			tableLayoutPanel22.Controls.Add(txtPortMAAssetWgt, 1, 0);
			tableLayoutPanel22.Controls.Add(checkBox80, 2, 0);
			tableLayoutPanel22.Location = new Point(370, 214);
			tableLayoutPanel22.Margin = new Padding(4);
			tableLayoutPanel22.Name = "tableLayoutPanel22";
			tableLayoutPanel22.RowCount = 1;
			tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel22.Size = new Size(175, 34);
			tableLayoutPanel22.TabIndex = 52;
			//
			// label24
			//
			label24.Anchor = AnchorStyles.Left;
			label24.AutoSize = true;
			label24.Location = new Point(4, 3);
			label24.Margin = new Padding(4, 0, 4, 0);
			label24.Name = "label24";
			label24.Size = new Size(42, 28);
			label24.TabIndex = 0;
			label24.Text = "MA Assets";
			toolTip1.SetToolTip(label24, "Matching Adjustment assets' weight within the portfolio");
			//
			// txtPortMAAssetWgt
			//
			txtPortMAAssetWgt.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtPortMAAssetWgt.Location = new Point(64, 6);
			txtPortMAAssetWgt.Margin = new Padding(4);
			txtPortMAAssetWgt.Name = "txtPortMAAssetWgt";
			txtPortMAAssetWgt.Size = new Size(82, 22);
			txtPortMAAssetWgt.TabIndex = 1;
			//
			// checkBox80
			//
			checkBox80.Anchor = AnchorStyles.None;
			checkBox80.AutoSize = true;
			checkBox80.Location = new Point(154, 8);
			checkBox80.Margin = new Padding(4);
			checkBox80.Name = "checkBox80";
			checkBox80.Size = new Size(17, 18);
			checkBox80.TabIndex = 4;
			checkBox80.Tag = "ID, PDprob_Better, PDpct_Better, CoD_Better, LTAS_Better, FS_Better, PDprob_Worse, PDpct_Worse, CoD_Worse, LTAS_Worse, FS_Worse";
			checkBox80.Text = "Adds a number of matching-adjustment notch-level calculation-related columns.";
			toolTip1.SetToolTip(checkBox80, "Fundamental spread interpolation-related fields used in UK PRA-style MA calculation");
			checkBox80.UseVisualStyleBackColor = true;
			checkBox80.CheckedChanged += new System.EventHandler(AddDataColumn);
			//
			// ChartSII
			//
			ChartSII.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			chartArea1.Name = "ChartArea1";
			ChartSII.ChartAreas.Add(chartArea1);
		}
	}
}
