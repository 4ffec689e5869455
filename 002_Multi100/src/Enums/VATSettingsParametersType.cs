namespace Multi_100.Enums
{
    /// <summary>
    /// Whether the VAT settings parameters form edits the parameters of a box or of a table.
    /// </summary>
    public enum VATSettingsParametersType
    {
        Box,
        Table
    }
}
