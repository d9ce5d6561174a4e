#!/bin/bash
# Builds every project of Enterprise.sln and runs the test suite under Mono (and Xvfb for windows).
# Ends with the plain line "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build Enterprise.sln -c Release -nologo -v q
# Mono prints and previews only through a CUPS queue: stubs/PreviewPrinter adds one that prints to /dev/null.
sh stubs/PreviewPrinter/setup.sh
PKGS="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
export MONO_IOMAP=all
set +e
xvfb-run -a mono "$PKGS/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/Enterprise.Tests/bin/Release/net48/Enterprise.Tests.dll -noshadow -parallel none -xml test-results.xml
status=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
try:
    a = ET.parse('test-results.xml').getroot().findall('assembly')
    print('%d passed, %d failed' % (sum(int(x.get('passed', 0)) for x in a), sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a)))
except Exception:
    print('0 passed, 1 failed')
PY
exit $status
