/*
 * Concentration-risk helpers. CheckConc decides, for one holding, whether it counts and which
 * credit quality step it carries, and Issue records a holding with that outcome. ConcExposure
 * gathers holdings and totals for one category so that calcConc can turn them into a charge.
 * calcConc reads Exposure, ETC and SIICat, which must be set first, and writes the other results.
 */
using System;
using System.Collections.Generic;

namespace CyraRia
{

    public class SIIConcSCR
    {
        public class Issue
        {
            public Issue(string ID0, string SIICat0, double Exposure0, string orig_cqs0, double equiv_cqs0, bool in_scope0 = true)
            {
                ID = ID0;
                SIICat = SIICat0;
                Exposure = Exposure0;
                orig_cqs = orig_cqs0;
                equiv_cqs = equiv_cqs0;
                in_scope = in_scope0;
            }
            public string ID { get; set; }
            public string SIICat { get; set; }
            public double Exposure { get; set; }
            public string orig_cqs { get; set; }
            public double equiv_cqs { get; set; }
            public bool in_scope { get; set; }
        }

        public struct Conclusion
        {
            public Conclusion(bool in_scope0, double cqs0)
            { in_scope = in_scope0; equiv_cqs = cqs0; }

            public bool in_scope { get; }

            public double equiv_cqs { get; }
        }

        public class ConcExposure
        {
            public ConcExposure(string SIICat0, double Exposure0, double ETC0)
            {
                SIICat = SIICat0;
                Exposure = Exposure0;
                ETC = ETC0;
                Assets = new List<SIIConcSCR.Issue>();
            }

            public string SIICat { get; set; }
            public double Exposure { get; set; }
            public double ETC { get; set; }
            public List<SIIConcSCR.Issue> Assets { get; set; }
            public double AveCQS { get; set; }
            public double CT { get; set; }
            public double g { get; set; }
            public double XS { get; set; }
            public double ConcSCR { get; set; }


            /// <summary>
            /// Does nothing when Exposure is zero or negative, which leaves the results as they
            /// were (0 on a new object). Example: ETC 0.12 over Exposure 0.05 gives 2.4, rounded up
            /// to 3, so CT is 0.015 and g is 0.27; XS is then 0.035 and ConcSCR is 0.00945.
            /// </summary>
            public void calcConc()
            {
                if (Exposure > 0)
                {
                    AveCQS = Math.Ceiling(ETC / Exposure);

                    if (AveCQS <= 2) CT = 0.030;
                    else CT = 0.015;

                    if (AveCQS <= 1) g = 0.12;
                    else if (AveCQS == 2) g = 0.21;
                    else if (AveCQS == 3) g = 0.27;
                    else g = 0.73;

                    // The category rules run after the generic step table, so they overwrite it.
                    // covered changes only CT, fgov1 uses the table shifted one step toward lower
                    // g, and cash gets g 0, so its charge is always 0.
                    if (SIICat == "covered") CT = 0.15;
                    else if (SIICat == "prop") { CT = 0.1; g = 0.12; }
                    else if (SIICat == "fgov1")
                    {
                        if (AveCQS <= 1) g = 0;
                        else if (AveCQS == 2) g = 0.12;
                        else if (AveCQS == 3) g = 0.21;
                        else if (AveCQS == 4) g = 0.27;
                        else g = 0.73;
                    }
                    else if (SIICat == "eureg2") g = 0.12;
                    else if (SIICat == "cash") g = 0;

                    XS = Math.Max(0, Exposure - CT);
                    ConcSCR = XS * g;
                }
            }
        }

        /// <summary>
        /// The checks run in order and the first match wins. Cash is ruled out before isFI is
        /// looked at, and any holding that is not fixed income gets 5 whatever its category.
        /// </summary>
        public static Conclusion CheckConc(string SIICat, bool isFI, int cqs, double sr = 0)
        {
            if (SIICat == "cash") return new Conclusion(false, 0);
            if (!isFI) return new Conclusion(true, 5);
            if (SIICat == "eugov" || SIICat == "eureg1" || SIICat == "cdsex") return new Conclusion(false, 0);
            if (SIICat == "eureg2") return new Conclusion(true, 2);
            if (SIICat == "corp1") return new Conclusion(true, cqs);
            if (SIICat == "corp4")
            {
                double cqs0, cqs_l, cqs_u, sr_l, sr_u;
                // The sr bands choose two bracketing points that are passed to
                // LinearInterpolation.Between2Points. For example, sr 110 falls in the 100 to 122
                // band, between 3.82 and 3.0. At or below 95, and above 196, both points are the
                // same.
                if (sr <= 95) { cqs_l = 5.0; cqs_u = 5.0; sr_l = 95; sr_u = 95; }
                else if (sr > 95 && sr <= 100) { cqs_l = 5.0; cqs_u = 3.82; sr_l = 95; sr_u = 100; }
                else if (sr > 100 && sr <= 122) { cqs_l = 3.82; cqs_u = 3.0; sr_l = 100; sr_u = 122; }
                else if (sr > 122 && sr <= 175) { cqs_l = 3.0; cqs_u = 2.0; sr_l = 122; sr_u = 175; }
                else if (sr > 175 && sr <= 196) { cqs_l = 2.0; cqs_u = 1.0; sr_l = 175; sr_u = 196; }
                else { cqs_l = 1.0; cqs_u = 1.0; sr_l = 196; sr_u = 196; }

                cqs0 = LinearInterpolation.Between2Points(cqs_l, sr_l, cqs_u, sr_u, sr, true);
                return new Conclusion(true, cqs0);
            }
            if (SIICat == "corp5") return new Conclusion(true, 6);
            if (SIICat == "corp6") return new Conclusion(true, 3.82);
            // A cqs of -1 marks a missing quality step, and such holdings fall back to 5.
            if (cqs != -1) return new Conclusion(true, cqs);
            return new Conclusion(true, 5);
        }
    }
}
