namespace Multi_100.Classes.Sage
{
    using Pro.Sage;
    using Pro.Sage.Data;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// F_TAXE Object File Definition
    /// </summary>
    public class F_TAXE : SageObjectFile
    {
        #region Constructors

        /// <summary>
        /// Create a new 'F_TAXE' object
        /// </summary>
        public F_TAXE()
        {
            // Every field must be registered before a load or a property access, since all
            // properties read through Fields by name and a missing entry would fail at that point.
            CreateFields();
        }

        /// <summary>
        /// Create a new 'F_TAXE' object
        /// </summary>
        /// <param name="freeFields">Collection of FreeField's</param>
        public F_TAXE(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            // Fields are created after the base constructor has taken the free fields, so the
            // fixed columns sit alongside them in the same Fields collection.
            CreateFields();
        }

        /// <summary>
        /// Create a new 'F_TAXE' object
        /// </summary>
        /// <param name="sageObj">SageObject to Clone</param>
        public F_TAXE(F_TAXE sageObj)
            : base(sageObj)
        { }

        /// <summary>
        /// Create a new 'F_TAXE' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="TA_Code">TA_Code Value</param>
        public F_TAXE(SageConnection sageConn, string TA_Code)
            : this(sageConn, null, TA_Code, null)
        { }

        /// <summary>
        /// Create a new 'F_TAXE' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="sageTran">Sage Transaction</param>
        /// <param name="TA_Code">TA_Code Value</param>
        public F_TAXE(SageConnection sageConn, SageTransaction sageTran, string TA_Code)
            : this(sageConn, sageTran, TA_Code, null)
        { }

        /// <summary>
        /// Create a new 'F_TAXE' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="TA_Code">TA_Code Value</param>
        /// <param name="freeFields">Collection of FreeField's</param>
        public F_TAXE(SageConnection sageConn, string TA_Code, IEnumerable<SageField> freeFields)
            : this(sageConn, null, TA_Code, freeFields)
        { }

