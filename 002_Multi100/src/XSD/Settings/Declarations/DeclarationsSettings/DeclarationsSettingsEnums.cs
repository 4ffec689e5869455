namespace Multi_100.XSD.Settings.Declarations.DeclarationsSettings {

    /// <summary>
    /// Category of a declaration; stored by name in the Name attribute of each Declaration of
    /// DeclarationsSettings.xml.
    /// </summary>
    [System.SerializableAttribute()]
    public enum DeclarationCategory {

        /// <remarks/>
        VAT,

        /// <remarks/>
        Delivery,

        /// <remarks/>
        Provision,

        /// <remarks/>
        Immobilization,
    }

    /// <summary>
    /// Type (rhythm) of a declaration; stored by name in the Name attribute of each Type of
    /// DeclarationsSettings.xml. The company settings types (VAT, delivery, provision,
    /// immobilization) are mapped onto it by name, so every name they hold exists here too.
    /// </summary>
    [System.SerializableAttribute()]
    public enum DeclarationType {

        /// <remarks/>
        Monthly,

        /// <remarks/>
        Quarterly,

        /// <remarks/>
        MonthlyQuarterly,

        /// <remarks/>
        ShortenedQuarterly,

        /// <remarks/>
        Annual,

        /// <remarks/>
        AnnualSimplified,

        /// <remarks/>
        All,
    }

    /// <summary>
    /// Form version of a declaration period; stored by name in the Name attribute of each Period
    /// of DeclarationsSettings.xml and switched on to pick the declaration class.
    /// </summary>
    [System.SerializableAttribute()]
    public enum PeriodType {

        /// <remarks/>
        MQ2010,

        /// <remarks/>
        MQ2010v2,

        /// <remarks/>
        MQ2012,

        /// <remarks/>
        MQ2013,

        /// <remarks/>
        Y2010,

        /// <remarks/>
        Y2011,

        /// <remarks/>
        Y2012,

        /// <remarks/>
        Y2013,

        /// <remarks/>
        R2010,

        /// <remarks/>
        P2010,

        /// <remarks/>
        YA2010,
    }
}
