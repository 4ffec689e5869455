namespace Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.veldevo.lu/multi100/history/ecdf/eCDFDeclarationsAdditionalD" +
        "ata.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/history/ecdf/eCDFDeclarationsAdditionalD" +
        "ata.xsd", IsNullable=false)]
    public class eCDFDeclarationsAdditionalData {
        private int versionField;
        private AdditionalData additionalDataField;

        public eCDFDeclarationsAdditionalData() {
        }

        public eCDFDeclarationsAdditionalData(Multi_100.Classes.Balance.Balance balance)
            : this() {
                this.AdditionalData = new AdditionalData(balance);
        }

        public eCDFDeclarationsAdditionalData(Multi_100.Classes.Statement.Statement statement)
            : this() {
                this.AdditionalData = new AdditionalData(statement);
        }

        public eCDFDeclarationsAdditionalData(Classes.COA.COA coa)
            : this() {
                this.AdditionalData = new AdditionalData(coa);
        }

        public static eCDFDeclarationsAdditionalData Deserialize(string path) {
            eCDFDeclarationsAdditionalData e = null;

            Pro.Serialization.XmlSerializer<eCDFDeclarationsAdditionalData> serializer = new Pro.Serialization.XmlSerializer<eCDFDeclarationsAdditionalData>();

            if (!System.IO.File.Exists(path)) {
                e = new eCDFDeclarationsAdditionalData();
            }
            else {
                try {
                    e = serializer.Deserialize(path);

                    if (e == null) {
                        throw new Exception();
                    }
                }
                catch (Exception ex) {
                    e = null;
                    throw new Exception(string.Format(Properties.Resources.ExceptionDeserializationFormat, path), ex);
                }
            }

            return e;
        }

        public static string Serialize(eCDFDeclarationsAdditionalData eCDFDeclarationsAdditionalData, string historyfolder, string historyfile) {
            Pro.Serialization.XmlSerializer<eCDFDeclarationsAdditionalData> serializer = new Pro.Serialization.XmlSerializer<eCDFDeclarationsAdditionalData>();

            // some tweaking about the history file informations
            string historyfolderpath = Classes.PathUtils.GetFullPath(Properties.Settings.Default.ECDFHistoryPath + "\\" + historyfolder);
            if(!System.IO.Directory.Exists(historyfolderpath)) {
                System.IO.Directory.CreateDirectory(historyfolderpath);
            }

            string output = historyfolderpath + "\\" + historyfile + Properties.Resources.HistoryAdditionalDataString;

            // initialize the serializer settings
            System.Xml.XmlWriterSettings serializerSettings = new System.Xml.XmlWriterSettings();
            serializerSettings.Indent = true;

            // serialize and output info
            try {
                eCDFDeclarationsAdditionalData.Version = 1;

                serializer.Serialize(eCDFDeclarationsAdditionalData, output, serializerSettings);
            }
            catch(Exception ex) {
                throw new Exception(string.Format(Properties.Resources.ExceptionSerializationFormat, output), ex);
            }

            return output;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version
        {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AdditionalData AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/history/ecdf/eCDFDeclarationsAdditionalD" +
        "ata.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/history/ecdf/eCDFDeclarationsAdditionalD" +
        "ata.xsd", IsNullable=true)]
    public class AdditionalData {
        private string companyNameField;
        
        private string companyAddressField;
        
        private string companyZipCodeField;
        
        private string companyCityField;
        
        private string companyCountryField;

        public AdditionalData() {
        }

        public AdditionalData(Classes.Balance.Balance balance)
            : this() {
                this.CompanyName = balance.CompanyName;
                this.CompanyAddress = balance.CompanyAddress;
                this.CompanyZipCode = balance.CompanyZipCode;
                this.CompanyCity = balance.CompanyCity;
                this.CompanyCountry = balance.CompanyCountry;
        }

        public AdditionalData(Classes.Statement.Statement statement)
            : this() {
                this.CompanyName = statement.CompanyName;
                this.CompanyAddress = statement.CompanyAddress;
                this.CompanyZipCode = statement.CompanyZipCode;
                this.CompanyCity = statement.CompanyCity;
                this.CompanyCountry = statement.CompanyCountry;
        }

        public AdditionalData(Classes.COA.COA coa)
            : this() {
                this.CompanyName = coa.CompanyName;
                this.CompanyAddress = coa.CompanyAddress;
                this.CompanyZipCode = coa.CompanyZipCode;
                this.CompanyCity = coa.CompanyCity;
                this.CompanyCountry = coa.CompanyCountry;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyAddress {
            get {
                return this.companyAddressField;
            }
            set {
                this.companyAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CompanyZipCode {
            get {
                return this.companyZipCodeField;
            }
            set {
                this.companyZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CompanyCity {
            get {
                return this.companyCityField;
            }
            set {
                this.companyCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CompanyCountry {
            get {
                return this.companyCountryField;
            }
            set {
                this.companyCountryField = value;
            }
        }
    }

}
