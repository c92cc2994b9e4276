#!/usr/bin/env bash
# Starts MariaDB bound to 127.0.0.1 with a data folder of its own and loads db/*.sql in name order,
# then db/company/*.sql into every company DB.
# Port, DB user and password come from the program's server settings (AM_Net_Manager/Server.xml).
# Does nothing when a server already answers on that port ("db/start.sh reload" then loads
# db/*.sql again into it). Works as root (CI) and as a user.
#   AM_DB_DIR     data folder (default: <repo>/build/mariadb)
#   AM_SERVER_XML settings file (default: <repo>/AM_Net_Manager/Server.xml)
set -eu
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
dir=${AM_DB_DIR:-$root/build/mariadb}
settings=${AM_SERVER_XML:-$root/AM_Net_Manager/Server.xml}

setting() { sed -n "s:.*<$1>\(.*\)</$1>.*:\1:p" "$settings" | head -n1; }
port=$(setting dBConnectPort)
user=$(setting dBConnectID)
pass=$(setting dBConnectPW)

load() {
  for f in "$here"/*.sql; do
    [ -e "$f" ] || continue
    mariadb --no-defaults -h127.0.0.1 -P"$port" -u"$user" -p"$pass" <"$f" \
      || { echo "db/start.sh: loading $(basename "$f") failed"; exit 1; }
  done
  # db/company/*.sql: the company DB's tables and procedures, loaded into every company DB (am_<cd>,
  # am_c200_<cd>, am_c133_<cd>) that the files above created.
  for d in $(mariadb --no-defaults -h127.0.0.1 -P"$port" -u"$user" -p"$pass" -N -e \
      "SELECT SCHEMA_NAME FROM information_schema.SCHEMATA WHERE SCHEMA_NAME REGEXP '^am_(c200_|c133_)?[0-9]+$'"); do
    for f in "$here"/company/*.sql; do
      [ -e "$f" ] || continue
      mariadb --no-defaults -h127.0.0.1 -P"$port" -u"$user" -p"$pass" "$d" <"$f" \
        || { echo "db/start.sh: loading company/$(basename "$f") into $d failed"; exit 1; }
    done
  done
  # am_manager.db_create_info, the scripts the C200/C133 wizards run on a new company DB: one row per schema
  # file db/company/[1-8]*.sql as it is now (9x are demo data), less the DELIMITER lines the program can't
  # send and the rows a schema file inserts (the wizards copy the company's own rows).
  i=100
  for f in "$here"/company/[1-8]*.sql; do
    i=$((i + 1))
    printf 'REPLACE INTO am_manager.db_create_info (RUN_INDEX, CONTENT) VALUES (%d, 0x%s);\n' "$i" "$(awk '
      BEGIN { d = ";" }
      /^DELIMITER / { d = $2; next }
      { s = s $0 "\n"; t = $0; sub(/[ \t\r]+$/, "", t) }
      length(t) >= length(d) && substr(t, length(t) - length(d) + 1) == d {
        sub(/[ \t\r\n]+$/, "", s); s = substr(s, 1, length(s) - length(d)) ";\n"
        k = s; gsub(/(^|\n)[ \t]*--[^\n]*/, "", k); sub(/^[ \t\n]+/, "", k)
        if (toupper(k) !~ /^(INSERT|REPLACE|UPDATE|DELETE)/) printf "%s", s
        s = "" }' "$f" | od -An -v -tx1 | tr -d ' \n')"
  done | mariadb --no-defaults -h127.0.0.1 -P"$port" -u"$user" -p"$pass" \
    || { echo "db/start.sh: filling db_create_info failed"; exit 1; }
}

if mariadb-admin --no-defaults -h127.0.0.1 -P"$port" --connect-timeout=2 ping >/dev/null 2>&1; then
  echo "MariaDB already running on 127.0.0.1:$port"
  if [ "${1:-}" = reload ]; then load; echo "db/*.sql loaded"; fi
  exit 0
fi

mkdir -p "$dir"
dir=$(cd "$dir" && pwd)
sock="$dir/mysqld.sock"
osuser=$(id -un)
opts=(--no-defaults --datadir="$dir/data" --lower-case-table-names=1 --user="$osuser")

if [ ! -d "$dir/data/mysql" ]; then
  mariadb-install-db "${opts[@]}" --auth-root-authentication-method=normal \
      --skip-test-db >"$dir/install.log" 2>&1 || { cat "$dir/install.log"; exit 1; }
fi

# sql_mode without STRICT: the program sends '' for empty numbers/dates, as MySQL 5 accepted.
# max-connections: Net_Procedur opens a new connection per call and leaves it to the GC.
setsid mariadbd "${opts[@]}" --bind-address=127.0.0.1 --port="$port" --socket="$sock" \
    --pid-file="$dir/mariadb.pid" --log-error="$dir/error.log" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --sql-mode=NO_ENGINE_SUBSTITUTION --max-connections=1000 >/dev/null 2>&1 &

for _ in $(seq 1 60); do
  mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1 && break
  sleep 0.5
done
mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1 || { tail -20 "$dir/error.log"; exit 1; }

sql() { mariadb --no-defaults --socket="$sock" -uroot "$@"; }
sql <<SQL
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$pass';
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pass';
GRANT ALL PRIVILEGES ON *.* TO '$user'@'127.0.0.1';
GRANT ALL PRIVILEGES ON *.* TO '$user'@'localhost';
SQL

load
echo "MariaDB started on 127.0.0.1:$port (data: $dir)"
