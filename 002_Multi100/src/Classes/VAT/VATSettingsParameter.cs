/*
 * Holds one filter condition from the VAT settings, a clause kind plus its string values, and
 * renders them for display. Type gives the clause title through ClauseTypeString, and Values joins
 * the values according to the clause kind.
 */
using Multi_100.XSD.Settings.Declarations.VATSettings;
using System.Collections.Generic;

namespace Multi_100.Classes.VAT
{
    public class VATSettingsParameter
    {
        // === private fields ==================================================

        private ClauseType _type;
        private List<string> _values;

        // === constructors/destructor =========================================

        public VATSettingsParameter(ClauseType type)
        {
            _type = type;
            _values = new List<string>();
        }

        // === public properties ===============================================

        public string Type
        {
            get
            {
                return new ClauseTypeString(_type).Title;
            }
        }

        public string Values
        {
            get 
            { 
                string str = null;

                // Like shows the first value, Between formats the first two with a resource
                // pattern and In lists every value; other clauses return null. Like or Between
                // with too few values throw ArgumentOutOfRangeException.
                switch (_type)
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
                        // The separator follows each value, so the last two characters are cut.
                        // With no values, null is returned.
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
            return _type;
        }

        public List<string> GetValues()
        {
            // The live list is returned, so caller edits change this parameter.
            return _values;
        }

        public void AddValue(string value)
        {
            _values.Add(value);
        }
    }
}
