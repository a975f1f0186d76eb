#!/usr/bin/env bash
# Builds and runs all the tests under Xvfb, with the virtual cable laid from /dev/ttyUSB0 to a pty that the
# tests write to as the device (ECG_DEVICE_END), and the modem-line preload.
set -euo pipefail
cd "$(dirname "$0")/.."
export ECG_DEVICE_END="$PWD/stubs/obj/device"
. stubs/serial/cable.sh "PTY,link=$ECG_DEVICE_END,raw,echo=0"
xvfb-run -a -s "-screen 0 1600x700x24" env LD_PRELOAD="$PWD/stubs/obj/modemlines.so" dotnet test tests "$@"
