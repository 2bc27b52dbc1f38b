#!/usr/bin/env bash
# Starts the inventory web site on http://localhost:8080: builds what is missing, then runs Mono's
# FastCGI server (port 9000) on 002_InventoryWeb/src behind nginx, each with its own config and
# temp folders under $WEB_RUN (default /tmp/inventory-web). The back end is started by its own
# command (scripts/start-backend.sh).
set -euo pipefail
source "$(dirname "${BASH_SOURCE[0]}")/setup.sh"
run="${WEB_RUN:-/tmp/inventory-web}"
site="$PWD/002_InventoryWeb/src"
mkdir -p "$run/tmp"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log $run/access.log;
  client_body_temp_path $run/tmp/body;
  fastcgi_temp_path $run/tmp/fastcgi;
  proxy_temp_path $run/tmp/proxy;
  uwsgi_temp_path $run/tmp/uwsgi;
  scgi_temp_path $run/tmp/scgi;
  server {
    listen 127.0.0.1:8080;
    root $site;
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
# ASP.NET on Mono writes its compiled views under TMPDIR.
TMPDIR="$run/tmp" fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 > "$run/fastcgi.log" 2>&1 &
trap "kill $!" EXIT
wait_port 9000
nginx -c "$run/nginx.conf"
