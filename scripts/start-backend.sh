#!/usr/bin/env bash
# Starts the back end: installs and builds what is missing, starts PostgreSQL with the Casino
# database loaded, then runs the WCF host (http://localhost:8733/<Name>.svc) in the foreground.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
source scripts/db.sh
cd 003_WCF/src/bin/Debug/net48
exec mono WCF.exe
