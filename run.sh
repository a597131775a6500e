#!/bin/sh
# Start command: builds the program, the programmer box stand-in and the pty shim (stubs/),
# starts the stand-in on a pseudo-terminal linked as COM3 in the program's folder, then runs
# the program under Mono. Usage: ./run.sh [driver-state-file]
set -e
cd "$(dirname "$0")"
dotnet build src -v quiet -nologo
out="$PWD/src/bin/Debug/net48"
mcs -nologo -out:"$out/ProgrammerBox.exe" stubs/ProgrammerBox.cs
gcc -shared -fPIC -o "$out/libptyshim.so" stubs/ptyshim.c -ldl
state="${1:-$out/driver_state.txt}"
[ -f "$state" ] || cp stubs/driver_state.txt "$state"
state="$(cd "$(dirname "$state")" && pwd)/$(basename "$state")"
cd "$out"
rm -f COM3
socat PTY,link=COM3,raw,echo=0 EXEC:"mono ProgrammerBox.exe $state" &
box=$!
trap 'kill $box 2>/dev/null' EXIT
while [ ! -e COM3 ]; do sleep 0.1; done
MONO_IOMAP=all LD_PRELOAD="$out/libptyshim.so" mono WindowsApplication2.exe
