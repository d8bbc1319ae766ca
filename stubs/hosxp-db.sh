#!/usr/bin/env bash
# Starts MariaDB in the place of the hospital's HOSxP database: its own data folder, listening on
# localhost only, with the database and user that src/App.config names, loaded afresh from
# stubs/hosxp.sql. The server is left running; safe to run twice. It installs nothing.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
data=${NCD_DB_DIR:-/tmp/ncd_notify_db}
sock=$data/mysqld.sock
if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --user=root --datadir="$data" >"$data/install.log" 2>&1
  fi
  nohup mariadbd --user=root --datadir="$data" --socket="$sock" --bind-address=127.0.0.1 --port=3306 \
    --pid-file="$data/mysqld.pid" --log-error="$data/error.log" >/dev/null 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
fi
mariadb --socket="$sock" -uroot <<'SQL'
DROP DATABASE IF EXISTS hosxp;
CREATE DATABASE hosxp CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'ncd_notify'@'localhost' IDENTIFIED BY 'ncd_notify';
CREATE USER IF NOT EXISTS 'ncd_notify'@'127.0.0.1' IDENTIFIED BY 'ncd_notify';
GRANT ALL ON hosxp.* TO 'ncd_notify'@'localhost';
GRANT ALL ON hosxp.* TO 'ncd_notify'@'127.0.0.1';
SQL
mariadb --socket="$sock" -uroot hosxp <"$here/hosxp.sql"
echo "HOSxP stand-in ready on localhost:3306 (socket $sock)"
