#!/usr/bin/env bash
# Starts the program with its stand-ins from stubs/: an Elecraft radio (K3, or KX3 with
# ELECRAFT_MODEL=KX3) and a Yaesu radio, each behind a socat pty pair whose program end is a
# link the port list shows (/dev/ttyUSB-elecraft, /dev/ttyUSB-yaesu), the pty shim that lets
# Mono's SerialPort open them, and the DX cluster on 127.0.0.1:7300, where the setting
# WWFF_DXCLUSTER points the spot window. Run it under a display; the stand-ins stop with the
# program.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -v q -nologo
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
run=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; rm -rf "$run" /dev/ttyUSB-elecraft /dev/ttyUSB-yaesu' EXIT
for make in elecraft yaesu; do
  socat pty,raw,echo=0,link=/dev/ttyUSB-$make pty,raw,echo=0,link="$run/$make" & pids+=($!)
done
for i in $(seq 50); do [ -e "$run/elecraft" ] && [ -e "$run/yaesu" ] && break; sleep 0.1; done
python3 stubs/radio.py elecraft "${ELECRAFT_MODEL:-K3}" "$run/elecraft" & pids+=($!)
python3 stubs/radio.py yaesu "$run/yaesu" & pids+=($!)
python3 stubs/dxcluster.py & pids+=($!)
WWFF_DXCLUSTER=127.0.0.1 LD_PRELOAD="$PWD/stubs/ptyshim.so" mono src/bin/Debug/net48/CS_WWFF_Log_DB_02_04_2016.exe
