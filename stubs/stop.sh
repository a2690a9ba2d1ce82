#!/usr/bin/env bash
# Stops what stubs/start.sh started: the service stand-in and MariaDB (by their pid files).
set -uo pipefail

DATA="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)/.data"

stop() { # pid file, name
    [ -f "$1" ] || return 0
    local pid; pid="$(cat "$1")"
    if kill -0 "$pid" 2>/dev/null; then
        kill "$pid"
        for _ in $(seq 1 60); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
        kill -0 "$pid" 2>/dev/null && kill -9 "$pid"
        echo "$2 stopped (pid $pid)"
    fi
    rm -f "$1"
}

stop "$DATA/service.pid" "Service"
stop "$DATA/mariadb.pid" "MariaDB"
