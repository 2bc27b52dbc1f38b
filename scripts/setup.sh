#!/usr/bin/env bash
# Installs what the build and the starts need (Debian packages; apt-get update first) where
# missing, then builds the solution, one build at a time. Sourced by the other scripts.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."
packages="mono-complete tzdata postgresql nginx-light mono-fastcgi-server4"
missing=""
for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
flock /tmp/backend-build.lock dotnet build BackEnd.sln -nologo -v quiet

# Waits until something listens on localhost:$1 (at most a minute).
wait_port() {
  for _ in $(seq 120); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.5; done
  echo "nothing listens on port $1" >&2; return 1
}
