#!/usr/bin/env bash
# Builds Enterprise.sln and runs every tests/*.Tests assembly with xunit's console runner under Mono and Xvfb.
# Ends with one line "N passed, N failed"; exits non-zero when the build or a test fails.
set -u
cd "$(dirname "$0")/.."
dotnet build Enterprise.sln -c Release -nologo -v minimal || { echo "0 passed, 1 failed"; echo "build failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:97
  sleep 2
fi
export MONO_IOMAP=all
passed=0; failed=0; status=0
for proj in tests/*.Tests/*.csproj; do
  name=$(basename "$proj" .csproj)
  dll="$(dirname "$proj")/bin/Release/net48/$name.dll"
  # Mono's X11 connection fails now and then here (a trivial Form alike), at times twice in a row, and Mono's WinForms
  # now and then hangs or crashes a runner (native heap corruption) so that it never prints its totals: run that
  # assembly again, up to three runs, a second apart. A hung runner ignores TERM, so it is killed 10 s later.
  for attempt in 1 2 3; do
    out=$(cd "$(dirname "$dll")" && timeout -k 10 300 mono "$runner" "$name.dll" -nologo -noshadow 2>&1)
    rc=$?
    [ $rc -ne 0 ] && { echo "$out" | grep -q "Could not open display" || ! echo "$out" | grep -qE "Total: [0-9]+, Errors"; } || break
    sleep 1
  done
  echo "$out"
  line=$(echo "$out" | grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" | tail -1)
  if [ -n "$line" ]; then
    t=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
    f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); s=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
    passed=$((passed + t - f - s)); failed=$((failed + f + e))
  else
    failed=$((failed + 1))
  fi
  [ $rc -eq 0 ] || status=1
done
[ -n "${xvfb:-}" ] && kill $xvfb 2>/dev/null
echo "$passed passed, $failed failed"
[ $failed -eq 0 ] && [ $status -eq 0 ]
