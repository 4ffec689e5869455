namespace Multi_100.Enums
{
    /// <summary>
    /// Which table of the immobilization declaration a preview shows.
    /// </summary>
    public enum ImmobilizationType
    {
        Acquisition,
        Amortization
    }
}
