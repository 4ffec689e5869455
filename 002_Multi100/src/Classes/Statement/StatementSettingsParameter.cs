/*
 * Holds one filter condition from the statement settings: a clause kind, a direction and a list of
 * string values. Clause and Sens give display titles through ClauseTypeString and SensTypeString.
 * Values joins the stored values according to the clause kind.
 */
using System.Collections.Generic;
using Multi_100.XSD.Settings.Statement.StatementSettings;

namespace Multi_100.Classes.Statement
{
    public class StatementSettingsParameter
    {
        // === private fields ==================================================

        private ClauseType _clause;
        private SensType _sens;
        private List<string> _values;

        // === constructors/destructor =========================================

        public StatementSettingsParameter(ClauseType clause, SensType sens)
        {
            _clause = clause;
            _sens = sens;
            _values = new List<string>();
        }

        // === public properties ===============================================

        public string Clause
        {
            get
            {
                return new ClauseTypeString(_clause).Title;
            }
        }

        public string Sens
        {
            get
            {
                return new SensTypeString(_sens).Title;
            }
        }

        public string Values
        {
            get
            {
                string str = null;

                // Like shows the first value, Between formats the first two with a resource
                // pattern, and In lists all values; any other clause yields null. Like and Between
                // throw ArgumentOutOfRangeException if too few values were added.
                switch (_clause)
                {
                    case ClauseType.Like:
                        str = _values[0];
                        break;

                    case ClauseType.Between:
                        str = string.Format(
                            Properties.Resources.ClauseTypeBetweenSeparatorFormat, 
                            _values[0], 
                            _values[1]);
                        break;

                    case ClauseType.In:
                        foreach (string s in _values)
                            str += s + Properties.Resources.ClauseTypeInSeparatorString;
                        // Each value is followed by the separator, so the final two characters are
                        // removed. With no values str stays null and null is returned.
                        if (str != null)
                            str = str.Remove(str.Length - 2, 2);
                        break;
                }

                return str;
            }
        }

        // === public methods ==================================================

        public ClauseType GetClauseType()
        {
            return _clause;
        }

        public SensType GetSensType()
        {
            return _sens;
        }

        public List<string> GetValues()
        {
            // Returns the live list, so changes made by the caller alter this parameter.
            return _values;
        }

        public void AddValue(string value)
        {
            _values.Add(value);
        }
    }
}
