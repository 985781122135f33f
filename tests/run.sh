#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
# The console keeps its state in static fields: each test class that runs the whole console
# (trait Session=Console, see ConsoleSession.cs) gets a process, and so a console, of its own.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Console.slnx -nologo -v:q || exit 1
rm -f out/TestResults*.xml
status=0
xvfb-run -a -s "-screen 0 1600x1200x24" dotnet msbuild tests/Tests.csproj -nologo -v:m -t:RunTests -p:XunitXml="$PWD/out/TestResults.xml" || status=1
for class in $(grep -l '^ *\[Trait("Session", "Console")\]' tests/*.cs | xargs -n1 basename | sed 's/\.cs$//'); do
  (cd out && xvfb-run -a -s "-screen 0 1600x1200x24" mono xunit.console.exe Tests.dll -class "Tests.$class" \
     -parallel none -noshadow -noappdomain -xml "TestResults.$class.xml") || status=1
done
python3 - out/TestResults*.xml <<'PY'
import sys, xml.etree.ElementTree as ET
n = [0, 0, 0]
for f in sys.argv[1:]:
    for a in ET.parse(f).getroot().iter("assembly"):
        n = [n[0] + int(a.get("passed")), n[1] + int(a.get("failed")), n[2] + int(a.get("skipped"))]
print("%d passed, %d failed, %d skipped" % tuple(n))
PY
exit $status
