/*
 * Loads Sage accounting entries for a date range and turns report sections into per-account signed
 * totals. One of the two Load methods must run first. LoadEcritures fetches the matching entry
 * rows, and LoadEcritures2 fetches one pre-summed row per account. Both replace the shared
 * _ecritures list and use the same journal-type, account-root, EC_Norme and date filters, taken
 * from application settings and the report settings. GetValue and GetValuesByCG_Num then match
 * that list against a section's account clauses and total each account through GetTotal and
 * GetAmount, which apply the section's sign convention and sens clamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pro.Sage.Data;

using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.Properties;

using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;

namespace Multi_100.Classes.OtherReports
{
    public class OtherReportsFiller
    {
        #region Attributes
        /// <summary>
        /// Supplies the general account roots that both Load methods turn into a prefix filter.
        /// </summary>
        private OtherReportsSettings _otherReportsSettings;
        /// <summary>
        /// Entries from the last Load call; null until one runs, and every value query reads it.
        /// </summary>
        private List<F_ECRITUREC> _ecritures;
        #endregion Attributes

        #region Initialisation
        public OtherReportsFiller(OtherReportsSettings otherReportsSettings)
        {
            this.InitializeData(otherReportsSettings);
        }

        #endregion Initialisation

        #region Methods Publiques
        public void LoadEcritures(DateTime start, DateTime stop, SageConnection sageConn)
        {
            // Starts with a comma so the journal table joins onto the entry table in the FROM
            // clause the query is built on; every later filter is appended with AND.
            string where = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
            // Journal types 0 to 3 are always kept; type 4 is added only when the
            // OtherReportsIncludeSituation setting is on.
            if (!Settings.Default.OtherReportsIncludeSituation)
            {
                where += " AND J.JO_Type IN (0, 1, 2, 3)";
            }
            else
            {
                where += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
            }
            // Each root becomes a prefix LIKE, OR-ed together, with quotes doubled so a root stays
            // inside its string literal; a null root becomes an empty prefix matching any account.
            // Example: roots 401 and 411 give AND (T.CG_Num LIKE '401%' OR T.CG_Num LIKE '411%'),
            // the Substring dropping the trailing four-character " OR ".
            List<string> generalAccountRoots = _otherReportsSettings.GetGeneralAccountRoots();
            if (generalAccountRoots != null && generalAccountRoots.Count > 0)
            {
                where += " AND (";
                foreach (string generalAccountRoot in generalAccountRoots)
                {
                    where += "T.CG_Num LIKE '" + (generalAccountRoot ?? String.Empty).Replace("'", "''") + "%' OR ";
                }
                where = where.Substring(0, where.Length - 4) + ")";
            }
            // Each listed standard type adds one EC_Norme filter; any other value adds none, so
            // entries of every norm are kept.
            switch ((StandardType)Settings.Default.OtherReportsStandardType)
            {
                case StandardType.National:
                    where += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    where += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    where += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    where += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    where += " AND T.EC_Norme = 2";
                    break;
                default:
                    break;
            }
            where += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";
            // The date filter appended just above adds EC_Jour minus one to JM_Date, so EC_Jour 1
            // gives JM_Date itself; both bounds are inclusive and passed as parameters, not as
            // text.
            List<SageParameter> parameters = 
            new List<SageParameter>() 
            { 
                new SageParameter("@start", SageDbType.DateTime, start), 
                new SageParameter("@stop", SageDbType.DateTime, stop) 
            };
            // Replaces any previously loaded entries with full rows for the filtered set.
            _ecritures = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, where, parameters);
        }

        /// <summary>
        /// Builds the same filters as LoadEcritures but lets the database sum each account, so
        /// _ecritures ends up with one row per CG_Num holding only the account, its net amount and
        /// a derived sens.
        /// </summary>
        public void LoadEcritures2(DateTime start, DateTime stop, SageConnection sageConn)
        {
            _ecritures = new List<F_ECRITUREC>();
            // (1 - 2 * EC_Sens) maps sens 0 to +1 and sens 1 to -1, so the SUM is sens-0 amounts
            // minus sens-1 amounts. Example: 200 with sens 0 and 50 with sens 1 give 150.
            string text = "SELECT T.CG_Num, SUM((1 - 2 * T.EC_Sens) * T.EC_Montant) EC_Montant FROM F_ECRITUREC T";
            string where = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
            if (!Settings.Default.OtherReportsIncludeSituation)
            {
                where += " AND J.JO_Type IN (0, 1, 2, 3)";
            }
            else
            {
                where += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
            }
            List<string> generalAccountRoots = _otherReportsSettings.GetGeneralAccountRoots();
            if (generalAccountRoots != null && generalAccountRoots.Count > 0)
            {
                where += " AND (";
                foreach (string generalAccountRoot in generalAccountRoots)
                {
                    where += "T.CG_Num LIKE '" + (generalAccountRoot ?? String.Empty).Replace("'", "''") + "%' OR ";
                }
                where = where.Substring(0, where.Length - 4) + ")";
            }
            switch ((StandardType)Settings.Default.OtherReportsStandardType)
            {
                case StandardType.National:
                    where += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    where += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    where += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    where += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    where += " AND T.EC_Norme = 2";
                    break;
                default:
                    break;
            }
            where += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";
            List<SageParameter> parameters = 
            new List<SageParameter>() 
            { 
                new SageParameter("@start", SageDbType.DateTime, start), 
                new SageParameter("@stop", SageDbType.DateTime, stop) 
            };
            where += " GROUP BY T.CG_Num";
            // The GROUP BY appended just above has to come after every filter, because the command
            // text is the SELECT followed by this whole string.
            using (SageCommand cmd = sageConn.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = text + where;
                cmd.Parameters.AddRange(parameters);
                using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Each aggregated row is turned back into an entry with a positive
                            // amount and a sens, so GetAmount reads it the same way as a loaded
                            // entry.
                            F_ECRITUREC f_ecritureC = new F_ECRITUREC();
                            if (reader["CG_Num"] != DBNull.Value)
                            {
                                f_ecritureC.CG_Num = Convert.ToString(reader["CG_Num"]);
                            }
                            if (reader["EC_Montant"] != DBNull.Value)
                            {
                                f_ecritureC.EC_Montant = new Decimal?(Convert.ToDecimal(reader["EC_Montant"]));
                            }
                            if (f_ecritureC.EC_Montant != null)
                            {
                                Decimal? ec_Montant = f_ecritureC.EC_Montant;
                                // A negative net becomes sens 1 with its absolute value, while
                                // zero or positive stays sens 0. Example: a sum of -150 gives
                                // EC_Montant 150 and EC_Sens 1, which GetAmount without negation
                                // returns as -150 again. A null sum leaves both fields null and
                                // counts as 0.
                                if (ec_Montant.GetValueOrDefault() < 0 & ec_Montant != null)
                                {
                                    f_ecritureC.EC_Sens = new short?(1);
                                    f_ecritureC.EC_Montant = new Decimal?(Decimal.Negate(f_ecritureC.EC_Montant.Value));
                                }
                                else
                                {
                                    f_ecritureC.EC_Sens = new short?(0);
                                }
                            }
                            this._ecritures.Add(f_ecritureC);
                        }
                    }
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// A section without NegateTypeSpecified uses NegateType.Null, which GetAmount and GetTotal
        /// handle in their default branches, exactly as they handle NegateType.Credit.
        /// </summary>
        public decimal GetValue(Section section)
        {
            return GetValue(section.Parameters, section.NegateTypeSpecified ? section.NegateType : NegateType.Null);
        }

        /// <summary>
        /// Same negation rule as GetValue, but returns each matched account's total instead of
        /// their sum.
        /// </summary>
        public Dictionary<string, decimal> GetValuesByCG_Num(Section section)
        {
            return GetValuesByCG_Num(section.Parameters, section.NegateTypeSpecified ? section.NegateType : NegateType.Null);
        }
        #endregion Methods Publiques

        #region Methods Protected
        protected void InitializeData(OtherReportsSettings otherReportsSettings)
        {
            _otherReportsSettings = otherReportsSettings;
        }

        #endregion Methods Protected

        #region Methods Private
        private decimal GetValue(Parameters parameters, NegateType negateType)
        {
            // An empty dictionary, from null parameters or no match, gives 0.
            return GetValuesByCG_Num(parameters, negateType).Sum(d => d.Value);
        }

        /// <summary>
        /// Reads _ecritures, so a Load method must have run. An account enters the dictionary once,
        /// from the first clause and value that match it, with that clause's Sens; later matches
        /// are ignored. Example: a Like clause on 40 followed by an In clause on 401000 counts
        /// 401000 once, with the Like clause's Sens. Null parameters give an empty dictionary.
        /// </summary>
        private Dictionary<string, decimal> GetValuesByCG_Num(Parameters parameters, NegateType negateType)
        {
            Dictionary<string, decimal> AmountsByCompte = new Dictionary<string, decimal>();
            if (parameters != null)
            {
                // Donne une liste de compte
                foreach (Clause clause in parameters.GeneralAccounts)
                {
                    switch (clause.Type)
                    {
                        #region ClauseType.Like
                        case ClauseType.Like:
                            foreach (string v in clause.Values)
                            {
                                // Prefix match on each value: value 41 takes 411000 and 419000.
                                List<F_ECRITUREC> ecrituresLike = _ecritures.Where(e => e.CG_Num.StartsWith(v)).ToList();
                                List<string> comptesLike = ecrituresLike.Select(e => e.CG_Num).Distinct().ToList();
                                foreach (string compte in comptesLike)
                                {
                                    if (!String.IsNullOrEmpty(compte) && !AmountsByCompte.ContainsKey(compte))
                                    {
                                        AmountsByCompte.Add(compte, GetTotal(ecrituresLike.Where(e => e.CG_Num == compte).ToList(), clause.Sens, negateType));
                                    }
                                }
                            }
                            break;
                        #endregion ClauseType.Like
                        #region ClauseType.Between
                        case ClauseType.Between:
                            int i = 0;
                            while (i < clause.Values.Count)
                            {
                                // Values are read as consecutive low/high pairs, both bounds
                                // inclusive, compared as strings with CompareTo, not as numbers.
                                // Example: bounds 401 and 409 keep 405000 but not 409000, which
                                // sorts after 409.
                                List<F_ECRITUREC> ecrituresBetween = _ecritures.Where(e => e.CG_Num.CompareTo(clause.Values[i]) >= 0 && (e.CG_Num.CompareTo(clause.Values[i + 1]) <= 0)).ToList();
                                List<string> comptesBetween = ecrituresBetween.Select(e => e.CG_Num).Distinct().ToList();
                                foreach (string compte in comptesBetween)
                                {
                                    if (!String.IsNullOrEmpty(compte) && !AmountsByCompte.ContainsKey(compte))
                                    {
                                        AmountsByCompte.Add(compte, GetTotal(ecrituresBetween.Where(e => e.CG_Num == compte).ToList(), clause.Sens, negateType));
                                    }
                                }
                                i += 2;
                            }
                            break;
                        #endregion ClauseType.Between
                        #region ClauseType.In
                        case ClauseType.In:
                            foreach (string v in clause.Values)
                            {
                                // Exact match, so each value yields at most one account.
                                List<F_ECRITUREC> ecritures = _ecritures.Where(e => e.CG_Num == v).ToList();
                                List<string> comptes = ecritures.Select(e => e.CG_Num).Distinct().ToList();
                                foreach (string compte in comptes)
                                {
                                    if (!String.IsNullOrEmpty(compte) && !AmountsByCompte.ContainsKey(compte))
                                    {
                                        AmountsByCompte.Add(compte, GetTotal(ecritures.Where(e => e.CG_Num == compte).ToList(), clause.Sens, negateType));
                                    }
                                }
                            }
                            break;
                        #endregion ClauseType.In
                        default:
                            break;
                    }
                }
            }
            return AmountsByCompte;
        }

        /// <summary>
        /// Sums the signed amounts from GetAmount, then keeps the total only if it lies on the side
        /// the clause's sens asks for and returns 0 otherwise; Both and unlisted values keep it as
        /// is. Without negation or under Credit, sens-0 amounts are positive, so Debit keeps
        /// positive totals and Credit negative ones; NegateType.Debit flips both the signs and the
        /// checks.
        /// </summary>
        private decimal GetTotal(List<F_ECRITUREC> ecritures, SensType sens, NegateType negateType)
        {
            decimal amount = 0;
            foreach (F_ECRITUREC ec in ecritures)
            {
                amount += GetAmount(ec, negateType);
            }
            switch (sens)
            {
                #region SensType.Débit
                // Example without negation: sens-0 100 and sens-1 30 give 70, which Debit keeps;
                // sens-1 130 instead gives -30, which Debit turns into 0.
                case SensType.Debit:
                    switch (negateType)
                    {
                        case NegateType.Debit:
                            if (amount > 0)
                            {
                                amount = 0;
                            }
                            break;
                        case NegateType.Credit:
                            if (amount < 0)
                            {
                                amount = 0;
                            }
                            break;
                        default:
                            if (amount < 0)
                            {
                                amount = 0;
                            }
                            break;
                    }
                    break;
                #endregion SensType.Débit
                #region SensType.Credit
                // Mirror of the Debit case. Example under NegateType.Debit: sens-1 80 and sens-0
                // 20 give 60, which Credit keeps, while a negative result is cleared to 0.
                case SensType.Credit:
                    switch (negateType)
                    {
                        case NegateType.Debit:
                            if (amount < 0)
                            {
                                amount = 0;
                            }
                            break;
                        case NegateType.Credit:
                            if (amount > 0)
                            {
                                amount = 0;
                            }
                            break;
                        default:
                            if (amount > 0)
                            {
                                amount = 0;
                            }
                            break;
                    }
                    break;
                #endregion SensType.Credit
                #region SensType.Both
                case SensType.Both:
                    break;
                #endregion SensType.Both
                default:
                    break;
            }
            return amount;
        }

        /// <summary>
        /// Returns the entry amount with a sign set by NegateType. A null amount gives 0. With
        /// NegateType.Debit, EC_Sens 0 is negative and anything else is positive. With
        /// NegateType.Credit or none, it is the reverse. A null EC_Sens is handled like 1.
        /// </summary>
        private decimal GetAmount(F_ECRITUREC ec, NegateType negateType)
        {
            decimal Amount = 0;
            if (ec.EC_Montant != null)
            {
                if (ec.EC_Sens != null && ec.EC_Sens == 0)
                {
                    switch (negateType)
                    {
                        case NegateType.Debit:
                            Amount = Decimal.Negate(ec.EC_Montant.Value);
                            break;
                        case NegateType.Credit:
                            Amount = ec.EC_Montant.Value;
                            break;
                        default:
                            Amount = ec.EC_Montant.Value;
                            break;
                    }
                }
                else
                {
                    switch (negateType)
                    {
                        case NegateType.Debit:
                            Amount = ec.EC_Montant.Value;
                            break;
                        case NegateType.Credit:
                            Amount = Decimal.Negate(ec.EC_Montant.Value);
                            break;
                        default:
                            Amount = Decimal.Negate(ec.EC_Montant.Value);
                            break;
                    }
                }
            }

            return Amount;
        }

        #endregion Methods Private
    }
}
