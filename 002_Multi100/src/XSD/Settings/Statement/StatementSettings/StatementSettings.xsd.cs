namespace Multi_100.XSD.Settings.Statement.StatementSettings {
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd", IsNullable=false)]
    public class StatementSettings {
        
        private string idField;
        
        private StatementType statementTypeField;
        
        private string nameField;
        
        private int versionField;
        
        private LanguageType languageField;
        
        private bool officialField;
        
        private bool officialFieldSpecified;
        
        private bool eCDFField;
        
        private bool eCDFFieldSpecified;
        
        private System.Collections.Generic.List<int> modelsField;
        
        private Period periodField;
        
        private System.Collections.Generic.List<Section> sectionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StatementType StatementType {
            get {
                return this.statementTypeField;
            }
            set {
                this.statementTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LanguageType Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Official {
            get {
                return this.officialField;
            }
            set {
                this.officialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfficialSpecified {
            get {
                return this.officialFieldSpecified;
            }
            set {
                this.officialFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool eCDF {
            get {
                return this.eCDFField;
            }
            set {
                this.eCDFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eCDFSpecified {
            get {
                return this.eCDFFieldSpecified;
            }
            set {
                this.eCDFFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Model", IsNullable=false)]
        public System.Collections.Generic.List<int> Models {
            get {
                return this.modelsField;
            }
            set {
                this.modelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Period Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Section> Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }

        #region Non-Auto-Generated Members

        #region Private Fields

        string _fileName;
        int _selectedVersion;

        #endregion

        /// <summary>
        /// Default Constructor
        /// </summary>
        public StatementSettings()
        {
            statementTypeField = StatementType.Undefined;
        }

        /// <summary>
        /// Find a specific section in a StatementSettings object
        /// </summary>
        /// <param name="sectionToFind">section to find</param>
        /// <returns>section for succes, else null</returns>
        public Section FindSection(Section sectionToFind)
        {
            Section returnSection = null;

            if (this.Sections != null && this.Sections.Count > 0)
            {
                foreach (Section section in this.Sections)
                {
                    if (section.Id == sectionToFind.Id)
                    {
                        returnSection = section;
                        break;
                    }
                    else
                    {
                        returnSection = FindSection(section, sectionToFind);
                        if (returnSection != null) break;
                    }
                }
            }

            return returnSection;
        }

        /// <summary>
        /// Find a specific section in a StatementSettings object
        /// </summary>
        /// <param name="sectionToFind">section to find</param>
        /// <returns>section for succes, else null</returns>
        public Section FindSectionByN(Section sectionToFind)
        {
            Section returnSection = null;

            if (this.Sections != null && this.Sections.Count > 0)
            {
                foreach (Section section in this.Sections)
                {
                    if (section.N == sectionToFind.N && ! String.IsNullOrEmpty(section.N) && !String.IsNullOrEmpty(sectionToFind.N))
                    {
                        returnSection = section;
                        break;
                    }
                    else
                    {
                        returnSection = FindSectionByN(section, sectionToFind);
                        if (returnSection != null) break;
                    }
                }
            }

            return returnSection;
        }

        /// <summary>
        /// Get File Name 
        /// </summary>
        /// <returns>File Name</returns>
        public string GetFileName()
        {
            return _fileName;
        }

        /// <summary>
        /// Set File Name  
        /// </summary>
        /// <param name="fileName">File Name</param>
        public void SetFileName(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Get Selected Version  
        /// </summary>
        /// <returns>selected version</returns>
        public int GetSelectedVersion()
        {
            return _selectedVersion;
        }

        /// <summary>
        /// Set Selected Version  
        /// </summary>
        /// <param name="selectedVersion">selected version</param>
        public void SetSelectedVersion(int selectedVersion)
        {
            _selectedVersion = selectedVersion;
        }

        /// <summary>
        /// Copy the settings of all the sections that have been modified manually and don't need to be updated
        /// </summary>
        /// <param name="settings">settings whose sections receive the parameters</param>
        public void CopySettings(StatementSettings settings)
        {
            if (settings.Sections != null && settings.Sections.Count > 0)
            {
                foreach (Section section in settings.Sections)
                {
                    CopySettings(section);
                }
            }
        }

        #region Overriden functions

        public override string ToString()
        {
            string dash = " - " + Language.ToString();
            if (Name.EndsWith(dash))
                return String.Format(Properties.Resources.StatementNameFormat, (Name.Substring(0, Name.Length - dash.Length)), Language);
            else
                return String.Format(Properties.Resources.StatementNameFormat, Name, Language);
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Deserialize a file to fill in a statement 
        /// </summary>
        /// <param name="path">path of the file to deserialize</param>
        /// <returns>StatementSettings Object</returns>
        public static StatementSettings Deserialize(string path)
        {
            StatementSettings returnSettings = null;

            Pro.Serialization.XmlSerializer<StatementSettings> serializer = new Pro.Serialization.XmlSerializer<StatementSettings>();

            if (!System.IO.File.Exists(path))
                throw new System.IO.FileNotFoundException(Properties.Resources.ExceptionFileNotFoundString, path);

            try
            {
                returnSettings = serializer.Deserialize(path);

                if (returnSettings == null)
                    throw new Exception();

                returnSettings.SetFileName(System.IO.Path.GetFileName(path));
            }
            catch (Exception ex)
            {
                returnSettings = null;
                throw new Exception(string.Format(Properties.Resources.ExceptionDeserializationFormat, path), ex);
            }

            return returnSettings;
        }

        public static StatementSettings Deserialize(string model, string file)
        {
            string path = Multi_100.Classes.PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + @"\"+ Multi_100.Properties.Settings.Default.StatementFolderName +@"\" + model + @"\" + file);
            return Deserialize(path);
        }

        /// <summary>
        /// Serialize a StatementSettings to a specified file
        /// </summary>
        /// <param name="settings">StatementSettings to serialize</param>
        /// <param name="path">path where to save the StatementSettings</param>
        /// <returns>Serialized file path</returns>
        public static string Serialize(StatementSettings settings, string path)
        {
            Pro.Serialization.XmlSerializer<StatementSettings> serializer = new Pro.Serialization.XmlSerializer<StatementSettings>();

            string directoryPath = System.IO.Path.GetDirectoryName(path);

            if (!System.IO.Directory.Exists(directoryPath))
                System.IO.Directory.CreateDirectory(directoryPath);

            System.Xml.XmlWriterSettings xmlSettings = new System.Xml.XmlWriterSettings();
            xmlSettings.Indent = true;
            
            try
            {
                settings.Clean();
                serializer.Serialize(settings, path, xmlSettings);
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
                DateTime myDateTime = fileInfo.LastWriteTime;
                System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(fileInfo.Directory.FullName);
                fileInfo = null;
                directoryInfo.LastWriteTime = myDateTime;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Properties.Resources.ExceptionSerializationFormat, path), ex);
            }

            return path;

        }

        public static string Serialize(StatementSettings settings, string model, string file)
        {
            string path = Multi_100.Classes.PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + @"\"+Multi_100.Properties.Settings.Default.StatementFolderName+@"\" + model + @"\" + file);
            return Serialize(settings, path);
        }

        private void Clean()
        {
            if(Sections != null && Sections.Count > 0)
            {
                foreach(Section section in Sections)
                {
                    CleanSection(section);
                }
            }

            if (Sections != null && Sections.Count == 0)
            {
                Sections = null;
            }
        }

        private void CleanSection(Section section)
        {
            if(section.Sections != null && section.Sections.Count > 0)
            {
                foreach (Section subsection in section.Sections)
                {
                    CleanSection(subsection);
                    subsection.Parameters = CleanParameters(subsection.Parameters);
                }
            }

            if(section.Sections != null && section.Sections.Count == 0)
            {
                section.Sections = null;
            }
        }

        private Parameters CleanParameters(Parameters p)
        {
            if(p != null && p.GeneralAccounts != null && p.GeneralAccounts.Count == 0)
            {
                p.GeneralAccounts = null;
                if (String.IsNullOrEmpty(p.Reference)) p = null;
            }

            return p;
        }

        #endregion

        private Section FindSection(Section parentSection, Section sectionToFind)
        {
            Section returnSection = null;

            if (parentSection.Sections != null)
            {
                returnSection = parentSection.Sections.Where(s => s.Id == sectionToFind.Id).FirstOrDefault();
                if (returnSection == null)
                {
                    foreach (Section section in parentSection.Sections)
                    {
                        returnSection = FindSection(section, sectionToFind);
                        if (returnSection != null) break;
                    }
                }
            }

            return returnSection;
        }

        private Section FindSectionByN(Section parentSection, Section sectionToFind)
        {
            Section returnSection = null;

            if (parentSection.Sections != null)
            {
                returnSection = parentSection.Sections.Where(s => s.N == sectionToFind.N && !String.IsNullOrEmpty(s.N) && !String.IsNullOrEmpty(sectionToFind.N)).FirstOrDefault();
                if (returnSection == null)
                {
                    foreach (Section section in parentSection.Sections)
                    {
                        returnSection = FindSectionByN(section, sectionToFind);
                        if (returnSection != null) break;
                    }
                }
            }

            return returnSection;
        }

        private void CopySettings(Section parentSection)
        {
            //Call recursive function on all subsections
            if (parentSection.Sections != null && parentSection.Sections.Count > 0)
            {
                foreach (Section subsection in parentSection.Sections)
                {
                    CopySettings(subsection);
                }
            }

            //Copy the settings of the section from the parent statement settings
            Section section = this.FindSection(parentSection);
            if (section != null)
            {
                parentSection.Parameters = section.Parameters;
            }
        }

        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class Period {
        
        private System.DateTime fromField;
        
        private bool fromFieldSpecified;
        
        private System.DateTime toField;
        
        private bool toFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FromSpecified {
            get {
                return this.fromFieldSpecified;
            }
            set {
                this.fromFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToSpecified {
            get {
                return this.toFieldSpecified;
            }
            set {
                this.toFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class Clause : System.IEquatable<Clause> {
        
        private System.Collections.Generic.List<string> valuesField;
        
        private ClauseType typeField;
        
        private SensType sensField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)] 
        public System.Collections.Generic.List<string> Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ClauseType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SensType Sens {
            get {
                return this.sensField;
            }
            set {
                this.sensField = value;
            }
        }

        #region Non-Auto generated members

        public override string ToString()
        {
            return this.Type.ToString() + " - " + this.Sens.ToString();
        }

        public override bool Equals(object obj)
        {
            return obj != null && this.GetType() == obj.GetType() && Equals((Clause)obj);
        }

        public override int GetHashCode()
        {
            return this.Type.GetHashCode() ^ this.Sens.GetHashCode();
        }
        #endregion

        #region IEquatable<Clause> Members

        public bool Equals(Clause other)
        {
            return this.Type == other.Type && this.Sens == other.Sens;
        }

        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.example/multi100/settings/Statement/StatementSettings.xsd", IsNullable=true)]
    public class Parameters {
        
        private string referenceField;
        
        private System.Collections.Generic.List<Clause> generalAccountsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("GeneralAccount", IsNullable=false)]
        public System.Collections.Generic.List<Clause> GeneralAccounts {
            get {
                return this.generalAccountsField;
            }
            set {
                this.generalAccountsField = value;
            }
        }
    }
}
