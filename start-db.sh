#!/bin/bash
# Installs PostgreSQL from Debian if it is missing, starts it, and creates the role and the
# database that QuickStart's App.config names (quickstart / quickstart on localhost:5432).
set -euo pipefail
if ! command -v pg_ctlcluster >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
# A socket lock that a stopped server left behind can name a PID that is in use again; drop it.
if ! pg_isready -q; then rm -f /var/run/postgresql/.s.PGSQL.*.lock; fi
service postgresql start
psql_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA -v name=quickstart <<<"$1"; }
if [ -z "$(psql_postgres "SELECT 1 FROM pg_roles WHERE rolname = :'name';")" ]; then
  runuser -u postgres -- createuser quickstart
fi
psql_postgres "ALTER ROLE quickstart PASSWORD :'name';"
if [ -z "$(psql_postgres "SELECT 1 FROM pg_database WHERE datname = :'name';")" ]; then
  runuser -u postgres -- createdb -O quickstart quickstart
fi
