/*
 * Static lookup tables of asset-category codes used by the capital calculations. All, AllFullNames
 * and AssetClasses are parallel arrays of 34 entries each, so one index gives a code, its
 * description and its broad class. For example, index 14 is "mort1", "Mortgage loans that qualify
 * for a set of EU criteria" and "Mortgage loans". The other arrays are subsets of All that say
 * which groupings a code belongs to. Static initialisers run in declaration order, so a field
 * built from another field must stay below it.
 */
namespace CyraRia
{
    internal class SIICat
    {
        /// <summary>
        /// Master list of codes in a fixed order: government, covered, infrastructure debt,
        /// corporate, mortgage, securitised, credit derivative, property, equity, then cash. Adding
        /// or moving a code means making the same change at the same index in AllFullNames and
        /// AssetClasses.
        /// </summary>
        public static string[] All = { "eugov", "eureg1", "eureg2", "fgov1", "fgov2", "covered", "qid", "qicd", "corp1", "corp2", "corp3", "corp4", "corp5", "corp6", "mort1", "mort2", "sts1", "sts1a", "sts2", "sts3", "sts4", "resec", "seco1", "seco2", "seco3", "cds", "cdsex", "prop", "reit", "qieq", "qiceq", "eq1", "eq2", "cash" };

        /// <summary>
        /// Holds the description of the code at the same index in All; seco3, at index 24, is the
        /// legacy entry.
        /// </summary>
        public static string[] AllFullNames = { "EU govies in own currency; ECB, Multilateral Banks and Orgs",
                                                "Qualifying EU regional government issues",
                                                "Other EU regional government issues",
                                                "Non-EU government and CB Bonds in own currency",
                                                "Government bonds denominated in a foreign currency",
                                                "EU AAA/AA Covered Bonds",
                                                "Qualifying Infrastructure Debt",
                                                "Qualifying Infrastructure Corporate Debt",
                                                "ECAI or internally rated",
                                                "Unrated",
                                                "Unrated but with collateral",
                                                "Issued by an unrated insurer that meets its MCR",
                                                "Issued by an unrated insurer that does not meet its MCR",
                                                "Issued by small credit institutions or special-purpose financial holding companies",
                                                "Mortgage loans that qualify for a set of EU criteria",
                                                "Other mortgage loans",
                                                "Senior rated STS",
                                                "Senior rated STS fully guaranteed by EIF or EIB",
                                                "Non-senior rated STS",
                                                "Senior unrated STS",
                                                "Non-senior unrated STS",
                                                "Re-securitisation rated",
                                                "Other rated",
                                                "Other unrated",
                                                "Legacy Type I (pre-YE2019)",
                                                "Credit derivatives",
                                                "Credit derivatives as part of risk-mitigation policy or with an SCR-Exempted underlying",
                                                "Direct Property Holdings",
                                                "REITs",
                                                "Qualifying Infrastructure Equity",
                                                "Qualifying Infrastructure Corporate Equity",
                                                "Type 1 Equity: 1) EEA, OECD listed 2) unleveraged, close-ended AIFs 3) qualifying social entrepreneurship funds 4) qualifying venture capital funds 5) European long-term investment funds 6) qualifying unlisted EEA equity portfolios",
                                                 "Type 2 Equity: Other Listed Equities; EM; Private Equity; Commodities, Hedge Funds",
                                                 "Cash & Cash Equiv."};

        /// <summary>
        /// Holds the broad class of the code at the same index in All, repeating values so that the
        /// length stays 34.
        /// </summary>
        public static string[] AssetClasses = { "Government Bonds", "Government Bonds", "Government Bonds", "Government Bonds", "Government Bonds",
                                                "EU AAA/AA Covered Bonds",
                                                "Infrastructure Debt", "Infrastructure Debt",
                                                "Corporate Bonds & Loans", "Corporate Bonds & Loans", "Corporate Bonds & Loans", "Corporate Bonds & Loans", "Corporate Bonds & Loans", "Corporate Bonds & Loans",
                                                "Mortgage loans", "Mortgage loans",
                                                "Securitised Assets", "Securitised Assets", "Securitised Assets", "Securitised Assets", "Securitised Assets", "Securitised Assets", "Securitised Assets", "Securitised Assets", "Securitised Assets",
                                                "Credit Derivatives", "Credit Derivatives",
                                                "Properties", "Properties",
                                                "Equities", "Equities", "Equities", "Equities",
                                                "Cash & Cash Equiv."};

