#!/usr/bin/env bash
# Builds the client, starts the data-service stand-in (stubs/DataService) on 127.0.0.1:18739 over
# ./dataservice.db, and starts the client (under xvfb-run where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/DataService/DataService.csproj -nologo -v q
dotnet build ClientApplication/ClientApplication.csproj -nologo -v q
dotnet stubs/DataService/bin/Debug/net10.0/DataService.dll 18739 "$PWD/dataservice.db" &
pid=$!
trap 'kill $pid' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/18739) 2>/dev/null && break; sleep 0.2; done
exe=ClientApplication/bin/Debug/net48/ClientApplication.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
