namespace Multi_100.XSD.eCDFDeclarations_v1_1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("FormData", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class FormData {
        
        private System.Collections.Generic.List<object> itemsField;
        
        private System.Collections.Generic.List<Line> tableField;

        public FormData() {
        }

        public FormData(Multi_100.XSD.eCDFDeclarations_v1_0.FormData formData) : this() {
            if (formData.Items != null) {
                this.Items = new System.Collections.Generic.List<object>();
                foreach (var item in formData.Items) {
                    if (item.GetType() == typeof(Multi_100.XSD.eCDFDeclarations_v1_0.TextField)) {
                        this.Items.Add(new TextField((Multi_100.XSD.eCDFDeclarations_v1_0.TextField)item));
                    }
                    else if (item.GetType() == typeof(Multi_100.XSD.eCDFDeclarations_v1_0.NumericField)) {
                        this.Items.Add(new NumericField((Multi_100.XSD.eCDFDeclarations_v1_0.NumericField)item));
                    }
                    else if (item.GetType() == typeof(Multi_100.XSD.eCDFDeclarations_v1_0.Choice)) {
                        this.Items.Add(new Choice((Multi_100.XSD.eCDFDeclarations_v1_0.Choice)item));
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Choice", typeof(Choice), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TextField", typeof(TextField), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NumericField", typeof(NumericField), Order=0)]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Line", typeof(Line), IsNullable=false)]
        public System.Collections.Generic.List<Line> Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
    }
}
