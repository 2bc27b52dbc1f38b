#!/usr/bin/env bash
# The test command: installs and builds what is missing, starts the back end with its database
# and a quotes file of the tests' own, and the REST API stand-in, then runs the xunit tests under Mono.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
export QUOTES_FILE=$(mktemp)
setsid bash scripts/start-backend.sh > /tmp/backend.log 2>&1 &
backend=$!
trap 'kill -- -$backend 2>/dev/null' EXIT
wait_log() {
  for _ in $(seq 240); do grep -q "$2" "$1" && return 0; sleep 0.5; done
  cat "$1" >&2; return 1
}
mono stubs/RestApi/bin/Debug/net48/RestApi.exe stubs/RestApi/users.json > /tmp/restapi.log 2>&1 &
restapi=$!
trap 'kill -- -$backend $restapi 2>/dev/null' EXIT
wait_log /tmp/backend.log "ReportService open"
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll | tee /tmp/xunit.out
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/xunit.out |
  awk '{ print $1-$2-$3-$4 " passed, " $2+$3 " failed, " $4 " skipped" }'
