# Sourced by run-tests.sh and run-example.sh. Stand-in for the suite's ODBC drivers: installs unixODBC and
# the SQLite ODBC driver, builds sagesetup.c, the stand-in for the drivers' setup library, and points
# unixODBC (ODBCSYSINI, ODBCINI) at ini files in .odbc/ of the checkout, where odbcinst.ini registers
# SQLite3 and the seven driver names of SageOdbcDataSourceManager with Driver= the SQLite ODBC driver and
# Setup= the stand-in. The user and system odbc.ini start empty.
dpkg -s unixodbc unixodbc-dev libsqliteodbc gcc >/dev/null 2>&1 || {
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq unixodbc unixodbc-dev libsqliteodbc gcc >/dev/null
}
export ODBCSYSINI="$PWD/.odbc"
export ODBCINI="$ODBCSYSINI/user-odbc.ini"
mkdir -p "$ODBCSYSINI"
gcc -shared -fPIC -Wall -o "$ODBCSYSINI/libsagesetup.so" stubs/odbc/sagesetup.c -lodbcinst
printf '[SQLite3]\nDriver=libsqlite3odbc.so\n' > "$ODBCSYSINI/odbcinst.ini"
for driver in "SAGE Comptabilite 100" "SAGE Gestion commerciale 100" "SAGE Immobilisations 100" "SAGE Manager 100" \
	"SAGE Moyen de Paiement 100" "SAGE Paie 100/500" "SAGE Paie Maestria"; do
	printf '[%s]\nDriver=libsqlite3odbc.so\nSetup=%s\n' "$driver" "$ODBCSYSINI/libsagesetup.so" >> "$ODBCSYSINI/odbcinst.ini"
done
: > "$ODBCSYSINI/odbc.ini"
: > "$ODBCINI"
