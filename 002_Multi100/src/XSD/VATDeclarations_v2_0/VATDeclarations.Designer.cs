#pragma warning disable 1591

namespace Multi_100.XSD.VATDeclarations_v2_0 {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Multi_100.Properties;
    using Multi_100.Classes;
    using Pro.Serialization;
    using System.Net.Mail;
    using System.IO;
    using System.Xml;
    using System.Text;
    using Multi_100.XSD.Settings.eTVA.IdentificationSettings;
    using System.Windows.Forms;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cie.etat.lu/2002/etva")]
    public class VATDeclarations {
        
        private TFileReference fileReferenceField;
        
        private TVersion versionField;
        
        private TStatus statusField;
        
        private TDateTime creationField;
        
        private TDateTime uploadField;
        
        private TDateTime processField;
        
        private TReportLanguage reportLanguageField;
        
        private TTargetSystem targetSystemField;
        
        private TAuthenticationCode authenticationCodeField;
        
        private TNbrErrors nbrErrorsField;
        
        private TNbrTaxPayers nbrTaxPayersField;
        
        private TNbrDeclarations nbrDeclarationsField;
        
        private Technical technicalField;

        private Agent agentField;
        
        private System.Collections.Generic.List<TaxPayer> declarationsField;
        
        private System.Collections.Generic.List<TError> errorMsgField;
    
        public VATDeclarations() {
           
        }

        public VATDeclarations(IdentificationSettings settings, bool eTVA) : this()
        {
          if (!IdentificationSettingsIsValid(settings))
            throw new Exception(Properties.Resources.ExceptionETVAIdentificationNotValidString);

          DateTime now = DateTime.Now;
          DateTime vatCreationDate = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);

          this.FileReference = new TFileReference();
          this.FileReference.Value = string.Format(Properties.Resources.ETVAFileReferenceFormat, settings.FileReference, vatCreationDate.ToString("yyyyMMdd_HHmmss"));

          this.Version = new TVersion();
          this.Version.Value = 2.0M;

          this.Creation = new TDateTime();
          this.Creation.Value = vatCreationDate;

          this.ReportLanguage = new TReportLanguage();
          this.ReportLanguage.Value = "FR";

          this.TargetSystem = new TTargetSystem();

          if (eTVA)
            this.TargetSystem.Value = "eTVA";
          else
            this.TargetSystem.Value = "CDF";

          this.AuthenticationCode = new TAuthenticationCode();
          this.AuthenticationCode.Value = settings.AuthenticationCode;

          this.Technical = new Technical(true);
          this.Agent = new Agent(settings);
          this.Declarations = new List<TaxPayer>();
        }

        public void AddVAT(Classes.VAT.VATDeclaration vat)
        {
          TaxPayer taxPayer = new TaxPayer(vat.GetP_DOSSIER()); 
          taxPayer.AddVAT(vat);

          if (Declarations.Contains(taxPayer))
            Declarations[Declarations.IndexOf(taxPayer)].Declaration.Add(taxPayer.Declaration[0]);
          else
            Declarations.Add(taxPayer);
        }

        public DateTime GetCreationDate()
        {
          DateTime creationDate;

          try
          {
            int year = int.Parse(this.FileReference.Value.Substring(6, 4));
            int month = int.Parse(this.FileReference.Value.Substring(10, 2));
            int day = int.Parse(this.FileReference.Value.Substring(12, 2));

            int hour = int.Parse(this.FileReference.Value.Substring(15, 2));
            int minute = int.Parse(this.FileReference.Value.Substring(17, 2));
            int second = int.Parse(this.FileReference.Value.Substring(19, 2));

            creationDate = new DateTime(year, month, day, hour, minute, second);
          }
          catch
          {
            creationDate = DateTime.MinValue;
          }

          return creationDate;
        }

