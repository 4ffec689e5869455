/*
 * Maps rows of a two-column table, with PR_Nom as the key and PR_Pwd, onto a SageObjectFile
 * object. Constructors either create empty fields, copy another instance through the base class,
 * or load one row by PR_Nom through SageObjectFileCollection.GetByWhere. Property setters write
 * into the shared Fields dictionary and flag the change with UpdateField.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Sage.Data;
using Pro.Sage;

namespace Multi_100.Classes.Sage
{
    /// <summary>
    /// Represents the data in the F_PROTCPTA table
    /// </summary>
    public class F_PROTCPTA : SageObjectFile
    {    
        #region

        #region Constructors


        public F_PROTCPTA()
        {
            // Registers the named entries that every property accessor looks up in Fields.
            CreateFields();
        }
        public F_PROTCPTA(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            CreateFields();
        }
        public F_PROTCPTA(F_PROTCPTA sageObj) : base(sageObj)
        {
        }
        public F_PROTCPTA(SageConnection sageConn, string PR_Nom) : this(sageConn, null, PR_Nom, null) { }
        public F_PROTCPTA(SageConnection sageConn, SageTransaction sageTran, string PR_Nom) : this(sageConn, sageTran, PR_Nom, null) { }
        public F_PROTCPTA(SageConnection sageConn, string PR_Nom, IEnumerable<SageField> freeFields) : this(sageConn, null, PR_Nom, freeFields) { }
        /// <summary>
        /// Chaining to this() sets up the fields before InitializeData copies the loaded values in.
        /// </summary>
        public F_PROTCPTA(SageConnection sageConn, SageTransaction sageTran, string PR_Nom, IEnumerable<SageField> freeFields) : this()
        {
            string SQL = "WHERE PR_Nom=@PR_Nom";
            List<SageParameter> parms = new List<SageParameter>();
            parms.Add(new SageParameter("@PR_Nom", SageDbType.Char, PR_Nom));
            // PR_Nom is bound as a Char parameter. Zero matches or several matches both end in
            // SageObjectNotFoundException.
            List<F_PROTCPTA> objs = SageObjectFileCollection<F_PROTCPTA>.GetByWhere(sageConn, sageTran, SQL, parms, freeFields);


            //If object was created, set InitializeData with data from the first Sage object returned from the GetByWhere method
            if (objs.Count == 1)
            {
                // Free fields are added to this instance before InitializeData runs.
                if (freeFields != null)
                {
                    foreach (SageField field in freeFields)
                    {
                        AddFreeField(field);
                    }
                }
                InitializeData(objs[0]);
        }
            else
                throw new SageObjectNotFoundException(GetTableName(), PR_Nom);
        }
        #endregion


        #region Public Properties
        public string PR_Nom
        {
            get
    {
                return (string)Fields["PR_Nom"].Value;
    }
            set
    {
                // Uses string value equality, so assigning the current value leaves UpdateField
                // uncalled.
                if ((string)Fields["PR_Nom"].Value != value)
        {
                    Fields["PR_Nom"].Value = value;
                    UpdateField("PR_Nom");
        }
    }
}


        public string PR_Pwd
        {
            get
    {
                return (string)Fields["PR_Pwd"].Value;
    }
            set
    {
                if ((string)Fields["PR_Pwd"].Value != value)
        {
                    Fields["PR_Pwd"].Value = value;
                    UpdateField("PR_Pwd");
        }
    }
}
        #endregion

        #region Private Methods

        private void CreateFields()
        {
            Fields.Add("PR_Nom", new SageField("PR_Nom", SageDbType.Char, string.Empty));
            // A new object returns an empty PR_Nom but a null PR_Pwd.
            Fields.Add("PR_Pwd", new SageField("PR_Pwd", SageDbType.Char, null));

            // PR_Nom is the only key field, the same column the loading constructor filters on.
            Key.Add("PR_Nom");
        }
        #endregion

        #region Public Overridden Methods

        public override object Clone()
        {
            // Clone goes through the copy constructor.
            return new F_PROTCPTA(this);
        }
        public override string GetTableName()
        {
            // Also names the table in the not-found exception.
            return "F_PROTCPTA";
        }
        #endregion

        #endregion
    }
}
