#!/usr/bin/env bash
# Builds and starts the program under Mono (in a virtual display when there is none), after starting the
# database (db/pg.sh). The program runs in its build folder, so the folders in App.config lie beside it.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The program reads and writes dates the Austrian way (dd.MM.yyyy).
export LANG=de_AT.UTF-8
dotnet build -nologo -v q
bash db/pg.sh
cd bin/Debug/net48
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono FahrpruefungVerwaltung.exe "$@"
fi
exec mono FahrpruefungVerwaltung.exe "$@"
