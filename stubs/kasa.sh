#!/usr/bin/env bash
# Starts the register stand-in (stubs/Kasa) on a pseudo-terminal with socat and the program with the
# PTY shim preloaded, the program's com_port pointed at it. Turnovers: the file given as the first
# argument (default stubs/prometi.txt). Run from anywhere: bash stubs/kasa.sh [prometi.txt]
# The barcode reader: a second socat pseudo-terminal pair, barkod-tty (the program's barkod_port) and
# barkod-in, into which a scan is written: echo 8600001 > barkod-in
set -euo pipefail
koren="$(cd "$(dirname "$0")/.." && pwd)"
prometi="$(realpath "${1:-$koren/stubs/prometi.txt}")"
port="$koren/kasa-tty"
cd "$koren"
dotnet build -v q SuperCashTools2.csproj
dotnet build -v q stubs/Kasa/Kasa.csproj
make -s -C stubs/ptyshim
program="$koren/bin/Debug/net48"
socat pty,link="$port",raw,echo=0,ignoreeof EXEC:"mono $koren/stubs/Kasa/bin/Debug/net48/Kasa.exe $prometi" 2>"$koren/kasa.log" &
socat_pid=$!
socat pty,link="$koren/barkod-tty",raw,echo=0,ignoreeof pty,link="$koren/barkod-in",raw,echo=0,ignoreeof 2>>"$koren/kasa.log" &
barkod_pid=$!
trap 'kill $socat_pid $barkod_pid 2>/dev/null' EXIT
sleep 1
sed -i "s#<add key=\"com_port\" value=\"[^\"]*\" />#<add key=\"com_port\" value=\"$port\" />#" "$program/SuperCashTools2.exe.config"
sed -i "s#<add key=\"barkod_port\" value=\"[^\"]*\" />#<add key=\"barkod_port\" value=\"$koren/barkod-tty\" />#" "$program/SuperCashTools2.exe.config"
cd "$program"
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a -s "-screen 0 1280x800x24" env LD_PRELOAD="$koren/stubs/ptyshim/libptyshim.so" mono SuperCashTools2.exe
else
  LD_PRELOAD="$koren/stubs/ptyshim/libptyshim.so" mono SuperCashTools2.exe
fi
