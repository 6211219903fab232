#!/usr/bin/env bash
# Starts the FlashModule stand-in on a socat pty pair and the Flash Loader beside it. In the
# Flash Loader type /tmp/flashmodule-com as the COM port. Arguments go to the stand-in
# (--bt411 for a BT-411, --app to need the auto reset first; see FlashModule.cs).
set -e
cd "$(dirname "$0")/../.."
gcc -shared -fPIC -O2 -o stubs/ptyshim/libptyshim.so stubs/ptyshim/ptyshim.c -ldl
dotnet build -v q FlashLoader/src >/dev/null && dotnet build -v q stubs/FlashModule >/dev/null
socat pty,raw,echo=0,link=/tmp/flashmodule-dev pty,raw,echo=0,link=/tmp/flashmodule-com &
S=$!
trap 'kill $S $M' EXIT
sleep 1
mono stubs/FlashModule/bin/Debug/net48/FlashModule.exe /tmp/flashmodule-dev /tmp/flashmodule-com "$@" &
M=$!
MONO_IOMAP=all LD_PRELOAD=$PWD/stubs/ptyshim/libptyshim.so mono FlashLoader/src/bin/Debug/net48/FlashLoader.exe
