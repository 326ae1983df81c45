using System;
using System.Linq;

namespace CyraRia
{
    /// <summary>
    /// Country reference data. FullNames, TwoLetterCodes (ISO 3166-1 alpha-2) and
    /// Currencies.ThreeLetterCodes are index-aligned, one entry per country, as are BICRA,
    /// SnPEqCountryRiskGroups and SnPInfraEqCountryRiskGroups. The full names are the keys of the
    /// curve sets, e.g. "European Union" for the euro curves. "European Union" (code "EU",
    /// currency EUR) stands first so that a currency look-up of EUR finds it.
    /// </summary>
    public static class Countries
    {
        public static string[] FullNames = new string[] {
            "European Union", "Argentina", "Australia", "Austria", "Bahamas", "Bahrain",
            "Bangladesh", "Barbados", "Belgium", "Bermuda", "Botswana", "Brazil",
            "Brunei", "Bulgaria", "Canada", "Cayman Islands", "Chile", "China",
            "Colombia", "Costa Rica", "Croatia", "Cyprus", "Czech Republic", "Denmark",
            "Egypt", "Estonia", "Finland", "France", "Germany", "Ghana",
            "Gibraltar", "Greece", "Hong Kong", "Hungary", "Iceland", "India",
            "Indonesia", "Ireland", "Israel", "Italy", "Jamaica", "Japan",
            "Jordan", "Kazakhstan", "Kenya", "Kuwait", "Latvia", "Lithuania",
            "Luxembourg", "Macau", "Malaysia", "Malta", "Mauritius", "Mexico",
            "Monaco", "Morocco", "Netherlands", "New Zealand", "Nigeria", "Norway",
            "Oman", "Pakistan", "Panama", "Peru", "Philippines", "Poland",
            "Portugal", "Qatar", "Romania", "Russia", "Saudi Arabia", "Serbia",
            "Singapore", "Slovakia", "Slovenia", "South Africa", "South Korea", "Spain",
            "Sri Lanka", "Sweden", "Switzerland", "Taiwan", "Thailand", "Trinidad and Tobago",
            "Turkey", "Ukraine", "United Arab Emirates", "United Kingdom", "United States", "Uruguay",
            "Vietnam", "Liechtenstein", "Guernsey", "Jersey", "Isle of Man" };

        public static string[] TwoLetterCodes = new string[] {
            "EU", "AR", "AU", "AT", "BS", "BH", "BD", "BB", "BE", "BM", "BW", "BR", "BN", "BG",
            "CA", "KY", "CL", "CN", "CO", "CR", "HR", "CY", "CZ", "DK", "EG", "EE", "FI", "FR",
            "DE", "GH", "GI", "GR", "HK", "HU", "IS", "IN", "ID", "IE", "IL", "IT", "JM", "JP",
            "JO", "KZ", "KE", "KW", "LV", "LT", "LU", "MO", "MY", "MT", "MU", "MX", "MC", "MA",
            "NL", "NZ", "NG", "NO", "OM", "PK", "PA", "PE", "PH", "PL", "PT", "QA", "RO", "RU",
            "SA", "RS", "SG", "SK", "SI", "ZA", "KR", "ES", "LK", "SE", "CH", "TW", "TH", "TT",
            "TR", "UA", "AE", "GB", "US", "UY", "VN", "LI", "GG", "JE", "IM" };

        /// <summary>
        /// S&amp;P Banking Industry Country Risk Assessment group, 1 (lowest risk) to 10, aligned with
        /// TwoLetterCodes. Approximate groups.
        /// </summary>
        public static int[] BICRA = new int[] {
            3, 9, 2, 3, 7, 6, 9, 8, 2, 4, 7, 6, 6, 6, 2, 4, 3, 6, 6, 7, 5, 5, 3, 3,
            9, 3, 2, 3, 2, 9, 4, 6, 2, 6, 5, 6, 6, 4, 4, 5, 8, 3, 7, 8, 9, 5, 5, 4,
            2, 4, 4, 4, 7, 5, 3, 7, 2, 2, 9, 2, 7, 9, 6, 5, 5, 5, 5, 5, 7, 9, 4, 7,
            2, 4, 4, 6, 3, 4, 9, 2, 1, 3, 6, 7, 8, 10, 5, 3, 3, 5, 8, 2, 3, 3, 3 };

