#!/usr/bin/env bash
# Starts the program against the stand-in server, both under Mono:
#   bash stubs/server/start.sh            builds if needed, starts the stand-in and the program
#   bash stubs/server/start.sh --server   builds if needed, starts only the stand-in (Ctrl-C stops it)
# The stand-in listens on 127.0.0.1:18080 (HTTP), :18081 (sync), :18082 (rider positions) and :18083
# (phone server); the program's App.config points at 18080, its 프로그램▸전화 연결 설정 at 18083.
# Without a display the program runs under xvfb-run.
# Log in with admin / 1234 (stubs/server/data/users.json). The stand-in's log and what save/action
# procedures were sent go to stubs/server/bin/log/ (server.log, recorded.jsonl).
set -eu
root=$(cd "$(dirname "$0")/../.." && pwd)
cd "$root"

# output folders as the build puts them
prog_dir=$(dotnet msbuild src/CompanyUserPc.csproj -getProperty:TargetDir -p:Configuration=Release -nologo)
server_dir=$(dotnet msbuild stubs/server/StandInServer.csproj -getProperty:TargetDir -p:Configuration=Release -nologo)
prog_dir=${prog_dir%/}
server_dir=${server_dir%/}
log_dir=stubs/server/bin/log

# build when an output is missing or older than a source file
outputs=("$server_dir/StandInServer.exe")
build_target=stubs/server/StandInServer.csproj
if [ "${1:-}" != "--server" ]; then
    outputs+=("$prog_dir/CompanyUserPc.exe")
    build_target=CompanyUserPc.sln
fi
need_build=0
for exe in "${outputs[@]}"; do
    if [ ! -f "$exe" ] || [ -n "$(find src stubs -newer "$exe" \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name '*.config' -o -name '*.json' \) -not -path '*/bin/*' -not -path '*/obj/*' -print -quit)" ]; then
        need_build=1
    fi
done
if [ "$need_build" = 1 ]; then
    dotnet build "$build_target" -c Release -v q -nologo
fi

export MONO_IOMAP=all
export FONTCONFIG_FILE="$root/stubs/fonts/fonts.conf"
# Mono's file dialogs fall back to the desktop folder, which a new machine lacks (see tests/run.sh)
mkdir -p "$HOME/Desktop"

mkdir -p "$log_dir"
mono "$server_dir/StandInServer.exe" --log "$log_dir" > "$log_dir/stdout.txt" 2>&1 &
server_pid=$!
trap 'kill "$server_pid" 2>/dev/null || true' EXIT
trap 'exit 130' INT TERM

for _ in $(seq 1 50); do
    if grep -q '^[0-9:.]* READY' "$log_dir/stdout.txt" 2>/dev/null; then break; fi
    if ! kill -0 "$server_pid" 2>/dev/null; then cat "$log_dir/stdout.txt"; exit 1; fi
    sleep 0.2
done
grep '^[0-9:.]* READY' "$log_dir/stdout.txt"

if [ "${1:-}" = "--server" ]; then
    echo "stand-in running (log: $log_dir/server.log); Ctrl-C stops it"
    wait "$server_pid"
    exit 0
fi

# the brand file beside the program: a brand code the stand-in knows (data/brand.json)
if [ ! -s "$prog_dir/DevExtraEnviroment.XData.bin" ]; then
    echo "00000000:demo" > "$prog_dir/DevExtraEnviroment.XData.bin"
fi

run=(mono CompanyUserPc.exe)
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1920x1080x24" "${run[@]}"); fi
cd "$prog_dir"
"${run[@]}"
