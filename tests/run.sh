#!/usr/bin/env bash
# Builds Bunker 1.0 and its tests, then runs them on the display and stand-ins that setup.sh started.
set -e
cd "$(dirname "$0")/.."
dotnet build tests
export DISPLAY="${DISPLAY:-:99}" NTLM_USER_FILE="$PWD/stubs/ntlm_user"
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Bunker.Tests.dll
