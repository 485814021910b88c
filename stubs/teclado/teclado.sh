#!/usr/bin/env bash
# STAND-IN for the access-control keypad ("teclado"), a device that is not here. It opens a pty pair
# with socat: the program's end is /tmp/teclado-app (set it as PortaComunicacao), the keypad's end
# /tmp/teclado; "send" writes each line given to the keypad's end, ended by \r as the keypad does.
#   teclado.sh start              builds the ioctl shim (bin/ioctl_shim.so) and starts the pair
#   teclado.sh send LINE [LINE…]  e.g. teclado.sh send '$001-01-13/05/24-09:30' '$002-4321-3-5'
#   teclado.sh stop
# Start the program with LD_PRELOAD="$(dirname this script)/bin/ioctl_shim.so" so Mono opens the pty.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
app=/tmp/teclado-app
teclado=/tmp/teclado

case "${1:-}" in
start)
    mkdir -p "$here/bin"
    gcc -shared -fPIC -O2 -o "$here/bin/ioctl_shim.so" "$here/ioctl_shim.c" -ldl
    "$0" stop
    socat pty,raw,echo=0,link="$app" pty,raw,echo=0,link="$teclado" &
    echo $! > /tmp/teclado.pid
    for _ in $(seq 50); do [ -e "$app" ] && [ -e "$teclado" ] && break; sleep 0.1; done
    echo "keypad stand-in: program's port $app, keypad end $teclado"
    ;;
send)
    shift
    for linha in "$@"; do printf '%s\r' "$linha" > "$teclado"; done
    ;;
stop)
    [ -f /tmp/teclado.pid ] && kill "$(cat /tmp/teclado.pid)" 2>/dev/null || true
    rm -f /tmp/teclado.pid
    ;;
*)
    sed -n '2,8p' "$0"; exit 2
    ;;
esac
