/*
 * Exception naming a table and the identifiers of a row that was not found, joined into one
 * message.
 */
using System;
using Pro.Sage.Properties;

namespace Pro.Sage
{
    public class SageObjectNotFoundException : Exception
    {
        public SageObjectNotFoundException(string table, params object[] ids) : base (GetMessage(table, ids))
        {
            
        }

        private static string GetMessage(string table, object[] ids)
        {
            string message = String.Empty;

            foreach (object o in ids)
            {
                // Each id is prefixed by the separator, so table T with ids 1 and 2 gives T,
                // separator, 1, separator, 2.
                message += Resources.ExceptionSageObjectNotFoundSeparatorString + o.ToString();
            }

            return String.Format(Resources.ExceptionSageObjectNotFoundFormat, table + message);
        }
    }
}
