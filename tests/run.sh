#!/usr/bin/env bash
# Builds both programs, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
# The console keeps its state in static fields: each test class that runs the whole console
# (trait Session=Console, see ConsoleSession.cs) gets a process, and so a console, of its own.
# Mono's Windows Forms now and then ends such a process with a segmentation fault before it
# writes its results; that class is run again (three tries), and a class is judged by its results, not
# by how the process ended. A failed test is not run again.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Console.slnx -nologo -v:q || exit 1
rm -f out/TestResults*.xml
status=0
xvfb-run -a -s "-screen 0 1600x1200x24" dotnet msbuild tests/Tests.csproj -nologo -v:m -t:RunTests -p:XunitXml="$PWD/out/TestResults.xml" || status=1
for class in $(grep -l '^ *\[Trait("Session", "Console")\]' tests/*.cs | xargs -n1 basename | sed 's/\.cs$//'); do
  for try in 1 2 3; do
    (cd out && xvfb-run -a -s "-screen 0 1600x1200x24" mono xunit.console.exe Tests.dll -class "Tests.$class" \
       -parallel none -noshadow -noappdomain -xml "TestResults.$class.xml")
    code=$?
    [ -f "out/TestResults.$class.xml" ] && break
    echo "run.sh: Tests.$class ended with code $code and no results"
  done
  grep -q 'failed="0"' "out/TestResults.$class.xml" 2>/dev/null || status=1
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
