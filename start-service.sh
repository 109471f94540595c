#!/usr/bin/env bash
# Starts the Dominus server stand-in, the NorroRix service (built in bin/) under mono-service on
# one end of a socat pseudo-terminal pair, and the device stand-in on the other end, in the
# foreground: type its commands (sale, close, validate, printer, show, send, quit). Quitting
# stops the others too. The Dominus stand-in writes to /tmp/dominus.log, the SMTP stand-in to
# /tmp/smtp.log and stores the mail it receives in bin/stubs/mail/.
set -euo pipefail
cd "$(dirname "$0")/bin"
export MONO_IOMAP=all
socat pty,raw,echo=0,link=/tmp/zigbee-service pty,raw,echo=0,link=/tmp/zigbee-devices &
socat_pid=$!
mono stubs/DominusServer.exe > /tmp/dominus.log 2>&1 &
dominus_pid=$!
mkdir -p stubs/mail && stubs/make-cert.sh stubs/mail
mono stubs/SmtpServer.exe stubs/mail > /tmp/smtp.log 2>&1 &
smtp_pid=$!
trap 'set +e; kill "$(cat /tmp/norrorix.lock 2>/dev/null)" 2>/dev/null; rm -f /tmp/norrorix.lock; kill $socat_pid $dominus_pid $smtp_pid 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e /tmp/zigbee-devices ] && break; sleep 0.1; done
sleep 0.5  # socat sets the terminals raw and without echo after it links them
rm -f /tmp/norrorix.lock
mono-service -l:/tmp/norrorix.lock -d:"$PWD" NorroRix.exe
mono stubs/ZigbeeDevices.exe /tmp/zigbee-devices
