#!/bin/sh
# Builds BriteRa, starts the drive stand-in (stubs/drive) on a pseudo-terminal linked as COM1 in the folder
# the program runs in, then runs the program under Mono with the stand-in's ioctl library preloaded.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
dotnet build "$ROOT/src/BriteRa.csproj" -nologo -v q
cd "$ROOT/src/bin/Debug/net48"
rm -f COM1 COM1.ctl
sh "$ROOT/stubs/drive/start-drive.sh" COM1 &
DRIVE=$!
trap 'kill $DRIVE 2>/dev/null' EXIT INT TERM
while [ ! -e COM1 ]; do sleep 0.2; done
LD_PRELOAD="$ROOT/stubs/drive/libptyioctl.so" mono BriteRa.exe
