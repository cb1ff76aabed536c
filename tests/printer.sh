#!/bin/bash
# Stand-in printer: installs and starts CUPS with a cups-pdf queue named "PDF" (made the default
# printer); every job printed to it lands as a PDF file in $HOME/PDF.
set -eo pipefail
ppd=/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
if [ ! -x /usr/sbin/cupsd ] || [ ! -e $ppd ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null
fi
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  /usr/sbin/cupsd
  for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P $ppd
lpadmin -d PDF
lpstat -p PDF -d
