#!/usr/bin/env bash
# Starts the sensor stand-in (sensor.py, a stand-in for the ДУТ) on /dev/ttyUSB0 and DutConfigurator against it.
# Usage: bash stubs/sensor/start.sh [sensor type: 1 = ТМК2.4 (default), 2 = ТМК2.1]
# Needs a display (or: xvfb-run -a bash stubs/sensor/start.sh) and root, to link /dev/ttyUSB0.
# The power-on of "wait for power-on": kill -USR1 <the stand-in's pid, printed below>.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
dotnet build "$root/src/DutConfigurator" -nologo -v q
python3 "$here/sensor.py" --port /dev/ttyUSB0 --type "${1:-1}" --image "${TMPDIR:-/tmp}/dut-firmware-received.bin" &
sensor=$!
trap 'kill $sensor' EXIT
echo "Sensor stand-in: pid $sensor, port /dev/ttyUSB0, received firmware in ${TMPDIR:-/tmp}/dut-firmware-received.bin"
sleep 1
LD_PRELOAD="$here/ptyshim.so" mono "$root/src/DutConfigurator/bin/Debug/net48/DutConfigurator.exe"
