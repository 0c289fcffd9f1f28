#!/bin/sh
# Stops the web stand-in started by start.sh (same port argument / WEBSTANDIN_PORT).
PORT=${1:-${WEBSTANDIN_PORT:-8089}}
PID="${WEBSTANDIN_RUN:-/tmp/webstandin}/webstandin.$PORT.pid"
if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
  kill "$(cat "$PID")"; echo "web stand-in stopped (port $PORT)"
else
  echo "web stand-in not running (port $PORT)"
fi
rm -f "$PID"
