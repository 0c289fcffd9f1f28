#!/usr/bin/env bash
# Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL: starts PostgreSQL (a cluster of its own) and the
# TDS stand-in on 127.0.0.1:${SQLSTANDIN_PORT:-1433}; returns once it accepts connections. Idempotent.
#   start.sh [--reset]   --reset (or SQLSTANDIN_RESET=1) drops database Controller and creates it again from the script.
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DIR="${SQLSTANDIN_DIR:-/tmp/condominio-sqlstandin}"
PGBIN="${SQLSTANDIN_PGBIN:-/usr/lib/postgresql/15/bin}"
export SQLSTANDIN_PGHOST="$DIR/run" SQLSTANDIN_PGPORT="${SQLSTANDIN_PGPORT:-5433}" SQLSTANDIN_PGBIN="$PGBIN"
export SQLSTANDIN_SCRIPT="${SQLSTANDIN_SCRIPT:-$HERE/../../Condominio_Lib/Scripts/Controller.sql}"
PORT="${SQLSTANDIN_PORT:-1433}"
RESET="${SQLSTANDIN_RESET:-0}"; [[ "${1:-}" == "--reset" ]] && RESET=1
as_pg() { if [[ $(id -u) == 0 ]]; then runuser -u postgres -- "$@"; else "$@"; fi; }

mkdir -p "$DIR/pg" "$DIR/run"
[[ $(id -u) == 0 ]] && chown postgres:postgres "$DIR/pg" "$DIR/run" && chmod 700 "$DIR/pg"
if [[ ! -f "$DIR/pg/PG_VERSION" ]]; then
  as_pg "$PGBIN/initdb" -D "$DIR/pg" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >"$DIR/initdb.log"
  cat >>"$DIR/pg/postgresql.conf" <<CONF
listen_addresses = ''
unix_socket_directories = '$DIR/run'
port = $SQLSTANDIN_PGPORT
max_connections = 500
shared_buffers = 64MB
synchronous_commit = off
lc_messages = 'C'
CONF
fi
if ! as_pg "$PGBIN/pg_ctl" -D "$DIR/pg" status >/dev/null 2>&1; then
  touch "$DIR/pg.log"; [[ $(id -u) == 0 ]] && chown postgres "$DIR/pg.log"
  as_pg "$PGBIN/pg_ctl" -D "$DIR/pg" -l "$DIR/pg.log" -w -t 60 start >/dev/null
fi

PIDF="$DIR/standin.pid"
running() { [[ -f "$PIDF" ]] && kill -0 "$(cat "$PIDF")" 2>/dev/null; }
if running && [[ "$RESET" == 1 ]]; then kill "$(cat "$PIDF")"; while running; do sleep 0.1; done; fi
if ! running; then
  DLL="$HERE/bin/Release/net10.0/SqlServer.dll"
  if [[ ! -f "$DLL" ]] || [[ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.sql' -o -name '*.csproj' \) -newer "$DLL")" ]]; then
    dotnet build "$HERE/SqlServer.csproj" -c Release -nologo -v q >"$DIR/build.log" 2>&1 || { cat "$DIR/build.log"; exit 1; }
  fi
  ARGS=(); [[ "$RESET" == 1 ]] && ARGS+=(--reset)
  SQLSTANDIN_PORT="$PORT" nohup dotnet "$DLL" "${ARGS[@]}" >"$DIR/standin.log" 2>&1 &
  echo $! >"$PIDF"
  for _ in $(seq 1 600); do
    if ! running; then echo "SQL Server stand-in failed to start:"; cat "$DIR/standin.log"; exit 1; fi
    if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then break; fi
    sleep 0.1
  done
fi
echo "SQL Server stand-in on 127.0.0.1:$PORT (pid $(cat "$PIDF")) -> PostgreSQL $DIR/run port $SQLSTANDIN_PGPORT; data $DIR/pg; log $DIR/standin.log"
