/*
 * Maps one row of the F_ECRITUREC table onto a SageObjectFile whose values live in the inherited
 * Fields dictionary. Every constructor that builds a fresh object runs CreateFields to register
 * twelve typed fields with their defaults and EC_No as the key. The lookup constructors then load
 * a single row through SageObjectFileCollection and copy it in with InitializeData. Typed
 * properties cast Fields entries on read and call UpdateField only when an assigned value differs.
 * Date and EC_MontantSigned derive values from the stored fields and need EC_Jour and EC_Montant
 * to be non-null.
 */
using System;
using System.Collections.Generic;
using Pro.Sage;
using Pro.Sage.Data;
using Infragistics.Win.UltraWinGrid;

namespace Multi_100.Classes.Sage
{
    public class F_ECRITUREC : SageObjectFile
    {
        #region Constructors

        /// <summary>
        /// Registers the field set before anything reads Fields. The lookup constructors reach this
        /// through this(), so their fields exist before InitializeData runs.
        /// </summary>
        public F_ECRITUREC() : base()
        {
            CreateFields();
        }

        public F_ECRITUREC(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            CreateFields();
        }

        /// <summary>
        /// Clone uses this constructor. Unlike the other constructors it does not call
        /// CreateFields, so the copy's fields are whatever the base constructor builds from
        /// sageObj.
        /// </summary>
        public F_ECRITUREC(F_ECRITUREC sageObj) : base(sageObj)
        {
        }

        /// <summary>
        /// These shorthand overloads pass null for the transaction, the free fields or both to the
        /// four-argument lookup constructor.
        /// </summary>
        public F_ECRITUREC(SageConnection sageConn, int EC_No)
            : this(sageConn, null, EC_No, null)
        {
        }

        public F_ECRITUREC(SageConnection sageConn, SageTransaction sageTran, int EC_No)
            : this(sageConn, sageTran, EC_No, null)
        {
        }

        public F_ECRITUREC(SageConnection sageConn, int EC_No, IEnumerable<SageField> freeFields)
            : this(sageConn, null, EC_No, freeFields)
        {
        }

        /// <summary>
        /// Loads the row whose EC_No equals the argument. Exactly one match is accepted; zero or
        /// several rows raise SageObjectNotFoundException carrying the table name and the key
        /// value.
        /// </summary>
        public F_ECRITUREC(SageConnection sageConn, SageTransaction sageTran, int EC_No, IEnumerable<SageField> freeFields)
            : this()
        {
            //Save the key parameters
            List<SageParameter> parameters = new List<SageParameter>();
            // The number is bound as a parameter whose name matches the WHERE clause below, so the
            // filter text never contains the value itself.
            parameters.Add(new SageParameter("@EC_No", SageDbType.Int, EC_No));

            //Call SageObjectFileCollection to retrieve the list
            List<F_ECRITUREC> list = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, sageTran, "WHERE EC_No=@EC_No", parameters, freeFields);

            //Check the number of results
            if (list.Count == 1)
            {
                //Add free fields
                if (freeFields != null)
                {
                    // Free fields are registered on this object before InitializeData copies the
                    // loaded row.
                    foreach (SageField freeField in freeFields)
                    {
                        AddFreeField(freeField);
                    }
                }
                //Initialise current object
                InitializeData(list[0]);
            }
            else //Throw an exception when the number of results <> 1
            {
                // The key array holds the single EC_No value, matching the one-entry Key list
                // built in CreateFields.
                object[] keys = { EC_No };
                throw new SageObjectNotFoundException(GetTableName(), keys);
            }
        }

        #endregion

        #region Public properties

        public string JO_Num
        {
            get
            {
                return (string)Fields["JO_Num"].Value;
            }
            set
            {
                // Comparing before writing means that assigning the current value again does not
                // call UpdateField. String != compares content, so an equal string held in a
                // different instance is also ignored.
                if ((string)Fields["JO_Num"].Value != value)
                {
					Fields["JO_Num"].Value = value;
					UpdateField("JO_Num");
                }
            }
        }

        public int EC_No
        {
            get
            {
                // This is a direct int cast, so the getter depends on the field never holding
                // null; CreateFields starts it at 0.
                return (int)Fields["EC_No"].Value;
            }
            set
            {
                if ((int)Fields["EC_No"].Value != value)
                {
					Fields["EC_No"].Value = value;
					UpdateField("EC_No");
                }
            }
        }

        public DateTime JM_Date
        {
            get
            {
                return (DateTime)Fields["JM_Date"].Value;
            }
            set
            {
                if ((DateTime)Fields["JM_Date"].Value != value)
                {
					Fields["JM_Date"].Value = value;
					UpdateField("JM_Date");
                }
            }
        }

        public Int16? EC_Jour
        {
            get
            {
                return (Int16?)Fields["EC_Jour"].Value;
            }
            set
            {
                // Reading into a nullable local lets the lifted != treat null and null as equal.
                // Clearing an already null value therefore makes no update, while a change from
                // null to 5 does.
                Int16? EC_Jour = (Int16?)Fields["EC_Jour"].Value;
                if (EC_Jour != value)
                {
					Fields["EC_Jour"].Value = value;
					UpdateField("EC_Jour");
                }
            }
        }

        public String EC_Piece
        {
            get
            {
                return (string)Fields["EC_Piece"].Value;
            }
            set
            {
                if ((string)Fields["EC_Piece"].Value != value)
                {
                    Fields["EC_Piece"].Value = value;
                    UpdateField("EC_Piece");
                }
            }
        }

