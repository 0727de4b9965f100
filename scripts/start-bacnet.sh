#!/usr/bin/env bash
# Starts the BACnet server (part 008) on the sample nodes of db/sample/bacnet_sample.sql: sets the
# temperature unit in Mono's registry (TemperatureUnit_F: 1 Fahrenheit, 0 Celsius; default 1),
# runs the server for the given number of seconds (default 30), then shows its log: the devices
# built, the values polled and the stop. While it runs, a BACnet client's write is queued as a line
# "<device> <object type> <instance> <priority> <value>" in
# 008_WptBACnetServerClasses/bin/Debug/bacnet_writes.txt (e.g. "301 1 1 8 74").
set -euo pipefail
cd "$(dirname "$0")/.."
seconds="${1:-30}"
bash scripts/setup.sh
dotnet build 008_WptBACnetServerClasses/WptBACnetServerClasses.csproj -nologo -v q >/dev/null
csharp -e "var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"Software\\Cypress_WPT\"); key.SetValue(\"TemperatureUnit_F\", ${TEMPERATURE_UNIT_F:-1}); key.Close();"
mariadb WPT < db/sample/bacnet_sample.sql
cd 008_WptBACnetServerClasses/bin/Debug
rm -f WptBACnetServer.log bacnet_writes.txt
MONO_IOMAP=all mono WptBACnetServerClasses.exe "$seconds"
echo "--- WptBACnetServer.log"
cat WptBACnetServer.log
