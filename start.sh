#!/usr/bin/env bash
# Builds, starts the stand-ins on 127.0.0.1 and runs the program (on $DISPLAY, or under xvfb-run when there is none).
set -u
cd "$(dirname "$0")"
dpkg -s rabbitmq-server >/dev/null 2>&1 || { apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q rabbitmq-server; } || exit 1
dotnet build ObdaNex.sln -nologo -v q || exit 1
# XDG_CONFIG_HOME: the program's local folder (Mono's default), which the DSM stand-in serves too.
export MONO_IOMAP=all XDG_CONFIG_HOME=${XDG_CONFIG_HOME:-$HOME/.config}
source stubs/start-standins.sh || exit 1
trap 'kill $STANDIN_PIDS 2>/dev/null' EXIT
# The certificate label files, where the program looks for them (C:\ObdaNex\ under Mono: bin/Debug/C:/ObdaNex/).
mkdir -p "bin/Debug/C:/ObdaNex" && cp bin/Debug/Labels/* "bin/Debug/C:/ObdaNex/"
if [ -n "${DISPLAY:-}" ]; then mono bin/Debug/ObdaNexApp.exe "$@"; else xvfb-run -a mono bin/Debug/ObdaNexApp.exe "$@"; fi
