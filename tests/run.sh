#!/usr/bin/env bash
# Builds Flota and its tests and runs them under Mono, in Xvfb when there is no display. Needs
# MariaDB and the SQL Server stand-in running (README); the tests load db/Flota.sql anew.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Flota.Tests -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$runner" tests/Flota.Tests/bin/Debug/net48/Flota.Tests.dll
fi
exec mono "$runner" tests/Flota.Tests/bin/Debug/net48/Flota.Tests.dll
