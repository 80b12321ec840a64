#!/usr/bin/env bash
# Builds SylaRix and starts its two services under mono-service, one process each
# (./sylarix.sh start), or stops them (./sylarix.sh stop). The settings are the shipped
# EVDARIALocalConfig.cfg beside the exe; the event log is a local folder beside it.
set -euo pipefail
cd "$(dirname "$0")"
BIN="$PWD/SylaRix/bin/Release/net48"
case "${1:-start}" in
  start)
    dotnet build SylaRix/SylaRix.csproj -c Release -nologo -v q
    mkdir -p "$BIN"/store/{Soluciones,Conexiones,Tareas,Usuarios,Datos,Scripts} "$BIN/eventlog"
    export MONO_EVENTLOG_TYPE="local:$BIN/eventlog"
    for service in EVDARIACore EVDARIATaskExecutor; do
      mono-service -l:"$BIN/$service.lock" -n:"$service" -d:"$BIN" "$BIN/SylaRix.exe"
    done
    ;;
  stop)
    for service in EVDARIACore EVDARIATaskExecutor; do
      if [ -s "$BIN/$service.lock" ]; then
        kill -TERM "$(cat "$BIN/$service.lock")" 2>/dev/null || true
        rm -f "$BIN/$service.lock"
      fi
    done
    ;;
esac
