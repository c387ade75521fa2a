#!/usr/bin/env bash
# Builds and starts the program under Mono (in a virtual display when there is none).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build -nologo -v q
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono bin/Debug/net48/FahrpruefungVerwaltung.exe "$@"
fi
exec mono bin/Debug/net48/FahrpruefungVerwaltung.exe "$@"
