#!/usr/bin/env bash
# The test command: installs and builds what is missing, starts the back end with its database and
# a quotes file of the tests' own, the web site and the REST API stand-in, then runs the xunit
# tests under Mono and stops what it started.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
export QUOTES_FILE=$(mktemp) WEB_RUN=$(mktemp -d)
setsid bash scripts/start-backend.sh > /tmp/backend.log 2>&1 &
backend=$!
setsid bash scripts/start-web.sh > /tmp/web.log 2>&1 &
web=$!
mono stubs/RestApi/bin/Debug/net48/RestApi.exe stubs/RestApi/users.json > /tmp/restapi.log 2>&1 &
restapi=$!
trap 'kill -- -$backend -$web $restapi 2>/dev/null' EXIT
wait_log() {
  for _ in $(seq 240); do grep -q "$2" "$1" && return 0; sleep 0.5; done
  cat "$1" >&2; return 1
}
wait_log /tmp/backend.log "ReportService open"
wait_port 8080
wait_port 8735
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll | tee /tmp/xunit.out
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/xunit.out |
  awk '{ print $1-$2-$3-$4 " passed, " $2+$3 " failed, " $4 " skipped" }'
