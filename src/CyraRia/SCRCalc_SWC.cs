/*
 * Static lookup tables for capital charges. The fund-type function picks a charge by fund type,
 * currency and a developed-market flag. The equity functions add a percent spread to a base
 * charge. TWRat2Idx turns rating text into the numeric index that FILookThroughCharge expects.
 * CurrencyRisk reads a currency-pair factor from a fixed matrix. The Herfindahl function maps a
 * concentration value to a step scaler. The methods share no state. The second class only holds
 * process-wide static fields.
 */
using CyraRia;
using System;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace CyraRia
{
    /// <summary>
    /// Charges are returned as fractions, for example 0.1 for 10%; TWRat2Idx is the one method that
    /// returns an index rather than a charge.
    /// </summary>
    public class TaiwanRBC
    {
        //Indicate the type of fund to determine the Charges for Foreign Counterparty Default Risk
        public static double ForeignFundCharges(string curr,bool IsDM, string FundType)
        {
            // Fund types are matched by exact, case-sensitive comparison, and any type not listed
            // below, including null, falls through to the final else.
            if (FundType == "RE")
            {
                switch (curr)
                {
                    case string when curr=="TWD": return 0.0923;        //9.23%;
                    default: return 0.1; //10%
                }               
            }
            else if (FundType == "Infra") return 0.1018; //10.18%
            else if (FundType == "Loan") return 0.2575; //25.75%
            else if (FundType == "HF") return 0.295; //29.50%
            else if (FundType == "PE") return 0.3375; //33.75%
            else if (FundType == "MM")
            {
                // TWD is tested before IsDM, so an MM fund in TWD with IsDM true still returns
                // 0.014, not 0.0109.
                switch (curr)
                {
                    case string when curr == "TWD": return 0.014; //1.4%
                    // The case var _ when IsDM arm matches any curr value, including null, so it
                    // acts as a guarded default ahead of the plain default.
                    case var _ when IsDM: return 0.0109; //1.09%
                    default: return 0.0144; 
                }
            }
            else if (FundType == "FI")
            {
                switch (curr)
                {
                    case string when curr == "TWD": return 0.081; //8.10%
                    case var _ when IsDM: return 0.0633; //6.33%
                    default: return 0.0835;
                }
            }
            else if (FundType == "ETF")
            {
                switch (curr)
                {
                    case string when curr == "TWD": return 0.2165; //21.65%
                    case var _ when IsDM: return 0.2009; //20.09%
                    default: return 0.2887;
                }
            }
            else if (FundType == "ETN")
            {
                switch (curr)
                {
                    case string when curr == "TWD": return 0.3031; //30.31%
                    case var _ when IsDM: return 0.2813; //28.13%
                    default: return 0.4042; 
                }
            }
            else
            {
                // Unlisted fund types only distinguish TWD from everything else and ignore IsDM.
                switch (curr)
                {
                    case string when curr == "TWD": return 0.375; //37.50%
                    default: return 0.3375; 
                }
            }
        }
        //Base Charge for DM & EM Equities. dm_sa, em_sa are the spreads in percent.
        public static double DMEquity(string curr, double dm_sa)
        {
            // dm_sa is a percent, so dm_sa 1.5 adds 0.015; a non-TWD currency then gives 0.2009 +
            // 0.015 = 0.2159.
            return curr == "TWD" ? 0.2261 + dm_sa / 100.0 : 0.2009 + dm_sa / 100.0;
        }
        public static double EMEquity(string curr, double em_sa)
        {
            // TWD uses the same 0.2261 base as DMEquity, and only the non-TWD base differs; em_sa
            // 0 for USD returns 0.2887.
            return curr == "TWD" ? 0.2261 + em_sa / 100.0 : 0.2887 + em_sa / 100.0;
        }

        /// <summary>
        /// Maps rating text to ascending indices from twAAA = 4 to twCCC+ = 20, and any other text,
        /// including null or different casing, maps to 21. It returns a double so the result can go
        /// straight into FILookThroughCharge as Idx.
        /// </summary>
        public static double TWRat2Idx(string twRat)
        {
            return twRat == "twAAA" ? 4 :
                    twRat == "twAA+" ? 5 :
                    twRat == "twAA" ? 6 :
                    twRat == "twAA-" ? 7 :
                    twRat == "twA+" ? 8 :
                    twRat == "twA" ? 9 :
                    twRat == "twA-" ? 10 :
                    twRat == "twBBB+" ? 11 :
                    twRat == "twBBB" ? 12 :
                    twRat == "twBBB-" ? 13 :
                    twRat == "twBB+" ? 14 :
                    twRat == "twBB" ? 15 :
                    twRat == "twBB-" ? 16 :
                    twRat == "twB+" ? 17 :
                    twRat == "twB" ? 18 :
                    twRat == "twB-" ? 19 :
                    twRat == "twCCC+" ? 20 : 21;
        }
        /// <summary>
        /// Idx is matched with == against whole numbers, so a fractional index above the
        /// zero-charge threshold, such as 6.5, falls through to the final 0.3000 branch.
        /// </summary>
        public static double FILookThroughCharge(string curr, double Idx)
        {
            if (curr == "TWD")
            {
                // In TWD everything at index 5 (twAA+) or better carries no charge.
                if (Idx <= 5)
                    return 0;
                else if (Idx == 6)
                    return 0.0031;
                else if (Idx == 7)
                    return 0.0062;
                else if (Idx == 8)
                    return 0.0074;
                else if (Idx == 8)
                    return 0.0086;
                else if (Idx == 9)
                    return 0.0098;
                else if (Idx == 10)
                    return 0.0180;
                else if (Idx == 11)
                    return 0.0263;
                else if (Idx == 12)
                    return 0.0345;
                else if (Idx == 13)
                    return 0.0480;
                else if (Idx == 14)
                    return 0.0615;
                else if (Idx == 15)
                    return 0.0750;
                else if (Idx == 16)
                    return 0.1075;
                else if (Idx == 17)
                    return 0.1400;
                else if (Idx == 18)
                    return 0.1725;
                else if (Idx == 19)
                    return 0.2112;
                else if (Idx == 20)
                    return 0.2165;
                else if (Idx == 21)
                    return 0.2165;
                else
                    return 0.3000;
            }
            else
            {
                // Outside TWD only index 4 (twAAA) and better is charge-free, so index 5 already
                // costs 0.0031 here.
                if (Idx <= 4)
                    return 0;
                else if (Idx == 5)
                    return 0.0031;
                else if (Idx == 6)
                    return 0.0062;
                else if (Idx == 7)
                    return 0.0074;
                else if (Idx == 8)
                    return 0.0086;
                else if (Idx == 9)
                    return 0.0098;
                else if (Idx == 10)
                    return 0.018033;
                else if (Idx == 11)
                    return 0.026267;
                else if (Idx == 12)
                    return 0.0345;
                else if (Idx == 13)
                    return 0.0480;
                else if (Idx == 14)
                    return 0.0615;
                else if (Idx == 15)
                    return 0.0750;
                else if (Idx == 16)
                    return 0.1075;
                else if (Idx == 17)
                    return 0.1400;
                else if (Idx == 18)
                    return 0.1725;
                else if (Idx == 19)
                    return 0.2112;
                else if (Idx == 20)
                    return 0.2500;
                else if (Idx == 21)
                    return 0.2887;
                else
                    return 0.3000;
            }
        }
        //This function table maps Currency Risk Correlation Factor as defined in §6.C3(i) for the corresponding Currncies
        public static double CurrencyRisk(string Curr, string BaseCurr)
        {
            // The position of each code in this array is its row and column in corrFactors, so the
            // two must stay in the same order.
            string[] Currncies = new string[8] { "USD", "EUR", "JPY", "GBP", "AUD", "HKD", "CHF", "CNY" };
            // Rows are Curr and columns BaseCurr, and the ninth row and column serve every
            // currency not listed. The diagonal is zero, and the matrix is not symmetric: USD
            // against EUR reads 0.1715, while EUR against USD reads 0.1355.
            double[,] corrFactors = new double[,] {
                {0, 0.1715, 0.1548, 0.1400, 0.2171, 0.0084, 0.1993, 0.0396,0.261 },  //USD
                {0.1355, 0, 0.1688, 0.1077, 0.1718, 0.1352, 0.1166, 0.1521,0.261 },  //EUR
                {0.1545, 0.2032, 0, 0.1878, 0.2610, 0.1542, 0.2095, 0.1710,0.261 } ,   //JPY
                {0.1350, 0.1399, 0.1833, 0, 0.1907, 0.1347, 0.1793, 0.1519,0.261 } ,   //GBP
                {0.1796, 0.1683, 0.2259, 0.1568, 0, 0.1790, 0.2141, 0.1951,0.261 } ,   //AUD
                {0.0080, 0.1709, 0.1542, 0.1394, 0.2163, 0, 0.1988, 0.0401,0.261 } ,   //HKD
                {0.1332, 0.0836, 0.1445, 0.1168, 0.1881, 0.1330, 0, 0.1501,0.261 } ,   //CHF
                {0.0028, 0.1565, 0.1396, 0.1245, 0.2027, 0.0037, 0.1852, 0,0.261 } ,   //CNY
                {0.261, 0.261, 0.261, 0.261, 0.261, 0.261, 0.261, 0.261,0} ,   //All else
            };

            int MaxDim = corrFactors.GetLength(0);
            int CurrIdx = Array.IndexOf(Currncies, Curr);
            // An unlisted Curr such as TWD with BaseCurr USD reads corrFactors[8,0] = 0.261, while
            // two unlisted currencies read [8,8] and give 0.
            if (CurrIdx == -1) CurrIdx = MaxDim - 1;        //Last dim if it is all else

            int BaseCurrIdx = Array.IndexOf(Currncies, BaseCurr);
            if (BaseCurrIdx == -1) BaseCurrIdx = MaxDim - 1;        //Last dim if it is all else
            return corrFactors[CurrIdx, BaseCurrIdx];
        }
        //This function table maps Fₕ, the Herfindahl scaler which is a function of the current exposure and the overall portfolio concentration
        //At the category level, H is a function of the distribution of exposures within a category across debtors, and defined as an index of market concentration.
        public static double Herfindahl_Scaler(double H)
        {
            // Thresholds are tested in ascending order with a strict <, so a value exactly on a
            // boundary takes the next step: H = 0.2 returns 1.02 and H = 0.25 returns 1.04. H of 1
            // or more, and NaN, returns 1.16.
            return H < 0.125 ? 1.00 :
                    H < 1.0 / 7.0 ? 1.005 : 
                    H < 1.0 / 6.0? 1.01 : 
                    H < 1.0 / 5.0 ? 1.015 :
                    H < 1.0 / 4.0 ? 1.02 :
                    H < 1.0 / 3.0 ? 1.04 :
                    H < 1.0 / 2.0 ? 1.08 :
                    H < 1.00 ? 1.08 : 
                    1.16;
        }

    }
    /// <summary>
    /// Holds only static fields, no logic, so values are shared across the whole process and
    /// persist until some caller overwrites them.
    /// </summary>
    public class Tmp
    {
        public static string EditCell_OldEntry;
        public static int EditCell_Row;
        public static int EditCell_Column;
        public static string EditCell_ID;
        public static string EditCell_ColumnName;
        public static string EditCell_NewEntry;
        /// <summary>
        /// Nothing here derives elapsedSecs from prevTime and currTime; all three are plain
        /// storage.
        /// </summary>
        public static DateTime prevTime;
        public static DateTime currTime;
        public static double elapsedSecs;
        
    }
}
