namespace Multi_100.XSD.eCDFDeclarations_v1_1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("TextField", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class TextField {
        
        private string idField;
        
        private string valueField;

        public TextField() {
        }

        public TextField(string id, string value) : this() {
            this.id = id;
            this.Value = value;
        }

        public TextField(Multi_100.XSD.eCDFDeclarations_v1_0.TextField textField) : this() {
            this.id = textField.id;
            this.Value = textField.Value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("NumericField", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class NumericField {
        
        private string idField;
        
        private string valueField;

        public NumericField() {
        }

        public NumericField(string id, string value) : this() {
            this.id = id;
            this.Value = value;
        }

        public NumericField(string id, decimal value) : this() {
            this.id = id;
            this.Value = value.ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("fr-FR"));
        }

        public NumericField(Multi_100.XSD.eCDFDeclarations_v1_0.NumericField numericField) : this() {
            this.id = numericField.id;
            this.Value = numericField.Value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("Choice", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class Choice {
        
        private string idField;
        
        private TChoice valueField;

        public Choice() {
        }

        public Choice(string id, bool value) : this() {
            this.id = id;

            if (!value)
                this.Value = TChoice.Item0;
            else
                this.Value = TChoice.Item1;
        }

        public Choice(Multi_100.XSD.eCDFDeclarations_v1_0.Choice choice) : this() {
            this.id = choice.id;

            if (choice.Value == Multi_100.XSD.eCDFDeclarations_v1_0.TChoice.Item0)
                this.Value = TChoice.Item0;
            else
                this.Value = TChoice.Item1;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TChoice Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("Line", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class Line {
        
        private System.Collections.Generic.List<object> itemsField;
        
        private string numField;

        public Line() {
        }

        public Line(Multi_100.XSD.eCDFDeclarations_v1_0.Line line) : this() {
            this.num = line.num;
        }

        [System.Xml.Serialization.XmlElementAttribute("NumericField", typeof(NumericField), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Choice", typeof(Choice), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextField", typeof(TextField), Order=0)]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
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
}
