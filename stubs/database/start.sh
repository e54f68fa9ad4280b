#!/usr/bin/env bash
# Stand-in for the SQL Server the code is written for: PostgreSQL from Debian on 127.0.0.1:1433, trust for
# loopback, role sa (superuser), database RENNERIO-ACESSO, and the SQL Server pieces the program relies on
# (getdate(), COUNT(*) as int, 0/1 defaults on boolean columns, text compared without case as its default collation
# does). Installs PostgreSQL if absent,
# starts a cluster of its own (run as root; postgres runs as the postgres user) and is safe to run again.
set -euo pipefail
PORT=${RENNERIO_DB_PORT:-1433}
DATA=${RENNERIO_DB_DATA:-/var/lib/postgresql/rennerio-acesso}
SOCK=${RENNERIO_DB_SOCKET:-/tmp}

if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq && apt-get install -y -qq postgresql >/dev/null
fi
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as_pg() { runuser -u postgres -- "$@"; }

if ! "$BIN/pg_isready" -q -h 127.0.0.1 -p "$PORT"; then
  if [ ! -f "$DATA/PG_VERSION" ]; then
    mkdir -p "$DATA" && chown postgres:postgres "$DATA" && chmod 700 "$DATA"
    as_pg "$BIN/initdb" -D "$DATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
  fi
  as_pg "$BIN/pg_ctl" -D "$DATA" -l "$DATA/server.log" -w -t 60 \
    -o "-p $PORT -k $SOCK -c listen_addresses=127.0.0.1" start >/dev/null
fi

psql_() { "$BIN/psql" -h 127.0.0.1 -p "$PORT" -U postgres -v ON_ERROR_STOP=1 -qtA "$@"; }
psql_ -d postgres -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'sa') THEN CREATE ROLE sa SUPERUSER LOGIN; END IF; END \$\$;"
[ "$(psql_ -d postgres -c "SELECT 1 FROM pg_database WHERE datname = 'RENNERIO-ACESSO'")" = 1 ] ||
  psql_ -d postgres -c 'CREATE DATABASE "RENNERIO-ACESSO" OWNER sa'
psql_ -d RENNERIO-ACESSO <<'SQL'
-- getDate(): the maps' column default for DataCadastro and other dates.
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT now()::timestamp';
-- SQL Server's COUNT(*) is an int (the code reads it as one); public is searched before pg_catalog here.
CREATE OR REPLACE AGGREGATE public.count(*) (SFUNC = int4inc, STYPE = int4, INITCOND = '0');
ALTER DATABASE "RENNERIO-ACESSO" SET search_path = public, pg_catalog;
-- Boolean columns take the maps' Default(0)/Default(1) the way a SQL Server bit does.
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype;
-- Text compared without case (SQL Server's default collation): the dialect makes string columns citext, and a
-- citext column compared with a text parameter stays citext's comparison.
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
CREATE OR REPLACE FUNCTION public.citext_eq_text(citext, text) RETURNS bool LANGUAGE sql IMMUTABLE AS 'SELECT $1 = $2::citext';
CREATE OR REPLACE FUNCTION public.citext_ne_text(citext, text) RETURNS bool LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> $2::citext';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'citext'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR public.= (LEFTARG = citext, RIGHTARG = text, FUNCTION = public.citext_eq_text, NEGATOR = <>);
    CREATE OPERATOR public.<> (LEFTARG = citext, RIGHTARG = text, FUNCTION = public.citext_ne_text, NEGATOR = =);
  END IF;
END $$;
SQL
echo "database stand-in ready on 127.0.0.1:$PORT (RENNERIO-ACESSO, sa)"
