/*
 * Defines two shared lists of column names for the form: three columns treated as optional, and
 * eleven columns of SCR market weights over NAV.
 */
namespace CyraRia
{
    public partial class FormTPT : FormBase
    {
        /// <summary>
        /// As a static array, its contents are shared by every FormTPT instance, so an element
        /// changed anywhere changes it for all.
        /// </summary>
        public static string[] OptionalCols = { "137_Counterparty_sector", "138_Collateral_eligibility", "139_Collateral_Market_valuation_in_portfolio_currency" };
        /// <summary>
        /// Each name keeps its number prefix, and the entries run in that number order, with 105a
        /// and 105b following 105.
        /// </summary>
        public static string[] SCRcolNames = { "97_SCR_mrkt_IR_up_weight_over_NAV" , "98_SCR_mrkt_IR_down_weight_over_NAV","99_SCR_mrkt_eq_type1_weight_over_NAV","100_SCR_mrkt_eq_type2_weight_over_NAV",
            "101_SCR_mrkt_prop_weight_over_NAV", "102_SCR_mrkt_spread_bonds_weight_over_NAV","103_SCR_mrkt_spread_structured_weight_over_NAV","104_SCR_mrkt_spread_derivatives_up_weight_over_NAV",
            "105_SCR_mrkt_spread_derivatives_down_weight_over_NAV","105a_SCR_mrkt_FX_up_weight_over_NAV","105b_SCR_mrkt_FX_down_weight_over_NAV"};
    }
}
