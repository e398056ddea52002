#!/usr/bin/env bash
# Starts the map service stand-in (MapServer.exe under mono) in the background, waits until it
# answers over HTTP and prints its PID on stdout. Stop it with: kill <PID>
# Usage: start.sh [address]   (default: the "Address" setting of MapServer.exe.config,
#                              http://127.0.0.1:8731/MapService/Service.svc)
# Builds the server first (incremental), so edited data files are copied. Its log goes to $MAPSERVER_LOG (default /tmp/mapserver.log).
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)"
exe="$dir/bin/Debug/net48/MapServer.exe"
build="$(dotnet build "$dir/MapServer.csproj" -nologo -v q 2>&1)" || { echo "$build" >&2; exit 1; }
address="${1:-$(sed -n 's/.*key="Address" value="\([^"]*\)".*/\1/p' "$exe.config")}"
if curl -s -o /dev/null "$address"; then
    echo "Something already answers on $address" >&2
    exit 1
fi
LANG="${LANG:-C.UTF-8}" nohup mono "$exe" "$address" > "${MAPSERVER_LOG:-/tmp/mapserver.log}" 2>&1 < /dev/null &
pid=$!
for _ in $(seq 1 150); do
    if curl -s -o /dev/null "$address"; then
        echo "$pid"
        exit 0
    fi
    kill -0 "$pid" 2> /dev/null || { echo "MapServer exited; see ${MAPSERVER_LOG:-/tmp/mapserver.log}" >&2; exit 1; }
    sleep 0.2
done
kill "$pid"
echo "MapServer did not answer on $address" >&2
exit 1
