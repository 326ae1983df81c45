/*
 * Reporting side of the portfolio form: it turns results already held on Port1 into on-screen
 * LICAT figures, Excel workbooks, a tab-separated concentration file, a chart export and a
 * per-asset TPT table. It also sets up the dgv1 grid so that combo-box choices commit at once and
 * rows show numbered headers. Most handlers only read Port1 fields filled by earlier calculations,
 * and they report missing records with a message box rather than computing them. Generate_TPT is
 * the exception: it sets stress options on MainForm and runs the portfolio calculation handler
 * before reading per-asset capital figures, so that call must stay ahead of its row loop. The
 * export handlers wrap their work in try/catch and show any exception message instead of letting
 * it escape the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CyraRia
{
    public partial class FormPort : FormBase
    {

        /// <summary>
        /// Fills the seven LICAT text boxes in one of two views. With ShowAmt false, each risk
        /// factor is scaled by 100 and suffixed with "%", so an IntRateRiskLICAT of 0.0123 shows
        /// "1.23%". With ShowAmt true, the same factor is multiplied by Port1.MV_LC, so 0.0123 on
        /// an MV_LC of 1,000,000 shows "12300.00". The return-on-capital box shows YldonLICAT to
        /// four decimals in both views.
        /// </summary>
        public void PopulateLICATBoxes(bool ShowAmt)
        {
            if (ShowAmt == false)
            {
                txtLICATir.Text = (Port1.IntRateRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATeq.Text = (Port1.EquityRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATprop.Text = (Port1.PropertyRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATcurr.Text = (Port1.FXRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATmkt.Text = (Port1.MarketRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATcredit.Text = (Port1.CreditRiskLICAT * 100).ToString("0.00") + "%";
                txtLICATroc.Text = Port1.YldonLICAT.ToString("0.0000");               

            }
            else
            {
                // Amount view: each factor times the portfolio market value, to two decimals, with
                // no percent sign or currency symbol.
                txtLICATir.Text = (Port1.IntRateRiskLICAT * Port1.MV_LC).ToString("0.00");
                txtLICATeq.Text = (Port1.EquityRiskLICAT * Port1.MV_LC).ToString("0.00");
                txtLICATprop.Text = (Port1.PropertyRiskLICAT * Port1.MV_LC).ToString("0.00");
                txtLICATcurr.Text = (Port1.FXRiskLICAT * Port1.MV_LC).ToString("0.00");
                txtLICATmkt.Text = (Port1.MarketRiskLICAT * Port1.MV_LC).ToString("0.00");
                txtLICATcredit.Text = (Port1.CreditRiskLICAT * Port1.MV_LC).ToString("0.00");
                txtLICATroc.Text = Port1.YldonLICAT.ToString("0.0000");
            }
        }

        /// <summary>
        /// Asks for a regime and an aggregation choice, fetches monthly cashflow tables from
        /// Port1.GetMthlyAggCFs and exports each table under its own table name. The wait cursor
        /// set here is restored in finally, which also runs after the early return for an empty
        /// regime and after any caught exception.
        /// </summary>
        private void btnCashflows_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                string[] regimeID = { "SII", "Bermuda", "LAGIC", "Singapore"};

                // Only the first entry returned by the list box is used; an empty or whitespace
                // answer stops the export with an error message before any cashflow calculation
                // runs.
                var regime = InputPrompt.ShowListBox("Please select a regulatory regime under which the cashflows are estimated", regimeID, "Select Regime")[0];
                if (string.IsNullOrWhiteSpace(regime)) { MessageBox2.Show("Regulatory regime empty","Error");  return; }

                string prompt = "Do you want to aggregate cashflows? " +
                    Environment.NewLine + Environment.NewLine + " - If Yes, cashflows are grouped by currency and rating at portfolio level" +
                    Environment.NewLine + " - If No, cashflows are listed for each bond"
                    + Environment.NewLine;

                // The flag is true when the user answers No, which lists the cashflows of each
                // bond; GetMthlyAggCFs receives it as its perBond argument.
                bool bPerBond = MessageBox2.Show(prompt, "Cashflow Aggregation", MessageBoxButtons.YesNo) == DialogResult.No;

                List<DataTable> dts = Port1.GetMthlyAggCFs(regime,bPerBond);

                // Names and tables are collected in parallel, so index i of NamesList always
                // labels index i of DTList.
                List<string> NamesList = new List<string>();
                List<DataTable> DTList = new List<DataTable>();                
                foreach (DataTable dt in dts)
                {
                    NamesList.Add(dt.TableName);
                    DTList.Add(dt);
                }

                // Both lists are reversed together, which keeps each name paired with its table
                // while handing the export the opposite order to the one GetMthlyAggCFs returned.
                NamesList.Reverse();
                DTList.Reverse();

                Utilities.ExportDTsToExcel(NamesList.ToArray(), null, null, DTList.ToArray() as DataTable[]);
               
            }
            catch (Exception ex) { MessageBox2.Show(ex.Message, "Error"); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }       
        
        /// <summary>
        /// Exports a chart from the selected results tab. The title is the tab text and the file
        /// name appends the base currency from MainForm, e.g. tab "Interest Rate" with base "EUR"
        /// gives "Interest Rate, Base Currency EUR".
        /// </summary>
        private void btnDownloadChart_Click(object sender, EventArgs e)
        {
            var currControl = tabPortResults.SelectedTab;

            IEnumerable<Control> chartControls = currControl.GetAllSubControls2(typeof(Chart));

            foreach (Chart ch in chartControls)
            {  
                string ChartTitle = currControl.Text;
                string FileName = ChartTitle  + ", Base Currency " +MainForm.txtBaseCurr.Text;
                Utilities.ExportWaterfall(MainForm,ch,ChartTitle, FileName);
                // The return ends the loop after the first chart found, so a tab with several
                // charts exports only one, and a tab with none does nothing.
                return;
            }
        }
        
        /// <summary>
        /// Builds a tab-separated text report of the concentration results in four blocks: in-scope
        /// issuers, in-scope assets, out-of-scope issuers and out-of-scope assets. It then writes
        /// the report through WriteToFile with the "ConcSCR" name and csv extension. A null
        /// dictionary leaves its two blocks empty, but the blank separator lines are still added.
        /// </summary>
        private void btnConcRiskReport_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> InIssues = new List<string>();
                List<string> InAssets = new List<string>();
                List<string> OutIssues = new List<string>();
                List<string> OutAssets = new List<string>();


                if (Port1.ConcInScopes != null)
                {
                    // Each section starts with a title line and a header row. The tab-separated
                    // column order in the header must match the value rows built below.
                    InIssues.Add("IN SCOPE:\n");
                    InIssues.Add("Issuer-Level");   InIssues.Add("Issuer Name\tSII Cat\tAve R'up CQS\tConc SCR\tExposure\tThreshold\tRisk Factor");
                    InAssets.Add("Asset-Level");    InAssets.Add("Asset ID\tSII Cat\tIssuer Name\tExposure\tOriginal CQS\tCQS used for Con SCR Calcs");

                    foreach (string issuerName in Port1.ConcInScopes.Keys)
                    {
                        // One line per issuer. ConcSCR is shown as a percentage with four decimals
                        // (0.0123 becomes "1.2300%"), the average CQS with two decimals, and
                        // Exposure, CT and g with four.
                        InIssues.Add(issuerName + "\t" + Port1.ConcInScopes[issuerName].SIICat + "\t" + Port1.ConcInScopes[issuerName].AveCQS.ToString("0.00") +
                            "\t" + (Port1.ConcInScopes[issuerName].ConcSCR * 100).ToString("0.0000") + "%\t" +
                          Port1.ConcInScopes[issuerName].Exposure.ToString("0.0000") + "\t" +
                          Port1.ConcInScopes[issuerName].CT.ToString("0.0000") + "\t" + Port1.ConcInScopes[issuerName].g.ToString("0.0000"));

                        // Asset lines repeat the issuer key so each asset row can be traced back
                        // to its issuer. The original CQS is written as stored, while the
                        // equivalent CQS is formatted to two decimals.
                        foreach (SIIConcSCR.Issue asset in Port1.ConcInScopes[issuerName].Assets)
                        {
                            InAssets.Add(asset.ID + "\t" + asset.SIICat + "\t" + issuerName + "\t" + asset.Exposure.ToString("0.0000") + "\t" + asset.orig_cqs + "\t" + asset.equiv_cqs.ToString("0.00"));
                        }

                    }
                }

                // Same layout as the in-scope block, built from ConcOutofScopes.
                if (Port1.ConcOutofScopes != null)
                {
                    OutIssues.Add("OUT OF SCOPE:\n");
                    OutIssues.Add("Issuer-Level");   OutIssues.Add("Issuer Name\tSII Cat\tAve R'up CQS\tConc SCR\tExposure\tThreshold\tRisk Factor");
                    OutAssets.Add("Asset-Level");    OutAssets.Add("Asset ID\tSII Cat\tIssuer Name\tExposure\tOriginal CQS\tCQS used for Con SCR Calcs");

                    foreach (string issuerName in Port1.ConcOutofScopes.Keys)
                    {
                        OutIssues.Add(issuerName + "\t" + Port1.ConcOutofScopes[issuerName].SIICat + "\t" + Port1.ConcOutofScopes[issuerName].AveCQS.ToString("0.00") +
                            "\t" + (Port1.ConcOutofScopes[issuerName].ConcSCR * 100).ToString("0.0000") + "%\t" +
                          Port1.ConcOutofScopes[issuerName].Exposure.ToString("0.0000") + "\t" +
                          Port1.ConcOutofScopes[issuerName].CT.ToString("0.0000") + "\t" + Port1.ConcOutofScopes[issuerName].g.ToString("0.0000"));
 
                        foreach (SIIConcSCR.Issue asset in Port1.ConcOutofScopes[issuerName].Assets)
                        {
                            OutAssets.Add(asset.ID + "\t" + asset.SIICat + "\t" + issuerName + "\t" + 
                                asset.Exposure.ToString("0.0000") + "\t" + asset.orig_cqs + "\t" + asset.equiv_cqs.ToString("0.00"));
                        }

                    }
                }

                // The blocks are joined in a fixed order, with a newline entry between them as a
                // spacer line.
                List<string> Lines = new List<string>();
                Lines.AddRange(InIssues);
                Lines.Add(Environment.NewLine);
                Lines.AddRange(InAssets);
                Lines.Add(Environment.NewLine);
                Lines.AddRange(OutIssues);
                Lines.Add(Environment.NewLine);
                Lines.AddRange(OutAssets);

                Extensions.WriteToFile(Lines, saveFileDialog1, "ConcSCR","csv");
            }
            catch (Exception x) { MessageBox2.Show(x.Message, "Error"); }
        }

        /// <summary>
        /// Writes the property and non-property issuer concentration tables to two named sheets,
        /// but only when Port1 and both tables exist; otherwise the user is told no record is
        /// available.
        /// </summary>
        private void btnICSConcRiskReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Port1 != null && Port1.dtTopNPNGIssuerConcRisks != null & Port1.dtPropertyIssuersConcRisks != null)
                {
                    Utilities.ExportDTsToExcel(new string[] { "Prop Conc", "Non-Prop Conc" }, null, null, new DataTable[] { Port1.dtPropertyIssuersConcRisks, Port1.dtTopNPNGIssuerConcRisks });
                }
                else { MessageBox2.Show("No concentration risk calculation record!"); }
            }
            catch (Exception x) { MessageBox2.Show(x.Message, "Error"); }
        }
        /// <summary>
        /// Exports the ICS interest-rate working: the calculation records, the Xi, Yi and LTi
        /// matrices converted with ToDatatable using the currency list and a "Date" tenor column
        /// name, and an FX rate table. Port1, the records and all three matrices are checked for
        /// null before any conversion runs.
        /// </summary>
        private void btnICSIntRateReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Port1 != null && Port1.ICSIntRateCalcRecords != null && Port1.Xi != null && Port1.Yi != null && Port1.LTi != null)
                {
                    // The currency list comes from the keys of FXexposures. It is passed to each
                    // ToDatatable call and also labels the FX rates.
                    string[] currs = Port1.FXexposures.Keys.ToArray();

                    DataTable dtFXrates = new DataTable();
                    dtFXrates.AddColumns(new string[] { "Currency", "FX Rate" });
                    // Rates are matched to currencies by position: the i-th key gets
                    // ICSIntRateFXrates[i]. That array must therefore hold at least as many
                    // entries as FXexposures has keys, in the same order.
                    for (int i = 0; i < currs.Length; i++)
                    {
                        var row = dtFXrates.NewRow();
                        row["Currency"] = currs[i];
                        row["FX Rate"] = Port1.ICSIntRateFXrates[i];
                        dtFXrates.Rows.Add(row);
                    }

                    // The out-of-scope sheet is added only when at least one asset ID was
                    // recorded, so an empty list never produces a sixth, empty sheet.
                    if (Port1.OutofScopeAssetIDs.Count > 0)
                        Utilities.ExportDTsToExcel(new string[] { "Interest Rate Calcs","Xi","Yi","LTi","FX Rates","OutOfScopeIDs" },
                                                    null, null,
                                                    new DataTable[] { Port1.ICSIntRateCalcRecords,
                                                                     Port1.Xi.ToDatatable(currs,tenorcol: "Date"),
                                                                     Port1.Yi.ToDatatable(currs,tenorcol: "Date"),
                                                                     Port1.LTi.ToDatatable(currs,tenorcol: "Date"),
                                                                     dtFXrates, Port1.OutofScopeAssetIDs.ToDT("ID","Currency") });

                    else
                        Utilities.ExportDTsToExcel(new string[] { "Interest Rate Calcs","Xi","Yi","LTi","FX Rates"},
                                            null, null,
                                             new DataTable[] { Port1.ICSIntRateCalcRecords,
                                                                     Port1.Xi.ToDatatable(currs,tenorcol: "Date"),
                                                                     Port1.Yi.ToDatatable(currs,tenorcol: "Date"),
                                                                     Port1.LTi.ToDatatable(currs,tenorcol: "Date"),
                                                                     dtFXrates});

                }
                else { MessageBox2.Show("No ICS interest rate risk calculation record!"); }
            }
            catch (Exception x) { MessageBox2.Show(x.Message, "Error"); }
        }

        /// <summary>
        /// Builds a TPT-style table with one row per row of dtMain, filling only the columns the
        /// portfolio and asset data can supply and leaving the rest blank. Before reading any
        /// figures, it selects the interest-rate up stress, clears the keep-positive option and
        /// reruns the calculation, so each asset's SCR fields come from that run.
        /// </summary>
        DataTable Generate_TPT()
        {
            MainForm.rdbIRStressUp.Checked = true;
            MainForm.chkIntRateSCRKeepPos.Checked = false;
            // Runs the calculation handler directly, with null sender and event args, so it
            // finishes before the loop reads the per-asset SCR fields.
            btnPortCalcStatsAndSCRs_Click(null, null);

            DataTable dtTPT = new DataTable();
            // Columns are created in this order and the table keeps it. Values below are set by
            // exact column name, so a column renamed here must also be renamed where it is
            // assigned.
            dtTPT.AddColumns(new string[] {
            "1_Portfolio_identifying_data","2_Type_of_identification_code_for_the_fund_share_or_portfolio","3_Portfolio_name" , "4_Portfolio_currency_(B)","5_Net_asset_valuation_of_the_portfolio_or_the_share_class_in_portfolio_currency","6_Valuation_date","7_Reporting_date", "8_Share_price","8b_Total_number_of_shares","9_Cash_ratio", "10_Portfolio_modified_duration","11_Complete_SCR_delivery","12_CIC_code_of_the_instrument","13_Economic_zone_of_the_quotation_place","14_Identification_code_of_the_instrument","15_Type_of_identification_code_for_the_instrument","16_Grouping_code_for_multiple_leg_instruments","17_Instrument_name","17b_Asset_liability","18_Quantity","19_Nominal_amount","20_Contract_size_for_derivatives","21_Quotation_currency_(A)","22_Market_valuation_in_quotation_currency_(A)","23_Clean_market_valuation_in_quotation_currency_(A)","24_Market_valuation_in_portfolio_currency_(B)","25_Clean_market_valuation_in_portfolio_currency_(B)","26_Valuation_weight","27_Market_exposure_amount_in_quotation_currency_(A)","28_Market_exposure_amount_in_portfolio_currency_(B)","29_Market_exposure_amount_for_the_3rd_quotation_currency_(C)","30_Market_exposure_in_weight","31_Market_exposure_for_the_3rd_currency_in_weight_over_NAV","32_Interest_rate_type","33_Coupon_rate","34_Interest_rate_reference_identification","35_Identification_type_for_interest_rate_index","36_Interest_rate_index_name","37_Interest_rate_margin","38_Coupon_payment_frequency","39_Maturity_date","40_Redemption_type","41_Redemption_rate","42_Callable_putable","43_Call_put_date","44_Issuer_bearer_option_exercise","45_Strike_price_for_embedded_(call_put)_options","46_Issuer_name","47_Issuer_identification_code","48_Type_of_identification_code_for_issuer","49_Name_of_the_group_of_the_issuer","50_Identification_of_the_group","51_Type_of_identification_code_for_issuer_group","52_Issuer_country","53_Issuer_economic_area","54_Economic_sector","55_Covered_not_covered","56_Securitisation","57_Explicit_guarantee_by_the_country_of_issue","58_Subordinated_debt","58b_Nature_of_the_tranche","59_Credit_quality_step","60_Call_Put_Cap_Floor","61_Strike_price","62_Conversion_factor_(convertibles)_concordance_factor_parity_(options)","63_Effective_date_of_instrument","64_Exercise_type","65_Hedging_rolling","67_CIC_of_the_underlying_asset","68_Identification_code_of_the_underlying_asset","69_Type_of_identification_code_for_the_underlying_asset","70_Name_of_the_underlying_asset","71_Quotation_currency_of_the_underlying_asset_(C)","72_Last_valuation_price_of_the_underlying_asset","73_Country_of_quotation_of_the_underlying_asset","74_Economic_area_of_quotation_of_the_underlying_asset","75_Coupon_rate_of_the_underlying_asset","76_Coupon_payment_frequency_of_the_underlying_asset","77_Maturity_date_of_the_underlying_asset","78_Redemption_profile_of_the_underlying_asset","79_Redemption_rate_of_the_underlying_asset","80_Issuer_name_of_the_underlying_asset","81_Issuer_identification_code_of_the_underlying_asset","82_Type_of_issuer_identification_code_of_the_underlying_asset","83_Name_of_the_group_of_the_issuer_of_the_underlying_asset","84_Identification_of_the_group_of_the_underlying_asset","85_Type_of_the_group_identification_code_of_the_underlying_asset","86_Issuer_country_of_the_underlying_asset","87_Issuer_economic_area_of_the_underlying_asset","88_Explicit_guarantee_by_the_country_of_issue_of_the_underlying_asset","89_Credit_quality_step_of_the_underlying_asset","90_Modified_duration_to_maturity_date","91_Modified_duration_to_next_option_exercise_date","92_Credit_sensitivity","93_Sensitivity_to_underlying_asset_price_(delta)","94_Convexity_gamma_for_derivatives","94b_Vega","95_Identification_of_the_original_portfolio_for_positions_embedded_in_a_fund","97_SCR_mrkt_IR_up_weight_over_NAV","98_SCR_mrkt_IR_down_weight_over_NAV","99_SCR_mrkt_eq_type1_weight_over_NAV","100_SCR_mrkt_eq_type2_weight_over_NAV","101_SCR_mrkt_prop_weight_over_NAV","102_SCR_mrkt_spread_bonds_weight_over_NAV","103_SCR_mrkt_spread_structured_weight_over_NAV","104_SCR_mrkt_spread_derivatives_up_weight_over_NAV","105_SCR_mrkt_spread_derivatives_down_weight_over_NAV","105a_SCR_mrkt_FX_up_weight_over_NAV","105b_SCR_mrkt_FX_down_weight_over_NAV","106_Asset_pledged_as_collateral","107_Place_of_deposit","108_Participation","110_Valorisation_method","111_Value_of_acquisition","112_Credit_rating","113_Rating_agency","114_Issuer_economic_area","115_Fund_issuer_code","116_Fund_issuer_code_type","117_Fund_issuer_name","118_Fund_issuer_sector","119_Fund_issuer_group_code","120_Fund_issuer_group_code_type","121_Fund_issuer_group_name","122_Fund_issuer_country","123_Fund_CIC","123a_Fund_custodian_country","124_Duration","125_Accrued_income_(Security Denominated Currency)","126_Accrued_income_(Portfolio Denominated Currency)","127_Bond_floor_(convertible_instrument_only)","128_Option_premium_(convertible_instrument_only)","129_Valuation_yield","130_Valuation_z_spread","131_Underlying_asset_category","132_Infrastructure_investment","133_custodian_name","134_type1_private_equity_portfolio_eligibility","135_type1_private_equity_issuer_beta","137_Counterparty_sector","138_Collateral_eligibility","139_Collateral_Market_valuation_in_portfolio_currency","1000_TPT_Version"
            });

            foreach(DataRow dr in dtMain.Rows)
            {


                string assetID = dr["ID"].ToString();              

                // Each grid row is matched to its asset by the ID column; everything after this
                // reads from that asset rather than from the grid.
                Asset a = Port1.FindAssetByID(assetID);                                

                DataRow newrow = dtTPT.NewRow();

                // Portfolio-level values are repeated on every asset row.
                newrow["3_Portfolio_name"] = Port1.ID;
                newrow["4_Portfolio_currency_(B)"] = Port1.PortfolioCurrency;
                newrow["5_Net_asset_valuation_of_the_portfolio_or_the_share_class_in_portfolio_currency"] = Port1.MV_LC;
                newrow["6_Valuation_date"] = Port1.ValuationDate.ToString("yyyy-MM-dd");
                newrow["7_Reporting_date"] = DateTime.Today.ToString("yyyy-MM-dd");
                // Cash ratio is cash market value over total market value, to six decimals; e.g.
                // 50,000 of cash in a 1,000,000 portfolio gives "0.050000".
                newrow["9_Cash_ratio"] = (Port1.MV_Cash / Port1.MV_LC).ToString("0.000000");             
                newrow["10_Portfolio_modified_duration"] = Port1.ModDur.ToString("0.000000");
                newrow["11_Complete_SCR_delivery"] = "Y";

                // Quotation zone is chosen in order, and the first match wins: an EEA country
                // gives 1, otherwise an OECD country gives 2. Otherwise a rated bond (rating other
                // than "NR") or a common listed equity gives 3, and everything else gives 0. A
                // country on both lists gets 1 because the EEA check comes first.
                int quoteZoneNum;
                if (Countries.EEA_country_codes.Contains(a.CountryCode)) quoteZoneNum = 1;
                else if (Countries.OECD_country_codes.Contains(a.CountryCode)) quoteZoneNum = 2;
                else if (a is FI && (a as FI).Rating != "NR") quoteZoneNum = 3;
                else if (a is EQUITY && (a as EQUITY).Category == "Common Listed Equity") quoteZoneNum = 3;
                else quoteZoneNum = 0;

                newrow["13_Economic_zone_of_the_quotation_place"] = quoteZoneNum;
                newrow["14_Identification_code_of_the_instrument"] = a.ID;
                // The default is asset; a negative portfolio-currency market value switches the
                // row to liability.
                newrow["17b_Asset_liability"] = "A"; if (a.MV_PC < 0) newrow["17b_Asset_liability"] = "L";

                // Nominal amount is filled only for FI assets, from Notional to two decimals.
                if (a is FI) newrow["19_Nominal_amount"] = (a as FI).Notional.ToString("0.00");
                newrow["21_Quotation_currency_(A)"] = a.Currency;
                newrow["22_Market_valuation_in_quotation_currency_(A)"] = a.MV_LC;
                newrow["24_Market_valuation_in_portfolio_currency_(B)"] = a.MV_PC;
                newrow["26_Valuation_weight"] = a.Weight;

                // Bond terms: floating or fixed rate type, coupon rate, coupon frequency and
                // maturity.
                if (a is FI)
                {
                    FI bond = a as FI;
                    if (bond.Floating == true)
                        newrow["32_Interest_rate_type"] = "Floating";
                    else
                        newrow["32_Interest_rate_type"] = "Fixed";

                    newrow["33_Coupon_rate"] = bond.CouponRate.ToString("0.00");
                    newrow["38_Coupon_payment_frequency"] = bond.CouponFreq.ToString("0");
                    newrow["39_Maturity_date"] = bond.Maturity.ToString("yyyy-MM-dd");

                    // Call dates take precedence, so a bond with both call and put dates is
                    // reported as callable. Only the first date in the chosen array is written.
                    if (bond.CallDates != null && bond.CallDates.Length > 0)
                    {
                        newrow["42_Callable_putable"] = "call";
                        newrow["43_Call_put_date"] = bond.CallDates[0].ToString("yyyy-MM-dd");
                    }
                    else if (bond.PutDates != null && bond.PutDates.Length > 0)
                    {
                        newrow["42_Callable_putable"] = "put";
                        newrow["43_Call_put_date"] = bond.PutDates[0].ToString("yyyy-MM-dd");
                    }


                }

                /// issuer info

                newrow["52_Issuer_country"] = a.CountryCode;
                // Unlike the quotation zone, the issuer area has no 0 case: any country outside
                // the EEA and OECD lists gets 3.
                int issuerEconArea;
                if (Countries.EEA_country_codes.Contains(a.CountryCode)) issuerEconArea = 1;
                else if (Countries.OECD_country_codes.Contains(a.CountryCode)) issuerEconArea = 2;
                else issuerEconArea = 3;
                newrow["53_Issuer_economic_area"] = issuerEconArea.ToString("0");

                // Every row gets either C or NC, based only on whether the asset is a Covered
                // instance.
                if (a is Covered) newrow["55_Covered_not_covered"] = "C";
                else newrow["55_Covered_not_covered"] = "NC";


                // securitisation category

                if (a is SEC)
                {                   
                        // Maps the SII category to a one-letter securitisation code through an
                        // ordered chain; any category not listed falls through to "a".
                        string secType;
                    if (a.SIICat == "sts1a") secType = "i";
                    else if (a.SIICat == "sts1" || a.SIICat == "sts3") secType = "b";
                    else if (a.SIICat == "sts2" || a.SIICat == "sts4") secType = "c";
                    else if (a.SIICat == "resec") secType = "d";
                    else if (a.SIICat == "seco3") secType = "f";
                    else if (a.SIICat == "seco1" || a.SIICat == "seco2") secType = "e";
                    else secType = "a";

                    newrow["56_Securitisation"] = secType;
                }

                // mortgage collateral 

                if (a is Mortgage)
                {
                    // Any non-zero Guarantee value is reported as guaranteed.
                    if ((a as Mortgage).Guarantee != 0)
                        newrow["57_Explicit_guarantee_by_the_country_of_issue"] = "Y"; // "Guaranteed by the collateral is on-balance sheet of the issuer as explicitly government guaranteed assets
                    else
                        newrow["57_Explicit_guarantee_by_the_country_of_issue"] = "N";
                }
                // subordination

                if (a is Corp)
                {
                    // Every seniority other than Senior is reported as subordinated.
                    if ((a as Corp).Seniority != Seniority_Rank.Senior)
                        newrow["58_Subordinated_debt"] = "Y";
                    else
                        newrow["58_Subordinated_debt"] = "N";
                }

                // credit quality step

                if (a is FI)
                {
                    // A RAT2CQS result of -1 is replaced with 9, so a rating it does not map still
                    // gets a numeric step.
                    int tempCQS = Ratings.RAT2CQS((a as FI).Rating);
                    if (tempCQS == -1) tempCQS = 9;
                    newrow["59_Credit_quality_step"] = tempCQS.ToString("0");
                }

                // modified duration

                if(a is FI)
                {
                    FI bond = a as FI;
                    // Modified duration to four decimals, for FI assets only.
                    newrow["90_Modified_duration_to_maturity_date"] = bond.ModifiedDuration.ToString("0.0000");
                }

                // capital requirements

                newrow["97_SCR_mrkt_IR_up_weight_over_NAV"] = (a.IntUpSCR * a.Weight).ToString("0.000000");
                // Each SCR column is the asset's own charge times its weight; e.g. an IntDownSCR
                // of 0.05 on a weight of 0.02 gives "0.00100000". The IR up column above uses six
                // decimals, while these use eight.
                newrow["98_SCR_mrkt_IR_down_weight_over_NAV"] = (a.IntDownSCR * a.Weight).ToString("0.00000000");
                newrow["99_SCR_mrkt_eq_type1_weight_over_NAV"] = (a.EqType1SCR * a.Weight).ToString("0.00000000");
                newrow["100_SCR_mrkt_eq_type2_weight_over_NAV"] = (a.EqType2SCR * a.Weight).ToString("0.00000000");
                newrow["101_SCR_mrkt_prop_weight_over_NAV"] = (a.PropertySCR * a.Weight).ToString("0.00000000");
                newrow["102_SCR_mrkt_spread_bonds_weight_over_NAV"] = (a.SpdBondSCR * a.Weight).ToString("0.00000000");
                newrow["103_SCR_mrkt_spread_structured_weight_over_NAV"] = (a.SpdSecuritisedSCR * a.Weight).ToString("0.00000000");

                // For CDS assets only one spread-derivative column is filled: Category 2 writes
                // the up column, and any other category writes the down column.
                if (a is CDS)
                {
                    if ((a as CDS).Category == 2)
                        newrow["104_SCR_mrkt_spread_derivatives_up_weight_over_NAV"] = (a.SpdCreditDerivativesUpSCR * a.Weight).ToString("0.00000000");
                    else
                        newrow["105_SCR_mrkt_spread_derivatives_down_weight_over_NAV"] = (a.SpdCreditDerivativesDownSCR * a.Weight).ToString("0.00000000");
                }


                // Both FX columns come from CurrencySCR_FXdown times weight, with the up column's
                // sign flipped, so the two are equal in size and opposite in sign.
                newrow["105a_SCR_mrkt_FX_up_weight_over_NAV"] = ((-1) * a.CurrencySCR_FXdown * a.Weight).ToString("0.00000000");
                newrow["105b_SCR_mrkt_FX_down_weight_over_NAV"] = (a.CurrencySCR_FXdown * a.Weight).ToString("0.00000000");

                

                // Infrastructure code: infra debt gets 1 for "Infra Project" and 3 otherwise.
                // Equities get 2 or 4 only for the two infrastructure categories and stay blank
                // otherwise, as do all other asset types.
                if (a is InfraDebt)
                {
                    if ((a as InfraDebt).Category == "Infra Project")
                        newrow["132_Infrastructure_investment"] = (int)1;
                    else
                        newrow["132_Infrastructure_investment"] = (int)3;
                }
                else if (a is EQUITY)
                {
                    var eq = a as EQUITY;
                    if(eq.Category== "Infrastructure Equity")
                            newrow["132_Infrastructure_investment"] = (int)2;
                    else if(eq.Category== "Infrastructure Corporate Equity")
                            newrow["132_Infrastructure_investment"] = (int)4;
                }

                // Private-equity eligibility is "1" for the five listed fund categories and "2"
                // for other private equity and hedge funds. It stays blank for every other equity
                // and for non-equities.
                if (a is EQUITY)
                {
                    var eq = a as EQUITY;
                    if (eq.Category== "Unleveraged, Close-ended AIF" ||
                            eq.Category== "High quality EEA PE Portfolio" ||
                            eq.Category == "EU Social Entrepreneurship Fund" ||
                            eq.Category == "EU Venture Capital Fund" ||
                            eq.Category == "European long-term investment fund")
                        newrow["134_type1_private_equity_portfolio_eligibility"] = "1";

                    else if(eq.Category=="Other Private Equity & Hedge Fund")
                        newrow["134_type1_private_equity_portfolio_eligibility"] = "2";
                    
                }


                // The same version text is written on every row.
                newrow["1000_TPT_Version"] = "V6.0 (official) dated 10 January 2022";
                dtTPT.Rows.Add(newrow);

            }
            // Only the keep-positive checkbox is reset here; the up-stress radio selection made at
            // the start stays in place after the method returns.
            MainForm.chkIntRateSCRKeepPos.Checked = false;
            return dtTPT;
        }

        /// <summary>
        /// Forces any combo-box editor in dgv1 to DropDownList, so only listed values can be
        /// chosen, and hooks the commit handler below.
        /// </summary>
        private void dgv1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if(e.Control as ComboBox != null)
            {
                var cb = (ComboBox)e.Control;
                if (cb != null)
                {
                    cb.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The grid reuses its editing control, so the handler is removed before being
                    // added; this keeps exactly one subscription however many times editing
                    // starts.
                    cb.SelectionChangeCommitted -= new EventHandler(this.cb_SelectionChangeCommitted);
                    cb.SelectionChangeCommitted += new EventHandler(this.cb_SelectionChangeCommitted);
                }
            }
        }

        /// <summary>
        /// Marks the current cell dirty and ends the edit as soon as a list choice is committed, so
        /// the new value reaches the grid straight away rather than when the user leaves the cell.
        /// </summary>
        private void cb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var currentcell = sender as ComboBox;
            if (currentcell != null)
            {
                this.dgv1.NotifyCurrentCellDirty(true);
                this.dgv1.EndEdit();
            }
        }

        /// <summary>
        /// Draws a row number centred in each row header after the row paints: row index 0 is
        /// labelled "2", index 1 is labelled "3", and so on.
        /// </summary>
        private void dgv1_RowPostPaint_1(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString(); // +2 so that excel quick summation can pull up in Bond XLS
            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            // The bounds cover only the header column, at full row height, so the number never
            // overlaps the data cells.
            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }
    }
}
