#!/usr/bin/env bash
# Installs what the project needs on a new Debian machine, starts MariaDB on 127.0.0.1 and loads
# the schema in db/ into the database WPT (user wpt). Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."
packages="mono-complete mariadb-server nginx-light mono-fastcgi-server4 xvfb xauth xdotool gcc"
missing=""
for p in $packages; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

# SQL Server's table names are not case-sensitive; the project's SQL relies on that.
conf=/etc/mysql/mariadb.conf.d/60-wpt.cnf
if [ ! -f "$conf" ]; then
  printf '[mysqld]\nbind-address = 127.0.0.1\nlower_case_table_names = 1\n' > "$conf"
  service mariadb stop >/dev/null 2>&1 || true
fi
if ! mariadb-admin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null
fi
mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS WPT;
CREATE USER IF NOT EXISTS 'wpt'@'localhost' IDENTIFIED BY 'wpt';
CREATE USER IF NOT EXISTS 'wpt'@'127.0.0.1' IDENTIFIED BY 'wpt';
GRANT ALL ON WPT.* TO 'wpt'@'localhost';
GRANT ALL ON WPT.* TO 'wpt'@'127.0.0.1';
SQL
for f in db/*.sql; do
  [ -e "$f" ] && mariadb WPT < "$f"
done
exit 0
