namespace Multi_100.XSD.Settings.Statement.StatementSettings {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class Section : System.IEquatable<Section> {
        
        private System.Collections.Generic.List<Section> sectionsField;
        
        private Parameters parametersField;
        
        private string idField;
        
        private SectionType typeField;
        
        private string parentField;
        
        private int levelField;
        
        private bool levelFieldSpecified;
        
        private string treeField;
        
        private string numberingField;
        
        private string descriptionField;
        
        private bool zeroNegativeField;
        
        private bool zeroNegativeFieldSpecified;
        
        private string referenceField;
        
        private string nField;

        private string n1Field;

        private bool boldField;

        private bool boldFieldSpecified;

        private bool italicField;

        private bool italicFieldSpecified;

        private bool underlineField;

        private bool underlineFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public System.Collections.Generic.List<Section> Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Parameters Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SectionType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelSpecified {
            get {
                return this.levelFieldSpecified;
            }
            set {
                this.levelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tree {
            get {
                return this.treeField;
            }
            set {
                this.treeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numbering {
            get {
                return this.numberingField;
            }
            set {
                this.numberingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ZeroNegative {
            get {
                return this.zeroNegativeField;
            }
            set {
                this.zeroNegativeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZeroNegativeSpecified {
            get {
                return this.zeroNegativeFieldSpecified;
            }
            set {
                this.zeroNegativeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string N {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string N1
        {
            get
            {
                return this.n1Field;
            }
            set
            {
                this.n1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Bold {
            get {
                return this.boldField;
            }
            set {
                this.boldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoldSpecified {
            get {
                return this.boldFieldSpecified;
            }
            set {
                this.boldFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Italic {
            get {
                return this.italicField;
            }
            set {
                this.italicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItalicSpecified {
            get {
                return this.italicFieldSpecified;
            }
            set {
                this.italicFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Underline {
            get {
                return this.underlineField;
            }
            set {
                this.underlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderlineSpecified {
            get {
                return this.underlineFieldSpecified;
            }
            set {
                this.underlineFieldSpecified = value;
            }
        }

        public override string ToString() {
            return Description;
        }

        public override bool Equals(object obj) {
            return obj != null && GetType() == obj.GetType() && Equals((Section)obj);
        }

        public override int GetHashCode() {
            return Id.GetHashCode();
        }

        public bool Equals(Section other) {
            return Id == other.Id;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class Models {
        
        private System.Collections.Generic.List<int> modelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Model", Order=0)]
        public System.Collections.Generic.List<int> Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Sections", Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("Sections", Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class Sections1 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class GeneralAccounts {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class Values {
        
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
