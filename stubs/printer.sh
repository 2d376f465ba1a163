#!/bin/bash
# Stand-in printer for caltalia: the program prints through System.Drawing.Printing (receipts in
# mode 3, label pages, and the default printer ExcelPrint asks for), which on Mono needs a CUPS
# printer. This sets up CUPS with a PDF printer named PDF (cups-pdf) as the default printer:
# what is printed becomes a PDF file in ~/PDF of the user who printed (/root/PDF for root).
# Safe to run again: it installs, starts and adds only what is missing.
set -e
export DEBIAN_FRONTEND=noninteractive
need=""
for p in cups cups-bsd printer-driver-cups-pdf; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get install -y -q $need >/dev/null 2>&1 || { apt-get update -q >/dev/null && apt-get install -y -q $need >/dev/null; }
fi

running() { lpstat -r 2>/dev/null | grep -q "is running"; }
if ! running; then
    mkdir -p /run/cups
    if command -v service >/dev/null 2>&1 && [ -d /run/systemd/system ]; then service cups start >/dev/null 2>&1 || true; fi
    running || /usr/sbin/cupsd          # cupsd puts itself in the background
    for i in $(seq 1 50); do running && break; sleep 0.2; done
    running || { echo "printer.sh: cupsd did not start" >&2; exit 1; }
fi

if ! lpstat -p PDF >/dev/null 2>&1; then
    ppd=$(ls /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd /usr/share/ppd/cups-pdf/CUPS-PDF*.ppd 2>/dev/null | head -n 1)
    lpadmin -p PDF -E -v cups-pdf:/ -P "$ppd" -o printer-is-shared=false
fi
cupsenable PDF
cupsaccept PDF
[ "$(lpstat -d 2>/dev/null | sed 's/.*: *//')" = "PDF" ] || lpadmin -d PDF
lpstat -d
