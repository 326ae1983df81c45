using System;

namespace CyraRia
{
    public class Derivatives
    {
        private static double d1(double S, double X, double r, double d, double sigma, double T)
        {
            // Black-Scholes d1 with continuous yield d; S and X must be positive, and sigma or T
            // at zero divides by zero.
            double num = Math.Log(S / X);
            double denom = (r - d + sigma * sigma / 2) * T;
            double denomb = sigma * Math.Sqrt(T);
            return (num + denom) / denomb;
        }

        private static double d2(double S, double X, double r, double d, double sigma, double T)
        {
            return d1(S, X, r, d, sigma, T) - sigma * Math.Sqrt(T);
        }

        public static double DeltaCall(double S, double X, double r, double d, double sigma, double T)
        {
            return Math.Exp(-d * T) * Normal.CDF(d1(S, X, r, d, sigma, T), 0, 1);
        }

        public static double DeltaPut(double S, double X, double r, double d, double sigma, double T)
        {
            // Put delta follows from put-call parity as exp(-dT) * (N(d1) - 1), using the
            // exp(-dT) factor that DeltaCall also applies.
            return DeltaCall(S, X, r, d, sigma, T) - Math.Exp(-d * T);
        }

        public static double CallPrice(double S, double X, double r, double d, double sigma, double T)
        {
            double Nd1 = Normal.CDF(d1(S, X, r, d, sigma, T), 0, 1);
            double Nd2 = Normal.CDF(d2(S, X, r, d, sigma, T), 0, 1);

            return S * Math.Exp(-d * T) * Nd1 - X * Math.Exp(-r * T) * Nd2;
        }

        public static double PutPrice(double S, double X, double r, double d, double sigma, double T)
        {
            double d1val = d1(S, X, r, d, sigma, T);
            double Nd1 = Normal.CDF(-d1val, 0, 1);

            double d2val = d2(S, X, r, d, sigma, T);
            double Nd2 = Normal.CDF(-d2val, 0, 1);

            return -S * Math.Exp(-d * T) * Nd1 + X * Math.Exp(-r * T) * Nd2;
        }

        public static double FuturesContractValue(double S, double X, double r, double d, double T)
        {
            // A forward on an asset with continuous yield, shown as forward price minus strike
            // with no discounting.
            return S * Math.Exp((r - d) * T) - X;
        }

        public static double BondCallPrice(double B_adj, double X, double r, double sigma, double T)
        {
            // B_adj goes in as the bond price to use, and the bond is treated as having no yield
            // (d = 0).
            double Nd1 = Normal.CDF(d1(B_adj, X, r, 0, sigma, T), 0, 1);
            double Nd2 = Normal.CDF(d2(B_adj, X, r, 0, sigma, T), 0, 1);

            return B_adj * Nd1 - X * Math.Exp(-r * T) * Nd2;
        }

        public static double BondPutPrice(double B_adj, double X, double r, double sigma, double T)
        {
            double Nd1 = Normal.CDF(-d1(B_adj, X, r, 0, sigma, T), 0, 1);
            double Nd2 = Normal.CDF(-d2(B_adj, X, r, 0, sigma, T), 0, 1);

            return X * Math.Exp(-r * T) * Nd2 - B_adj * Nd1;
        }

        public static double BondFuturesContractValue(double B_adj, double X, double r, double T)
        {
            return B_adj * Math.Exp(r * T) - X;
        }

        public static double CurrencyCallPrice(double S, double X, double r_d, double r_f, double sigma, double T)
        {
            // The foreign rate fills the place of the yield d in d1 and d2, which gives the
            // Garman-Kohlhagen form.
            double Nd1 = Normal.CDF(d1(S, X, r_d, r_f, sigma, T), 0, 1);  // note that it's normal that we have a d instead of an r_f in the first argument, due to how it has been defined higher up in the file
            double Nd2 = Normal.CDF(d2(S, X, r_d, r_f, sigma, T), 0, 1);

            return S * Math.Exp(-r_f * T) * Nd1 - X * Math.Exp(-r_d * T) * Nd2;
        }

        public static double CurrencyPutPrice(double S, double X, double r_d, double r_f, double sigma, double T)
        {
            double Nd1 = Normal.CDF(-d1(S, X, r_d, r_f, sigma, T), 0, 1);  // note that it's normal that we have a d instead of an r_f in the first argument, due to how it has been defined higher up in the file
            double Nd2 = Normal.CDF(-d2(S, X, r_d, r_f, sigma, T), 0, 1);

            return X * Math.Exp(-r_d * T) * Nd2 - S * Math.Exp(-r_f * T) * Nd1;
        }

        public static double CurrencyFuturesContractValue(double S, double X, double r_d, double r_f, double T)
        {
            return S * Math.Exp((r_d - r_f) * T) - X;
        }    
    }
}
