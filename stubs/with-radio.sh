#!/bin/bash
# Starts the stand-in radio (RadioStandIn) behind socat on a pseudo terminal linked as /dev/ttyUSB0,
# runs the command given with the ioctl shim preloaded so that Mono's SerialPort can open that pty,
# then stops the radio. Needs root (for the link in /dev), gcc, socat, mono and the .NET SDK.
# RADIO_MEMORY names the memory image file (default stubs/bin/radio-memory.bin), RADIO_MODEL the
# model name the radio reports (default LS-T5R).
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/libptyioctl.so" "$here/ptyioctl.c" -ldl
dotnet build "$here/RadioStandIn/RadioStandIn.csproj" -nologo -v q -o "$here/bin" > /dev/null
memory=${RADIO_MEMORY:-$here/bin/radio-memory.bin}
socat pty,link=/dev/ttyUSB0,raw,echo=0 EXEC:"mono $here/bin/RadioStandIn.exe $memory ${RADIO_MODEL:-LS-T5R}" &
radio=$!
trap 'kill $radio 2>/dev/null' EXIT
for i in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
set +e
LD_PRELOAD="$here/bin/libptyioctl.so" "$@"
