namespace Multi_100.XSD.Settings.Declarations.VATSettings {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.softwarehouse.example/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/declarations/VATSettings.xsd", IsNullable=false)]
    public class VATSettings {
        
        private string idField;
        
        private int versionField;
        
        private LanguageType languageField;
        
        private System.Collections.Generic.List<Section> sectionsField;
        
        private System.Collections.Generic.List<RootAccount> rootAccountsField;

        /// <summary>
        /// Searches in all Sections for a sub-Box.
        /// </summary>
        /// <param name="box">The Box with Parameters to be found.</param>
        /// <returns>A Box with Parameters that correspond to the given ones OR NULL.</returns>
        public Box FindBox(Box box) {
            Box corresponding = null;

            if ((Sections != null) && (Sections.Count != 0))
                foreach (Section section in Sections) {
                    corresponding = FindBox(section, box);

                    if (corresponding != null)
                        break;
                }

            return corresponding;
        }

        /// <summary>
        /// Searches in all Sections for a sub-Table.
        /// </summary>
        /// <param name="table">The Table with Parameters to be found.</param>
        /// <returns>A Table with Parameters that correspond to the given ones OR NULL.</returns>
        public Table FindTable(Table table) {
            Table corresponding = null;

            if ((Sections != null) && (Sections.Count != 0))
                foreach (Section section in Sections) {
                    corresponding = FindTable(section, table);

                    if (corresponding != null)
                        break;
                }

            return corresponding;
        }

        /// <summary>
        /// Returns a list of roots that can be extracted out of the GeneralAccounts Clauses of Box and Table parameteres.
        /// </summary>
        /// <returns>A List that contains all extracted roots.</returns>
        public List<string> GetGeneralAccountRoots() {
            List<string> roots = new List<string>();
            if (Sections == null) return roots;

            foreach (Section section in Sections) {
                GetGeneralAccountRoots(section, roots);

                FillGeneralAccountRoots(section, roots);
            }

            return roots;
        }

        /// <summary>
        /// Copies editable settings (Parameters) from this instance to another instance.
        /// </summary>
        /// <param name="settings">The settings into which Parameters the editable settings (Parameters) will be copied.</param>
        public void CopySettings(VATSettings settings) {
            if ((settings.Sections != null) && (settings.Sections.Count != 0))
                foreach (Section section in settings.Sections)
                    CopySettings(section);

            settings.RootAccounts = this.RootAccounts;
        }

        public static VATSettings Deserialize(string path) {
            VATSettings obj = null;
            Pro.Serialization.XmlSerializer<VATSettings> deserializer =
                new Pro.Serialization.XmlSerializer<VATSettings>();

            if (!System.IO.File.Exists(path))
                throw new System.IO.FileNotFoundException(Properties.Resources.ExceptionFileNotFoundString, path);

            try {
                obj = deserializer.Deserialize(path);

                if (obj == null)
                    throw new Exception();
            }
            catch (Exception exception) {
                obj = null;
                throw new Exception(String.Format(Properties.Resources.ExceptionDeserializationFormat, path), exception);
            }

            return obj;
        }

        public static VATSettings Deserialize(string model, string file) {
            string path =
                Classes.PathUtils.GetFullPath(
                    Properties.Settings.Default.SettingsPath + "\\" +
                    Properties.Settings.Default.DeclarationsFolderName + "\\" +
                    model + "\\" +
                    file);

            if (!System.IO.File.Exists(path))
                throw new System.IO.FileNotFoundException(Properties.Resources.ExceptionFileNotFoundString, path);

            return Deserialize(path);
        }

        public static string Serialize(VATSettings settings, string model, string file) {
            Pro.Serialization.XmlSerializer<VATSettings> serializer =
                new Pro.Serialization.XmlSerializer<VATSettings>();
            string path =
                Classes.PathUtils.GetFullPath(
                    Properties.Settings.Default.SettingsPath + "\\" +
                    Properties.Settings.Default.DeclarationsFolderName + "\\" +
                    model + "\\" +
                    file);
            string folder = System.IO.Path.GetDirectoryName(path);

            if (!System.IO.Directory.Exists(folder))
                System.IO.Directory.CreateDirectory(folder);

            System.Xml.XmlWriterSettings serializationSettings = new System.Xml.XmlWriterSettings();

            serializationSettings.Indent = true;

            try {
                settings.Clean();

                serializer.Serialize(settings, path, serializationSettings);

                System.IO.FileInfo file_info = new System.IO.FileInfo(path);
                System.DateTime dt = file_info.LastWriteTime;
                System.IO.DirectoryInfo subdir_info = new System.IO.DirectoryInfo(file_info.Directory.FullName);

                file_info = null;
                subdir_info.LastWriteTime = dt;
            }
            catch (Exception exception) {
                throw new Exception(String.Format(Properties.Resources.ExceptionSerializationFormat, path), exception);
            }

            return path;
        }

