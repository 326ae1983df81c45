/*
 * Menu handlers under "Others" that move data between spreadsheets and in-memory DataTables. Most
 * of the handlers follow one shape: pick a workbook with openFileDialog1 or build tables from
 * literals, compute, then hand the tables to Utilities.ExportDTsToExcel or
 * DataTable.ExportToExcel. The NSS handler reads a curve, optional parameters and output spots,
 * then fits or rebuilds the model before exporting. The rating pair is used in order: the template
 * handler writes the column layout, and the upload handler reads a sheet in that layout and fills
 * the derived columns. Errors are caught and shown with MessageBox2 rather than propagated to the
 * caller.
 */
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using AlgLib = alglib;

namespace CyraRia
{
	#region Form1

	/// <summary>
	/// Main form.
	/// </summary>
	public partial class Form1 : FormBase
	{
		/// <summary>
		/// Others - NSS calibration.
		/// </summary>
		private void menuItemNSSset_Click(object sender, EventArgs e)
		{
			openFileDialog1.Title = "Inputsheet to load:";
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string path = openFileDialog1.FileName;
				if (path.Trim() != "")
				{
					string extension = Path.GetExtension(path);

					try
					{
						this.Cursor = Cursors.WaitCursor;

						// Read sheets content
						DataTable[] dts = Utilities.ReadDTsFromExcel_v2(path, true, ["Input", "Parameters", "Fitted"]);
						// All three sheets must come back. If fewer do, the handler stops here,
						// and the finally block still resets the cursor.
						if (dts == null || dts.Length < 3)
						{
							MessageBox2.Show("Curves inputsheet incomplete", "Error");
							return;
						}

						// Read curve
						string[] cols1 = dts[0].ColumnNames();
						int rows1 = dts[0].Rows.Count;
						// The first column of "Input" gives the maturities and the second gives
						// the rates. Their names don't matter, only their position.
						double[] maturities = dts[0].Column2DblArray(cols1[0], rows1);
						double[] rates = dts[0].Column2DblArray(cols1[1], rows1);

						// Read parameters
						bool CalculateParams = true;
						double[] parameters = new double[6];
						// ToDic maps each parameter name to an array, and only element 0 of each
						// array is used below.
						Dictionary<string, double[]> dicParams = dts[1].ToDic();
						if (!dicParams.ContainsKey("Beta0") || !dicParams.ContainsKey("Beta1") || !dicParams.ContainsKey("Beta2") || !dicParams.ContainsKey("Beta3") || !dicParams.ContainsKey("Lambda") || !dicParams.ContainsKey("Keppa"))
						{
							MessageBox2.Show("One or several parameters in 'Beta0', 'Beta1', 'Beta2', 'Beta3', 'Lambda', 'Keppa' are missing in your 'Parameters' tab.", "Missing Inputs");
							return;
						}
						// Reuse is offered only when all six values are non-zero. A single zero,
						// such as Keppa = 0, skips the question and forces a fresh fit.
						if (dicParams["Beta0"][0] != 0 && dicParams["Beta1"][0] != 0 && dicParams["Beta2"][0] != 0 && dicParams["Beta3"][0] != 0 && dicParams["Lambda"][0] != 0 && dicParams["Keppa"][0] != 0)
						{
							if (MessageBox2.Show("'Parameters' tab already contains parameters. Do you wish to use them directly?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								CalculateParams = false;
								parameters[0] = dicParams["Beta0"][0];
								parameters[1] = dicParams["Beta1"][0];
								parameters[2] = dicParams["Beta2"][0];
								parameters[3] = dicParams["Beta3"][0];
								parameters[4] = dicParams["Lambda"][0];
								parameters[5] = dicParams["Keppa"][0];
							}
						}

						// Read output spots
						string[] cols3 = dts[2].ColumnNames();
						int rows3 = dts[2].Rows.Count;
						// Only the first column of "Fitted" is read, as the points at which the
						// model is evaluated for output.
						double[] spots = dts[2].Column2DblArray(cols3[0], rows3);

						// Calibrate NSS model
						NSS nss = null;
						int result;
						if (CalculateParams)
						{
							nss = new NSS(maturities, rates, spots, false);
							this.Cursor = Cursors.WaitCursor;
							// Fit returns a status, and 0 is treated as success. The cursor is
							// reset here and again in finally.
							result = nss.Fit();
							this.Cursor = Cursors.Default;
						}
						else
						{
							nss = new NSS(parameters, false, spots);
							// Supplied parameters count as a successful fit, so the export below
							// always runs on this path.
							result = 0;
						}

						// Export results
						if (result == 0)
						{
							DataTable fitteddt, paramdt;
							// The two tables are exported together with the original input table.
							// Sheet names and tables are listed in matching order.
							nss.ResultDTs(out fitteddt, out paramdt);
							Utilities.ExportDTsToExcel(["Fitted", "Parameters", "Input"], null, null, [fitteddt, paramdt, dts[0]]);
						}
						else
						{
							MessageBox2.Show("Fiting failed!", "");
						}
					}
					catch (Exception error)
					{
						MessageBox2.Show(error.Message, "Error");
					}
					finally
					{
						this.Cursor = Cursors.Default;
					}
				}
			}
		}

