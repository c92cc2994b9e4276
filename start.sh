#!/usr/bin/env bash
# Starts the program: MariaDB (db/start.sh), the local update server (db/ftp.sh, when present) and the
# bank's firm-banking server (db/bank.sh) if they are not running, then Acc_Manager.exe under Mono (under xvfb-run when there is no display).
# Build first with ./test.sh or: dotnet build AccountManager.sln
set -u
cd "$(dirname "$0")"
: "${AM_BUILD:=$PWD/build}"
export AM_BUILD MONO_IOMAP=all
exe="$AM_BUILD/bin/Acc_Manager.exe"
[ -f "$exe" ] || { echo "start.sh: $exe not found; build first (dotnet build AccountManager.sln)"; exit 1; }
db/start.sh || exit 1
if [ -x db/ftp.sh ]; then db/ftp.sh || exit 1; fi
db/bank.sh || exit 1
cd "$AM_BUILD/bin"
if [ -n "${DISPLAY:-}" ]; then
  exec mono Acc_Manager.exe "$@"
else
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Acc_Manager.exe "$@"
fi
