#!/usr/bin/env bash
# Preparación común de ./test.sh y ./start.sh: instala lo que falta, compila y arranca MariaDB.
set -e
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$RAIZ"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1 MONO_IOMAP=all

faltan=""
command -v mono >/dev/null && [ -d /usr/lib/mono/4.5 ] && [ -f /usr/lib/mono/4.5/Facades/netstandard.dll ] || faltan="$faltan mono-devel"
command -v xvfb-run >/dev/null || faltan="$faltan xvfb xauth"
command -v mysqld_safe >/dev/null || faltan="$faltan mariadb-server"
command -v curl >/dev/null || faltan="$faltan curl"
if [ -n "$faltan" ]; then
    echo "Instalando:$faltan"
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $faltan >/dev/null
fi

dotnet build TorvaDor.sln -nologo -v q -c Debug

# Un solo MariaDB y un solo stubs/Servicios por máquina: las corridas de varios checkouts se turnan.
exec 9>/tmp/torvador-servicios.lock
flock 9

# MariaDB en 127.0.0.1:3306 con la cuenta que el código usa (csEsquemasBD.cs).
if ! mysqladmin --protocol=socket ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
    [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
    (mysqld_safe --bind-address=127.0.0.1 --port=3306 >/dev/null 2>&1 9>&- &)
    for i in $(seq 1 60); do
        mysqladmin --protocol=socket ping >/dev/null 2>&1 && break
        sleep 1
    done
fi
mysql --protocol=socket -u root <<'SQL'
CREATE USER IF NOT EXISTS '<db-user>'@'localhost' IDENTIFIED BY '<db-password>';
CREATE USER IF NOT EXISTS '<db-user>'@'127.0.0.1' IDENTIFIED BY '<db-password>';
GRANT ALL PRIVILEGES ON *.* TO '<db-user>'@'localhost' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO '<db-user>'@'127.0.0.1' WITH GRANT OPTION;
FLUSH PRIVILEGES;
SQL

# Sustitutos de los servicios remotos (stubs/Servicios) en 127.0.0.1:8787, con datos en stubs/Servicios/datos.
# Si el que corre es de otro checkout o de una compilación anterior de éste, se reinicia.
SERVICIOS_EXE=stubs/Servicios/bin/Debug/net48/Servicios.exe
SERVICIOS_PID=stubs/Servicios/datos/servicios.pid
corriendo="$(curl -sf http://127.0.0.1:8787/ | head -1)" || true
if [ -n "$corriendo" ] && { [ "$corriendo" != "$RAIZ/stubs/Servicios/datos" ] || [ "$SERVICIOS_EXE" -nt "$SERVICIOS_PID" ]; }; then
    p="$(cat "$corriendo/servicios.pid" 2>/dev/null)"
    if grep -q Servicios.exe "/proc/$p/cmdline" 2>/dev/null; then kill "$p"; sleep 1; fi
fi
if ! curl -sf http://127.0.0.1:8787/ >/dev/null; then
    mkdir -p stubs/Servicios/datos
    (mono "$SERVICIOS_EXE" >>stubs/Servicios/datos/servicios.log 2>&1 9>&- &)
    for i in $(seq 1 30); do
        curl -sf http://127.0.0.1:8787/ >/dev/null && break
        sleep 1
    done
fi
