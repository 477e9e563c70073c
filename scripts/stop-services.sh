#!/usr/bin/env bash
# Stops what scripts/start-services.sh started: the data server, the outside-service stand-ins, the SQL Server stand-in
# and cupsd (by their pid files) and MariaDB. The /etc/hosts line and the printer PDF stay.
set -u
cd "$(dirname "$0")/.."
RUN=${LMS_RUN_DIR:-$PWD/run}
if [ -f "$RUN/lmsserver.pid" ]; then
  kill "$(cat "$RUN/lmsserver.pid")" 2>/dev/null
  rm -f "$RUN/lmsserver.pid"
fi
if [ -f "$RUN/outside.pid" ]; then
  kill "$(cat "$RUN/outside.pid")" 2>/dev/null
  rm -f "$RUN/outside.pid"
fi
if [ -f "$RUN/sqlserver.pid" ]; then
  kill "$(cat "$RUN/sqlserver.pid")" 2>/dev/null
  rm -f "$RUN/sqlserver.pid"
fi
if [ -f "$RUN/cupsd.pid" ]; then
  kill "$(cat "$RUN/cupsd.pid")" 2>/dev/null
  rm -f "$RUN/cupsd.pid"
fi
mariadb-admin --no-defaults --socket="$RUN/mariadb/mysqld.sock" -uroot shutdown 2>/dev/null
exit 0
