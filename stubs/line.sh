#!/usr/bin/env bash
# Stand-in for the serial line and the alarm panel on it: socat makes a pseudo-terminal pair,
# PORT for the program and PORT.device for the device's stand-in (stubs/Device), which gets the
# other arguments and prints "ready" once it listens. Ending this script ends both.
#   bash stubs/line.sh PORT [--version HW.SW.REV] [--ids ID,ID,...] [--errors TEXT] [--memory FILE]
set -u
port=$1
shift
device=
trap 'kill $socat $device 2>/dev/null' EXIT
trap 'exit 143' TERM INT
rm -f "$port" "$port.device"
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port.device" &
socat=$!
while [ ! -e "$port.device" ]; do sleep 0.1; done
mono "$(dirname "$0")/Device/bin/Debug/net48/Device.exe" "$port.device" "$@" &
device=$!
wait $device
