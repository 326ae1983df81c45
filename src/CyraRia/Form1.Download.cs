/*
 * Fetches one valuation date's market data over HTTP, builds the curve sets for each reporting
 * regime from it, caches the bundle per date, and copies it into the form's working fields.
 * DownloadData drives everything by calling the Source* helpers synchronously. Each helper checks
 * connectivity, sends a GET, shows a message and returns null on the two sentinel replies, and
 * otherwise parses the text or JSON. Order matters: the SII base curves feed the HK RBC base set,
 * that base set feeds the Singapore set, and the Singapore set feeds LAGIC. The menu handlers at
 * the end export sample input sheets built from fixed rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CyraRia
{
    public partial class Form1 : FormBase
    {
        #region Data Downloading



        
        /// <summary>
        /// Returns true once the data for theDate is in the DownloadedData cache and has been
        /// copied into the form fields. It returns false when the symmetric adjustment cannot be
        /// sourced or any exception is thrown. The cache is keyed by the date as "yyyy-MM-dd", so a
        /// given date is downloaded once unless ForceRedownload is set. The status label stays red
        /// "TO DO" on every failure path and turns green "DONE" only on success.
        /// </summary>
        public bool DownloadData(DateTime theDate, bool ForceRedownload)
        {
            try
            {
                // Only the date part is used, so 2024-03-31 at 15:00 and at 09:00 share the cache
                // key "2024-03-31".
                string theDateStr = theDate.Date.ToString("yyyy-MM-dd");
                this.Cursor = Cursors.WaitCursor;
                lblEIOPAdatadownloaded.ForeColor = Color.Red;
                lblEIOPAdatadownloaded.Text = "TO DO";

                // Downloads when asked to, when there is no cache yet, or when this date has no
                // entry. Otherwise the cached entry is reused as it is.
                if (ForceRedownload || DownloadedData == null || !DownloadedData.ContainsKey(theDateStr))
                {
                    //get all required data

                    Dictionary<string, double> FX_Dic = Task.Run(() => SourceAllFXRatesOfTheDay(theDateStr)).Result;
                    

                    //SII Curves
                    string eiopa_page_name = "ylds.php";
                    // This gives the same text as theDateStr, because the format has no time part.
                    // It is used for the curve requests.
                    string dateStr = theDate.ToString("yyyy-MM-dd");

                    // Each Task.Run(...).Result blocks the UI thread until the request finishes.
                    // Running the async helper on the thread pool means its awaits do not need the
                    // blocked UI thread to resume. An exception from the helper arrives wrapped in
                    // an AggregateException and is caught below.
                    string RFR_curve_string = Task.Run(() => SourceCurvesStr(eiopa_page_name, dateStr, "RFR_spot_no_VA")).Result;
                    string up_curve_string = Task.Run(() => SourceCurvesStr(eiopa_page_name, dateStr, "Spot_NO_VA_shock_UP")).Result;
                    string dwn_curve_str = Task.Run(() => SourceCurvesStr(eiopa_page_name, dateStr, "Spot_NO_VA_shock_DOWN")).Result;

                    // The keys "Base", "Up" and "Down" pair each Solvency II curve request with
                    // its name and downloaded text. Every other regime reads the "Base" entry.
                    Dictionary<string, CurveSet> SIICurveSets = new Dictionary<string, CurveSet>();
                    SIICurveSets["Base"] = new CurveSet(theDate, "RFR_spot_no_VA", RFR_curve_string, 1);
                    SIICurveSets["Up"] = new CurveSet(theDate, "Spot_NO_VA_shock_UP", up_curve_string, 1);
                    SIICurveSets["Down"] = new CurveSet(theDate, "Spot_NO_VA_shock_DOWN", dwn_curve_str, 1);


                    // Fundamental spreads and long-term average spreads come from the same parser.
                    // Only the page prefix, "ma" or "ltas", differs.
                    Dictionary<string, double[]> FundSpreads = Task.Run(() => SourceAllFSorLTASsofDay(theDateStr, "ma")).Result;
                    Dictionary<string, double[]> LTAS = Task.Run(() => SourceAllFSorLTASsofDay(theDateStr, "ltas")).Result;

                    double[] SAs = Task.Run(() => sourceSA()).Result;
                    double SA;
                    double SA_PRA;
                    // Anything other than a two-element array means sourceSA failed. This is the
                    // only step that returns false directly instead of relying on the catch.
                    if (SAs != null && SAs.Length == 2)
                    {
                        SA = SAs[0];
                        SA_PRA = SAs[1];
                    }
                    else
                        return false;

                    // These per-country parameters supply the LLP values used below to size the HK
                    // RBC and Singapore curves. The same dictionary is also cached as SMparas.
                    Dictionary<string, SMparameters> smpDicFromLoad = Task.Run(() => SourceSMParameters(theDateStr)).Result;

                    string ics_curve_str = Task.Run(() => SourceICSCurvesStr("ylds_ics.php", dateStr)).Result;

                    Dictionary<string, CurveSet> ics_CurveSetFromLoad = ICS.GenerateAllCurveSets(theDate, ics_curve_str);

                    //Generate HK RBC
                    //clone base SII curve and remove all PRA items as SII Base already incorporates PRA if applicable
                    CurveSet sii_base_curve = (SIICurveSets["Base"]).Copy();
                    // The copy has every "_PRA" item removed, so the Base set stored in
                    // SIICurveSets keeps its PRA items for the data-choice step further down.
                    sii_base_curve.RemoveAllItemsWithSuffix("_PRA");

                    CurveSet hkrbc_base_curveset = SIIIntRateSCR.GetMarketSpots(sii_base_curve, smpDicFromLoad);

                    CurveSet hkrbc_mktCurveSet = new(theDate, "mktCurves", ics_curve_str, 1);


                    // The base set is copied before the country overrides are applied. That leaves
                    // hkrbc_base_curveset unchanged for the Singapore build.
                    CurveSet hkrbc_whole_curveset = hkrbc_base_curveset.Copy();

                    // This overlays the HK RBC parameters onto the downloaded ones. The result
                    // supplies the LLP for each override below and is passed to
                    // HKRBC.GenerateAllCurveSets.
                    Dictionary<string, SMparameters> tmphkrbcSMParas = HKRBC.OverlaySMParas(smpDicFromLoad);

                    // Six countries take their curve from the "<CCY>_GOV" market curve, cut with
                    // TakeFirstNPoints at that country's LLP. A country missing from the overlaid
                    // parameters makes the dictionary indexer throw KeyNotFoundException, which
                    // ends the download with false.
                    hkrbc_whole_curveset.Curves["Thailand"] = hkrbc_mktCurveSet.Curves["THB_GOV"].TakeFirstNPoints(tmphkrbcSMParas["Thailand"].LLP).Copy();
                    hkrbc_whole_curveset.Curves["Singapore"] = hkrbc_mktCurveSet.Curves["SGD_GOV"].TakeFirstNPoints(tmphkrbcSMParas["Singapore"].LLP).Copy();
                    hkrbc_whole_curveset.Curves["United States"] = hkrbc_mktCurveSet.Curves["USD_GOV"].TakeFirstNPoints(tmphkrbcSMParas["United States"].LLP).Copy();
                    hkrbc_whole_curveset.Curves["China"] = hkrbc_mktCurveSet.Curves["CNY_GOV"].TakeFirstNPoints(tmphkrbcSMParas["China"].LLP).Copy();
                    hkrbc_whole_curveset.Curves["Japan"] = hkrbc_mktCurveSet.Curves["JPY_GOV"].TakeFirstNPoints(tmphkrbcSMParas["Japan"].LLP).Copy();
                    hkrbc_whole_curveset.Curves["Taiwan"] = hkrbc_mktCurveSet.Curves["TWD_GOV"].TakeFirstNPoints(tmphkrbcSMParas["Taiwan"].LLP).Copy();
                    // This refreshes the set's text form after its curves were replaced, before
                    // the set is passed on.
                    hkrbc_whole_curveset.UpdateDownloadedStr();



                    // The HK RBC curve sets are generated from the overridden set, with the same
                    // overlaid parameters that sized its curves.
                    Dictionary<string, CurveSet> HKRBCCurveSets = HKRBC.GenerateAllCurveSets(hkrbc_whole_curveset, tmphkrbcSMParas, theDate);



                    //Singapore RBC
                    CurveSet newsingRBCCS = hkrbc_base_curveset.Copy();
                    // Singapore uses its own parameter overlay, so a country's LLP, and with it
                    // the curve length, can differ from the HK RBC build.
                    Dictionary<string, SMparameters> tmpsingRBCSMParas = SingRBC.OverlaySMParas(smpDicFromLoad);

                    // Twenty-two countries are overridden in the same way, from "SGD_GOV" through
                    // "TWD_GOV". Each one needs both a market curve and an entry in
                    // tmpsingRBCSMParas.
                    newsingRBCCS.Curves["Singapore"] = hkrbc_mktCurveSet.Curves["SGD_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Singapore"].LLP).Copy();
                    newsingRBCCS.Curves["Indonesia"] = hkrbc_mktCurveSet.Curves["IDR_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Indonesia"].LLP).Copy();
                    newsingRBCCS.Curves["India"] = hkrbc_mktCurveSet.Curves["INR_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["India"].LLP).Copy();
                    newsingRBCCS.Curves["Malaysia"] = hkrbc_mktCurveSet.Curves["MYR_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Malaysia"].LLP).Copy();
                    newsingRBCCS.Curves["Philippines"] = hkrbc_mktCurveSet.Curves["PHP_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Philippines"].LLP).Copy();
                    newsingRBCCS.Curves["Saudi Arabia"] = hkrbc_mktCurveSet.Curves["SAR_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Saudi Arabia"].LLP).Copy();
                    newsingRBCCS.Curves["Thailand"] = hkrbc_mktCurveSet.Curves["THB_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Thailand"].LLP).Copy();
                    newsingRBCCS.Curves["South Africa"] = hkrbc_mktCurveSet.Curves["ZAR_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["South Africa"].LLP).Copy();
                    newsingRBCCS.Curves["United States"] = hkrbc_mktCurveSet.Curves["USD_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["United States"].LLP).Copy();
                    newsingRBCCS.Curves["Australia"] = hkrbc_mktCurveSet.Curves["AUD_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Australia"].LLP).Copy();
                    newsingRBCCS.Curves["Canada"] = hkrbc_mktCurveSet.Curves["CAD_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Canada"].LLP).Copy();
                    newsingRBCCS.Curves["Switzerland"] = hkrbc_mktCurveSet.Curves["CHF_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Switzerland"].LLP).Copy();
                    newsingRBCCS.Curves["China"] = hkrbc_mktCurveSet.Curves["CNY_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["China"].LLP).Copy();
                    newsingRBCCS.Curves["Denmark"] = hkrbc_mktCurveSet.Curves["DKK_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Denmark"].LLP).Copy();
                    newsingRBCCS.Curves["United Kingdom"] = hkrbc_mktCurveSet.Curves["GBP_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["United Kingdom"].LLP).Copy();
                    newsingRBCCS.Curves["Hong Kong"] = hkrbc_mktCurveSet.Curves["HKD_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Hong Kong"].LLP).Copy();
                    newsingRBCCS.Curves["Japan"] = hkrbc_mktCurveSet.Curves["JPY_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Japan"].LLP).Copy();
                    newsingRBCCS.Curves["South Korea"] = hkrbc_mktCurveSet.Curves["KRW_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["South Korea"].LLP).Copy();
                    newsingRBCCS.Curves["Norway"] = hkrbc_mktCurveSet.Curves["NOK_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Norway"].LLP).Copy();
                    newsingRBCCS.Curves["New Zealand"] = hkrbc_mktCurveSet.Curves["NZD_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["New Zealand"].LLP).Copy();
                    newsingRBCCS.Curves["Sweden"] = hkrbc_mktCurveSet.Curves["SEK_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Sweden"].LLP).Copy();
                    newsingRBCCS.Curves["Taiwan"] = hkrbc_mktCurveSet.Curves["TWD_GOV"].TakeFirstNPoints(tmpsingRBCSMParas["Taiwan"].LLP).Copy();
                    // This refreshes the text form once all overrides are done. The LAGIC call
                    // below reads this same overridden set.
                    newsingRBCCS.UpdateDownloadedStr();


                    // The Singapore curve sets come from the overridden set and its overlaid
                    // parameters. LAGIC is then built from newsingRBCCS without separate
                    // parameters.
                    Dictionary<string, CurveSet> SingaporeCurveSets = SingRBC.GenerateAllCurveSets(newsingRBCCS, tmpsingRBCSMParas, theDate);

                    
                    //Lagic  
                    Dictionary<string, CurveSet> LagicCurveSets = LAGIC.GenerateAllCurveSets(newsingRBCCS);


                    //BMA WC
                    string bma_rfrcurvestr = Task.Run(() => SourceCurvesStr("ylds_bma.php", dateStr, "RFR")).Result;
                    // The BMA sets need two downloads from the same page: the "RFR" curve and the
                    // "CORP" curve.
                    string bma_govcorpcurvestr = Task.Run(() => SourceCurvesStr("ylds_bma.php", dateStr, "CORP")).Result;
                    Dictionary<string, CurveSet> BMACurveSets = BSCRIntRateRisk.GenAllCurveSets(theDate, bma_rfrcurvestr, bma_govcorpcurvestr);

                    //LICAT

                    string licat_govcurvestr = Task.Run(() => SourceCurvesStr("licat.php", dateStr, "Gov")).Result;
                    // The LICAT government curve text is wrapped in a single CurveSet named
                    // "LICAT". GenAllCurveSets then combines it with the spreads.
                    CurveSet licat_CurveSet = new CurveSet(theDate, "LICAT", licat_govcurvestr, 1);

                    // The spreads come from a separate page with curve "Default". LICAT.GetSpds
                    // turns that text into a name-to-value dictionary.
                    Dictionary<string, double> LicatSpds = LICAT.GetSpds(Task.Run(() => SourceCurvesStr("licat_spds.php", dateStr, "Default")).Result);

                    Dictionary<string, CurveSet> licatCurveSets = LICAT.GenAllCurveSets(licat_CurveSet, LicatSpds);



                    // An empty cache is replaced as well as a null one. In both cases the new
                    // entry below is the only one.
                    if (DownloadedData == null || DownloadedData.Count == 0)
                        DownloadedData = new();
                    // Every downloaded and derived item for the date is bundled together. The ICS
                    // sets are stored as generated, and the HK RBC and Singapore intermediate sets
                    // are not kept.
                    DownloadedDailyData newDayData = new DownloadedDailyData(SIICurveSets, FundSpreads, LTAS, SA, SA_PRA, smpDicFromLoad, FX_Dic, HKRBCCurveSets, LagicCurveSets, ics_CurveSetFromLoad, SingaporeCurveSets, BMACurveSets, licatCurveSets, LicatSpds);
                    // The indexer overwrites any existing entry, which is how a forced redownload
                    // replaces the cached day.
                    DownloadedData[theDateStr] = newDayData;

                }

                //load required data into relevant global variables
                SIICurveSets = DownloadedData[theDateStr].SIICurveSets.Copy();
                // The copies taken from the cache are what the data-choice step edits. That step
                // runs again on every call, including cache hits.
                FS_Dic = DownloadedData[theDateStr].FS_Dic.Copy();
                LTAS_Dic = DownloadedData[theDateStr].LTAS_Dic.Copy();

                // With "EIOPA", every "_PRA" item is dropped and the EIOPA adjustment is used.
                // With "PRA", the PRA items overwrite their counterparts through
                // OverwriteAccordingToSuffix. With any other value, SymmetricAdjustment is left as
                // it was and both kinds of item stay in the sets.
                if (refData.DataChoice == "EIOPA")
                {
                    refData.SymmetricAdjustment = DownloadedData[theDateStr].SA;
                    foreach (var cs in SIICurveSets)
                        cs.Value.RemoveAllItemsWithSuffix("_PRA");

                    FS_Dic.RemoveAllItemsWithSuffix("_PRA");
                    LTAS_Dic.RemoveAllItemsWithSuffix("_PRA");
                }
                else if (refData.DataChoice == "PRA")
                {
                    // SA_PRA equals SA when the source gave no PRA figure (see sourceSA).
                    refData.SymmetricAdjustment = DownloadedData[theDateStr].SA_PRA;
                    foreach (var cs in SIICurveSets)
                        cs.Value.OverwriteAccordingToSuffix("_PRA");

                    FS_Dic.OverwriteAccordingToSuffix("_PRA");
                    LTAS_Dic.OverwriteAccordingToSuffix("_PRA");
                }

                // The remaining families are copied across unchanged. The data choice affects only
                // the SII sets, the fundamental spreads and the long-term average spreads.
                SMParas = DownloadedData[theDateStr].SMparas.Copy();
                FX_Dic = DownloadedData[theDateStr].FX_Dic.Copy();
                HKRBCCurveSets = DownloadedData[theDateStr].HKRBCCurveSets.Copy();
                LagicCurveSets = DownloadedData[theDateStr].LAGICCurveSets.Copy();
                ICSCurveSets = DownloadedData[theDateStr].ICSCurveSets.Copy();
                SingaporeCurveSets = DownloadedData[theDateStr].SingaporeCurveSets.Copy();
                BMACurveSets = DownloadedData[theDateStr].BMACurveSets.Copy();
                licatCurveSets = DownloadedData[theDateStr].LICATCurveSets.Copy();
                LICATSpds = DownloadedData[theDateStr].LICATSpds.Copy();

                // The SII sets are refreshed after the suffix edits so that their text form
                // matches the edited curves.
                foreach (var cs in SIICurveSets)
                    cs.Value.UpdateDownloadedStr();


                // Only four families, SII, SingaporeRBC, Lagic and HKRBC, are registered for
                // checking. ICS, BMA and LICAT are not included.
                AllCurveSetsDicForCheck = new();
                AllCurveSetsDicForCheck["SII"] = SIICurveSets;
                AllCurveSetsDicForCheck["SingaporeRBC"] = SingaporeCurveSets;
                AllCurveSetsDicForCheck["Lagic"] = LagicCurveSets;
                AllCurveSetsDicForCheck["HKRBC"] = HKRBCCurveSets;


                lblEIOPAdatadownloaded.ForeColor = Color.Green;
                lblEIOPAdatadownloaded.Text = "DONE";
                this.Cursor = Cursors.Default;
                return true;

            }//try

            catch (Exception)
            {
                // Every exception lands here, including KeyNotFoundException from a missing
                // country and AggregateException from a blocked .Result. The status label stays
                // red "TO DO".
                this.Cursor = Cursors.Default;
                return false;
            }//end of catch
            finally
            {
                // The cursor is restored on every exit, including the early return false after the
                // symmetric adjustment check.
                this.Cursor = Cursors.Default;
            }
        }//end of DownloadData

        /// <summary>
        /// Returns the raw curve text for one named curve on page_name at ValDate, with the tenor
        /// fixed at 150. It returns null after showing a message when the connectivity check fails
        /// or the reply is "No Record Found" or "Invalid Request". Exceptions from GetRequest are
        /// not caught here.
        /// </summary>
        public static async Task<string> SourceCurvesStr(string page_name, string ValDate, string CurveName)
        {
            if (Utilities.CheckForInternetConnection(10000, GlobalConfig.RatesDataURL) == false)
            {
                MessageBox2.Show("Internet is unavailable or connection to https://www.rates-data.example/ is down: cannot source Risk Free Rate!", "Unable to Connect");
                return null;
            }
            // For example, ValDate "2024-03-31" and CurveName "RFR" give
            // "date=2024-03-31&curve=RFR&tenor=150".
            string request_param = "date=" + ValDate + "&curve=" + CurveName + "&tenor=" + "150";
            string result = await Utilities.GetRequest(GlobalConfig.RatesDataURL + page_name + "?" + request_param);
            if (result == "No Record Found" || result == "Invalid Request")
            {
                MessageBox2.Show("Error: " + result, "");
                return null;
            }
            // String.Replace renames every occurrence of "Euro" in the reply. SourceSMParameters
            // applies the same rename.
            result = result.Replace("Euro", "European Union");
            return result;
        }

        /// <summary>
        /// Works like SourceCurvesStr for the ICS page, with two differences: the query has no
        /// curve name and uses tenor 120, and "Euro" is not renamed.
        /// </summary>
        public static async Task<string> SourceICSCurvesStr(string page_name, string ValDate)
        {
            if (Utilities.CheckForInternetConnection(10000, GlobalConfig.RatesDataURL) == false)
            {
                MessageBox2.Show("Internet is unavailable or connection to https://www.rates-data.example/ is down: cannot source Risk Free Rate!", "Unable to Connect");
                return null;
            }
            string request_param = "date=" + ValDate + "&tenor=120";
            string result = await Utilities.GetRequest(GlobalConfig.RatesDataURL + page_name + "?" + request_param);
            if (result == "No Record Found" || result == "Invalid Request")
            {
                MessageBox2.Show("Error: " + result, "");
                return null;
            }
            return result;
        }

        /// <summary>
        /// Forces a fresh download for the picked date, ignoring any cached entry. An exception
        /// from DownloadData is swallowed by the empty catch, which leaves the label as
        /// DownloadData set it.
        /// </summary>
        public void btnGetValuationData_Click(object sender, EventArgs e)
        {
            try
            {
                // DownloadData reports failure through its return value, not an exception, so the
                // label below is set to DONE only when it returns true.
                if (!DownloadData(dtpValDate.Value.Date, true)) return;

                // This repaints the DONE label in LimeGreen over the Green that DownloadData
                // already set.
                lblEIOPAdatadownloaded.ForeColor = Color.LimeGreen;
                lblEIOPAdatadownloaded.Text = "DONE";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a currency-to-array dictionary merged from two replies, type=gov then type=corp,
        /// from page PhpPageName + ".php". It returns null with a message on a failed connectivity
        /// check, a sentinel reply, or any exception.
        /// </summary>
        private async Task<Dictionary<string, double[]>> SourceAllFSorLTASsofDay(string ValDate, string PhpPageName)
        {
            try
            {
                // Gov and corp rows share this dictionary. A key that appears in both replies, or
                // twice in one, makes Add throw, and the whole call returns null.
                Dictionary<string, double[]> res_dic = new Dictionary<string, double[]>();
                if (Utilities.CheckForInternetConnection(10000, GlobalConfig.RatesDataURL) == false)
                {
                    MessageBox2.Show("Internet is unavailable or connection to https://www.rates-data.example/ is down: cannot source " +
                    ((PhpPageName == "ma") ? "Fundamental Spread!" : "Long-Term Average Spread!"), "Unable to Connect");
                    return null;
                }
                string result_gov = await Utilities.GetRequest(GlobalConfig.RatesDataURL + PhpPageName + ".php?date=" + ValDate + "&type=gov");

                if (result_gov == "No Record Found" || result_gov == "Invalid Request")
                {
                    MessageBox2.Show("Error: " + result_gov + " for Gov fundamental spreads", "");
                    return null;
                }
                // The reply is split into rows on "<br/>". Empty rows, and rows for which
                // ContainsIC("n/a") is true, are skipped.
                foreach (var a in result_gov.Split("<br/>"))
                {
                    if (a != "" && !a.ContainsIC("n/a"))
                    {
                        string[] tmp_arr = a.Replace("<br/>", "").Split(",");
                        // Each row is comma-separated. Field 0 is the key, field 1 is ignored, and
                        // the rest are the values. For example, "GBP,x,1.2,1.5" gives key GBP and
                        // [1.2, 1.5]. A row with only one field makes the array size -1, which
                        // throws.
                        double[] FS_Arr = new double[tmp_arr.Length - 2];
                        for (int i = 2; i < tmp_arr.Length; i++)
                            try
                            {
                                FS_Arr[i - 2] = Convert.ToDouble(tmp_arr[i]); 
                            }
                            catch {
                                // In gov rows, a value that cannot be parsed becomes NaN and the
                                // row is still kept.
                                FS_Arr[i - 2] = double.NaN;
                            
                            }
                        // In gov rows, "EUR" is stored as "EU". Corp rows keep their key as
                        // received.
                        res_dic.Add(tmp_arr[0] == "EUR" ? "EU" : tmp_arr[0], FS_Arr);
                    }
                }
                // The corp request runs only after every gov row has parsed.
                string result_corp = await Utilities.GetRequest(GlobalConfig.RatesDataURL + PhpPageName + ".php?date=" + ValDate + "&type=corp");
                if (result_corp == "No Record Found" || result_corp == "Invalid Request")
                {
                    MessageBox2.Show("Error: " + result_corp + " for Corp fundamental spreads", "");
                    return null;
                }
                foreach (var a in result_corp.Split("<br/>"))
                {
                    if (a != "" && !a.ContainsIC("n/a"))
                    {
                        string[] tmp_arr = a.Replace("<br/>", "").Split(",");
                        // In corp rows there is no per-value catch. One bad number throws, and the
                        // whole call returns null rather than NaN.
                        double[] FS_Arr = new double[tmp_arr.Length - 2];
                        for (int i = 2; i < tmp_arr.Length; i++)
                            FS_Arr[i - 2] = Convert.ToDouble(tmp_arr[i]);
                        res_dic.Add(tmp_arr[0], FS_Arr);
                    }
                }
                
                return res_dic;
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
                return null;
            }
        }//end of SourceAllFSorLTASsofDay



        /// <summary>
        /// Returns a currency-pair-to-rate dictionary parsed from the FX page for ValDate. It
        /// returns null with a message on a failed connectivity check, a sentinel reply, a rate
        /// that cannot be parsed, or a duplicate pair.
        /// </summary>
        private async Task<Dictionary<string, double>> SourceAllFXRatesOfTheDay(string ValDate)
        {
           
            try
            {
                Dictionary<string, double> fx_dic = new Dictionary<string, double>();
                if (Utilities.CheckForInternetConnection(10000, GlobalConfig.RatesDataURL) == false)
                {
                    MessageBox2.Show("Internet is unavailable or connection to https://www.rates-data.example/ is down: cannot source Fundamental Spread!", "Unable to Connect");
                    return null;
                }
                string result = await Utilities.GetRequest(GlobalConfig.RatesDataURL + "fx.php?date=" + ValDate);
                if (result == "No Record Found" || result == "Invalid Request")
                {
                    MessageBox2.Show("Error: " + result + " for FX rates", "");
                    return null;
                }
                // Rows are split on "<br/>" as in the spread parser. Rows are skipped if empty or
                // if ContainsIC("N/a") is true.
                foreach (var a in result.Split("<br/>"))
                {
                    if (a != "" && !a.ContainsIC("N/a"))
                    {
                        // Fields are separated by spaces, not commas. Token 0 is the pair and
                        // token 1 is the rate. For example, "EURUSD 1.08" gives EURUSD → 1.08.
                        string[] tmp_arr = a.Replace("<br/>", "").Split(" ");
                        string fxpair = tmp_arr[0];
                        double fxrate;
                        try
                        {
                            fxrate = Convert.ToDouble(tmp_arr[1]);

                        }
                        catch(Exception) {
                            // The conversion failure is rethrown with the offending pair and
                            // value. The outer catch shows that text and returns null.
                            throw new ArgumentException("Failed to convert to double value the FX rate '" + tmp_arr[1] + "' for currency pair '" + fxpair +  "'. Please contact software admin!");
                        }
                        // A pair that appears twice makes Add throw, which is also reported and
                        // turned into null.
                        fx_dic.Add(fxpair, fxrate);

                    }
                }
                return fx_dic;
            }//end of try

            catch (Exception ex )
            {
                //display formwise error messages
                MessageBox2.Show(ex.Message, "Error");
                return null;

            }//end of catch

        }

        /// <summary>
        /// Returns currency-to-SMparameters for ValDate, each marked "Spot". It returns null with a
        /// message on a failed connectivity check, a sentinel reply, a row with fewer than seven
        /// fields, or a duplicate currency.
        /// </summary>
        private async Task<Dictionary<string, SMparameters>> SourceSMParameters(string ValDate)

        {
            try
            {
                Dictionary<string, SMparameters> smp_dic = new Dictionary<string, SMparameters>();
                if (Utilities.CheckForInternetConnection(10000, GlobalConfig.RatesDataURL) == false)
                {
                    MessageBox2.Show("Internet is unavailable or connection to https://www.rates-data.example/ is down: cannot source Fundamental Spread!", "Unable to Connect");
                    return null;
                }
                string result = await Utilities.GetRequest(GlobalConfig.RatesDataURL + "smparameters.php?date=" + ValDate);
                if (result == "No Record Found" || result == "Invalid Request")
                {
                    MessageBox2.Show("Error: " + result + " for EIOPA RFR Smith-Wilson parameters", "");
                    return null;
                }
                // "Euro" is renamed before parsing, so the dictionary keys match the "European
                // Union" naming used in the curve text from SourceCurvesStr.
                result = result.Replace("Euro", "European Union");
                foreach (var a in result.Split("<br/>"))
                {
                    if (a != "")
                    {
                        // The comma fields, in order, are: currency, UFR, CP, LLP, Alpha,
                        // ZeroForward, MaturityAdj.
                        string[] tmp_arr = a.Replace("<br/>", "").Split(",");
                        string currency = tmp_arr[0];
                        // TryParse leaves 0 when a field does not parse, so a bad field does not
                        // reject the row. It quietly becomes 0, and a 0 LLP is then passed to
                        // TakeFirstNPoints in DownloadData.
                        double.TryParse(tmp_arr[1], out double UFR);
                        int.TryParse(tmp_arr[2], out int CP);
                        int.TryParse(tmp_arr[3], out int LLP);
                        double.TryParse(tmp_arr[4], out double Alpha);
                        double.TryParse(tmp_arr[5], out double ZeroForward);
                        double.TryParse(tmp_arr[6], out double MaturityAdj);
                        SMparameters smp = new SMparameters(currency, UFR, CP, LLP, Alpha, ZeroForward, MaturityAdj, "Spot");

                        smp_dic.Add(currency, smp);
                    }
                }
                return smp_dic;
            }//end of try

            catch (Exception ex)
            {
                //display formwise error messages
                MessageBox2.Show(ex.Message, "Error");
                return null;

            }//end of catch
        }//end of SourceSMParameters
        /// <summary>
        /// Returns {SA, SA_PRA}, each multiplied by 100, or null on a failed connectivity check or
        /// a sentinel reply. The date is read from the dtpValDate picker rather than passed in.
        /// There is no try block, so a JSON error or a missing property faults the task and reaches
        /// the caller.
        /// </summary>
        public async Task<double[]> sourceSA()
        {
            
            if (Utilities.CheckForInternetConnection(10000, GlobalConfig.RatesDataURL) == false)
            {
                MessageBox2.Show("Internet is unavailable or connection to https://www.rates-data.example/ is down: cannot source Symmetric Adjustment!", "Unable to Connect");
                return null;
            }
            string result = await Utilities.GetRequest(GlobalConfig.RatesDataURL + "sa.php?date=" + dtpValDate.Value.ToString("yyyy-MM-dd"));
            if (result == "No Record Found" || result == "Invalid Request")
            {
                MessageBox2.Show("Error: " + result + " for Equity Symmetric Adjustment.", "");
                return null;
            }

            // The reply must be a JSON object with "final_sa" and "final_sa_PRA". If either is
            // missing, GetProperty throws KeyNotFoundException.
            JsonElement root = JsonDocument.Parse(result).RootElement;

            JsonElement value = root.GetProperty("final_sa");

            // The value goes through its text form and is scaled by 100. For example, "0.0123"
            // becomes 1.23.
            double SA = Convert.ToDouble(value.ToString()) * 100;

 
            JsonElement value2 = root.GetProperty("final_sa_PRA");

            double SA_PRA;
            // JsonElement.ToString returns empty text for a JSON null as well as for an empty
            // string. In both cases the PRA value falls back to the EIOPA one.
            if (string.IsNullOrEmpty(value2.ToString()))
                SA_PRA = SA;
            else
                SA_PRA = Convert.ToDouble(value2.ToString()) * 100;


            return new double[]{SA, SA_PRA};

        }//end of sourceSA


        #endregion

        /// <summary>
        /// Builds a one-row sample sheet with the FormPort.BLOOMBERG_INPUTSHEET_COLUMNS layout and
        /// exports it under the name "Port1". Each cell is set by column name, so every name used
        /// must exist in that column list.
        /// </summary>
        private void menuItemBBGTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                // AddColumns creates the columns from the constant. The DataRow indexers below
                // throw if a name is not among them, and the catch then shows the message.
                dt.AddColumns(FormPort.BLOOMBERG_INPUTSHEET_COLUMNS);

                DataRow dr = dt.NewRow();
                dr["Cusip"] = "6ABCDEFG";
                dr["ISIN"] = "XS1234567890";
                dr["Ticker"] = "ABCDEF";
                dr["Coupon"] = 1;
                dr["Maturity"] = "21/03/2027";
                dr["Composite Rating"] = "BBB3";
                dr["Currency"] = "EUR";
                dr["Country"] = "CH";
                dr["Sector Level 1"] = "Corporate";
                dr["Sector Level 2"] = "Industrials";
                dr["Sector Level 3"] = "Services";
                dr["Sector Level 4"] = "Support-Services";
                dr["Type"] = "SUB";
                dr["Face Value"] = "763.6";
                dr["Price"] = "78.4824";
                dr["Accrued Interest"] = "0.945206";
                dr["% Weight"] = "0.72096";
                dr["Duration to Worst"] = "3.67";
                dr["Yield to Worst"] = "5.046";
                dr["Effective Duration"] = "2.67";
                dr["OAS vs Swap"] = "159";

                dt.Rows.Add(dr);

                dt.ExportToExcel("Port1");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Exports a two-row government-bond sample in the FormPort.BASIC_INPUTSHEET_COLUMNS
        /// layout, one EUR row and one USD row. Columns that are not set stay DBNull.
        /// </summary>
        private void menuItemBasicInputGov_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable inputDT = new DataTable();
                inputDT.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                DataRow dr = inputDT.NewRow();
                dr["ID"] = "Gov001";
                dr["Issuer"] = "Germany";
                dr["Port"] = "Port1";
                dr["Cat"] = "gov";
                dr["Country"] = "DE";
                dr["Notional"] = 100;
                dr["Currency"] = "EUR";
                dr["MV_LC"] = 100;
                dr["Exp Ret LC"] = 3;
                dr["Rating"] = "AAA";
                dr["Maturity"] = "28/02/2032";
                dr["Cpn Rate"] = 2.2;
                dr["Cpn Freq"] = 2;
                inputDT.Rows.Add(dr);
                dr = null;//new input row

                dr = inputDT.NewRow();
                dr["ID"] = "Gov002";
                dr["Issuer"] = "US Treasury";
                dr["Port"] = "Port1";
                dr["Cat"] = "gov";
                dr["Country"] = "US";
                dr["Notional"] = 100;
                dr["Currency"] = "USD";
                dr["MV_LC"] = 100;
                // Only the USD row sets CurrHR. The EUR row leaves it empty.
                dr["CurrHR"] = 50;
                dr["Exp Ret LC"] = 5;
                dr["Rating"] = "AAA";
                dr["Maturity"] = "28/03/2039";
                dr["Cpn Rate"] = 4.8;
                dr["Cpn Freq"] = 2;
                inputDT.Rows.Add(dr);

                inputDT.ExportToExcel("Port1");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }


        /// <summary>
        /// Exports a two-row "regional" sample in the basic layout. Only the first row sets Info.
        /// </summary>
        private void menuItemBasicInputRegional_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable inputDT = new DataTable();
                inputDT.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                DataRow dr = inputDT.NewRow();
                dr["ID"] = "Reg001";
                dr["Issuer"] = "Lombardy Italia";
                dr["Port"] = "Port1";
                dr["Cat"] = "regional";
                // The Info text is written as it stands, including the trailing semicolon.
                dr["Info"] = "scr_exempt;";
                dr["Country"] = "IT";
                dr["Notional"] = 100;
                dr["Currency"] = "EUR";
                dr["MV_LC"] = 95;
                dr["Exp Ret LC"] = 5;
                dr["Rating"] = "BBB2";
                dr["Maturity"] = "28/02/2029";
                dr["Cpn Rate"] = 5.0;
                dr["Cpn Freq"] = 2;
                inputDT.Rows.Add(dr);
                dr = null;//new input row

                dr = inputDT.NewRow();
                dr["ID"] = "Muni001";
                dr["Issuer"] = "New York State";
                dr["Port"] = "Port1";
                dr["Cat"] = "regional";
                dr["Country"] = "US";
                dr["Notional"] = 100;
                dr["Currency"] = "USD";
                dr["MV_LC"] = 97;
                dr["CurrHR"] = 50;
                dr["Exp Ret LC"] = 4.5;
                dr["Rating"] = "AA1";
                dr["Maturity"] = "28/03/2031";
                dr["Cpn Rate"] = 4.5;
                dr["Cpn Freq"] = 2;
                inputDT.Rows.Add(dr);

                inputDT.ExportToExcel("Port1");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Exports a two-row "corp" sample in the basic layout. Only the second row sets Floating.
        /// </summary>
        private void menuItemBasicInputCorp_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable inputDT = new DataTable();
                inputDT.AddColumns(FormPort.BASIC_INPUTSHEET_COLUMNS);

                DataRow dr = inputDT.NewRow();
                dr["ID"] = "Corp001";
                dr["Issuer"] = "German Company1";
                dr["Port"] = "Port1";
                dr["Cat"] = "corp";
                dr["Country"] = "DE";
                dr["Notional"] = 100;
                dr["Currency"] = "EUR";
                dr["MV_LC"] = 101;
                dr["Exp Ret LC"] = 6;
                dr["Rating"] = "BBB3";
                dr["Maturity"] = "28/02/2027";
                dr["Cpn Rate"] = 6.0;
                dr["Cpn Freq"] = 2;
                inputDT.Rows.Add(dr);

                dr = inputDT.NewRow();
                dr["ID"] = "Corp002";
                dr["Issuer"] = "France Company2";
                dr["Port"] = "Port1";
                dr["Cat"] = "corp";
                dr["Country"] = "FR";
                dr["Notional"] = 100;
                dr["Currency"] = "EUR";
                dr["MV_LC"] = 102;
                dr["Exp Ret LC"] = 4.0;
                dr["Rating"] = "A3";
                dr["Maturity"] = "28/02/2029";
                dr["Cpn Rate"] = 4.5;
                dr["Cpn Freq"] = 2;
                // Floating is set only here. In the other rows it stays DBNull.
                dr["Floating"] = 1;
                inputDT.Rows.Add(dr);

                inputDT.ExportToExcel("Port1");
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, "Error");
            }
        }
    }//end of Form1 class
}//end of CyraRia namespace
