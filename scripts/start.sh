#!/usr/bin/env bash
# Builds LanvorioTools, starts the stand-ins, and runs the program from its output folder (under Xvfb when there is no display).
source "$(dirname "$0")/standins.sh"
dotnet build src/LanvorioTools.csproj -nologo -v q
cd src/bin/Debug/net48
mkdir -p C:/LanvorioTools/Filtres "C:/Users/$USER/Downloads"
if [ -n "${DISPLAY:-}" ]; then
    mono LanvorioTools.exe
else
    xvfb-run -a -s "-screen 0 1600x1000x24" mono LanvorioTools.exe
fi
