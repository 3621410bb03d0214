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
  for d in "$here"/../{009_ValtaVan,001_CALVERENDataCollector,006_CALVERENSoftwareManager,002_BrariVel,tests}/bin/Debug; do
    [ -d "$d" ] && cp -f "$usb_dll" "$d/"
  done
  for a in "$@"; do
    case "$a" in */.nuget/*) ;; *.exe|*.dll) [ -f "$a" ] && cp -f "$usb_dll" "$(dirname "$a")/" ;; esac
  done
else
  echo "run-with-stubs: $usb_dll not built (dotnet build stubs/UsbDevice/UsbDevice.csproj)" >&2
fi
# --- end USB ---
"$@"
