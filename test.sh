#!/usr/bin/env bash
# Instala lo que falta, compila, arranca los servicios y corre las pruebas (xunit bajo xvfb).
set -e
source "$(dirname "$0")/scripts/entorno.sh"

PAQUETES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
RUNNER="$PAQUETES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
DLL="$(ls tests/bin/Debug/net48/Tests.dll)"
RESULTADO="$(mktemp -d)/resultado.xml"
set +e
xvfb-run -a mono "$RUNNER" "$DLL" -noshadow -parallel none -xml "$RESULTADO" 9>&-
estado=$?
set -e
python3 - "$RESULTADO" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    r = ET.parse(sys.argv[1]).getroot()
    a = [x for x in r.iter('assembly')]
    p = sum(int(x.get('passed', 0)) for x in a)
    f = sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a)
    s = sum(int(x.get('skipped', 0)) for x in a)
except Exception:
    p, f, s = 0, 1, 0
print("%d passed, %d failed, %d skipped" % (p, f, s) if s else "%d passed, %d failed" % (p, f))
PY
exit $estado
