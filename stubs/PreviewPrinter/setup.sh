#!/bin/sh
# Stands in for a printer on a machine without one: starts CUPS (package cups-daemon) and adds
# the default queue "Preview" (Preview.ppd) whose output goes to /dev/null, so that Mono's
# printing and print preview run. Run as root before the tests.
set -e
here=$(dirname "$0")
grep -q '^FileDevice Yes' /etc/cups/cups-files.conf || echo 'FileDevice Yes' >> /etc/cups/cups-files.conf
lpstat -r >/dev/null 2>&1 || cupsd
for i in 1 2 3 4 5; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpstat -p Preview >/dev/null 2>&1 || lpadmin -p Preview -E -v file:///dev/null -P "$here/Preview.ppd"
lpadmin -d Preview
