/*
 * Loads accounting entries for a date range through a Sage connection, filtered by journal type,
 * root account prefixes and accounting standard from application settings. It then totals a
 * statement section by matching the section's general-account clauses against those entries.
 * LoadEcritures keeps the raw entry rows, while LoadEcritures2 keeps one net row per account. Both
 * replace the shared _ecritures list that GetValue and GetValuesByCG_Num read, so one of them must
 * run first. Each matched account's amounts are signed for the charge or non-charge side and then
 * clamped by the clause sense.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Sage.Data;
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Multi_100.Properties;
using System.Data;
using System.Data.Common;

namespace Multi_100.Classes.Statement
{
	public class StatementFiller
	{
		private StatementSettings _statementSettings;
		private List<F_ECRITUREC> _ecritures;

		public StatementFiller(StatementSettings statementSettings)
		{
			InitializeData(statementSettings);
		}

		public void LoadEcritures(DateTime start, DateTime stop, SageConnection sageConn)
		{
			// Starts with a comma so F_JOURNAUX J joins the entry table aliased T, matching the
			// FROM clause LoadEcritures2 writes out.
			string condition = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
			// Journal type 4 is only included when the situation setting is on.
			if (!Settings.Default.StatementIncludeSituation)
			{
				condition += " AND J.JO_Type IN (0, 1, 2, 3)";
			}
			else
			{
				condition += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
			}

			if (Settings.Default.StatementRootAccounts != null && Settings.Default.StatementRootAccounts.Count > 0)
			{
				condition += " AND (";
				foreach (string rootAccount in Settings.Default.StatementRootAccounts)
				{
					// Each root account becomes a prefix match with single quotes doubled; roots 6
					// and 7 give (T.CG_Num LIKE '6%' OR T.CG_Num LIKE '7%') after the cut below.
					condition += "T.CG_Num LIKE '" + (rootAccount ?? string.Empty).Replace("'", "''") + "%' OR ";
				}
				// Removes the trailing " OR ", which is exactly four characters.
				condition = condition.Substring(0, condition.Length - 4) + ")";
			}

			// A standard type outside these five cases adds no EC_Norme filter.
			switch ((StandardType)Settings.Default.StatementStandardType)
			{
				case StandardType.National:
					condition += " AND T.EC_Norme <> 2";
					break;
				case StandardType.IFRS:
					condition += " AND T.EC_Norme <> 1";
					break;
				case StandardType.EntriesAll:
					condition += " AND T.EC_Norme = 0";
					break;
				case StandardType.EntriesNational:
					condition += " AND T.EC_Norme = 1";
					break;
				case StandardType.EntriesIFRS:
					condition += " AND T.EC_Norme = 2";
					break;
			}

			// The entry date is JM_Date plus the entry day minus one, so day 1 falls on JM_Date
			// itself; BETWEEN keeps both bounds.
			condition += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";

			List<SageParameter> parameters = new List<SageParameter>();
			parameters.Add(new SageParameter("@start", SageDbType.DateTime, start));
			parameters.Add(new SageParameter("@stop", SageDbType.DateTime, stop));

			_ecritures = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, condition, parameters);
		}

		public void LoadEcritures2(DateTime start, DateTime stop, SageConnection sageConn)
		{
			_ecritures = new List<F_ECRITUREC>();

			// (1 - 2 * EC_Sens) is +1 for sense 0 and -1 for sense 1, so each account gets one net
			// sum of its amounts.
			string selectQuery = "SELECT T.CG_Num, SUM((1 - 2 * T.EC_Sens) * T.EC_Montant) EC_Montant FROM F_ECRITUREC T";
			string whereQuery = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
			if (!Settings.Default.StatementIncludeSituation)
			{
				whereQuery += " AND J.JO_Type IN (0, 1, 2, 3)";
			}
			else
			{
				whereQuery += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
			}

			if (Settings.Default.StatementRootAccounts != null && Settings.Default.StatementRootAccounts.Count > 0)
			{
				whereQuery += " AND (";
				foreach (string rootAccount in Settings.Default.StatementRootAccounts)
				{
					whereQuery += "T.CG_Num LIKE '" + (rootAccount ?? string.Empty).Replace("'", "''") + "%' OR ";
				}
				whereQuery = whereQuery.Substring(0, whereQuery.Length - 4) + ")";
			}

			switch ((StandardType)Settings.Default.StatementStandardType)
			{
				case StandardType.National:
					whereQuery += " AND T.EC_Norme <> 2";
					break;
				case StandardType.IFRS:
					whereQuery += " AND T.EC_Norme <> 1";
					break;
				case StandardType.EntriesAll:
					whereQuery += " AND T.EC_Norme = 0";
					break;
				case StandardType.EntriesNational:
					whereQuery += " AND T.EC_Norme = 1";
					break;
				case StandardType.EntriesIFRS:
					whereQuery += " AND T.EC_Norme = 2";
					break;
			}

			whereQuery += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";

			List<SageParameter> parameters = new List<SageParameter>();
			parameters.Add(new SageParameter("@start", SageDbType.DateTime, start));
			parameters.Add(new SageParameter("@stop", SageDbType.DateTime, stop));

			whereQuery += " GROUP BY T.CG_Num";

			using (SageCommand cmd = sageConn.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = selectQuery + whereQuery;
				cmd.Parameters.AddRange(parameters);
				using (DbDataReader reader = cmd.ExecuteReader())
				{
					if (reader.HasRows)
					{
						while (reader.Read())
						{
							F_ECRITUREC ec = new F_ECRITUREC();

							if (reader["CG_Num"] != DBNull.Value) ec.CG_Num = Convert.ToString(reader["CG_Num"]);
							if (reader["EC_Montant"] != DBNull.Value) ec.EC_Montant = Convert.ToDecimal(reader["EC_Montant"]);

							// Turns the net sum back into the raw-row shape GetAmount expects: a
							// net of -150 becomes EC_Sens 1 with EC_Montant 150, and a net of 80
							// becomes EC_Sens 0 with 80.
							if (ec.EC_Montant != null)
							{
								if (ec.EC_Montant < 0)
								{
									ec.EC_Sens = 1;
									ec.EC_Montant = decimal.Negate(ec.EC_Montant.Value);
								}
								else
								{
									ec.EC_Sens = 0;
								}
							}

							_ecritures.Add(ec);
						}
					}
					reader.Close();
				}
			}
		}

		public decimal GetValue(Section section, bool isCharge)
		{
			return GetValue(section.Parameters, isCharge);
		}

		public Dictionary<string, decimal> GetValuesByCG_Num(Section section, bool isCharge)
		{
			return GetValuesByCG_Num(section.Parameters, isCharge);
		}

		protected void InitializeData(StatementSettings statementSettings)
		{
			_statementSettings = statementSettings;
		}

		private decimal GetValue(Parameters parameters, bool isCharge)
		{
			// Sums the per-account totals; a section with no parameters or no matches gives 0.
			return GetValuesByCG_Num(parameters, isCharge).Sum(d => d.Value);
		}

		/// <summary>
		/// Walks clauses in order, and an account already in the result is skipped, so the first
		/// clause that matches an account decides its total.
		/// </summary>
		private Dictionary<string, decimal> GetValuesByCG_Num(Parameters parameters, bool isCharge)
		{
			Dictionary<string, decimal> result = new Dictionary<string, decimal>();
			if (parameters != null)
			{
				foreach (Clause clause in parameters.GeneralAccounts)
				{
					switch (clause.Type)
					{
						case ClauseType.Like:
							foreach (string v in clause.Values)
							{
								// Like values are prefixes: value 41 matches accounts 411000 and
								// 4190.
								List<F_ECRITUREC> ecritures = _ecritures.Where(e => e.CG_Num.StartsWith(v)).ToList();
								List<string> listCompte = ecritures.Select(e => e.CG_Num).Distinct().ToList();

								foreach (string compte in listCompte)
								{
									if (!string.IsNullOrEmpty(compte) && !result.ContainsKey(compte))
									{
										result.Add(compte, GetTotal(ecritures.Where(e => e.CG_Num == compte).ToList(), clause.Sens, isCharge));
									}
								}
							}
							break;
						case ClauseType.Between:
							// Between values are read in pairs as inclusive lower and upper
							// bounds, using culture-sensitive string comparison.
							for (int i = 0; i < clause.Values.Count; i += 2)
							{
								List<F_ECRITUREC> ecritures = _ecritures.Where(e => e.CG_Num.CompareTo(clause.Values[i]) >= 0 && e.CG_Num.CompareTo(clause.Values[i + 1]) <= 0).ToList();
								List<string> listCompte = ecritures.Select(e => e.CG_Num).Distinct().ToList();

								foreach (string compte in listCompte)
								{
									if (!string.IsNullOrEmpty(compte) && !result.ContainsKey(compte))
									{
										result.Add(compte, GetTotal(ecritures.Where(e => e.CG_Num == compte).ToList(), clause.Sens, isCharge));
									}
								}
							}
							break;
						case ClauseType.In:
							foreach (string v in clause.Values)
							{
								// In values must equal the account number exactly.
								List<F_ECRITUREC> ecritures = _ecritures.Where(e => e.CG_Num == v).ToList();
								List<string> listCompte = ecritures.Select(e => e.CG_Num).Distinct().ToList();

								foreach (string compte in listCompte)
								{
									if (!string.IsNullOrEmpty(compte) && !result.ContainsKey(compte))
									{
										result.Add(compte, GetTotal(ecritures.Where(e => e.CG_Num == compte).ToList(), clause.Sens, isCharge));
									}
								}
							}
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Adds the signed amounts, then clamps by sense. For a charge, Debit keeps only a total of
		/// zero or more and Credit keeps only zero or less. Off the charge side the two are
		/// reversed. Total -40 on a Debit charge clause becomes 0, and any other sense leaves the
		/// total unchanged.
		/// </summary>
		private decimal GetTotal(List<F_ECRITUREC> ecritures, SensType sens, bool isCharge)
		{
			decimal result = 0;

			foreach (F_ECRITUREC ec in ecritures)
			{
				result += GetAmount(ec, isCharge);
			}

			switch (sens)
			{
				case SensType.Debit:
					if (isCharge && result < 0) result = 0;
					else if (!isCharge && result > 0) result = 0;
					break;
				case SensType.Credit:
					if (isCharge && result > 0) result = 0;
					else if (!isCharge && result < 0) result = 0;
					break;
			}
			return result;
		}

		/// <summary>
		/// For a charge, sense 0 counts positive and sense 1 negative, and off the charge side the
		/// signs swap. EC_Sens 1 with amount 100 gives -100 for a charge, and a null amount gives
		/// 0.
		/// </summary>
		private decimal GetAmount(F_ECRITUREC ec, bool isCharge)
		{
			decimal result = 0;

			if (ec.EC_Montant != null)
			{
				if (ec.EC_Sens == 0)
				{
					if (isCharge) result = ec.EC_Montant.Value;
					else result = decimal.Negate(ec.EC_Montant.Value);
				}
				else
				{
					if (isCharge) result = decimal.Negate(ec.EC_Montant.Value);
					else result = ec.EC_Montant.Value;
				}
			}

			return result;
		}
	}
}
