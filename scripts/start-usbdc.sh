#!/usr/bin/env bash
# Starts the USB data collector service (part 005) as Mono runs a service, on a virtual display.
# Without a licence key it logs the refusal and shows the "License Error" box; this script prints
# the box's title, answers OK, and ends the service process, since Mono's ServiceBase.Stop() before
# the service runs only calls OnStop().
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build 005_WPTUSBDCService/WPTUSBDCService.csproj -nologo -v q >/dev/null
cd 005_WPTUSBDCService/bin/Debug
rm -f usbdc.lock WPT_USBDCService.log
xvfb-run -a bash -c '
  mono-service -l:usbdc.lock WPT_USBDCService.exe &
  for i in $(seq 1 60); do
    box=$(xdotool search --name "License Error" 2>/dev/null | head -1 || true)
    [ -n "$box" ] && break
    sleep 0.5
  done
  [ -n "$box" ] && echo "License Error box shown: $(xdotool getwindowname $box)"
  xdotool key --window "$box" Return 2>/dev/null || true
  sleep 2
  kill "$(cat usbdc.lock)" 2>/dev/null || true
  wait
'
echo "--- WPT_USBDCService.log"
cat WPT_USBDCService.log
