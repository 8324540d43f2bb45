#!/bin/sh
# Test certificates: makes a self-signed certificate for the subject name given and installs it,
# with its private key, in Mono's LocalMachine "My" store, where the program looks a company's
# certificate up; it is also made trusted, so that a search for valid certificates finds it.
# Usage: stubs/make-test-cert.sh "NAME" [PASSWORD]   (as root; nothing is done if NAME is there)
set -e
NAME="$1"
PASS="${2:-prueba}"
if certmgr -list -c -m My 2>/dev/null | grep -q "CN=$NAME\$"; then
   exit 0
fi
dir=$(mktemp -d)
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=$NAME" -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
openssl pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -in "$dir/cert.pem" -inkey "$dir/key.pem" -out "$dir/cert.pfx" -passout "pass:$PASS"
openssl x509 -in "$dir/cert.pem" -outform DER -out "$dir/cert.cer"
certmgr -add -c -m My "$dir/cert.cer" >/dev/null
certmgr -importKey -c -m -p "$PASS" My "$dir/cert.pfx" >/dev/null
cp "$dir/cert.pem" "/usr/local/share/ca-certificates/$(echo "$NAME" | tr -c 'A-Za-z0-9\n' '_').crt"
update-ca-certificates >/dev/null 2>&1
rm -rf "$dir"
