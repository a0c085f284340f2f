#!/bin/bash
# Builds everything and runs all tests under Mono; exits non-zero on any failure.
set -e
cd "$(dirname "$0")"
dotnet build App.sln -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe)
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain
fi
exec mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain
