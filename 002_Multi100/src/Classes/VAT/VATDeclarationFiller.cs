/*
 * Loads general-ledger entries from the Sage database for a period and turns them into signed
 * totals for VAT declaration boxes and tables. A caller constructs the filler with VAT settings,
 * which fixes the debit and credit root-account lists. It then calls LoadEcritures (full entry
 * rows) or LoadEcritures2 (rows summed per account, tax code and sense) to fill the shared
 * _ecritures list, and only after that the public Get methods. Each Get method turns the box or
 * table Parameters into a dynamic LINQ predicate, filters the in-memory list and adds up amounts
 * whose sign MustPositive decides from the entry's sense and account prefix. The VAT variants
 * first multiply each amount by the rate of its tax code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Sage.Data;
using System.Collections.Specialized;
using System.Linq.Dynamic.Core;
using Multi_100.Classes.Sage;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.Properties;
using Multi_100.Enums;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Holds the loaded entries between the load call and the Get calls; calling a Get method
    /// before any load leaves _ecritures null, and AsQueryable then throws.
    /// </summary>
    public class VATDeclarationFiller
    {
        protected Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings _vatSettings;//global settings
        /// <summary>
        /// Account-number prefixes read by MustPositive: an entry with EC_Sens 0 counts positive
        /// when its CG_Num starts with a debit prefix and with no debit-except prefix; the credit
        /// pair does the same for every other entry.
        /// </summary>
        protected StringCollection _rootAccountsDebit;
        protected StringCollection _rootAccountsDebitExcept;
        protected StringCollection _rootAccountsCredit;
        protected StringCollection _rootAccountsCreditExcept;
        /// <summary>
        /// Entries from the last LoadEcritures or LoadEcritures2 call; each load replaces the list,
        /// so the Get methods always work on the most recent period.
        /// </summary>
        protected List<F_ECRITUREC> _ecritures;

        public VATDeclarationFiller(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
        {
            InitializeData(vatSettings);
        }

        /// <summary>
        /// Fetches complete F_ECRITUREC rows for the period through SageObjectFileCollection, with
        /// the same journal, account, norm and date filters as LoadEcritures2 but without grouping.
        /// The leading comma adds F_JOURNAUX as a second table after a FROM that names the entries
        /// T, as selectPart shows in LoadEcritures2.
        /// </summary>
        public virtual void LoadEcritures(DateTime start, DateTime stop, SageConnection sageConn)
        {
            string wherePart = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
            // The VATIncludeSituation setting decides whether journal type 4 joins the allowed
            // types.
            if (!Settings.Default.VATIncludeSituation)
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2)";
            }
            else
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2, 4)";
            }

            // filter for specific root accounts
            List<string> roots = _vatSettings.GetGeneralAccountRoots();
            // A null or empty root list adds no account condition, so every general account
            // passes.
            if (roots != null && roots.Count > 0)
            {
                wherePart += " AND (";

                foreach (string root in roots)
                {
                    // Single quotes in a root are doubled so it stays inside the SQL literal; a
                    // null root becomes an empty prefix, which matches any account.
                    wherePart += "T.CG_Num LIKE '" + (root ?? string.Empty).Replace("'", "''") + "%' OR ";
                }

                // Drops the trailing " OR " (four characters) and closes the group; roots 451 and
                // 411 give " AND (T.CG_Num LIKE '451%' OR T.CG_Num LIKE '411%')".
                wherePart = wherePart.Substring(0, wherePart.Length - 4) + ")";
            }

            // filter for general accounts
            wherePart += " AND T.CT_Num IS NULL";

            // filter for enum StandardType
            switch ((StandardType)Settings.Default.VATStandardType)
            {
                // A setting value outside these five cases adds no EC_Norme condition at all.
                case StandardType.National:
                    wherePart += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    wherePart += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    wherePart += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    wherePart += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    wherePart += " AND T.EC_Norme = 2";
                    break;
            }

            // filter for dates
            wherePart += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";// F_ECRITUREC related
            // Start and stop are bound as parameters; the BETWEEN above includes both ends, and
            // EC_Jour 1 maps to JM_Date itself because one day is subtracted.
            List<SageParameter> parameters = new List<SageParameter>() { new SageParameter("@start", SageDbType.DateTime, start),
                                                                         new SageParameter("@stop", SageDbType.DateTime, stop)};
            // Replaces any previously loaded entries.
            _ecritures = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, wherePart, parameters);
        }

        /// <summary>
        /// Same as the four-argument overload with no grouping by CT_NumCont.
        /// </summary>
        public virtual void LoadEcritures2(DateTime start, DateTime stop, SageConnection sageConn)
        {
            LoadEcritures2(start, stop, sageConn, false);
        }

        /// <summary>
        /// Runs its own SQL that sums EC_Montant per CG_Num, TA_Code and EC_Sens, plus CT_NumCont
        /// when groupByCT_NumCont is true, and stores one F_ECRITUREC per group. Only the selected
        /// columns are set on these objects, so a predicate or sign rule that reads other fields
        /// sees their defaults. Because amounts are group sums, VAT rounding later happens once per
        /// group rather than once per entry.
        /// </summary>
        public virtual void LoadEcritures2(DateTime start, DateTime stop, SageConnection sageConn, bool groupByCT_NumCont)
        {
            _ecritures = new List<F_ECRITUREC>();
            string selectPart;

            if (!groupByCT_NumCont)
            {
                selectPart = "SELECT T.CG_Num, T.TA_Code, T.EC_Sens, SUM(T.EC_Montant) EC_Montant FROM F_ECRITUREC T";
            }
            else
            {
                // CT_NumCont is selected only in this mode, and GetValuesByCT_Num needs it to
                // produce any keys.
                selectPart = "SELECT T.CG_Num, T.CT_NumCont, T.TA_Code, T.EC_Sens, SUM(T.EC_Montant) EC_Montant FROM F_ECRITUREC T";
            }

            string wherePart = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
            if (!Settings.Default.VATIncludeSituation)
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2)";
            }
            else
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2, 4)";
            }

            // filter for specific root accounts
            List<string> roots = _vatSettings.GetGeneralAccountRoots();
            if (roots != null && roots.Count > 0)
            {
                wherePart += " AND (";

                foreach (string root in roots)
                {
                    wherePart += "T.CG_Num LIKE '" + (root ?? string.Empty).Replace("'", "''") + "%' OR ";
                }

                wherePart = wherePart.Substring(0, wherePart.Length - 4) + ")";
            }

            // filter for general accounts
            wherePart += " AND T.CT_Num IS NULL";

            // filter for enum StandardType
            switch ((StandardType)Settings.Default.VATStandardType)
            {
                case StandardType.National:
                    wherePart += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    wherePart += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    wherePart += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    wherePart += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    wherePart += " AND T.EC_Norme = 2";
                    break;
            }

            // filter for dates
            wherePart += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";// F_ECRITUREC related
            List<SageParameter> parameters = new List<SageParameter>() { new SageParameter("@start", SageDbType.DateTime, start),
                                                                         new SageParameter("@stop", SageDbType.DateTime, stop)};

            // Group items together for performance
            if (!groupByCT_NumCont)
            {
                // The GROUP BY columns must match the non-aggregated SELECT columns chosen above
                // for each mode, or the query fails.
                wherePart += " GROUP BY T.CG_Num, T.TA_Code, T.EC_Sens";
            }
            else
            {
                wherePart += " GROUP BY T.CG_Num, T.CT_NumCont, T.TA_Code, T.EC_Sens";
            }

            using (SageCommand command = sageConn.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = selectPart + wherePart;
                command.Parameters.AddRange(parameters);

                using (System.Data.Common.DbDataReader dr = command.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            F_ECRITUREC ec = new F_ECRITUREC();
                            // A column that returns DBNull leaves its property at the default; a
                            // null EC_Montant is later counted as 0 by GetAmount.
                            if (dr["CG_Num"] != System.DBNull.Value)
                            {
                                ec.CG_Num = Convert.ToString(dr["CG_Num"]);
                            }
                            if (groupByCT_NumCont) // Also group by CT_Num
                            {
                                if (dr["CT_NumCont"] != System.DBNull.Value)
                                {
                                    ec.CT_NumCont = Convert.ToString(dr["CT_NumCont"]);
                                }
                            }
                            if (dr["TA_Code"] != System.DBNull.Value)
                            {
                                ec.TA_Code = Convert.ToString(dr["TA_Code"]);
                            }
                            if (dr["EC_Sens"] != System.DBNull.Value)
                            {
                                // EC_Sens is read as a short; MustPositive treats exactly 0 as the
                                // debit side.
                                ec.EC_Sens = Convert.ToInt16(dr["EC_Sens"]);
                            }
                            if (dr["EC_Montant"] != System.DBNull.Value)
                            {
                                ec.EC_Montant = Convert.ToDecimal(dr["EC_Montant"]);
                            }

                            _ecritures.Add(ec);
                        }
                    }

                    dr.Close();
                }
            }
        }

        /// <summary>
        /// Each public entry point passes the Parameters of its Box or Table to the private
        /// overload of the same name below.
        /// </summary>
        public decimal GetValue(Box box)
        {
            return GetValue(box.Parameters);
        }

        public decimal GetVATValue(Box box, List<F_TAXE> taxes)
        {
            return GetVATValue(box.Parameters, taxes);
        }

        public Dictionary<string, decimal> GetValuesByCG_Num(Box box)
        {
            return GetValuesByCG_Num(box.Parameters);
        }

        public Dictionary<string, decimal> GetVATValuesByCG_Num(Box box, List<F_TAXE> taxes)
        {
            return GetVATValuesByCG_Num(box.Parameters, taxes);
        }

        public Dictionary<string, decimal> GetValuesByCT_Num(Table table)
        {
            return GetValuesByCT_Num(table.Parameters);
        }

        /// <summary>
        /// Stores the settings and fills the four prefix collections. When the VAT settings carry
        /// no RootAccounts, each collection comes from the matching application setting and stays
        /// empty if that setting is null. Otherwise only the RootAccounts entries are used, sorted
        /// by their Type, and items whose Values are null are skipped.
        /// </summary>
        protected void InitializeData(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
        {
            _vatSettings = vatSettings;
            _rootAccountsDebit = new StringCollection();
            _rootAccountsDebitExcept = new StringCollection();
            _rootAccountsCredit = new StringCollection();
            _rootAccountsCreditExcept = new StringCollection();

            if (_vatSettings.RootAccounts == null || _vatSettings.RootAccounts.Count == 0)
            {
                if (Settings.Default.VATDebitRootAccounts != null)
                {
                    _rootAccountsDebit = Settings.Default.VATDebitRootAccounts;
                }
                if (Settings.Default.VATDebitExceptRootAccounts != null)
                {
                    _rootAccountsDebitExcept = Settings.Default.VATDebitExceptRootAccounts;
                }
                if (Settings.Default.VATCreditRootAccounts != null)
                {
                    _rootAccountsCredit = Settings.Default.VATCreditRootAccounts;
                }
                if (Settings.Default.VATCreditExceptRootAccounts != null)
                {
                    _rootAccountsCreditExcept = Settings.Default.VATCreditExceptRootAccounts;
                }
            }
            else// belangrijk omdat wanneer er RootAccounts is meegegeven maar deze is verschillend van null of lengte > 0 bvb. hoeven we geen settings uit de Settings.Default file te halen !!!
            {
                foreach (RootAccount item in _vatSettings.RootAccounts)
                {
                    if (item.Type == RootAccountType.Debit && item.Values != null)
                    {
                        foreach (string value in item.Values)
                        {
                            _rootAccountsDebit.Add(value);
                        }
                    }
                    else if (item.Type == RootAccountType.DebitExcept && item.Values != null)
                    {
                        foreach (string value in item.Values)
                        {
                            _rootAccountsDebitExcept.Add(value);
                        }
                    }
                    else if (item.Type == RootAccountType.Credit && item.Values != null)
                    {
                        foreach (string value in item.Values)
                        {
                            _rootAccountsCredit.Add(value);
                        }
                    }
                    else if (item.Type == RootAccountType.CreditExcept && item.Values != null)
                    {
                        foreach (string value in item.Values)
                        {
                            _rootAccountsCreditExcept.Add(value);
                        }
                    }
                }
            }
        }

        #region GetValue

        /// <summary>
        /// Returns 0 when the clause is empty, so a box without a usable filter contributes nothing
        /// rather than the sum of all entries. System.Linq.Dynamic.Core parses the clause against
        /// F_ECRITUREC properties, and a clause naming an unknown property throws while parsing.
        /// </summary>
        private decimal GetValue(Parameters parameters)
        {
            decimal returnValue = 0;

            string selectWherePart = QueryBuilder.GetClause(parameters);

            if (!string.IsNullOrEmpty(selectWherePart))
            {
                List<F_ECRITUREC> F_ECRITUREC_selection = _ecritures.AsQueryable().Where(selectWherePart).ToList();//Dynamic query

                if ((F_ECRITUREC_selection != null) && (F_ECRITUREC_selection.Count > 0))
                {
                    returnValue = GetTotal(F_ECRITUREC_selection);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Same selection as GetValue, but each entry's amount is first converted to VAT at the
        /// rate of its tax code.
        /// </summary>
        private decimal GetVATValue(Parameters parameters, List<F_TAXE> taxes)
        {
            decimal returnValue = 0;

            string selectWherePart = QueryBuilder.GetClause(parameters);

            if (!string.IsNullOrEmpty(selectWherePart))
            {
                List<F_ECRITUREC> F_ECRITUREC_selection = _ecritures.AsQueryable().Where(selectWherePart).ToList();//Dynamic query

                if ((F_ECRITUREC_selection != null) && (F_ECRITUREC_selection.Count > 0))
                {
                    returnValue = GetVATTotal(F_ECRITUREC_selection, taxes);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Sums signed amounts per general account; entries with an empty CG_Num are skipped, and
        /// an empty clause returns an empty dictionary. Example: selected debit entries on 451000
        /// for 100 and 50, with 451 as a debit prefix, give {451000: 150}.
        /// </summary>
        private Dictionary<string, decimal> GetValuesByCG_Num(Parameters parameters)
        {
            Dictionary<string, decimal> returnValue = new Dictionary<string, decimal>();

            string selectWherePart = QueryBuilder.GetClause(parameters);

            if (!string.IsNullOrEmpty(selectWherePart))
            {
                List<F_ECRITUREC> F_ECRITUREC_selection = _ecritures.AsQueryable().Where(selectWherePart).ToList();//Dynamic query

                foreach (F_ECRITUREC ec in F_ECRITUREC_selection)
                {
                    if (!string.IsNullOrEmpty(ec.CG_Num))
                    {
                        if (returnValue.ContainsKey(ec.CG_Num))
                        {
                            returnValue[ec.CG_Num] += GetAmount(ec);
                        }
                        else
                        {
                            returnValue.Add(ec.CG_Num, GetAmount(ec));
                        }
                    }
                }
            }

            return returnValue;
        }

        private Dictionary<string, decimal> GetVATValuesByCG_Num(Parameters parameters, List<F_TAXE> taxes)
        {
            Dictionary<string, decimal> returnValue = new Dictionary<string, decimal>();

            string selectWherePart = QueryBuilder.GetClause(parameters);

            if (!string.IsNullOrEmpty(selectWherePart))
            {
                List<F_ECRITUREC> F_ECRITUREC_selection = _ecritures.AsQueryable().Where(selectWherePart).ToList();//Dynamic query

                foreach (F_ECRITUREC ec in F_ECRITUREC_selection)
                {
                    if (!string.IsNullOrEmpty(ec.CG_Num))
                    {
                        // When several taxes share a TA_Code the first in the list is used; no
                        // match gives a VAT amount of 0 for the entry.
                        F_TAXE taxe = taxes.Where(t => t.TA_Code == ec.TA_Code).FirstOrDefault();

                        if (returnValue.ContainsKey(ec.CG_Num))
                        {
                            returnValue[ec.CG_Num] += GetVATAmount(ec, taxe);
                        }
                        else
                        {
                            returnValue.Add(ec.CG_Num, GetVATAmount(ec, taxe));
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Keys on CT_NumCont instead of CG_Num; after LoadEcritures2 without grouping that field
        /// is never set, so the dictionary stays empty.
        /// </summary>
        private Dictionary<string, decimal> GetValuesByCT_Num(Parameters parameters)
        {
            Dictionary<string, decimal> returnValue = new Dictionary<string, decimal>();

            string selectWherePart = QueryBuilder.GetClause(parameters);

            if (!string.IsNullOrEmpty(selectWherePart))
            {
                List<F_ECRITUREC> F_ECRITUREC_selection = _ecritures.AsQueryable().Where(selectWherePart).ToList();//Dynamic query

                foreach (F_ECRITUREC ec in F_ECRITUREC_selection)
                {
                    if (!string.IsNullOrEmpty(ec.CT_NumCont))
                    {
                        if (returnValue.ContainsKey(ec.CT_NumCont))
                        {
                            returnValue[ec.CT_NumCont] += GetAmount(ec);
                        }
                        else
                        {
                            returnValue.Add(ec.CT_NumCont, GetAmount(ec));
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Adds the signed amount of every entry; an empty list gives 0.
        /// </summary>
        private decimal GetTotal(List<F_ECRITUREC> ecritures)
        {
            decimal returnValue = 0;

            foreach (F_ECRITUREC ec in ecritures)
            {
                returnValue += GetAmount(ec);
            }

            return returnValue;
        }

        private decimal GetVATTotal(List<F_ECRITUREC> ecritures, List<F_TAXE> taxes)
        {
            decimal returnValue = 0;

            foreach (F_ECRITUREC ec in ecritures)
            {
                // The tax lookup scans the taxes list once per entry, and the first match wins.
                F_TAXE taxe = taxes.Where(t => t.TA_Code == ec.TA_Code).FirstOrDefault();
                returnValue += GetVATAmount(ec, taxe);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns EC_Montant unchanged when MustPositive holds and negated otherwise; a missing
        /// amount gives 0 without consulting MustPositive.
        /// </summary>
        private decimal GetAmount(F_ECRITUREC ec)
        {
            decimal returnValue = 0;

            if (ec.EC_Montant.HasValue)
            {
                if (MustPositive(ec))
                {
                    returnValue = ec.EC_Montant.Value;
                }
                else
                {
                    returnValue = decimal.Negate(ec.EC_Montant.Value);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Computes amount times TA_Taux divided by 100, rounded to two decimals with midpoints
        /// away from zero, then applies the same sign rule as GetAmount. Example: 33.33 at rate 21
        /// gives 6.9993, which rounds to 7.00; a missing tax or rate gives 0.
        /// </summary>
        private decimal GetVATAmount(F_ECRITUREC ec, F_TAXE taxe)
        {
            decimal returnValue = 0;

            if (ec.EC_Montant.HasValue)
            {
                decimal tempValue = 0;

                if (taxe != null)
                {
                    if (taxe.TA_Taux.HasValue)
                    {
                        tempValue = (decimal.Round(ec.EC_Montant.Value * taxe.TA_Taux.Value / 100, 2, MidpointRounding.AwayFromZero));
                    }
                }

                if (MustPositive(ec))
                {
                    returnValue = tempValue;
                }
                else
                {
                    returnValue = decimal.Negate(tempValue);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the debit prefix pair only when EC_Sens is exactly 0, and the credit pair for any
        /// other value, null included. Returns true when CG_Num starts with a prefix from the
        /// chosen list and with none from its except list. Example: with debit prefix 4 and
        /// debit-except prefix 451, a debit entry on 411000 is positive and one on 451000 is
        /// negative. A null CG_Num throws as soon as the chosen list has an entry.
        /// </summary>
        private bool MustPositive(F_ECRITUREC ec)
        {
            bool returnValue = false;

            StringCollection rootAccounts = new StringCollection();
            StringCollection rootAccountsExcept = new StringCollection();

            // The explicit null check is needed because GetValueOrDefault turns a null sense into
            // 0.
            if (ec.EC_Sens.GetValueOrDefault() == 0 && ec.EC_Sens != null)
            {
                rootAccounts = _rootAccountsDebit;
                rootAccountsExcept = _rootAccountsDebitExcept;
            }
            else
            {
                rootAccounts = _rootAccountsCredit;
                rootAccountsExcept = _rootAccountsCreditExcept;
            }

            foreach (string item in rootAccounts)
            {
                if (ec.CG_Num.StartsWith(item))
                {
                    returnValue = true;
                    break;
                }
            }

            // Except prefixes are checked only after a prefix match, since they can only turn true
            // into false.
            if (returnValue)//must search except
            {
                foreach (string item in rootAccountsExcept)
                {
                    if (ec.CG_Num.StartsWith(item))
                    {
                        returnValue = false;
                        break;
                    }
                }
            }

            return returnValue;
        }

        #endregion
    }
}
