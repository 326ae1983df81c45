/*
 * Stores one named set of efficient-frontier inputs and results: a return range, constraints,
 * several DataTables, weights, volatilities, returns and two matrices. The constructor copies
 * every table and array it receives, so later edits by the caller do not reach the stored set. Any
 * failure during construction is shown in a message box and then rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyraRia 
{
    /// <summary>
    /// This class will be used to wrap the tree list of efficient frontiers and all of its inputs.
    /// </summary>
    public class EF
    {
        public string Name { get; set; }

        public DataTable dtAllocsCopy { get; set; }

        public double retLow { get; set; }

        public double retHigh { get; set; }

        public double retStep { get; set; }

        public string[,] NumericalConstraints { get; set; }

        public string VerbalConstraints { get; set; }

        public DataTable dtEFresultsCopy { get; set; }

        public double[,] resultWgts { get; set; }

        public double[] EFvols { get; set; }

        public double[] EFrets { get; set; }

        public DataTable dtTRSCopy { get; set; }

        public DataTable dtCorrMatCopy { get; set; }

        public double[,] TRScopy { get; set; }

        public double[,] CorrMat { get; set; }

        /// <summary>
        /// This is a public field rather than a property, and it is null when no custom correlation
        /// table was passed.
        /// </summary>
        public DataTable dtCustomObjCorrMat;

        public EF(string name, double low, double high, double step, string[,] numcons, string verbalcons,
            in DataTable dtallocs, in DataTable dtef, double[,] wgts, double[] vols, double[] rets,
            in DataTable dttrs, in DataTable dtcorrmat, double[,] trs, double[,] corrmat, DataTable dtCustomObjCM)
        {
            try
            {
                Name = name;
                // The low, high and step values are stored as given; nothing checks that they are
                // ordered or positive.
                retLow = low;
                retHigh = high;
                retStep = step;
                // Clone returns a new array, and because strings and doubles cannot be changed in
                // place, no element is shared with the caller's array.
                NumericalConstraints = numcons.Clone() as string[,];
                VerbalConstraints = verbalcons;

                // DataTable.Copy copies both schema and rows, so rows the caller later adds or
                // changes are not seen here.
                dtAllocsCopy = dtallocs.Copy();
                dtEFresultsCopy = dtef.Copy();

                resultWgts = wgts.Clone() as double[,];
                EFvols = vols.Clone() as double[];
                EFrets = rets.Clone() as double[];

                dtTRSCopy = dttrs.Copy();
                dtCorrMatCopy = dtcorrmat.Copy();

                TRScopy = trs.Clone() as double[,];
                CorrMat = corrmat.Clone() as double[,];

                // Only this input may be null. Every other table or array is dereferenced above,
                // so a null there throws into the catch below.
                if (dtCustomObjCM != null)
                {
                    dtCustomObjCorrMat = dtCustomObjCM.Copy();
                }
                else
                {
                    dtCustomObjCorrMat = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, a null input included, is shown to the user and then passed on
                // to the caller, so no half-built object is returned.
                MessageBox2.Show(ex.Message, "Error", MessageBoxButtons.OK, 400);
                throw;
            }
        }
    }
}
