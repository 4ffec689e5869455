using System;

namespace Multi_100.XSD.Settings.CompaniesSettings
{
    public partial class Company : IEquatable<Company>
    {
        #region Identification Properties

        /// <summary>
        /// Gets the Matricule Number
        /// </summary>
        /// <value>The MatriculeNumber.</value>
        public string MatriculeNumber
        {
            // These accessors return null or a fixed default when their section is missing, so
            // callers need not check each section.
            get { return Identification != null ? Identification.MatriculeNumber : null; }
        }

        public string RCSNumber
        {
            get { return Identification != null ? Identification.RCSNumber : null; }
        }

        public string VATNumber
        {
            get { return Identification != null ? Identification.VATNumber : null; }
        }

        public string Designation
        {
            get { return Identification != null ? Identification.Designation : null; }
        }

        public string Telephone
        {
            get { return Identification != null ? Identification.Telephone : null; }
        }

        #endregion

        #region Declaration Properties

        public string VATModel
        {
            get { return Declaration != null ? Declaration.VATModel : null; }
        }

        public VATDeclarationType VATDeclarationType
        {
            // With no Declaration, VAT, delivery and provision default to Monthly and
            // immobilization to Annual.
            get { return Declaration != null ? Declaration.VAT : VATDeclarationType.Monthly; }
        }

        public DeliveryDeclarationType DeliveryDeclarationType
        {
            get { return Declaration != null ? Declaration.Delivery : DeliveryDeclarationType.Monthly; }
        }

        public ProvisionDeclarationType ProvisionDeclarationType
        {
            get { return Declaration != null ? Declaration.Provision : ProvisionDeclarationType.Monthly; }
        }

        public ImmobilizationDeclarationType ImmobilizationDeclarationType
        {
            get { return Declaration != null ? Declaration.Immobilization : ImmobilizationDeclarationType.Annual; }
        }

        #endregion

        #region Balance Properties

        public string BalanceModel
        {
            get { return Balance != null ? Balance.BalanceModel : null; }
        }

        public BalanceType BalanceType
        {
            // With no Balance, the type defaults to Full and the language to FR. Statement uses
            // the same defaults.
            get { return Balance != null ? Balance.BalanceType : BalanceType.Full; }
        }

        public LanguageType BalanceLanguage
        {
            get { return Balance != null ? Balance.BalanceLanguage : LanguageType.FR; }
        }

        #endregion

        #region Statement Properties

        public string StatementModel
        {
            get { return Statement != null ? Statement.StatementModel : null; }
        }

        public StatementType StatementType
        {
            get { return Statement != null ? Statement.StatementType : StatementType.Full; }
        }

        public LanguageType StatementLanguage
        {
            get { return Statement != null ? Statement.StatementLanguage : LanguageType.FR; }
        }

        #endregion

        #region SageFile Properties

        public string FilePath
        {
            get { return SageFile != null ? SageFile.FilePath : null; }
        }

        public string FilePathImmo
        {
            get { return SageFile != null ? SageFile.FilePathImmo : null; }
        }

        public string Login
        {
            get { return SageFile != null ? SageFile.Login : null; }
        }

        public string Password
        {
            get { return SageFile != null ? SageFile.Password : null; }
        }

        #endregion

        #region ToString

        public override string ToString()
        {
            // Unlike the accessors above, this throws when Identification is null.
            return Identification.ToString();
        }

        #endregion

        #region IEquatable member

        /// <summary>
        /// Returns a value indicating wheter this instance is equal to a specified object
        /// </summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>true if obj has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(Object obj)
        {
            //Returns a value indicating wheter this instance is equal to a specified Company instance
            return obj != null && this.GetType() == obj.GetType() && Equals((Company)obj);
        }

        /// <exclude/>
        public override int GetHashCode()
        {
            // The hash is based on Identification, the same field Equals compares. A null
            // Identification throws here.
            return this.Identification.GetHashCode();
        }

        /// <summary>
        /// Returns a value indicating wheter this instance is equal to a specified Company instance.
        /// </summary>
        /// <param name="other">A Company instance to compare to this instance.</param>
        /// <returns>true if other has the same value as this instance; otherwise, false.</returns>
        public bool Equals(Company other)
        {
            // A company with no Identification equals no company, itself included. other must not
            // be null. Equals(object) also requires the exact same runtime type.
            return this.Identification != null && this.Identification.Equals(other.Identification);
        }

        #endregion

    }
}
