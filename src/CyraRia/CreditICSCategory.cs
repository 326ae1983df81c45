namespace CyraRia
{
    /// <summary>
    /// ICS credit risk charge tables, as the type flag of ICS.CreditRiskCharge: 1 public sector,
    /// 2 corporate, 3 securitised, 4 resecuritised.
    /// </summary>
    public enum CreditICSCategory
    {
        Regional_Bond = 1,
        FIN_BANK_BOND = 2,
        Structured_Bond = 3,
        Structured_Notes = 4
    }
}
