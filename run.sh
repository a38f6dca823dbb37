#!/usr/bin/env bash
# Emu Farm
#   ./run.sh test   installs what is missing, starts MariaDB, loads db/emu_farm.sql, builds, starts the SMTP
#                   stand-in and runs the tests
#   ./run.sh start  starts MariaDB (loading the schema where it is missing), the SMTP stand-in and the program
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

# the SMTP stand-in (stubs/smtp.py, mail in stubs/mail/) on port 2525; with an argument, that built config's
# SmtpServer and SmtpPort settings are pointed at it
start_mail() {
    : 2>/dev/null </dev/tcp/127.0.0.1/2525 || { python3 stubs/smtp.py >/dev/null 2>&1 & }
    for _ in $(seq 60); do : 2>/dev/null </dev/tcp/127.0.0.1/2525 && break; sleep 1; done
    [ -z "$1" ] || grep -q SmtpServer "$1" || sed -i 's|^<configuration>|&\
<configSections><sectionGroup name="applicationSettings" type="System.Configuration.ApplicationSettingsGroup, System">\
<section name="Emu_Farm.Properties.Settings" type="System.Configuration.ClientSettingsSection, System" />\
</sectionGroup></configSections><applicationSettings><Emu_Farm.Properties.Settings>\
<setting name="SmtpServer"><value>localhost</value></setting><setting name="SmtpPort"><value>2525</value></setting>\
</Emu_Farm.Properties.Settings></applicationSettings>|' "$1"
}

case "$1" in
    test)
        install_missing
        start_db
        mysql -uroot < db/emu_farm.sql
        dotnet build src/Emu_Farm.csproj -v q -nologo
        start_mail
        ensure_display
        dotnet test tests/Emu_Farm.Tests.csproj -nologo --blame-hang-timeout 2m
        ;;
    start)
        install_missing
        start_db
        mysql -uroot -e "USE emu_farm" 2>/dev/null || mysql -uroot < db/emu_farm.sql
        dotnet build src/Emu_Farm.csproj -v q -nologo
        start_mail src/bin/Debug/net48/Emu_Farm.exe.config
        ensure_display
        exec mono src/bin/Debug/net48/Emu_Farm.exe
        ;;
    *)
        echo "usage: ./run.sh test | start" >&2
        exit 2
        ;;
esac
