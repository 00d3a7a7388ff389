#!/usr/bin/env bash
# Installs what the program and its tests need (Debian packages, NuGet restore), starts a private
# MariaDB on 127.0.0.1:3307 (data in .db/) unless it already runs, and creates the program's and the
# tests' databases with the schema of src/Database.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DB_DIR="$ROOT/.db"
SOCK="$DB_DIR/mariadb.sock"
PACKAGES="mono-complete libgdiplus xvfb xauth mariadb-server"

if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends $PACKAGES >/dev/null
fi
dotnet restore "$ROOT/tests/VELNENIA.Tests.csproj" >/dev/null

if ! mariadb --socket="$SOCK" -e 'SELECT 1' >/dev/null 2>&1; then
  if [ ! -d "$DB_DIR/data/mysql" ]; then
    mkdir -p "$DB_DIR/data"
    mariadb-install-db --user=root --datadir="$DB_DIR/data" >/dev/null
  fi
  setsid mariadbd --no-defaults --datadir="$DB_DIR/data" --socket="$SOCK" --port=3307 \
    --bind-address=127.0.0.1 --lower-case-table-names=1 --user=root \
    --pid-file="$DB_DIR/mariadb.pid" --log-error="$DB_DIR/mariadb.err" </dev/null >/dev/null 2>&1 &
  for _ in $(seq 60); do
    mariadb --socket="$SOCK" -e 'SELECT 1' >/dev/null 2>&1 && break
    sleep 1
  done
fi

for host in 127.0.0.1 localhost; do
  mariadb --socket="$SOCK" -e "CREATE USER IF NOT EXISTS 'velnenia'@'$host' IDENTIFIED BY 'velnenia'"
done
for pair in velnenia_trx:trx velnenia_ref:ref velnenia_test_trx:trx velnenia_test_ref:ref; do
  db="${pair%%:*}"
  mariadb --socket="$SOCK" -e "CREATE DATABASE IF NOT EXISTS $db; GRANT ALL ON $db.* TO 'velnenia'@'127.0.0.1'; GRANT ALL ON $db.* TO 'velnenia'@'localhost'"
  mariadb --socket="$SOCK" "$db" < "$ROOT/src/Database/${pair##*:}_schema.sql"
done
