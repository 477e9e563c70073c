#!/usr/bin/env bash
# Starts the services LMS needs beside its own programs, on loopback only, and waits until they answer:
#  - MariaDB with a private data directory ($LMS_RUN_DIR/mariadb, default run/mariadb in the checkout);
#    on its first start the databases LMS and LMS_Test are created from LMSServer/Database/schema.sql,
#    with the login $LMS_DB_USER/$LMS_DB_PASSWORD (default sa/lms) that SqlClient's connection strings use;
#  - SqlServerStandIn (stubs/SqlServer), which stands in for Microsoft SQL Server: TDS on $LMS_SQLSERVER_PORT;
#  - the data server LMSServer (WCF ServiceDBOperation and the clients' socket relay), settings in its .config;
#  - OutsideServices (stubs/OutsideServices), the stand-ins for the outside services, with the /etc/hosts line for their names;
#  - the printer's stand-in, CUPS (cupsd) with the PDF printer as default, where cups and printer-driver-cups-pdf are installed.
# Running again reuses what is already running. scripts/stop-services.sh stops them.
set -eu
cd "$(dirname "$0")/.."
RUN=${LMS_RUN_DIR:-$PWD/run}
DATA=$RUN/mariadb
MARIADB_PORT=${LMS_MARIADB_PORT:-13306}
SQLSERVER_PORT=${LMS_SQLSERVER_PORT:-14330}
DB_USER=${LMS_DB_USER:-sa}
DB_PASSWORD=${LMS_DB_PASSWORD:-lms}
SOCK=$DATA/mysqld.sock
mkdir -p "$RUN"

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() { for _ in $(seq 1 150); do "$@" && return 0; sleep 0.2; done; echo "start-services: no answer from: $*" >&2; return 1; }
ping_db() { mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; }
sql() { mariadb --no-defaults --socket="$SOCK" -uroot "$@"; }

if ! ping_db; then
  if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DATA" --user=root --auth-root-authentication-method=normal \
      --skip-test-db >"$RUN/mariadb-install.log" 2>&1
  fi
  nohup mariadbd --no-defaults --user=root --datadir="$DATA" --socket="$SOCK" --pid-file="$DATA/mysqld.pid" \
    --port="$MARIADB_PORT" --bind-address=127.0.0.1 --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci \
    --lower-case-table-names=1 --max-connections=1000 --skip-log-bin >"$RUN/mariadb.log" 2>&1 &
  wait_for ping_db
fi
# LMS_FRESH_TEST_DB=1 (scripts/test.sh) makes LMS_Test anew from the current schema
[ "${LMS_FRESH_TEST_DB:-}" = 1 ] && sql -e "DROP DATABASE IF EXISTS LMS_Test"
for db in LMS LMS_Test; do
  if [ -z "$(sql -N -e "SHOW DATABASES LIKE '${db,,}'")" ]; then
    sql -e "CREATE DATABASE $db CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci"
    sql "$db" < LMSServer/Database/schema.sql
  fi
done
for host in localhost 127.0.0.1; do
  sql -e "CREATE USER IF NOT EXISTS '$DB_USER'@'$host' IDENTIFIED BY '$DB_PASSWORD'; GRANT ALL ON *.* TO '$DB_USER'@'$host'"
done

if ! answers "$SQLSERVER_PORT"; then
  EXE=stubs/SqlServer/bin/Debug/net48/SqlServerStandIn.exe
  [ -f "$EXE" ] || dotnet build stubs/SqlServer/SqlServerStandIn.csproj -nologo -v q >/dev/null
  nohup mono "$EXE" "$SQLSERVER_PORT" "$MARIADB_PORT" >"$RUN/sqlserver.log" 2>&1 &
  echo $! >"$RUN/sqlserver.pid"
  wait_for answers "$SQLSERVER_PORT"
fi
# The data server (LMSServer): WCF, metadata and socket-relay ports and the connection string come from
# LMSServer.exe.config (LMSServer/App.config: 65331, 65332, 65334; SQL Server stand-in on 127.0.0.1,14330, database LMS).
SERVER_EXE=LMSServer/bin/Debug/net48/LMSServer.exe
[ -f "$SERVER_EXE" ] || dotnet build LMSServer/LMSServer.csproj -nologo -v q >/dev/null
SERVER_PORT=$(sed -n 's/.*key="ServicePort" value="\([0-9]*\)".*/\1/p' "$SERVER_EXE.config")
if ! answers "$SERVER_PORT"; then
  MONO_IOMAP=all nohup mono "$SERVER_EXE" </dev/null >"$RUN/lmsserver.log" 2>&1 &
  echo $! >"$RUN/lmsserver.pid"
  wait_for answers "$SERVER_PORT"
fi
# The outside services the client calls at names written in its code (vendor update server, apistore.baidu.com and
# www.ip138.com web APIs, SMTP): stubs/OutsideServices on 127.0.0.1 (65333, 80, 25; ports the code fixes, so one per
# machine), the names pointed at this machine by a marked /etc/hosts line; reports, mail and update files under $RUN.
HOSTS_MARK="# LMS outside-service stand-ins (scripts/start-services.sh)"
grep -qF "$HOSTS_MARK" /etc/hosts ||
  echo "127.0.0.1 updates.example apistore.baidu.com www.ip138.com api.map.baidu.com smtp.ym.163.com $HOSTS_MARK" >>/etc/hosts
if ! answers 65333; then
  OUTSIDE_EXE=stubs/OutsideServices/bin/Debug/net48/OutsideServices.exe
  [ -f "$OUTSIDE_EXE" ] || dotnet build stubs/OutsideServices/OutsideServices.csproj -nologo -v q >/dev/null
  nohup mono "$OUTSIDE_EXE" "$RUN" </dev/null >"$RUN/outside.log" 2>&1 &
  echo $! >"$RUN/outside.pid"
  wait_for answers 25
fi
# The printer: the client prints to the default printer (ReportOperation). Its stand-in is CUPS with cups-pdf's printer
# PDF (one per machine): cupsd started where installed and not running, PDF added and made default where missing;
# printed pages land as PDF files in ~/PDF of the printing user (cups-pdf's Out, /etc/cups/cups-pdf.conf).
cups_up() { LC_ALL=C lpstat -r 2>/dev/null | grep -qx "scheduler is running"; }
if command -v cupsd >/dev/null && ! cups_up; then
  nohup cupsd -f >"$RUN/cupsd.log" 2>&1 &
  echo $! >"$RUN/cupsd.pid"
  wait_for cups_up || true
fi
if command -v cupsd >/dev/null && [ -e /usr/lib/cups/backend/cups-pdf ] && ! lpstat -v PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null && lpadmin -d PDF || true
fi
echo "MariaDB on 127.0.0.1:$MARIADB_PORT, SQL Server stand-in on 127.0.0.1:$SQLSERVER_PORT, data server on net.tcp://127.0.0.1:$SERVER_PORT/ServiceDBOperation, outside-service stand-ins on 127.0.0.1 (65333, 80, 25)"
