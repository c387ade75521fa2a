#!/usr/bin/env bash
# Starts the program's PostgreSQL cluster (a folder of its own, on 127.0.0.1) when it is not running and
# creates the database from db/schema.sql when it is missing. "pg.sh fresh" drops and recreates it.
# Port and database name come from the connection string in App.config.
set -e
cd "$(dirname "$0")"
bin=/usr/lib/postgresql/15/bin
data=${FPV_PGDATA:-/tmp/fpv-pgdata}
port=$(sed -n 's/.*Port=\([0-9]*\).*/\1/p' ../App.config)
db=$(sed -n 's/.*Database=\([^;"]*\).*/\1/p' ../App.config)
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
if ! "$bin/pg_isready" -q -h 127.0.0.1 -p "$port"; then
    if [ ! -f "$data/PG_VERSION" ]; then
        mkdir -p "$data"
        if [ "$(id -u)" = 0 ]; then chown postgres "$data"; fi
        as_pg "$bin/initdb" -D "$data" -U postgres -A trust >/dev/null
    fi
    as_pg "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w -o "-h 127.0.0.1 -p $port -k $data" start >/dev/null
fi
psql="psql -q -h 127.0.0.1 -p $port -U postgres -v ON_ERROR_STOP=1"
if [ "$1" = fresh ]; then
    $psql -d postgres -c "DROP DATABASE IF EXISTS $db WITH (FORCE)"
fi
if [ -z "$($psql -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" ]; then
    $psql -d postgres -c "CREATE DATABASE $db"
    $psql -d "$db" -f schema.sql
fi
