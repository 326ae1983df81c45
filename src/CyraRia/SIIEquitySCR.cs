/*
 * Gives stress factors for four equity categories. Agg combines their charges as sqrt(a² + 1.5ab +
 * b²), with a as eq1 and b as the sum of the other three.
 */
using System;

namespace CyraRia
{
    internal class SIIEquitySCR
    {
        public static double Agg(double eq1 = 0, double eq2 = 0, double qieq = 0, double qiceq = 0)
        {
            double agg = Math.Sqrt(Math.Pow(eq1, 2) + 1.5 * eq1 * (eq2 + qieq + qiceq) + Math.Pow(eq2 + qieq + qiceq, 2));

            // When exactly one input is negative and the rest are 0, the result keeps that sign,
            // so eq1 of -3 alone gives -3.
            if ((eq1 < 0 && eq2 == 0 && qieq == 0 && qiceq == 0) ||
                (eq1 == 0 && eq2 < 0 && qieq == 0 && qiceq == 0) ||
                (eq1 == 0 && eq2 == 0 && qieq < 0 && qiceq == 0) ||
                (eq1 == 0 && eq2 == 0 && qieq == 0 && qiceq < 0)) agg *= -1;

            return agg;

        }

        public static double qieq(double sa, bool lt = false)
        {
            if (lt) return 0.22;
            return 0.300 + 0.77 * sa;
        }

        public static double qiceq(double sa, bool lt = false)
        {
            if (lt) return 0.22;
            return 0.360 + 0.92 * sa;
        }

        /// <summary>
        /// For example, sa 0.1 gives 0.49, while lt true returns 0.22 and ignores sa.
        /// </summary>
        public static double eq1(double sa, bool lt = false)
        {
            if (lt) return 0.22;
            return 0.39 + sa;
        }

        public static double eq2(double sa, bool lt = false)
        {
            if (lt) return 0.22;
            return 0.49 + sa;
        }
    }
}
