/*
 * Stand-in for the setup library of the suite's ODBC drivers, which can't be had here.
 * unixODBC's SQLConfigDataSource loads it through the drivers' Setup= entry and calls ConfigDSN, which
 * adds, configures or removes the DSN in the user or the system odbc.ini through unixODBC's own calls.
 * The SQLite ODBC driver that stands in for the drivers reads the file from Database=, so DBQ's value is
 * written there too.
 */
#include <string.h>
#include <sql.h>
#include <odbcinst.h>

BOOL INSTAPI ConfigDSN(HWND hwndParent, WORD fRequest, LPCSTR lpszDriver, LPCSTR lpszAttributes)
{
	char dsn[256] = "";
	LPCSTR pair;

	(void)hwndParent;
	for (pair = lpszAttributes; pair && *pair; pair += strlen(pair) + 1)
	{
		if (strncasecmp(pair, "DSN=", 4) == 0)
		{
			strncpy(dsn, pair + 4, sizeof(dsn) - 1);
		}
	}
	if (!*dsn)
	{
		return SQL_FALSE;
	}

	if (fRequest >= ODBC_ADD_SYS_DSN)
	{
		SQLSetConfigMode(ODBC_SYSTEM_DSN);
		fRequest -= ODBC_ADD_SYS_DSN - ODBC_ADD_DSN;
	}

	switch (fRequest)
	{
		case ODBC_ADD_DSN:
		case ODBC_CONFIG_DSN:
			if (!SQLWriteDSNToIni(dsn, lpszDriver))
			{
				return SQL_FALSE;
			}
			for (pair = lpszAttributes; *pair; pair += strlen(pair) + 1)
			{
				char key[256];
				const char *value = strchr(pair, '=');
				size_t length = value ? (size_t)(value - pair) : 0;

				if (!value || length >= sizeof(key) || strncasecmp(pair, "DSN=", 4) == 0)
				{
					continue;
				}
				memcpy(key, pair, length);
				key[length] = '\0';
				if (!SQLWritePrivateProfileString(dsn, key, value + 1, "ODBC.INI"))
				{
					return SQL_FALSE;
				}
				if (strcasecmp(key, "DBQ") == 0 && !SQLWritePrivateProfileString(dsn, "Database", value + 1, "ODBC.INI"))
				{
					return SQL_FALSE;
				}
			}
			return SQL_TRUE;
		case ODBC_REMOVE_DSN:
			return SQLRemoveDSNFromIni(dsn);
		default:
			return SQL_FALSE;
	}
}
