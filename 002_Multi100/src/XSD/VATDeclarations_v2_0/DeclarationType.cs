namespace Multi_100.XSD.VATDeclarations_v2_0 {
    using System.Xml.Serialization;

    /// <summary>
    /// Type attribute of an eTVA declaration: M, Q and Y for the VAT declarations (monthly,
    /// quarterly, annual, and the YC, YS, YV annual variants), RM, RQ, RE and RY for the
    /// deliveries, PM and PQ for the provisions, YA for the immobilizations and CA.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cie.etat.lu/2002/etva")]
    public enum DeclarationType {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        Q,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        YC,
        
        /// <remarks/>
        YS,
        
        /// <remarks/>
        YV,
        
        /// <remarks/>
        RM,
        
        /// <remarks/>
        RQ,
        
        /// <remarks/>
        RE,
        
        /// <remarks/>
        RY,
        
        /// <remarks/>
        PM,
        
        /// <remarks/>
        PQ,
        
        /// <remarks/>
        YA,
        
        /// <remarks/>
        CA,
    }
}
