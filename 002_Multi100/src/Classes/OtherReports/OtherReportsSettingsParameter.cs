namespace Multi_100.Classes.OtherReports
{
    using Multi_100.XSD.Settings.OtherReports;
    using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds one filter condition for the other reports: a clause kind, a direction and the values
    /// it applies to.
    /// </summary>
    public class OtherReportsSettingsParameter
    {
        private ClauseType _clause;
        private SensType _sens;
        private List<string> _values;

        /// <summary>
        /// Create a new programe's parameter instance.
        /// </summary>
        /// <param name="clause">Clause type.</param>
        /// <param name="sens">Clause sens.</param>
        public OtherReportsSettingsParameter(ClauseType clause, SensType sens)
        {
            _clause = clause;
            _sens = sens;
            _values = new List<string>();
        }

        /// <summary>
        /// Gets clause type title.
        /// </summary>
        public string Clause
        {
            get
            {
                return (new ClauseTypeString(_clause)).Title;
            }
        }

        /// <summary>
        /// Gets clause type sens title.
        /// </summary>
        public string Sens
        {
            get
            {
                return (new SensTypeString(_sens)).Title;
            }
        }

        /// <summary>
        /// Gets parameter's values.
        /// </summary>
        public string Values
        {
            get
            {
                string values = null;

                // The number of values is assumed by clause: Like reads one, Between reads two,
                // and fewer would throw an index error.
                switch (_clause)
                {
                    case ClauseType.Like:
                        values = _values[0];
                        break;

                    case ClauseType.Between:
                        values = String.Format(Properties.Resources.ClauseTypeBetweenSeparatorFormat, _values[0], _values[1]);
                        break;

                    case ClauseType.In:
                        foreach (string value in _values)
                        {
                            // Each value is followed by the separator, so the final separator is
                            // trimmed after the loop.
                            values += value + Properties.Resources.ClauseTypeInSeparatorString;
                        }
                        // With no values the string stays null and nothing is trimmed, so In with
                        // an empty list returns null.
                        if (values != null)
                        {
                            // Removing two characters assumes the In separator resource is two
                            // characters long; for values A and B with ", " this gives "A, B".
                            values = values.Remove(values.Length - 2, 2);
                        }
                        break;
                }

                // Any clause kind not listed above returns null.
                return values;
            }
        }

        /// <summary>
        /// Gets the clause type like.
        /// </summary>
        /// <returns>Returns the clause type like.</returns>
        public ClauseType GetClauseType()
        {
            return _clause;
        }

        /// <summary>
        /// Gets the sens type like.
        /// </summary>
        /// <returns>Returns the sens type like.</returns>
        public SensType GetSensType()
        {
            return _sens;
        }

        /// <summary>
        /// Gets parameter's values.
        /// </summary>
        /// <returns>Returns a string list with all parameter's values.</returns>
        public List<string> GetValues()
        {
            // The live list is returned, so a caller adding to it changes this parameter directly.
            return _values;
        }

        /// <summary>
        /// Adds a new value to parameter.
        /// </summary>
        /// <param name="value">Value to add.</param>
        public void AddValue(string value)
        {
            _values.Add(value);
        }
    }
}
