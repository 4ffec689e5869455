/*
 * Maps one row of the F_FAMILLEIMMO table to a typed object. CreateFields registers twelve named,
 * typed fields and marks FA_CodeFamille as the key, and each property reads or writes its entry in
 * Fields by name, calling UpdateField only when a set actually changes the value. The keyed
 * constructors first build the field set through this(), then query by FA_CodeFamille with a
 * parameterised WHERE clause and copy the single matching row into the object, throwing when zero
 * or several rows come back. Clone builds a new object through the copy constructor, which hands
 * the source to the base class, and GetTableName supplies the table name used in the not-found
 * exception.
 */
using System.Collections.Generic;

namespace Multi_100
{
    //
    // GENERATED CODE
    //

    namespace Classes.Sage
    {
        //========================================================================================================================================
        // F_FAMILLEIMMO
        //========================================================================================================================================
        public class F_FAMILLEIMMO : Pro.Sage.Data.SageObjectFile
        {
            //----------------------------------------------------------------------------------------------------------------------------------------
            // Constructors
            //----------------------------------------------------------------------------------------------------------------------------------------
            public F_FAMILLEIMMO() { CreateFields(); }
            /// <summary>
            /// Passes the free fields to the base constructor before CreateFields adds the twelve
            /// fixed fields, so both sets are attached to a new, unread object.
            /// </summary>
            public F_FAMILLEIMMO(IEnumerable<Pro.Sage.Data.SageField> freeFields) : base(freeFields) { CreateFields(); }

            //------------------------------------------------------------------------------------------------------------------------------------
            // Copy constructor
            //------------------------------------------------------------------------------------------------------------------------------------
            public F_FAMILLEIMMO(F_FAMILLEIMMO sageObj) : base(sageObj) { }

            //------------------------------------------------------------------------------------------------------------------------------------
            // Reads a record from database with the given primary key 
            //------------------------------------------------------------------------------------------------------------------------------------
            public F_FAMILLEIMMO(Pro.Sage.Data.SageConnection sageConn, string FA_CodeFamille) : this(sageConn, null, FA_CodeFamille, null) { }
            /// <summary>
            /// Convenience overloads that forward to the full reading constructor, passing null for
            /// whichever of the transaction or free fields the caller left out.
            /// </summary>
            public F_FAMILLEIMMO(Pro.Sage.Data.SageConnection sageConn, Pro.Sage.Data.SageTransaction sageTran, string FA_CodeFamille) : this(sageConn, sageTran, FA_CodeFamille, null) { }
            public F_FAMILLEIMMO(Pro.Sage.Data.SageConnection sageConn, string FA_CodeFamille, IEnumerable<Pro.Sage.Data.SageField> freeFields) : this(sageConn, null, FA_CodeFamille, freeFields) { }
            public F_FAMILLEIMMO(Pro.Sage.Data.SageConnection sageConn, Pro.Sage.Data.SageTransaction sageTran, string FA_CodeFamille, IEnumerable<Pro.Sage.Data.SageField> freeFields)
                : this()
            {
                //----------------------------------------------------------------------------------------------------------------------------
                // Create select statement from primary keys
                //----------------------------------------------------------------------------------------------------------------------------
                var parameters = new List<Pro.Sage.Data.SageParameter>();
                // The key value travels as a VarChar parameter whose name matches the
                // @FA_CodeFamille placeholder in the WHERE text, so the code is never spliced into
                // the SQL string. Renaming either side breaks the lookup.
                parameters.Add(new Pro.Sage.Data.SageParameter("@FA_CodeFamille", Pro.Sage.Data.SageDbType.VarChar, FA_CodeFamille));

                //----------------------------------------------------------------------------------------------------------------------------
                // Execute query
                //----------------------------------------------------------------------------------------------------------------------------
                var list = Pro.Sage.Data.SageObjectFileCollection<F_FAMILLEIMMO>.GetByWhere(sageConn, sageTran, "WHERE FA_CodeFamille=@FA_CodeFamille", parameters, freeFields);

                //----------------------------------------------------------------------------------------------------------------------------
                // If 1 record read, copy values into current object
                //----------------------------------------------------------------------------------------------------------------------------
                if (list.Count == 1)
                {
                    // A null freeFields skips the loop, so the object keeps only the fixed fields.
                    // Otherwise each free field is attached before InitializeData runs with the
                    // record read from the database.
                    if (freeFields != null)
                        foreach (var field in freeFields)
                            AddFreeField(field);
                    // Only exactly one row counts as found. Both an empty result and a duplicate
                    // key falling to the else branch raise SageObjectNotFoundException with the
                    // table name and the requested code.
                    InitializeData(list[0]);

                //----------------------------------------------------------------------------------------------------------------------------
                // Otherwise, throw an exception
                //----------------------------------------------------------------------------------------------------------------------------
                }
                else
                    throw new Pro.Sage.SageObjectNotFoundException(GetTableName(), FA_CodeFamille);
            }