        /// <summary>
        /// S&amp;P insurance capital model country risk group for equity, 1 (large developed markets)
        /// to 4 (frontier/other emerging markets), aligned with FullNames.
        /// </summary>
        public static int[] SnPEqCountryRiskGroups = new int[] {
            1, 4, 1, 2, 4, 4, 4, 4, 2, 2, 4, 3, 4, 3, 1, 3, 3, 3, 3, 4, 3, 3, 3, 1,
            4, 3, 1, 1, 1, 4, 4, 3, 2, 3, 3, 3, 3, 2, 2, 2, 4, 1, 4, 4, 4, 3, 3, 3,
            2, 3, 3, 3, 4, 3, 3, 4, 1, 2, 4, 1, 4, 4, 4, 3, 3, 3, 2, 3, 3, 4, 3, 4,
            1, 3, 3, 3, 2, 2, 4, 1, 1, 2, 3, 4, 3, 4, 3, 1, 1, 4, 4, 2, 3, 3, 3 };

        /// <summary>
        /// S&amp;P country risk group for infrastructure equity: 1 developed, 2 emerging markets,
        /// aligned with FullNames.
        /// </summary>
        public static int[] SnPInfraEqCountryRiskGroups = new int[] {
            1, 2, 1, 1, 2, 2, 2, 2, 1, 1, 2, 2, 2, 2, 1, 2, 2, 2, 2, 2, 2, 2, 2, 1,
            2, 2, 1, 1, 1, 2, 2, 2, 1, 2, 2, 2, 2, 1, 1, 1, 2, 1, 2, 2, 2, 2, 2, 2,
            1, 2, 2, 2, 2, 2, 2, 2, 1, 1, 2, 1, 2, 2, 2, 2, 2, 2, 1, 2, 2, 2, 2, 2,
            1, 2, 2, 2, 1, 1, 2, 1, 1, 1, 2, 2, 2, 2, 2, 1, 1, 2, 2, 1, 2, 2, 2 };

        /// <summary>
        /// The 27 member states of the European Union, plus the EU itself as issuer.
        /// </summary>
        public static string[] EU_country_names = new string[] {
            "Austria", "Belgium", "Bulgaria", "Croatia", "Cyprus", "Czech Republic",
            "Denmark", "Estonia", "Finland", "France", "Germany", "Greece",
            "Hungary", "Ireland", "Italy", "Latvia", "Lithuania", "Luxembourg",
            "Malta", "Netherlands", "Poland", "Portugal", "Romania", "Slovakia",
            "Slovenia", "Spain", "Sweden", "European Union" };

        /// <summary>
        /// ISO codes of the 27 EU member states, plus "EU" for the EU itself.
        /// </summary>
        public static string[] EU_country_codes = new string[] {
            "AT", "BE", "BG", "HR", "CY", "CZ", "DK", "EE", "FI", "FR", "DE", "GR", "HU", "IE",
            "IT", "LV", "LT", "LU", "MT", "NL", "PL", "PT", "RO", "SK", "SI", "ES", "SE", "EU" };

        /// <summary>
        /// ISO codes of the European Economic Area: the EU 27 and Iceland, Liechtenstein, Norway, plus "EU".
        /// </summary>
        public static string[] EEA_country_codes = new string[] {
            "AT", "BE", "BG", "HR", "CY", "CZ", "DK", "EE", "FI", "FR", "DE", "GR", "HU", "IE",
            "IT", "LV", "LT", "LU", "MT", "NL", "PL", "PT", "RO", "SK", "SI", "ES", "SE", "IS",
            "LI", "NO", "EU" };

        /// <summary>
        /// ISO codes of the 38 OECD member countries.
        /// </summary>
        public static string[] OECD_country_codes = new string[] {
            "AU", "AT", "BE", "CA", "CL", "CO", "CR", "CZ", "DK", "EE", "FI", "FR", "DE", "GR",
            "HU", "IS", "IE", "IL", "IT", "JP", "KR", "LV", "LT", "LU", "MX", "NL", "NZ", "NO",
            "PL", "PT", "SK", "SI", "ES", "SE", "CH", "TR", "GB", "US" };

