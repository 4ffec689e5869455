/*
 * Maps one row of table P_DOSSIER onto typed properties. Every D_ and N_ property reads and writes
 * the entry of the inherited Fields collection that has its column name. The parameterless
 * constructor registers each of those entries with its SageDbType and a null value.
 * MatriculeNumber, PSFNumber, RCSNumber and VATNumber are aliases that store into those same
 * columns, and their Formatted counterparts return cleaned copies. SetPropertiesWithCompany fills
 * several columns from a company settings entry, and GetD_DebutExoFromExercise picks one of the
 * five exercise start dates by number.
 */
namespace Multi_100.Classes.Sage
{
    public class P_DOSSIER : Pro.Sage.Data.SageObjectParameter
    {
        /// <summary>
        /// The alias has no storage of its own: setting MatriculeNumber writes the D_Identifiant
        /// field, and reading D_Identifiant returns the same value.
        /// </summary>
        public string MatriculeNumber { get { return D_Identifiant; } set { D_Identifiant = value; } }
        public string MatriculeNumberFormatted
        {
            get
            {
                // Null, empty or whitespace-only values give an empty string. Otherwise only space
                // characters are removed, so "B 123 456" becomes "B123456", while a tab would
                // stay.
                if (string.IsNullOrWhiteSpace(MatriculeNumber)) { return string.Empty; }
                return MatriculeNumber.Replace(" ", string.Empty);
            }
        }

        /// <summary>
        /// Stored in the D_Ape column, which SetPropertiesWithCompany does not touch.
        /// </summary>
        public string PSFNumber { get { return D_Ape; } set { D_Ape = value; } }
        public string PSFNumberFormatted
        {
            get
            {
                if (string.IsNullOrWhiteSpace(PSFNumber)) { return string.Empty; }
                // Every "P" is removed, not only a leading one, and the match is case-sensitive.
                // For example, " P 1234 " trims to "P 1234", loses its space to become "P1234",
                // and ends as "1234".
                return PSFNumber.Trim().Replace(" ", string.Empty).Replace("P", string.Empty);
            }
        }

        /// <summary>
        /// Stored in the D_Complement column.
        /// </summary>
        public string RCSNumber { get { return D_Complement; } set { D_Complement = value; } }
        public string RCSNumberFormatted
        {
            get
            {
                if (string.IsNullOrWhiteSpace(RCSNumber)) { return string.Empty; }
                return RCSNumber.Replace(" ", string.Empty);
            }
        }

        /// <summary>
        /// Stored in the D_Siret column.
        /// </summary>
        public string VATNumber { get { return D_Siret; } set { D_Siret = value; } }
        public string VATNumberFormatted
        {
            get
            {
                if (string.IsNullOrWhiteSpace(VATNumber)) { return string.Empty; }
                // Every "LU" is removed wherever it appears, after spaces are stripped, so "LU
                // 1234 5678" gives "12345678". A lower-case "lu" is kept because Replace is
                // case-sensitive.
                return VATNumber.Trim().Replace(" ", string.Empty).Replace("LU", string.Empty);
            }
        }

        /// <summary>
        /// Overwrites D_Identifiant, D_Complement, D_Siret, D_RaisonSoc and D_Telephone and leaves
        /// every other column as it was. A null company makes the first read throw.
        /// </summary>
        public void SetPropertiesWithCompany(Multi_100.XSD.Settings.CompaniesSettings.Company company)
        {
            MatriculeNumber = company.MatriculeNumber;
            RCSNumber = company.RCSNumber;
            VATNumber = company.VATNumber;
            D_RaisonSoc = company.Designation;
            D_Telephone = company.Telephone;
        }

        /// <summary>
        /// Exercises 1 to 5 map to D_DebutExo01 to D_DebutExo05, so exercise 3 returns
        /// D_DebutExo03. Any other number returns DateTime.MinValue instead of throwing. A matching
        /// field that still holds null makes .Value throw InvalidOperationException.
        /// </summary>
        public System.DateTime GetD_DebutExoFromExercise(int exercise)
        {
            switch (exercise)
            {
                case 1: return this.D_DebutExo01.Value;
                case 2: return this.D_DebutExo02.Value;
                case 3: return this.D_DebutExo03.Value;
                case 4: return this.D_DebutExo04.Value;
                case 5: return this.D_DebutExo05.Value;
                default: return System.DateTime.MinValue;
            }
        }

