#!/usr/bin/env bash
# Builds the solution and runs every test assembly under tests/ with xunit.runner.console under Mono.
# Last line: "N passed, N failed". Exits non-zero when the build or a test fails.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_ENV_OPTIONS="${MONO_ENV_OPTIONS:-}"
if ! dotnet build Telvovio.sln -nologo -v q -clp:NoSummary\;ErrorsOnly -m; then
  echo "build failed"
  echo "0 passed, 1 failed"
  exit 1
fi
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
passed=0; failed=0; rc=0
# The failed tests are named again above the last line, where a shortened log still shows them.
failures=$(mktemp)
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  [ -f "$dll" ] || continue
  out=$(mktemp)
  # Mono at times spins when the runner unloads a finished test domain: such a stalled run is killed and run again once.
  # -noreset: Xvfb resets when its last client leaves; a WinForms test whose process had opened and closed one X
  # connection then at times failed to open the next ("Could not open display").
  for attempt in 1 2; do
    rm -f "$out.xml"
    xvfb-run -a -s "-noreset -screen 0 1280x1024x24" timeout -k 10 600 mono "$runner" "$dll" -noshadow -nologo -xml "$out.xml" 2>&1 | tee "$out"
    r=${PIPESTATUS[0]}
    [ "$r" -eq 124 ] || break
  done
  if [ -f "$out.xml" ]; then
    read -r t f s < <(python3 - "$out.xml" "$failures" <<'PY'
import sys, xml.etree.ElementTree as ET
t=f=s=0
root=ET.parse(sys.argv[1]).getroot()
for a in root.iter('assembly'):
    t+=int(a.get('total',0)); f+=int(a.get('failed',0))+int(a.get('errors',0)); s+=int(a.get('skipped',0))
with open(sys.argv[2], 'a') as named:
    for test in root.iter('test'):
        if test.get('result') == 'Fail':
            message=(test.findtext('failure/message') or '').strip().splitlines()
            named.write('FAILED ' + test.get('name') + ': ' + (message[0] if message else '') + '\n')
    for error in root.iter('error'):
        named.write('ERROR ' + (error.get('name') or error.get('type') or '') + '\n')
print(t, f, s)
PY
)
    passed=$((passed + t - f - s)); failed=$((failed + f))
  else
    failed=$((failed + 1))
    echo "FAILED $dll: no results" >> "$failures"
  fi
  [ "$r" -eq 0 ] || rc=1
  rm -f "$out" "$out.xml"
done
cat "$failures"; rm -f "$failures"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$rc" -eq 0 ]
