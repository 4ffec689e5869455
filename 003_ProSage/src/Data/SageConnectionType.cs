/*
 * Selects whether SageCommand binds parameters or writes them into text.
 */
namespace Pro.Sage.Data
{
    public enum SageConnectionType
    {
        ODBC,
        SQLServer
    }
}
