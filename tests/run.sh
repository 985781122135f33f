#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Console.slnx -nologo -v:q
rm -f out/TestResults.xml out/TestResults.xml.console.xml
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet msbuild tests/Tests.csproj -nologo -v:m -t:RunTests -p:XunitXml="$PWD/out/TestResults.xml" || status=$?
python3 - out/TestResults.xml out/TestResults.xml.console.xml <<'PY'
import os, sys, xml.etree.ElementTree as ET
n = [0, 0, 0]
for f in sys.argv[1:]:
    if os.path.exists(f):
        for a in ET.parse(f).getroot().iter("assembly"):
            n = [n[0] + int(a.get("passed")), n[1] + int(a.get("failed")), n[2] + int(a.get("skipped"))]
print("%d passed, %d failed, %d skipped" % tuple(n))
PY
exit $status
