using System;
using System.Collections.Generic;

using Pro.Sage;
using Pro.Sage.Data;


namespace Multi_100.Classes.Sage
{
    /// <summary>
    /// Classe permettant de gérer les comptes généraux dans la base de données Sage (F_COMPTEG).
    /// </summary>
    public class F_COMPTEG: SageObjectFile
    {
        /// <summary>
        /// Appelé par la méthode ToString() de SageObject.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With no account number, only the label is shown; otherwise "number - label".
            if (String.IsNullOrEmpty(this.CG_Num))
                return this.CG_Intitule;
            else 
                return this.CG_Num + " - " + this.CG_Intitule;
        }

        /// <summary>
        /// Constructeur d'objet ne le chargeant pas depuis la base de donnée
        /// </summary>
        public F_COMPTEG() : base() { CreateFields(); }

        /// <summary>
        /// Constructeur d'objet ajoutant les information souhaitée depuis la base de données.<para/>
        /// Attention, si le champ n'est pas sélectionné par défaut, il doit être explicité à l'aide de la fonction <see cref="SageObjectFile.UpdateField(string)"/>
        /// </summary>
        /// <param name="freeFields">Champ devant être chargé</param>
        public F_COMPTEG(IEnumerable<SageField> freeFields) : base(freeFields) { CreateFields(); }

        /// <summary>
        /// Constructeur de contournement
        /// </summary>
        /// <param name="sageObj">SageObject</param>
        public F_COMPTEG(F_COMPTEG sageObj) : base(sageObj) { }

        /// <summary>
        /// Constructeur d'objet à partir de la base de données.<para/>
        /// </summary>
        /// <param name="sageConn">SageConnection</param>
        /// <param name="CG_Num">Clef de recherche (voir Key dans la classe)</param>
        public F_COMPTEG(SageConnection sageConn, string CG_Num)
            : this(sageConn, null, CG_Num, null)
        { }

        /// <summary>
        /// Constructeur d'objet à partir de la base de données.<para/>
        /// </summary>
        /// <param name="sageConn">SageConnection</param>
        /// <param name="sageTran">SageTransaction</param>
        /// <param name="CG_Num">Clef de recherche (voir Key dans la classe)</param>
        public F_COMPTEG(SageConnection sageConn, SageTransaction sageTran, string CG_Num)
            : this(sageConn, sageTran, CG_Num, null)
        { }

        /// <summary>
        /// Constructeur d'objet à partir de la base de données et récupérant les champs souhaitées.
        /// Attention, si le champ n'est pas sélectionné par défaut, il doit être explicité à l'aide de la fonction <see cref="SageObjectFile.UpdateField(string)"/>
        /// </summary>
        /// <param name="sageConn">SageConnection</param>
        /// <param name="CG_Num">Clef de recherche (voir Key dans la classe)</param>
        /// <param name="freeFields">Champ devant être chargé</param>
        public F_COMPTEG(SageConnection sageConn, string CG_Num, IEnumerable<SageField> freeFields)
            : this(sageConn, null, CG_Num, freeFields)
        { }

        /// <summary>
        /// Constructeur d'objet à partir de la base de données et récupérant les champs souhaitées.
        /// Attention, si le champ n'est pas sélectionné par défaut, il doit être explicité à l'aide de la fonction <see cref="SageObjectFile.UpdateField(string)"/>
        /// </summary>
        /// <param name="sageConn">SageConnection</param>
        /// <param name="sageTran">SageTransaction</param>
        /// <param name="CG_Num">Clef de recherche (voir Key dans la classe)</param>
        /// <param name="freeFields">Champ devant être chargé</param>
        public F_COMPTEG(SageConnection sageConn, SageTransaction sageTran, string CG_Num, IEnumerable<SageField> freeFields)
            : this()
        {
            // The account number is passed as a parameter rather than joined into the WHERE text.
            List<SageParameter> Param = new List<SageParameter>();
            Param.Add(new SageParameter("@CG_Num", SageDbType.VarChar, CG_Num));
            List<F_COMPTEG> sageObjs = SageObjectFileCollection<F_COMPTEG>.GetByWhere(sageConn, sageTran, "WHERE CG_Num=@CG_Num", Param, freeFields);
            // Exactly one row is required: zero rows, or more than one row for the same number,
            // both throw SageObjectNotFoundException.
            if (sageObjs.Count == 1)
            {
                // Extra fields are registered before the data is copied so that InitializeData can
                // fill them.
                if (freeFields != null)
                    foreach (SageField field in freeFields)
                        AddFreeField(field);

                InitializeData(sageObjs[0]);
            }
            else
                throw new SageObjectNotFoundException(GetTableName(), new object[] { CG_Num });
        }

        public String CG_Num
        {
            get { return (String)Fields["CG_Num"].Value; }
            // UpdateField is called only when the value actually changes, so setting the same
            // value does not mark the field.
            set { if ((String)(this.Fields["CG_Num"].Value) != value) { this.Fields["CG_Num"].Value = value; UpdateField("CG_Num"); } }
        }

        /// <summary>
        /// Nullable because CG_Type starts as null until it is loaded or set.
        /// </summary>
        public Int16? CG_Type
        {
            get { return (Int16?)Fields["CG_Type"].Value; }
            set { if ((Int16?)(this.Fields["CG_Type"].Value) != value) { this.Fields["CG_Type"].Value = value; UpdateField("CG_Type"); } }
        }

        public String CG_Intitule
        {
            get { return (String)Fields["CG_Intitule"].Value; }
            set { if ((String)(this.Fields["CG_Intitule"].Value) != value) { this.Fields["CG_Intitule"].Value = value; UpdateField("CG_Intitule"); } }
        }
        

        private void CreateFields()
        {
            // CG_Num starts as an empty string while the other fields start as null, so ToString
            // falls back to the label on a new object.
            Fields.Add("CG_Num", new SageField("CG_Num", SageDbType.VarChar, String.Empty));
            Fields.Add("CG_Type", new SageField("CG_Type", SageDbType.SmallInt, null));
            Fields.Add("CG_Intitule", new SageField("CG_Intitule", SageDbType.VarChar, null));
            // CG_Num is the key used for lookups.
            Key.Add("CG_Num");
        }

        /// <summary>
        /// Clone l'objet en cours
        /// </summary>
        /// <returns>Le clone l'objet en cours</returns>
        public override object Clone()
        {
            // Uses the copy constructor, so whether this is a deep copy depends on the base class.
            return new F_COMPTEG(this);
        }
        
        /// <summary>
        /// Retourne la table concernée par l'objet
        /// </summary>
        /// <returns></returns>
        public override String GetTableName()
        {
            return "F_COMPTEG";
        }
    }
}
