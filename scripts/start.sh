#!/usr/bin/env bash
# Starts the program on one inquiry screen: scripts/start.sh Registered|Submitted|Pending|Error
# (under Xvfb when there is no display).
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
bash "$ROOT/scripts/setup.sh"
dotnet build "$ROOT/src/VELNENIA.csproj" -nologo -v q -clp:ErrorsOnly
cd "$ROOT/src/bin/Debug/net48"
if [ -n "${DISPLAY:-}" ]; then exec mono VELNENIA.exe "$@"; fi
exec xvfb-run -a mono VELNENIA.exe "$@"