        /// <summary>
        /// Developed markets for the Bermuda (BMA) equity charges: the MSCI developed markets, Bermuda and the EU.
        /// </summary>
        public static string[] BMA_DM_country_names = new string[] {
            "Australia", "Austria", "Belgium", "Bermuda", "Canada", "Denmark",
            "European Union", "Finland", "France", "Germany", "Hong Kong", "Ireland",
            "Israel", "Italy", "Japan", "Netherlands", "New Zealand", "Norway",
            "Portugal", "Singapore", "Spain", "Sweden", "Switzerland", "United Kingdom",
            "United States" };

        /// <summary>
        /// ISO codes of BMA_DM_country_names.
        /// </summary>
        public static string[] BMA_DM_country_codes = new string[] {
            "AU", "AT", "BE", "BM", "CA", "DK", "EU", "FI", "FR", "DE", "HK", "IE", "IL", "IT",
            "JP", "NL", "NZ", "NO", "PT", "SG", "ES", "SE", "CH", "GB", "US" };

        /// <summary>
        /// Developed markets for the Taiwan RBC equity, property and cash charges: the MSCI developed markets and the EU.
        /// </summary>
        public static string[] TaiwanRBC_DM_countries = new string[] {
            "Australia", "Austria", "Belgium", "Canada", "Denmark", "European Union",
            "Finland", "France", "Germany", "Hong Kong", "Ireland", "Israel",
            "Italy", "Japan", "Netherlands", "New Zealand", "Norway", "Portugal",
            "Singapore", "Spain", "Sweden", "Switzerland", "United Kingdom", "United States" };

        /// <summary>
        /// Developed markets for the Hong Kong RBC equity and property charges: the MSCI developed markets and the EU.
        /// </summary>
        public static string[] HKRBC_DMcountries = new string[] {
            "Australia", "Austria", "Belgium", "Canada", "Denmark", "European Union",
            "Finland", "France", "Germany", "Hong Kong", "Ireland", "Israel",
            "Italy", "Japan", "Netherlands", "New Zealand", "Norway", "Portugal",
            "Singapore", "Spain", "Sweden", "Switzerland", "United Kingdom", "United States" };

        /// <summary>
        /// Developed markets for the Singapore RBC 2 equity charges: the MSCI developed markets and the EU.
        /// </summary>
        public static string[] SingRBC_DM_countries = new string[] {
            "Australia", "Austria", "Belgium", "Canada", "Denmark", "European Union",
            "Finland", "France", "Germany", "Hong Kong", "Ireland", "Israel",
            "Italy", "Japan", "Netherlands", "New Zealand", "Norway", "Portugal",
            "Singapore", "Spain", "Sweden", "Switzerland", "United Kingdom", "United States" };

        /// <summary>
        /// Developed markets for the IAIS ICS equity charges: the MSCI developed markets and the EU.
        /// </summary>
        public static string[] ICS_DM_countries = new string[] {
            "Australia", "Austria", "Belgium", "Canada", "Denmark", "European Union",
            "Finland", "France", "Germany", "Hong Kong", "Ireland", "Israel",
            "Italy", "Japan", "Netherlands", "New Zealand", "Norway", "Portugal",
            "Singapore", "Spain", "Sweden", "Switzerland", "United Kingdom", "United States" };

        /// <summary>
        /// Developed markets in which C-ROSS allows overseas investment at the developed-market charges: OECD and EEA members, Hong Kong, Singapore and the EU.
        /// </summary>
        public static string[] DM_C_ROSS_allowed = new string[] {
            "Australia", "Austria", "Belgium", "Bulgaria", "Canada", "Chile",
            "Colombia", "Costa Rica", "Croatia", "Cyprus", "Czech Republic", "Denmark",
            "Estonia", "European Union", "Finland", "France", "Germany", "Greece",
            "Hong Kong", "Hungary", "Iceland", "Ireland", "Israel", "Italy",
            "Japan", "Latvia", "Liechtenstein", "Lithuania", "Luxembourg", "Malta",
            "Mexico", "Netherlands", "New Zealand", "Norway", "Poland", "Portugal",
            "Romania", "Singapore", "Slovakia", "Slovenia", "South Korea", "Spain",
            "Sweden", "Switzerland", "Turkey", "United Kingdom", "United States" };

