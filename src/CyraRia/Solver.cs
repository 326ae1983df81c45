using System;

namespace CyraRia
{
    /// <summary>
    /// Goal seek class
    /// </summary>
    class Solver
    {
        private int _maxSteps = 10;
        private double _precision = 0.1;
        /// <summary>
        /// Initializes the bisection solve method with a maximum number of steps and a precision
        /// </summary>
        /// <param name="maxSteps"></param>
        /// <param name="precision"></param>

        public Solver(int maxSteps, double precision)
        {
                _maxSteps = maxSteps;
                _precision = precision;
                // The fields are assigned before validation. A throw still aborts the
                // construction.
                if (maxSteps <= 0) { throw new ArgumentException("maxSteps is out of range; must be greater than 0!"); }
                if (precision <= 0) { throw new ArgumentException("precision is out of range; must be greater than 0!"); }
        }

        /// <summary>
        /// Solve method to find the X value corresponding to the specified goal
        /// </summary>
        /// <param name="goal"></param>
        /// <param name="f"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public double Solve(double lowerBound, double upperBound, double goal, Func<double, double> f, out string message)
        {

            double xL = lowerBound;
            double xH = upperBound;

            // This is bisection on [lowerBound, upperBound], which need not be in order. f is
            // called three times per step, so with 10 steps there are up to 30 evaluations.
            double xM = (xL + xH) / 2;
            int steps = 0;

            for (; steps < _maxSteps; ++steps)
            {

                double yL = f(xL);
                double yH = f(xH);
                double yM = f(xM);

                // Precision is measured on f(x) against the goal, not on the width of the x
                // interval.
                if (Math.Abs(yM - goal) <= _precision) { break; }

                // The half whose ends straddle the goal is kept. When neither end changes sign,
                // including an endpoint that hits the goal exactly, the seek fails and returns
                // NaN.
                if (((yM - goal) * (yL - goal)) < 0)
                {
                    xH = xM;
                }
                else if (((yM - goal) * (yH - goal)) < 0)
                {
                    xL = xM;
                }
                else
                {
                    message = $"Goal seek failed within range [{lowerBound:0.0000}, {upperBound:0.0000}]. Adjust the range.";
                    return Double.NaN;
                }

                xM = (xL + xH) / 2;
            }
            // Exiting with steps equal to _maxSteps means the loop ran out without a break. The
            // check is not whether a step converged, so NaN is returned.
            if (steps < _maxSteps)
            {
                    message = $"Method converged in {steps} steps.";
            }
            else
            {
                
                    message = $"The method did not converge after {_maxSteps} steps.";
                    return Double.NaN;
            }
            return xM;
        }
    }
}
