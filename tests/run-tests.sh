#!/usr/bin/env bash
# Runs the built tests one namespace (one folder under tests/) per process, each in a fresh home folder and with the
# stand-ins up: the program's singletons, the simulated locator and a main window's threads last as long as a process.
# Prints 'N passed, N failed' at the end and exits non-zero when a test fails.
set -u
cd "$(dirname "$0")/.."
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0 log=$(mktemp)
for folder in tests/*/; do
  ns=$(basename "$folder")
  case "$ns" in bin|obj) continue ;; esac
  HOME=$(mktemp -d) stubs/run-with-stubs.sh xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/Tests.dll -namespace "Tests.$ns" 2>&1 | tee -a "$log"
  [ "${PIPESTATUS[0]}" = 0 ] || status=1
done
awk '/Tests  Total:/ { gsub(",", ""); t += $3; e += $5; f += $7; s += $9 } END { print (t - f - e - s) " passed, " (f + e) " failed, " s " skipped" }' "$log"
rm -f "$log"
exit $status
