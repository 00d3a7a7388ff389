#!/usr/bin/env bash
# Installs and starts what is needed (scripts/setup.sh), builds the program, the DevExpress
# stand-in and the tests, and runs every test under Xvfb.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
bash "$ROOT/scripts/setup.sh"
dotnet build "$ROOT/tests/VELNENIA.Tests.csproj" -nologo -v q -clp:ErrorsOnly
PACKAGES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
cd "$ROOT/tests/bin/Debug/net48"
xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" VELNENIA.Tests.dll
