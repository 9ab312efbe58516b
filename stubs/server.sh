#!/usr/bin/env bash
# Starts the stand-in download server (stubs/nginx.conf) unless it already runs, with its
# pid, logs and served folder under a temporary prefix; builds the stand-in installer
# (stubs/Installer.cs) into the served folder when it is not there yet.
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
prefix=${TMPDIR:-/tmp}/downloader-stub
mkdir -p "$prefix/www"
chmod 755 "$prefix" "$prefix/www"
[ -f "$prefix/www/Setup.exe" ] || mcs -out:"$prefix/www/Setup.exe" "$stubs/Installer.cs"
if [ -f "$prefix/nginx.pid" ] && kill -0 "$(cat "$prefix/nginx.pid")" 2>/dev/null; then exit 0; fi
nginx -p "$prefix" -c "$stubs/nginx.conf"
