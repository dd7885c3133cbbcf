#!/bin/bash
# 替代品的启动脚本(run as root, safe to run twice): points the services' host names at this machine
# in /etc/hosts, makes a local CA and a certificate for the https hosts, trusts the CA (system and Mono),
# and starts the replacement server (server.py) on 127.0.0.1:80 and :443 in the background.
set -e
cd "$(dirname "$0")"
HTTPS="api-one.example api-three.example music.api.example music-api.example wwwapi.kugou.com"
HTTP="api-two.example lyric-api.example api-four.example search.kuwo.cn antiserver.kuwo.cn m.kuwo.cn cgi.kg.qq.com image-search.example epidemic.example media.example"
grep -q "# taltavo stubs" /etc/hosts || echo "127.0.0.1 $HTTPS $HTTP # taltavo stubs" >> /etc/hosts
mkdir -p generated
CA=/usr/local/share/ca-certificates/taltavo-stub-ca.crt
if ! openssl verify -CAfile "$CA" generated/server.crt >/dev/null 2>&1; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=taltavo stub CA" -keyout generated/ca.key -out generated/ca.crt 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=api-one.example" -keyout generated/server.key -out generated/server.csr 2>/dev/null
  echo "subjectAltName=$(for h in $HTTPS; do printf 'DNS:%s,' $h; done | sed 's/,$//')" > generated/san.ext
  openssl x509 -req -days 3650 -in generated/server.csr -CA generated/ca.crt -CAkey generated/ca.key -CAcreateserial \
    -extfile generated/san.ext -out generated/server.crt 2>/dev/null
  cp generated/ca.crt "$CA"
  update-ca-certificates >/dev/null 2>&1 || true
  command -v cert-sync >/dev/null && cert-sync --quiet /etc/ssl/certs/ca-certificates.crt || true
fi
if ! curl -sf -o /dev/null "https://music-api.example/api.php?types=pic&id=0"; then
  pkill -f "python3 .*stubs/server.py" || true
  nohup python3 "$PWD/server.py" > generated/server.log 2>&1 &
  for i in $(seq 50); do curl -sf -o /dev/null "https://music-api.example/api.php?types=pic&id=0" && break; sleep 0.2; done
fi
# --player: runs the player from its build folder under Mono, with the res\ names it opens resolved
# there and the explorer.exe stand-in on PATH.
if [ "$1" = "--player" ]; then
  cd ../taltavo/bin/Debug/net48
  for f in res/*; do ln -sfn "$f" "res\\${f#res/}"; done
  PATH="$OLDPWD/bin:$PATH" MONO_IOMAP=all exec mono taltavo.exe
fi
