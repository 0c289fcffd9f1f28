#!/bin/sh
# Starts the web stand-in (maker's version API + IP camera snapshot) in the background.
# Usage: start.sh [port]  (env WEBSTANDIN_PORT, default 8089; WEBSTANDIN_RUN: pid/log folder)
D=$(cd "$(dirname "$0")" && pwd)
PORT=${1:-${WEBSTANDIN_PORT:-8089}}
RUN=${WEBSTANDIN_RUN:-/tmp/webstandin}
mkdir -p "$RUN"
PID="$RUN/webstandin.$PORT.pid"
if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
  echo "web stand-in already running (pid $(cat "$PID")) on http://127.0.0.1:$PORT/"; exit 0
fi
nohup python3 "$D/webstandin.py" "$PORT" >>"$RUN/webstandin.$PORT.log" 2>&1 &
echo $! >"$PID"
i=0
while ! python3 -c "import socket;socket.create_connection(('127.0.0.1',$PORT),1)" 2>/dev/null; do
  i=$((i+1)); if [ $i -gt 50 ] || ! kill -0 "$(cat "$PID")" 2>/dev/null; then
    echo "web stand-in failed to start, see $RUN/webstandin.$PORT.log" >&2; rm -f "$PID"; exit 1; fi
  sleep 0.1
done
echo "web stand-in (pid $(cat "$PID")) on http://127.0.0.1:$PORT/"
