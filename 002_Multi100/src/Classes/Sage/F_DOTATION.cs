namespace Multi_100.Classes.Sage
{
    using Pro.Sage;
    using Pro.Sage.Data;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// F_DOTATION Object File Definition
    /// </summary>
    public class F_DOTATION : SageObjectFile
    {
        #region Constructors

        /// <summary>
        /// Create a new 'F_DOTATION' object
        /// </summary>
        public F_DOTATION()
        {
            // Fields must exist before any property is read, since every property looks up its
            // field by name.
            CreateFields();
        }

        /// <summary>
        /// Create a new 'F_DOTATION' object
        /// </summary>
        /// <param name="freeFields">Collection of FreeField's</param>
        public F_DOTATION(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            CreateFields();
        }

        /// <summary>
        /// Create a new 'F_DOTATION' object
        /// </summary>
        /// <param name="sageObj">SageObject to Clone</param>
        public F_DOTATION(F_DOTATION sageObj)
            : base(sageObj)
        { }

        /// <summary>
        /// Create a new 'F_DOTATION' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="IM_Code">IM_Code Value</param>
        /// <param name="DO_TypeAmo">DO_TypeAmo Value</param>
        /// <param name="DO_DebutExo">DO_DebutExo Value</param>
        /// <param name="DO_FinExo">DO_FinExo Value</param>
        /// <param name="DO_Etat">DO_Etat Value</param>
        /// <param name="DO_MajCpta">DO_MajCpta Value</param>
        /// <param name="DO_ValDeb">DO_ValDeb Value</param>
        /// <param name="DO_Dotation">DO_Dotation Value</param>
        /// <param name="CE_No">CE_No Value</param>
        /// <param name="DO_DateDeb">DO_DateDeb Value</param>
        /// <param name="DO_DateFin">DO_DateFin Value</param>
        /// <param name="DO_EtatOrig">DO_EtatOrig Value</param>
        public F_DOTATION(SageConnection sageConn, string IM_Code, Int16 DO_TypeAmo, DateTime DO_DebutExo, DateTime DO_FinExo, Int16 DO_Etat, Int16 DO_MajCpta, Decimal DO_ValDeb, Decimal DO_Dotation, int CE_No, DateTime DO_DateDeb, DateTime DO_DateFin, Int16 DO_EtatOrig)
            : this(sageConn, null, IM_Code, DO_TypeAmo, DO_DebutExo, DO_FinExo, DO_Etat, DO_MajCpta, DO_ValDeb, DO_Dotation, CE_No, DO_DateDeb, DO_DateFin, DO_EtatOrig, null)
        { }

        /// <summary>
        /// Create a new 'F_DOTATION' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="sageTran">Sage Transaction</param>
        /// <param name="IM_Code">IM_Code Value</param>
        /// <param name="DO_TypeAmo">DO_TypeAmo Value</param>
        /// <param name="DO_DebutExo">DO_DebutExo Value</param>
        /// <param name="DO_FinExo">DO_FinExo Value</param>
        /// <param name="DO_Etat">DO_Etat Value</param>
        /// <param name="DO_MajCpta">DO_MajCpta Value</param>
        /// <param name="DO_ValDeb">DO_ValDeb Value</param>
        /// <param name="DO_Dotation">DO_Dotation Value</param>
        /// <param name="CE_No">CE_No Value</param>
        /// <param name="DO_DateDeb">DO_DateDeb Value</param>
        /// <param name="DO_DateFin">DO_DateFin Value</param>
        /// <param name="DO_EtatOrig">DO_EtatOrig Value</param>
        public F_DOTATION(SageConnection sageConn, SageTransaction sageTran, string IM_Code, Int16 DO_TypeAmo, DateTime DO_DebutExo, DateTime DO_FinExo, Int16 DO_Etat, Int16 DO_MajCpta, Decimal DO_ValDeb, Decimal DO_Dotation, int CE_No, DateTime DO_DateDeb, DateTime DO_DateFin, Int16 DO_EtatOrig)
            : this(sageConn, sageTran, IM_Code, DO_TypeAmo, DO_DebutExo, DO_FinExo, DO_Etat, DO_MajCpta, DO_ValDeb, DO_Dotation, CE_No, DO_DateDeb, DO_DateFin, DO_EtatOrig, null)
        { }

        /// <summary>
        /// Create a new 'F_DOTATION' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="IM_Code">IM_Code Value</param>
        /// <param name="DO_TypeAmo">DO_TypeAmo Value</param>
        /// <param name="DO_DebutExo">DO_DebutExo Value</param>
        /// <param name="DO_FinExo">DO_FinExo Value</param>
        /// <param name="DO_Etat">DO_Etat Value</param>
        /// <param name="DO_MajCpta">DO_MajCpta Value</param>
        /// <param name="DO_ValDeb">DO_ValDeb Value</param>
        /// <param name="DO_Dotation">DO_Dotation Value</param>
        /// <param name="CE_No">CE_No Value</param>
        /// <param name="DO_DateDeb">DO_DateDeb Value</param>
        /// <param name="DO_DateFin">DO_DateFin Value</param>
        /// <param name="DO_EtatOrig">DO_EtatOrig Value</param>
        /// <param name="freeFields">Collection of FreeField's</param>
        public F_DOTATION(SageConnection sageConn, string IM_Code, Int16 DO_TypeAmo, DateTime DO_DebutExo, DateTime DO_FinExo, Int16 DO_Etat, Int16 DO_MajCpta, Decimal DO_ValDeb, Decimal DO_Dotation, int CE_No, DateTime DO_DateDeb, DateTime DO_DateFin, Int16 DO_EtatOrig, IEnumerable<SageField> freeFields)
            : this(sageConn, null, IM_Code, DO_TypeAmo, DO_DebutExo, DO_FinExo, DO_Etat, DO_MajCpta, DO_ValDeb, DO_Dotation, CE_No, DO_DateDeb, DO_DateFin, DO_EtatOrig, freeFields)
        { }

        /// <summary>
        /// Create a new 'F_DOTATION' object and Load with PK values
        /// </summary>
        /// <param name="sageConn">Sage Connection</param>
        /// <param name="sageTran">Sage Transaction</param>
        /// <param name="IM_Code">IM_Code Value</param>
        /// <param name="DO_TypeAmo">DO_TypeAmo Value</param>
        /// <param name="DO_DebutExo">DO_DebutExo Value</param>
        /// <param name="DO_FinExo">DO_FinExo Value</param>
        /// <param name="DO_Etat">DO_Etat Value</param>
        /// <param name="DO_MajCpta">DO_MajCpta Value</param>
        /// <param name="DO_ValDeb">DO_ValDeb Value</param>
        /// <param name="DO_Dotation">DO_Dotation Value</param>
        /// <param name="CE_No">CE_No Value</param>
        /// <param name="DO_DateDeb">DO_DateDeb Value</param>
        /// <param name="DO_DateFin">DO_DateFin Value</param>
        /// <param name="DO_EtatOrig">DO_EtatOrig Value</param>
        /// <param name="freeFields">Collection of FreeField's</param>
        public F_DOTATION(SageConnection sageConn, SageTransaction sageTran, string IM_Code, Int16 DO_TypeAmo, DateTime DO_DebutExo, DateTime DO_FinExo, Int16 DO_Etat, Int16 DO_MajCpta, Decimal DO_ValDeb, Decimal DO_Dotation, int CE_No, DateTime DO_DateDeb, DateTime DO_DateFin, Int16 DO_EtatOrig, IEnumerable<SageField> freeFields)
            : this()
        {

            // All twelve columns are sent as typed parameters because every one of them is part of
            // the key and has to match exactly.
            List<SageParameter> sageParams = new List<SageParameter>();
            sageParams.Add(new SageParameter("@IM_Code", SageDbType.Char, IM_Code));
            sageParams.Add(new SageParameter("@DO_TypeAmo", SageDbType.SmallInt, DO_TypeAmo));
            // Dates are matched by equality, so the values passed must equal the stored ones down
            // to the time portion.
            sageParams.Add(new SageParameter("@DO_DebutExo", SageDbType.DateTime, DO_DebutExo));
            sageParams.Add(new SageParameter("@DO_FinExo", SageDbType.DateTime, DO_FinExo));
            sageParams.Add(new SageParameter("@DO_Etat", SageDbType.SmallInt, DO_Etat));
            sageParams.Add(new SageParameter("@DO_MajCpta", SageDbType.SmallInt, DO_MajCpta));
            // Decimal amounts are compared by equality too, so a caller must pass the stored
            // amount itself and not a rounded figure.
            sageParams.Add(new SageParameter("@DO_ValDeb", SageDbType.Decimal, DO_ValDeb));
            sageParams.Add(new SageParameter("@DO_Dotation", SageDbType.Decimal, DO_Dotation));
            sageParams.Add(new SageParameter("@CE_No", SageDbType.Int, CE_No));
            sageParams.Add(new SageParameter("@DO_DateDeb", SageDbType.DateTime, DO_DateDeb));
            sageParams.Add(new SageParameter("@DO_DateFin", SageDbType.DateTime, DO_DateFin));
            sageParams.Add(new SageParameter("@DO_EtatOrig", SageDbType.SmallInt, DO_EtatOrig));

            // The WHERE clause lists the same columns, in the same order, as the key registered in
            // CreateFields.
            List<F_DOTATION> sageObjs = SageObjectFileCollection<F_DOTATION>.GetByWhere(sageConn, sageTran, "WHERE IM_Code=@IM_Code AND DO_TypeAmo=@DO_TypeAmo AND DO_DebutExo=@DO_DebutExo AND DO_FinExo=@DO_FinExo AND DO_Etat=@DO_Etat AND DO_MajCpta=@DO_MajCpta AND DO_ValDeb=@DO_ValDeb AND DO_Dotation=@DO_Dotation AND CE_No=@CE_No AND DO_DateDeb=@DO_DateDeb AND DO_DateFin=@DO_DateFin AND DO_EtatOrig=@DO_EtatOrig", sageParams, freeFields);

            // Only an exact single match loads; no match or several matches both throw, and the
            // exception carries every key value for diagnosis.
            if (sageObjs.Count == 1)
            {
                // Free fields are added before InitializeData so their values come from the
                // matched row; a null collection skips this step.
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
                throw new SageObjectNotFoundException(GetTableName(), IM_Code, DO_TypeAmo, DO_DebutExo, DO_FinExo, DO_Etat, DO_MajCpta, DO_ValDeb, DO_Dotation, CE_No, DO_DateDeb, DO_DateFin, DO_EtatOrig);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the value of IM_Code for the Sage Object.
        /// </summary>
        public string IM_Code
        {
            get { return ((string)base.Fields["IM_Code"].Value); }
            set
            {
                // Values are written, and the field marked as changed, only when they differ, so
                // assigning the same value leaves the object unchanged.
                if ((string)base.Fields["IM_Code"].Value != value)
                {
                    base.Fields["IM_Code"].Value = value;
                    base.UpdateField("IM_Code");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_TypeAmo for the Sage Object.
        /// </summary>
        public Int16? DO_TypeAmo
        {
            get { return ((Int16?)base.Fields["DO_TypeAmo"].Value); }
            set
            {
                // Comparison is on Int16?, so null against null counts as equal and a change from
                // null to 0 is recorded.
                if ((Int16?)base.Fields["DO_TypeAmo"].Value != value)
                {
                    base.Fields["DO_TypeAmo"].Value = value;
                    base.UpdateField("DO_TypeAmo");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_DebutExo for the Sage Object.
        /// </summary>
        public DateTime? DO_DebutExo
        {
            get { return ((DateTime?)base.Fields["DO_DebutExo"].Value); }
            set
            {
                if ((DateTime?)base.Fields["DO_DebutExo"].Value != value)
                {
                    base.Fields["DO_DebutExo"].Value = value;
                    base.UpdateField("DO_DebutExo");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_FinExo for the Sage Object.
        /// </summary>
        public DateTime? DO_FinExo
        {
            get { return ((DateTime?)base.Fields["DO_FinExo"].Value); }
            set
            {
                if ((DateTime?)base.Fields["DO_FinExo"].Value != value)
                {
                    base.Fields["DO_FinExo"].Value = value;
                    base.UpdateField("DO_FinExo");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_Etat for the Sage Object.
        /// </summary>
        public Int16? DO_Etat
        {
            get { return ((Int16?)base.Fields["DO_Etat"].Value); }
            set
            {
                if ((Int16?)base.Fields["DO_Etat"].Value != value)
                {
                    base.Fields["DO_Etat"].Value = value;
                    base.UpdateField("DO_Etat");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_MajCpta for the Sage Object.
        /// </summary>
        public Int16? DO_MajCpta
        {
            get { return ((Int16?)base.Fields["DO_MajCpta"].Value); }
            set
            {
                if ((Int16?)base.Fields["DO_MajCpta"].Value != value)
                {
                    base.Fields["DO_MajCpta"].Value = value;
                    base.UpdateField("DO_MajCpta");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_ValDeb for the Sage Object.
        /// </summary>
        public Decimal? DO_ValDeb
        {
            get { return ((Decimal?)base.Fields["DO_ValDeb"].Value); }
            set
            {
                if ((Decimal?)base.Fields["DO_ValDeb"].Value != value)
                {
                    base.Fields["DO_ValDeb"].Value = value;
                    base.UpdateField("DO_ValDeb");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_Dotation for the Sage Object.
        /// </summary>
        public Decimal? DO_Dotation
        {
            get { return ((Decimal?)base.Fields["DO_Dotation"].Value); }
            set
            {
                if ((Decimal?)base.Fields["DO_Dotation"].Value != value)
                {
                    base.Fields["DO_Dotation"].Value = value;
                    base.UpdateField("DO_Dotation");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of CE_No for the Sage Object.
        /// </summary>
        public int? CE_No
        {
            // Although CE_No is passed as a plain int when loading, it is stored nullable here and
            // starts as null on a new object.
            get { return ((int?)base.Fields["CE_No"].Value); }
            set
            {
                if ((int?)base.Fields["CE_No"].Value != value)
                {
                    base.Fields["CE_No"].Value = value;
                    base.UpdateField("CE_No");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_DateDeb for the Sage Object.
        /// </summary>
        public DateTime? DO_DateDeb
        {
            get { return ((DateTime?)base.Fields["DO_DateDeb"].Value); }
            set
            {
                if ((DateTime?)base.Fields["DO_DateDeb"].Value != value)
                {
                    base.Fields["DO_DateDeb"].Value = value;
                    base.UpdateField("DO_DateDeb");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_DateFin for the Sage Object.
        /// </summary>
        public DateTime? DO_DateFin
        {
            get { return ((DateTime?)base.Fields["DO_DateFin"].Value); }
            set
            {
                if ((DateTime?)base.Fields["DO_DateFin"].Value != value)
                {
                    base.Fields["DO_DateFin"].Value = value;
                    base.UpdateField("DO_DateFin");
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of DO_EtatOrig for the Sage Object.
        /// </summary>
        public Int16? DO_EtatOrig
        {
            get { return ((Int16?)base.Fields["DO_EtatOrig"].Value); }
            set
            {
                if ((Int16?)base.Fields["DO_EtatOrig"].Value != value)
                {
                    base.Fields["DO_EtatOrig"].Value = value;
                    base.UpdateField("DO_EtatOrig");
                }
            }
        }


        #endregion

        #region Private Method


        /// <summary>
        /// Only IM_Code starts as an empty string; every other column starts as null, which the
        /// nullable properties return as is.
        /// </summary>
        private void CreateFields()
        {
            base.Fields.Add("IM_Code", new SageField("IM_Code", SageDbType.Char, string.Empty));
            base.Fields.Add("DO_TypeAmo", new SageField("DO_TypeAmo", SageDbType.SmallInt, null));
            base.Fields.Add("DO_DebutExo", new SageField("DO_DebutExo", SageDbType.DateTime, null));
            base.Fields.Add("DO_FinExo", new SageField("DO_FinExo", SageDbType.DateTime, null));
            base.Fields.Add("DO_Etat", new SageField("DO_Etat", SageDbType.SmallInt, null));
            base.Fields.Add("DO_MajCpta", new SageField("DO_MajCpta", SageDbType.SmallInt, null));
            base.Fields.Add("DO_ValDeb", new SageField("DO_ValDeb", SageDbType.Decimal, null));
            base.Fields.Add("DO_Dotation", new SageField("DO_Dotation", SageDbType.Decimal, null));
            base.Fields.Add("CE_No", new SageField("CE_No", SageDbType.Int, null));
            base.Fields.Add("DO_DateDeb", new SageField("DO_DateDeb", SageDbType.DateTime, null));
            base.Fields.Add("DO_DateFin", new SageField("DO_DateFin", SageDbType.DateTime, null));
            base.Fields.Add("DO_EtatOrig", new SageField("DO_EtatOrig", SageDbType.SmallInt, null));

            // The key covers every column, so changing any of these values changes the row's
            // identity as seen by the base class.
            base.Key.Add("IM_Code");
            base.Key.Add("DO_TypeAmo");
            base.Key.Add("DO_DebutExo");
            base.Key.Add("DO_FinExo");
            base.Key.Add("DO_Etat");
            base.Key.Add("DO_MajCpta");
            base.Key.Add("DO_ValDeb");
            base.Key.Add("DO_Dotation");
            base.Key.Add("CE_No");
            base.Key.Add("DO_DateDeb");
            base.Key.Add("DO_DateFin");
            base.Key.Add("DO_EtatOrig");
        }

        #endregion

        #region Sage Overrides

        /// <summary>
        /// Clone the Cloneable object
        /// </summary>
        /// <returns>Cloned F_DOTATION</returns>
        public override object Clone()
        {
            return (new F_DOTATION(this));
        }

        /// <summary>
        /// Get the Table Name assiciated with the object
        /// </summary>
        /// <returns>String containing TableName</returns>
        public override string GetTableName()
        {
            return "F_DOTATION";
        }

        #endregion
    }
}
