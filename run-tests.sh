#!/usr/bin/env bash
# Builds everything and runs all tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 002_ObdaTix/ObdaTix.csproj -nologo -v q
xvfb-run -a dotnet test tests/ObdaTix.Tests/ObdaTix.Tests.csproj -nologo
