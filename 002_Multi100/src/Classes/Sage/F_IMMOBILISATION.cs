/*
 * Maps one row of the F_IMMOBILISATION table, identified by IM_Code, onto a SageObjectFile whose
 * values live in the inherited Fields collection under their column names. The constructors that
 * start empty or from free fields fill that collection through CreateFields. The loading
 * constructor queries by IM_Code through SageObjectFileCollection.GetByWhere and copies the single
 * match into itself with InitializeData, or throws SageObjectNotFoundException. Each typed
 * property casts its Fields entry on read, and on write calls UpdateField only when the value
 * changes. Read-only derived properties compute a start date, a linear rate and a gross value from
 * the stored columns, and GetFreeFields builds the optional free-field list from application
 * settings.
 */
using Pro.Sage.Data;
using System;
using System.Collections.Generic;

namespace Multi_100.Classes.Sage
{
    /// <summary>
    /// Definition of F_IMMOBILISATION.
    /// </summary>
    public class F_IMMOBILISATION : SageObjectFile
    {
        /// <summary>
        /// Constructor of F_IMMOBILISATION.
        /// </summary>
        public F_IMMOBILISATION()
            : base()
        {
            // The typed properties index Fields by these column names, so the field set has to be
            // created here, before any property is read or written.
            this.CreateFields();
        }

        /// <summary>
        /// Constructor of F_IMMOBILISATION.
        /// </summary>
        /// <param name="freeFields">List of free fields.</param>
        public F_IMMOBILISATION(IEnumerable<SageField> freeFields)
            : base(freeFields)
        {
            // The base constructor receives the free fields and this line then adds the standard
            // columns, so the object holds both sets.
            this.CreateFields();
        }

        /// <summary>
        /// Constructor of F_IMMOBILISATION.
        /// </summary>
        /// <param name="sageObj">Sage object.</param>
        public F_IMMOBILISATION(F_IMMOBILISATION sageObj)
            : base(sageObj)
        {
        }

        /// <summary>
        /// Constructor of F_IMMOBILISATION.
        /// </summary>
        /// <param name="sageConn">Sage DB connection.</param>
        /// <param name="IM_Code">Sage key (IM_Code).</param>
        public F_IMMOBILISATION(SageConnection sageConn, string IM_Code)
            : this(sageConn, null, IM_Code, null)
        {
        }

        /// <summary>
        /// Constructor of F_IMMOBILISATION.
        /// </summary>
        /// <param name="sageConn">Sage DB connection.</param>
        /// <param name="sageTran">Sage DB transaction.</param>
        /// <param name="IM_Code">Sage key (IM_Code).</param>
        public F_IMMOBILISATION(SageConnection sageConn, SageTransaction sageTran, string IM_Code)
            : this(sageConn, sageTran, IM_Code, null)
        {
        }

        /// <summary>
        /// Constructor of F_IMMOBILISATION.
        /// </summary>
        /// <param name="sageConn">Sage DB connection.</param>
        /// <param name="IM_Code">Sage key (IM_Code).</param>
        /// <param name="freeFields">List of free fields.</param>
        public F_IMMOBILISATION(SageConnection sageConn, string IM_Code, IEnumerable<SageField> freeFields)
            : this(sageConn, null, IM_Code, freeFields)
        {
        }

