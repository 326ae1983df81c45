namespace CyraRia {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Data;
	using static System.Console;
	using System.Linq;
	using System.Windows.Forms;
	using System.Windows.Forms.DataVisualization.Charting;
	using ExcelDataReader;


	/// <summary>
	/// ///////////////////////////////////////////////////
	/// UI Stuff and Tab Events
	/// ///////////////////////////////////////////////////
	/// </summary>


    public partial class FormEF : FormBase {
		/// <summary>
		/// Splits the allocation columns into numeric and text lists that feed every axis and
		/// constraint combo box, so run this again whenever dtAllocs gains, loses or renames a
		/// column.
		/// </summary>
		public void PopulateNumColumnsInComboboxes() {
			NumColumns = new List<string>();
			VerbalColumns = new List<string>();
			foreach (string _colName in dtAllocs.ColumnNames()) {
				if (dtAllocs.IsNumericColumn(_colName))
					NumColumns.Add(_colName);
				else
					VerbalColumns.Add(_colName);
			}
			cboRRxaxis.Populate(NumColumns.ToArray());
			cboRRyaxis.Populate(NumColumns.ToArray());
			panelRRScatter.Visible = NumColumns.Count > 0;

            
			// Axis defaults are applied only when the box is empty, so a choice the user already
			// made survives a repopulate.
			if (NumColumns.Count > 0) {
				//Default some selection to y and x axes respectively
				if (string.IsNullOrEmpty(cboRRyaxis.Text)) {
					if (NumColumns.Contains("Expected Return"))
						cboRRyaxis.Text = "Expected Return";
					else
						cboRRyaxis.Text = NumColumns[0];
				}
				
				if (string.IsNullOrEmpty(cboRRxaxis.Text)) {
					if (NumColumns.Contains("Annualised Volatility"))
						cboRRxaxis.Text = "Annualised Volatility";
					else if (NumColumns.Contains("SpdSCR"))
						cboRRxaxis.Text = "SpdSCR";
					else
						cboRRxaxis.Text = NumColumns[0];
				}
			}

			// Constraint combos list numeric columns except MinimumAllocsColumns.
			string[] _numcols_noMinimumAllocs = NumColumns.ToArray().Except(MinimumAllocsColumns);
			foreach (ComboBox _cbox in tabNumCon.GetAllSubControlsWithTag<ComboBox>("concol").ToArray()) {
				_cbox.Populate(_numcols_noMinimumAllocs);
			}
			foreach (ComboBox _cbox in tabNumCon.GetAllSubControlsWithTag<ComboBox>("conmetric").ToArray()) {
				_cbox.Populate(SummaryMetrics);
			}

			
			//Now verbal columns for categorical constraints
			
			string[] _verbcols_noIndex = VerbalColumns.ToArray().Except(new string[] { "Index" }); //Index wouldn't make sense in categorical constraints
			cboVConCol1.Populate(_verbcols_noIndex);
			// Asset Class is preselected as the categorical constraint column.
			cboVConCol1.Text = "Asset Class";
		}

		

		


		//Calibration Button Click
		void btnCalibrateCorrelation_Click(object sender, EventArgs e) {
			try {
				//Update the total returns series
				RETS = Matrix.TRS2RETS_Vertical(TRS, IsQtrlySeries, k_start, k_end);

				// Every later step indexes asset classes 0..M-1, so a column-count mismatch stops
				// here before any table is rebuilt.
				if (RETS.GetLength(1) != M) {
					MessageBox2.Show("Number of Total Returns Series available does not match the number of asset classes.", "Error");
					return;
				}

				build_and_display_dtRETS(RETS); //includes total weighted portfolio column

				//Gets the SDs and Anns simultaneously
				calibrate_sd_and_annvol(RETS, IsQtrlySeries); //Calibrate the SDs and ann vols of each asset class

				build_and_display_dtAnnVols(AnnVols); //Display in Annualised Vols row; Note we use the AnnVols values from the previous step

				//Build RETS table that we will calibrate correlations from based on the drop settings
				build_and_display_dtRETsForCorr(dtRETS);

				/*The following step calibrates the returns dataset by Date asset classes 
				 * (i.e. returns in each row, across 20 ACs, correspond to the same month/qtr)*/
				calibrate_covamat_corrmat(dtRETsForCorr);

				//Build the correlation table assuming the returns correspond to a month
				display_dtCorrMat(CorrMat); //places the correlations in a datatable, and displays it in the data grid view.

				//Update portfolio volatility under current asset allocations
				calibrate_and_display_portfolio_volatility(); //relies on the above.  Updates the summary allocations table. 
			}
			catch (Exception ex) {
				MessageBox2.Show(ex.Message, "Error");
			}
		}

		public void build_and_display_dtRETS(double[,] rets) {
			// The first date is dropped because the first total-return level has no earlier level
			// to form a return, so dates line up with the N-1 return rows.
			dtRETS = rets.ToDatatable(ASSET_CLASSES, DATES.RemoveAt(0), "Date");

			dtRETS.Columns.Add("Portfolio Return");
			// The portfolio return per period is the row dot product with CurrAllocs, which is
			// what the drop settings sort on.
			double[] _portRets = rets.RowDotSum(CurrAllocs);
			for (int i = 0; i < dtRETS.Rows.Count; i++) {
				dtRETS.Rows[i]["Portfolio Return"] = _portRets[i];
			}

			//display in returns dgv
			dgvMthlyRets.DataSource = null;
			dgvMthlyRets.DataSource = dtRETS;
		}


		/// <summary>
		/// Annualises each column's standard deviation by the square root of its periods per year.
		/// For example, a monthly SD of 0.02 gives 0.02 × √12 ≈ 0.069282, and a quarterly SD of
		/// 0.02 gives 0.04. NaNs are removed per column first, so series of different lengths are
		/// each measured on their own data.
		/// </summary>
		public void calibrate_sd_and_annvol(double[,] rets, bool[] qtrly) {
			//runs synchronously on a single thread

			AnnVols = new List<double>();

			//We need to calibrate annualised volatilities for all asset classes: we use the ac-specific series
			for (int acInx = 0; acInx < M; acInx++) {

				double _sd_acInx = rets.GetColumn(acInx).RemoveNAN().SD();
				double _annvol_acInx = _sd_acInx * Math.Sqrt(qtrly[acInx] ? 4 : 12);
				AnnVols.Add(Math.Round(_annvol_acInx, 6));

			}




		}

		public void build_and_display_dtAnnVols(List<double> annvols) {
			//This displays the calibrated annual volatility estimates under dgvAnnVols
			dtAnnVols = null;
			dtAnnVols = new DataTable();

			// One row, headed by a blank label cell, with one column per asset class.
			dtAnnVols.AddColumns("Annualised Volatility".Add(ASSET_CLASSES));

			DataRow _dr = dtAnnVols.NewRow();
			_dr["Annualised Volatility"] = " ";

			// This also writes into dtAllocs rows 0..M-1, so those rows must hold the asset
			// classes in ASSET_CLASSES order.
			for (int i = 0; i < M; i++) {
				_dr[ASSET_CLASSES[i]] = annvols[i];
				dtAllocs.Rows[i]["Annualised Volatility"] = annvols[i];
			}

			dtAnnVols.Rows.Add(_dr);

			dgvAnnVols.DataSource = null;
			dgvAnnVols.DataSource = dtAnnVols;

			dgvAnnVols.AllowUserToAddRows = false;
		}

		public void build_and_display_dtRETsForCorr(DataTable dtrets) {
			if (rdbCorrCalibAll.Checked) {
				dtRETsForCorr = dtrets;
			}
			else {
				
				// Rows are sorted on Portfolio Return and the first num2Take are kept.
				DataTable _dtrets_sorted = dtrets.Sorted<double>("Portfolio Return", true);
				int num2Take;

				if (rdbCorrCalibBottom50.Checked) {
					// Counts come from the return rows and are rounded up. With 41 return
					// rows: 50% gives ceil(20.5)=21, 25% gives ceil(10.25)=11, and the
					// remaining 10% option gives ceil(4.1)=5.
					num2Take = (int)Math.Ceiling(dtrets.Rows.Count / 2.0);
				}


				else if (rdbCorrCalibBottom25.Checked) {
					num2Take = (int)Math.Ceiling(dtrets.Rows.Count / 4.0);

				}


				else {
					num2Take = (int)Math.Ceiling(dtrets.Rows.Count / 10.0);

				}

				dtRETsForCorr = _dtrets_sorted.GetTopNRows(num2Take);
			}

			dgvSelectedRets.DataSource = null;
			dgvSelectedRets.DataSource = dtRETsForCorr;
		}

		public void calibrate_covamat_corrmat(DataTable dtretsforcorr) {

			// Only asset-class columns may remain, because the matrix is read as nrows × M.
			DataTable _dtrets_corr_dropped = dtretsforcorr.RemoveColumns(new string[] { "Date", "Portfolio Return" });

			RETsForCorr = _dtrets_corr_dropped.ToDblArray(false);

			int nrows = RETsForCorr.GetLength(0);

			// With NAs present, each pair is calibrated on its own cleaned overlap, so entries can
			// rest on different sample sizes. Without NAs, ALGLIB computes the full matrices in
			// one pass.
			if (HasNAValsInRets == true) {
				CovaMat = new double[M, M];
				CorrMat = new double[M, M];
				for (int r = 0; r < M; r++) {
					for (int c = 0; c < M; c++) {
						double[] x1 = RETsForCorr.GetColumn(r);
						double[] x2 = RETsForCorr.GetColumn(c);
						double[] x1_cleaned, x2_cleaned;
						Prepare_Pairwise_Series(x1, x2, IsQtrlySeries[r], IsQtrlySeries[c], out x1_cleaned, out x2_cleaned); //takes x1,x2 and adjusts them in the form x1_cleaned, x2_cleaned

						CovaMat[r, c] = alglib.cov2(x1_cleaned, x2_cleaned);
						// Both the covariance and the variances are sample estimates, so their n-1
						// divisors cancel and the ratio is the Pearson correlation of the cleaned
						// pair.
						CorrMat[r, c] = CovaMat[r, c] / Math.Sqrt(alglib.samplevariance(x1_cleaned) * alglib.samplevariance(x2_cleaned));
					}
				}
			}
			else {
				alglib.covm(RETsForCorr, nrows, M, out CovaMat);
				alglib.pearsoncorrm(RETsForCorr, nrows, M, out CorrMat);
			}
		}

		/// <summary>
		/// Produces two equal-length series for one correlation pair. With the same frequency, any
		/// index where either value is NaN is dropped. With mixed frequencies, each quarterly value
		/// at index k is paired with up to three monthly returns from k, k+1 and k+2, compounded.
		/// For example, 0.01, 0.02 and -0.01 give 1.01×1.02×0.99−1 = 0.019898. Missing or
		/// out-of-range months are skipped, and the pair is kept if at least one month is present.
		/// </summary>
		public void Prepare_Pairwise_Series(double[] x1, double[] x2, bool x1_isQtrly, bool x2_isQtrly, out double[] x1_cleaned, out double[] x2_cleaned) {

			//[1] No of rows should match
			//[2] Same frequency: pairwise drop the NAs.
			//[3] Different frequencies: One is qtrly and the other is monthly; convert both to monthly, pairwise drop the NAs, and then form the monthly data pair

			//I want the relationship between returns at month k (r_k) and k+1 (r_{k+1}), k+2 (r_{k+2})
			//I know the relationship between returns at q (R_q) and at q+1 (R_{q+1}), q+2 (R_{q+3})

			if (x1 == null | x2 == null || x1.Length == 0 || x2.Length == 0 || x1.Length != x2.Length) {

				// Inputs must be non-empty and of equal length, since indices are paired position
				// by position.
				throw new ArgumentException("Invalid inputs or dimension mismatch for pairwise correlation calibration!", "Error");
			}

			List<double> _mycollection_x1 = new List<double>();
			List<double> _mycollection_x2 = new List<double>();
			if (x1_isQtrly && x2_isQtrly || !x1_isQtrly && !x2_isQtrly) {  //Case [2]

				for (int i = 0; i < x1.Length; i++) {
					if (!double.IsNaN(x1[i]) && !double.IsNaN(x2[i])) {
						_mycollection_x1.Add(x1[i]);
						_mycollection_x2.Add(x2[i]);
					}
				}
			}
			else if (x1_isQtrly) {  //Case [3]
									//x1: returns at month k
									//x2: returns at months k,k+1,k+2 i.e. (1+x2[_k])*(1+x2[_k+1])*(1+x2[_k+2])-1
				for (int _k = 0; _k < x1.Length; _k++) {
					if (!double.IsNaN(x1[_k])) {
						double _monthlyrets_after = 1;
						bool _allIsNA = true;
						// The window is capped at three months and never reads past the end of the
						// monthly series.
						for (int next_k = 0; next_k < 3; next_k++) { //don't go beyond
							if ((_k + next_k < x2.Length) && (!double.IsNaN(x2[_k + next_k]))) {
								_monthlyrets_after *= (1 + x2[_k + next_k]);
								_allIsNA = false;
							}
						}

						if (!_allIsNA) {//means atleast one next month is ok to include
							_mycollection_x1.Add(x1[_k]);
							_mycollection_x2.Add(_monthlyrets_after - 1);
						}
					}



				}
			}
			else {  //(!x1_isQtrly && x2_isQtrly)
					//x1: returns at month _k
					// x2: returns at months _k_,_k_+1,_k_+2, i.e. (1+x2[_k])*(1+x2[_k+1])*(1+x2[_k+2])-1
				for (int _k = 0; _k < x2.Length; _k++) {
					if (!double.IsNaN(x2[_k])) {
						double _monthlyrets_after = 1;
						bool _allIsNA = true;
						for (int next_k = 0; next_k < 3; next_k++) { //don't go beyond
							if ((_k + next_k < x1.Length) && (!double.IsNaN(x1[_k + next_k]))) {
								_monthlyrets_after *= (1 + x1[_k + next_k]);
								_allIsNA = false;
							}
						}

						if (!_allIsNA) {//means atleast one next month is ok to include
							_mycollection_x1.Add(_monthlyrets_after - 1);
							_mycollection_x2.Add(x2[_k]);
						}
					}



				}

			}




			// Throws when no valid pairs are left, because covariance of empty series is
			// undefined.
			if (_mycollection_x1.Count == 0 || _mycollection_x2.Count == 0) {
				throw new ArgumentException("Invalid inputs or dimension mismatch for pairwise correlation calibration!", "Error");
			}

			x1_cleaned = _mycollection_x1.ToArray();
			x2_cleaned = _mycollection_x2.ToArray();

		}

		public void display_dtCorrMat(double[,] corrmat) {
			dtCorrMat = new DataTable();
			dtCorrMat.AddColumns("Correlations".Add(ASSET_CLASSES));

			// Row _col holds column _col of corrmat, so this is a transpose. The result matches
			// only because a correlation matrix is symmetric.
			for (int _col = 0; _col < M; _col++) {
				DataRow _newrow = dtCorrMat.NewRow();
				_newrow["Correlations"] = ASSET_CLASSES[_col];
				for (int _row = 0; _row < M; _row++) {
					_newrow[ASSET_CLASSES[_row]] = corrmat[_row, _col];
				}
				dtCorrMat.Rows.Add(_newrow);
			}

			dgvCorrMat.DataSource = null;
			dgvCorrMat.DataSource = dtCorrMat;
			dgvCorrMat.AllowUserToAddRows = false;
		}

		public void calibrate_and_display_portfolio_volatility() {
			double portvol = Matrix.PortVol(CurrAllocs, AnnVols.ToArray(), CorrMat);

			//Modify the summary table
			if (dtAllocs.Columns.Contains("Annualised Volatility"))
				dtAllocs.Rows[dtAllocs.Rows.Count - 1]["Annualised Volatility"] = portvol.Round(6);

		}



       
        #region UI
		public void cboEFAddCon_SelectedIndexChanged(object sender, EventArgs e) {
			//If verb constraint has been updated
			ComboBox _mychoice = sender as ComboBox;
			// The constraint index is parsed from the control name, so the linked controls must
			// share the same number, for example cboEFAddCon3 and cboEFCon3Metric.
			int _con_index = _mychoice.Name.ParseInt();
			string _cboEFConMetric_name = "cboEFCon" + _con_index.ToString() + "Metric";
			var _cboEFConMetric = tabNumCon.FindSubControl<ComboBox>(_cboEFConMetric_name);  //match has to be exact; case-insensitive

			if (_mychoice.Text != null) {
				string mychoice = _mychoice.Text.Trim();
				if (SummaryMetricChoices != null && SummaryMetricChoices.ContainsKey(mychoice )) {
					string autometric = SummaryMetricChoices[mychoice];
					_cboEFConMetric.Text = autometric;
					// Called directly so that the value box refreshes even when the metric text is
					// unchanged and no event fires.
					cboEFConMetric_SelectedIndexChanged(_cboEFConMetric, null); //Trigger event that automates AC
				}
			}
		}

		private void cboEFConMetric_SelectedIndexChanged(object sender, EventArgs e) {
			ComboBox _mychoice = sender as ComboBox;
			int _con_index = _mychoice.Name.ParseInt();

			string _cboEFAddCon_name = "cboEFAddCon" + _con_index.ToString();
			string _txtEFConVal_name = "txtEFCon" + _con_index.ToString() + "Val";

			var _cboEFAddCon = tabNumCon.FindSubControl<ComboBox>(_cboEFAddCon_name);  //match has to be exact; case-insensitive
			var _txtEFConVal = tabNumCon.FindSubControl<TextBox>(_txtEFConVal_name);

			if (_cboEFAddCon.Text != null) {
				string selectedHeader = _cboEFAddCon.Text.Trim();
				string selectedMetric = _mychoice.Text;
				if (!string.IsNullOrEmpty(selectedMetric ) && selectedMetric != "None") {
					// The chosen metric is remembered per header, so selecting that header later
					// restores it.
					SummaryMetricChoices[selectedHeader] = selectedMetric;
					_txtEFConVal.Text = GetColumnSummaryValue(dtAllocs, selectedMetric, selectedHeader, M, true, 6).ToString("0.0000");
					btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null); //summary row calc doesn't throw on tough error anymore.
				}
			}
		}

       
        /// <summary>
        /// Reports the first separator found, '.' before ',', through KeyChar so the caller can
        /// locate it.
        /// </summary>
        private bool alreadyExist(string _text, ref char KeyChar) {
			if (_text.IndexOf('.') > -1) {
				KeyChar = '.';
				return true;
			}
			else if (_text.IndexOf(',') > -1) {
				KeyChar = ',';
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Accepts digits, control keys, one leading '-' and one '.' that is not the first
		/// character, and allows at most four digits after the separator.
		/// </summary>
		void NumericInputValidation(object sender, KeyPressEventArgs e) {
			TextBox _txt = (sender as TextBox);
			char KeyChar = 's';
			if (_txt != null) {
				if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && e.KeyChar != '-') {//& !minus => only numeric input, any minus sign and decimal sign are welcome
					e.Handled = true;
				}
				else if (e.KeyChar == '-') {
					// A minus is allowed only into an empty box, so it can only ever lead.
					if (_txt.Text.Length > 0) {
						e.Handled = true;
					}
				}
				else if (e.KeyChar == '.') {
					if (_txt.Text.Length == 0) {//decimal sign can't be the first char of textbox
						e.Handled = true;
					}
					if (_txt.SelectionStart == 0) {//decimal sign can't be the first char of textbox
						e.Handled = true;
					}
					if (alreadyExist(_txt.Text, ref KeyChar)) {
						e.Handled = true;
					}
					// When typing mid-text, the '.' is refused if more than four characters would
					// follow it.
					if (_txt.SelectionStart != _txt.Text.Length && !e.Handled) {
						string _str1 = _txt.Text.Substring(_txt.SelectionStart);
						if (_str1.Length > 4) {
							e.Handled = true;
							return;
						}
					}
				}
				else if (Char.IsDigit(e.KeyChar)) {
					if (_txt.Text != null && alreadyExist(_txt.Text, ref KeyChar)) {
						int _keypos = _txt.Text.IndexOf(KeyChar);
                        string _subtxt = _txt.Text.Substring(_keypos + 1);
						// Digits after the separator are capped at four. A fifth is refused only
						// when the caret is to the right of the separator.
						if (_txt.SelectionStart > _keypos && _subtxt.Length > 3) {
							e.Handled = true;
						}
					}
				}
			}
		}
		#endregion

		#region Chart



		private void ChartEF_GetToolTipText(object sender, ToolTipEventArgs e) {
			// Check selected chart element and set tooltip text for it
			if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint) {
				try {
                    // Get the index of the data point
                    int index = e.HitTestResult.PointIndex;
					string _serName = e.HitTestResult.Series.Name;

					DataPoint _dp = e.HitTestResult.Series.Points[index];
						// XValue is stored as a fraction and scaled here, while the Y value is
						// already in percent.
						e.Text = _serName + " " + "\n" +
						  "Ann. Vol. " + (_dp.XValue * 100).ToString("0.00") + "%" + " \n" +
						  "Expected Return " + _dp.YValues[0].ToString("0.00") + "%";
						//Note: dp.YValues[1] is always 0: used to store indicators
				}
				catch (Exception ex) {
					MessageBox2.Show(ex.Message, "Error");
				}
			}
		}

		private void ChartEF_MouseDown(object sender, MouseEventArgs e) {

			try {
				//Get the series

				Chart chart = sender as Chart;
				HitTestResult _result = chart.HitTest(e.X, e.Y);

				if (_result.ChartElementType == ChartElementType.DataPoint) {
					//Convert mouse coordinates to point

					if (e.Button.HasFlag(MouseButtons.Left)) { //.HasFlag()allows any()
						int _eff_point_inx = _result.PointIndex;
						string _chart_eff_series_name = _result.Series.Name;
						int _dgv_selectrow = -1; //Will be the new selected index


						// dgvEFdata row 0 is always the current allocation, and frontier point i
						// sits at row i+1.
						if (_chart_eff_series_name == "Current Allocation") {

							dgvEFdata.ClearSelection();
							dgvEFdata.Rows[0].Selected = true; //Always first column
							_dgv_selectrow = 0;
							dgvEFdata.FirstDisplayedScrollingRowIndex = dgvEFdata.SelectedRows[0].Index;
						}
						else {

							//Efficient Frontier automatically updated
							dgvEFdata.DataSource = null;
							//Update the efficient frontier as well

							foreach (EF _efrec in EF_Records) {
								if (_efrec.Name == _chart_eff_series_name) {
									// Rebuilding from the clicked series refills dgvEFdata, so the
									// row lookup below reads that series' rows.
									UpdateEverythingWithEF(_efrec);
									break;
								}
							}

							//Now make the point specified by mouse selection to be in the centre of the data grid view: Already sorted by risk-adjusted ret
							//Rows have just been recalculated above
							if (dgvEFdata.DataSource != null && dgvEFdata.Rows.Count > _eff_point_inx) {
								dgvEFdata.ClearSelection();
								dgvEFdata.Rows[_eff_point_inx + 1].Selected = true; //Rows should be in the same order as EF points given descending order
								_dgv_selectrow = _eff_point_inx + 1;
								//+1 is because the first row is for current alloc
								dgvEFdata.FirstDisplayedScrollingRowIndex = dgvEFdata.SelectedRows[0].Index;
							}
						}
						//Show the pop-up form showing corresponding asset allocations using pie chart
						tabControlAAChartData.SelectedTab = tabEFdata; //Show overview

						if (_dgv_selectrow != -1) {
							//Now we create a pop-up pie chart using row _dgv_selectrow
							double _popup_anvol = Convert.ToDouble(dgvEFdata.Rows[_dgv_selectrow].Cells["Annualised Volatility"].Value);
							// The grid holds the return in percent. It is divided here and scaled
							// back in the title.
							double _popup_ret = Convert.ToDouble(dgvEFdata.Rows[_dgv_selectrow].Cells["Expected Return"].Value) / 100;

							//We build the pie chart
							List<string> _indicators = new List<string>();
							List<double> _vals = new List<double>();
							int _count = 0;
							for (int k = 0; k < ASSET_CLASSES.Length; k++) {
								//Indicator threshold allows for decimal imprecision due to conversion between strings & decimals: Can be an Excel input
								double _currval = Convert.ToDouble(dgvEFdata.Rows[_dgv_selectrow].Cells[ASSET_CLASSES[k]].Value);
								// The 0.009 cutoff keeps labels off near-zero slices caused by
								// string and decimal conversion.
								if (_currval > 0.009)
									_indicators.Add(ASSET_CLASSES[k]);
								else
									_indicators.Add("");

								// Asset classes whose name starts with "liab" (any case) get a
								// zero slice, while still keeping their label slot so the arrays
								// stay aligned.
								if (ASSET_CLASSES[k].Length >= 4 && ASSET_CLASSES[k].Substring(0, 4).ToLower() == "liab")
									_vals.Add(0); //Account for Liabilities: are already shown at the rightmost column
								else
									_vals.Add(_currval);
								_count++;
							}

							//Convert it into an object array so the onward chart function knows what to do
							double[,] _voptions = new double[1, _count];
							for (int k = 0; k < _count; k++) {
								_voptions[0, k] = _vals[k];

							}

							//We make the title
							string _title = "Current Asset Allocation";

							if (_dgv_selectrow != 0)
								_title = "Point #" + (_dgv_selectrow + 1).ToString() + " on " + _chart_eff_series_name;


							//We build the Chart: using the utility UI for the chart making
							Chart chart1 = Utilities.Draw("Exp.Ret. " + (_popup_ret * 100).ToString("0.00") + " %" +
									   ", Ann. Vol. " + (_popup_anvol * 100).ToString("0.00") + "%", _indicators.ToArray(), new string[] { "Asset Allocation" },
									   new SeriesChartType[] { SeriesChartType.Pie }, _voptions, false, true, true);

							//We build the form
							Form _popup_chart = Utilities.BlankForm(500, 500, _title, FormBorderStyle.Sizable);
							_popup_chart.SuspendLayout();
							_popup_chart.Controls.Add(chart1);
							chart1.TabIndex = 0;
							chart1.Dock = System.Windows.Forms.DockStyle.Fill;
							chart1.Location = new Point(0, 50);
							_popup_chart.ResumeLayout(false);

							//Add the favicon
							_popup_chart.Icon = Properties.Resources.favicon;
							_popup_chart.TopMost = true;

							//We place the form accurately
							_popup_chart.StartPosition = FormStartPosition.Manual;
							// The pop-up opens on the same screen as this form, at the click
							// point.
							int xscreen = this.getScreen();
							_popup_chart.showOnScreen(xscreen, e.Location.X, e.Location.Y);

							//Show the form
							_popup_chart.Show();
						}
					}
					else if (e.Button.HasFlag(MouseButtons.Right)) { //.HasFlag()allows any()
						var _contextMenu = new ContextMenuStrip();

						int _chart_eff_point_inx = _result.PointIndex;
						if (_chart_eff_point_inx >= 0) {

							DataPoint _dp = _result.Series.Points[_chart_eff_point_inx];
						}

						string _chart_eff_series_name = _result.Series.Name;

						// The series name travels in Tag so that DeleteSeriesByContextMenu knows
						// what to remove.
						var _mnuitmRemove = new ToolStripMenuItem("Delete Series", null, new System.EventHandler(DeleteSeriesByContextMenu));
						_mnuitmRemove.Tag = _chart_eff_series_name;

						_contextMenu.Items.Add(_mnuitmRemove);
						_contextMenu.Show(chart, e.Location);



					}


				}
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
			}

		}



		public void deleteEF(string sName) {

			//Update the chart
			foreach (var _ser in ChartEF.Series) {
				if (_ser.Name == sName) {
					// Loops end at the first removal, so the collection is never enumerated again
					// after being changed.
					ChartEF.Series.Remove(_ser);
					break;
				}
			}


			//Update the list
			int inx = 0;
			foreach (string lbxitem in lbxEFs.Items) {
				if (lbxitem == sName) {
					lbxEFs.Items.Remove(lbxitem);
					break;
				}
				inx++;
			}

			// Selects the item before the removed one, or the first if none.
			if (lbxEFs.Items.Count > 0)
				lbxEFs.SelectedIndex = Math.Max(0, inx - 1);

			//Update the records
			foreach (EF _ef in EF_Records) {
				if (_ef.Name == sName) {

					//Remove it from the xaxischoices list
					EF_Records.Remove(_ef);
					// Only frontiers with a custom objective own an x-axis choice, keyed by the
					// first column name of dtCustomObjCorrMat.
					if (_ef.dtCustomObjCorrMat == null)
						return;

					string _tName = _ef.dtCustomObjCorrMat.ColumnNames()[0];
					if (CustomObjAsCollection != null && _tName != null && CustomObjAsCollection.ContainsKey(_tName)) {
						CustomObjAsCollection.Remove(_tName);
						// Annualised Volatility always stays as the first x-axis choice.
						lbxEFXAxisChoices.Populate("Annualised Volatility".Add(CustomObjAsCollection.Keys.ToArray()));
						if (lbxEFXAxisChoices.SelectedIndex == -1)
							lbxEFXAxisChoices.SelectedIndex = 0;
					}
					break;
				}
			}
		}


		private void DeleteSeriesByContextMenu(object sender, EventArgs e) {

			try {
				var _mnu = sender as ToolStripMenuItem;
				if (_mnu != null) {
					string _seriesToBeDeleted = _mnu.Tag.ToString();
					deleteEF(_seriesToBeDeleted);

				}
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
			}

		}




		#endregion
		#region DragDrop
		private void lbxEFs_SelectedIndexChanged(object sender, EventArgs e) {
			string _currselection_name = lbxEFs.Text;
			if (string.IsNullOrEmpty(_currselection_name)) {
				return;
			}

			foreach (EF _efrec in EF_Records) {
				if (_efrec.Name == _currselection_name) {
					UpdateEverythingWithEF(_efrec);
					break;
				}
			}
		}



		//Use this to both validate the double-click and then set the value to edit
		private void dgvAllocs_MouseDown(object sender, MouseEventArgs e) {
			try {
				DataGridView.HitTestInfo _hit = dgvAllocs.HitTest(e.X, e.Y);
				rowIndexFromMouseDown = _hit.RowIndex;
				colIndexFromMouseDown = _hit.ColumnIndex;

				if (e.Button.HasFlag(MouseButtons.Right)) {

					//Build the menu


					if (colIndexFromMouseDown != -1 && rowIndexFromMouseDown == -1) { //Header Menu

						dgvAllocs.ClearSelection();
						dgvAllocs.Columns[colIndexFromMouseDown].Selected = true;
						string _colname = dtAllocs.Columns[colIndexFromMouseDown].ColumnName;

						// Columns in MinimumAllocsColumns get no delete or rename menu.
						if (!MinimumAllocsColumns.Contains(_colname)) {

							var _contextMenu = new ContextMenuStrip();

							//Define delete menu - use it
							var _mnuitmDelete = new ToolStripMenuItem("Delete Column", null, new System.EventHandler(DeleteDGVCol));
							var _mnuitmRename = new ToolStripMenuItem("Rename Column", null, new System.EventHandler(RenameDGVCol));

							_contextMenu.Items.Add(_mnuitmDelete);
							_contextMenu.Items.Add(_mnuitmRename);
							_contextMenu.Tag = _colname;
							_contextMenu.Show(dgvAllocs, e.Location); ;


						}
					}
					// The Total row gets no row menu.
					if (colIndexFromMouseDown == -1 && rowIndexFromMouseDown != -1
						&& dtAllocs.Rows[rowIndexFromMouseDown]["Asset Class"].ToString() != "Total") {
						dgvAllocs.ClearSelection();
						dgvAllocs.Rows[rowIndexFromMouseDown].Selected = true;

						var _contextMenu = new ContextMenuStrip();


						//Define delete menu - use it
						var _mnuitmDelete = new ToolStripMenuItem("Delete Row", null, new System.EventHandler(DeleteDGVRow));
						var _mnuitmAddBelow = new ToolStripMenuItem("Add Row Below", null, new System.EventHandler(AddDGVRowBelow));

						_contextMenu.Items.Add(_mnuitmDelete);
						_contextMenu.Items.Add(_mnuitmAddBelow);

						_contextMenu.Tag = rowIndexFromMouseDown;
						_contextMenu.Show(dgvAllocs, e.Location);

					}
				}



				// Only a row-header press arms a drag, and the drag box is sized by
				// SystemInformation.DragSize around the press point.
				if (rowIndexFromMouseDown != -1 && colIndexFromMouseDown == -1) {

					if (rowIndexFromMouseDown != -1 && colIndexFromMouseDown == -1) {
						rowDrag = true; colDrag = false;
						// The dragged row is tracked by its Asset Class name, so
						// dgvAllocs_DragOver can refuse to move Total.
						DragDropACname = dgvAllocs.Rows[rowIndexFromMouseDown].Cells["Asset Class"].Value.ToString();
					}
					else {
						rowDrag = false; colDrag = true;
					}

					Size _dragSize = SystemInformation.DragSize;
																 //The rectangle around the mouse pointer popped up below
					dragBoxFromMouseDown = new Rectangle(
						new Point(
						e.X - (_dragSize.Width / 2),
						e.Y - (_dragSize.Height / 2)),
						_dragSize);
				}
				else
					// Reset the rectangle if the mouse is not over a row header.
					dragBoxFromMouseDown = Rectangle.Empty;
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Error");
			}
		}


		//Use this to drag the demanded item and see if it within our drag zone
		private void dgvAllocs_MouseMove(object sender, MouseEventArgs e) {
			try {
				if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
					// If the mouse moves outside the rectangle, start the drag.
					if (dragBoxFromMouseDown != Rectangle.Empty &&
						!dragBoxFromMouseDown.Contains(e.X, e.Y)) {

						if (rowDrag)
							dgvAllocs.DoDragDrop(dgvAllocs.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
						if (colDrag)
							dgvAllocs.DoDragDrop(dgvAllocs.Columns[colIndexFromMouseDown], DragDropEffects.Move);
					}
				}
			}
			catch (Exception ex) {
				MessageBox2.Show(ex.Message, "Error");
			}
		}


		private void dgvAllocs_DragOver(object sender, DragEventArgs e) {
			// Total has to stay at the end, because the summary and portfolio-volatility code
			// write to the last row.
			if ((rowDrag && DragDropACname != "Total") || colDrag)//Total has to stay at the end
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}

		void dgvAllocs_DragDrop(object sender, DragEventArgs e) {
			try {
				Point clientPoint = dgvAllocs.PointToClient(new Point(e.X, e.Y));
				DataGridView.HitTestInfo hitTestInfo = dgvAllocs.HitTest(clientPoint.X, clientPoint.Y);

				//Figure out what is getting dragged
				rowIndexOfItemUnderMouseToDrop = hitTestInfo.RowIndex;
				colIndexOfItemUnderMouseToDrop = hitTestInfo.ColumnIndex;

				if (e.Effect == DragDropEffects.Move) {
					if (rowDrag) {
						string _tempstr = dgvAllocs.Rows[rowIndexFromMouseDown].Cells["Asset Class"].Value.ToString();
						// The row is found by its Asset Class value, not by grid index.
						dtAllocs.MoveRow("Asset Class", _tempstr, rowIndexOfItemUnderMouseToDrop);
					}
					if (colDrag) {
						dtAllocs.Columns[colIndexFromMouseDown].SetOrdinal(colIndexOfItemUnderMouseToDrop);
					}




					// The grid is reset to null before rebinding so it picks up the new row and
					// column order.
					dgvAllocs.DataSource = null;
					dgvAllocs.DataSource = dtAllocs;

					// Recomputes the summary row after the reorder.
					btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
				}
			}
			catch (Exception ex) {
				MessageBox2.Show(ex.Message, "Error");
			}
		}


		#endregion








	}




}
