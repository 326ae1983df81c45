/*
 * Supplies the stress factors, lookup tables and aggregation rules for a set of capital charges,
 * and builds shocked yield-curve sets. Equity, property, mortgage and credit charges come from
 * fixed constants, threshold ladders or tables, chosen by flags, risk categories, LTV or term. FX
 * charges take a per-pair stress from FXStressMatrix and convert each exposure with rates held in
 * a caller-supplied dictionary, asking the user when a rate is missing. They are then combined
 * under a flat 0.5 correlation. EqLevelAgg, PortFXRiskAmt and Agg each combine component amounts
 * through a fixed or built correlation matrix and take the square root. GenerateAllCurveSets
 * parses a raw curve set and fits each in-scope currency with SW2.BruteForce, then refits it under
 * a spread shock and three level/slope/curvature shocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CyraRia
{
  public class ICS
  {
    /// <summary>
    /// Names of the four shocked curve sets, matching the keys that GenerateAllCurveSets fills and
    /// refreshes with UpdateDownloadedStr. The "Raw" and "RFR" entries it also returns are not in
    /// this list.
    /// </summary>
    public static string[] CurveSetNames = new string[] { "Base", "MR", "LU", "LD" };
    /// <summary>
    /// The order of this array fixes the row and column order of FXStressMatrix, because
    /// FXStressPct uses Array.IndexOf here as the matrix index. Inserting, removing or reordering a
    /// code must therefore be mirrored in every row and column of the matrix. GenerateAllCurveSets
    /// also loops over this array, so each code here needs an entry in all of its parameter
    /// dictionaries and a matching raw curve.
    /// </summary>
    public static string[] CurrenciesInScope = new string[]
                {"AUD","BRL","CAD","CHF","CLP","CNY","COP","CZK","DKK","EUR","GBP","HKD","HUF","IDR","ILS","INR","JPY","KRW","MXN","MYR","NOK","NZD","PEN","PHP","PLN","RON","RUB","SAR","SEK","SGD","THB","TRY","TWD","USD","ZAR"}; //35 currencies in scope

    /// <summary>
    /// 35 by 35 table of stress fractions, with the row chosen by FXStressPct's first currency and
    /// the column by its second, both in CurrenciesInScope order. The diagonal is zero, so a
    /// currency against itself gets no stress. Lookup order matters because some pairs differ: row
    /// CNY, column ZAR is 0.5, while row ZAR, column CNY is 0.55.
    /// </summary>
    public static double[,] FXStressMatrix = new double[,]
        {{0,0.5,0.25,0.4,0.35,0.4,0.4,0.35,0.35,0.35,0.35,0.4,0.4,0.45,0.35,0.35,0.5,0.3,0.35,0.35,0.35,0.2,0.4,0.35,0.35,0.4,0.45,0.4,0.35,0.3,0.35,0.55,0.35,0.4,0.45}, //AUD
         {0.5,0,0.5,0.65,0.5,0.55,0.55,0.6,0.6,0.6,0.55,0.55,0.6,0.6,0.55,0.55,0.7,0.5,0.5,0.5,0.55,0.55,0.55,0.55,0.55,0.5,0.6,0.55,0.55,0.5,0.55,0.7,0.55,0.55,0.65}, //BRL
         {0.25,0.5,0,0.35,0.3,0.25,0.35,0.35,0.3,0.3,0.3,0.25,0.4,0.4,0.3,0.25,0.4,0.25,0.3,0.25,0.3,0.3,0.25,0.25,0.35,0.3,0.4,0.25,0.3,0.2,0.3,0.55,0.25,0.25,0.45}, //CAD
         {0.4,0.6,0.35,0,0.45,0.3,0.45,0.25,0.2,0.2,0.3,0.35,0.35,0.5,0.35,0.35,0.35,0.4,0.45,0.35,0.25,0.4,0.35,0.35,0.35,0.3,0.45,0.35,0.3,0.25,0.35,0.65,0.3,0.35,0.55}, //CHF
         {0.35,0.5,0.3,0.45,0,0.3,0.4,0.4,0.4,0.4,0.35,0.3,0.45,0.45,0.35,0.3,0.45,0.3,0.35,0.3,0.4,0.4,0.3,0.3,0.4,0.4,0.4,0.3,0.4,0.3,0.35,0.6,0.3,0.3,0.5}, //CLP
         {0.35,0.55,0.25,0.35,0.3,0,0.35,0.35,0.3,0.3,0.25,0.05,0.45,0.35,0.25,0.15,0.3,0.25,0.3,0.15,0.35,0.4,0.15,0.15,0.4,0.3,0.35,0.05,0.35,0.15,0.2,0.6,0.1,0.05,0.5}, //CNY
         {0.4,0.55,0.35,0.5,0.4,0.35,0,0.45,0.45,0.45,0.4,0.35,0.5,0.45,0.35,0.35,0.5,0.35,0.35,0.3,0.4,0.45,0.35,0.35,0.45,0.45,0.45,0.35,0.45,0.35,0.35,0.6,0.35,0.35,0.55}, //COP
         {0.35,0.55,0.35,0.3,0.4,0.35,0.45,0,0.15,0.15,0.3,0.35,0.25,0.5,0.35,0.35,0.45,0.35,0.4,0.35,0.25,0.4,0.35,0.35,0.25,0.25,0.45,0.35,0.25,0.3,0.35,0.6,0.35,0.35,0.5}, //CZK
         {0.35,0.55,0.3,0.2,0.35,0.3,0.4,0.15,0,0.05,0.25,0.3,0.25,0.45,0.3,0.3,0.35,0.3,0.4,0.3,0.2,0.35,0.3,0.3,0.25,0.2,0.4,0.3,0.2,0.25,0.3,0.6,0.25,0.3,0.5}, //DKK
         {0.35,0.55,0.3,0.2,0.35,0.3,0.4,0.15,0.05,0,0.25,0.3,0.25,0.45,0.3,0.3,0.35,0.35,0.4,0.3,0.2,0.35,0.3,0.3,0.25,0.2,0.4,0.3,0.2,0.25,0.3,0.6,0.25,0.3,0.5}, //EUR
         {0.35,0.55,0.3,0.3,0.35,0.25,0.4,0.3,0.25,0.25,0,0.25,0.35,0.45,0.3,0.3,0.4,0.3,0.35,0.25,0.3,0.35,0.3,0.3,0.35,0.3,0.4,0.25,0.3,0.25,0.3,0.6,0.25,0.25,0.5}, //GBP
         {0.35,0.55,0.25,0.35,0.3,0.05,0.35,0.35,0.3,0.3,0.25,0,0.45,0.35,0.25,0.15,0.3,0.25,0.3,0.15,0.35,0.4,0.15,0.15,0.4,0.3,0.35,0.05,0.35,0.15,0.2,0.6,0.1,0.05,0.55}, //HKD
         {0.4,0.6,0.4,0.35,0.45,0.45,0.5,0.25,0.25,0.25,0.35,0.45,0,0.55,0.4,0.4,0.55,0.4,0.45,0.4,0.3,0.4,0.45,0.45,0.25,0.3,0.5,0.45,0.25,0.35,0.4,0.6,0.4,0.45,0.5}, //HUF
         {0.45,0.6,0.4,0.5,0.45,0.35,0.45,0.5,0.45,0.45,0.45,0.35,0.55,0,0.4,0.35,0.5,0.4,0.45,0.35,0.45,0.5,0.35,0.35,0.5,0.45,0.5,0.35,0.45,0.35,0.35,0.7,0.35,0.35,0.6}, //IDR
         {0.35,0.55,0.3,0.35,0.35,0.25,0.35,0.35,0.3,0.3,0.3,0.25,0.4,0.4,0,0.25,0.4,0.3,0.3,0.25,0.35,0.4,0.25,0.25,0.35,0.3,0.4,0.25,0.35,0.2,0.25,0.55,0.25,0.25,0.5}, //ILS
         {0.35,0.5,0.25,0.35,0.3,0.2,0.35,0.35,0.3,0.3,0.3,0.15,0.4,0.35,0.25,0,0.35,0.25,0.3,0.2,0.35,0.35,0.2,0.2,0.4,0.3,0.35,0.15,0.35,0.15,0.2,0.55,0.15,0.15,0.5}, //INR
         {0.5,0.65,0.4,0.35,0.45,0.3,0.5,0.45,0.35,0.35,0.4,0.3,0.5,0.5,0.4,0.35,0,0.4,0.5,0.35,0.4,0.5,0.35,0.35,0.5,0.4,0.5,0.3,0.4,0.3,0.35,0.7,0.3,0.3,0.65}, //JPY
         {0.3,0.5,0.25,0.4,0.3,0.25,0.35,0.35,0.35,0.35,0.3,0.25,0.4,0.4,0.3,0.25,0.4,0,0.3,0.25,0.35,0.35,0.25,0.25,0.35,0.35,0.4,0.25,0.35,0.2,0.25,0.55,0.2,0.25,0.45}, //KRW
         {0.35,0.5,0.3,0.45,0.35,0.3,0.35,0.4,0.4,0.4,0.4,0.3,0.45,0.45,0.35,0.3,0.5,0.3,0,0.25,0.4,0.4,0.3,0.3,0.4,0.4,0.4,0.3,0.4,0.3,0.35,0.6,0.3,0.3,0.5}, //MXN
         {0.35,0.5,0.25,0.35,0.3,0.15,0.3,0.35,0.3,0.3,0.25,0.15,0.4,0.35,0.25,0.2,0.35,0.25,0.25,0,0.3,0.35,0.2,0.2,0.35,0.3,0.35,0.15,0.3,0.15,0.2,0.55,0.15,0.15,0.45}, //MYR
         {0.35,0.55,0.3,0.3,0.4,0.35,0.4,0.25,0.2,0.2,0.3,0.35,0.3,0.45,0.35,0.35,0.4,0.35,0.4,0.3,0,0.35,0.35,0.35,0.3,0.3,0.4,0.35,0.2,0.25,0.35,0.6,0.3,0.35,0.45}, //NOK
         {0.2,0.55,0.3,0.4,0.4,0.4,0.45,0.4,0.35,0.35,0.35,0.4,0.4,0.5,0.4,0.35,0.5,0.35,0.4,0.35,0.35,0,0.4,0.4,0.4,0.4,0.5,0.4,0.35,0.3,0.35,0.6,0.35,0.4,0.5}, //NZD
         {0.35,0.5,0.25,0.35,0.3,0.15,0.3,0.35,0.3,0.3,0.3,0.15,0.45,0.35,0.25,0.2,0.35,0.25,0.3,0.2,0.35,0.4,0,0.2,0.4,0.3,0.35,0.15,0.35,0.15,0.2,0.6,0.15,0.15,0.5}, //PEN
         {0.35,0.5,0.25,0.35,0.3,0.15,0.35,0.35,0.3,0.3,0.3,0.15,0.4,0.35,0.25,0.2,0.35,0.25,0.3,0.2,0.35,0.35,0.2,0,0.4,0.3,0.4,0.15,0.35,0.15,0.2,0.55,0.15,0.15,0.5}, //PHP
         {0.35,0.55,0.35,0.4,0.4,0.4,0.45,0.25,0.25,0.25,0.35,0.4,0.25,0.5,0.4,0.4,0.55,0.35,0.4,0.4,0.3,0.4,0.4,0.4,0,0.3,0.45,0.4,0.3,0.35,0.4,0.55,0.4,0.4,0.5}, //PLN
         {0.35,0.5,0.35,0.3,0.4,0.3,0.45,0.25,0.2,0.2,0.3,0.3,0.3,0.45,0.3,0.3,0.4,0.35,0.4,0.3,0.3,0.4,0.35,0.35,0.3,0,0.4,0.3,0.25,0.25,0.35,0.6,0.3,0.3,0.5}, //RON
         {0.45,0.6,0.4,0.5,0.4,0.35,0.45,0.45,0.4,0.4,0.45,0.35,0.5,0.5,0.4,0.35,0.5,0.4,0.4,0.35,0.4,0.5,0.35,0.4,0.45,0.4,0,0.35,0.45,0.35,0.4,0.65,0.35,0.4,0.55}, //RUB
         {0.4,0.55,0.25,0.35,0.3,0.05,0.35,0.35,0.3,0.3,0.25,0.05,0.45,0.35,0.25,0.15,0.3,0.25,0.3,0.15,0.35,0.4,0.15,0.15,0.4,0.3,0.35,0,0.35,0.15,0.2,0.6,0.1,0.05,0.55}, //SAR
         {0.35,0.55,0.3,0.3,0.4,0.35,0.45,0.25,0.2,0.2,0.3,0.35,0.25,0.45,0.35,0.35,0.45,0.35,0.4,0.3,0.2,0.35,0.35,0.35,0.3,0.25,0.45,0.35,0,0.3,0.35,0.6,0.3,0.35,0.5}, //SEK
         {0.3,0.5,0.2,0.3,0.3,0.15,0.3,0.3,0.25,0.25,0.25,0.15,0.35,0.35,0.2,0.15,0.3,0.2,0.3,0.15,0.25,0.3,0.15,0.15,0.35,0.25,0.35,0.15,0.3,0,0.15,0.55,0.1,0.15,0.45}, //SGD
         {0.35,0.55,0.3,0.35,0.3,0.2,0.35,0.35,0.3,0.3,0.3,0.2,0.4,0.35,0.25,0.2,0.35,0.25,0.35,0.2,0.35,0.35,0.2,0.2,0.4,0.3,0.4,0.2,0.35,0.15,0,0.55,0.2,0.2,0.5}, //THB
         {0.7,0.75,0.7,0.75,0.7,0.7,0.75,0.7,0.7,0.7,0.7,0.7,0.7,0.75,0.7,0.7,0.75,0.7,0.7,0.7,0.7,0.7,0.7,0.7,0.7,0.7,0.75,0.7,0.7,0.65,0.7,0,0.7,0.7,0.75}, //TRY
         {0.35,0.5,0.25,0.3,0.3,0.1,0.35,0.35,0.25,0.25,0.25,0.1,0.4,0.35,0.25,0.15,0.3,0.2,0.3,0.15,0.3,0.35,0.15,0.15,0.35,0.3,0.35,0.1,0.3,0.1,0.2,0.55,0,0.1,0.5}, //TWD
         {0.4,0.55,0.25,0.35,0.3,0.05,0.35,0.35,0.3,0.3,0.25,0.05,0.45,0.35,0.25,0.15,0.3,0.25,0.3,0.15,0.35,0.4,0.15,0.15,0.4,0.3,0.35,0.05,0.35,0.15,0.2,0.6,0.1,0,0.55}, //USD
         {0.45,0.6,0.45,0.55,0.5,0.55,0.55,0.5,0.5,0.5,0.5,0.55,0.5,0.6,0.5,0.5,0.65,0.45,0.5,0.45,0.45,0.5,0.5,0.5,0.5,0.5,0.55,0.55,0.5,0.45,0.5,0.6,0.5,0.55,0  }};//ZAR

    public static bool IsDM(string countryName)
    {
      if (Countries.ICS_DM_countries.Contains(countryName))
        return true;
      else
        return false;
    }

    /// <summary>
    /// Level shock fraction for DM equity: 0.27 for infrastructure holdings and 0.35 otherwise, so
    /// a 1,000 non-infrastructure position gives a 350 stress.
    /// </summary>
    public static double EqLevelRiskDM(bool IsInfra)
    {
      if (IsInfra) return (0.27);
      else return (0.35);
    }

    /// <summary>
    /// EM counterpart of EqLevelRiskDM, with higher fractions: 0.37 for infrastructure and 0.48
    /// otherwise.
    /// </summary>
    public static double EqLevelRiskEM(bool IsInfra)
    {
      if (IsInfra) return (0.37);
      else return (0.48);
    }

    /// <summary>
    /// Maps risk category rc to a level shock. Categories 1 and 2 share 0.04, and 3 to 5 step up to
    /// 0.21. Any other value, including the default 7, 6, 0 or a negative number, falls through to
    /// 0.35.
    /// </summary>
    public static double EqLevelRiskHybridDebtPreferredEquity(int rc = 7)
    {
      double eqRisk = 0;
      if (rc == 1 || rc == 2) eqRisk = 0.04;
      else if (rc == 3) eqRisk = 0.06;
      else if (rc == 4) eqRisk = 0.11;
      else if (rc == 5) eqRisk = 0.21;
      else eqRisk = 0.35;
      return eqRisk;
    }

    /// <summary>
    /// Flat 0.49 fraction, above every other equity level factor in this class.
    /// </summary>
    public static double EqLevelRiskOther()
    {
      return 0.49;
    }

    /// <summary>
    /// Combines six already-stressed equity amounts into one level charge. The DM infrastructure
    /// and non-infrastructure amounts are summed directly, and the EM ones are combined under a
    /// 0.75 correlation. The four resulting components are then aggregated with the 4x4 correlation
    /// matrix below. The result is positive unless exactly one component is non-zero and that
    /// component is negative.
    /// </summary>
    public static double EqLevelAgg(double dm_non_infra,double dm_infra,double em_non_infra,double em_infra,double hybrid,double other)
    {
      // A plain sum acts as full correlation between the two DM amounts, so a negative amount
      // offsets a positive one one-for-one.
      double tmpDM = dm_infra + dm_non_infra;
      // Equivalent to a 0.75 correlation, since 1.5 = 2 x 0.75. For example, em_infra 30 and
      // em_non_infra 40 give sqrt(900 + 1600 + 1800) = sqrt(4300), about 65.6, rather than the
      // plain sum of 70.
      double tmpEM = Math.Sqrt(em_infra * em_infra + em_non_infra * em_non_infra + 1.5 * em_infra * em_non_infra);
      double[] comps = { tmpDM, tmpEM, hybrid, other };

      // Correlations in comps order (DM, EM, hybrid, other): DM and hybrid are fully correlated at
      // 1.0, and every other pair is 0.75.
      double[,] Matrix = { { 1.0, 0.75, 1.0, 0.75 },
                           { 0.75, 1.0, 0.75, 0.75 },
                           { 1.0, 0.75, 1.0, 0.75 },
                           { 0.75, 0.75, 0.75, 1.0 } };
      
      // The local variable named Matrix hides the CyraRia.Matrix type, so the type has to be
      // written out in full here. Comps is multiplied through the correlation matrix and back
      // against itself, then the square root is taken. With DM 10, other 10 and the rest zero,
      // this is sqrt(100 + 100 + 2 x 0.75 x 100) = sqrt(350), about 18.7.
      double aggLevel = Math.Sqrt(CyraRia.Matrix.ToDouble(CyraRia.Matrix.Mult(CyraRia.Matrix.Mult(comps, Matrix), comps, true)));
      // The square root discards sign, so a lone negative component would come back positive; this
      // test restores the sign in that one case. For example, tmpDM -15 with everything else zero
      // yields -15. Mixed-sign inputs keep the positive root.
      if ((tmpDM < 0 && tmpEM == 0 && hybrid == 0 && other == 0) || (tmpDM == 0 && tmpEM < 0 && hybrid == 0 && other == 0) || (tmpDM == 0 && tmpEM == 0 && hybrid < 0 && other == 0) || (tmpDM == 0 && tmpEM == 0 && hybrid == 0 && other < 0))
        aggLevel *= -1;//only if a single component is non-zero and negative

      return aggLevel;
    }

    /// <summary>
    /// Volatility shock for an equity position of mths months, read from a 15-point term structure
    /// that falls from 0.42 at 1 month to 0 at 360 months.
    /// </summary>
    public static double EqVolShock(double mths)
    {
      // Values[k] belongs to Indexes[k], so keep the two arrays paired and Indexes ascending.
      // Under the linear interpolation noted here, 18 months lies halfway between 12 months (0.2)
      // and 24 months (0.17), giving 0.185.
      double[] Values = { 0.42, 0.28, 0.23, 0.2, 0.17, 0.16, 0.15, 0.14, 0.14, 0.12, 0.11, 0.1, 0.07, 0.04, 0.0 };//linear interpolation between points
      double[] Indexes = { 1,    3,   6,   12,   24,   36,   48,   60,   84,  120,  144,  180,  240,  300,  360 };
      return LinearInterpolation.ManyPoints(Values, Indexes, mths, true);
    }

    /// <summary>
    /// Total equity stress is the plain sum of the level and volatility parts, with no
    /// diversification between them.
    /// </summary>
    public static double EqRisk(double EqLevelRisk, double EqVolRisk)
    {
      return EqLevelRisk + EqVolRisk;
    }

    /// <summary>
    /// Flat 0.25 stress fraction for property, independent of any input.
    /// </summary>
    public static double PropRisk()
    {
      return 0.25;
    }

    /// <summary>
    /// Returns a stress fraction from FXStressMatrix, with Curr1 picking the row and Curr2 the
    /// column. For example, USD against EUR gives FXStressMatrix[33, 9] = 0.3, and the same code
    /// twice gives 0.
    /// </summary>
    public static double FXStressPct(string Curr1, string Curr2,Dictionary<string,string> ProxyCurrs = null)
    {
      // Finds a pre-prescribed FX risk stress (in pct) between two currencies Curr1 and Curr2.
      // If either currency is not in scope of ICS standard, apply 60% stress.

      int i = Array.IndexOf(CurrenciesInScope, Curr1); //if currency not in scope, return -1
      // A proxy replaces the plain lookup rather than falling back to it. If ProxyCurrs maps a
      // currency to a code that is not in CurrenciesInScope, the index becomes -1 and the 0.6
      // default applies even when the currency itself is in scope. A null ProxyCurrs skips both
      // proxy checks.
      if (ProxyCurrs!=null && ProxyCurrs.ContainsKey(Curr1))
        i = Array.IndexOf(CurrenciesInScope, ProxyCurrs[Curr1]); //if currency not in scope, return -1
      int j = Array.IndexOf(CurrenciesInScope, Curr2);
      if (ProxyCurrs != null && ProxyCurrs.ContainsKey(Curr2))
        j = Array.IndexOf(CurrenciesInScope, ProxyCurrs[Curr2]); //if currency not in scope, return -1

      double v;
      // Both indices must resolve, so one out-of-scope currency is enough to apply the 0.6
      // default, however low the other currency's stresses are.
      if (i != -1 && j != -1)
        v = FXStressMatrix[i, j];
      else
        v = 0.6; //60% default value

      return v;
    }

    /// <summary>
    /// Turns each currency exposure into a stressed amount expressed in BaseCurr. For every entry,
    /// the stress fraction comes from FXStressPct(BaseCurr, currency), the rate comes from FX_Dic
    /// under the key BaseCurr + currency, and the amount is fraction x exposure / rate. FX_Dic is
    /// written to whenever a rate has to be prompted, so the caller's dictionary keeps that rate
    /// for later calls.
    /// </summary>
    public static Dictionary<string, double> GetPortFXRiskAmtDic(string BaseCurr, Dictionary<string, double> FXexposures, Dictionary<string, string> ProxyCurrs, Dictionary<string, double> FX_Dic)
    {
      Dictionary<string, double> d = new Dictionary<string, double>();
      // Callers must handle a null result here, since PortFXRiskAmt enumerates its argument's keys
      // directly.
      if (FXexposures == null) return null;

      foreach (KeyValuePair<string, double> kvp in FXexposures)
      {
        // The base currency goes first, so its row of FXStressMatrix is used. When the exposure is
        // itself in BaseCurr and neither code is proxied, the diagonal gives 0 and so does the
        // amount.
        double pct = FXStressPct(BaseCurr, kvp.Key, ProxyCurrs);

        double FX;

        // The rate key is the two codes run together with no separator, e.g. "USDEUR". The prompt
        // text treats its value as units of the exposure currency per 1 BaseCurr.
        string tmpKey = BaseCurr + kvp.Key;
        // An exposure in the base currency needs no rate and never prompts, whatever FX_Dic holds.
        if (BaseCurr == kvp.Key)
          FX = 1;
        else if (!FX_Dic.ContainsKey(tmpKey))
        {
          string result = InputPrompt.ShowDialog("Please enter how much " + kvp.Key + " is equivalent to 1 " + BaseCurr, "FX Rate", null, false);
          if (!string.IsNullOrEmpty(result))
          {
            // Caching the entry in FX_Dic means a later call reuses it without another prompt.
            FX_Dic[tmpKey] = Convert.ToDouble(result);
            FX = FX_Dic[tmpKey];
          }
          else
            throw new ArgumentException("Missing FX rate between " + tmpKey + "; cannot proceed!");
        }
        else
          FX = FX_Dic[tmpKey];

        // Dividing by the rate moves the stressed amount into BaseCurr. With base USD, an EUR
        // exposure of 1,000,000, stress 0.3 and rate 0.9, this gives 0.3 x 1,000,000 / 0.9, about
        // 333,333. A rate of 0 entered at the prompt gives infinity or NaN here.
        double a = pct * kvp.Value / FX;
        d[kvp.Key] = a;
      }
      return d;
    }

    /// <summary>
    /// Aggregates the per-currency stressed amounts from GetPortFXRiskAmtDic, with correlation 1
    /// for each currency against itself and 0.5 between any two currencies, then takes the square
    /// root. Two amounts of 100 give sqrt(100^2 + 100^2 + 2 x 0.5 x 100 x 100) = sqrt(30000), about
    /// 173.2, against 200 for a plain sum.
    /// </summary>
    public static double PortFXRiskAmt(Dictionary<string, double> FXRiskAmtDic)
    {
      List<double> tmp_FX_vector = new List<double>();
      // The vector follows the dictionary's enumeration order; with a uniform off-diagonal
      // correlation, the result does not depend on that order.
      foreach (string key in FXRiskAmtDic.Keys)
      {
        tmp_FX_vector.Add(FXRiskAmtDic[key]);
      }

      double[] FX_,FX_rev;
      // Both names refer to the same array, which is used on both sides of the product.
      FX_ = FX_rev = tmp_FX_vector.ToArray();
      int l = FX_.Length;

      // The matrix is built l by l, so its size tracks the number of currencies in the vector.
      double[,] Matrix = Extensions.Rep<double>(0.5, l, l); //0.5 correlation for everything else
      for (int i = 0; i < l; i++)
      {
        Matrix[i, i] = 1.0; //1 on the diagonal
      }
      // Same fully qualified call as in EqLevelAgg, needed because the local Matrix hides the
      // type.
      return Math.Sqrt(CyraRia.Matrix.ToDouble(CyraRia.Matrix.Mult(CyraRia.Matrix.Mult(FX_, Matrix), FX_rev, true)));
    }

    /// <summary>
    /// Correlations for the seven charges passed to Agg, in the order of the ICSs array. Among the
    /// first six, pairs range from 0 to 1. Components 2 and 3 are fully correlated, while component
    /// 3 has zero correlation with components 4 and 5. The seventh has zero correlation with all
    /// the others, so it adds in quadrature.
    /// </summary>
    public static double[,] ICSCorrMat = { {1, 0.25, 0.25, 0.25, 0.25, 0.25, 0},
                                           {0.25, 1, 1, 0.75, 0.5, 0.25, 0},
                                           {0.25, 1, 1, 0, 0, 0.25, 0},
                                           {0.25, 0.75, 0, 1, 0.5, 0.25, 0},
                                           {0.25, 0.5, 0, 0.5, 1, 0.25, 0},
                                           {0.25, 0.25, 0.25, 0.25, 0.25, 1, 0},
                                           {0,0,0,0,0,0,1} };

    /// <summary>
    /// Takes the square root of ICSs multiplied through ICSCorrMat and back against itself, so ICSs
    /// needs seven entries in the order of the matrix rows. With only the seventh entry non-zero,
    /// say 50, the result is 50. With 50 in both the first and the seventh entries, it is sqrt(2500
    /// + 2500), about 70.7, because their correlation is 0.
    /// </summary>
    public static double Agg(double[] ICSs)
    //method for aggregated capital charges
    {
      double CapCharge = Math.Sqrt(CyraRia.Matrix.ToDouble(CyraRia.Matrix.Mult(CyraRia.Matrix.Mult(ICSs, ICSCorrMat), ICSs, true)));
      return CapCharge;
    }

    /// <summary>
    /// Looks up a credit charge fraction by risk category RC, weighted average life WAL in years,
    /// and typeFlag: 1 public, 2 corporate, 3 securitised, 4 resecuritised, following the matrix
    /// names. Table entries are percentages, hence the division by 100. For example, RC 4, WAL 3.7
    /// and typeFlag 2 pick row 2, column 3 of corporate_credit_risk_matrix, which is 4.1, and the
    /// method returns 0.041.
    /// </summary>
    public static double CreditRiskCharge(int RC, double WAL, int typeFlag)
    {
      int row;
      // Categories 1 and 2 share row 0, categories 3 to 7 take rows 1 to 5, and both -1 and 8 map
      // to row 6. Any other value, including 0, throws ArgumentException.
      if (RC == 1 || RC == 2) row = 0;
      else if (RC == 3) row = 1;
      else if (RC == 4) row = 2;
      else if (RC == 5) row = 3;
      else if (RC == 6) row = 4;
      else if (RC == 7) row = 5;
      else if (RC == -1 || RC == 8) row = 6;
      else
        throw new ArgumentException("Unrecognised ICS Risk Category '" + RC.ToString() + "'!");

      int col;
      // WAL is truncated to whole years and capped at 14, so 14.0 and 30 both use the last column
      // and 0.99 uses column 0. A negative WAL floors below zero, and the array access then throws
      // IndexOutOfRangeException.
      if (WAL > 14)
        col = 14;
      else
        col = (int)Math.Floor(WAL);

      double charge;
      // Any typeFlag outside 1 to 4 throws ArgumentException before a table is read.
      if (typeFlag == 1)
        charge = public_credit_risk_matrix[row, col] / 100.0;
      else if (typeFlag == 2)
        charge = corporate_credit_risk_matrix[row, col] / 100.0;
      else if (typeFlag == 3)
        charge = securitised_credit_risk_matrix[row, col] / 100.0;
      else if (typeFlag == 4)
        charge = resecuritised_credit_risk_matrix[row, col] / 100.0;
      else
        throw new ArgumentException("Unrecognised ICS credit risk type flag '" + typeFlag.ToString() + "'!");

      return charge;
    }

    /// <summary>
    /// Indexed [row, col] as chosen in CreditRiskCharge, where col is whole WAL years from 0 to 14;
    /// entries are percentages.
    /// </summary>
    public static double[,] public_credit_risk_matrix =
        {{0.1, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1, 1, 1.1, 1.1, 1.2, 1.2, 1.2, 1.3},
         {0.4, 1, 1.3, 1.5, 1.8, 2, 2.2, 2.4, 2.5, 2.7, 2.8, 2.9, 3, 3, 3.1},
         {1, 2.2, 2.6, 3, 3.3, 3.6, 3.9, 4.1, 4.2, 4.4, 4.5, 4.6, 4.7, 4.8, 4.9},
         {2.5, 5.1, 6, 6.6, 7, 7.3, 7.5, 7.6, 7.6, 7.7, 7.8, 7.8, 7.9, 7.9, 7.9},
         {6.3, 10.8, 11.8, 12.3, 12.5, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7},
         {22, 24.7, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3, 25.3},
         {2.5, 5.1, 6, 6.6, 7, 7.3, 7.5, 7.6, 7.6, 7.7, 7.8, 7.8, 7.9, 7.9, 7.9},
         {35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35}};

    /// <summary>
    /// Row 5 (RC 7) is 35 at every WAL, so the term has no effect for that category.
    /// </summary>
    public static double[,] corporate_credit_risk_matrix =
        {{0.2, 0.7, 0.9, 1.2, 1.4, 1.6, 1.7, 1.9, 2, 2.1, 2.2, 2.3, 2.4, 2.4, 2.5},
         {0.6, 1.3, 1.6, 1.8, 2.1, 2.3, 2.6, 2.8, 3, 3.2, 3.3, 3.4, 3.5, 3.6, 3.7},
         {1.4, 3, 3.6, 4.1, 4.5, 4.9, 5.1, 5.3, 5.4, 5.6, 5.7, 5.8, 5.9, 6, 6},
         {3.6, 7.1, 8.3, 9, 9.4, 9.7, 9.8, 9.8, 9.8, 9.8, 9.8, 9.8, 9.8, 9.8, 9.8},
         {8.9, 14.4, 15.3, 15.6, 15.6, 15.6, 15.6, 15.6, 15.6, 15.6, 15.6, 15.6, 15.6, 15.6, 15.6},
         {35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35},
         {6.3, 10.7, 11.8, 12.3, 12.5, 12.6, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7, 12.7},
         {35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35, 35}};

    /// <summary>
    /// From row 4 onward every entry is 100, so CreditRiskCharge returns 1.0 for RC 6, 7, -1 and 8
    /// regardless of WAL.
    /// </summary>
    public static double[,] securitised_credit_risk_matrix =
        {{0.2, 0.7, 0.9, 1.2, 1.4, 1.6, 1.7, 1.9, 2, 2.1, 2.2, 2.3, 2.4, 2.4, 2.5},
         {0.6, 1.3, 1.6, 1.8, 2.1, 2.3, 2.6, 2.8, 3, 3.2, 3.3, 3.4, 3.5, 3.6, 3.7},
         {1.4, 3, 3.6, 4.1, 4.5, 4.9, 5.1, 5.3, 5.4, 5.6, 5.7, 5.8, 5.9, 6, 6},
         {10.8, 21.3, 24.9, 27, 28.2, 29.1, 29.4, 29.4, 29.4, 29.4, 29.4, 29.4, 29.4, 29.4, 29.4},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100}};

    /// <summary>
    /// Rows 0 to 3 are exactly double the securitised table (e.g. 0.2 becomes 0.4 and 29.4 becomes
    /// 58.8), while rows from 4 onward stay at 100.
    /// </summary>
    public static double[,] resecuritised_credit_risk_matrix =
        {{0.4, 1.4, 1.8, 2.4, 2.8, 3.2, 3.4, 3.8, 4, 4.2, 4.4, 4.6, 4.8, 4.8, 5},
         {1.2, 2.6, 3.2, 3.6, 4.2, 4.6, 5.2, 5.6, 6, 6.4, 6.6, 6.8, 7, 7.2, 7.4},
         {2.8, 6, 7.2, 8.2, 9, 9.8, 10.2, 10.6, 10.8, 11.2, 11.4, 11.6, 11.8, 12, 12},
         {21.6, 42.6, 49.8, 54, 56.4, 58.2, 58.8, 58.8, 58.8, 58.8, 58.8, 58.8, 58.8, 58.8, 58.8},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100},
         {100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100}};

    /// <summary>
    /// Thresholds use strict less-than, so a boundary ltv falls in the higher band: 0.6 gives 0.06,
    /// 0.8 gives 0.078, and 1.0 or more gives 0.158.
    /// </summary>
    public static double mort_agri(double ltv)
    {
      if (ltv < 0.6) return 0.048;
      if (ltv < 0.8) return 0.06;
      if (ltv < 1.0) return 0.078;
      return 0.158;
    }

    /// <summary>
    /// Three bands: below 0.6 gives 0.042, below 0.8 gives 0.054, and anything from 0.8 up gives
    /// 0.072. For example, ltv 0.7 returns 0.054.
    /// </summary>
    public static double mort_resi_invest(double ltv)
    {
      if (ltv < 0.6) return 0.042;
      if (ltv < 0.8) return 0.054;
      return 0.072;
    }

    /// <summary>
    /// Six bands with the same strict less-than boundaries. An ltv of 0.85 falls in the below-0.9
    /// band and returns 0.027, and a negative ltv takes the lowest band, 0.015.
    /// </summary>
    public static double mort_resi_own(double ltv)
    {
      if (ltv < 0.4) return 0.015;
      if (ltv < 0.6) return 0.018;
      if (ltv < 0.8) return 0.021;
      if (ltv < 0.9) return 0.027;
      if (ltv < 1.0) return 0.033;
      return 0.045;
    }

    /// <summary>
    /// Flat 0.35, independent of ltv or property type.
    /// </summary>
    public static double mort_non_performing()
    {
      return 0.35;
    }

    /// <summary>
    /// Holds the same 35 codes as CurrenciesInScope, but with PEN and MYR moved earlier. Positions
    /// in this array therefore do not line up with FXStressMatrix rows; FXStressPct indexes
    /// CurrenciesInScope only.
    /// </summary>
    public static string[] ICS_Currencies = new string[] { "AUD", "BRL", "CAD", "CHF", "CLP", "CNY", "COP", "CZK", "DKK", "EUR", "PEN", "GBP", "MYR", "HKD", "HUF", "IDR", "ILS", "INR", "JPY", "KRW", "MXN", "NOK", "NZD", "PHP", "PLN", "RON", "RUB", "SAR", "SEK", "SGD", "THB", "TRY", "TWD", "USD", "ZAR" };

    public static Dictionary<string, CurveSet> GenerateAllCurveSets(DateTime valDate,string icsCurvesStr)
    {
      //0.Create Base RFRs
      Dictionary<string, CurveSet> d = new Dictionary<string, CurveSet>();
      
      // Every per-currency fit reads its input from this set, so it must contain a curve named by
      // goveqType for each in-scope code (e.g. "AUD_GOV"), or the lookup in the loop fails.
      d["Raw"] = new CurveSet(valDate, "Raw", icsCurvesStr,1.0);

      SortedDictionary<string, string> goveqType = new SortedDictionary<string, string>();
      SortedDictionary<string, string> curveType = new SortedDictionary<string, string>();
      SortedDictionary<string, double> firstPoint = new SortedDictionary<string, double>();
      SortedDictionary<string, int> I = new SortedDictionary<string, int>();
      SortedDictionary<string, int> lastTerm = new SortedDictionary<string, int>();
      SortedDictionary<string, double> initDelta = new SortedDictionary<string, double>();
      SortedDictionary<string, int> N = new SortedDictionary<string, int>();

      //AUD
      goveqType["AUD"] = "AUD_GOV";
      // Every code in CurrenciesInScope needs an entry in each of these seven dictionaries and in
      // the ten shock dictionaries below; a missing entry throws KeyNotFoundException when the
      // loop reaches that currency.
      curveType["AUD"] = "par";
      firstPoint["AUD"] = 0;
      I["AUD"] = 30;
      initDelta["AUD"] = 0.038;
      lastTerm["AUD"] = 60;
      N["AUD"] = 1;

      //BRL
      goveqType["BRL"] = "BRL_GOV";
      curveType["BRL"] = "par";
      firstPoint["BRL"] = 0;
      I["BRL"] = 10;
      initDelta["BRL"] = 0.07;
      lastTerm["BRL"] = 60;
      N["BRL"] = 3;

      //CAD
      goveqType["CAD"] = "CAD_GOV";
      curveType["CAD"] = "par";
      firstPoint["CAD"] = 0;
      I["CAD"] = 30;
      initDelta["CAD"] = 0.038;
      lastTerm["CAD"] = 60;
      N["CAD"] = 1;

      //CHF
      goveqType["CHF"] = "CHF_GOV";
      curveType["CHF"] = "par";
      firstPoint["CHF"] = 0;
      I["CHF"] = 20;
      initDelta["CHF"] = 0.028;
      lastTerm["CHF"] = 60;
      N["CHF"] = 1;

      //CLP
      goveqType["CLP"] = "CLP_OIS";
      curveType["CLP"] = "spot";
      // The spot-type currencies (CLP, COP, DKK, GBP, INR, NZD and SEK) are exactly the ones given
      // firstPoint 10; every par-type currency uses 0.
      firstPoint["CLP"] = 10;
      I["CLP"] = 10;
      initDelta["CLP"] = 0.05;
      lastTerm["CLP"] = 60;
      N["CLP"] = 3;

      //CNY
      goveqType["CNY"] = "CNY_GOV";
      curveType["CNY"] = "par";
      firstPoint["CNY"] = 0;
      I["CNY"] = 10;
      initDelta["CNY"] = 0.06;
      lastTerm["CNY"] = 60;
      N["CNY"] = 3;

      //COP
      goveqType["COP"] = "COP_OIS";
      curveType["COP"] = "spot";
      firstPoint["COP"] = 10;
      I["COP"] = 10;
      initDelta["COP"] = 0.06;
      lastTerm["COP"] = 60;
      N["COP"] = 3;

      //CZK
      goveqType["CZK"] = "CZK_SWAP";
      curveType["CZK"] = "par";
      firstPoint["CZK"] = 0;
      I["CZK"] = 15;
      initDelta["CZK"] = 0.038;
      lastTerm["CZK"] = 60;
      N["CZK"] = 1;

      //DKK
      goveqType["DKK"] = "DKK_OIS";
      curveType["DKK"] = "spot";
      firstPoint["DKK"] = 10;
      I["DKK"] = 20;
      initDelta["DKK"] = 0.038;
      lastTerm["DKK"] = 60;
      N["DKK"] = 1;

      //EUR
      goveqType["EUR"] = "EUR_OIS";
      curveType["EUR"] = "par";
      firstPoint["EUR"] = 0;
      I["EUR"] = 20;
      initDelta["EUR"] = 0.038;
      lastTerm["EUR"] = 60;
      N["EUR"] = 1;

      //GBP
      goveqType["GBP"] = "GBP_OIS";
      curveType["GBP"] = "spot";
      firstPoint["GBP"] = 10;
      // GBP is the only currency with I 50 and lastTerm 80. The loop drops one raw point before
      // taking I, so 51 raw GBP_OIS points feed 50 inputs.
      I["GBP"] = 50;
      initDelta["GBP"] = 0.038;
      lastTerm["GBP"] = 80;
      N["GBP"] = 1;

      //HKD
      goveqType["HKD"] = "HKD_OIS";
      curveType["HKD"] = "par";
      firstPoint["HKD"] = 0;
      I["HKD"] = 15;
      initDelta["HKD"] = 0.044;
      lastTerm["HKD"] = 60;
      N["HKD"] = 2;

      //HUF
      goveqType["HUF"] = "HUF_GOV";
      curveType["HUF"] = "par";
      firstPoint["HUF"] = 0;
      I["HUF"] = 15;
      initDelta["HUF"] = 0.06;
      lastTerm["HUF"] = 60;
      N["HUF"] = 3;

      //IDR
      goveqType["IDR"] = "IDR_SWAP";
      curveType["IDR"] = "par";
      firstPoint["IDR"] = 0;
      I["IDR"] = 20;
      initDelta["IDR"] = 0.08;
      lastTerm["IDR"] = 60;
      N["IDR"] = 3;

      //ILS
      goveqType["ILS"] = "ILS_SWAP";
      curveType["ILS"] = "par";
      firstPoint["ILS"] = 0;
      I["ILS"] = 20;
      initDelta["ILS"] = 0.044;
      lastTerm["ILS"] = 60;
      N["ILS"] = 2;

      //INR
      goveqType["INR"] = "INR_OIS";
      curveType["INR"] = "spot";
      firstPoint["INR"] = 10;
      I["INR"] = 10;
      initDelta["INR"] = 0.07;
      lastTerm["INR"] = 60;
      N["INR"] = 3;

      //JPY
      goveqType["JPY"] = "JPY_GOV";
      curveType["JPY"] = "par";
      firstPoint["JPY"] = 0;
      I["JPY"] = 30;
      initDelta["JPY"] = 0.038;
      lastTerm["JPY"] = 60;
      N["JPY"] = 1;

      //KRW
      goveqType["KRW"] = "KRW_GOV";
      curveType["KRW"] = "par";
      firstPoint["KRW"] = 0;
      I["KRW"] = 20;
      initDelta["KRW"] = 0.044;
      lastTerm["KRW"] = 60;
      N["KRW"] = 2;

      //MXN
      goveqType["MXN"] = "MXN_GOV";
      curveType["MXN"] = "par";
      firstPoint["MXN"] = 0;
      I["MXN"] = 20;
      initDelta["MXN"] = 0.05;
      lastTerm["MXN"] = 60;
      N["MXN"] = 3;

      //MYR
      goveqType["MYR"] = "MYR_GOV";
      curveType["MYR"] = "par";
      firstPoint["MYR"] = 0;
      I["MYR"] = 15;
      initDelta["MYR"] = 0.05;
      lastTerm["MYR"] = 60;
      N["MYR"] = 3;

      //NOK
      goveqType["NOK"] = "NOK_SWAP";
      curveType["NOK"] = "par";
      firstPoint["NOK"] = 0;
      I["NOK"] = 10;
      initDelta["NOK"] = 0.038;
      lastTerm["NOK"] = 60;
      N["NOK"] = 1;

      //NZD
      goveqType["NZD"] = "NZD_OIS";
      curveType["NZD"] = "spot";
      firstPoint["NZD"] = 10;
      I["NZD"] = 20;
      initDelta["NZD"] = 0.048;
      lastTerm["NZD"] = 60;
      N["NZD"] = 1;

      //PEN
      goveqType["PEN"] = "PEN_GOV";
      curveType["PEN"] = "par";
      firstPoint["PEN"] = 0;
      I["PEN"] = 10;
      initDelta["PEN"] = 0.06;
      lastTerm["PEN"] = 60;
      N["PEN"] = 3;

      //PHP
      goveqType["PHP"] = "PHP_SWAP";
      curveType["PHP"] = "par";
      firstPoint["PHP"] = 0;
      I["PHP"] = 10;
      initDelta["PHP"] = 0.07;
      lastTerm["PHP"] = 60;
      N["PHP"] = 3;

      //PLN
      goveqType["PLN"] = "PLN_GOV";
      curveType["PLN"] = "par";
      firstPoint["PLN"] = 0;
      I["PLN"] = 10;
      initDelta["PLN"] = 0.05;
      lastTerm["PLN"] = 60;
      N["PLN"] = 3;

      //RON
      goveqType["RON"] = "RON_GOV";
      curveType["RON"] = "par";
      firstPoint["RON"] = 0;
      I["RON"] = 10;
      initDelta["RON"] = 0.05;
      lastTerm["RON"] = 60;
      N["RON"] = 3;


      //RUB
      goveqType["RUB"] = "RUB_SWAP";
      curveType["RUB"] = "par";
      firstPoint["RUB"] = 0;
      I["RUB"] = 10;
      initDelta["RUB"] = 0.07;
      lastTerm["RUB"] = 60;
      N["RUB"] = 3;

      //SAR
      goveqType["SAR"] = "SAR_SWAP";
      curveType["SAR"] = "par";
      firstPoint["SAR"] = 0;
      I["SAR"] = 15;
      initDelta["SAR"] = 0.06;
      lastTerm["SAR"] = 60;
      N["SAR"] = 3;

      //SEK
      goveqType["SEK"] = "SEK_OIS";
      curveType["SEK"] = "spot";
      firstPoint["SEK"] = 10;
      I["SEK"] = 10;
      initDelta["SEK"] = 0.038;
      lastTerm["SEK"] = 60;
      N["SEK"] = 1;

      //SGD
      goveqType["SGD"] = "SGD_GOV";
      curveType["SGD"] = "par";
      firstPoint["SGD"] = 0;
      I["SGD"] = 20;
      initDelta["SGD"] = 0.038;
      lastTerm["SGD"] = 60;
      N["SGD"] = 1;

      //THB
      goveqType["THB"] = "THB_GOV";
      curveType["THB"] = "par";
      firstPoint["THB"] = 0;
      I["THB"] = 10;
      initDelta["THB"] = 0.05;
      lastTerm["THB"] = 60;
      N["THB"] = 3;

      //TRY
      goveqType["TRY"] = "TRY_GOV";
      curveType["TRY"] = "par";
      firstPoint["TRY"] = 0;
      I["TRY"] = 10;
      initDelta["TRY"] = 0.07;
      lastTerm["TRY"] = 60;
      N["TRY"] = 3;

      //TWD
      goveqType["TWD"] = "TWD_GOV";
      curveType["TWD"] = "par";
      firstPoint["TWD"] = 0;
      I["TWD"] = 10;
      initDelta["TWD"] = 0.044;
      lastTerm["TWD"] = 60;
      N["TWD"] = 2;

      //USD
      goveqType["USD"] = "USD_GOV";
      curveType["USD"] = "par";
      firstPoint["USD"] = 0;
      I["USD"] = 30;
      initDelta["USD"] = 0.038;
      lastTerm["USD"] = 60;
      N["USD"] = 1;

      //ZAR
      goveqType["ZAR"] = "ZAR_GOV";
      curveType["ZAR"] = "par";
      firstPoint["ZAR"] = 0;
      I["ZAR"] = 30;
      initDelta["ZAR"] = 0.07;
      lastTerm["ZAR"] = 60;
      N["ZAR"] = 3;

      // Shock coefficients per currency. a2 is the decay rate inside the three loadings built in
      // the loop. MR weights the constant, exponential and Nelson–Siegel loadings by b2, c2 and
      // d2; LU uses a_new, b_new and c_new; LD uses d_new, a_da and b_da.
      SortedDictionary<string, double> a2 = new SortedDictionary<string, double>(); //decay parameter
      SortedDictionary<string, double> b2 = new SortedDictionary<string, double>(); //MR level
      SortedDictionary<string, double> c2 = new SortedDictionary<string, double>(); //MR slope
      SortedDictionary<string, double> d2 = new SortedDictionary<string, double>(); //MR curvature

      SortedDictionary<string, double> a_new = new SortedDictionary<string, double>(); //LU level
      SortedDictionary<string, double> b_new = new SortedDictionary<string, double>(); //LU slope
      SortedDictionary<string, double> c_new = new SortedDictionary<string, double>(); //LU curvature
      SortedDictionary<string, double> d_new = new SortedDictionary<string, double>(); //LD level

      SortedDictionary<string, double> a_da = new SortedDictionary<string, double>(); //LD slope
      SortedDictionary<string, double> b_da = new SortedDictionary<string, double>(); //LD curvature

      //AUD
      a2["AUD"] = 0.059191;
      b2["AUD"] = -0.008953;
      c2["AUD"] = 0.005984;
      d2["AUD"] = 0.018651;
      a_new["AUD"] = -0.003197;
      b_new["AUD"] = 0.014655;
      c_new["AUD"] = 0.053482;
      d_new["AUD"] = 0.002503;
      a_da["AUD"] = -0.013974;
      b_da["AUD"] = -0.052574;

      //BRL
      a2["BRL"] = 0.153986;
      b2["BRL"] = -0.006977;
      c2["BRL"] = 0.005563;
      d2["BRL"] = 0.014567;
      a_new["BRL"] = -0.051560;
      b_new["BRL"] = 0.058342;
      c_new["BRL"] = 0.249808;
      d_new["BRL"] = 0.051552;
      a_da["BRL"] = -0.058335;
      b_da["BRL"] = -0.249795;

      //CAD
      a2["CAD"] = 0.347496;
      b2["CAD"] = 0.000487;
      c2["CAD"] = -0.000140;
      d2["CAD"] = 0.004561;
      a_new["CAD"] = 0.013301;
      b_new["CAD"] = -0.012736;
      c_new["CAD"] = 0.020054;
      d_new["CAD"] = -0.013309;
      a_da["CAD"] = 0.012738;
      b_da["CAD"] = -0.020024;

      //CHF
      a2["CHF"] = 0.108984;
      b2["CHF"] = 0.000817;
      c2["CHF"] = -0.004451;
      d2["CHF"] = 0.004570;
      a_new["CHF"] = 0.004767;
      b_new["CHF"] = -0.002038;
      c_new["CHF"] = 0.030409;
      d_new["CHF"] = -0.004923;
      a_da["CHF"] = 0.002181;
      b_da["CHF"] = -0.030144;

      //CLP
      a2["CLP"] = 0.057836;
      b2["CLP"] = -0.016129;
      c2["CLP"] = 0.014277;
      d2["CLP"] = 0.028869;
      a_new["CLP"] = 0.268659;
      b_new["CLP"] = -0.234308;
      c_new["CLP"] = -0.394278;
      d_new["CLP"] = -0.268815;
      a_da["CLP"] = 0.234462;
      b_da["CLP"] = 0.394471;

      //CNY
      a2["CNY"] = 0.146954;
      b2["CNY"] = 0.010564;
      c2["CNY"] = -0.007975;
      d2["CNY"] = -0.006349;
      a_new["CNY"] = 0.007459;
      b_new["CNY"] = -0.003950;
      c_new["CNY"] = 0.007261;
      d_new["CNY"] = -0.007468;
      a_da["CNY"] = 0.003958;
      b_da["CNY"] = -0.007247;

      //COP
      a2["COP"] = 0.165800;
      b2["COP"] = 0.010138;
      c2["COP"] = -0.015682;
      d2["COP"] = -0.028156;
      a_new["COP"] = 0.104623;
      b_new["COP"] = -0.093402;
      c_new["COP"] = -0.060786;
      d_new["COP"] = -0.104629;
      a_da["COP"] = 0.093408;
      b_da["COP"] = 0.060796;

      //CZK
      a2["CZK"] = 0.678282;
      b2["CZK"] = -0.000315;
      c2["CZK"] = -0.001511;
      d2["CZK"] = 0.004654;
      a_new["CZK"] = 0.019029;
      b_new["CZK"] = -0.023511;
      c_new["CZK"] = -0.003091;
      d_new["CZK"] = -0.018979;
      a_da["CZK"] = 0.023516;
      b_da["CZK"] = 0.002880;

      //DKK
      a2["DKK"] = 0.117971;
      b2["DKK"] = 0.000643;
      c2["DKK"] = -0.000762;
      d2["DKK"] = 0.001376;
      a_new["DKK"] = 0.013317;
      b_new["DKK"] = -0.012656;
      c_new["DKK"] = 0.028266;
      d_new["DKK"] = -0.013539;
      a_da["DKK"] = 0.012863;
      b_da["DKK"] = -0.027908;

      //EUR
      a2["EUR"] = 0.120529;
      b2["EUR"] = 0.001054;
      c2["EUR"] = -0.001048;
      d2["EUR"] = 0.000799;
      a_new["EUR"] = 0.012737;
      b_new["EUR"] = -0.012903;
      c_new["EUR"] = 0.028763;
      d_new["EUR"] = -0.012944;
      a_da["EUR"] = 0.013095;
      b_da["EUR"] = -0.028425;

      //GBP
      a2["GBP"] = 0.902221;
      b2["GBP"] = 0.000820;
      c2["GBP"] = -0.002667;
      d2["GBP"] = 0.006266;
      a_new["GBP"] = 0.016905;
      b_new["GBP"] = -0.017212;
      c_new["GBP"] = -0.007058;
      d_new["GBP"] = -0.016920;
      a_da["GBP"] = 0.017172;
      b_da["GBP"] = 0.007198;

      //HKD
      a2["HKD"] = 0.219729;
      b2["HKD"] = -0.000005;
      c2["HKD"] = -0.002417;
      d2["HKD"] = 0.001755;
      a_new["HKD"] = 0.018233;
      b_new["HKD"] = -0.021558;
      c_new["HKD"] = 0.025407;
      d_new["HKD"] = -0.018287;
      a_da["HKD"] = 0.021605;
      b_da["HKD"] = -0.025305;

      //HUF
      a2["HUF"] = 0.131658;
      b2["HUF"] = -0.004875;
      c2["HUF"] = -0.001474;
      d2["HUF"] = 0.012418;
      a_new["HUF"] = 0.062341;
      b_new["HUF"] = -0.065632;
      c_new["HUF"] = 0.018836;
      d_new["HUF"] = -0.063787;
      a_da["HUF"] = 0.067046;
      b_da["HUF"] = -0.016909;

      //IDR
      a2["IDR"] = 0.130715;
      b2["IDR"] = 0.000377;
      c2["IDR"] = 0.002847;
      d2["IDR"] = 0.002026;
      a_new["IDR"] = 0.077142;
      b_new["IDR"] = -0.002820;
      c_new["IDR"] = -0.175262;
      d_new["IDR"] = -0.071331;
      a_da["IDR"] = -0.002643;
      b_da["IDR"] = 0.166260;

      //ILS
      a2["ILS"] = 0.067967;
      b2["ILS"] = 0.006016;
      c2["ILS"] = -0.006489;
      d2["ILS"] = -0.007813;
      a_new["ILS"] = -0.023136;
      b_new["ILS"] = 0.021714;
      c_new["ILS"] = 0.093084;
      d_new["ILS"] = 0.022946;
      a_da["ILS"] = -0.021528;
      b_da["ILS"] = -0.092830;

      //INR
      a2["INR"] = 0.198137;
      b2["INR"] = -0.002788;
      c2["INR"] = -0.000251;
      d2["INR"] = 0.010670;
      a_new["INR"] = 0.009692;
      b_new["INR"] = 0.001224;
      c_new["INR"] = 0.029897;
      d_new["INR"] = -0.009864;
      a_da["INR"] = -0.001060;
      b_da["INR"] = -0.029643;

      //JPY
      a2["JPY"] = 0.078631;
      b2["JPY"] = -0.001138;
      c2["JPY"] = 0.000894;
      d2["JPY"] = 0.000997;
      a_new["JPY"] = 0.013606;
      b_new["JPY"] = -0.013627;
      c_new["JPY"] = -0.003425;
      d_new["JPY"] = -0.013721;
      a_da["JPY"] = 0.013737;
      b_da["JPY"] = 0.003590;

      //KRW
      a2["KRW"] = 0.173115;
      b2["KRW"] = -0.001210;
      c2["KRW"] = -0.002989;
      d2["KRW"] = 0.006490;
      a_new["KRW"] = -0.001994;
      b_new["KRW"] = 0.006973;
      c_new["KRW"] = 0.046138;
      d_new["KRW"] = 0.004357;
      a_da["KRW"] = -0.009069;
      b_da["KRW"] = -0.050422;

      //MXN
      a2["MXN"] = 0.070554;
      b2["MXN"] = -0.044129;
      c2["MXN"] = 0.033095;
      d2["MXN"] = 0.064553;
      a_new["MXN"] = -0.016509;
      b_new["MXN"] = 0.043497;
      c_new["MXN"] = 0.022824;
      d_new["MXN"] = 0.016480;
      a_da["MXN"] = -0.043470;
      b_da["MXN"] = -0.022780;

      //MYR
      a2["MYR"] = 0.094203;
      b2["MYR"] = -0.009163;
      c2["MYR"] = 0.005590;
      d2["MYR"] = 0.017387;
      a_new["MYR"] = 0.026753;
      b_new["MYR"] = -0.022890;
      c_new["MYR"] = 0.003344;
      d_new["MYR"] = -0.027187;
      a_da["MYR"] = 0.023320;
      b_da["MYR"] = -0.002815;

      //NOK
      a2["NOK"] = 0.276889;
      b2["NOK"] = 0.000237;
      c2["NOK"] = -0.001117;
      d2["NOK"] = 0.001412;
      a_new["NOK"] = -0.015002;
      b_new["NOK"] = 0.014713;
      c_new["NOK"] = 0.061889;
      d_new["NOK"] = 0.015001;
      a_da["NOK"] = -0.014712;
      b_da["NOK"] = -0.061887;

      //NZD
      a2["NZD"] = 0.488328;
      b2["NZD"] = 0.001110;
      c2["NZD"] = -0.001802;
      d2["NZD"] = 0.009326;
      a_new["NZD"] = 0.023796;
      b_new["NZD"] = -0.025932;
      c_new["NZD"] = -0.013012;
      d_new["NZD"] = -0.023822;
      a_da["NZD"] = 0.025936;
      b_da["NZD"] = 0.013115;

      //PEN
      a2["PEN"] = 0.159501;
      b2["PEN"] = -0.057872;
      c2["PEN"] = 0.060762;
      d2["PEN"] = 0.094762;
      a_new["PEN"] = 0.043432;
      b_new["PEN"] = -0.029062;
      c_new["PEN"] = -0.013093;
      d_new["PEN"] = -0.043439;
      a_da["PEN"] = 0.029068;
      b_da["PEN"] = 0.013105;

      //PHP
      a2["PHP"] = 0.123039;
      b2["PHP"] = -0.024895;
      c2["PHP"] = 0.002656;
      d2["PHP"] = 0.060921;
      a_new["PHP"] = -0.145848;
      b_new["PHP"] = 0.134041;
      c_new["PHP"] = 0.326278;
      d_new["PHP"] = 0.145833;
      a_da["PHP"] = -0.134026;
      b_da["PHP"] = -0.326255;

      //PLN
      a2["PLN"] = 0.148507;
      b2["PLN"] = -0.004970;
      c2["PLN"] = -0.000914;
      d2["PLN"] = 0.011923;
      a_new["PLN"] = -0.000739;
      b_new["PLN"] = 0.005359;
      c_new["PLN"] = 0.079356;
      d_new["PLN"] = 0.000730;
      a_da["PLN"] = -0.005351;
      b_da["PLN"] = -0.079342;

      //RON
      a2["RON"] = 0.160926;
      b2["RON"] = -0.004514;
      c2["RON"] = 0.000836;
      d2["RON"] = 0.014491;
      a_new["RON"] = 0.060748;
      b_new["RON"] = -0.044100;
      c_new["RON"] = -0.023800;
      d_new["RON"] = -0.060751;
      a_da["RON"] = 0.044103;
      b_da["RON"] = 0.023804;

      //RUB
      a2["RUB"] = 0.618414;
      b2["RUB"] = 0.016075;
      c2["RUB"] = -0.125962;
      d2["RUB"] = 0.030700;
      a_new["RUB"] = 0.037502;
      b_new["RUB"] = 0.072154;
      c_new["RUB"] = -0.066275;
      d_new["RUB"] = -0.037588;
      a_da["RUB"] = -0.072121;
      b_da["RUB"] = 0.066547;

      //SAR
      a2["SAR"] = 0.232804;
      b2["SAR"] = 0.001122;
      c2["SAR"] = -0.001556;
      d2["SAR"] = -0.000279;
      a_new["SAR"] = -0.013203;
      b_new["SAR"] = 0.011477;
      c_new["SAR"] = 0.067276;
      d_new["SAR"] = 0.013218;
      a_da["SAR"] = -0.011490;
      b_da["SAR"] = -0.067306;

      //SEK
      a2["SEK"] = 0.223762;
      b2["SEK"] = 0.000634;
      c2["SEK"] = 0.000051;
      d2["SEK"] = 0.002981;
      a_new["SEK"] = 0.014114;
      b_new["SEK"] = -0.016920;
      c_new["SEK"] = 0.022219;
      d_new["SEK"] = -0.014117;
      a_da["SEK"] = 0.016922;
      b_da["SEK"] = -0.022214;

      //SGD
      a2["SGD"] = 0.098458;
      b2["SGD"] = -0.000175;
      c2["SGD"] = -0.001021;
      d2["SGD"] = 0.004487;
      a_new["SGD"] = -0.000896;
      b_new["SGD"] = 0.000607;
      c_new["SGD"] = 0.046969;
      d_new["SGD"] = 0.000647;
      a_da["SGD"] = -0.000374;
      b_da["SGD"] = -0.046572;

      //THB
      a2["THB"] = 0.179440;
      b2["THB"] = -0.001625;
      c2["THB"] = 0.001665;
      d2["THB"] = 0.009421;
      a_new["THB"] = 0.019940;
      b_new["THB"] = -0.021042;
      c_new["THB"] = 0.011506;
      d_new["THB"] = -0.020126;
      a_da["THB"] = 0.021222;
      b_da["THB"] = -0.011242;

      //TRY
      a2["TRY"] = 0.094888;
      b2["TRY"] = -0.644390;
      c2["TRY"] = 0.645104;
      d2["TRY"] = 1.000000;
      a_new["TRY"] = -0.431689;
      b_new["TRY"] = 0.500277;
      c_new["TRY"] = 0.633567;
      d_new["TRY"] = 0.431473;
      a_da["TRY"] = -0.500068;
      b_da["TRY"] = -0.633258;

      //TWD
      a2["TWD"] = 0.160285;
      b2["TWD"] = -0.000973;
      c2["TWD"] = -0.000576;
      d2["TWD"] = 0.001783;
      a_new["TWD"] = -0.019360;
      b_new["TWD"] = 0.020026;
      c_new["TWD"] = 0.052721;
      d_new["TWD"] = 0.019354;
      a_da["TWD"] = -0.020020;
      b_da["TWD"] = -0.052710;

      //USD
      a2["USD"] = 0.045322;
      b2["USD"] = -0.003429;
      c2["USD"] = 0.003513;
      d2["USD"] = 0.007147;
      a_new["USD"] = -0.046304;
      b_new["USD"] = 0.049522;
      c_new["USD"] = 0.124510;
      d_new["USD"] = 0.047917;
      a_da["USD"] = -0.051122;
      b_da["USD"] = -0.126526;

      //ZAR
      a2["ZAR"] = 0.082680;
      b2["ZAR"] = 0.000339;
      c2["ZAR"] = -0.003374;
      d2["ZAR"] = -0.032651;
      a_new["ZAR"] = 0.011701;
      b_new["ZAR"] = 0.009575;
      c_new["ZAR"] = 0.007229;
      d_new["ZAR"] = -0.011905;
      a_da["ZAR"] = -0.009381;
      b_da["ZAR"] = -0.006922;

      // Each set receives one Curve per in-scope currency, keyed by code, inside the loop below.
      d["RFR"] = new CurveSet("RFR");
      d["Base"] = new CurveSet("Base");
      d["Level"] = new CurveSet("Level");
      d["Slope"] = new CurveSet("Slope");
      d["Curvature"] = new CurveSet("Curvature");
      d["MR"] = new CurveSet("MR");
      d["LU"] = new CurveSet("LU");
      d["LD"] = new CurveSet("LD");

      // The loops below pair fit row k with curveDates[k] for k from 1 to 120 and skip index 0, so
      // both arrays are sized nYears + 1.
      int nYears = 120;
      DateTime[] curveDates = Utilities.GenerateAnnualDateArray(valDate, nYears + 1, 0);

      foreach (string ICScurr in CurrenciesInScope)
      {
          // Drops the first raw point, keeps the next I, and reads them with GetAllRates(0.01);
          // for AUD that is 30 points. The same array feeds the spot fit directly and the par fit
          // after SpotToPar.
          double[] analytical_spd = d["Raw"].Curves[goveqType[ICScurr]].DropFirstNPoints(1).TakeFirstNPoints(I[ICScurr]).GetAllRates(0.01);

          // Par rates are computed for every currency but are only passed on when curveType is
          // "par".
          double[] par_rate = Curve.SpotToPar(analytical_spd);
          // One SW2 instance is reused for all five fits of this currency.
          SW2 SW = new SW2(nYears);

          double initPWDelta = initDelta[ICScurr];
          // lambda, alpha, lambda_2 and the trailing 5 and 0.0 are the same in every fit of every
          // currency. Only the input rates, z, the delta argument and the per-currency speedLimit
          // vary.
          int lambda = 1;
          double z = firstPoint[ICScurr];

          double alpha = 0.05;
          double lambda_2 = 0.1;

          int speedLimit = lastTerm[ICScurr];

          int[] tt = Extensions.Repeat<int>(new int[] { 1 }, I[ICScurr]);
          double[] wt = Utilities.GetRange<double>(1.0, I[ICScurr], 1.0);
          DataTable swapTable;
          // "par" fits the SpotToPar rates as swap instruments; any other curveType fits the spot
          // rates as zero instruments. This RFR fit is the only one that passes firstPoint as z;
          // the four shocked fits pass 0.
          if (curveType[ICScurr] == "par")
              SW.BruteForce(out swapTable, "Swap", tt, wt, par_rate, lambda, z, initPWDelta, alpha, lambda_2, speedLimit, 5, 0.0);
          else
              SW.BruteForce(out swapTable, "Zero", tt, wt, analytical_spd, lambda, z, initPWDelta, alpha, lambda_2, speedLimit, 5, 0.0);

          // Reads nYears + 1 values of the SpotAC column. The loop below skips the first value and
          // stores the other 120 against curveDates 1 to 120.
          double[] rfrFwds = Extensions.Column2DblArray(swapTable, "SpotAC", nYears + 1);

          d["RFR"].Curves[ICScurr] = new Curve();
          for (int rc = 0; rc < nYears; rc++)
              d["RFR"].Curves[ICScurr].AddCurvePoint(new CurvePoint(curveDates[rc + 1], rfrFwds[rc + 1]));

          //BASE Block
          int currVal = N[ICScurr];

          DataTable baseTable;
          // Spread added to the inputs, in basis points: N 1 gives 20, N 2 gives 25, and any other
          // N gives 35. Divided by 10,000 it becomes a rate, which is also added to the delta of
          // this and every later fit (e.g. AUD 0.038 + 0.002 = 0.040).
          double up_spreadshock = 35.0;
          if (currVal == 1) up_spreadshock = 20.0;
          if (currVal == 2) up_spreadshock = 25.0;

          // Shifts the same raw rates used for the RFR fit, not the RFR output.
          if (curveType[ICScurr] == "par")
              SW.BruteForce(out baseTable, "Swap", tt, wt, Extensions.Add(par_rate, up_spreadshock / 10000.0), lambda, 0, initPWDelta + (up_spreadshock / 10000.0),
                  alpha, lambda_2, speedLimit, 5, 0.0);
          else
              SW.BruteForce(out baseTable, "Zero", tt, wt, Extensions.Add(analytical_spd, up_spreadshock / 10000.0), lambda, 0, initPWDelta + (up_spreadshock / 10000.0),
                  alpha, lambda_2, speedLimit, 5, 0.0);

          // baseFwds drives the three shocked fits below through rows 1 to I, so the Base fit must
          // finish before MR, LU and LD are built.
          double[] baseFwds = Extensions.Column2DblArray(baseTable, "SpotAC", nYears + 1);
          d["Base"].Curves[ICScurr] = new Curve();
          for (int bs = 0; bs < nYears; bs++)
              d["Base"].Curves[ICScurr].AddCurvePoint(new CurvePoint(curveDates[bs + 1], baseFwds[bs + 1]));

          //LVL 
          double[] LVL_Constant = new double[I[ICScurr]];
          double[] LVL_Expon = new double[I[ICScurr]];
          double[] LVL_NelSie = new double[I[ICScurr]];

          // Nelson–Siegel style loadings at term t = wt[bs]: the constant 1, then (1 - e^(-a t)) /
          // (a t), then that minus e^(-a t). For AUD (a2 0.059191) at t = 1, they are 1, about
          // 0.971 and about 0.028. A zero a2 would make the middle loading NaN.
          for (int bs = 0; bs < I[ICScurr]; bs++)
          {
              LVL_Constant[bs] = 1;
              double expTerm = Math.Exp(-a2[ICScurr] * wt[bs]);
              LVL_Expon[bs] = (1 - expTerm) / (a2[ICScurr] * wt[bs]);
              LVL_NelSie[bs] = LVL_Expon[bs] - expTerm;
          }

          double[] baseShock = new double[I[ICScurr]];

          // Adds the MR shock to the Base result; the division by 100 treats SpotAC values as
          // percentages. For AUD at year 1, the shock is -0.008953 + 0.005984 x 0.971 + 0.018651 x
          // 0.028, about -0.0026.
          for (int jj = 0; jj < I[ICScurr]; jj++)
            baseShock[jj] = baseFwds[jj + 1] / 100.0 +
                  (b2[ICScurr] * LVL_Constant[jj] + c2[ICScurr] * LVL_Expon[jj] + d2[ICScurr] * LVL_NelSie[jj]);

          DataTable mrTable;
          // Both branches fit baseShock as given, so curveType changes only the instrument type,
          // not the input. The delta is the Base one, with no MR-specific change.
          if (curveType[ICScurr] == "par")
              SW.BruteForce(out mrTable, "Swap", tt, wt, baseShock, lambda, 0, initPWDelta + (up_spreadshock/10000.0),
                  alpha, lambda_2, speedLimit, 5, 0.0);
          else
              SW.BruteForce(out mrTable, "Zero", tt, wt, baseShock, lambda, 0, initPWDelta + (up_spreadshock / 10000.0),
                  alpha, lambda_2, speedLimit, 5, 0.0);

          double[] mrFwds = Extensions.Column2DblArray(mrTable, "SpotAC", nYears + 1);
          d["MR"].Curves[ICScurr] = new Curve();
          for (int bs = 0; bs < nYears; bs++)
              d["MR"].Curves[ICScurr].AddCurvePoint(new CurvePoint(curveDates[bs + 1], mrFwds[bs + 1]));

          //UP shock
          double[] baseShockUP = new double[I[ICScurr]];

          // Built from baseFwds, not from the MR result, so MR, LU and LD are three separate
          // shocks of the same Base curve.
          for (int jj = 0; jj < I[ICScurr]; jj++)
              baseShockUP[jj] = baseFwds[jj + 1] / 100.0 +
                   (a_new[ICScurr] * LVL_Constant[jj] + b_new[ICScurr] * LVL_Expon[jj] + c_new[ICScurr] * LVL_NelSie[jj]);

          // Delta nudge capped at 0.0015. Since every initDelta above is at least 0.028, 0.1 x
          // initDelta is always larger, so the value is 0.0015 for all listed currencies. LU adds
          // it to the Base delta and LD subtracts downAdj, giving 0.0415 and 0.0365 for AUD.
          double upAdj = Math.Min(0.1 * initPWDelta, 0.0015);

          DataTable mrTableUP;
          if (curveType[ICScurr] == "par")
              SW.BruteForce(out mrTableUP, "Swap", tt, wt, baseShockUP, lambda, 0, initPWDelta + (up_spreadshock / 10000.0) + upAdj,
                  alpha, lambda_2, speedLimit, 5, 0.0);
          else
              SW.BruteForce(out mrTableUP, "Zero", tt, wt, baseShockUP, lambda, 0, initPWDelta + (up_spreadshock / 10000.0) + upAdj,
                  alpha, lambda_2, speedLimit, 5, 0.0);

          double[] mrFwdsUP = Extensions.Column2DblArray(mrTableUP, "SpotAC", nYears + 1);
          d["LU"].Curves[ICScurr] = new Curve();
          for (int bs = 0; bs < nYears; bs++)
              d["LU"].Curves[ICScurr].AddCurvePoint(new CurvePoint(curveDates[bs + 1], mrFwdsUP[bs + 1]));

          //DOWN shock
          double[] baseShockDOWN = new double[I[ICScurr]];

          // Same loadings and Base input as LU, with the LD coefficient triple in place of the LU
          // one.
          for (int jj = 0; jj < I[ICScurr]; jj++)
              baseShockDOWN[jj] = baseFwds[jj + 1] / 100.0 +
                   (d_new[ICScurr] * LVL_Constant[jj] + a_da[ICScurr] * LVL_Expon[jj] + b_da[ICScurr] * LVL_NelSie[jj]);

          double downAdj = Math.Min(0.1 * initPWDelta, 0.0015);

          DataTable mrTableDOWN;
          if (curveType[ICScurr] == "par")
              SW.BruteForce(out mrTableDOWN, "Swap", tt, wt, baseShockDOWN, lambda, 0, initPWDelta + (up_spreadshock / 10000.0) - downAdj,
                  alpha, lambda_2, speedLimit, 5, 0.0);
          else
              SW.BruteForce(out mrTableDOWN, "Zero", tt, wt, baseShockDOWN, lambda, 0, initPWDelta + (up_spreadshock / 10000.0) - downAdj,
                  alpha, lambda_2, speedLimit, 5, 0.0);

          double[] mrFwdsDOWN = Extensions.Column2DblArray(mrTableDOWN, "SpotAC", nYears + 1);
          d["LD"].Curves[ICScurr] = new Curve();
          for (int bs = 0; bs < nYears; bs++)
              d["LD"].Curves[ICScurr].AddCurvePoint(new CurvePoint(curveDates[bs + 1], mrFwdsDOWN[bs + 1]));
      }

      // Called only after every currency has been filled, and only for the four sets named in
      // CurveSetNames; RFR and Raw are returned without this call.
      d["Base"].UpdateDownloadedStr(1.0);
      d["MR"].UpdateDownloadedStr(1.0);
      d["LU"].UpdateDownloadedStr(1.0);
      d["LD"].UpdateDownloadedStr(1.0);

      return d;
    }
   
    /// <summary>
    /// Widens a spread by 75% of its absolute size, with the added amount kept between 40 and 150.
    /// For example, spd 100 adds 75 to give 175, spd 20 adds the 40 floor to give 60, and spd 300
    /// adds the 150 cap to give 450.
    /// </summary>
    public static double spdAfterUpShock(double spd, int rc)
    {
      return spd + Math.Max(40, Math.Min(150, 0.75 * Math.Abs(spd)));
    }

    /// <summary>
    /// Moves a spread down by 75% of its absolute size, with no floor or cap. For example, spd 100
    /// gives 25, while a negative spd of -100 gives -175, moving further from zero.
    /// </summary>
    public static double spdAfterDownShock(double spd,int rc)
    {
      return spd - 0.75*Math.Abs(spd);
    }
  }
}
