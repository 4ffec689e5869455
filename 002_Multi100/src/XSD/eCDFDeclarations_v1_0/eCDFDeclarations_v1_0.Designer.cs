namespace Multi_100.XSD.eCDFDeclarations_v1_0 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Line {
        
        private System.Collections.Generic.List<object> itemsField;
        
        private string numField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Choice", typeof(Choice), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumericField", typeof(NumericField), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextField", typeof(TextField), Order=0)]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Declarations {
        
        private System.Collections.Generic.List<Declarer> declarerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Declarer", Order=0)]
        public System.Collections.Generic.List<Declarer> Declarer {
            get {
                return this.declarerField;
            }
            set {
                this.declarerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Table {
        
        private System.Collections.Generic.List<Line> lineField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Line", Order=0)]
        public System.Collections.Generic.List<Line> Line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
    }
}
