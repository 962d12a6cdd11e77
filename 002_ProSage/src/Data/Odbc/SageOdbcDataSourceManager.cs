/*
 * Registers, reconfigures and removes ODBC data sources for the Sage drivers named in its
 * constants, at user or system scope, by building attribute strings and handing them to the
 * inherited OdbcDataSourceManager calls. Each Add and Config overload takes one, two or three file
 * paths and fills the matching attribute template with the DSN name and those paths. It then
 * returns the base method's boolean result unchanged. Remove overloads send only the DSN name. No
 * state is kept between calls, so they may be made in any order.
 */
using Pro.Data.Odbc;

namespace Pro.Sage.Data.Odbc
{
    public class SageOdbcDataSourceManager : OdbcDataSourceManager
    {
        /// <summary>
        /// Public driver names that callers pass as the driver argument of the methods below.
        /// </summary>
        public const string SageComptabilite100DriverName = "SAGE Comptabilite 100";
        public const string SageGestionCommerciale100DriverName = "SAGE Gestion commerciale 100";
        public const string SageImmobilisations100DriverName = "SAGE Immobilisations 100";
        public const string SageManager100DriverName = "SAGE Manager 100";
        public const string SageMoyenDePaiement100DriverName = "SAGE Moyen de Paiement 100";
        public const string SagePaie100500DriverName = "SAGE Paie 100/500";
        public const string SagePaieMaestriaDriverName = "SAGE Paie Maestria";

        /// <summary>
        /// The attribute templates are key=value pairs, each ending in a \0 character. For example,
        /// SageTwoFilesAttributes with dsn A, path1 B and path2 C yields DSN=A\0DBQ=B\0FILE2=C\0.
        /// The first path always goes to DBQ, the second to FILE2 and the third to FILE3.
        /// </summary>
        private const string SageDsnAttributes = "DSN={0}\0";
        private const string SageOneFileAttributes = "DSN={0}\0DBQ={1}\0";
        private const string SageTwoFilesAttributes = "DSN={0}\0DBQ={1}\0FILE2={2}\0";
        private const string SageThreeFilesAttributes = "DSN={0}\0DBQ={1}\0FILE2={2}\0FILE3={3}\0";

        public SageOdbcDataSourceManager() : base( ) { }

        /// <summary>
        /// Paths are inserted as given; a null path formats as an empty value after DBQ=.
        /// </summary>
        public bool AddSageUserDsn( string driver, string dsn, string path )
        {
            return base.AddUserDsn( driver, string.Format( SageOneFileAttributes, dsn, path ) );
        }

        public bool AddSageUserDsn( string driver, string dsn, string path1, string path2 )
        {
            return base.AddUserDsn( driver, string.Format( SageTwoFilesAttributes, dsn, path1, path2 ) );
        }

        public bool AddSageUserDsn( string driver, string dsn, string path1, string path2, string path3 )
        {
            return base.AddUserDsn( driver, string.Format( SageThreeFilesAttributes, dsn, path1, path2, path3 ) );
        }

        /// <summary>
        /// Uses the same attribute layout as AddSageUserDsn, but sends it to the base configure
        /// call for an existing user data source.
        /// </summary>
        public bool ConfigSageUserDsn( string driver, string dsn, string path )
        {
            return base.ConfigUserDsn( driver, string.Format( SageOneFileAttributes, dsn, path ) );
        }

        public bool ConfigSageUserDsn( string driver, string dsn, string path1, string path2 )
        {
            return base.ConfigUserDsn( driver, string.Format( SageTwoFilesAttributes, dsn, path1, path2 ) );
        }

        public bool ConfigSageUserDsn( string driver, string dsn, string path1, string path2, string path3 )
        {
            return base.ConfigUserDsn( driver, string.Format( SageThreeFilesAttributes, dsn, path1, path2, path3 ) );
        }

        /// <summary>
        /// Only the DSN pair is formatted, so removal takes no file paths.
        /// </summary>
        public bool RemoveSageUserDsn( string driver, string dsn )
        {
            return base.RemoveUserDsn( driver, string.Format( SageDsnAttributes, dsn ) );
        }

        /// <summary>
        /// These are the system-scope counterparts of the user overloads above, and they use the
        /// same templates.
        /// </summary>
        public bool AddSageSysDsn( string driver, string dsn, string path )
        {
            return base.AddSysDsn( driver, string.Format( SageOneFileAttributes, dsn, path ) );
        }

        public bool AddSageSysDsn( string driver, string dsn, string path1, string path2 )
        {
            return base.AddSysDsn( driver, string.Format( SageTwoFilesAttributes, dsn, path1, path2 ) );
        }

        public bool AddSageSysDsn( string driver, string dsn, string path1, string path2, string path3 )
        {
            return base.AddSysDsn( driver, string.Format( SageThreeFilesAttributes, dsn, path1, path2, path3 ) );
        }

        public bool ConfigSageSysDsn( string driver, string dsn, string path )
        {
            return base.ConfigSysDsn( driver, string.Format( SageOneFileAttributes, dsn, path ) );
        }

        public bool ConfigSageSysDsn( string driver, string dsn, string path1, string path2 )
        {
            return base.ConfigSysDsn( driver, string.Format( SageTwoFilesAttributes, dsn, path1, path2 ) );
        }

        public bool ConfigSageSysDsn( string driver, string dsn, string path1, string path2, string path3 )
        {
            return base.ConfigSysDsn( driver, string.Format( SageThreeFilesAttributes, dsn, path1, path2, path3 ) );
        }

        public bool RemoveSageSysDsn( string driver, string dsn )
        {
            return base.RemoveSysDsn( driver, string.Format( SageDsnAttributes, dsn ) );
        }
    }
}
