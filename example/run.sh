#!/usr/bin/env bash
# Starts the stand-in servers on loopback, runs the example against them, then stops them.
set -euo pipefail
cd "$(dirname "$0")/.."
export SSL_CERT_FILE=$PWD/stubs/Servers/localhost.crt NOTIFY_PORT=${NOTIFY_PORT:-8090} MONGO_PORT=${MONGO_PORT:-27017} SQL_PORT=${SQL_PORT:-1433} SL_PORT=${SL_PORT:-50000}
dotnet build -v q --nologo -clp:ErrorsOnly example/Example.csproj
dotnet build -v q --nologo -clp:ErrorsOnly stubs/Servers/Stubs.Servers.csproj
dotnet stubs/Servers/bin/Debug/net10.0/Stubs.Servers.dll &
trap 'kill $!' EXIT
for port in $NOTIFY_PORT $MONGO_PORT $SQL_PORT $SL_PORT; do
  until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
done
dotnet example/bin/Debug/net10.0/Example.dll
