using System;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// Small window that the SAA optimiser (FormEF) opens to show the Solvency II market SCR
    /// waterfall of the Total row of its allocation table.
    /// </summary>
    public partial class FormQuickWaterfall : FormBase
    {
        private double[] Vals;
        private bool AsAmounts;

        /// <summary>
        /// vals and names come in the order interest rate, equity, property, spread, concentration,
        /// currency and diversification benefit; asAmounts is false when the values are percentages.
        /// DrawSIIWaterfall labels the bars itself, so mainForm and names are not kept.
        /// </summary>
        public FormQuickWaterfall(Form1 mainForm, double[] vals, string[] names, bool asAmounts)
        {
            InitializeComponent();
            Vals = vals;
            AsAmounts = asAmounts;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Icon = CyraRia.Properties.Resources.favicon;
        }

        private void FormQuickWaterfall_Load(object sender, EventArgs e)
        {
            try
            {
                // DrawSIIWaterfall takes the figures as box texts, written the way FormSCRs and
                // FormPort write them.
                Utilities.DrawSIIWaterfall(ToBoxText(Vals[0]), ToBoxText(Vals[1]), ToBoxText(Vals[2]), ToBoxText(Vals[3]),
                    ToBoxText(Vals[4]), ToBoxText(Vals[5]), ToBoxText(Vals[6]), this.ChartWaterfall, AsAmounts);
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        private string ToBoxText(double val)
        {
            return AsAmounts ? val.ToString("0.00") : val.ToString("0.00") + "%";
        }
    }
}
