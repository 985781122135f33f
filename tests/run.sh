#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Console.slnx -nologo -v:q
rm -f out/TestResults.xml
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet msbuild tests/Tests.csproj -nologo -v:m -t:RunTests -p:XunitXml="$PWD/out/TestResults.xml" || status=$?
if [ -f out/TestResults.xml ]; then
  python3 - out/TestResults.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), a.get("failed"), a.get("skipped")))
PY
fi
exit $status