        /// <summary>
        /// The ten distinct values of AssetClasses, in order of first appearance.
        /// </summary>
        public static string[] AssetClassesUnique = { "Government Bonds", "EU AAA/AA Covered Bonds",
                                                "Infrastructure Debt",
                                                "Corporate Bonds & Loans",
                                                "Mortgage loans",
                                                "Securitised Assets",
                                                "Credit Derivatives",
                                                "Properties",
                                                "Equities",
                                                "Cash & Cash Equiv."};

        /// <summary>
        /// The first 27 codes of All, from eugov through cdsex, which is every code except
        /// property, equity and cash.
        /// </summary>
        public static string[] FixedIncomeAssets = new string[] { "eugov", "eureg1", "eureg2", "fgov1", "fgov2", "covered", "qid", "qicd", "corp1", "corp2", "corp3", "corp4", "corp5", "corp6", "mort1", "mort2", "sts1", "sts1a", "sts2", "sts3", "sts4", "resec", "seco1", "seco2", "seco3", "cds", "cdsex" };
        /// <summary>
        /// A subset of the fixed-income codes that leaves out corp2 to corp6, both mortgage codes,
        /// sts3, sts4 and seco2.
        /// </summary>
        public static string[] RatedAssets = new string[] { "eugov", "eureg1", "eureg2", "fgov1", "fgov2", "covered", "qid", "qicd", "corp1", "sts1", "sts1a", "sts2", "resec", "seco1", "seco3", "cds", "cdsex" };
        /// <summary>
        /// The six property and equity codes, which together with Cash and FixedIncomeAssets make
        /// up All.
        /// </summary>
        public static string[] GrowthAssets = new string[] { "prop", "reit", "qieq", "qiceq", "eq1", "eq2" };
        public static string[] Cash = new string[] { "cash" };
        /// <summary>
        /// The fixed-income codes without qid, qicd, the mortgage codes, sts2, sts4 and the
        /// credit-derivative codes.
        /// </summary>
        public static string[] MAEligibleAssets = new string[] { "eugov", "eureg1", "eureg2", "fgov1", "fgov2", "covered", "corp1", "corp2", "corp3", "corp4", "corp5", "corp6", "sts1", "sts1a", "sts3", "resec", "seco1", "seco2", "seco3" };
        /// <summary>
        /// Holds the same five codes as GovernmentBonds below, as a separate array.
        /// </summary>
        public static string[] GovBonds = new string[] { "eugov", "eureg1", "eureg2", "fgov1", "fgov2" };

        /// <summary>
        /// Refers to the same array object as FixedIncomeAssets instead of a copy, so an element
        /// changed through either name changes both.
        /// </summary>
        public static string[] SpreadSCRRelevantAssets = FixedIncomeAssets;
        /// <summary>
        /// Together with SpreadSecAssets and SpreadCdsAssets, this covers 26 of the 27 fixed-income
        /// codes: mort2 is here, while mort1 is in none of the three.
        /// </summary>
        public static string[] SpreadCorpAssets = new string[] { "eugov", "eureg1", "eureg2", "fgov1", "fgov2", "covered", "qid", "qicd", "corp1", "corp2", "corp3", "corp4", "corp5", "corp6", "mort2" };
        public static string[] SpreadSecAssets = new string[] { "sts1", "sts1a", "sts2", "sts3", "sts4", "resec", "seco1", "seco2", "seco3" };
        public static string[] SpreadCdsAssets = new string[] { "cds", "cdsex" };

        /// <summary>
        /// Built by passing FixedIncomeAssets and the two credit-derivative codes to
        /// Extensions.Except. It must stay below FixedIncomeAssets, or it would read null.
        /// </summary>
        public static string[] IntRateSCRRelevantAssets = Extensions.Except(FixedIncomeAssets, new string[] { "cds", "cdsex" });

        /// <summary>
        /// These nine arrays split the first 33 codes of All along AssetClassesUnique, in the same
        /// order; the cash class is covered by Cash above.
        /// </summary>
        public static string[] GovernmentBonds = new string[] { "eugov", "eureg1", "eureg2", "fgov1", "fgov2" };
        public static string[] EUCoveredBonds = new string[] { "covered" };
        public static string[] InfrastructureDebt = new string[] { "qid", "qicd" };
        public static string[] CorpBondsLoans = new string[] { "corp1", "corp2", "corp3", "corp4", "corp5", "corp6" };
        public static string[] MortgageLoans = new string[] { "mort1", "mort2" };
        public static string[] SecuritisedAssets = new string[] { "sts1", "sts1a", "sts2", "sts3", "sts4", "resec", "seco1", "seco2", "seco3" };
        public static string[] CreditDerivatives = new string[] { "cds", "cdsex" };
        public static string[] Properties = new string[] { "prop", "reit" };
        public static string[] Equities = new string[] { "qieq", "qiceq", "eq1", "eq2" };
    }
}
