#!/usr/bin/env bash
# The project's one command: installs what is missing, starts MariaDB and loads the schema,
# builds everything and runs the tests (under a virtual display, for the Windows Forms parts).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export MONO_IOMAP=all
dotnet build WPT.slnx -nologo -v q
bash scripts/web.sh start
xvfb-run -a dotnet test tests/WptTests/WptTests.csproj --no-build -nologo
