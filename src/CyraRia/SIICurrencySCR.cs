/*
 * Returns a currency stress factor for holding thisCurr against baseCurr, reduced by the share hr.
 */
namespace CyraRia
{
    internal class SIICurrencySCR
    {
        /// <summary>
        /// Every factor is multiplied by (1 - hr), so hr 0.4 keeps 60% and hr 1 gives 0. Any pair
        /// not listed, for example EUR against USD, gets 0.25 * 0.6 = 0.15 at hr 0.4.
        /// </summary>
        public static double CcySCR(string baseCurr, string thisCurr, double hr)
        {
            // Equal codes give 0 whatever hr is. Matching is exact and case-sensitive, so "eur"
            // and "EUR" count as different currencies.
            if (baseCurr == thisCurr) return 0;
            else
            {
                // Each pair is tested in both orders, so swapping the two currencies gives the
                // same factor.
                if ((baseCurr == "EUR" && thisCurr == "DKK") || (baseCurr == "DKK" && thisCurr == "EUR")) return 0.0039 * (1 - hr);
                else if ((baseCurr == "EUR" && thisCurr == "BGN") || (baseCurr == "BGN" && thisCurr == "EUR")) return 0.0181 * (1 - hr);
                else if ((baseCurr == "EUR" && thisCurr == "XOF") || (baseCurr == "XOF" && thisCurr == "EUR")) return 0.0218 * (1 - hr);
                else if ((baseCurr == "EUR" && thisCurr == "XAF") || (baseCurr == "XAF" && thisCurr == "EUR")) return 0.0196 * (1 - hr);
                else if ((baseCurr == "EUR" && thisCurr == "KMF") || (baseCurr == "KMF" && thisCurr == "EUR")) return 0.02 * (1 - hr);
                // else EEA vs Non-Euro EEA
                else if ((baseCurr == "BGN" && thisCurr == "DKK") || (baseCurr == "DKK" && thisCurr == "BGN")) return 0.0224 * (1 - hr);
                else if ((baseCurr == "DKK" && thisCurr == "XOF") || (baseCurr == "XOF" && thisCurr == "DKK")) return 0.0262 * (1 - hr);
                else if ((baseCurr == "XAF" && thisCurr == "DKK") || (baseCurr == "DKK" && thisCurr == "XAF")) return 0.0240 * (1 - hr);
                else if ((baseCurr == "KMF" && thisCurr == "DKK") || (baseCurr == "DKK" && thisCurr == "KMF")) return 0.0244 * (1 - hr);
                else if ((baseCurr == "BGN" && thisCurr == "XOF") || (baseCurr == "XOF" && thisCurr == "BGN")) return 0.0406 * (1 - hr);
                else if ((baseCurr == "BGN" && thisCurr == "XAF") || (baseCurr == "XAF" && thisCurr == "BGN")) return 0.0385 * (1 - hr);
                else if ((baseCurr == "BGN" && thisCurr == "KMF") || (baseCurr == "KMF" && thisCurr == "BGN")) return 0.0389 * (1 - hr);
                else if ((baseCurr == "XOF" && thisCurr == "XAF") || (baseCurr == "XAF" && thisCurr == "XOF")) return 0.0423 * (1 - hr);
                else if ((baseCurr == "XOF" && thisCurr == "KMF") || (baseCurr == "KMF" && thisCurr == "XOF")) return 0.0427 * (1 - hr);
                else if ((baseCurr == "XAF" && thisCurr == "KMF") || (baseCurr == "KMF" && thisCurr == "XAF")) return 0.0404 * (1 - hr);
                else return 0.25 * (1 - hr);
            }
        }
    }
}
