using System;
using System.Collections.Generic;

namespace Multi_100.XSD.eCDFDeclarations_v1_1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eCDFDeclarations {
        
        private string fileReferenceField;
        
        private string eCDFFileVersionField;
        
        private string interfaceField;
        
        private Agent agentField;
        
        private System.Collections.Generic.List<Declarer> declarationsField;

        public eCDFDeclarations() { }

        public eCDFDeclarations(XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings settings) : this() {
            if (!IdentificationSettingsIsValid(settings)) {
                throw new Exception(Multi_100.Properties.Resources.ExceptionECDFIdentificationNotValidString);
            }
            DateTime serializeDateTime = DateTime.Now;
            serializeDateTime = new DateTime(serializeDateTime.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            FileReference = String.Format(Multi_100.Properties.Resources.ECDFFileReferenceFormat, settings.FileReference, serializeDateTime.ToString("yyyyMMddTHHmmss"), "01");
            eCDFFileVersion = "1.1";
            Interface = Multi_100.Properties.Settings.Default.ECDFInterface;
            Agent = new Agent(settings);
            Declarations = new List<Declarer>();
        }

        public eCDFDeclarations(eCDFDeclarations_v1_0.eCDFDeclarations eCDFDeclarations) : this() {
            FileReference = eCDFDeclarations.FileReference;
            eCDFFileVersion = eCDFDeclarations.SchemaVersion;
            Interface = eCDFDeclarations.Interface;
            Agent = new Agent(eCDFDeclarations.Agent);
            Declarations = new List<Declarer>();
            foreach (var declarer in eCDFDeclarations.Declarations) {
                Declarations.Add(new Declarer(declarer));
            }
        }

        public void AddBalance(Classes.Balance.Balance balance) {
            var declarer = new Declarer(balance.GetP_DOSSIER(), balance.Currency);
            declarer.AddBalance(balance);
            if (Declarations.Contains(declarer)) {
                Declarations[Declarations.IndexOf(declarer)].Declaration.Add(declarer.Declaration[0]);
            } else {
                Declarations.Add(declarer);
            }
        }

        public void AddStatement(Classes.Statement.Statement statement) {
            var declarer = new Declarer(statement.GetP_DOSSIER(), statement.Currency);
            declarer.AddStatement(statement);
            if (Declarations.Contains(declarer)) {
                Declarations[Declarations.IndexOf(declarer)].Declaration.Add(declarer.Declaration[0]);
            } else {
                Declarations.Add(declarer);
            }
        }

        public void AddCOA(Classes.COA.COA coa) {
            var declarer = new Declarer(coa.GetP_DOSSIER(), coa.Currency);
            declarer.AddCOA(coa);
            if (Declarations.Contains(declarer)) {
                Declarations[Declarations.IndexOf(declarer)].Declaration.Add(declarer.Declaration[0]);
            } else {
                Declarations.Add(declarer);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileReference {
            get {
                return this.fileReferenceField;
            }
            set {
                this.fileReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string eCDFFileVersion {
            get {
                return this.eCDFFileVersionField;
            }
            set {
                this.eCDFFileVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Interface {
            get {
                return this.interfaceField;
            }
            set {
                this.interfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Agent Agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Declarer", IsNullable=false)]
        public System.Collections.Generic.List<Declarer> Declarations {
            get {
                return this.declarationsField;
            }
            set {
                this.declarationsField = value;
            }
        }

        public static eCDFDeclarations Deserialize(string path) {
            var eCDFDeclarations = default(eCDFDeclarations);
            var xmlSerializer = new Pro.Serialization.XmlSerializer<eCDFDeclarations>();
            if (!System.IO.File.Exists(path)) {
                eCDFDeclarations = new eCDFDeclarations();
            } else {
                try {
                    eCDFDeclarations = xmlSerializer.Deserialize(path);
                    if (eCDFDeclarations == null) {
                        throw new Exception();
                    }
                }
                catch (Exception ex) {
                    eCDFDeclarations = default(eCDFDeclarations);
                    throw new Exception(String.Format(Multi_100.Properties.Resources.ExceptionDeserializationFormat, path), ex);
                }
            }
            return eCDFDeclarations;
        }

        public static string Serialize(eCDFDeclarations eCDFDeclarations) {
            return Serialize(eCDFDeclarations, null, false, null);
        }

        public static string Serialize(eCDFDeclarations eCDFDeclarations, string folder) {
            return Serialize(eCDFDeclarations, folder, false, null);
        }

        public static string Serialize(eCDFDeclarations eCDFDeclarations, bool isHistory, string historyfolder) {
            return Serialize(eCDFDeclarations, null, isHistory, historyfolder);
        }

        private static string Serialize(eCDFDeclarations eCDFDeclarations, string folder, bool isHistory, string historyfolder) {
            var xmlSerializer = new Pro.Serialization.XmlSerializer<eCDFDeclarations>();
            var path = default(string);
            var serializationFolder = default(string);
            if (!isHistory) {
                if (String.IsNullOrEmpty(folder)) {
                    serializationFolder = Multi_100.Classes.PathUtils.GetFullPath(Multi_100.Properties.Settings.Default.ECDFPath);
                } else {
                    serializationFolder = folder;
                }
            } else {
                serializationFolder = Multi_100.Classes.PathUtils.GetFullPath(Multi_100.Properties.Settings.Default.ECDFHistoryPath + @"\" + historyfolder);
            }
            if (!System.IO.Directory.Exists(serializationFolder)) {
                System.IO.Directory.CreateDirectory(serializationFolder);
            }
            path = serializationFolder + @"\" + eCDFDeclarations.FileReference + "." + Multi_100.Properties.Resources.Multi100XmlDefaultExtString;
            var xmlSettings = new System.Xml.XmlWriterSettings();
            xmlSettings.Encoding = System.Text.Encoding.GetEncoding("UTF-8");
            xmlSettings.Indent = true;
            try {
                xmlSerializer.Serialize(eCDFDeclarations, path, xmlSettings);
            }
            catch (Exception ex) {
                throw new Exception(String.Format(Multi_100.Properties.Resources.ExceptionSerializationFormat, path), ex);
            }
            return path;
        }

        public DateTime GetCreationDate() {
            var dateTime = default(DateTime);
            try {
                var year = int.Parse(FileReference.Substring(7, 4));
                var month = int.Parse(FileReference.Substring(11, 2));
                var day = int.Parse(FileReference.Substring(13, 2));
                var hour = int.Parse(FileReference.Substring(16, 2));
                var minute = int.Parse(FileReference.Substring(18, 2));
                var second = int.Parse(FileReference.Substring(20, 2));
                dateTime = new DateTime(year, month, day, hour, minute, second);
            } catch {
                dateTime = DateTime.MinValue;
            }
            return dateTime;
        }

        private bool IdentificationSettingsIsValid(XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings settings) {
            if (settings == null) return false;
            if (String.IsNullOrWhiteSpace(settings.FileReference)) return false;
            if (settings.FileReference.Length != 6) return false;
            return true;
        }

    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Agent {
        
        private string matrNbrField;
        
        private string rCSNbrField;
        
        private string vATNbrField;

        public Agent() { }

        public Agent(XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings settings) : this() {
            if (!IdentificationSettingsIsValid(settings)) {
                throw new Exception(Multi_100.Properties.Resources.ExceptionECDFIdentificationNotValidString);
            }
            MatrNbr = settings.MatriculeNumber;
            RCSNbr = settings.RCSNumber;
            VATNbr = settings.VATNumber;
        }

        public Agent(eCDFDeclarations_v1_0.Agent agent) : this() {
            MatrNbr = agent.MatrNbr;
            RCSNbr = agent.RCSNbr;
            VATNbr = agent.VATNbr;
        }

        private bool IdentificationSettingsIsValid(Settings.eCDF.IdentificationSettings.IdentificationSettings settings) {
            if (settings == null) return false;
            if (String.IsNullOrWhiteSpace(settings.MatriculeNumber)) return false;
            if (settings.MatriculeNumber.Length < 11 || settings.MatriculeNumber.Length > 13) return false;
            if (String.IsNullOrWhiteSpace(settings.RCSNumber)) return false;
            if ((settings.RCSNumber.Length < 1 || settings.RCSNumber.Length > 7) && settings.RCSNumber != "NE") return false;
            if (String.IsNullOrWhiteSpace(settings.VATNumber)) return false;
            if (settings.VATNumber.Length != 8 && settings.VATNumber != "NE") return false;
            return true;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MatrNbr {
            get {
                return this.matrNbrField;
            }
            set {
                this.matrNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RCSNbr {
            get {
                return this.rCSNbrField;
            }
            set {
                this.rCSNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string VATNbr {
            get {
                return this.vATNbrField;
            }
            set {
                this.vATNbrField = value;
            }
        }
    }

}
