/*
 * Builds example portfolio input sheets for the menu. Each click handler creates an empty
 * DataTable, adds the column set from FormPort.BASIC_INPUTSHEET_COLUMNS, fills one row per example
 * asset of a single category, and passes the table to ExportToExcel with the portfolio name
 * "Port1". The handlers share no state: every table is local and is dropped once the handler
 * returns. Any exception while building or exporting is caught inside the handler and shown
 * through MessageBox2, so a failing template exports nothing. DisplayCashflowsForm is separate: it
 * creates the cash-flow window once, refreshes it for the current asset on later calls, and shows
 * it only for some asset types.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        /// <summary>
        /// Writes five unrated corporate bond rows, all with Rating "NR", that differ mainly in Sub
        /// Cat and Info. All five share Notional 100, currency or maturity text, Cpn Rate 4 and Cpn
        /// Freq 2, so the sheet contrasts the unrated sub-categories while the bond terms stay the
        /// same.
        /// </summary>
        private void menuItemBasicInputUnratedCorp_Click(object sender, EventArgs e)
        {
            // The whole build, export included, sits in one try. An unknown column name or a
            // failed conversion on any row stops the handler before ExportToExcel runs, so a
            // partly filled table is never exported.
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                // The columns must exist before NewRow is called, because a DataRow takes its
                // schema from the table when it is created. A row made before AddColumns would
                // lack these columns, and the indexer assignments below would throw.
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();
                // Values are assigned by column name. A name missing from BASIC_INPUTSHEET_COLUMNS
                // makes the DataRow indexer throw ArgumentException, which reaches the catch
                // below. A column that is not assigned keeps that column's default value.
                newRow["ID"] = "Corp003";
                newRow["Issuer"] = "Unrated Issuer1";
                // Port matches the "Port1" passed to ExportToExcel at the end. Every row in every
                // template in this file uses that same portfolio name.
                newRow["Port"] = "Port1";
                newRow["Cat"] = "corp";
                newRow["Sub Cat"] = "normal unrated";
                newRow["Country"] = "DE";
                // Notional and MV_LC are both 100 here, so the market value equals the notional.
                // The later rows enter 97 and 95 instead.
                newRow["Notional"] = 100;
                newRow["Currency"] = "EUR";
                newRow["MV_LC"] = 100;
                newRow["Exp Ret LC"] = 3;
                newRow["Rating"] = "NR";
                // Maturity is stored as text in day/month/year order, not as a DateTime. The
                // column type from BASIC_INPUTSHEET_COLUMNS must accept this string, or the
                // assignment throws.
                newRow["Maturity"] = "28/02/2029";
                newRow["Cpn Rate"] = 4;
                newRow["Cpn Freq"] = 2;
                // Rows.Add attaches the row to the table. NewRow alone only creates a detached
                // row, which would not be exported. A row can be added only once, which is why
                // each asset below starts with a fresh NewRow.
                explorerTable.Rows.Add(newRow);

                // Asset2
                newRow = explorerTable.NewRow();
                newRow["ID"] = "Corp004";
                newRow["Issuer"] = "Unrated Issuer2";
                newRow["Port"] = "Port1";
                newRow["Cat"] = "corp";
                newRow["Sub Cat"] = "collaterallised";
                // Info holds key=value entries, each ending with ";". This one gives collateral as
                // a percentage. Corp003 leaves Info unset, so that cell keeps the column default.
                newRow["Info"] = "collateral=80%;";
                newRow["Country"] = "DE";
                newRow["Notional"] = 100;
                newRow["Currency"] = "EUR";
                newRow["MV_LC"] = 100;
                newRow["Exp Ret LC"] = 3;
                newRow["Rating"] = "NR";
                newRow["Maturity"] = "28/02/2029";
                newRow["Cpn Rate"] = 4;
                newRow["Cpn Freq"] = 2;
                explorerTable.Rows.Add(newRow);

                // Asset3
                newRow = explorerTable.NewRow();
                newRow["ID"] = "Corp005";
                newRow["Issuer"] = "Unrated InsureCo1";
                newRow["Port"] = "Port1";
                newRow["Cat"] = "corp";
                newRow["Sub Cat"] = "issued by a solvent insurer";
                // Info can hold several entries: here a key=value pair and a bare flag, each
                // closed by ";". Corp006 and Corp007 carry only the flag.
                newRow["Info"] = "issuerSR=150%;finbond;";
                newRow["Country"] = "FR";
                newRow["Notional"] = 100;
                newRow["Currency"] = "EUR";
                // MV_LC of 97 against Notional 100 enters this bond below its notional. Corp007
                // goes lower, to 95.
                newRow["MV_LC"] = 97;
                newRow["Exp Ret LC"] = 3;
                newRow["Rating"] = "NR";
                newRow["Maturity"] = "28/02/2029";
                newRow["Cpn Rate"] = 4;
                newRow["Cpn Freq"] = 2;
                explorerTable.Rows.Add(newRow);

                // Asset4
                newRow = explorerTable.NewRow();
                newRow["ID"] = "Corp006";
                newRow["Issuer"] = "Unrated InsureCo2";
                newRow["Port"] = "Port1";
                newRow["Cat"] = "corp";
                // This row differs from Corp005 only in ID, Issuer, Sub Cat and Info. The issuerSR
                // pair is dropped, and only the finbond flag is kept.
                newRow["Sub Cat"] = "issued by an insolvent insurer";
                newRow["Info"] = "finbond;";
                newRow["Country"] = "FR";
                newRow["Notional"] = 100;
                newRow["Currency"] = "EUR";
                newRow["MV_LC"] = 97;
                newRow["Exp Ret LC"] = 3;
                newRow["Rating"] = "NR";
                newRow["Maturity"] = "28/02/2029";
                newRow["Cpn Rate"] = 4;
                newRow["Cpn Freq"] = 2;
                explorerTable.Rows.Add(newRow);

                // Asset5
                newRow = explorerTable.NewRow();
                newRow["ID"] = "Corp007";
                newRow["Issuer"] = "Unrated FinCo1";
                newRow["Port"] = "Port1";
                newRow["Cat"] = "corp";
                newRow["Sub Cat"] = "issued by other financial institutions";
                newRow["Info"] = "finbond;";
                newRow["Country"] = "IT";
                newRow["Notional"] = 100;
                newRow["Currency"] = "EUR";
                newRow["MV_LC"] = 95;
                newRow["Exp Ret LC"] = 3;
                newRow["Rating"] = "NR";
                newRow["Maturity"] = "28/02/2029";
                newRow["Cpn Rate"] = 4;
                newRow["Cpn Freq"] = 2;
                explorerTable.Rows.Add(newRow);

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                // Shows the exception message with caption "Error" and an OK button. The handler
                // then returns normally, so the menu stays usable after a failed template.
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes two infrastructure debt rows in GBP, one project and one corporate. Both are
        /// floating and have one call entry. They differ in Sub Cat, Rating ("NR" against a graded
        /// value), CurrHR, Issuer and call date.
        /// </summary>
        private void menuItemInfraDebt_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                // Uses the same column setup as every other template here, so all exported sheets
                // share one layout.
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Infra001";
                    newRow["Issuer"] = "UK Infra Proj";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "infra";
                    newRow["Sub Cat"] = "Infra Project";
                    newRow["Country"] = "GB";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "GBP";
                    newRow["MV_LC"] = 95;
                    // CurrHR is 50 here and 20 for Infra002. Rows in other templates that skip
                    // CurrHR keep the column default rather than 0.
                    newRow["CurrHR"] = 50;
                    newRow["Exp Ret LC"] = 5;
                    newRow["Rating"] = "NR";
                    newRow["Maturity"] = "28/02/2042";
                    newRow["Cpn Rate"] = 5;
                    newRow["Cpn Freq"] = 2;
                    // Floating is an integer flag, set to 1 on both infra rows. Rows that omit it
                    // keep the column default.
                    newRow["Floating"] = 1;
                    // CallPutSchedule is one comma-separated entry: date, then type, then price.
                    // Its date is written year-month-day, while Maturity above is day/month/year,
                    // so the two columns use different date formats.
                    newRow["CallPutSchedule"] = "2036-02-28,call,100";
                    // The braces around this block only group the statements. newRow is declared
                    // outside them, so the same variable is reused for the next asset.
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();
                {
                    newRow["ID"] = "Infra002";
                    newRow["Issuer"] = "UK Infra Corp";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "infra";
                    newRow["Sub Cat"] = "Infra Corporate";
                    newRow["Country"] = "GB";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "GBP";
                    newRow["MV_LC"] = 95;
                    // Lower CurrHR than Infra001 (20 against 50) is one of the few differences
                    // between the two infra rows, along with Sub Cat, Rating, Issuer and the call
                    // date.
                    newRow["CurrHR"] = 20;
                    newRow["Exp Ret LC"] = 5;
                    newRow["Rating"] = "BBB2";
                    newRow["Maturity"] = "28/02/2042";
                    newRow["Cpn Rate"] = 5;
                    newRow["Cpn Freq"] = 2;
                    newRow["Floating"] = 1;
                    newRow["CallPutSchedule"] = "2035-02-28,call,100";
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes two covered bond rows, both tagged "legislative;" in Info and neither with a Sub
        /// Cat. The first sets CurrHR and Floating; the second leaves both at the column default,
        /// so the sheet shows a shorter covered row next to a fuller one.
        /// </summary>
        private void menuItemBasicInputCovered_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    // IDs are unique within each sheet (Covered001, Covered002). Different
                    // templates use different ID prefixes.
                    newRow["ID"] = "Covered001";
                    newRow["Issuer"] = "Nykredit Issuer1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "covered";
                    newRow["Info"] = "legislative;";
                    newRow["Country"] = "DK";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "DKK";
                    // MV_LC of 102 against Notional 100 enters this bond above its notional.
                    // Covered002 uses 103.
                    newRow["MV_LC"] = 102;
                    // CurrHR is set explicitly to 0. That is not the same as leaving it unset, as
                    // Covered002 does: the cell holds 0 rather than the column default.
                    newRow["CurrHR"] = 0;
                    newRow["Exp Ret LC"] = 2;
                    newRow["Rating"] = "AAA";
                    newRow["Maturity"] = "28/02/2040";
                    newRow["Cpn Rate"] = 2;
                    newRow["Cpn Freq"] = 2;
                    // Floating is 1 only on Covered001. Covered002 does not set it.
                    newRow["Floating"] = 1;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Covered002";
                    newRow["Issuer"] = "Pfandbrief issuer1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "covered";
                    newRow["Info"] = "legislative;";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 103;
                    newRow["Exp Ret LC"] = 3;
                    newRow["Rating"] = "AAA";
                    newRow["Maturity"] = "28/02/2042";
                    newRow["Cpn Rate"] = 3;
                    newRow["Cpn Freq"] = 2;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes four mortgage rows, one per Sub Cat, each with an Info string of loan and
        /// prepayment parameters. None of them sets Rating or Cpn Freq, so those cells keep the
        /// column default.
        /// </summary>
        private void menuItemBasicInputMortgage_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Mort001";
                    newRow["Issuer"] = "Danish Mort Assoc";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "mort";
                    newRow["Sub Cat"] = "Insured/Guaranteed Mortgages";
                    // This Info separates its pairs with "; " and ends with a trailing space,
                    // unlike the ";" without spaces used in the corporate template. The same eight
                    // keys appear in all four mortgage rows; only their values change.
                    newRow["Info"] = "ltv=70.00%;guarantee=10.0%;cpr0=0.2; mths=30; cprf=6; upscale=2; downscale=0.5; delaymths=0; ";
                    newRow["Country"] = "DK";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "DKK";
                    newRow["MV_LC"] = 102;
                    newRow["CurrHR"] = 0;
                    // Exp Ret LC and Cpn Rate get a fractional value (2.5) here, so these columns
                    // must take a double as well as the integers used elsewhere.
                    newRow["Exp Ret LC"] = 2.5;
                    newRow["Maturity"] = "28/02/2042";
                    newRow["Cpn Rate"] = 2.5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Mort002";
                    newRow["Issuer"] = "US Private Label Syndicate";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "mort";
                    newRow["Sub Cat"] = "Other Residential Mortgages";
                    // Compared with Mort001, only ltv (80 against 70) and guarantee (0 against 10)
                    // change in Info. The prepayment keys keep the same values.
                    newRow["Info"] = "ltv=80.00%;guarantee=0.0%;cpr0=0.2; mths=30; cprf=6; upscale=2; downscale=0.5; delaymths=0; ";
                    newRow["Country"] = "US";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "USD";
                    newRow["MV_LC"] = 95;
                    newRow["CurrHR"] = 50;
                    newRow["Exp Ret LC"] = 5.5;
                    newRow["Maturity"] = "28/02/2042";
                    newRow["Cpn Rate"] = 5.5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset3
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Mort003";
                    newRow["Issuer"] = "US Commercial Mortgage Issuer";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "mort";
                    newRow["Sub Cat"] = "Other Commercial and Farm Mortgages";
                    // This is the only mortgage row with cprf=1 and with upscale and downscale
                    // both 0.
                    newRow["Info"] = "ltv=80.00%;guarantee=0.0%;cpr0=0.2; mths=30; cprf=1; upscale=0; downscale=0; delaymths=0; ";
                    newRow["Country"] = "US";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "USD";
                    newRow["MV_LC"] = 92;
                    newRow["CurrHR"] = 50;
                    newRow["Exp Ret LC"] = 6;
                    newRow["Maturity"] = "28/02/2030";
                    newRow["Cpn Rate"] = 6;
                    // Mort003 is the only mortgage row marked Floating.
                    newRow["Floating"] = 1;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset4
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Mort004";
                    newRow["Issuer"] = "US SubPrime Delinquency Issuer";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "mort";
                    newRow["Sub Cat"] = "Mortgages not in good standing";
                    newRow["Info"] = "ltv=95.00%;guarantee=0.0%;cpr0=0.2; mths=30; cprf=6; upscale=2; downscale=0.5; delaymths=0; ";
                    newRow["Country"] = "US";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "USD";
                    // MV_LC 70 against Notional 100, and Exp Ret LC 12 against Cpn Rate 5.5, make
                    // this the one mortgage row whose expected return differs from its coupon. The
                    // other three set both to the same value: 2.5, 5.5 and 6.
                    newRow["MV_LC"] = 70;
                    newRow["CurrHR"] = 50;
                    newRow["Exp Ret LC"] = 12;
                    newRow["Maturity"] = "28/02/2028";
                    newRow["Cpn Rate"] = 5.5;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes two securitisation rows (Cat "sec") with identical Info strings and ratings. They
        /// differ in Sub Cat, Issuer, ID, maturity and coupon (5 against 8).
        /// </summary>
        private void menuItemBasicInputRMBSABS_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "RMBS001";
                    newRow["Issuer"] = "Fannie Mae";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "sec";
                    newRow["Sub Cat"] = "Agency RMBS";
                    // Uses pd and lgd keys instead of the ltv and guarantee keys of the mortgage
                    // template. The prepayment keys are the same, but delaymths is 12 here rather
                    // than 0.
                    newRow["Info"] = "pd=2.000; lgd=60.0; cpr0=0.2; mths=30; cprf=6; upscale=2; downscale=0.5; delaymths=12; ";
                    newRow["Country"] = "US";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "USD";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    newRow["Rating"] = "AA2";
                    newRow["Maturity"] = "28/02/2033";
                    newRow["Cpn Rate"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "ABS001";
                    newRow["Issuer"] = "Motor ABS Issuer";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "sec";
                    newRow["Sub Cat"] = "ABS";
                    newRow["Info"] = "pd=2.000; lgd=60.0; cpr0=0.2; mths=30; cprf=6; upscale=2; downscale=0.5; delaymths=12; ";
                    newRow["Country"] = "US";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "USD";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    newRow["Rating"] = "AA2";
                    newRow["Maturity"] = "28/02/2026";
                    // Cpn Rate 8 differs from Exp Ret LC 5 on this row, while RMBS001 has 5 for
                    // both.
                    newRow["Cpn Rate"] = 8;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes two CDS rows on the same issuer, one per protection direction. Both share the
        /// underlying_cs entry, MV_LC 1, Rating and Cpn Freq 4. Neither sets Exp Ret LC, so that
        /// cell keeps the column default.
        /// </summary>
        private void menuItemBasicInputCDS_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "CDS001";
                    newRow["Issuer"] = "CDX Assoc";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "cds";
                    newRow["Sub Cat"] = "Buy Protection (pay premium)";
                    // Here the unit is written into the value itself ("bps"), while percentage
                    // values in the other templates end in "%".
                    newRow["Info"] = "underlying_cs=100bps;";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 1;
                    newRow["Rating"] = "A1";
                    newRow["Maturity"] = "28/02/2026";
                    // Besides ID and Sub Cat, Cpn Rate is the only field that differs between the
                    // two CDS rows: 35 here and 105 on CDS002, against the same underlying_cs.
                    newRow["Cpn Rate"] = 35;
                    newRow["Cpn Freq"] = 4;  // Assume paid quarterly
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "CDS002";
                    newRow["Issuer"] = "CDX Assoc";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "cds";
                    newRow["Sub Cat"] = "Sell Protection (receive premium)";
                    newRow["Info"] = "underlying_cs=100bps;";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 1;
                    newRow["Rating"] = "A1";
                    newRow["Maturity"] = "28/02/2026";
                    newRow["Cpn Rate"] = 105;
                    newRow["Cpn Freq"] = 4;  // Assume paid quarterly
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes two cash holdings in different currencies. Neither sets Notional, Maturity, Cpn
        /// Rate or Sub Cat, so those cells keep the column default. Each row is defined by MV_LC,
        /// Exp Ret LC, Rating, Country and Currency.
        /// </summary>
        private void menuItemBasicInputCash_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Cash001";
                    newRow["Issuer"] = "European Union";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "cash";
                    // Country holds "EU", a two-letter code that does not name a single country.
                    // It is written to the sheet exactly as given.
                    newRow["Country"] = "EU";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 5;
                    newRow["Exp Ret LC"] = 0.5;
                    newRow["Rating"] = "AAA";
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Cash002";
                    newRow["Issuer"] = "China ICBC";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "cash";
                    newRow["Country"] = "CN";
                    newRow["Currency"] = "CNY";
                    newRow["MV_LC"] = 5;
                    // CurrHR is 100 on the non-EUR holding, while Cash001 leaves it unset.
                    newRow["CurrHR"] = 100;
                    newRow["Exp Ret LC"] = 1.5;
                    newRow["Rating"] = "A1";
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes three listed equity rows: two common stocks that differ only by a "long_term;"
        /// flag in Info, and one preferred stock. The preferred stock is the only row in this
        /// template with a Rating.
        /// </summary>
        private void menuItemBasicInputListedEq_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "A0001";
                    newRow["Issuer"] = "Company1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Common Stock";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    // Cpn Rate is set on equity rows too (3.5), even though they have no Maturity
                    // or Notional.
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                // A0002 repeats A0001 apart from ID, Issuer and Info, so the sheet shows the
                // "long_term;" flag on its own.
                newRow = explorerTable.NewRow();
                //Basic Input
                {
                    newRow["ID"] = "A0002";
                    newRow["Issuer"] = "Company2";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Common Stock";
                    newRow["Info"] = "long_term;";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset3
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "A0003";
                    newRow["Issuer"] = "Company3";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Preferred Stock";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    // The Rating is set only on the preferred stock. The two common stocks keep
                    // the column default there.
                    newRow["Rating"] = "AA2";
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes two infrastructure equity rows for the same issuer. They differ only in ID and
        /// Sub Cat, and set no Rating, Notional or Cpn Rate.
        /// </summary>
        private void menuItemBasicInputInfraEq_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    // IDs continue from the listed equity template's A0001 to A0003, so IDs do not
                    // overlap between those two sheets.
                    newRow["ID"] = "A0004";
                    newRow["Issuer"] = "EDF Inc.";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Infrastructure Equity";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "A0005";
                    newRow["Issuer"] = "EDF Inc.";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Infrastructure Corporate Equity";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes six fund rows, one per Sub Cat, all with MV_LC 100 and Exp Ret LC 5. Only ID,
        /// Issuer and Sub Cat change between them, so the export lists the fund Sub Cat texts side
        /// by side.
        /// </summary>
        private void menuItemBasicInputPE_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PE001";
                    newRow["Issuer"] = "PE fund 1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    // Cat stays "eq" on every fund row. The fund type is carried only by the Sub
                    // Cat text.
                    newRow["Sub Cat"] = "Unleveraged, Close-ended AIF";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PE002";
                    newRow["Issuer"] = "PE fund 1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "High quality EEA PE Portfolio";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset3
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PE003";
                    newRow["Issuer"] = "PE fund 1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "EU Social Entrepreneurship Fund";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset4
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PE004";
                    // Rows four to six switch to a second issuer name. Rows one to three share the
                    // first.
                    newRow["Issuer"] = "PE fund 2";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "EU Venture Capital Fund";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset5
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PE005";
                    newRow["Issuer"] = "PE fund 2";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "European long-term investment fund";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset6
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PE006";
                    newRow["Issuer"] = "PE fund 2";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Other Private Equity & Hedge Fund";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes five rows for one issuer: four option rows and one plain equity row. In the
        /// option rows, Info sets option_type from 1 to 4 along with S, X, P, T and r. Each long
        /// row and its short counterpart share all Info values except option_type, and they carry
        /// MV_LC of opposite sign.
        /// </summary>
        private void menuItemBasicInputEqOption_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Call001";
                    newRow["Issuer"] = "Listed Company4";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Common Stock";
                    // option_type=1 goes with Call001, 2 with Put001, 3 with ShortCall001 and 4
                    // with ShortPut001. P is 1.5 here against MV_LC 15, and 0.5 against 5 on
                    // Put001.
                    newRow["Info"] = "option_type=1; S=10; X=9; P=1.5; T=24; r=4; ";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 15;
                    // Exp Ret LC is 0 on all four option rows, while Equity001 has 5.
                    newRow["Exp Ret LC"] = 0;
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Put001";
                    newRow["Issuer"] = "Listed Company4";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Common Stock";
                    newRow["Info"] = "option_type=2; S=10; X=9; P=0.5; T=24; r=4; ";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 5;
                    newRow["Exp Ret LC"] = 0;
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "ShortCall001";
                    newRow["Issuer"] = "Listed Company4";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Common Stock";
                    newRow["Info"] = "option_type=3; S=10; X=9; P=1.5; T=24; r=4; ";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    // MV_LC of -15 is the negative of Call001's 15, and the Info matches apart
                    // from option_type. The short position is entered here as a negative market
                    // value.
                    newRow["MV_LC"] = -15;
                    newRow["Exp Ret LC"] = 0;
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "ShortPut001";
                    newRow["Issuer"] = "Listed Company4";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Common Stock";
                    newRow["Info"] = "option_type=4; S=10; X=9; P=0.5; T=24; r=4; ";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    // -5 mirrors Put001's MV_LC of 5 in the same way the short call mirrors the
                    // long call.
                    newRow["MV_LC"] = -5;
                    newRow["Exp Ret LC"] = 0;
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    // Equity001 has no Info, so it carries none of the option keys. It shares
                    // Issuer, Country, Currency and Notional with the option rows.
                    newRow["ID"] = "Equity001";
                    newRow["Issuer"] = "Listed Company4";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "eq";
                    newRow["Sub Cat"] = "Listed Common Stock";
                    newRow["Country"] = "DE";
                    newRow["Notional"] = 100;
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    newRow["Cpn Rate"] = 3.5;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Writes four property rows: two physical holdings (investment and own use) and two funds
        /// (without and with leverage). Only the leveraged fund has Info, which gives leverage as a
        /// percentage. Only Property0001 sets Cpn Rate.
        /// </summary>
        private void menuItemBasicInputProperty_Click(object sender, EventArgs e)
        {
            try
            {
                // Prepare data explorer
                DataTable explorerTable = new DataTable();
                explorerTable.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                // Asset1
                DataRow newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Property0001";
                    newRow["Issuer"] = "Property Management Co 1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "prop";
                    newRow["Sub Cat"] = "Physical Property, Investment";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    // Cpn Rate 4 appears on this row only. The other three property rows leave it
                    // at the column default.
                    newRow["Cpn Rate"] = 4;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset2
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "Property0002";
                    newRow["Issuer"] = "Property Owner InsureCo";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "prop";
                    newRow["Sub Cat"] = "Physical Property, Own Use";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset3
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PropertyFund0001";
                    newRow["Issuer"] = "REITS Fund 1";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "prop";
                    newRow["Sub Cat"] = "Property Fund, No Leverage";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Asset4
                newRow = explorerTable.NewRow();

                //Basic Input
                {
                    newRow["ID"] = "PropertyFund0002";
                    newRow["Issuer"] = "REITS Fund 2";
                    newRow["Port"] = "Port1";
                    newRow["Cat"] = "prop";
                    newRow["Sub Cat"] = "Property Fund, With Leverage";
                    // Leverage is written as a percentage with "%" and a closing ";", in the same
                    // format as the collateral entry in the corporate template.
                    newRow["Info"] = "leverage=150%;";
                    newRow["Country"] = "FR";
                    newRow["Currency"] = "EUR";
                    newRow["MV_LC"] = 100;
                    newRow["Exp Ret LC"] = 5;
                    explorerTable.Rows.Add(newRow);
                }

                // Create Excel file
                explorerTable.ExportToExcel("Port1");
            }
            catch (Exception theEx)
            {
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }

        /// <summary>
        /// Opens the cash-flow window for the current asset. The FormCFs instance is kept in frmCFs
        /// and reused: the first call builds it from theAsset and this form, and later calls pass
        /// the current asset to the existing window through UpdateAsset. The window is reshaped on
        /// every call but shown only when theAsset is of type FI or EQUITY_OPTION.
        /// </summary>
        private void DisplayCashflowsForm()
        {
            // Errors from construction, UpdateAsset, NiceReshapeReposition or Show all end in the
            // same error box. frmCFs keeps whatever state it had reached before the failure.
            try
            {
                // Construction happens only while frmCFs is null, so only the first call builds a
                // window. Every later call goes through UpdateAsset on the same instance.
                if (frmCFs == null)
                {
                    // theAsset is passed by ref, so the constructor receives the field variable
                    // itself rather than a copy of the reference. The second argument gives the
                    // window a reference back to this form.
                    frmCFs = new FormCFs(ref theAsset, this); // Pass main form reference
                }
                else
                {
                    // UpdateAsset also takes theAsset by ref, which ties the existing window to
                    // the asset that is current on this call.
                    frmCFs.UpdateAsset(ref theAsset);
                }

                // The reshape runs on both paths and before the type check, so a window whose
                // asset is not shown is still reshaped and repositioned.
                frmCFs.NiceReshapeReposition();


                // The `is` test is false when theAsset is null, so a null asset creates or updates
                // the window but never shows it. Any asset of another type is handled the same
                // way.
                if (theAsset is FI || theAsset is EQUITY_OPTION)
                {
                    // The minimum height is applied after NiceReshapeReposition, so that step
                    // cannot undo it. For example, a reshaped height of 320 is raised to 400,
                    // while 450 stays 450.
                    if (frmCFs.Height < 400)
                    {
                        frmCFs.Height = 400;
                    }

                    // Show is non-modal and returns at once, so the main form stays usable while
                    // the cash-flow window is open.
                    frmCFs.Show();
                }
            }
            catch (Exception theEx)
            {
                // Uses the same error display as the template handlers: the message, the caption
                // "Error" and an OK button. The method then returns without rethrowing.
                MessageBox2.Show(theEx.Message, "Error", MessageBoxButtons.OK, 400);
            }
        }
    }
}