        /// <summary>
        /// A new instance gets the full set of fields, all null. The copy constructor does not call
        /// CreateFields, so its fields come only from base(sageObj).
        /// </summary>
        public P_DOSSIER() { CreateFields(); }
        public P_DOSSIER(P_DOSSIER sageObj) : base(sageObj) { }

        /// <summary>
        /// Each getter casts the stored object directly. A value of another type throws
        /// InvalidCastException, while a null value reads back as null.
        /// </summary>
        public string D_RaisonSoc { get { return (string)this.Fields["D_RaisonSoc"].Value; } set { this.Fields["D_RaisonSoc"].Value = value; } }
        public string D_Profession { get { return (string)this.Fields["D_Profession"].Value; } set { this.Fields["D_Profession"].Value = value; } }
        public string D_Adresse { get { return (string)this.Fields["D_Adresse"].Value; } set { this.Fields["D_Adresse"].Value = value; } }
        public string D_Complement { get { return (string)this.Fields["D_Complement"].Value; } set { this.Fields["D_Complement"].Value = value; } }
        public string D_CodePostal { get { return (string)this.Fields["D_CodePostal"].Value; } set { this.Fields["D_CodePostal"].Value = value; } }
        public string D_Ville { get { return (string)this.Fields["D_Ville"].Value; } set { this.Fields["D_Ville"].Value = value; } }
        public string D_CodeRegion { get { return (string)this.Fields["D_CodeRegion"].Value; } set { this.Fields["D_CodeRegion"].Value = value; } }
        public string D_Pays { get { return (string)this.Fields["D_Pays"].Value; } set { this.Fields["D_Pays"].Value = value; } }
        public string D_Commentaire { get { return (string)this.Fields["D_Commentaire"].Value; } set { this.Fields["D_Commentaire"].Value = value; } }
        public string D_Siret { get { return (string)this.Fields["D_Siret"].Value; } set { this.Fields["D_Siret"].Value = value; } }
        public string D_Ape { get { return (string)this.Fields["D_Ape"].Value; } set { this.Fields["D_Ape"].Value = value; } }
        public string D_Identifiant { get { return (string)this.Fields["D_Identifiant"].Value; } set { this.Fields["D_Identifiant"].Value = value; } }
        /// <summary>
        /// Date columns are read as DateTime? so that a field still holding its initial null reads
        /// back as null instead of failing the cast.
        /// </summary>
        public System.Nullable<System.DateTime> D_DebutExo01 { get { return (System.Nullable<System.DateTime>)this.Fields["D_DebutExo01"].Value; } set { this.Fields["D_DebutExo01"].Value = value; } }
        public System.Nullable<System.DateTime> D_DebutExo02 { get { return (System.Nullable<System.DateTime>)this.Fields["D_DebutExo02"].Value; } set { this.Fields["D_DebutExo02"].Value = value; } }
        public System.Nullable<System.DateTime> D_DebutExo03 { get { return (System.Nullable<System.DateTime>)this.Fields["D_DebutExo03"].Value; } set { this.Fields["D_DebutExo03"].Value = value; } }
        public System.Nullable<System.DateTime> D_DebutExo04 { get { return (System.Nullable<System.DateTime>)this.Fields["D_DebutExo04"].Value; } set { this.Fields["D_DebutExo04"].Value = value; } }
        public System.Nullable<System.DateTime> D_DebutExo05 { get { return (System.Nullable<System.DateTime>)this.Fields["D_DebutExo05"].Value; } set { this.Fields["D_DebutExo05"].Value = value; } }
        public System.Nullable<System.DateTime> D_FinExo01 { get { return (System.Nullable<System.DateTime>)this.Fields["D_FinExo01"].Value; } set { this.Fields["D_FinExo01"].Value = value; } }
        public System.Nullable<System.DateTime> D_FinExo02 { get { return (System.Nullable<System.DateTime>)this.Fields["D_FinExo02"].Value; } set { this.Fields["D_FinExo02"].Value = value; } }
        public System.Nullable<System.DateTime> D_FinExo03 { get { return (System.Nullable<System.DateTime>)this.Fields["D_FinExo03"].Value; } set { this.Fields["D_FinExo03"].Value = value; } }
        public System.Nullable<System.DateTime> D_FinExo04 { get { return (System.Nullable<System.DateTime>)this.Fields["D_FinExo04"].Value; } set { this.Fields["D_FinExo04"].Value = value; } }
        public System.Nullable<System.DateTime> D_FinExo05 { get { return (System.Nullable<System.DateTime>)this.Fields["D_FinExo05"].Value; } set { this.Fields["D_FinExo05"].Value = value; } }
        /// <summary>
        /// This is an unboxing cast, so a stored boxed int or other non-short number would throw
        /// instead of converting.
        /// </summary>
        public System.Nullable<short> N_DeviseCompte { get { return (System.Nullable<short>)this.Fields["N_DeviseCompte"].Value; } set { this.Fields["N_DeviseCompte"].Value = value; } }
        public string D_Telephone { get { return (string)this.Fields["D_Telephone"].Value; } set { this.Fields["D_Telephone"].Value = value; } }
        public string D_Telecopie { get { return (string)this.Fields["D_Telecopie"].Value; } set { this.Fields["D_Telecopie"].Value = value; } }
        public string D_EMailSoc { get { return (string)this.Fields["D_EMailSoc"].Value; } set { this.Fields["D_EMailSoc"].Value = value; } }
        public string D_Site { get { return (string)this.Fields["D_Site"].Value; } set { this.Fields["D_Site"].Value = value; } }

