#!/bin/bash
# The card terminal's test certificates, made once by setup.sh into certs/: a test CA that the machine and Mono trust,
# the terminal's own (127.0.0.1, password "terminal") and the client certificate that 037 priroRel presents
# (AllerelSoftwareInc_CodeSigningCertificate.pfx, with the password its code names). Run as root.
set -e
cd "$(dirname "$0")"
C=certs
if [ ! -f $C/terminal.pfx ] || [ ! -f $C/AllerelSoftwareInc_CodeSigningCertificate.pfx ]; then
  mkdir -p $C
  openssl req -x509 -newkey rsa:2048 -nodes -keyout $C/ca.key -out $C/ca.crt -days 3650 -subj "/CN=Card terminal test CA" 2>/dev/null
  # PKCS#12 with SHA1/3DES, which Mono reads.
  p12="openssl pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1"
  openssl req -newkey rsa:2048 -nodes -keyout $C/terminal.key -out $C/terminal.csr -subj "/CN=127.0.0.1" 2>/dev/null
  printf "subjectAltName=IP:127.0.0.1\nextendedKeyUsage=serverAuth\n" > $C/terminal.ext
  openssl x509 -req -in $C/terminal.csr -CA $C/ca.crt -CAkey $C/ca.key -CAcreateserial -out $C/terminal.crt -days 3650 -extfile $C/terminal.ext 2>/dev/null
  $p12 -in $C/terminal.crt -inkey $C/terminal.key -out $C/terminal.pfx -passout pass:terminal
  openssl req -newkey rsa:2048 -nodes -keyout $C/client.key -out $C/client.csr -subj "/CN=Kiosk API" 2>/dev/null
  printf "extendedKeyUsage=clientAuth\n" > $C/client.ext
  openssl x509 -req -in $C/client.csr -CA $C/ca.crt -CAkey $C/ca.key -CAcreateserial -out $C/client.crt -days 3650 -extfile $C/client.ext 2>/dev/null
  $p12 -in $C/client.crt -inkey $C/client.key -out $C/AllerelSoftwareInc_CodeSigningCertificate.pfx -passout 'pass:<CERTIFICATE_PASSWORD>'
fi
cp $C/ca.crt /usr/local/share/ca-certificates/card-terminal-test-ca.crt
update-ca-certificates >/dev/null 2>&1
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
