#!/usr/bin/env bash
# Builds and starts the program under Mono (in a virtual display when there is none), after starting the
# database (db/pg.sh) and the FPV service stand-in (stubs/FpvService, when nothing answers at its port). The
# program runs in its build folder, so the folders in App.config lie beside it.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build -nologo -v q
bash db/pg.sh
# The program reads and writes dates the Austrian way (dd.MM.yyyy). Set after the database's start, since
# initdb refuses a locale that the machine does not have.
export LANG=de_AT.UTF-8
cd bin/Debug/net48
port=$(sed -n 's|.*FPV_WS_URI" value="http://[^:]*:\([0-9]*\).*|\1|p' FahrpruefungVerwaltung.exe.config)
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
    nohup mono ../../../stubs/FpvService/bin/Debug/net48/FpvService.exe FahrpruefungVerwaltung.exe.config >fpvservice.log 2>&1 &
fi
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono FahrpruefungVerwaltung.exe "$@"
fi
exec mono FahrpruefungVerwaltung.exe "$@"
