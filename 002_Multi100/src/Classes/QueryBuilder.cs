/*
 * Builds a filter expression string from a declaration's settings. General-account conditions and
 * tax-code conditions are each turned into OR-joined groups, and the two results are combined with
 * AND. Field names, operator words and value formats all come from string resources, so the output
 * follows whatever syntax those resources hold. The private GetClause walks a condition list and
 * passes the growing string through the Like, Between or In helper chosen by each condition's
 * type.
 */
using System;
using System.Collections.Generic;
using Multi_100.Classes.Sage;

namespace Multi_100.Classes
{
    using XSD=Multi_100.XSD.Settings.Declarations;

    /// <summary>
    /// Description résumée de QueryBuilder.
    /// </summary>
    public static class QueryBuilder
    {
        /// <summary>
        /// Récupère la clause where des paramêtres d'une déclaration
        /// </summary>
        /// <param name="parameters">Liste des paramêtres</param>
        /// <returns>Clause SQL</returns>
        public static string GetClause(XSD.VATSettings.Parameters parameters)
        {
            // An empty prefix leaves the field names unqualified.
            return GetClause(parameters, string.Empty);
        }

        /// <summary>
        /// Récupère la clause where des paramêtres d'une déclaration
        /// </summary>
        /// <param name="parameters">Liste des paramêtres</param>
        /// <param name="prefix">Préfixe de table</param>
        /// <returns>Clause SQL</returns>
        public static string GetClause(XSD.VATSettings.Parameters parameters, string prefix)
        {
            // null, not an empty string, is returned when parameters is null or when neither list
            // yields a condition.
            string clause = null;
            if (parameters != null)
            {
                string generalAccountField = Properties.Resources.LinqQueryGeneralAccountFieldString;
                string taxCodeField = Properties.Resources.LinqQueryTaxCodeFieldString;

                // With prefix "t", each field becomes "t." followed by the resource field name.
                if (!string.IsNullOrEmpty(prefix))
                {
                    generalAccountField = prefix + '.' + generalAccountField;
                    taxCodeField = prefix + '.' + taxCodeField;
                }

                string generalAccountClauses = null;
                if (parameters.GeneralAccounts != null)
                {
                    generalAccountClauses = GetClause(generalAccountField, parameters.GeneralAccounts);
                }

                string taxCodeClauses = null;
                if (parameters.TaxCodes != null)
                {
                    taxCodeClauses = GetClause(taxCodeField, parameters.TaxCodes);
                }

                // With account conditions A and tax conditions B, the result is "(A) AND (B)",
                // using the AND word from resources. Only A gives "(A)" and only B gives "(B)". An
                // empty list yields null and counts as absent.
                if (!string.IsNullOrEmpty(generalAccountClauses) && !string.IsNullOrEmpty(taxCodeClauses))
                {
                    clause = "(" + generalAccountClauses + ") " + Properties.Resources.LinqQueryAndString + " (" + taxCodeClauses + ")";
                }
                else if (!string.IsNullOrEmpty(generalAccountClauses) || !string.IsNullOrEmpty(taxCodeClauses))
                {
                    if (!string.IsNullOrEmpty(generalAccountClauses))
                    {
                        clause = "(" + generalAccountClauses + ")";
                    }
                    else if (!string.IsNullOrEmpty(taxCodeClauses))
                    {
                        clause = "(" + taxCodeClauses + ")";
                    }
                }
            }

            return clause;
        }

        #region Private Members

        /// <summary>
        /// Récupére la clause where liée aux paramètres d'une déclaration
        /// </summary>
        /// <param name="field">Champs de la requête</param>
        /// <param name="clauses">Liste des conditions</param>
        /// <returns>Clause SQL</returns>
        private static string GetClause(string field, List<XSD.VATSettings.Clause> clauses)
        {
            // Stays null for an empty list. Condition types the switch does not match are skipped
            // silently.
            string clause = null;

            foreach (XSD.VATSettings.Clause c in clauses)
            {
                // Each helper receives the string so far and returns it extended, so conditions of
                // mixed types end up joined by OR in list order.
                switch (c.Type)
                {
                    case XSD.VATSettings.ClauseType.Like:
                        clause = ConcatClauseLike(field, c, clause);
                        break;
                    case XSD.VATSettings.ClauseType.Between:
                        clause = ConcatClauseBetween(field, c, clause);
                        break;
                    case XSD.VATSettings.ClauseType.In:
                        clause = ConcatClauseIn(field, c, clause);
                        break;
                }
            }

            return clause;
        }

