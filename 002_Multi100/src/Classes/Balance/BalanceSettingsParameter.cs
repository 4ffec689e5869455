/*
 * Holds one balance filter: a clause kind, a debit/credit sense and a list of string values. It
 * renders the kind and sense as titles and the values as one display string shaped by the clause
 * kind.
 */
using System.Collections.Generic;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.Properties;

namespace Multi_100.Classes.Balance
{
	public class BalanceSettingsParameter
	{
		private ClauseType _clause;

		private SensType _sens;

		private List<string> _values;

		public BalanceSettingsParameter(ClauseType clause, SensType sens)
		{
			_clause = clause;
			_sens = sens;
			_values = new List<string>();
		}

		public string Clause
		{
			get { return new ClauseTypeString(_clause).Title; }
		}

		public string Sens
		{
			get { return new SensTypeString(_sens).Title; }
		}

		public string Values
		{
			get
			{
				// Stays null for an In clause with no values and for any clause kind not handled
				// below.
				string result = null;
				switch (_clause)
				{
					case ClauseType.Like:
						result = _values[0];
						break;
					case ClauseType.Between:
						result = string.Format(Resources.ClauseTypeBetweenSeparatorFormat, _values[0], _values[1]);
						break;
					case ClauseType.In:
						foreach (string v in _values)
						{
							result += v + Resources.ClauseTypeInSeparatorString;
						}
						if (result != null)
						{
							// Cuts the final two characters, taken as the trailing separator; with
							// values A and B the loop builds A, sep, B, sep, and this removes the
							// last sep.
							result = result.Remove(result.Length - 2, 2);
						}
						break;
				}
				return result;
			}
		}

		public ClauseType GetClauseType()
		{
			return _clause;
		}

		public SensType GetSensType()
		{
			return _sens;
		}

		/// <summary>
		/// Returns the live list, so callers that change it also change what Values shows.
		/// </summary>
		public List<string> GetValues()
		{
			return _values;
		}

		public void AddValue(string value)
		{
			_values.Add(value);
		}
	}
}
