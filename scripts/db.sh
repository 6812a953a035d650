#!/usr/bin/env bash
# Starts MariaDB without systemd, creates the database `tracx` and its user, and loads the schema.
# Usage: scripts/db.sh start | stop | reload (drops and reloads the schema)
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
D=${COLLECTOR_DB_DIR:-/tmp/collector-mariadb}
SOCK=$D/mysqld.sock
SCHEMA=$top/CollectorDataAccessMySql/schema.sql
sql() { mariadb --no-defaults --socket="$SOCK" -uroot "$@"; }
load() {
  sql -e "DROP DATABASE IF EXISTS reports; DROP DATABASE IF EXISTS tracx; CREATE DATABASE tracx;"
  sql tracx < "$SCHEMA"
  # mysql.proc: the backup dumps the stored functions' bodies, which only their definer or a reader
  # of mysql.proc may see
  sql -e "CREATE USER IF NOT EXISTS 'collector'@'localhost' IDENTIFIED BY 'collector';
          CREATE USER IF NOT EXISTS 'collector'@'127.0.0.1' IDENTIFIED BY 'collector';
          GRANT ALL ON tracx.* TO 'collector'@'localhost'; GRANT SELECT ON mysql.proc TO 'collector'@'localhost';
          GRANT ALL ON tracx.* TO 'collector'@'127.0.0.1'; GRANT SELECT ON mysql.proc TO 'collector'@'127.0.0.1';
          FLUSH PRIVILEGES;"
}
case "${1:-start}" in
  start)
    if mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then load; exit 0; fi
    if [ ! -d "$D/mysql" ]; then
      mkdir -p "$D"; chown mysql:mysql "$D"
      mariadb-install-db --no-defaults --user=mysql --datadir="$D" \
        --auth-root-authentication-method=socket --skip-test-db >/dev/null
    fi
    (mariadbd --no-defaults --user=mysql --datadir="$D" --socket="$SOCK" --port=3306 \
      --bind-address=127.0.0.1 --skip-log-bin --lower-case-table-names=1 >"$D/server.log" 2>&1 &)
    for i in $(seq 1 60); do
      mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
      sleep 1
    done
    load ;;
  reload) load ;;
  stop) mariadb-admin --no-defaults --socket="$SOCK" -uroot shutdown || true ;;
  *) echo "usage: $0 start|stop|reload" >&2; exit 2 ;;
esac
