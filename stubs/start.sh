#!/usr/bin/env bash
# Stand-in for the module's Oracle database and WCF service: starts Debian's MariaDB in Oracle
# mode (private data dir, 127.0.0.1 only) and the service stand-in (stubs/Service) under Mono.
# Idempotent: what already runs is left running. The data dir is made and the DDL (stubs/sql/*.sql,
# then SuperMap.RealEstate.SendRec.Storage/sql/*.sql) loaded the first time, and made afresh when a .sql file has changed.
#   stubs/start.sh           start (or confirm) both
#   stubs/start.sh --reset   stop both, wipe the data dir, start afresh
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
DATA="$ROOT/.data"
DB_DIR="$DATA/mariadb"
DB_PORT=13306                       # also in stubs/Service/App.config
DB_SOCK="$DATA/mariadb.sock"
DB_PID="$DATA/mariadb.pid"
SVC_PORT=18730                      # also in stubs/Service/App.config
SVC_PID="$DATA/service.pid"
SVC_DIR="$ROOT/stubs/Service"

SQL_FILES=()
for f in "$ROOT"/stubs/sql/*.sql "$ROOT"/SuperMap.RealEstate.SendRec.Storage/sql/*.sql; do [ -f "$f" ] && SQL_FILES+=("$f"); done
SUM="$(cat "${SQL_FILES[@]}" /dev/null | md5sum | cut -d' ' -f1)"
if [ "${1:-}" = "--reset" ] || { [ -f "$DATA/ddl.loaded" ] && [ "$(cat "$DATA/ddl.loaded")" != "$SUM" ]; }; then
    [ "${1:-}" = "--reset" ] || echo "The DDL has changed: making the database afresh"
    "$ROOT/stubs/stop.sh"
    rm -rf "$DATA"
fi
mkdir -p "$DATA"

alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_port() { # port, pid file, what, log
    for _ in $(seq 1 120); do
        listening "$1" && return 0
        alive "$2" || { echo "$3 did not start; see $4" >&2; tail -n 20 "$4" >&2; exit 1; }
        sleep 0.5
    done
    echo "$3 does not listen on port $1; see $4" >&2; exit 1
}
sql() { mariadb --no-defaults --socket="$DB_SOCK" -uroot --default-character-set=utf8mb4 "$@"; }

# ---- MariaDB -------------------------------------------------------------------------------
if alive "$DB_PID"; then
    echo "MariaDB already running (pid $(cat "$DB_PID"), port $DB_PORT)"
else
    USER_OPT=()
    [ "$(id -u)" = 0 ] && USER_OPT=(--user=root)
    if [ ! -d "$DB_DIR/mysql" ]; then
        rm -rf "$DB_DIR"
        mariadb-install-db --no-defaults --datadir="$DB_DIR" "${USER_OPT[@]}" \
            --auth-root-authentication-method=normal --skip-test-db >"$DATA/install-db.log" 2>&1 \
            || { cat "$DATA/install-db.log" >&2; exit 1; }
    fi
    setsid mariadbd --no-defaults "${USER_OPT[@]}" --datadir="$DB_DIR" --socket="$DB_SOCK" \
        --pid-file="$DB_PID" --log-error="$DATA/mariadb.err" --port="$DB_PORT" \
        --bind-address=127.0.0.1 --lower-case-table-names=1 --sql-mode=ORACLE \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --max-connections=500 --skip-log-bin --innodb-buffer-pool-size=128M \
        >/dev/null 2>&1 &
    for _ in $(seq 1 120); do
        [ -S "$DB_SOCK" ] && sql -e "SELECT 1" >/dev/null 2>&1 && break
        sleep 0.5
    done
    sql -e "SELECT 1" >/dev/null || { echo "MariaDB did not start; see $DATA/mariadb.err" >&2; exit 1; }
    echo "MariaDB started (pid $(cat "$DB_PID"), 127.0.0.1:$DB_PORT, socket $DB_SOCK)"
fi

# ---- DDL: the stand-ins' (stubs/sql) first, then this module's (SuperMap.RealEstate.SendRec.Storage/sql)
if [ "$(cat "$DATA/ddl.loaded" 2>/dev/null)" != "$SUM" ]; then
    echo "incomplete" >"$DATA/ddl.loaded"     # a failed load makes the next start begin afresh
    for f in "${SQL_FILES[@]}"; do
        sql <"$f" || { echo "loading $f failed" >&2; exit 1; }
    done
    sql -e "CREATE USER IF NOT EXISTS 'sendrec'@'127.0.0.1' IDENTIFIED BY 'sendrec';
            CREATE USER IF NOT EXISTS 'sendrec'@'localhost' IDENTIFIED BY 'sendrec';
            GRANT ALL PRIVILEGES ON *.* TO 'sendrec'@'127.0.0.1';
            GRANT ALL PRIVILEGES ON *.* TO 'sendrec'@'localhost';"
    echo "$SUM" >"$DATA/ddl.loaded"
    echo "DDL loaded: ${SQL_FILES[*]#$ROOT/}"
fi

# ---- the service stand-in ----------------------------------------------------------------
SVC_URL="net.tcp://127.0.0.1:$SVC_PORT/SendRecStorage"
if alive "$SVC_PID"; then
    wait_port "$SVC_PORT" "$SVC_PID" "Service" "$DATA/service.log"
    echo "Service already running (pid $(cat "$SVC_PID"), $SVC_URL)"
else
    dotnet build "$SVC_DIR/ServiceHost.csproj" -nologo -v q >"$DATA/service-build.log" 2>&1 \
        || { cat "$DATA/service-build.log" >&2; exit 1; }
    # run a copy, so that later builds of the project do not overwrite the running program
    rm -rf "$DATA/service" && cp -r "$SVC_DIR/bin/Debug/net48" "$DATA/service"
    (cd "$DATA/service" && exec setsid nohup mono ServiceHost.exe >"$DATA/service.log" 2>&1) &
    echo $! >"$SVC_PID"
    wait_port "$SVC_PORT" "$SVC_PID" "Service" "$DATA/service.log"
    echo "Service started (pid $(cat "$SVC_PID"), $SVC_URL)"
fi
