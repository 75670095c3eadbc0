#!/usr/bin/env bash
# Prepara lo mismo que ./test.sh y arranca el programa.
set -e
source "$(dirname "$0")/scripts/entorno.sh"
exec 9>&-
EXE=TorvaDor/bin/Debug/net48/TorvaDor.exe
if [ -n "$DISPLAY" ]; then exec mono "$EXE"; else exec xvfb-run -a mono "$EXE"; fi
