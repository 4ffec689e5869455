namespace Multi_100.XSD.Settings.COA.COASettings
{
    /// <summary>
    /// Chart of accounts (eCDF) settings: a flat list of sections, each one a title, a text, an
    /// account prefix or a total formula, with the eCDF boxes it fills. Written from its uses
    /// (COA, COAFiller, the eCDF file generators and the eCDF company process form).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vendor.example/multi100/settings/COA/COASettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/multi100/settings/COA/COASettings.xsd", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class COASettings
    {
        private LanguageType languageField;

        private bool officialField;

        private bool officialFieldSpecified;

        private bool eCDFField;

        private bool eCDFFieldSpecified;

        private Period periodField;

        private System.Collections.Generic.List<Section> sectionsField;

        #region Methods

        /// <summary>
        /// Reads a chart of accounts settings file. A bare file name is looked up in the chart of
        /// accounts settings folder; a rooted path is read as it is.
        /// </summary>
        public static COASettings Deserialize(string file)
        {
            COASettings settings = null;
            Pro.Serialization.XmlSerializer<COASettings> xmlSerializer = new Pro.Serialization.XmlSerializer<COASettings>();
            string path = file;

            if (!System.IO.Path.IsPathRooted(file))
            {
                path = Multi_100.Classes.PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.COAFolderName + "\\" + file);
            }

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
            }
            catch (System.Exception e)
            {
                settings = null;
                throw new System.Exception(string.Format(Properties.Resources.ExceptionDeserializationFormat, path), e);
            }

            return settings;
        }

        #endregion Methods

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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

        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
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

    /// <summary>
    /// Dates between which a chart of accounts settings file applies; either bound may be absent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/COA/COASettings.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Period
    {
        private System.DateTime fromField;

        private bool fromFieldSpecified;

        private System.DateTime toField;

        private bool toFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime From
        {
            get
            {
                return this.fromField;
            }
            set
            {
                this.fromField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FromSpecified
        {
            get
            {
                return this.fromFieldSpecified;
            }
            set
            {
                this.fromFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime To
        {
            get
            {
                return this.toField;
            }
            set
            {
                this.toField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToSpecified
        {
            get
            {
                return this.toFieldSpecified;
            }
            set
            {
                this.toFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// One line of the chart of accounts. Data holds the account prefix of an Account line or the
    /// formula of a Total line ("{id}" references to other lines); Debit and Credit are the eCDF
    /// boxes that receive a debit or credit amount, Box the eCDF box that receives Text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/multi100/settings/COA/COASettings.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Section : System.IEquatable<Section>
    {
        private string idField;

        private SectionType typeField;

        private string descriptionField;

        private string dataField;

        private string debitField;

        private string creditField;

        private string boxField;

        private string textField;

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
        #endregion Equatable implementation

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
        public string Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Debit
        {
            get
            {
                return this.debitField;
            }
            set
            {
                this.debitField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Credit
        {
            get
            {
                return this.creditField;
            }
            set
            {
                this.creditField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Box
        {
            get
            {
                return this.boxField;
            }
            set
            {
                this.boxField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    /// <summary>
    /// Language of a chart of accounts settings file; also the suffix of the free field that
    /// holds account titles in that language.
    /// </summary>
    [System.SerializableAttribute()]
    public enum LanguageType
    {
        /// <remarks/>
        FR,

        /// <remarks/>
        EN,

        /// <remarks/>
        DE,
    }

    /// <summary>
    /// Role of a chart of accounts line. An Account line whose prefix is extended by another line
    /// becomes a TotalAccount when the lines are built.
    /// </summary>
    [System.SerializableAttribute()]
    public enum SectionType
    {
        /// <remarks/>
        Title,

        /// <remarks/>
        Text,

        /// <remarks/>
        Account,

        /// <remarks/>
        TotalAccount,

        /// <remarks/>
        Total,
    }
}
