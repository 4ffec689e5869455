namespace Multi_100.Enums
{
    /// <summary>
    /// What a form changed, so that MainForm refreshes the windows that show it.
    /// </summary>
    public enum RefreshType
    {
        Company,
        BalanceSettings,
        StatementModel,
        StatementSettings,
        OtherReportsSettings,
        VATSettings,
        ECDFSettings,
        ETVASettings
    }
}
