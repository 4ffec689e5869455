/*
 * Loads accounting entries from a Sage connection for a date range and totals them per general
 * account for the sections of a balance. One of the two load methods fills the shared entry list
 * using the same filters from Settings.Default: journal types, root account prefixes and the
 * EC_Norme standard. LoadEcritures keeps the individual rows, and LoadEcritures2 collapses them
 * into one signed row per account. GetValue and GetValuesByCG_Num then match a section's clauses
 * against that list in memory. A load method must run before any value lookup, or the entry list
 * is still null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Pro.Sage.Data;
using Section = Multi_100.XSD.Settings.Balance.BalanceSettings.Section;
using Settings = Multi_100.Properties.Settings;

namespace Multi_100.Classes.Balance
{
    /// <summary>
    /// Balance Filler
    /// </summary>
    public class BalanceFiller
    {
        #region Fields

        /// <summary>
        /// Settings handed to the constructor and stored through InitializeData.
        /// </summary>
        private BalanceSettings _balanceSettings;
        /// <summary>
        /// Entries that every value lookup filters in memory; each load call replaces the whole
        /// list rather than adding to it.
        /// </summary>
        private List<F_ECRITUREC> _ecritures;
        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="balanceSettings"></param>
        public BalanceFiller(BalanceSettings balanceSettings)
        {
            InitializeData(balanceSettings);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Load Ecritures from Sage
        /// </summary>
        /// <param name="start">Start date</param>
        /// <param name="stop">Stop date</param>
        public void LoadEcritures(DateTime start, DateTime stop, SageConnection sageConn)
        {
            // The clause opens with a comma so it adds F_JOURNAUX J beside the entry table aliased
            // T, and the join condition keeps only entries whose journal exists.
            string rawWhereClause = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";

            // BalanceIncludeSituation only decides whether journal type 4 is admitted on top of
            // types 0 to 3.
            if (!Settings.Default.BalanceIncludeSituation)
            {
                rawWhereClause += " AND J.JO_Type IN (0, 1, 2, 3)";
            }
            else
            {
                rawWhereClause += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
            }

            // A null or empty root list adds no account filter, so entries on every account are
            // loaded.
            if (Settings.Default.BalanceRootAccounts != null && Settings.Default.BalanceRootAccounts.Count > 0)
            {
                rawWhereClause += " AND (";

                foreach (string rootAccount in Settings.Default.BalanceRootAccounts)
                {
                    // Each prefix is quoted by doubling its single quotes and becomes a LIKE
                    // prefix test, so roots "40" and "41" give "(T.CG_Num LIKE '40%' OR T.CG_Num
                    // LIKE '41%')"; a null root becomes LIKE '%', which matches any account.
                    rawWhereClause += "T.CG_Num LIKE '" + (rootAccount ?? string.Empty).Replace("'", "''") + "%' OR ";
                }

                // Cuts the four characters of the trailing " OR " before closing the parenthesis;
                // this is safe only because the list is known to be non-empty here.
                rawWhereClause = rawWhereClause.Substring(0, rawWhereClause.Length - 4) + ")";
            }

            // Any BalanceStandardType value not listed below leaves EC_Norme unfiltered.
            switch ((StandardType)Settings.Default.BalanceStandardType)
            {
                case StandardType.National:
                    rawWhereClause += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    rawWhereClause += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    rawWhereClause += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    rawWhereClause += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    rawWhereClause += " AND T.EC_Norme = 2";
                    break;
            }

            // Rebuilds each entry date by adding EC_Jour - 1 days to JM_Date, so a JM_Date on the
            // 1st with EC_Jour 15 falls on the 15th; BETWEEN includes both bounds.
            rawWhereClause += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";

            // Dates are bound as named parameters rather than concatenated into the SQL text.
            List<SageParameter> parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@start", SageDbType.DateTime, start));
            parameters.Add(new SageParameter("@stop", SageDbType.DateTime, stop));

            _ecritures = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, rawWhereClause, parameters);
        }

        /// <summary>
        /// Builds the same filters as LoadEcritures but lets SQL aggregate per account, so the list
        /// holds one synthetic entry per CG_Num instead of every row.
        /// </summary>
        public void LoadEcritures2(DateTime start, DateTime stop, SageConnection sageConn)
        {
            // The list is reset before the query, so an empty result leaves an empty list rather
            // than the previous data.
            _ecritures = new List<F_ECRITUREC>();

            // (1 - 2 * EC_Sens) is +1 for sens 0 and -1 for sens 1, so a sens 0 entry of 100 and a
            // sens 1 entry of 30 on one account sum to 70.
            string rawSelectClause = "SELECT T.CG_Num, SUM((1 - 2 * T.EC_Sens) * T.EC_Montant) EC_Montant FROM F_ECRITUREC T";

            string rawWhereClause = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";

            if (!Settings.Default.BalanceIncludeSituation)
            {
                rawWhereClause += " AND J.JO_Type IN (0, 1, 2, 3)";
            }
            else
            {
                rawWhereClause += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
            }

            if (Settings.Default.BalanceRootAccounts != null && Settings.Default.BalanceRootAccounts.Count > 0)
            {
                rawWhereClause += " AND (";

                foreach (string rootAccount in Settings.Default.BalanceRootAccounts)
                {
                    rawWhereClause += "T.CG_Num LIKE '" + (rootAccount ?? string.Empty).Replace("'", "''") + "%' OR ";
                }

                rawWhereClause = rawWhereClause.Substring(0, rawWhereClause.Length - 4) + ")";
            }

            switch ((StandardType)Settings.Default.BalanceStandardType)
            {
                case StandardType.National:
                    rawWhereClause += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    rawWhereClause += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    rawWhereClause += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    rawWhereClause += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    rawWhereClause += " AND T.EC_Norme = 2";
                    break;
            }

            rawWhereClause += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";

            var parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@start", SageDbType.DateTime, start));
            parameters.Add(new SageParameter("@stop", SageDbType.DateTime, stop));

            // GROUP BY must come after every WHERE condition, so it is appended last.
            rawWhereClause += " GROUP BY T.CG_Num";

            using (var command = sageConn.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = rawSelectClause + rawWhereClause;
                command.Parameters.AddRange(parameters);

                using (var reader = command.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Only CG_Num, EC_Montant and EC_Sens are filled; the other fields
                            // keep their defaults, which GetValuesByCG_Num never reads.
                            var ecriture = new F_ECRITUREC();

                            if (reader["CG_Num"] != DBNull.Value)
                            {
                                ecriture.CG_Num = Convert.ToString(reader["CG_Num"]);
                            }

                            if (reader["EC_Montant"] != DBNull.Value)
                            {
                                ecriture.EC_Montant = Convert.ToDecimal(reader["EC_Montant"]);
                            }

                            // Turns the signed sum back into amount plus sense so GetAmount can
                            // treat it like a real entry: 70 stays 70 with sens 0, and -40 becomes
                            // 40 with sens 1; a null sum leaves EC_Sens unset.
                            if (ecriture.EC_Montant != null)
                            {
                                if (ecriture.EC_Montant < 0 && ecriture.EC_Montant != null)
                                {
                                    ecriture.EC_Sens = 1;
                                    ecriture.EC_Montant = decimal.Negate((decimal)ecriture.EC_Montant);
                                }
                                else
                                {
                                    ecriture.EC_Sens = 0;
                                }
                            }

                            _ecritures.Add(ecriture);
                        }
                    }

                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Gets the initial value of a balance's section for a specific date
        /// </summary>
        /// <param name="section">Section</param>
        /// <param name="isAsset">Is asset ?</param>
        /// <returns>Returns the value</returns>
        public decimal GetValue(Section section, bool isAsset)
        {
            // Returns the grand total of the per-account figures, so a section without parameters
            // yields 0.
            return GetValue(section.Parameters, isAsset);
        }

        /// <summary>
        /// Gets the initial detailed value of a balance's section for a specific date
        /// </summary>
        /// <param name="section">Section</param>
        /// <param name="isAsset">Is asset ?</param>
        /// <returns>Returns a dictionary mapping each CG_Num with its total as amount</returns>
        public Dictionary<string, decimal> GetValuesByCG_Num(Section section, bool isAsset)
        {
            return GetValuesByCG_Num(section.Parameters, isAsset);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes elements of the algorithm
        /// </summary>
        /// <param name="balanceSettings"></param>
        protected void InitializeData(BalanceSettings balanceSettings)
        {
            _balanceSettings = balanceSettings;
        }

        /// <summary>
        /// Gets the initial value of a balance's section for a specific date
        /// </summary>
        /// <param name="parameters">Parameters</param>
        /// <param name="isAsset">Is the section an asset?</param>
        /// <returns>Returns the value</returns>
        private decimal GetValue(Parameters parameters, bool isAsset)
        {
            // Adds up the per-account totals, each already clamped by its clause's sense in
            // GetTotal.
            return GetValuesByCG_Num(parameters, isAsset).Sum(d => d.Value);
        }

        /// <summary>
        /// Gets the initial detailed value of a balance's section for a specific date
        /// </summary>
        /// <param name="parameters">Parameters</param>
        /// <param name="isAsset">Is asset ?</param>
        /// <returns>Returns a dictionary mapping each CG_Num with its total as amount</returns>
        private Dictionary<string, decimal> GetValuesByCG_Num(Parameters parameters, bool isAsset)
        {
            // Keyed by account number; the first clause or value that matches an account fixes its
            // total, and later matches of the same account are ignored.
            Dictionary<string, decimal> totalByCompte = new Dictionary<string, decimal>();

            // Null parameters give an empty dictionary.
            if (parameters != null)
            {
                foreach (Clause clause in parameters.GeneralAccounts)
                {
                    switch (clause.Type)
                    {
                        case ClauseType.Like:
                            {
                                foreach (string v in clause.Values)
                                {
                                    // Like is a prefix test, so "41" matches 411000 and 41; the
                                    // per-account totals below use only these filtered entries.
                                    var ecritures = _ecritures.Where(e => e.CG_Num.StartsWith(v)).ToList();
                                    var listCompte = ecritures.Select(e => e.CG_Num).Distinct().ToList();

                                    foreach (string compte in listCompte)
                                    {
                                        // First match wins: with a Like "41" clause of one sense
                                        // followed by an In "411000" clause of the other, 411000
                                        // keeps the total computed under the first clause's sense.
                                        // Empty account numbers are skipped.
                                        if (!string.IsNullOrEmpty(compte) && !totalByCompte.ContainsKey(compte))
                                        {
                                            totalByCompte.Add(
                                                compte,
                                                GetTotal(
                                                    ecritures.Where(e => e.CG_Num == compte).ToList(),
                                                    clause.Sens,
                                                    isAsset
                                                )
                                            );
                                        }
                                    }
                                }
                            }
                            break;
                        case ClauseType.Between:
                            {
                                for (int i = 0; i < clause.Values.Count; i += 2)
                                {
                                    // Values are read in pairs as inclusive string bounds, not
                                    // numeric ones, so a 600–609 range admits 605100 but not
                                    // 609100, because a longer string that starts with the upper
                                    // bound sorts after it.
                                    var ecritures = _ecritures.Where(e => e.CG_Num.CompareTo(clause.Values[i]) >= 0 && e.CG_Num.CompareTo(clause.Values[i + 1]) <= 0).ToList();
                                    var listCompte = ecritures.Select(e => e.CG_Num).Distinct().ToList();

                                    foreach (string compte in listCompte)
                                    {
                                        if (!string.IsNullOrEmpty(compte) && !totalByCompte.ContainsKey(compte))
                                        {
                                            totalByCompte.Add(
                                                compte,
                                                GetTotal(
                                                    ecritures.Where(e => e.CG_Num == compte).ToList(),
                                                    clause.Sens,
                                                    isAsset
                                                )
                                            );
                                        }
                                    }
                                }
                            }
                            break;
                        case ClauseType.In:
                            {
                                foreach (string v in clause.Values)
                                {
                                    // In requires an exact account number, so each value yields at
                                    // most one account.
                                    var ecritures = _ecritures.Where(e => e.CG_Num == v).ToList();
                                    var listCompte = ecritures.Select(e => e.CG_Num).Distinct().ToList();

                                    foreach (string compte in listCompte)
                                    {
                                        if (!string.IsNullOrEmpty(compte) && !totalByCompte.ContainsKey(compte))
                                        {
                                            totalByCompte.Add(
                                                compte,
                                                GetTotal(
                                                    ecritures.Where(e => e.CG_Num == compte).ToList(),
                                                    clause.Sens,
                                                    isAsset
                                                )
                                            );
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            return totalByCompte;
        }

        /// <summary>
        /// Sums the signed amounts of one account's entries, then clears the total if its sign
        /// disagrees with the clause's sense.
        /// </summary>
        private decimal GetTotal(List<F_ECRITUREC> ecritures, SensType sens, bool isAsset)
        {
            decimal amount = 0;

            foreach (var ecriture in ecritures)
            {
                amount += GetAmount(ecriture, isAsset);
            }

            // For an asset, sens 0 entries of 100 and sens 1 entries of 30 give 70: Debit keeps 70
            // and Credit clears it to 0. For a non-asset the same entries give -70, so Debit keeps
            // -70 and Credit gives 0. Any other sense keeps the sum as it is.
            switch (sens)
            {
                case SensType.Debit:
                    {
                        if (isAsset && amount < 0)
                        {
                            amount = 0;
                        }
                        else if (!isAsset && amount > 0)
                        {
                            amount = 0;
                        }
                    }
                    break;
                case SensType.Credit:
                    {
                        if (isAsset && amount > 0)
                        {
                            amount = 0;
                        }
                        else if (!isAsset && amount < 0)
                        {
                            amount = 0;
                        }
                    }
                    break;
            }

            return amount;
        }

        /// <summary>
        /// Gives sens 0 amounts a positive sign for assets and a negative sign otherwise; any
        /// non-zero EC_Sens is handled like sens 1, and a null amount counts as 0.
        /// </summary>
        private decimal GetAmount(F_ECRITUREC ec, bool isAsset)
        {
            decimal amount = 0;

            if (ec.EC_Montant != null)
            {
                if (ec.EC_Sens == 0)
                {
                    if (isAsset)
                    {
                        amount = (decimal)ec.EC_Montant;
                    }
                    else
                    {
                        amount = decimal.Negate((decimal)ec.EC_Montant);
                    }
                }
                else
                {
                    if (isAsset)
                    {
                        amount = decimal.Negate((decimal)ec.EC_Montant);
                    }
                    else
                    {
                        amount = (decimal)ec.EC_Montant;
                    }
                }
            }

            return amount;
        }
        #endregion
    }
}
