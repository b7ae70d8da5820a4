#!/bin/bash
# Builds the data layer and serves the site on http://127.0.0.1:8080/ until stopped.
cd "$(dirname "$0")"
dotnet build MVPClassLib -v q -nologo || exit 1
nginx -p "$PWD/" -c "$PWD/nginx.conf" &
exec fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:9000
