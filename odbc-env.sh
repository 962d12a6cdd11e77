# Sourced by run-tests.sh and run-example.sh: installs unixODBC and the SQLite ODBC driver, which stand
# in for the suite's ODBC drivers, and points unixODBC at an odbcinst.ini / odbc.ini of this checkout.
dpkg -s unixodbc libsqliteodbc >/dev/null 2>&1 || {
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq unixodbc libsqliteodbc >/dev/null
}
export ODBCSYSINI="$PWD/.odbc"
export ODBCINI="$ODBCSYSINI/user-odbc.ini"
mkdir -p "$ODBCSYSINI"
printf '[SQLite3]\nDriver=libsqlite3odbc.so\n' > "$ODBCSYSINI/odbcinst.ini"
: > "$ODBCSYSINI/odbc.ini"
: > "$ODBCINI"
