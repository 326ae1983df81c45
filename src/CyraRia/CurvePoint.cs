using System;

namespace CyraRia
{
    /// <summary>
    /// One point of a Curve: the rate R (in percent) at date T.
    /// </summary>
    public class CurvePoint
    {
        public DateTime T { get; set; }
        public double R { get; set; }

        public CurvePoint(DateTime t, double r)
        {
            T = t;
            R = r;
        }

        /// <summary>
        /// Copies a point.
        /// </summary>
        public CurvePoint(CurvePoint point)
        {
            T = point.T;
            R = point.R;
        }
    }
}