        /// <summary>
        /// Each key here must match the string used by the property that reads it. A property whose
        /// key is not registered has no entry behind it.
        /// </summary>
        private void CreateFields()
        {
            this.Fields.Add("D_RaisonSoc", new Pro.Sage.Data.SageField("D_RaisonSoc", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Profession", new Pro.Sage.Data.SageField("D_Profession", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Adresse", new Pro.Sage.Data.SageField("D_Adresse", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Complement", new Pro.Sage.Data.SageField("D_Complement", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_CodePostal", new Pro.Sage.Data.SageField("D_CodePostal", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Ville", new Pro.Sage.Data.SageField("D_Ville", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_CodeRegion", new Pro.Sage.Data.SageField("D_CodeRegion", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Pays", new Pro.Sage.Data.SageField("D_Pays", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Commentaire", new Pro.Sage.Data.SageField("D_Commentaire", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Siret", new Pro.Sage.Data.SageField("D_Siret", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Ape", new Pro.Sage.Data.SageField("D_Ape", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Identifiant", new Pro.Sage.Data.SageField("D_Identifiant", Pro.Sage.Data.SageDbType.VarChar, null));
            // The ten exercise start and end dates are the DateTime columns; the text columns
            // around them are VarChar.
            this.Fields.Add("D_DebutExo01", new Pro.Sage.Data.SageField("D_DebutExo01", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_DebutExo02", new Pro.Sage.Data.SageField("D_DebutExo02", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_DebutExo03", new Pro.Sage.Data.SageField("D_DebutExo03", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_DebutExo04", new Pro.Sage.Data.SageField("D_DebutExo04", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_DebutExo05", new Pro.Sage.Data.SageField("D_DebutExo05", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_FinExo01", new Pro.Sage.Data.SageField("D_FinExo01", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_FinExo02", new Pro.Sage.Data.SageField("D_FinExo02", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_FinExo03", new Pro.Sage.Data.SageField("D_FinExo03", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_FinExo04", new Pro.Sage.Data.SageField("D_FinExo04", Pro.Sage.Data.SageDbType.DateTime, null));
            this.Fields.Add("D_FinExo05", new Pro.Sage.Data.SageField("D_FinExo05", Pro.Sage.Data.SageDbType.DateTime, null));
            // This is the only SmallInt column, which is why its property is typed short?.
            this.Fields.Add("N_DeviseCompte", new Pro.Sage.Data.SageField("N_DeviseCompte", Pro.Sage.Data.SageDbType.SmallInt, null));
            this.Fields.Add("D_Telephone", new Pro.Sage.Data.SageField("D_Telephone", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Telecopie", new Pro.Sage.Data.SageField("D_Telecopie", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_EMailSoc", new Pro.Sage.Data.SageField("D_EMailSoc", Pro.Sage.Data.SageDbType.VarChar, null));
            this.Fields.Add("D_Site", new Pro.Sage.Data.SageField("D_Site", Pro.Sage.Data.SageDbType.VarChar, null));
        }

        /// <summary>
        /// Clone goes through the copy constructor, so the result is a new P_DOSSIER built by
        /// base(sageObj) rather than by CreateFields.
        /// </summary>
        public override object Clone() { return new P_DOSSIER(this); }
        public override string GetTableName() { return "P_DOSSIER"; }
    }
}
