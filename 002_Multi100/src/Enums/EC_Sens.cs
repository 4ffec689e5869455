namespace Multi_100.Enums
{
    /// <summary>
    /// The side of an entry, as stored in F_ECRITUREC.EC_Sens: 0 for debit, 1 for credit.
    /// </summary>
    public enum EC_Sens : short
    {
        Debit = 0,
        Credit = 1
    }
}
