using System;

namespace CyraRia
{
    /// <summary>
    /// A goal seek (e.g. for an implied volatility) that found no solution.
    /// </summary>
    public class GoalSeekException : Exception
    {
        public GoalSeekException(string message) : base(message) { }
    }
}