        /// <summary>
        /// Create a new 'F_TAXE' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="sageTran">Sage Transaction</param>
        /// <param name="TA_Code">TA_Code Value</param>
        /// <param name="freeFields">Collection of FreeField's</param>
        public F_TAXE(SageConnection sageConn, SageTransaction sageTran, string TA_Code, IEnumerable<SageField> freeFields)
            : this()
        {

            // The code is sent as a Char parameter rather than joined into the WHERE text, so
            // quotes in a code cannot alter the query.
            List<SageParameter> sageParams = new List<SageParameter>();
            sageParams.Add(new SageParameter("@TA_Code", SageDbType.Char, TA_Code));

            // The lookup goes through the shared collection loader so the same free fields are
            // read here as on the returned row.
            List<F_TAXE> sageObjs = SageObjectFileCollection<F_TAXE>.GetByWhere(sageConn, sageTran, "WHERE TA_Code=@TA_Code", sageParams, freeFields);

            // Zero rows and more than one row are treated alike: both end in the not-found
            // exception, so a caller never gets a partly matched tax.
            if (sageObjs.Count == 1)
            {
                // Free fields are attached before InitializeData so their values are copied from
                // the loaded row as well; a null collection simply skips this step.
                if (freeFields != null)
                {
                    foreach (SageField freeField in freeFields)
                    {
                        AddFreeField(freeField);
                    }
                }

                //Initialize Data
                InitializeData(sageObjs[0]);
            }
            else
                throw new SageObjectNotFoundException(GetTableName(), TA_Code);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the value of TA_Intitule for the Sage Object.
        /// </summary>
        public string TA_Intitule
        {
            get { return ((string)base.Fields["TA_Intitule"].Value); }
            set
            {
                // The write and the change mark happen only when the value differs, so assigning
                // the current value leaves the object unmarked.
                if ((string)base.Fields["TA_Intitule"].Value != value)
                {
                    base.Fields["TA_Intitule"].Value = value;
                    base.UpdateField("TA_Intitule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of TA_Taux for the Sage Object.
        /// </summary>
        public Decimal? TA_Taux
        {
            get { return ((Decimal?)base.Fields["TA_Taux"].Value); }
            set
            {
                // Comparison is on Decimal?, so null to null counts as unchanged while null to
                // zero counts as a change.
                if ((Decimal?)base.Fields["TA_Taux"].Value != value)
                {
                    base.Fields["TA_Taux"].Value = value;
                    base.UpdateField("TA_Taux");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of CG_Num for the Sage Object.
        /// </summary>
        public string CG_Num
        {
            get { return ((string)base.Fields["CG_Num"].Value); }
            set
            {
                if ((string)base.Fields["CG_Num"].Value != value)
                {
                    base.Fields["CG_Num"].Value = value;
                    base.UpdateField("CG_Num");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of TA_No for the Sage Object.
        /// </summary>
        public int TA_No
        {
            // The cast to a non-nullable int throws if the stored value is null; the field starts
            // at 0 so a new object reads 0.
            get { return ((int)base.Fields["TA_No"].Value); }
            set
            {
                // Unboxing to int means a null in the field would throw here before any comparison
                // is made.
                if ((int)base.Fields["TA_No"].Value != value)
                {
                    base.Fields["TA_No"].Value = value;
                    base.UpdateField("TA_No");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of TA_Code for the Sage Object.
        /// </summary>
        public string TA_Code
        {
            get { return ((string)base.Fields["TA_Code"].Value); }
            set
            {
                if ((string)base.Fields["TA_Code"].Value != value)
                {
                    base.Fields["TA_Code"].Value = value;
                    base.UpdateField("TA_Code");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of TA_Sens for the Sage Object.
        /// </summary>
        public Int16? TA_Sens
        {
            get { return ((Int16?)base.Fields["TA_Sens"].Value); }
            set
            {
                if ((Int16?)base.Fields["TA_Sens"].Value != value)
                {
                    base.Fields["TA_Sens"].Value = value;
                    base.UpdateField("TA_Sens");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of TA_Provenance for the Sage Object.
        /// </summary>
        public Int16? TA_Provenance
        {
            get { return ((Int16?)base.Fields["TA_Provenance"].Value); }
            set
            {
                if ((Int16?)base.Fields["TA_Provenance"].Value != value)
                {
                    base.Fields["TA_Provenance"].Value = value;
                    base.UpdateField("TA_Provenance");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of TA_Regroup for the Sage Object.
        /// </summary>
        public string TA_Regroup
        {
            get { return ((string)base.Fields["TA_Regroup"].Value); }
            set
            {
                if ((string)base.Fields["TA_Regroup"].Value != value)
                {
                    base.Fields["TA_Regroup"].Value = value;
                    base.UpdateField("TA_Regroup");
                }
            }
        }


        #endregion

        #region Private Method


        /// <summary>
        /// Defaults matter: CG_Num and TA_Code start as empty strings, TA_No as 0, and the rest as
        /// null, which the nullable properties return unchanged.
        /// </summary>
        private void CreateFields()
        {
            base.Fields.Add("TA_Intitule", new SageField("TA_Intitule", SageDbType.Char, null));
            base.Fields.Add("TA_Taux", new SageField("TA_Taux", SageDbType.Decimal, null));
            base.Fields.Add("CG_Num", new SageField("CG_Num", SageDbType.Char, string.Empty));
            base.Fields.Add("TA_No", new SageField("TA_No", SageDbType.Int, 0));
            base.Fields.Add("TA_Code", new SageField("TA_Code", SageDbType.Char, string.Empty));
            base.Fields.Add("TA_Sens", new SageField("TA_Sens", SageDbType.SmallInt, null));
            base.Fields.Add("TA_Provenance", new SageField("TA_Provenance", SageDbType.SmallInt, null));
            base.Fields.Add("TA_Regroup", new SageField("TA_Regroup", SageDbType.Char, null));

            // TA_Code is the only key column, matching the single-parameter WHERE used by the
            // loading constructor.
            base.Key.Add("TA_Code");
        }

        #endregion

        #region Sage Overrides

        /// <summary>
        /// Returns the tax code followed by its title, or the title alone when there is no code.
        /// </summary>
        /// <returns>String describing the tax</returns>
        public override string ToString()
        {
            // A null or empty code gives the title alone, for example "Exempt" instead of " -
            // Exempt".
            if (string.IsNullOrEmpty(TA_Code))
                return TA_Intitule;

            return TA_Code + " - " + TA_Intitule;
        }

        /// <summary>
        /// Clone the Cloneable object
        /// </summary>
        /// <returns>Cloned F_TAXE</returns>
        public override object Clone()
        {
            return (new F_TAXE(this));
        }

        /// <summary>
        /// Get the Table Name assiciated with the object
        /// </summary>
        /// <returns>String containing TableName</returns>
        public override string GetTableName()
        {
            return "F_TAXE";
        }

        #endregion
    }
}