        public static VATDeclarations Deserialize(string path)
        {
          VATDeclarations result = null;
          XmlSerializer<VATDeclarations> xmlSerializer = new XmlSerializer<VATDeclarations>();

          if (!File.Exists(path))
          {
            result = new VATDeclarations();
          }
          else
          {
            try
            {
              result = xmlSerializer.Deserialize(path);
              if (result == null) throw new Exception();
            }
            catch (Exception ex)
            {
              result = null;
              throw new Exception(string.Format(Properties.Resources.ExceptionDeserializationFormat, path), ex);
            }
          }

          return result;
        }

        public static string Serialize(VATDeclarations vatDeclarations)
        {
            return Serialize(vatDeclarations, null, false, null);
        }

        public static string Serialize(VATDeclarations vatDeclarations, string folder)
        {
            return Serialize(vatDeclarations, folder, false, null);
        }

        public static string Serialize(VATDeclarations vatDeclarations, bool isHistory, string historyfolder)
        {
            return Serialize(vatDeclarations, null, isHistory, historyfolder);
        }

        private static string Serialize(VATDeclarations vatDeclarations, string folder, bool isHistory, string historyfolder)
        {
          XmlSerializer<VATDeclarations> xmlSerializer = new XmlSerializer<VATDeclarations>();
          string filePath;
          string path;
          if (!isHistory)
          {
              if (string.IsNullOrEmpty(folder))
              {
                  path = PathUtils.GetFullPath(Properties.Settings.Default.ETVAPath);
              }
              else
              {
                  path = folder;
              }
          }
          else
          {
              path = PathUtils.GetFullPath(Properties.Settings.Default.ETVAHistoryPath + "\\" + historyfolder);
          }

          

          if (!Directory.Exists(path))
            Directory.CreateDirectory(path);

          filePath = path + "\\" + vatDeclarations.FileReference.Value + "." + Properties.Resources.Multi100XmlDefaultExtString;

          XmlWriterSettings settings = new XmlWriterSettings();
          settings.Encoding = Encoding.GetEncoding("iso-8859-1");
          settings.Indent = true;
          try
          {
            xmlSerializer.Serialize(vatDeclarations, filePath, settings);
          }
          catch (Exception ex)
          {
            throw new Exception(string.Format(Properties.Resources.ExceptionSerializationFormat, filePath), ex);
          }

          return filePath;
        }

