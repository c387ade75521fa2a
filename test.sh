#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono inside a virtual display.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/FahrpruefungVerwaltung.Tests -nologo -v q
bash db/pg.sh fresh
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
cd tests/FahrpruefungVerwaltung.Tests/bin/Debug/net48
xvfb-run -a mono "$runner/xunit.console.exe" FahrpruefungVerwaltung.Tests.dll -noappdomain -parallel none "$@"
