#!/usr/bin/env bash
# Starts the firm-banking server: the bank's stand-in (stubs/BankServer/bank.py, an FTP server on Debian's
# python3-pyftpdlib that answers each uploaded request) on the address, port and account of FirmBanking.xml
# (AMBelbevexTransfer), serving $AM_BUILD/bank/ftp; its own state (balances, gpg home) is kept in $AM_BUILD/bank.
# A new start goes on with the bank's folders and balances of this build (as the company DB keeps its transfers,
# whose file names the folders number); does nothing if the server already answers.
# "db/bank.sh stop" stops the bank this build started (and its gpg-agent).
set -eu
cd "$(dirname "$0")/.."
: "${AM_BUILD:=$PWD/build}"
state="$AM_BUILD/bank"
if [ "${1:-}" = stop ]; then
  pid=$(cat "$state/bank.pid" 2>/dev/null) || exit 0
  grep -qs bank.py "/proc/$pid/cmdline" && kill "$pid"
  rm -f "$state/bank.pid"; exit 0
fi
settings=${AM_FIRMBANKING_XML:-$PWD/AMBelbevexTransfer/FirmBanking.xml}
setting() { sed -n "s:.*<$1>\(.*\)</$1>.*:\1:p" "$settings" | head -n1; }
port=$(setting PortNumber); user=$(setting UserName); pass=$(setting Password)
if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then exit 0; fi
mkdir -p "$state/ftp"
nohup /usr/bin/python3 stubs/BankServer/bank.py "$state/ftp" "$port" "$user" "$pass" "$state" > "$state/bank.log" 2>&1 &
echo $! > "$state/bank.pid"
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && exit 0; sleep 0.2; done
echo "bank server did not start (see $state/bank.log)"; exit 1