        private bool IdentificationSettingsIsValid(IdentificationSettings settings)
        {
          if (settings == null)
            return false;

          if (string.IsNullOrWhiteSpace(settings.FileReference))
            return false;

          if (settings.FileReference.Length != 5)
            return false;

          if (string.IsNullOrWhiteSpace(settings.AuthenticationCode))
            return false;

          return true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TFileReference FileReference {
            get {
                return this.fileReferenceField;
            }
            set {
                this.fileReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TVersion Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TDateTime Creation {
            get {
                return this.creationField;
            }
            set {
                this.creationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TDateTime Upload {
            get {
                return this.uploadField;
            }
            set {
                this.uploadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TDateTime Process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TReportLanguage ReportLanguage {
            get {
                return this.reportLanguageField;
            }
            set {
                this.reportLanguageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TTargetSystem TargetSystem {
            get {
                return this.targetSystemField;
            }
            set {
                this.targetSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TAuthenticationCode AuthenticationCode {
            get {
                return this.authenticationCodeField;
            }
            set {
                this.authenticationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TNbrErrors NbrErrors {
            get {
                return this.nbrErrorsField;
            }
            set {
                this.nbrErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TNbrTaxPayers NbrTaxPayers {
            get {
                return this.nbrTaxPayersField;
            }
            set {
                this.nbrTaxPayersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public TNbrDeclarations NbrDeclarations {
            get {
                return this.nbrDeclarationsField;
            }
            set {
                this.nbrDeclarationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Technical Technical {
            get {
                return this.technicalField;
            }
            set {
                this.technicalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Agent Agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxPayer", IsNullable=false)]
        public System.Collections.Generic.List<TaxPayer> Declarations {
            get {
                return this.declarationsField;
            }
            set {
                this.declarationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public System.Collections.Generic.List<TError> ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cie.etat.lu/2002/etva")]
    public class Technical {
        
        private TSoftwareName softwareNameField;
        
        private TSoftwareVendor softwareVendorField;
        
        private TSoftwareVersion softwareVersionField;
        
        private TSoftwareRevision softwareRevisionField;
        
        private TDesignation contactField;
        
        private TTelephone contactTelField;
        
        private TContactEmail contactEmailField;
    
        public Technical() : this(false)
        {
        }

        public Technical(bool fill)
        {
          if (fill)
          {
            this.SoftwareName = new TSoftwareName();
            this.SoftwareName.Value = Application.ProductName;

            this.SoftwareVendor = new TSoftwareVendor();
            this.SoftwareVendor.Value = Application.CompanyName;

            Version version = new Version(Application.ProductVersion);

            this.SoftwareVersion = new TSoftwareVersion();
            this.SoftwareVersion.Value = version.ToString(2);

            this.SoftwareRevision = new TSoftwareRevision();
            this.SoftwareRevision.Value = string.Format(Properties.Resources.ETVASoftwareRevisionFormat, version.Build, version.Revision);

            this.Contact = new TDesignation();
            this.Contact.Value = Properties.Resources.Multi100ContactString;

            this.ContactTel = new TTelephone();
            this.ContactTel.Value = Properties.Resources.Multi100ContactTelString;

            this.ContactEmail = new TContactEmail();
            this.ContactEmail.Value = Properties.Resources.Multi100ContactEmailString;
          }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TSoftwareName SoftwareName {
            get {
                return this.softwareNameField;
            }
            set {
                this.softwareNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TSoftwareVendor SoftwareVendor {
            get {
                return this.softwareVendorField;
            }
            set {
                this.softwareVendorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TSoftwareVersion SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TSoftwareRevision SoftwareRevision {
            get {
                return this.softwareRevisionField;
            }
            set {
                this.softwareRevisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TDesignation Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TTelephone ContactTel {
            get {
                return this.contactTelField;
            }
            set {
                this.contactTelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TContactEmail ContactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cie.etat.lu/2002/etva", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cie.etat.lu/2002/etva")]
    public class Agent {
        
        private TId idField;
        
        private TVATNbr vATNbrField;
        
        private TDesignation designationField;
        
        private TTelephone telephoneField;
    
        public Agent()
        {
        }

        public Agent(IdentificationSettings settings)
          : this()
        {
          if (!IdentificationSettingsIsValid(settings))
            throw new Exception(Properties.Resources.ExceptionETVAIdentificationNotValidString);

          this.Id = new TId();
          this.Id.Value = settings.MatriculeNumber;

          this.VATNbr = new TVATNbr();
          this.VATNbr.Value = settings.VATNumber;

          this.Designation = new TDesignation();
          this.Designation.Value = settings.Designation;

          if (!string.IsNullOrEmpty(settings.Telephone))
          {
            this.Telephone = new TTelephone();
            this.Telephone.Value = settings.Telephone;
          }
        }

        private bool IdentificationSettingsIsValid(IdentificationSettings settings)
        {
          if (settings == null)
            return false;

          if (string.IsNullOrWhiteSpace(settings.MatriculeNumber))
            return false;

          if (settings.MatriculeNumber.Length < 11 || settings.MatriculeNumber.Length > 14)
            return false;

          if (string.IsNullOrWhiteSpace(settings.VATNumber))
            return false;

          if (settings.VATNumber.Length  < 8 || settings.VATNumber.Length > 11)
            return false;

          if (string.IsNullOrWhiteSpace(settings.Designation))
            return false;

          return true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TId Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TVATNbr VATNbr {
            get {
                return this.vATNbrField;
            }
            set {
                this.vATNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TDesignation Designation {
            get {
                return this.designationField;
            }
            set {
                this.designationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TTelephone Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
    }
}

#pragma warning restore 1591
