#!/usr/bin/env bash
# The library example: builds what is missing, starts the REST API stand-in (port 8735) with the
# users of stubs/RestApi/users.json, and runs examples/LibraryExample against it.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
mono stubs/RestApi/bin/Debug/net48/RestApi.exe stubs/RestApi/users.json > /tmp/restapi.log 2>&1 &
trap "kill $!" EXIT
wait_port 8735
mono examples/LibraryExample/bin/Debug/net48/LibraryExample.exe
