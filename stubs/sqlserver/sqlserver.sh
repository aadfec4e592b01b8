#!/usr/bin/env bash
# Stand-in for SQL Server, used because no SQL Server can be had here. Starts PostgreSQL 15 when it
# is down, makes its role hotelspa, builds the stand-in and starts it in the background on
# 127.0.0.1:${SQLSERVER_PORT:-14330} when nothing listens there.
# With --recreate, HotelSpa is made anew from QuaviTra/src/HotelSpa.sql (the stand-in restarts).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
port=${SQLSERVER_PORT:-14330}
out="$here/bin/out"

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }

if ! pg_lsclusters -h 15 main | grep -q online; then
  pg_ctlcluster 15 main start
fi
su postgres -c "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname = 'hotelspa'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"CREATE ROLE hotelspa LOGIN CREATEDB PASSWORD 'hotelspa'\""

if [ "${1:-}" = "--recreate" ] || ! listening; then
  dotnet build -nologo -v q -c Release "$here/SqlServerStandIn.csproj" -o "$out" >/dev/null
  pkill -f "SqlServerStandIn.dll $port" && for _ in $(seq 50); do listening || break; sleep 0.1; done
  script=()
  if [ "${1:-}" = "--recreate" ] || ! su postgres -c "psql -qtAc \"SELECT 1 FROM pg_database WHERE datname = 'HotelSpa'\"" | grep -q 1; then
    script=("$root/QuaviTra/src/HotelSpa.sql")
  fi
  setsid nohup dotnet "$out/SqlServerStandIn.dll" "$port" "${script[@]}" >"$here/bin/standin.log" 2>&1 </dev/null &
  for _ in $(seq 300); do listening && break; sleep 0.1; done
  listening || { cat "$here/bin/standin.log"; exit 1; }
fi
