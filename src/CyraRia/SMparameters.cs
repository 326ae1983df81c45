namespace CyraRia
{
    /// <summary>
    /// Smith-Wilson (EIOPA RFR style) parameters of one country or currency curve. The constructor takes them in
    /// the order the rates server gives them (Form1.Download SourceSMParameters): UFR, convergence point, LLP, alpha, then
    /// the two adjustments in bps that EIOPA lists after alpha (CRA, VA), and the type of the input rates.
    /// </summary>
    public class SMparameters
    {
        /// <summary>Country or currency name the parameters belong to.</summary>
        public string Name { get; set; }
        /// <summary>Ultimate forward rate in percent, e.g. 3.8.</summary>
        public double UFR { get; set; }
        /// <summary>Convergence point in years, the maturity by which the forward rate must be within the tolerance of the UFR.</summary>
        public int cp { get; set; }
        /// <summary>Last liquid point in years: only the first LLP annual points are market inputs.</summary>
        public int LLP { get; set; }
        /// <summary>Smith-Wilson convergence speed; 0 means search for it.</summary>
        public double alpha { get; set; }
        /// <summary>Credit risk adjustment in bps.</summary>
        public double CRA { get; set; }
        /// <summary>Volatility adjustment in bps.</summary>
        public double VA { get; set; }
        /// <summary>"Spot" or "Zero" for zero-coupon inputs; anything else is read as par.</summary>
        public string Curve_type { get; set; }
        /// <summary>Tenors in years that count as liquid; null means every tenor up to the LLP.</summary>
        public int[] DLPTenors { get; set; }

        public SMparameters(string name, double ufr, int convergencePoint, int llp, double alphaValue, double cra, double va, string curveType)
        {
            Name = name;
            UFR = ufr;
            cp = convergencePoint;
            LLP = llp;
            alpha = alphaValue;
            CRA = cra;
            VA = va;
            Curve_type = curveType;
        }

        /// <summary>
        /// Copy constructor; the DLPTenors array is copied too, so changing the copy leaves the source as it was.
        /// </summary>
        public SMparameters(SMparameters other)
            : this(other.Name, other.UFR, other.cp, other.LLP, other.alpha, other.CRA, other.VA, other.Curve_type)
        {
            DLPTenors = other.DLPTenors == null ? null : (int[])other.DLPTenors.Clone();
        }
    }
}
