#!/bin/bash
# Builds Backend.sln and runs the tests under Mono; the last line is "N passed, N failed".
cd "$(dirname "$0")"
ROOT="$(pwd)"
export MONO_IOMAP=all
dotnet build Backend.sln -nologo -v q -clp:ErrorsOnly || exit 1
export LD_PRELOAD="$ROOT/stubs/fstat-eintr/libfstat_eintr.so"   # made by setup.sh; see README
export MONO_DEBUG=no-gdb-backtrace   # a crashed test host ends the run instead of waiting on gdb
out=$(mktemp)
# A test still running after 5 minutes, or a run past an hour, ends the run; the log shows each test as it ends.
timeout -k 30 60m xvfb-run -a dotnet test tests/Backend.Tests --no-build -nologo --blame-hang-timeout 5m --blame-hang-dump-type none \
    --logger "console;verbosity=normal" "$@" 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
line=$(grep -E '^Total tests: +[0-9]+' "$out" | tail -1)
passed=$(grep -E '^ +Passed: +[0-9]+$' "$out" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -E '^ +Failed: +[0-9]+$' "$out" | tail -1 | grep -oE '[0-9]+')
rm -f "$out"
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$rc" -eq 0 ] && [ "${failed:-0}" -eq 0 ]
