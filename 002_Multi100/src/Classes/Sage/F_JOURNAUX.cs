/*
 * Maps one row of the Sage F_JOURNAUX table onto a field dictionary holding JO_Num, JO_Intitule
 * and JO_Type, with JO_Num as the key. The parameterless and free-field constructors only declare
 * the fields. The loading constructors chain to the parameterless one, fetch the rows whose JO_Num
 * matches through a parameterized query, and copy the single hit into this instance. Property
 * setters write into Fields and call UpdateField only when the value really changes.
 */
using System.Collections.Generic;
using Pro.Sage.Data;
using Pro.Sage;

namespace Multi_100.Classes.Sage
{
    public class F_JOURNAUX : SageObjectFile
    {
        // === constructors/destructor =========================================

        public F_JOURNAUX() : base()
        {
            // Fields and Key must be populated before any property is read, because every accessor
            // indexes Fields by name.
            CreateFields();
        }

        public F_JOURNAUX(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            CreateFields();
        }

        /// <summary>
        /// Copies from an existing record and does not call CreateFields.
        /// </summary>
        public F_JOURNAUX(F_JOURNAUX sageObj) : base(sageObj)
        {
        }

        public F_JOURNAUX(SageConnection sageConn, string JO_Num) : this(sageConn, null, JO_Num, null)
        {
        }

        public F_JOURNAUX(SageConnection sageConn, SageTransaction sageTran, string JO_Num) : this(sageConn, sageTran, JO_Num, null)
        {
        }

        public F_JOURNAUX(SageConnection sageConn, string JO_Num, IEnumerable<SageField> freeFields) : this(sageConn, null, JO_Num, freeFields)
        {
        }

        /// <summary>
        /// Chaining to the parameterless constructor declares the fields before InitializeData
        /// runs.
        /// </summary>
        public F_JOURNAUX(SageConnection sageConn, SageTransaction sageTran, string JO_Num, IEnumerable<SageField> freeFields) : this()
        {
            List<SageParameter> parameters = new List<SageParameter>();

            // The key goes in as a bound Char parameter rather than being spliced into the WHERE
            // text.
            parameters.Add(new SageParameter("@JO_Num", SageDbType.Char, JO_Num));

            List<F_JOURNAUX> file = SageObjectFileCollection<F_JOURNAUX>.GetByWhere(
                sageConn,
                sageTran,
                "WHERE JO_Num=@JO_Num",
                parameters,
                freeFields);

            // Zero rows and more than one row are both treated as not found, raising
            // SageObjectNotFoundException with the table name and the requested key.
            if (file.Count == 1)
            {
                // Free fields passed to the query are also added to this instance before
                // InitializeData, so this record carries the same extra columns the query asked
                // for.
                if (freeFields != null)
                {
                    foreach (SageField sageField in freeFields)
                        AddFreeField(sageField);
                }

                InitializeData(file[0]);
            }
            else
                throw new SageObjectNotFoundException(GetTableName(), JO_Num);
        }

        // === public properties ===============================================

        public string JO_Num
        {
            get
            {
                return (string)Fields["JO_Num"].Value;
            }

            set
            {
                if ((string)Fields["JO_Num"].Value != value)
                {
                    Fields["JO_Num"].Value = value;
                    UpdateField("JO_Num");
                }
            }
        }

        public string JO_Intitule
        {
            get
            {
                return (string)Fields["JO_Intitule"].Value;
            }

            set
            {
                if ((string)Fields["JO_Intitule"].Value != value)
                {
                    Fields["JO_Intitule"].Value = value;
                    UpdateField("JO_Intitule");
                }
            }
        }

        public short? JO_Type
        {
            get
            {
                return (short?)Fields["JO_Type"].Value;
            }

            set
            {
                // Nullable comparison: null against null counts as equal and leaves the field
                // untouched, while null against a number counts as a change.
                short? sValue = (short?)Fields["JO_Type"].Value;
                short? sNewValue = value;

                if (sValue != sNewValue)
                {
                    Fields["JO_Type"].Value = value;
                    UpdateField("JO_Type");
                }
            }
        }

        // === private methods =================================================

        private void CreateFields()
        {
            Fields.Add("JO_Num", new SageField("JO_Num", SageDbType.Char, string.Empty));
            Fields.Add("JO_Intitule", new SageField("JO_Intitule", SageDbType.Char));
            Fields.Add("JO_Type", new SageField("JO_Type", SageDbType.SmallInt));

            Key.Add("JO_Num");
        }

        // === public methods ==================================================

        public override object Clone()
        {
            return new F_JOURNAUX(this);
        }

        public override string GetTableName()
        {
            return ("F_JOURNAUX");
        }

        public override string ToString()
        {
            // With JO_Num "A1" and JO_Intitule "Sales" the result is "A1 - Sales"; a null or empty
            // number returns the title alone.
            return
                string.IsNullOrEmpty(JO_Num) ? JO_Intitule : JO_Num + " - " + JO_Intitule;
        }
    }
}
