#!/usr/bin/env bash
# Starts what the program needs on this machine: PostgreSQL with the sample client-site database
# (stubs/client-database.sql, role and database "uploaddata", password "uploaddata") and the
# service stand-in (stubs/service.py) on 127.0.0.1:8765, storing in /tmp/uploaddata-service.
set -euo pipefail
cd "$(dirname "$0")"
pg_ctlcluster "$(pg_lsclusters -h | awk 'NR == 1 { print $1 }')" main start > /dev/null 2>&1 || true
if ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'uploaddata'\"" | grep -q 1; then
    su postgres -c "psql -c \"CREATE ROLE uploaddata LOGIN PASSWORD 'uploaddata'\""
    su postgres -c "createdb -O uploaddata uploaddata"
fi
PGPASSWORD=uploaddata psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U uploaddata -d uploaddata -f client-database.sql
if ! curl -s -o /dev/null http://127.0.0.1:8765/; then
    nohup python3 service.py 8765 /tmp/uploaddata-service > /tmp/uploaddata-service.log 2>&1 &
    sleep 1
fi
