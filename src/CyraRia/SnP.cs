/*
 * Computes per-asset capital charges under an S&P capital model: credit risk for cash, bonds, CDS
 * and mortgages, market risk for property, equity and interest rates, and then a diversified
 * total. Each charge comes from a lookup table indexed by the insurer category from
 * InsurerRating2RatCat plus an asset-specific band or grade. The charge is written back onto the
 * Asset together with a yield-on-capital figure and an explanation query string in SnPllbText.
 * calcCreditRisk, calcEqMktRisk, calcPropMktRisk and calcIntRateMktRisk_SnP each fill their own
 * risk fields, and calcSnPTotalRisk reads all of them, so it must run after them. The per-category
 * methods assign SnPllbText afresh, while calcSnPTotalRisk only appends to it, which also fixes
 * that order.
 */
using System;

namespace CyraRia
{
    /// <summary>
    /// All members are static, and the two correlation matrices are public mutable fields shared by
    /// every caller in the process.
    /// </summary>
    public static class SnP
    {
        #region OVERALL RISK C matrices

        /// <summary>
        /// Correlation between equity, property and interest-rate market risk, in that order,
        /// matching the vector built in calcSnPTotalRisk. Because it is a public mutable array, any
        /// change to it applies to every later total-risk calculation.
        /// </summary>
        public static double[,] MktRiskCorr = {   {1, 0.75, 0.5 },
                                                    { 0.75, 1, 0.5 },
                                                    { 0.5, 0.5, 1 } };
        /// <summary>
        /// Correlation between the combined market risk and credit risk, used in the second
        /// aggregation step of calcSnPTotalRisk.
        /// </summary>
        public static double[,] OverallRiskCorr = {   {1, 0.75 },
                                                        { 0.75, 1 } };
        #endregion


        #region BOND CREDIT RISK

        /// <summary>
        /// Maps the Insurer Rating to a rating category
        /// </summary>
        /// <param name="InsurerRating"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static int InsurerRating2RatCat(string InsurerRating)
        {
            // The comparison is exact and case-sensitive, so notched or lower-case ratings such as
            // "AA-" or "aa" fall through to the exception, and so does null. Every lookup in this
            // class subtracts one from the result, so category 1..4 is always a zero-based block,
            // row or column index plus one.
            if(InsurerRating == "AAA")
            {
                return 1;
            } else if(InsurerRating == "AA")
            {
                return 2;
            } else if (InsurerRating == "A")
            {
                return 3;
            } else if (InsurerRating == "BBB")
            {
                return 4;
            } else
            {
                // Ratings below BBB have no category, so any method here that takes an
                // InsurerRating fails for them.
                throw new ArgumentOutOfRangeException(nameof(InsurerRating), InsurerRating, "Out of Range!");
            }
        }

        /// <summary>
        /// Returns the index of the term band index
        /// </summary>
        /// <param name="BondTerm"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static int getBondTermBandforCreditRisk(double BondTerm)
        {
            // Negative terms are rejected. The bands are half-open with an inclusive lower bound,
            // so a term of exactly 5 lands in band 3, not band 2.
            if (BondTerm < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(BondTerm), BondTerm, " Out of Range!");
            }
            // Example: a WAL of 7.5 fails the < 1 and < 5 tests and passes < 10, giving band 3. A
            // NaN term fails every comparison, including the negative check, and ends in band 5.
            if (BondTerm < 1)
            {
                return 1;
            } else if(BondTerm < 5)
            {
                return 2;
            } else if (BondTerm < 10)
            {
                return 3;
            } else if(BondTerm < 20)
            {
                return 4;
            } else
            {
                return 5;
            }
        }

        /// <summary>
        /// S&P Capital Model Bond Credit Risk based on Bond Term Band, Bond Rating CQS (0,1,...,7[NR]), and Insurer Rating category (1=AAA, 2=AA, 3=A, 4=BBB)
        /// </summary>
        /// <param name="BondTermBand"></param>
        /// <param name="BondRating"></param>
        /// <param name="InsurerRating"></param>
        /// <returns></returns>
        public static double BondCRCat1(int BondTermBand, string BondRating, string InsurerRating)
        {
            // The step from RAT2CQS is used directly as the last index, so only 0..7 fit the eight
            // columns. A -1 is moved to column 7, which the summary labels NR.
            int BondCQS = Ratings.RAT2CQS(BondRating);
            if (BondCQS==-1) { BondCQS = 7; }
            // Throws for insurer ratings outside AAA..BBB before the table is built.
            int InsRatCat = InsurerRating2RatCat(InsurerRating);
            // The table is indexed [insurer category, term band, CQS]: four insurer blocks of five
            // term-band rows of eight CQS columns, rebuilt on every call. Example: insurer "A"
            // gives category 3, and with term band 2 and CQS 3 it selects block 2, row 1, column
            // 3, which is 0.0108.
            var CreditRis = new double[,,] {
                { {0.0007, 0.0020, 0.0035, 0.0048, 0.0126, 0.0350, 0.2777, 0.4400},
                    { 0.0018, 0.0046, 0.0083, 0.0170, 0.0471, 0.0925, 0.4400, 0.4400 },
                    { 0.0037, 0.0097, 0.0132, 0.0270, 0.0643, 0.0995, 0.4400, 0.4400 },
                    { 0.0053, 0.0119, 0.0176, 0.0316, 0.0669, 0.0995, 0.4400, 0.4400 },
                    { 0.0085, 0.0137, 0.0192, 0.0316, 0.0669, 0.0995, 0.4400, 0.4400 }
                },
                { { 0.0006, 0.0015, 0.0027, 0.0038, 0.0100, 0.0276, 0.2192, 0.4100 },
                    { 0.0015, 0.0036, 0.0066, 0.0135, 0.0372, 0.0730, 0.3603, 0.4100 },
                    { 0.0029, 0.0076, 0.0104, 0.0213, 0.0508, 0.0786, 0.3694, 0.4100 },
                    { 0.0042, 0.0094, 0.0139, 0.0249, 0.0528, 0.0786, 0.3742, 0.4100 },
                    { 0.0067, 0.0109, 0.0152, 0.0249, 0.0528, 0.0786, 0.3742, 0.4100 }
                },
                { { 0.0005, 0.0012, 0.0022, 0.0031, 0.0080, 0.0221, 0.1754, 0.3800 },
                    { 0.0012, 0.0029, 0.0053, 0.0108, 0.0297, 0.0584, 0.2882, 0.3800 },
                    { 0.0023, 0.0061, 0.0083, 0.0171, 0.0406, 0.0628, 0.2955, 0.3800 },
                    { 0.0033, 0.0075, 0.0111, 0.0199, 0.0423, 0.0628, 0.2994, 0.3800 },
                    { 0.0054, 0.0087, 0.0121, 0.0199, 0.0423, 0.0628, 0.2994, 0.3800 },
                },
                { { 0.0004, 0.0010, 0.0018, 0.0025, 0.0066, 0.0184, 0.1461, 0.3500 },
                    { 0.0010, 0.0024, 0.0044, 0.0090, 0.0248, 0.0487, 0.2402, 0.3500 },
                    { 0.0019, 0.0051, 0.0070, 0.0142, 0.0339, 0.0524, 0.2463, 0.3500 },
                    { 0.0028, 0.0062, 0.0093, 0.0166, 0.0352, 0.0524, 0.2495, 0.3500 },
                    { 0.0045, 0.0072, 0.0101, 0.0166, 0.0352, 0.0524, 0.2495, 0.3500 }
                } };
            // Both one-based indices are shifted to zero-based. A term band outside 1..5 throws
            // IndexOutOfRangeException here rather than an argument exception.
            return CreditRis[InsRatCat - 1, BondTermBand - 1, BondCQS];
        }


