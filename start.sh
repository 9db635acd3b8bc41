#!/usr/bin/env bash
# Builds, starts the cloud stand-in in the background and starts SOLMEREN-Update under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -c Release src/SOLMEREN-Update.csproj
dotnet build -c Release stubs/Cloud/Cloud.csproj
dotnet stubs/Cloud/bin/Release/net10.0/SOLMEREN-Cloud.dll http://127.0.0.1:5080/ "${SOLMEREN_EMAIL:-admin@localhost}" &
cloud=$!
trap 'kill $cloud 2>/dev/null || true' EXIT
Temp="${Temp:-/tmp}" MONO_IOMAP=all mono src/bin/Release/net48/SOLMEREN-Update.exe
