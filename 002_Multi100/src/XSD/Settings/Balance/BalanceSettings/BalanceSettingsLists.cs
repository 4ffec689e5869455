namespace Multi_100.XSD.Settings.Balance.BalanceSettings {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd", TypeName="Sections")]
    [System.Xml.Serialization.XmlRootAttribute("Sections", Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Sections1 {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