        /// <summary>
        /// Constructor of F_IMMOBILISATION.
        /// </summary>
        /// <param name="sageConn">Sage DB connection.</param>
        /// <param name="sageTran">Sage DB transaction.</param>
        /// <param name="IM_Code">Sage key (IM_Code).</param>
        /// <param name="freeFields">List of free fields.</param>
        public F_IMMOBILISATION(SageConnection sageConn, SageTransaction sageTran, string IM_Code, IEnumerable<SageField> freeFields)
            : this()
        {
            // Construction WHERE
            List<SageParameter> sqlParams = new List<SageParameter>();
            // The code is sent as a parameter whose name matches the @IM_Code placeholder in the
            // WHERE text below, instead of being pasted into the SQL string.
            sqlParams.Add(new SageParameter("@IM_Code", SageDbType.VarChar, IM_Code));


            // Select
            List<F_IMMOBILISATION> list = SageObjectFileCollection<F_IMMOBILISATION>.GetByWhere(sageConn, sageTran, "WHERE IM_Code=@IM_Code", sqlParams, freeFields);

            // Only exactly one matching row counts as found: zero rows and several rows both fall
            // through to the exception, which carries the table name and the requested code.
            if (list.Count == 1)
            {
                // A null freeFields means no free fields were requested, so the loop is skipped
                // and only the standard columns are present.
                if (freeFields != null)
                {
                    foreach (SageField item in freeFields)
                    {
                        // The this() chain built this instance without free fields, so the
                        // definitions given to the query are registered here one by one.
                        this.AddFreeField(item);
                    }
                }

                // The query returned a separate object, so this instance copies its state from
                // list[0] instead of being that object.
                this.InitializeData(list[0]);
            }
            else
                throw new Pro.Sage.SageObjectNotFoundException(this.GetTableName(), IM_Code);
        }



