namespace Multi_100.XSD.Settings.Declarations.VATSettings {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RootAccount {
        
        private System.Collections.Generic.List<string> valuesField;
        
        private RootAccountType typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public System.Collections.Generic.List<string> Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RootAccountType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Sections", Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("Sections", Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Sections1 {
        
        private System.Collections.Generic.List<Section> sectionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Section", Order=0)]
        public System.Collections.Generic.List<Section> Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RootAccounts {
        
        private System.Collections.Generic.List<RootAccount> rootAccountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RootAccount", Order=0)]
        public System.Collections.Generic.List<RootAccount> RootAccount {
            get {
                return this.rootAccountField;
            }
            set {
                this.rootAccountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Boxes {
        
        private System.Collections.Generic.List<Box> boxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Box", Order=0)]
        public System.Collections.Generic.List<Box> Box {
            get {
                return this.boxField;
            }
            set {
                this.boxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Tables {
        
        private System.Collections.Generic.List<Table> tableField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Table", Order=0)]
        public System.Collections.Generic.List<Table> Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GeneralAccounts {
        
        private System.Collections.Generic.List<Clause> generalAccountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GeneralAccount", Order=0)]
        public System.Collections.Generic.List<Clause> GeneralAccount {
            get {
                return this.generalAccountField;
            }
            set {
                this.generalAccountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxCodes {
        
        private System.Collections.Generic.List<Clause> taxCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxCode", Order=0)]
        public System.Collections.Generic.List<Clause> TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Values {
        
        private System.Collections.Generic.List<string> valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value", Order=0)]
        public System.Collections.Generic.List<string> Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