        public string CG_Num
        {
            get
            {
                return (string)Fields["CG_Num"].Value;
            }
            set
            {
                if ((string)Fields["CG_Num"].Value != value)
                {
                    Fields["CG_Num"].Value = value;
                    UpdateField("CG_Num");
                }
            }
        }

        public String CT_Num
        {
            get
            {
                return (string)Fields["CT_Num"].Value;
            }
            set
            {
                if ((string)Fields["CT_Num"].Value != value)
                {
                    Fields["CT_Num"].Value = value;
                    UpdateField("CT_Num");
                }
            }
        }

        public Int16? EC_Sens
        {
            get
            {
                return (Int16?)Fields["EC_Sens"].Value;
            }
            set
            {
                Int16? EC_Sens = (Int16?)Fields["EC_Sens"].Value;
                if (EC_Sens != value)
                {
                    Fields["EC_Sens"].Value = value;
                    UpdateField("EC_Sens");
                }
            }
        }

        public decimal? EC_Montant
        {
            get
            {
                return (decimal?)Fields["EC_Montant"].Value;
            }
            set
            {
                decimal? EC_Montant = (decimal?)Fields["EC_Montant"].Value;
                if (EC_Montant != value)
                {
                    Fields["EC_Montant"].Value = value;
                    UpdateField("EC_Montant");
                }
            }
        }

        public String CT_NumCont
        {
            get
            {
                return (string)Fields["CT_NumCont"].Value;
            }
            set
            {
                if ((string)Fields["CT_NumCont"].Value != value)
                {
                    Fields["CT_NumCont"].Value = value;
                    UpdateField("CT_NumCont");
                }
            }
        }

        public string TA_Code
        {
            get
            {
                return (string)Fields["TA_Code"].Value;
            }
            set
            {
                if ((string)Fields["TA_Code"].Value != value)
                {
                    Fields["TA_Code"].Value = value;
                    UpdateField("TA_Code");
                }
            }
        }

        public Int16? EC_Norme
        {
            get
            {
                return (Int16?)Fields["EC_Norme"].Value;
            }
            set
            {
                Int16? EC_Norme = (Int16?)Fields["EC_Norme"].Value;
                if(EC_Norme != value)
                {
                    Fields["EC_Norme"].Value = value;
                    UpdateField("EC_Norme");
                }
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Each entry pairs a column name with a SageDbType and a default. JO_Num and CG_Num start
        /// as empty strings, EC_No as 0 and JM_Date as DateTime.MinValue. The other eight start as
        /// null, which is why their properties are strings or nullable types.
        /// </summary>
        private void CreateFields()
        {
            Fields.Add("JO_Num", new SageField("JO_Num", SageDbType.Char, string.Empty));
            Fields.Add("EC_No", new SageField("EC_No", SageDbType.Int, 0));
            Fields.Add("JM_Date", new SageField("JM_Date", SageDbType.DateTime, DateTime.MinValue));
            Fields.Add("EC_Jour", new SageField("EC_Jour", SageDbType.SmallInt, null));
            Fields.Add("EC_Piece", new SageField("EC_Piece", SageDbType.Char, null));
            Fields.Add("CG_Num", new SageField("CG_Num", SageDbType.Char, string.Empty));
            Fields.Add("CT_Num", new SageField("CT_Num", SageDbType.Char, null));
            Fields.Add("EC_Sens", new SageField("EC_Sens", SageDbType.SmallInt, null));
            Fields.Add("EC_Montant", new SageField("EC_Montant", SageDbType.Float, null));
            Fields.Add("CT_NumCont", new SageField("CT_NumCont", SageDbType.Char, null));
            Fields.Add("TA_Code", new SageField("TA_Code", SageDbType.Char, null));
            Fields.Add("EC_Norme", new SageField("EC_Norme", SageDbType.SmallInt, null));

            // EC_No is the only key column, matching the single value the lookup constructor
            // filters on and reports when no row is found.
            Key.Add("EC_No");
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns a new instance through the copy constructor rather than re-reading the database.
        /// </summary>
        public override object Clone()
        {
            return new F_ECRITUREC(this);
        }

        /// <summary>
        /// This name is the one reported in SageObjectNotFoundException when a lookup fails.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ECRITUREC";
        }


        #endregion

        #region New Properties

        public DateTime Date
        {
            get
            {
                DateTime dateTime = JM_Date;
                // EC_Jour counts days from JM_Date starting at 1. With JM_Date on the first day of
                // a month and EC_Jour 5, AddDays(4) gives the fifth. A null EC_Jour makes .Value
                // throw InvalidOperationException.
                return dateTime.AddDays(EC_Jour.Value-1);
            }
        }

        public Decimal EC_MontantSigned
        {
            get {
                Decimal montantSigned;
                Decimal? montant = EC_Montant;
                // A null EC_Montant throws InvalidOperationException here, so this property works
                // only on rows that have an amount.
                montantSigned = montant.Value;

                // Only EC_Sens equal to 1 flips the sign. An amount of 120.50 comes back as
                // -120.50, while EC_Sens 0 or null returns 120.50 unchanged.
                if (EC_Sens == 1 && EC_Sens != null)
                    montantSigned = Decimal.Negate(montantSigned);

                return montantSigned;
            }
            
        }
        
        #endregion

    }
}
