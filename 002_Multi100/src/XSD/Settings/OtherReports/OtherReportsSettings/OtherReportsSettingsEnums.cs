namespace Multi_100.XSD.Settings.OtherReports.OtherReportsSettings
{
    /// <summary>
    /// Language of an other reports settings file.
    /// </summary>
    [System.Serializable]
    public enum LanguageType
    {
        /// <remarks/>
        FR,

        /// <remarks/>
        EN,

        /// <remarks/>
        DE,
    }

    /// <summary>
    /// Role of a section: a title, a total computed from the Formula of other sections, or a
    /// line whose general accounts the user configures (only those take parameters).
    /// </summary>
    [System.Serializable]
    public enum SectionType
    {
        /// <remarks/>
        Title,

        /// <remarks/>
        Total,

        /// <remarks/>
        Configurable,
    }

    /// <summary>
    /// Which side of an entry is counted as negative in a section's amounts. Null (no NegateType
    /// attribute) keeps the clause's own rule.
    /// </summary>
    [System.Serializable]
    public enum NegateType
    {
        /// <remarks/>
        Null,

        /// <remarks/>
        Debit,

        /// <remarks/>
        Credit,
    }

    /// <summary>
    /// How the values of a general account clause are matched.
    /// </summary>
    [System.Serializable]
    public enum ClauseType
    {
        /// <remarks/>
        Between,

        /// <remarks/>
        In,

        /// <remarks/>
        Like,
    }

    /// <summary>
    /// Which balances of the matched accounts a clause keeps.
    /// </summary>
    [System.Serializable]
    public enum SensType
    {
        /// <remarks/>
        Both,

        /// <remarks/>
        Debit,

        /// <remarks/>
        Credit,
    }
}
