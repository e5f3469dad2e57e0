#!/usr/bin/env bash
# Builds the solution, starts the SQL Server stand-in and runs the tests under Mono and Xvfb (forms
# need a display); the tests find the stand-in on port EA_SQL_PORT.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build ElectronicArchive.sln -c Debug -nologo -v q || exit 1
# The SQL Server stand-in, on a fresh database from the schema script, while the tests run.
export EA_SQL_PORT=${EA_SQL_PORT:-1433}
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$EA_SQL_PORT" 001_ElectronicArchive/src/Database/ElectronicArchive.sql &
sql=$!
# Xvfb takes a display free on all its sockets and writes its number to fd 5; if it fails, its log
# says why (xvfb-run -a went on with no display when Xvfb failed to start).
display=$(mktemp)
Xvfb -displayfd 5 -screen 0 1280x1024x24 -nolisten tcp 5>"$display" 2>/tmp/ea-xvfb.log &
xvfb=$!
trap 'kill $sql $xvfb 2>/dev/null; rm -f "$display"' EXIT
until [ -s "$display" ]; do
  kill -0 $xvfb 2>/dev/null || { cat /tmp/ea-xvfb.log; exit 1; }
  sleep 0.2
done
export DISPLAY=:$(cat "$display")
until (exec 3<>/dev/tcp/127.0.0.1/$EA_SQL_PORT) 2>/dev/null; do
  kill -0 $sql 2>/dev/null || exit 1
  sleep 0.2
done
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/ElectronicArchive.Tests/bin/Debug/net48
mono "$runner" ElectronicArchive.Tests.dll -noshadow "$@"
