/*
 * Models a convertible bond as a corporate bond whose capital charges are adjusted for its
 * embedded equity option. The constructor passes the bond terms to Corp and keeps the equity
 * inputs here. calcIntRateSCR scales the inherited down-shock charge by Delta, and
 * GetFundamentalSpread and calcMA clear the spread and matching-adjustment values. calcEqSCR maps
 * the underlying's category and country to an equity class, caps the delta-weighted charge, and
 * appends its inputs to SIIllbText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static CyraRia.Countries;

namespace CyraRia
{
    public class Convertible : Corp
    {

        public double Delta { get; set; }
        public double Dirty_Price { get; set; }
        public double Bond_Floor { get; set; }
        public string UnderlyingEquityCategory { get; set; }
        public string UnderlyingEquityCountryCode { get; set; }
        public bool LongTerm { get; set; }
        public double SA { get; set; }
        public string UnderlyingEquitySIICat { get; set; }
        /// <summary>
        /// Set only by the constructor, where it defaults to true, so the down-shock scaling
        /// applies unless a caller opts out.
        /// </summary>
        private bool MuteIRDownSCR { get; set; }
        /// <summary>
        /// Maturity is passed to the base twice, followed by fixed 0 and 0d, while the equity
        /// arguments are kept only on this class.
        /// </summary>
        public Convertible(
string category,
DateTime valdate,
string id,
double expret,
string countryname,
string issuer,
string currencycode,
double mv,
string rating,
double couponRate,
int couponFreq,
double nominal,
DateTime maturity,
double[] callPrices,
DateTime[] callDates,
double[] putPrices,
DateTime[] putDates,
bool floating,
string comboID,
bool bondyldconvention,
bool isFuture,
DateTime futureDeliveryDate,
bool finbond,
double delta,
double dirtyPrice,
double bond_floor,
string underlyingEquityCategory,
string underlyingEquityCountryCode,
bool lt,
double sa,
bool muteIRdownSCR = true,
Seniority_Rank seniority = Seniority_Rank.Senior,
params double[] additional_params
) : base (
category,
valdate,
id,
expret,
countryname,
issuer,
currencycode,
mv,
rating,
couponRate,
couponFreq,
nominal,
maturity,
maturity, 0, 0d,
callPrices,
callDates,
putPrices,
putDates,
floating,
comboID,
bondyldconvention,
isFuture,
futureDeliveryDate,
finbond,
seniority,
additional_params
)
        {
            Delta = delta;
            Dirty_Price = dirtyPrice;
            Bond_Floor = bond_floor;
            UnderlyingEquityCategory = underlyingEquityCategory;
            UnderlyingEquityCountryCode= underlyingEquityCountryCode;
            LongTerm = lt;
            SA = sa;
            MuteIRDownSCR = muteIRdownSCR;
        }
        public override void calcIntRateSCR(ref Curve BaseRFR, ref Curve UpRFR, ref Curve DownRFR)
        {
            base.calcIntRateSCR(ref BaseRFR, ref UpRFR, ref DownRFR);
            // Runs after the base has computed IntDownSCR, so the Delta factor is applied to the
            // finished charge: 0.04 with Delta 0.5 becomes 0.02.
            if (MuteIRDownSCR)
            {
                IntDownSCR *= Delta;
            }
        }
        public override void GetFundamentalSpread(in Dictionary<string, double[]> fsDic, in Dictionary<string, double[]> ltasDic, bool PRAData)
        {
            // No fundamental spread is derived for convertibles; both dictionaries and PRAData are
            // ignored.
            FS = null;
        }

        public override void calcMA()
        {
            MA = 0;
            DurXMA = 0;
        }

        public override void calcEqSCR()
        {
            // The non-short-circuit | evaluates both lookups; membership in either list is enough.
            bool inEEAorOECD = EEA_country_codes.Contains(UnderlyingEquityCountryCode) | OECD_country_codes.Contains(UnderlyingEquityCountryCode);
            double eq_scr;
            // Caps the equity charge at the option's share of the price: a floor of 80 against a
            // price of 100 gives 0.2. A floor at or above the price gives 0.
            double limit = Math.Max(0, 1 - Bond_Floor / Dirty_Price);

            // A missing category is handled like listed stock, with the country deciding between
            // eq1 and eq2.
            if (string.IsNullOrEmpty(UnderlyingEquityCategory) || UnderlyingEquityCategory == "Listed Common Stock"
               || UnderlyingEquityCategory == "Listed Preferred Stock")
            {
                if (inEEAorOECD)
                {
                    UnderlyingEquitySIICat = "eq1";
                    eq_scr = SIIEquitySCR.eq1(SA, LongTerm);
                    // The delta-weighted charge is capped. For example, 0.39 × 0.6 = 0.234, which
                    // is then limited to 0.2.
                    EqType1SCR = Math.Min(limit, eq_scr * Delta);
                }
                else
                {
                    UnderlyingEquitySIICat = "eq2";
                    eq_scr = SIIEquitySCR.eq2(SA, LongTerm);
                    EqType2SCR = Math.Min(limit, eq_scr * Delta);
                }
            }
            else if (UnderlyingEquityCategory == "Infrastructure Equity")
            {
                UnderlyingEquitySIICat = "qieq";
                eq_scr = SIIEquitySCR.qieq(SA, LongTerm);
                EqInfraSCR = Math.Min(limit, eq_scr * Delta);
            }
            else if (UnderlyingEquityCategory == "Infrastructure Corporate Equity")
            {
                UnderlyingEquitySIICat = "qiceq";
                eq_scr = SIIEquitySCR.qiceq(SA, LongTerm);
                EqInfraCorpSCR = Math.Min(limit, eq_scr * Delta);
            }
            else if (UnderlyingEquityCategory == "Unleveraged, Close-ended AIF" || UnderlyingEquityCategory == "High quality EEA PE Portfolio"
                || UnderlyingEquityCategory == "EU Social Entrepreneurship Fund" || UnderlyingEquityCategory == "EU Venture Capital Fund"
                || UnderlyingEquityCategory == "European long-term investment fund")
            {
                // These fund categories take eq1 whatever the underlying's country.
                UnderlyingEquitySIICat = "eq1";
                eq_scr = SIIEquitySCR.eq1(SA, LongTerm);
                EqType1SCR = Math.Min(limit, eq_scr * Delta);
            }
            else //Other categories
            {
                // Any unrecognised category falls back to eq2.
                UnderlyingEquitySIICat = "eq2";
                eq_scr = SIIEquitySCR.eq2(SA, LongTerm);
                EqType2SCR = Math.Min(limit, eq_scr * Delta);
            }
            // Each call sets only one of the four equity charge fields and adds another segment to
            // SIIllbText. LT is written as "LT" or left empty.
            SIIllbText += $"&underlyingequitysiicat={UnderlyingEquitySIICat}&sa={SA.ToString("0.0000")}&LT={(LongTerm?"LT" : "")}&equitySCR={eq_scr.ToString("0.0000")}";
        }
    }

}
