#!/usr/bin/env bash
# Builds the whole solution and runs the tests under Mono with the xunit console runner.
# The last line gives the runner's totals as "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Reel.sln -nologo -v:q -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
result=$(mktemp)
status=0
# The screens' tests open forms, which need a display: a virtual one when there is none.
display=()
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then display=(xvfb-run -a); fi
MONO_IOMAP=all "${display[@]}" mono "$runner" tests/Reel.Tests/bin/Debug/net48/Reel.Tests.dll -noshadow -xml "$result" "$@" || status=$?
python3 - "$result" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors'))} failed, {a.get('skipped')} skipped")
PY
rm -f "$result"
exit $status
