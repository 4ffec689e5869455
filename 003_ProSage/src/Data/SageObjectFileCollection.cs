using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Pro.Sage.Data
{
    /// <summary>
	/// Représente une collection statique d'objet SageObjectFile.
	/// </summary>
	/// <typeparam name="T"> Le type d'objet représenté par la collection.</typeparam>
	public static class SageObjectFileCollection<T> where T : SageObjectFile, new ()
    {
        #region Methods

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn)
        {
            // All overloads end in the six-argument GetByWhere. A missing transaction, filter,
            // parameter set or free-field set is passed as null, and a missing timeout as -1,
            // which leaves the command's own timeout in place.
            return GetAll(sageConn, null, null, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn, int timeout)
        {
            // Only negative timeouts mean "not set". A timeout of 0 is passed to the command
            // unchanged.
            return GetAll(sageConn, null, null, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn, IEnumerable<SageField> freeFields)
        {
            // GetAll(conn, null) does not compile because a bare null fits both this overload and
            // the SageTransaction one. Cast the null to the intended type.
            return GetAll(sageConn, null, freeFields, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn, IEnumerable<SageField> freeFields, int timeout)
        {
            // GetAll(conn, null, 30) is ambiguous with the (SageTransaction, int) overload in the
            // same way, so the null needs a cast here too.
            return GetAll(sageConn, null, freeFields, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran)
        {
            // The command is bound to the transaction only when it is non-null, so passing null
            // here behaves like GetAll(sageConn).
            return GetAll(sageConn, sageTran, null, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran, int timeout)
        {
            return GetAll(sageConn, sageTran, null, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran, IEnumerable<SageField> freeFields)
        {
            return GetAll(sageConn, sageTran, freeFields, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetAll(SageConnection sageConn, SageTransaction sageTran, IEnumerable<SageField> freeFields, int timeout)
        {
            // A null where produces the bare SELECT over the whole table, which is why GetAll
            // returns every row.
            return GetByWhere(sageConn, sageTran, null, null, freeFields, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where)
        {
            // The where text is appended as raw SQL after "FROM <table> T". It must carry its own
            // WHERE keyword and may also hold joins or ORDER BY. Columns of the main table are
            // reached through the alias T, for example "WHERE T.A = 1".
            return GetByWhere(sageConn, null, where, null, null, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, int timeout)
        {
            return GetByWhere(sageConn, null, where, null, null, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageField> freeFields)
        {
            // GetByWhere(conn, where, null) is ambiguous between this overload and the
            // IEnumerable<SageParameter> one of the same arity. Cast the null to pick one.
            return GetByWhere(sageConn, null, where, null, freeFields, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageField> freeFields, int timeout)
        {
            // GetByWhere(conn, where, null, 30) has the same ambiguity with the
            // parameters-plus-timeout overload.
            return GetByWhere(sageConn, null, where, null, freeFields, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where)
        {
            return GetByWhere(sageConn, sageTran, where, null, null, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, int timeout)
        {
            return GetByWhere(sageConn, sageTran, where, null, null, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageField> freeFields)
        {
            // GetByWhere(conn, tran, where, null) is ambiguous with the overload taking parameters
            // in that position.
            return GetByWhere(sageConn, sageTran, where, null, freeFields, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageField> freeFields, int timeout)
        {
            // The same null ambiguity applies here against the transaction, parameters and timeout
            // overload.
            return GetByWhere(sageConn, sageTran, where, null, freeFields, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters)
        {
            // Parameters are added in enumeration order. That order matters wherever the provider
            // binds markers by position, as ODBC does with "?".
            return GetByWhere(sageConn, null, where, parameters, null, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, int timeout)
        {
            return GetByWhere(sageConn, null, where, parameters, null, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields)
        {
            return GetByWhere(sageConn, null, where, parameters, freeFields, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields, int timeout)
        {
            return GetByWhere(sageConn, null, where, parameters, freeFields, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters)
        {
            return GetByWhere(sageConn, sageTran, where, parameters, null, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, int timeout)
        {
            return GetByWhere(sageConn, sageTran, where, parameters, null, timeout);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields)
        {
            return GetByWhere(sageConn, sageTran, where, parameters, freeFields, -1);
        }

        /// <summary>
        /// Retourne la liste de tous les objets d'une collection qui satisfont un critère spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="freeFields">Collection de 'SageField' qui ne seront pas considérées comme des attributs de la classe.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un objet 'List<SageObject>'.</returns>
        public static List<T> GetByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, IEnumerable<SageField> freeFields, int timeout)
        {
            #region 1 Declarer des variables locales

            // Builds one SELECT of the type's columns, runs it once and maps every row into a
            // fresh T. The returned list is never null: a query with no rows gives an empty list.
            DbDataReader sageReader = null;
            List<T> result = new List<T>();
            // This instance only serves as a prototype for the column list and table name. It is
            // never added to the result.
            T requiredObject = new T();
            T newObject;

            #endregion
            #region 2 Ajouter freeFields au prototype

            // Free fields go onto the prototype before the column list is taken from it at the
            // next step. The same set is added again to each row object below, so both lists name
            // the same columns.
            if (freeFields != null)
            {
                foreach (SageField f in freeFields)
                {
                    requiredObject.AddFreeField(f);
                }
            }

            #endregion
            #region 3 Construire la requete

            // The table gets the alias T, and every selected column carries the "T." prefix, so a
            // caller's where text can qualify columns the same way.
            string commandText = "SELECT " + requiredObject.GetFieldsWithPrefixString(",", "T.") + " FROM " + requiredObject.GetTableName() + " T";

            #endregion
            #region 4 Charger le SageCommand

            // Nothing in this method opens or closes sageConn, so the caller opens it beforehand.
            using (SageCommand sageCommand = sageConn.CreateCommand())
            {
                sageCommand.CommandType = System.Data.CommandType.Text;

                if (timeout >= 0)
                {
                    sageCommand.CommandTimeout = timeout;
                }

                // With table X, the where ", Y WHERE T.A = Y.A" gives "... FROM X T, Y WHERE T.A =
                // Y.A", with no space before the comma. Any other where gets one leading space,
                // for example "... FROM X T WHERE T.A = 1".
                if (String.IsNullOrEmpty(where))
                {
                    sageCommand.CommandText = commandText;
                }
                else if (where.StartsWith(","))
                {
                    sageCommand.CommandText = commandText + where;
                }
                else
                {
                    sageCommand.CommandText = commandText + " " + where;
                }

                if (sageTran != null)
                {
                    sageCommand.Transaction = sageTran;
                }

                if (parameters != null)
                {
                    sageCommand.Parameters.AddRange(parameters);
                }


                #endregion
                #region 5 Executer la requete

                // The using disposes the reader even if a conversion throws partway. Objects built
                // before the failure are then lost along with result.
                using (sageReader = sageCommand.ExecuteReader())
                {
                    // HasRows only skips the loop. An empty result still returns the empty list
                    // created above.
                    if (sageReader.HasRows)
                    {
                        while (sageReader.Read())
                        {
                            // Each row gets its own T carrying the same free fields as the
                            // prototype, so GetFields names the columns that were selected.
                            newObject = new T();

                            if (freeFields != null)
                            {
                                foreach (SageField f in freeFields)
                                {
                                    newObject.AddFreeField(f);
                                }
                            }

                            // Fields are read by column name. A name missing from the result set
                            // makes the reader's indexer throw IndexOutOfRangeException.
                            foreach (SageField f in newObject.GetFields())
                            {
                                // A NULL column leaves the field at whatever value new T() gave
                                // it. No null or DBNull is ever stored.
                                if (sageReader[f.Name] != DBNull.Value)
                                {
                                    // The conversion follows the field's declared SageDbType, not
                                    // the provider's column type. Convert.ToInt32 and
                                    // Convert.ToInt16 throw OverflowException when the value does
                                    // not fit, and any type not listed keeps the provider's raw
                                    // object.
                                    switch (f.Type)
                                    {
                                        case SageDbType.Char:
                                        case SageDbType.VarChar:
                                            f.Value = Convert.ToString(sageReader[f.Name]);
                                            break;
                                        case SageDbType.DateTime:
                                        case SageDbType.SmallDateTime:
                                            f.Value = Convert.ToDateTime(sageReader[f.Name]);
                                            break;
                                        case SageDbType.Int:
                                            f.Value = Convert.ToInt32(sageReader[f.Name]);
                                            break;
                                        case SageDbType.Numeric:
                                            f.Value = Convert.ToDecimal(sageReader[f.Name]);
                                            break;
                                        case SageDbType.SmallInt:
                                            f.Value = Convert.ToInt16(sageReader[f.Name]);
                                            break;
                                        default:
                                            f.Value = sageReader[f.Name];
                                            break;
                                    }
                                }
                            }

                            // Objects keep reader order. Without an ORDER BY in where, that order
                            // is whatever the database returns.
                            result.Add(newObject);
                        }
                    }

                    sageReader.Close();
                }

                #endregion
                #region 6 Retourner la list avec les objects dedans

                // Returning inside the using disposes the command after the reader has been
                // closed.
                return result;

                #endregion
            }
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountAll(SageConnection sageConn)
        {
            // Counts every row of the table: no filter, no parameters, default timeout.
            return GetCountAll(sageConn, null, -1);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountAll(SageConnection sageConn, int timeout)
        {
            return GetCountAll(sageConn, null, timeout);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountAll(SageConnection sageConn, SageTransaction sageTran)
        {
            return GetCountAll(sageConn, sageTran, -1);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountAll(SageConnection sageConn, SageTransaction sageTran, int timeout)
        {
            // Counts go through the five-argument GetCountByWhere. There is no free-field argument
            // because COUNT(*) needs no column list.
            return GetCountByWhere(sageConn, sageTran, null, null, timeout);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, string where)
        {
            return GetCountByWhere(sageConn, null, where, null, -1);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, string where, int timeout)
        {
            return GetCountByWhere(sageConn, null, where, null, timeout);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where)
        {
            // GetCountByWhere(conn, null, null) is ambiguous between this overload and the (where,
            // parameters) one, so cast the nulls.
            return GetCountByWhere(sageConn, sageTran, where, null, -1);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where, int timeout)
        {
            return GetCountByWhere(sageConn, sageTran, where, null, timeout);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters)
        {
            return GetCountByWhere(sageConn, null, where, parameters, -1);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, string where, IEnumerable<SageParameter> parameters, int timeout)
        {
            return GetCountByWhere(sageConn, null, where, parameters, timeout);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters)
        {
            return GetCountByWhere(sageConn, sageTran, where, parameters, -1);
        }

        /// <summary>
        /// Retourne le nombre d'objets du type spécifié.
        /// </summary>
        /// <param name="sageConn">Connexion SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="sageTran">Transaction SAGE - Pas de propriété associée cette méthode.</param>
        /// <param name="where">Chaîne contenant le critère de filtre.  Si vous désirez utiliser des paramètres juste les mettre dans les crochets[].</param>
        /// <param name="parameters">Ensemble de 'SageParameters'.</param>
        /// <param name="timeout">Durée d'exécution autorisée pour la commande (en secondes).</param>
        /// <returns>Un entier représentant le nombre total d'objets du type spécifié.</returns>
        public static int GetCountByWhere(SageConnection sageConn, SageTransaction sageTran, string where, IEnumerable<SageParameter> parameters, int timeout)
        {
            #region 1 Declarer des variables locales

            // Runs "SELECT COUNT(*) FROM <table> T" with the same where and parameter rules as
            // GetByWhere. Only the table name is taken from a fresh T, so free fields play no
            // part.
            string selectString = "SELECT COUNT(*) FROM ";
            string commandText;
            int result;
            T so = new T();

            #endregion
            #region 2 Preparer la chaine de caracteres de la commande

            commandText = selectString + so.GetTableName() + " T";

            #endregion
            #region 3 Charger le SageCommand

            using (SageCommand sageComm = sageConn.CreateCommand())
            {
                sageComm.CommandType = System.Data.CommandType.Text;

                if (timeout >= 0)
                {
                    sageComm.CommandTimeout = timeout;
                }

                // A where starting with "," is appended directly after "T", and anything else gets
                // one space, exactly as in GetByWhere.
                if (String.IsNullOrEmpty(where))
                {
                    sageComm.CommandText = commandText;
                }
                else if (where.StartsWith(","))
                {
                    sageComm.CommandText = commandText + where;
                }
                else
                {
                    sageComm.CommandText = commandText + " " + where;
                }

                if (sageTran != null)
                {
                    sageComm.Transaction = sageTran;
                }

                if (parameters != null)
                {
                    sageComm.Parameters.AddRange(parameters);
                }

                #endregion
                #region 4 Executer la requete

                // The cast is an unboxing, so it succeeds only when the provider returns COUNT(*)
                // as an Int32. A boxed long or decimal throws InvalidCastException.
                result = (int)(sageComm.ExecuteScalar());

                #endregion
                #region 5 Retourner le resultat

                return result;

                #endregion
            }
        }

        #endregion

    }
}
