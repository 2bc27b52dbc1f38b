#!/usr/bin/env bash
# Installs what the build needs (Debian packages; apt-get update first) where missing, then builds
# the solution. Sourced by the other scripts.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."
packages="mono-complete tzdata"
missing=""
for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet build BackEnd.sln -nologo -v quiet
