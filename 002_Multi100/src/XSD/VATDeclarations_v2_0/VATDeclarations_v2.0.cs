namespace Multi_100.XSD.VATDeclarations_v2_0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cie.etat.lu/2002/etva")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=false)]
    public class Declaration : System.IEquatable<Declaration> {
        
        private TYear yearField;
        
        private TPeriod periodField;
        
        private TNbrErrors nbrErrorsField;
        
        private System.Collections.Generic.List<TString> formDataField;
        
        private DeclarationType typeField;
        
        private string errorCodeField;

        public Declaration() {
        }

        public string DeclarationTypeString {
            get {
                DeclarationTypeString declarationTypeString = new DeclarationTypeString(type);
                return declarationTypeString.Title;
            }
        }

        public string DeclarationPeriodString {
            get {
                Settings.Declarations.DeclarationsSettings.DeclarationPeriodString declarationPeriodString;

                switch (type) {
                    case DeclarationType.M:
                    case DeclarationType.RM:
                    case DeclarationType.PM:
                        declarationPeriodString = new Settings.Declarations.DeclarationsSettings.DeclarationPeriodString((Pro.Globalization.Month)int.Parse(Period.Value));
                        break;
                    case DeclarationType.Q:
                    case DeclarationType.RQ:
                    case DeclarationType.PQ:
                        declarationPeriodString = new Settings.Declarations.DeclarationsSettings.DeclarationPeriodString((Pro.Globalization.Quarter)int.Parse(Period.Value));
                        break;
                    case DeclarationType.RE:
                        declarationPeriodString = new Settings.Declarations.DeclarationsSettings.DeclarationPeriodString((Pro.Globalization.ShortenedQuarter)int.Parse(Period.Value));
                        break;
                    default:
                        declarationPeriodString = new Settings.Declarations.DeclarationsSettings.DeclarationPeriodString();
                        break;
                }

                return declarationPeriodString.Title;
            }
        }

        public string YearString {
            get {
                return Year.Value;
            }
        }

        public override string ToString() {
            return base.ToString();
        }

        public override bool Equals(object obj) {
            return
                obj != null &&
                GetType() == obj.GetType() &&
                Equals((Declaration)obj);
        }

        public override int GetHashCode() {
            return
                type.GetHashCode() ^
                Period.Value.GetHashCode() ^
                Year.Value.GetHashCode();
        }

        public bool Equals(Declaration other) {
            return
                type == other.type &&
                Period.Value == other.Period.Value &&
                Year.Value == other.Year.Value;
        }


        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TYear Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TPeriod Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TNbrErrors NbrErrors {
            get {
                return this.nbrErrorsField;
            }
            set {
                this.nbrErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NumericField", typeof(NumericField), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TableNumericField", typeof(TableNumericField), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TableTextField", typeof(TableTextField), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Choice", typeof(Choice), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextField", typeof(TextField), IsNullable=false)]
        public System.Collections.Generic.List<TString> FormData {
            get {
                return this.formDataField;
            }
            set {
                this.formDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeclarationType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cie.etat.lu/2002/etva")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TNumericField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TTextField))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TVATNbr))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TContactEmail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TSoftwareVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TSoftwareVendor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TSoftwareRevision))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TSoftwareName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TReportLanguage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TFileReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TTelephone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TDesignation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TChoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TAuthenticationCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TTargetSystem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TError))]
    public class TString {
        
        private string errorCodeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cie.etat.lu/2002/etva")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=true)]
    public class TNumericField : TString {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cie.etat.lu/2002/etva")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=false)]
    public class TableNumericField : TNumericField {
        
        private string idField;
        
        private string lineField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cie.etat.lu/2002/etva")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=true)]
    public class TTextField : TString {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cie.etat.lu/2002/etva")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=false)]
    public class TableTextField : TTextField {
        
        private string idField;
        
        private string lineField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
    }

    public class DeclarationTypeString : Multi_100.Classes.EnumString {

        DeclarationType _type;

        public DeclarationTypeString(DeclarationType type) {
            _type = type;

            switch (_type) {
                case DeclarationType.M:
                    Title = Properties.Resources.ETVADeclarationTypeMString;
                    break;
                case DeclarationType.Q:
                    Title = Properties.Resources.ETVADeclarationTypeQString;
                    break;
                case DeclarationType.Y:
                    Title = Properties.Resources.ETVADeclarationTypeYString;
                    break;
                case DeclarationType.YC:
                    Title = Properties.Resources.ETVADeclarationTypeYCString;
                    break;
                case DeclarationType.YS:
                    Title = Properties.Resources.ETVADeclarationTypeYSString;
                    break;
                case DeclarationType.YV:
                    Title = Properties.Resources.ETVADeclarationTypeYVString;
                    break;
                case DeclarationType.RM:
                    Title = Properties.Resources.ETVADeclarationTypeRMString;
                    break;
                case DeclarationType.RQ:
                    Title = Properties.Resources.ETVADeclarationTypeRQString;
                    break;
                case DeclarationType.RE:
                    Title = Properties.Resources.ETVADeclarationTypeREString;
                    break;
                case DeclarationType.RY:
                    Title = Properties.Resources.ETVADeclarationTypeRYString;
                    break;
                case DeclarationType.PM:
                    Title = Properties.Resources.ETVADeclarationTypePMString;
                    break;
                case DeclarationType.PQ:
                    Title = Properties.Resources.ETVADeclarationTypePQString;
                    break;
                case DeclarationType.YA:
                    Title = Properties.Resources.ETVADeclarationTypeYAString;
                    break;
                case DeclarationType.CA:
                    Title = Properties.Resources.ETVADeclarationTypeCAString;
                    break;
            }
        }

        public DeclarationType Type {
            get { return _type; }
        }
    }
}
