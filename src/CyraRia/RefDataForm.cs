/*
 * Lets the user edit a RefData object through data binding, then pushes the results back to the
 * main form when OK is clicked. On OK, the ICS mode is copied to a hidden text box on the main
 * form. The symmetric adjustment is stored against the valuation date. DownloadData then runs
 * before the form closes.
 */
using CyraRia.Properties;
using System;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class RefDataForm : FormBase
    {
        public Form1 MainForm;
        public RefData refData;

        public RefDataForm(Form1 mainform, RefData refdata)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            Icon = Resources.favicon;

            MainForm = mainform;
            refData = refdata;
            // Replacing the designer's type-only data source with the caller's instance makes
            // every bound control read and write that same RefData object.
            refDataBindingSource.DataSource = refData;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MainForm.txtHiddenICSmode.Text = refData.ICSmode;

            // save extra info to MainForm.DownloadedData:
            DateTime dt = MainForm.dtpValDate.Value.Date;
            string strDate = dt.ToString("yyyy-MM-dd");
            // Any choice other than exactly "EIOPA", such as "PRA", stores the value in the SA_PRA
            // slot instead.
            if (refData.DataChoice == "EIOPA")
            {
                MainForm.DownloadedData[strDate].SA = refData.SymmetricAdjustment.Value;
            }
            else
            {
                MainForm.DownloadedData[strDate].SA_PRA = refData.SymmetricAdjustment.Value;
            }

            // Runs after the store, so the reload sees the adjustment just written for this date.
            MainForm.DownloadData(dt, false);

            // Close the form
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
