#!/usr/bin/env bash
# Builds the solution and runs every xunit test under mono (WinForms under Xvfb).
# Its last line is "N passed, N failed".
set -u
cd "$(dirname "$0")"
if ! dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly; then
  echo "0 passed, 1 failed"; exit 1
fi
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
result=tests/bin/TestResults.xml
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none -xml "$result"
code=$?
passed=$(grep -o 'passed="[0-9]*"' "$result" 2>/dev/null | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$result" 2>/dev/null | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' "$result" 2>/dev/null | head -1 | tr -dc 0-9)
failed=$(( ${failed:-0} + ${errors:-0} ))
[ -z "$passed" ] && failed=$(( failed + 1 ))
echo "${passed:-0} passed, ${failed} failed"
[ "$code" -eq 0 ] && [ "$failed" -eq 0 ]
