namespace CyraRia
{
    /// <summary>
    /// Seniority of a bond or securitisation tranche. Sr is the S&amp;P criteria's name for
    /// senior and is the same value as Senior.
    /// </summary>
    public enum Seniority_Rank
    {
        Senior,
        Sub,
        Junior,
        Sr = Senior
    }
}
