#!/usr/bin/env bash
# The web host for the pages (parts 001 and 002) and the web-service stand-ins (stubs/*/*.asmx):
# nginx on http://127.0.0.1:8080/ in front of fastcgi-mono-server4, serving site/.
#   bash scripts/web.sh start   builds the web projects, assembles site/ and starts both
#   bash scripts/web.sh stop    stops both
set -euo pipefail
cd "$(dirname "$0")/.."
root=$PWD
site=$root/site
# The pid files live outside site/, which start empties.
pids=/tmp/wpt-web

stop() {
  for name in nginx fastcgi; do
    if [ -f "$pids-$name.pid" ]; then
      kill "$(cat "$pids-$name.pid")" 2>/dev/null || true
      rm -f "$pids-$name.pid"
    fi
  done
  for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/8080) 2>/dev/null || (exec 3<>/dev/tcp/127.0.0.1/9080) 2>/dev/null || return 0
    sleep 0.2
  done
}

start() {
  stop
  shopt -s nullglob
  services=$(for f in stubs/*/*.asmx; do dirname "$f"; done | sort -u)
  for project in 001_ASP/WPTAdmin.csproj 002_part/WPTLogin.csproj $(for s in $services; do echo $s/*.csproj; done); do
    dotnet build "$project" -nologo -v q >/dev/null
  done
  # What the web-service stand-ins record (UploadService.txt, messages.log) outlives a restart.
  [ -d "$site" ] && find "$site" -mindepth 1 -maxdepth 1 ! -name UploadService.txt ! -name messages.log -exec rm -rf {} +
  mkdir -p "$site/bin" "$site/nginx-temp"
  cp 001_ASP/admin.aspx 001_ASP/WPT_DisplayMessage.ascx 001_ASP/Global.asax 001_ASP/Web.config 002_part/Default.aspx "$site/"
  cp 001_ASP/bin/Debug/*.dll "$site/bin/"
  cp 002_part/bin/Debug/*.dll "$site/bin/"
  for s in $services; do
    cp $s/*.asmx "$site/"
    cp $s/bin/Debug/*.dll "$site/bin/"
  done
  setsid fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9080 </dev/null >"$site/fastcgi.log" 2>&1 &
  echo $! > "$pids-fastcgi.pid"
  nginx -p "$site/" -c "$root/scripts/nginx-wpt.conf"
  # nginx writes its own pid file; wait until the Mono server takes connections.
  for i in $(seq 100); do
    (exec 3<>/dev/tcp/127.0.0.1/9080) 2>/dev/null && return 0
    sleep 0.2
  done
  echo "fastcgi-mono-server4 did not start; see $site/fastcgi.log" >&2
  return 1
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
