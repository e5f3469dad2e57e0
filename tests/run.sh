#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb (forms need a display).
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build ElectronicArchive.sln -c Debug -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/ElectronicArchive.Tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" ElectronicArchive.Tests.dll -noshadow "$@"
