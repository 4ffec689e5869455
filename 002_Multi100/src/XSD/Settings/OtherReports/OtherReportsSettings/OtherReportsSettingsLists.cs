namespace Multi_100.XSD.Settings.OtherReports.OtherReportsSettings {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd", IsNullable=true)]
    public class Parameters {
        
        private System.Collections.Generic.List<Clause> generalAccountsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GeneralAccount", IsNullable=false)]
        public System.Collections.Generic.List<Clause> GeneralAccounts {
            get {
                return this.generalAccountsField;
            }
            set {
                this.generalAccountsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd", IsNullable=true)]
    public class Sections {
        
        private System.Collections.Generic.List<Section> sectionField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd", IsNullable=true)]
    public class GeneralAccounts {
        
        private System.Collections.Generic.List<Clause> generalAccountField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/OtherReports/OtherReportsSettings.xsd", IsNullable=true)]
    public class Values {
        
        private System.Collections.Generic.List<string> valueField;
        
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
