#!/bin/bash
# Builds the site, starts MariaDB and applies schema.sql, then serves src/ on http://localhost:8080/ until stopped:
# fastcgi-mono-server4 behind nginx, as Debian's xsp4 does not start on its Mono 6.8.
set -e
cd "$(dirname "$0")"
dotnet build src
pgrep mariadbd >/dev/null || service mariadb start
mysql < schema.sql
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -c $PWD/nginx.conf -g 'daemon off;'
