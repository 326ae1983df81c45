/*
 * Sizes and places the portfolio window under the main form, builds the asset table dtMain and FX
 * table dtFX bound to the two grids, and lets assets be added, filtered by portfolio, exported and
 * imported from a workbook. dtMain holds the rows on show, while dtMain_backup holds the whole
 * set, so choosing a portfolio can filter it and choosing "All" can bring it back. Adding a row
 * and importing a sheet follow the same order: validate and rebuild Port1, register currencies and
 * portfolio names, refresh the grid, check the FX entries, then run the statistics and SCR
 * calculation. If the FX table is not complete, the run stops on the FX tab before any
 * calculation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.IO;
using CyraRia.Properties;
using static CyraRia.Form1;
using static CyraRia.Utilities;
using System.Data.Common;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        /// <summary>
        /// Top, Left and Width are reset only when they were never recorded (Previous value zero)
        /// or the window still has the value last set, so a window the user moved or resized keeps
        /// its place. Height is recomputed on every call. Example: a 1920×1080 screen and an
        /// 800×300 main form give width 1920-800-100 = 1020 and height 1080-300-80 = 700.
        /// </summary>
        public void SetHumbleDesiredLocationAndSize()
        {
            if (PreviousTop == 0 || Top == PreviousTop)
            {
                int bottommargin = 0;
                PreviousTop = Top = MainForm.Bottom + bottommargin;
            }
            int leftmargin = 0;
            if (PreviousLeft == 0 || Left == PreviousLeft)
            {
                PreviousLeft = Left = MainForm.Left - leftmargin;
            }
            if (PreviousWidth == 0 || Width == PreviousWidth)
            {
                PreviousWidth = Width = Screen.PrimaryScreen.Bounds.Width - MainForm.Width - 100;
            }


            // This is the full bounds of the primary screen, not its working area, so the taskbar
            // is counted in the height.
            int PrimaryScreenUseableHeight = Screen.PrimaryScreen.Bounds.Height;
            int BelowMainFormHeight = PrimaryScreenUseableHeight - MainForm.Height - 80;

            // Unlike the three values above, the height is applied on every call, so it follows
            // the main form's current height.
            MyDesiredHeight = BelowMainFormHeight;
            Height = MyDesiredHeight;
        }
        public FormPort(Form1 mainform)
        {
            MainForm = mainform;
            InitializeComponent();

            // The first placement is 10 pixels below the main form, and the width fills the screen
            // except for 50 pixels.
            Top = mainform.Bottom + 10;
            Left = mainform.Left;


            Rectangle screen = Screen.PrimaryScreen.Bounds;
            // Mono lays out only the visible children of a panel, and anchors each child where it
            // stands when the window is first shown: the hidden grid, tabs and buttons are shown
            // while the window is widened, so they keep the designer's places at the panels' edges.
            dgv1.Visible = tabPortResults.Visible = flpPortCtrls.Visible = true;
            Width = screen.Width - 50;
            dgv1.Visible = tabPortResults.Visible = flpPortCtrls.Visible = false;

            dgv1.SetStyle(false);
            // The empty tables are built before the mode handler below runs, because that handler
            // reads dtMain's row count.
            CreateBlankDtMainDtFX();

            this.Icon = CyraRia.Properties.Resources.favicon;  //  added for custom ICO


            // Each button is coloured now and again whenever its Enabled state changes.
            foreach (var control in this.GetAllSubControls2(typeof(Button)))
            {
                (control as Button).SetColor();
                control.EnabledChanged += new EventHandler(Utilities.SetBtnColorEventHander);
            }

            // No chart series appears in any legend.
            foreach (var item in this.GetAllSubControls2(typeof(System.Windows.Forms.DataVisualization.Charting.Chart)))
            {

                foreach (System.Windows.Forms.DataVisualization.Charting.Series sery in ((System.Windows.Forms.DataVisualization.Charting.Chart)item).Series)
                {
                    sery.IsVisibleInLegend = false;
                }
            }



            // Calling the handler directly selects the first mode when none is selected.
            // ImportSheetMode is then taken from the list, even if a selection already existed.
            if (lstPortMode.SelectedIndex == -1) cboPortMode_SelectedIndexChanged(null, null);
            ImportSheetMode = lstPortMode.Text;


        }
        /// <summary>
        /// dtMain gets the basic input-sheet columns and its editable columns. dtMain_backup is a
        /// separate copy of it, so the two tables start apart. dtFX gets one string column per FX
        /// title and is bound to dgv2.
        /// </summary>
        public void CreateBlankDtMainDtFX()
        {
            dtMain = new DataTable();
            dtMain.Clear();
            dtMain.AddColumns(BASIC_INPUTSHEET_COLUMNS);
            dgv1.DataSource = dtMain;
            dgv1.SetEditables(EDITABLE_COLUMNS, MICROSOFT_BLUE);

            dtMain_backup = null;
            dtMain_backup = dtMain.Copy();


            dtFX= new DataTable();
            dtFX.Clear();
            foreach (string titl in dtFXtitles)
            {
                dtFX.Columns.Add(titl);
            }
            dgv2.DataSource = dtFX;
        }
        /// <summary>
        /// Paints over each row header with the header back colour, then draws the header cell's
        /// value there, or nothing if the value is null.
        /// </summary>
        private void dgv1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var headerText = dgv1.Rows[e.RowIndex].HeaderCell.Value;
            e.Graphics.FillRectangle(new SolidBrush(dgv1.RowHeadersDefaultCellStyle.BackColor), e.RowBounds.Left + 1, e.RowBounds.Top + 1, dgv1.Rows[e.RowIndex].HeaderCell.Size.Width - 2, dgv1.Rows[e.RowIndex].HeaderCell.Size.Height - 2);
            e.Graphics.DrawString(headerText != null ? headerText.ToString() : "", dgv1.Font, new SolidBrush(dgv1.RowHeadersDefaultCellStyle.ForeColor), new PointF(e.RowBounds.Left + 2, e.RowBounds.Top + 4));
        }

        private void cboPortMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // With nothing selected (a new window), the Basic mode is selected.
            if (lstPortMode.SelectedIndex == -1) lstPortMode.SelectedIndex = 0;

            // Changing the sheet mode clears a filled grid (which closes the form); the new mode is
            // kept only if the table is empty, otherwise the previous mode is restored.
            if (lstPortMode.Text != ImportSheetMode)
            {
                if (dtMain != null && dtMain.Rows.Count > 0) this.btnClear_Click(null, null);

                if (dtMain == null || dtMain.Rows.Count == 0)
                {
                    ImportSheetMode = lstPortMode.Text;
                    return;
                }

                else  lstPortMode.Text = ImportSheetMode;

            }

        }

        /// <summary>
        /// Clearing DataSource and then setting it again makes the grid bind to dtMain anew, which
        /// is needed after dtMain has been swapped for another table. The editable-column styling
        /// is applied again after the rebind.
        /// </summary>
        public void RefreshDgv1()
        {

            dgv1.DataSource = null;
            dgv1.DataSource = dtMain;
            dgv1.SetEditables(EDITABLE_COLUMNS, MICROSOFT_BLUE);




        }


        /// <summary>
        /// theRow must come from dtMain, since Rows.Add accepts only a row of that table. The row
        /// is added before validation, because validation reads dtMain. If the row is invalid,
        /// Delete removes the newly added row again.
        /// </summary>
        public void AddRowAndUpdate(DataRow theRow)
        {

			dtMain.Rows.Add(theRow);

            if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt))
            {
                MessageBox2.Show("Added asset is invalid!", "Error", MessageBoxButtons.OK, 400);
                theRow.Delete();
                return;
            }

			// While a single portfolio is shown, dtMain is a filtered copy, so the row is also
			// imported into the backup. With "All" selected, or with no backup, the backup is
			// copied afresh from dtMain.
			if (cboSelectedPortfolio.Text != "All" && this.dtMain_backup != null)
			{
				this.dtMain_backup.ImportRow(theRow);
			}
			else
			{
				this.dtMain_backup = null;
				this.dtMain_backup = dtMain.Copy();
			}


            // The row's currency is recorded in Port1 and given an FX row, unless it is already
            // there or is the base currency.
            string ccy = theRow["Currency"].ToString();
            Port1.MyUniqueCurrencies.Add(ccy);
            CheckAddCurrency(ccy, MainForm.txtBaseCurr.Text);


            CheckAddPortfolio(theRow["Port"].ToString());
             


            RefreshDgv1();
      
            // An incomplete FX table switches to the FX tab and skips the calculation.
            if (!FXEntriesValid()){tabPortResults.SelectedTab = tabFX;  return; }

            btnPortCalcStatsAndSCRs_Click(null, null);
            // Setting the box to false and then true makes its CheckedChanged handler run even
            // when it was already checked.
            chkWeight.Checked = false;
            chkWeight.Checked = true;
            // Scrolls the grid so that the new last row is in view.
            dgv1.FirstDisplayedScrollingRowIndex = dgv1.RowCount - 1; 
        }


        /// <summary>
        /// The currency is skipped if it is already in the first FX column or equals the base
        /// currency. The rate is looked up under base plus currency: base EUR and currency USD give
        /// the key "EURUSD". The third column starts at 0, and dgv2 is rebound so the new row
        /// shows.
        /// </summary>
        public void CheckAddCurrency(string ThisCurrency, string BaseCurrency)
        {

            string colname = dtFXtitles[0];
            if (Extensions.GetAllEntries<string>(dtFX, colname).Contains(ThisCurrency)) return;
            if(ThisCurrency == BaseCurrency) return;
            DataRow row = dtFX.NewRow();
            row[colname] = ThisCurrency;
            string code = BaseCurrency + ThisCurrency;
            if (MainForm.FX_Dic != null && MainForm.FX_Dic.Count > 0 && MainForm.FX_Dic.ContainsKey(code))
            {
               row[dtFXtitles[1]] = MainForm.FX_Dic[code];
            }
            row[dtFXtitles[2]] = 0;
            dtFX.Rows.Add(row);

            //Repopulate
            dgv2.DataSource = null;
            dgv2.DataSource = dtFX;

		}

        /// <summary>
        /// Empty names are ignored. The combo is refilled with "All" followed by the names in
        /// Port1.MyUniquePorts.
        /// </summary>
        public void CheckAddPortfolio(string NewPortName)
        {
            if (string.IsNullOrEmpty(NewPortName)) return;
            Port1.MyUniquePorts.Add(NewPortName);
            this.cboSelectedPortfolio.Populate(Extensions.Add("All", Port1.MyUniquePorts.ToArray()));
        }




        /// <summary>
        /// Does nothing until both tables exist. Filtering always reads from dtMain_backup, so
        /// moving from one portfolio to another never narrows an already filtered set.
        /// </summary>
        private void cboSubPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.dtMain == null || this.dtMain_backup == null) { return; }
            if (cboSelectedPortfolio.Text != "All")
            {

                // Single quotes are doubled for the DataTable filter expression: a portfolio named
                // A'B becomes Port ='A''B'.
                dtMain = dtMain_backup.Select(string.Format("Port ='{0}' ", cboSelectedPortfolio.Text.Replace("'", "''"))).CopyToDataTable();
                this.PrintTime();
                this.txtPortStats.AppendLine("Port '" + cboSelectedPortfolio.Text + "' selected.");
            }
            else
            {
                // dtMain becomes the backup table itself, not a copy, so changes made to dtMain
                // while "All" is shown also change dtMain_backup.
                dtMain = dtMain_backup;
                this.PrintTime();
                this.txtPortStats.AppendLine("Whole portfolio selected.");

            }


            // Here the calculation runs before the grid is rebound, which is the reverse of the
            // order in AddRowAndUpdate.
            if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt)) return;
            if (!FXEntriesValid()) { tabPortResults.SelectedTab = tabFX; return; }


            btnPortCalcStatsAndSCRs_Click(sender, null);



            RefreshDgv1();

            chkWeight.Checked = false;
            chkWeight.Checked = true;

        }

        /// <summary>
        /// The sheet names "FX" and "Port1" match the sheets that the import reads back. The weight
        /// box is checked before export.
        /// </summary>
        private void btnPortExport_Click(object sender, EventArgs e)
        {
            if (dtMain != null)
					{
				chkWeight.Checked = true;

				string sFX = "FX";
                string sInput = "Port1";
                string[] titles = { sFX, sInput};
                Utilities.ExportDTsToExcel(titles, null, null, new DataTable[] { dtFX,  dtMain });
            }
            else
            {
                MessageBox2.Show("Nothing to Export!","No Issue Data", MessageBoxButtons.OK, 400);
            }
        }

        private void btnPortImport_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Inputsheet to load:";
            openFileDialog1.FileName = "";        // default file name
            openFileDialog1.Filter = "Excel File|*.xls;*.xlsx;*.xlsm;*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)      // if user chose a file . . . .
            {
                string strFullName = openFileDialog1.FileName;
                if (strFullName.Trim() != "")
                {

                    string thisFileExt = Path.GetExtension(strFullName);  // ".xlsx"
                    try
                    {

                        Cursor = Cursors.WaitCursor;
                        // The Port1 sheet is read before the user is asked about existing data, so
                        // a failed read goes straight to the error handler.
                        DataTable dtCheck = Utilities.ReadSingleDTFromExcel(strFullName, true, true, "Port1");

                        if (dtMain != null && dtMain.Rows.Count > 0)  // If the datagrid is not empty
                        { string sMsg = "You have to empty the datagrid before you can re-populate it. All displayed data will be lost. Proceed?";
                            string sCaption = "Datagrid Not Empty";
                            MessageBoxButtons mbb = MessageBoxButtons.YesNo;
                            // Yes discards the current table. No cancels the whole import.
                            if (MessageBox2.Show(sMsg, sCaption, mbb, 400) == DialogResult.Yes)
                            { dtMain = null; }
							else return;
                        }
                        if(dtCheck == null) { return; }
                        // A free-trial licence is limited to 10 assets, counted before rows
                        // without an ID are removed.
                        if(MainForm.LicenseType == Form1.LicenseTypes.FreeTrial && dtCheck.Rows.Count > 10)
                        {
                            MessageBox2.Show("Your subscription has expired and cannot run portfolio SCR form for more than 10 assets.", "License Purchase/Renewal Needed", MessageBoxButtons.OK, 400);
                            return;
						}
                        dtMain = dtCheck;

                        if (dtMain.Columns.Contains("Currency"))
                        {
                            string currency = dtMain.ColVals<string>("Currency").TopItem();
                            // The currency is offered as the base only if it is not empty, differs
                            // from the current base and is in the EIOPA currency list.
                            if (!string.IsNullOrEmpty(currency) && currency != MainForm.txtBaseCurr.Text && Currencies.EIOPACurrenciesUnique.Contains(currency)) //so long as there is a value in the Currency Column
                            {
                                if (MessageBox2.Show("The portfolio's most frequent currency is " + currency + "; do you want to set it as the base currency?", "Base Currency Choice", MessageBoxButtons.YesNo, 400) == DialogResult.Yes)
                                { MainForm.txtBaseCurr.Text = currency; }
                            }
                        }



                        if (dtMain.Columns.Contains("ID"))//error if "ID" does not exist
                        {
							// The loop runs backwards so that removing a row does not shift the
							// rows still to be checked.
							for (int r=dtMain.Rows.Count-1; r>=0; r--)
							{
                                DataRow dr = dtMain.Rows[r];
								if (string.IsNullOrEmpty(dr["ID"].ToString()))//i.e. if delete the entire ID column contents, then truncate that row
                                { dr.Delete(); }
							}
						}


                        // The FX sheet is optional. Any missing FX title columns are added so that
                        // later code can index them by name.
                        if (Extensions.ContainsSheet(strFullName, "FX"))//error if doesnt have
                        {
                            dtFX = Utilities.ReadSingleDTFromExcel(strFullName, true, true, "FX");

							foreach (var title in dtFXtitles)
							{
                                if(!dtFX.Columns.Contains(title)) { dtFX.AddColumns(title); }
							}




							string msg = "";
                            // An invalid FX table only brings up a message, and the import goes on
                            // without filling the FX dictionary.
                            if(this.ValidateDtFX(out msg))//some cols may not be there but still checks against these dots and currencies
							{
								CheckAddFXDicFromDtFX();
							}
                            else
                            {
                                MessageBox2.Show(msg + "\nIt is advised to export the table, complete all FX rates, and then upload and calculate again!", "", MessageBoxButtons.OK, 400);
                            }
                        }




                        // The UK date flag is set first, because the Maturity tidy-up and the
                        // validation both depend on the dd/MM/yyyy format.
                        UKDateFmt = true;//need this first
                        if (dtMain.Columns.Contains("Maturity")&&  !Extensions.TidyUpExcelDateCol(dtMain, "dd/MM/yyyy", new string[] { "Maturity" }))//first time to make sure that we are working with date time displayed.
                        {
                            MessageBox2.Show("Maturity Date Column Problematic","Error", MessageBoxButtons.OK, 400);
                            return;
                        }
                        // If validation fails, the table is dropped and the window closes and is
                        // disposed, with focus returned to its owner if there is one.
                        if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt, AskPCLC: true))
                        {
							dtMain = null;
							if (this.Owner != null) { this.Owner.Activate(); }
							this.Close();
							this.Dispose();
							return;
						}

						// The grids are filled and the backup is made before the import controls
						// are hidden and the results controls are shown.
						Populate_dgv1dgv2_Set_EditableCols_Check_FX_Subport(UKDateFmt);
                        Add_dtMain_to_dtSet_and_create_dtMain_backup();

                        ((Control)dgv1).Visible = true;
                        ((Control)tabPortResults).Visible = true;
                        ((Control)flpPortCtrls).Visible = true;
                        ((Control)tlpInputSheetType).Visible = false;
                        ((Control)btnPortImport).Visible = false;
                        ((Control)btnClear).Visible = true;


                        this.PrintTime();
                        this.txtPortStats.AppendLine(strFullName + "' loaded successfully.");



                        // As with an added row, an incomplete FX table stops the import on the FX
                        // tab before the calculation.
                        if (!FXEntriesValid()) { tabPortResults.SelectedTab = tabFX; return; }

                        btnPortCalcStatsAndSCRs_Click(sender, null);
                        return;
                    }
                    catch (Exception e2)
                    {
                        // Any exception during the import shows its message and closes the window.
                        // The finally block restores the cursor on every path out of the try.
                        MessageBox2.Show(e2.Message, "Error",  MessageBoxButtons.OK, 400);
						if (this.Owner != null){this.Owner.Activate();}
						Close();
						Dispose();
						return;
	
                    }
                    finally { Cursor = Cursors.Default; }



                }
            }
        }




    }
}
