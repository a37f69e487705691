#!/usr/bin/env bash
# Starts the back end on the listen address in FennoRel.Host/App.config, with MariaDB and its schema.
# Installs what is missing first.
source "$(dirname "$0")/scripts/setup.sh"
cd "$ROOT"
mariadb --defaults-file="$DBDIR/my.cnf" -e "USE fennorel" 2>/dev/null || load_schema fennorel
dotnet build FennoRel.Host/FennoRel.Host.csproj -c Release -nologo -v q
exec mono FennoRel.Host/bin/Release/net48/FennoRel.Host.exe
