/*
 * Fits Smith-Wilson discount curves to liquid market rates and tabulates discount factors, spot
 * rates and forward rates. SW1 works in stages: the constructor keeps the liquid points and builds
 * p minus muh, then FindMinAlpha sets the output grid and steps alpha up through calcFwdRateAtCP.
 * The step stops once the forward rate at the convergence point lies within a bandwidth of the
 * UFR, and the last fit is written to a table and an Excel export. SW2 works in one BruteForce
 * call: it builds a UFR-discounted cash-flow matrix, solves for alpha with Galfa through a coarse
 * scan then AlfaScan refinements, and fills a yearly table up to MaxYr. Both classes catch
 * exceptions and show them in a message box.
 */
using static alglib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CyraRia
{
    /// <summary>
    /// calcFwdRateAtCP reads T and CP_TIndex, which FindMinAlpha sets first, and calcFwdRateAtCP in
    /// turn writes Wm, Wt and P_rhs, which FindMinAlpha then reads.
    /// </summary>
    public class SW1
    {
        public DataTable dtResult;
        public double[] RawMats { get; set; }
        public double[] RawRats { get; set; }
        public int[] LiquidFlags { get; set; }
        public double[] m { get; set; }
        public double[] spot { get; set; }
        public double VAbps { get; set; }
        public double UFR { get; set; }
        public double[] T { get; set; }
        public double LLP { get; set; }
        public double CP { get; set; }
        public double[] p { get; set; }
        public double[] muh { get; set; }
        public double[] plessmuh { get; set; }
        public double bandwidth { get; set; }
        public double alphaMin { get; set; }
        public double alphaMax { get; set; }
        public double stepSize { get; set; }
        public double Alpha { get; set; }
        public double[,] Wm {  get; set; }
        public double[,] P_rhs {  get; set; }
        public double[] P { get; set; }
        public double[,] Wt { get; set; }
        /// <summary>
        /// Index of the last grid maturity at or below CP; it is 0 when none qualifies.
        /// </summary>
        public int CP_TIndex {  get; set; }
        public double[] fwdAC { get; set; }
        public double[] spotCC { get; set; }
        public double[] spotAC { get; set; }

        /// <summary>
        /// liquidFlags must be at least as long as m_raw, and only entries flagged exactly 1 are
        /// kept.
        /// </summary>
        public SW1(double ufr, double[] m_raw, double[] spot_raw, int[] liquidFlags, double cp, double va_bps)
        {
            UFR = ufr;
            CP = cp;
            RawMats = m_raw;
            RawRats = spot_raw;
            LiquidFlags = liquidFlags;
            VAbps = va_bps;
            
            //Determine liquids
            List<double> liquids_mat = new List<double>();
            List<double> liquids_spot = new List<double>();

            for (int i = 0; i < m_raw.Length; i++)
            {
                if (liquidFlags[i] == 1)
                {
                    liquids_mat.Add(m_raw[i]);
                    liquids_spot.Add(spot_raw[i]);
                    // LLP is overwritten at each liquid point, so it ends as the maturity of the
                    // last flagged point in input order and stays 0 when none is flagged.
                    LLP = m_raw[i];
                }
            }

            m = liquids_mat.ToArray();
            // VAbps is converted from basis points to a rate (10 bps gives 0.001) before being
            // combined with the liquid spots through the Add extension.
            spot = liquids_spot.ToArray().Add(VAbps/10000);

            int lenL = m.Length;
            p = new double[lenL];
            muh = new double[lenL];

            for (int i = 0; i < lenL; i++)
            {
                // Continuous-compounding prices of the liquid points: spot 0.03 at maturity 10
                // gives e^-0.3 ≈ 0.7408, and muh is the same price at the UFR.
                p[i] = Math.Exp(-spot[i]*m[i]);
                muh[i] = Math.Exp(-UFR*m[i]);
            }

            plessmuh = p.Subtract(muh);
        }
        /// <summary>
        /// Builds the kernel e^{-ufr(t+m)}·(a·min(t,m) − e^{-a·max(t,m)}·sinh(a·min(t,m))), where
        /// the 0.5·(e^x − e^-x) term is sinh; the result is lenT×lenM, and square and symmetric
        /// when t equals m.
        /// </summary>
        public double[,] fWilson(double[] t, double[] m, double a, double ufr)
        {
            int lenT = t.Length;
            int lenM = m.Length;
            double[,] SWMat = new double[lenT, lenM];

            for (int i = 0; i < lenT; i++)
            {
                for (int j = 0; j < lenM; j++)
                {
                    SWMat[i, j] = Math.Exp(-ufr*(t[i] + m[j]))*(a * Math.Min(t[i], m[j]) - 0.5 * Math.Exp(-a * Math.Max(t[i], m[j])) * 
                        (Math.Exp(a * Math.Min(t[i], m[j])) - Math.Exp(-a * Math.Min(t[i], m[j]))));
                }
            }
            return SWMat;
        }
        public double calcFwdRateAtCP(double a)
        {
            int lenM = m.Length;
            // Wm is rebuilt for each alpha because rmatrixinverse then overwrites it in place, so
            // after this call Wm holds the inverse, not the kernel.
            Wm = fWilson(m, m, a, UFR);
            matinvreport matinvrpt;
            rmatrixinverse(Wm, lenM, out matinvrpt);
            // ALGLIB reports success as terminationtype 1; any other outcome throws, and
            // FindMinAlpha catches it.
            if (matinvrpt.terminationtype != 1) throw new ArgumentException("W inversion failed in Smith-Wilson Curve Fitting!");
            double[,] mplmuhT = Matrix.Mult(plessmuh, Wm, false);
            Wt = fWilson(T, m, a, UFR);
            // Column 0 of P_rhs is the kernel correction for each output maturity, so the price at
            // T[i] is e^{-UFR·T[i]} + P_rhs[i,0].
            P_rhs = Matrix.Mult(Wt, Matrix.Transpose(mplmuhT));
            int idx = CP_TIndex;
            double F_t0 = Math.Exp(-UFR*T[idx]) + P_rhs[idx, 0];
            double F_tm1;
            // The forward between neighbours is −ln(P_i/P_{i−1})/(T_i − T_{i−1}); prices 0.50 and
            // 0.49 one year apart give about 0.0202, and at index 0 it falls back to the spot from
            // time 0.
            if (idx > 0)
            {
                F_tm1 = Math.Exp(-UFR * T[idx-1]) + P_rhs[idx-1, 0];
                return -Math.Log(F_t0 / F_tm1) / (T[idx] - T[idx-1]);
            }
            else return -Math.Log(F_t0) / T[idx];
        }
        public void FindMinAlpha(double[] t, double alpha_min, double alpha_max, double conv_bps, double step_size)
        {
            alphaMin = alpha_min;
            alphaMax = alpha_max;
            // conv_bps is in basis points, so 1 gives a bandwidth of 0.0001.
            bandwidth = conv_bps / 10000;
            stepSize = step_size;
            try
            {
                T = t;
                int numT = T.Length;
                CP_TIndex = 0;
                // Scans from the end for the last T at or below CP, which assumes T is ascending.
                for (int i = numT-1; i >= 0; i--)
                {
                    if (T[i] <= CP)
                    {
                        CP_TIndex = i;
                        break;
                    }
                }
                Alpha = alphaMin;
                // If no alpha up to alphaMax converges, the loop exits with Alpha past alphaMax
                // while P_rhs still holds the fit for the last alpha evaluated.
                while (Alpha <= alphaMax)
                {
                    if (Math.Abs(calcFwdRateAtCP(Alpha) - UFR) < bandwidth) break;
                    Alpha += stepSize;
                }
                P = new double[numT];
                fwdAC = new double[numT];
                spotCC = new double[numT];
                spotAC = new double[numT];

                for (int i = 0; i < numT; i++)
                {
                    // Reuses P_rhs from the final calcFwdRateAtCP call, so the curve corresponds
                    // to the alpha at which the scan stopped.
                    P[i] = Math.Exp(-UFR * T[i]) + P_rhs[i, 0];

                    if (i == 0)
                    {
                        // T[0] must be nonzero, because the first forward is the spot rate from
                        // time 0.
                        fwdAC[i] = -Math.Log(P[i]) / T[i];
                    }
                    else
                    {
                        fwdAC[i] = -Math.Log(P[i] / P[i-1]) / (T[i] - T[i-1]);
                    }
                    // Continuous spot ln(1/P)/T; P 0.5 at T 10 gives about 0.0693.
                    spotCC[i] = (1.0 / T[i]) * Math.Log(1.0 / P[i]);
                    // Annual spot P^(−1/T) − 1; P 0.5 at T 10 gives about 0.0718.
                    spotAC[i] = Math.Pow(1.0/P[i], 1.0/ T[i]) - 1.0;
                }
                dtResult = new DataTable();
                dtResult.AddColumns(new string[] { "Maturity", "DiscFactor", "SpotCC", "SpotAC", "FwdAC" });
                for (int i = 0; i < numT; i++)
                {
                    DataRow dr = dtResult.NewRow();
                    dr["Maturity"] = T[i];
                    dr["DiscFactor"] = P[i];
                    dr["SpotCC"] = spotCC[i]; 
                    dr["SpotAC"] = spotAC[i];
                    dr["FwdAC"] = fwdAC[i];
                    dtResult.Rows.Add(dr);
                }
                dtResult.ExportToExcel("TestSW1.xlsx");
            }
            catch(Exception ex) 
            {
                // Failures, including an inversion failure, end here and are not rethrown, so
                // callers get no result beyond the dialog.
                MessageBox2.Show(ex.Message, "Error");
            }

            
        }
    }

    /// <summary>
    /// Only MaxYr carries state between calls, and BruteForce hands its table back through its out
    /// parameter.
    /// </summary>
    public class SW2
    {
        public int MaxYr { get; set; }
        private DataTable dtResult { get; set; }

        public SW2(int maxYr = 150)
        {
            MaxYr = maxYr;
        }

        public double hh(double z)
        {
           // hh(z) = (z + e^-z)/2, the building block of Hmat.
           return (z+Math.Exp(-z))/2;
        }

        public double Hmat(double u, double v)
        { 
            // Equals min(u,v) − e^{−max(u,v)}·sinh(min(u,v)), the bracket in SW1.fWilson taken in
            // alpha-scaled time. It is symmetric in u and v, and 0 when either argument is 0.
            return hh(u + v) - hh(Math.Abs(u - v));
        }

        // General pricing module
        public double BruteForce(out DataTable dtResult, string Instrument, int[] liquidFlags, double[] Tenors, double[] Rates, int nrofcoup, double CRAbps, double UFRac, double alfamin, double Tau, int T2, int decDigits = 5, double alfaInput = 0)
        {
            try
            {
                //Identification of the liquid curve points
                int NrLiquid = liquidFlags.Sum();
                int nZeros = Tenors.Length;
                double[] LiquidTenors = new double[NrLiquid];
                double[] LiquidRates = new double[NrLiquid];
                int ctr = 0;

                for (int i = 0; i < nZeros; i++)
                {
                    if (liquidFlags[i] == 1)
                    {
                        LiquidTenors[ctr] = Tenors[i];
                        // CRAbps is subtracted after conversion from basis points, so rate 0.03
                        // with 10 bps becomes 0.029.
                        LiquidRates[ctr] = Rates[i] - (CRAbps / 10000.0);
                        ctr = ctr + 1;
                    }
                }

                //Determination of data points for pricing
                int LengthY = (int)LiquidTenors.Max();
                // An annual UFR of 0.042 becomes ln 1.042 ≈ 0.04114 continuous.
                double ForwardR = Math.Log(1.0 + UFRac);      //UFR in ZCC

                if (nrofcoup == 0)
                {
                    // Zero payments per year would leave no grid columns, so the grid has at least
                    // one column per year.
                    nrofcoup = 1;
                }
                // A zero tenor off the payment grid (6m on a yearly grid) makes the grid finer until
                // every zero tenor falls on it.
                while ((Instrument == "Zero" || Instrument == "Spot") && LiquidTenors.Any(t => Math.Abs(t * nrofcoup - Math.Round(t * nrofcoup)) > 1e-9)) nrofcoup++;
                // Each row is a liquid instrument and each column the payment date (k+1)/nrofcoup
                // years.
                double[,] Q = new double[NrLiquid, LengthY * nrofcoup];

                //Y1,Y2
                if (Instrument == "Zero" || Instrument == "Spot")
                {
                    // A zero has one cash flow at column round(t·nrofcoup) − 1 worth
                    // (1+r)^t·e^{−ForwardR·t}; tenor 2 on a yearly grid lands in column 1.
                    for (int i = 0; i < NrLiquid; i++)
                        Q[i, (int)Math.Round(LiquidTenors[i] * nrofcoup) - 1] = Math.Exp(-ForwardR * LiquidTenors[i]) * Math.Pow((1.0 + LiquidRates[i]), LiquidTenors[i]);
                }
                else
                {
                    // Other instruments are par bonds: a coupon r/nrofcoup on each date before
                    // maturity and 1 + r/nrofcoup on the last date, each scaled by
                    // e^{−ForwardR·time}.
                    for (int i = 0; i < NrLiquid; i++)
                    {
                        ctr = 0;
                        for (; ctr < LiquidTenors[i] * nrofcoup - 1; ctr++)
                            Q[i, ctr] = Math.Exp(-ForwardR * ((ctr + 1) * 1.0 / nrofcoup)) * LiquidRates[i] / (nrofcoup);
                        Q[i, ctr] = Math.Exp(-ForwardR * ((ctr + 1) * 1.0 / nrofcoup)) * (1.0 + LiquidRates[i] / (nrofcoup));

                    }
                }

                //Solve constraint equation for alpha
                double alfa;
                double[,] cgampi;
                int Tau2;
                // A nonzero alfaInput skips the search and passes Tau unchanged, whereas the
                // search branch first divides Tau by 10000.
                if (alfaInput != 0)
                {
                    alfa = alfaInput;
                    Galfa(out cgampi, alfa, Q, NrLiquid, LengthY, nrofcoup, T2, Tau);
                }
                else
                {   
                    Tau2 = 6;
                    Tau = Tau / 10000;
                    // A Galfa result at or below zero means the convergence gap is already within
                    // Tau, so the smallest alpha is taken.
                    if (Galfa(out cgampi, alfamin, Q, NrLiquid, LengthY, nrofcoup, T2, Tau) <= 0)     //solution is at alpha = alfamin
                    {
                        alfa = alfamin;
                    }
                    else
                    {
                        double stpsiz = 0.1;
                        alfa = alfamin + stpsiz;
                        // The coarse scan rises in steps of 0.1 to the first alpha where Galfa is
                        // at or below zero; if none is found, alfa exits just above 20.
                        while (alfa <= 20)
                        {
                            if (Galfa(out cgampi, alfa, Q, NrLiquid, LengthY, nrofcoup, T2, Tau) <= 0) break;
                            alfa += stpsiz;
                        }

                        // Each pass rescans the last step at a tenth of its size, then shrinks the
                        // step tenfold, so scan resolution goes from 0.01 down to 1e-7 over six
                        // passes.
                        for (int i = 0; i < Tau2; i++)
                        {
                            alfa = AlfaScan(out cgampi, alfa, stpsiz, Q, NrLiquid, LengthY, nrofcoup, T2, Tau);
                            stpsiz /= 10.0;

                        }
                    }
                }

                // Rows are whole years 0..MaxYr+1 and columns are payment dates. HalfCet holds
                // Hmat values, and ECet holds alfa times the derivative of Hmat in its first
                // argument, split at whether the payment date lies past year j.
                double[,] HalfCet = new double[MaxYr + 2, LengthY * nrofcoup];       //half-cetnury grid
                double[,] ECet = new double[MaxYr + 2, LengthY * nrofcoup];       //CET
                //Y33, Y44
                for (int j = 0; j <= MaxYr + 1; j++)
                {
                    ctr = 0;
                    for (; ctr < LengthY * nrofcoup; ctr++)
                    {
                        HalfCet[j, ctr] = Hmat(alfa * j, alfa * (ctr + 1) / nrofcoup);
                        if (((ctr + 1) * 1.0 / nrofcoup) > j) ECet[j, ctr] = alfa * (1 - Math.Exp(-alfa * ((ctr + 1) * 1.0 / nrofcoup)) * Math.Cosh(alfa * j));
                        else ECet[j, ctr] = alfa * Math.Exp(-alfa * j) * Math.Sinh(alfa * ((ctr + 1)* 1.0 / nrofcoup));
                    }
                }

                double[] t = new double[MaxYr + 1];          //ZCC
                double[] f = new double[MaxYr + 1];          //DiscF
                double SpGross = 0;
                //in first period AC,SC,ZC are all the same
                double[] cparriglw = new double[MaxYr + 1];
                double[] SpottY_CC = new double[MaxYr + 1];
                double[] SpottY_AC = new double[MaxYr + 1];
                double[] FwdY_Int = new double[MaxYr + 1];
                double[] FwdY_CC = new double[MaxYr + 1];
                double[] FwdY_AC = new double[MaxYr + 1];

                // colHC[j] is the kernel-weighted sum of gamma at year j, so the discount factor
                // is e^{−ForwardR·j}·(1 + colHC[j]).
                double[] colHC = (double[])Matrix.Mult(HalfCet, cgampi).GetColumn(0);
                double[] colEC = (double[])Matrix.Mult(ECet, cgampi).GetColumn(0);

                double sum1 = 0.0;
                for (int i = 0; i < LengthY * nrofcoup; i++)
                {
                    sum1 = sum1 + (1 - Math.Exp(-alfa * ((i + 1) * 1.0 / nrofcoup))) * cgampi[i, 0];
                }
                //Y45, Y46
                t[0] = ForwardR - (alfa * sum1);//ZCC
                f[0] = 1;
                // Year 0 copies the short rate into every rate column; SpottY_CC[0] and FwdY_CC[0]
                // are later recomputed as ln(1 + t[0]).
                cparriglw[0] = FwdY_AC[0] = FwdY_CC[0] = FwdY_Int[0] = SpottY_AC[0] = t[0];

                //Y47, Y48
                t[1] = ForwardR - Math.Log(1.0 + colHC[1]);                          //ZCC
                // The instantaneous forward at year j is ForwardR minus the ECet term over 1 +
                // colHC.
                FwdY_Int[1] = ForwardR - ((colEC[1]) / (1.0 + colHC[1]));   //FwdY_Int
                f[1] = Math.Exp(-ForwardR) * (1.0 + colHC[1]);                       //f
                // The year-1 par yield is (1 − f)/f, which is the same as 1/f − 1.
                cparriglw[1] = (1.0 / f[1]) - 1;                                   //pY                                   
                SpGross = SpGross + f[1];                                           //SpGross
                FwdY_AC[1] = SpottY_AC[1] = (1.0 / f[1]) - 1;                  //FwdY_AC ,SpottY_AC
                //Y49 for start
                for (int j = 2; j <= MaxYr; j++)
                {
                    // Continuous spot −ln(f_j)/j, written through ForwardR and colHC.
                    t[j] = ForwardR - (Math.Log(1.0 + colHC[j])) / j;                                         //ZCC                          
                    FwdY_Int[j] = ForwardR - (colEC[j] / (1.0 + colHC[j]));                      //FwdY_Int
                    f[j] = Math.Exp(-ForwardR * j) * (1.0 + colHC[j]);                                      //f
                    SpGross = SpGross + f[j];                                                              //SpGross
                    // Par yield (1 − f_j)/Σf_1..f_j: with f1 0.97 and f2 0.94 this is 0.06/1.91 ≈
                    // 0.0314.
                    cparriglw[j] = (1.0 - f[j]) / SpGross;                                                 //pY  
                    SpottY_AC[j] = Math.Pow((1.0 / f[j]), (1.0 / j)) - 1;                     //SpottY_AC
                    // Annual forward f_{j−1}/f_j − 1: with the values above, 0.97/0.94 − 1 ≈
                    // 0.0319.
                    FwdY_AC[j] = f[j - 1] / f[j] - 1;                                         //FwdY_AC
                }
                //Y49 for end
                //Y52,Y53 for start
                for (int i = 0; i <= MaxYr; i++)
                {
                    FwdY_CC[i] = Math.Log(1.0 + FwdY_AC[i]);
                    SpottY_CC[i] = Math.Log(1.0 + SpottY_AC[i]);
                }
                //Y52, Y53 for end
                dtResult = new DataTable();
                dtResult.AddColumns(new string[] { "T", "ParYld", "DiscF", "SpotInt", "SpotCC", "SpotAC", "FwdInt", "FwdCC", "FwdAC" });
                //Y60 for start
                for (int i = 0; i <= MaxYr; i++)
                {
                    DataRow dr = dtResult.NewRow();
                    dr["T"] = i;
                    // Rates are stored in percent and discount factors unscaled, all rounded to
                    // decDigits.
                    dr["ParYld"] = Extensions.Round(cparriglw[i] * 100, decDigits);
                    dr["DiscF"] = Extensions.Round(f[i], decDigits);
                    dr["SpotInt"] = Extensions.Round(t[i] * 100, decDigits);
                    dr["SpotCC"] = Extensions.Round(SpottY_CC[i] * 100, decDigits);
                    dr["SpotAC"] = Extensions.Round(SpottY_AC[i] * 100, decDigits);
                    dr["FwdInt"] = Extensions.Round(FwdY_Int[i] * 100, decDigits);
                    dr["FwdCC"] = Extensions.Round(FwdY_CC[i] * 100, decDigits);
                    dr["FwdAC"] = Extensions.Round(FwdY_AC[i] * 100, decDigits);
                    dtResult.Rows.Add(dr);
                }
                //Y60 for ends

                return alfa;
            }
            catch (Exception ex) 
            {
                MessageBox2.Show(ex.Message, "Error");
                // On failure the out table is null and the return is 0.
                dtResult = null;
                return 0;
            }

        }
        
        /// <summary>
        /// Steps up from lastalfa − stepsize + stepsize/10 in tenths of stepsize and stops at the
        /// first Galfa below zero, otherwise running to about lastalfa. With lastalfa 0.3 and step
        /// 0.1 it scans 0.21, 0.22 and so on up to 0.3, and gamma keeps the vector from the last
        /// Galfa call.
        /// </summary>
        public double AlfaScan(out double[,] gamma, double lastalfa, double stepsize, double[,] Q, int mm, int umax, int nrofcoup, int T2, double Tau)
        {
            gamma = null;
            double a = lastalfa + stepsize / 10.0 - stepsize;
            for (; a < lastalfa; a += (stepsize / 10.0))
            {
                //   Invert the matrix M and multiply it on the left by Lambda, to get gamma. 
                if (Galfa(out gamma, a, Q, mm, umax, nrofcoup, T2, Tau) < 0) { break; }
            }
            return (a);
        }

        //for LHS given a*  - Solving root for Ultimate Forward Rate 
        public double Galfa(out double[,] gamma, double alfa, double[,] Q, int mm, int umax, int nrofcoup, int T2, double Tau)
        {
            double[,] tmp_Sigma = new double[umax * nrofcoup, umax * nrofcoup];
            double[,] Lambda;
            matinvreport inv_report;
            double RHS;
            double cpsum;
            double denom;
            for (int i = 0; i < umax * nrofcoup; i++)
            {
                for (int j = 0; j < umax * nrofcoup; j++)
                {
                    // The kernel matrix spans every payment date, so its size grows with the
                    // square of umax·nrofcoup for each alpha tried.
                    tmp_Sigma[i, j] = Hmat(alfa * (i + 1) / nrofcoup, alfa * (j + 1) / nrofcoup);
                }                
            }

            Lambda = new double[mm, 1];

            for (int i = 0; i < mm; i++)
            {
                // Lambda for each instrument is 1 minus the sum of its UFR-discounted cash flows.
                Lambda[i, 0] = 1 - Q.GetRow(i).Sum();
            }

            //LHS of UFR equation
            double[,] M = Matrix.Mult(Matrix.Mult(Q, tmp_Sigma), Q.Transpose());

            // rmatrixinverse overwrites M with its inverse, so M is the inverse from here on.
            rmatrixinverse(M, mm, out inv_report);     //invert in place
            double[,] M1 =Matrix.Mult(M, Lambda); 
            double[,] gamma_mat = Matrix.Mult(Q.Transpose(), M1);
            cpsum = 0;
            denom = 0;
            for (int i = 0; i < umax * nrofcoup; i++)
            {               
                cpsum += gamma_mat[i, 0] * (i + 1) / nrofcoup;
                denom += gamma_mat[i, 0] * Math.Sinh(alfa * (i + 1) / nrofcoup);
            }

            RHS = (1 + alfa * cpsum) / denom;       //RHS of UFR equation
            gamma = gamma_mat;
            // The result falls as the gap term grows: alfa 0.1 with |1 − RHS·e^{T2·alfa}| at 200
            // gives 0.0005 − Tau, which is still positive when Tau is 0.0001.
            return ((alfa / Math.Abs(1 - RHS * Math.Exp(T2 * alfa))) - Tau);                
        }
    }
}
