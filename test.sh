#!/usr/bin/env bash
# Builds everything with the .NET SDK, then runs all tests under Mono with xunit's net48 console runner.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build AldeNia.slnx -c Release
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/AldeNia.Tests/bin/Release/net48/AldeNia.Tests.dll
