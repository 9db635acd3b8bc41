#!/usr/bin/env bash
# Installs what is missing (Debian packages), builds, starts the cloud stand-in and runs the tests
# under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
missing=()
for package in mono-devel libmono-system-windows-forms4.0-cil xvfb xdg-utils; do
  dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y "${missing[@]}"
fi
dotnet build -c Release tests/SOLMEREN-Update.Tests.csproj
dotnet build -c Release stubs/Cloud/Cloud.csproj
export SOLMEREN_CLOUD="$PWD/stubs/Cloud/bin/Release/net10.0/SOLMEREN-Cloud.dll"
dotnet "$SOLMEREN_CLOUD" http://127.0.0.1:5080/ admin@localhost &
cloud=$!
trap 'kill $cloud 2>/dev/null || true' EXIT
for _ in $(seq 150); do (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 0.2; done
export MONO_IOMAP=all Temp=/tmp
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test -c Release --no-build tests/SOLMEREN-Update.Tests.csproj
