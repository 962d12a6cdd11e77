#!/usr/bin/env bash
# Installs what the tests need, builds the solution and runs every test.
set -euo pipefail
cd "$(dirname "$0")"
. stubs/odbc/setup.sh
rm -f "$ODBCSYSINI/tests.sqlite"
printf '[ProSageTests]\nDriver=SQLite3\nDatabase=%s\n' "$ODBCSYSINI/tests.sqlite" > "$ODBCINI"
dotnet test Libraries.sln