        /// <summary>
        /// Get/Set IM_Code
        /// </summary>
        public string IM_Code
        {
            get
            {
                // Casting the stored object to string yields null when the field holds null, so a
                // missing value reads as null rather than failing.
                return (string)Fields["IM_Code"].Value;
            }
            set
            {
                // The string comparison is by value, so assigning the current text again skips
                // UpdateField entirely.
                if ((string)Fields["IM_Code"].Value != value)
                {
                    Fields["IM_Code"].Value = value;
                    // IM_Code is also the only column added to Key by CreateFields, and it is the
                    // column the loading constructor filters on.
                    this.UpdateField("IM_Code");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Intitule
        /// </summary>
        public string IM_Intitule
        {
            get
            {
                return (string)Fields["IM_Intitule"].Value;
            }
            set
            {
                if ((string)Fields["IM_Intitule"].Value != value)
                {
                    Fields["IM_Intitule"].Value = value;
                    this.UpdateField("IM_Intitule");
                }
            }
        }

        /// <summary>
        /// Get/Set FA_CodeFamille
        /// </summary>
        public string FA_CodeFamille
        {
            get
            {
                return (string)Fields["FA_CodeFamille"].Value;
            }
            set
            {
                if ((string)Fields["FA_CodeFamille"].Value != value)
                {
                    Fields["FA_CodeFamille"].Value = value;
                    this.UpdateField("FA_CodeFamille");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_ValAcq
        /// </summary>
        public decimal? IM_ValAcq
        {
            get
            {
                // Unboxing to decimal? gives null for a null field, but the stored object has to
                // be a boxed decimal; a boxed value of another numeric type would throw
                // InvalidCastException.
                return (decimal?)Fields["IM_ValAcq"].Value;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against a number as different,
                // so changing null to 0 calls UpdateField while setting null on a null field does
                // not.
                if ((decimal?)Fields["IM_ValAcq"].Value != value)
                {
                    Fields["IM_ValAcq"].Value = value;
                    this.UpdateField("IM_ValAcq");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_DateAcq
        /// </summary>
        public DateTime? IM_DateAcq
        {
            get
            {
                return (DateTime?)Fields["IM_DateAcq"].Value;
            }
            set
            {
                // The same lifted comparison applies to dates: two nulls are equal, and two
                // non-null dates must match to the tick to count as unchanged.
                if ((DateTime?)Fields["IM_DateAcq"].Value != value)
                {
                    Fields["IM_DateAcq"].Value = value;
                    this.UpdateField("IM_DateAcq");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_DateServ
        /// </summary>
        public DateTime? IM_DateServ
        {
            get
            {
                return (DateTime?)Fields["IM_DateServ"].Value;
            }
            set
            {
                if ((DateTime?)Fields["IM_DateServ"].Value != value)
                {
                    Fields["IM_DateServ"].Value = value;
                    this.UpdateField("IM_DateServ");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Quantite
        /// </summary>
        public decimal? IM_Quantite
        {
            get
            {
                return (decimal?)Fields["IM_Quantite"].Value;
            }
            set
            {
                if ((decimal?)Fields["IM_Quantite"].Value != value)
                {
                    Fields["IM_Quantite"].Value = value;
                    this.UpdateField("IM_Quantite");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Taux
        /// </summary>
        public decimal? IM_Taux
        {
            get
            {
                return (decimal?)Fields["IM_Taux"].Value;
            }
            set
            {
                if ((decimal?)Fields["IM_Taux"].Value != value)
                {
                    Fields["IM_Taux"].Value = value;
                    this.UpdateField("IM_Taux");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_TVADed
        /// </summary>
        public decimal? IM_TVADed
        {
            get
            {
                return (decimal?)Fields["IM_TVADed"].Value;
            }
            set
            {
                if ((decimal?)Fields["IM_TVADed"].Value != value)
                {
                    Fields["IM_TVADed"].Value = value;
                    this.UpdateField("IM_TVADed");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_BaseAmort01
        /// </summary>
        public decimal? IM_BaseAmort01
        {
            get
            {
                return (decimal?)Fields["IM_BaseAmort01"].Value;
            }
            set
            {
                if ((decimal?)Fields["IM_BaseAmort01"].Value != value)
                {
                    Fields["IM_BaseAmort01"].Value = value;
                    this.UpdateField("IM_BaseAmort01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_ModeAmort01
        /// </summary>
        public short? IM_ModeAmort01
        {
            get
            {
                // SmallInt columns are read as short?, so the field value must be a boxed short;
                // an int stored here would make this cast throw.
                return (short?)Fields["IM_ModeAmort01"].Value;
            }
            set
            {
                if ((short?)Fields["IM_ModeAmort01"].Value != value)
                {
                    Fields["IM_ModeAmort01"].Value = value;
                    this.UpdateField("IM_ModeAmort01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_NbAnnee01
        /// </summary>
        public short? IM_NbAnnee01
        {
            get
            {
                return (short?)Fields["IM_NbAnnee01"].Value;
            }
            set
            {
                if ((short?)Fields["IM_NbAnnee01"].Value != value)
                {
                    Fields["IM_NbAnnee01"].Value = value;
                    this.UpdateField("IM_NbAnnee01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_NbMois01
        /// </summary>
        public short? IM_NbMois01
        {
            get
            {
                return (short?)Fields["IM_NbMois01"].Value;
            }
            set
            {
                if ((short?)Fields["IM_NbMois01"].Value != value)
                {
                    Fields["IM_NbMois01"].Value = value;
                    this.UpdateField("IM_NbMois01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Depart01
        /// </summary>
        public short? IM_Depart01
        {
            get
            {
                return (short?)Fields["IM_Depart01"].Value;
            }
            set
            {
                if ((short?)Fields["IM_Depart01"].Value != value)
                {
                    Fields["IM_Depart01"].Value = value;
                    this.UpdateField("IM_Depart01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Coef01
        /// </summary>
        public decimal? IM_Coef01
        {
            get
            {
                return (decimal?)Fields["IM_Coef01"].Value;
            }
            set
            {
                if ((decimal?)Fields["IM_Coef01"].Value != value)
                {
                    Fields["IM_Coef01"].Value = value;
                    this.UpdateField("IM_Coef01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Prorata01
        /// </summary>
        public short? IM_Prorata01
        {
            get
            {
                return (short?)Fields["IM_Prorata01"].Value;
            }
            set
            {
                if ((short?)Fields["IM_Prorata01"].Value != value)
                {
                    Fields["IM_Prorata01"].Value = value;
                    this.UpdateField("IM_Prorata01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_CptImmo
        /// </summary>
        public string IM_CptImmo
        {
            get
            {
                return (string)Fields["IM_CptImmo"].Value;
            }
            set
            {
                if ((string)Fields["IM_CptImmo"].Value != value)
                {
                    Fields["IM_CptImmo"].Value = value;
                    this.UpdateField("IM_CptImmo");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_QteRestante
        /// </summary>
        public decimal? IM_QteRestante
        {
            get
            {
                return (decimal?)Fields["IM_QteRestante"].Value;
            }
            set
            {
                if ((decimal?)Fields["IM_QteRestante"].Value != value)
                {
                    Fields["IM_QteRestante"].Value = value;
                    this.UpdateField("IM_QteRestante");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_TypeCession
        /// </summary>
        public short? IM_TypeCession
        {
            get
            {
                return (short?)Fields["IM_TypeCession"].Value;
            }
            set
            {
                if ((short?)Fields["IM_TypeCession"].Value != value)
                {
                    Fields["IM_TypeCession"].Value = value;
                    this.UpdateField("IM_TypeCession");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Stat01
        /// </summary>
        public string IM_Stat01
        {
            get
            {
                return (string)Fields["IM_Stat01"].Value;
            }
            set
            {
                if ((string)Fields["IM_Stat01"].Value != value)
                {
                    Fields["IM_Stat01"].Value = value;
                    this.UpdateField("IM_Stat01");
                }
            }
        }

        /// <summary>
        /// Get/Set IM_Compte01
        /// </summary>
        public string IM_Compte01
        {
            get
            {
                return (string)Fields["IM_Compte01"].Value;
            }
            set
            {
                if ((string)Fields["IM_Compte01"].Value != value)
                {
                    Fields["IM_Compte01"].Value = value;
                    this.UpdateField("IM_Compte01");
                }
            }
        }

        /// <summary>
        /// Create fields
        /// </summary>
        private void CreateFields()
        {
            // Each entry pairs the column name with its database type and an initial value, and
            // the same name is the key the properties use.
            Fields.Add("IM_Code", new SageField("IM_Code", SageDbType.VarChar, string.Empty));
            Fields.Add("IM_Intitule", new SageField("IM_Intitule", SageDbType.VarChar, null));
            // IM_Code and FA_CodeFamille start as string.Empty while every other column starts as
            // null, so on a new object the nullable properties return null until they are set or
            // loaded.
            Fields.Add("FA_CodeFamille", new SageField("FA_CodeFamille", SageDbType.VarChar, string.Empty));
            Fields.Add("IM_ValAcq", new SageField("IM_ValAcq", SageDbType.Numeric, null));
            Fields.Add("IM_DateAcq", new SageField("IM_DateAcq", SageDbType.DateTime, null));
            Fields.Add("IM_DateServ", new SageField("IM_DateServ", SageDbType.DateTime, null));
            Fields.Add("IM_Quantite", new SageField("IM_Quantite", SageDbType.Numeric, null));
            Fields.Add("IM_Taux", new SageField("IM_Taux", SageDbType.Numeric, null));
            Fields.Add("IM_TVADed", new SageField("IM_TVADed", SageDbType.Numeric, null));
            Fields.Add("IM_BaseAmort01", new SageField("IM_BaseAmort01", SageDbType.Numeric, null));
            Fields.Add("IM_ModeAmort01", new SageField("IM_ModeAmort01", SageDbType.SmallInt, null));
            Fields.Add("IM_NbAnnee01", new SageField("IM_NbAnnee01", SageDbType.SmallInt, null));
            Fields.Add("IM_NbMois01", new SageField("IM_NbMois01", SageDbType.SmallInt, null));
            Fields.Add("IM_Depart01", new SageField("IM_Depart01", SageDbType.SmallInt, null));
            Fields.Add("IM_Coef01", new SageField("IM_Coef01", SageDbType.Numeric, null));
            Fields.Add("IM_Prorata01", new SageField("IM_Prorata01", SageDbType.SmallInt, null));
            Fields.Add("IM_CptImmo", new SageField("IM_CptImmo", SageDbType.VarChar, null));
            Fields.Add("IM_QteRestante", new SageField("IM_QteRestante", SageDbType.Numeric, null));
            Fields.Add("IM_TypeCession", new SageField("IM_TypeCession", SageDbType.SmallInt, null));
            Fields.Add("IM_Stat01", new SageField("IM_Stat01", SageDbType.VarChar, null));
            Fields.Add("IM_Compte01", new SageField("IM_Compte01", SageDbType.VarChar, null));

            // IM_Code is the single key column of this table.
            Key.Add("IM_Code");
        }

        /// <summary>
        /// Create the clone of the object.
        /// </summary>
        /// <returns>Clone of the object.</returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor, which passes the source to base(sageObj)
            // and does not call CreateFields, so the clone's fields come from what the base
            // copies.
            return new F_IMMOBILISATION(this);
        }

        /// <summary>
        /// Get table name.
        /// </summary>
        /// <returns>Table name.</returns>
        public override string GetTableName()
        {
            // The loading constructor also passes this name to the exception it throws when the
            // code is not found.
            return "F_IMMOBILISATION";
        }


        #region Propriétés dérivées

        /// <summary>
        /// The start date depends on IM_Depart01: 0 selects the acquisition date, and any other
        /// value selects the service date.
        /// </summary>
        public DateTime? IM_DateAcqServ
        {
            get
            {
                // Reading .Value on a null IM_Depart01 throws InvalidOperationException, so this
                // property needs that column to be loaded. For example, IM_Depart01 = 1 returns
                // IM_DateServ.
                if(IM_Depart01.Value == 0)
                {
                    return IM_DateAcq;
                }
                return IM_DateServ;
            }
        }

        /// <summary>
        /// The rate is 100 divided by the duration in years, where the duration combines whole
        /// years and extra months.
        /// </summary>
        public decimal IM_TauxAmortissementLineaire
        {
            get
            {
                // For example, 5 years and 0 months gives 60 / 12 = 5, so the rate is 100 / 5 =
                // 20. For 2 years and 6 months it gives 30 / 12 = 2.5, so the rate is 40. A null
                // count throws InvalidOperationException, and a total of zero months throws
                // DivideByZeroException.
                return 100 / (((decimal)IM_NbAnnee01.Value * 12 + (decimal)IM_NbMois01.Value) / (decimal)12);
            }
        }

        public decimal IM_ValAcqWithTVA
        {
            get
            {
                // The explicit conversion from decimal? to decimal throws
                // InvalidOperationException when the field is null, so both amounts have to be
                // present. For example, 1000 and 200 give 1200.
                decimal IM_ValAcq_NN = (decimal)IM_ValAcq;
                decimal IM_TVADed_NN = (decimal)IM_TVADed;
                return IM_ValAcq_NN + IM_TVADed_NN;
            }
        }

        #endregion Propriétés dérivées

        /// <summary>
        /// Get free fields defined in settings.
        /// </summary>
        /// <returns>List of sage fields.</returns>
        public static List<SageField> GetFreeFields()
        {
            // When the setting is off, an empty list is returned, so callers still get a usable
            // collection and not null.
            List<SageField> result = new List<SageField>();
            if (Properties.Settings.Default.UseFreeFieldSubvention)
            {
                // The column name comes from the FreeFieldSubvention setting and is always
                // declared Numeric. The list returned here can be passed to the free-field
                // constructors above.
                result.Add(new SageField(Properties.Settings.Default.FreeFieldSubvention, SageDbType.Numeric));
            }
            return result;
        }
    }
}