        void Clean() {
            if ((Sections != null) && (Sections.Count != 0))
                foreach (Section section in Sections)
                    CleanSection(section);

            if ((Sections != null) && (Sections.Count == 0))
                Sections = null;

            if ((RootAccounts != null) && (RootAccounts.Count == 0))
                RootAccounts = null;
        }

        void CleanSection(Section section) {
            if ((section.Sections != null) && (section.Sections.Count != 0)) {
                foreach (Section childSection in section.Sections) {
                    CleanSection(childSection);
                    CleanBoxes(childSection.Boxes);
                    CleanTables(childSection.Tables);
                }
            }

            if ((section.Sections != null) && (section.Sections.Count == 0))
                section.Sections = null;

            if ((section.Boxes != null) && (section.Boxes.Count == 0))
                section.Boxes = null;

            if ((section.Tables != null) && (section.Tables.Count == 0))
                section.Tables = null;
        }

        void CleanBoxes(List<Box> boxes) {
            if ((boxes != null) && (boxes.Count != 0))
                foreach (Box box in boxes)
                    box.Parameters = CleanParameters(box.Parameters);

            if ((boxes != null) && (boxes.Count == 0))
                boxes = null;
        }

        void CleanTables(List<Table> tables) {
            if ((tables != null) && (tables.Count != 0))
                foreach (Table table in tables)
                    table.Parameters = CleanParameters(table.Parameters);

            if ((tables != null) && (tables.Count == 0))
                tables = null;
        }

        Parameters CleanParameters(Parameters p) {
            int nbrGeneralAccounts = 0;
            int nbrTaxCodes = 0;

            if (p != null) {
                if (p.GeneralAccounts != null)
                    if (p.GeneralAccounts.Count == 0)
                        p.GeneralAccounts = null;
                    else
                        nbrGeneralAccounts = p.GeneralAccounts.Count;

                if (p.TaxCodes != null)
                    if (p.TaxCodes.Count == 0)
                        p.TaxCodes = null;
                    else
                        nbrTaxCodes = p.TaxCodes.Count;

                if ((nbrGeneralAccounts == 0) && (nbrTaxCodes == 0))
                    p = null;
            }

            return p;
        }

        /// <summary>
        /// Tries to find a matching Box in parentSection or subSections.
        /// </summary>
        /// <param name="boxToFind">The Box to find.</param>
        /// <param name="parentSection">The Section in which to look for the corresponding Box.</param>
        Box FindBox(Section parentSection, Box boxToFind) {
            Box corresponding = null;

            if (parentSection.Boxes != null)
                corresponding = parentSection.Boxes.Where(b => b.Id == boxToFind.Id).FirstOrDefault();

            if ((corresponding == null) && (parentSection.Sections != null))
                foreach (Section section in parentSection.Sections) {
                    corresponding = FindBox(section, boxToFind);

                    if (corresponding != null)
                        break;
                }

            return corresponding;
        }

        /// <summary>
        /// Tries to find a matching Table in parentSection or subSections.
        /// </summary>
        /// <param name="tableToFind">The Table to find.</param>
        /// <param name="parentSection">The Section in which to look for the corresponding Table.</param>
        Table FindTable(Section parentSection, Table tableToFind) {
            Table corresponding = null;

            if (parentSection.Tables != null)
                corresponding = parentSection.Tables.Where(t => t.Id == tableToFind.Id).FirstOrDefault();

            if ((corresponding == null) && (parentSection.Sections != null))
                foreach (Section section in parentSection.Sections) {
                    corresponding = FindTable(section, tableToFind);

                    if (corresponding != null)
                        break;
                }

            return corresponding;
        }

        void GetGeneralAccountRoots(Section parentSection, List<string> roots) {
            if (parentSection.Sections == null)
                return;

            foreach (Section section in parentSection.Sections) {
                GetGeneralAccountRoots(section, roots);

                FillGeneralAccountRoots(section, roots);
            }
        }

