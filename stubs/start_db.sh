#!/usr/bin/env bash
# Stand-in for the maker's MySQL server: starts Debian's MariaDB on 127.0.0.1 port 28105 with the
# data of stubs/server.sql, and points the program's server host name at this machine in /etc/hosts.
# Needs root (or write access to /etc/hosts). Running it again reloads the data.
# Stop it with: mariadb-admin --socket=${HEXCONV_DB_DIR:-/tmp/hexconv_db}/sock shutdown
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir=${HEXCONV_DB_DIR:-/tmp/hexconv_db}
grep -q ' db.hexconv.example$' /etc/hosts || echo '127.0.0.1 db.hexconv.example' >> /etc/hosts
if ! mariadb-admin --socket="$dir/sock" ping >/dev/null 2>&1; then
    [ -d "$dir/mysql" ] || mariadb-install-db --user=root --datadir="$dir" >/dev/null
    (mariadbd --user=root --datadir="$dir" --port=28105 --bind-address=127.0.0.1 --socket="$dir/sock" >"$dir.log" 2>&1 &)
    for i in $(seq 60); do
        mariadb-admin --socket="$dir/sock" ping >/dev/null 2>&1 && break
        sleep 0.5
    done
fi
mariadb --socket="$dir/sock" --default-character-set=utf8mb4 < "$here/server.sql"
echo "MariaDB stand-in ready on 127.0.0.1:28105"
