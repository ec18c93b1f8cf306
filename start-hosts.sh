#!/usr/bin/env bash
# Starts what the program and its tests need on this machine, each only if it is not running:
# a display (Xvfb on :99), the CUPS printer service with a printer named PDF that writes each job
# as a PDF (cups-pdf), and the receipt-printer stand-in (stubs/receipt-printer/start.sh).
set -e
here=$(cd "$(dirname "$0")" && pwd)

if ! pgrep -f "Xvfb :99" > /dev/null; then
    rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
    nohup Xvfb :99 -screen 0 1024x768x24 > /dev/null 2>&1 &
    for i in $(seq 50); do [ -e /tmp/.X11-unix/X99 ] && break; sleep 0.1; done
fi

pgrep -x cupsd > /dev/null || cupsd
for i in $(seq 50); do lpstat -r > /dev/null 2>&1 && break; sleep 0.1; done
if ! lpstat -p PDF > /dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi

bash "$here/stubs/receipt-printer/start.sh"
