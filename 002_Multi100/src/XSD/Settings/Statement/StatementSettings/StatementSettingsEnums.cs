namespace Multi_100.XSD.Settings.Statement.StatementSettings {

    /// <summary>
    /// Kind of statement a settings file describes. Undefined is what a new settings object holds;
    /// Other is given by the upgrade to files that match none of the known kinds.
    /// </summary>
    [System.SerializableAttribute()]
    public enum StatementType {

        /// <remarks/>
        Undefined,

        /// <remarks/>
        Full,

        /// <remarks/>
        Short,

        /// <remarks/>
        SPF,

        /// <remarks/>
        Other,
    }

    /// <summary>
    /// Language of a statement settings file (the upgrade turns the old value UK into EN).
    /// </summary>
    [System.SerializableAttribute()]
    public enum LanguageType {

        /// <remarks/>
        FR,

        /// <remarks/>
        EN,

        /// <remarks/>
        DE,
    }

    /// <summary>
    /// Role of a section: a title, a total computed from other sections, the result line, or a
    /// line whose general accounts the user configures.
    /// </summary>
    [System.SerializableAttribute()]
    public enum SectionType {

        /// <remarks/>
        Title,

        /// <remarks/>
        Total,

        /// <remarks/>
        Result,

        /// <remarks/>
        Configurable,
    }

    /// <summary>
    /// How the values of a general account clause are matched.
    /// </summary>
    [System.SerializableAttribute()]
    public enum ClauseType {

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
    [System.SerializableAttribute()]
    public enum SensType {

        /// <remarks/>
        Both,

        /// <remarks/>
        Debit,

        /// <remarks/>
        Credit,
    }
}
