/*
 * Each public method passes the caller's driver and attribute strings unchanged with one request
 * code and returns the installer's success flag. The static constructor runs before any instance
 * exists, so the resolver is in place before the first native call.
 */
using System;
using System.Runtime.InteropServices;

namespace Pro.Data.Odbc
{
    /// <summary>
    /// Adds, configures and removes ODBC DSNs through the ODBC installer API: each call is one
    /// SQLConfigDataSource with no parent window. The attributes are "key=value" pairs, each ending
    /// with a NUL. The installer library is odbccp32.dll on Windows and unixODBC's libodbcinst.so.2
    /// elsewhere.
    /// </summary>
    public class OdbcDataSourceManager
    {
        private const string InstallerLibrary = "odbccp32.dll";

        /// <summary>
        /// The user-DSN requests are 1 to 3 and their system-DSN counterparts are 4 to 6.
        /// </summary>
        private const int ODBC_ADD_DSN = 1;
        private const int ODBC_CONFIG_DSN = 2;
        private const int ODBC_REMOVE_DSN = 3;
        private const int ODBC_ADD_SYS_DSN = 4;
        private const int ODBC_CONFIG_SYS_DSN = 5;
        private const int ODBC_REMOVE_SYS_DSN = 6;

        static OdbcDataSourceManager()
        {
            // Returning IntPtr.Zero falls back to default probing, so Windows and other library
            // names load as written. Only one resolver is allowed per assembly; registering a
            // second one throws.
            NativeLibrary.SetDllImportResolver(typeof(OdbcDataSourceManager).Assembly, (name, assembly, path) =>
                name == InstallerLibrary && !OperatingSystem.IsWindows() ? NativeLibrary.Load("libodbcinst.so.2") : IntPtr.Zero);
        }

        /// <summary>
        /// Ansi marshalling converts both strings to the process code page.
        /// </summary>
        [DllImport(InstallerLibrary, CharSet = CharSet.Ansi)]
        private static extern bool SQLConfigDataSource(IntPtr hwndParent, int fRequest, string lpszDriver, string lpszAttributes);

        public bool AddUserDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, ODBC_ADD_DSN, driver, attributes);
        }

        public bool ConfigUserDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, ODBC_CONFIG_DSN, driver, attributes);
        }

        public bool RemoveUserDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, ODBC_REMOVE_DSN, driver, attributes);
        }

        public bool AddSysDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, ODBC_ADD_SYS_DSN, driver, attributes);
        }

        public bool ConfigSysDsn(string driver, string attributes)
        {
            return SQLConfigDataSource(IntPtr.Zero, ODBC_CONFIG_SYS_DSN, driver, attributes);
        }

        public bool RemoveSysDsn(string driver, string attributes)
        {
            // A false result gives no reason for the failure.
            return SQLConfigDataSource(IntPtr.Zero, ODBC_REMOVE_SYS_DSN, driver, attributes);
        }
    }
}
