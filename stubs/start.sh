#!/usr/bin/env bash
# Starts the program with the device's stand-in on the port /tmp/ttyTANGO, and ends the stand-in
# when the program exits. The arguments go to the stand-in (see stubs/line.sh).
set -eu
cd "$(dirname "$0")/.."
dotnet build src/Panel.csproj
dotnet build stubs/Device/Device.csproj
bash stubs/line.sh /tmp/ttyTANGO "$@" &
line=$!
trap 'kill $line' EXIT
while [ ! -e /tmp/ttyTANGO ]; do sleep 0.1; done
LD_PRELOAD=$PWD/stubs/Device/bin/Debug/net48/libptymodem.so TEMP=/tmp MONO_IOMAP=all mono src/bin/Debug/net48/Panel.exe
