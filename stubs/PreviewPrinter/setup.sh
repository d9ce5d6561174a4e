#!/bin/sh
# Stands in for a printer on a machine without one: starts CUPS (package cups-daemon) and adds
# the default queue "Preview" (Preview.ppd) whose output goes to /dev/null, so that Mono's
# printing and print preview run; a queue added from an older Preview.ppd takes the new one.
# Run as root before the tests.
set -e
here=$(dirname "$0")
grep -q '^FileDevice Yes' /etc/cups/cups-files.conf || echo 'FileDevice Yes' >> /etc/cups/cups-files.conf
running() { lpstat -r 2>/dev/null | grep -q 'is running'; }
running || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do running && break; sleep 1; done
cmp -s "$here/Preview.ppd" /etc/cups/ppd/Preview.ppd || lpadmin -p Preview -E -v file:///dev/null -P "$here/Preview.ppd"
lpadmin -d Preview
