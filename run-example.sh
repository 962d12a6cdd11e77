#!/usr/bin/env bash
# Starts the example program, the caller of the three libraries.
set -euo pipefail
cd "$(dirname "$0")"
. stubs/odbc/setup.sh
dotnet run --project example/Example.csproj
