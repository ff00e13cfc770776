#!/bin/bash
# Stand-in printers: starts CUPS when it is not running and adds the queues PDF, Report and
# Label on the cups-pdf backend, so each print ends as a PDF in the user's ~/PDF.
# It can run again without harm.
set -e
running() { lpstat -r 2>/dev/null | grep -q "scheduler is running"; }
running || cupsd
for i in $(seq 1 30); do
    running && break
    sleep 1
done
for name in PDF Report Label; do
    lpadmin -p "$name" -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
done