        /// <summary>
        /// S&P Capital Model Bond Credit Risk based on Bond Term Band, Bond Rating CQS (0,1,...,7[NR]), and Insurer Rating category (1=AAA, 2=AA, 3=A, 4=BBB)
        /// </summary>
        /// <param name="BondTermBand"></param>
        /// <param name="BondRating"></param>
        /// <param name="InsurerRating"></param>
        /// <returns></returns>
        public static double BondCRCat2(int BondTermBand, string BondRating, string InsurerRating)
        {
            // Uses the same lookup scheme and NR handling as BondCRCat1, with its own table for
            // recovery category 2.
            int BondCQS = Ratings.RAT2CQS(BondRating);
            if (BondCQS == -1) { BondCQS = 7; }
            int InsRatCat = InsurerRating2RatCat(InsurerRating);
            // Example: an AAA insurer (block 0), term band 5 (row 4) and an unrated bond mapped to
            // CQS 7 give 0.7200.
            var CreditRis = new double[,,] {
                { {0.0014, 0.0036, 0.0064, 0.0090, 0.0234, 0.0649, 0.5157, 0.7200},
                    { 0.0034, 0.0085, 0.0155, 0.0316, 0.0874, 0.1718, 0.7200, 0.7200 },
                    { 0.0068, 0.0179, 0.0245, 0.0502, 0.1195, 0.1848, 0.7200, 0.7200 },
                    { 0.0098, 0.0220, 0.0327, 0.0586, 0.1243, 0.1848, 0.7200, 0.7200 },
                    { 0.0158, 0.0255, 0.0357, 0.0586, 0.1243, 0.1848, 0.7200, 0.7200 }
                },
                { { 0.0011, 0.0029, 0.0051, 0.0071, 0.0185, 0.0512, 0.4071, 0.7000 },
                    { 0.0027, 0.0067, 0.0122, 0.0250, 0.0690, 0.1356, 0.6691, 0.7000 },
                    { 0.0054, 0.0142, 0.0194, 0.0396, 0.0943, 0.1459, 0.6861, 0.7000 },
                    { 0.0078, 0.0174, 0.0258, 0.0463, 0.0981, 0.1459, 0.6950, 0.7000 },
                    { 0.0125, 0.0202, 0.0282, 0.0463, 0.0981, 0.1459, 0.6950, 0.7000 }
                },
                { { 0.0009, 0.0023, 0.0041, 0.0057, 0.0148, 0.0410, 0.3257, 0.6700 },
                    { 0.0022, 0.0054, 0.0098, 0.0200, 0.0552, 0.1085, 0.5353, 0.6700 },
                    { 0.0043, 0.0113, 0.0155, 0.0317, 0.0755, 0.1167, 0.5489, 0.6700 },
                    { 0.0062, 0.0139, 0.0206, 0.0370, 0.0785, 0.1167, 0.5560, 0.6700 },
                    { 0.0100, 0.0161, 0.0225, 0.0370, 0.0785, 0.1167, 0.5560, 0.6700 },
                },
                { { 0.0007, 0.0019, 0.0034, 0.0047, 0.0123, 0.0342, 0.2714, 0.6500 },
                    { 0.0018, 0.0045, 0.0081, 0.0167, 0.0460, 0.0904, 0.4461, 0.6500 },
                    { 0.0036, 0.0094, 0.0129, 0.0264, 0.0629, 0.0973, 0.4574, 0.6500 },
                    { 0.0052, 0.0116, 0.0172, 0.0308, 0.0654, 0.0973, 0.4633, 0.6500 },
                    { 0.0083, 0.0134, 0.0188, 0.0308, 0.0654, 0.0973, 0.4633, 0.6500 }
                } };
            return CreditRis[InsRatCat - 1, BondTermBand - 1, BondCQS];
        }


        /// <summary>
        /// S&P Capital Model Bond Credit Risk based on Bond Term Band, Bond Rating CQS (0,1,...,7[NR]), and Insurer Rating category (1=AAA, 2=AA, 3=A, 4=BBB)
        /// </summary>
        /// <param name="BondTermBand"></param>
        /// <param name="BondRating"></param>
        /// <param name="InsurerRating"></param>
        /// <returns></returns>
        public static double BondCRCat3(int BondTermBand, string BondRating, string InsurerRating)
        {
            // Uses the same lookup scheme as BondCRCat1, with the table for recovery category 3.
            int BondCQS = Ratings.RAT2CQS(BondRating);
            if (BondCQS == -1) { BondCQS = 7; }
            int InsRatCat = InsurerRating2RatCat(InsurerRating);
            // Example: a BBB insurer (block 3), term band 1 (row 0) and CQS 0 give 0.0009.
            var CreditRis = new double[,,] {
                { {0.0018, 0.0048, 0.0084, 0.0117, 0.0307, 0.0849, 0.6744, 0.8800},
                    { 0.0045, 0.0112, 0.0202, 0.0414, 0.1143, 0.2246, 0.8800, 0.8800 },
                    { 0.0089, 0.0235, 0.0321, 0.0656, 0.1562, 0.2417, 0.8800, 0.8800 },
                    { 0.0129, 0.0288, 0.0427, 0.0766, 0.1625, 0.2417, 0.8800, 0.8800 },
                    { 0.0206, 0.0334, 0.0466, 0.0766, 0.1625, 0.2417, 0.8800, 0.8800 }
                },
                { { 0.0014, 0.0038, 0.0066, 0.0093, 0.0242, 0.0670, 0.5324, 0.8700 },
                    { 0.0035, 0.0088, 0.0160, 0.0327, 0.0903, 0.1773, 0.8700, 0.8700 },
                    { 0.0070, 0.0185, 0.0253, 0.0518, 0.1234, 0.1908, 0.8700, 0.8700 },
                    { 0.0102, 0.0227, 0.0337, 0.0605, 0.1283, 0.1908, 0.8700, 0.8700 },
                    { 0.0163, 0.0264, 0.0368, 0.0605, 0.1283, 0.1908, 0.8700, 0.8700 }
                },
                { { 0.0011, 0.0030, 0.0053, 0.0074, 0.0194, 0.0536, 0.4259, 0.8600 },
                    { 0.0028, 0.0071, 0.0128, 0.0261, 0.0722, 0.1419, 0.7000, 0.8600 },
                    { 0.0056, 0.0148, 0.0203, 0.0414, 0.0987, 0.1526, 0.7177, 0.8600 },
                    { 0.0081, 0.0182, 0.0270, 0.0484, 0.1027, 0.1526, 0.7271, 0.8600 },
                    { 0.0130, 0.0211, 0.0295, 0.0484, 0.1027, 0.1526, 0.7271, 0.8600 },
                },
                { { 0.0009, 0.0025, 0.0044, 0.0062, 0.0161, 0.0447, 0.3549, 0.8500 },
                    { 0.0024, 0.0059, 0.0107, 0.0218, 0.0602, 0.1182, 0.5833, 0.8500 },
                    { 0.0047, 0.0124, 0.0169, 0.0345, 0.0822, 0.1272, 0.5981, 0.8500 },
                    { 0.0068, 0.0152, 0.0225, 0.0403, 0.0855, 0.1272, 0.6059, 0.8500 },
                    { 0.0109, 0.0176, 0.0246, 0.0403, 0.0855, 0.1272, 0.6059, 0.8500 }
                } };
            return CreditRis[InsRatCat - 1, BondTermBand - 1, BondCQS];
        }