            //----------------------------------------------------------------------------------------------------------------------------------------
            // Properties: key fields
            //----------------------------------------------------------------------------------------------------------------------------------------
            public System.String FA_CodeFamille
            {
                // Looks up the field by its column name and casts the stored object. A new, unread
                // object returns an empty string here, because CreateFields seeds the key field
                // with string.Empty.
                get { return (System.String) Fields["FA_CodeFamille"].Value; }
                // String != compares contents, so assigning the same text again skips UpdateField.
                // Only a real change both stores the value and reports the field by name.
                set { if ((System.String) Fields["FA_CodeFamille"].Value != value) { Fields["FA_CodeFamille"].Value = value; UpdateField("FA_CodeFamille"); } }
            }

            //----------------------------------------------------------------------------------------------------------------------------------------
            // Properties: non-key fields
            //----------------------------------------------------------------------------------------------------------------------------------------
            public System.Int16?  FA_Type
            {
                // Nullable short: the getter returns null until a value is set or read from the
                // row, because CreateFields seeds this field with null.
                get { return (System.Int16?)  Fields["FA_Type"].Value; }
                // Lifted != on Int16? treats null and null as equal and null and 0 as different.
                // For example, setting 0 on a fresh object stores it and calls UpdateField, but
                // setting null does nothing.
                set { if ((System.Int16?)  Fields["FA_Type"].Value != value) { Fields["FA_Type"].Value = value; UpdateField("FA_Type"); } }
            }
            public System.String FA_Intitule
            {
                get { return (System.String) Fields["FA_Intitule"].Value; }
                // Same change-only pattern as the key setter: UpdateField("FA_Intitule") runs only
                // when the new text differs from the stored one, including a change from null to a
                // string.
                set { if ((System.String) Fields["FA_Intitule"].Value != value) { Fields["FA_Intitule"].Value = value; UpdateField("FA_Intitule"); } }
            }
            public System.String FA_AEImmo
            {
                get { return (System.String) Fields["FA_AEImmo"].Value; }
                set { if ((System.String) Fields["FA_AEImmo"].Value != value) { Fields["FA_AEImmo"].Value = value; UpdateField("FA_AEImmo"); } }
            }
            public System.String FA_Compte01
            {
                get { return (System.String) Fields["FA_Compte01"].Value; }
                set { if ((System.String) Fields["FA_Compte01"].Value != value) { Fields["FA_Compte01"].Value = value; UpdateField("FA_Compte01"); } }
            }
            public System.Int16?  FA_ModeAmort01
            {
                get { return (System.Int16?)  Fields["FA_ModeAmort01"].Value; }
                // Each numbered property follows the same get and set shape. The string passed to
                // Fields and to UpdateField must match the name registered in CreateFields
                // exactly, or the indexer lookup fails at run time.
                set { if ((System.Int16?)  Fields["FA_ModeAmort01"].Value != value) { Fields["FA_ModeAmort01"].Value = value; UpdateField("FA_ModeAmort01"); } }
            }
            public System.Int16?  FA_NbAnnee01
            {
                get { return (System.Int16?)  Fields["FA_NbAnnee01"].Value; }
                set { if ((System.Int16?)  Fields["FA_NbAnnee01"].Value != value) { Fields["FA_NbAnnee01"].Value = value; UpdateField("FA_NbAnnee01"); } }
            }
            public System.Int16?  FA_NbMois01
            {
                get { return (System.Int16?)  Fields["FA_NbMois01"].Value; }
                set { if ((System.Int16?)  Fields["FA_NbMois01"].Value != value) { Fields["FA_NbMois01"].Value = value; UpdateField("FA_NbMois01"); } }
            }
            public System.Int16?  FA_Depart01
            {
                get { return (System.Int16?)  Fields["FA_Depart01"].Value; }
                set { if ((System.Int16?)  Fields["FA_Depart01"].Value != value) { Fields["FA_Depart01"].Value = value; UpdateField("FA_Depart01"); } }
            }
            public System.Int16?  FA_Prorata01
            {
                get { return (System.Int16?)  Fields["FA_Prorata01"].Value; }
                set { if ((System.Int16?)  Fields["FA_Prorata01"].Value != value) { Fields["FA_Prorata01"].Value = value; UpdateField("FA_Prorata01"); } }
            }
            public System.Decimal?  FA_BaseAmort
            {
                get { return (System.Decimal?)  Fields["FA_BaseAmort"].Value; }
                // Decimal? comparison is lifted like the Int16? setters, so moving between null
                // and a number counts as a change, while assigning an equal amount does not call
                // UpdateField.
                set { if ((System.Decimal?)  Fields["FA_BaseAmort"].Value != value) { Fields["FA_BaseAmort"].Value = value; UpdateField("FA_BaseAmort"); } }
            }
            public System.String FA_Stat01
            {
                get { return (System.String) Fields["FA_Stat01"].Value; }
                set { if ((System.String) Fields["FA_Stat01"].Value != value) { Fields["FA_Stat01"].Value = value; UpdateField("FA_Stat01"); } }
            }