        void FillGeneralAccountRoots(Section section, List<string> roots) {
            if (section.Boxes != null)
                foreach (Box box in section.Boxes)
                    if (box.Parameters != null) {
                        if (box.Parameters.GeneralAccounts != null)
                            foreach (Clause clause in box.Parameters.GeneralAccounts)
                                if (clause.Values != null)
                                    switch (clause.Type) {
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

            if (section.Tables != null)
                foreach (Table table in section.Tables)
                    if (table.Parameters != null) {
                        if (table.Parameters.GeneralAccounts != null)
                            foreach (Clause clause in table.Parameters.GeneralAccounts)
                                if (clause.Values != null)
                                    switch (clause.Type) {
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

        void FillGeneralAccountRootsClauseLike(Clause clause, List<string> roots) {
            foreach (string value in clause.Values) {
                FillGeneralAccountRootsValue(value, roots);
            }
        }

        void FillGeneralAccountRootsClauseBetween(Clause clause, List<string> roots) {
            for (int i = 0; i < clause.Values.Count; i += 2) {
                string lower = clause.Values[i].Substring(0, 1);
                string upper = clause.Values[i + 1].Substring(0, 1);
                int l = int.Parse(lower);
                int u = int.Parse(upper);

                for (int value = l; value <= u; value++)
                    FillGeneralAccountRootsValue(value.ToString(), roots);
            }
        }

        void FillGeneralAccountRootsClauseIn(Clause clause, List<string> roots) {
            foreach (string value in clause.Values) {
                FillGeneralAccountRootsValue(value, roots);
            }
        }

        void FillGeneralAccountRootsValue(string value, List<string> roots) {
            roots.RemoveAll(delegate(string root) {
                return (root != value) && root.StartsWith(value);
            });

            if (roots.Where(root => value.StartsWith(root)).Count() == 0)
                roots.Add(value);
        }

        /// <summary>
        /// Complete-analyzes a Section.
        /// 1. Recursively walks all sub-Sections
        /// 2. Copies all editable settings (Parameters) to searched instance Boxes
        /// </summary>
        void CopySettings(Section parentSection) {
            if ((parentSection.Sections != null) && (parentSection.Sections.Count != 0))
                foreach (Section section in parentSection.Sections)
                    CopySettings(section);

            if ((parentSection.Boxes != null) && (parentSection.Boxes.Count != 0))
                foreach (Box box in parentSection.Boxes) {
                    Box corresponding = FindBox(box);

                    if (corresponding != null)
                        switch (corresponding.Type) {
                            case DataType.CheckField:
                                box.CheckField = corresponding.CheckField;
                                box.CheckFieldSpecified = corresponding.CheckFieldSpecified;
                                break;
                            case DataType.NumericField:
                                box.NumericField = corresponding.NumericField;
                                box.NumericFieldSpecified = corresponding.NumericFieldSpecified;
                                break;
                            case DataType.TextField:
                                box.TextField = corresponding.TextField;
                                break;
                            case DataType.Parameters:
                                box.Parameters = corresponding.Parameters;
                                break;
                        }
                }

            if ((parentSection.Tables != null) && (parentSection.Tables.Count != 0))
                foreach (Table table in parentSection.Tables) {
                    Table corresponding = FindTable(table);

                    if (corresponding != null)
                        table.Parameters = corresponding.Parameters;
                }
        }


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
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LanguageType Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Section> Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<RootAccount> RootAccounts {
            get {
                return this.rootAccountsField;
            }
            set {
                this.rootAccountsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/declarations/VATSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.softwarehouse.example/multi100/settings/declarations/VATSettings.xsd", IsNullable=true)]
    public class Section {
        
        private System.Collections.Generic.List<Section> sectionsField;
        
        private System.Collections.Generic.List<Box> boxesField;
        
        private System.Collections.Generic.List<Table> tablesField;
        
        private int orderField;
        
        private bool orderFieldSpecified;
        
        private string nameField;
        
        private bool boldField;
        
        private bool boldFieldSpecified;
        
        private bool italicField;
        
        private bool italicFieldSpecified;
        
        private bool underlineField;
        
        private bool underlineFieldSpecified;

        /// <summary>
        /// The lists start empty, as the forms walk them without null checks; Serialize's Clean
        /// drops the empty ones from the file again.
        /// </summary>
        public Section() {
            this.sectionsField = new System.Collections.Generic.List<Section>();
            this.boxesField = new System.Collections.Generic.List<Box>();
            this.tablesField = new System.Collections.Generic.List<Table>();
        }

        public override string ToString() {
            return Name;
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Section> Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Box> Boxes {
            get {
                return this.boxesField;
            }
            set {
                this.boxesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Table> Tables {
            get {
                return this.tablesField;
            }
            set {
                this.tablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderSpecified {
            get {
                return this.orderFieldSpecified;
            }
            set {
                this.orderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Bold {
            get {
                return this.boldField;
            }
            set {
                this.boldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoldSpecified {
            get {
                return this.boldFieldSpecified;
            }
            set {
                this.boldFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Italic {
            get {
                return this.italicField;
            }
            set {
                this.italicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItalicSpecified {
            get {
                return this.italicFieldSpecified;
            }
            set {
                this.italicFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Underline {
            get {
                return this.underlineField;
            }
            set {
                this.underlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnderlineSpecified {
            get {
                return this.underlineFieldSpecified;
            }
            set {
                this.underlineFieldSpecified = value;
            }
        }
    }
}
