namespace Multi_100.XSD.Settings.Balance.BalanceSettings
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BalanceSettings
    {
        #region Attributes

        private string _fileName;

        private int _selectedVersion;

        #endregion Attributes

        private string idField;

        private BalanceType balanceTypeField;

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

        #region Methods

        public Section FindSection(Section sectionToFind)
        {
            Section section = null;

            if (Sections != null && Sections.Count > 0)
            {
                foreach (Section s in Sections)
                {
                    if (s.Id == sectionToFind.Id)
                    {
                        section = s;
                        break;
                    }
                    else
                    {
                        section = FindSection(s, sectionToFind);
                        if (section != null)
                        {
                            break;
                        }
                    }
                }
            }

            return section;
        }

        public Section FindSectionByN(Section sectionToFind)
        {
            Section section = null;

            if (Sections != null && Sections.Count > 0)
            {
                foreach (Section s in Sections)
                {
                    if (s.N == sectionToFind.N && !string.IsNullOrEmpty(s.N) && !string.IsNullOrEmpty(sectionToFind.N))
                    {
                        section = s;
                        break;
                    }
                    else
                    {
                        section = FindSectionByN(s, sectionToFind);
                        if (section != null)
                        {
                            break;
                        }
                    }
                }
            }

            return section;
        }

        public string GetFileName()
        {
            return _fileName;
        }

        public void SetFileName(string fileName)
        {
            _fileName = fileName;
        }

        public int GetSelectedVersion()
        {
            return _selectedVersion;
        }

        public void SetSelectedVersion(int selectedVersion)
        {
            _selectedVersion = selectedVersion;
        }

        public void CopySettings(BalanceSettings settings)
        {
            if (settings.Sections != null && settings.Sections.Count > 0)
            {
                foreach (Section s in settings.Sections)
                {
                    CopySettings(s);
                }
            }
        }

        public override string ToString()
        {
            string lang = " - " + Language;
            if (!Name.EndsWith(lang))
                return string.Format(Properties.Resources.BalanceNameFormat, Name, Language);
            else
            {
                return string.Format(Properties.Resources.BalanceNameFormat, Name.Substring(0, Name.Length - lang.Length), Language.ToString());
            }
        }

        public static BalanceSettings Deserialize(string path)
        {
            BalanceSettings settings = null;
            Pro.Serialization.XmlSerializer<BalanceSettings> xmlSerializer = new Pro.Serialization.XmlSerializer<BalanceSettings>();

            if (!System.IO.File.Exists(path))
            {
                throw new System.IO.FileNotFoundException(Properties.Resources.ExceptionFileNotFoundString, path);
            }

            try
            {
                settings = xmlSerializer.Deserialize(path);
                if (settings == null)
                {
                    throw new System.Exception();
                }
                settings.SetFileName(System.IO.Path.GetFileName(path));
            }
            catch (System.Exception e)
            {
                settings = null;
                throw new System.Exception(string.Format(Properties.Resources.ExceptionDeserializationFormat, path), e);
            }

            return settings;
        }
        public static BalanceSettings Deserialize(string model, string file)
        {
            string path = Multi_100.Classes.PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.BalanceFolderName + "\\" + model + "\\" + file);
            return Deserialize(path);
        }

        public static string Serialize(BalanceSettings settings, string path)
        {
            Pro.Serialization.XmlSerializer<BalanceSettings> xmlSerializer = new Pro.Serialization.XmlSerializer<BalanceSettings>();
            string folder = System.IO.Path.GetDirectoryName(path);
            System.Xml.XmlWriterSettings xmlSettings = new System.Xml.XmlWriterSettings();

            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }

            xmlSettings.Indent = true;

            try
            {
                settings.Clean();

                xmlSerializer.Serialize(settings, path, xmlSettings);

                System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
                System.DateTime time = fileInfo.LastWriteTime;
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(fileInfo.Directory.FullName);
                fileInfo = null;
                dirInfo.LastWriteTime = time;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(string.Format(Properties.Resources.ExceptionSerializationFormat, path), e);
            }

            return path;
        }

        public static string Serialize(BalanceSettings settings, string model, string file)
        {
            string path = Multi_100.Classes.PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.BalanceFolderName + "\\" + model + "\\" + file);
            return Serialize(settings, path);
        }

        private void Clean()
        {
            if (Sections != null && Sections.Count > 0)
            {
                foreach (Section s in Sections)
                {
                    CleanSection(s);
                }
            }
            if (Sections != null && Sections.Count == 0)
            {
                Sections = null;
            }
        }

        private void CleanSection(Section section)
        {
            if (section.Sections != null && section.Sections.Count > 0)
            {
                foreach (Section s in section.Sections)
                {
                    CleanSection(s);
                    s.Parameters = CleanParameters(s.Parameters);
                }
            }
            if (section.Sections != null && section.Sections.Count == 0)
            {
                section.Sections = null;
            }
        }

        private Parameters CleanParameters(Parameters p)
        {
            if (p != null)
            {
                if (p.GeneralAccounts != null && p.GeneralAccounts.Count == 0)
                {
                    p.GeneralAccounts = null;
                    if (string.IsNullOrEmpty(p.Reference)) p = null;
                }
            }

            return p;
        }

        private Section FindSection(Section parentSection, Section sectionToFind)
        {
            Section section = null;

            if (parentSection.Sections != null)
            {
                section = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(parentSection.Sections, s => s.Id == sectionToFind.Id));

                if (section == null)
                {
                    foreach (Section s in parentSection.Sections)
                    {
                        section = FindSection(s, sectionToFind);

                        if (section != null)
                        {
                            break;
                        }
                    }
                }
            }

            return section;
        }

        private Section FindSectionByN(Section parentSection, Section sectionToFind)
        {
            Section section = null;

            if (parentSection.Sections != null)
            {
                section = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(parentSection.Sections, s => s.N == sectionToFind.N && !string.IsNullOrEmpty(s.N) && !string.IsNullOrEmpty(sectionToFind.N)));

                if (section == null)
                {
                    foreach (Section s in parentSection.Sections)
                    {
                        section = FindSectionByN(s, sectionToFind);

                        if (section != null)
                        {
                            break;
                        }
                    }
                }
            }

            return section;
        }

        private void CopySettings(Section parentSection)
        {
            if (parentSection.Sections != null && parentSection.Sections.Count > 0)
            {
                foreach (Section s in parentSection.Sections)
                {
                    CopySettings(s);
                }
            }

            Section section = FindSection(parentSection);
            if (section != null)
            {
                parentSection.Parameters = section.Parameters;
            }

        }
        #endregion Methods

        public BalanceSettings()
        {
            this.balanceTypeField = BalanceType.Undefined;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BalanceType BalanceType
        {
            get
            {
                return this.balanceTypeField;
            }
            set
            {
                this.balanceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LanguageType Language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                this.languageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Official
        {
            get
            {
                return this.officialField;
            }
            set
            {
                this.officialField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfficialSpecified
        {
            get
            {
                return this.officialFieldSpecified;
            }
            set
            {
                this.officialFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool eCDF
        {
            get
            {
                return this.eCDFField;
            }
            set
            {
                this.eCDFField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eCDFSpecified
        {
            get
            {
                return this.eCDFFieldSpecified;
            }
            set
            {
                this.eCDFFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Model", IsNullable=false)]
        public System.Collections.Generic.List<int> Models
        {
            get
            {
                return this.modelsField;
            }
            set
            {
                this.modelsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Period Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Section> Sections
        {
            get
            {
                return this.sectionsField;
            }
            set
            {
                this.sectionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Section : System.IEquatable<Section>
    {
        private System.Collections.Generic.List<Section> sectionsField;

        private Parameters parametersField;

        private string idField;

        private SectionType typeField;

        private string parentField;

        private int levelField;

        private bool levelFieldSpecified;

        private string treeField;

        private string numberingField;

        private string descriptionField;

        private string referenceField;

        private string nField;

        private string n1Field;

        private bool boldField;

        private bool boldFieldSpecified;

        private bool italicField;

        private bool italicFieldSpecified;

        private bool underlineField;

        private bool underlineFieldSpecified;

        #region Equatable implementation
        public override string ToString()
        {
            return this.Description;
        }

        public override bool Equals(object obj)
        {
            return obj != null && GetType() == obj.GetType() && Equals((Section)obj);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public bool Equals(Section other)
        {
            return (Id == other.Id);
        }
        #endregion EqualityComparer implementation

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Section> Sections
        {
            get
            {
                return this.sectionsField;
            }
            set
            {
                this.sectionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Parameters Parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SectionType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Parent
        {
            get
            {
                return this.parentField;
            }
            set
            {
                this.parentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelSpecified
        {
            get
            {
                return this.levelFieldSpecified;
            }
            set
            {
                this.levelFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tree
        {
            get
            {
                return this.treeField;
            }
            set
            {
                this.treeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numbering
        {
            get
            {
                return this.numberingField;
            }
            set
            {
                this.numberingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reference
        {
            get
            {
                return this.referenceField;
            }
            set
            {
                this.referenceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string N
        {
            get
            {
                return this.nField;
            }
            set
            {
                this.nField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string N1
        {
            get
            {
                return this.n1Field;
            }
            set
            {
                this.n1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Bold
        {
            get
            {
                return this.boldField;
            }
            set
            {
                this.boldField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoldSpecified
        {
            get
            {
                return this.boldFieldSpecified;
            }
            set
            {
                this.boldFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Italic
        {
            get
            {
                return this.italicField;
            }
            set
            {
                this.italicField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItalicSpecified
        {
            get
            {
                return this.italicFieldSpecified;
            }
            set
            {
                this.italicFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Underline
        {
            get
            {
                return this.underlineField;
            }
            set
            {
                this.underlineField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderlineSpecified
        {
            get
            {
                return this.underlineFieldSpecified;
            }
            set
            {
                this.underlineFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/Balance/BalanceSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Clause : System.IEquatable<Clause>
    {
        private System.Collections.Generic.List<string> valuesField;

        private ClauseType typeField;

        private SensType sensField;

        #region Equatable implementation
        public override string ToString()
        {
            return Type + " - " + this.Sens;
        }

        public override bool Equals(object obj)
        {
            return obj != null && GetType() == obj.GetType() && Equals((Clause)obj);
        }

        public override int GetHashCode()
        {
            return Type.GetHashCode() ^ Sens.GetHashCode();
        }

        public bool Equals(Clause other)
        {
            return (Type == other.Type && Sens == other.Sens);
        }
        #endregion EqualityComparer implementation

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public System.Collections.Generic.List<string> Values
        {
            get
            {
                return this.valuesField;
            }
            set
            {
                this.valuesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ClauseType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SensType Sens
        {
            get
            {
                return this.sensField;
            }
            set
            {
                this.sensField = value;
            }
        }
    }
}
