namespace Multi_100.XSD.VATDeclarations_v2_0
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cie.etat.lu/2002/etva")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=false)]
    public partial class TaxPayer : System.IEquatable<TaxPayer>
    {
        private TId idField;

        private TVATNbr vATNbrField;

        private TDesignation designationField;

        private TTelephone telephoneField;

        private System.Collections.Generic.List<Multi_100.XSD.VATDeclarations_v2_0.Declaration> declarationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TId Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TVATNbr VATNbr {
            get {
                return this.vATNbrField;
            }
            set {
                this.vATNbrField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TDesignation Designation {
            get {
                return this.designationField;
            }
            set {
                this.designationField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TTelephone Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        [XmlElement("Declaration", Order=4)]
        public System.Collections.Generic.List<Multi_100.XSD.VATDeclarations_v2_0.Declaration> Declaration {
            get {
                return this.declarationField;
            }
            set {
                this.declarationField = value;
            }
        }
    }
}
