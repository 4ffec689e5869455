namespace Multi_100.Enums
{
    /// <summary>
    /// Which general accounts the general accounts dialog offers: all of them, or those of the
    /// balance or of the statement.
    /// </summary>
    public enum GeneralAccountsDialogOpenMode
    {
        All,
        Balance,
        Statement
    }
}
