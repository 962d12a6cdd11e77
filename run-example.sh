#!/usr/bin/env bash
# Starts the example program, the caller of the three libraries.
set -euo pipefail
cd "$(dirname "$0")"
. ./odbc-env.sh
printf '[ProSageExample]\nDriver=SQLite3\nDatabase=%s\n' "$ODBCSYSINI/example.sqlite" > "$ODBCINI"
dotnet run --project example/Example.csproj
