#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono inside a virtual display, with the FPV
# service stand-in (stubs/FpvService) for the test folder when nothing answers at its port yet (stopped after).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/FahrpruefungVerwaltung.Tests -nologo -v q
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
cd tests/FahrpruefungVerwaltung.Tests/bin/Debug/net48
port=$(sed -n 's|.*FPV_WS_URI" value="http://[^:]*:\([0-9]*\).*|\1|p' FahrpruefungVerwaltung.exe.config)
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
    mono ../../../../../stubs/FpvService/bin/Debug/net48/FpvService.exe FahrpruefungVerwaltung.exe.config >/dev/null &
    trap "kill $!" EXIT
    for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.5; done
fi
# Each test class runs on a database of its own, created afresh from db/schema.sql.
failed=0 total=0 bad=0
for class in $(cd ../../.. && ls *Tests.cs | sed 's/\.cs$//'); do
    (cd ../../../../.. && bash db/pg.sh fresh >/dev/null)
    out=$(xvfb-run -a mono "$runner/xunit.console.exe" FahrpruefungVerwaltung.Tests.dll -noappdomain -parallel none \
        -class "FahrpruefungVerwaltung.Tests.$class" "$@" 2>&1) || failed=1
    echo "$out"
    summary=$(echo "$out" | grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*" | tail -1)
    total=$((total + $(echo "$summary" | sed 's/Total: \([0-9]*\).*/\1/')))
    bad=$((bad + $(echo "$summary" | sed 's/.*Errors: \([0-9]*\), Failed: \([0-9]*\)/\1 + \2/')))
done
echo "Tests: $((total - bad)) passed, $bad failed"
exit $failed
