#!/usr/bin/env bash
# Starts ECG_Graph with its stand-ins: builds it, lays the virtual cable to /dev/ttyUSB0 with the ECG device
# stand-in on its far end, and runs the program through the serial event launcher, with the modem-line
# preload. Where no X display is set, it runs under Xvfb. What it started ends when the window closes.
set -euo pipefail
cd "$(dirname "$0")/.."
[ -n "${DISPLAY:-}" ] || exec xvfb-run -a -s "-screen 0 1600x700x24" bash "$PWD/stubs/start.sh" "$@"
dotnet build stubs/Launcher -v q -nologo
dotnet build src -v q -nologo
mkdir -p stubs/obj && gcc -O2 -o stubs/obj/ecg-device stubs/serial/ecg-device.c -lm
. stubs/serial/cable.sh "EXEC:$PWD/stubs/obj/ecg-device"
LD_PRELOAD="$PWD/stubs/obj/modemlines.so" mono stubs/Launcher/bin/Debug/net48/Launcher.exe src/bin/Debug/net48/ECG_Graph.exe "$@"
