namespace Multi_100.XSD.History.eTVA.VATDeclarationsAdditionalData {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/history/etva/VATDeclarationsAdditionalData.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/history/etva/VATDeclarationsAdditionalData.xsd", IsNullable=true)]
    public class AdditionalData {
        
        private string companyAddressField;
        
        private string companyZipCodeField;
        
        private string companyCityField;
        
        private string companyCountryField;
        
        private string companyTaxOfficeField;
        
        private System.DateTime vATDateField;

        private bool vATDateFieldSpecified;
        
        public AdditionalData() {
        }
        
        public AdditionalData(Multi_100.Classes.VAT.VATDeclaration vat) : this() {
            this.CompanyAddress = vat.CompanyAddress;
            this.CompanyZipCode = vat.CompanyZipCode;
            this.CompanyCity = vat.CompanyCity;
            this.CompanyCountry = vat.CompanyCountry;
            this.CompanyTaxOffice = vat.CompanyTaxOffice;
            this.VATDate = vat.VATDate;
            this.VATDateSpecified = this.VATDate != System.DateTime.MinValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyAddress {
            get {
                return this.companyAddressField;
            }
            set {
                this.companyAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyZipCode {
            get {
                return this.companyZipCodeField;
            }
            set {
                this.companyZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CompanyCity {
            get {
                return this.companyCityField;
            }
            set {
                this.companyCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CompanyCountry {
            get {
                return this.companyCountryField;
            }
            set {
                this.companyCountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CompanyTaxOffice {
            get {
                return this.companyTaxOfficeField;
            }
            set {
                this.companyTaxOfficeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime VATDate {
            get {
                return this.vATDateField;
            }
            set {
                this.vATDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATDateSpecified {
            get {
                return this.vATDateFieldSpecified;
            }
            set {
                this.vATDateFieldSpecified = value;
            }
        }
    }
}
