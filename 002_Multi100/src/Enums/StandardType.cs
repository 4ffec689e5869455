namespace Multi_100.Enums
{
    /// <summary>
    /// Accounting standard filter applied to the entries (EC_Norme). The settings store it as its
    /// integer value, so the order of the members is the order of those values.
    /// </summary>
    public enum StandardType
    {
        All,
        National,
        IFRS,
        EntriesAll,
        EntriesNational,
        EntriesIFRS
    }
}
