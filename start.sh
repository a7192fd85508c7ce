#!/usr/bin/env bash
# Builds the module when needed and serves the web root src/Include through fastcgi-mono-server4 behind
# nginx on 127.0.0.1:${PORT:-8080}. RUN_DIR (default ./run) holds the sockets, logs and nginx's files.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
RUN_DIR="$(mkdir -p "${RUN_DIR:-run}" && cd "${RUN_DIR:-run}" && pwd)"
ROOT="$PWD/src/Include"
dotnet build src/Plant.csproj -nologo -v q
sed "s|@PORT@|$PORT|g; s|@ROOT@|$ROOT|g; s|@RUN@|$RUN_DIR|g" conf/nginx.conf > "$RUN_DIR/nginx.conf"
rm -f "$RUN_DIR/fastcgi.sock"
trap 'kill $(jobs -p) 2>/dev/null || true' EXIT INT TERM
fastcgi-mono-server4 /applications=/:"$ROOT" /socket=unix:"$RUN_DIR/fastcgi.sock" /printlog=false >"$RUN_DIR/fastcgi.log" 2>&1 &
for i in $(seq 50); do [ -S "$RUN_DIR/fastcgi.sock" ] && break; sleep 0.2; done
chmod 666 "$RUN_DIR/fastcgi.sock"
nginx -p "$RUN_DIR" -c "$RUN_DIR/nginx.conf" -g 'daemon off;' &
echo "Serving http://127.0.0.1:$PORT/Default.aspx"
wait
