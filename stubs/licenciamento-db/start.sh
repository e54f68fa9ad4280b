#!/usr/bin/env bash
# Stand-in for the licensing database server (LicenciamentoContext, EF6): MariaDB from Debian on 127.0.0.1:3306
# with the user the Licenciamento program's App.config names (sa, no password, loopback only) allowed to create and
# use the database RENNERIO-ACESSO-LICENCIAMENTO (EF6 creates it and its tables on first use). Installs MariaDB if
# absent, starts a server of its own (run as root; mariadbd runs as the mysql user) and is safe to run again.
set -euo pipefail
PORT=${RENNERIO_LIC_DB_PORT:-3306}
DATA=${RENNERIO_LIC_DB_DATA:-/var/lib/mysql-rennerio-licenciamento}
SOCK=${RENNERIO_LIC_DB_SOCKET:-/tmp/rennerio-licenciamento.sock}
BANCO=RENNERIO-ACESSO-LICENCIAMENTO

if ! command -v mariadbd >/dev/null 2>&1 && [ ! -x /usr/sbin/mariadbd ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq && apt-get install -y -qq mariadb-server >/dev/null
fi
MARIADBD=$(command -v mariadbd || echo /usr/sbin/mariadbd)
sql() { mariadb --protocol=socket -S "$SOCK" -u root "$@"; }

if ! mariadb-admin --protocol=socket -S "$SOCK" -u root ping >/dev/null 2>&1; then
  if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA" && chown mysql:mysql "$DATA"
    mariadb-install-db --user=mysql --datadir="$DATA" --auth-root-authentication-method=socket >/dev/null 2>&1
  fi
  "$MARIADBD" --user=mysql --datadir="$DATA" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
    --pid-file="$DATA/mariadbd.pid" --log-error="$DATA/server.log" --skip-name-resolve >/dev/null 2>&1 &
  for _ in $(seq 60); do mariadb-admin --protocol=socket -S "$SOCK" -u root ping >/dev/null 2>&1 && break; sleep 1; done
fi

sql <<SQL
CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1';
CREATE USER IF NOT EXISTS 'sa'@'localhost';
GRANT ALL PRIVILEGES ON \`$BANCO\`.* TO 'sa'@'127.0.0.1';
GRANT ALL PRIVILEGES ON \`$BANCO\`.* TO 'sa'@'localhost';
FLUSH PRIVILEGES;
SQL
echo "licensing database stand-in ready on 127.0.0.1:$PORT ($BANCO, sa)"
