#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono (in Xvfb for the forms), with the server
# stand-in started on a port and a store of its own.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Kikanginousha.slnx -nologo -v q
port=18081
work=$(mktemp -d)
# A copy of its own, so that the photos it keeps beside itself are the tests' own too.
cp -r stubs/KikanginoushaServer/bin/Debug/net10.0 "$work/server"
dotnet "$work/server/KikanginoushaServer.dll" --port $port --data "$work/store.json" >"$work/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true; rm -rf "$work"' EXIT
for i in $(seq 100); do grep -q listening "$work/server.log" && break; sleep 0.2; done
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/KikanginoushaTests/bin/Debug/net48/KikanginoushaTests.dll "$@"
