#!/usr/bin/env bash
# The test command: installs and builds what is missing, then runs the xunit tests under Mono.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll | tee /tmp/xunit.out
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/xunit.out |
  awk '{ print $1-$2-$3-$4 " passed, " $2+$3 " failed, " $4 " skipped" }'
