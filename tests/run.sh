#!/bin/bash
# Builds the program, the barcode stand-in and the tests, then runs the tests under Xvfb with Mono.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build JalsaDex.slnx -nologo -v q -clp:NoSummary
log=$(mktemp)
# The runner goes beside the tests, so that Application.StartupPath is the folder that holds the
# program's Backgrounds, Formats, Library and dataset folders.
bin=tests/JalsaDex.Tests/bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.* "$bin"/
MONO_IOMAP=all xvfb-run -a mono "$bin"/xunit.console.exe "$bin"/JalsaDex.Tests.dll -parallel none -noshadow -noappdomain "$@" | tee "$log" || true
summary=$(grep -Eo "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -1)
total=$(echo "$summary" | sed -E 's/Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E "s/.*Failed: ([0-9]+).*/\1/")
skipped=$(echo "$summary" | sed -E "s/.*Skipped: ([0-9]+)/\1/")
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ -n "$summary" ] && [ "$failed" = 0 ] && [ "$errors" = 0 ]
