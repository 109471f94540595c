#!/usr/bin/env bash
# Makes the SMTP stand-in's certificate (for 127.0.0.1 and localhost) in the folder given, and
# makes it trusted on this machine: Debian's store, then Mono's (cert-sync). Run as root.
# (PKCS#12 with SHA1/3DES, the kind Mono can read.)
set -euo pipefail
dir="${1:-$(dirname "$0")}"
[ -f "$dir/smtp.pfx" ] && exit 0
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=127.0.0.1" \
  -addext "subjectAltName=IP:127.0.0.1,DNS:localhost" -keyout "$dir/smtp-key.pem" -out "$dir/smtp-cert.pem" 2>/dev/null
openssl pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -passout pass: -inkey "$dir/smtp-key.pem" -in "$dir/smtp-cert.pem" -out "$dir/smtp.pfx"
cp "$dir/smtp-cert.pem" /usr/local/share/ca-certificates/norrorix-smtp-standin.crt
update-ca-certificates >/dev/null
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
