#!/usr/bin/env bash
# Serves the site on http://127.0.0.1:8080 (Mono's fastcgi server behind nginx) until stopped.
cd "$(dirname "$0")/.."
fastcgi-mono-server4 /applications=/:"$PWD/src/TorsaTo_WebSite" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c host/nginx.conf -g "daemon off;" &
trap 'kill $(jobs -p)' EXIT
wait
