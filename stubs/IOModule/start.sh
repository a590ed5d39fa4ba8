#!/usr/bin/env bash
# Starts the I/O module stand-in: socat makes a pseudo-terminal pair, the stand-in answers on
# /tmp/regular30-module and Regular30 opens /tmp/regular30-com (type it in the COM-port box).
# Ctrl-C stops both. Extra arguments go to the stand-in (-v prints every request and answer).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
module=/tmp/regular30-module
com=/tmp/regular30-com
config=/tmp/regular30-mono.config

dotnet build -nologo -v q "$here/IOModule.csproj" >/dev/null

# When Mono's SerialPort opens a port it sets DTR and RTS, which a pty refuses (no modem lines),
# and even parity, which a pty drops (glibc then fails the call). socat has already made the pty
# raw, so this copy of Mono's config answers both calls as done for Regular30 (MONO_CONFIG below).
entries='<dllentry dll="libc.so.6" name="set_signal" target="isatty"/><dllentry dll="libc.so.6" name="set_attributes" target="isatty"/>'
sed "s#^\(\s*\)<dllmap dll=\"MonoPosixHelper\"#\1<dllmap dll=\"MonoPosixHelper\">$entries</dllmap>\n&#" \
  /etc/mono/config > "$config"

rm -f "$module" "$com"
socat pty,raw,echo=0,link="$module" pty,raw,echo=0,link="$com" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$module" ] && [ -e "$com" ] && break; sleep 0.1; done

echo "Port for Regular30: $com ($(readlink -f "$com")). Start it with:"
echo "  MONO_CONFIG=$config xvfb-run -a mono src/bin/Debug/net48/Regular30.exe"
mono "$here/bin/Debug/net48/IOModule.exe" "$module" "$@"
