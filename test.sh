#!/usr/bin/env bash
# Builds the whole solution and runs the tests against a fresh test database. Installs what is missing first.
source "$(dirname "$0")/scripts/setup.sh"
cd "$ROOT"
load_schema fennorel_test
dotnet build FennoRel.slnx -c Release -nologo -v q
FENNOREL_TEST_DB="Server=127.0.0.1;Port=$DB_PORT;User ID=root;Password=;Database=fennorel_test;SslMode=None;AllowUserVariables=true" \
  dotnet test tests/FennoRel.Tests/FennoRel.Tests.csproj -c Release --no-build
