/*
 * Property stress factors: a flat 0.25, and 0.25 times leverage for REITs, capped at 1.
 */
using System;

namespace CyraRia
{
    internal class SIIPropertySCR
    {
        public static double prop()
        {
            return 0.25;
        }

        public static double reit(double Leverage)
        {
            return Math.Min(1, 0.25 * Leverage);
        }
    }
}
