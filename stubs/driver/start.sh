#!/bin/bash
# start.sh - stand-in for a servo driver plugged into the serial port.
# Starts stubs/driver/driver_sim.py (pty linked as /dev/ttyUSB0, control channel on
# 127.0.0.1:${DRIVER_SIM_CONTROL:-7601}), builds ptyfix.so if missing, runs the given
# command with LD_PRELOAD=ptyfix.so (so Mono can open the pty), then stops the simulator.
#   stubs/driver/start.sh [simulator options] -- command [args...]
#   e.g. stubs/driver/start.sh --version 2.20 -- mono bin/Debug/net48/TalteVik.exe
here=$(cd "$(dirname "$0")" && pwd)
[ -f "$here/ptyfix.so" ] || gcc -shared -fPIC -o "$here/ptyfix.so" "$here/ptyfix.c" -ldl || exit 1
opts=()
while [ $# -gt 0 ] && [ "$1" != "--" ]; do opts+=("$1"); shift; done
shift
out=$(mktemp)
python3 "$here/driver_sim.py" --control "${DRIVER_SIM_CONTROL:-7601}" "${opts[@]}" >"$out" &
sim=$!
trap 'kill $sim 2>/dev/null; rm -f "$out"' EXIT
trap 'exit 130' INT TERM
for _ in $(seq 100); do
    grep -q '^READY' "$out" && break
    kill -0 $sim 2>/dev/null || { echo "driver_sim.py failed to start" >&2; exit 1; }
    sleep 0.1
done
grep -q '^READY' "$out" || { echo "driver_sim.py not ready" >&2; exit 1; }
LD_PRELOAD="$here/ptyfix.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
