#!/usr/bin/env bash
# Starts PostgreSQL, creates the role and database named in src/App.config, loads src/schema.sql,
# and creates the stand-in of the accounting program's database from stubs/contabilidad.sql.
# Run as root (it uses the postgres account); it drops and recreates both databases.
set -euo pipefail
cd "$(dirname "$0")"
conn=$(grep -o 'connectionString="[^"]*"' src/App.config | head -n 1)
db=$(sed -n 's/.*Database=\([^;"]*\).*/\1/p' <<<"$conn")
user=$(sed -n 's/.*Username=\([^;"]*\).*/\1/p' <<<"$conn")
pass=$(sed -n 's/.*Password=\([^;"]*\).*/\1/p' <<<"$conn")
cluster=$(pg_lsclusters -h | head -n 1 | awk '{print $1" "$2}')
pg_ctlcluster $cluster start >/dev/null 2>&1 || true
su postgres -c "psql -v ON_ERROR_STOP=1 -q" <<SQL
DROP DATABASE IF EXISTS $db;
DROP DATABASE IF EXISTS contabilidad;
SELECT 'CREATE ROLE $user' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = '$user') \\gexec
ALTER ROLE $user LOGIN PASSWORD '$pass';
CREATE DATABASE $db OWNER $user;
CREATE DATABASE contabilidad OWNER $user;
SQL
PGPASSWORD=$pass psql -v ON_ERROR_STOP=1 -q -h localhost -U "$user" -d "$db" -f src/schema.sql
PGPASSWORD=$pass psql -v ON_ERROR_STOP=1 -q -h localhost -U "$user" -d contabilidad -f stubs/contabilidad.sql
