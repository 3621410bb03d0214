#!/usr/bin/env bash
# Starts what a program needs from stubs/ (see README), then runs the given command.
# Usage: stubs/run-with-stubs.sh COMMAND [ARGS...]
set -u
here=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all
# --- USB locator stand-in (stubs/UsbDevice) ---
# Puts the simulated locator's driver CalverenUsbInterfaceDll.dll beside the programs (their bin folders and any
# .exe/.dll named in the command). Source folder: $USB_DEVICE_DIR, by default stubs/UsbDevice/bin/Debug.
usb_dll="${USB_DEVICE_DIR:-$here/UsbDevice/bin/Debug}/CalverenUsbInterfaceDll.dll"
if [ -f "$usb_dll" ]; then
  for d in "$here"/../{ValtaVan,CALVERENDataCollector,CALVERENSoftwareManager,BrariVel,tests}/bin/Debug; do
    [ -d "$d" ] && cp -f "$usb_dll" "$d/"
  done
  for a in "$@"; do
    case "$a" in */.nuget/*) ;; *.exe|*.dll) [ -f "$a" ] && cp -f "$usb_dll" "$(dirname "$a")/" ;; esac
  done
else
  echo "run-with-stubs: $usb_dll not built (dotnet build stubs/UsbDevice/UsbDevice.csproj)" >&2
fi
# --- end USB ---
# --- Web service stand-in (stubs/WebService) ---
# Unless something answers on 127.0.0.1:18450 already, starts the SOAP stand-in there (the setting
# LiveCalverenWebServiceUrl points at it), waits until it answers, and stops it when the command ends. Its data
# file, seeded from stubs/WebService/Data, lives in the home (~/.web-service-stand-in), so its records last from one
# start to the next, as a real service's do, and a run never changes the tree.
# Server folder: $WEB_SERVICE_DIR, by default stubs/WebService/bin/Debug.
web_up() { (exec 3<>/dev/tcp/127.0.0.1/18450) 2>/dev/null; }
if ! web_up; then
  web_exe="${WEB_SERVICE_DIR:-$here/WebService/bin/Debug}/WebServiceStandIn.exe"
  if [ -f "$web_exe" ]; then
    web_dir="$HOME/.web-service-stand-in"
    mkdir -p "$web_dir"
    mono "$web_exe" "$web_dir" 18450 >"$web_dir/server.log" 2>&1 &
    web_pid=$!
    trap 'kill $web_pid 2>/dev/null; wait $web_pid 2>/dev/null' EXIT
    for _ in $(seq 150); do web_up && break; sleep 0.2; done
    web_up || { echo "run-with-stubs: web service stand-in did not start:" >&2; cat "$web_dir/server.log" >&2; }
  else
    echo "run-with-stubs: $web_exe not built (dotnet build stubs/WebService/WebService.csproj)" >&2
  fi
fi
# --- end web service ---
# --- Installer stand-in (stubs/Installer) ---
# Fills the installation's data folder, FileManager.SourceDataDirectory (CommonApplicationData/Bellelor/CALVEREN, under
# Mono /usr/share/Bellelor/CALVEREN), with what an installation ships, where a file there is missing or older: 007's
# language files (Languages/Control.xml and Languages/<language>/Language.xml) and stubs/Installer (the KML icon list
# Png.xml, the simulated locator's firmware package RD-71K81K). ValtaVan's start copies them into the data folder.
source_dir=/usr/share/Bellelor/CALVEREN
mkdir -p "$source_dir" && cp -ru "$here/../CALVERENCommon/Languages" "$here/Installer/." "$source_dir/"
# --- end installer ---
"$@"
