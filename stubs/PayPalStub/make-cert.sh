#!/usr/bin/env bash
# Makes the stand-in's certificate for localhost (not committed) and lets this machine, Mono
# included (through ca-certificates-mono), trust it.
set -euo pipefail
cd "$(dirname "$0")"
if [ ! -f localhost.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
    -addext subjectAltName=DNS:localhost -keyout localhost.key -out localhost.crt
fi
cp localhost.crt /usr/local/share/ca-certificates/paypalstub-localhost.crt
update-ca-certificates
