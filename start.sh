#!/bin/sh
# Builds the site and serves it on http://127.0.0.1:8080/ until stopped; stopping it stops both servers.
cd "$(dirname "$0")" && dotnet build src/MenuDemoASPNET || exit 1
fastcgi-mono-server4 /applications=/:src/MenuDemoASPNET /socket=tcp:127.0.0.1:9000 & mono=$!
nginx -p . -c nginx.conf & web=$!
trap 'kill $mono $web' EXIT INT TERM
wait
