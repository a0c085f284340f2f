#!/bin/bash
# Builds everything and runs all tests under Mono (under xvfb-run when there is no display);
# exits non-zero on any failure and ends with the line "N passed, N failed".
set -e -o pipefail
cd "$(dirname "$0")"
dotnet build App.sln -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe)
run=(mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain)
[ -n "$DISPLAY" ] || run=(xvfb-run -a "${run[@]}")
status=0
"${run[@]}" | tee /tmp/app-tests.log || status=$?
awk '/Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed" }' /tmp/app-tests.log
exit $status
