namespace Multi_100.XSD.Settings.Declarations.DeclarationsSettings {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Declarations {
        
        private System.Collections.Generic.List<Declaration> declarationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Declaration", Order=0)]
        public System.Collections.Generic.List<Declaration> Declaration {
            get {
                return this.declarationField;
            }
            set {
                this.declarationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Types {
        
        private System.Collections.Generic.List<Type> typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Type", Order=0)]
        public System.Collections.Generic.List<Type> Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Periods {
        
        private System.Collections.Generic.List<Period> periodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Period", Order=0)]
        public System.Collections.Generic.List<Period> Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }
}
