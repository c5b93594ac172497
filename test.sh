#!/usr/bin/env bash
# Builds every part, starts the stand-in servers (stubs/servers.sh) and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build QuadaDor.sln -nologo -v q
bash stubs/servers.sh start
export MONO_IOMAP=all LANG=zh_CN.UTF-8
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Tests.dll -noshadow "$@"
