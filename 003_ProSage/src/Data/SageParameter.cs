/*
 * Holds one named, typed value for a SageCommand, which reads Name, Type and Value each time it
 * executes. Name and Type are fixed at construction, while Value can be reassigned between
 * executions. The field-based constructor prefixes the field name with '@', so a field named Id
 * yields @Id, which is the name SageCommand binds or substitutes.
 */
using System;

namespace Pro.Sage.Data
{
    public class SageParameter
    {
        string _name;
        SageDbType _type;
        object _value;

        public SageParameter(SageField sageField)
            : this("@" + sageField.Name, sageField.Type, sageField.Value) { }

        public SageParameter(string name, SageDbType type, object value)
        {
            _name = name;
            _type = type;
            // Value may be null or DBNull, and SageCommand sends either as SQL NULL.
            _value = value;
        }

        #region Public Properties

        /// <summary>
        /// Parameter Name
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Parameter Sage Data Type
        /// </summary>
        public SageDbType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Parameter Value
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Returns the name of the parameter
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        }

        #endregion Public Methods
    }
}
