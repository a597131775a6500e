#!/bin/sh
# Test command: builds the pty shim (stubs/ptyshim.c) and runs the xunit tests under Xvfb and Mono.
set -e
cd "$(dirname "$0")/.."
mkdir -p tests/bin
gcc -shared -fPIC -o tests/bin/libptyshim.so stubs/ptyshim.c -ldl
MONO_IOMAP=all LD_PRELOAD="$PWD/tests/bin/libptyshim.so" xvfb-run -a dotnet test tests/WindowsApplication2.Tests "$@"
