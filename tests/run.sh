#!/usr/bin/env bash
# Builds the program, the server stand-in and the tests, then runs the tests under Mono and Xvfb.
# The tests start the server stand-in themselves. Closes with "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/WmsServer/WmsServer.csproj -nologo -v q
dotnet build tests/WMS.Tests/WMS.Tests.csproj -nologo -v q
# The runner runs from the test folder, so the program's own folder (Application.StartupPath: its
# templates, INI and printer file) is the test folder.
bin=tests/WMS.Tests/bin/Debug/net48
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48"
cp "$runner"/xunit.console.exe "$runner"/xunit.console.exe.config "$runner"/xunit.runner.*.dll "$bin/"
out="$(mktemp)"
set +e
xvfb-run -a -s "-screen 0 1600x1000x24" mono "$bin/xunit.console.exe" "$bin/WMS.Tests.dll" -noshadow -parallel none 2>&1 | tee "$out"
set -e
summary="$(grep -E "Total: [0-9]+" "$out" | tail -1)"
rm -f "$out"
num() { echo "$summary" | sed -E "s/.*$1: ([0-9]+).*/\1/"; }
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
total=$(num Total); failed=$(num Failed); errors=$(num Errors); skipped=$(num Skipped)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
