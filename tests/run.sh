#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (under Xvfb where there is no display).
# Prints "N passed, N failed" last; exits non-zero when the build breaks or a test fails.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export FONTCONFIG_FILE="$PWD/stubs/fonts/fonts.conf"
# Mono's file dialogs fall back to the desktop folder when the folder they last showed is gone
# (~/.mono/mwf_config), and refuse to open a file while that folder is missing, as it is on a new machine
mkdir -p "$HOME/Desktop"
if ! dotnet build CompanyUserPc.sln -c Release -v q -nologo; then
    echo "0 passed, 1 failed"
    exit 1
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=tests/CompanyUserPc.Tests/bin/Release/net48
xml=$(mktemp)
run=(mono "$runner" "$out/CompanyUserPc.Tests.dll" -noappdomain -noshadow -parallel none -xml "$xml")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1600x1000x24" "${run[@]}"); fi
log=$(mktemp)
# The program under test leaves foreground threads behind (timers, sockets), so the runner may not
# exit by itself: once its report is written it gets a few seconds, then it is stopped.
# Now and then Mono aborts inside libgdiplus (a font freed on the GC's finalizer thread while the UI
# thread lays out text) and the runner hangs without its report, or Mono's X11 message loop throws (a timer
# stopped on another thread, XplatUIX11.KillTimer) and the runner dies without it: the tests are then run once more.
for attempt in 1 2; do
    "${run[@]}" > "$log" 2>&1 &
    pid=$!
    deadline=$(( SECONDS + 2400 ))
    while kill -0 "$pid" 2>/dev/null && ! grep -q "</assemblies>" "$xml" 2>/dev/null && ! grep -q "Native Crash Reporting" "$log" && [ "$SECONDS" -lt "$deadline" ]; do sleep 2; done
    for _ in 1 2 3 4 5; do kill -0 "$pid" 2>/dev/null && sleep 1; done
    pkill -f "xunit.console.exe .*$xml" 2>/dev/null
    pkill -f "$PWD/$out/StandInServer.exe" 2>/dev/null
    wait "$pid"
    cat "$log"
    if grep -q "</assemblies>" "$xml" 2>/dev/null || ! grep -q "Native Crash Reporting\|at System.Windows.Forms.XplatUIX11" "$log"; then break; fi
    echo "the test runner crashed inside Mono; running the tests once more"
done
total=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
errors=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
passed=$(grep -o 'passed="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(( ${failed:-1} + ${errors:-0} ))
if [ -z "$total" ] || [ "$total" = 0 ]; then failed=$(( failed > 0 ? failed : 1 )); fi
echo "${passed:-0} passed, ${failed} failed"
[ "$failed" = 0 ]
