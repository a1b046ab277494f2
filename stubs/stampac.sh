#!/usr/bin/env bash
# Stand-in for a printer, not part of SuperCashTools: CUPS with Debian's cups-pdf queue "PDF" as the
# default printer, so that "Štampanje baze artikala" ends in a PDF file (~/PDF of the user who prints,
# /root/PDF for root). Installs nothing (apt-get install cups cups-pdf); run as root: bash stubs/stampac.sh
set -euo pipefail
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  cupsd
  for i in $(seq 50); do
    lpstat -r 2>/dev/null | grep -q "is running" && break
    sleep 0.2
  done
fi
lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpoptions -d PDF >/dev/null
lpstat -d
