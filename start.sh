#!/usr/bin/env bash
# Builds the site, then serves it at http://127.0.0.1:$PORT/ (8080 unless PORT is set) in the
# foreground: Apache with mod_mono in front of mod-mono-server4. Ctrl-C stops both.
set -eu
cd "$(dirname "$0")"
export PORT=${PORT:-8080}
export MONO_PORT=${MONO_PORT:-$((PORT + 1))}
export SITE_DIR=$PWD/src RUN_DIR=$(mktemp -d)
dotnet build src -nologo -v q
mod-mono-server4 --applications "/:$SITE_DIR" --address 127.0.0.1 --port "$MONO_PORT" --nonstop &
mono_pid=$!
trap 'apache2 -f "$PWD/apache.conf" -k stop; kill $mono_pid 2>/dev/null; wait $mono_pid; rm -rf "$RUN_DIR"' EXIT
trap 'exit 0' INT TERM
apache2 -f "$PWD/apache.conf" -k start
echo "Serving http://127.0.0.1:$PORT/"
wait $mono_pid
