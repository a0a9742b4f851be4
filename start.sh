#!/usr/bin/env bash
# Builds the program and the SQL Server stand-in, starts the stand-in on this machine with the
# database file data/GARSANOR.db (made from db/schema.sql on first start), then starts the program,
# under xvfb-run when there is no display. Extra arguments go to the program (e.g. -backup).
set -eu
cd "$(dirname "$0")"
port="${GARSANOR_SQL_PORT:-1433}"
dotnet build -v q -nologo src/GARSANOR.csproj
dotnet build -v q -nologo stubs/SqlServer/SqlServerStandIn.csproj
mkdir -p data
mono stubs/SqlServer/bin/Debug/net48/SqlServerStandIn.exe "$port" data/GARSANOR.db > data/sqlserver.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 50); do grep -q listening data/sqlserver.log && break; sleep 0.2; done
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Debug/net48/GARSANOR.exe "$@"
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/GARSANOR.exe "$@"
fi
