#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono inside a virtual display, with the FPV
# service stand-in (stubs/FpvService) for the test folder when nothing answers at its port yet (stopped after).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/FahrpruefungVerwaltung.Tests -nologo -v q
bash db/pg.sh fresh
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
cd tests/FahrpruefungVerwaltung.Tests/bin/Debug/net48
port=$(sed -n 's|.*FPV_WS_URI" value="http://[^:]*:\([0-9]*\).*|\1|p' FahrpruefungVerwaltung.exe.config)
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
    mono ../../../../../stubs/FpvService/bin/Debug/net48/FpvService.exe FahrpruefungVerwaltung.exe.config >/dev/null &
    trap "kill $!" EXIT
    for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.5; done
fi
xvfb-run -a mono "$runner/xunit.console.exe" FahrpruefungVerwaltung.Tests.dll -noappdomain -parallel none "$@"
