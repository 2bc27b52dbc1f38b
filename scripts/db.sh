#!/usr/bin/env bash
# Starts PostgreSQL (installed by setup.sh) and loads role, database, schema and seed; safe to run
# again. Sourced by the start and test scripts.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."
cluster=$(pg_lsclusters -h | awk 'NR==1 { print $1 " " $2 }')
[ -n "$cluster" ] || { pg_createcluster 15 main; cluster="15 main"; }
pg_ctlcluster $cluster start >/dev/null 2>&1 || pg_ctlcluster $cluster status >/dev/null 2>&1
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'casino'")" = 1 ] ||
  as_postgres "CREATE ROLE casino LOGIN PASSWORD 'casino'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'Casino'")" = 1 ] ||
  as_postgres "CREATE DATABASE \\\"Casino\\\" OWNER casino"
for f in 001_Casino/src/Model/Repository/Casino.sql 001_Casino/src/Model/Repository/Seed.sql; do
  PGPASSWORD=casino PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -U casino -d Casino -v ON_ERROR_STOP=1 -q -f "$f"
done
