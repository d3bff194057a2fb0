#!/usr/bin/env bash
# ./run.sh test  - build, and run the tests under Xvfb against a private MariaDB
# ./run.sh start - build, and start the program with its database ready
# MariaDB runs on 127.0.0.1 at the port of stubs/ACC0030.settings, with its data in .db/.
set -euo pipefail
cd "$(dirname "$0")"
setting() { sed -n "s/^$1=//p" stubs/ACC0030.settings; }
dir=$PWD/.db
sql() { mariadb --socket="$dir/sock" --default-character-set=utf8mb4 -uroot "$@"; }

if [ ! -d "$dir/data/mysql" ]; then
    mkdir -p "$dir/data"
    mariadb-install-db --user=root --datadir="$dir/data" >"$dir/install.log" 2>&1
fi
if ! sql -e 'SELECT 1' >/dev/null 2>&1; then
    trap 'mariadb-admin --socket="$dir/sock" -uroot shutdown' EXIT
    setsid mariadbd --user=root --datadir="$dir/data" --socket="$dir/sock" --pid-file="$dir/pid" \
        --bind-address=127.0.0.1 --port="$(setting DbPort)" --log-error="$dir/error.log" </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do sql -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 0.5; done
fi

user=$(setting DbUser)
load() {
    sql -e "CREATE DATABASE IF NOT EXISTS $1 CHARACTER SET utf8mb4;
        CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$(setting DbPassword)';
        GRANT ALL ON $1.* TO '$user'@'127.0.0.1';"
    sql "$1" <db/ACC0030.sql
}

case "${1:-}" in
test)
    sql -e "DROP DATABASE IF EXISTS $(setting DbName)_test"
    load "$(setting DbName)_test"
    xvfb-run -a dotnet test tests/ACC0030.Tests.csproj
    ;;
start)
    load "$(setting DbName)"
    dotnet build ACC0030.csproj
    mono bin/Debug/net48/ACC0030.exe
    ;;
*)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