        /// <summary>
        /// The 56 member countries of the Commonwealth of Nations.
        /// </summary>
        public static string[] COMMONWEALTH_COUNTRIES = new string[] {
            "Antigua and Barbuda", "Australia", "Bahamas", "Bangladesh", "Barbados", "Belize",
            "Botswana", "Brunei", "Cameroon", "Canada", "Cyprus", "Dominica",
            "Eswatini", "Fiji", "Gabon", "Gambia", "Ghana", "Grenada",
            "Guyana", "India", "Jamaica", "Kenya", "Kiribati", "Lesotho",
            "Malawi", "Malaysia", "Maldives", "Malta", "Mauritius", "Mozambique",
            "Namibia", "Nauru", "New Zealand", "Nigeria", "Pakistan", "Papua New Guinea",
            "Rwanda", "Saint Kitts and Nevis", "Saint Lucia", "Saint Vincent and the Grenadines", "Samoa", "Seychelles",
            "Sierra Leone", "Singapore", "Solomon Islands", "South Africa", "Sri Lanka", "Tanzania",
            "Togo", "Tonga", "Trinidad and Tobago", "Tuvalu", "Uganda", "United Kingdom",
            "Vanuatu", "Zambia" };

        /// <summary>
        /// Sovereign long-term foreign-currency ratings by S&amp;P, Moody's and Fitch ("" where an
        /// agency does not rate), keyed by ISO code. A snapshot, roughly as at the end of 2024.
        /// </summary>
        private static readonly string[,] Big3Ratings = new string[,] {
            { "EU", "AA+", "Aaa", "AA+" },
            { "AR", "CCC", "Ca", "CCC" },
            { "AU", "AAA", "Aaa", "AAA" },
            { "AT", "AA+", "Aa1", "AA" },
            { "BS", "B+", "B1", "" },
            { "BH", "B", "B2", "B+" },
            { "BD", "B+", "B1", "BB-" },
            { "BB", "B", "B3", "" },
            { "BE", "AA", "Aa3", "AA-" },
            { "BM", "A+", "A2", "" },
            { "BW", "BBB+", "A3", "" },
            { "BR", "BB", "Ba1", "BB" },
            { "BG", "BBB", "Baa1", "BBB" },
            { "CA", "AAA", "Aaa", "AA+" },
            { "KY", "", "Aa3", "" },
            { "CL", "A", "A2", "A-" },
            { "CN", "A+", "A1", "A+" },
            { "CO", "BB+", "Baa2", "BB+" },
            { "CR", "BB", "Ba3", "BB" },
            { "HR", "A-", "A3", "A-" },
            { "CY", "BBB+", "Baa2", "BBB+" },
            { "CZ", "AA-", "Aa3", "AA-" },
            { "DK", "AAA", "Aaa", "AAA" },
            { "EG", "B-", "Caa1", "B" },
            { "EE", "A+", "A1", "A+" },
            { "FI", "AA+", "Aa1", "AA" },
            { "FR", "AA-", "Aa3", "AA-" },
            { "DE", "AAA", "Aaa", "AAA" },
            { "GH", "CCC+", "Caa2", "CCC" },
            { "GR", "BBB-", "Ba1", "BBB-" },
            { "HK", "AA+", "Aa3", "AA-" },
            { "HU", "BBB-", "Baa2", "BBB" },
            { "IS", "A+", "A1", "A" },
            { "IN", "BBB-", "Baa3", "BBB-" },
            { "ID", "BBB", "Baa2", "BBB" },
            { "IE", "AA", "A1", "AA" },
            { "IL", "A", "Baa1", "A" },
            { "IT", "BBB", "Baa3", "BBB" },
            { "JM", "BB-", "B1", "BB-" },
            { "JP", "A+", "A1", "A" },
            { "JO", "BB-", "Ba3", "BB-" },
            { "KZ", "BBB-", "Baa1", "BBB" },
            { "KE", "B-", "Caa1", "B-" },
            { "KW", "A+", "A1", "AA-" },
            { "LV", "A+", "A3", "A-" },
            { "LT", "A+", "A2", "A" },
            { "LU", "AAA", "Aaa", "AAA" },
            { "MO", "", "Aa3", "AA" },
            { "MY", "A-", "A3", "BBB+" },
            { "MT", "A-", "A2", "A+" },
            { "MU", "", "Baa3", "" },
            { "MX", "BBB", "Baa2", "BBB-" },
            { "MA", "BB+", "Ba1", "BB+" },
            { "NL", "AAA", "Aaa", "AAA" },
            { "NZ", "AA+", "Aaa", "AA+" },
            { "NG", "B-", "Caa1", "B" },
            { "NO", "AAA", "Aaa", "AAA" },
            { "OM", "BBB-", "Baa3", "BB+" },
            { "PK", "CCC+", "Caa2", "CCC+" },
            { "PA", "BBB", "Baa3", "BBB-" },
            { "PE", "BBB-", "Baa1", "BBB" },
            { "PH", "BBB+", "Baa2", "BBB" },
            { "PL", "A-", "A2", "A-" },
            { "PT", "A-", "A3", "A-" },
            { "QA", "AA", "Aa2", "AA" },
            { "RO", "BBB-", "Baa3", "BBB-" },
            { "SA", "A+", "Aa3", "A+" },
            { "RS", "BB+", "Ba2", "BB+" },
            { "SG", "AAA", "Aaa", "AAA" },
            { "SK", "A+", "A3", "A-" },
            { "SI", "AA", "A3", "A" },
            { "ZA", "BB-", "Ba2", "BB-" },
            { "KR", "AA", "Aa2", "AA-" },
            { "ES", "A", "Baa1", "A-" },
            { "LK", "CCC+", "Caa2", "CCC+" },
            { "SE", "AAA", "Aaa", "AAA" },
            { "CH", "AAA", "Aaa", "AAA" },
            { "TW", "AA+", "Aa3", "AA" },
            { "TH", "BBB+", "Baa1", "BBB+" },
            { "TT", "BBB-", "Ba2", "" },
            { "TR", "BB-", "B1", "BB-" },
            { "UA", "CC", "Ca", "CC" },
            { "AE", "AA", "Aa2", "AA-" },
            { "GB", "AA", "Aa3", "AA-" },
            { "US", "AA+", "Aa1", "AA+" },
            { "UY", "BBB+", "Baa1", "BBB" },
            { "VN", "BB+", "Ba2", "BB+" },
            { "LI", "AAA", "", "" },
            { "GG", "", "Aa3", "" },
            { "JE", "AA-", "", "" },
            { "IM", "", "Aa3", "" } };

