#!/usr/bin/env bash
# Builds LanvorioTools and its tests, starts the stand-ins, and runs the tests under Mono and Xvfb.
source "$(dirname "$0")/standins.sh"
dotnet build tests/LanvorioTools.Tests/LanvorioTools.Tests.csproj -nologo
xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test tests/LanvorioTools.Tests/LanvorioTools.Tests.csproj --no-build "$@"
