#!/bin/sh
# Stand-in for the servo drive: builds the LD_PRELOAD library and the drive program when needed, then
# links a pseudo-terminal as $1 (default COM1) in the current folder to the drive with socat.
# The drive answers station 1 from a register store that starts from src/Resources/Parameter_easy*.txt.
# Further arguments go to the drive (default: --control <link>.ctl, a FIFO taking "alarm HHHH",
# "di N 0|1", "set HHHH VVVV", "station N" and "drop HHHH" lines). Run the program with LD_PRELOAD=<this folder>/libptyioctl.so.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
LINK=${1:-COM1}
[ $# -gt 0 ] && shift
[ $# -gt 0 ] || set -- --control "$PWD/$LINK.ctl"
if [ ! -f "$HERE/libptyioctl.so" ] || [ "$HERE/ptyioctl.c" -nt "$HERE/libptyioctl.so" ]; then
    gcc -shared -fPIC -o "$HERE/libptyioctl.so" "$HERE/ptyioctl.c" -ldl
fi
EXE="$HERE/bin/Debug/net48/Drive.exe"
if [ ! -f "$EXE" ] || [ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$EXE")" ]; then
    dotnet build "$HERE/Drive.csproj" -nologo -v q >&2
fi
exec socat PTY,link="$LINK",raw,echo=0 EXEC:"mono $EXE $HERE/../../src/Resources $*"
