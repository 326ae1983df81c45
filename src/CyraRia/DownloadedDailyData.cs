/*
 * A holder for one day's downloaded inputs. Each regime's curve sets, spreads, FX rates and
 * parameters are kept in string-keyed dictionaries beside two optional scalars. The constructor
 * only passes values into properties, so this type adds no logic of its own.
 */
using System.Collections.Generic;

namespace CyraRia
{
    /// <summary>
    /// Nothing here checks that any dictionary is non-null or non-empty, so consumers must check
    /// for themselves.
    /// </summary>
    public class DownloadedDailyData
    {
        public Dictionary<string, CurveSet> SIICurveSets { get; set; }

        public Dictionary<string, double[]> FS_Dic { get; set; }

        public Dictionary<string, double[]> LTAS_Dic { get; set; }

        /// <summary>
        /// Nullable, so a day on which this value was not available can be stored as null instead
        /// of a misleading zero.
        /// </summary>
        public double? SA { get; set; }

        public double? SA_PRA { get; set; }

        public Dictionary<string, SMparameters> SMparas { get; set; }

        public Dictionary<string, double> FX_Dic { get; set; }

        public Dictionary<string, CurveSet> HKRBCCurveSets { get; set; }

        public Dictionary<string, CurveSet> LAGICCurveSets { get; set; }

        public Dictionary<string, CurveSet> ICSCurveSets { get; set; }

        public Dictionary<string, CurveSet> SingaporeCurveSets { get; set; }

        public Dictionary<string, CurveSet> BMACurveSets { get; set; }

        public Dictionary<string, CurveSet> LICATCurveSets { get; set; }

        public Dictionary<string, double> LICATSpds { get; set; }

        /// <summary>
        /// The parameters are taken in the same order as the properties, and each one is assigned
        /// unchanged. The dictionaries are stored by reference, so changes the caller makes to them
        /// afterwards show through these properties.
        /// </summary>
        public DownloadedDailyData(
            Dictionary<string, CurveSet> siiCurveSets,
            Dictionary<string, double[]> fsDic,
            Dictionary<string, double[]> ltasDic,
            double? sa,
            double? sa_pra,
            Dictionary<string, SMparameters> smParas,
            Dictionary<string, double> fxDic,
            Dictionary<string, CurveSet> hkrbcCurveSets,
            Dictionary<string, CurveSet> lagicCurveSets,
            Dictionary<string, CurveSet> icsCurveSets,
            Dictionary<string, CurveSet> singaporeCurveSets,
            Dictionary<string, CurveSet> bmaCurveSets,
            Dictionary<string, CurveSet> licatCurveSetsInputs,
            Dictionary<string, double> licatSpds)
        {
            SIICurveSets = siiCurveSets;
            FS_Dic = fsDic;
            LTAS_Dic = ltasDic;
            SA = sa;
            SA_PRA = sa_pra;
            SMparas = smParas;
            FX_Dic = fxDic;
            HKRBCCurveSets = hkrbcCurveSets;
            LAGICCurveSets = lagicCurveSets;
            ICSCurveSets = icsCurveSets;
            SingaporeCurveSets = singaporeCurveSets;
            BMACurveSets = bmaCurveSets;
            // The parameter licatCurveSetsInputs lands in LICATCurveSets; the name differs but
            // nothing is transformed.
            LICATCurveSets = licatCurveSetsInputs;
            LICATSpds = licatSpds;
        }
    }
}
