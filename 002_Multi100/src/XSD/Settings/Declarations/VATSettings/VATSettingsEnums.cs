namespace Multi_100.XSD.Settings.Declarations.VATSettings
{
    /// <summary>
    /// Language of a VAT settings model.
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
    /// How the values of a general account or tax code clause are matched.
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
    /// What a box or table of the VAT settings holds: a check box, an amount, a text, or
    /// parameters (general accounts and tax codes) from which the amount is computed.
    /// </summary>
    [System.Serializable]
    public enum DataType
    {
        /// <remarks/>
        CheckField,

        /// <remarks/>
        NumericField,

        /// <remarks/>
        TextField,

        /// <remarks/>
        Parameters,
    }

    /// <summary>
    /// Kind of root account list: the debit or credit roots, or the roots excluded from them.
    /// </summary>
    [System.Serializable]
    public enum RootAccountType
    {
        /// <remarks/>
        Debit,

        /// <remarks/>
        DebitExcept,

        /// <remarks/>
        Credit,

        /// <remarks/>
        CreditExcept,
    }
}
