#!/usr/bin/env bash
# Builds HCCalc, creates its database when missing, starts the map service stand-in unless a map
# server already answers, then runs the program from its own folder (where Mapas/ and Manual.pdf
# are) and stops the server it started when the program ends. Needs an X display.
# Usage: ./run.sh              the main program (log in as admin, password admin)
#        ./run.sh calculator   the standalone six-curve EUR calculator (MainForm)
set -euo pipefail
root="$(cd "$(dirname "$0")" && pwd)"
bin="$root/src/bin/Debug/net48"
build="$(dotnet build "$root/src/HCCalc.csproj" -nologo -v q 2>&1)" || { echo "$build" >&2; exit 1; }
if [ ! -f "$bin/HCCalc.db" ]; then
    cat "$root/db/schema.sql" "$root/db/seed.sql" | sqlite3 "$bin/HCCalc.db"
fi
address="$(sed -n 's/.*endpoint address="\([^"]*\)".*/\1/p' "$bin/HCCalc.exe.config")"
server=""
if ! curl -s -o /dev/null "$address"; then
    server="$("$root/stubs/MapServer/start.sh" "$address")"
    trap 'kill "$server"' EXIT
fi
cd "$bin"
LANG=C.UTF-8 mono HCCalc.exe "$@"
