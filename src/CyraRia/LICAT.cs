/*
 * Computes LICAT capital stress factors for individual assets and writes each factor, plus a query
 * string explaining it, back onto the asset. GetSpds parses regional spreads, and GenAllCurveSets
 * uses Stress to turn a base curve set into four shocked rate scenarios. getWorldRegion must run
 * before calcIntRateRisk, because the latter looks up the asset's curves by licatWorldRegion.
 * calcEquityRisk, calcPropertyRisk and calcCreditRisk assign LICATllbText afresh, while
 * calcIntRateRisk and calcFXRisk append to it, so the appended parts survive only if they run
 * afterwards. calcTotalMktCreditLICAT sums whatever component values are on the asset when it is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExcelDataReader;
using CyraRia;
using System.Resources;

namespace CyraRia
{
    /// <summary>
    /// Stateless helpers, apart from the static Lplus and Lminus that Stress overwrites for each
    /// region it processes.
    /// </summary>
    class LICAT
    {
        /// <summary>
        /// These five names are the only regions getWorldRegion ever assigns, so they are the curve
        /// keys calcIntRateRisk can look up.
        /// </summary>
        public static string[] ValidLICATCurveNames { get; set; } = { "Canada", "United States", "United Kingdom", "Germany", "Japan" };

        /// <summary>
        /// Parses "region,value" entries separated by "&lt;br/&gt;". For example,
        /// "Canada,1.2&lt;br/&gt;Japan,0.5&lt;br/&gt;" gives {Canada: 1.2, Japan: 0.5}, and the
        /// empty piece after the trailing separator is skipped. A null or empty input returns an
        /// empty dictionary.
        /// </summary>
        public static Dictionary<string, double> GetSpds(string strLICATSpds)
        {
            Dictionary<string, double> licatSpds = new Dictionary<string, double>();
            if (!string.IsNullOrEmpty(strLICATSpds))
            {
                var parts = strLICATSpds.Split("<br/>");
                foreach (var part in parts)
                {
                    if (!string.IsNullOrEmpty(part))
                    {
                        var data = part.Replace("<br/>", "").Split(",");
                        var region = data[0].Trim();
                        licatSpds[region] = Convert.ToDouble(data[1]);
                    }
                }
            }
            return licatSpds;
        }

        /// <summary>
        /// Long-end shock in decimal, for upward scenarios. Stress sets it for each region just
        /// before reading it, so a value left over from an earlier region never reaches a curve.
        /// </summary>
        public static double Lplus { get; set; }
        /// <summary>
        /// Long-end shock in decimal, for downward scenarios, paired with Lplus.
        /// </summary>
        public static double Lminus { get; set; }

        /// <summary>
        /// Returns the unshocked base under "Base" plus four scenarios. Each scenario is built by
        /// its own Stress call that starts from baseSet.Copy, and calcIntRateRisk looks up exactly
        /// these five keys.
        /// </summary>
        public static Dictionary<string, CurveSet> GenAllCurveSets(CurveSet licatBase, Dictionary<string, double> licatSpds)
        {
            Dictionary<string, CurveSet> licatCurveSets = new Dictionary<string, CurveSet>
            {
                { "Base", licatBase },
                { "DDD", LICAT.Stress(licatBase, "DDD", licatSpds) },
                { "UND", LICAT.Stress(licatBase, "UND", licatSpds) },
                { "UUU", LICAT.Stress(licatBase, "UUU", licatSpds) },
                { "DUU", LICAT.Stress(licatBase, "DUU", licatSpds) }
            };
            return licatCurveSets;
        }

        /// <summary>
        /// Shocks every regional curve in a copy of baseSet. For each curve, the spread adjustment
        /// is removed, a rate-dependent shock is added at points 0 to 19, the regional constant is
        /// used from point 69 onward, the range in between is bridged, and the spread is added
        /// back. Each curve needs at least 70 points, and licatSpds must hold every region key in
        /// the set, or indexing throws. Any stressName other than DDD, UND or UUU takes the DUU
        /// branch.
        /// </summary>
        public static CurveSet Stress(CurveSet baseSet, string stressName, Dictionary<string, double> licatSpds)
        {
            CurveSet stressedSet = baseSet.Copy(stressName);
            foreach (KeyValuePair<string, Curve> pair in stressedSet.Curves)
            {
                string region = pair.Key;
                Curve curve = pair.Value;
                int numPts = curve.Points.Count;
                // The spread adjustment is 0.9 times the regional spread for points 0 to 19 and a
                // flat 0.8 from point 69 on. For example, with a spread of 1.0, points 0 to 19 get
                // 0.9, point 69 gets 0.8, and point 44, halfway between, gets 0.85.
                double[] spdAdjArray = new double[numPts];
                double[] tmpCurveArray;
                for (int p = 0; p < 20; p++)
                {
                    spdAdjArray[p] = 0.9 * licatSpds[region];
                }
                // Point 69 must be filled before the bridging loop below, which reads
                // spdAdjArray[69].
                for (int p = 69; p < numPts; p++)
                {
                    spdAdjArray[p] = 0.8;
                }
                for (int p = 20; p < 69; p++)
                {
                    spdAdjArray[p] = LinearInterpolation.Between2Points(spdAdjArray[19], 19, spdAdjArray[69], 69, p);
                }
                // Rates here are in percent. The shock formulas below are applied to this
                // spread-stripped rate, and the same adjustment is added back once the shock is
                // applied.
                for (int p = 0; p < numPts; p++)
                {
                    curve.Points[p].R -= spdAdjArray[p];
                }

                // Germany gets ±0.25%, Japan ±0.2%, and every other region ±0.4%.
                if (region == "Germany")
                {
                    LICAT.Lplus = 0.0025;
                    LICAT.Lminus = -0.0025;
                }
                else if (region == "Japan")
                {
                    LICAT.Lplus = 0.002;
                    LICAT.Lminus = -0.002;
                }
                else
                {
                    LICAT.Lplus = 0.004;
                    LICAT.Lminus = -0.004;
                }

                // Shock vector in percent. It is zeroed on creation, and only indices 0 to 19 and
                // 69 are set per branch before the bridging loops fill the rest.
                tmpCurveArray = new double[numPts];
                if (stressName == "DDD")
                {
                    for (int p = 0; p < 20; p++)
                    {
                        // The shock is a sqrt(r) term plus a drift, with coefficients changing
                        // linearly in maturity p+1, and the rate is floored at 0.5% inside the
                        // root. Example at p=0 with R=3: -(0.137595 × sqrt(0.03)) + 0.00482025 ≈
                        // -0.019012, which ×100 gives about -1.90 points.
                        tmpCurveArray[p] = (-(0.139468 - 0.001873 * (p + 1)) * Math.Sqrt(Math.Max(curve.Points[p].R / 100, 0.005))
                            + (0.00492658 - 0.00010633 * (p + 1))) * 100;
                    }
                    // Downward scenarios end at Lminus, so for Canada point 69 gets -0.4.
                    tmpCurveArray[69] = LICAT.Lminus * 100;
                }
                else if (stressName == "UND")
                {
                    for (int p = 0; p < 20; p++)
                    {
                        // UND uses a second coefficient set with a positive root term. It shares
                        // the long-end Lminus with DDD.
                        tmpCurveArray[p] = ((0.112699 - 0.005997 * (p + 1)) * Math.Sqrt(Math.Max(curve.Points[p].R / 100, 0.005))
                            + (0.00394084 - 0.00008336 * (p + 1))) * 100;
                    }
                    tmpCurveArray[69] = LICAT.Lminus * 100;
                }
                else if (stressName == "UUU")
                {
                    for (int p = 0; p < 20; p++)
                    {
                        // UUU uses the same coefficients as DDD with the root term positive, and
                        // ends at Lplus.
                        tmpCurveArray[p] = ((0.139468 - 0.001873 * (p + 1)) * Math.Sqrt(Math.Max(curve.Points[p].R / 100, 0.005))
                            + (0.00492658 - 0.00010633 * (p + 1))) * 100;
                    }
                    tmpCurveArray[69] = LICAT.Lplus * 100;
                }
                else
                {
                    // for DUU
                    for (int p = 0; p < 20; p++)
                    {
                        // DUU uses the UND coefficients with the root term negated, and ends at
                        // Lplus.
                        tmpCurveArray[p] = (-(0.112699 - 0.005997 * (p + 1)) * Math.Sqrt(Math.Max(curve.Points[p].R / 100, 0.005))
                            + (0.00394084 - 0.00008336 * (p + 1))) * 100;
                    }
                    tmpCurveArray[69] = LICAT.Lplus * 100;
                }
                // for point 20 - 70
                for (int p = 20; p < 69; p++)
                {
                    // Bridges the shock between point 19 and point 69 with the interpolation
                    // helper, reading the values already set at both ends.
                    tmpCurveArray[p] = LinearInterpolation.Between2Points(tmpCurveArray[19], 19, tmpCurveArray[69], 69, p);
                }
                for (int p = 70; p < numPts; p++)
                {
                    // flat for long-term instantaneous shock
                    tmpCurveArray[p] = tmpCurveArray[69];
                }
                // The shock is applied first and the spread adjustment is then restored, so the
                // spread is carried through unshocked.
                for (int p = 0; p < numPts; p++)
                {
                    curve.Points[p].R += tmpCurveArray[p];
                    curve.Points[p].R += spdAdjArray[p];
                    var dt = curve.Points[p].T;
                    var r = curve.Points[p].R;
                    // Each point is replaced by a new CurvePoint built from its term and the
                    // updated rate, rather than the existing point being left in place.
                    curve.Points[p] = new CurvePoint(dt, r);
                }
            }
            stressedSet.UpdateDownloadedStr(1.0);
            return stressedSet;
        }



        /// <summary>
        /// Sets the asset's region name and numeric code: Canada 1, United States 2, United Kingdom
        /// 3, Germany 4, Japan 5. Any other country, including null, falls to United States with
        /// code 2, so every asset gets one of the five curve regions.
        /// </summary>
        public static void getWorldRegion(Asset a0)
        {
            if (a0.Country == "Canada")
            {
                a0.licatWorldRegion = "Canada";
                a0.licatWorldRegionCode = 1;
            }
            else if (a0.Country == "United Kingdom")
            {
                a0.licatWorldRegion = "United Kingdom";
                a0.licatWorldRegionCode = 3;
            }
            else if (a0.Country == "Germany")
            {
                a0.licatWorldRegion = "Germany";
                a0.licatWorldRegionCode = 4;
            }
            else if (a0.Country == "Japan")
            {
                a0.licatWorldRegion = "Japan";
                a0.licatWorldRegionCode = 5;
            }
            else if (a0.Country == "United States")
            {
                a0.licatWorldRegion = "United States";
                a0.licatWorldRegionCode = 2;
            }
            else
            {
                a0.licatWorldRegion = "United States";
                a0.licatWorldRegionCode = 2;
            }
        }

        /// <summary>
        /// Measures the fractional value loss of the asset under each of the four rate scenarios,
        /// taking the region's curves from licatCurveSets. It then stores the largest loss, floored
        /// at zero, as IntRateRiskLICAT. Fixed income other than CDS is repriced, equity other than
        /// options uses a synthetic cashflow stream, CDS only receives curves, and any other asset
        /// type leaves every field untouched.
        /// </summary>
        public static void calcIntRateRisk(Asset a0, Dictionary<string, CurveSet> licatCurveSets)
        {
            // Cleared only for unhandled asset types, and that skips both the summary and the text
            // update below.
            bool handled = true;

            Curve licatBase = licatCurveSets["Base"].Curves[a0.licatWorldRegion];
            Curve ddd = licatCurveSets["DDD"].Curves[a0.licatWorldRegion];
            Curve und = licatCurveSets["UND"].Curves[a0.licatWorldRegion];
            Curve uuu = licatCurveSets["UUU"].Curves[a0.licatWorldRegion];
            Curve duu = licatCurveSets["DUU"].Curves[a0.licatWorldRegion];

            if (a0 is FI fi && a0 is not CDS) // Exclude CDS since the PV of CDS is very low
            {
                // The same spread over the risk-free rate is used in all five pricings, so only
                // the curve changes between scenarios.
                double spdOverRFR = fi.SpreadOverRFR;

                fi.LicatBase = licatBase;
                // Cashflows are regenerated for each curve. The base pass passes 0 as the last
                // argument and each stressed pass passes 1.
                fi.generateCurveBasedCFs(fi.ValuationDate, fi.LicatBase, 0.0, 0);
                // fi.CFs is overwritten on every regeneration, so it is copied into its own
                // Cashflows right away for each scenario.
                fi.CFsLicatBase = new Cashflows(fi.CFs);
                if (fi.dtCallPutDatePVs != null)
                {
                    fi.dtCallPutDatePVsLicatBase = fi.dtCallPutDatePVs.Copy();
                }
                fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.LicatBase, spdOverRFR);
                // fi.PV is reread after each pricing call, so each capture must follow its own
                // call before the next scenario overwrites it.
                double basePV = fi.PV;

                fi.LicatDDD = ddd;
                fi.generateCurveBasedCFs(fi.ValuationDate, fi.LicatDDD, 0.0, 1);
                fi.CFsLicatDDD = new Cashflows(fi.CFs);
                if (fi.dtCallPutDatePVs != null)
                {
                    fi.dtCallPutDatePVsLicatDDD = fi.dtCallPutDatePVs.Copy();
                }
                fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.LicatDDD, spdOverRFR);
                double stressedPV = fi.PV;
                if (basePV != 0)
                {
                    // Stress is the fractional loss. For example, a base of 100 and stressed 95
                    // give 0.05, while a gain gives a negative value. With a zero base PV, none of
                    // the four stress fields are assigned, and they keep their earlier values.
                    fi.DDDStressLICAT = 1 - stressedPV / basePV;
                }

                fi.LicatUND = und;
                fi.generateCurveBasedCFs(fi.ValuationDate, fi.LicatUND, 0.0, 1);
                fi.CFsLicatUND = new Cashflows(fi.CFs);
                if (fi.dtCallPutDatePVs != null)
                {
                    fi.dtCallPutDatePVsLicatUND = fi.dtCallPutDatePVs.Copy();
                }
                fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.LicatUND, spdOverRFR);
                stressedPV = fi.PV;
                if (basePV != 0)
                {
                    fi.UNDStressLICAT = 1 - stressedPV / basePV;
                }

                fi.LicatUUU = uuu;
                fi.generateCurveBasedCFs(fi.ValuationDate, fi.LicatUUU, 0.0, 1);
                fi.CFsLicatUUU = new Cashflows(fi.CFs);
                if (fi.dtCallPutDatePVs != null)
                {
                    fi.dtCallPutDatePVsLicatUUU = fi.dtCallPutDatePVs.Copy();
                }
                fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.LicatUUU, spdOverRFR);
                stressedPV = fi.PV;
                if (basePV != 0)
                {
                    fi.UUUStressLICAT = 1 - stressedPV / basePV;
                }

                fi.LicatDUU = duu;
                fi.generateCurveBasedCFs(fi.ValuationDate, fi.LicatDUU, 0.0, 1);
                fi.CFsLicatDUU = new Cashflows(fi.CFs);
                if (fi.dtCallPutDatePVs != null)
                {
                    fi.dtCallPutDatePVsLicatDUU = fi.dtCallPutDatePVs.Copy();
                }
                fi.calcCurveBasedPV_SpdDur(fi.ValuationDate, fi.LicatDUU, spdOverRFR);
                stressedPV = fi.PV;
                if (basePV != 0)
                {
                    fi.DUUStressLICAT = 1 - stressedPV / basePV;
                }
            }
            else if (a0 is CDS)
            {
                // CDS are not repriced. All five cashflow slots share the same CFsSIICurveBase
                // reference, and the stress fields keep whatever values they already hold when the
                // maximum is taken below.
                a0.CFsLicatBase = a0.CFsLicatDDD = a0.CFsLicatUND = a0.CFsLicatUUU = a0.CFsLicatDUU = a0.CFsSIICurveBase;
                a0.LicatBase = licatBase;
                a0.LicatDDD = ddd;
                a0.LicatUND = und;
                a0.LicatUUU = uuu;
                a0.LicatDUU = duu;
            }
            else if ((a0 is EQUITY) && (a0 is not EQUITY_OPTION))
            {
                // Needs curves with at least 100 points. Each loop step is one year, compounded
                // annually at the curve rate for that year.
                int npts = 100;
                double modDuration = a0.MV_LC * 0.33;
                double basePV = 0;
                double ddd_PV = 0;
                double und_PV = 0;
                double uuu_PV = 0;
                double duu_PV = 0;
                for (int f1 = 0; f1 != npts; f1++)
                {
                    // Assume the modified duration is consistent over the time period...
                    double appliedDF = 1 / Extensions.Pow((1.0 + licatBase.Points[f1].R / 100.0), (f1 + 1));
                    // Dividing by the base discount factor makes each discounted base contribution
                    // equal to modDuration × 0.041 × 0.89^t. So basePV comes to about 0.332 ×
                    // modDuration, which is about 11% of MV_LC, whatever the curve. The stressed
                    // PVs discount these same cashflows on the shocked curves.
                    double cf = modDuration * 4.1 * Extensions.Pow((1 - 0.11), (f1 + 1)) / appliedDF / 100;
                    basePV += cf * appliedDF;
                    double appliedDF_DDD = 1 / Extensions.Pow((1.0 + ddd.Points[f1].R / 100.0), (f1 + 1));
                    ddd_PV += cf * appliedDF_DDD;
                    double appliedDF_UND = 1 / Extensions.Pow((1.0 + und.Points[f1].R / 100.0), (f1 + 1));
                    und_PV += cf * appliedDF_UND;
                    double appliedDF_UUU = 1 / Extensions.Pow((1.0 + uuu.Points[f1].R / 100.0), (f1 + 1));
                    uuu_PV += cf * appliedDF_UUU;
                    double appliedDF_DUU = 1 / Extensions.Pow((1.0 + duu.Points[f1].R / 100.0), (f1 + 1));
                    duu_PV += cf * appliedDF_DUU;
                }
                // A zero MV_LC makes basePV zero, and the four stress fields are then left
                // unassigned.
                if (basePV != 0)
                {
                    a0.DDDStressLICAT = 1 - ddd_PV / basePV;
                    a0.UNDStressLICAT = 1 - und_PV / basePV;
                    a0.UUUStressLICAT = 1 - uuu_PV / basePV;
                    a0.DUUStressLICAT = 1 - duu_PV / basePV;
                }
            }
            else
            {
                handled = false;
            }

            if (handled)
            {
                // The trailing 0.0 floors the result, so a gain in every scenario gives zero
                // rather than a negative risk.
                double max_rate_stress = new[] { a0.DDDStressLICAT, a0.UNDStressLICAT, a0.UUUStressLICAT, a0.DUUStressLICAT, 0.0 }.Max();
                a0.IntRateRiskLICAT = max_rate_stress;
                a0.LICATllbText += "&ddd=" + a0.DDDStressLICAT.ToString("0.0000") +
                    "&und=" + a0.UNDStressLICAT.ToString("0.0000") +
                    "&uuu=" + a0.UUUStressLICAT.ToString("0.0000") +
                    "&duu=" + a0.DUUStressLICAT.ToString("0.0000") +
                    "&bondmarketrisk=" + a0.IntRateRiskLICAT.ToString("0.0000");

                // For bond options, the bond price B is cut by the rate stress and the option is
                // repriced. For example, B=100 with stress 0.05 gives 95, and an option price
                // falling from 4 to 3 gives 0.25 for a long holding. The sign flips when MV_LC is
                // zero or negative. This result replaces IntRateRiskLICAT.
                if (a0 is BOND_OPTION)
                {
                    BOND_OPTION abo = (a0 as BOND_OPTION)!;
                    double origInt = abo.IntRateRiskLICAT;
                    // The Moved_B_SpdWidening fields are also written by calcCreditRisk for bond
                    // options, so they hold whichever of the two calls ran last.
                    abo.Moved_B_SpdWidening = (1.0 - origInt) * abo.B;
                    abo.Moved_Option_Price_SpdWidening = abo.CalcBondOptionPriceFromMovedBondPrice(abo.Moved_B_SpdWidening);
                    double percentDiff = (abo.Option_Price - abo.Moved_Option_Price_SpdWidening) / abo.Option_Price * (abo.MV_LC > 0 ? 1 : -1);
                    abo.LossAmount_SpdWidening = percentDiff * Math.Abs(abo.MV_LC);
                    abo.IntRateRiskLICAT = percentDiff;
                    abo.YldonLICAT = 0.0;   // e.g. Don't divide by 0 in calling function for Yield on after stress calculation.
                    abo.LICATllbText +=
                        "&intscroriginal=" + origInt.ToString("0.0000") +
                        "&option_category=" + abo.Option_Category +
                        "&underlying_price=" + abo.B.ToString("0.0000") +
                        "&option_price=" + abo.Option_Price.ToString("0.0000") +
                        "&option_mv=" + abo.MV_LC.ToString("0.0000") +
                        "&moved_underlying_price_int=" + abo.Moved_B_SpdWidening.ToString("0.0000") +
                        "&moved_option_price_int=" + abo.Moved_Option_Price_SpdWidening.ToString("0.0000") +
                        "&loss_amount_int=" + abo.LossAmount_SpdWidening.ToString("0.0000") +
                        "&option_scr_int=" + abo.IntRateRiskLICAT.ToString("0.0000") +
                        "&new_yldonscr=" + abo.YldonLICAT.ToString("0.0000");
                }
            }
        }

        /// <summary>
        /// Picks a flat equity shock by category, rating and developed-market membership, using
        /// Countries.BMA_DM_country_names. For equity options, it replaces that shock with the
        /// worst loss over a price and volatility grid. Non-EQUITY assets are ignored. LICATllbText
        /// is reset here.
        /// </summary>
        public static void calcEquityRisk(Asset a)
        {
            if (a is EQUITY)
            {
                EQUITY ae = (a as EQUITY)!;

                ae.LICATCat = "equity";
                ae.LICATllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=licat&cat=" + ae.LICATCat;

                double equityStress;

                // Preferred stock is bucketed by rating index: up to 4 gives 3%, up to 7 gives 5%,
                // up to 10 gives 10% and up to 13 gives 20%. Worse ratings get the listed equity
                // rate, 35% for developed markets and 45% otherwise.
                if (ae.Category == "Listed Preferred Stock")
                {
                    string preferredRating = ae.Preferred_Stock_Rating;
                    double ratingIdx = Ratings.Rat2Idx(preferredRating);

                    if (ratingIdx <= 4)
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=preferred&rating=" + preferredRating;
                        equityStress = 0.03;
                    }
                    else if (ratingIdx <= 7)
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=preferred&rating=" + preferredRating;
                        equityStress = 0.05;
                    }
                    else if (ratingIdx <= 10)
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=preferred&rating=" + preferredRating;
                        equityStress = 0.1;
                    }
                    else if (ratingIdx <= 13)
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=preferred&rating=" + preferredRating;
                        equityStress = 0.2;
                    } else if (ae.Category == "Listed Preferred Stock")
                    {
                        if (Countries.BMA_DM_country_names.Contains(ae.Country))
                        {
                            equityStress = 0.35;
                            ae.LICATllbText = ae.LICATllbText + "&type=dm_listed_preferred&rating=" + preferredRating;
                        } else
                        {
                            equityStress = 0.45;
                            ae.LICATllbText = ae.LICATllbText + "&type=em_listed_preferred&rating=" + preferredRating;
                        }
                    }
                    else // Unlisted preferred
                    {
                        if (Countries.BMA_DM_country_names.Contains(ae.Country))
                        {
                            equityStress = 0.40;
                            ae.LICATllbText = ae.LICATllbText + "&type=dm_unlisted_preferred&rating=" + preferredRating;
                        }
                        else
                        {
                            equityStress = 0.50;
                            ae.LICATllbText = ae.LICATllbText + "&type=em_unlisted_preferred&rating=" + preferredRating;
                        }
                    }
                }
                else if (ae.Category == "Listed Common Stock")
                {
                    if (Countries.BMA_DM_country_names.Contains(ae.Country))
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=dm_listed";
                        equityStress = 0.35;
                    }
                    else
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=em_listed";
                        equityStress = 0.45;
                    }
                }
                else
                {
                    // Any other category is treated as unlisted: 40% in developed markets and 50%
                    // elsewhere.
                    if (Countries.BMA_DM_country_names.Contains(ae.Country))
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=dm_unlisted";
                        equityStress = 0.40;
                    }
                    else
                    {
                        ae.LICATllbText = ae.LICATllbText + "&type=em_unlisted";
                        equityStress = 0.50;
                    }
                }

                a.EquityRiskLICAT = equityStress;
                ae.LICATllbText = ae.LICATllbText + "&expret=" + ae.ExpRet.ToString("0.0000") + "&stress=" + ae.EquityRiskLICAT.ToString("0.0000");

                if (a is EQUITY_OPTION)
                {
                    EQUITY_OPTION aeo = (a as EQUITY_OPTION)!;
                    double origStress = aeo.EquityRiskLICAT;
                    // The 7 underlying moves, from −stress to +stress in thirds, are crossed with
                    // 3 volatility moves of −25%, 0 and +25%, giving 21 repricings.
                    double[] s1 = { -origStress, -origStress * 0.67, -origStress * 0.33, 0.0, origStress * 0.33, origStress * 0.67, origStress };
                    double[] s2 = { -0.25, 0.00, 0.25 };        // Implied vols
                    int a1 = 0;
                    int a2 = 0;
                    double percentDiff = 0.0;
                    double percentDiffMax = 0.0;
                    List<double> underlyingPriceList = new List<double>();
                    List<double> volatilityList = new List<double>();
                    List<double> movedOptionPriceList = new List<double>();
                    List<double> stressList = new List<double>();
                    string optionTable = "<div class=\"table-responsive\"><table class='table'>" +
                        "<tr><th>UnderlyingPrice</th><th>OptionVolatility</th><th>OptionPrice</th><th>Stress (Positive means stress)</th></tr>";
                    for (int sg1 = 0; sg1 < s1.Length; sg1++)
                    {
                        for (int sg2 = 0; sg2 < s2.Length; sg2++)
                        {
                            aeo.Moved_S = (1.0 + s1[sg1]) * aeo.S;
                            aeo.newSigma = aeo.Sigma * (1.0 + s2[sg2]);
                            underlyingPriceList.Add(aeo.Moved_S);
                            volatilityList.Add(aeo.newSigma);
                            aeo.Moved_Option_Price = aeo.CalcEquityOptionPriceFromMovedUnderlyingPriceAndVol(aeo.Moved_S, aeo.newSigma);
                            percentDiff = (aeo.Option_Price - aeo.Moved_Option_Price) / aeo.Option_Price * (aeo.MV_LC > 0 ? 1 : -1);
                            movedOptionPriceList.Add(aeo.Moved_Option_Price);
                            stressList.Add(percentDiff);
                            optionTable += "<tr>";
                            optionTable += "<td>" + aeo.Moved_S.ToString("0.00") + "</td>";
                            optionTable += "<td>" + aeo.newSigma.ToString("0.00") + "</td>";
                            optionTable += "<td>" + aeo.Moved_Option_Price.ToString("0.00") + "</td>";
                            optionTable += "<td>" + (percentDiff * 100.0).ToString("0.00") + "%</td>";
                            optionTable += "</tr>";
                            // The first grid point seeds the maximum, so even if every scenario
                            // gains, the least favourable one is chosen instead of the zero start
                            // value.
                            if (((sg1 == 0) && (sg2 == 0)) || ((percentDiff) > percentDiffMax))
                            {
                                percentDiffMax = percentDiff;
                                a1 = sg1; a2 = sg2;
                            }
                        }
                    }
                    optionTable += "</table></div>";
                    // Reprices at the chosen grid point so that the Moved_* fields and LossAmount
                    // reflect the worst scenario rather than the last one tried.
                    aeo.Moved_S = (1.0 + s1[a1]) * aeo.S;
                    aeo.newSigma = aeo.Sigma * (1.0 + s2[a2]);
                    aeo.Moved_Option_Price = aeo.CalcEquityOptionPriceFromMovedUnderlyingPriceAndVol(aeo.Moved_S, aeo.newSigma);
                    percentDiff = (aeo.Option_Price - aeo.Moved_Option_Price) / aeo.Option_Price * (aeo.MV_LC > 0 ? 1 : -1);
                    aeo.LossAmount = percentDiff * Math.Abs(aeo.MV_LC);
                    aeo.EquityRiskLICAT = percentDiff;
                    aeo.LICATllbText +=
                        "&subtype=option" +
                        "&option_category=" + aeo.Option_Category +
                        "&underlying_price=" + aeo.S.ToString("0.0000") +
                        "&moved_underlying_price=" + aeo.Moved_S.ToString("0.0000") +
                        "&sigma=" + aeo.Sigma.ToString("0.0000") +
                        "&new_sigma=" + aeo.newSigma.ToString("0.0000") +
                        "&option_price=" + aeo.Option_Price.ToString("0.0000") +
                        "&option_mv=" + aeo.MV_LC.ToString("0.0000") +
                        "&moved_option_price=" + aeo.Moved_Option_Price.ToString("0.0000") +
                        "&loss_amount=" + aeo.LossAmount.ToString("0.0000") +
                        "&option_table=" + optionTable +
                        "&option_stress=" + aeo.EquityRiskLICAT.ToString("0.0000");
                }

                // Note this adds it for both EQUITY and EQUITY_OPTION
                ae.YldonLICAT = ae.ExpRet / (ae.EquityRiskLICAT * 100);
                // Yield on stress is ExpRet over the stress in percent. For example, ExpRet 7 with
                // stress 0.35 gives 0.2. A zero stress gives an infinite or NaN double rather than
                // an exception.
                ae.LICATllbText = ae.LICATllbText + "&YldonLICAT=" + ae.YldonLICAT.ToString("0.0000");
            }
        }

        /// <summary>
        /// Every PROPERTY gets a flat 30% shock, so YldonLICAT is ExpRet/30; for example, an ExpRet
        /// of 6 gives 0.2. LICATllbText is reset, and other asset types are left untouched.
        /// </summary>
        public static void calcPropertyRisk(Asset a)
        {
            if (a is PROPERTY)
            {
                a.LICATCat = "property";
                double propStress = 0.30;

                a.PropertyRiskLICAT = propStress;

                a.YldonLICAT = a.ExpRet / (a.PropertyRiskLICAT * 100);
                a.LICATllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=licat&cat=" + a.LICATCat +
                    "&stress=" + a.PropertyRiskLICAT.ToString("0.0000") +
                    "&expret=" + a.ExpRet.ToString("0.0000") +
                    "&YldonLICAT=" + a.YldonLICAT.ToString("0.0000");
            }
        }

        /// <summary>
        /// Records the portfolio currency and hedge ratio. An asset in the base currency gets zero
        /// FX risk and returns without changing the text or UnhedgedFXRiskLICAT.
        /// </summary>
        public static void calcFXRisk(Asset a, string baseCurr, double hr)
        {
            a.PortfolioCurrency = baseCurr;
            a.FXHR = hr;
            if (baseCurr == a.Currency)
            {
                a.FXRiskLICAT = 0.0;
                return; // No FX risk
            }
            else
            {
                a.FXRiskLICAT = 0.30 * (1.0 - hr);
                a.UnhedgedFXRiskLICAT = baseCurr == a.Currency ? 0.0 : 0.30;
                // Only the unhedged share is stressed at 30%. For example, a hedge ratio of 0.5
                // gives 0.15, and a ratio of 1 gives zero.
                a.FXRiskLICAT = a.UnhedgedFXRiskLICAT * (1.0 - hr);
                a.LICATllbText += "&country=" + a.CountryCode + "&currency=" + a.Currency +
                    "&basecurrency=" + a.PortfolioCurrency + "&hedgeratio=" + hr.ToString("0.0000") +
                    "&unhedgedfxrisklicat=" + a.UnhedgedFXRiskLICAT.ToString("0.0000") + "&fxrisklicat=" + a.FXRiskLICAT.ToString("0.0000");
            }
        }

        /******************
         * CREDIT RISKS
         ******************/

        public static double CreditRisk_Bonds(double radIdx, double wal)
        {
            // The tables are in percent by weighted average life in years, looked up by
            // interpolation across these WAL points and then divided by 100. For example, a rating
            // index of 6 at WAL 7.5 falls halfway between 2 and 3, giving 0.025.
            double[] walPoints = { 1, 2, 3, 4, 5, 10 };
            double result;
            // Only an index of exactly 1 uses the top row. Indices below 1 fall to the next row.
            if (radIdx == 1)
            {
                double[] RatingValEis1 = { 0.25, 0.25, 0.5, 0.5, 1, 1.25 };
                result = LinearInterpolation.ManyPoints(RatingValEis1, walPoints, wal);
            }
            else if (radIdx <= 4)
            {
                double[] RatingValEis4 = { 0.25, 0.5, 0.75, 1, 1.25, 1.75 };
                result = LinearInterpolation.ManyPoints(RatingValEis4, walPoints, wal);
            }
            else if (radIdx <= 7)
            {
                double[] RatingValEis7 = { 0.75, 1, 1.5, 1.75, 2, 3 };
                result = LinearInterpolation.ManyPoints(RatingValEis7, walPoints, wal);
            }
            else if (radIdx <= 10)
            {
                double[] RatingValEis10 = { 1.5, 2.75, 3.25, 3.75, 4, 4.75 };
                result = LinearInterpolation.ManyPoints(RatingValEis10, walPoints, wal);
            }
            else if (radIdx == 10.5)
            {
                result = 6;
            }
            else if (radIdx <= 13)
            {
                double[] RatingValEis13 = { 3.75, 6, 7.25, 7.75, 8, 8 };
                result = LinearInterpolation.ManyPoints(RatingValEis13, walPoints, wal);
            }
            else if (radIdx <= 16)
            {
                double[] RatingValEis16 = { 7.5, 10, 10.5, 10.5, 10.5, 10.5 };
                result = LinearInterpolation.ManyPoints(RatingValEis16, walPoints, wal);
            }
            else
            {
                double[] RatingValEis19 = { 15.5, 18, 18, 18, 18, 18 };
                result = LinearInterpolation.ManyPoints(RatingValEis19, walPoints, wal);
            }
            return result / 100;
        }

        /// <summary>
        /// Flat rates for short-dated holdings by rating index: up to 7 gives 0.3%, up to 9 gives
        /// 0.6%, up to 10 gives 2.5%, and above that 10%. The result is returned as a decimal.
        /// </summary>
        public static double CreditRisk_ShortTermInvestments(double radIdx)
        {
            double result;
            if (radIdx <= 7)
            {
                result = 0.3;
            }
            else if (radIdx <= 9)
            {
                result = 0.6;
            }
            else if (radIdx <= 10)
            {
                result = 2.5;
            }
            else
            {
                result = 10.0;
            }

            return result / 100;
        }

        /// <summary>
        /// Assigns the credit stress by asset type: cash, mortgages, securitisations, and other
        /// fixed income including CDS and bond options. It resets LICATllbText for each of these,
        /// and any other type is left untouched.
        /// </summary>
        public static void calcCreditRisk(Asset a)
        {
            if (a is CASH) 
            {
                a.LICATCat = "cash";
                a.CreditRiskLICAT = 0.003;   // 0.3% for cash
                a.YldonLICAT = a.ExpRet / (a.CreditRiskLICAT * 100);
                a.LICATllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=licat&cat=" + a.LICATCat +
                    "&stress=" + a.CreditRiskLICAT.ToString("0.0000") +
                    "&expret=" + a.ExpRet.ToString("0.0000") +
                    "&YldonLICAT=" + a.YldonLICAT.ToString("0.0000");
            }
            else if (a is Mortgage)    // Section 5.3.2
            {
                a.LICATCat = "mortgage";
                Mortgage m = (a as Mortgage)!;
                // Mortgage categories are 1-based, matching Category_Names[Category - 1]. Category
                // 1 gets a zero stress, so its YldonLICAT is an infinite or NaN double.
                if (m.Category == 1)
                {
                    m.CreditRiskLICAT = 0.0;
                }
                else if (m.Category == 2)
                {
                    if (m.LTV < 0.8)
                    {
                        m.CreditRiskLICAT = 0.02;
                    } else
                    {
                        m.CreditRiskLICAT = 0.06;
                    }
                }
                else if (m.Category == 3)
                {
                    m.CreditRiskLICAT = 0.06;
                }
                else if (m.Category == 5)
                {
                    m.CreditRiskLICAT = 0.1;
                }
                else if ((m.Category == 4) || (m.Category == 6) || (m.Category == 7))
                {
                    m.CreditRiskLICAT = 0.18;
                } else
                {
                    // A category outside 1 to 7 throws before any yield or text is set.
                    throw new ArgumentOutOfRangeException("Unrecognised mortgage category '" + m.Category.ToString() + "' found in asset 'a2'!");
                }
                m.YldonLICAT = m.ExpRet / (m.CreditRiskLICAT * 100);
                a.LICATllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=licat&cat=" + a.LICATCat +
                    "&subcat=" + m.Category.ToString() + "&subcatname=" + Mortgage.Category_Names[m.Category - 1] + "&ltv=" + m.LTV.ToString("0.0000") +
                    "&stress=" + m.CreditRiskLICAT.ToString("0.0000") +
                    "&expret=" + m.ExpRet.ToString("0.0000") +
                    "&YldonLICAT=" + m.YldonLICAT.ToString("0.0000");
            }
            else if (a is SEC)        // Section 5.3.2 specifies FI
            {
                SEC s = (a as SEC)!;
                double preMultiplierStress;
                double preCapStress;

                // Categories 1 and 2 are tested before WAL, so they keep their fixed rates even
                // when they are short-dated.
                if (s.Category == 1)
                {
                    a.LICATCat = "agency_rmbs";
                    preMultiplierStress = preCapStress = 0.0;
                }
                else if (s.Category == 2)
                {
                    a.LICATCat = "rmbs";
                    preMultiplierStress = preCapStress = 0.12;
                }
                else if (s.WAL < 1)
                {
                    a.LICATCat = "st_abs";
                    preMultiplierStress = preCapStress = CreditRisk_ShortTermInvestments(a.RatIdx);
                }
                else if (s.RatIdx <= 10)
                {
                    if (s.Category == 7)
                    {
                        a.LICATCat = "resec";
                        preMultiplierStress = CreditRisk_Bonds(a.RatIdx, a.WAL);
                        // Resecuritisations get twice the bond-table stress, and ABS rated worse
                        // than index 10 get three times.
                        preCapStress = preMultiplierStress * 2;
                    }
                    else
                    {
                        a.LICATCat = "ig_abs";
                        preCapStress = preMultiplierStress = CreditRisk_Bonds(a.RatIdx, a.WAL);
                    }
                }
                else // RatingIndex > 10
                {
                    a.LICATCat = "hy_abs";
                    preMultiplierStress = CreditRisk_Bonds(a.RatIdx, a.WAL);
                    preCapStress = preMultiplierStress * 3;
                }

                // Capped at 60%. For example, a rating index of 12 at WAL 5 gives 8% × 3 = 24%,
                // which is under the cap.
                a.CreditRiskLICAT = (preCapStress > 0.6 ? 0.6 : preCapStress);
                a.YldonLICAT = a.ExpRet / (a.CreditRiskLICAT * 100);
                a.LICATllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=licat&cat=" + a.LICATCat +
                    "&ratidx=" + a.RatIdx.ToString("0.0") + "&rating=" + a.Rating + "&wal=" + a.WAL.ToString("0.0000") +
                    "&pre_multiplier_stress=" + preMultiplierStress.ToString("0.0000") +
                    "&pre_cap_stress=" + preCapStress.ToString("0.0000") +
                    "&stress=" + a.CreditRiskLICAT.ToString("0.0000") +
                    "&expret=" + a.ExpRet.ToString("0.0000") +
                    "&YldonLICAT=" + a.YldonLICAT.ToString("0.0000");
            }
            else if (a is FI)
            {
                // Government and regional debt is exempt when Canadian or rated index 4 or better.
                if ((a is Gov || a is Regional) && (a.CountryCode == "CA" || a.RatIdx <= 4))
                {
                    a.LICATCat = "hqgov";
                    a.CreditRiskLICAT = 0;  // 0% credit risk for Canada and provinces, this is what is implemented, but doesn't align with sections 5.31 and 5.16.1.
                }
                else
                {
                    if (a.WAL < 1)
                    {
                        a.LICATCat = "st_fi";
                        a.CreditRiskLICAT = CreditRisk_ShortTermInvestments(a.RatIdx);
                    }
                    else
                    {
                        a.LICATCat = "fi";
                        a.CreditRiskLICAT = CreditRisk_Bonds(a.RatIdx, a.WAL);
                        if (a is CDS)
                        {
                            a.LICATCat = "cds";
                            if (a.MV_LC != 0.0)
                            {
                                // CDS stress is scaled by notional over market value. For example,
                                // 2% with notional 1000 and MV 50 gives 40%. A zero MV skips the
                                // scaling, and a CDS with WAL under 1 stays in the short-term
                                // branch, unscaled and in the st_fi category.
                                a.CreditRiskLICAT *= a.Notional / a.MV_LC;
                            }
                        }
                    }
                }
                // Note this adds it for both FI and CDS... copy...
                a.YldonLICAT = a.ExpRet / (a.CreditRiskLICAT * 100);
                a.LICATllbText = GlobalConfig.WebExplainURL + GlobalConfig.PhpExplainPage2 + "regime=licat&cat=" + a.LICATCat +
                    "&ratidx=" + a.RatIdx.ToString("0.0") + "&rating=" + a.Rating + "&wal=" + a.WAL.ToString("0.0000") +
                    "&stress=" + a.CreditRiskLICAT.ToString("0.0000") +
                    "&expret=" + a.ExpRet.ToString("0.0000") +
                    "&YldonLICAT=" + a.YldonLICAT.ToString("0.0000");

                // Same repricing as in calcIntRateRisk, but with the credit stress.
                // CreditRiskLICAT is replaced by the option's loss, and the text reset above is
                // extended.
                if (a is BOND_OPTION)
                {
                    BOND_OPTION abo = (a as BOND_OPTION)!;
                    double origSpd = abo.CreditRiskLICAT;
                    abo.Moved_B_SpdWidening = (1.0 - origSpd) * abo.B;
                    abo.Moved_Option_Price_SpdWidening = abo.CalcBondOptionPriceFromMovedBondPrice(abo.Moved_B_SpdWidening);
                    double percentDiff = (abo.Option_Price - abo.Moved_Option_Price_SpdWidening) / abo.Option_Price * (abo.MV_LC > 0 ? 1 : -1);
                    abo.LossAmount_SpdWidening = percentDiff * Math.Abs(abo.MV_LC);
                    abo.CreditRiskLICAT = percentDiff;
                    abo.YldonLICAT = 0.0;   // e.g. Don't divide by 0 in calling function for Yield on after stress calculation.
                    abo.LICATllbText +=
                        "&spdscroriginal=" + origSpd.ToString("0.0000") +
                        "&option_category=" + abo.Option_Category +
                        "&underlying_price=" + abo.B.ToString("0.0000") +
                        "&option_price=" + abo.Option_Price.ToString("0.0000") +
                        "&option_mv=" + abo.MV_LC.ToString("0.0000") +
                        "&moved_underlying_price_spd=" + abo.Moved_B_SpdWidening.ToString("0.0000") +
                        "&moved_option_price_spd=" + abo.Moved_Option_Price_SpdWidening.ToString("0.0000") +
                        "&loss_amount_spd=" + abo.LossAmount_SpdWidening.ToString("0.0000") +
                        "&option_scr_spd=" + abo.CreditRiskLICAT.ToString("0.0000") +
                        "&new_yldonscr=" + abo.YldonLICAT.ToString("0.0000");
                }

                if (a is CDS)
                {
                    a.LICATllbText = a.LICATllbText +
                        "&notional=" + a.Notional.ToString("0.0000") +
                        "&mv=" + a.MV_LC.ToString("0.0000");
                }

            }
        }

        // Calculates the sum of the LICAT market risk components...
        public static void calcTotalMktCreditLICAT(Asset a)
        {
            // Credit risk is included in the sum, and for options each component holds the
            // repriced option loss once the calc methods have run.
            a.MarketRiskLICAT = a.IntRateRiskLICAT + a.EquityRiskLICAT + a.PropertyRiskLICAT + a.FXRiskLICAT + a.CreditRiskLICAT;
        }
    }
}
