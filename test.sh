#!/usr/bin/env bash
# Builds the program, the reader stand-in and the tests, and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null
fi
dotnet build tests/R2000Demo.Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
# The runner goes beside the tests, so Application.StartupPath holds the log folders.
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/* "$out"/
mkdir -p "$out/log" "$out/results"
cd "$out"
status=0
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe R2000Demo.Tests.dll -noappdomain "$@" | tee summary.txt || status=$?
# The summary as one plain line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' summary.txt |
    while read -r total errors failed skipped; do
        echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
    done
exit $status
