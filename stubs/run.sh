#!/bin/bash
# Runs a command against the meter stand-in on a virtual serial line (a stand-in for the meter
# and its RS-485 line, which these machines don't have):
#   1. builds the ioctl preload library (stubs/line) and the stand-in (stubs/Meter) if needed,
#   2. links a socat pty pair as /dev/ttyUSB0 (the program's end) and /tmp/meter-line,
#   3. starts the stand-in on /tmp/meter-line and 127.0.0.1:5020 (METER_ARGS adds options,
#      e.g. --scan), printing each request and answer,
#   4. runs the command with LD_PRELOAD and MONO_IOMAP=all, then ends the stand-in and the line.
# With METER=off only steps 1 and 4 run: the tests start their own line and stand-in.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
mkdir -p "$root/stubs/line/bin"
lib="$root/stubs/line/bin/libptyioctl.so"
[ "$lib" -nt "$root/stubs/line/ptyioctl.c" ] || gcc -shared -fPIC -o "$lib" "$root/stubs/line/ptyioctl.c" -ldl
dotnet build -v q --nologo "$root/stubs/Meter/Meter.csproj" > /dev/null

pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2> /dev/null || true; done; wait 2> /dev/null || true; }
trap cleanup EXIT
if [ "$METER" != off ]; then
    socat pty,link=/dev/ttyUSB0,raw,echo=0 pty,link=/tmp/meter-line,raw,echo=0 &
    pids+=($!)
    for i in $(seq 50); do [ -e /tmp/meter-line ] && break; sleep 0.1; done
    dotnet "$root/stubs/Meter/bin/Debug/net10.0/MeterStandIn.dll" --config "$root/src/App.config" $METER_ARGS &
    pids+=($!)
    sleep 1
fi
export LD_PRELOAD="$lib" MONO_IOMAP=all
set +e
"$@"
status=$?
exit $status
