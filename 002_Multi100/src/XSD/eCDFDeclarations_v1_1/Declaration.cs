namespace Multi_100.XSD.eCDFDeclarations_v1_1 {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("Declaration", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class Declaration : System.IEquatable<Declaration> {
        
        private string yearField;
        
        private string periodField;
        
        private FormData formDataField;

        private TLanguage languageField;
        
        private string typeField;

        private string modelField;

        public Declaration() {
        }

        public Declaration(Multi_100.XSD.eCDFDeclarations_v1_0.Declaration declaration) : this() {
            this.type = declaration.type;
            this.model = "1";
            this.language = (TLanguage)Enum.Parse(typeof(TLanguage), declaration.language.ToString());
            this.Year = declaration.Year;
            this.Period = declaration.Period;
            this.FormData = new FormData(declaration.FormData);
        }

        public string DeclarationTypeString {
            get { return new DeclarationTypeString(this.type).Title; }
        }

        public string LanguageTypeString {
            get { return this.language.ToString(); }
        }

        public override string ToString() {
            return base.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (this.GetType() != obj.GetType())
                return false;

            return Equals((Declaration)obj);
        }

        public override int GetHashCode()
        {
            return type.GetHashCode() ^ language.GetHashCode() ^ Period.GetHashCode() ^ Year.GetHashCode();
        }

        #region IEquatable implementation

        public bool Equals(Declaration other)
        {
            return type == other.type && language == other.language && Period == other.Period && Year == other.Year;
        }

        #endregion
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FormData FormData {
            get {
                return this.formDataField;
            }
            set {
                this.formDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TLanguage language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
    }
}
