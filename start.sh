#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080/ until stopped (nginx in front of Mono's FastCGI server).
set -e
cd "$(dirname "$0")"
dotnet build src
trap 'kill 0' EXIT
fastcgi-mono-server4 /applications=/:src/ /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf
