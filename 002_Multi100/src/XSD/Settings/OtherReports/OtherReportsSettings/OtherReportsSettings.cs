using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Multi_100.XSD.Settings.OtherReports.OtherReportsSettings
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.veldevo.lu/multi100/settings/OtherReports/OtherReportsSetti" +
        "ngs.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.veldevo.lu/multi100/settings/OtherReports/OtherReportsSetti" +
        "ngs.xsd", IsNullable = false)]
    public class OtherReportsSettings
    {

        private string idField;

        private string nameField;

        private string nameToPrintingField;

        private int versionField;

        private LanguageType languageField;

        private bool officialField;

        private System.Collections.Generic.List<Section> sectionsField;

        public List<String> GetGeneralAccountRoots()
        {
            List<String> result = new List<String>();
            if (this.Sections == null) return result;
            foreach (Section section in this.Sections)
            {
                FillGeneralAccountRoots(section, result);
            }
            return result;
        }

        #region File's Name

        private string _fileName;

        public string GetFileName()
        {
            return _fileName;
        }

        public void SetFileName(string fileName)
        {
            this._fileName = fileName;
        }
        #endregion

        public override string ToString()
        {
            string suffix = @" - " + Language;
            if (!Name.EndsWith(suffix))
            {
                return string.Format(Properties.Resources.OtherReportsNameFormat, Name, Language);
            }

            return string.Format(Properties.Resources.OtherReportsNameFormat, Name.Substring(0, Name.Length - suffix.Length), Language);
        }

        #region De-Serialization

        public static OtherReportsSettings Deserialize(string model, string file)
        {
            string filePath = Classes.PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + @"\" + Properties.Settings.Default.OtherReportsFolderName + @"\" + model + @"\" + file);
            return Deserialize(filePath);
        }

        public static OtherReportsSettings Deserialize(string path)
        {
            OtherReportsSettings result = null;

            Pro.Serialization.XmlSerializer<OtherReportsSettings> serializer = new Pro.Serialization.XmlSerializer<OtherReportsSettings>();
            if (!System.IO.File.Exists(path))
            {
                throw new FileNotFoundException(Properties.Resources.ExceptionFileNotFoundString, path);
            }

            try
            {
                result = serializer.Deserialize(path);
                if (result == null) throw new Exception();
                result.SetFileName(Path.GetFileName(path));
            }
            catch (Exception ex)
            {
                result = null;
                throw new Exception(string.Format(Properties.Resources.ExceptionDeserializationFormat, path), ex);
            }

            return result;
        }
        #endregion

        #region Serialization
        public static string Serialize(OtherReportsSettings settings, string path)
        {
            Pro.Serialization.XmlSerializer<OtherReportsSettings> serializer = new Pro.Serialization.XmlSerializer<OtherReportsSettings>();
            string directoryPath = System.IO.Path.GetDirectoryName(path);
            if (!System.IO.Directory.Exists(directoryPath))
            {
                System.IO.Directory.CreateDirectory(directoryPath);
            }
            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Indent = true;
            try
            {
                settings.Clean();
                serializer.Serialize(settings, path, writerSettings);

                System.IO.FileInfo inf = new System.IO.FileInfo(path);
                DateTime oDate = inf.LastWriteTime;
                System.IO.DirectoryInfo oDir = new System.IO.DirectoryInfo(inf.Directory.FullName);
                inf = null;
                oDir.LastWriteTime = oDate;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Properties.Resources.ExceptionSerializationFormat, path), ex);
            }

            return path;
        }
        public static string Serialize(OtherReportsSettings settings, string model, string file)
        {
            string filePath = Classes.PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + @"\" + Properties.Settings.Default.OtherReportsFolderName + @"\" + model + @"\" + file);
            return Serialize(settings, filePath);
        }

        private void Clean()
        {
            if (this.Sections != null && this.Sections.Count != 0)
            {
                foreach (Section section in this.Sections)
                {
                    section.Parameters = CleanParameters(section.Parameters);
                }
            }

            if (this.Sections != null && this.Sections.Count == 0)
            {
                this.Sections = null;
            }
        }

        private Parameters CleanParameters(Parameters p)
        {
            //Remove null field
            if (p != null && p.GeneralAccounts != null && p.GeneralAccounts.Count == 0)
            {
                p.GeneralAccounts = null;
                p = null;
            }

            return p;
        }
        #endregion


        #region helpers
        private void FillGeneralAccountRoots(Section section, List<String> roots)
        {
            if (section.Parameters != null && section.Parameters.GeneralAccounts != null)
            {
                foreach (Clause clause in section.Parameters.GeneralAccounts)
                {
                    if (clause.Values != null)
                    {
                        switch (clause.Type)
                        {
                            case ClauseType.Like:
                                FillGeneralAccountRootsClauseLike(clause, roots);
                                break;
                            case ClauseType.Between:
                                FillGeneralAccountRootsClauseBetween(clause, roots);
                                break;
                            case ClauseType.In:
                                FillGeneralAccountRootsClauseIn(clause, roots);
                                break;
                        }
                    }
                }
            }
        }

        private void FillGeneralAccountRootsClauseLike(Clause clause, List<String> roots)
        {
            foreach (String value in clause.Values)
            {
                FillGeneralAccountRootsValue(value, roots);
            }
        }

        private void FillGeneralAccountRootsClauseBetween(Clause clause, List<String> roots)
        {
            for (int i = 0; i < clause.Values.Count; i = i + 2)
            {
                String first = clause.Values[i].Substring(0, 1);
                String second = clause.Values[i + 1].Substring(0, 1);

                int intFirst = int.Parse(first);
                int intSecond = int.Parse(second);
                for (int j = intFirst; j <= intSecond; j++)
                {
                    FillGeneralAccountRootsValue(j.ToString(), roots);
                }
            }
        }

        private void FillGeneralAccountRootsClauseIn(Clause clause, List<String> roots)
        {
            foreach (String value in clause.Values)
            {
                FillGeneralAccountRootsValue(value, roots);
            }
        }

        private void FillGeneralAccountRootsValue(String value, List<String> roots)
        {
            roots.RemoveAll(delegate (String root) { return root != value && root.StartsWith(value); });//Cas roots: ["7"] et valeur: [7024]
            if (roots.Where((String root) => { return value.StartsWith(root); }).Count() == 0)//Cas roots: ["23"] et valeur: [230]
            {
                roots.Add(value);
            }
        }
        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string NameToPrinting
        {
            get
            {
                return this.nameToPrintingField;
            }
            set
            {
                this.nameToPrintingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order = 6)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.veldevo.lu/multi100/settings/OtherReports/OtherReportsSetti" +
        "ngs.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.veldevo.lu/multi100/settings/OtherReports/OtherReportsSetti" +
        "ngs.xsd", IsNullable = true)]
    public class Section : IEquatable<Section>
    {

        private Parameters parametersField;

        private string idField;

        private SectionType typeField;

        private string parentField;

        private int levelField;

        private bool levelFieldSpecified;

        private string treeField;

        private string numberingField;

        private string descriptionField;

        private string formulaField;

        private NegateType negateTypeField;

        private bool negateTypeFieldSpecified;

        private bool percentageField;

        private bool percentageFieldSpecified;

        private bool zeroNegativeField;

        private bool zeroNegativeFieldSpecified;

        private bool hideZeroField;

        private bool hideZeroFieldSpecified;

        private string fontNameField;

        private decimal fontSizeField;

        private bool fontSizeFieldSpecified;

        private bool boldField;

        private bool boldFieldSpecified;

        private bool italicField;

        private bool italicFieldSpecified;

        private bool underlineField;

        private bool underlineFieldSpecified;

        private bool borderLeftField;

        private bool borderLeftFieldSpecified;

        private bool borderRightField;

        private bool borderRightFieldSpecified;

        private bool borderTopField;

        private bool borderTopFieldSpecified;

        private bool borderBottomField;

        private bool borderBottomFieldSpecified;


        public override string ToString()
        {
            return Description;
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
            return Id == other.Id;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Parameters Parameters
        {
            get
            {
                return parametersField;
            }
            set
            {
                parametersField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Formula
        {
            get
            {
                return this.formulaField;
            }
            set
            {
                this.formulaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NegateType NegateType
        {
            get
            {
                return this.negateTypeField;
            }
            set
            {
                this.negateTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NegateTypeSpecified
        {
            get
            {
                return this.negateTypeFieldSpecified;
            }
            set
            {
                this.negateTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified
        {
            get
            {
                return this.percentageFieldSpecified;
            }
            set
            {
                this.percentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ZeroNegative
        {
            get
            {
                return this.zeroNegativeField;
            }
            set
            {
                this.zeroNegativeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZeroNegativeSpecified
        {
            get
            {
                return this.zeroNegativeFieldSpecified;
            }
            set
            {
                this.zeroNegativeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HideZero
        {
            get
            {
                return this.hideZeroField;
            }
            set
            {
                this.hideZeroField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HideZeroSpecified
        {
            get
            {
                return this.hideZeroFieldSpecified;
            }
            set
            {
                this.hideZeroFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontName
        {
            get
            {
                return this.fontNameField;
            }
            set
            {
                this.fontNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FontSize
        {
            get
            {
                return this.fontSizeField;
            }
            set
            {
                this.fontSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSizeSpecified
        {
            get
            {
                return this.fontSizeFieldSpecified;
            }
            set
            {
                this.fontSizeFieldSpecified = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BorderLeft
        {
            get
            {
                return this.borderLeftField;
            }
            set
            {
                this.borderLeftField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BorderLeftSpecified
        {
            get
            {
                return this.borderLeftFieldSpecified;
            }
            set
            {
                this.borderLeftFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BorderRight
        {
            get
            {
                return this.borderRightField;
            }
            set
            {
                this.borderRightField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BorderRightSpecified
        {
            get
            {
                return this.borderRightFieldSpecified;
            }
            set
            {
                this.borderRightFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BorderTop
        {
            get
            {
                return this.borderTopField;
            }
            set
            {
                this.borderTopField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BorderTopSpecified
        {
            get
            {
                return this.borderTopFieldSpecified;
            }
            set
            {
                this.borderTopFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BorderBottom
        {
            get
            {
                return this.borderBottomField;
            }
            set
            {
                this.borderBottomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BorderBottomSpecified
        {
            get
            {
                return this.borderBottomFieldSpecified;
            }
            set
            {
                this.borderBottomFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.veldevo.lu/multi100/settings/OtherReports/OtherReportsSetti" +
        "ngs.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.veldevo.lu/multi100/settings/OtherReports/OtherReportsSetti" +
        "ngs.xsd", IsNullable = true)]
    public class Clause : IEquatable<Clause>
    {

        private System.Collections.Generic.List<string> valuesField;

        private ClauseType typeField;

        private SensType sensField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable = false)]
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

        /// <remarks/>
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

        /// <remarks/>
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

        public override string ToString()
        {
            return Type + " - " + Sens;
        }

        public override bool Equals(object obj)
        {
            return obj != null && GetType() == obj.GetType() && Equals((Clause)obj);
        }

        public override int GetHashCode()
        {
            //https://docs.microsoft.com/en-us/dotnet/api/system.object.gethashcode
            return Type.GetHashCode() ^ Sens.GetHashCode();
        }

        public bool Equals(Clause other)
        {
            return Type == other.Type && Sens == other.Sens;
        }
    }


    public class ClauseTypeString : Classes.EnumString
    {
        private ClauseType _type;

        public ClauseTypeString(ClauseType type)
        {
            _type = type;
            switch (_type)
            {
                case ClauseType.Between:
                    this.Title = Properties.Resources.ClauseTypeBetweenString;
                    break;
                case ClauseType.In:
                    this.Title = Properties.Resources.ClauseTypeInString;
                    break;
                case ClauseType.Like:
                    this.Title = Properties.Resources.ClauseTypeLikeString;
                    break;
                default:
                    break;
            }
        }

        public ClauseType Type => _type;
    }

    public class SensTypeString : Classes.EnumString
    {
        private SensType _type;

        public SensTypeString(SensType type)
        {
            _type = type;
            switch (_type)
            {
                case SensType.Both:
                    this.Title = Properties.Resources.SensTypeBothString;
                    break;
                case SensType.Debit:
                    this.Title = Properties.Resources.SensTypeDebitString;
                    break;
                case SensType.Credit:
                    this.Title = Properties.Resources.SensTypeCreditString;
                    break;
                default:
                    break;
            }
        }

        public SensType Type => _type;
    }
}
