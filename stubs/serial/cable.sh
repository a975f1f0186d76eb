# Stand-in for the serial cable, sourced by stubs/start.sh and tests/run.sh: builds the modem-line preload
# (modemlines.so) into stubs/obj/, then lays a virtual null-modem cable,
# a socat pty pair whose program's end is /dev/ttyUSB0 (which Mono lists) and whose other end is the socat
# address "$1". socat is ended when the sourcing script exits.
obj="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)/obj"
mkdir -p "$obj"
gcc -shared -fPIC -O2 -o "$obj/modemlines.so" "$obj/../serial/modemlines.c" -ldl
[ ! -L /dev/ttyUSB0 ] || rm -f /dev/ttyUSB0
socat PTY,link=/dev/ttyUSB0,raw,echo=0 "$1" &
cable_pid=$!
trap 'kill $cable_pid 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