            //----------------------------------------------------------------------------------------------------------------------------------------
            // Create fields
            //----------------------------------------------------------------------------------------------------------------------------------------
            private void CreateFields()
            {
                // Registration order and names here define the column set the properties index
                // into. The key is the only field seeded with string.Empty; every other field
                // starts as null.
                Fields.Add("FA_CodeFamille", new Pro.Sage.Data.SageField("FA_CodeFamille", Pro.Sage.Data.SageDbType.VarChar, string.Empty));
                Fields.Add("FA_Type", new Pro.Sage.Data.SageField("FA_Type", Pro.Sage.Data.SageDbType.SmallInt, null));
                Fields.Add("FA_Intitule", new Pro.Sage.Data.SageField("FA_Intitule", Pro.Sage.Data.SageDbType.VarChar, null));
                Fields.Add("FA_AEImmo", new Pro.Sage.Data.SageField("FA_AEImmo", Pro.Sage.Data.SageDbType.VarChar, null));
                Fields.Add("FA_Compte01", new Pro.Sage.Data.SageField("FA_Compte01", Pro.Sage.Data.SageDbType.VarChar, null));
                Fields.Add("FA_ModeAmort01", new Pro.Sage.Data.SageField("FA_ModeAmort01", Pro.Sage.Data.SageDbType.SmallInt, null));
                Fields.Add("FA_NbAnnee01", new Pro.Sage.Data.SageField("FA_NbAnnee01", Pro.Sage.Data.SageDbType.SmallInt, null));
                Fields.Add("FA_NbMois01", new Pro.Sage.Data.SageField("FA_NbMois01", Pro.Sage.Data.SageDbType.SmallInt, null));
                Fields.Add("FA_Depart01", new Pro.Sage.Data.SageField("FA_Depart01", Pro.Sage.Data.SageDbType.SmallInt, null));
                Fields.Add("FA_Prorata01", new Pro.Sage.Data.SageField("FA_Prorata01", Pro.Sage.Data.SageDbType.SmallInt, null));
                // Declares the column type used for this field, independent of the property type
                // exposed above.
                Fields.Add("FA_BaseAmort", new Pro.Sage.Data.SageField("FA_BaseAmort", Pro.Sage.Data.SageDbType.Float, null));
                Fields.Add("FA_Stat01", new Pro.Sage.Data.SageField("FA_Stat01", Pro.Sage.Data.SageDbType.VarChar, null));

                // Marks FA_CodeFamille as the sole key column, matching the single-column WHERE
                // used by the reading constructor.
                Key.Add("FA_CodeFamille");
            }

            //------------------------------------------------------------------------------------------------------------------------------------
            // Copy object
            //------------------------------------------------------------------------------------------------------------------------------------
            public override object Clone()
            {
                // Goes through the copy constructor, which skips CreateFields and passes this
                // object to the base class, so the result's fields come from whatever the base
                // copy sets up.
                return new F_FAMILLEIMMO(this);
            }

            //------------------------------------------------------------------------------------------------------------------------------------
            // Get name of table/view represented by this object
            //------------------------------------------------------------------------------------------------------------------------------------
            public override string GetTableName()
            {
                // The same literal is what the reading constructor passes to
                // SageObjectFoundException when the lookup does not yield exactly one row.
                return "F_FAMILLEIMMO";
            }
        }
    }
}
