#!/usr/bin/env bash
# Makes the stand-in's certificate for localhost (not committed) and lets this machine, Mono
# included (through ca-certificates-mono), trust it.
set -euo pipefail
cd "$(dirname "$0")"
# Mono keeps trusted certificates under the hash of their subject, so each certificate gets a
# subject of its own: one made by an earlier checkout then does not take the place of this one.
if [ ! -f localhost.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/O=PayPalStub $(openssl rand -hex 8)/CN=localhost" \
    -addext subjectAltName=DNS:localhost -keyout localhost.key -out localhost.crt
fi
cp localhost.crt /usr/local/share/ca-certificates/paypalstub-localhost.crt
update-ca-certificates