        /// <summary>
        /// S&P Capital Model Bond Credit Risk based on Bond Term Band, Bond Rating CQS (0,1,...,7[NR]), and Insurer Rating category (1=AAA, 2=AA, 3=A, 4=BBB)
        /// </summary>
        /// <param name="BondTermBand"></param>
        /// <param name="BondRating"></param>
        /// <param name="InsurerRating"></param>
        /// <returns></returns>
        public static double BondCRCat4(int BondTermBand, string BondRating, string InsurerRating)
        {
            // Uses the same lookup scheme as BondCRCat1, with the table for recovery category 4.
            int BondCQS = Ratings.RAT2CQS(BondRating);
            if (BondCQS == -1) { BondCQS = 7; }
            int InsRatCat = InsurerRating2RatCat(InsurerRating);
            // Column 7 is 1.0000 in every row, so a bond in this category mapped to CQS 7 is
            // charged its full value. Example: an "A" insurer (block 2), term band 3 (row 2) and
            // CQS 6 give 0.8866.
            var CreditRis = new double[,,] {
                { {0.0008, 0.0025, 0.0093, 0.0120, 0.0415, 0.1225, 0.8330, 1.0000},
                    { 0.0019, 0.0058, 0.0218, 0.0413, 0.1558, 0.3285, 1.0000, 1.0000 },
                    { 0.0039, 0.0125, 0.0357, 0.0671, 0.2229, 0.3661, 1.0000, 1.0000 },
                    { 0.0057, 0.0156, 0.0491, 0.0803, 0.2403, 0.3661, 1.0000, 1.0000 },
                    { 0.0092, 0.0186, 0.0556, 0.0818, 0.2403, 0.3661, 1.0000, 1.0000 }
                },
                { { 0.0006, 0.0020, 0.0074, 0.0095, 0.0328, 0.0967, 0.6577, 1.0000 },
                    { 0.0015, 0.0046, 0.0172, 0.0326, 0.1230, 0.2594, 1.0000, 1.0000 },
                    { 0.0031, 0.0099, 0.0281, 0.0530, 0.1760, 0.2890, 1.0000, 1.0000 },
                    { 0.0045, 0.0123, 0.0387, 0.0634, 0.1897, 0.2890, 1.0000, 1.0000 },
                    { 0.0073, 0.0147, 0.0439, 0.0646, 0.1897, 0.2890, 1.0000, 1.0000 }
                },
                { { 0.0005, 0.0016, 0.0059, 0.0076, 0.0262, 0.0774, 0.5261, 1.0000 },
                    { 0.0012, 0.0037, 0.0138, 0.0261, 0.0984, 0.2075, 0.8647, 1.0000 },
                    { 0.0025, 0.0079, 0.0225, 0.0424, 0.1408, 0.2312, 0.8866, 1.0000 },
                    { 0.0036, 0.0099, 0.0310, 0.0507, 0.1517, 0.2312, 0.8981, 1.0000 },
                    { 0.0058, 0.0118, 0.0351, 0.0516, 0.1517, 0.2312, 0.8981, 1.0000 },
                },
                { { 0.0004, 0.0013, 0.0049, 0.0063, 0.0219, 0.0645, 0.4384, 1.0000 },
                    { 0.0010, 0.0031, 0.0115, 0.0217, 0.0820, 0.1729, 0.7206, 1.0000 },
                    { 0.0021, 0.0066, 0.0188, 0.0353, 0.1173, 0.1927, 0.7388, 1.0000 },
                    { 0.0030, 0.0082, 0.0258, 0.0423, 0.1265, 0.1927, 0.7485, 1.0000 },
                    { 0.0049, 0.0098, 0.0292, 0.0430, 0.1265, 0.1927, 0.7485, 1.0000 }
                } };
            return CreditRis[InsRatCat - 1, BondTermBand - 1, BondCQS];
        }
        #endregion

        #region CASH CREDIT RISK

        /// <summary>
        /// Collapses a credit quality step into the four cash grade rows. Steps 2 and below share
        /// grade 1, steps 3 and 4 get grades 2 and 3, and everything else, including 7, gets grade
        /// 4.
        /// </summary>
        private static int CashGrade(int cqs)
        {
            if (cqs <= 2) { return 1; }
            else if (cqs == 3) { return 2; }
            else if (cqs == 4) { return 3; }
            return 4;
        }
        /// <summary>
        /// Calculate the S&P Credit Risk for a cash holding based on the country of the treasury the cash is held with (Aaa, Aa1-Aa3, A1-A3, Baa1-Baa3) and the Insurer Rating
        /// </summary>
        /// <param name="CountryRating"></param>
        /// <param name="InsurerRating"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static double CashCreditRisk(string CountryRating, string InsurerRating)
        {
            // A -1 is turned into 7 so an unmapped country rating gets grade 4. Passed straight
            // through, -1 would satisfy cqs <= 2 in CashGrade and get the lowest charge.
            int cqs = Ratings.RAT2CQS(CountryRating);
            if (cqs == -1) { cqs = 7; }
            int CashGrad = CashGrade(cqs);
            int insratcat = SnP.InsurerRating2RatCat(InsurerRating);
            // Rows are cash grades 1..4 and columns are insurer categories 1..4. Example: a
            // country rating with CQS 3 gives grade 2, and an "A" insurer gives category 3, so the
            // charge is CreditRisk[1, 2] = 0.0049.
            double[,] CreditRisk = {
                {0.0030, 0.0024, 0.0019, 0.0016},
                {0.0078, 0.0062, 0.0049, 0.0041},
                {0.0216, 0.0171, 0.0137, 0.0114 },
                {0.1719, 0.1357, 0.1086, 0.0905 } };
            
           return CreditRisk[CashGrad - 1, insratcat - 1];
        }
        #endregion


        #region CreditRisk Calculation