        /// <summary>
        /// Ajoute des conditions de type LIKE à la condition WHERE
        /// </summary>
        /// <param name="field">Attibut de la requête</param>
        /// <param name="c">Condition</param>
        /// <param name="clause">Condition existante</param>
        /// <returns>Condition</returns>
        private static string ConcatClauseLike(string field, XSD.VATSettings.Clause c, string clause)
        {
            // A group opens with "(" when nothing precedes it, otherwise with the OR word and "(",
            // so each condition becomes its own parenthesised group.
            if (!string.IsNullOrEmpty(clause))
            {
                clause += " " + Properties.Resources.LinqQueryOrString + " (";
            }
            else
            {
                clause += "(";
            }

            // Each value adds one formatted test followed by the OR separator. Values v1 and v2
            // give "(L1 OR L2)", where Ln is LinqQueryLikeFormat filled with the field and vn.
            foreach (string val in c.Values)
            {
                clause += string.Format(Properties.Resources.LinqQueryLikeFormat, field, val);
                clause += " " + Properties.Resources.LinqQueryOrString + " ";
            }

            if (!string.IsNullOrEmpty(clause))
            {
                // The length removed is the OR word plus its two surrounding spaces, which strips
                // the separator added after the last value.
                clause = clause.Remove(clause.Length - (Properties.Resources.LinqQueryOrString.Length + 2)) + ")";
            }

            return clause;
        }

        /// <summary>
        /// Ajoute des conditions de type BETWEEN à la condition WHERE
        /// </summary>
        /// <param name="field">Attibut de la requête</param>
        /// <param name="c">Condition</param>
        /// <param name="clause">Condition existante</param>
        /// <returns>Condition</returns>
        private static string ConcatClauseBetween(string field, XSD.VATSettings.Clause c, string clause)
        {
            // Values are read two at a time as lower and upper bounds, so the count must be even.
            // With an odd count, Values[i + 1] reads past the last value.
            for (int i = 0; i < c.Values.Count; i+=2)
            {
                // Unlike Like and In, each pair gets its own parentheses. Values a, b, c, d give
                // "(B1) OR (B2)", where each B is LinqQueryBetweenFormat filled with the field and
                // its two bounds.
                if (!string.IsNullOrEmpty(clause))
                {
                    clause += " " + Properties.Resources.LinqQueryOrString + " (";
                }
                else
                {
                    clause += "(";
                }

                clause += string.Format(Properties.Resources.LinqQueryBetweenFormat, field, c.Values[i], c.Values[i + 1]);
                clause += " " + Properties.Resources.LinqQueryOrString + " ";

                // clause is never empty here, so the separator just appended is always removed at
                // once and each pair closes with ")".
                if (!string.IsNullOrEmpty(clause))
                {
                    clause = clause.Remove(clause.Length - (Properties.Resources.LinqQueryOrString.Length + 2)) + ")";
                }
            }

            return clause;
        }

        /// <summary>
        /// Ajoute des conditions de type IN à la condition WHERE
        /// </summary>
        /// <param name="field">Attibut de la requête</param>
        /// <param name="c">Condition</param>
        /// <param name="clause">Condition existante</param>
        /// <returns>Condition</returns>
        private static string ConcatClauseIn(string field, XSD.VATSettings.Clause c, string clause)
        {
            // In follows the Like pattern: one LinqQueryInFormat test per value, joined by OR
            // inside a single group.
            if (!string.IsNullOrEmpty(clause))
            {
                clause += " " + Properties.Resources.LinqQueryOrString + " (";
            }
            else
            {
                clause += "(";
            }

            foreach (string val in c.Values)
            {
                clause += string.Format(Properties.Resources.LinqQueryInFormat, field, val);
                clause += " " + Properties.Resources.LinqQueryOrString + " ";
            }

            if (!string.IsNullOrEmpty(clause))
            {
                clause = clause.Remove(clause.Length - (Properties.Resources.LinqQueryOrString.Length + 2)) + ")";
            }

            return clause;
        }

        #endregion Private Members
    }
}
