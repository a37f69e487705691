# Sourced by the build, test and start scripts: installs what is missing (Mono, MariaDB, a libgdiplus
# without Pango), points Mono at that libgdiplus and starts MariaDB. Everything it makes lives in .state/.
set -euo pipefail
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
STATE=$ROOT/.state
DB_PORT=${FENNOREL_DB_PORT:-3307}
mkdir -p "$STATE"

apt_updated=
apt_install() {
  [ -n "$apt_updated" ] || { apt-get update -qq; apt_updated=1; }
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "$@" >/dev/null
}

command -v mono >/dev/null || apt_install mono-devel
command -v mariadbd >/dev/null || apt_install mariadb-server mariadb-client

# Debian's libgdiplus draws PrivateFontCollection fonts as empty boxes through Pango: rebuild it from
# Debian's own source without Pango, so that text is drawn through cairo.
GDIP=$STATE/gdiplus
if [ ! -f "$GDIP/lib/libgdiplus.so.0" ]; then
  apt_install dpkg-dev build-essential pkg-config libglib2.0-dev libcairo2-dev libfontconfig-dev libfreetype-dev \
    libpng-dev libjpeg-dev libtiff-dev libgif-dev libexif-dev libx11-dev
  APT=$STATE/apt
  rm -rf "$APT" "$STATE/src" && mkdir -p "$APT/parts" "$APT/lists/partial" "$STATE/src"
  sed 's/^Types: deb$/Types: deb deb-src/' /etc/apt/sources.list.d/debian.sources > "$APT/parts/debian.sources"
  opts=(-o Dir::Etc::SourceList=/dev/null -o Dir::Etc::SourceParts="$APT/parts" -o Dir::State::Lists="$APT/lists")
  apt-get "${opts[@]}" update -qq
  (cd "$STATE/src" && apt-get "${opts[@]}" source --download-only -qq libgdiplus >/dev/null \
    && dpkg-source -x libgdiplus_*.dsc libgdiplus >/dev/null)
  (cd "$STATE/src/libgdiplus" && ./configure --prefix="$GDIP" && make -C src -j2 && make -C src install) > "$STATE/gdiplus-build.log" 2>&1
fi
sed "s|target=\"libgdiplus.so.0\"|target=\"$GDIP/lib/libgdiplus.so.0\"|" /etc/mono/config > "$STATE/mono-config"
export MONO_CONFIG=$STATE/mono-config

# MariaDB in SQL Server mode on the loopback address.
DBDIR=$STATE/mariadb
mkdir -p "$DBDIR"
cat > "$DBDIR/my.cnf" <<CNF
[mysqld]
user=root
datadir=$DBDIR/data
socket=$DBDIR/mysqld.sock
pid-file=$DBDIR/mysqld.pid
port=$DB_PORT
bind-address=127.0.0.1
lower_case_table_names=1
sql_mode=MSSQL,STRICT_TRANS_TABLES
character-set-server=utf8mb4
[client]
socket=$DBDIR/mysqld.sock
user=root
CNF
[ -d "$DBDIR/data/mysql" ] || mariadb-install-db --defaults-file="$DBDIR/my.cnf" --user=root --auth-root-authentication-method=normal >/dev/null
if ! mariadb-admin --defaults-file="$DBDIR/my.cnf" ping >/dev/null 2>&1; then
  mariadbd --defaults-file="$DBDIR/my.cnf" >"$DBDIR/mariadbd.log" 2>&1 &
  for _ in $(seq 50); do mariadb-admin --defaults-file="$DBDIR/my.cnf" ping >/dev/null 2>&1 && break; sleep 0.2; done
fi

# (Re)creates database $1 from the schema.
load_schema() {
  mariadb --defaults-file="$DBDIR/my.cnf" -e "DROP DATABASE IF EXISTS $1; CREATE DATABASE $1; CREATE DATABASE IF NOT EXISTS dbo;"
  mariadb --defaults-file="$DBDIR/my.cnf" "$1" < "$ROOT/FennoRel.Host/Database/schema.sql"
}