        /// <summary>
        /// Sets SnPBondCreditRisk, YldonSnPCapital and SnPllbText for cash, mortgages and other FI
        /// assets; any other asset type is left unchanged. SnPllbText is assigned, not appended, so
        /// text written earlier for the asset is replaced. The credit charge stored here is what
        /// calcSnPTotalRisk later reads as credit risk.
        /// </summary>
        public static void calcCreditRisk(Asset a, string InsurerRating, string BondPortfolioType)
        {
            if (a is CASH)
            {
                // The asset's own Rating is passed as the country rating that CashCreditRisk
                // expects.
                double cr = CashCreditRisk(a.Rating, InsurerRating);
                a.SnPBondCreditRisk = cr;
                // Yield on capital is expected return divided by the charge in percent. Example:
                // ExpRet 0.02 with a charge of 0.0049 gives 0.02 / 0.49 ≈ 0.0408. Because the
                // operands are doubles, a zero charge gives infinity or NaN instead of throwing.
                a.YldonSnPCapital = a.ExpRet / (a.SnPBondCreditRisk * 100.0);

                // Numbers are formatted with "0.0000", so the decimal separator follows the
                // current culture.
                a.SnPllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2
                        + "regime=sp24"
                        + "&cat=cash"
                        + "&rating=" + a.Rating
                        + "&insurerrating=" + InsurerRating
                        + "&expret=" + a.ExpRet.ToString("0.0000")
                        + "&stress=" + a.SnPBondCreditRisk.ToString("0.0000")
                        + "&YldonSnPCapital=" + a.YldonSnPCapital.ToString("0.0000");
            }
            else if (a is FI fi)
            {
                // Mortgages are tested first because they take their charge from MortCreditRisk
                // and do not use the recovery category, BICRA or term band fields.
                if (a is Mortgage)
                {
                    Mortgage mort = (Mortgage)a;
                    // The category is computed only for the explanation text; MortCreditRisk
                    // derives it again internally.
                    int InsRatCat = InsurerRating2RatCat(InsurerRating);
                    // The mortgage charge depends on insurer category, LTV, mortgage Category and
                    // DSCR; MortCreditRisk holds the bands.
                    mort.SnPBondCreditRisk = MortCreditRisk(InsurerRating, mort.LTV, mort.Category, mort.DSCR);
                    mort.YldonSnPCapital = mort.ExpRet / (mort.SnPBondCreditRisk * 100.0);
                    // Category_Names is indexed with Category - 1, so the text needs a Category
                    // inside that array, even though MortCreditRisk accepts any value.
                    // SnPBondMktRisk is whatever the mortgage holds at this moment; it is set by
                    // calcSnPTotalRisk, so it shows an earlier run's value or the default.
                    mort.SnPllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2
                        + "regime=sp24&cat=mortgage"
                        + "&subcat=" + Mortgage.Category_Names[mort.Category - 1]
                        + "&subcatname=" + Mortgage.Category_Names[mort.Category - 1]
                        + "&insurerrating=" + InsurerRating
                        + "&insurerratingcat=" + InsRatCat.ToString("0")
                        + "&ltv=" + mort.LTV.ToString("0.0000")
                        + "&dscr=" + mort.DSCR.ToString("0.0000")
                        + "&stress=" + mort.SnPBondCreditRisk.ToString("0.0000")
                        + "&bondmarketrisk=" + mort.SnPBondMktRisk.ToString("0.0000")
                        + "&expret=" + mort.ExpRet.ToString("0.0000")
                        + "&YldonSnPCapital=" + mort.YldonSnPCapital.ToString("0.0000");
                }
                else
                {
                    // The recovery category 1..4 is taken from the asset type and chooses which
                    // BondCRCat table BondCreditRisk reads. Unsupported FI types throw here.
                    fi.SnPBondRecoveryCategory = getBondCRCat(fi);
                    // The asset's own rating is used unless RatIdx equals exactly 10.5. In that
                    // case a rating is derived from the country's BICRA and the asset type, and
                    // exact double equality decides the branch.
                    if (fi.RatIdx != 10.5)
                    {
                        // Resetting BICRA to 0 keeps a value from an earlier call on the same
                        // asset out of the text.
                        fi.BICRA = 0;
                        fi.SnPMappedRating = fi.Rating;
                    } else
                    {
                        fi.BICRA = getBICRA(fi.CountryCode);
                        // getBICRA throws if CountryCode is not in Countries.TwoLetterCodes. The
                        // mapped rating is one of A, BBB, BB, B or CCC, which RAT2CQS then
                        // converts inside the BondCRCat lookup.
                        fi.SnPMappedRating = getRatingMappingForNR(fi, fi.BICRA);
                    }
                    // The term band is derived from WAL; a negative WAL throws.
                    fi.SnPBondTermBand = getBondTermBandforCreditRisk(fi.WAL);
                    // Category-1 CDS take the flat category-1 charge from
                    // OtherChargeablesCreditRisk instead of a bond table. They still went through
                    // the recovery category and rating mapping above, which are reported in the
                    // text.
                    if((a is CDS) && (a as CDS).Category== 1) {
                        a.SnPBondCreditRisk = OtherChargeablesCreditRisk(InsurerRating, 1);
                    } else
                    {
                        // BondCreditRisk reads the recovery category, term band and mapped rating
                        // from fi, so all three must be set before this call.
                        a.SnPBondCreditRisk = BondCreditRisk(fi, InsurerRating);
                    }                        
                    double cr = a.SnPBondCreditRisk;
                    int InsRatCat = InsurerRating2RatCat(InsurerRating);
                    // Same yield-on-capital formula as for cash: ExpRet / (charge × 100).
                    fi.YldonSnPCapital = fi.ExpRet / (cr * 100.0);
                    // For a CDS, the bondcreditrisk value in this text is the charge before the
                    // Notional / MV_LC scaling applied further down.
                    fi.SnPllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2
                        + "regime=sp24&cat=bond"
                        + "&recoverycat=" + fi.SnPBondRecoveryCategory.ToString("0")
                        + "&insurerrating=" + InsurerRating
                        + "&insurerratingcat=" + InsRatCat.ToString("0")
                        + "&wal=" + fi.WAL.ToString("0.0000")
                        + "&termband=" + fi.SnPBondTermBand.ToString("0")
                        + "&ratidx=" + fi.RatIdx.ToString("0.0")
                        + "&rating=" + fi.Rating
                        + "&rating_mapped=" + fi.SnPMappedRating
                        + "&notional=" + fi.Notional.ToString("0.0000")
                        + "&mv=" + fi.MV_LC.ToString("0.0000")
                        + "&country=" + fi.Country
                        + "&bicra=" + fi.BICRA.ToString("0")
                        + "&bondcreditrisk=" + fi.SnPBondCreditRisk.ToString("0.0000")
                        + "&expret=" + fi.ExpRet.ToString("0.0000")
                        + "&YldonSnPCapital=" + fi.YldonSnPCapital.ToString("0.0000");

                    #region OPTION
                    // Bond options reprice with the underlying moved down by the credit charge,
                    // and then replace the charge with the option's own percentage loss.
                    if (a is BOND_OPTION)
                    {
                        BOND_OPTION bo = (BOND_OPTION)a;
                        double CopySpdsp = bo.SnPBondCreditRisk;
                        // Example: B = 100 and a charge of 0.0108 give a moved underlying of
                        // 98.92.
                        bo.Moved_B_SpdWidening = (1 - bo.SnPBondCreditRisk) * bo.B;
                        bo.Moved_Option_Price_SpdWidening = bo.CalcBondOptionPriceFromMovedBondPrice(bo.Moved_B_SpdWidening);
                        // The loss is relative to the current option price, and its sign flips for
                        // a negative MV_LC. Example: Option_Price 10 and a moved price of 7 give
                        // 0.3; with MV_LC = -500 this becomes -0.3, and LossAmount_SpdWidening =
                        // -0.3 × 500 = -150. An Option_Price of zero gives infinity or NaN.
                        double loss_pct_spd = (bo.Option_Price - bo.Moved_Option_Price_SpdWidening) / bo.Option_Price * ((bo.MV_LC > 0) ? 1 : -1);
                        bo.LossAmount_SpdWidening = loss_pct_spd * Math.Abs(bo.MV_LC);
                        // From here on SnPBondCreditRisk holds the option loss, which
                        // calcSnPTotalRisk uses as credit risk. The original charge survives only
                        // in CopySpdsp and the text.
                        bo.SnPBondCreditRisk = loss_pct_spd;
                        bo.YldonSnPCapital = 0;

                        bo.SnPllbText += "&spdsporiginal=" + CopySpdsp.ToString("0.0000")
                                    + "&option_category=" + bo.Option_Category
                                    + "&underlying_price=" + bo.B.ToString("0.0000")
                                    + "&option_price=" + bo.Option_Price.ToString("0.0000")
                                    + "&option_mv=" + bo.MV_LC.ToString("0.0000")
                                    + "&moved_underlying_price_spd=" + bo.Moved_B_SpdWidening.ToString("0.0000")
                                    + "&moved_option_price_spd=" + bo.Moved_Option_Price_SpdWidening.ToString("0.0000")
                                    + "&loss_amount_spd=" + bo.LossAmount_SpdWidening.ToString("0.0000")
                                    + "&option_sp_spd=" + bo.SnPBondCreditRisk.ToString("0.0000")
                                    + "&new_yldonsp=" + bo.YldonSnPCapital.ToString("0.0000");
                    }
                    #endregion
                    #region CDS
                    // This is a separate test from the option block, so it runs after that block
                    // for any asset that is a CDS.
                    if (a is CDS)
                    {
                        fi.SnPllbText += "&subcat=cds&cdscat=" + (fi as CDS).Category.ToString("0");
                        // The charge is multiplied by Notional / MV_LC after the yield and text
                        // were built, so those keep the unscaled figure. Example: notional
                        // 1,000,000 and MV_LC 50,000 multiply the charge by 20. An MV_LC of zero
                        // gives infinity or NaN.
                        fi.SnPBondCreditRisk *= (fi.Notional / fi.MV_LC);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Picks a percentage Rn by insurer category, then LTV band (up to 0.6, up to 0.8, above),
        /// then mortgage category, and divides it by 100 at the end. Categories 1 and 2 share a
        /// value, category 3 is split by DSCR, category 4 is the same in every LTV band, and any
        /// other category gives 100, a full charge of 1.0. Example: an AA insurer, LTV 0.7,
        /// category 3 and DSCR 1.2 give 6.2, returned as 0.062.
        /// </summary>
        private static double MortCreditRisk(string InsurerRating, double ltv, int cat, double dscr)
        {
            // Only 1..4 can come back, so the final else branch covers BBB insurers.
            int InsRatCat = InsurerRating2RatCat(InsurerRating);
            double Rn;
            if (InsRatCat == 1)
            {
                // LTV bounds are inclusive: exactly 0.6 uses this band, while anything just above
                // it uses the next one.
                if (ltv <= 0.6)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 3.3;
                            break;
                        case 3:
                            // DSCR thresholds are strict: exactly 1.4 gets the middle value, and
                            // exactly 1.1 gets the last, highest value.
                            if (dscr > 1.4) { Rn = 4.8; }
                            else if (dscr > 1.1) { Rn = 6.7; }
                            else { Rn = 9.5; }
                            break;
                        case 4:
                            Rn = 35;
                            break;
                        case 5:
                            Rn = 28.6;
                            break;
                        case 6:
                            Rn = 34.9;
                            break;
                        case 7:
                            Rn = 69.9;
                            break;
                        // Unknown categories, including 0 or negative values, get 100 percent.
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else if (ltv <= 0.8)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 3.8;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 5.5; }
                            else if (dscr > 1.1) { Rn = 7.7; }
                            else { Rn = 11.0; }
                            break;
                        case 4:
                            Rn = 35;
                            break;
                        case 5:
                            Rn = 33;
                            break;
                        case 6:
                            Rn = 40.3;
                            break;
                        case 7:
                            Rn = 80.6;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else
                {
                    // LTV above 0.8, including values above 1, uses this last band. A NaN LTV also
                    // ends here because both comparisons fail.
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 4.2;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 6; }
                            else if (dscr > 1.1) { Rn = 8.4; }
                            else { Rn = 11.9; }
                            break;
                        case 4:
                            Rn = 35;
                            break;
                        case 5:
                            Rn = 35.8;
                            break;
                        case 6:
                            Rn = 43.8;
                            break;
                        case 7:
                            Rn = 87.6;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
            }
            else if (InsRatCat == 2)
            {
                // Same branch layout as the AAA block, with the values for AA insurers.
                if (ltv <= 0.6)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 2.6;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 3.7; }
                            else if (dscr > 1.1) { Rn = 5.1; }
                            else { Rn = 7.3; }
                            break;
                        case 4:
                            Rn = 30;
                            break;
                        case 5:
                            Rn = 22;
                            break;
                        case 6:
                            Rn = 30.1;
                            break;
                        case 7:
                            Rn = 60.2;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else if (ltv <= 0.8)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 3.1;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 4.4; }
                            else if (dscr > 1.1) { Rn = 6.2; }
                            else { Rn = 8.9; }
                            break;
                        case 4:
                            Rn = 30;
                            break;
                        case 5:
                            Rn = 26.7;
                            break;
                        case 6:
                            Rn = 36.5;
                            break;
                        case 7:
                            Rn = 73;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 3.4;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 5; }
                            else if (dscr > 1.1) { Rn = 6.9; }
                            else { Rn = 9.9; }
                            break;
                        case 4:
                            Rn = 30;
                            break;
                        case 5:
                            Rn = 29.7;
                            break;
                        case 6:
                            Rn = 40.6;
                            break;
                        case 7:
                            Rn = 81.3;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
            }
            else if (InsRatCat == 3)
            {
                // Same branch layout as the AAA block, with the values for A insurers.
                if (ltv <= 0.6)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 1.9;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 2.7; }
                            else if (dscr > 1.1) { Rn = 3.8; }
                            else { Rn = 5.5; }
                            break;
                        case 4:
                            Rn = 25;
                            break;
                        case 5:
                            Rn = 16.4;
                            break;
                        case 6:
                            Rn = 25.4;
                            break;
                        case 7:
                            Rn = 50.8;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else if (ltv <= 0.8)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 2.5;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 3.5; }
                            else if (dscr > 1.1) { Rn = 5; }
                            else { Rn = 7.1; }
                            break;
                        case 4:
                            Rn = 25;
                            break;
                        case 5:
                            Rn = 21.2;
                            break;
                        case 6:
                            Rn = 32.8;
                            break;
                        case 7:
                            Rn = 65.6;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 2.8;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 4.1; }
                            else if (dscr > 1.1) { Rn = 5.7; }
                            else { Rn = 8.1; }
                            break;
                        case 4:
                            Rn = 25;
                            break;
                        case 5:
                            Rn = 24.3;
                            break;
                        case 6:
                            Rn = 37.6;
                            break;
                        case 7:
                            Rn = 75.2;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
            }
            else
            {
                // Same branch layout, reached by category 4 (BBB), the only value left.
                if (ltv <= 0.6)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 1.5;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 2.1; }
                            else if (dscr > 1.1) { Rn = 3.0; }
                            else { Rn = 4.3; }
                            break;
                        case 4:
                            Rn = 20;
                            break;
                        case 5:
                            Rn = 12.9;
                            break;
                        case 6:
                            Rn = 22.0;
                            break;
                        case 7:
                            Rn = 43.9;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else if (ltv <= 0.8)
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 2;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 2.9; }
                            else if (dscr > 1.1) { Rn = 4.1; }
                            else { Rn = 5.9; }
                            break;
                        case 4:
                            Rn = 20;
                            break;
                        case 5:
                            Rn = 17.6;
                            break;
                        case 6:
                            Rn = 30.1;
                            break;
                        case 7:
                            Rn = 60.2;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
                else
                {
                    switch (cat)
                    {
                        case 1:
                        case 2:
                            Rn = 2.4;
                            break;
                        case 3:
                            if (dscr > 1.4) { Rn = 3.5; }
                            else if (dscr > 1.1) { Rn = 4.8; }
                            else { Rn = 6.9; }
                            break;
                        case 4:
                            Rn = 20;
                            break;
                        case 5:
                            Rn = 20.7;
                            break;
                        case 6:
                            Rn = 35.4;
                            break;
                        case 7:
                            Rn = 70.8;
                            break;
                        default:
                            Rn = 100;
                            break;
                    }
                }
            }
            // Rn is a percentage, so dividing by 100 gives a fraction on the same scale as the
            // table charges elsewhere in this class.
            return Rn / 100.0;
        }

        /// <summary>
        /// Maps recovery category 1..4 to BondCRCat1..4, passing the term band and mapped rating
        /// stored on the asset. Any other category throws an ArgumentException that reports all
        /// three inputs.
        /// </summary>
        private static double BondCreditRisk(FI a1, string InsurerRating)
        {
            double CreditRi;
            if (a1.SnPBondRecoveryCategory == 1)
            {
                CreditRi = BondCRCat1(a1.SnPBondTermBand, a1.SnPMappedRating, InsurerRating);
            }
            else if (a1.SnPBondRecoveryCategory == 2)
            {
                CreditRi = BondCRCat2(a1.SnPBondTermBand, a1.SnPMappedRating, InsurerRating);
            }
            else if (a1.SnPBondRecoveryCategory == 3)
            {
                CreditRi = BondCRCat3(a1.SnPBondTermBand, a1.SnPMappedRating, InsurerRating);
            }
            else if (a1.SnPBondRecoveryCategory == 4)
            {
                CreditRi = BondCRCat4(a1.SnPBondTermBand, a1.SnPMappedRating, InsurerRating);
            }
            else
            {
                throw new ArgumentException("Cannot calculate S&P Bond Credit Risk based on Recovery Category " + a1.SnPBondRecoveryCategory
                    + " Mapping Rating '" + a1.SnPMappedRating + "' and Term Band " + a1.SnPBondTermBand + "!");
            }
            return CreditRi;
        }


        /// <summary>
        /// The tests run in order and the first match wins: Gov, Regional, InfraDebt or Covered
        /// give 1, Corp gives 2 if senior and 3 otherwise, CDS gives 2, and SEC gives 4. Any other
        /// FI type throws.
        /// </summary>
        public static int getBondCRCat(FI a)
        {
            if (a is Gov || a is Regional || a is InfraDebt || a is Covered)
            {
                return 1;
            }
            else if (a is Corp)
            {
                // Any seniority other than Sr falls into category 3.
                if (((Corp)(a)).Seniority == Seniority_Rank.Sr) { return 2; }
                else { return 3; }
            }
            else if (a is CDS)
            {
                return 2;
            }
            else if ((a is SEC))
            {
                return 4;
            }
            else
            {
                throw new ArgumentOutOfRangeException("Asset a cannot be mapped to Recovery Category 1-4. Most likely an inadequat asset is being assessed");
            }
        }

        /// <summary>
        /// Ges the BICRA based on the 2 letter country code
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public static int getBICRA(string countryCode)
        {
            // IndexOf compares exactly and returns -1 for a code not in TwoLetterCodes; the BICRA
            // access then throws IndexOutOfRangeException. The two arrays must stay aligned
            // position by position.
            int ind = Array.IndexOf(Countries.TwoLetterCodes, countryCode);
            return Countries.BICRA[ind];
        }


        /// <summary>
        /// Get the rating Category for maping the NR to a rating category
        /// </summary>
        /// <param name="a"></param>
        /// <param name="bicra"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static string getRatingMappingForNR(Asset a, int bicra)
        {
            string ratingCat = "CCC";//start with lowest to allow grandfathering if !=NR (e.g. CP)
            // BICRA thresholds differ by asset type, and a lower BICRA maps to an equal or better
            // rating. Example: with BICRA 5, a Gov gets BBB, a senior SEC also gets BBB, and a
            // non-financial Corp gets BB.
            if (a is Gov || a is Regional || a is InfraDebt || a is Covered)
            {
                if (bicra <= 4) { ratingCat = "A"; }
                else if (bicra <= 6) { ratingCat = "BBB"; }
                else if (bicra <= 7) { ratingCat = "BB"; }
                else if (bicra <= 9) { ratingCat = "B"; }
                else { ratingCat = "CCC"; }
            }
            else if (a is Corp)
            {
                // Financial corporates map to BBB up to BICRA 5, while non-financials start at BB.
                if (((Corp)(a)).FinBond)
                {
                    if (bicra <= 5) { ratingCat = "BBB"; }
                    else if (bicra <= 7) { ratingCat = "BB"; }
                    else if (bicra <= 9) { ratingCat = "B"; }
                    else { ratingCat = "CCC"; }
                }
                else
                {
                    if (bicra <= 7) { ratingCat = "BB"; }
                    else if (bicra <= 9) { ratingCat = "B"; }
                    else { ratingCat = "CCC"; }
                }
            }
            else if (a is CDS)
            {
                // CDS use the same thresholds as non-financial corporates.
                if (bicra <= 7) { ratingCat = "BB"; }
                else if (bicra <= 9) { ratingCat = "B"; }
                else { ratingCat = "CCC"; }
            }
            else if (a is SEC s)
            {
                // An SEC whose seniority is not Sr, Sub or Junior keeps the initial CCC.
                if (s.Seniority == Seniority_Rank.Sr)
                {
                    if (bicra <= 6) { ratingCat = "BBB"; }
                    else if (bicra <= 7) { ratingCat = "BB"; }
                    else if (bicra <= 9) { ratingCat = "B"; }
                    else { ratingCat = "CCC"; }
                }
                else if (s.Seniority == Seniority_Rank.Sub)
                {
                    // For subordinated SEC, BICRA 7 already maps to B, one step below what the
                    // senior scale gives.
                    if (bicra <= 6) { ratingCat = "BB"; }
                    else if (bicra <= 7) { ratingCat = "B"; }
                    else { ratingCat = "CCC"; }
                }
                else if (s.Seniority == Seniority_Rank.Junior)
                {
                    ratingCat = "CCC";
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException("Asset a cannot be mapped to a Cat 4 rating. Most likely an inadequat asset is being assessed");
            }
            return ratingCat;
        }
        #endregion


        #region PROPERTY
        /// <summary>
        /// Grouping of countries for SnP Capital Charge purposes
        /// </summary>
        /// <param name="CountryName"></param>
        /// <returns></returns>
        public static int getPropCountryRiskGroup(string CountryName)
        {
            // The group 1 to 3 lists are matched with ContainsIC and checked in order, so a name
            // in two lists gets the lower group number. For example, Germany gets 1 even if the EU
            // list contains it. Group 2 also takes every name in Countries.EU_country_names except
            // Spain, which is not in group 3 and so falls to group 4, as does any name in no list.
            string[] grp1 = { "Germany", "Japan", "Switzerland" };
            string[] grp2 = { "Australia", "New Zealand", "Taiwan" };
            string[] grp3 = { "Canada", "China", "United States" };
            if (grp1.ContainsIC(CountryName, true)) { return 1; }
            else if (grp2.ContainsIC(CountryName, true) || ((Countries.EU_country_names.ContainsIC(CountryName, true)) && (CountryName.ToLower() != "spain"))) { return 2; }
            else if (grp3.ContainsIC(CountryName, true)) { return 3; }
            else { return 4; }
        }

        /// <summary>
        /// Calculate the Property Market Risk according to S&P Capital Model. 
        /// Assume own use if the PROPERTY category is "Physical Property, Own Use".
        /// </summary>
        /// <param name="a"></param>
        /// <param name="InsurerRating"></param>
        public static void calcPropMktRisk(Asset a, string InsurerRating)
        {
            // Only PROPERTY assets are processed; others are left unchanged. The charge is a table
            // value by country group row and insurer category column, stored in SnPPropRisk for
            // calcSnPTotalRisk.
            if (a is PROPERTY)
            {
                // Own use is detected by an exact, case-sensitive match on the category text; any
                // other category is charged as investment property.
                bool OwnUse = (((PROPERTY)a).Category == "Physical Property, Own Use");
                int CtryGrp = getPropCountryRiskGroup(a.Country);
                int RatGrp = InsurerRating2RatCat(InsurerRating);
                double[,] PropRisk;
                if (OwnUse)
                {
                    // Rows follow country group 1..4, as the trailing comments show, and columns
                    // are insurer categories 1..4.
                    PropRisk = new double[,] {// own use
                {0.23, 0.20, 0.17, 0.14 }, // 1
                { 0.28, 0.25, 0.21, 0.17 }, // 2
                { 0.38, 0.34, 0.30, 0.25 }, // 3
                { 0.43, 0.38, 0.33, 0.29}}; // 4
                }
                else
                {
                    PropRisk = new double[,] {// not own use
                {0.15, 0.13, 0.11, 0.09}, // 1
                { 0.20, 0.18, 0.15, 0.12 }, // 2
                { 0.30, 0.27, 0.24, 0.20 }, // 3
                { 0.35, 0.31, 0.27, 0.24}}; // 4
                }


                // Example: an investment property in a group 2 country with an AA insurer gives
                // PropRisk[1, 1] = 0.18.
                double StressDn = PropRisk[CtryGrp - 1, RatGrp - 1];
                a.SnPPropRisk = StressDn;
                // Same yield-on-capital formula as in calcCreditRisk.
                a.YldonSnPCapital = a.ExpRet / (a.SnPPropRisk * 100.0);

                // SnPllbText is assigned afresh, replacing any earlier text on the asset.
                a.SnPllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2
                        + "regime=sp24"
                        + "&cat=property"
                        + "&type=" + ((OwnUse) ? "ownuse" : "investment")
                        + "&country=" + a.Country
                        + "&countrygroup=" + CtryGrp.ToString("0")
                        + "&insurerrating=" + InsurerRating
                        + "&insurerratingcat=" + RatGrp.ToString("0")
                        + "&expret=" + a.ExpRet.ToString("0.0000")
                        + "&stress=" + a.SnPPropRisk.ToString("0.0000")
                        + "&YldonSnPCapital=" + a.YldonSnPCapital.ToString("0.0000");
            }
        }
        #endregion



        #region EQUITIES
        /// <summary>
        /// Rows are the equity country risk group 1..4 and columns are insurer category 1..4; a
        /// group outside 1..4 throws IndexOutOfRangeException. Example: group 2 with an "A" insurer
        /// gives 0.54.
        /// </summary>
        public static double ListedEqMktRisk(int EqCat, int RatCat)
        {
            double[,] EqRisks = {{0.55, 0.50, 0.45, 0.40 }, // 1
                            { 0.66, 0.60, 0.54, 0.48 }, // 2
                            {0.77, 0.70, 0.63, 0.56}, // 3
                            {0.88, 0.80, 0.72, 0.64}}; // 4
            return EqRisks[EqCat - 1, RatCat - 1];
        }

        /// <summary>
        /// Same layout as ListedEqMktRisk. Each row here equals the next row of the listed table,
        /// and row 4 (0.99 to 0.72) has no listed counterpart.
        /// </summary>
        public static double UnlistedEqMktRisk(int EqCat, int RatCat)
        {
            double[,] EqRisks = {{0.66, 0.60, 0.54, 0.48 }, // 1
                            { 0.77, 0.70, 0.63, 0.56 }, // 2
                            {0.88, 0.80, 0.72, 0.64}, // 3
                            {0.99, 0.90, 0.81, 0.72}}; // 4
            return EqRisks[EqCat - 1, RatCat - 1];
        }

        /// <summary>
        /// There are only two rows, so SnPInfraEqCountryRiskGroups must hold 1 or 2 for the
        /// countries used. Example: group 1 with an AAA insurer gives 0.48.
        /// </summary>
        public static double InfraEqMktRisk(int EqCat, int RatCat)
        {
            double[,] EqRisks = {{0.48, 0.44, 0.39, 0.35 }, // 1
                            { 0.69, 0.63, 0.56, 0.50 }}; // 2
            return EqRisks[EqCat - 1, RatCat - 1];
        }
        /// <summary>
        /// Calculate the Equity Market Risk according to S&P Capital Model
        /// </summary>
        /// <param name="a"></param>
        /// <param name="InsurerRating"></param>
        public static void calcEqMktRisk(Asset a, string InsurerRating)
        {
            // Non-equity assets are skipped. SnPllbText is reset first and then extended for each
            // category.
            if (a is EQUITY)
            {
                EQUITY eq = (EQUITY)a;
                eq.SnPllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2
                            + "regime=sp24&cat=equity";

                int CtryRisk;
                int RatCat = SnP.InsurerRating2RatCat(InsurerRating);
                // Category strings are compared exactly; anything other than the listed name or
                // the two infrastructure names is charged as unlisted.
                if (eq.Category == "Listed Common Stock")
                {
                    // The country is looked up by full name. A name missing from
                    // Countries.FullNames gives index -1, and the array access throws.
                    CtryRisk = Countries.SnPEqCountryRiskGroups[Array.IndexOf(Countries.FullNames, eq.Country)];
                    eq.SnPEqRisk = ListedEqMktRisk(CtryRisk, RatCat);
                    eq.SnPllbText += "&type=listed";
                }
                else if (eq.Category == "Infrastructure Equity" || eq.Category == "Infrastructure Corporate Equity")
                {
                    CtryRisk = Countries.SnPInfraEqCountryRiskGroups[Array.IndexOf(Countries.FullNames, eq.Country)];
                    eq.SnPEqRisk = InfraEqMktRisk(CtryRisk, RatCat);
                    eq.SnPllbText += "&type=infra";
                }
                else
                {
                    CtryRisk = Countries.SnPEqCountryRiskGroups[Array.IndexOf(Countries.FullNames, eq.Country)];
                    eq.SnPEqRisk = UnlistedEqMktRisk(CtryRisk, RatCat);
                    eq.SnPllbText += "&type=unlisted";
                }


                eq.YldonSnPCapital = eq.ExpRet / (eq.SnPEqRisk * 100.0);
                eq.SnPllbText += "&country=" + eq.Country
                    + "&countrygroup=" + CtryRisk.ToString("0")
                    + "&insurerrating=" + InsurerRating
                    + "&insurerratingcat=" + RatCat.ToString("0")
                    + "&expret=" + eq.ExpRet.ToString("0.0000")
                    + "&stress=" + eq.SnPEqRisk.ToString("0.0000")
                    + "&YldonSnPCapital=" + eq.YldonSnPCapital.ToString("0.0000");
                #region OPTION

                // Equity options move the spot down by the base stress, reprice the option and
                // replace SnPEqRisk with the option's signed percentage loss, in the same way as
                // the bond option path in calcCreditRisk.
                if (a is EQUITY_OPTION)
                {
                    EQUITY_OPTION eo = (EQUITY_OPTION)a;
                    double SpotStressDownSnP = eo.SnPEqRisk;
                    // Example: S = 50 and a stress of 0.5 give Moved_S = 25.
                    eo.Moved_S = (1 - eo.SnPEqRisk) * eo.S;
                    eo.Moved_Option_Price = eo.CalcEquityOptionPriceFromMovedUnderlyingPrice(eo.Moved_S);
                    // The sign flips for a negative MV_LC, so a short position's percentage loss
                    // is negated before LossAmount is scaled by |MV_LC|. An Option_Price of zero
                    // gives infinity or NaN.
                    double loss_pct = (eo.Option_Price - eo.Moved_Option_Price) / eo.Option_Price * ((eo.MV_LC > 0) ? 1 : -1);
                    eo.LossAmount = loss_pct * Math.Abs(eo.MV_LC);
                    eo.SnPEqRisk = loss_pct;
                    eo.YldonSnPCapital = 0;

                    // The category test is repeated because the earlier branch only wrote to the
                    // text, which is rebuilt here.
                    string assettype;
                    if (eo.Category == "Listed Common Stock") { assettype = "listed"; }
                    else if (eo.Category == "Infrastructure Equity" || eo.Category == "Infrastructure Corporate Equity") { assettype = "infra"; }
                    else { assettype = "unlisted"; }

                    // The text is assigned fresh, dropping what was appended above. It reports
                    // both the spot stress ("stress") and the option loss ("option_stress").
                    eo.SnPllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2
                        + "regime=sp24&cat=equity"
                        + "&type=" + assettype
                        + "&country=" + eo.Country
                        + "&countrygroup=" + CtryRisk.ToString("0")
                        + "&insurerrating=" + InsurerRating
                        + "&insurerratingcat=" + RatCat.ToString("0")
                        + "&subtype=option"
                        + "&option_category=" + eo.Option_Category
                        + "&underlying_price=" + eo.S.ToString("0.0000")
                        + "&moved_underlying_price=" + eo.Moved_S.ToString("0.0000")
                        + "&option_price=" + eo.Option_Price.ToString("0.0000")
                        + "&option_mv=" + eo.MV_LC.ToString("0.0000")
                        + "&moved_option_price=" + eo.Moved_Option_Price.ToString("0.0000")
                        + "&loss_amount=" + eo.LossAmount.ToString("0.0000")
                        + "&stress=" + SpotStressDownSnP.ToString("0.0000")
                        + "&option_stress=" + eo.SnPEqRisk.ToString("0.0000")
                        + "&YldonSnPCapital=" + eo.YldonSnPCapital.ToString("0.0000");
                }
                #endregion
            }
        }
        #endregion



        #region OTHER CHARGEABLE ASSETS

        /// <summary>
        /// Other Chargeable assets category 1=Illiquid Bonds and Loans, 2=Collateralized Debt and Loan Obligations, 3=FX Forwards and Swaps
        /// </summary>
        /// <param name="InsurerRating"></param>
        /// <param name="OtherAssetCat"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        public static double OtherChargeablesCreditRisk(string InsurerRating, int OtherAssetCat)
        {
            // The category must be 1, 2 or 3. This check runs before the rating is mapped, so a
            // bad category is reported even when the rating is also invalid.
            if ((OtherAssetCat < 1) || (OtherAssetCat > 3))
            {
                throw new ArgumentOutOfRangeException("Other chargeable assets category must be between 1 and 3!");
            }
            int InsRatCat = InsurerRating2RatCat(InsurerRating);
            // Rows are the other-asset categories in the order of the summary, and columns are
            // insurer categories. Example: category 1 with an "A" insurer gives 0.0155, which is
            // the value calcCreditRisk uses for category-1 CDS.
            double[,] CreditRis = { { 0.0245, 0.0194, 0.0155, 0.0129 },
                                    { 0.0950, 0.0750, 0.0600, 0.0500 },
                                    { 0.0069, 0.0054, 0.0044, 0.0036 } };
            return CreditRis[OtherAssetCat - 1, InsRatCat - 1];
        }
        #endregion


        #region Interest Rate Market Risk
        /// <summary>
        /// Calculate the Interest Rate Market Risk according to S&P Capital Model
        /// </summary>
        /// <param name="a"></param>
        /// <param name="BaseRFR"></param>
        public static void calcIntRateMktRisk_SnP(FI a, Curve BaseRFR)
        {
            // CDS get zero interest-rate risk in both directions. A null asset fails both tests,
            // and nothing is set.
            if (a is CDS)
            {
                a.SnPBondIRUpMktIRisk = a.SnPBondIRDownMktRisk = 0;
            }
            else if (a != null)
            {

                // The spread stays fixed across the three pricings, so only the risk-free curve
                // moves.
                double cs = a.SpreadOverRFR;
                double PVbase, PVup, PVdn;
                double upLossPct, dnLossPct;
                // Cash flows are regenerated for each curve before each repricing, with the last
                // argument 0, 1 or -1 following the shift direction.
                a.generateCurveBasedCFs(a.ValuationDate, BaseRFR, 0, 0);
                a.calcCurveBasedPV_SpdDur(a.ValuationDate, BaseRFR, cs);
                // PV is read back from the asset, so each read must directly follow its own
                // pricing call.
                PVbase = a.PV;

                Curve UpRFR = BaseRFR.FlatShift(+1);
                a.generateCurveBasedCFs(a.ValuationDate, UpRFR, 0, 1);

                a.calcCurveBasedPV_SpdDur(a.ValuationDate, UpRFR, cs);
                PVup = a.PV;
                // The loss is base minus shifted PV, so a price drop is a positive loss. Example:
                // PVbase 100 and PVup 93 give 7, stored as 0.07 below.
                upLossPct = PVbase - PVup;

                Curve DnRFR = BaseRFR.FlatShift(-1);
                a.generateCurveBasedCFs(a.ValuationDate, DnRFR, 0, -1);

                a.calcCurveBasedPV_SpdDur(a.ValuationDate, DnRFR, cs);
                PVdn = a.PV;
                dnLossPct = PVbase - PVdn;
                // Floating Gov swap legs get zero rate risk even though they were repriced above.
                if (a is Gov && (a as Gov).IsSwapLeg && a.Floating)
                {
                    a.SnPBondIRUpMktIRisk = a.SnPBondIRDownMktRisk = 0;
                }
                else if (PVbase != 0)
                {
                    a.SnPBondIRUpMktIRisk = upLossPct / PVbase;
                    a.SnPBondIRDownMktRisk = dnLossPct / PVbase;
                }
                else
                {
                    // A zero base PV cannot be used as a divisor, so both risks become positive
                    // infinity, which then flows into calcSnPTotalRisk.
                    a.SnPBondIRUpMktIRisk = double.PositiveInfinity;
                    a.SnPBondIRDownMktRisk = double.PositiveInfinity;
                }

                // Cash flows and PV are recomputed on base curves so the asset does not keep the
                // down-shifted state from the last run.
                a.generateCurveBasedCFs(a.ValuationDate, a.SIICurveBase, 0);
                a.calcCurveBasedPV_SpdDur(a.ValuationDate, BaseRFR, cs);
            }
        }
        #endregion

        #region TOTAL RISK SNP

        /// <summary>
        /// Combines the stored equity, property, interest-rate and credit charges into
        /// SnPTotalAssetRisk. It only reads fields set by the other calc methods, so those must run
        /// first; fields never set keep their earlier values.
        /// </summary>
        public static void calcSnPTotalRisk(Asset a, bool RateStressDn, bool IntRateSCRKeepPositive, bool calcIntRateRisk, string InsurerRating)
        {
            double EqRisk = a.SnPEqRisk;
            double PropRisk = a.SnPPropRisk;
            double BondMktRisk = 0;
            // When calcIntRateRisk is false, bond market risk is 0 and SnPBondMktRisk and the text
            // are left as they were.
            if (calcIntRateRisk)
            {
                // RateStressDn chooses the down-shift loss, otherwise the up-shift loss.
                // IntRateSCRKeepPositive then takes the absolute value, turning a gain (a negative
                // loss) into a charge.
                BondMktRisk = (RateStressDn) ? a.SnPBondIRDownMktRisk : a.SnPBondIRUpMktIRisk;
                if(IntRateSCRKeepPositive) BondMktRisk = Math.Abs(BondMktRisk);
                a.SnPBondMktRisk = BondMktRisk;

                a.SnPllbText += "&bondmarketrisk=" + a.SnPBondMktRisk.ToString("0.0000");
                #region OPTION
                // Bond options reprice with the underlying moved by the rate charge and reuse the
                // *_SpdWidening fields. This overwrites the values calcCreditRisk stored there,
                // which then remain only in the text.
                if (a is BOND_OPTION)
                {
                    BOND_OPTION bo = (BOND_OPTION)a;
                    double CopyIntsp = bo.SnPBondMktRisk;
                    bo.Moved_B_SpdWidening = (1 - bo.SnPBondMktRisk) * bo.B;
                    bo.Moved_Option_Price_SpdWidening = bo.CalcBondOptionPriceFromMovedBondPrice(bo.Moved_B_SpdWidening);
                    double loss_pct_SpotInt = (bo.Option_Price - bo.Moved_Option_Price_SpdWidening) / bo.Option_Price * ((bo.MV_LC > 0) ? 1 : -1);
                    bo.LossAmount_SpdWidening = loss_pct_SpotInt * Math.Abs(bo.MV_LC);
                    bo.SnPBondMktRisk = loss_pct_SpotInt;
                    bo.YldonSnPCapital = 0;

                    bo.SnPllbText += "&intsporiginal=" + CopyIntsp.ToString("0.0000")  
                                    +"&option_category=" + bo.Option_Category
                                    + "&underlying_price=" + bo.B.ToString("0.0000")
                                    + "&option_price=" + bo.Option_Price.ToString("0.0000")
                                    + "&option_mv=" + bo.MV_LC.ToString("0.0000")
                                    + "&moved_underlying_price_int=" + bo.Moved_B_SpdWidening.ToString("0.0000")
                                    + "&moved_option_price_int=" + bo.Moved_Option_Price_SpdWidening.ToString("0.0000")
                                    + "&loss_amount_int=" + bo.LossAmount_SpdWidening.ToString("0.0000")
                                    + "&option_sp_int=" + bo.SnPBondMktRisk.ToString("0.0000")
                                    + "&new_yldonsp=" + bo.YldonSnPCapital.ToString("0.0000");
                }
                #endregion
            }
            double CreditRis = a.SnPBondCreditRisk;
            // The undiversified total is the plain sum of the four charges.
            double TotalRiskBeforeDiv = EqRisk + PropRisk + BondMktRisk + CreditRis;
            // Market charges are aggregated first with MktRiskCorr, and that result is then
            // combined with credit risk through OverallRiskCorr. Each vector's order must match
            // the rows of its matrix.
            double SCR0 = Matrix.Quad(new double[] { EqRisk, PropRisk, BondMktRisk }, MktRiskCorr);
            double SCR00 = Matrix.Quad(new double[] { SCR0, CreditRis }, OverallRiskCorr);
            // The diversification benefit is the amount by which the correlated aggregation falls
            // below the plain sum.
            a.SnPDivBenBeforeHaircut = TotalRiskBeforeDiv - SCR00;
            // The benefit is cut by insurer category: 30% for category 1, 20% for 2, 10% for 3 and
            // none for 4.
            double[] redfacts = {0.3, 0.2, 0.1, 0.0};
            int RatCat = SnP.InsurerRating2RatCat(InsurerRating);
            double RedFact = redfacts[RatCat-1];
            // Example: a sum of 0.30 and SCR00 of 0.25 give a benefit of 0.05. For an AA insurer
            // 20% is cut, leaving 0.04, so SnPTotalAssetRisk = 0.30 - 0.04 = 0.26.
            a.SnPDivBen = a.SnPDivBenBeforeHaircut * (1 - RedFact);
            a.SnPTotalAssetRisk = TotalRiskBeforeDiv - a.SnPDivBen;

        }
        #endregion
    }
}
