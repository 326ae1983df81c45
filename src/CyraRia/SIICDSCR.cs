/*
 * Computes default-risk figures from exposures grouped by probability of default. Type1PD gives a
 * probability per counterparty, and PDGrouping merges entries with equal probability into
 * [probability, total exposure, sum of squared exposures] rows. Vinter and Vintra turn those rows
 * into two variance terms, and cash turns their sum into a charge of three standard deviations.
 * Agg combines two charges with a 1.5-weighted cross term, and mort1 gives a separate factor based
 * on loan-to-value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyraRia
{
    internal class SIICDSCR

    {
        public static double cash(double Vinter, double Vintra)
        {
            double CDS = Math.Sqrt(Vinter + Vintra);
            return 3 * CDS;
        }

        /// <summary>
        /// Codes listed in Countries.EU_country_codes get 0 whatever cqs is. For other codes, cqs
        /// values 0 to 4 each pick a table entry, and every other value, including negatives, falls
        /// to the 4.20% entry.
        /// </summary>
        public static double Type1PD(string CountryCode, int cqs)
        {
            if (Countries.EU_country_codes.Contains(CountryCode))
                return 0;
            else
            {
                // from Commission Delegated Regulation (EU) 2015/35, Article 178 d(i)
                if (cqs == 0) return 0.002e-2;
                else if (cqs == 1) return 0.01e-2;
                else if (cqs == 2) return 0.05e-2;
                else if (cqs == 3) return 0.24e-2;
                else if (cqs == 4) return 1.20e-2;
                else return 4.20e-2;
            }
        }

        /// <summary>
        /// Each input value must hold at least two items, read as [probability, exposure], and the
        /// dictionary key is not used. Rows match on exact double equality, so two entries of
        /// 0.0005 with exposures 10 and 20 give the single row {0.0005, 30, 500}.
        /// </summary>
        public static List<double[]> PDGrouping(Dictionary<string, double[]> TypeOnes)
        {
            List<double[]> PDG = new List<double[]>();

            foreach (KeyValuePair<string, double[]> this_one in TypeOnes)
            {
                if (PDG.Count == 0)
                {
                    PDG.Add(new double[] { this_one.Value[0], this_one.Value[1], this_one.Value[1] * this_one.Value[1] });
                }
                else
                {
                    bool found = false;
                    for (int i = 0; i < PDG.Count; i++)
                    {
                        if (PDG[i][0] == this_one.Value[0])
                        {
                            found = true;
                            PDG[i][1] += this_one.Value[1];
                            PDG[i][2] += this_one.Value[1] * this_one.Value[1];

                        }

                    }

                    if (!found)
                        PDG.Add(new double[] { this_one.Value[0], this_one.Value[1], this_one.Value[1] * this_one.Value[1] });
                }
            }

            return PDG;
        }

        public static double Vinter(List<double[]> PDG)
        {
            double Vint = 0;

            // Sums over every ordered pair of groups, including each group with itself.
            for (int i = 0; i < PDG.Count; i++)
            {
                for (int j = 0; j < PDG.Count; j++)
                {
                    // Skipping zero-probability groups drops terms that are zero anyway, and it
                    // avoids the 0/0 the denominator gives when both probabilities are zero.
                    if (PDG[i][0] == 0 || PDG[j][0] == 0) continue;
                    Vint += PDG[i][0] * (1 - PDG[i][0]) * PDG[j][0] * (1 - PDG[j][0]) * PDG[i][1] * PDG[j][1] /
                        (1.25 * (PDG[i][0] + PDG[j][0]) - PDG[i][0] * PDG[j][0]);
                }

            }

            return Vint;
        }

        public static double Vintra(List<double[]> PDG)
        {
            double Vintr = 0;

            for (int i = 0; i < PDG.Count; i++)
            {
                // Uses the row's sum of squared exposures. For probability 0.01 and a sum of
                // squares of 100, this adds 1.5*0.0099*100/2.49, about 0.596.
                Vintr += 1.5 * PDG[i][0] * (1 - PDG[i][0]) * PDG[i][2] / (2.5 - PDG[i][0]);

            }

            return Vintr;
        }

        public static double Agg(double Type1CDSCR, double Type2CDSCR)
        {
            // For charges of 3 and 4 this is sqrt(9 + 18 + 16), about 6.56.
            return Math.Sqrt(Type1CDSCR * Type1CDSCR + 1.5 * Type1CDSCR * Type2CDSCR + Type2CDSCR * Type2CDSCR);
        }

        public static double mort1(double ltv, double gua = 0)
        {
            // https://digital-strategy.ec.europa.eu/en/library/commission-delegated-regulation-2016961-certain-exposures-secured-mortgages

            if (ltv <= 0)
            {
                // Zero or negative values throw here instead of reaching the division by ltv
                // below.
                throw new InvalidOperationException("Loan-to-value " + (ltv * 100).ToString("0.0") + "% invalid");
            }
            else
            {
                // With gua 0, an ltv of 1.0 gives 1 - 0.6 = 0.4 and a result of 0.06. An ltv of
                // 0.5 gives 1 - 1.2, which is clamped to 0.
                double dudr = Math.Max(0, 1 - (0.8 * (0.75 / ltv) + gua));
                return 0.15 * dudr;
            }
        }
    }
}
