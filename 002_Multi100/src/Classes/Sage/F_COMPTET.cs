/*
 * Represents one row of the Sage table F_COMPTET with three columns: CT_Num, CT_Intitule and
 * CT_Identifiant. CT_Num is the key. Every constructor except the copy constructor calls
 * CreateFields to register the columns before anything reads them. The loading constructors then
 * query the table by CT_Num through SageObjectFileCollection and copy the single match in with
 * InitializeData. Property setters write into the shared Fields collection and report a change
 * through UpdateField only when the value actually differs.
 */
using System;
using System.Collections.Generic;
using Pro.Sage.Data;
using Pro.Sage;

namespace Multi_100.Classes.Sage {
    public class F_COMPTET : SageObjectFile {

        #region Parameterless Constructor

        public F_COMPTET()
        {
            CreateFields();
        }

        #endregion

        #region Constructors

        public F_COMPTET(IEnumerable<SageField> freeFields)
            : base(freeFields)
        {
            CreateFields();
        }
        /// <summary>
        /// Copies through the base constructor and, unlike the other constructors, does not call
        /// CreateFields; Clone builds its copy with this constructor.
        /// </summary>
        public F_COMPTET(F_COMPTET sageObj)
            : base(sageObj)
        {
        }
        public F_COMPTET(SageConnection sageConn, string CT_Num) : this(sageConn, null, CT_Num, null) { }
        public F_COMPTET(SageConnection sageConn, SageTransaction sageTran, string CT_Num) : this(sageConn, sageTran, CT_Num, null) { }
        public F_COMPTET(SageConnection sageConn, string CT_Num, IEnumerable<SageField> freeFields) : this(sageConn, null, CT_Num, freeFields) { }
        /// <summary>
        /// Loads the row whose CT_Num matches, inside the transaction if one is given. It first
        /// runs this() so the three columns exist, then passes the number as a VarChar parameter
        /// rather than writing it into the SQL text.
        /// </summary>
        public F_COMPTET(SageConnection sageConn, SageTransaction sageTran, string CT_Num, IEnumerable<SageField> freeFields) : this()
        {
            var parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@CT_Num", SageDbType.VarChar, CT_Num));
            List<F_COMPTET> objs = SageObjectFileCollection<F_COMPTET>.GetByWhere(sageConn, sageTran, "WHERE CT_Num=@CT_Num", parameters, freeFields);

            // Zero rows and more than one row are both treated as not found, and both throw
            // SageObjectNotFoundException with the table name and the number.
            if (objs.Count == 1)
            {
                // The free fields are added to this instance before InitializeData copies objs[0]
                // in.
                if (freeFields != null)
                {
                    foreach (SageField field in freeFields)
                        AddFreeField(field);
                }
                InitializeData(objs[0]);
            }
            else
                throw new SageObjectNotFoundException(GetTableName(), CT_Num);
        }

        #endregion

        #region Fields

        #region CT_Num

        public string CT_Num
        {
            get { return (string)Fields["CT_Num"].Value; }
            set
            {
                // UpdateField is called only on a real change; string != compares contents, so
                // assigning the same text again leaves the field unmarked.
                if ((string)Fields["CT_Num"].Value != value)
                {
                    Fields["CT_Num"].Value = value;
                    UpdateField("CT_Num");
                }
            }
        }

        #endregion

        #region CT_Intitule

        public string CT_Intitule
        {
            get { return (string)Fields["CT_Intitule"].Value; }
            set
            {
                if ((string)Fields["CT_Intitule"].Value != value)
                {
                    Fields["CT_Intitule"].Value = value;
                    UpdateField("CT_Intitule");
                }
            }
        }

        #endregion

        #region CT_Identifiant

        public string CT_Identifiant
        {
            get { return (string)Fields["CT_Identifiant"].Value; }
            set
            {
                if ((string)Fields["CT_Identifiant"].Value != value)
                {
                    Fields["CT_Identifiant"].Value = value;
                    UpdateField("CT_Identifiant");
                }
            }
        }

        public string CT_IdentifiantFormatted
        {
            get
            {
                // Null, empty or whitespace-only values give an empty string. Otherwise only
                // ordinary spaces are removed, so "LU 1234 5678" becomes "LU12345678", while tabs
                // stay.
                if (string.IsNullOrWhiteSpace(CT_Identifiant))
                    return string.Empty;
                return CT_Identifiant.Replace(" ", string.Empty);
            }
        }

        #endregion

        #endregion

        #region ToString override

        public override string ToString()
        {
            // With no number the title is shown alone; with CT_Num "411000" and title "Client" the
            // result is "411000 - Client".
            if (string.IsNullOrEmpty(CT_Num))
                return CT_Intitule;
            else
                return CT_Num + " - " + CT_Intitule;
        }

        #endregion

        #region Protected/Private Methods

        private void CreateFields()
        {
            // CT_Num starts as an empty string and the two text columns as null, so ToString on a
            // new object returns the null title. CT_Num is then registered as the only key column.
            Fields.Add("CT_Num", new SageField("CT_Num", SageDbType.VarChar, string.Empty));
            Fields.Add("CT_Intitule", new SageField("CT_Intitule", SageDbType.VarChar, null));
            Fields.Add("CT_Identifiant", new SageField("CT_Identifiant", SageDbType.VarChar, null));

            Key.Add("CT_Num");
        }

        #endregion

        #region Implemented Abstract Methods

        public override object Clone()
        {
            return new F_COMPTET(this);
        }

        public override string GetTableName()
        {
            return "F_COMPTET";
        }

        #endregion
    }
}
