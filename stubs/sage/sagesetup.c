/*
 * Stand-in for the setup library of the Sage 100 ODBC drivers (see README.md beside this file).
 * unixODBC calls ConfigDSN when the program runs SQLConfigDataSource for the drivers
 * "SAGE Comptabilite 100" and "SAGE Immobilisations 100", which are the PostgreSQL driver.
 * It writes the user DSN so that it points at the database named after the file given as DBQ:
 * "C:\Data\ACME.mae" or "/tmp/multi100-sage/ACME.mae" gives the database "acme" on localhost.
 */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <odbcinst.h>

#ifndef FALSE
#define FALSE 0
#endif

BOOL INSTAPI ConfigDSN(HWND hwnd, WORD request, LPCSTR driver, LPCSTR attributes)
{
    char dsn[256] = "", database[256] = "";
    const char *a, *name, *dot;
    size_t i, n;

    /* The attributes are KEY=value pairs, each ended by NUL, the list by a second NUL. */
    for (a = attributes; a != NULL && *a != '\0'; a += strlen(a) + 1)
    {
        if (strncasecmp(a, "DSN=", 4) == 0)
            snprintf(dsn, sizeof(dsn), "%s", a + 4);
        else if (strncasecmp(a, "DBQ=", 4) == 0)
        {
            /* The file's stem in lower case, with / or \ as folder separators. */
            name = a + 4;
            for (i = 0; a[4 + i] != '\0'; i++)
                if (a[4 + i] == '/' || a[4 + i] == '\\')
                    name = a + 4 + i + 1;
            dot = strrchr(name, '.');
            n = dot != NULL ? (size_t)(dot - name) : strlen(name);
            for (i = 0; i < n && i < sizeof(database) - 1; i++)
                database[i] = (char)tolower((unsigned char)name[i]);
            database[i] = '\0';
        }
    }
    if (dsn[0] == '\0')
        return FALSE;
    if (request == ODBC_REMOVE_DSN)
        return SQLRemoveDSNFromIni(dsn);
    if (database[0] == '\0')
        return FALSE;
    return SQLWriteDSNToIni(dsn, driver)
        && SQLWritePrivateProfileString(dsn, "Servername", "localhost", "odbc.ini")
        && SQLWritePrivateProfileString(dsn, "Port", "5432", "odbc.ini")
        && SQLWritePrivateProfileString(dsn, "Database", database, "odbc.ini");
}
