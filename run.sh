#!/usr/bin/env bash
# Emu Farm
#   ./run.sh test   installs what is missing, starts MariaDB, loads db/emu_farm.sql, builds and runs the tests
#   ./run.sh start  starts MariaDB (loading the schema where it is missing) and the program
set -e
cd "$(dirname "$0")"

install_missing() {
    local missing=""
    command -v mono >/dev/null || missing="$missing mono-complete"
    [ -x /usr/sbin/mariadbd ] || missing="$missing mariadb-server"
    command -v Xvfb >/dev/null || missing="$missing xvfb"
    if [ -n "$missing" ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
    fi
}

start_db() {
    if ! mysqladmin -uroot ping >/dev/null 2>&1; then
        service mariadb start >/dev/null
        for _ in $(seq 30); do mysqladmin -uroot ping >/dev/null 2>&1 && break; sleep 1; done
    fi
}

ensure_display() {
    if [ -z "$DISPLAY" ]; then
        Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
        export DISPLAY=:99
        sleep 1
    fi
}

case "$1" in
    test)
        install_missing
        start_db
        mysql -uroot < db/emu_farm.sql
        dotnet build src/Emu_Farm.csproj -v q -nologo
        ensure_display
        dotnet test tests/Emu_Farm.Tests.csproj -nologo --blame-hang-timeout 2m
        ;;
    start)
        install_missing
        start_db
        mysql -uroot -e "USE emu_farm" 2>/dev/null || mysql -uroot < db/emu_farm.sql
        dotnet build src/Emu_Farm.csproj -v q -nologo
        ensure_display
        exec mono src/bin/Debug/net48/Emu_Farm.exe
        ;;
    *)
        echo "usage: ./run.sh test | start" >&2
        exit 2
        ;;
esac
