#!/usr/bin/env bash
# Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL: stops the TDS stand-in and its PostgreSQL. Idempotent.
set -uo pipefail
DIR="${SQLSTANDIN_DIR:-/tmp/condominio-sqlstandin}"
PGBIN="${SQLSTANDIN_PGBIN:-/usr/lib/postgresql/15/bin}"
PIDF="$DIR/standin.pid"
if [[ -f "$PIDF" ]] && kill -0 "$(cat "$PIDF")" 2>/dev/null; then
  kill "$(cat "$PIDF")"
  for _ in $(seq 1 50); do kill -0 "$(cat "$PIDF")" 2>/dev/null || break; sleep 0.1; done
  kill -9 "$(cat "$PIDF")" 2>/dev/null
fi
rm -f "$PIDF"
if [[ -f "$DIR/pg/PG_VERSION" ]]; then
  if [[ $(id -u) == 0 ]]; then runuser -u postgres -- "$PGBIN/pg_ctl" -D "$DIR/pg" -m fast -w stop >/dev/null 2>&1
  else "$PGBIN/pg_ctl" -D "$DIR/pg" -m fast -w stop >/dev/null 2>&1; fi
fi
echo "SQL Server stand-in stopped"
