#!/usr/bin/env bash
# Starts the back end: installs and builds what is missing, starts PostgreSQL with the Casino
# database loaded and the quote feed stand-in (port 8734) on the quotes file $QUOTES_FILE (default
# stubs/QuoteFeed/quotes.txt), then runs the WCF host (http://localhost:8733/<Name>.svc) in the
# foreground, reaching the feeds through http_proxy.
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
source scripts/db.sh
mono stubs/QuoteFeed/bin/Debug/net48/QuoteFeed.exe "${QUOTES_FILE:-stubs/QuoteFeed/quotes.txt}" &
trap "kill $!" EXIT
wait_port 8734
cd 003_WCF/src/bin/Debug/net48
http_proxy=http://localhost:8734 mono WCF.exe
