namespace Multi_100.XSD.eCDFDeclarations_v1_0 {
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eCDFDeclarations {
        
        private string fileReferenceField;

        private string schemaVersionField;

        private string interfaceField;

        private Agent agentField;

        private System.Collections.Generic.List<Declarer> declarationsField;

        public eCDFDeclarations() {

        }

        public eCDFDeclarations(Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings settings)
            : this() {
            if (!this.IdentificationSettingsIsValid(settings)) {
                throw new System.Exception(Multi_100.Properties.Resources.ExceptionECDFIdentificationNotValidString);
            }

            System.DateTime date = System.DateTime.Now;
            date = new System.DateTime(date.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);

            this.FileReference = string.Format(Multi_100.Properties.Resources.ECDFFileReferenceFormat, settings.FileReference, date.ToString("yyyyMMddTHHmmss"), "01");
            this.SchemaVersion = "1.0";
            this.Interface = Multi_100.Properties.Settings.Default.ECDFInterface;
            this.Agent = new Agent(settings);
            this.Declarations = new System.Collections.Generic.List<Declarer>();
        }

        public void AddBalance(Multi_100.Classes.Balance.Balance balance) {
            Declarer declarer = new Declarer(balance.GetP_DOSSIER(), balance.Currency);

            declarer.AddBalance(balance);

            if (this.Declarations.Contains(declarer)) {
                this.Declarations[this.Declarations.IndexOf(declarer)].Declaration.Add(declarer.Declaration[0]);
                return;
            }

            this.Declarations.Add(declarer);
        }

        public void AddStatement(Multi_100.Classes.Statement.Statement statement) {
            Declarer declarer = new Declarer(statement.GetP_DOSSIER(), statement.Currency);

            declarer.AddStatement(statement);

            if (this.Declarations.Contains(declarer)) {
                this.Declarations[this.Declarations.IndexOf(declarer)].Declaration.Add(declarer.Declaration[0]);
                return;
            }

            this.Declarations.Add(declarer);
        }

        public void AddCOA(Multi_100.Classes.COA.COA coa) {
            Declarer declarer = new Declarer(coa.GetP_DOSSIER(), coa.Currency);

            declarer.AddCOA(coa);

            if (this.Declarations.Contains(declarer)) {
                this.Declarations[this.Declarations.IndexOf(declarer)].Declaration.Add(declarer.Declaration[0]);
                return;
            }

            this.Declarations.Add(declarer);
        }

        public static eCDFDeclarations Deserialize(string path) {
            eCDFDeclarations eCDFDeclarations = null;
            Pro.Serialization.XmlSerializer<eCDFDeclarations> serializer = new Pro.Serialization.XmlSerializer<eCDFDeclarations>();

            if (!System.IO.File.Exists(path)) {
                eCDFDeclarations = new eCDFDeclarations();
            } else {
                try {
                    eCDFDeclarations = serializer.Deserialize(path);

                    if (eCDFDeclarations == null) {
                        throw new System.Exception();
                    }
                } catch (System.Exception ex) {
                    eCDFDeclarations = null;

                    throw new System.Exception(string.Format(Multi_100.Properties.Resources.ExceptionDeserializationFormat, path), ex);
                }
            }

            return eCDFDeclarations;
        }

        public static string Serialize(eCDFDeclarations eCDFDeclarations) {
            return eCDFDeclarations.Serialize(eCDFDeclarations, null, false, null);
        }

        public static string Serialize(eCDFDeclarations eCDFDeclarations, string folder) {
            return eCDFDeclarations.Serialize(eCDFDeclarations, folder, false, null);
        }

        public static string Serialize(eCDFDeclarations eCDFDeclarations, bool isHistory, string historyfolder) {
            return eCDFDeclarations.Serialize(eCDFDeclarations, null, isHistory, historyfolder);
        }

        public System.DateTime GetCreationDate() {
            System.DateTime date;

            try {
                int year = int.Parse(this.FileReference.Substring(7, 4));
                int month = int.Parse(this.FileReference.Substring(11, 2));
                int day = int.Parse(this.FileReference.Substring(13, 2));
                int hour = int.Parse(this.FileReference.Substring(16, 2));
                int minute = int.Parse(this.FileReference.Substring(18, 2));
                int second = int.Parse(this.FileReference.Substring(20, 2));

                date = new System.DateTime(year, month, day, hour, minute, second);
            } catch {
                date = System.DateTime.MinValue;
            }

            return date;
        }

        private static string Serialize(eCDFDeclarations eCDFDeclarations, string folder, bool isHistory, string historyfolder) {
            Pro.Serialization.XmlSerializer<eCDFDeclarations> serializer = new Pro.Serialization.XmlSerializer<eCDFDeclarations>();

            string path;
            string directory;

            if (!isHistory) {
                if (string.IsNullOrEmpty(folder)) {
                    directory = Classes.PathUtils.GetFullPath(Properties.Settings.Default.ECDFPath);
                } else {
                    directory = folder;
                }
            } else {
                directory = Classes.PathUtils.GetFullPath(Properties.Settings.Default.ECDFHistoryPath + "\\" + historyfolder);
            }

            if (!System.IO.Directory.Exists(directory)) {
                System.IO.Directory.CreateDirectory(directory);
            }

            path = directory + "\\" + eCDFDeclarations.FileReference + "." + Properties.Resources.Multi100XmlDefaultExtString;

            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.GetEncoding("UTF-8");
            settings.Indent = true;

            try {
                serializer.Serialize(eCDFDeclarations, path, settings);
            } catch (System.Exception ex) {
                throw new System.Exception(string.Format(Multi_100.Properties.Resources.ExceptionSerializationFormat, path), ex);
            }

            return path;
        }

        private bool IdentificationSettingsIsValid(Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings settings) {
            if (settings == null) return false;

            if (string.IsNullOrWhiteSpace(settings.FileReference)) return false;
            if (settings.FileReference.Length != 6) return false;

            return true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileReference {
            get {
                return this.fileReferenceField;
            }
            set {
                this.fileReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SchemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Interface {
            get {
                return this.interfaceField;
            }
            set {
                this.interfaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Agent Agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
            }
        }
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Agent {
        
        private string matrNbrField;
        
        private string rCSNbrField;
        
        private string vATNbrField;

        public Agent() {

        }

        public Agent(Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings settings)
            : this() {
            if (!this.IdentificationSettingsIsValid(settings)) {
                throw new System.Exception(Multi_100.Properties.Resources.ExceptionECDFIdentificationNotValidString);
            }

            this.MatrNbr = settings.MatriculeNumber;
            this.RCSNbr = settings.RCSNumber;
            this.VATNbr = settings.VATNumber;
        }

        private bool IdentificationSettingsIsValid(Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings settings) {
            if (settings == null) return false;

            if (string.IsNullOrWhiteSpace(settings.MatriculeNumber)) return false;
            if (settings.MatriculeNumber.Length < 11 || settings.MatriculeNumber.Length > 13) return false;

            if (string.IsNullOrWhiteSpace(settings.RCSNumber)) return false;
            if ((settings.RCSNumber.Length < 1 || settings.RCSNumber.Length > 7) && settings.RCSNumber != "NE") return false;

            if (string.IsNullOrWhiteSpace(settings.VATNumber)) return false;
            if (settings.VATNumber.Length != 8 && settings.VATNumber != "NE") return false;

            return true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MatrNbr {
            get {
                return this.matrNbrField;
            }
            set {
                this.matrNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RCSNbr {
            get {
                return this.rCSNbrField;
            }
            set {
                this.rCSNbrField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Declarer : System.IEquatable<Declarer> {
        
        private string matrNbrField;
        
        private string rCSNbrField;
        
        private string vATNbrField;

        private System.Collections.Generic.List<Declaration> declarationField;

        public Declarer() {

        }

        public Declarer(Multi_100.Classes.Sage.P_DOSSIER dossier, string currency)
            : this() {
            if (!this.P_DOSSIERIsValid(dossier, currency)) {
                throw new System.Exception(Multi_100.Properties.Resources.ExceptionDossierNotValidString);
            }

            this.MatrNbr = dossier.MatriculeNumberFormatted;
            this.RCSNbr = dossier.RCSNumberFormatted;
            this.VATNbr = dossier.VATNumberFormatted;
        }

        public void AddBalance(Multi_100.Classes.Balance.Balance balance) {
            Declaration declaration = new Declaration();
            string declarationTypeString = null;
            Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings balanceSettings = balance.GetBalanceSettings();

            switch (balanceSettings.BalanceType) {
                case Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.Full:
                    declarationTypeString = Properties.Resources.ECDFDeclarationTypeCA_BILANString;
                    break;
                case Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.Short:
                    declarationTypeString = Properties.Resources.ECDFDeclarationTypeCA_BILANABRString;
                    break;
                case Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.SPF:
                    declarationTypeString = Properties.Resources.ECDFDeclarationTypeCA_BILANSPFString;
                    break;
            }

            declaration.type = declarationTypeString;
            declaration.language = (TLanguage)System.Enum.Parse(typeof(TLanguage), balanceSettings.Language.ToString());
            declaration.Year = balance.StartN.Year.ToString();
            declaration.Period = "1";
            declaration.FormData = new FormData();
            declaration.FormData.Items = new System.Collections.Generic.List<object>();

            this.FillBalance(declaration, balance);

            if (this.Declaration == null) this.Declaration = new System.Collections.Generic.List<Declaration>();

            this.Declaration.Add(declaration);
        }

        public void AddStatement(Multi_100.Classes.Statement.Statement statement) {
            Declaration declaration = new Declaration();
            string declarationTypeString = null;
            Multi_100.XSD.Settings.Statement.StatementSettings.StatementSettings statementSettings = statement.GetStatementSettings();

            switch (statementSettings.StatementType) {
                case Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.Full:
                    declarationTypeString = Properties.Resources.ECDFDeclarationTypeCA_COMPPString;
                    break;
                case Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.Short:
                    declarationTypeString = Properties.Resources.ECDFDeclarationTypeCA_COMPPABRString;
                    break;
                case Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.SPF:
                    declarationTypeString = Properties.Resources.ECDFDeclarationTypeCA_COMPPSPFString;
                    break;
            }

            declaration.type = declarationTypeString;
            declaration.language = (TLanguage)System.Enum.Parse(typeof(TLanguage), statementSettings.Language.ToString());
            declaration.Year = statement.StartN.Year.ToString();
            declaration.Period = "1";
            declaration.FormData = new FormData();
            declaration.FormData.Items = new System.Collections.Generic.List<object>();

            this.FillStatement(declaration, statement);

            if (this.Declaration == null) this.Declaration = new System.Collections.Generic.List<Declaration>();

            this.Declaration.Add(declaration);
        }

        public void AddCOA(Multi_100.Classes.COA.COA coa) {
            Declaration declaration = new Declaration();
            string declarationTypeString = Properties.Resources.ECDFDeclarationTypeCA_PLANCOMPTAString;

            declaration.type = declarationTypeString;

            Multi_100.XSD.Settings.COA.COASettings.COASettings coaSettings = coa.GetCOASettings();

            declaration.language = (TLanguage)System.Enum.Parse(typeof(TLanguage), coaSettings.Language.ToString());
            declaration.Year = coa.Start.Year.ToString();
            declaration.Period = "1";
            declaration.FormData = new FormData();
            declaration.FormData.Items = new System.Collections.Generic.List<object>();

            this.FillCOA(declaration, coa);

            if (this.Declaration == null) this.Declaration = new System.Collections.Generic.List<Declaration>();

            this.Declaration.Add(declaration);
        }

        public override string ToString() {
            return this.MatrNbr;
        }

        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;
            return this.Equals((Declarer)obj);
        }

        public override int GetHashCode() {
            return this.MatrNbr.GetHashCode();
        }

        private bool P_DOSSIERIsValid(Multi_100.Classes.Sage.P_DOSSIER dossier, string currency) {
            if (dossier == null) return false;

            if (string.IsNullOrWhiteSpace(dossier.MatriculeNumber)) return false;
            if (dossier.MatriculeNumber.Length < 11 || dossier.MatriculeNumber.Length > 13) return false;

            if (string.IsNullOrWhiteSpace(dossier.RCSNumber)) return false;
            if ((dossier.RCSNumber.Length < 1 || dossier.RCSNumber.Length > 7) && dossier.RCSNumber != "NE") return false;

            if (string.IsNullOrWhiteSpace(dossier.VATNumber)) return false;
            if (dossier.VATNumber.Length != 8 && dossier.VATNumber != "NE") return false;

            if (string.IsNullOrWhiteSpace(currency)) return false;
            if (currency.Length != 3) return false;

            return true;
        }

        private void FillBalance(Declaration declaration, Multi_100.Classes.Balance.Balance balance) {
            declaration.FormData.Items.Add(new TextField("01", balance.StartN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));
            declaration.FormData.Items.Add(new TextField("02", balance.StopN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));
            declaration.FormData.Items.Add(new TextField("03", balance.Currency));

            foreach (Multi_100.Classes.Balance.BalanceLine balanceLine in balance.Assets.Where(l => !string.IsNullOrWhiteSpace(l.N) && !string.IsNullOrWhiteSpace(l.N1)).ToList()) {
                if (balanceLine.IsResult || balanceLine.IsDetailedN || balanceLine.IsDetailedN1) {
                    declaration.FormData.Items.Add(new NumericField(balanceLine.N, balanceLine.AmountN));
                    declaration.FormData.Items.Add(new NumericField(balanceLine.N1, balanceLine.AmountN1));
                }
            }

            declaration.FormData.Items.Add(new NumericField(balance.AssetsTotal.N, balance.AssetsTotal.AmountN));
            declaration.FormData.Items.Add(new NumericField(balance.AssetsTotal.N1, balance.AssetsTotal.AmountN1));

            foreach (Multi_100.Classes.Balance.BalanceLine balanceLine in balance.Liabilities.Where(l => !string.IsNullOrWhiteSpace(l.N) && !string.IsNullOrWhiteSpace(l.N1)).ToList()) {
                if (balanceLine.IsResult || balanceLine.IsDetailedN || balanceLine.IsDetailedN1) {
                    declaration.FormData.Items.Add(new NumericField(balanceLine.N, balanceLine.AmountN));
                    declaration.FormData.Items.Add(new NumericField(balanceLine.N1, balanceLine.AmountN1));
                }
            }

            declaration.FormData.Items.Add(new NumericField(balance.LiabilitiesTotal.N, balance.LiabilitiesTotal.AmountN));
            declaration.FormData.Items.Add(new NumericField(balance.LiabilitiesTotal.N1, balance.LiabilitiesTotal.AmountN1));
        }

        private void FillStatement(Declaration declaration, Multi_100.Classes.Statement.Statement statement) {
            declaration.FormData.Items.Add(new TextField("01", statement.StartN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));
            declaration.FormData.Items.Add(new TextField("02", statement.StopN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));
            declaration.FormData.Items.Add(new TextField("03", statement.Currency));

            foreach (Multi_100.Classes.Statement.StatementLine statementLine in statement.Charges.Where(l => !string.IsNullOrWhiteSpace(l.N) && !string.IsNullOrWhiteSpace(l.N1)).ToList()) {
                if (statementLine.IsResult || statementLine.IsDetailedN || statementLine.IsDetailedN1) {
                    if (!statementLine.ZeroNegative || (statementLine.ZeroNegative && statementLine.AmountN != 0)) {
                        declaration.FormData.Items.Add(new NumericField(statementLine.N, statementLine.AmountN));
                    }

                    if (!statementLine.ZeroNegative || (statementLine.ZeroNegative && statementLine.AmountN1 != 0)) {
                        declaration.FormData.Items.Add(new NumericField(statementLine.N1, statementLine.AmountN1));
                    }
                }
            }

            declaration.FormData.Items.Add(new NumericField(statement.ChargesTotal.N, statement.ChargesTotal.AmountN));
            declaration.FormData.Items.Add(new NumericField(statement.ChargesTotal.N1, statement.ChargesTotal.AmountN1));

            foreach (Multi_100.Classes.Statement.StatementLine statementLine in statement.Incomes.Where(l => !string.IsNullOrWhiteSpace(l.N) && !string.IsNullOrWhiteSpace(l.N1)).ToList()) {
                if (statementLine.IsResult || statementLine.IsDetailedN || statementLine.IsDetailedN1) {
                    if (!statementLine.ZeroNegative || (statementLine.ZeroNegative && statementLine.AmountN != 0)) {
                        declaration.FormData.Items.Add(new NumericField(statementLine.N, statementLine.AmountN));
                    }

                    if (!statementLine.ZeroNegative || (statementLine.ZeroNegative && statementLine.AmountN1 != 0)) {
                        declaration.FormData.Items.Add(new NumericField(statementLine.N1, statementLine.AmountN1));
                    }
                }
            }

            declaration.FormData.Items.Add(new NumericField(statement.IncomesTotal.N, statement.IncomesTotal.AmountN));
            declaration.FormData.Items.Add(new NumericField(statement.IncomesTotal.N1, statement.IncomesTotal.AmountN1));
        }

        private void FillCOA(Declaration declaration, Multi_100.Classes.COA.COA coa) {
            declaration.FormData.Items.Add(new TextField("01", coa.Start.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            declaration.FormData.Items.Add(new TextField("02", coa.Stop.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            declaration.FormData.Items.Add(new TextField("03", coa.Currency));

            foreach (Multi_100.Classes.COA.COALine coaLine in coa.Lines.Where(l => !string.IsNullOrWhiteSpace(l.Debit) && !string.IsNullOrWhiteSpace(l.Credit)).ToList()) {
                if (coaLine.IsTotal || coaLine.IsDetailed) {
                    if (coaLine.Amount > 0) declaration.FormData.Items.Add(new NumericField(coaLine.Debit, coaLine.Amount));
                    else if (coaLine.Amount < 0) declaration.FormData.Items.Add(new NumericField(coaLine.Credit, decimal.Negate(coaLine.Amount)));
                    else declaration.FormData.Items.Add(new NumericField(coaLine.Credit, coaLine.Amount));
                }
            }

            foreach (Multi_100.Classes.COA.COALine coaLine in coa.Lines.Where(l => !string.IsNullOrWhiteSpace(l.Box)).ToList()) {
                if (!string.IsNullOrWhiteSpace(coaLine.Text)) declaration.FormData.Items.Add(new TextField(coaLine.Box, coaLine.Text));
            }
        }

        public bool Equals(Declarer other) {
            return this.MatrNbr == other.MatrNbr;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MatrNbr {
            get {
                return this.matrNbrField;
            }
            set {
                this.matrNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RCSNbr {
            get {
                return this.rCSNbrField;
            }
            set {
                this.rCSNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string VATNbr {
            get {
                return this.vATNbrField;
            }
            set {
                this.vATNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Declaration", Order=3)]
        public System.Collections.Generic.List<Declaration> Declaration {
            get {
                return this.declarationField;
            }
            set {
                this.declarationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Declaration : System.IEquatable<Declaration> {
        
        private string yearField;
        
        private string periodField;
        
        private FormData formDataField;
        
        private TLanguage languageField;
        
        private string typeField;

        public Declaration() {

        }

        public string DeclarationTypeString {
            get {
                return (new Multi_100.XSD.eCDFDeclarations_v1_1.DeclarationTypeString(this.type)).Title;
            }
        }

        public string LanguageTypeString {
            get {
                return this.language.ToString();
            }
        }

        public override string ToString() {
            return base.ToString();
        }

        public override bool Equals(object obj) {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;
            return this.Equals((Declaration)obj);
        }

        public override int GetHashCode() {
            return this.type.GetHashCode() ^ this.language.GetHashCode() ^ this.Period.GetHashCode() ^ this.Year.GetHashCode();
        }

        public bool Equals(Declaration other) {
            return this.type == other.type && this.language == other.language && this.Period == other.Period && this.Year == other.Year;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FormData FormData {
            get {
                return this.formDataField;
            }
            set {
                this.formDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TLanguage language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
