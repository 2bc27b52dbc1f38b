#!/usr/bin/env bash
# The test command: installs and builds what is missing, sets up the database, starts the back end
# where it is not running yet, then runs the xunit tests under Mono.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
source scripts/db.sh
pids=""
trap '[ -z "$pids" ] || kill $pids 2>/dev/null' EXIT
if ! (exec 3<>/dev/tcp/127.0.0.1/8733) 2>/dev/null; then
  (cd 003_WCF/src/bin/Debug/net48 && exec mono WCF.exe) > /tmp/backend.log 2>&1 &
  pids="$pids $!"
  wait_port 8733
fi
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll | tee /tmp/xunit.out
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/xunit.out |
  awk '{ print $1-$2-$3-$4 " passed, " $2+$3 " failed, " $4 " skipped" }'
