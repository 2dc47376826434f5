#!/usr/bin/env bash
# Builds everything, starts the data-service stand-in (stubs/DataService) on 127.0.0.1:18739
# over a new SQLite file, runs all tests under Xvfb, then stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/DataService/DataService.csproj -nologo -v q
dotnet build examples/LibraryExample/LibraryExample.csproj -nologo -v q
dotnet build tests/ObdaTix.Tests/ObdaTix.Tests.csproj -nologo -v q
dir=$(mktemp -d)
dotnet stubs/DataService/bin/Debug/net10.0/DataService.dll 18739 "$dir/dataservice.db" &
pid=$!
trap 'kill $pid; rm -rf "$dir"' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/18739) 2>/dev/null && break; sleep 0.2; done
xvfb-run -a dotnet test tests/ObdaTix.Tests/ObdaTix.Tests.csproj -nologo --no-build
