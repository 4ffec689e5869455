/*
 * Maps the one-column P_FISCAL parameter table for the Sage data layer; its field is registered by
 * name in the base Fields collection and read or written through that collection.
 */
using System;
using Pro.Sage.Data;

namespace Multi_100.Classes.Sage
{
    public class P_FISCAL : SageObjectParameter
    {
        public P_FISCAL()
        {
            CreateFields();
        }

        /// <summary>
        /// Does not call CreateFields; the field set comes from the base copy of the source object,
        /// and Clone relies on this.
        /// </summary>
        public P_FISCAL(P_FISCAL sageObj)
            : base(sageObj)
        {
        }

        #region Accessors

        public String F_NoDossier
        {
            get { return (String)Fields["F_NoDossier"].Value; }
            set { Fields["F_NoDossier"].Value = value; }
        }

        #endregion

        /// <summary>
        /// Crée les champs de l'objet Sage.
        /// </summary>
        private void CreateFields()
        {
            Fields.Add("F_NoDossier", new SageField("F_NoDossier", SageDbType.VarChar, null));
        }

        ///<exclude/>
        public override object Clone()
        {
            return new P_FISCAL(this);
        }

        ///<exclude/>
        public override string GetTableName()
        {
            return "P_FISCAL";
        }

        /// <summary>
        /// Alias that reads and writes the same F_NoDossier field, so both properties always hold
        /// one value.
        /// </summary>
        public string TaxOffice
        {
            get { return F_NoDossier; }
            set { F_NoDossier = value; }
        }
    }
}
