namespace Multi_100.XSD.eCDFDeclarations_v1_1 {
    using System.Xml.Serialization;

    /// <summary>
    /// Value of a choice field: written 0 or 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    public enum TChoice {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// Language of an eCDF declaration; parsed by name from the settings' LanguageType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    public enum TLanguage {
        
        /// <remarks/>
        FR,
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        EN,
    }
}
