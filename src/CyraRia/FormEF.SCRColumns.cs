/*
 * Fills Solvency II SCR columns in the allocation table dtAllocs from each row's asset class,
 * rating, duration, country and currency, and handles the grid's column and row editing.
 * RapidSCRColumn picks the risk calculations to run by matching substrings of the column name. It
 * asks the user unless DoIAsk is false, writes each row's result as a six-decimal string, and
 * records the column name in a Likely...ColName field. CalcRefreshTotalMarketSCR reads those
 * recorded names to combine a row's module values into a total market figure, so the module
 * columns must be filled before the total one. The editing handlers change dtAllocs, rebind
 * dgvAllocs, then refresh the comboboxes and the summary row.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class FormEF : FormBase
    {
        /// <summary>
        /// Each risk block below is a separate if tested with ContainsIC on colName, and every
        /// block needs "scr" in the name. A name matching several blocks runs each in turn, and a
        /// later block overwrites the earlier results because each block first clears the cell. For
        /// example, "Interest Rate SCR" matches the interest-rate block on "int" and "rate".
        /// </summary>
        public void RapidSCRColumn(string colName, bool DoIAsk)
        {
            // Any of these names may be null, and the blocks test for that before use. The spread
            // block needs both duration and rating, and the interest-rate block needs duration.
            // The equity and property blocks read a fixed "Duration" column instead.
            string DurnColName = dtAllocs.FindColumnByKeyStr("duration");
            string RatingColName = dtAllocs.FindColumnByKeyStr("rating");
            string CountryColName = dtAllocs.FindColumnByKeyStr("country");
            if ((colName.ContainsIC("spd") || colName.ContainsIC("spread")) && colName.ContainsIC("scr"))
            {
                // The name is recorded before the column and confirmation checks, so
                // CalcRefreshTotalMarketSCR will read this column even when it was never filled.
                LikelySpdSCRColName = colName;
                if (DurnColName != null && RatingColName != null)
                {
                    DialogResult userConf = DoIAsk ? MessageBox2.Show("Calculate this column as Solvency II Spread SCR?", "Rapid SCR Calculation", MessageBoxButtons.YesNo) : DialogResult.Yes;
                    if (userConf == DialogResult.Yes)
                    {
                        foreach (DataRow dr in dtAllocs.Rows)
                        {
                            // Clearing first means a row that matches no branch ends up empty
                            // rather than keeping an old value, and the "Total" row is always left
                            // empty.
                            dr[colName] = null;
                            if (dr["Asset Class"].ToString() != "Total")
                            {
                                string assetClassStr = dr["Asset Class"].ToString();
                                string rating = dr[RatingColName].ToString();
                                string duration = dr[DurnColName].ToString();
                                string CCC = null;
                                bool CountryColNameFound = false;
                                // Only a value of exactly two characters is taken as a country
                                // code. Any other value leaves CCC null, so it may still be
                                // inferred from the asset class further down.
                                if (CountryColName != null && dr[CountryColName].ToString().Length == 2)
                                {
                                    CCC = dr[CountryColName].ToString();
                                    CountryColNameFound = true;
                                }
                                // These two read the fixed "Country" column and are exact
                                // opposites when that column exists: one is true and the other
                                // false. Both are false when the column is absent.
                                bool forceUK = dtAllocs.Columns.Contains("Country") && !Countries.BMA_DM_country_codes.Contains(dr["Country"].ToString());
                                bool forceEU = dtAllocs.Columns.Contains("Country") && Countries.BMA_DM_country_codes.Contains(dr["Country"].ToString());

                                bool emergingMkts = assetClassStr.ContainsIC("emerg") || assetClassStr.Contains("EM ");
                                string assetClassCCstr = assetClassStr.FindCountry(1); // eg France, Germany etc
                                // An EU government bond is recognised by "eu " or "eur" together
                                // with "gov". The flag is then cleared for a known non-EU country
                                // code or when forceUK holds.
                                bool govbndEUZeq = ((assetClassStr.ContainsIC("eu ") || assetClassStr.ContainsIC("eur")) && assetClassStr.ContainsIC("gov"));  //eu gov specified
                                if (!String.IsNullOrEmpty(CCC) && !Countries.EU_country_codes.Contains(CCC)) govbndEUZeq = false;
                                if (forceUK) govbndEUZeq = false;
                                // Besides EU government bonds and the named sovereign tokens,
                                // forceEU alone sets this flag. With a Country column, any row
                                // whose country is in BMA_DM_country_codes therefore takes the
                                // zero-charge path below, whatever its asset class.
                                bool govbndUKeq = govbndEUZeq || (forceEU || (assetClassStr.Contains("BTP") || assetClassStr.Contains("OAT") || assetClassStr.ContainsIC("Bund") || assetClassStr.ContainsIC("US Treas") || assetClassStr.ContainsIC("UST") || assetClassStr.ContainsIC("T-bill") || assetClassStr.ContainsIC("Tbill") || assetClassStr.ContainsIC("Gilt") || assetClassStr.Contains("ILG")));

                                // A row that says "gov" without matching any of the flags above is
                                // charged from its rating and duration in the else-if branch.
                                if (assetClassStr.ContainsIC("gov") || govbndUKeq)
                                {
                                    if (govbndUKeq)
                                    {
                                        // This path charges zero and also fills the Country,
                                        // Rating and Currency cells from the inferred country.
                                        dr[colName] = 0;
                                        string defRatingStr = null, defCountryCode = null, defCurrencyStr = null;
                                        // The country is inferred from instrument tokens only when
                                        // the country column gave no two-letter code. A later
                                        // match overrides an earlier one, so an asset class
                                        // containing both "OAT" and "Gilt" ends with GB.
                                        if (!CountryColNameFound)
                                        {
                                            if (assetClassStr.Contains("BTP")) CCC = "IT";
                                            if (assetClassStr.Contains("OAT")) CCC = "FR";
                                            if (assetClassStr.ContainsIC("Bund")) CCC = "DE";
                                            if (assetClassStr.ContainsIC("US Treas") || assetClassStr.ContainsIC("UST") || assetClassStr.ContainsIC("T-bill") || assetClassStr.ContainsIC("Tbill")) CCC = "US";
                                            if (assetClassStr.ContainsIC("Gilt") || assetClassStr.Contains("ILG")) CCC = "GB";
                                        }
                                        // This EUR default is overwritten below whenever the
                                        // country code is in the code list.
                                        if (govbndEUZeq) defCurrencyStr = "EUR";
                                        if (CCC != null)
                                        {
                                            // A null result from GetBig3Rating leaves the Rating
                                            // cell untouched, because the write below needs a
                                            // non-null value.
                                            defRatingStr = Countries.GetBig3Rating(CCC);
                                            // The currency is taken at the same position in
                                            // ThreeLetterCodes as the country in TwoLetterCodes,
                                            // so the two arrays must stay aligned. A code missing
                                            // from TwoLetterCodes leaves the currency as it is.
                                            int ccIdx = Array.IndexOf(Countries.TwoLetterCodes, CCC);
                                            if (ccIdx >= 0) defCurrencyStr = Currencies.ThreeLetterCodes[ccIdx];
                                        }
                                        // Each cell is written only when its column exists and a
                                        // default was found, so a missing column or a null default
                                        // leaves the row unchanged.
                                        if (dtAllocs.Columns.Contains("Country") && CCC != null) dr["Country"] = CCC;
                                        if (dtAllocs.Columns.Contains("Rating") && defRatingStr != null) dr["Rating"] = defRatingStr;
                                        if (dtAllocs.Columns.Contains("Currency") && defCurrencyStr != null) dr["Currency"] = defCurrencyStr;
                                    }
                                    else if (!String.IsNullOrEmpty(rating))
                                    {
                                        // Any CQS of 1 or less gives a zero charge. That includes
                                        // -1, which the non-government branch treats as a separate
                                        // case.
                                        int CQS = Ratings.RAT2CQS(rating);
                                        if (CQS <= 1) dr[colName] = 0;
                                        else if (!String.IsNullOrEmpty(duration))
                                        {
                                            // A non-numeric duration throws here, outside any try.
                                            // That ends this column's whole row loop, and the
                                            // callers in this file catch the exception.
                                            double dbl1 = Convert.ToDouble(duration);
                                            // Without a code, a full country name found in the
                                            // asset class is mapped to its two-letter code.
                                            // FullNames and TwoLetterCodes are read at the same
                                            // index.
                                            if (CCC == null)
                                            {
                                                string countryName = assetClassStr.FindCountry(0);
                                                int countryIdx = Array.IndexOf(Countries.FullNames, countryName);
                                                if (countryIdx >= 0) CCC = Countries.TwoLetterCodes[countryIdx];
                                            }
                                            if (CCC != null)
                                            {
                                                try
                                                {
                                                    // EU countries use eugov. A country whose index in
                                                    // TwoLetterCodes equals the row currency's index in
                                                    // ThreeLetterCodes is treated as held in its own
                                                    // currency and uses fgov1. Everything else uses
                                                    // fgov2.
                                                    if (Countries.EU_country_codes.Contains(CCC)) dr[colName] = SIISpreadSCR.eugov();
                                                    else if (Array.IndexOf(Countries.TwoLetterCodes, CCC) == Array.IndexOf(Currencies.ThreeLetterCodes, dr["Currency"].ToString())) dr[colName] = SIISpreadSCR.fgov1(dbl1, CQS);
                                                    else dr[colName] = SIISpreadSCR.fgov2(dbl1, CQS);
                                                }
                                                catch (Exception)
                                                {
                                                    // Any failure above, such as a missing "Currency"
                                                    // column, falls back to fgov2, the same charge used
                                                    // when the country is unknown.
                                                    dr[colName] = SIISpreadSCR.fgov2(dbl1, CQS);
                                                }
                                            }
                                            else dr[colName] = SIISpreadSCR.fgov2(dbl1, CQS);
                                        }
                                    }
                                }
                                else // other than gov bond
                                {
                                    // The whole calculation sits inside the try, so a bad rating
                                    // or duration leaves the cell null, as cleared at the start of
                                    // the row.
                                    if (!String.IsNullOrEmpty(rating) && !String.IsNullOrEmpty(duration))
                                    {
                                        try
                                        {
                                            int CQS = Ratings.RAT2CQS(rating);
                                            double dbl1 = Convert.ToDouble(duration);
                                            double returnSpdSCR;
                                            // The order of the tests matters. "resecurit" is
                                            // tested before "securitis" because re-securitisation
                                            // names contain both. Inside the securitised branch,
                                            // "non-sts" is tested before "sts" because it contains
                                            // it.
                                            if ((assetClassStr.ToLower().Contains("resecurit") || assetClassStr.ToLower().Contains("re-securit"))) returnSpdSCR = SIISpreadSCR.resec(dbl1, CQS);
                                            else if (assetClassStr.Contains("MBS") || assetClassStr.Contains("ABS") || assetClassStr.ToLower().Contains("securitis"))
                                            {
                                                // "Type I" is also the start of "Type II" and
                                                // "Type III", which are not Type 1.
                                                if (assetClassStr.Contains("Type 1") || (assetClassStr.Contains("Type I") && !assetClassStr.Contains("Type II"))) returnSpdSCR = SIISpreadSCR.seco3(dbl1, CQS);
                                                else if (assetClassStr.ToLower().Contains("non-sts")) returnSpdSCR = SIISpreadSCR.seco1(dbl1, CQS); // MBS, ABS or securitised assets which are not STS compliant
                                                else if (assetClassStr.ToLower().Contains("sts")) //STS compliant
                                                {
                                                    // For STS-compliant securitisations, "junior" or
                                                    // "sub" selects sts2 for other tranches; any other
                                                    // name uses sts1.
                                                    if (assetClassStr.ToLower().Contains("junior") || assetClassStr.ToLower().Contains("sub")) returnSpdSCR = SIISpreadSCR.sts2(dbl1, CQS); //other tranche
                                                    else returnSpdSCR = SIISpreadSCR.sts1(dbl1, CQS);
                                                }
                                                else returnSpdSCR = SIISpreadSCR.seco1(dbl1, CQS);
                                            }
                                            else if (assetClassStr.ToLower().Contains("cds") || assetClassStr.ToLower().Contains("cdx")) returnSpdSCR = 1;
                                            else if (CQS != -1) returnSpdSCR = SIISpreadSCR.corp1(dbl1, CQS);
                                            else returnSpdSCR = SIISpreadSCR.corp2(dbl1);
                                            // CDS and CDX rows get a fixed 1. A rating with CQS -1
                                            // uses corp2, which takes only the duration.
                                            dr[colName] = returnSpdSCR.ToString("0.000000");
                                        }
                                        catch (Exception) { }
                                    }
                                    else if (!String.IsNullOrEmpty(duration)) // we don't have ratings
                                    {
                                        // This path runs only when the rating is empty and the
                                        // duration is present. A failed conversion leaves the cell
                                        // null.
                                        try
                                        {
                                            double returnSpdSCR;
                                            double dbl1 = Convert.ToDouble(duration);

                                            // Mortgage names are tested first, so an asset class
                                            // containing both "mortgage" and "MBS" gets 0 here
                                            // rather than a securitisation charge.
                                            if (assetClassStr.ToLower().Contains("mortgage") || assetClassStr.Contains("MORT")) returnSpdSCR = 0; // no SCR on RMBS
                                            else if (assetClassStr.ToLower().Contains("resecurit") || assetClassStr.ToLower().Contains("re-securit") || assetClassStr.Contains("RESEC")) returnSpdSCR = 1;
                                            else if (assetClassStr.Contains("MBS") || assetClassStr.Contains("ABS") || assetClassStr.ToLower().Contains("securitis"))
                                            {
                                                // STS detection here is narrower than in the rated
                                                // branch. It needs " sts" or "sts " in lower case,
                                                // or upper-case "STS". For example, "ABS-sts" would
                                                // fall through to seco2.
                                                if (assetClassStr.ToLower().Contains("non-sts")) returnSpdSCR = SIISpreadSCR.seco2();
                                                else if (assetClassStr.ToLower().Contains(" sts") || assetClassStr.ToLower().Contains("sts ") || assetClassStr.Contains("STS")) //STS compliant
                                                {
                                                    if (assetClassStr.ToLower().Contains("junior") || assetClassStr.ToLower().Contains("sub")) returnSpdSCR = SIISpreadSCR.sts4(dbl1); //other tranche
                                                    else returnSpdSCR = SIISpreadSCR.sts3(dbl1);
                                                }
                                                else returnSpdSCR = SIISpreadSCR.seco2();
                                            }
                                            else returnSpdSCR = SIISpreadSCR.corp2(dbl1);
                                            // Results use the same six-decimal text format as the
                                            // rated branch.
                                            dr[colName] = returnSpdSCR.ToString("0.000000");
                                        }
                                        catch (Exception) { }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Unlike the spread block, the name is recorded only when a duration column was found.
            if ((colName.ContainsIC("int") || colName.ContainsIC("rate") || colName.ContainsIC("ir")) && colName.ContainsIC("scr"))
            {
                if (DurnColName != null)
                {
                    LikelyIRSCRColName = colName;
                    DialogResult userConf = DoIAsk ? MessageBox2.Show("Calculate this column as Solvency II Interest Rate SCR?", "Rapid SCR Calculation", MessageBoxButtons.YesNo) : DialogResult.Yes;
                    if (userConf == DialogResult.Yes)
                    {
                        // The stress direction is read once from the main form, so every row uses
                        // the same Up or Down curve set.
                        bool stressUp = this.MainForm.rdbIRStressUp.Checked;
                        foreach (DataRow dr in dtAllocs.Rows)
                        {
                            // The try covers each row separately. A missing curve key or a
                            // non-numeric duration leaves only that row's cell null.
                            try
                            {
                                dr[colName] = null;
                                if (dr["Asset Class"].ToString() != "Total")
                                {
                                    string assetClassStr = dr["Asset Class"].ToString();
                                    string countryStr;
                                    // The country cell or the asset class is turned into a country
                                    // name with FindCountry(0). That name is the key into the
                                    // curve dictionaries.
                                    if (CountryColName != null)
                                    {
                                        countryStr = dr[CountryColName].ToString().FindCountry(0);
                                    }
                                    else
                                    {
                                        countryStr = assetClassStr.FindCountry(0);
                                    }
                                    // A row with no recognisable country falls back to the
                                    // "European Union" curves.
                                    if (String.IsNullOrEmpty(countryStr)) countryStr = "European Union";
                                    string duration = dr[DurnColName].ToString();
                                    if (!String.IsNullOrEmpty(duration) && !String.IsNullOrEmpty(countryStr))
                                    {
                                        double dur = Convert.ToDouble(duration);
                                        // This needs the "Base", "Up" and "Down" curve sets, each
                                        // holding a curve under this country name. A missing key
                                        // throws and is caught per row.
                                        Curve curveBase = this.MainForm.SIICurveSets["Base"].Curves[countryStr];
                                        Curve curveStress;
                                        if (stressUp) curveStress = this.MainForm.SIICurveSets["Up"].Curves[countryStr];
                                        else curveStress = this.MainForm.SIICurveSets["Down"].Curves[countryStr];
                                        double assignVal = SIIQuickCalcs.IntRateSCRSimple(dur, curveBase, curveStress);
                                        dr[colName] = assignVal.ToString("0.000000");
                                    }
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            // The test is only "eq" plus "scr", so any name containing "eq" with "scr" is treated
            // as equity SCR.
            if (colName.ContainsIC("eq") && colName.ContainsIC("scr"))
            {
                LikelyEqSCRColName = colName;
                DialogResult userConf = DoIAsk ? MessageBox2.Show("Calculate this column as Solvency II Equity SCR?", "Rapid SCR Calculation", MessageBoxButtons.YesNo) : DialogResult.Yes;
                if (userConf == DialogResult.Yes)
                {
                    // The symmetric adjustment is stored in percent and converted to a fraction
                    // once for all rows, for example 5 becomes 0.05.
                    double curSymAdj = MainForm.refData.SymmetricAdjustment.Value / 100;
                    foreach (DataRow dr in dtAllocs.Rows)
                    {
                        dr[colName] = null;
                        if (dr["Asset Class"].ToString() != "Total")
                        {
                            string assetClassStr = dr["Asset Class"].ToString();
                            // A row with a non-empty "Duration" cell is not charged here even if
                            // its asset class says equity. Without a "Duration" column, every row
                            // counts as having an empty duration.
                            bool DurationEmpty = true;
                            if (dtAllocs.Columns.Contains("Duration")) DurationEmpty = String.IsNullOrEmpty(dr["Duration"].ToString());
                            bool isHF = assetClassStr.ContainsIC("hedge") || assetClassStr.Contains("HF");
                            // "PE" is matched case-sensitively anywhere in the text, while
                            // "private" is matched with ContainsIC.
                            bool isPE = assetClassStr.ContainsIC("private") || assetClassStr.Contains("PE");
                            if ((assetClassStr.ContainsIC("equit") || assetClassStr.ContainsIC("eq ") || isHF || isPE) && DurationEmpty)
                            {
                                // Rating is blanked for rows charged as equity.
                                if (dtAllocs.Columns.Contains("Rating")) dr["Rating"] = string.Empty;
                                bool forceUK = dtAllocs.Columns.Contains("Country") && !Countries.BMA_DM_country_codes.Contains(dr["Country"].ToString());
                                bool forceEU = dtAllocs.Columns.Contains("Country") && Countries.BMA_DM_country_codes.Contains(dr["Country"].ToString());
                                bool emergingMkts = assetClassStr.ContainsIC("emerg") || assetClassStr.Contains("EM ");
                                string assetClassCCstr = assetClassStr.FindCountry(1); // eg France, Germany etc
                                // With a Country column, exactly one of forceEU and forceUK is
                                // true, so the emerging-market and default branches are reached
                                // only when no Country column exists.
                                if (forceEU)
                                {
                                    dr[colName] = SIIEquitySCR.eq1(curSymAdj, false).ToString("0.000000");
                                }
                                else if (forceUK)
                                {
                                    dr[colName] = SIIEquitySCR.eq2(curSymAdj, false).ToString("0.000000");
                                }
                                else if (emergingMkts || isHF || isPE || assetClassCCstr != null)
                                {
                                    dr[colName] = SIIEquitySCR.eq2(curSymAdj, false).ToString("0.000000");
                                }
                                else
                                {
                                    dr[colName] = SIIEquitySCR.eq1(curSymAdj, false).ToString("0.000000");
                                }
                            }
                        }
                    }
                }
            }
            // Property is matched on "prop", "accomm" or "hous" together with "scr".
            if ((colName.ContainsIC("prop") || colName.ContainsIC("accomm") || colName.ContainsIC("hous")) && colName.ContainsIC("scr"))
            {
                LikelyPropSCRColName = colName;
                DialogResult userConf = DoIAsk ? MessageBox2.Show("Calculate this column as Solvency II Property SCR?", "Rapid SCR Calculation", MessageBoxButtons.YesNo) : DialogResult.Yes;
                if (userConf == DialogResult.Yes)
                {
                    foreach (DataRow dr in dtAllocs.Rows)
                    {
                        dr[colName] = null;
                        if (dr["Asset Class"].ToString() != "Total")
                        {
                            string assetClassStr = dr["Asset Class"].ToString();
                            // The row test adds "real est" to the name tokens, so real estate rows
                            // are charged as property too.
                            bool cond1 = assetClassStr.ContainsIC("propert") || assetClassStr.ContainsIC("accomm") || assetClassStr.ContainsIC("hous") || assetClassStr.ContainsIC("real est");
                            bool DurationEmpty = true;
                            if (dtAllocs.Columns.Contains("Duration")) DurationEmpty = String.IsNullOrEmpty(dr["Duration"].ToString());
                            // As with equity, a row with a non-empty Duration is skipped, and a
                            // charged row has its Rating blanked.
                            if (cond1 && DurationEmpty)
                            {
                                if (dtAllocs.Columns.Contains("Rating")) dr["Rating"] = string.Empty;
                                dr[colName] = SIIPropertySCR.prop().ToString("0.000000");
                            }
                        }
                    }
                }
            }
            // The currency block needs a Currency column. Without one, the whole block is skipped
            // and LikelyCurrSCRColName stays unset.
            if ((colName.ContainsIC("cur") || colName.ContainsIC("fx") || colName.ContainsIC("foreign")) && colName.ContainsIC("scr") && dtAllocs.Columns.Contains("Currency"))
            {
                LikelyCurrSCRColName = colName; 
                // The base currency comes from the main form, and each row's Currency cell is the
                // currency it is converted to.
                string sourceCurr = this.MainForm.txtBaseCurr.Text;
                string hrColname = null;
                // Every column is scanned, so the last name that matches becomes the hedge ratio
                // column. "HR" is matched case-sensitively.
                foreach (var colname in dtAllocs.ColumnNames())
                {
                    if (colname.ContainsIC("Hedge Ratio") || colname.Contains("HR") || colname == "CurrHR") hrColname = colname;
                }
                DialogResult userConf = DoIAsk ? MessageBox2.Show("Calculate this column as Solvency II Currency SCR?", "Rapid SCR Calculation", MessageBoxButtons.YesNo) : DialogResult.Yes;
                if (userConf == DialogResult.Yes)
                {
                    foreach (DataRow dr in dtAllocs.Rows)
                    {
                        dr[colName] = null;
                        if (dr["Asset Class"].ToString() != "Total")
                        {
                            string destCurr = dr["Currency"].ToString();
                            try
                            {
                                double hedgeRatio = 0;
                                // A missing column, an empty cell or a non-numeric cell leaves the
                                // hedge ratio at 0, meaning unhedged.
                                try { if (hrColname != null) hedgeRatio = Convert.ToDouble(dr[hrColname]); } catch (Exception) { };
                                // Values above 1 are read as percentages, so 75 becomes 0.75. The
                                // clamp then keeps the result within 0..1, so 150 becomes 1.5 and
                                // then 1, and -20 becomes 0.
                                if (hedgeRatio > 1) hedgeRatio /= 100;
                                hedgeRatio = Math.Max(0, Math.Min(1, hedgeRatio));
                                double resSCR = SIICurrencySCR.CcySCR(sourceCurr, destCurr, hedgeRatio); //get temporary result
                                // A zero result leaves the cell empty rather than writing
                                // "0.000000".
                                if (resSCR != 0) dr[colName] = resSCR.ToString("0.000000");
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            // The total is built from the other recorded columns, so it is only meaningful after
            // those blocks have run.
            if ((colName.ContainsIC("tot") || colName.ContainsIC("market") || colName.ContainsIC("mkt")) && colName.ContainsIC("scr"))
            {
                LikelyTotalMarketSCRColName = colName;
                DialogResult userConf = DoIAsk ? MessageBox2.Show("Calculate this column as Solvency II Total Market SCR?", "Rapid SCR Calculation", MessageBoxButtons.YesNo) : DialogResult.Yes;
                if (userConf == DialogResult.Yes)
                {
                    CalcRefreshTotalMarketSCR();
                }
            }
        } // end of RapidSCRColumn()

        /// <summary>
        /// Combines the module SCR columns recorded by earlier RapidSCRColumn calls into the total
        /// market column. It does nothing until a total column name has been recorded. Every
        /// recorded name must still exist in dtAllocs, since dr[name] outside the try would throw
        /// for a missing column.
        /// </summary>
        public void CalcRefreshTotalMarketSCR()
        {
            if (!String.IsNullOrEmpty(LikelyTotalMarketSCRColName))
            {
                bool gotIRSCR = !String.IsNullOrEmpty(LikelyIRSCRColName);
                bool gotEqSCR = !String.IsNullOrEmpty(LikelyEqSCRColName);
                bool gotProSCR = !String.IsNullOrEmpty(LikelyPropSCRColName);
                bool gotSpdSCR = !String.IsNullOrEmpty(LikelySpdSCRColName);
                bool gotCurSCR = !String.IsNullOrEmpty(LikelyCurrSCRColName);
                // Interest rate and currency values are included only when their main form
                // checkboxes are ticked. Equity, property and spread are always included.
                bool includeIntRateCalc = this.MainForm.chkIncIntRateCalc.Checked;
                bool includeCurrRisk = this.MainForm.chkIncCurrRisk.Checked;
                bool downStress = this.MainForm.rdbIRStressDown.Checked;
                // Unlike RapidSCRColumn, this loop also writes the "Total" row.
                foreach (DataRow dr in dtAllocs.Rows)
                {
                    // Each value is taken as an absolute number. An empty or non-numeric cell
                    // leaves it at 0.
                    double likelyInterestRateColValue = 0, likelyEquityColValue = 0, likelyPropertyColValue = 0, likelySpreadColValue = 0, likelyCurrColValue = 0;
                    if (includeIntRateCalc && gotIRSCR && !String.IsNullOrEmpty(dr[LikelyIRSCRColName].ToString()))
                    {
                        try { likelyInterestRateColValue = Math.Abs(Convert.ToDouble(dr[LikelyIRSCRColName].ToString())); } catch (Exception) { }
                    }
                    if (gotEqSCR && !String.IsNullOrEmpty(dr[LikelyEqSCRColName].ToString()))
                    {
                        try { likelyEquityColValue = Math.Abs(Convert.ToDouble(dr[LikelyEqSCRColName].ToString())); } catch (Exception) { }
                    }
                    if (gotProSCR && !String.IsNullOrEmpty(dr[LikelyPropSCRColName].ToString()))
                    {
                        try { likelyPropertyColValue = Math.Abs(Convert.ToDouble(dr[LikelyPropSCRColName].ToString())); } catch (Exception) { }
                    }
                    if (gotSpdSCR && !String.IsNullOrEmpty(dr[LikelySpdSCRColName].ToString()))
                    {
                        try { likelySpreadColValue = Math.Abs(Convert.ToDouble(dr[LikelySpdSCRColName].ToString())); } catch (Exception) { }
                    }
                    if (includeCurrRisk && gotCurSCR && !String.IsNullOrEmpty(dr[LikelyCurrSCRColName].ToString()))
                    {
                        try { likelyCurrColValue = Math.Abs(Convert.ToDouble(dr[LikelyCurrSCRColName].ToString())); } catch (Exception) { }
                    }
                    double likelyTotMktColValue = 0;
                    // getMktSCR is called only when at least one module value is non-zero.
                    // Otherwise, and whenever it throws, the row gets 0.
                    if ((likelyInterestRateColValue != 0) || (likelyEquityColValue != 0) || (likelyPropertyColValue != 0) || (likelySpreadColValue != 0) || (likelyCurrColValue != 0))
                    {
                        try
                        {
                            // The array order is interest rate, equity, property, spread, a fifth
                            // slot always passed as 0, and then currency. The stress direction
                            // comes from the Down radio button.
                            likelyTotMktColValue = SIIDivBen.getMktSCR(new double[] { likelyInterestRateColValue, likelyEquityColValue, likelyPropertyColValue, likelySpreadColValue, 0, likelyCurrColValue }, downStress);
                        }
                        catch (Exception) { };
                    }
                    // The result is always written, so a row with no inputs shows "0.000000".
                    dr[LikelyTotalMarketSCRColName] = likelyTotMktColValue.ToString("0.000000");
                }
            }
        }
        #region dataGridView1 events
        /// <summary>
        /// Asks for a name, rejects a duplicate, adds the column, then offers the matching SCR
        /// calculation with a confirmation prompt. A cancelled or empty name does nothing, and any
        /// exception, including one from RapidSCRColumn, is shown in a message box.
        /// </summary>
        private void btnAddNewColumn_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtAllocs != null)
                {
                    string colName = InputPrompt.ShowDialog("Please enter new column name:", "Add New Column");
                    if (!String.IsNullOrEmpty(colName))
                    {
                        if (dtAllocs.Columns.Contains(colName)) // check for previously added column with same name
                        {
                            MessageBox2.Show("Column already exists", "Error");
                            return;
                        }
                        dtAllocs.Columns.Add(colName);
                        RapidSCRColumn(colName, true);
                        // Setting DataSource to null and back makes the grid rebind to dtAllocs,
                        // so it picks up the new column and values.
                        dgvAllocs.DataSource = null;
                        dgvAllocs.DataSource = dtAllocs;
                        btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// The column name comes from the context menu owner's Tag. The matching
        /// SummaryMetricChoices entry is removed so no summary metric keeps pointing at a deleted
        /// column.
        /// </summary>
        private void DeleteDGVCol(object sender, EventArgs e)
        {
            try
            {
                var castSrc = sender as ToolStripMenuItem;
                if (castSrc != null)
                {
                    string colName = castSrc.Owner.Tag.ToString();
                    dtAllocs.Columns.Remove(colName);
                    dgvAllocs.DataSource = null;
                    dgvAllocs.DataSource = dtAllocs;
                    if (SummaryMetricChoices.ContainsKey(colName))
                        SummaryMetricChoices.Remove(colName);
                    PopulateNumColumnsInComboboxes();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Renames the column named in the menu owner's Tag and moves its SummaryMetricChoices
        /// entry to the new key. A name already in use makes ColumnName throw, and the message box
        /// shows the error.
        /// </summary>
        private void RenameDGVCol(object sender, EventArgs e)
        {
            try
            {
                var castSrc = sender as ToolStripMenuItem;
                if (castSrc != null)
                {
                    string colName = castSrc.Owner.Tag.ToString();
                    string newColName = InputPrompt.ShowDialog("Please enter a new column name", "Column Name");
                    if (dtAllocs.Columns.Contains(colName) && !String.IsNullOrEmpty(newColName))
                    {
                        dtAllocs.Columns[colName].ColumnName = newColName;
                        dgvAllocs.DataSource = null;
                        dgvAllocs.DataSource = dtAllocs;
                        if (SummaryMetricChoices.ContainsKey(colName))
                        {
                            SummaryMetricChoices[newColName] = SummaryMetricChoices[colName];
                            SummaryMetricChoices.Remove(colName);
                        }
                        PopulateNumColumnsInComboboxes();
                        btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        private void DeleteDGVRow(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than No goes ahead with the delete.
                if (System.Windows.Forms.MessageBox.Show("Are you sure?", "Delete Row Confirmation", MessageBoxButtons.YesNo) == DialogResult.No) return;
                var castSrc = sender as ToolStripMenuItem;
                if (castSrc != null)
                {
                    // The Tag is converted through double before int, so a Tag of "3" gives row 3
                    // of dtAllocs. An out-of-range index throws and is reported.
                    int i = (int)(System.Convert.ToDouble(castSrc.Owner.Tag));
                    dtAllocs.Rows.RemoveAt(i);
                    dgvAllocs.DataSource = null;
                    dgvAllocs.DataSource = dtAllocs;
                    PopulateNumColumnsInComboboxes();
                    btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Copies the row named by the menu Tag and inserts the copy directly beneath it. The copy
        /// gets a fresh Index one above the current maximum, rounded up: maxima of 5 and 2.5 give 6
        /// and 4.
        /// </summary>
        private void AddDGVRowBelow(object sender, EventArgs e)
        {
            try
            {
                var castSrc = sender as ToolStripMenuItem;
                if (castSrc != null)
                {
                    int i = (int)(System.Convert.ToDouble(castSrc.Owner.Tag)); //cannot convert directly to (int)
                    DataRow dr = dtAllocs.CloneRow(i);
                    int newIndex = (int)System.Convert.ToDouble(Math.Ceiling(dtAllocs.Column2DblArray("Index", M).Max() + 1));
                    dr["Index"] = newIndex;
                    dtAllocs.Rows.InsertAt(dr, i + 1); // NB not "i", as we're adding this row below i (above i+1)
                    dgvAllocs.DataSource = null;
                    dgvAllocs.DataSource = dtAllocs;
                    PopulateNumColumnsInComboboxes();
                    btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }
        #endregion

        /// <summary>
        /// The fixed names are processed in order with Total Market last, so it runs after the five
        /// module names have been recorded. Each column has its own try, so a failure in one column
        /// does not stop the others. Nothing runs on an empty table.
        /// </summary>
        private void btnRapidSCR_Click(object sender, EventArgs e)
        {
            string[] likelySCRcolumns = { "Spread SCR", "Interest Rate SCR", "Equity SCR", "Property SCR", "Currency SCR", "Total Market SCR" };
            if (dtAllocs != null && dtAllocs.Rows.Count > 0)
            {
                foreach (string colName in likelySCRcolumns)
                {
                    try
                    {
                        dtAllocs.AddColumns(new[] { colName });
                        RapidSCRColumn(colName, false); // no MessageBox to check
                    }
                    catch (Exception) { }
                }
                dgvAllocs.DataSource = null;
                dgvAllocs.DataSource = dtAllocs;
                btnUpdateAssetClassAndCheckAddSummaryRow_Click(null, null);
                // The waterfall button is shown only after a full rapid SCR run.
                btnSCRWaterfall.Visible = true;
            }
        }

        #region dataGridView
        /// <summary>
        /// Draws a row number in the row header, centred, as RowIndex + 2, so the first row is
        /// labelled 2.
        /// </summary>
        private void dgvTRS_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var castSrc = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString();
            var centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, castSrc.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }
        /// <summary>
        /// Labels the monthly returns grid's row headers in the same way, with the first row shown
        /// as 2.
        /// </summary>
        private void dgvMthlyRets_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var castSrc = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString();
            var centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, castSrc.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }
        /// <summary>
        /// Labels the selected returns grid's row headers in the same way, as RowIndex + 2.
        /// </summary>
        private void dgvSelectedRets_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var castSrc = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString();
            var centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, castSrc.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }
        /// <summary>
        /// Labels the correlation matrix grid's row headers in the same way, as RowIndex + 2.
        /// </summary>
        private void dgvCorrMat_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var castSrc = sender as DataGridView;
            string rowIdx = (e.RowIndex + 2).ToString();
            var centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, castSrc.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }

        #endregion
    }
}