		/// <summary>
		/// Others - Liquidity impact
		/// </summary>
		private void menuItemLIget_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable data1, data2;

				// US TABLE
				if (SIICurveSets["Base"] != null)
				{
					double[] maturities = [1, 2, 3, 5, 7, 10, 15, 20, 70, 150];
					string[] inputDates = ["2020-12-15", "2020-12-17", "2020-12-19"];
					double[,] inputValues =
					{
						{ 0.155d, 0.266d, 0.394d, 0.477d, 0.607d, 0.74d, 0.828d, 0.884d, 1d, 1d },
						{ 0.135d, 0.242d, 0.364d, 0.436d, 0.565d, 0.7d, 0.784d, 0.856d, 1d, 1d },
						{ 0.134d, 0.242d, 0.364d, 0.433d, 0.56d, 0.69d, 0.775d, 0.846d, 1d, 1d }
					};
					data1 = new DataTable();
					// Column headers come from ToStringArray on the maturities, and cells are
					// looked up below with double.ToString. Both must give the same text, for
					// example 150 becomes "150".
					data1.AddColumns("Spot".Add(maturities.ToStringArray()));
					for (int i = 0; i < inputDates.Length; i++)
					{
						DataRow newrow = data1.NewRow();
						newrow["Spot"] = inputDates[i];
						// The row width of inputValues (10) drives the loop, so it must not exceed
						// the length of maturities (10). A wider row would throw an index error.
						for (int j = 0; j < inputValues.GetLength(1); j++)
						{
							newrow[maturities[j].ToString()] = inputValues[i, j];
						}
						data1.Rows.Add(newrow);
					}

					double[] maturities2 = [1, 2, 3, 5, 7, 10, 20, 70, 150];
					string[] inputPars = ["Curve1", "Curve2", "Curve3", "Curve4"];
					double[,] outputValues =
					{
						{ 5.39d, 4.99d, 4.84d, 4.76d, 4.83d, 4.84d, 5.19d, 4.5d, 4.5d },
						{ 5.39d, 5.02d, 4.89d, 4.79d, 4.86d, 4.86d, 5.19d, 4.5d, 4.5d },
						{ 5.43d, 5.08d, 4.98d, 4.89d, 4.98d, 4.95d, 5.27d, 4.5d, 4.5d },
						{ 5.41d, 5.02d, 4.91d, 4.82d, 4.86d, 4.83d, 5.15d, 4.5d, 4.5d }
					};
					data2 = new DataTable();
					data2.AddColumns("Par".Add(maturities2.ToStringArray()));
					for (int i = 0; i < inputPars.Length; i++)
					{
						DataRow newrow = data2.NewRow();
						newrow["Par"] = inputPars[i];
						// This uses the same layout as data1, with 9 par maturities against 9
						// columns per curve row.
						for (int j = 0; j < outputValues.GetLength(1); j++)
						{
							newrow[maturities2[j].ToString()] = outputValues[i, j];
						}
						data2.Rows.Add(newrow);
					}
					// The par table goes to "US" and the spot table to "EU". The pairing is by
					// position in the two arrays.
					Utilities.ExportDTsToExcel(["US", "EU"], null, null, [data2, data1]);
				}
			}
			catch (Exception error)
			{
				MessageBox2.Show(error.Message, "Error");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

        /// <summary>
        /// Others - Latest release note.
        /// </summary>
        private void menuItemLatestReleaseNote_Click(object sender, EventArgs e)
        {
            try
			{
				// The link is built from a suffix held by loginForm. Any failure to open it is
				// reported rather than thrown.
				Utilities.VisitLink("https://www.solvency-tool.example/" + loginForm.latestReleaseNoteLink);
            }
			catch (Exception error)
			{
                MessageBox2.Show(error.Message, "Error");
            }
        }

		/// <summary>
		/// Others - Rating convertor - Input template .
		/// </summary>
		private void menuItemRatingConvertorTemplate_Click(object sender, EventArgs e)
		{
			try
			{
				// Output table
				DataTable dt = new DataTable();
				// There are 26 columns: the three INPUT columns for the user to fill, and 23
				// derived columns that the upload handler writes back.
				dt.AddColumns(["Rating 1 - INPUT", "Rating 2 - INPUT", "Rating 3 - INPUT",
					"RatIdx1", "RatIdx2", "RatIdx3", "Simple Rating 1", "Simple Rating 2", "Simple Rating 3", "CQS1", "CQS2", "CQS3",
					"2nd Best Idx", "2nd Best Rating, Simple", "2nd Best Rating, Moody's Style", "2nd Best Rating, S&P Style", "2nd Best Rating, Fitch Style", "2nd Best CQS",
					"Worst Idx", "Worst Rating, Simple", "Worst Rating, Moody's Style", "Worst Rating, S&P Style", "Worst Rating, Fitch Style", "Worst CQS",
					"BSCR Rating", "SST Rating"]);
				DataRow newrow = dt.NewRow();
				// A single sample row shows the expected input format. The derived columns are
				// left empty.
				newrow["Rating 1 - INPUT"] = "Ba1";
				newrow["Rating 2 - INPUT"] = "BB";
				newrow["Rating 3 - INPUT"] = "BB+";
				dt.Rows.Add(newrow);

				// Export to Excel
				dt.ExportToExcel("Ratings", null);
			}
			catch (Exception error)
			{
				MessageBox2.Show(error.Message, "Error");
			}
		}

		/// <summary>
		/// Others - Rating convertor - Upload.
		/// </summary>
		private void menuItemRatingConvertorUpload_Click(object sender, EventArgs e)
		{
            openFileDialog1.Title = "Inputsheet to load:";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = openFileDialog1.FileName;
                if (path.Trim() != "")
                {
                    string extension = Path.GetExtension(path);

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // Read sheets content
                        DataTable[] dts = Utilities.ReadDTsFromExcel_v2(path, true, ["Ratings"]);
                        // When no sheet is returned the handler exits silently, with no message.
                        if (dts == null || dts.Length == 0)
                        {
                            return;
                        }

						// Read values
						DataTable dtInput = dts[0];
						foreach (DataRow dr in dtInput.Rows)
						{
							// An empty cell is DBNull, and its ToString gives "". A missing column
							// throws, so nothing is exported.
							string rat1 = dr["Rating 1 - INPUT"].ToString();
							string rat2 = dr["Rating 2 - INPUT"].ToString();
							string rat3 = dr["Rating 3 - INPUT"].ToString();
							// Rows where all three inputs are empty are left unchanged but are
							// still exported. A row with any input is fully recomputed.
							if (!string.IsNullOrEmpty(rat1) || !string.IsNullOrEmpty(rat2) || !string.IsNullOrEmpty(rat3))
							{
								// Indexes
								double idx1 = Ratings.Rat2Idx(rat1);  dr["RatIdx1"] = idx1.ToString("0.0");
								double idx2 = Ratings.Rat2Idx(rat2);  dr["RatIdx2"] = idx2.ToString("0.0");
								double idx3 = Ratings.Rat2Idx(rat3);  dr["RatIdx3"] = idx3.ToString("0.0");

								// Ratings simple
								string ratS1 = Ratings.Idx2Rat(idx1);  dr["Simple Rating 1"] = ratS1;
								string ratS2 = Ratings.Idx2Rat(idx2);  dr["Simple Rating 2"] = ratS2;
								string ratS3 = Ratings.Idx2Rat(idx3);  dr["Simple Rating 3"] = ratS3;

								// CQS
								int cqs1 = Ratings.RAT2CQS(rat1);  dr["CQS1"] = cqs1.ToString("0");
								int cqs2 = Ratings.RAT2CQS(rat2);  dr["CQS2"] = cqs2.ToString("0");
								int cqs3 = Ratings.RAT2CQS(rat3);  dr["CQS3"] = cqs3.ToString("0");

								// 2nd Best
								double idxS2 = Ratings.GetSecondBestIdx(idx1, idx2, idx3);  dr["2nd Best Idx"] = idxS2.ToString("0.0");
								string ratSS2 = Ratings.Idx2Rat(idxS2, 0);  dr["2nd Best Rating, Simple"] = ratSS2;
								string ratMS2 = Ratings.Idx2Rat(idxS2, 1);  dr["2nd Best Rating, Moody's Style"] = ratMS2;
								string ratPS2 = Ratings.Idx2Rat(idxS2, 2);  dr["2nd Best Rating, S&P Style"] = ratPS2;
								string ratFS2 = Ratings.Idx2Rat(idxS2, 3);  dr["2nd Best Rating, Fitch Style"] = ratFS2;
								// This CQS is computed from the style-0 text ratSS2, so it depends
								// on Idx2Rat with style 0 returning text that RAT2CQS accepts.
								int csqS2 = Ratings.RAT2CQS(ratSS2);  dr["2nd Best CQS"] = csqS2.ToString("0");

								// Worst
								double idxWE = Ratings.GetWorstIdx(idx1, idx2, idx3);  dr["Worst Idx"] = idxWE.ToString("0.0");
								string ratSWE = Ratings.Idx2Rat(idxWE, 0);  dr["Worst Rating, Simple"] = ratSWE;
								string ratMWE = Ratings.Idx2Rat(idxWE, 1);  dr["Worst Rating, Moody's Style"] = ratMWE;
								string ratPWE = Ratings.Idx2Rat(idxWE, 2);  dr["Worst Rating, S&P Style"] = ratPWE;
								string ratFWE = Ratings.Idx2Rat(idxWE, 3);  dr["Worst Rating, Fitch Style"] = ratFWE;
								int csqWE = Ratings.RAT2CQS(ratSWE);  dr["Worst CQS"] = csqWE.ToString("0");

								// BSCR and SST ratings
								int bratWE = Ratings.Idx2BRat(idxWE);  dr["BSCR Rating"] = bratWE.ToString("0");
								int ssratS2 = Ratings.Idx2SSTRat(idxS2);  dr["SST Rating"] = ssratS2.ToString("0");
							}
						}

						// Export to Excel
						dtInput.ExportToExcel("Ratings", null);
                    }
                    catch (Exception error)
                    {
                        MessageBox2.Show(error.Message, "Error");
                    }
                    finally
                    {
                        // Both Cursor.Current and the form's Cursor are reset, because WaitCursor
                        // was set on this.Cursor.
                        Cursor.Current = Cursors.Default;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Others - EIOPA SW Download.
        /// </summary>
        private void menuItemEIOPASWDownload_Click(object sender, EventArgs e)
        {
            try
			{
				// "SW" parameters
				if (SIICurveSets != null)
				{
					// SW parameters
					DataTable data0 = new DataTable();
					// The types are set per column, so the Set1 and Set2 values go out as numbers
					// while Params stays text.
					data0.AddColumnsWithType(["Params", "Set1", "Set2"], [typeof(string), typeof(double), typeof(double)]);
					DataRow newrow = data0.NewRow();
					// Each parameter is one row holding a value per set. A new row must be created
					// for each, because a DataRow can be added to a table only once.
					newrow["Params"] = "UFR_SW";  newrow["Set1"] = 0.028;  newrow["Set2"] = 0.045;  data0.Rows.Add(newrow);
					newrow = data0.NewRow();
					newrow["Params"] = "CRA_SW"; newrow["Set1"] = 0.0; newrow["Set2"] = 0.0; data0.Rows.Add(newrow);
					newrow = data0.NewRow();
					newrow["Params"] = "LLP_SW"; newrow["Set1"] = 40.0; newrow["Set2"] = 20.0; data0.Rows.Add(newrow);
					newrow = data0.NewRow();
					newrow["Params"] = "CP_SW"; newrow["Set1"] = 60.0; newrow["Set2"] = 50.0; data0.Rows.Add(newrow);
					newrow = data0.NewRow();
					newrow["Params"] = "MinAlpha_SW"; newrow["Set1"] = 0.05; newrow["Set2"] = 0.05; data0.Rows.Add(newrow);
					newrow = data0.NewRow();
					newrow["Params"] = "Tolerance_SW"; newrow["Set1"] = 0.1; newrow["Set2"] = 0.1; data0.Rows.Add(newrow);

					// US/EU TABLES
					double[] maturities = [1, 2, 3, 5, 7, 10, 15, 20, 30, 40];
					string[] inputDates = ["2020-12-15", "2020-12-17", "2020-12-19"];
					double[,] inputValues =
					{
						{ 0.155d, 0.266d, 0.394d, 0.477d, 0.607d, 0.74d, 0.828d, 0.884d, 1.327d, 1.651d },
						{ 0.135d, 0.242d, 0.364d, 0.436d, 0.565d, 0.7d, 0.784d, 0.856d, 1.297d, 1.621d },
						{ 0.134d, 0.242d, 0.364d, 0.433d, 0.56d, 0.69d, 0.775d, 0.846d, 1.296d, 1.634d }
					};
					DataTable data1 = new DataTable();
					// The headers come from the maturities, so they must match the text used in
					// the cell lookup inside the loop, as in the liquidity tables.
					data1.AddColumns("Spot".Add(maturities.ToStringArray()));
					for (int i = 0; i < inputDates.Length; i++)
					{
						DataRow newrow2 = data1.NewRow();
						newrow2["Spot"] = inputDates[i];
						for (int j = 0; j < inputValues.GetLength(1); j++)
						{
							newrow2[maturities[j].ToString()] = inputValues[i, j];
						}
						data1.Rows.Add(newrow2);
					}

					// There are 8 par maturities, matching the 8 values in each outputValues row.
					double[] maturities2 = [1, 2, 3, 5, 7, 10, 20, 30];
					string[] inputPars = ["Curve1", "Curve2", "Curve3", "Curve4"];
					double[,] outputValues =
					{
						{ 5.39d, 4.99d, 4.84d, 4.76d, 4.83d, 4.84d, 5.19d, 5.03d },
						{ 5.39d, 5.02d, 4.89d, 4.79d, 4.86d, 4.86d, 5.19d, 5.01d },
						{ 5.43d, 5.08d, 4.98d, 4.89d, 4.98d, 4.95d, 5.27d, 5.09d },
						{ 5.41d, 5.02d, 4.91d, 4.82d, 4.86d, 4.83d, 5.15d, 4.96d }
					};
					DataTable data2 = new DataTable();
					data2.AddColumns("Par".Add(maturities2.ToStringArray()));
					for (int i = 0; i < inputPars.Length; i++)
					{
						DataRow newrow2 = data2.NewRow();
						newrow2["Par"] = inputPars[i];
						for (int j = 0; j < outputValues.GetLength(1); j++)
						{
							newrow2[maturities2[j].ToString()] = outputValues[i, j];
						}
						data2.Rows.Add(newrow2);
					}

					// Export to Excel
					Utilities.ExportDTsToExcel(["Set2", "Set1", "Params"], null, null, [data2, data1, data0]);
				}
			}
			catch (Exception error)
			{
				MessageBox2.Show(error.Message, "Error");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
	#endregion
}
