# Sourced by scripts/start.sh and scripts/test.sh with the project to build: installs what is
# missing (as root), builds (before the variables below, so the restore reaches the package source
# directly), starts Xvfb when there is no DISPLAY and the web stand-in (stubs/web_standin.py) on
# SITE, trusts its CA for Mono, and sets the environment the program runs in.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
PACKAGES="mono-devel libgdiplus libmono-sqlite4.0-cil sqlite3 xvfb xauth curl openssl p7zip-full libimage-exiftool-perl chromium chromium-driver fonts-noto-cjk"
missing=$(dpkg-query -W -f '${Package} ${Status}\n' $PACKAGES 2>/dev/null | grep -c 'install ok installed')
if [ "$missing" -lt "$(echo $PACKAGES | wc -w)" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PACKAGES >/dev/null
fi
dotnet build -nologo -v q "$1"
if [ -z "$DISPLAY" ]; then
  Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  XVFB=$!
  export DISPLAY=:77
  for i in $(seq 50); do [ -S /tmp/.X11-unix/X77 ] && break; sleep 0.1; done
fi
PORT=${PORT:-18080}
CA="$HOME/.cache/nich_down/ca"
python3 "$ROOT/stubs/web_standin.py" "$PORT" "$SITE" "$CA" 2>>"$SITE.log" &
STANDIN=$!
trap 'kill $STANDIN $XVFB 2>/dev/null' EXIT
for i in $(seq 50); do [ -f "$CA/ca.crt" ] && (echo > "/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break; sleep 0.2; done
cert-sync --quiet --user "$CA/ca.crt" >/dev/null
export http_proxy=http://127.0.0.1:$PORT https_proxy=http://127.0.0.1:$PORT no_proxy=localhost,127.0.0.1
export CURL_CA_BUNDLE="$CA/ca.crt" SSL_CERT_FILE="$CA/ca.crt" MONO_IOMAP=all
export PATH="$ROOT/stubs:$PATH" STANDIN_PORT=$PORT NICH_SITE="$SITE"

# Puts the outside programs and the empty databases where the code looks for them.
working_folder() {
  cp "$ROOT/stubs/7za.exe" "$ROOT/stubs/exif_write.exe" "$ROOT/stubs/youtube-dl.exe" "$1/"
  for db in ng_hash dup_hash; do [ -f "$1/$db.mdb" ] || sqlite3 "$1/$db.mdb" < "$ROOT/src/db/hash.sql"; done
  [ -f "$1/youtube.mdb" ] || sqlite3 "$1/youtube.mdb" < "$ROOT/src/db/youtube.sql"
}
