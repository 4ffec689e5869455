using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Multi_100.XSD.eCDFDeclarations_v1_1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Declarations {
        
        private System.Collections.Generic.List<Declarer> declarerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Declarer", Order=0)]
        public List<Declarer> Declarer {
            get {
                return this.declarerField;
            }
            set {
                this.declarerField = value;
            }
        }
    }
}
