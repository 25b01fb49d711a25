#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (under Xvfb where there is no display).
# Prints "N passed, N failed" last; exits non-zero when the build breaks or a test fails.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
if ! dotnet build CompanyUserPc.sln -c Release -v q -nologo; then
    echo "0 passed, 1 failed"
    exit 1
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=tests/CompanyUserPc.Tests/bin/Release/net48
xml=$(mktemp)
run=(mono "$runner" "$out/CompanyUserPc.Tests.dll" -noappdomain -noshadow -parallel none -xml "$xml")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1600x1000x24" "${run[@]}"); fi
"${run[@]}"
rc=$?
total=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
errors=$(grep -o 'errors="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
passed=$(grep -o 'passed="[0-9]*"' "$xml" | head -1 | grep -o '[0-9]*')
failed=$(( ${failed:-1} + ${errors:-0} ))
if [ -z "$total" ] || [ "$total" = 0 ]; then failed=$(( failed > 0 ? failed : 1 )); fi
echo "${passed:-0} passed, ${failed} failed"
[ "$rc" = 0 ] && [ "$failed" = 0 ]
