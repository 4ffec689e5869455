/*
 * Exception whose message is the resource format string filled with the given field name.
 */
using System;
using Pro.Sage.Properties;

namespace Pro.Sage
{
    public class SageFieldAreadyExistsException : Exception
    {
        public SageFieldAreadyExistsException(string field)
            : base (String.Format(Resources.ExceptionSageFieldAreadyExistsFormat, field))
        {
            
        }
    }
}