        /// <summary>
        /// Average of the big 3 agencies' sovereign ratings on the Ratings index scale, rounded to
        /// the worse whole grade; 10.5 (unrated) when no agency rates the country or the code is
        /// unknown.
        /// </summary>
        /// <param name="code2">ISO 2-letter country code ("UK" is read as "GB")</param>
        /// <returns></returns>
        public static double GetBig3RatingIdx(string code2)
        {
            if (code2 == "UK") code2 = "GB";
            for (int i = 0; i < Big3Ratings.GetLength(0); i++)
            {
                if (Big3Ratings[i, 0] != code2) continue;
                double[] idx = Enumerable.Range(1, 3).Select(j => Big3Ratings[i, j])
                    .Where(r => r != "").Select(r => Ratings.Rat2Idx(r)).ToArray();
                return idx.Length == 0 ? 10.5 : Math.Ceiling(idx.Average());
            }
            return 10.5;
        }

        /// <summary>
        /// Big 3 sovereign rating as a label, see GetBig3RatingIdx; "NR" when unrated.
        /// </summary>
        /// <param name="code2">ISO 2-letter country code</param>
        /// <param name="style">label style of Ratings.Idx2Rat</param>
        /// <returns></returns>
        public static string GetBig3Rating(string code2, int style = 0)
        {
            double idx = GetBig3RatingIdx(code2);
            return idx == 10.5 ? "NR" : Ratings.Idx2Rat(idx, style);
        }
    }
}
