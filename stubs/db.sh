#!/usr/bin/env bash
# Stand-in for the Oracle and Access database servers: starts a private MariaDB on
# 127.0.0.1:3307 (if it is not up yet), then creates the database "school" anew from db/*.sql and
# stubs/*.sql, with the user that the connection strings name.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dir=${SCHOOL_DB_DIR:-/tmp/school-mariadb}
sock=$dir/sock
if ! mariadb-admin --socket=$sock ping >/dev/null 2>&1; then
  if [ ! -d $dir/mysql ]; then
    mkdir -p $dir
    mariadb-install-db --datadir=$dir --lower-case-table-names=1 --user=root >$dir.log 2>&1
  fi
  mariadbd --datadir=$dir --socket=$sock --port=3307 --bind-address=127.0.0.1 --lower-case-table-names=1 --user=root >>$dir.log 2>&1 &
  for i in $(seq 60); do mariadb-admin --socket=$sock ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket=$sock -e "DROP DATABASE IF EXISTS school; CREATE DATABASE school CHARACTER SET utf8mb4 COLLATE utf8mb4_bin;
  CREATE USER IF NOT EXISTS school@'127.0.0.1' IDENTIFIED BY 'school'; GRANT ALL ON school.* TO school@'127.0.0.1';"
for f in $root/db/*.sql $root/stubs/*.sql; do mariadb --socket=$sock school <$f; done
