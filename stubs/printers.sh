#!/bin/bash
# Stand-in for the office printers that IxneTia offers to capture: Mono reads
# PrinterSettings.InstalledPrinters from CUPS. Starts cupsd when it is not running
# and, when CUPS has no queue, adds two that print to /dev/null, the first the default.
set -e
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
if [ -z "$(lpstat -e)" ]; then
    lpadmin -p Office_Laser -E -v file:///dev/null
    lpadmin -p Office_Color -E -v file:///dev/null
    lpadmin -d Office_Laser
fi
