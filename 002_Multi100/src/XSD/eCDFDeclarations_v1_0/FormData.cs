/*
 * Holds the form data of an eCDF 1.0 declaration as objects that XmlSerializer writes in the ecdf
 * namespace. FormData keeps one mixed list in which each TextField, NumericField or Choice becomes
 * an element named after its type, in list order. Each field pairs an id attribute with a text
 * value. TextField keeps its string as given, NumericField turns a decimal into text when it is
 * built, and Choice holds an enum value.
 */
namespace Multi_100.XSD.eCDFDeclarations_v1_0 {
    using System.Xml.Serialization;

    /// <summary>
    /// Form data of an eCDF 1.0 declaration: its text, numeric and choice fields, in the order they
    /// were added. Written from its uses in this folder and in the 1.1 conversion constructors.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("FormData", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class FormData {
        
        /// <summary>
        /// Starts null, so Items must be given a list before fields are added or the form is
        /// written; an empty list yields a FormData element with no children.
        /// </summary>
        private System.Collections.Generic.List<object> itemsField;

        /// <summary>
        /// The serializer picks each item's element name from its runtime type, so the list should
        /// hold only these three types; an item of any other type cannot be written.
        /// </summary>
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
    }

    /// <summary>
    /// A text value for the eCDF box named by id.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("TextField", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class TextField {
        
        private string idField;
        
        private string valueField;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild the field when reading.
        /// </summary>
        public TextField() {
        }

        /// <summary>
        /// Stores both values as given, without checks, so a null id or value stays null.
        /// </summary>
        public TextField(string id, string value) : this() {
            this.id = id;
            this.Value = value;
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
        
        /// <summary>
        /// Written as the element's text beside the id attribute, as in &lt;TextField
        /// id="x"&gt;text&lt;/TextField&gt;.
        /// </summary>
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

    /// <summary>
    /// An amount for the eCDF box named by id, written with two decimals and a decimal comma.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("NumericField", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class NumericField {
        
        private string idField;
        
        private string valueField;

        public NumericField() {
        }

        /// <summary>
        /// The fr-FR culture is fixed by name, so the output does not depend on the thread culture.
        /// The 0.00 format adds no digit grouping and always shows two decimals: 1234.5 becomes
        /// 1234,50 and 7 becomes 7,00.
        /// </summary>
        public NumericField(string id, decimal value) : this() {
            this.id = id;
            this.Value = value.ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("fr-FR"));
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

    /// <summary>
    /// A yes/no value for the eCDF box named by id.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("Choice", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class Choice {
        
        private string idField;
        
        /// <summary>
        /// Choice has no constructor, so its value stays Item0 unless it is set.
        /// </summary>
        private TChoice valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// XmlText on an enum writes the name from its XmlEnum attribute, so the element text is 0
        /// or 1 rather than Item0 or Item1.
        /// </summary>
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

    /// <summary>
    /// Value of a choice field: written 0 or 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    public enum TChoice {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// Language of an eCDF declaration; parsed by name from the settings' LanguageType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    public enum TLanguage {
        
        /// <remarks/>
        FR,
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        EN,
    }
}
