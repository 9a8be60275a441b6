#!/usr/bin/env bash
# Starts PU CONNECT here with its stand-ins (README: "Start").
# Arguments "name=value" go to the X-Plane stand-in as datarefs; an argument that is a folder holding
# version.txt and updates.zip is served as the update server.
# PU_RUN: the run folder (default: a new one under /tmp). PU_DEVICES: a controller folder to use instead of
# the four PU controllers made here. PU_NO_PFX=1: no PFX in the PU_WMI file.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
run=${PU_RUN:-$(mktemp -d /tmp/pu-run.XXXXXX)}
mkdir -p "$run"
run=$(cd "$run" && pwd)

dotnet build "$root/GARRINIX.sln" -nologo -v q > "$run/build.log" || { cat "$run/build.log"; exit 1; }
rm -rf "$run/app"
cp -r "$root/src/bin/Debug/net48" "$run/app"

pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT

if [ -z "${DISPLAY:-}" ]; then
  display=:$((90 + RANDOM % 100))
  Xvfb "$display" -screen 0 1024x900x24 > "$run/xvfb.log" 2>&1 & pids+=($!)
  export DISPLAY=$display
  sleep 1
fi

xplane_args=()
updates=""
for arg in "$@"; do
  if [ -d "$arg" ]; then updates=$(cd "$arg" && pwd); else xplane_args+=("$arg"); fi
done

# X-Plane and PFControl stand-ins
rm -f "$run/xplane.in"; mkfifo "$run/xplane.in"
mono "$root/stubs/XPlane/bin/Debug/net48/XPlane.exe" "${xplane_args[@]}" < "$run/xplane.in" > "$run/xplane.log" 2>&1 & pids+=($!)
exec 3> "$run/xplane.in"
mono "$root/stubs/PFControl/bin/Debug/net48/PFControl.exe" > "$run/pfcontrol.log" 2>&1 & pids+=($!)

# serial ports: the program opens the first end, the device end is read here
for port in pfx cdu cduco; do
  socat -d pty,raw,echo=0,link="$run/$port" pty,raw,echo=0,link="$run/$port-device" 2> "$run/$port.socat.log" & pids+=($!)
done
sleep 1

{
  [ "${PU_NO_PFX:-0}" = 1 ] || echo "Win32_SerialPort;DeviceID=$run/pfx;PNPDeviceID=USB\\VID_2401&PID_8297\\1"
  echo "Win32_PnPEntity;DeviceID=HID\\VID_3625&PID_8625\\1;Name=PU CDU V2"
  echo "Win32_SerialPort;DeviceID=$run/cdu;PNPDeviceID=USB\\VID_3625&PID_8625\\1"
  echo "Win32_PnPEntity;DeviceID=HID\\VID_3635&PID_8635\\1;Name=PU CDU V2 CO"
  echo "Win32_SerialPort;DeviceID=$run/cduco;PNPDeviceID=USB\\VID_3635&PID_8635\\1"
} > "$run/wmi.txt"
export PU_WMI="$run/wmi.txt"

if [ -z "${PU_DEVICES:-}" ]; then
  mkdir -p "$run/devices"
  for device in "PU CDU V2" "PU CDU V2 CO" "PU AUTOPILOT" "PU AUTOPILOT ADDON"; do touch "$run/devices/$device"; done
  export PU_DEVICES="$run/devices"
fi

if [ -n "$updates" ]; then
  port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
  python3 -m http.server "$port" --bind 127.0.0.1 --directory "$updates" > "$run/updates.log" 2>&1 & pids+=($!)
  sed -i -e "s#<value>[^<]*version.txt</value>#<value>http://127.0.0.1:$port/version.txt</value>#" \
         -e "s#<value>[^<]*updates.zip</value>#<value>http://127.0.0.1:$port/updates.zip</value>#" "$run/app/GARRINIX.exe.config"
  sleep 1
fi

cat <<INFO
PU CONNECT run folder: $run   (DISPLAY=$DISPLAY)
  key presses:  echo "<button> 128" >> "$PU_DEVICES/<device>"   (0 releases)
  X-Plane:      echo "<dataref>=<value>" > "$run/xplane.in"; output in $run/xplane.log
  PFControl:    $run/pfcontrol.log
  serial ports: cat "$run/pfx-device" (PFX), "$run/cdu-device" (CDU EXEC), "$run/cduco-device" (CDU CO EXEC)
  program log:  $run/app.log
INFO

cd "$run/app"
LD_PRELOAD="$run/app/libserial.so" mono GARRINIX.exe > "$run/app.log" 2>&1
