/*
 * Narrows the main data table to rows whose "Info" column matches the filter text, or restores
 * every row, and then reruns validation, the FX check and the stats/SCR calculation before
 * redrawing the grid. Both paths rebuild dtMain from dtMain_backup, so filters never stack on one
 * another. Pressing Enter in the filter box runs the same filter path. The file also exports the
 * table built by Generate_TPT and disposes the form's components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Net.Mail;
using Font = System.Drawing.Font;
using ListBox = System.Windows.Forms.ListBox;
using TextBox = System.Windows.Forms.TextBox;
using static CyraRia.Extensions;
using Array = System.Array;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Broker;
using Web = Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Text.Json;
using System.Net.Http.Headers;
using Microsoft.Web.WebView2.Core.Raw;
using System.Net.Http;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {
        private void btnComboIDFilter_Click(Object sender, EventArgs e)
        {
            try
            {
                // With an empty filter box nothing happens and dtMain keeps its current rows; the
                // clear button is how the full set comes back.
                if (!String.IsNullOrEmpty(txtComboIDFilter.Text))
                {
                    string info_filter = txtComboIDFilter.Text;
                    // Clone copies only the backup's schema, so ItemArray values line up with the
                    // columns (dtMain carries the calculated columns, MV_PC and Weight, besides).
                    var temp_dataTable = dtMain_backup.Clone();

                    foreach (DataRow dataRow in dtMain_backup.Rows)
                    {
                        // Only rows whose "Info" text passes the ContainsIC test are kept.
                        if (dataRow["Info"].ToString().ContainsIC(info_filter, true))
                            temp_dataTable.Rows.Add(dataRow.ItemArray);
                    }

                    dtMain = temp_dataTable;

                    // If validation fails, dtMain stays the filtered table even though the later
                    // steps are skipped.
                    if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt))
                    {
                        return;
                    }

                    if (!FXEntriesValid())
                    {
                        // Switches to the FX tab so the entries that failed the check are in view.
                        tabPortResults.SelectedTab = tabFX;
                        return;
                    }

                    // Passes the original sender on, with null event args.
                    this.btnPortCalcStatsAndSCRs_Click(sender, null);

                    RefreshDgv1();
                    // Setting Checked to false and then true raises CheckedChanged even when the
                    // box was already ticked, so its handler runs again on the new data.
                    chkWeight.Checked = false;
                    chkWeight.Checked = true;
                    dgv1.Focus();
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }

        private void btnComboIDClear_Click(Object sender, EventArgs e)
        {
            try
            {
                txtComboIDFilter.Clear();
                // Copy brings the rows as well as the schema, unlike the Clone used when
                // filtering.
                dtMain = dtMain_backup.Copy();

                if (!Validate_dtMain_and_Generate_Port1(ImportSheetMode, UKDateFmt))
                {
                    return;
                }

                if (!FXEntriesValid())
                {
                    tabPortResults.SelectedTab = tabFX;
                    return;
                }

                this.btnPortCalcStatsAndSCRs_Click(sender, null);

                RefreshDgv1();
                chkWeight.Checked = false;
                chkWeight.Checked = true;
                dgv1.Focus();
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }

        private void txtComboIDFilter_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Sender and args are null here, so the stats call further down also gets a null
                // sender.
                btnComboIDFilter_Click(null, null);
            }
        }

        private void btnTripartiteV6_Click(object sender, EventArgs e)
        {
            try
            {
                // Export is skipped silently when there is no table or it has no rows.
                if (dtMain != null && dtMain.Rows.Count > 0)
                {
                    var TPT = Generate_TPT();
                    TPT.ExportToExcel("TPT");
                }
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
