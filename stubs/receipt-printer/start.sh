#!/usr/bin/env bash
# Receipt-printer stand-in: the thermal receipt printer is a device, so socat offers a
# pseudo-terminal linked as a serial port (RECEIPT_PORT, /dev/ttyUSB9 unless set) and appends
# every byte that reaches it to a file (RECEIPT_OUT, /tmp/receipt-printer.bin unless set).
# It also builds ptyioctl.so, which the program's process must load (LD_PRELOAD) for Mono's
# SerialPort.Open to succeed on a pseudo-terminal.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${RECEIPT_PORT:-/dev/ttyUSB9}
out=${RECEIPT_OUT:-/tmp/receipt-printer.bin}
gcc -shared -fPIC -O2 -o "$here/ptyioctl.so" "$here/ptyioctl.c" -ldl
pkill -f "socat -u PTY,link=$port" || true
rm -f "$port"
: > "$out"
nohup socat -u "PTY,link=$port,raw,echo=0" "OPEN:$out,creat,append" > /dev/null 2>&1 &
for i in $(seq 50); do
    [ -e "$port" ] && break
    sleep 0.1
done
echo "receipt printer on $port, bytes in $out; start the program with LD_PRELOAD=$here/ptyioctl.so"
