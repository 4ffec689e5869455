namespace Multi_100.XSD.eCDFDeclarations_v1_1 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ctie.etat.lu/2011/ecdf")]
    [System.Xml.Serialization.XmlRootAttribute("Declarer", Namespace="http://www.ctie.etat.lu/2011/ecdf", IsNullable=false)]
    public class Declarer : System.IEquatable<Declarer> {
        
        private string matrNbrField;
        
        private string rCSNbrField;
        
        private string vATNbrField;
        
        private System.Collections.Generic.List<Declaration> declarationField;

        public Declarer() {
        }

        public Declarer(Multi_100.Classes.Sage.P_DOSSIER dossier, string currency) : this() {
            if (!P_DOSSIERIsValid(dossier, currency))
                throw new System.Exception(Multi_100.Properties.Resources.ExceptionDossierNotValidString);

            MatrNbr = dossier.MatriculeNumberFormatted;
            RCSNbr = dossier.RCSNumberFormatted;
            VATNbr = dossier.VATNumberFormatted;
        }

        public Declarer(Multi_100.XSD.eCDFDeclarations_v1_0.Declarer declarer) : this() {
            //Fill declarer fields
            MatrNbr  = declarer.MatrNbr;
            RCSNbr = declarer.RCSNbr;
            VATNbr = declarer.VATNbr;

            //Fill declarations
            Declaration = new System.Collections.Generic.List<Declaration>();
            foreach (Multi_100.XSD.eCDFDeclarations_v1_0.Declaration dec in declarer.Declaration) {
                Declaration.Add(new Declaration(dec));
            }
        }

        public void AddBalance(Classes.Balance.Balance balance) {
            //Create new Declaration
            Declaration declaration = new Declaration();

            //Fill declaration elements
            string type = null;
            var balanceSettings = balance.GetBalanceSettings();

            switch (balanceSettings.BalanceType) {
                case Settings.Balance.BalanceSettings.BalanceType.Full:
                    type = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANString;
                    break;

                case Settings.Balance.BalanceSettings.BalanceType.Short:
                    type = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANABRString;
                    break;

                case Settings.Balance.BalanceSettings.BalanceType.SPF:
                    type = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANSPFString;
                    break;
            }

            declaration.type = type;
            declaration.model = balanceSettings.GetSelectedVersion().ToString();
            declaration.language = (TLanguage)Enum.Parse(typeof(TLanguage), balanceSettings.Language.ToString());
            declaration.Year = balance.StartN.Year.ToString();
            declaration.Period = "1";

            //eCDF FormData
            declaration.FormData = new FormData();
            declaration.FormData.Items = new System.Collections.Generic.List<object>();

            //Fill balance
            FillBalance(declaration, balance);

            //Add the declaration
            if (Declaration == null)
                Declaration = new System.Collections.Generic.List<Declaration>();

            Declaration.Add(declaration);
        }

        public void AddStatement(Classes.Statement.Statement statement) {
            //Create new Declaration
            Declaration declaration = new Declaration();

            //Fill declaration elements
            string type = null;
            var statementSettings = statement.GetStatementSettings();

            switch (statementSettings.StatementType) {
                case Settings.Statement.StatementSettings.StatementType.Full:
                    type = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPString;
                    break;

                case Settings.Statement.StatementSettings.StatementType.Short:
                    type = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPABRString;
                    break;

                case Settings.Statement.StatementSettings.StatementType.SPF:
                    type = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPSPFString;
                    break;
            }

            declaration.type = type;
            declaration.model = statementSettings.GetSelectedVersion().ToString();
            declaration.language = (TLanguage)Enum.Parse(typeof(TLanguage), statementSettings.Language.ToString());
            declaration.Year = statement.StartN.Year.ToString();
            declaration.Period = "1";

            //eCDF FormData
            declaration.FormData = new FormData();
            declaration.FormData.Items = new System.Collections.Generic.List<object>();

            //Fill statement
            FillStatement(declaration, statement);

            //Add the declaration
            if (Declaration == null)
                Declaration = new System.Collections.Generic.List<Declaration>();

            Declaration.Add(declaration);
        }

        public void AddCOA(Classes.COA.COA coa) {
            //Create new Declaration
            Declaration declaration = new Declaration();

            //Fill declaration elements
            string type  = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_PLANCOMPTAString;

            declaration.type = type;
            var coaSettings = coa.GetCOASettings();
            declaration.model = "1";
            declaration.language = (TLanguage)Enum.Parse(typeof(TLanguage), coaSettings.Language.ToString());
            declaration.Year = coa.Start.Year.ToString();
            declaration.Period = "1";

            //eCDF FormData
            declaration.FormData = new FormData();
            declaration.FormData.Items = new System.Collections.Generic.List<object>();

            //Fill chart of accounts
            FillCOA(declaration, coa);

            //Add the declaration
            if (Declaration == null)
                Declaration = new System.Collections.Generic.List<Declaration>();

            Declaration.Add(declaration);
        }

        public override string ToString() {
            return MatrNbr;
        }

        public override bool Equals(object obj) 
        {
            if (obj == null)
                return false;

            if (GetType() != obj.GetType())
                return false;

            return Equals((Declarer)obj);
        }

        public override int GetHashCode() 
        {
            return MatrNbr.GetHashCode();
        }

        private bool P_DOSSIERIsValid(Classes.Sage.P_DOSSIER dossier, string currency) {
            if (dossier == null)
                return false;

            if (String.IsNullOrWhiteSpace(dossier.MatriculeNumber))
                return false;

            if (dossier.MatriculeNumber.Length < 11 || dossier.MatriculeNumber.Length > 13)
                return false;

            if (String.IsNullOrWhiteSpace(dossier.RCSNumber))
                return false;

            if (dossier.RCSNumber.Length < 1 || dossier.RCSNumber.Length > 7) {
                if (dossier.RCSNumber != "NE")
                    return false;
            }

            if (String.IsNullOrWhiteSpace(dossier.VATNumber))
                return false;

            if (dossier.VATNumber.Length != 8) {
                if (dossier.VATNumber != "NE")
                    return false;
            }

            if (String.IsNullOrWhiteSpace(currency))
                return false;

            if (currency.Length != 3)
                return false;

            return true;
        }
        
        private void FillBalance(Declaration declaration, Classes.Balance.Balance balance) {
            
            //TextField
            declaration.FormData.Items.Add(new TextField("01", balance.StartN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            //TextField
            declaration.FormData.Items.Add(new TextField("02", balance.StopN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            //TextField
            declaration.FormData.Items.Add(new TextField("03", balance.Currency));
         
            //Lines numbers
            foreach (var line in balance.Assets.Where(l => (!String.IsNullOrWhiteSpace(l.N)) && (!String.IsNullOrWhiteSpace(l.N1))).ToList()) {
                //NumericFields
                if ((line.IsResult) || (line.IsDetailedN) || (line.IsDetailedN1)) {
                    declaration.FormData.Items.Add(new NumericField(line.N, line.AmountN));
                    declaration.FormData.Items.Add(new NumericField(line.N1, line.AmountN1));
                }
            }

            //NumericField
            declaration.FormData.Items.Add(new NumericField(balance.AssetsTotal.N, balance.AssetsTotal.AmountN));

            //NumericField
            declaration.FormData.Items.Add(new NumericField(balance.AssetsTotal.N1, balance.AssetsTotal.AmountN1));

            //Lines numbers
            foreach (var line in balance.Liabilities.Where(l => (!String.IsNullOrWhiteSpace(l.N)) && (!String.IsNullOrWhiteSpace(l.N1))).ToList()) {
                //NumericFields
                if ((line.IsResult) || (line.IsDetailedN) || (line.IsDetailedN1)) {
                    declaration.FormData.Items.Add(new NumericField(line.N, line.AmountN));
                    declaration.FormData.Items.Add(new NumericField(line.N1, line.AmountN1));
                }
            }

            //NumericField
            declaration.FormData.Items.Add(new NumericField(balance.LiabilitiesTotal.N, balance.LiabilitiesTotal.AmountN));

            //NumericField
            declaration.FormData.Items.Add(new NumericField(balance.LiabilitiesTotal.N1, balance.LiabilitiesTotal.AmountN1));

            //References
            if (balance.References != null) {
                foreach (var reference in balance.References.Where(l => !String.IsNullOrWhiteSpace(l.RefValue)).ToList()) {
                    //TextFields
                    declaration.FormData.Items.Add(new TextField(reference.RefId, reference.RefValue));
                }
            }
        }

        private void FillStatement(Declaration declaration, Classes.Statement.Statement statement) {
            
            //TextField
            declaration.FormData.Items.Add(new TextField("01", statement.StartN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            //TextField
            declaration.FormData.Items.Add(new TextField("02", statement.StopN.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            //TextField
            declaration.FormData.Items.Add(new TextField("03", statement.Currency));
         
            //Lines numbers
            foreach (var line in statement.Charges.Where(l => (!String.IsNullOrWhiteSpace(l.N)) && (!String.IsNullOrWhiteSpace(l.N1))).ToList()) {
                //NumericFields
                if ((line.IsResult) || (line.IsDetailedN) || (line.IsDetailedN1)) {
                    //Lines flagged ZeroNegative are only added when their amount is not 0
                    if (line.ZeroNegative) {
                        if (line.AmountN != 0)
                            declaration.FormData.Items.Add(new NumericField(line.N, line.AmountN));
                    }
                    else {
                        declaration.FormData.Items.Add(new NumericField(line.N, line.AmountN));
                    }

                    if (line.ZeroNegative) {
                        if (line.AmountN1 != 0)
                            declaration.FormData.Items.Add(new NumericField(line.N1, line.AmountN1));
                    }
                    else {
                        declaration.FormData.Items.Add(new NumericField(line.N1, line.AmountN1));
                    }
                }
            }

            //NumericField
            declaration.FormData.Items.Add(new NumericField(statement.ChargesTotal.N, statement.ChargesTotal.AmountN));

            //NumericField
            declaration.FormData.Items.Add(new NumericField(statement.ChargesTotal.N1, statement.ChargesTotal.AmountN1));

            //Lines numbers
            foreach (var line in statement.Incomes.Where(l => (!String.IsNullOrWhiteSpace(l.N)) && (!String.IsNullOrWhiteSpace(l.N1))).ToList()) {
                //NumericFields
                if ((line.IsResult) || (line.IsDetailedN) || (line.IsDetailedN1)) {
                    //Lines flagged ZeroNegative are only added when their amount is not 0
                    if (line.ZeroNegative) {
                        if (line.AmountN != 0)
                            declaration.FormData.Items.Add(new NumericField(line.N, line.AmountN));
                    }
                    else {
                        declaration.FormData.Items.Add(new NumericField(line.N, line.AmountN));
                    }

                    if (line.ZeroNegative) {
                        if (line.AmountN1 != 0)
                            declaration.FormData.Items.Add(new NumericField(line.N1, line.AmountN1));
                    }
                    else {
                        declaration.FormData.Items.Add(new NumericField(line.N1, line.AmountN1));
                    }
                }
            }

            //NumericField
            declaration.FormData.Items.Add(new NumericField(statement.IncomesTotal.N, statement.IncomesTotal.AmountN));

            //NumericField
            declaration.FormData.Items.Add(new NumericField(statement.IncomesTotal.N1, statement.IncomesTotal.AmountN1));

            //References
            if (statement.References != null) {
                foreach (var reference in statement.References.Where(l => !String.IsNullOrWhiteSpace(l.RefValue)).ToList()) {
                    //TextFields
                    declaration.FormData.Items.Add(new TextField(reference.RefId, reference.RefValue));
                }
            }
        }
        
        private void FillCOA(Declaration declaration, Classes.COA.COA coa) {

            //TextField
            declaration.FormData.Items.Add(new TextField("01", coa.Start.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            //TextField
            declaration.FormData.Items.Add(new TextField("02", coa.Stop.ToString("dd/MM/yyyy", System.Globalization.DateTimeFormatInfo.InvariantInfo)));

            //TextField
            declaration.FormData.Items.Add(new TextField("03", coa.Currency));

            //Lines numbers
            foreach (var line in coa.Lines.Where(l => (!String.IsNullOrWhiteSpace(l.Debit)) && (!String.IsNullOrWhiteSpace(l.Credit))).ToList()) {
                //NumericFields
                if ((line.IsTotal) || (line.IsDetailed)) {
                    if (line.Amount > 0)
                        declaration.FormData.Items.Add(new NumericField(line.Debit, line.Amount));
                    else if (line.Amount < 0)
                        declaration.FormData.Items.Add(new NumericField(line.Credit, Decimal.Negate(line.Amount)));
                    else
                        declaration.FormData.Items.Add(new NumericField(line.Credit, line.Amount));
                }
            }

            //References
            foreach (var line in coa.Lines.Where(l => !String.IsNullOrWhiteSpace(l.Box)).ToList()) {
                if (!string.IsNullOrWhiteSpace(line.Text)) {
                    //TextFields
                    declaration.FormData.Items.Add(new TextField(line.Box, line.Text));
                }
            }
        }

        #region IEquatable implementation

        public bool Equals(Declarer other)
        {
            return MatrNbr == other.MatrNbr;
        }

        #endregion
        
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
}
