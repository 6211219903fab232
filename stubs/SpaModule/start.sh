#!/usr/bin/env bash
# Starts the SpaModule stand-in on TCP 127.0.0.1:47623 and the Toolbox beside it. A Toolbox.ini
# that does not exist yet is made to point the connection at it; click Connect, then OK.
set -e
cd "$(dirname "$0")/../.."
dotnet build -v q SerialPortAdapterToolbox/src >/dev/null && dotnet build -v q stubs/SpaModule >/dev/null
ini=SerialPortAdapterToolbox/src/bin/Debug/net48/Toolbox.ini
[ -e $ini ] || printf 'Serial = TCP\nAddress = 127.0.0.1\nPort = 47623\n' > $ini
mono stubs/SpaModule/bin/Debug/net48/SpaModule.exe --tcp 47623 --file stubs/SpaModule/module.txt "$@" &
M=$!
trap 'kill $M' EXIT
MONO_IOMAP=all mono SerialPortAdapterToolbox/src/bin/Debug/net48/SerialPortAdapterToolbox.exe
